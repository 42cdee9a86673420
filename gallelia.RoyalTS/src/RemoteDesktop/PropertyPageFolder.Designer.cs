namespace gallelia.RoyalTS.RemoteDesktop
{
	partial class PropertyPageFolder
	{
		private System.Windows.Forms.GroupBox GroupBoxFolder;
		private System.Windows.Forms.PictureBox PictureBoxFolder;
		private System.Windows.Forms.RadioButton RadioButtonExistingFolder;
		private System.Windows.Forms.ComboBox ComboBoxExistingFolder;
		public System.Windows.Forms.TextBox TextBoxNewFolder;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public System.Windows.Forms.RadioButton RadioButtonNewFolder;
		private System.Windows.Forms.TableLayoutPanel TableLayoutPanelFolder;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.RadioButtonExistingFolder = new System.Windows.Forms.RadioButton();
			this.ComboBoxExistingFolder = new System.Windows.Forms.ComboBox();
			this.RadioButtonNewFolder = new System.Windows.Forms.RadioButton();
			this.TextBoxNewFolder = new System.Windows.Forms.TextBox();
			this.GroupBoxFolder = new System.Windows.Forms.GroupBox();
			this.TableLayoutPanelFolder = new System.Windows.Forms.TableLayoutPanel();
			this.PictureBoxFolder = new System.Windows.Forms.PictureBox();
			this.GroupBoxFolder.SuspendLayout();
			this.TableLayoutPanelFolder.SuspendLayout();
			this.SuspendLayout();
			// 
			// RadioButtonExistingFolder
			// 
			this.RadioButtonExistingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RadioButtonExistingFolder.AutoSize = true;
			this.TableLayoutPanelFolder.SetColumnSpan(this.RadioButtonExistingFolder, 2);
			this.RadioButtonExistingFolder.Location = new System.Drawing.Point(3, 5);
			this.RadioButtonExistingFolder.Name = "RadioButtonExistingFolder";
			this.RadioButtonExistingFolder.Size = new System.Drawing.Size(397, 26);
			this.RadioButtonExistingFolder.TabIndex = 0;
			this.RadioButtonExistingFolder.Text = "&Select an existing Folder:";
			this.RadioButtonExistingFolder.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
			// 
			// ComboBoxExistingFolder
			// 
			this.ComboBoxExistingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ComboBoxExistingFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxExistingFolder.Location = new System.Drawing.Point(53, 42);
			this.ComboBoxExistingFolder.Name = "ComboBoxExistingFolder";
			this.ComboBoxExistingFolder.Size = new System.Drawing.Size(347, 21);
			this.ComboBoxExistingFolder.TabIndex = 1;
			// 
			// RadioButtonNewFolder
			// 
			this.RadioButtonNewFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RadioButtonNewFolder.AutoSize = true;
			this.RadioButtonNewFolder.Checked = true;
			this.TableLayoutPanelFolder.SetColumnSpan(this.RadioButtonNewFolder, 2);
			this.RadioButtonNewFolder.Location = new System.Drawing.Point(3, 89);
			this.RadioButtonNewFolder.Name = "RadioButtonNewFolder";
			this.RadioButtonNewFolder.Size = new System.Drawing.Size(397, 26);
			this.RadioButtonNewFolder.TabIndex = 2;
			this.RadioButtonNewFolder.TabStop = true;
			this.RadioButtonNewFolder.Text = "Create a &new Folder:";
			this.RadioButtonNewFolder.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
			// 
			// TextBoxNewFolder
			// 
			this.TextBoxNewFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxNewFolder.Location = new System.Drawing.Point(53, 127);
			this.TextBoxNewFolder.Name = "TextBoxNewFolder";
			this.TextBoxNewFolder.Size = new System.Drawing.Size(347, 20);
			this.TextBoxNewFolder.TabIndex = 3;
			// 
			// GroupBoxFolder
			// 
			this.GroupBoxFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GroupBoxFolder.Controls.Add(this.TableLayoutPanelFolder);
			this.GroupBoxFolder.Controls.Add(this.PictureBoxFolder);
			this.GroupBoxFolder.Location = new System.Drawing.Point(3, 3);
			this.GroupBoxFolder.Name = "GroupBoxFolder";
			this.GroupBoxFolder.Padding = new System.Windows.Forms.Padding(0);
			this.GroupBoxFolder.Size = new System.Drawing.Size(494, 414);
			this.GroupBoxFolder.TabIndex = 0;
			this.GroupBoxFolder.TabStop = false;
			this.GroupBoxFolder.Text = "Folder";
			// 
			// TableLayoutPanelFolder
			// 
			this.TableLayoutPanelFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TableLayoutPanelFolder.ColumnCount = 2;
			this.TableLayoutPanelFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.TableLayoutPanelFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanelFolder.Controls.Add(this.RadioButtonExistingFolder, 0, 1);
			this.TableLayoutPanelFolder.Controls.Add(this.ComboBoxExistingFolder, 1, 2);
			this.TableLayoutPanelFolder.Controls.Add(this.TextBoxNewFolder, 1, 5);
			this.TableLayoutPanelFolder.Controls.Add(this.RadioButtonNewFolder, 0, 4);
			this.TableLayoutPanelFolder.Location = new System.Drawing.Point(63, 20);
			this.TableLayoutPanelFolder.Name = "TableLayoutPanelFolder";
			this.TableLayoutPanelFolder.RowCount = 8;
			this.TableLayoutPanelFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
			this.TableLayoutPanelFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelFolder.Size = new System.Drawing.Size(403, 298);
			this.TableLayoutPanelFolder.TabIndex = 0;
			// 
			// PictureBoxFolder
			// 
			this.PictureBoxFolder.Image = global::gallelia.RoyalTS.Properties.Resources.Folder;
			this.PictureBoxFolder.Location = new System.Drawing.Point(10, 22);
			this.PictureBoxFolder.Name = "PictureBoxFolder";
			this.PictureBoxFolder.Padding = new System.Windows.Forms.Padding(4);
			this.PictureBoxFolder.Size = new System.Drawing.Size(40, 40);
			this.PictureBoxFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxFolder.TabIndex = 4;
			this.PictureBoxFolder.TabStop = false;
			// 
			// PropertyPageFolder
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.GroupBoxFolder);
			this.Name = "PropertyPageFolder";
			this.Size = new System.Drawing.Size(500, 420);
			this.GroupBoxFolder.ResumeLayout(false);
			this.GroupBoxFolder.PerformLayout();
			this.TableLayoutPanelFolder.ResumeLayout(false);
			this.TableLayoutPanelFolder.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
