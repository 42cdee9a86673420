/*
 * Edits a folder's name in a modal dialog. Setup stores the given folder, clones it and puts its
 * name in the text box. OK stays disabled while the trimmed text is empty. GetModifiedFolder
 * writes the trimmed text into the clone and returns it, while GetOriginalFolder returns the
 * folder passed to Setup. Setup must run before GetModifiedFolder, or ModifiedFolder is still
 * null.
 */
namespace gallelia.RoyalTS
{
    using gallelia.RoyalTS.Controls;
    using gallelia.RoyalTS.Properties;
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormFolderProperties : KryptonForm
    {
        private Button ButtonCancel;
        private Button ButtonOK;
        private Container components = null;
        private Header HeaderFolderProperties;
        private Controls.Help HelpFolderProperties;
        private Label LabelFooter;
        public Label LabelName;
        private RTSCategory ModifiedFolder;
        private RTSCategory OriginalFolder;
        private TableLayoutPanel TableLayoutPanelFolderProperties;
        private TextBox TextBoxName;

        public FormFolderProperties()
        {
            this.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();
            this.HeaderFolderProperties.SetupHeader(Resources.BannerFolderProperties, "Folder Properties", "");
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Setting the result closes the modal dialog; a closing handler that cancels keeps it
            // open.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public RTSCategory GetModifiedFolder()
        {
            // Trimming matches the check in TextBoxName_TextChanged, so "  Servers " is stored as
            // "Servers".
            this.ModifiedFolder.CategoryName = this.TextBoxName.Text.Trim();
            return this.ModifiedFolder;
        }

        public RTSCategory GetOriginalFolder()
        {
            return this.OriginalFolder;
        }

        private void InitializeComponent()
        {
            this.LabelName = new Label();
            this.TextBoxName = new TextBox();
            this.ButtonCancel = new Button();
            this.ButtonOK = new Button();
            this.LabelFooter = new Label();
            this.TableLayoutPanelFolderProperties = new TableLayoutPanel();
            this.HeaderFolderProperties = new Header();
            this.HelpFolderProperties = new Controls.Help();
            this.TableLayoutPanelFolderProperties.SuspendLayout();
            base.SuspendLayout();
            this.LabelName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LabelName.Location = new Point(3, 0x20);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new Size(0x54, 0x20);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "Folder Name:";
            this.LabelName.TextAlign = ContentAlignment.MiddleRight;
            this.TextBoxName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextBoxName.Location = new Point(0x5d, 0x29);
            this.TextBoxName.MaxLength = 0x40;
            this.TextBoxName.Name = "TextBoxName";
            this.TextBoxName.Size = new Size(0x15b, 20);
            this.TextBoxName.TabIndex = 1;
            this.TextBoxName.TextChanged += new EventHandler(this.TextBoxName_TextChanged);
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.FlatStyle = FlatStyle.System;
            this.ButtonCancel.Location = new Point(0x17e, 0xb5);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(70, 0x18);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOK.Enabled = false;
            this.ButtonOK.FlatStyle = FlatStyle.System;
            this.ButtonOK.Location = new Point(0x132, 0xb5);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(70, 0x18);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            this.LabelFooter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LabelFooter.BorderStyle = BorderStyle.Fixed3D;
            this.LabelFooter.Location = new Point(0, 0xa5);
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Size = new Size(470, 2);
            this.LabelFooter.TabIndex = 4;
            this.TableLayoutPanelFolderProperties.ColumnCount = 2;
            this.TableLayoutPanelFolderProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            this.TableLayoutPanelFolderProperties.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanelFolderProperties.Controls.Add(this.LabelName, 0, 1);
            this.TableLayoutPanelFolderProperties.Controls.Add(this.TextBoxName, 1, 1);
            this.TableLayoutPanelFolderProperties.Location = new Point(12, 0x41);
            this.TableLayoutPanelFolderProperties.Name = "TableLayoutPanelFolderProperties";
            this.TableLayoutPanelFolderProperties.RowCount = 3;
            this.TableLayoutPanelFolderProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.TableLayoutPanelFolderProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.TableLayoutPanelFolderProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.TableLayoutPanelFolderProperties.Size = new Size(440, 0x63);
            this.TableLayoutPanelFolderProperties.TabIndex = 1;
            this.HeaderFolderProperties.Dock = DockStyle.Top;
            this.HeaderFolderProperties.Font = new Font("Segoe UI", 9f);
            this.HeaderFolderProperties.Location = new Point(0, 0);
            this.HeaderFolderProperties.Margin = new System.Windows.Forms.Padding(2);
            this.HeaderFolderProperties.MaximumSize = new Size(0x5dc, 60);
            this.HeaderFolderProperties.MinimumSize = new Size(0x1d5, 60);
            this.HeaderFolderProperties.Name = "HeaderFolderProperties";
            this.HeaderFolderProperties.Size = new Size(0x1d5, 60);
            this.HeaderFolderProperties.TabIndex = 0;
            this.HelpFolderProperties.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.HelpFolderProperties.AutoSize = true;
            this.HelpFolderProperties.Font = new Font("Segoe UI", 9f);
            this.HelpFolderProperties.HelpURL = "http://www.gallelia.net/rtshelp/folderproperties.html";
            this.HelpFolderProperties.Location = new Point(13, 0xb6);
            this.HelpFolderProperties.Margin = new System.Windows.Forms.Padding(4);
            this.HelpFolderProperties.Name = "HelpFolderProperties";
            this.HelpFolderProperties.Size = new Size(0x3a, 0x17);
            this.HelpFolderProperties.TabIndex = 5;
            base.AcceptButton = this.ButtonOK;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.CancelButton = this.ButtonCancel;
            base.ClientSize = new Size(0x1d0, 0xd9);
            base.Controls.Add(this.TableLayoutPanelFolderProperties);
            base.Controls.Add(this.HeaderFolderProperties);
            base.Controls.Add(this.LabelFooter);
            base.Controls.Add(this.ButtonOK);
            base.Controls.Add(this.ButtonCancel);
            base.Controls.Add(this.HelpFolderProperties);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormFolderProperties";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Folder Properties";
            base.Shown += new EventHandler(this.FormFolderProperties_Shown);
            this.TableLayoutPanelFolderProperties.ResumeLayout(false);
            this.TableLayoutPanelFolderProperties.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Selecting the whole name before focusing lets the first keystroke replace it.
        /// </summary>
        private void FormFolderProperties_Shown(object sender, EventArgs e)
        {
            this.TextBoxName.SelectAll();
            this.TextBoxName.Focus();
        }

        public void Setup(RTSCategory originalFolder)
        {
            this.OriginalFolder = originalFolder;
            // The clone is the object GetModifiedFolder fills in.
            this.ModifiedFolder = (RTSCategory) originalFolder.Clone();
            // When this changes the text, TextChanged fires, so OK is enabled at once for a
            // non-blank existing name.
            this.TextBoxName.Text = originalFolder.CategoryName;
        }

        private void TextBoxName_TextChanged(object sender, EventArgs e)
        {
            // For "   " the trimmed length is 0, so OK stays disabled.
            this.ButtonOK.Enabled = this.TextBoxName.Text.Trim().Length > 0;
        }
    }
}
