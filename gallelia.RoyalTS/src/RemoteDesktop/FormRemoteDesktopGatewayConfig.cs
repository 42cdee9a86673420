/*
 * Shows a modal dialog that collects Remote Desktop Gateway settings: the server address, a logon
 * method, and either the connection's own credentials or an explicit user, domain and password.
 * The input controls are public fields, so values are set or read on them directly, and
 * DialogResult tells OK from Cancel. Two handlers keep the enabled state consistent: logon method
 * index 0 enables the credentials group, and the specify-credentials radio button enables the
 * user, domain and password rows. The Shown handler runs both once, so values set before the form
 * is shown are reflected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS;

namespace gallelia.RoyalTS.RemoteDesktop
{
    /// <summary>
    /// Shows a form where you may enter Remote Desktop Gateway Configuration Settings.
    /// </summary>
    public class FormRemoteDesktopGatewayConfig : KryptonForm
    {
        #region UI
        /// <summary>
        /// Designer container; InitializeComponent here never assigns it, so it stays null and the
        /// null check in Dispose skips it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The Logon Method Label
        /// </summary>
        private Label LabelLogonMethod;
        /// <summary>
        /// The Gateway Server Label
        /// </summary>
        private Label LabelGatewayServer;
        /// <summary>
        /// The Credentials GroupBox
        /// </summary>
        private GroupBox GroupBoxCredentials;
        /// <summary>
        /// The Password Label
        /// </summary>
        private Label LabelPassword;
        /// <summary>
        /// The Domain Label
        /// </summary>
        private Label LabelDomain;
        /// <summary>
        /// The User Label
        /// </summary>
        private Label LabelUser;
        /// <summary>
        /// The Button that toggles the Password Char Setting
        /// </summary>
        public Button ButtonTogglePasswordChar;
        /// <summary>
        /// The Cancel Button
        /// </summary>
        private Button ButtonCancel;
        /// <summary>
        /// The OK Button
        /// </summary>
        private Button ButtonOK;
        /// <summary>
        /// The Help Link for Gateway Configuration
        /// </summary>
        private Controls.Help HelpGatewayConfig;
        /// <summary>
        /// TextBox containing the password
        /// </summary>
        public TextBox TextBoxPassword;
        /// <summary>
        /// ComboBox containing the logon method
        /// </summary>
        public ComboBox ComboBoxLogonMethod;
        /// <summary>
        /// TextBox containing the Gateway Server Address
        /// </summary>
        public TextBox TextBoxGatewayServer;
        /// <summary>
        /// RadioButton using the credentials from the connection
        /// </summary>
        public RadioButton RadioButtonUseCredentialsFromConnection;
        /// <summary>
        /// TextBox containing the User's Domain
        /// </summary>
        public TextBox TextBoxDomain;
        /// <summary>
        /// TextBox containing the User
        /// </summary>
        public TextBox TextBoxUser;
        /// <summary>
        /// RadioButton specifying the credentials
        /// </summary>
        public RadioButton RadioButtonSpecifyCredentials;
        /// <summary>
        /// Table Layout Panel for the Gateway Server
        /// </summary>
        private TableLayoutPanel TableLayoutPanelGatewayServer;
        /// <summary>
        /// Table Layout Panel for the Gateway Credentials
        /// </summary>
        private TableLayoutPanel TableLayoutPanelGatewayCredentials;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="FormRemoteDesktopGatewayConfig" /> class.
        /// </summary>
        public FormRemoteDesktopGatewayConfig()
        {
            // Set before InitializeComponent, so child controls that set no Font of their own
            // inherit the system message box font; the Help link sets its own font in
            // InitializeComponent.
            this.Font = System.Drawing.SystemFonts.MessageBoxFont;
            InitializeComponent();
        }
        /// <summary>
        /// Handles the Click event of the Cancel Button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, because ButtonCancel is the form's CancelButton;
            // it also carries DialogResult.Cancel from the designer.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Handles the Click event of the OK Button.
        /// </summary>
		/// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // ButtonOK has no DialogResult in the designer, so this assignment is what makes
            // ShowDialog return OK; Enter reaches it too because it is the AcceptButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Handles the Click event of the ButtonTogglePasswordChar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonTogglePasswordChar_Click(object sender, EventArgs e)
        {
            // Switches between the bullet mask, which the designer sets at start, and '\0', which
            // turns masking off so the password is readable. A second click restores the bullet.
            TextBoxPassword.PasswordChar = TextBoxPassword.PasswordChar == Char.Parse("\u2022") ? Char.Parse("\0") : Char.Parse("\u2022");            
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the ComboBoxLogonMethod control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ComboBoxLogonMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Specify credentials" in the designer's item list. "Smart card" (1), "Ask
            // me to select later" (2) and no selection (-1, the designer default) all disable the
            // whole group.
            this.GroupBoxCredentials.Enabled = this.ComboBoxLogonMethod.SelectedIndex == 0;
        }
        /// <summary>
        /// Handles the Shown event of the FormRemoteDesktopGatewayConfig control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FormRemoteDesktopGatewayConfig_Shown(object sender, EventArgs e)
        {
            // Both handlers ignore sender and args, so nulls are passed. Without these calls, a
            // logon method or radio choice set by the caller before showing would not change the
            // enabled state until the user edits it.
            ComboBoxLogonMethod_SelectedIndexChanged(null, null);
            // Runs after the combo box handler; it only toggles the controls inside the group, so
            // a disabled group still keeps them unusable.
            RadioButtonUseCredentialsFromConnection_CheckedChanged(null, null);
        }
        /// <summary>
        /// Handles the CheckedChanged event of the RadioButtonUseCredentialsFromConnection control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void RadioButtonUseCredentialsFromConnection_CheckedChanged(object sender, EventArgs e)
        {
            // The handler reads RadioButtonSpecifyCredentials rather than its sender. The two
            // buttons share one table panel, so they exclude each other, and any change of choice
            // also changes the connection button, the only one wired to this event. The designer
            // starts these seven controls disabled, which matches the connection button being
            // checked at start.
            LabelUser.Enabled = RadioButtonSpecifyCredentials.Checked;
            TextBoxUser.Enabled = RadioButtonSpecifyCredentials.Checked;
            LabelDomain.Enabled = RadioButtonSpecifyCredentials.Checked;
            TextBoxDomain.Enabled = RadioButtonSpecifyCredentials.Checked;
            LabelPassword.Enabled = RadioButtonSpecifyCredentials.Checked;
            TextBoxPassword.Enabled = RadioButtonSpecifyCredentials.Checked;
            ButtonTogglePasswordChar.Enabled = RadioButtonSpecifyCredentials.Checked;
        }

        #region Generated Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelLogonMethod = new System.Windows.Forms.Label();
            this.ComboBoxLogonMethod = new System.Windows.Forms.ComboBox();
            this.LabelGatewayServer = new System.Windows.Forms.Label();
            this.TextBoxGatewayServer = new System.Windows.Forms.TextBox();
            this.GroupBoxCredentials = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelGatewayCredentials = new System.Windows.Forms.TableLayoutPanel();
            this.RadioButtonUseCredentialsFromConnection = new System.Windows.Forms.RadioButton();
            this.TextBoxPassword = new System.Windows.Forms.TextBox();
            this.LabelUser = new System.Windows.Forms.Label();
            this.LabelDomain = new System.Windows.Forms.Label();
            this.LabelPassword = new System.Windows.Forms.Label();
            this.RadioButtonSpecifyCredentials = new System.Windows.Forms.RadioButton();
            this.TextBoxDomain = new System.Windows.Forms.TextBox();
            this.TextBoxUser = new System.Windows.Forms.TextBox();
            this.ButtonTogglePasswordChar = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.TableLayoutPanelGatewayServer = new System.Windows.Forms.TableLayoutPanel();
            this.HelpGatewayConfig = new gallelia.RoyalTS.Controls.Help();
            this.GroupBoxCredentials.SuspendLayout();
            this.TableLayoutPanelGatewayCredentials.SuspendLayout();
            this.TableLayoutPanelGatewayServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelLogonMethod
            // 
            this.LabelLogonMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelLogonMethod.Location = new System.Drawing.Point(3, 47);
            this.LabelLogonMethod.Name = "LabelLogonMethod";
            this.LabelLogonMethod.Size = new System.Drawing.Size(94, 32);
            this.LabelLogonMethod.TabIndex = 2;
            this.LabelLogonMethod.Text = "Logon &Method:";
            this.LabelLogonMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComboBoxLogonMethod
            // 
            this.ComboBoxLogonMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBoxLogonMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxLogonMethod.FormattingEnabled = true;
            this.ComboBoxLogonMethod.Items.AddRange(new object[] {
            "Specify credentials",
            "Smart card",
            "Ask me to select later"});
            this.ComboBoxLogonMethod.Location = new System.Drawing.Point(103, 54);
            this.ComboBoxLogonMethod.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.ComboBoxLogonMethod.Name = "ComboBoxLogonMethod";
            this.ComboBoxLogonMethod.Size = new System.Drawing.Size(230, 21);
            this.ComboBoxLogonMethod.TabIndex = 3;
            this.ComboBoxLogonMethod.SelectedIndexChanged += new System.EventHandler(this.ComboBoxLogonMethod_SelectedIndexChanged);
            // 
            // LabelGatewayServer
            // 
            this.LabelGatewayServer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelGatewayServer.Location = new System.Drawing.Point(3, 15);
            this.LabelGatewayServer.Name = "LabelGatewayServer";
            this.LabelGatewayServer.Size = new System.Drawing.Size(94, 32);
            this.LabelGatewayServer.TabIndex = 0;
            this.LabelGatewayServer.Text = "Gateway &Server:";
            this.LabelGatewayServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxGatewayServer
            // 
            this.TextBoxGatewayServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxGatewayServer.Location = new System.Drawing.Point(103, 24);
            this.TextBoxGatewayServer.Name = "TextBoxGatewayServer";
            this.TextBoxGatewayServer.Size = new System.Drawing.Size(230, 20);
            this.TextBoxGatewayServer.TabIndex = 1;
            // 
            // GroupBoxCredentials
            // 
            this.GroupBoxCredentials.Controls.Add(this.TableLayoutPanelGatewayCredentials);
            this.GroupBoxCredentials.Location = new System.Drawing.Point(12, 115);
            this.GroupBoxCredentials.Name = "GroupBoxCredentials";
            this.GroupBoxCredentials.Size = new System.Drawing.Size(336, 224);
            this.GroupBoxCredentials.TabIndex = 1;
            this.GroupBoxCredentials.TabStop = false;
            this.GroupBoxCredentials.Text = "Credentials";
            // 
            // TableLayoutPanelGatewayCredentials
            // 
            this.TableLayoutPanelGatewayCredentials.ColumnCount = 3;
            this.TableLayoutPanelGatewayCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TableLayoutPanelGatewayCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelGatewayCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.RadioButtonUseCredentialsFromConnection, 0, 1);
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.TextBoxPassword, 1, 5);
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.LabelUser, 0, 3);
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.LabelDomain, 0, 4);
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.LabelPassword, 0, 5);
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.RadioButtonSpecifyCredentials, 0, 2);
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.TextBoxDomain, 1, 4);
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.TextBoxUser, 1, 3);
            this.TableLayoutPanelGatewayCredentials.Controls.Add(this.ButtonTogglePasswordChar, 2, 5);
            this.TableLayoutPanelGatewayCredentials.Location = new System.Drawing.Point(6, 19);
            this.TableLayoutPanelGatewayCredentials.Name = "TableLayoutPanelGatewayCredentials";
            this.TableLayoutPanelGatewayCredentials.RowCount = 8;
            this.TableLayoutPanelGatewayCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.TableLayoutPanelGatewayCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGatewayCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGatewayCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGatewayCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGatewayCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGatewayCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.TableLayoutPanelGatewayCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGatewayCredentials.Size = new System.Drawing.Size(324, 192);
            this.TableLayoutPanelGatewayCredentials.TabIndex = 0;
            // 
            // RadioButtonUseCredentialsFromConnection
            // 
            this.RadioButtonUseCredentialsFromConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.RadioButtonUseCredentialsFromConnection.AutoSize = true;
            this.RadioButtonUseCredentialsFromConnection.Checked = true;
            this.TableLayoutPanelGatewayCredentials.SetColumnSpan(this.RadioButtonUseCredentialsFromConnection, 3);

            this.RadioButtonUseCredentialsFromConnection.Location = new System.Drawing.Point(3, 18);
            this.RadioButtonUseCredentialsFromConnection.Name = "RadioButtonUseCredentialsFromConnection";
            this.RadioButtonUseCredentialsFromConnection.Padding = new System.Windows.Forms.Padding(2);
            this.RadioButtonUseCredentialsFromConnection.Size = new System.Drawing.Size(183, 26);
            this.RadioButtonUseCredentialsFromConnection.TabIndex = 0;
            this.RadioButtonUseCredentialsFromConnection.TabStop = true;
            this.RadioButtonUseCredentialsFromConnection.Text = "Use &Credentials from Connection";
            this.RadioButtonUseCredentialsFromConnection.UseVisualStyleBackColor = true;
            this.RadioButtonUseCredentialsFromConnection.CheckedChanged += new System.EventHandler(this.RadioButtonUseCredentialsFromConnection_CheckedChanged);
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxPassword.Enabled = false;
            this.TextBoxPassword.Location = new System.Drawing.Point(83, 152);
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.PasswordChar = '•';
            this.TextBoxPassword.Size = new System.Drawing.Size(198, 20);
            this.TextBoxPassword.TabIndex = 7;
            // 
            // LabelUser
            // 
            this.LabelUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelUser.Enabled = false;
            this.LabelUser.Location = new System.Drawing.Point(3, 79);
            this.LabelUser.Name = "LabelUser";
            this.LabelUser.Size = new System.Drawing.Size(74, 32);
            this.LabelUser.TabIndex = 2;
            this.LabelUser.Text = "&User:";
            this.LabelUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelDomain
            // 
            this.LabelDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelDomain.Enabled = false;
            this.LabelDomain.Location = new System.Drawing.Point(3, 111);
            this.LabelDomain.Name = "LabelDomain";
            this.LabelDomain.Size = new System.Drawing.Size(74, 32);
            this.LabelDomain.TabIndex = 4;
            this.LabelDomain.Text = "&Domain:";
            this.LabelDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelPassword
            // 
            this.LabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPassword.Enabled = false;
            this.LabelPassword.Location = new System.Drawing.Point(3, 143);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new System.Drawing.Size(74, 32);
            this.LabelPassword.TabIndex = 6;
            this.LabelPassword.Text = "&Password:";
            this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RadioButtonSpecifyCredentials
            // 
            this.RadioButtonSpecifyCredentials.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.RadioButtonSpecifyCredentials.AutoSize = true;
            this.TableLayoutPanelGatewayCredentials.SetColumnSpan(this.RadioButtonSpecifyCredentials, 3);
            this.RadioButtonSpecifyCredentials.Location = new System.Drawing.Point(3, 50);
            this.RadioButtonSpecifyCredentials.Name = "RadioButtonSpecifyCredentials";
            this.RadioButtonSpecifyCredentials.Padding = new System.Windows.Forms.Padding(2);
            this.RadioButtonSpecifyCredentials.Size = new System.Drawing.Size(132, 26);
            this.RadioButtonSpecifyCredentials.TabIndex = 1;
            this.RadioButtonSpecifyCredentials.Text = "Use &these Credentials";
            this.RadioButtonSpecifyCredentials.UseVisualStyleBackColor = true;
            // 
            // TextBoxDomain
            // 
            this.TextBoxDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TableLayoutPanelGatewayCredentials.SetColumnSpan(this.TextBoxDomain, 2);
            this.TextBoxDomain.Enabled = false;
            this.TextBoxDomain.Location = new System.Drawing.Point(83, 120);
            this.TextBoxDomain.Name = "TextBoxDomain";
            this.TextBoxDomain.Size = new System.Drawing.Size(238, 20);
            this.TextBoxDomain.TabIndex = 5;
            // 
            // TextBoxUser
            // 
            this.TextBoxUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TableLayoutPanelGatewayCredentials.SetColumnSpan(this.TextBoxUser, 2);
            this.TextBoxUser.Enabled = false;
            this.TextBoxUser.Location = new System.Drawing.Point(83, 88);
            this.TextBoxUser.Name = "TextBoxUser";
            this.TextBoxUser.Size = new System.Drawing.Size(238, 20);
            this.TextBoxUser.TabIndex = 3;
            // 
            // ButtonTogglePasswordChar
            // 
            this.ButtonTogglePasswordChar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonTogglePasswordChar.Enabled = false;
            this.ButtonTogglePasswordChar.Location = new System.Drawing.Point(287, 150);
            this.ButtonTogglePasswordChar.Name = "ButtonTogglePasswordChar";
            this.ButtonTogglePasswordChar.Size = new System.Drawing.Size(34, 22);
            this.ButtonTogglePasswordChar.TabIndex = 8;
            this.ButtonTogglePasswordChar.Text = "•••";
            this.ButtonTogglePasswordChar.Click += new System.EventHandler(this.ButtonTogglePasswordChar_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(279, 353);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.Location = new System.Drawing.Point(198, 353);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // TableLayoutPanelGatewayServer
            // 
            this.TableLayoutPanelGatewayServer.ColumnCount = 2;
            this.TableLayoutPanelGatewayServer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanelGatewayServer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelGatewayServer.Controls.Add(this.LabelGatewayServer, 0, 1);
            this.TableLayoutPanelGatewayServer.Controls.Add(this.TextBoxGatewayServer, 1, 1);
            this.TableLayoutPanelGatewayServer.Controls.Add(this.ComboBoxLogonMethod, 1, 2);
            this.TableLayoutPanelGatewayServer.Controls.Add(this.LabelLogonMethod, 0, 2);
            this.TableLayoutPanelGatewayServer.Location = new System.Drawing.Point(12, 12);
            this.TableLayoutPanelGatewayServer.Name = "TableLayoutPanelGatewayServer";
            this.TableLayoutPanelGatewayServer.RowCount = 5;
            this.TableLayoutPanelGatewayServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.TableLayoutPanelGatewayServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGatewayServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGatewayServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.TableLayoutPanelGatewayServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGatewayServer.Size = new System.Drawing.Size(336, 97);
            this.TableLayoutPanelGatewayServer.TabIndex = 0;
            // 
            // HelpGatewayConfig
            // 
            this.HelpGatewayConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HelpGatewayConfig.AutoSize = true;
            this.HelpGatewayConfig.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HelpGatewayConfig.HelpURL = "http://www.helpsite.example/rtshelp/gatewayserverconfig.html";
            this.HelpGatewayConfig.Location = new System.Drawing.Point(12, 354);
            this.HelpGatewayConfig.Name = "HelpGatewayConfig";
            this.HelpGatewayConfig.Size = new System.Drawing.Size(54, 22);
            this.HelpGatewayConfig.TabIndex = 4;
            // 
            // FormRemoteDesktopGatewayConfig
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(362, 384);
            this.Controls.Add(this.TableLayoutPanelGatewayServer);
            this.Controls.Add(this.GroupBoxCredentials);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.HelpGatewayConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRemoteDesktopGatewayConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gateway Server Configuration";
            this.Shown += new System.EventHandler(this.FormRemoteDesktopGatewayConfig_Shown);
            this.GroupBoxCredentials.ResumeLayout(false);
            this.TableLayoutPanelGatewayCredentials.ResumeLayout(false);
            this.TableLayoutPanelGatewayCredentials.PerformLayout();
            this.TableLayoutPanelGatewayServer.ResumeLayout(false);
            this.TableLayoutPanelGatewayServer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
