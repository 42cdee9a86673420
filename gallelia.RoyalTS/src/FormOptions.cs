/*
 * Shows an options dialog for application settings and for the default values of new connections,
 * and hands the edited objects back to the caller. The caller first calls SetupForm, which stores
 * the three objects it is given and fills every control from them. The user then edits the
 * controls, and OK closes the dialog only when the auto-start input is valid. Afterwards the
 * caller reads the results through GetModifiedApplicationSettings and GetModifiedDefaultValues,
 * which write the control values back into the objects SetupForm stored. The CheckedChanged and
 * SelectedIndexChanged handlers enable or disable the inputs that depend on a checkbox or on the
 * theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS.RemoteDesktop;
using gallelia.RoyalTS.Properties;

namespace gallelia.RoyalTS
{
	public class FormOptions : KryptonForm
	{
		/// <summary>
		/// Backing field for TaskDefinitions; SetupForm fills it and passes it to the tasks page's
		/// LoadTasks.
		/// </summary>
		private TaskSettingsData taskDefinitions;

		private Button ButtonCancel;
		private Button ButtonOK;
		private System.ComponentModel.IContainer components;
		public CheckBox CheckBoxAutoStart;
		public TextBox TextBoxAutoStartFile;
		private OpenFileDialog BrowseFile;
		public CheckBox CheckBoxSessionInfo;
		private Button ButtonBrowse;
		public CheckBox CheckBoxCheckForUpdates;
		public CheckBox CheckBoxUseProxyServer;
		public TextBox TextBoxProxyServer;
		public NumericUpDown NumericUpDownProxyPort;
		public Label LabelProxyUsername;
		public Label LabelProxyPassword;
		public TextBox TextBoxProxyUsername;
		public TextBox TextBoxProxyPassword;
		private TabControl TabControlOptions;
		private TabPage TabPageRoyalTS;
		private TabPage TabPageDefaultDisplay;
		private TabPage TabPageDefaultAdvanced;
		private ImageList ImageListIcons;

		public FormOptions()
		{
			Font = SystemFonts.MessageBoxFont;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Setting the index raises ComboBoxTheme_SelectedIndexChanged, which disables the
			// chrome checkbox because 0 is not above 1; SetupForm later replaces this index with
			// the stored theme.
			ComboBoxTheme.SelectedIndex = 0;
			
			HeaderOptions.SetupHeader(Resources.BannerOptions, "Application Settings", "and Default Values");
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.TextBoxProxyPassword = new System.Windows.Forms.TextBox();
			this.TextBoxProxyUsername = new System.Windows.Forms.TextBox();
			this.LabelProxyPassword = new System.Windows.Forms.Label();
			this.LabelProxyUsername = new System.Windows.Forms.Label();
			this.NumericUpDownProxyPort = new System.Windows.Forms.NumericUpDown();
			this.TextBoxProxyServer = new System.Windows.Forms.TextBox();
			this.CheckBoxUseProxyServer = new System.Windows.Forms.CheckBox();
			this.CheckBoxCheckForUpdates = new System.Windows.Forms.CheckBox();
			this.ButtonBrowse = new System.Windows.Forms.Button();
			this.CheckBoxSessionInfo = new System.Windows.Forms.CheckBox();
			this.TextBoxAutoStartFile = new System.Windows.Forms.TextBox();
			this.CheckBoxAutoStart = new System.Windows.Forms.CheckBox();
			this.BrowseFile = new System.Windows.Forms.OpenFileDialog();
			this.TabControlOptions = new System.Windows.Forms.TabControl();
			this.TabPageRoyalTS = new System.Windows.Forms.TabPage();
			this.TableLayoutPanelOptions = new System.Windows.Forms.TableLayoutPanel();
			this.CheckBoxPromptPassword = new System.Windows.Forms.CheckBox();
			this.CheckBoxMinimizeToSysTray = new System.Windows.Forms.CheckBox();
			this.LabelLogging = new System.Windows.Forms.Label();
			this.ComboBoxLogging = new System.Windows.Forms.ComboBox();
			this.CheckBoxEventLog = new System.Windows.Forms.CheckBox();
			this.LabelTheme = new System.Windows.Forms.Label();
			this.ComboBoxTheme = new System.Windows.Forms.ComboBox();
			this.CheckBoxRenderFormChrome = new System.Windows.Forms.CheckBox();
			this.PictureBoxAutoStart = new System.Windows.Forms.PictureBox();
			this.PictureBoxPadlock = new System.Windows.Forms.PictureBox();
			this.PictureBoxSessionInfo = new System.Windows.Forms.PictureBox();
			this.PictureBoxCheckForUpdates = new System.Windows.Forms.PictureBox();
			this.PictureBoxLogging = new System.Windows.Forms.PictureBox();
			this.PictureBoxTheme = new System.Windows.Forms.PictureBox();
			this.TabPageDefaultDisplay = new System.Windows.Forms.TabPage();
			this.PropertyPageDefaultDisplay = new gallelia.RoyalTS.RemoteDesktop.PropertyPageDisplay();
			this.TabPageDefaultAdvanced = new System.Windows.Forms.TabPage();
			this.PropertyPageDefaultAdvanced = new gallelia.RoyalTS.RemoteDesktop.PropertyPageAdvanced();
			this.TabPageDefaultTasks = new System.Windows.Forms.TabPage();
			this.PropertyPageDefaulTasks = new gallelia.RoyalTS.RemoteDesktop.PropertyPageTasks();
			this.ImageListIcons = new System.Windows.Forms.ImageList();
			this.HeaderOptions = new gallelia.RoyalTS.Controls.Header();
			this.HelpOptions = new gallelia.RoyalTS.Controls.Help();
			this.TabControlOptions.SuspendLayout();
			this.TabPageRoyalTS.SuspendLayout();
			this.TableLayoutPanelOptions.SuspendLayout();
			this.TabPageDefaultDisplay.SuspendLayout();
			this.TabPageDefaultAdvanced.SuspendLayout();
			this.TabPageDefaultTasks.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonCancel.Location = new System.Drawing.Point(462, 561);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(70, 24);
			this.ButtonCancel.TabIndex = 2;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// ButtonOK
			// 
			this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonOK.Location = new System.Drawing.Point(386, 561);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(70, 24);
			this.ButtonOK.TabIndex = 3;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// TextBoxProxyPassword
			// 
			this.TextBoxProxyPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TextBoxProxyPassword.Enabled = false;
			this.TextBoxProxyPassword.Location = new System.Drawing.Point(159, 401);
			this.TextBoxProxyPassword.Name = "TextBoxProxyPassword";
			this.TextBoxProxyPassword.PasswordChar = '•';
			this.TextBoxProxyPassword.Size = new System.Drawing.Size(228, 20);
			this.TextBoxProxyPassword.TabIndex = 19;
			// 
			// TextBoxProxyUsername
			// 
			this.TextBoxProxyUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TextBoxProxyUsername.Enabled = false;
			this.TextBoxProxyUsername.Location = new System.Drawing.Point(159, 369);
			this.TextBoxProxyUsername.Name = "TextBoxProxyUsername";
			this.TextBoxProxyUsername.Size = new System.Drawing.Size(228, 20);
			this.TextBoxProxyUsername.TabIndex = 17;
			// 
			// LabelProxyPassword
			// 
			this.LabelProxyPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.LabelProxyPassword.AutoSize = true;
			this.LabelProxyPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelProxyPassword.Location = new System.Drawing.Point(3, 395);
			this.LabelProxyPassword.Margin = new System.Windows.Forms.Padding(3);
			this.LabelProxyPassword.Name = "LabelProxyPassword";
			this.LabelProxyPassword.Size = new System.Drawing.Size(150, 26);
			this.LabelProxyPassword.TabIndex = 18;
			this.LabelProxyPassword.Text = "P&assword:";
			this.LabelProxyPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LabelProxyUsername
			// 
			this.LabelProxyUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.LabelProxyUsername.AutoSize = true;
			this.LabelProxyUsername.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelProxyUsername.Location = new System.Drawing.Point(3, 363);
			this.LabelProxyUsername.Margin = new System.Windows.Forms.Padding(3);
			this.LabelProxyUsername.Name = "LabelProxyUsername";
			this.LabelProxyUsername.Size = new System.Drawing.Size(150, 26);
			this.LabelProxyUsername.TabIndex = 16;
			this.LabelProxyUsername.Text = "User&name:";
			this.LabelProxyUsername.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NumericUpDownProxyPort
			// 
			this.NumericUpDownProxyPort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.NumericUpDownProxyPort.Enabled = false;
			this.NumericUpDownProxyPort.Location = new System.Drawing.Point(394, 337);
			this.NumericUpDownProxyPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.NumericUpDownProxyPort.Name = "NumericUpDownProxyPort";
			this.NumericUpDownProxyPort.Size = new System.Drawing.Size(56, 20);
			this.NumericUpDownProxyPort.TabIndex = 15;
			this.NumericUpDownProxyPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NumericUpDownProxyPort.Value = new decimal(new int[] {
            8080,
            0,
            0,
            0});
			// 
			// TextBoxProxyServer
			// 
			this.TextBoxProxyServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TextBoxProxyServer.Enabled = false;
			this.TextBoxProxyServer.Location = new System.Drawing.Point(159, 337);
			this.TextBoxProxyServer.Name = "TextBoxProxyServer";
			this.TextBoxProxyServer.Size = new System.Drawing.Size(228, 20);
			this.TextBoxProxyServer.TabIndex = 14;
			// 
			// CheckBoxUseProxyServer
			// 
			this.CheckBoxUseProxyServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CheckBoxUseProxyServer.AutoSize = true;
			this.CheckBoxUseProxyServer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CheckBoxUseProxyServer.Location = new System.Drawing.Point(34, 331);
			this.CheckBoxUseProxyServer.Name = "CheckBoxUseProxyServer";
			this.CheckBoxUseProxyServer.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.CheckBoxUseProxyServer.Size = new System.Drawing.Size(119, 26);
			this.CheckBoxUseProxyServer.TabIndex = 13;
			this.CheckBoxUseProxyServer.Text = "Proxy &Server / Port:";
			this.CheckBoxUseProxyServer.CheckedChanged += new System.EventHandler(this.CheckBoxUseProxyServer_CheckedChanged);
			// 
			// CheckBoxCheckForUpdates
			// 
			this.CheckBoxCheckForUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.CheckBoxCheckForUpdates.AutoSize = true;
			this.TableLayoutPanelOptions.SetColumnSpan(this.CheckBoxCheckForUpdates, 3);
			this.CheckBoxCheckForUpdates.Location = new System.Drawing.Point(3, 305);
			this.CheckBoxCheckForUpdates.Name = "CheckBoxCheckForUpdates";
			this.CheckBoxCheckForUpdates.Size = new System.Drawing.Size(448, 20);
			this.CheckBoxCheckForUpdates.TabIndex = 12;
			this.CheckBoxCheckForUpdates.Text = "Check for &Updates on Startup";
			// 
			// ButtonBrowse
			// 
			this.ButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonBrowse.Enabled = false;
			this.ButtonBrowse.Image = global::gallelia.RoyalTS.Properties.Resources.FileOpen_Small;
			this.ButtonBrowse.Location = new System.Drawing.Point(393, 11);
			this.ButtonBrowse.Name = "ButtonBrowse";
			this.ButtonBrowse.Size = new System.Drawing.Size(30, 26);
			this.ButtonBrowse.TabIndex = 2;
			this.ButtonBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
			// 
			// CheckBoxSessionInfo
			// 
			this.CheckBoxSessionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.CheckBoxSessionInfo.AutoSize = true;
			this.TableLayoutPanelOptions.SetColumnSpan(this.CheckBoxSessionInfo, 3);
			this.CheckBoxSessionInfo.Location = new System.Drawing.Point(3, 121);
			this.CheckBoxSessionInfo.Name = "CheckBoxSessionInfo";
			this.CheckBoxSessionInfo.Size = new System.Drawing.Size(281, 20);
			this.CheckBoxSessionInfo.TabIndex = 5;
			this.CheckBoxSessionInfo.Text = "&Read Session Information when clicking a Connection";
			// 
			// TextBoxAutoStartFile
			// 
			this.TextBoxAutoStartFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TextBoxAutoStartFile.Enabled = false;
			this.TextBoxAutoStartFile.Location = new System.Drawing.Point(159, 17);
			this.TextBoxAutoStartFile.Name = "TextBoxAutoStartFile";
			this.TextBoxAutoStartFile.Size = new System.Drawing.Size(228, 20);
			this.TextBoxAutoStartFile.TabIndex = 1;
			// 
			// CheckBoxAutoStart
			// 
			this.CheckBoxAutoStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.CheckBoxAutoStart.AutoSize = true;
			this.CheckBoxAutoStart.Location = new System.Drawing.Point(3, 11);
			this.CheckBoxAutoStart.Name = "CheckBoxAutoStart";
			this.CheckBoxAutoStart.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.CheckBoxAutoStart.Size = new System.Drawing.Size(150, 26);
			this.CheckBoxAutoStart.TabIndex = 0;
			this.CheckBoxAutoStart.Text = "&Open File on Startup:";
			this.CheckBoxAutoStart.CheckedChanged += new System.EventHandler(this.CheckBoxAutoStart_CheckedChanged);
			// 
			// BrowseFile
			// 
			this.BrowseFile.DefaultExt = "rts";
			this.BrowseFile.Filter = "Royal TS files|*.rts|All files|*.*";
			this.BrowseFile.Title = "Browse For File";
			// 
			// TabControlOptions
			// 
			this.TabControlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TabControlOptions.Controls.Add(this.TabPageRoyalTS);
			this.TabControlOptions.Controls.Add(this.TabPageDefaultDisplay);
			this.TabControlOptions.Controls.Add(this.TabPageDefaultAdvanced);
			this.TabControlOptions.Controls.Add(this.TabPageDefaultTasks);
			this.TabControlOptions.ImageList = this.ImageListIcons;
			this.TabControlOptions.ItemSize = new System.Drawing.Size(86, 28);
			this.TabControlOptions.Location = new System.Drawing.Point(8, 74);
			this.TabControlOptions.Name = "TabControlOptions";
			this.TabControlOptions.SelectedIndex = 0;
			this.TabControlOptions.Size = new System.Drawing.Size(526, 480);
			this.TabControlOptions.TabIndex = 1;
			// 
			// TabPageRoyalTS
			// 
			this.TabPageRoyalTS.Controls.Add(this.TableLayoutPanelOptions);
			this.TabPageRoyalTS.Controls.Add(this.PictureBoxAutoStart);
			this.TabPageRoyalTS.Controls.Add(this.PictureBoxPadlock);
			this.TabPageRoyalTS.Controls.Add(this.PictureBoxSessionInfo);
			this.TabPageRoyalTS.Controls.Add(this.PictureBoxCheckForUpdates);
			this.TabPageRoyalTS.Controls.Add(this.PictureBoxLogging);
			this.TabPageRoyalTS.Controls.Add(this.PictureBoxTheme);
			this.TabPageRoyalTS.ImageIndex = 0;
			this.TabPageRoyalTS.Location = new System.Drawing.Point(4, 32);
			this.TabPageRoyalTS.Name = "TabPageRoyalTS";
			this.TabPageRoyalTS.Padding = new System.Windows.Forms.Padding(6);
			this.TabPageRoyalTS.Size = new System.Drawing.Size(518, 444);
			this.TabPageRoyalTS.TabIndex = 0;
			this.TabPageRoyalTS.Text = "Application";
			this.TabPageRoyalTS.UseVisualStyleBackColor = true;
			// 
			// TableLayoutPanelOptions
			// 
			this.TableLayoutPanelOptions.ColumnCount = 3;
			this.TableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 234F));
			this.TableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.TableLayoutPanelOptions.Controls.Add(this.CheckBoxAutoStart, 0, 1);
			this.TableLayoutPanelOptions.Controls.Add(this.TextBoxAutoStartFile, 1, 1);
			this.TableLayoutPanelOptions.Controls.Add(this.ButtonBrowse, 2, 1);
			this.TableLayoutPanelOptions.Controls.Add(this.CheckBoxPromptPassword, 0, 4);
			this.TableLayoutPanelOptions.Controls.Add(this.CheckBoxSessionInfo, 0, 6);
			this.TableLayoutPanelOptions.Controls.Add(this.LabelProxyPassword, 0, 17);
			this.TableLayoutPanelOptions.Controls.Add(this.LabelProxyUsername, 0, 16);
			this.TableLayoutPanelOptions.Controls.Add(this.TextBoxProxyPassword, 1, 17);
			this.TableLayoutPanelOptions.Controls.Add(this.NumericUpDownProxyPort, 2, 15);
			this.TableLayoutPanelOptions.Controls.Add(this.TextBoxProxyUsername, 1, 16);
			this.TableLayoutPanelOptions.Controls.Add(this.TextBoxProxyServer, 1, 15);
			this.TableLayoutPanelOptions.Controls.Add(this.CheckBoxUseProxyServer, 0, 15);
			this.TableLayoutPanelOptions.Controls.Add(this.CheckBoxMinimizeToSysTray, 0, 3);
			this.TableLayoutPanelOptions.Controls.Add(this.LabelLogging, 0, 8);
			this.TableLayoutPanelOptions.Controls.Add(this.ComboBoxLogging, 1, 8);
			this.TableLayoutPanelOptions.Controls.Add(this.CheckBoxEventLog, 1, 9);
			this.TableLayoutPanelOptions.Controls.Add(this.LabelTheme, 0, 11);
			this.TableLayoutPanelOptions.Controls.Add(this.ComboBoxTheme, 1, 11);
			this.TableLayoutPanelOptions.Controls.Add(this.CheckBoxRenderFormChrome, 1, 12);
			this.TableLayoutPanelOptions.Controls.Add(this.CheckBoxCheckForUpdates, 0, 14);
			this.TableLayoutPanelOptions.Location = new System.Drawing.Point(55, 9);
			this.TableLayoutPanelOptions.Name = "TableLayoutPanelOptions";
			this.TableLayoutPanelOptions.RowCount = 19;
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelOptions.Size = new System.Drawing.Size(454, 435);
			this.TableLayoutPanelOptions.TabIndex = 0;
			// 
			// CheckBoxPromptPassword
			// 
			this.CheckBoxPromptPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.CheckBoxPromptPassword.AutoSize = true;
			this.TableLayoutPanelOptions.SetColumnSpan(this.CheckBoxPromptPassword, 3);
			this.CheckBoxPromptPassword.Location = new System.Drawing.Point(3, 81);
			this.CheckBoxPromptPassword.Name = "CheckBoxPromptPassword";
			this.CheckBoxPromptPassword.Size = new System.Drawing.Size(254, 20);
			this.CheckBoxPromptPassword.TabIndex = 4;
			this.CheckBoxPromptPassword.Text = "&Password Prompt when Royal TS was minimized";
			this.CheckBoxPromptPassword.UseVisualStyleBackColor = true;
			// 
			// CheckBoxMinimizeToSysTray
			// 
			this.CheckBoxMinimizeToSysTray.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.CheckBoxMinimizeToSysTray.AutoSize = true;
			this.TableLayoutPanelOptions.SetColumnSpan(this.CheckBoxMinimizeToSysTray, 3);
			this.CheckBoxMinimizeToSysTray.Location = new System.Drawing.Point(3, 55);
			this.CheckBoxMinimizeToSysTray.Name = "CheckBoxMinimizeToSysTray";
			this.CheckBoxMinimizeToSysTray.Size = new System.Drawing.Size(175, 20);
			this.CheckBoxMinimizeToSysTray.TabIndex = 3;
			this.CheckBoxMinimizeToSysTray.Text = "&Minimize all Windows to Systray";
			this.CheckBoxMinimizeToSysTray.UseVisualStyleBackColor = true;
			// 
			// LabelLogging
			// 
			this.LabelLogging.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.LabelLogging.AutoSize = true;
			this.LabelLogging.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelLogging.Location = new System.Drawing.Point(3, 158);
			this.LabelLogging.Name = "LabelLogging";
			this.LabelLogging.Size = new System.Drawing.Size(150, 32);
			this.LabelLogging.TabIndex = 6;
			this.LabelLogging.Text = "Configure Application &Log:";
			this.LabelLogging.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ComboBoxLogging
			// 
			this.ComboBoxLogging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ComboBoxLogging.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxLogging.FormattingEnabled = true;
			this.ComboBoxLogging.Items.AddRange(new object[] {
            "Standard Logging",
            "Verbose Logging"});
			this.ComboBoxLogging.Location = new System.Drawing.Point(159, 165);
			this.ComboBoxLogging.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxLogging.Name = "ComboBoxLogging";
			this.ComboBoxLogging.Size = new System.Drawing.Size(228, 21);
			this.ComboBoxLogging.TabIndex = 7;
			// 
			// CheckBoxEventLog
			// 
			this.CheckBoxEventLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.CheckBoxEventLog.AutoSize = true;
			this.TableLayoutPanelOptions.SetColumnSpan(this.CheckBoxEventLog, 2);
			this.CheckBoxEventLog.Location = new System.Drawing.Point(159, 193);
			this.CheckBoxEventLog.Name = "CheckBoxEventLog";
			this.CheckBoxEventLog.Size = new System.Drawing.Size(292, 20);
			this.CheckBoxEventLog.TabIndex = 8;
			this.CheckBoxEventLog.Text = "Also write to E&vent Log";
			this.CheckBoxEventLog.UseVisualStyleBackColor = true;
			// 
			// LabelTheme
			// 
			this.LabelTheme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.LabelTheme.AutoSize = true;
			this.LabelTheme.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelTheme.Location = new System.Drawing.Point(3, 230);
			this.LabelTheme.Name = "LabelTheme";
			this.LabelTheme.Size = new System.Drawing.Size(150, 32);
			this.LabelTheme.TabIndex = 9;
			this.LabelTheme.Text = "User Interface &Theme:";
			this.LabelTheme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ComboBoxTheme
			// 
			this.ComboBoxTheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ComboBoxTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxTheme.FormattingEnabled = true;
			this.ComboBoxTheme.Items.AddRange(new object[] {
            "System",
            "Office 2003",
            "Office 2007 - Blue",
            "Office 2007 - Silver",
            "Office 2007 - Black",
            "Sparkle - Blue",
            "Sparkle - Orange",
            "Sparkle - Purple",
            "Office 2010 - Blue",
            "Office 2010 - Silver",
            "Office 2010 - Black"});
			this.ComboBoxTheme.Location = new System.Drawing.Point(159, 237);
			this.ComboBoxTheme.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxTheme.Name = "ComboBoxTheme";
			this.ComboBoxTheme.Size = new System.Drawing.Size(228, 21);
			this.ComboBoxTheme.TabIndex = 10;
			this.ComboBoxTheme.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTheme_SelectedIndexChanged);
			// 
			// CheckBoxRenderFormChrome
			// 
			this.CheckBoxRenderFormChrome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.CheckBoxRenderFormChrome.AutoSize = true;
			this.TableLayoutPanelOptions.SetColumnSpan(this.CheckBoxRenderFormChrome, 2);
			this.CheckBoxRenderFormChrome.Location = new System.Drawing.Point(159, 265);
			this.CheckBoxRenderFormChrome.Name = "CheckBoxRenderFormChrome";
			this.CheckBoxRenderFormChrome.Size = new System.Drawing.Size(238, 20);
			this.CheckBoxRenderFormChrome.TabIndex = 11;
			this.CheckBoxRenderFormChrome.Text = "F&orm Chrome when Visual Styles are enabled";
			this.CheckBoxRenderFormChrome.UseVisualStyleBackColor = true;
			// 
			// PictureBoxAutoStart
			// 
			this.PictureBoxAutoStart.Image = global::gallelia.RoyalTS.Properties.Resources.Document;
			this.PictureBoxAutoStart.Location = new System.Drawing.Point(9, 12);
			this.PictureBoxAutoStart.Name = "PictureBoxAutoStart";
			this.PictureBoxAutoStart.Padding = new System.Windows.Forms.Padding(4);
			this.PictureBoxAutoStart.Size = new System.Drawing.Size(40, 40);
			this.PictureBoxAutoStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxAutoStart.TabIndex = 14;
			this.PictureBoxAutoStart.TabStop = false;
			// 
			// PictureBoxPadlock
			// 
			this.PictureBoxPadlock.Image = global::gallelia.RoyalTS.Properties.Resources.Credentials;
			this.PictureBoxPadlock.Location = new System.Drawing.Point(9, 58);
			this.PictureBoxPadlock.Name = "PictureBoxPadlock";
			this.PictureBoxPadlock.Padding = new System.Windows.Forms.Padding(4);
			this.PictureBoxPadlock.Size = new System.Drawing.Size(40, 40);
			this.PictureBoxPadlock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxPadlock.TabIndex = 18;
			this.PictureBoxPadlock.TabStop = false;
			// 
			// PictureBoxSessionInfo
			// 
			this.PictureBoxSessionInfo.Image = global::gallelia.RoyalTS.Properties.Resources.SessionGetInformation_Large;
			this.PictureBoxSessionInfo.Location = new System.Drawing.Point(9, 120);
			this.PictureBoxSessionInfo.Name = "PictureBoxSessionInfo";
			this.PictureBoxSessionInfo.Padding = new System.Windows.Forms.Padding(4);
			this.PictureBoxSessionInfo.Size = new System.Drawing.Size(40, 40);
			this.PictureBoxSessionInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxSessionInfo.TabIndex = 15;
			this.PictureBoxSessionInfo.TabStop = false;
			// 
			// PictureBoxCheckForUpdates
			// 
			this.PictureBoxCheckForUpdates.Image = global::gallelia.RoyalTS.Properties.Resources.HelpCheckForUpdates_Large;
			this.PictureBoxCheckForUpdates.Location = new System.Drawing.Point(9, 306);
			this.PictureBoxCheckForUpdates.Name = "PictureBoxCheckForUpdates";
			this.PictureBoxCheckForUpdates.Padding = new System.Windows.Forms.Padding(4);
			this.PictureBoxCheckForUpdates.Size = new System.Drawing.Size(40, 40);
			this.PictureBoxCheckForUpdates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxCheckForUpdates.TabIndex = 16;
			this.PictureBoxCheckForUpdates.TabStop = false;
			// 
			// PictureBoxLogging
			// 
			this.PictureBoxLogging.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsShowLog_Large;
			this.PictureBoxLogging.Location = new System.Drawing.Point(9, 167);
			this.PictureBoxLogging.Name = "PictureBoxLogging";
			this.PictureBoxLogging.Padding = new System.Windows.Forms.Padding(4);
			this.PictureBoxLogging.Size = new System.Drawing.Size(40, 40);
			this.PictureBoxLogging.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxLogging.TabIndex = 19;
			this.PictureBoxLogging.TabStop = false;
			// 
			// PictureBoxTheme
			// 
			this.PictureBoxTheme.Image = global::gallelia.RoyalTS.Properties.Resources.OptionsThemes;
			this.PictureBoxTheme.Location = new System.Drawing.Point(9, 237);
			this.PictureBoxTheme.Name = "PictureBoxTheme";
			this.PictureBoxTheme.Padding = new System.Windows.Forms.Padding(4);
			this.PictureBoxTheme.Size = new System.Drawing.Size(40, 40);
			this.PictureBoxTheme.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxTheme.TabIndex = 20;
			this.PictureBoxTheme.TabStop = false;
			// 
			// TabPageDefaultDisplay
			// 
			this.TabPageDefaultDisplay.Controls.Add(this.PropertyPageDefaultDisplay);
			this.TabPageDefaultDisplay.ImageIndex = 1;
			this.TabPageDefaultDisplay.Location = new System.Drawing.Point(4, 32);
			this.TabPageDefaultDisplay.Name = "TabPageDefaultDisplay";
			this.TabPageDefaultDisplay.Padding = new System.Windows.Forms.Padding(6);
			this.TabPageDefaultDisplay.Size = new System.Drawing.Size(518, 444);
			this.TabPageDefaultDisplay.TabIndex = 1;
			this.TabPageDefaultDisplay.Text = "Display Defaults";
			this.TabPageDefaultDisplay.UseVisualStyleBackColor = true;
			// 
			// PropertyPageDefaultDisplay
			// 
			this.PropertyPageDefaultDisplay.BackColor = System.Drawing.Color.Transparent;
			this.PropertyPageDefaultDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PropertyPageDefaultDisplay.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PropertyPageDefaultDisplay.Location = new System.Drawing.Point(6, 6);
			this.PropertyPageDefaultDisplay.Name = "PropertyPageDefaultDisplay";
			this.PropertyPageDefaultDisplay.SelectedColorDepth = RTSConnection.ColorDepthEnum.BPP8_256Colors;
			this.PropertyPageDefaultDisplay.Size = new System.Drawing.Size(506, 432);
			this.PropertyPageDefaultDisplay.TabIndex = 0;
			// 
			// TabPageDefaultAdvanced
			// 
			this.TabPageDefaultAdvanced.Controls.Add(this.PropertyPageDefaultAdvanced);
			this.TabPageDefaultAdvanced.ImageIndex = 2;
			this.TabPageDefaultAdvanced.Location = new System.Drawing.Point(4, 32);
			this.TabPageDefaultAdvanced.Name = "TabPageDefaultAdvanced";
			this.TabPageDefaultAdvanced.Padding = new System.Windows.Forms.Padding(6);
			this.TabPageDefaultAdvanced.Size = new System.Drawing.Size(518, 444);
			this.TabPageDefaultAdvanced.TabIndex = 2;
			this.TabPageDefaultAdvanced.Text = "Advanced Defaults";
			this.TabPageDefaultAdvanced.UseVisualStyleBackColor = true;
			// 
			// PropertyPageDefaultAdvanced
			// 
			this.PropertyPageDefaultAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PropertyPageDefaultAdvanced.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PropertyPageDefaultAdvanced.Location = new System.Drawing.Point(6, 6);
			this.PropertyPageDefaultAdvanced.Name = "PropertyPageDefaultAdvanced";
			this.PropertyPageDefaultAdvanced.SelectedAudio = RTSConnection.AudioRedirection.PlayOnClient;
			this.PropertyPageDefaultAdvanced.Size = new System.Drawing.Size(180, 62);
			this.PropertyPageDefaultAdvanced.TabIndex = 0;
			// 
			// TabPageDefaultTasks
			// 
			this.TabPageDefaultTasks.Controls.Add(this.PropertyPageDefaulTasks);
			this.TabPageDefaultTasks.ImageIndex = 3;
			this.TabPageDefaultTasks.Location = new System.Drawing.Point(4, 32);
			this.TabPageDefaultTasks.Name = "TabPageDefaultTasks";
			this.TabPageDefaultTasks.Padding = new System.Windows.Forms.Padding(6);
			this.TabPageDefaultTasks.Size = new System.Drawing.Size(518, 444);
			this.TabPageDefaultTasks.TabIndex = 3;
			this.TabPageDefaultTasks.Text = "Tasks Default";
			this.TabPageDefaultTasks.UseVisualStyleBackColor = true;
			// 
			// PropertyPageDefaulTasks
			// 
			this.PropertyPageDefaulTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PropertyPageDefaulTasks.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PropertyPageDefaulTasks.Location = new System.Drawing.Point(6, 6);
			this.PropertyPageDefaulTasks.Name = "PropertyPageDefaulTasks";
			this.PropertyPageDefaulTasks.PostDisconnectTaskID = null;
			this.PropertyPageDefaulTasks.PreConnectTaskID = null;
			this.PropertyPageDefaulTasks.Size = new System.Drawing.Size(180, 62);
			this.PropertyPageDefaulTasks.TabIndex = 0;
			this.PropertyPageDefaulTasks.TaskDefinitions = null;
			// 
			// ImageListIcons
			// 
			this.ImageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListIcons.ImageStream")));
			this.ImageListIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListIcons.Images.SetKeyName(0, "TabApplication.png");
			this.ImageListIcons.Images.SetKeyName(1, "TabDisplay.png");
			this.ImageListIcons.Images.SetKeyName(2, "TabAdvanced.png");
			this.ImageListIcons.Images.SetKeyName(3, "TabTasks.png");
			// 
			// HeaderOptions
			// 
			this.HeaderOptions.Dock = System.Windows.Forms.DockStyle.Top;
			this.HeaderOptions.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.HeaderOptions.Location = new System.Drawing.Point(0, 0);
			this.HeaderOptions.Margin = new System.Windows.Forms.Padding(2);
			this.HeaderOptions.MaximumSize = new System.Drawing.Size(1500, 60);
			this.HeaderOptions.MinimumSize = new System.Drawing.Size(469, 60);
			this.HeaderOptions.Name = "HeaderOptions";
			this.HeaderOptions.Size = new System.Drawing.Size(544, 60);
			this.HeaderOptions.TabIndex = 0;
			// 
			// HelpOptions
			// 
			this.HelpOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.HelpOptions.AutoSize = true;
			this.HelpOptions.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.HelpOptions.HelpURL = "http://www.vendor-help.example/rtshelp/options.html";
			this.HelpOptions.Location = new System.Drawing.Point(13, 562);
			this.HelpOptions.Margin = new System.Windows.Forms.Padding(4);
			this.HelpOptions.Name = "HelpOptions";
			this.HelpOptions.Size = new System.Drawing.Size(58, 23);
			this.HelpOptions.TabIndex = 4;
			// 
			// FormOptions
			// 
			this.AcceptButton = this.ButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(544, 597);
			this.Controls.Add(this.HeaderOptions);
			this.Controls.Add(this.TabControlOptions);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.HelpOptions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.TabControlOptions.ResumeLayout(false);
			this.TabPageRoyalTS.ResumeLayout(false);
			this.TabPageRoyalTS.PerformLayout();
			this.TableLayoutPanelOptions.ResumeLayout(false);
			this.TableLayoutPanelOptions.PerformLayout();
			this.TabPageDefaultDisplay.ResumeLayout(false);
			this.TabPageDefaultAdvanced.ResumeLayout(false);
			this.TabPageDefaultTasks.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private Label LabelLogging;
		private ComboBox ComboBoxLogging;
		private PictureBox PictureBoxLogging;
		private CheckBox CheckBoxEventLog;
		private PictureBox PictureBoxTheme;
		private ComboBox ComboBoxTheme;
		private Label LabelTheme;
		private CheckBox CheckBoxRenderFormChrome;
		private TabPage TabPageDefaultTasks;
		private PropertyPageTasks PropertyPageDefaulTasks;
		private TableLayoutPanel TableLayoutPanelOptions;
		public gallelia.RoyalTS.RemoteDesktop.PropertyPageDisplay PropertyPageDefaultDisplay;
		public gallelia.RoyalTS.RemoteDesktop.PropertyPageAdvanced PropertyPageDefaultAdvanced;
		private PictureBox PictureBoxAutoStart;
		private PictureBox PictureBoxSessionInfo;
		private PictureBox PictureBoxCheckForUpdates;
		public CheckBox CheckBoxMinimizeToSysTray;
		private PictureBox PictureBoxPadlock;
		public CheckBox CheckBoxPromptPassword;
		private Controls.Header HeaderOptions;
		private Controls.Help HelpOptions;

		/// <summary>
		/// Holds the same object that was passed to SetupForm, so GetModifiedApplicationSettings
		/// changes the caller's instance in place.
		/// </summary>
		public ApplicationSettingsData ApplicationSettings;

		/// <summary>
		/// Passed by ref to each property page's ModifyConnection, so a page may replace this
		/// reference as well as change its fields.
		/// </summary>
		public RTSConnection DefaultValues;

		public TaskSettingsData TaskDefinitions 
		{
			get { return taskDefinitions; }
			set { taskDefinitions = value; }
		}

		/// <summary>
		/// Needs SetupForm to run first; otherwise ApplicationSettings is null and the first
		/// assignment throws NullReferenceException. The proxy fields are copied even when the
		/// proxy checkbox is cleared.
		/// </summary>
		public ApplicationSettingsData GetModifiedApplicationSettings()
		{	
			ApplicationSettings.AutoStartDocument = CheckBoxAutoStart.Checked;
			ApplicationSettings.AutoStartFile = TextBoxAutoStartFile.Text;
			ApplicationSettings.MinimizeToSysTray = CheckBoxMinimizeToSysTray.Checked;
			ApplicationSettings.PromptPassword = CheckBoxPromptPassword.Checked;
			// Logging index 0 is stored as level 3 and index 1 as level 4; together with the
			// mapping in SetupForm, a stored 2 comes back as 3 and a stored 5 comes back as 4.
			ApplicationSettings.LoggingLevel = (ComboBoxLogging.SelectedIndex == 0 ? 3 : 4);
			ApplicationSettings.UseEventLog = CheckBoxEventLog.Checked;
			ApplicationSettings.ReadSessionInfo = CheckBoxSessionInfo.Checked;
			ApplicationSettings.Theme = ComboBoxTheme.SelectedIndex;
			ApplicationSettings.RenderFormChrome = CheckBoxRenderFormChrome.Checked;
			ApplicationSettings.CheckForUpdateOnStartup = CheckBoxCheckForUpdates.Checked;
			ApplicationSettings.UseProxyServer = CheckBoxUseProxyServer.Checked;
			ApplicationSettings.ProxyServerAddress = TextBoxProxyServer.Text;
			ApplicationSettings.ProxyUsername = TextBoxProxyUsername.Text;
			// Stored through SimpleEncrypt; SetupForm reverses this with SimpleDecrypt when it
			// fills the box.
			ApplicationSettings.ProxyPassword = TextBoxProxyPassword.Text.SimpleEncrypt();
			// The control limits the value to 0..65535, so the cast to int is exact.
			ApplicationSettings.ProxyServerPort = (int)NumericUpDownProxyPort.Value;


			return ApplicationSettings;
		}
		public RTSConnection GetModifiedDefaultValues()
		{
			// The pages run in order (display, advanced, tasks), each on the reference the
			// previous page left behind.
			PropertyPageDefaultDisplay.ModifyConnection(ref DefaultValues);
			PropertyPageDefaultAdvanced.ModifyConnection(ref DefaultValues);
			PropertyPageDefaulTasks.ModifyConnection(ref DefaultValues);
			return DefaultValues;
		}
		/// <summary>
		/// Setting the checkboxes here raises their CheckedChanged handlers, so the dependent
		/// inputs come out enabled or disabled to match the stored flags.
		/// </summary>
		public void SetupForm(
			ApplicationSettingsData applicationSettings,
			RTSConnection defaultValues,
			TaskSettingsData taskSettings)
		{
			ApplicationSettings = applicationSettings;
			TaskDefinitions = taskSettings;
			DefaultValues = defaultValues;
			CheckBoxAutoStart.Checked = applicationSettings.AutoStartDocument;
			TextBoxAutoStartFile.Text = applicationSettings.AutoStartFile;
			CheckBoxPromptPassword.Checked = applicationSettings.PromptPassword;
			CheckBoxMinimizeToSysTray.Checked = applicationSettings.MinimizeToSysTray;
			// Example: a stored level of 4 or more selects "Verbose Logging" (index 1), and any
			// lower level selects index 0.
			ComboBoxLogging.SelectedIndex = (applicationSettings.LoggingLevel >= 4 ? 1 : 0);
			CheckBoxEventLog.Checked = applicationSettings.UseEventLog;
			CheckBoxSessionInfo.Checked = applicationSettings.ReadSessionInfo;
			// The combo holds 11 items, so a stored Theme outside -1..10 throws
			// ArgumentOutOfRangeException.
			ComboBoxTheme.SelectedIndex = applicationSettings.Theme;	
			CheckBoxRenderFormChrome.Checked = applicationSettings.RenderFormChrome;
			CheckBoxCheckForUpdates.Checked = applicationSettings.CheckForUpdateOnStartup;
			CheckBoxUseProxyServer.Checked = applicationSettings.UseProxyServer;
			TextBoxProxyServer.Text = applicationSettings.ProxyServerAddress;
			// NumericUpDown.Value throws ArgumentOutOfRangeException when the port is outside
			// 0..65535.
			NumericUpDownProxyPort.Value = (decimal)applicationSettings.ProxyServerPort;
			TextBoxProxyUsername.Text = applicationSettings.ProxyUsername;
			TextBoxProxyPassword.Text = applicationSettings.ProxyPassword.SimpleDecrypt();
			PropertyPageDefaultDisplay.SetControls(defaultValues);
			PropertyPageDefaultAdvanced.SetControls(defaultValues);
			// Gives the tasks page the task list before SetControls applies the default connection
			// to it.
			PropertyPageDefaulTasks.LoadTasks(TaskDefinitions);
			PropertyPageDefaulTasks.SetControls(defaultValues);
			
		}

		private void ButtonBrowse_Click(object sender, EventArgs e)
		{
			if (BrowseFile.ShowDialog(this) == DialogResult.OK)
				TextBoxAutoStartFile.Text = BrowseFile.FileName;
		}

		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// ButtonOK has no DialogResult of its own, so returning early keeps the dialog open. The
		/// check applies only when auto-start is checked, and a whitespace-only path still passes.
		/// </summary>
		private void ButtonOK_Click(object sender, EventArgs e)
		{
			if (CheckBoxAutoStart.Checked)
			{
				if (TextBoxAutoStartFile.Text.Length == 0)
				{
					MessageBox.Show("Enter a .rts file to open on application start.", 
						"Auto Start File", 
						MessageBoxButtons.OK,
						MessageBoxIcon.Hand);
					TextBoxAutoStartFile.Focus();
					return;
				}
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void CheckBoxAutoStart_CheckedChanged(object sender, EventArgs e)
		{
			TextBoxAutoStartFile.Enabled = CheckBoxAutoStart.Checked;
			ButtonBrowse.Enabled = CheckBoxAutoStart.Checked;
		}

		private void CheckBoxUseProxyServer_CheckedChanged(object sender, System.EventArgs e)
		{
			TextBoxProxyServer.Enabled = CheckBoxUseProxyServer.Checked;
			NumericUpDownProxyPort.Enabled = CheckBoxUseProxyServer.Checked;
			TextBoxProxyUsername.Enabled = CheckBoxUseProxyServer.Checked;
			TextBoxProxyPassword.Enabled = CheckBoxUseProxyServer.Checked;
		}

		private void ComboBoxTheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// "System" (index 0) and "Office 2003" (index 1) disable the chrome option; for
			// example, "Office 2007 - Blue" (index 2) enables it.
			CheckBoxRenderFormChrome.Enabled = ComboBoxTheme.SelectedIndex > 1;
		}						
	}
}
