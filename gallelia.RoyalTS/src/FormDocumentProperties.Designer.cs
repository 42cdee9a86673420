namespace gallelia.RoyalTS
{
    partial class FormDocumentProperties
    {
        public System.Windows.Forms.Label LabelName;
        public System.Windows.Forms.TextBox TextBoxName;
        private System.Windows.Forms.Label LabelProtection;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.PictureBox PictureBoxProtection;
        private System.Windows.Forms.Label LabelPassword;
        private System.Windows.Forms.Label LabelPasswordConfirm;
        private System.Windows.Forms.TextBox TextBoxPasswordConfirm;
        private gallelia.RoyalTS.Controls.Header HeaderDocumentProperties;
        private gallelia.RoyalTS.Controls.GradientProgress GradientProgressPasswordQuality;
        private gallelia.RoyalTS.Controls.Help HelpDocumentProperties;
        private System.Windows.Forms.GroupBox GroupBoxGeneral;
        private System.Windows.Forms.PictureBox PictureBoxGeneral;
        private System.Windows.Forms.GroupBox GroupBoxEncryption;
        private System.Windows.Forms.Label LabelPasswordQualityEncryption;
        private System.Windows.Forms.GroupBox GroupBoxDocumentProtection;
        private System.Windows.Forms.Label LabelPasswordQualityDocumentProtection;
        private System.Windows.Forms.PictureBox PictureBoxDocumentProtection;
        private System.Windows.Forms.Label LabelPasswordDocumentProtection;
        private gallelia.RoyalTS.Controls.GradientProgress GradientProgressPasswordQualityDocumentProtection;
        private System.Windows.Forms.Label LabelPasswordConfirmDocumentProtection;
        private System.Windows.Forms.TextBox TextBoxPasswordConfirmDocumentProtection;
        public System.Windows.Forms.ComboBox ComboBoxProtection;
        public System.Windows.Forms.TextBox TextBoxPassword;
        public System.Windows.Forms.TextBox TextBoxPasswordDocumentProtection;
        public System.Windows.Forms.CheckBox CheckBoxProtectDocumentChanges;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelGeneral;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelEncryption;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelWriteProtection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelName = new System.Windows.Forms.Label();
            this.TextBoxName = new System.Windows.Forms.TextBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LabelProtection = new System.Windows.Forms.Label();
            this.ComboBoxProtection = new System.Windows.Forms.ComboBox();
            this.PictureBoxProtection = new System.Windows.Forms.PictureBox();
            this.LabelPassword = new System.Windows.Forms.Label();
            this.TextBoxPassword = new System.Windows.Forms.TextBox();
            this.LabelPasswordConfirm = new System.Windows.Forms.Label();
            this.TextBoxPasswordConfirm = new System.Windows.Forms.TextBox();
            this.GroupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxGeneral = new System.Windows.Forms.PictureBox();
            this.GroupBoxEncryption = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelEncryption = new System.Windows.Forms.TableLayoutPanel();
            this.GradientProgressPasswordQuality = new gallelia.RoyalTS.Controls.GradientProgress();
            this.LabelPasswordQualityEncryption = new System.Windows.Forms.Label();
            this.GroupBoxDocumentProtection = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelWriteProtection = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxProtectDocumentChanges = new System.Windows.Forms.CheckBox();
            this.LabelPasswordDocumentProtection = new System.Windows.Forms.Label();
            this.GradientProgressPasswordQualityDocumentProtection = new gallelia.RoyalTS.Controls.GradientProgress();
            this.LabelPasswordQualityDocumentProtection = new System.Windows.Forms.Label();
            this.TextBoxPasswordConfirmDocumentProtection = new System.Windows.Forms.TextBox();
            this.LabelPasswordConfirmDocumentProtection = new System.Windows.Forms.Label();
            this.TextBoxPasswordDocumentProtection = new System.Windows.Forms.TextBox();
            this.PictureBoxDocumentProtection = new System.Windows.Forms.PictureBox();
            this.HelpDocumentProperties = new gallelia.RoyalTS.Controls.Help();
            this.HeaderDocumentProperties = new gallelia.RoyalTS.Controls.Header();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxProtection)).BeginInit();
            this.GroupBoxGeneral.SuspendLayout();
            this.TableLayoutPanelGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxGeneral)).BeginInit();
            this.GroupBoxEncryption.SuspendLayout();
            this.TableLayoutPanelEncryption.SuspendLayout();
            this.GroupBoxDocumentProtection.SuspendLayout();
            this.TableLayoutPanelWriteProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDocumentProtection)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelName
            // 
            this.LabelName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelName.Location = new System.Drawing.Point(3, 10);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(114, 32);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "&Document Name:";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxName
            // 
            this.TextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxName.Location = new System.Drawing.Point(123, 19);
            this.TextBoxName.MaxLength = 64;
            this.TextBoxName.Name = "TextBoxName";
            this.TextBoxName.Size = new System.Drawing.Size(268, 20);
            this.TextBoxName.TabIndex = 1;
            this.TextBoxName.TextChanged += new System.EventHandler(this.TextBoxName_TextChanged);
            this.TextBoxName.Enter += new System.EventHandler(this.TextBoxName_Enter);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(407, 535);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 24);
            this.ButtonCancel.TabIndex = 4;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonOK.Enabled = false;
            this.ButtonOK.Location = new System.Drawing.Point(326, 535);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 24);
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // LabelProtection
            // 
            this.LabelProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelProtection.Location = new System.Drawing.Point(3, 42);
            this.LabelProtection.Name = "LabelProtection";
            this.LabelProtection.Size = new System.Drawing.Size(114, 32);
            this.LabelProtection.TabIndex = 2;
            this.LabelProtection.Text = "&Protection:";
            this.LabelProtection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComboBoxProtection
            // 
            this.ComboBoxProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBoxProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxProtection.Enabled = false;
            this.ComboBoxProtection.FormattingEnabled = true;
            this.ComboBoxProtection.Items.AddRange(new object[] {
            "None",
            "Encrypt Passwords",
            "Encrypt File"});
            this.ComboBoxProtection.Location = new System.Drawing.Point(123, 49);
            this.ComboBoxProtection.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.ComboBoxProtection.Name = "ComboBoxProtection";
            this.ComboBoxProtection.Size = new System.Drawing.Size(268, 21);
            this.ComboBoxProtection.TabIndex = 3;
            this.ComboBoxProtection.SelectedIndexChanged += new System.EventHandler(this.ComboBoxProtection_SelectedIndexChanged);
            // 
            // PictureBoxProtection
            // 
            this.PictureBoxProtection.Image = gallelia.RoyalTS.Properties.Resources.Credentials;
            this.PictureBoxProtection.Location = new System.Drawing.Point(8, 19);
            this.PictureBoxProtection.Name = "PictureBoxProtection";
            this.PictureBoxProtection.Padding = new System.Windows.Forms.Padding(6);
            this.PictureBoxProtection.Size = new System.Drawing.Size(41, 45);
            this.PictureBoxProtection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxProtection.TabIndex = 8;
            this.PictureBoxProtection.TabStop = false;
            // 
            // LabelPassword
            // 
            this.LabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelPassword.Location = new System.Drawing.Point(3, 10);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new System.Drawing.Size(114, 32);
            this.LabelPassword.TabIndex = 0;
            this.LabelPassword.Text = "P&assword:";
            this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxPassword.Location = new System.Drawing.Point(123, 19);
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.PasswordChar = '•';
            this.TextBoxPassword.Size = new System.Drawing.Size(268, 20);
            this.TextBoxPassword.TabIndex = 1;
            this.TextBoxPassword.TextChanged += new System.EventHandler(this.TextBoxPassword_TextChanged);
            // 
            // LabelPasswordConfirm
            // 
            this.LabelPasswordConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPasswordConfirm.Location = new System.Drawing.Point(3, 42);
            this.LabelPasswordConfirm.Name = "LabelPasswordConfirm";
            this.LabelPasswordConfirm.Size = new System.Drawing.Size(114, 32);
            this.LabelPasswordConfirm.TabIndex = 2;
            this.LabelPasswordConfirm.Text = "&Confirm:";
            this.LabelPasswordConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPasswordConfirm
            // 
            this.TextBoxPasswordConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxPasswordConfirm.Location = new System.Drawing.Point(123, 51);
            this.TextBoxPasswordConfirm.Name = "TextBoxPasswordConfirm";
            this.TextBoxPasswordConfirm.PasswordChar = '•';
            this.TextBoxPasswordConfirm.Size = new System.Drawing.Size(268, 20);
            this.TextBoxPasswordConfirm.TabIndex = 3;
            this.TextBoxPasswordConfirm.TextChanged += new System.EventHandler(this.TextBoxPasswordConfirm_TextChanged);
            // 
            // GroupBoxGeneral
            // 
            this.GroupBoxGeneral.Controls.Add(this.TableLayoutPanelGeneral);
            this.GroupBoxGeneral.Controls.Add(this.PictureBoxGeneral);
            this.GroupBoxGeneral.Location = new System.Drawing.Point(12, 66);
            this.GroupBoxGeneral.Name = "GroupBoxGeneral";
            this.GroupBoxGeneral.Size = new System.Drawing.Size(470, 119);
            this.GroupBoxGeneral.TabIndex = 1;
            this.GroupBoxGeneral.TabStop = false;
            this.GroupBoxGeneral.Text = "General";
            // 
            // TableLayoutPanelGeneral
            // 
            this.TableLayoutPanelGeneral.ColumnCount = 2;
            this.TableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelGeneral.Controls.Add(this.LabelName, 0, 1);
            this.TableLayoutPanelGeneral.Controls.Add(this.TextBoxName, 1, 1);
            this.TableLayoutPanelGeneral.Controls.Add(this.ComboBoxProtection, 1, 2);
            this.TableLayoutPanelGeneral.Controls.Add(this.LabelProtection, 0, 2);
            this.TableLayoutPanelGeneral.Location = new System.Drawing.Point(55, 19);
            this.TableLayoutPanelGeneral.Name = "TableLayoutPanelGeneral";
            this.TableLayoutPanelGeneral.RowCount = 4;
            this.TableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TableLayoutPanelGeneral.Size = new System.Drawing.Size(394, 86);
            this.TableLayoutPanelGeneral.TabIndex = 0;
            // 
            // PictureBoxGeneral
            // 
            this.PictureBoxGeneral.Image = gallelia.RoyalTS.Properties.Resources.Document;
            this.PictureBoxGeneral.Location = new System.Drawing.Point(8, 20);
            this.PictureBoxGeneral.Name = "PictureBoxGeneral";
            this.PictureBoxGeneral.Padding = new System.Windows.Forms.Padding(6);
            this.PictureBoxGeneral.Size = new System.Drawing.Size(41, 45);
            this.PictureBoxGeneral.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxGeneral.TabIndex = 9;
            this.PictureBoxGeneral.TabStop = false;
            // 
            // GroupBoxEncryption
            // 
            this.GroupBoxEncryption.Controls.Add(this.TableLayoutPanelEncryption);
            this.GroupBoxEncryption.Controls.Add(this.PictureBoxProtection);
            this.GroupBoxEncryption.Location = new System.Drawing.Point(12, 191);
            this.GroupBoxEncryption.Name = "GroupBoxEncryption";
            this.GroupBoxEncryption.Size = new System.Drawing.Size(470, 149);
            this.GroupBoxEncryption.TabIndex = 2;
            this.GroupBoxEncryption.TabStop = false;
            this.GroupBoxEncryption.Text = "Encryption";
            // 
            // TableLayoutPanelEncryption
            // 
            this.TableLayoutPanelEncryption.ColumnCount = 2;
            this.TableLayoutPanelEncryption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TableLayoutPanelEncryption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelEncryption.Controls.Add(this.LabelPassword, 0, 1);
            this.TableLayoutPanelEncryption.Controls.Add(this.TextBoxPassword, 1, 1);
            this.TableLayoutPanelEncryption.Controls.Add(this.GradientProgressPasswordQuality, 1, 3);
            this.TableLayoutPanelEncryption.Controls.Add(this.LabelPasswordQualityEncryption, 0, 3);
            this.TableLayoutPanelEncryption.Controls.Add(this.TextBoxPasswordConfirm, 1, 2);
            this.TableLayoutPanelEncryption.Controls.Add(this.LabelPasswordConfirm, 0, 2);
            this.TableLayoutPanelEncryption.Location = new System.Drawing.Point(55, 19);
            this.TableLayoutPanelEncryption.Name = "TableLayoutPanelEncryption";
            this.TableLayoutPanelEncryption.RowCount = 5;
            this.TableLayoutPanelEncryption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TableLayoutPanelEncryption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelEncryption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelEncryption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelEncryption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TableLayoutPanelEncryption.Size = new System.Drawing.Size(394, 117);
            this.TableLayoutPanelEncryption.TabIndex = 0;
            // 
            // GradientProgressPasswordQuality
            // 
            this.GradientProgressPasswordQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GradientProgressPasswordQuality.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GradientProgressPasswordQuality.ColorList = null;
            this.GradientProgressPasswordQuality.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.GradientProgressPasswordQuality.ForeColor = System.Drawing.Color.Black;
            this.GradientProgressPasswordQuality.Location = new System.Drawing.Point(124, 86);
            this.GradientProgressPasswordQuality.Margin = new System.Windows.Forms.Padding(4, 4, 4, 10);
            this.GradientProgressPasswordQuality.Maximum = 100;
            this.GradientProgressPasswordQuality.Minimum = 0;
            this.GradientProgressPasswordQuality.Name = "GradientProgressPasswordQuality";
            this.GradientProgressPasswordQuality.Size = new System.Drawing.Size(267, 10);
            this.GradientProgressPasswordQuality.Style = gallelia.RoyalTS.Controls.GradientProgress.BarStyle.Flow;
            this.GradientProgressPasswordQuality.TabIndex = 5;
            this.GradientProgressPasswordQuality.Value = 0;
            // 
            // LabelPasswordQualityEncryption
            // 
            this.LabelPasswordQualityEncryption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPasswordQualityEncryption.Location = new System.Drawing.Point(3, 74);
            this.LabelPasswordQualityEncryption.Name = "LabelPasswordQualityEncryption";
            this.LabelPasswordQualityEncryption.Size = new System.Drawing.Size(114, 32);
            this.LabelPasswordQualityEncryption.TabIndex = 4;
            this.LabelPasswordQualityEncryption.Text = "Password Quality:";
            this.LabelPasswordQualityEncryption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupBoxDocumentProtection
            // 
            this.GroupBoxDocumentProtection.Controls.Add(this.TableLayoutPanelWriteProtection);
            this.GroupBoxDocumentProtection.Controls.Add(this.PictureBoxDocumentProtection);
            this.GroupBoxDocumentProtection.Enabled = false;
            this.GroupBoxDocumentProtection.Location = new System.Drawing.Point(12, 346);
            this.GroupBoxDocumentProtection.Name = "GroupBoxDocumentProtection";
            this.GroupBoxDocumentProtection.Size = new System.Drawing.Size(470, 178);
            this.GroupBoxDocumentProtection.TabIndex = 3;
            this.GroupBoxDocumentProtection.TabStop = false;
            this.GroupBoxDocumentProtection.Text = "Document Write Protection";
            // 
            // TableLayoutPanelWriteProtection
            // 
            this.TableLayoutPanelWriteProtection.ColumnCount = 2;
            this.TableLayoutPanelWriteProtection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TableLayoutPanelWriteProtection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelWriteProtection.Controls.Add(this.CheckBoxProtectDocumentChanges, 0, 1);
            this.TableLayoutPanelWriteProtection.Controls.Add(this.LabelPasswordDocumentProtection, 0, 2);
            this.TableLayoutPanelWriteProtection.Controls.Add(this.GradientProgressPasswordQualityDocumentProtection, 1, 4);
            this.TableLayoutPanelWriteProtection.Controls.Add(this.LabelPasswordQualityDocumentProtection, 0, 4);
            this.TableLayoutPanelWriteProtection.Controls.Add(this.TextBoxPasswordConfirmDocumentProtection, 1, 3);
            this.TableLayoutPanelWriteProtection.Controls.Add(this.LabelPasswordConfirmDocumentProtection, 0, 3);
            this.TableLayoutPanelWriteProtection.Controls.Add(this.TextBoxPasswordDocumentProtection, 1, 2);
            this.TableLayoutPanelWriteProtection.Location = new System.Drawing.Point(55, 20);
            this.TableLayoutPanelWriteProtection.Name = "TableLayoutPanelWriteProtection";
            this.TableLayoutPanelWriteProtection.RowCount = 6;
            this.TableLayoutPanelWriteProtection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TableLayoutPanelWriteProtection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelWriteProtection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelWriteProtection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelWriteProtection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelWriteProtection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TableLayoutPanelWriteProtection.Size = new System.Drawing.Size(394, 147);
            this.TableLayoutPanelWriteProtection.TabIndex = 0;
            // 
            // CheckBoxProtectDocumentChanges
            // 
            this.CheckBoxProtectDocumentChanges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckBoxProtectDocumentChanges.AutoSize = true;
            this.TableLayoutPanelWriteProtection.SetColumnSpan(this.CheckBoxProtectDocumentChanges, 2);
            this.CheckBoxProtectDocumentChanges.Location = new System.Drawing.Point(3, 13);
            this.CheckBoxProtectDocumentChanges.Name = "CheckBoxProtectDocumentChanges";
            this.CheckBoxProtectDocumentChanges.Size = new System.Drawing.Size(206, 26);
            this.CheckBoxProtectDocumentChanges.TabIndex = 0;
            this.CheckBoxProtectDocumentChanges.Text = "Password-Protect Document Chan&ges";
            this.CheckBoxProtectDocumentChanges.UseVisualStyleBackColor = true;
            this.CheckBoxProtectDocumentChanges.CheckedChanged += new System.EventHandler(this.CheckBoxProtectDocumentChanges_CheckedChanged);
            // 
            // LabelPasswordDocumentProtection
            // 
            this.LabelPasswordDocumentProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPasswordDocumentProtection.Location = new System.Drawing.Point(3, 42);
            this.LabelPasswordDocumentProtection.Name = "LabelPasswordDocumentProtection";
            this.LabelPasswordDocumentProtection.Size = new System.Drawing.Size(114, 32);
            this.LabelPasswordDocumentProtection.TabIndex = 1;
            this.LabelPasswordDocumentProtection.Text = "Pa&ssword:";
            this.LabelPasswordDocumentProtection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GradientProgressPasswordQualityDocumentProtection
            // 
            this.GradientProgressPasswordQualityDocumentProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GradientProgressPasswordQualityDocumentProtection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GradientProgressPasswordQualityDocumentProtection.ColorList = null;
            this.GradientProgressPasswordQualityDocumentProtection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.GradientProgressPasswordQualityDocumentProtection.ForeColor = System.Drawing.Color.Black;
            this.GradientProgressPasswordQualityDocumentProtection.Location = new System.Drawing.Point(124, 118);
            this.GradientProgressPasswordQualityDocumentProtection.Margin = new System.Windows.Forms.Padding(4, 4, 4, 10);
            this.GradientProgressPasswordQualityDocumentProtection.Maximum = 100;
            this.GradientProgressPasswordQualityDocumentProtection.Minimum = 0;
            this.GradientProgressPasswordQualityDocumentProtection.Name = "GradientProgressPasswordQualityDocumentProtection";
            this.GradientProgressPasswordQualityDocumentProtection.Size = new System.Drawing.Size(267, 10);
            this.GradientProgressPasswordQualityDocumentProtection.Style = gallelia.RoyalTS.Controls.GradientProgress.BarStyle.Flow;
            this.GradientProgressPasswordQualityDocumentProtection.TabIndex = 6;
            this.GradientProgressPasswordQualityDocumentProtection.Value = 0;
            // 
            // LabelPasswordQualityDocumentProtection
            // 
            this.LabelPasswordQualityDocumentProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPasswordQualityDocumentProtection.Location = new System.Drawing.Point(3, 106);
            this.LabelPasswordQualityDocumentProtection.Name = "LabelPasswordQualityDocumentProtection";
            this.LabelPasswordQualityDocumentProtection.Size = new System.Drawing.Size(114, 32);
            this.LabelPasswordQualityDocumentProtection.TabIndex = 5;
            this.LabelPasswordQualityDocumentProtection.Text = "Password Quality:";
            this.LabelPasswordQualityDocumentProtection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPasswordConfirmDocumentProtection
            // 
            this.TextBoxPasswordConfirmDocumentProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxPasswordConfirmDocumentProtection.Enabled = false;
            this.TextBoxPasswordConfirmDocumentProtection.Location = new System.Drawing.Point(123, 83);
            this.TextBoxPasswordConfirmDocumentProtection.Name = "TextBoxPasswordConfirmDocumentProtection";
            this.TextBoxPasswordConfirmDocumentProtection.PasswordChar = '•';
            this.TextBoxPasswordConfirmDocumentProtection.Size = new System.Drawing.Size(268, 20);
            this.TextBoxPasswordConfirmDocumentProtection.TabIndex = 4;
            this.TextBoxPasswordConfirmDocumentProtection.TextChanged += new System.EventHandler(this.TextBoxPasswordConfirmDocumentProtection_TextChanged);
            // 
            // LabelPasswordConfirmDocumentProtection
            // 
            this.LabelPasswordConfirmDocumentProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPasswordConfirmDocumentProtection.Location = new System.Drawing.Point(3, 74);
            this.LabelPasswordConfirmDocumentProtection.Name = "LabelPasswordConfirmDocumentProtection";
            this.LabelPasswordConfirmDocumentProtection.Size = new System.Drawing.Size(114, 32);
            this.LabelPasswordConfirmDocumentProtection.TabIndex = 3;
            this.LabelPasswordConfirmDocumentProtection.Text = "C&onfirm:";
            this.LabelPasswordConfirmDocumentProtection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPasswordDocumentProtection
            // 
            this.TextBoxPasswordDocumentProtection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxPasswordDocumentProtection.Enabled = false;
            this.TextBoxPasswordDocumentProtection.Location = new System.Drawing.Point(123, 51);
            this.TextBoxPasswordDocumentProtection.Name = "TextBoxPasswordDocumentProtection";
            this.TextBoxPasswordDocumentProtection.PasswordChar = '•';
            this.TextBoxPasswordDocumentProtection.Size = new System.Drawing.Size(268, 20);
            this.TextBoxPasswordDocumentProtection.TabIndex = 2;
            this.TextBoxPasswordDocumentProtection.TextChanged += new System.EventHandler(this.TextBoxPasswordDocumentProtection_TextChanged);
            // 
            // PictureBoxDocumentProtection
            // 
            this.PictureBoxDocumentProtection.Image = gallelia.RoyalTS.Properties.Resources.DocumentWriteProtect;
            this.PictureBoxDocumentProtection.Location = new System.Drawing.Point(8, 20);
            this.PictureBoxDocumentProtection.Name = "PictureBoxDocumentProtection";
            this.PictureBoxDocumentProtection.Padding = new System.Windows.Forms.Padding(6);
            this.PictureBoxDocumentProtection.Size = new System.Drawing.Size(41, 45);
            this.PictureBoxDocumentProtection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxDocumentProtection.TabIndex = 26;
            this.PictureBoxDocumentProtection.TabStop = false;
            // 
            // HelpDocumentProperties
            // 
            this.HelpDocumentProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HelpDocumentProperties.AutoSize = true;
            this.HelpDocumentProperties.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HelpDocumentProperties.HelpURL = "http://docs.example/rtshelp/documentproperties.html";
            this.HelpDocumentProperties.Location = new System.Drawing.Point(13, 536);
            this.HelpDocumentProperties.Margin = new System.Windows.Forms.Padding(4);
            this.HelpDocumentProperties.Name = "HelpDocumentProperties";
            this.HelpDocumentProperties.Size = new System.Drawing.Size(58, 23);
            this.HelpDocumentProperties.TabIndex = 6;
            // 
            // HeaderDocumentProperties
            // 
            this.HeaderDocumentProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderDocumentProperties.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HeaderDocumentProperties.Location = new System.Drawing.Point(0, 0);
            this.HeaderDocumentProperties.Margin = new System.Windows.Forms.Padding(2);
            this.HeaderDocumentProperties.MaximumSize = new System.Drawing.Size(1500, 60);
            this.HeaderDocumentProperties.MinimumSize = new System.Drawing.Size(469, 60);
            this.HeaderDocumentProperties.Name = "HeaderDocumentProperties";
            this.HeaderDocumentProperties.Size = new System.Drawing.Size(494, 60);
            this.HeaderDocumentProperties.TabIndex = 0;
            this.HeaderDocumentProperties.TabStop = false;
            // 
            // FormDocumentProperties
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(494, 571);
            this.Controls.Add(this.GroupBoxGeneral);
            this.Controls.Add(this.GroupBoxEncryption);
            this.Controls.Add(this.GroupBoxDocumentProtection);
            this.Controls.Add(this.HelpDocumentProperties);
            this.Controls.Add(this.HeaderDocumentProperties);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDocumentProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Document Properties";
            this.Shown += new System.EventHandler(this.FormDocumentProperties_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxProtection)).EndInit();
            this.GroupBoxGeneral.ResumeLayout(false);
            this.TableLayoutPanelGeneral.ResumeLayout(false);
            this.TableLayoutPanelGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxGeneral)).EndInit();
            this.GroupBoxEncryption.ResumeLayout(false);
            this.TableLayoutPanelEncryption.ResumeLayout(false);
            this.TableLayoutPanelEncryption.PerformLayout();
            this.GroupBoxDocumentProtection.ResumeLayout(false);
            this.TableLayoutPanelWriteProtection.ResumeLayout(false);
            this.TableLayoutPanelWriteProtection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDocumentProtection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
