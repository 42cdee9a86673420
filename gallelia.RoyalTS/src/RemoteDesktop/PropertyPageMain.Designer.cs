namespace gallelia.RoyalTS.RemoteDesktop
{
  partial class PropertyPageMain
  {
    public System.Windows.Forms.Button ButtonTogglePasswordChar;
    public System.Windows.Forms.TextBox TextBoxPhysicalAddress;
    private System.Windows.Forms.Label LabelPhysicalAddress;
    private System.Windows.Forms.Label LabelAutoSessionInfo;
    private System.Windows.Forms.ComboBox ComboBoxAutoSessionInfo;
    private System.Windows.Forms.TableLayoutPanel
      TableLayoutPanelRemoteDesktopConnection;
    private System.Windows.Forms.TableLayoutPanel
      TableLayoutPanelCredentials;

    private void InitializeComponent()
    {
      this.LabelName = new System.Windows.Forms.Label();
      this.TextBoxName = new System.Windows.Forms.TextBox();
      this.LabelHost = new System.Windows.Forms.Label();
      this.TextBoxHost = new System.Windows.Forms.TextBox();
      this.LabelUserName = new System.Windows.Forms.Label();
      this.TextBoxUserName = new System.Windows.Forms.TextBox();
      this.LabelDomain = new System.Windows.Forms.Label();
      this.TextBoxDomain = new System.Windows.Forms.TextBox();
      this.LabelPassword = new System.Windows.Forms.Label();
      this.TextBoxPassword = new System.Windows.Forms.TextBox();
      this.LabelDescription = new System.Windows.Forms.Label();
      this.TextBoxDescription = new System.Windows.Forms.TextBox();
      this.GroupBoxRemoteDesktopConnection = 
        new System.Windows.Forms.GroupBox();
      this.PictureBoxRemoteDesktopConnection = 
        new System.Windows.Forms.PictureBox();
      this.TableLayoutPanelRemoteDesktopConnection = 
        new System.Windows.Forms.TableLayoutPanel();
      this.ComboBoxAutoSessionInfo = new System.Windows.Forms.ComboBox();
      this.LabelAutoSessionInfo = new System.Windows.Forms.Label();
      this.LabelPhysicalAddress = new System.Windows.Forms.Label();
      this.TextBoxPhysicalAddress = 
        new System.Windows.Forms.TextBox();
      this.GroupBoxCredentials = new System.Windows.Forms.GroupBox();
      this.PictureBoxCredentials = 
        new System.Windows.Forms.PictureBox();
      this.TableLayoutPanelCredentials = 
        new System.Windows.Forms.TableLayoutPanel();
      this.CheckBoxEnableAutoLogon = new System.Windows.Forms.CheckBox();
      this.ButtonTogglePasswordChar = new System.Windows.Forms.Button();
      this.GroupBoxRemoteDesktopConnection.SuspendLayout();
      this.TableLayoutPanelRemoteDesktopConnection.SuspendLayout();
      this.GroupBoxCredentials.SuspendLayout();
      this.TableLayoutPanelCredentials.SuspendLayout();
      this.SuspendLayout();
      // 
      // LabelName
      // 
      this.LabelName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.LabelName.Location = new System.Drawing.Point(3, 5);
      this.LabelName.Margin = new System.Windows.Forms.Padding(3);
      this.LabelName.Name = "LabelName";
      this.LabelName.Size = new System.Drawing.Size(114, 26);
      this.LabelName.TabIndex = 0;
      this.LabelName.Text = "&Name:";
      this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextBoxName
      // 
      this.TextBoxName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
      this.TextBoxName.BackColor = System.Drawing.Color.FromArgb(255, 225, 225);
      this.TextBoxName.Location = new System.Drawing.Point(123, 11);
      this.TextBoxName.Name = "TextBoxName";
      this.TextBoxName.Size = new System.Drawing.Size(304, 20);
      this.TextBoxName.TabIndex = 1;
      this.TextBoxName.TextChanged += 
        new System.EventHandler(this.TextBoxName_TextChanged);
      this.TextBoxName.Leave += 
        new System.EventHandler(this.TextBoxName_Leave);
      // 
      // LabelHost
      // 
      this.LabelHost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
      this.LabelHost.Location = new System.Drawing.Point(3, 37);
      this.LabelHost.Margin = new System.Windows.Forms.Padding(3);
      this.LabelHost.Name = "LabelHost";
      this.LabelHost.Size = new System.Drawing.Size(114, 26);
      this.LabelHost.TabIndex = 2;
      this.LabelHost.Text = "&Host:";
      this.LabelHost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextBoxHost
      // 
      this.TextBoxHost.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.TextBoxHost.BackColor = System.Drawing.Color.FromArgb(255, 225, 225);
      this.TextBoxHost.Location = new System.Drawing.Point(123, 43);
      this.TextBoxHost.Name = "TextBoxHost";
      this.TextBoxHost.Size = new System.Drawing.Size(304, 20);
      this.TextBoxHost.TabIndex = 3;
      this.TextBoxHost.TextChanged += 
        new System.EventHandler(this.TextBoxHost_TextChanged);
      // 
      // LabelUserName
      // 
      this.LabelUserName.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right));
      this.LabelUserName.Location = new System.Drawing.Point(3, 5);
      this.LabelUserName.Margin = new System.Windows.Forms.Padding(3);
      this.LabelUserName.Name = "LabelUserName";
      this.LabelUserName.Size = new System.Drawing.Size(114, 26);
      this.LabelUserName.TabIndex = 0;
      this.LabelUserName.Text = "&User Name:";
      this.LabelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextBoxUserName
      // 
      this.TextBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.TextBoxUserName.Enabled = false;
      this.TextBoxUserName.Location = new System.Drawing.Point(123, 11);
      this.TextBoxUserName.Name = "TextBoxUserName";
      this.TextBoxUserName.Size = new System.Drawing.Size(304, 20);
      this.TextBoxUserName.TabIndex = 1;
      this.TextBoxUserName.TextChanged += 
        new System.EventHandler(this.TextBoxUserName_TextChanged);
      // 
      // LabelDomain
      // 
      this.LabelDomain.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right));
      this.LabelDomain.Location = new System.Drawing.Point(3, 69);
      this.LabelDomain.Margin = new System.Windows.Forms.Padding(3);
      this.LabelDomain.Name = "LabelDomain";
      this.LabelDomain.Size = new System.Drawing.Size(114, 26);
      this.LabelDomain.TabIndex = 5;
      this.LabelDomain.Text = "&Domain:";
      this.LabelDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextBoxDomain
      // 
      this.TextBoxDomain.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.TextBoxDomain.Enabled = false;
      this.TextBoxDomain.Location = new System.Drawing.Point(123, 75);
      this.TextBoxDomain.Name = "TextBoxDomain";
      this.TextBoxDomain.Size = new System.Drawing.Size(304, 20);
      this.TextBoxDomain.TabIndex = 6;
      // 
      // LabelPassword
      // 
      this.LabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right));
      this.LabelPassword.Location = new System.Drawing.Point(3, 37);
      this.LabelPassword.Margin = new System.Windows.Forms.Padding(3);
      this.LabelPassword.Name = "LabelPassword";
      this.LabelPassword.Size = new System.Drawing.Size(114, 26);
      this.LabelPassword.TabIndex = 2;
      this.LabelPassword.Text = "&Password:";
      this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextBoxPassword
      // 
      this.TextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.TextBoxPassword.Enabled = false;
      this.TextBoxPassword.Location = new System.Drawing.Point(123, 43);
      this.TextBoxPassword.Name = "TextBoxPassword";
      this.TextBoxPassword.PasswordChar = '•';
      this.TextBoxPassword.Size = new System.Drawing.Size(304, 20);
      this.TextBoxPassword.TabIndex = 3;
      this.TextBoxPassword.TextChanged += 
        new System.EventHandler(this.TextBoxPassword_TextChanged);
      // 
      // LabelDescription
      // 
      this.LabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right));
      this.LabelDescription.Location = new System.Drawing.Point(3, 69);
      this.LabelDescription.Margin = new System.Windows.Forms.Padding(3);
      this.LabelDescription.Name = "LabelDescription";
      this.LabelDescription.Size = new System.Drawing.Size(114, 26);
      this.LabelDescription.TabIndex = 4;
      this.LabelDescription.Text = "&Description:";
      this.LabelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextBoxDescription
      // 
      this.TextBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.TextBoxDescription.Location = new System.Drawing.Point(123, 75);
      this.TextBoxDescription.Name = "TextBoxDescription";
      this.TextBoxDescription.Size = new System.Drawing.Size(304, 20);
      this.TextBoxDescription.TabIndex = 5;
      // 
      // GroupBoxRemoteDesktopConnection
      // 
      this.GroupBoxRemoteDesktopConnection.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.GroupBoxRemoteDesktopConnection.Controls.Add(this.PictureBoxRemoteDesktopConnection);
      this.GroupBoxRemoteDesktopConnection.Controls.Add(this.TableLayoutPanelRemoteDesktopConnection);
      this.GroupBoxRemoteDesktopConnection.Location = new System.Drawing.Point(3, 3);
      this.GroupBoxRemoteDesktopConnection.Name = "GroupBoxRemoteDesktopConnection";
      this.GroupBoxRemoteDesktopConnection.Padding = new System.Windows.Forms.Padding(4);
      this.GroupBoxRemoteDesktopConnection.Size = new System.Drawing.Size(494, 220);
      this.GroupBoxRemoteDesktopConnection.TabIndex = 0;
      this.GroupBoxRemoteDesktopConnection.TabStop = false;
      this.GroupBoxRemoteDesktopConnection.Text = "Remote Desktop Connection";
      // 
      // PictureBoxRemoteDesktopConnection
      // 
      this.PictureBoxRemoteDesktopConnection.Image = global::gallelia.RoyalTS.Properties.Resources.RemoteDesktopClient;
      this.PictureBoxRemoteDesktopConnection.Location = new System.Drawing.Point(10, 22);
      this.PictureBoxRemoteDesktopConnection.Name = "PictureBoxRemoteDesktopConnection";
      this.PictureBoxRemoteDesktopConnection.Size = new System.Drawing.Size(32, 32);
      this.PictureBoxRemoteDesktopConnection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.PictureBoxRemoteDesktopConnection.TabIndex = 6;
      this.PictureBoxRemoteDesktopConnection.TabStop = false;
      // 
      // TableLayoutPanelRemoteDesktopConnection
      // 
      this.TableLayoutPanelRemoteDesktopConnection.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.TableLayoutPanelRemoteDesktopConnection.ColumnCount = 4;
      this.TableLayoutPanelRemoteDesktopConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.TableLayoutPanelRemoteDesktopConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TableLayoutPanelRemoteDesktopConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.TableLayoutPanelRemoteDesktopConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.LabelName, 0, 1);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.TextBoxName, 1, 1);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.ComboBoxAutoSessionInfo, 1, 6);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.LabelAutoSessionInfo, 0, 6);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.TextBoxHost, 1, 2);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.LabelHost, 0, 2);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.TextBoxDescription, 1, 3);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.LabelDescription, 0, 3);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.LabelPhysicalAddress, 0, 4);
      this.TableLayoutPanelRemoteDesktopConnection.Controls.Add(this.TextBoxPhysicalAddress, 1, 4);
      this.TableLayoutPanelRemoteDesktopConnection.Location = new System.Drawing.Point(7, 20);
      this.TableLayoutPanelRemoteDesktopConnection.Name = "TableLayoutPanelRemoteDesktopConnection";
      this.TableLayoutPanelRemoteDesktopConnection.RowCount = 8;
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.TableLayoutPanelRemoteDesktopConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.TableLayoutPanelRemoteDesktopConnection.Size = new System.Drawing.Size(480, 193);
      this.TableLayoutPanelRemoteDesktopConnection.TabIndex = 0;
      // 
      // ComboBoxAutoSessionInfo
      // 
      this.ComboBoxAutoSessionInfo.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.ComboBoxAutoSessionInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ComboBoxAutoSessionInfo.FormattingEnabled = true;
      this.ComboBoxAutoSessionInfo.Items.AddRange(new object[] {
            "Use global setting (from options dialog)",
            "Always retrieve session info",
            "Never retrieve session info"});
      this.ComboBoxAutoSessionInfo.Location = new System.Drawing.Point(123, 155);
      this.ComboBoxAutoSessionInfo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
      this.ComboBoxAutoSessionInfo.Name = "ComboBoxAutoSessionInfo";
      this.ComboBoxAutoSessionInfo.Size = new System.Drawing.Size(304, 21);
      this.ComboBoxAutoSessionInfo.TabIndex = 9;
      // 
      // LabelAutoSessionInfo
      // 
      this.LabelAutoSessionInfo.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right));
      this.LabelAutoSessionInfo.Location = new System.Drawing.Point(3, 153);
      this.LabelAutoSessionInfo.Margin = new System.Windows.Forms.Padding(3);
      this.LabelAutoSessionInfo.Name = "LabelAutoSessionInfo";
      this.LabelAutoSessionInfo.Size = new System.Drawing.Size(114, 26);
      this.LabelAutoSessionInfo.TabIndex = 8;
      this.LabelAutoSessionInfo.Text = "Auto &Session Info:";
      this.LabelAutoSessionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // LabelPhysicalAddress
      // 
      this.LabelPhysicalAddress.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right));
      this.LabelPhysicalAddress.Location = new System.Drawing.Point(3, 101);
      this.LabelPhysicalAddress.Margin = new System.Windows.Forms.Padding(3);
      this.LabelPhysicalAddress.Name = "LabelPhysicalAddress";
      this.LabelPhysicalAddress.Size = new System.Drawing.Size(114, 26);
      this.LabelPhysicalAddress.TabIndex = 6;
      this.LabelPhysicalAddress.Text = "Ph&ysical Address:";
      this.LabelPhysicalAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextBoxPhysicalAddress
      // 
      this.TextBoxPhysicalAddress.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.TextBoxPhysicalAddress.Location = new System.Drawing.Point(123, 107);
      this.TextBoxPhysicalAddress.Name = "TextBoxPhysicalAddress";
      this.TextBoxPhysicalAddress.Size = new System.Drawing.Size(304, 20);
      this.TextBoxPhysicalAddress.TabIndex = 7;
      // 
      // GroupBoxCredentials
      // 
      this.GroupBoxCredentials.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.GroupBoxCredentials.Controls.Add(this.PictureBoxCredentials);
      this.GroupBoxCredentials.Controls.Add(this.TableLayoutPanelCredentials);
      this.GroupBoxCredentials.Location = new System.Drawing.Point(3, 229);
      this.GroupBoxCredentials.Name = "GroupBoxCredentials";
      this.GroupBoxCredentials.Padding = new System.Windows.Forms.Padding(4);
      this.GroupBoxCredentials.Size = new System.Drawing.Size(494, 188);
      this.GroupBoxCredentials.TabIndex = 1;
      this.GroupBoxCredentials.TabStop = false;
      this.GroupBoxCredentials.Text = "Credentials";
      // 
      // PictureBoxCredentials
      // 
      this.PictureBoxCredentials.Image = global::gallelia.RoyalTS.Properties.Resources.Credentials;
      this.PictureBoxCredentials.Location = new System.Drawing.Point(10, 22);
      this.PictureBoxCredentials.Name = "PictureBoxCredentials";
      this.PictureBoxCredentials.Size = new System.Drawing.Size(32, 32);
      this.PictureBoxCredentials.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.PictureBoxCredentials.TabIndex = 15;
      this.PictureBoxCredentials.TabStop = false;
      // 
      // TableLayoutPanelCredentials
      // 
      this.TableLayoutPanelCredentials.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.TableLayoutPanelCredentials.ColumnCount = 4;
      this.TableLayoutPanelCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.TableLayoutPanelCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TableLayoutPanelCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.TableLayoutPanelCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.TableLayoutPanelCredentials.Controls.Add(this.LabelUserName, 0, 1);
      this.TableLayoutPanelCredentials.Controls.Add(this.TextBoxUserName, 1, 1);
      this.TableLayoutPanelCredentials.Controls.Add(this.CheckBoxEnableAutoLogon, 1, 4);
      this.TableLayoutPanelCredentials.Controls.Add(this.LabelDomain, 0, 3);
      this.TableLayoutPanelCredentials.Controls.Add(this.TextBoxDomain, 1, 3);
      this.TableLayoutPanelCredentials.Controls.Add(this.LabelPassword, 0, 2);
      this.TableLayoutPanelCredentials.Controls.Add(this.TextBoxPassword, 1, 2);
      this.TableLayoutPanelCredentials.Controls.Add(this.ButtonTogglePasswordChar, 2, 2);
      this.TableLayoutPanelCredentials.Location = new System.Drawing.Point(7, 20);
      this.TableLayoutPanelCredentials.Name = "TableLayoutPanelCredentials";
      this.TableLayoutPanelCredentials.RowCount = 7;
      this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.TableLayoutPanelCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.TableLayoutPanelCredentials.Size = new System.Drawing.Size(480, 153);
      this.TableLayoutPanelCredentials.TabIndex = 0;
      // 
      // CheckBoxEnableAutoLogon
      // 
      this.CheckBoxEnableAutoLogon.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.CheckBoxEnableAutoLogon.AutoSize = true;
      this.CheckBoxEnableAutoLogon.Enabled = false;
      this.CheckBoxEnableAutoLogon.Location = new System.Drawing.Point(123, 101);
      this.CheckBoxEnableAutoLogon.Name = "CheckBoxEnableAutoLogon";
      this.CheckBoxEnableAutoLogon.Size = new System.Drawing.Size(304, 26);
      this.CheckBoxEnableAutoLogon.TabIndex = 7;
      this.CheckBoxEnableAutoLogon.Text = "Enable &Automatic Logon";
      // 
      // ButtonTogglePasswordChar
      // 
      this.ButtonTogglePasswordChar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.ButtonTogglePasswordChar.Enabled = false;
      this.ButtonTogglePasswordChar.Location = new System.Drawing.Point(433, 40);
      this.ButtonTogglePasswordChar.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.ButtonTogglePasswordChar.Name = "ButtonTogglePasswordChar";
      this.ButtonTogglePasswordChar.Size = new System.Drawing.Size(34, 23);
      this.ButtonTogglePasswordChar.TabIndex = 4;
      this.ButtonTogglePasswordChar.TabStop = false;
      this.ButtonTogglePasswordChar.Text = "•••";
      this.ButtonTogglePasswordChar.Click += 
        new System.EventHandler(this.ButtonTogglePasswordChar_Click);
      // 
      // PropertyPageMain
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this.GroupBoxRemoteDesktopConnection);
      this.Controls.Add(this.GroupBoxCredentials);
      this.Name = "PropertyPageMain";
      this.Size = new System.Drawing.Size(500, 420);
      this.GroupBoxRemoteDesktopConnection.ResumeLayout(false);
      this.GroupBoxRemoteDesktopConnection.PerformLayout();
      this.TableLayoutPanelRemoteDesktopConnection.ResumeLayout(false);
      this.TableLayoutPanelRemoteDesktopConnection.PerformLayout();
      this.GroupBoxCredentials.ResumeLayout(false);
      this.GroupBoxCredentials.PerformLayout();
      this.TableLayoutPanelCredentials.ResumeLayout(false);
      this.TableLayoutPanelCredentials.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
