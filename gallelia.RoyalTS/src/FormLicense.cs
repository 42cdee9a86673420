/*
 * Lays out a fixed-size dialog under a banner, with a two-column table holding a name field and a
 * multiline key field. Callers set its mode by reaching the public text boxes, key label and
 * buttons directly. OK and Cancel close it only through their DialogResult values and have no
 * handlers of their own. The reset button starts disabled and is the only control wired to code
 * here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.RoyalTS.Controls;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Shows the licensee and takes a licence key. The dialog does not check the key itself:
    /// FormMain fills the fields before showing it and validates an entered key in its
    /// FormClosing handler, which cancels the close when the key is refused.
    /// </summary>
    public class FormLicense : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private Label LabelLicensedTo;
        public Label LabelLicenseKey;
        public TextBox TextBoxLicensedTo;
        public TextBox TextBoxLicenseKey;
        public Button ButtonResetLicense;
        public Button ButtonCancel;
        private Button ButtonOK;
        private Header HeaderLicense;
        private Label LabelFooter;
        private TableLayoutPanel TableLayoutPanelLicense;

        public FormLicense()
        {
            // This is set before InitializeComponent, so the controls it creates take the system
            // message-box font unless they set their own, as the header does.
            this.Font = SystemFonts.MessageBoxFont;

            InitializeComponent();

            // This must come after InitializeComponent, because the header control only exists
            // once that has run.
            HeaderLicense.SetupHeader(Properties.Resources.BannerAbout, "License", "Enter your Name and License Key");
        }

        #region Events/Event Handlers

        private void ButtonResetLicense_Click(object sender, EventArgs e)
        {
            // Back to key entry: the same state FormMain sets up when there is no licence. A new
            // key is still validated by FormMain when the dialog closes with OK.
            TextBoxLicensedTo.Text = String.Empty;
            TextBoxLicensedTo.ReadOnly = false;
            TextBoxLicenseKey.Text = String.Empty;

            LabelLicenseKey.Visible = true;
            TextBoxLicenseKey.Visible = true;

            // Reset is disabled because nothing is left to reset. Cancel is enabled so the user
            // can leave without entering a key.
            ButtonResetLicense.Enabled = false;
            ButtonCancel.Enabled = true;

            // The name field is the first one to fill, so focus moves there.
            TextBoxLicensedTo.Focus();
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
            this.LabelLicensedTo = new System.Windows.Forms.Label();
            this.TextBoxLicensedTo = new System.Windows.Forms.TextBox();
            this.LabelLicenseKey = new System.Windows.Forms.Label();
            this.TextBoxLicenseKey = new System.Windows.Forms.TextBox();
            this.ButtonResetLicense = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LabelFooter = new System.Windows.Forms.Label();
            this.TableLayoutPanelLicense = new System.Windows.Forms.TableLayoutPanel();
            this.HeaderLicense = new gallelia.RoyalTS.Controls.Header();
            this.TableLayoutPanelLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelLicensedTo
            // 
            this.LabelLicensedTo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.LabelLicensedTo.Location = new System.Drawing.Point(3, 32);
            this.LabelLicensedTo.Name = "LabelLicensedTo";
            this.LabelLicensedTo.Size = new System.Drawing.Size(94, 32);
            this.LabelLicensedTo.TabIndex = 0;
            this.LabelLicensedTo.Text = "Licensed &To:";
            this.LabelLicensedTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxLicensedTo
            // 
            this.TextBoxLicensedTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxLicensedTo.Location = new System.Drawing.Point(103, 41);
            this.TextBoxLicensedTo.Name = "TextBoxLicensedTo";
            this.TextBoxLicensedTo.Size = new System.Drawing.Size(364, 20);
            this.TextBoxLicensedTo.TabIndex = 1;
            // 
            // LabelLicenseKey
            // 
            this.LabelLicenseKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.LabelLicenseKey.Location = new System.Drawing.Point(3, 64);
            this.LabelLicenseKey.Name = "LabelLicenseKey";
            this.LabelLicenseKey.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.LabelLicenseKey.Size = new System.Drawing.Size(94, 84);
            this.LabelLicenseKey.TabIndex = 2;
            this.LabelLicenseKey.Text = "License &Key:";
            this.LabelLicenseKey.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBoxLicenseKey
            // 
            this.TextBoxLicenseKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxLicenseKey.Location = new System.Drawing.Point(103, 67);
            this.TextBoxLicenseKey.Multiline = true;
            this.TextBoxLicenseKey.Name = "TextBoxLicenseKey";
            this.TextBoxLicenseKey.Size = new System.Drawing.Size(364, 78);
            this.TextBoxLicenseKey.TabIndex = 3;
            // 
            // ButtonResetLicense
            // 
            this.ButtonResetLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonResetLicense.Enabled = false;
            this.ButtonResetLicense.Location = new System.Drawing.Point(12, 254);
            this.ButtonResetLicense.Name = "ButtonResetLicense";
            this.ButtonResetLicense.Size = new System.Drawing.Size(120, 24);
            this.ButtonResetLicense.TabIndex = 4;
            this.ButtonResetLicense.Text = "&Reset License";
            this.ButtonResetLicense.UseVisualStyleBackColor = true;
            this.ButtonResetLicense.Click += new System.EventHandler(this.ButtonResetLicense_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(413, 254);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(70, 24);
            this.ButtonCancel.TabIndex = 6;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(337, 254);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(70, 24);
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            // 
            // LabelFooter
            // 
            this.LabelFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.LabelFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelFooter.Location = new System.Drawing.Point(0, 239);
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Size = new System.Drawing.Size(500, 2);
            this.LabelFooter.TabIndex = 7;
            // 
            // TableLayoutPanelLicense
            // 
            this.TableLayoutPanelLicense.ColumnCount = 2;
            this.TableLayoutPanelLicense.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanelLicense.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelLicense.Controls.Add(this.LabelLicensedTo, 0, 1);
            this.TableLayoutPanelLicense.Controls.Add(this.TextBoxLicensedTo, 1, 1);
            this.TableLayoutPanelLicense.Controls.Add(this.LabelLicenseKey, 0, 2);
            this.TableLayoutPanelLicense.Controls.Add(this.TextBoxLicenseKey, 1, 2);
            this.TableLayoutPanelLicense.Location = new System.Drawing.Point(12, 65);
            this.TableLayoutPanelLicense.Name = "TableLayoutPanelLicense";
            this.TableLayoutPanelLicense.RowCount = 3;
            this.TableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelLicense.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanelLicense.Size = new System.Drawing.Size(470, 150);
            this.TableLayoutPanelLicense.TabIndex = 1;
            // 
            // HeaderLicense
            // 
            this.HeaderLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderLicense.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.HeaderLicense.Location = new System.Drawing.Point(0, 0);
            this.HeaderLicense.Margin = new System.Windows.Forms.Padding(2);
            this.HeaderLicense.MaximumSize = new System.Drawing.Size(1500, 60);
            this.HeaderLicense.MinimumSize = new System.Drawing.Size(469, 60);
            this.HeaderLicense.Name = "HeaderLicense";
            this.HeaderLicense.Size = new System.Drawing.Size(494, 60);
            this.HeaderLicense.TabIndex = 0;
            // 
            // FormLicense
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(494, 291);
            this.Controls.Add(this.TableLayoutPanelLicense);
            this.Controls.Add(this.HeaderLicense);
            this.Controls.Add(this.LabelFooter);
            this.Controls.Add(this.ButtonResetLicense);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLicense";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License";
            this.TableLayoutPanelLicense.ResumeLayout(false);
            this.TableLayoutPanelLicense.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
