/*
 * A settings page for one remote desktop connection, covering port, authentication, gateway,
 * keyboard layout, audio and device redirection. SetControls copies an RTSConnection into the
 * controls and into private fields, and ModifyConnection writes those values back to a connection.
 * The gateway details and the list of redirected drives have no control on the page. They live in
 * private fields and are edited through modal dialogs, whose FormClosing handlers update the
 * fields unless the dialog was cancelled. SetControls should run before the drive dialog can open,
 * because that dialog reads RedirectDrives and fails if it is still null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace gallelia.RoyalTS.RemoteDesktop
{
    /// <summary>
    /// User control holding two group boxes, one for advanced settings and one for redirection,
    /// with the state needed to load and save them.
    /// </summary>
    public class PropertyPageAdvanced : UserControl
    {
        private System.Windows.Forms.GroupBox GroupBoxAdvanced;
        private System.Windows.Forms.PictureBox PictureBoxAdvanced;
        private System.Windows.Forms.Label LabelRDPPort;
        public System.Windows.Forms.NumericUpDown NumericUpDownRDPPort;
        public System.Windows.Forms.CheckBox CheckBoxConnectToConsole;
        public System.Windows.Forms.CheckBox CheckboxEnableWindowsKeys;
        public System.Windows.Forms.CheckBox CheckboxCacheBitmaps;
        private System.Windows.Forms.GroupBox GroupBoxRedirection;
        private System.Windows.Forms.PictureBox PictureBoxRedirection;
        private System.Windows.Forms.Label LabelAudio;
        private System.Windows.Forms.ComboBox ComboBoxAudio;
        public System.Windows.Forms.CheckBox CheckBoxRedirectDiskDrives;
        public System.Windows.Forms.CheckBox CheckBoxRedirectPrinters;
        public System.Windows.Forms.CheckBox CheckBoxAllowWallpaper;
        public System.Windows.Forms.CheckBox CheckBoxRedirectPorts;
        public System.Windows.Forms.CheckBox CheckBoxRedirectSmartCards;
        public System.Windows.Forms.CheckBox CheckBoxAllowThemes;
        private System.ComponentModel.Container components;
        public System.Windows.Forms.CheckBox CheckBoxAllowBackgroundInput;
        public System.Windows.Forms.CheckBox CheckBoxAutoReconnect;
        public System.Windows.Forms.CheckBox CheckBoxFontSmoothing;
        public System.Windows.Forms.CheckBox CheckBoxDesktopComposition;
        private System.Windows.Forms.CheckBox CheckBoxAudioCaptureRedirection;
        private System.Windows.Forms.Button ButtonDiskDriveConfig;
        private System.Windows.Forms.CheckBox CheckBoxRedirectDirectX;
        private System.Windows.Forms.Button ButtonGatewayServerConfig;
        public System.Windows.Forms.CheckBox CheckBoxClipboard;
        private System.Windows.Forms.ComboBox ComboBoxAuthenticationLevel;
        private System.Windows.Forms.Label LabelAuthenticationLevel;
        private System.Windows.Forms.Label LabelGatewayServerUsageMethod;
        private System.Windows.Forms.ComboBox ComboBoxGatewayServerUsageMethod;
        public System.Windows.Forms.CheckBox CheckBoxNetworkLevelAuthentication;
        private System.Windows.Forms.Label LabelKeyboardLayout;
        private System.Windows.Forms.TextBox TextBoxKeyboardLayout;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelAdvanced;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelRedirection;
        /// <summary>
        /// These fields hold values that the page edits only through its dialogs. They are filled
        /// by SetControls, replaced by the dialogs' closing handlers, and copied back out in
        /// ModifyConnection.
        /// </summary>
        private string Domain;
        private string GatewayServer;
        private int LogonMethod;
        private string Password;
        /// <summary>
        /// Redirected drives as a string of upper-case drive letters, such as "CD". An empty string
        /// means all drives.
        /// </summary>
        private string RedirectDrives;
        private bool UseCredentialsFromConnection;
        private string User;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two three-column tables, each with a fixed 120-pixel label column and the rest
        /// split 45/55. Layout is suspended until every control is placed. Stored settings are
        /// combo indices, so item order matters: the audio list must follow the AudioRedirection
        /// values, and gateway index 0 ("Never") disables the configuration button. The port
        /// accepts 1 to 65535 and defaults to 3389. Bitmap caching starts checked, and the drive
        /// button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.CheckboxCacheBitmaps = new System.Windows.Forms.CheckBox();
            this.CheckBoxConnectToConsole = new System.Windows.Forms.CheckBox();
            this.LabelRDPPort = new System.Windows.Forms.Label();
            this.CheckBoxRedirectDiskDrives = new System.Windows.Forms.CheckBox();
            this.CheckBoxRedirectPorts = new System.Windows.Forms.CheckBox();
            this.CheckBoxRedirectPrinters = new System.Windows.Forms.CheckBox();
            this.CheckBoxRedirectSmartCards = new System.Windows.Forms.CheckBox();
            this.NumericUpDownRDPPort = new System.Windows.Forms.NumericUpDown();
            this.CheckBoxAllowThemes = new System.Windows.Forms.CheckBox();
            this.CheckBoxAllowWallpaper = new System.Windows.Forms.CheckBox();
            this.LabelAudio = new System.Windows.Forms.Label();
            this.ComboBoxAudio = new System.Windows.Forms.ComboBox();
            this.GroupBoxAdvanced = new System.Windows.Forms.GroupBox();
            this.PictureBoxRedirection = new System.Windows.Forms.PictureBox();
            this.TableLayoutPanelAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxKeyboardLayout = new System.Windows.Forms.TextBox();
            this.LabelKeyboardLayout = new System.Windows.Forms.Label();
            this.ButtonGatewayServerConfig = new System.Windows.Forms.Button();
            this.ComboBoxGatewayServerUsageMethod = new System.Windows.Forms.ComboBox();
            this.LabelGatewayServerUsageMethod = new System.Windows.Forms.Label();
            this.ComboBoxAuthenticationLevel = new System.Windows.Forms.ComboBox();
            this.LabelAuthenticationLevel = new System.Windows.Forms.Label();
            this.CheckBoxAllowBackgroundInput = new System.Windows.Forms.CheckBox();
            this.CheckboxEnableWindowsKeys = new System.Windows.Forms.CheckBox();
            this.CheckBoxAutoReconnect = new System.Windows.Forms.CheckBox();
            this.CheckBoxClipboard = new System.Windows.Forms.CheckBox();
            this.CheckBoxNetworkLevelAuthentication = new System.Windows.Forms.CheckBox();
            this.PictureBoxAdvanced = new System.Windows.Forms.PictureBox();
            this.GroupBoxRedirection = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelRedirection = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxFontSmoothing = new System.Windows.Forms.CheckBox();
            this.CheckBoxDesktopComposition = new System.Windows.Forms.CheckBox();
            this.CheckBoxRedirectDirectX = new System.Windows.Forms.CheckBox();
            this.ButtonDiskDriveConfig = new System.Windows.Forms.Button();
            this.CheckBoxAudioCaptureRedirection = new System.Windows.Forms.CheckBox();
            this.GroupBoxAdvanced.SuspendLayout();
            this.TableLayoutPanelAdvanced.SuspendLayout();
            this.GroupBoxRedirection.SuspendLayout();
            this.TableLayoutPanelRedirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckboxCacheBitmaps
            // 
            this.CheckboxCacheBitmaps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckboxCacheBitmaps.AutoSize = true;
            this.CheckboxCacheBitmaps.Checked = true;
            this.CheckboxCacheBitmaps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckboxCacheBitmaps.Location = new System.Drawing.Point(285, 35);
            this.CheckboxCacheBitmaps.Name = "CheckboxCacheBitmaps";
            this.CheckboxCacheBitmaps.Size = new System.Drawing.Size(192, 22);
            this.CheckboxCacheBitmaps.TabIndex = 4;
            this.CheckboxCacheBitmaps.Text = "Cache &Bitmaps";
            // 
            // CheckBoxConnectToConsole
            // 
            this.CheckBoxConnectToConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxConnectToConsole.AutoSize = true;
            this.CheckBoxConnectToConsole.Location = new System.Drawing.Point(123, 35);
            this.CheckBoxConnectToConsole.Name = "CheckBoxConnectToConsole";
            this.CheckBoxConnectToConsole.Size = new System.Drawing.Size(156, 22);
            this.CheckBoxConnectToConsole.TabIndex = 3;
            this.CheckBoxConnectToConsole.Text = "Connect to &Console";
            // 
            // LabelRDPPort
            // 
            this.LabelRDPPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelRDPPort.Location = new System.Drawing.Point(3, 4);
            this.LabelRDPPort.Name = "LabelRDPPort";
            this.LabelRDPPort.Size = new System.Drawing.Size(114, 28);
            this.LabelRDPPort.TabIndex = 0;
            this.LabelRDPPort.Text = "RDP &Port:";
            this.LabelRDPPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxRedirectDiskDrives
            // 
            this.CheckBoxRedirectDiskDrives.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxRedirectDiskDrives.AutoSize = true;
            this.CheckBoxRedirectDiskDrives.Location = new System.Drawing.Point(123, 35);
            this.CheckBoxRedirectDiskDrives.Name = "CheckBoxRedirectDiskDrives";
            this.CheckBoxRedirectDiskDrives.Size = new System.Drawing.Size(156, 22);
            this.CheckBoxRedirectDiskDrives.TabIndex = 3;
            this.CheckBoxRedirectDiskDrives.Text = "Redirect &Disk Drives";
            this.CheckBoxRedirectDiskDrives.CheckedChanged += new System.EventHandler(this.CheckBoxRedirectDiskDrives_CheckedChanged);
            // 
            // CheckBoxRedirectPorts
            // 
            this.CheckBoxRedirectPorts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxRedirectPorts.AutoSize = true;
            this.CheckBoxRedirectPorts.Location = new System.Drawing.Point(123, 91);
            this.CheckBoxRedirectPorts.Name = "CheckBoxRedirectPorts";
            this.CheckBoxRedirectPorts.Size = new System.Drawing.Size(156, 22);
            this.CheckBoxRedirectPorts.TabIndex = 7;
            this.CheckBoxRedirectPorts.Text = "Redirect &Ports";
            // 
            // CheckBoxRedirectPrinters
            // 
            this.CheckBoxRedirectPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxRedirectPrinters.AutoSize = true;
            this.CheckBoxRedirectPrinters.Location = new System.Drawing.Point(123, 63);
            this.CheckBoxRedirectPrinters.Name = "CheckBoxRedirectPrinters";
            this.CheckBoxRedirectPrinters.Size = new System.Drawing.Size(156, 22);
            this.CheckBoxRedirectPrinters.TabIndex = 5;
            this.CheckBoxRedirectPrinters.Text = "Redirect &Printers";
            // 
            // CheckBoxRedirectSmartCards
            // 
            this.CheckBoxRedirectSmartCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxRedirectSmartCards.AutoSize = true;
            this.CheckBoxRedirectSmartCards.Location = new System.Drawing.Point(285, 63);
            this.CheckBoxRedirectSmartCards.Name = "CheckBoxRedirectSmartCards";
            this.CheckBoxRedirectSmartCards.Size = new System.Drawing.Size(192, 22);
            this.CheckBoxRedirectSmartCards.TabIndex = 6;
            this.CheckBoxRedirectSmartCards.Text = "Redirect S&mart Cards";
            // 
            // NumericUpDownRDPPort
            // 
            this.NumericUpDownRDPPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NumericUpDownRDPPort.Location = new System.Drawing.Point(123, 9);
            this.NumericUpDownRDPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NumericUpDownRDPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownRDPPort.Name = "NumericUpDownRDPPort";
            this.NumericUpDownRDPPort.Size = new System.Drawing.Size(74, 20);
            this.NumericUpDownRDPPort.TabIndex = 1;
            this.NumericUpDownRDPPort.Value = new decimal(new int[] {
            3389,
            0,
            0,
            0});
            // 
            // CheckBoxAllowThemes
            // 
            this.CheckBoxAllowThemes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxAllowThemes.AutoSize = true;
            this.CheckBoxAllowThemes.Location = new System.Drawing.Point(285, 119);
            this.CheckBoxAllowThemes.Name = "CheckBoxAllowThemes";
            this.CheckBoxAllowThemes.Size = new System.Drawing.Size(192, 22);
            this.CheckBoxAllowThemes.TabIndex = 10;
            this.CheckBoxAllowThemes.Text = "Allow &Themes";
            // 
            // CheckBoxAllowWallpaper
            // 
            this.CheckBoxAllowWallpaper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxAllowWallpaper.AutoSize = true;
            this.CheckBoxAllowWallpaper.Location = new System.Drawing.Point(123, 119);
            this.CheckBoxAllowWallpaper.Name = "CheckBoxAllowWallpaper";
            this.CheckBoxAllowWallpaper.Size = new System.Drawing.Size(156, 22);
            this.CheckBoxAllowWallpaper.TabIndex = 9;
            this.CheckBoxAllowWallpaper.Text = "Allow &Wallpaper";
            // 
            // LabelAudio
            // 
            this.LabelAudio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelAudio.Location = new System.Drawing.Point(3, 4);
            this.LabelAudio.Name = "LabelAudio";
            this.LabelAudio.Size = new System.Drawing.Size(114, 28);
            this.LabelAudio.TabIndex = 0;
            this.LabelAudio.Text = "&Audio:";
            this.LabelAudio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComboBoxAudio
            // 
            this.ComboBoxAudio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBoxAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAudio.Items.AddRange(new object[] {
            "Bring to this computer",
            "Leave at remote computer",
            "Do not play"});
            this.ComboBoxAudio.Location = new System.Drawing.Point(123, 7);
            this.ComboBoxAudio.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.ComboBoxAudio.Name = "ComboBoxAudio";
            this.ComboBoxAudio.Size = new System.Drawing.Size(156, 21);
            this.ComboBoxAudio.TabIndex = 1;
            // 
            // GroupBoxAdvanced
            // 
            this.GroupBoxAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBoxAdvanced.Controls.Add(this.PictureBoxRedirection);
            this.GroupBoxAdvanced.Controls.Add(this.TableLayoutPanelAdvanced);
            this.GroupBoxAdvanced.Location = new System.Drawing.Point(3, 3);
            this.GroupBoxAdvanced.Name = "GroupBoxAdvanced";
            this.GroupBoxAdvanced.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBoxAdvanced.Size = new System.Drawing.Size(494, 218);
            this.GroupBoxAdvanced.TabIndex = 0;
            this.GroupBoxAdvanced.TabStop = false;
            this.GroupBoxAdvanced.Text = "Advanced";
            // 
            // PictureBoxRedirection
            // 
            this.PictureBoxRedirection.Image = global::gallelia.RoyalTS.Properties.Resources.RemoteDesktopClientResources;
            this.PictureBoxRedirection.Location = new System.Drawing.Point(10, 22);
            this.PictureBoxRedirection.Name = "PictureBoxRedirection";
            this.PictureBoxRedirection.Size = new System.Drawing.Size(32, 32);
            this.PictureBoxRedirection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBoxRedirection.TabIndex = 12;
            this.PictureBoxRedirection.TabStop = false;
            // 
            // TableLayoutPanelAdvanced
            // 
            this.TableLayoutPanelAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelAdvanced.ColumnCount = 3;
            this.TableLayoutPanelAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TableLayoutPanelAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.TableLayoutPanelAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.TableLayoutPanelAdvanced.Controls.Add(this.LabelRDPPort, 0, 1);
            this.TableLayoutPanelAdvanced.Controls.Add(this.TextBoxKeyboardLayout, 1, 7);
            this.TableLayoutPanelAdvanced.Controls.Add(this.LabelKeyboardLayout, 0, 7);
            this.TableLayoutPanelAdvanced.Controls.Add(this.NumericUpDownRDPPort, 1, 1);
            this.TableLayoutPanelAdvanced.Controls.Add(this.ButtonGatewayServerConfig, 2, 6);
            this.TableLayoutPanelAdvanced.Controls.Add(this.ComboBoxGatewayServerUsageMethod, 1, 6);
            this.TableLayoutPanelAdvanced.Controls.Add(this.LabelGatewayServerUsageMethod, 0, 6);
            this.TableLayoutPanelAdvanced.Controls.Add(this.ComboBoxAuthenticationLevel, 1, 5);
            this.TableLayoutPanelAdvanced.Controls.Add(this.LabelAuthenticationLevel, 0, 5);
            this.TableLayoutPanelAdvanced.Controls.Add(this.CheckBoxAllowBackgroundInput, 2, 4);
            this.TableLayoutPanelAdvanced.Controls.Add(this.CheckboxEnableWindowsKeys, 1, 4);
            this.TableLayoutPanelAdvanced.Controls.Add(this.CheckBoxAutoReconnect, 2, 3);
            this.TableLayoutPanelAdvanced.Controls.Add(this.CheckBoxClipboard, 1, 3);
            this.TableLayoutPanelAdvanced.Controls.Add(this.CheckboxCacheBitmaps, 2, 2);
            this.TableLayoutPanelAdvanced.Controls.Add(this.CheckBoxConnectToConsole, 1, 2);
            this.TableLayoutPanelAdvanced.Controls.Add(this.CheckBoxNetworkLevelAuthentication, 2, 1);
            this.TableLayoutPanelAdvanced.Location = new System.Drawing.Point(7, 12);
            this.TableLayoutPanelAdvanced.Name = "TableLayoutPanelAdvanced";
            this.TableLayoutPanelAdvanced.RowCount = 10;
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TableLayoutPanelAdvanced.Size = new System.Drawing.Size(480, 204);
            this.TableLayoutPanelAdvanced.TabIndex = 0;
            // 
            // TextBoxKeyboardLayout
            // 
            this.TextBoxKeyboardLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxKeyboardLayout.Location = new System.Drawing.Point(123, 177);
            this.TextBoxKeyboardLayout.Name = "TextBoxKeyboardLayout";
            this.TextBoxKeyboardLayout.Size = new System.Drawing.Size(156, 20);
            this.TextBoxKeyboardLayout.TabIndex = 15;
            // 
            // LabelKeyboardLayout
            // 
            this.LabelKeyboardLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelKeyboardLayout.Location = new System.Drawing.Point(3, 172);
            this.LabelKeyboardLayout.Name = "LabelKeyboardLayout";
            this.LabelKeyboardLayout.Size = new System.Drawing.Size(114, 28);
            this.LabelKeyboardLayout.TabIndex = 14;
            this.LabelKeyboardLayout.Text = "Ke&yboard Layout:";
            this.LabelKeyboardLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ButtonGatewayServerConfig
            // 
            this.ButtonGatewayServerConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonGatewayServerConfig.Location = new System.Drawing.Point(285, 147);
            this.ButtonGatewayServerConfig.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.ButtonGatewayServerConfig.Name = "ButtonGatewayServerConfig";
            this.ButtonGatewayServerConfig.Size = new System.Drawing.Size(101, 24);
            this.ButtonGatewayServerConfig.TabIndex = 13;
            this.ButtonGatewayServerConfig.Text = "Config&uration ...";
            this.ButtonGatewayServerConfig.UseVisualStyleBackColor = true;
            this.ButtonGatewayServerConfig.Click += new System.EventHandler(this.ButtonGatewayServerConfig_Click);
            // 
            // ComboBoxGatewayServerUsageMethod
            // 
            this.ComboBoxGatewayServerUsageMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBoxGatewayServerUsageMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxGatewayServerUsageMethod.FormattingEnabled = true;
            this.ComboBoxGatewayServerUsageMethod.Items.AddRange(new object[] {
            "Never",
            "Always",
            "On Demand"});
            this.ComboBoxGatewayServerUsageMethod.Location = new System.Drawing.Point(123, 147);
            this.ComboBoxGatewayServerUsageMethod.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.ComboBoxGatewayServerUsageMethod.Name = "ComboBoxGatewayServerUsageMethod";
            this.ComboBoxGatewayServerUsageMethod.Size = new System.Drawing.Size(156, 21);
            this.ComboBoxGatewayServerUsageMethod.TabIndex = 12;
            this.ComboBoxGatewayServerUsageMethod.SelectedIndexChanged += new System.EventHandler(this.ComboBoxGatewayServerUsageMethod_SelectedIndexChanged);
            // 
            // LabelGatewayServerUsageMethod
            // 
            this.LabelGatewayServerUsageMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelGatewayServerUsageMethod.Location = new System.Drawing.Point(3, 144);
            this.LabelGatewayServerUsageMethod.Name = "LabelGatewayServerUsageMethod";
            this.LabelGatewayServerUsageMethod.Size = new System.Drawing.Size(114, 28);
            this.LabelGatewayServerUsageMethod.TabIndex = 11;
            this.LabelGatewayServerUsageMethod.Text = "&Gateway Server:";
            this.LabelGatewayServerUsageMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComboBoxAuthenticationLevel
            // 
            this.ComboBoxAuthenticationLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelAdvanced.SetColumnSpan(this.ComboBoxAuthenticationLevel, 2);
            this.ComboBoxAuthenticationLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxAuthenticationLevel.FormattingEnabled = true;
            this.ComboBoxAuthenticationLevel.Items.AddRange(new object[] {
            "Connect and do not warn me if server authentication fails",
            "Do not connect, if server authentication fails",
            "Connect, but warn me if server authentication fails"});
            this.ComboBoxAuthenticationLevel.Location = new System.Drawing.Point(123, 119);
            this.ComboBoxAuthenticationLevel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.ComboBoxAuthenticationLevel.Name = "ComboBoxAuthenticationLevel";
            this.ComboBoxAuthenticationLevel.Size = new System.Drawing.Size(354, 21);
            this.ComboBoxAuthenticationLevel.TabIndex = 10;
            // 
            // LabelAuthenticationLevel
            // 
            this.LabelAuthenticationLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelAuthenticationLevel.Location = new System.Drawing.Point(3, 116);
            this.LabelAuthenticationLevel.Name = "LabelAuthenticationLevel";
            this.LabelAuthenticationLevel.Size = new System.Drawing.Size(114, 28);
            this.LabelAuthenticationLevel.TabIndex = 9;
            this.LabelAuthenticationLevel.Text = "Auth. &Level:";
            this.LabelAuthenticationLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxAllowBackgroundInput
            // 
            this.CheckBoxAllowBackgroundInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxAllowBackgroundInput.AutoSize = true;
            this.CheckBoxAllowBackgroundInput.Location = new System.Drawing.Point(285, 91);
            this.CheckBoxAllowBackgroundInput.Name = "CheckBoxAllowBackgroundInput";
            this.CheckBoxAllowBackgroundInput.Size = new System.Drawing.Size(192, 22);
            this.CheckBoxAllowBackgroundInput.TabIndex = 8;
            this.CheckBoxAllowBackgroundInput.Text = "Background I&nput";
            this.CheckBoxAllowBackgroundInput.UseVisualStyleBackColor = true;
            // 
            // CheckboxEnableWindowsKeys
            // 
            this.CheckboxEnableWindowsKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckboxEnableWindowsKeys.AutoSize = true;
            this.CheckboxEnableWindowsKeys.Location = new System.Drawing.Point(123, 91);
            this.CheckboxEnableWindowsKeys.Name = "CheckboxEnableWindowsKeys";
            this.CheckboxEnableWindowsKeys.Size = new System.Drawing.Size(156, 22);
            this.CheckboxEnableWindowsKeys.TabIndex = 7;
            this.CheckboxEnableWindowsKeys.Text = "&Windows Keys";
            this.CheckboxEnableWindowsKeys.UseVisualStyleBackColor = true;
            // 
            // CheckBoxAutoReconnect
            // 
            this.CheckBoxAutoReconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxAutoReconnect.AutoSize = true;
            this.CheckBoxAutoReconnect.Location = new System.Drawing.Point(285, 63);
            this.CheckBoxAutoReconnect.Name = "CheckBoxAutoReconnect";
            this.CheckBoxAutoReconnect.Size = new System.Drawing.Size(192, 22);
            this.CheckBoxAutoReconnect.TabIndex = 6;
            this.CheckBoxAutoReconnect.Text = "&Auto Reconnect";
            this.CheckBoxAutoReconnect.UseVisualStyleBackColor = true;
            // 
            // CheckBoxClipboard
            // 
            this.CheckBoxClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxClipboard.AutoSize = true;
            this.CheckBoxClipboard.Location = new System.Drawing.Point(123, 63);
            this.CheckBoxClipboard.Name = "CheckBoxClipboard";
            this.CheckBoxClipboard.Size = new System.Drawing.Size(156, 22);
            this.CheckBoxClipboard.TabIndex = 5;
            this.CheckBoxClipboard.Text = "Clipb&oard";
            this.CheckBoxClipboard.UseVisualStyleBackColor = true;
            // 
            // CheckBoxNetworkLevelAuthentication
            // 
            this.CheckBoxNetworkLevelAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxNetworkLevelAuthentication.AutoSize = true;
            this.CheckBoxNetworkLevelAuthentication.Location = new System.Drawing.Point(285, 7);
            this.CheckBoxNetworkLevelAuthentication.Name = "CheckBoxNetworkLevelAuthentication";
            this.CheckBoxNetworkLevelAuthentication.Size = new System.Drawing.Size(192, 22);
            this.CheckBoxNetworkLevelAuthentication.TabIndex = 2;
            this.CheckBoxNetworkLevelAuthentication.Text = "Network Level Aut&hentication";
            // 
            // PictureBoxAdvanced
            // 
            this.PictureBoxAdvanced.Image = global::gallelia.RoyalTS.Properties.Resources.RemoteDesktopClientAdvanced;
            this.PictureBoxAdvanced.Location = new System.Drawing.Point(10, 22);
            this.PictureBoxAdvanced.Name = "PictureBoxAdvanced";
            this.PictureBoxAdvanced.Size = new System.Drawing.Size(32, 32);
            this.PictureBoxAdvanced.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBoxAdvanced.TabIndex = 5;
            this.PictureBoxAdvanced.TabStop = false;
            // 
            // GroupBoxRedirection
            // 
            this.GroupBoxRedirection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBoxRedirection.Controls.Add(this.PictureBoxAdvanced);
            this.GroupBoxRedirection.Controls.Add(this.TableLayoutPanelRedirection);
            this.GroupBoxRedirection.Location = new System.Drawing.Point(3, 225);
            this.GroupBoxRedirection.Name = "GroupBoxRedirection";
            this.GroupBoxRedirection.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBoxRedirection.Size = new System.Drawing.Size(494, 192);
            this.GroupBoxRedirection.TabIndex = 1;
            this.GroupBoxRedirection.TabStop = false;
            this.GroupBoxRedirection.Text = "Redirection";
            // 
            // TableLayoutPanelRedirection
            // 
            this.TableLayoutPanelRedirection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelRedirection.ColumnCount = 3;
            this.TableLayoutPanelRedirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TableLayoutPanelRedirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.TableLayoutPanelRedirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.TableLayoutPanelRedirection.Controls.Add(this.LabelAudio, 0, 1);
            this.TableLayoutPanelRedirection.Controls.Add(this.ComboBoxAudio, 1, 1);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxFontSmoothing, 2, 6);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxDesktopComposition, 1, 6);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxAllowThemes, 2, 5);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxAllowWallpaper, 1, 5);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxRedirectDirectX, 2, 4);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxRedirectPorts, 1, 4);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxRedirectSmartCards, 2, 3);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxRedirectPrinters, 1, 3);
            this.TableLayoutPanelRedirection.Controls.Add(this.ButtonDiskDriveConfig, 2, 2);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxRedirectDiskDrives, 1, 2);
            this.TableLayoutPanelRedirection.Controls.Add(this.CheckBoxAudioCaptureRedirection, 2, 1);
            this.TableLayoutPanelRedirection.Location = new System.Drawing.Point(7, 12);
            this.TableLayoutPanelRedirection.Name = "TableLayoutPanelRedirection";
            this.TableLayoutPanelRedirection.RowCount = 9;
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TableLayoutPanelRedirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.TableLayoutPanelRedirection.Size = new System.Drawing.Size(480, 173);
            this.TableLayoutPanelRedirection.TabIndex = 0;
            // 
            // CheckBoxFontSmoothing
            // 
            this.CheckBoxFontSmoothing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxFontSmoothing.AutoSize = true;
            this.CheckBoxFontSmoothing.Location = new System.Drawing.Point(285, 147);
            this.CheckBoxFontSmoothing.Name = "CheckBoxFontSmoothing";
            this.CheckBoxFontSmoothing.Size = new System.Drawing.Size(192, 22);
            this.CheckBoxFontSmoothing.TabIndex = 12;
            this.CheckBoxFontSmoothing.Text = "&Font Smoothing";
            // 
            // CheckBoxDesktopComposition
            // 
            this.CheckBoxDesktopComposition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxDesktopComposition.AutoSize = true;
            this.CheckBoxDesktopComposition.Location = new System.Drawing.Point(123, 147);
            this.CheckBoxDesktopComposition.Name = "CheckBoxDesktopComposition";
            this.CheckBoxDesktopComposition.Size = new System.Drawing.Size(156, 22);
            this.CheckBoxDesktopComposition.TabIndex = 11;
            this.CheckBoxDesktopComposition.Text = "De&sktop Composition";
            // 
            // CheckBoxRedirectDirectX
            // 
            this.CheckBoxRedirectDirectX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxRedirectDirectX.AutoSize = true;
            this.CheckBoxRedirectDirectX.Location = new System.Drawing.Point(285, 91);
            this.CheckBoxRedirectDirectX.Name = "CheckBoxRedirectDirectX";
            this.CheckBoxRedirectDirectX.Size = new System.Drawing.Size(192, 22);
            this.CheckBoxRedirectDirectX.TabIndex = 8;
            this.CheckBoxRedirectDirectX.Text = "Redirect Direct&X";
            this.CheckBoxRedirectDirectX.UseVisualStyleBackColor = true;
            // 
            // ButtonDiskDriveConfig
            // 
            this.ButtonDiskDriveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDiskDriveConfig.Enabled = false;
            this.ButtonDiskDriveConfig.Location = new System.Drawing.Point(285, 33);
            this.ButtonDiskDriveConfig.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.ButtonDiskDriveConfig.Name = "ButtonDiskDriveConfig";
            this.ButtonDiskDriveConfig.Size = new System.Drawing.Size(104, 24);
            this.ButtonDiskDriveConfig.TabIndex = 4;
            this.ButtonDiskDriveConfig.Text = "&Select Drives ...";
            this.ButtonDiskDriveConfig.UseVisualStyleBackColor = true;
            this.ButtonDiskDriveConfig.Click += new System.EventHandler(this.ButtonDiskDriveConfig_Click);
            // 
            // CheckBoxAudioCaptureRedirection
            // 
            this.CheckBoxAudioCaptureRedirection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBoxAudioCaptureRedirection.AutoSize = true;
            this.CheckBoxAudioCaptureRedirection.Location = new System.Drawing.Point(285, 7);
            this.CheckBoxAudioCaptureRedirection.Name = "CheckBoxAudioCaptureRedirection";
            this.CheckBoxAudioCaptureRedirection.Size = new System.Drawing.Size(192, 22);
            this.CheckBoxAudioCaptureRedirection.TabIndex = 2;
            this.CheckBoxAudioCaptureRedirection.Text = "Redirect Audio &Capture";
            this.CheckBoxAudioCaptureRedirection.UseVisualStyleBackColor = true;
            //
            // PropertyPageAdvanced
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.GroupBoxAdvanced);
            this.Controls.Add(this.GroupBoxRedirection);
            this.Name = "PropertyPageAdvanced";
            this.Size = new System.Drawing.Size(500, 420);
            this.GroupBoxAdvanced.ResumeLayout(false);
            this.GroupBoxAdvanced.PerformLayout();
            this.TableLayoutPanelAdvanced.ResumeLayout(false);
            this.TableLayoutPanelAdvanced.PerformLayout();
            this.GroupBoxRedirection.ResumeLayout(false);
            this.GroupBoxRedirection.PerformLayout();
            this.TableLayoutPanelRedirection.ResumeLayout(false);
            this.TableLayoutPanelRedirection.PerformLayout();
            this.ResumeLayout(false);
        }

        public PropertyPageAdvanced()
        {
            // The font is set before InitializeComponent so that child controls created there
            // inherit it.
            this.Font = System.Drawing.SystemFonts.MessageBoxFont;
            InitializeComponent();
            // The keyboard layout row is shown only when the application setting allows it.
            // ModifyConnection still saves the text box contents either way.
            LabelKeyboardLayout.Visible = RoyalTS.Properties.Settings.Default.ApplicationSettings_EnableKeyboardLayoutStr;
            TextBoxKeyboardLayout.Visible = RoyalTS.Properties.Settings.Default.ApplicationSettings_EnableKeyboardLayoutStr;
        }

        /// <summary>
        /// Maps the audio combo index to and from AudioRedirection, so item positions must match
        /// enum values.
        /// </summary>
        public RTSConnection.AudioRedirection SelectedAudio
        {
            get
            {
                // Enum.Parse accepts a numeric string, so index 2 becomes the member whose value
                // is 2. With nothing selected, the index -1 parses to an unnamed value of -1.
                return (RTSConnection.AudioRedirection)Enum.Parse(typeof(RTSConnection.AudioRedirection),
                                   ComboBoxAudio.SelectedIndex.ToString());
            }
            set
            {
                // The combo throws ArgumentOutOfRangeException for any value outside -1 to 2.
                ComboBoxAudio.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// Reverses SetControls field for field. Gateway credentials and the drive list come from
        /// the private fields, so they hold the last values loaded or accepted in a dialog. The
        /// reference is never reassigned; only the connection's properties change.
        /// </summary>
        public void ModifyConnection(ref RTSConnection currentConnection)
        {
            currentConnection.RdpPort = (int)NumericUpDownRDPPort.Value;
            currentConnection.NetworkLevelAuthentication = CheckBoxNetworkLevelAuthentication.Checked;
            currentConnection.ConnectToConsole = CheckBoxConnectToConsole.Checked;
            currentConnection.BitmapCaching = CheckboxCacheBitmaps.Checked;
            currentConnection.Clipboard = CheckBoxClipboard.Checked;
            currentConnection.AutoReconnect = CheckBoxAutoReconnect.Checked;
            currentConnection.EnableWindowsKeys = CheckboxEnableWindowsKeys.Checked;
            currentConnection.AllowBackgroundInput = CheckBoxAllowBackgroundInput.Checked;
            // The raw index is stored: 0 Never, 1 Always, 2 On Demand, or -1 if nothing is
            // selected.
            currentConnection.TSGatewayUsageMethod = ComboBoxGatewayServerUsageMethod.SelectedIndex;
            currentConnection.TSGatewayServer = GatewayServer;
            currentConnection.TSGatewayLogonMethod = LogonMethod;
            currentConnection.TSGatewayUseConnectionCredentials = UseCredentialsFromConnection;
            currentConnection.TSGatewayUser = User;
            currentConnection.TSGatewayDomain = Domain;
            currentConnection.SecureTSGatewayPassword = Password;
            currentConnection.AuthenticationLevel = ComboBoxAuthenticationLevel.SelectedIndex;
            currentConnection.KeyboardLayoutStr = TextBoxKeyboardLayout.Text;
            // Uses the SelectedAudio getter, which turns the combo index into the enum value.
            currentConnection.AudioSetting = SelectedAudio;
            currentConnection.AudioCaptureRedirection = CheckBoxAudioCaptureRedirection.Checked;
            currentConnection.RedirectDisks = CheckBoxRedirectDiskDrives.Checked;
            currentConnection.RedirectDisksList = RedirectDrives;
            currentConnection.RedirectPrinters = CheckBoxRedirectPrinters.Checked;
            currentConnection.RedirectSmartCard = CheckBoxRedirectSmartCards.Checked;
            currentConnection.RedirectPorts = CheckBoxRedirectPorts.Checked;
            currentConnection.RedirectDirectX = CheckBoxRedirectDirectX.Checked;
            currentConnection.AllowWallpaper = CheckBoxAllowWallpaper.Checked;
            currentConnection.AllowThemes = CheckBoxAllowThemes.Checked;
            currentConnection.DesktopComposition = CheckBoxDesktopComposition.Checked;
            currentConnection.FontSmoothing = CheckBoxFontSmoothing.Checked;
        }

        public void SetControls(RTSConnection currentConnection)
        {
            // An older gateway flag is turned into usage method 1 ("Always" by the combo's order)
            // and then cleared. This changes the connection passed in, before any control is set.
            if (currentConnection.EnableTSGateway)
            {
                currentConnection.EnableTSGateway = false;
                currentConnection.TSGatewayUsageMethod = 1;
            }

            // NumericUpDown throws ArgumentOutOfRangeException for a port outside 1 to 65535.
            NumericUpDownRDPPort.Value = currentConnection.RdpPort;
            CheckBoxNetworkLevelAuthentication.Checked = currentConnection.NetworkLevelAuthentication;
            CheckBoxConnectToConsole.Checked = currentConnection.ConnectToConsole;
            CheckboxCacheBitmaps.Checked = currentConnection.BitmapCaching;
            CheckBoxClipboard.Checked = currentConnection.Clipboard;
            CheckBoxAutoReconnect.Checked = currentConnection.AutoReconnect;
            CheckboxEnableWindowsKeys.Checked = currentConnection.EnableWindowsKeys;
            CheckBoxAllowBackgroundInput.Checked = currentConnection.AllowBackgroundInput;
            // Changing the index raises SelectedIndexChanged, which updates whether the gateway
            // configuration button is enabled.
            ComboBoxGatewayServerUsageMethod.SelectedIndex = currentConnection.TSGatewayUsageMethod;
            GatewayServer = currentConnection.TSGatewayServer;
            LogonMethod = currentConnection.TSGatewayLogonMethod;
            UseCredentialsFromConnection = currentConnection.TSGatewayUseConnectionCredentials;
            User = currentConnection.TSGatewayUser;
            Domain = currentConnection.TSGatewayDomain;
            Password = currentConnection.SecureTSGatewayPassword;
            ComboBoxAuthenticationLevel.SelectedIndex = currentConnection.AuthenticationLevel;
            TextBoxKeyboardLayout.Text = currentConnection.KeyboardLayoutStr;
            SelectedAudio = currentConnection.AudioSetting;
            CheckBoxAudioCaptureRedirection.Checked = currentConnection.AudioCaptureRedirection;
            // A change to Checked raises CheckedChanged, which turns the drive selection button on
            // or off.
            CheckBoxRedirectDiskDrives.Checked = currentConnection.RedirectDisks;
            RedirectDrives = currentConnection.RedirectDisksList;
            CheckBoxRedirectPrinters.Checked = currentConnection.RedirectPrinters;
            CheckBoxRedirectSmartCards.Checked = currentConnection.RedirectSmartCard;
            CheckBoxRedirectPorts.Checked = currentConnection.RedirectPorts;
            CheckBoxRedirectDirectX.Checked = currentConnection.RedirectDirectX;
            CheckBoxAllowWallpaper.Checked = currentConnection.AllowWallpaper;
            CheckBoxAllowThemes.Checked = currentConnection.AllowThemes;
            CheckBoxDesktopComposition.Checked = currentConnection.DesktopComposition;
            CheckBoxFontSmoothing.Checked = currentConnection.FontSmoothing;
        }

        /// <summary>
        /// Fills the drive dialog with one line per local drive, such as "C: System [Fixed]". A
        /// drive that is not ready gets no label, so it shows as "E:  [CDRom]". A line starts
        /// checked when its letter appears in RedirectDrives. The result is applied in
        /// FormDriveConfig_FormClosing, not here.
        /// </summary>
        private void ButtonDiskDriveConfig_Click(object sender, EventArgs e)
        {
            var formDiveconfig = new FormRemoteDesktopDriveConfig();
            foreach (var currentDrive in DriveInfo.GetDrives())
            {
                string strDriveLabel = null;
                if (currentDrive.IsReady)
                {
                    strDriveLabel = string.Format("{0}", currentDrive.VolumeLabel);
                }

                // The root name "C:\" is reduced to "C" and looked up in the letter string. With
                // RedirectDrives "CD", only C and D start checked.
                bool driveFound = RedirectDrives.ToUpper().Contains(currentDrive.Name.ToUpper().Substring(0, 1));
                formDiveconfig.CheckedListBoxDrives.Items.Add(FormatExtensions.FormatWith("{0} {1} [{2}]",
                                                                                                      currentDrive.Name.
                                                                                                          Substring(0, Math.Min(2, currentDrive.Name.Length)),
                                                                                                      strDriveLabel,
                                                                                                      currentDrive.
                                                                                                          DriveType),
                                                              driveFound);
            }

            // An empty list means all drives, so the drive list is disabled under the "all drives"
            // choice.
            if (RedirectDrives.Length == 0)
            {
                formDiveconfig.RadioButtonAllDrives.Checked = true;
                formDiveconfig.CheckedListBoxDrives.Enabled = false;
            }
            else
            {
                formDiveconfig.RadioButtonSelectFromList.Checked = true;
                formDiveconfig.CheckedListBoxDrives.Enabled = true;
            }

            // The handler is attached before the modal call, so it runs while the dialog closes.
            formDiveconfig.FormClosing += FormDriveConfig_FormClosing;
            formDiveconfig.ShowDialog(this);
        }

        private void ButtonGatewayServerConfig_Click(object sender, EventArgs e)
        {
            // Seeds the gateway dialog from the private fields. The two credential radio buttons
            // get opposite values, so exactly one is selected.
            var formGatewayconfig = new FormRemoteDesktopGatewayConfig();
            formGatewayconfig.TextBoxGatewayServer.Text = GatewayServer;
            formGatewayconfig.ComboBoxLogonMethod.SelectedIndex = LogonMethod;
            formGatewayconfig.RadioButtonUseCredentialsFromConnection.Checked = UseCredentialsFromConnection;
            formGatewayconfig.RadioButtonSpecifyCredentials.Checked = !UseCredentialsFromConnection;
            formGatewayconfig.TextBoxUser.Text = User;
            formGatewayconfig.TextBoxDomain.Text = Domain;
            formGatewayconfig.TextBoxPassword.Text = Password;
            formGatewayconfig.FormClosing += FormGatewayConfig_FormClosing;
            formGatewayconfig.ShowDialog(this);
        }

        private void CheckBoxRedirectDiskDrives_CheckedChanged(object sender, EventArgs e)
        {
            // The drive button is usable only while disk redirection is checked.
            ButtonDiskDriveConfig.Enabled = CheckBoxRedirectDiskDrives.Checked;
        }

        private void ComboBoxGatewayServerUsageMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both "Never" (index 0) and no selection (-1) disable the gateway configuration
            // button.
            ButtonGatewayServerConfig.Enabled = (ComboBoxGatewayServerUsageMethod.SelectedIndex > 0);
        }

        /// <summary>
        /// On any close other than Cancel, rebuilds the letter string from the first character of
        /// each checked line. For example, checked "C: ..." and "e: ..." give "CE". If the "all
        /// drives" option is chosen, the string is reset to empty whatever is checked.
        /// </summary>
        private void FormDriveConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            var formDriveconfig = (FormRemoteDesktopDriveConfig)sender;
            // A cancelled dialog leaves RedirectDrives as it was.
            if (formDriveconfig.DialogResult == DialogResult.Cancel)
                return;

            RedirectDrives = string.Empty;
            foreach (string currentRedirectedDrive in formDriveconfig.CheckedListBoxDrives.CheckedItems)
            {
                RedirectDrives += currentRedirectedDrive.Substring(0, 1).ToUpper();
            }

            if (formDriveconfig.RadioButtonAllDrives.Checked)
            {
                RedirectDrives = string.Empty;
            }
        }

        private void FormGatewayConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            var formGatewayconfig = (FormRemoteDesktopGatewayConfig)sender;
            if (formGatewayconfig.DialogResult == DialogResult.Cancel)
                return;

            // Server, user and domain are trimmed, but the password is kept exactly as typed,
            // including any spaces.
            GatewayServer = formGatewayconfig.TextBoxGatewayServer.Text.Trim();
            LogonMethod = formGatewayconfig.ComboBoxLogonMethod.SelectedIndex;
            UseCredentialsFromConnection = formGatewayconfig.RadioButtonUseCredentialsFromConnection.Checked;
            User = formGatewayconfig.TextBoxUser.Text.Trim();
            Domain = formGatewayconfig.TextBoxDomain.Text.Trim();
            Password = formGatewayconfig.TextBoxPassword.Text;
        }
    }
}
