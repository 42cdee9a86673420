/*
 * Dialog that collects a message title and body, which the caller reads through the public text
 * boxes after the dialog closes. OK starts disabled, is enabled only while both boxes hold text,
 * and returns DialogResult.OK. Cancel, or the Escape key through CancelButton, returns
 * DialogResult.Cancel. InitializeComponent builds the layout, and the constructor fills in the
 * header banner afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace gallelia.RoyalTS
{
    public class FormSendMessage : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        Label LabelMessageTitle;
        Label LabelMessage;
        Button ButtonCancel;
        Button ButtonOK;
        public TextBox TextBoxMessageTitle;
        public TextBox TextBoxMessage;
        private Controls.Header HeaderSendMessage;
        private Label LabelFooter;
        private Controls.Help HelpSendMessage;
        private TableLayoutPanel TableLayoutPanelSendMessage;

        public FormSendMessage()
        {
            this.Font = SystemFonts.MessageBoxFont;

            InitializeComponent();

            // This must come after InitializeComponent, which creates HeaderSendMessage.
            HeaderSendMessage.SetupHeader(Properties.Resources.BannerSendMessage, "Send Message to Selected Session(s)", "");
        }

        #region Events/Event Handlers

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void FormSendMessage_Shown(object sender, EventArgs e)
        {
            TextBoxMessageTitle.Focus();
        }

        private void TextBoxMessage_TextChanged(object sender, EventArgs e)
        {
            // Both handlers apply the same rule, so the button is right whichever box changes; for
            // example, title "Hi" with an empty body leaves OK disabled.
            ButtonOK.Enabled = (TextBoxMessageTitle.Text.Length > 0 && TextBoxMessage.Text.Length > 0);
        }

        private void TextBoxMessageTitle_TextChanged(object sender, EventArgs e)
        {
            // Same rule as TextBoxMessage_TextChanged.
            ButtonOK.Enabled = (TextBoxMessageTitle.Text.Length > 0 && TextBoxMessage.Text.Length > 0);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSendMessage));
            this.LabelMessageTitle = new System.Windows.Forms.Label();
            this.TextBoxMessageTitle = new System.Windows.Forms.TextBox();
            this.LabelMessage = new System.Windows.Forms.Label();
            this.TextBoxMessage = new System.Windows.Forms.TextBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LabelFooter = new System.Windows.Forms.Label();
            this.TableLayoutPanelSendMessage = new System.Windows.Forms.TableLayoutPanel();
            this.HeaderSendMessage = new gallelia.RoyalTS.Controls.Header();
            this.HelpSendMessage = new gallelia.RoyalTS.Controls.Help();
            this.TableLayoutPanelSendMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelMessageTitle
            // 
            this.LabelMessageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.LabelMessageTitle.Location = new System.Drawing.Point(3, 32);
            this.LabelMessageTitle.Name = "LabelMessageTitle";
            this.LabelMessageTitle.Size = new System.Drawing.Size(94, 32);
            this.LabelMessageTitle.TabIndex = 0;
            this.LabelMessageTitle.Text = "Message &Title:";
            this.LabelMessageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxMessageTitle
            // 
            this.TextBoxMessageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextBoxMessageTitle.Location = new System.Drawing.Point(103, 41);
            this.TextBoxMessageTitle.Name = "TextBoxMessageTitle";
            this.TextBoxMessageTitle.Size = new System.Drawing.Size(364, 20);
            this.TextBoxMessageTitle.TabIndex = 1;
            this.TextBoxMessageTitle.TextChanged += new System.EventHandler(this.TextBoxMessageTitle_TextChanged);
            // 
            // LabelMessage
            // 
            this.LabelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.LabelMessage.Location = new System.Drawing.Point(3, 64);
            this.LabelMessage.Name = "LabelMessage";
            this.LabelMessage.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.LabelMessage.Size = new System.Drawing.Size(94, 148);
            this.LabelMessage.TabIndex = 2;
            this.LabelMessage.Text = "&Message:";
            this.LabelMessage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBoxMessage
            // 
            this.TextBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxMessage.Location = new System.Drawing.Point(103, 67);
            this.TextBoxMessage.Multiline = true;
            this.TextBoxMessage.Name = "TextBoxMessage";
            this.TextBoxMessage.Size = new System.Drawing.Size(364, 142);
            this.TextBoxMessage.TabIndex = 3;
            this.TextBoxMessage.TextChanged += new System.EventHandler(this.TextBoxMessage_TextChanged);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(413, 318);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(70, 24);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonOK.Enabled = false;
            this.ButtonOK.Location = new System.Drawing.Point(337, 318);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(70, 24);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // LabelFooter
            // 
            this.LabelFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.LabelFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelFooter.Location = new System.Drawing.Point(0, 301);
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Size = new System.Drawing.Size(500, 2);
            this.LabelFooter.TabIndex = 5;
            // 
            // TableLayoutPanelSendMessage
            // 
            this.TableLayoutPanelSendMessage.ColumnCount = 2;
            this.TableLayoutPanelSendMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanelSendMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelSendMessage.Controls.Add(this.LabelMessageTitle, 0, 1);
            this.TableLayoutPanelSendMessage.Controls.Add(this.TextBoxMessageTitle, 1, 1);
            this.TableLayoutPanelSendMessage.Controls.Add(this.TextBoxMessage, 1, 2);
            this.TableLayoutPanelSendMessage.Controls.Add(this.LabelMessage, 0, 2);
            this.TableLayoutPanelSendMessage.Location = new System.Drawing.Point(12, 65);
            this.TableLayoutPanelSendMessage.Name = "TableLayoutPanelSendMessage";
            this.TableLayoutPanelSendMessage.RowCount = 3;
            this.TableLayoutPanelSendMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelSendMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelSendMessage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanelSendMessage.Size = new System.Drawing.Size(470, 212);
            this.TableLayoutPanelSendMessage.TabIndex = 1;
            // 
            // HeaderSendMessage
            // 
            this.HeaderSendMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderSendMessage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.HeaderSendMessage.Location = new System.Drawing.Point(0, 0);
            this.HeaderSendMessage.Margin = new System.Windows.Forms.Padding(2);
            this.HeaderSendMessage.MaximumSize = new System.Drawing.Size(1500, 60);
            this.HeaderSendMessage.MinimumSize = new System.Drawing.Size(469, 60);
            this.HeaderSendMessage.Name = "HeaderSendMessage";
            this.HeaderSendMessage.Size = new System.Drawing.Size(494, 60);
            this.HeaderSendMessage.TabIndex = 0;
            // 
            // HelpSendMessage
            // 
            this.HelpSendMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HelpSendMessage.AutoSize = true;
            this.HelpSendMessage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.HelpSendMessage.HelpURL = "http://www.gallelia.example/rtshelp/sendmessage.html";
            this.HelpSendMessage.Location = new System.Drawing.Point(13, 319);
            this.HelpSendMessage.Margin = new System.Windows.Forms.Padding(4);
            this.HelpSendMessage.Name = "HelpSendMessage";
            this.HelpSendMessage.Size = new System.Drawing.Size(58, 23);
            this.HelpSendMessage.TabIndex = 4;
            // 
            // FormSendMessage
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(494, 355);
            this.Controls.Add(this.TableLayoutPanelSendMessage);
            this.Controls.Add(this.HeaderSendMessage);
            this.Controls.Add(this.LabelFooter);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.HelpSendMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSendMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Message";
            this.Shown += new System.EventHandler(this.FormSendMessage_Shown);
            this.TableLayoutPanelSendMessage.ResumeLayout(false);
            this.TableLayoutPanelSendMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
