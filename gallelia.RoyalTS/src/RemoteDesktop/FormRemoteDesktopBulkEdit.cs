/*
 * A dialog that applies chosen settings to many remote desktop connections at once, one section at
 * a time. Each section has an override check box, and its CheckedChanged handler enables or
 * disables that section's controls. Setup fills the property pages from one connection, the folder
 * list and the task definitions. GetModifiedConnection then writes only the checked sections into
 * each connection passed to it, and GetFolder builds a folder from the Folder page.
 * TaskDefinitions is refreshed from the Tasks page while the form closes, so read it after the
 * dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS.Properties;

namespace gallelia.RoyalTS.RemoteDesktop
{
	/// <summary>
	/// Summary description for FormRemoteDesktopBulkEdit.
	/// </summary>
	public class FormRemoteDesktopBulkEdit : KryptonForm
	{
	    private System.ComponentModel.IContainer components;
		private ImageList ImageListIcons;
		private TabControl TabControlRemoteDesktopBulkEdit;
		private TabPage TabPageBulkEditMain;
		private TabPage TabPageBulkEditDisplay;
		private TabPage TabPageBulkEditAdvanced;
        private TabPage TabPageBulkEditFolder;
		private GroupBox GroupBoxCredentials;
		private PictureBox PictureBoxCredentials;
		private Label LabelUserName;
		public TextBox TextBoxUserName;
		private Label LabelDomain;
		public CheckBox CheckBoxEnableAutoLogon;
		public TextBox TextBoxDomain;
		public TextBox TextBoxPassword;
		private Label LabelPassword;
		private Button ButtonCancel;
		private Button ButtonOK;
		public CheckBox CheckBoxOverrideCredentials;
		public CheckBox CheckBoxOverrideDisplay;
		public CheckBox CheckBoxOverrideAdvanced;
        public CheckBox CheckBoxOverrideFolder;
		private gallelia.RoyalTS.Controls.Header HeaderRemoteDesktopBulkEdit;
		private gallelia.RoyalTS.Controls.Help HelpRemoteDesktopBulkEdit;
		public Button ButtonTogglePasswordChar;
		private PropertyPageDisplay PropertyPageBulkEditDisplay;
		private PropertyPageAdvanced PropertyPageBulkEditAdvanced;
        private PropertyPageFolder PropertyPageBulkEditFolder;
        private TextBox TextBoxDescription;
        private Label LabelDescription;
        private CheckBox CheckBoxOverrideDescription;
        private CheckBox CheckBoxOverrideAutoSessionInfo;
        private ComboBox ComboBoxAutoSessionInfo;
        private Label LabelAutoSessionInfo;
        private TabPage TabPageBulkEditNotes;
        private TabPage TabPageBulkEditTasks;
        private PropertyPageTasks PropertyPageBulkEditTasks;
        public CheckBox CheckBoxOverrideTasks;
        public CheckBox CheckBoxOverrideNotes;
        private PropertyPageNotes PropertyPageBulkEditNotes;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelBulkEditMain;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelCredentials;
		
		/// <summary>
		/// Backing store for TaskDefinitions. Setup assigns it, and FormClosing replaces it with
		/// the Tasks page's list.
		/// </summary>
		private TaskSettingsData m_TaskDefinitions;

		/// <summary>
		/// Designer components are released only on an explicit Dispose, but the base class is
		/// called in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
		}

	    /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRemoteDesktopBulkEdit));
            this.ImageListIcons = new System.Windows.Forms.ImageList();
            this.TabControlRemoteDesktopBulkEdit = new System.Windows.Forms.TabControl();
            this.TabPageBulkEditMain = new System.Windows.Forms.TabPage();
            this.TableLayoutPanelBulkEditMain = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxOverrideDescription = new System.Windows.Forms.CheckBox();
            this.CheckBoxOverrideCredentials = new System.Windows.Forms.CheckBox();
            this.ComboBoxAutoSessionInfo = new System.Windows.Forms.ComboBox();
            this.LabelAutoSessionInfo = new System.Windows.Forms.Label();
            this.CheckBoxOverrideAutoSessionInfo = new System.Windows.Forms.CheckBox();
            this.TextBoxDescription = new System.Windows.Forms.TextBox();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.GroupBoxCredentials = new System.Windows.Forms.GroupBox();
            this.PictureBoxCredentials = new System.Windows.Forms.PictureBox();
            this.TableLayoutPanelCredentials = new System.Windows.Forms.TableLayoutPanel();
            this.LabelUserName = new System.Windows.Forms.Label();
            this.CheckBoxEnableAutoLogon = new System.Windows.Forms.CheckBox();
            this.TextBoxUserName = new System.Windows.Forms.TextBox();
            this.LabelPassword = new System.Windows.Forms.Label();
            this.LabelDomain = new System.Windows.Forms.Label();
            this.TextBoxPassword = new System.Windows.Forms.TextBox();
            this.TextBoxDomain = new System.Windows.Forms.TextBox();
            this.ButtonTogglePasswordChar = new System.Windows.Forms.Button();
            this.TabPageBulkEditNotes = new System.Windows.Forms.TabPage();
            this.CheckBoxOverrideNotes = new System.Windows.Forms.CheckBox();
            this.PropertyPageBulkEditNotes = new PropertyPageNotes();
            this.TabPageBulkEditDisplay = new System.Windows.Forms.TabPage();
            this.CheckBoxOverrideDisplay = new System.Windows.Forms.CheckBox();
            this.PropertyPageBulkEditDisplay = new PropertyPageDisplay();
            this.TabPageBulkEditAdvanced = new System.Windows.Forms.TabPage();
            this.CheckBoxOverrideAdvanced = new System.Windows.Forms.CheckBox();
            this.PropertyPageBulkEditAdvanced = new PropertyPageAdvanced();
            this.TabPageBulkEditTasks = new System.Windows.Forms.TabPage();
            this.CheckBoxOverrideTasks = new System.Windows.Forms.CheckBox();
            this.PropertyPageBulkEditTasks = new PropertyPageTasks();
            this.TabPageBulkEditFolder = new System.Windows.Forms.TabPage();
            this.CheckBoxOverrideFolder = new System.Windows.Forms.CheckBox();
            this.PropertyPageBulkEditFolder = new PropertyPageFolder();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.HelpRemoteDesktopBulkEdit = new gallelia.RoyalTS.Controls.Help();
            this.HeaderRemoteDesktopBulkEdit = new gallelia.RoyalTS.Controls.Header();
            this.TabControlRemoteDesktopBulkEdit.SuspendLayout();
            this.TabPageBulkEditMain.SuspendLayout();
            this.TableLayoutPanelBulkEditMain.SuspendLayout();
            this.GroupBoxCredentials.SuspendLayout();
            this.TableLayoutPanelCredentials.SuspendLayout();
            this.TabPageBulkEditNotes.SuspendLayout();
            this.TabPageBulkEditDisplay.SuspendLayout();
            this.TabPageBulkEditAdvanced.SuspendLayout();
            this.TabPageBulkEditTasks.SuspendLayout();
            this.TabPageBulkEditFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageListIcons
            // 
            this.ImageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListIcons.ImageStream")));
            this.ImageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListIcons.Images.SetKeyName(0, "TabRemoteDesktopClient.png");
            this.ImageListIcons.Images.SetKeyName(1, "TabNotes.png");
            this.ImageListIcons.Images.SetKeyName(2, "TabDisplay.png");
            this.ImageListIcons.Images.SetKeyName(3, "TabAdvanced.png");
            this.ImageListIcons.Images.SetKeyName(4, "TabTasks.png");
            this.ImageListIcons.Images.SetKeyName(5, "TabFolder.png");
            // 
            // TabControlRemoteDesktopBulkEdit
            // 
            this.TabControlRemoteDesktopBulkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TabControlRemoteDesktopBulkEdit.Controls.Add(this.TabPageBulkEditMain);
            this.TabControlRemoteDesktopBulkEdit.Controls.Add(this.TabPageBulkEditNotes);
            this.TabControlRemoteDesktopBulkEdit.Controls.Add(this.TabPageBulkEditDisplay);
            this.TabControlRemoteDesktopBulkEdit.Controls.Add(this.TabPageBulkEditAdvanced);
            this.TabControlRemoteDesktopBulkEdit.Controls.Add(this.TabPageBulkEditTasks);
            this.TabControlRemoteDesktopBulkEdit.Controls.Add(this.TabPageBulkEditFolder);
            this.TabControlRemoteDesktopBulkEdit.ImageList = this.ImageListIcons;
            this.TabControlRemoteDesktopBulkEdit.Location = new System.Drawing.Point(2, 65);
            this.TabControlRemoteDesktopBulkEdit.Name = "TabControlRemoteDesktopBulkEdit";
            this.TabControlRemoteDesktopBulkEdit.SelectedIndex = 0;
            this.TabControlRemoteDesktopBulkEdit.Size = new System.Drawing.Size(525, 504);
            this.TabControlRemoteDesktopBulkEdit.TabIndex = 1;
            // 
            // TabPageBulkEditMain
            // 
            this.TabPageBulkEditMain.Controls.Add(this.TableLayoutPanelBulkEditMain);
            this.TabPageBulkEditMain.Controls.Add(this.GroupBoxCredentials);
            this.TabPageBulkEditMain.ImageIndex = 0;
            this.TabPageBulkEditMain.Location = new System.Drawing.Point(4, 31);
            this.TabPageBulkEditMain.Name = "TabPageBulkEditMain";
            this.TabPageBulkEditMain.Padding = new System.Windows.Forms.Padding(6);
            this.TabPageBulkEditMain.Size = new System.Drawing.Size(517, 469);
            this.TabPageBulkEditMain.TabIndex = 0;
            this.TabPageBulkEditMain.Text = "Connection";
            this.TabPageBulkEditMain.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelBulkEditMain
            // 
            this.TableLayoutPanelBulkEditMain.ColumnCount = 2;
            this.TableLayoutPanelBulkEditMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.TableLayoutPanelBulkEditMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelBulkEditMain.Controls.Add(this.CheckBoxOverrideDescription, 0, 0);
            this.TableLayoutPanelBulkEditMain.Controls.Add(this.CheckBoxOverrideCredentials, 0, 6);
            this.TableLayoutPanelBulkEditMain.Controls.Add(this.ComboBoxAutoSessionInfo, 1, 4);
            this.TableLayoutPanelBulkEditMain.Controls.Add(this.LabelAutoSessionInfo, 0, 4);
            this.TableLayoutPanelBulkEditMain.Controls.Add(this.CheckBoxOverrideAutoSessionInfo, 0, 3);
            this.TableLayoutPanelBulkEditMain.Controls.Add(this.TextBoxDescription, 1, 1);
            this.TableLayoutPanelBulkEditMain.Controls.Add(this.LabelDescription, 0, 1);
            this.TableLayoutPanelBulkEditMain.Location = new System.Drawing.Point(9, 9);
            this.TableLayoutPanelBulkEditMain.Name = "TableLayoutPanelBulkEditMain";
            this.TableLayoutPanelBulkEditMain.RowCount = 8;
            this.TableLayoutPanelBulkEditMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelBulkEditMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelBulkEditMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelBulkEditMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelBulkEditMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelBulkEditMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.TableLayoutPanelBulkEditMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelBulkEditMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.TableLayoutPanelBulkEditMain.Size = new System.Drawing.Size(499, 274);
            this.TableLayoutPanelBulkEditMain.TabIndex = 0;
            // 
            // CheckBoxOverrideDescription
            // 
            this.CheckBoxOverrideDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TableLayoutPanelBulkEditMain.SetColumnSpan(this.CheckBoxOverrideDescription, 2);
            this.CheckBoxOverrideDescription.Location = new System.Drawing.Point(3, 3);
            this.CheckBoxOverrideDescription.Name = "CheckBoxOverrideDescription";
            this.CheckBoxOverrideDescription.Size = new System.Drawing.Size(139, 26);
            this.CheckBoxOverrideDescription.TabIndex = 0;
            this.CheckBoxOverrideDescription.Text = "Override Description";
            this.CheckBoxOverrideDescription.UseVisualStyleBackColor = true;
            this.CheckBoxOverrideDescription.CheckedChanged += new System.EventHandler(this.CheckBoxOverrideDescription_CheckedChanged);
            // 
            // CheckBoxOverrideCredentials
            // 
            this.CheckBoxOverrideCredentials.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TableLayoutPanelBulkEditMain.SetColumnSpan(this.CheckBoxOverrideCredentials, 2);
            this.CheckBoxOverrideCredentials.Location = new System.Drawing.Point(3, 238);
            this.CheckBoxOverrideCredentials.Name = "CheckBoxOverrideCredentials";
            this.CheckBoxOverrideCredentials.Size = new System.Drawing.Size(139, 24);
            this.CheckBoxOverrideCredentials.TabIndex = 6;
            this.CheckBoxOverrideCredentials.Text = "Override Credentials";
            this.CheckBoxOverrideCredentials.UseVisualStyleBackColor = true;
            this.CheckBoxOverrideCredentials.CheckedChanged += new System.EventHandler(this.CheckBoxOverrideCredentials_CheckedChanged);
            // 
            // ComboBoxAutoSessionInfo
            // 
            this.ComboBoxAutoSessionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBoxAutoSessionInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAutoSessionInfo.Enabled = false;
            this.ComboBoxAutoSessionInfo.FormattingEnabled = true;
            this.ComboBoxAutoSessionInfo.Items.AddRange(new object[] {
            "Use global setting (from options dialog)",
            "Always retrieve session info",
            "Never retrieve session info"});
            this.ComboBoxAutoSessionInfo.Location = new System.Drawing.Point(128, 135);
            this.ComboBoxAutoSessionInfo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.ComboBoxAutoSessionInfo.Name = "ComboBoxAutoSessionInfo";
            this.ComboBoxAutoSessionInfo.Size = new System.Drawing.Size(311, 21);
            this.ComboBoxAutoSessionInfo.TabIndex = 5;
            // 
            // LabelAutoSessionInfo
            // 
            this.LabelAutoSessionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelAutoSessionInfo.Enabled = false;
            this.LabelAutoSessionInfo.Location = new System.Drawing.Point(3, 128);
            this.LabelAutoSessionInfo.Name = "LabelAutoSessionInfo";
            this.LabelAutoSessionInfo.Size = new System.Drawing.Size(119, 32);
            this.LabelAutoSessionInfo.TabIndex = 4;
            this.LabelAutoSessionInfo.Text = "Auto Session Info:";
            this.LabelAutoSessionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxOverrideAutoSessionInfo
            // 
            this.CheckBoxOverrideAutoSessionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TableLayoutPanelBulkEditMain.SetColumnSpan(this.CheckBoxOverrideAutoSessionInfo, 2);
            this.CheckBoxOverrideAutoSessionInfo.Location = new System.Drawing.Point(3, 99);
            this.CheckBoxOverrideAutoSessionInfo.Name = "CheckBoxOverrideAutoSessionInfo";
            this.CheckBoxOverrideAutoSessionInfo.Size = new System.Drawing.Size(184, 26);
            this.CheckBoxOverrideAutoSessionInfo.TabIndex = 3;
            this.CheckBoxOverrideAutoSessionInfo.Text = "Override Auto Session Info";
            this.CheckBoxOverrideAutoSessionInfo.UseVisualStyleBackColor = true;
            this.CheckBoxOverrideAutoSessionInfo.CheckedChanged += new System.EventHandler(this.CheckBoxOverrideAutoSessionInfo_CheckedChanged);
            // 
            // TextBoxDescription
            // 
            this.TextBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxDescription.Enabled = false;
            this.TextBoxDescription.Location = new System.Drawing.Point(128, 41);
            this.TextBoxDescription.Name = "TextBoxDescription";
            this.TextBoxDescription.Size = new System.Drawing.Size(306, 20);
            this.TextBoxDescription.TabIndex = 2;
            // 
            // LabelDescription
            // 
            this.LabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelDescription.Enabled = false;
            this.LabelDescription.Location = new System.Drawing.Point(3, 32);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(119, 32);
            this.LabelDescription.TabIndex = 1;
            this.LabelDescription.Text = "Description:";
            this.LabelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupBoxCredentials
            // 
            this.GroupBoxCredentials.Controls.Add(this.PictureBoxCredentials);
            this.GroupBoxCredentials.Controls.Add(this.TableLayoutPanelCredentials);
            this.GroupBoxCredentials.Enabled = false;
            this.GroupBoxCredentials.Location = new System.Drawing.Point(9, 289);
            this.GroupBoxCredentials.Name = "GroupBoxCredentials";
            this.GroupBoxCredentials.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBoxCredentials.Size = new System.Drawing.Size(499, 173);
            this.GroupBoxCredentials.TabIndex = 1;
            this.GroupBoxCredentials.TabStop = false;
            this.GroupBoxCredentials.Text = "Credentials";
            // 
            // PictureBoxCredentials
            // 
            this.PictureBoxCredentials.Image = global::gallelia.RoyalTS.Properties.Resources.Credentials;
            this.PictureBoxCredentials.Location = new System.Drawing.Point(7, 20);
            this.PictureBoxCredentials.Name = "PictureBoxCredentials";
            this.PictureBoxCredentials.Padding = new System.Windows.Forms.Padding(4);
            this.PictureBoxCredentials.Size = new System.Drawing.Size(40, 40);
            this.PictureBoxCredentials.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBoxCredentials.TabIndex = 15;
            this.PictureBoxCredentials.TabStop = false;
            // 
            // TableLayoutPanelCredentials
            // 
            this.TableLayoutPanelCredentials.ColumnCount = 3;
            this.TableLayoutPanelCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.TableLayoutPanelCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.TableLayoutPanelCredentials.Controls.Add(this.LabelUserName, 0, 0);
            this.TableLayoutPanelCredentials.Controls.Add(this.CheckBoxEnableAutoLogon, 1, 4);
            this.TableLayoutPanelCredentials.Controls.Add(this.TextBoxUserName, 1, 0);
            this.TableLayoutPanelCredentials.Controls.Add(this.LabelPassword, 0, 1);
            this.TableLayoutPanelCredentials.Controls.Add(this.LabelDomain, 0, 2);
            this.TableLayoutPanelCredentials.Controls.Add(this.TextBoxPassword, 1, 1);
            this.TableLayoutPanelCredentials.Controls.Add(this.TextBoxDomain, 1, 2);
            this.TableLayoutPanelCredentials.Controls.Add(this.ButtonTogglePasswordChar, 2, 1);
            this.TableLayoutPanelCredentials.Location = new System.Drawing.Point(7, 24);
            this.TableLayoutPanelCredentials.Name = "TableLayoutPanelCredentials";
            this.TableLayoutPanelCredentials.RowCount = 6;
            this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCredentials.Size = new System.Drawing.Size(485, 139);
            this.TableLayoutPanelCredentials.TabIndex = 0;
            // 
            // LabelUserName
            // 
            this.LabelUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LabelUserName.Location = new System.Drawing.Point(3, 3);
            this.LabelUserName.Margin = new System.Windows.Forms.Padding(3);
            this.LabelUserName.Name = "LabelUserName";
            this.LabelUserName.Size = new System.Drawing.Size(111, 26);
            this.LabelUserName.TabIndex = 0;
            this.LabelUserName.Text = "&User Name:";
            this.LabelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxEnableAutoLogon
            // 
            this.CheckBoxEnableAutoLogon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckBoxEnableAutoLogon.Enabled = false;
            this.CheckBoxEnableAutoLogon.Location = new System.Drawing.Point(120, 105);
            this.CheckBoxEnableAutoLogon.Name = "CheckBoxEnableAutoLogon";
            this.CheckBoxEnableAutoLogon.Size = new System.Drawing.Size(156, 18);
            this.CheckBoxEnableAutoLogon.TabIndex = 7;
            this.CheckBoxEnableAutoLogon.Text = "Enable &Automatic Logon";
            this.CheckBoxEnableAutoLogon.UseVisualStyleBackColor = true;
            // 
            // TextBoxUserName
            // 
            this.TextBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxUserName.Location = new System.Drawing.Point(120, 9);
            this.TextBoxUserName.Name = "TextBoxUserName";
            this.TextBoxUserName.Size = new System.Drawing.Size(317, 20);
            this.TextBoxUserName.TabIndex = 1;
            this.TextBoxUserName.TextChanged += new System.EventHandler(this.TextBoxUserName_TextChanged);
            // 
            // LabelPassword
            // 
            this.LabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LabelPassword.Location = new System.Drawing.Point(3, 35);
            this.LabelPassword.Margin = new System.Windows.Forms.Padding(3);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new System.Drawing.Size(111, 26);
            this.LabelPassword.TabIndex = 2;
            this.LabelPassword.Text = "&Password:";
            this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelDomain
            // 
            this.LabelDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LabelDomain.Location = new System.Drawing.Point(3, 67);
            this.LabelDomain.Margin = new System.Windows.Forms.Padding(3);
            this.LabelDomain.Name = "LabelDomain";
            this.LabelDomain.Size = new System.Drawing.Size(111, 26);
            this.LabelDomain.TabIndex = 5;
            this.LabelDomain.Text = "&Domain:";
            this.LabelDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxPassword.Enabled = false;
            this.TextBoxPassword.Location = new System.Drawing.Point(120, 41);
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.PasswordChar = '•';
            this.TextBoxPassword.Size = new System.Drawing.Size(315, 20);
            this.TextBoxPassword.TabIndex = 3;
            this.TextBoxPassword.TextChanged += new System.EventHandler(this.TextBoxPassword_TextChanged);
            // 
            // TextBoxDomain
            // 
            this.TextBoxDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxDomain.Location = new System.Drawing.Point(120, 73);
            this.TextBoxDomain.Name = "TextBoxDomain";
            this.TextBoxDomain.Size = new System.Drawing.Size(317, 20);
            this.TextBoxDomain.TabIndex = 6;
            // 
            // ButtonTogglePasswordChar
            // 
            this.ButtonTogglePasswordChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonTogglePasswordChar.Enabled = false;
            this.ButtonTogglePasswordChar.Location = new System.Drawing.Point(443, 41);
            this.ButtonTogglePasswordChar.Name = "ButtonTogglePasswordChar";
            this.ButtonTogglePasswordChar.Size = new System.Drawing.Size(34, 20);
            this.ButtonTogglePasswordChar.TabIndex = 4;
            this.ButtonTogglePasswordChar.TabStop = false;
            this.ButtonTogglePasswordChar.Text = "•••";
            this.ButtonTogglePasswordChar.Click += new System.EventHandler(this.ButtonTogglePasswordChar_Click);
            // 
            // TabPageBulkEditNotes
            // 
            this.TabPageBulkEditNotes.Controls.Add(this.CheckBoxOverrideNotes);
            this.TabPageBulkEditNotes.Controls.Add(this.PropertyPageBulkEditNotes);
            this.TabPageBulkEditNotes.ImageIndex = 1;
            this.TabPageBulkEditNotes.Location = new System.Drawing.Point(4, 31);
            this.TabPageBulkEditNotes.Name = "TabPageBulkEditNotes";
            this.TabPageBulkEditNotes.Padding = new System.Windows.Forms.Padding(6);
            this.TabPageBulkEditNotes.Size = new System.Drawing.Size(517, 469);
            this.TabPageBulkEditNotes.TabIndex = 5;
            this.TabPageBulkEditNotes.Text = "Notes";
            this.TabPageBulkEditNotes.UseVisualStyleBackColor = true;
            // 
            // CheckBoxOverrideNotes
            // 
            this.CheckBoxOverrideNotes.AutoSize = true;
            this.CheckBoxOverrideNotes.Location = new System.Drawing.Point(15, 15);
            this.CheckBoxOverrideNotes.Name = "CheckBoxOverrideNotes";
            this.CheckBoxOverrideNotes.Size = new System.Drawing.Size(97, 17);
            this.CheckBoxOverrideNotes.TabIndex = 20;
            this.CheckBoxOverrideNotes.Text = "Override Notes";
            this.CheckBoxOverrideNotes.UseVisualStyleBackColor = true;
            this.CheckBoxOverrideNotes.CheckedChanged += new System.EventHandler(this.CheckBoxOverrideNotes_CheckedChanged);
            // 
            // PropertyPageBulkEditNotes
            // 
            this.PropertyPageBulkEditNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPageBulkEditNotes.Enabled = false;
            this.PropertyPageBulkEditNotes.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PropertyPageBulkEditNotes.Location = new System.Drawing.Point(6, 6);
            this.PropertyPageBulkEditNotes.Name = "PropertyPageBulkEditNotes";
            this.PropertyPageBulkEditNotes.Padding = new System.Windows.Forms.Padding(0, 36, 0, 0);
            this.PropertyPageBulkEditNotes.Size = new System.Drawing.Size(180, 62);
            this.PropertyPageBulkEditNotes.TabIndex = 0;
            // 
            // TabPageBulkEditDisplay
            // 
            this.TabPageBulkEditDisplay.Controls.Add(this.CheckBoxOverrideDisplay);
            this.TabPageBulkEditDisplay.Controls.Add(this.PropertyPageBulkEditDisplay);
            this.TabPageBulkEditDisplay.ImageIndex = 2;
            this.TabPageBulkEditDisplay.Location = new System.Drawing.Point(4, 31);
            this.TabPageBulkEditDisplay.Name = "TabPageBulkEditDisplay";
            this.TabPageBulkEditDisplay.Padding = new System.Windows.Forms.Padding(6);
            this.TabPageBulkEditDisplay.Size = new System.Drawing.Size(517, 469);
            this.TabPageBulkEditDisplay.TabIndex = 1;
            this.TabPageBulkEditDisplay.Text = "Display";
            this.TabPageBulkEditDisplay.UseVisualStyleBackColor = true;
            // 
            // CheckBoxOverrideDisplay
            // 
            this.CheckBoxOverrideDisplay.AutoSize = true;
            this.CheckBoxOverrideDisplay.Location = new System.Drawing.Point(15, 15);
            this.CheckBoxOverrideDisplay.Name = "CheckBoxOverrideDisplay";
            this.CheckBoxOverrideDisplay.Size = new System.Drawing.Size(103, 17);
            this.CheckBoxOverrideDisplay.TabIndex = 19;
            this.CheckBoxOverrideDisplay.Text = "Override Display";
            this.CheckBoxOverrideDisplay.UseVisualStyleBackColor = true;
            this.CheckBoxOverrideDisplay.CheckedChanged += new System.EventHandler(this.CheckBoxOverrideDisplay_CheckedChanged);
            // 
            // PropertyPageBulkEditDisplay
            // 
            this.PropertyPageBulkEditDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPageBulkEditDisplay.Enabled = false;
            this.PropertyPageBulkEditDisplay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PropertyPageBulkEditDisplay.Location = new System.Drawing.Point(6, 6);
            this.PropertyPageBulkEditDisplay.Name = "PropertyPageBulkEditDisplay";
            this.PropertyPageBulkEditDisplay.Padding = new System.Windows.Forms.Padding(0, 36, 0, 0);
            this.PropertyPageBulkEditDisplay.SelectedColorDepth = RTSConnection.ColorDepthEnum.BPP8_256Colors;
            this.PropertyPageBulkEditDisplay.Size = new System.Drawing.Size(505, 457);
            this.PropertyPageBulkEditDisplay.TabIndex = 20;
            // 
            // TabPageBulkEditAdvanced
            // 
            this.TabPageBulkEditAdvanced.Controls.Add(this.CheckBoxOverrideAdvanced);
            this.TabPageBulkEditAdvanced.Controls.Add(this.PropertyPageBulkEditAdvanced);
            this.TabPageBulkEditAdvanced.ImageIndex = 3;
            this.TabPageBulkEditAdvanced.Location = new System.Drawing.Point(4, 31);
            this.TabPageBulkEditAdvanced.Name = "TabPageBulkEditAdvanced";
            this.TabPageBulkEditAdvanced.Padding = new System.Windows.Forms.Padding(6);
            this.TabPageBulkEditAdvanced.Size = new System.Drawing.Size(517, 469);
            this.TabPageBulkEditAdvanced.TabIndex = 2;
            this.TabPageBulkEditAdvanced.Text = "Advanced";
            this.TabPageBulkEditAdvanced.UseVisualStyleBackColor = true;
            // 
            // CheckBoxOverrideAdvanced
            // 
            this.CheckBoxOverrideAdvanced.AutoSize = true;
            this.CheckBoxOverrideAdvanced.Location = new System.Drawing.Point(15, 15);
            this.CheckBoxOverrideAdvanced.Name = "CheckBoxOverrideAdvanced";
            this.CheckBoxOverrideAdvanced.Size = new System.Drawing.Size(118, 17);
            this.CheckBoxOverrideAdvanced.TabIndex = 19;
            this.CheckBoxOverrideAdvanced.Text = "Override Advanced";
            this.CheckBoxOverrideAdvanced.UseVisualStyleBackColor = true;
            this.CheckBoxOverrideAdvanced.CheckedChanged += new System.EventHandler(this.CheckBoxOverrideAdvanced_CheckedChanged);
            // 
            // PropertyPageBulkEditAdvanced
            // 
            this.PropertyPageBulkEditAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPageBulkEditAdvanced.Enabled = false;
            this.PropertyPageBulkEditAdvanced.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PropertyPageBulkEditAdvanced.Location = new System.Drawing.Point(6, 6);
            this.PropertyPageBulkEditAdvanced.Name = "PropertyPageBulkEditAdvanced";
            this.PropertyPageBulkEditAdvanced.Padding = new System.Windows.Forms.Padding(0, 36, 0, 0);
            this.PropertyPageBulkEditAdvanced.SelectedAudio = RTSConnection.AudioRedirection.PlayOnClient;
            this.PropertyPageBulkEditAdvanced.Size = new System.Drawing.Size(180, 62);
            this.PropertyPageBulkEditAdvanced.TabIndex = 20;
            // 
            // TabPageBulkEditTasks
            // 
            this.TabPageBulkEditTasks.Controls.Add(this.CheckBoxOverrideTasks);
            this.TabPageBulkEditTasks.Controls.Add(this.PropertyPageBulkEditTasks);
            this.TabPageBulkEditTasks.ImageIndex = 4;
            this.TabPageBulkEditTasks.Location = new System.Drawing.Point(4, 31);
            this.TabPageBulkEditTasks.Name = "TabPageBulkEditTasks";
            this.TabPageBulkEditTasks.Padding = new System.Windows.Forms.Padding(6);
            this.TabPageBulkEditTasks.Size = new System.Drawing.Size(517, 469);
            this.TabPageBulkEditTasks.TabIndex = 4;
            this.TabPageBulkEditTasks.Text = "Tasks";
            this.TabPageBulkEditTasks.UseVisualStyleBackColor = true;
            // 
            // CheckBoxOverrideTasks
            // 
            this.CheckBoxOverrideTasks.AutoSize = true;
            this.CheckBoxOverrideTasks.Location = new System.Drawing.Point(15, 15);
            this.CheckBoxOverrideTasks.Name = "CheckBoxOverrideTasks";
            this.CheckBoxOverrideTasks.Size = new System.Drawing.Size(98, 17);
            this.CheckBoxOverrideTasks.TabIndex = 0;
            this.CheckBoxOverrideTasks.Text = "Override Tasks";
            this.CheckBoxOverrideTasks.UseVisualStyleBackColor = true;
            this.CheckBoxOverrideTasks.CheckedChanged += new System.EventHandler(this.CheckBoxOverrideTasks_CheckedChanged);
            // 
            // PropertyPageBulkEditTasks
            // 
            this.PropertyPageBulkEditTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPageBulkEditTasks.Enabled = false;
            this.PropertyPageBulkEditTasks.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PropertyPageBulkEditTasks.Location = new System.Drawing.Point(6, 6);
            this.PropertyPageBulkEditTasks.Name = "PropertyPageBulkEditTasks";
            this.PropertyPageBulkEditTasks.Padding = new System.Windows.Forms.Padding(0, 36, 0, 0);
            this.PropertyPageBulkEditTasks.PostDisconnectTaskID = null;
            this.PropertyPageBulkEditTasks.PreConnectTaskID = null;
            this.PropertyPageBulkEditTasks.Size = new System.Drawing.Size(180, 62);
            this.PropertyPageBulkEditTasks.TabIndex = 1;
            this.PropertyPageBulkEditTasks.TaskDefinitions = null;
            // 
            // TabPageBulkEditFolder
            // 
            this.TabPageBulkEditFolder.Controls.Add(this.CheckBoxOverrideFolder);
            this.TabPageBulkEditFolder.Controls.Add(this.PropertyPageBulkEditFolder);
            this.TabPageBulkEditFolder.ImageIndex = 5;
            this.TabPageBulkEditFolder.Location = new System.Drawing.Point(4, 31);
            this.TabPageBulkEditFolder.Name = "TabPageBulkEditFolder";
            this.TabPageBulkEditFolder.Padding = new System.Windows.Forms.Padding(6);
            this.TabPageBulkEditFolder.Size = new System.Drawing.Size(517, 469);
            this.TabPageBulkEditFolder.TabIndex = 3;
            this.TabPageBulkEditFolder.Text = "Folder";
            this.TabPageBulkEditFolder.UseVisualStyleBackColor = true;
            // 
            // CheckBoxOverrideFolder
            // 
            this.CheckBoxOverrideFolder.AutoSize = true;
            this.CheckBoxOverrideFolder.Location = new System.Drawing.Point(15, 15);
            this.CheckBoxOverrideFolder.Name = "CheckBoxOverrideFolder";
            this.CheckBoxOverrideFolder.Size = new System.Drawing.Size(98, 17);
            this.CheckBoxOverrideFolder.TabIndex = 19;
            this.CheckBoxOverrideFolder.Text = "Override Folder";
            this.CheckBoxOverrideFolder.UseVisualStyleBackColor = true;
            this.CheckBoxOverrideFolder.CheckedChanged += new System.EventHandler(this.CheckBoxOverrideFolder_CheckedChanged);
            // 
            // PropertyPageBulkEditFolder
            // 
            this.PropertyPageBulkEditFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPageBulkEditFolder.Enabled = false;
            this.PropertyPageBulkEditFolder.FolderID = "";
            this.PropertyPageBulkEditFolder.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PropertyPageBulkEditFolder.Location = new System.Drawing.Point(6, 6);
            this.PropertyPageBulkEditFolder.Name = "PropertyPageBulkEditFolder";
            this.PropertyPageBulkEditFolder.Padding = new System.Windows.Forms.Padding(0, 36, 0, 0);
            this.PropertyPageBulkEditFolder.Size = new System.Drawing.Size(180, 62);
            this.PropertyPageBulkEditFolder.TabIndex = 20;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(448, 573);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(70, 24);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.Location = new System.Drawing.Point(372, 573);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(70, 24);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // HelpRemoteDesktopBulkEdit
            // 
            this.HelpRemoteDesktopBulkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HelpRemoteDesktopBulkEdit.AutoSize = true;
            this.HelpRemoteDesktopBulkEdit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HelpRemoteDesktopBulkEdit.HelpURL = "http://docs.example/rtshelp/bulkedit.html";
            this.HelpRemoteDesktopBulkEdit.Location = new System.Drawing.Point(13, 574);
            this.HelpRemoteDesktopBulkEdit.Margin = new System.Windows.Forms.Padding(4);
            this.HelpRemoteDesktopBulkEdit.Name = "HelpRemoteDesktopBulkEdit";
            this.HelpRemoteDesktopBulkEdit.Size = new System.Drawing.Size(58, 23);
            this.HelpRemoteDesktopBulkEdit.TabIndex = 4;
            // 
            // HeaderRemoteDesktopBulkEdit
            // 
            this.HeaderRemoteDesktopBulkEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderRemoteDesktopBulkEdit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HeaderRemoteDesktopBulkEdit.Location = new System.Drawing.Point(0, 0);
            this.HeaderRemoteDesktopBulkEdit.Margin = new System.Windows.Forms.Padding(2);
            this.HeaderRemoteDesktopBulkEdit.MaximumSize = new System.Drawing.Size(1500, 60);
            this.HeaderRemoteDesktopBulkEdit.MinimumSize = new System.Drawing.Size(469, 60);
            this.HeaderRemoteDesktopBulkEdit.Name = "HeaderRemoteDesktopBulkEdit";
            this.HeaderRemoteDesktopBulkEdit.Size = new System.Drawing.Size(530, 60);
            this.HeaderRemoteDesktopBulkEdit.TabIndex = 0;
            // 
            // FormRemoteDesktopBulkEdit
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(530, 609);
            this.Controls.Add(this.HelpRemoteDesktopBulkEdit);
            this.Controls.Add(this.HeaderRemoteDesktopBulkEdit);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.TabControlRemoteDesktopBulkEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRemoteDesktopBulkEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bulk Edit Connections";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRemoteDesktopBulkEdit_FormClosing);
            this.Load += new System.EventHandler(this.FormRemoteDesktopBulkEdit_Load);
            this.TabControlRemoteDesktopBulkEdit.ResumeLayout(false);
            this.TabPageBulkEditMain.ResumeLayout(false);
            this.TableLayoutPanelBulkEditMain.ResumeLayout(false);
            this.TableLayoutPanelBulkEditMain.PerformLayout();
            this.GroupBoxCredentials.ResumeLayout(false);
            this.GroupBoxCredentials.PerformLayout();
            this.TableLayoutPanelCredentials.ResumeLayout(false);
            this.TableLayoutPanelCredentials.PerformLayout();
            this.TabPageBulkEditNotes.ResumeLayout(false);
            this.TabPageBulkEditNotes.PerformLayout();
            this.TabPageBulkEditDisplay.ResumeLayout(false);
            this.TabPageBulkEditDisplay.PerformLayout();
            this.TabPageBulkEditAdvanced.ResumeLayout(false);
            this.TabPageBulkEditAdvanced.PerformLayout();
            this.TabPageBulkEditTasks.ResumeLayout(false);
            this.TabPageBulkEditTasks.PerformLayout();
            this.TabPageBulkEditFolder.ResumeLayout(false);
            this.TabPageBulkEditFolder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Latch so that Enable Automatic Logon is ticked automatically only the first time a
		/// password is typed. After that, the user's choice for the box stands.
		/// </summary>
		private bool PasswordWasEmpty = true;

		public FormRemoteDesktopBulkEdit()
		{
            // Set before InitializeComponent so that controls created there without their own Font
            // inherit the system message box font.
            Font = SystemFonts.MessageBoxFont;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
			// Set the banner header text and image
			//
			HeaderRemoteDesktopBulkEdit.SetupHeader(Resources.BannerConnection, "Apply Changes to Multiple Connections", "Use Overrides to Change Specific Sections");
            // Index 0 is "Use global setting". The index is stored directly as AutoSessionInfo, so
            // the item order (0 global, 1 always, 2 never) is part of the saved value.
            ComboBoxAutoSessionInfo.SelectedIndex = 0;
		}

        public TaskSettingsData TaskDefinitions
        {
            get
            {
                return m_TaskDefinitions;
            }
            set
            {
                m_TaskDefinitions = value;
            }
        }

        /// <summary>
        /// Reads the Folder page whether or not CheckBoxOverrideFolder is checked. The ID is the
        /// page's FolderID, which Setup resets to empty, and the name is the trimmed new-folder
        /// text.
        /// </summary>
        public RTSCategory GetFolder()
        {
            RTSCategory folder = new RTSCategory();

            // Get the newly created folder settings
            folder.CategoryID = PropertyPageBulkEditFolder.FolderID;
            folder.CategoryName = PropertyPageBulkEditFolder.TextBoxNewFolder.Text.Trim();
            folder.IsExpanded = true;
            return folder;
        }

        private void ButtonOK_Click(object sender, System.EventArgs e)
		{
			// Close modal: setting the result closes the dialog, so the caller sees OK instead of
			// the default Cancel; a closing handler that cancels keeps it open.
			DialogResult = DialogResult.OK;
		}

        /// <summary>
        /// Changes the instance passed in and returns that same instance. Unchecked sections leave
        /// their fields untouched. For example, with only Description checked, only Description
        /// changes. The folder is not applied here.
        /// </summary>
        public RTSConnection GetModifiedConnection(RTSConnection originalConnection)
        {
            if (CheckBoxOverrideDescription.Checked)
            {
                originalConnection.Description = TextBoxDescription.Text;
            }

            if (CheckBoxOverrideAutoSessionInfo.Checked)
            {
                // The combo index itself becomes the stored value, for example "Never retrieve
                // session info" stores 2.
                originalConnection.AutoSessionInfo = ComboBoxAutoSessionInfo.SelectedIndex;
            }

            if (CheckBoxOverrideCredentials.Checked)
			{
				// All four credential fields are written together, so an empty box overwrites the
				// existing value with an empty string.
				originalConnection.User = TextBoxUserName.Text;
				originalConnection.Domain = TextBoxDomain.Text;
                originalConnection.SecurePassword = TextBoxPassword.Text;
                originalConnection.SavePassword = CheckBoxEnableAutoLogon.Checked;
			}

            if (CheckBoxOverrideNotes.Checked)
			{
				// Each property page writes its own fields into the connection through the ref
				// parameter.
				PropertyPageBulkEditNotes.ModifyConnection(ref originalConnection);
			}

			if (CheckBoxOverrideDisplay.Checked)
			{
				PropertyPageBulkEditDisplay.ModifyConnection(ref originalConnection);
			}

			if (CheckBoxOverrideAdvanced.Checked)
			{
				PropertyPageBulkEditAdvanced.ModifyConnection(ref originalConnection);
			}

            if (CheckBoxOverrideTasks.Checked)
            {
                PropertyPageBulkEditTasks.ModifyConnection(ref originalConnection);
            }

			return originalConnection;
		}

		/// <summary>
		/// Seeds the Notes, Display, Advanced and Tasks pages from one connection's values. The
		/// task definitions are also kept here so they can be swapped for the edited list when the
		/// form closes.
		/// </summary>
		public void Setup(RTSConnection connectionValues, RTSCategoryCollection folderCollection, TaskSettingsData taskDefinitions)
		{
			TaskDefinitions = taskDefinitions;

            PropertyPageBulkEditNotes.SetControls(connectionValues);

			PropertyPageBulkEditDisplay.SetControls(connectionValues);

			PropertyPageBulkEditAdvanced.SetControls(connectionValues);

            // The definitions are loaded into the page before the connection's task selections are
            // applied to it.
            PropertyPageBulkEditTasks.LoadTasks(TaskDefinitions);
            PropertyPageBulkEditTasks.SetControls(connectionValues);

			PropertyPageBulkEditFolder.LoadCategories(folderCollection);
            // Cleared so that no folder is preselected, whatever the seed connection holds.
            PropertyPageBulkEditFolder.FolderID = string.Empty;
		}

        public void ShowFolderPage()
        {
            // 5 is the Folder tab, the sixth page added in InitializeComponent. Reordering the
            // tabs changes which page this opens.
            this.TabControlRemoteDesktopBulkEdit.SelectedIndex = 5;
        }

        /// <summary>
        /// Switches between the bullet mask and '\0', which shows the password as plain text.
        /// </summary>
        private void ButtonTogglePasswordChar_Click(object sender, System.EventArgs e)
		{
			// Toggle
			if (TextBoxPassword.PasswordChar == char.Parse("•"))
			{
				TextBoxPassword.PasswordChar = char.Parse("\0");
			}
			else
			{
				TextBoxPassword.PasswordChar = char.Parse("•");
			}
		}

		private void TextBoxUserName_TextChanged(object sender, System.EventArgs e)
		{
			// The password box and its toggle can be used only while a user name is present.
			// Clearing the name disables them but keeps any typed password.
			TextBoxPassword.Enabled = (TextBoxUserName.Text.Length > 0);
			ButtonTogglePasswordChar.Enabled = (TextBoxUserName.Text.Length > 0);
		}
		
		private void TextBoxPassword_TextChanged(object sender, System.EventArgs e)
		{
			// Automatic logon can be chosen only while the password is not empty.
			CheckBoxEnableAutoLogon.Enabled = (TextBoxPassword.Text.Length != 0);
			if (TextBoxPassword.Text.Length > 0 && PasswordWasEmpty)
			{
				PasswordWasEmpty = false;
				CheckBoxEnableAutoLogon.Checked = true;
			}
		}

		private void CheckBoxOverrideCredentials_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enabling the group box enables or disables all the credential controls at once.
			GroupBoxCredentials.Enabled = CheckBoxOverrideCredentials.Checked;
		}

		private void CheckBoxOverrideDisplay_CheckedChanged(object sender, System.EventArgs e)
		{
			PropertyPageBulkEditDisplay.Enabled = CheckBoxOverrideDisplay.Checked;		
		}

		private void CheckBoxOverrideAdvanced_CheckedChanged(object sender, System.EventArgs e)
		{
			PropertyPageBulkEditAdvanced.Enabled = CheckBoxOverrideAdvanced.Checked;		
		}

		private void CheckBoxOverrideTasks_CheckedChanged(object sender, System.EventArgs e)
		{
			PropertyPageBulkEditTasks.Enabled = CheckBoxOverrideTasks.Checked;		
		}

		private void FormRemoteDesktopBulkEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Runs on both OK and Cancel, so TaskDefinitions always ends up holding the Tasks
            // page's list as it was at closing.
            TaskDefinitions = PropertyPageBulkEditTasks.TaskDefinitions;
		}

		private void CheckBoxOverrideDescription_CheckedChanged(object sender, EventArgs e)
		{
			LabelDescription.Enabled = CheckBoxOverrideDescription.Checked;
			TextBoxDescription.Enabled = CheckBoxOverrideDescription.Checked;
		}

		private void FormRemoteDesktopBulkEdit_Load(object sender, System.EventArgs e)
		{
		}

		private void CheckBoxOverrideFolder_CheckedChanged(object sender, EventArgs e)
		{
			PropertyPageBulkEditFolder.Enabled = CheckBoxOverrideFolder.Checked;
		}

        private void CheckBoxOverrideAutoSessionInfo_CheckedChanged(object sender, EventArgs e)
        {
            LabelAutoSessionInfo.Enabled = CheckBoxOverrideAutoSessionInfo.Checked;
            ComboBoxAutoSessionInfo.Enabled = CheckBoxOverrideAutoSessionInfo.Checked;
        }

        private void CheckBoxOverrideNotes_CheckedChanged(object sender, EventArgs e)
		{
			PropertyPageBulkEditNotes.Enabled = CheckBoxOverrideNotes.Checked;
		}

	}
}
