namespace gallelia.RoyalTS.RemoteDesktop
{
    partial class FormRemoteDesktopDriveConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBoxSelectDrives = new System.Windows.Forms.GroupBox();
            this.RadioButtonAllDrives = new System.Windows.Forms.RadioButton();
            this.RadioButtonSelectFromList = new System.Windows.Forms.RadioButton();
            this.CheckedListBoxDrives = new System.Windows.Forms.CheckedListBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.HelpSelectDrives = new gallelia.RoyalTS.Controls.Help();
            this.GroupBoxSelectDrives.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxSelectDrives
            // 
            this.GroupBoxSelectDrives.Controls.Add(this.RadioButtonAllDrives);
            this.GroupBoxSelectDrives.Controls.Add(this.RadioButtonSelectFromList);
            this.GroupBoxSelectDrives.Controls.Add(this.CheckedListBoxDrives);
            this.GroupBoxSelectDrives.Location = new System.Drawing.Point(12, 12);
            this.GroupBoxSelectDrives.Name = "GroupBoxSelectDrives";
            this.GroupBoxSelectDrives.Size = new System.Drawing.Size(336, 237);
            this.GroupBoxSelectDrives.TabIndex = 0;
            this.GroupBoxSelectDrives.TabStop = false;
            // 
            // RadioButtonAllDrives
            // 
            this.RadioButtonAllDrives.AutoSize = true;
            this.RadioButtonAllDrives.Checked = true;
            this.RadioButtonAllDrives.Location = new System.Drawing.Point(16, 19);
            this.RadioButtonAllDrives.Name = "RadioButtonAllDrives";
            this.RadioButtonAllDrives.Padding = new System.Windows.Forms.Padding(2);
            this.RadioButtonAllDrives.Size = new System.Drawing.Size(97, 21);
            this.RadioButtonAllDrives.TabIndex = 0;
            this.RadioButtonAllDrives.TabStop = true;
            this.RadioButtonAllDrives.Text = "&All Disk Drives";
            this.RadioButtonAllDrives.UseVisualStyleBackColor = true;
            // 
            // RadioButtonSelectFromList
            // 
            this.RadioButtonSelectFromList.AutoSize = true;
            this.RadioButtonSelectFromList.Location = new System.Drawing.Point(16, 51);
            this.RadioButtonSelectFromList.Name = "RadioButtonSelectFromList";
            this.RadioButtonSelectFromList.Padding = new System.Windows.Forms.Padding(2);
            this.RadioButtonSelectFromList.Size = new System.Drawing.Size(101, 21);
            this.RadioButtonSelectFromList.TabIndex = 1;
            this.RadioButtonSelectFromList.Text = "Select from &List";
            this.RadioButtonSelectFromList.UseVisualStyleBackColor = true;
            this.RadioButtonSelectFromList.CheckedChanged += new System.EventHandler(this.RadioButtonSelectFromList_CheckedChanged);
            // 
            // CheckedListBoxDrives
            // 
            this.CheckedListBoxDrives.Enabled = false;
            this.CheckedListBoxDrives.FormattingEnabled = true;
            this.CheckedListBoxDrives.Location = new System.Drawing.Point(35, 82);
            this.CheckedListBoxDrives.Name = "CheckedListBoxDrives";
            this.CheckedListBoxDrives.Size = new System.Drawing.Size(281, 124);
            this.CheckedListBoxDrives.TabIndex = 2;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(277, 259);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.Location = new System.Drawing.Point(196, 259);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // HelpSelectDrives
            // 
            this.HelpSelectDrives.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HelpSelectDrives.AutoSize = true;
            this.HelpSelectDrives.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.HelpSelectDrives.HelpURL = "http://www.gallelia.net/rtshelp/redirectdrives.html";
            this.HelpSelectDrives.Location = new System.Drawing.Point(12, 260);
            this.HelpSelectDrives.Name = "HelpSelectDrives";
            this.HelpSelectDrives.Size = new System.Drawing.Size(54, 22);
            this.HelpSelectDrives.TabIndex = 3;
            // 
            // FormRemoteDesktopDriveConfig
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(360, 290);
            this.Controls.Add(this.GroupBoxSelectDrives);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.HelpSelectDrives);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRemoteDesktopDriveConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Disk Drives";
            this.GroupBoxSelectDrives.ResumeLayout(false);
            this.GroupBoxSelectDrives.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox GroupBoxSelectDrives;
        public System.Windows.Forms.RadioButton RadioButtonSelectFromList;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private gallelia.RoyalTS.Controls.Help HelpSelectDrives;
        public System.Windows.Forms.CheckedListBox CheckedListBoxDrives;
        public System.Windows.Forms.RadioButton RadioButtonAllDrives;
    }
}
