/*
 * A modal settings dialog with three tabs: General, Display Settings and Advanced. Its controls
 * are public fields, so code outside the form can read and set them. Checking Autostart enables
 * the file box and browse button, and checking the proxy box enables the four proxy inputs. OK
 * refuses to close while Autostart is checked and the file box is empty. The Closing handler
 * reduces the result to OK or Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace gallelia.RoyalTS
{
	public class formOptions : System.Windows.Forms.Form
	{
		private Crownwood.Magic.Controls.TabPage tabDisplay;
		private Crownwood.Magic.Controls.TabPage tabAdvanced;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private Crownwood.Magic.Controls.TabControl tabOptions;
		private Crownwood.Magic.Controls.TabPage tabGeneral;
		public gallelia.RoyalTS.Controls.PageDisplaySettings ctlDisplaySettings;
		public gallelia.RoyalTS.Controls.PageAdvanced ctlAdvanced;
		private System.Windows.Forms.Label labFile;
		public System.Windows.Forms.CheckBox chkAutostart;
		public System.Windows.Forms.TextBox txtFile;
		private System.Windows.Forms.OpenFileDialog browseFile;
		public System.Windows.Forms.CheckBox chkReadSessionInfo;
		private System.Windows.Forms.Button btnBrowse;
		public System.Windows.Forms.CheckBox chkUpdate;
		public System.Windows.Forms.CheckBox chkUseProxyServer;
		public System.Windows.Forms.TextBox txtProxyServer;
		public System.Windows.Forms.Label labProxyPort;
		/// <summary>
		/// Designer limits run from 0 to 65535, with 8080 as the initial value.
		/// </summary>
		public System.Windows.Forms.NumericUpDown txtPort;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtProxyUsername;
		public System.Windows.Forms.TextBox txtProxyPassword;

		public formOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(formOptions));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.tabOptions = new Crownwood.Magic.Controls.TabControl();
			this.tabGeneral = new Crownwood.Magic.Controls.TabPage();
			this.txtPort = new System.Windows.Forms.NumericUpDown();
			this.labProxyPort = new System.Windows.Forms.Label();
			this.txtProxyServer = new System.Windows.Forms.TextBox();
			this.chkUseProxyServer = new System.Windows.Forms.CheckBox();
			this.chkUpdate = new System.Windows.Forms.CheckBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.chkReadSessionInfo = new System.Windows.Forms.CheckBox();
			this.txtFile = new System.Windows.Forms.TextBox();
			this.chkAutostart = new System.Windows.Forms.CheckBox();
			this.labFile = new System.Windows.Forms.Label();
			this.tabDisplay = new Crownwood.Magic.Controls.TabPage();
			this.ctlDisplaySettings = new gallelia.RoyalTS.Controls.PageDisplaySettings();
			this.tabAdvanced = new Crownwood.Magic.Controls.TabPage();
			this.ctlAdvanced = new gallelia.RoyalTS.Controls.PageAdvanced();
			this.browseFile = new System.Windows.Forms.OpenFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtProxyUsername = new System.Windows.Forms.TextBox();
			this.txtProxyPassword = new System.Windows.Forms.TextBox();
			this.tabOptions.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPort)).BeginInit();
			this.tabDisplay.SuspendLayout();
			this.tabAdvanced.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(288, 296);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOk.Location = new System.Drawing.Point(208, 296);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 10;
			this.btnOk.Text = "Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// tabOptions
			// 
			this.tabOptions.BoldSelectedPage = true;
			this.tabOptions.IDEPixelArea = true;
			this.tabOptions.Location = new System.Drawing.Point(0, 0);
			this.tabOptions.Name = "tabOptions";
			this.tabOptions.PositionTop = true;
			this.tabOptions.SelectedIndex = 0;
			this.tabOptions.SelectedTab = this.tabGeneral;
			this.tabOptions.Size = new System.Drawing.Size(376, 288);
			this.tabOptions.TabIndex = 12;
			this.tabOptions.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
																						 this.tabGeneral,
																						 this.tabDisplay,
																						 this.tabAdvanced});
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.txtProxyPassword);
			this.tabGeneral.Controls.Add(this.txtProxyUsername);
			this.tabGeneral.Controls.Add(this.label2);
			this.tabGeneral.Controls.Add(this.label1);
			this.tabGeneral.Controls.Add(this.txtPort);
			this.tabGeneral.Controls.Add(this.labProxyPort);
			this.tabGeneral.Controls.Add(this.txtProxyServer);
			this.tabGeneral.Controls.Add(this.chkUseProxyServer);
			this.tabGeneral.Controls.Add(this.chkUpdate);
			this.tabGeneral.Controls.Add(this.btnBrowse);
			this.tabGeneral.Controls.Add(this.chkReadSessionInfo);
			this.tabGeneral.Controls.Add(this.txtFile);
			this.tabGeneral.Controls.Add(this.chkAutostart);
			this.tabGeneral.Controls.Add(this.labFile);
			this.tabGeneral.Icon = ((System.Drawing.Icon)(resources.GetObject("tabGeneral.Icon")));
			this.tabGeneral.Location = new System.Drawing.Point(0, 25);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Size = new System.Drawing.Size(376, 263);
			this.tabGeneral.TabIndex = 5;
			this.tabGeneral.Title = "General";
			this.tabGeneral.PropertyChanged += new Crownwood.Magic.Controls.TabPage.PropChangeHandler(this.tabGeneral_PropertyChanged);
			// 
			// txtPort
			// 
			this.txtPort.Location = new System.Drawing.Point(296, 56);
			this.txtPort.Maximum = new System.Decimal(new int[] {
																	65535,
																	0,
																	0,
																	0});
			this.txtPort.Name = "txtPort";
			this.txtPort.Size = new System.Drawing.Size(56, 21);
			this.txtPort.TabIndex = 4;
			this.txtPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPort.Value = new System.Decimal(new int[] {
																  8080,
																  0,
																  0,
																  0});
			// 
			// labProxyPort
			// 
			this.labProxyPort.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labProxyPort.Location = new System.Drawing.Point(248, 61);
			this.labProxyPort.Name = "labProxyPort";
			this.labProxyPort.Size = new System.Drawing.Size(40, 16);
			this.labProxyPort.TabIndex = 3;
			this.labProxyPort.Text = "&Port:";
			this.labProxyPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtProxyServer
			// 
			this.txtProxyServer.Enabled = false;
			this.txtProxyServer.Location = new System.Drawing.Point(152, 56);
			this.txtProxyServer.Name = "txtProxyServer";
			this.txtProxyServer.Size = new System.Drawing.Size(96, 21);
			this.txtProxyServer.TabIndex = 2;
			this.txtProxyServer.Text = "";
			// 
			// chkUseProxyServer
			// 
			this.chkUseProxyServer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUseProxyServer.Location = new System.Drawing.Point(40, 53);
			this.chkUseProxyServer.Name = "chkUseProxyServer";
			this.chkUseProxyServer.TabIndex = 1;
			this.chkUseProxyServer.Text = "Use Proxy &Server";
			this.chkUseProxyServer.CheckedChanged += new System.EventHandler(this.chkUseProxyServer_CheckedChanged);
			// 
			// chkUpdate
			// 
			this.chkUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUpdate.Location = new System.Drawing.Point(24, 24);
			this.chkUpdate.Name = "chkUpdate";
			this.chkUpdate.Size = new System.Drawing.Size(200, 24);
			this.chkUpdate.TabIndex = 0;
			this.chkUpdate.Text = "Check for &updates on startup";
			// 
			// btnBrowse
			// 
			this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBrowse.Location = new System.Drawing.Point(312, 224);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(32, 21);
			this.btnBrowse.TabIndex = 13;
			this.btnBrowse.Text = "...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// chkReadSessionInfo
			// 
			this.chkReadSessionInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkReadSessionInfo.Location = new System.Drawing.Point(24, 160);
			this.chkReadSessionInfo.Name = "chkReadSessionInfo";
			this.chkReadSessionInfo.Size = new System.Drawing.Size(336, 16);
			this.chkReadSessionInfo.TabIndex = 9;
			this.chkReadSessionInfo.Text = "&Read session information when clicking a connection";
			this.chkReadSessionInfo.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// txtFile
			// 
			this.txtFile.Enabled = false;
			this.txtFile.Location = new System.Drawing.Point(72, 224);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(232, 21);
			this.txtFile.TabIndex = 12;
			this.txtFile.Text = "";
			// 
			// chkAutostart
			// 
			this.chkAutostart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAutostart.Location = new System.Drawing.Point(24, 192);
			this.chkAutostart.Name = "chkAutostart";
			this.chkAutostart.Size = new System.Drawing.Size(96, 24);
			this.chkAutostart.TabIndex = 10;
			this.chkAutostart.Text = "&Autostart";
			this.chkAutostart.CheckedChanged += new System.EventHandler(this.chkAutostart_CheckedChanged);
			// 
			// labFile
			// 
			this.labFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labFile.Location = new System.Drawing.Point(24, 229);
			this.labFile.Name = "labFile";
			this.labFile.Size = new System.Drawing.Size(40, 16);
			this.labFile.TabIndex = 11;
			this.labFile.Text = "&File:";
			this.labFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabDisplay
			// 
			this.tabDisplay.Controls.Add(this.ctlDisplaySettings);
			this.tabDisplay.Icon = ((System.Drawing.Icon)(resources.GetObject("tabDisplay.Icon")));
			this.tabDisplay.Location = new System.Drawing.Point(0, 25);
			this.tabDisplay.Name = "tabDisplay";
			this.tabDisplay.Selected = false;
			this.tabDisplay.Size = new System.Drawing.Size(376, 263);
			this.tabDisplay.TabIndex = 3;
			this.tabDisplay.Title = "Display Settings";
			// 
			// ctlDisplaySettings
			// 
			this.ctlDisplaySettings.AutoScroll = true;
			this.ctlDisplaySettings.BackColor = System.Drawing.SystemColors.Control;
			this.ctlDisplaySettings.Location = new System.Drawing.Point(8, 8);
			this.ctlDisplaySettings.Name = "ctlDisplaySettings";
			this.ctlDisplaySettings.SelectedColorDepth = RTSConnection.ColorDepthEnum.BPP8_256Colors;
			this.ctlDisplaySettings.Size = new System.Drawing.Size(368, 256);
			this.ctlDisplaySettings.TabIndex = 0;
			// 
			// tabAdvanced
			// 
			this.tabAdvanced.Controls.Add(this.ctlAdvanced);
			this.tabAdvanced.Icon = ((System.Drawing.Icon)(resources.GetObject("tabAdvanced.Icon")));
			this.tabAdvanced.Location = new System.Drawing.Point(0, 25);
			this.tabAdvanced.Name = "tabAdvanced";
			this.tabAdvanced.Selected = false;
			this.tabAdvanced.Size = new System.Drawing.Size(376, 263);
			this.tabAdvanced.TabIndex = 4;
			this.tabAdvanced.Title = "Advanced";
			// 
			// ctlAdvanced
			// 
			this.ctlAdvanced.AutoScroll = true;
			this.ctlAdvanced.Location = new System.Drawing.Point(0, 0);
			this.ctlAdvanced.Name = "ctlAdvanced";
			this.ctlAdvanced.Size = new System.Drawing.Size(368, 264);
			this.ctlAdvanced.TabIndex = 0;
			// 
			// browseFile
			// 
			this.browseFile.DefaultExt = "rts";
			this.browseFile.Filter = "Royal TS files|*.rts|All files|*.*";
			this.browseFile.Title = "Browse For File";
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(80, 93);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "User&name:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(80, 117);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 7;
			this.label2.Text = "P&assword:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtProxyUsername
			// 
			this.txtProxyUsername.Enabled = false;
			this.txtProxyUsername.Location = new System.Drawing.Point(152, 88);
			this.txtProxyUsername.Name = "txtProxyUsername";
			this.txtProxyUsername.Size = new System.Drawing.Size(200, 21);
			this.txtProxyUsername.TabIndex = 6;
			this.txtProxyUsername.Text = "";
			// 
			// txtProxyPassword
			// 
			this.txtProxyPassword.Enabled = false;
			this.txtProxyPassword.Location = new System.Drawing.Point(152, 112);
			this.txtProxyPassword.Name = "txtProxyPassword";
			this.txtProxyPassword.PasswordChar = '•';
			this.txtProxyPassword.Size = new System.Drawing.Size(200, 21);
			this.txtProxyPassword.TabIndex = 8;
			this.txtProxyPassword.Text = "";
			// 
			// formOptions
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(370, 325);
			this.Controls.Add(this.tabOptions);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options and Default Values";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.formOptions_Closing);
			this.Load += new System.EventHandler(this.formOptions_Load);
			this.tabOptions.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPort)).EndInit();
			this.tabDisplay.ResumeLayout(false);
			this.tabAdvanced.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void formOptions_Load(object sender, System.EventArgs e)
		{
	
		}

		private void chkAutostart_CheckedChanged(object sender, System.EventArgs e)
		{
			// The file text is kept when unchecked; it is only validated while Autostart is
			// checked.
			txtFile.Enabled = chkAutostart.Checked;
			btnBrowse.Enabled=chkAutostart.Checked;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel is set explicitly, so the caller sees Cancel even though the button already
			// carries that DialogResult.
			DialogResult =DialogResult.Cancel;
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Only an empty string is rejected; the path is not checked for existence, so a
			// blank-space name passes.
			if (chkAutostart.Checked && txtFile.Text.Length==0)
			{
				MessageBox.Show("You cannot enable the Auto Start feature without specifying a valid file!\nPlease enter a valid file.",
					"Invalid Auto Start File",MessageBoxButtons.OK,MessageBoxIcon.Error);
				txtFile.Focus();
				// Returning early leaves the form open with focus on the file box.
				return;
			}
			DialogResult =DialogResult.OK;
			Close();
		}




		private void formOptions_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A cancelled close keeps the form open but resets the result to Cancel.
			if (e.Cancel)
			{
				DialogResult =DialogResult.Cancel;
			}
			else
			{
			// Any result other than OK, such as None from the title-bar close box, becomes Cancel.
			DialogResult =(DialogResult == DialogResult.OK) ? DialogResult.OK : DialogResult.Cancel;
			}
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			// Cancelling the file picker leaves the current path untouched.
			if (browseFile.ShowDialog(this) == DialogResult.OK)
			{
				txtFile.Text = browseFile.FileName;
			}
		}

		private void tabGeneral_PropertyChanged(Crownwood.Magic.Controls.TabPage page, Crownwood.Magic.Controls.TabPage.Property prop, object oldValue)
		{

		}

		private void chkUseProxyServer_CheckedChanged(object sender, System.EventArgs e)
		{
			// Server, port, username and password all follow the checkbox together.
			txtProxyServer.Enabled = chkUseProxyServer.Checked;
			txtPort.Enabled = chkUseProxyServer.Checked;
			txtProxyUsername.Enabled = chkUseProxyServer.Checked;
			txtProxyPassword.Enabled = chkUseProxyServer.Checked;
		}

	}
}
