using System;
using System.Windows.Forms;

namespace gallelia.RoyalTS.RemoteDesktop
{
	partial class PropertyPageTasks
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ComboBoxPreConnectTask = new System.Windows.Forms.ComboBox();
			this.GroupBoxPreConnectTask = new System.Windows.Forms.GroupBox();
			this.TableLayoutPanelPreConnectTask = new System.Windows.Forms.TableLayoutPanel();
			this.LabelPreConnectTask = new System.Windows.Forms.Label();
			this.CheckBoxPreConnectTaskConditionFirst = new System.Windows.Forms.CheckBox();
			this.CheckBoxPreConnectTaskWait = new System.Windows.Forms.CheckBox();
			this.ButtonManageTasksPreConnect = new System.Windows.Forms.Button();
			this.PictureBoxPreConnectTask = new System.Windows.Forms.PictureBox();
			this.GroupBoxPostDisconnectTask = new System.Windows.Forms.GroupBox();
			this.TableLayoutPanelPostDisconnectTask = new System.Windows.Forms.TableLayoutPanel();
			this.LabelPostDisconnectTask = new System.Windows.Forms.Label();
			this.ComboBoxPostDisconnectTask = new System.Windows.Forms.ComboBox();
			this.CheckBoxPostDisconnectTaskConditionLast = new System.Windows.Forms.CheckBox();
			this.CheckBoxPostDisconnectTaskWait = new System.Windows.Forms.CheckBox();
			this.ButtonManageTasksPostDisconnect = new System.Windows.Forms.Button();
			this.PictureBoxPostDisconnectTask = new System.Windows.Forms.PictureBox();
			this.GroupBoxPreConnectTask.SuspendLayout();
			this.TableLayoutPanelPreConnectTask.SuspendLayout();
			this.GroupBoxPostDisconnectTask.SuspendLayout();
			this.TableLayoutPanelPostDisconnectTask.SuspendLayout();
			this.SuspendLayout();
			// 
			// ComboBoxPreConnectTask
			// 
			this.ComboBoxPreConnectTask.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ComboBoxPreConnectTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxPreConnectTask.Location = new System.Drawing.Point(3, 41);
			this.ComboBoxPreConnectTask.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxPreConnectTask.Name = "ComboBoxPreConnectTask";
			this.ComboBoxPreConnectTask.Size = new System.Drawing.Size(313, 21);
			this.ComboBoxPreConnectTask.TabIndex = 1;
			this.ComboBoxPreConnectTask.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPreConnectTask_SelectedIndexChanged);
			// 
			// GroupBoxPreConnectTask
			// 
			this.GroupBoxPreConnectTask.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GroupBoxPreConnectTask.Controls.Add(this.TableLayoutPanelPreConnectTask);
			this.GroupBoxPreConnectTask.Controls.Add(this.PictureBoxPreConnectTask);
			this.GroupBoxPreConnectTask.Location = new System.Drawing.Point(3, 3);
			this.GroupBoxPreConnectTask.Name = "GroupBoxPreConnectTask";
			this.GroupBoxPreConnectTask.Padding = new System.Windows.Forms.Padding(4);
			this.GroupBoxPreConnectTask.Size = new System.Drawing.Size(494, 200);
			this.GroupBoxPreConnectTask.TabIndex = 0;
			this.GroupBoxPreConnectTask.TabStop = false;
			this.GroupBoxPreConnectTask.Text = "Pre-Connect Task";
			// 
			// TableLayoutPanelPreConnectTask
			// 
			this.TableLayoutPanelPreConnectTask.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TableLayoutPanelPreConnectTask.ColumnCount = 2;
			this.TableLayoutPanelPreConnectTask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanelPreConnectTask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.TableLayoutPanelPreConnectTask.Controls.Add(this.LabelPreConnectTask, 0, 1);
			this.TableLayoutPanelPreConnectTask.Controls.Add(this.ComboBoxPreConnectTask, 0, 2);
			this.TableLayoutPanelPreConnectTask.Controls.Add(this.CheckBoxPreConnectTaskConditionFirst, 0, 5);
			this.TableLayoutPanelPreConnectTask.Controls.Add(this.CheckBoxPreConnectTaskWait, 0, 4);
			this.TableLayoutPanelPreConnectTask.Controls.Add(this.ButtonManageTasksPreConnect, 1, 2);
			this.TableLayoutPanelPreConnectTask.Location = new System.Drawing.Point(56, 20);
			this.TableLayoutPanelPreConnectTask.Name = "TableLayoutPanelPreConnectTask";
			this.TableLayoutPanelPreConnectTask.RowCount = 7;
			this.TableLayoutPanelPreConnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
			this.TableLayoutPanelPreConnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelPreConnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelPreConnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelPreConnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelPreConnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelPreConnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelPreConnectTask.Size = new System.Drawing.Size(419, 160);
			this.TableLayoutPanelPreConnectTask.TabIndex = 0;
			// 
			// LabelPreConnectTask
			// 
			this.LabelPreConnectTask.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelPreConnectTask.AutoSize = true;
			this.TableLayoutPanelPreConnectTask.SetColumnSpan(this.LabelPreConnectTask, 2);
			this.LabelPreConnectTask.Location = new System.Drawing.Point(3, 2);
			this.LabelPreConnectTask.Name = "LabelPreConnectTask";
			this.LabelPreConnectTask.Size = new System.Drawing.Size(413, 32);
			this.LabelPreConnectTask.TabIndex = 0;
			this.LabelPreConnectTask.Text = "Select a task to execute &before a connection will be established:";
			this.LabelPreConnectTask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CheckBoxPreConnectTaskConditionFirst
			// 
			this.CheckBoxPreConnectTaskConditionFirst.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CheckBoxPreConnectTaskConditionFirst.AutoSize = true;
			this.TableLayoutPanelPreConnectTask.SetColumnSpan(this.CheckBoxPreConnectTaskConditionFirst, 2);
			this.CheckBoxPreConnectTaskConditionFirst.Location = new System.Drawing.Point(3, 121);
			this.CheckBoxPreConnectTaskConditionFirst.Name = "CheckBoxPreConnectTaskConditionFirst";
			this.CheckBoxPreConnectTaskConditionFirst.Size = new System.Drawing.Size(413, 26);
			this.CheckBoxPreConnectTaskConditionFirst.TabIndex = 4;
			this.CheckBoxPreConnectTaskConditionFirst.Text = "&Only execute when no other connection in the same folder is active";
			this.CheckBoxPreConnectTaskConditionFirst.UseVisualStyleBackColor = true;
			// 
			// CheckBoxPreConnectTaskWait
			// 
			this.CheckBoxPreConnectTaskWait.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CheckBoxPreConnectTaskWait.AutoSize = true;
			this.TableLayoutPanelPreConnectTask.SetColumnSpan(this.CheckBoxPreConnectTaskWait, 2);
			this.CheckBoxPreConnectTaskWait.Location = new System.Drawing.Point(3, 89);
			this.CheckBoxPreConnectTaskWait.Name = "CheckBoxPreConnectTaskWait";
			this.CheckBoxPreConnectTaskWait.Size = new System.Drawing.Size(413, 26);
			this.CheckBoxPreConnectTaskWait.TabIndex = 3;
			this.CheckBoxPreConnectTaskWait.Text = "&Wait for the task to finish";
			this.CheckBoxPreConnectTaskWait.UseVisualStyleBackColor = true;
			// 
			// ButtonManageTasksPreConnect
			// 
			this.ButtonManageTasksPreConnect.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonManageTasksPreConnect.Location = new System.Drawing.Point(322, 40);
			this.ButtonManageTasksPreConnect.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.ButtonManageTasksPreConnect.Name = "ButtonManageTasksPreConnect";
			this.ButtonManageTasksPreConnect.Size = new System.Drawing.Size(93, 25);
			this.ButtonManageTasksPreConnect.TabIndex = 2;
			this.ButtonManageTasksPreConnect.Text = "&Manage Tasks";
			this.ButtonManageTasksPreConnect.UseVisualStyleBackColor = true;
			this.ButtonManageTasksPreConnect.Click += new System.EventHandler(this.ButtonManageTasksPreConnect_Click);
			// 
			// PictureBoxPreConnectTask
			// 
			this.PictureBoxPreConnectTask.Image = global::gallelia.RoyalTS.Properties.Resources.Tasks;
			this.PictureBoxPreConnectTask.Location = new System.Drawing.Point(10, 22);
			this.PictureBoxPreConnectTask.Name = "PictureBoxPreConnectTask";
			this.PictureBoxPreConnectTask.Size = new System.Drawing.Size(32, 32);
			this.PictureBoxPreConnectTask.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxPreConnectTask.TabIndex = 4;
			this.PictureBoxPreConnectTask.TabStop = false;
			// 
			// GroupBoxPostDisconnectTask
			// 
			this.GroupBoxPostDisconnectTask.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GroupBoxPostDisconnectTask.Controls.Add(this.TableLayoutPanelPostDisconnectTask);
			this.GroupBoxPostDisconnectTask.Controls.Add(this.PictureBoxPostDisconnectTask);
			this.GroupBoxPostDisconnectTask.Location = new System.Drawing.Point(3, 209);
			this.GroupBoxPostDisconnectTask.Name = "GroupBoxPostDisconnectTask";
			this.GroupBoxPostDisconnectTask.Padding = new System.Windows.Forms.Padding(4);
			this.GroupBoxPostDisconnectTask.Size = new System.Drawing.Size(494, 208);
			this.GroupBoxPostDisconnectTask.TabIndex = 1;
			this.GroupBoxPostDisconnectTask.TabStop = false;
			this.GroupBoxPostDisconnectTask.Text = "Post-Disconnect Task";
			// 
			// TableLayoutPanelPostDisconnectTask
			// 
			this.TableLayoutPanelPostDisconnectTask.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TableLayoutPanelPostDisconnectTask.ColumnCount = 2;
			this.TableLayoutPanelPostDisconnectTask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanelPostDisconnectTask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.TableLayoutPanelPostDisconnectTask.Controls.Add(this.LabelPostDisconnectTask, 0, 1);
			this.TableLayoutPanelPostDisconnectTask.Controls.Add(this.ComboBoxPostDisconnectTask, 0, 2);
			this.TableLayoutPanelPostDisconnectTask.Controls.Add(this.CheckBoxPostDisconnectTaskConditionLast, 0, 5);
			this.TableLayoutPanelPostDisconnectTask.Controls.Add(this.CheckBoxPostDisconnectTaskWait, 0, 4);
			this.TableLayoutPanelPostDisconnectTask.Controls.Add(this.ButtonManageTasksPostDisconnect, 1, 2);
			this.TableLayoutPanelPostDisconnectTask.Location = new System.Drawing.Point(56, 20);
			this.TableLayoutPanelPostDisconnectTask.Name = "TableLayoutPanelPostDisconnectTask";
			this.TableLayoutPanelPostDisconnectTask.RowCount = 7;
			this.TableLayoutPanelPostDisconnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
			this.TableLayoutPanelPostDisconnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelPostDisconnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelPostDisconnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelPostDisconnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelPostDisconnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelPostDisconnectTask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelPostDisconnectTask.Size = new System.Drawing.Size(415, 173);
			this.TableLayoutPanelPostDisconnectTask.TabIndex = 0;
			// 
			// LabelPostDisconnectTask
			// 
			this.LabelPostDisconnectTask.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelPostDisconnectTask.AutoSize = true;
			this.TableLayoutPanelPostDisconnectTask.SetColumnSpan(this.LabelPostDisconnectTask, 2);
			this.LabelPostDisconnectTask.Location = new System.Drawing.Point(3, 2);
			this.LabelPostDisconnectTask.Name = "LabelPostDisconnectTask";
			this.LabelPostDisconnectTask.Size = new System.Drawing.Size(409, 32);
			this.LabelPostDisconnectTask.TabIndex = 0;
			this.LabelPostDisconnectTask.Text = "Select a task to execute &after a connection was disconnected:";
			this.LabelPostDisconnectTask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ComboBoxPostDisconnectTask
			// 
			this.ComboBoxPostDisconnectTask.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ComboBoxPostDisconnectTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxPostDisconnectTask.Location = new System.Drawing.Point(3, 41);
			this.ComboBoxPostDisconnectTask.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxPostDisconnectTask.Name = "ComboBoxPostDisconnectTask";
			this.ComboBoxPostDisconnectTask.Size = new System.Drawing.Size(309, 21);
			this.ComboBoxPostDisconnectTask.TabIndex = 1;
			this.ComboBoxPostDisconnectTask.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPostDisconnectTask_SelectedIndexChanged);
			// 
			// CheckBoxPostDisconnectTaskConditionLast
			// 
			this.CheckBoxPostDisconnectTaskConditionLast.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CheckBoxPostDisconnectTaskConditionLast.AutoSize = true;
			this.TableLayoutPanelPostDisconnectTask.SetColumnSpan(this.CheckBoxPostDisconnectTaskConditionLast, 2);
			this.CheckBoxPostDisconnectTaskConditionLast.Location = new System.Drawing.Point(3, 121);
			this.CheckBoxPostDisconnectTaskConditionLast.Name = "CheckBoxPostDisconnectTaskConditionLast";
			this.CheckBoxPostDisconnectTaskConditionLast.Size = new System.Drawing.Size(409, 26);
			this.CheckBoxPostDisconnectTaskConditionLast.TabIndex = 4;
			this.CheckBoxPostDisconnectTaskConditionLast.Text = "&Only execute when this is the last active connection in the same folder";
			this.CheckBoxPostDisconnectTaskConditionLast.UseVisualStyleBackColor = true;
			// 
			// CheckBoxPostDisconnectTaskWait
			// 
			this.CheckBoxPostDisconnectTaskWait.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CheckBoxPostDisconnectTaskWait.AutoSize = true;
			this.TableLayoutPanelPostDisconnectTask.SetColumnSpan(this.CheckBoxPostDisconnectTaskWait, 2);
			this.CheckBoxPostDisconnectTaskWait.Location = new System.Drawing.Point(3, 89);
			this.CheckBoxPostDisconnectTaskWait.Name = "CheckBoxPostDisconnectTaskWait";
			this.CheckBoxPostDisconnectTaskWait.Size = new System.Drawing.Size(409, 26);
			this.CheckBoxPostDisconnectTaskWait.TabIndex = 3;
			this.CheckBoxPostDisconnectTaskWait.Text = "&Wait for the task to finish";
			this.CheckBoxPostDisconnectTaskWait.UseVisualStyleBackColor = true;
			// 
			// ButtonManageTasksPostDisconnect
			// 
			this.ButtonManageTasksPostDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonManageTasksPostDisconnect.Location = new System.Drawing.Point(318, 40);
			this.ButtonManageTasksPostDisconnect.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.ButtonManageTasksPostDisconnect.Name = "ButtonManageTasksPostDisconnect";
			this.ButtonManageTasksPostDisconnect.Size = new System.Drawing.Size(93, 25);
			this.ButtonManageTasksPostDisconnect.TabIndex = 2;
			this.ButtonManageTasksPostDisconnect.Text = "&Manage Tasks";
			this.ButtonManageTasksPostDisconnect.UseVisualStyleBackColor = true;
			this.ButtonManageTasksPostDisconnect.Click += new System.EventHandler(this.ButtonManageTasksPostDisconnect_Click);
			// 
			// PictureBoxPostDisconnectTask
			// 
			this.PictureBoxPostDisconnectTask.Image = global::gallelia.RoyalTS.Properties.Resources.Tasks;
			this.PictureBoxPostDisconnectTask.Location = new System.Drawing.Point(10, 22);
			this.PictureBoxPostDisconnectTask.Name = "PictureBoxPostDisconnectTask";
			this.PictureBoxPostDisconnectTask.Size = new System.Drawing.Size(32, 32);
			this.PictureBoxPostDisconnectTask.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxPostDisconnectTask.TabIndex = 4;
			this.PictureBoxPostDisconnectTask.TabStop = false;
			// 
			// PropertyPageTasks
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.GroupBoxPreConnectTask);
			this.Controls.Add(this.GroupBoxPostDisconnectTask);
			this.Name = "PropertyPageTasks";
			this.Size = new System.Drawing.Size(500, 420);
			this.GroupBoxPreConnectTask.ResumeLayout(false);
			this.GroupBoxPreConnectTask.PerformLayout();
			this.TableLayoutPanelPreConnectTask.ResumeLayout(false);
			this.TableLayoutPanelPreConnectTask.PerformLayout();
			this.GroupBoxPostDisconnectTask.ResumeLayout(false);
			this.GroupBoxPostDisconnectTask.PerformLayout();
			this.TableLayoutPanelPostDisconnectTask.ResumeLayout(false);
			this.TableLayoutPanelPostDisconnectTask.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private GroupBox GroupBoxPreConnectTask;
		private PictureBox PictureBoxPreConnectTask;
		private ComboBox ComboBoxPreConnectTask;
		private Label LabelPreConnectTask;
		private Button ButtonManageTasksPreConnect;
		private GroupBox GroupBoxPostDisconnectTask;
		private Button ButtonManageTasksPostDisconnect;
		private Label LabelPostDisconnectTask;
		private PictureBox PictureBoxPostDisconnectTask;
		private ComboBox ComboBoxPostDisconnectTask;
		public CheckBox CheckBoxPreConnectTaskConditionFirst;
		public CheckBox CheckBoxPreConnectTaskWait;
		public CheckBox CheckBoxPostDisconnectTaskConditionLast;
		public CheckBox CheckBoxPostDisconnectTaskWait;
		private TableLayoutPanel TableLayoutPanelPreConnectTask;
		private TableLayoutPanel TableLayoutPanelPostDisconnectTask;
	}
}
