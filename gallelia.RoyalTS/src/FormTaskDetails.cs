/*
 * A modal dialog for editing one task: its name, command, arguments, working directory and two
 * option check boxes. The constructor builds the controls, then fills a flyout menu with the
 * public field names of RTSConnection, minus a fixed skip list, plus two password entries. Picking
 * a menu entry writes a $Name$ placeholder into the arguments box. Browse puts a chosen file path
 * into the command box. OK and Cancel only set DialogResult.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using gallelia.RoyalTS.Properties;

namespace gallelia.RoyalTS
{
    public class FormTaskDetails : ComponentFactory.Krypton.Toolkit.KryptonForm
    {

        public FormTaskDetails()
        {
            // Set before InitializeComponent so that child controls without their own Font inherit
            // the system message-box font.
            this.Font = SystemFonts.MessageBoxFont;
            InitializeComponent();
            // Must follow InitializeComponent, which sets the menu to Segoe UI 8.25 and would
            // otherwise overwrite this.
            ContextMenuFlyout.Font = SystemFonts.MessageBoxFont;

            // Banner
            HeaderTaskDetails.SetupHeader(gallelia.RoyalTS.Properties.Resources.BannerTask, "Configure a Task", "");

            // Flyout Menu
            RTSConnection Con = new RTSConnection();
            // GetFields with no binding flags returns public fields only, so properties never
            // appear. OrderBy makes the menu alphabetical.
            var fields = Con.GetType().GetFields();
            foreach (var f in fields.OrderBy(f => f.Name))
            {
                var PropertyName = f.Name;

                // Each matching name is left out of the menu. A listed name that RTSConnection
                // does not have simply never matches.
                if (PropertyName == "SecurePassword")
                    continue;
                if (PropertyName == "SavedPassword")
                    continue;
                if (PropertyName == "SavePassword")
                    continue;
                if (PropertyName == "SecureTSGatewayPassword")
                    continue;
                if (PropertyName == "TSGatewaySavedPassword")
                    continue;
                if (PropertyName == "PropertySplitterPosition")
                    continue;
                if (PropertyName == "HideProperties")
                    continue;
                if (PropertyName == "HideTSCNavigation")
                    continue;
                if (PropertyName == "Top")
                    continue;
                if (PropertyName == "Left")
                    continue;
                if (PropertyName == "Screen")
                    continue;
                if (PropertyName == "AxControlVersion")
                    continue;
                if (PropertyName == "AxControl5")
                    continue;
                if (PropertyName == "AxControl6")
                    continue;

                ContextMenuFlyout.Items.Add(PropertyName, null, FlyoutItem_Click);
            }
            // Added after the sorted loop, so these two entries always sit at the bottom, outside
            // alphabetical order.
            ContextMenuFlyout.Items.Add("Password", null, FlyoutItem_Click);
            ContextMenuFlyout.Items.Add("TSGatewayPassword", null, FlyoutItem_Click);
        }

        public string OriginalTaskName { get; set; }
        public string TaskID { get; set; }

        // Events
        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDialog = new OpenFileDialog();
            FileDialog.AutoUpgradeEnabled = true;
            FileDialog.CheckFileExists = true;
            FileDialog.CheckPathExists = true;
            FileDialog.Filter = "Programs and Batch Files(*.EXE;*.BAT;*.CMD)|*.EXE;*.BAT;*.CMD|All files (*.*)|*.*";
            FileDialog.FilterIndex = 0;
            FileDialog.Multiselect = false;
            FileDialog.ShowHelp = false;
            FileDialog.SupportMultiDottedExtensions = true;
            FileDialog.Title = "Browse for Programs or Batch Files";
            FileDialog.ValidateNames = true;
            // The command box is changed only on OK, so cancelling the file dialog keeps whatever
            // was typed.
            if (FileDialog.ShowDialog(this) == DialogResult.OK)
            {
                TextBoxApplication.Text = FileDialog.FileName;
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ButtonFlyout_Click(object sender, EventArgs e)
        {
            // Opens the menu beside the button, at its right edge and level with its top.
            ContextMenuFlyout.Show(ButtonFlyout, ButtonFlyout.Width, 0);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Nothing is checked here; the caller reads the public text boxes and check boxes only
            // when the result is OK. Setting the result closes the modal dialog; a closing handler
            // that cancels keeps it open.
            this.DialogResult = DialogResult.OK;
        }

        private void FlyoutItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem FlyOutMenueItem = (ToolStripMenuItem)sender;

            // Inserts at the caret without replacing any selection. For example, "a b" with the
            // caret at 2 and the item Host gives "a $Host$ b".
            TextBoxParameter.Text = TextBoxParameter.Text.Insert(TextBoxParameter.SelectionStart, "$" + FlyOutMenueItem.Text + "$");
        }

        private void FormTaskDetails_Shown(object sender, EventArgs e)
        {
            // Runs once the form is first displayed, when Focus can take effect. Selecting the
            // name first means typing replaces it.
            TextBoxTaskName.SelectAll();
            TextBoxTaskName.Focus();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // The components container owns ContextMenuFlyout, which was created with it, so
            // disposing the container also disposes the menu.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.Windows.Forms.Label LabelApplication;
        private System.Windows.Forms.Label LabelParameter;
        private System.Windows.Forms.Button ButtonFlyout;
        private System.Windows.Forms.ContextMenuStrip ContextMenuFlyout;
        private System.Windows.Forms.Label LabelWorkingDirectory;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private gallelia.RoyalTS.Controls.Header HeaderTaskDetails;
        private System.Windows.Forms.GroupBox GroupBoxCommand;
        private System.Windows.Forms.GroupBox GroupBoxConfiguration;
        private gallelia.RoyalTS.Controls.Help HelpTask;
        /// <summary>
        /// These five controls are public, unlike the others, so code outside the form can fill and
        /// read the task's values.
        /// </summary>
        public System.Windows.Forms.CheckBox CheckBoxQuickAccess;
        public System.Windows.Forms.CheckBox CheckBoxRequiresConfirmation;
        public System.Windows.Forms.TextBox TextBoxApplication;
        public System.Windows.Forms.TextBox TextBoxParameter;
        public System.Windows.Forms.TextBox TextBoxWorkingDirectory;
        private System.Windows.Forms.Label LabelTaskName;
        public System.Windows.Forms.TextBox TextBoxTaskName;
        private System.Windows.Forms.Button ButtonBrowse;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelTaskDetails;
        /// <summary>
        /// Lays out a three-column table of 120 px, the remaining width, and 36 px, with 32 px rows
        /// for name, command, arguments and working directory. The browse and flyout buttons sit in
        /// the third column beside the command and arguments boxes. AcceptButton and CancelButton
        /// map Enter to OK and Escape to Cancel.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelApplication = new System.Windows.Forms.Label();
            this.TextBoxApplication = new System.Windows.Forms.TextBox();
            this.LabelParameter = new System.Windows.Forms.Label();
            this.TextBoxParameter = new System.Windows.Forms.TextBox();
            this.ButtonFlyout = new System.Windows.Forms.Button();
            this.ContextMenuFlyout = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LabelWorkingDirectory = new System.Windows.Forms.Label();
            this.TextBoxWorkingDirectory = new System.Windows.Forms.TextBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.GroupBoxCommand = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelTaskDetails = new System.Windows.Forms.TableLayoutPanel();
            this.LabelTaskName = new System.Windows.Forms.Label();
            this.ButtonBrowse = new System.Windows.Forms.Button();
            this.TextBoxTaskName = new System.Windows.Forms.TextBox();
            this.GroupBoxConfiguration = new System.Windows.Forms.GroupBox();
            this.CheckBoxRequiresConfirmation = new System.Windows.Forms.CheckBox();
            this.CheckBoxQuickAccess = new System.Windows.Forms.CheckBox();
            this.HeaderTaskDetails = new gallelia.RoyalTS.Controls.Header();
            this.HelpTask = new gallelia.RoyalTS.Controls.Help();
            this.GroupBoxCommand.SuspendLayout();
            this.TableLayoutPanelTaskDetails.SuspendLayout();
            this.GroupBoxConfiguration.SuspendLayout();
            this.SuspendLayout();
            //
            //LabelApplication
            //
            this.LabelApplication.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LabelApplication.Location = new System.Drawing.Point(3, 32);
            this.LabelApplication.Name = "LabelApplication";
            this.LabelApplication.Size = new System.Drawing.Size(114, 32);
            this.LabelApplication.TabIndex = 2;
            this.LabelApplication.Text = "Co&mmand:";
            this.LabelApplication.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //TextBoxApplication
            //
            this.TextBoxApplication.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxApplication.Location = new System.Drawing.Point(123, 41);
            this.TextBoxApplication.Name = "TextBoxApplication";
            this.TextBoxApplication.Size = new System.Drawing.Size(294, 20);
            this.TextBoxApplication.TabIndex = 3;
            //
            //LabelParameter
            //
            this.LabelParameter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LabelParameter.Location = new System.Drawing.Point(3, 64);
            this.LabelParameter.Name = "LabelParameter";
            this.LabelParameter.Size = new System.Drawing.Size(114, 32);
            this.LabelParameter.TabIndex = 5;
            this.LabelParameter.Text = "&Arguments:";
            this.LabelParameter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //TextBoxParameter
            //
            this.TextBoxParameter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxParameter.Location = new System.Drawing.Point(123, 73);
            this.TextBoxParameter.Name = "TextBoxParameter";
            this.TextBoxParameter.Size = new System.Drawing.Size(294, 20);
            this.TextBoxParameter.TabIndex = 6;
            //
            //ButtonFlyout
            //
            this.ButtonFlyout.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonFlyout.Image = global::gallelia.RoyalTS.Properties.Resources.TaskDetailsRemoteDesktopClient_Small;
            this.ButtonFlyout.Location = new System.Drawing.Point(423, 67);
            this.ButtonFlyout.Name = "ButtonFlyout";
            this.ButtonFlyout.Size = new System.Drawing.Size(30, 26);
            this.ButtonFlyout.TabIndex = 7;
            this.ButtonFlyout.UseVisualStyleBackColor = true;
            this.ButtonFlyout.Click += new System.EventHandler(this.ButtonFlyout_Click);
            //
            //ContextMenuFlyout
            //
            this.ContextMenuFlyout.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.ContextMenuFlyout.Name = "cmenuFlyout";
            this.ContextMenuFlyout.Size = new System.Drawing.Size(61, 4);
            //
            //LabelWorkingDirectory
            //
            this.LabelWorkingDirectory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LabelWorkingDirectory.Location = new System.Drawing.Point(3, 96);
            this.LabelWorkingDirectory.Name = "LabelWorkingDirectory";
            this.LabelWorkingDirectory.Size = new System.Drawing.Size(114, 32);
            this.LabelWorkingDirectory.TabIndex = 8;
            this.LabelWorkingDirectory.Text = "&Working Directory:";
            this.LabelWorkingDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //TextBoxWorkingDirectory
            //
            this.TextBoxWorkingDirectory.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxWorkingDirectory.Location = new System.Drawing.Point(123, 105);
            this.TextBoxWorkingDirectory.Name = "TextBoxWorkingDirectory";
            this.TextBoxWorkingDirectory.Size = new System.Drawing.Size(294, 20);
            this.TextBoxWorkingDirectory.TabIndex = 9;
            //
            //ButtonCancel
            //
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(412, 355);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(72, 24);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            //
            //ButtonOK
            //
            this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonOK.Location = new System.Drawing.Point(334, 355);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(72, 24);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            //
            //GroupBoxCommand
            //
            this.GroupBoxCommand.Controls.Add(this.TableLayoutPanelTaskDetails);
            this.GroupBoxCommand.Location = new System.Drawing.Point(12, 74);
            this.GroupBoxCommand.Name = "GroupBoxCommand";
            this.GroupBoxCommand.Size = new System.Drawing.Size(468, 193);
            this.GroupBoxCommand.TabIndex = 1;
            this.GroupBoxCommand.TabStop = false;
            this.GroupBoxCommand.Text = "&Command";
            //
            //TableLayoutPanelTaskDetails
            //
            this.TableLayoutPanelTaskDetails.ColumnCount = 3;
            this.TableLayoutPanelTaskDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            this.TableLayoutPanelTaskDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.TableLayoutPanelTaskDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36f));
            this.TableLayoutPanelTaskDetails.Controls.Add(this.LabelTaskName, 0, 0);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.TextBoxWorkingDirectory, 1, 3);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.LabelWorkingDirectory, 0, 3);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.ButtonFlyout, 2, 2);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.TextBoxParameter, 1, 2);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.LabelParameter, 0, 2);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.ButtonBrowse, 2, 1);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.TextBoxApplication, 1, 1);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.LabelApplication, 0, 1);
            this.TableLayoutPanelTaskDetails.Controls.Add(this.TextBoxTaskName, 1, 0);
            this.TableLayoutPanelTaskDetails.Location = new System.Drawing.Point(6, 33);
            this.TableLayoutPanelTaskDetails.Name = "TableLayoutPanelTaskDetails";
            this.TableLayoutPanelTaskDetails.RowCount = 5;
            this.TableLayoutPanelTaskDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.TableLayoutPanelTaskDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.TableLayoutPanelTaskDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.TableLayoutPanelTaskDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.TableLayoutPanelTaskDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
            this.TableLayoutPanelTaskDetails.Size = new System.Drawing.Size(456, 156);
            this.TableLayoutPanelTaskDetails.TabIndex = 10;
            //
            //LabelTaskName
            //
            this.LabelTaskName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LabelTaskName.Location = new System.Drawing.Point(3, 0);
            this.LabelTaskName.Name = "LabelTaskName";
            this.LabelTaskName.Size = new System.Drawing.Size(114, 32);
            this.LabelTaskName.TabIndex = 0;
            this.LabelTaskName.Text = "Task Name:";
            this.LabelTaskName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //ButtonBrowse
            //
            this.ButtonBrowse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonBrowse.Image = global::gallelia.RoyalTS.Properties.Resources.FileOpen_Small;
            this.ButtonBrowse.Location = new System.Drawing.Point(423, 35);
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.Size = new System.Drawing.Size(30, 26);
            this.ButtonBrowse.TabIndex = 4;
            this.ButtonBrowse.UseVisualStyleBackColor = true;
            this.ButtonBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
            //
            //TextBoxTaskName
            //
            this.TextBoxTaskName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxTaskName.Location = new System.Drawing.Point(123, 9);
            this.TextBoxTaskName.Name = "TextBoxTaskName";
            this.TextBoxTaskName.Size = new System.Drawing.Size(294, 20);
            this.TextBoxTaskName.TabIndex = 1;
            //
            //GroupBoxConfiguration
            //
            this.GroupBoxConfiguration.Controls.Add(this.CheckBoxRequiresConfirmation);
            this.GroupBoxConfiguration.Controls.Add(this.CheckBoxQuickAccess);
            this.GroupBoxConfiguration.Location = new System.Drawing.Point(12, 273);
            this.GroupBoxConfiguration.Name = "GroupBoxConfiguration";
            this.GroupBoxConfiguration.Size = new System.Drawing.Size(468, 68);
            this.GroupBoxConfiguration.TabIndex = 2;
            this.GroupBoxConfiguration.TabStop = false;
            this.GroupBoxConfiguration.Text = "C&onfiguration";
            //
            //CheckBoxRequiresConfirmation
            //
            this.CheckBoxRequiresConfirmation.AutoSize = true;
            this.CheckBoxRequiresConfirmation.Location = new System.Drawing.Point(110, 28);
            this.CheckBoxRequiresConfirmation.Name = "CheckBoxRequiresConfirmation";
            this.CheckBoxRequiresConfirmation.Size = new System.Drawing.Size(129, 17);
            this.CheckBoxRequiresConfirmation.TabIndex = 0;
            this.CheckBoxRequiresConfirmation.Text = "&Requires Confirmation";
            this.CheckBoxRequiresConfirmation.UseVisualStyleBackColor = true;
            //
            //CheckBoxQuickAccess
            //
            this.CheckBoxQuickAccess.AutoSize = true;
            this.CheckBoxQuickAccess.Location = new System.Drawing.Point(312, 28);
            this.CheckBoxQuickAccess.Name = "CheckBoxQuickAccess";
            this.CheckBoxQuickAccess.Size = new System.Drawing.Size(92, 17);
            this.CheckBoxQuickAccess.TabIndex = 1;
            this.CheckBoxQuickAccess.Text = "&Quick Access";
            this.CheckBoxQuickAccess.UseVisualStyleBackColor = true;
            //
            //HeaderTaskDetails
            //
            this.HeaderTaskDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderTaskDetails.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.HeaderTaskDetails.Location = new System.Drawing.Point(0, 0);
            this.HeaderTaskDetails.Margin = new System.Windows.Forms.Padding(2);
            this.HeaderTaskDetails.MaximumSize = new System.Drawing.Size(1500, 60);
            this.HeaderTaskDetails.MinimumSize = new System.Drawing.Size(375, 60);
            this.HeaderTaskDetails.Name = "HeaderTaskDetails";
            this.HeaderTaskDetails.Size = new System.Drawing.Size(496, 60);
            this.HeaderTaskDetails.TabIndex = 0;
            //
            //HelpTask
            //
            this.HelpTask.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.HelpTask.AutoSize = true;
            this.HelpTask.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.HelpTask.HelpURL = "http://www.vendor.example/rtshelp/taskdetails.html";
            this.HelpTask.Location = new System.Drawing.Point(12, 357);
            this.HelpTask.Name = "HelpTask";
            this.HelpTask.Size = new System.Drawing.Size(58, 22);
            this.HelpTask.TabIndex = 5;
            //
            //FormTaskDetails
            //
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(496, 391);
            this.Controls.Add(this.HeaderTaskDetails);
            this.Controls.Add(this.GroupBoxCommand);
            this.Controls.Add(this.GroupBoxConfiguration);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.HelpTask);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTaskDetails";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Task Details";
            this.Shown += new System.EventHandler(this.FormTaskDetails_Shown);
            this.GroupBoxCommand.ResumeLayout(false);
            this.TableLayoutPanelTaskDetails.ResumeLayout(false);
            this.TableLayoutPanelTaskDetails.PerformLayout();
            this.GroupBoxConfiguration.ResumeLayout(false);
            this.GroupBoxConfiguration.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
