/*
 * Asks for a password and compares the hash of the typed text with PasswordHash before it lets the
 * dialog close with OK. The OK button carries no DialogResult, so OK, and Enter through
 * AcceptButton, pass through ButtonOK_Click and its check. Cancel and Escape close with Cancel and
 * skip the check. The constructor shows the encryption banner, and calling
 * SetupWriteProtectionHeader afterwards replaces it. The text box masks what is typed with the
 * system password character.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.RoyalTS.Controls;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Asks for a document password. Callers set PasswordHash and one of the headers; the dialog
    /// closes with OK only when the hash of the entered password equals PasswordHash. After OK,
    /// callers may read TextBoxPassword.
    /// </summary>
    public class FormPassword : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// The hash the entered password must match.
        /// </summary>
        public string PasswordHash = string.Empty;
        public TextBox TextBoxPassword;
        private Label LabelPassword;
        private Button ButtonCancel;
        private Button ButtonOK;
        private Header HeaderPassword;
        private Label LabelFooter;
        private TableLayoutPanel TableLayoutPanelPassword;

        public FormPassword()
        {
            this.Font = SystemFonts.MessageBoxFont;

            InitializeComponent();

            // This runs after InitializeComponent, which creates the header. Callers who need the
            // write-protection banner call SetupWriteProtectionHeader after construction, which
            // overwrites this one.
            SetupEncryptionHeader();
        }

        #region Methods

        /// <summary>
        /// Shows the banner that asks for the encryption password.
        /// </summary>
        public void SetupEncryptionHeader()
        {
            HeaderPassword.SetupHeader(Properties.Resources.BannerPassword, RTSConstants.BANNER_PASSWORD_ENCRYPTED_HEADER, RTSConstants.BANNER_PASSWORD_ENCRYPTED_SUBHEADER);
        }

        /// <summary>
        /// Shows the banner that asks for the write-protection password.
        /// </summary>
        public void SetupWriteProtectionHeader()
        {
            HeaderPassword.SetupHeader(Properties.Resources.BannerPassword, RTSConstants.BANNER_PASSWORD_WRITEPROTECT_HEADER, RTSConstants.BANNER_PASSWORD_WRITEPROTECT_SUBHEADER);
        }

        #endregion

        #region Events/Event Handlers

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // A wrong password keeps the dialog open for another try.
            if (TextBoxPassword.Text.CalculateHash() != PasswordHash)
            {
                MessageBox.Show(RTSConstants.MSG_PASSWORD_INCORRECT, RTSConstants.MSG_PASSWORD_INCORRECT_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The wrong text is selected, so the next keystrokes replace it instead of
                // appending to it.
                TextBoxPassword.SelectAll();
                TextBoxPassword.Focus();
                return;
            }

            // This value is what ShowDialog returns to the caller, and it is set only on this
            // path. The button itself carries no DialogResult.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void FormPassword_Shown(object sender, EventArgs e)
        {
            // Focus moves to the password field once the dialog is on screen, so typing starts
            // there without tabbing past the banner.
            TextBoxPassword.Focus();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.LabelPassword = new System.Windows.Forms.Label();
            this.TextBoxPassword = new System.Windows.Forms.TextBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LabelFooter = new System.Windows.Forms.Label();
            this.TableLayoutPanelPassword = new System.Windows.Forms.TableLayoutPanel();
            this.HeaderPassword = new gallelia.RoyalTS.Controls.Header();
            this.TableLayoutPanelPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelPassword
            // 
            this.LabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPassword.Location = new System.Drawing.Point(3, 32);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new System.Drawing.Size(94, 32);
            this.LabelPassword.TabIndex = 0;
            this.LabelPassword.Text = "&Password:";
            this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxPassword.Location = new System.Drawing.Point(103, 41);
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.Size = new System.Drawing.Size(340, 20);
            this.TextBoxPassword.TabIndex = 1;
            this.TextBoxPassword.UseSystemPasswordChar = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(389, 183);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(70, 24);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonOK.Location = new System.Drawing.Point(313, 183);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(70, 24);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // LabelFooter
            // 
            this.LabelFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.LabelFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelFooter.Location = new System.Drawing.Point(0, 168);
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Size = new System.Drawing.Size(472, 2);
            this.LabelFooter.TabIndex = 4;
            // 
            // TableLayoutPanelPassword
            // 
            this.TableLayoutPanelPassword.ColumnCount = 2;
            this.TableLayoutPanelPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanelPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelPassword.Controls.Add(this.LabelPassword, 0, 1);
            this.TableLayoutPanelPassword.Controls.Add(this.TextBoxPassword, 1, 1);
            this.TableLayoutPanelPassword.Location = new System.Drawing.Point(12, 65);
            this.TableLayoutPanelPassword.Name = "TableLayoutPanelPassword";
            this.TableLayoutPanelPassword.RowCount = 3;
            this.TableLayoutPanelPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelPassword.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanelPassword.Size = new System.Drawing.Size(448, 96);
            this.TableLayoutPanelPassword.TabIndex = 1;
            // 
            // HeaderPassword
            // 
            this.HeaderPassword.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.HeaderPassword.Location = new System.Drawing.Point(0, 0);
            this.HeaderPassword.Margin = new System.Windows.Forms.Padding(2);
            this.HeaderPassword.MaximumSize = new System.Drawing.Size(1500, 60);
            this.HeaderPassword.MinimumSize = new System.Drawing.Size(469, 60);
            this.HeaderPassword.Name = "HeaderPassword";
            this.HeaderPassword.Size = new System.Drawing.Size(472, 60);
            this.HeaderPassword.TabIndex = 0;
            // 
            // FormPassword
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(472, 220);
            this.Controls.Add(this.TableLayoutPanelPassword);
            this.Controls.Add(this.HeaderPassword);
            this.Controls.Add(this.LabelFooter);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Password";
            this.Shown += new System.EventHandler(this.FormPassword_Shown);
            this.TableLayoutPanelPassword.ResumeLayout(false);
            this.TableLayoutPanelPassword.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
