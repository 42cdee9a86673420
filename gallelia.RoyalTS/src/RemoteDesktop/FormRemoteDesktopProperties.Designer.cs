namespace gallelia.RoyalTS.RemoteDesktop
{
    using gallelia.RoyalTS;
    using gallelia.RoyalTS.Controls;
    using gallelia.RoyalTS.Properties;
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormRemoteDesktopProperties : KryptonForm
    {
        private IContainer components = null;
        private ImageList ImageListIcons;
        public bool IsDuplicate;
        private Button ButtonCancel;
        private Button ButtonOK;
        private Header HeaderRemoteDesktopProperties;
        private gallelia.RoyalTS.Controls.Help HelpRemoteDesktopClient;
        private RTSConnection ModifiedConnection;
        private RTSConnection OriginalConnection;
        private RTSCategory OriginalFolder;
        private PropertyPageMain PropertyPageEditMain;
        private PropertyPageDisplay PropertyPageEditDisplay;
        private PropertyPageAdvanced PropertyPageEditAdvanced;
        private PropertyPageFolder PropertyPageEditFolder;
        private TabControl TabControlRemoteDesktopClientProperties;
        private TabPage TabPageMain;
        private TabPage TabPageDisplay;
        private TabPage TabPageAdvanced;
        private TabPage TabPageFolder;
        private TabPage TabPageNotes;
        private TabPage TabPageTasks;
        private PropertyPageTasks PropertyPageEditTasks;
        private PropertyPageNotes PropertyPageEditNotes;

        public FormRemoteDesktopProperties()
        {
            this.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();
            this.HeaderRemoteDesktopProperties.SetupHeader(Resources.BannerConnection, "Change the Remote Desktop Client Settings", "");
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.PropertyPageEditMain.ModifyConnection(ref this.ModifiedConnection);
            this.PropertyPageEditNotes.ModifyConnection(ref this.ModifiedConnection);
            this.PropertyPageEditDisplay.ModifyConnection(ref this.ModifiedConnection);
            this.PropertyPageEditAdvanced.ModifyConnection(ref this.ModifiedConnection);
            this.PropertyPageEditTasks.ModifyConnection(ref this.ModifiedConnection);
            // Setting the result closes the modal dialog once the pages are applied; a closing
            // handler that cancels keeps it open.
            base.DialogResult = DialogResult.OK;
        }

        private void FormRemoteDesktopProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.TaskDefinitions = this.PropertyPageEditTasks.TaskDefinitions;
        }

        public RTSConnection GetModifiedConnection()
        {
            return this.ModifiedConnection;
        }

        public RTSCategory GetNewFolder()
        {
            return new RTSCategory { 
                CategoryID = this.PropertyPageEditFolder.FolderID, 
                CategoryName = this.PropertyPageEditFolder.TextBoxNewFolder.Text.Trim(), 
                IsExpanded = true
             };
        }

        public RTSConnection GetOriginalConnection()
        {
            return this.OriginalConnection;
        }

        public RTSCategory GetOriginalFolder()
        {
            return this.OriginalFolder;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRemoteDesktopProperties));
            this.TabControlRemoteDesktopClientProperties = new TabControl();
            this.TabPageMain = new TabPage();
            this.PropertyPageEditMain = new PropertyPageMain();
            this.TabPageNotes = new TabPage();
            this.PropertyPageEditNotes = new PropertyPageNotes();
            this.TabPageDisplay = new TabPage();
            this.PropertyPageEditDisplay = new PropertyPageDisplay();
            this.TabPageAdvanced = new TabPage();
            this.PropertyPageEditAdvanced = new PropertyPageAdvanced();
            this.TabPageTasks = new TabPage();
            this.PropertyPageEditTasks = new PropertyPageTasks();
            this.TabPageFolder = new TabPage();
            this.PropertyPageEditFolder = new PropertyPageFolder();
            this.ImageListIcons = new ImageList(this.components);
            this.ButtonCancel = new Button();
            this.ButtonOK = new Button();
            this.HeaderRemoteDesktopProperties = new Header();
            this.HelpRemoteDesktopClient = new gallelia.RoyalTS.Controls.Help();
            this.TabControlRemoteDesktopClientProperties.SuspendLayout();
            this.TabPageMain.SuspendLayout();
            this.TabPageNotes.SuspendLayout();
            this.TabPageDisplay.SuspendLayout();
            this.TabPageAdvanced.SuspendLayout();
            this.TabPageTasks.SuspendLayout();
            this.TabPageFolder.SuspendLayout();
            base.SuspendLayout();
            this.TabControlRemoteDesktopClientProperties.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top;
            this.TabControlRemoteDesktopClientProperties.Controls.Add(this.TabPageMain);
            this.TabControlRemoteDesktopClientProperties.Controls.Add(this.TabPageNotes);
            this.TabControlRemoteDesktopClientProperties.Controls.Add(this.TabPageDisplay);
            this.TabControlRemoteDesktopClientProperties.Controls.Add(this.TabPageAdvanced);
            this.TabControlRemoteDesktopClientProperties.Controls.Add(this.TabPageTasks);
            this.TabControlRemoteDesktopClientProperties.Controls.Add(this.TabPageFolder);
            this.TabControlRemoteDesktopClientProperties.ImageList = this.ImageListIcons;
            this.TabControlRemoteDesktopClientProperties.Location = new Point(12, 0x42);
            this.TabControlRemoteDesktopClientProperties.Name = "TabControlRemoteDesktopClientProperties";
            this.TabControlRemoteDesktopClientProperties.SelectedIndex = 0;
            this.TabControlRemoteDesktopClientProperties.Size = new Size(0x205, 0x1cf);
            this.TabControlRemoteDesktopClientProperties.TabIndex = 1;
            this.TabPageMain.Controls.Add(this.PropertyPageEditMain);
            this.TabPageMain.ImageIndex = 0;
            this.TabPageMain.Location = new Point(4, 0x1f);
            this.TabPageMain.Name = "TabPageMain";
            this.TabPageMain.Padding = new Padding(6);
            this.TabPageMain.Size = new Size(0x1fd, 0x1ac);
            this.TabPageMain.TabIndex = 0;
            this.TabPageMain.Text = "Connection";
            this.TabPageMain.UseVisualStyleBackColor = true;
            this.PropertyPageEditMain.Dock = DockStyle.Fill;
            this.PropertyPageEditMain.Font = new Font("Segoe UI", 9f);
            this.PropertyPageEditMain.Location = new Point(6, 6);
            this.PropertyPageEditMain.Name = "PropertyPageEditMain";
            this.PropertyPageEditMain.Size = new Size(0x1f1, 0x1a0);
            this.PropertyPageEditMain.TabIndex = 0;
            this.PropertyPageEditMain.MandatoryFieldsChanged += new EventHandler(this.PropertyPageEditMain_MandatoryFieldsChanged);
            this.TabPageNotes.Controls.Add(this.PropertyPageEditNotes);
            this.TabPageNotes.ImageIndex = 1;
            this.TabPageNotes.Location = new Point(4, 0x1f);
            this.TabPageNotes.Name = "TabPageNotes";
            this.TabPageNotes.Padding = new Padding(6);
            this.TabPageNotes.Size = new Size(0x1fd, 0x1ac);
            this.TabPageNotes.TabIndex = 5;
            this.TabPageNotes.Text = "Notes";
            this.TabPageNotes.UseVisualStyleBackColor = true;
            this.PropertyPageEditNotes.Font = new Font("Segoe UI", 9f);
            this.PropertyPageEditNotes.Location = new Point(6, 6);
            this.PropertyPageEditNotes.Name = "PropertyPageEditNotes";
            this.PropertyPageEditNotes.Size = new Size(0x1f1, 0x1a3);
            this.PropertyPageEditNotes.TabIndex = 0;
            this.TabPageDisplay.Controls.Add(this.PropertyPageEditDisplay);
            this.TabPageDisplay.ImageIndex = 2;
            this.TabPageDisplay.Location = new Point(4, 0x1f);
            this.TabPageDisplay.Name = "TabPageDisplay";
            this.TabPageDisplay.Padding = new Padding(6);
            this.TabPageDisplay.Size = new Size(0x1fd, 0x1ac);
            this.TabPageDisplay.TabIndex = 1;
            this.TabPageDisplay.Text = "Display";
            this.TabPageDisplay.UseVisualStyleBackColor = true;
            this.PropertyPageEditDisplay.Dock = DockStyle.Fill;
            this.PropertyPageEditDisplay.Font = new Font("Segoe UI", 9f);
            this.PropertyPageEditDisplay.Location = new Point(6, 6);
            this.PropertyPageEditDisplay.Name = "PropertyPageEditDisplay";
            this.PropertyPageEditDisplay.SelectedColorDepth = RTSConnection.ColorDepthEnum.BPP8_256Colors;
            this.PropertyPageEditDisplay.Size = new Size(0x1f1, 0x1a0);
            this.PropertyPageEditDisplay.TabIndex = 0;
            this.TabPageAdvanced.Controls.Add(this.PropertyPageEditAdvanced);
            this.TabPageAdvanced.ImageIndex = 3;
            this.TabPageAdvanced.Location = new Point(4, 0x1f);
            this.TabPageAdvanced.Name = "TabPageAdvanced";
            this.TabPageAdvanced.Padding = new Padding(6);
            this.TabPageAdvanced.Size = new Size(0x1fd, 0x1ac);
            this.TabPageAdvanced.TabIndex = 2;
            this.TabPageAdvanced.Text = "Advanced";
            this.TabPageAdvanced.UseVisualStyleBackColor = true;
            this.PropertyPageEditAdvanced.Dock = DockStyle.Fill;
            this.PropertyPageEditAdvanced.Font = new Font("Segoe UI", 9f);
            this.PropertyPageEditAdvanced.Location = new Point(6, 6);
            this.PropertyPageEditAdvanced.Name = "PropertyPageEditAdvanced";
            this.PropertyPageEditAdvanced.SelectedAudio = RTSConnection.AudioRedirection.PlayOnClient;
            this.PropertyPageEditAdvanced.Size = new Size(180, 0x3e);
            this.PropertyPageEditAdvanced.TabIndex = 0;
            this.TabPageTasks.Controls.Add(this.PropertyPageEditTasks);
            this.TabPageTasks.ImageIndex = 4;
            this.TabPageTasks.Location = new Point(4, 0x1f);
            this.TabPageTasks.Name = "TabPageTasks";
            this.TabPageTasks.Padding = new Padding(6);
            this.TabPageTasks.Size = new Size(0x1fd, 0x1ac);
            this.TabPageTasks.TabIndex = 4;
            this.TabPageTasks.Text = "Tasks";
            this.TabPageTasks.UseVisualStyleBackColor = true;
            this.PropertyPageEditTasks.Dock = DockStyle.Fill;
            this.PropertyPageEditTasks.Font = new Font("Segoe UI", 9f);
            this.PropertyPageEditTasks.Location = new Point(6, 6);
            this.PropertyPageEditTasks.Name = "PropertyPageEditTasks";
            this.PropertyPageEditTasks.PostDisconnectTaskID = null;
            this.PropertyPageEditTasks.PreConnectTaskID = null;
            this.PropertyPageEditTasks.Size = new Size(180, 0x3e);
            this.PropertyPageEditTasks.TabIndex = 0;
            this.PropertyPageEditTasks.TaskDefinitions = null;
            this.TabPageFolder.Controls.Add(this.PropertyPageEditFolder);
            this.TabPageFolder.ImageIndex = 5;
            this.TabPageFolder.Location = new Point(4, 0x1f);
            this.TabPageFolder.Name = "TabPageFolder";
            this.TabPageFolder.Padding = new Padding(6);
            this.TabPageFolder.Size = new Size(0x1fd, 0x1ac);
            this.TabPageFolder.TabIndex = 3;
            this.TabPageFolder.Text = "Folder";
            this.TabPageFolder.UseVisualStyleBackColor = true;
            this.PropertyPageEditFolder.Dock = DockStyle.Fill;
            this.PropertyPageEditFolder.FolderID = "";
            this.PropertyPageEditFolder.Font = new Font("Segoe UI", 9f);
            this.PropertyPageEditFolder.Location = new Point(6, 6);
            this.PropertyPageEditFolder.Name = "PropertyPageEditFolder";
            this.PropertyPageEditFolder.Size = new Size(180, 0x3e);
            this.PropertyPageEditFolder.TabIndex = 0;
            this.ImageListIcons.ImageStream = (ImageListStreamer) resources.GetObject("ImageListIcons.ImageStream");
            this.ImageListIcons.TransparentColor = Color.Transparent;
            this.ImageListIcons.Images.SetKeyName(0, "TabRemoteDesktopClient.png");
            this.ImageListIcons.Images.SetKeyName(1, "TabNotes.png");
            this.ImageListIcons.Images.SetKeyName(2, "TabDisplay.png");
            this.ImageListIcons.Images.SetKeyName(3, "TabAdvanced.png");
            this.ImageListIcons.Images.SetKeyName(4, "TabTasks.png");
            this.ImageListIcons.Images.SetKeyName(5, "TabFolder.png");
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(0x1cd, 0x219);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(70, 0x18);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOK.Location = new Point(0x181, 0x219);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(70, 0x18);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            this.HeaderRemoteDesktopProperties.Dock = DockStyle.Top;
            this.HeaderRemoteDesktopProperties.Font = new Font("Segoe UI", 9f);
            this.HeaderRemoteDesktopProperties.Location = new Point(0, 0);
            this.HeaderRemoteDesktopProperties.Margin = new Padding(2);
            this.HeaderRemoteDesktopProperties.MaximumSize = new Size(0x5dc, 60);
            this.HeaderRemoteDesktopProperties.MinimumSize = new Size(0x1d5, 60);
            this.HeaderRemoteDesktopProperties.Name = "HeaderRemoteDesktopProperties";
            this.HeaderRemoteDesktopProperties.Size = new Size(0x222, 60);
            this.HeaderRemoteDesktopProperties.TabIndex = 0;
            this.HelpRemoteDesktopClient.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.HelpRemoteDesktopClient.AutoSize = true;
            this.HelpRemoteDesktopClient.Font = new Font("Segoe UI", 9f);
            this.HelpRemoteDesktopClient.HelpURL = "http://www.help.example/rtshelp/connectionproperties.html";
            this.HelpRemoteDesktopClient.Location = new Point(13, 0x21a);
            this.HelpRemoteDesktopClient.Margin = new Padding(4);
            this.HelpRemoteDesktopClient.Name = "HelpRemoteDesktopClient";
            this.HelpRemoteDesktopClient.Size = new Size(0x3a, 0x17);
            this.HelpRemoteDesktopClient.TabIndex = 4;
            base.AcceptButton = this.ButtonOK;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.CancelButton = this.ButtonCancel;
            base.ClientSize = new Size(0x222, 0x239);
            base.Controls.Add(this.HelpRemoteDesktopClient);
            base.Controls.Add(this.HeaderRemoteDesktopProperties);
            base.Controls.Add(this.ButtonOK);
            base.Controls.Add(this.ButtonCancel);
            base.Controls.Add(this.TabControlRemoteDesktopClientProperties);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormRemoteDesktopProperties";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Remote Desktop Client Properties";
            base.FormClosing += new FormClosingEventHandler(this.FormRemoteDesktopProperties_FormClosing);
            this.TabControlRemoteDesktopClientProperties.ResumeLayout(false);
            this.TabPageMain.ResumeLayout(false);
            this.TabPageNotes.ResumeLayout(false);
            this.TabPageDisplay.ResumeLayout(false);
            this.TabPageAdvanced.ResumeLayout(false);
            this.TabPageTasks.ResumeLayout(false);
            this.TabPageFolder.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PropertyPageEditMain_MandatoryFieldsChanged(object sender, EventArgs e)
        {
            this.ButtonOK.Enabled = this.PropertyPageEditMain.IsPropertyPageValid();
        }

        public void Setup(RTSConnection originalConnection, RTSCategory originalFolder, RTSCategoryCollection folderCollection, TaskSettingsData taskDefinitions, bool isPasswordButtonEnabled, bool isDuplicate)
        {
            this.IsDuplicate = isDuplicate;
            this.TaskDefinitions = taskDefinitions;
            this.OriginalConnection = originalConnection;
            this.OriginalFolder = originalFolder;
            this.ModifiedConnection = (RTSConnection) this.OriginalConnection.Clone();
            if (this.IsDuplicate)
            {
                this.ModifiedConnection.ConnectionName = this.ModifiedConnection.ConnectionName + " - Duplicate";
                this.ModifiedConnection.CurrentlyConnected = false;
                this.ModifiedConnection.ConnectionID = string.Empty;
            }
            this.PropertyPageEditMain.SetControls(this.ModifiedConnection);
            this.PropertyPageEditNotes.SetControls(this.ModifiedConnection);
            this.PropertyPageEditDisplay.SetControls(this.ModifiedConnection);
            this.PropertyPageEditAdvanced.SetControls(this.ModifiedConnection);
            this.PropertyPageEditTasks.LoadTasks(taskDefinitions);
            this.PropertyPageEditTasks.SetControls(this.ModifiedConnection);
            this.PropertyPageEditFolder.LoadCategories(folderCollection);
            this.PropertyPageEditFolder.FolderID = this.OriginalFolder.CategoryID;
            this.PropertyPageEditMain.ButtonTogglePasswordChar.Enabled = isPasswordButtonEnabled;
        }

        public void ShowFolderPage()
        {
            this.TabControlRemoteDesktopClientProperties.SelectedIndex = 5;
        }

        public void ShowStartPage()
        {
            this.TabControlRemoteDesktopClientProperties.SelectedIndex = 0;
        }

        public TaskSettingsData TaskDefinitions { get; set; }
    }
}
