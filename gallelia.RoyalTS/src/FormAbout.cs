using System.Windows.Forms;
using gallelia.RoyalTS.Controls;

namespace gallelia.RoyalTS
{
    public class FormAbout : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private Button ButtonClose;
        private Label LabelVersion;
        private Label LabelCopyright;
        private LinkLabel LinkLabelHomepage;
        private PictureBox PictureBoxLogo;
        private System.ComponentModel.Container components = null;
        private Header HeaderAbout;
        private Label LabelFooter;
        /// <summary>
        /// Public so outside code can change the license text and wire up the button, because no
        /// click handler is attached to it here.
        /// </summary>
        public Button ButtonLicense;
        public Label LabelLicense;
        private LinkLabel LinkLabelDevExpress;
        private LinkLabel LinkLabelKryptonSuite;
        private LinkLabel LinkLabelHTMLTextbox;
        private Label LabelUsedComponents;
        private TableLayoutPanel TableLayoutPanelAbout;
        private TableLayoutPanel TableLayoutPanelBottom;
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.ButtonClose = new System.Windows.Forms.Button();
            this.LabelVersion = new System.Windows.Forms.Label();
            this.LabelCopyright = new System.Windows.Forms.Label();
            this.LinkLabelHomepage = new System.Windows.Forms.LinkLabel();
            this.PictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.LabelFooter = new System.Windows.Forms.Label();
            this.LabelLicense = new System.Windows.Forms.Label();
            this.ButtonLicense = new System.Windows.Forms.Button();
            this.LinkLabelDevExpress = new System.Windows.Forms.LinkLabel();
            this.LinkLabelKryptonSuite = new System.Windows.Forms.LinkLabel();
            this.LinkLabelHTMLTextbox = new System.Windows.Forms.LinkLabel();
            this.LabelUsedComponents = new System.Windows.Forms.Label();
            this.TableLayoutPanelAbout = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.HeaderAbout = new gallelia.RoyalTS.Controls.Header();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).BeginInit();
            this.TableLayoutPanelAbout.SuspendLayout();
            this.TableLayoutPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ButtonClose.Location = new System.Drawing.Point(183, 9);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(74, 24);
            this.ButtonClose.TabIndex = 13;
            this.ButtonClose.Text = "Close";
            // 
            // LabelVersion
            // 
            this.TableLayoutPanelAbout.SetColumnSpan(this.LabelVersion, 2);
            this.LabelVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelVersion.Location = new System.Drawing.Point(3, 140);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(434, 24);
            this.LabelVersion.TabIndex = 1;
            this.LabelVersion.Text = "Version: ";
            this.LabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelCopyright
            // 
            this.LabelCopyright.AutoSize = true;
            this.LabelCopyright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelCopyright.Location = new System.Drawing.Point(3, 164);
            this.LabelCopyright.Name = "LabelCopyright";
            this.LabelCopyright.Size = new System.Drawing.Size(214, 24);
            this.LabelCopyright.TabIndex = 2;
            this.LabelCopyright.Text = "© 2010 Jane Doe";
            this.LabelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LinkLabelHomepage
            // 
            this.LinkLabelHomepage.AutoSize = true;
            this.LinkLabelHomepage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinkLabelHomepage.Location = new System.Drawing.Point(223, 164);
            this.LinkLabelHomepage.Name = "LinkLabelHomepage";
            this.LinkLabelHomepage.Size = new System.Drawing.Size(214, 24);
            this.LinkLabelHomepage.TabIndex = 3;
            this.LinkLabelHomepage.TabStop = true;
            this.LinkLabelHomepage.Text = "http://www.product-vendor.example";
            this.LinkLabelHomepage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LinkLabelHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelHomepage_LinkClicked);
            // 
            // PictureBoxLogo
            // 
            this.PictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelAbout.SetColumnSpan(this.PictureBoxLogo, 2);
            this.PictureBoxLogo.Image = global::gallelia.RoyalTS.Properties.Resources.AboutApplicationIcon;
            this.PictureBoxLogo.Location = new System.Drawing.Point(3, 3);
            this.PictureBoxLogo.Name = "PictureBoxLogo";
            this.PictureBoxLogo.Size = new System.Drawing.Size(434, 128);
            this.PictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxLogo.TabIndex = 8;
            this.PictureBoxLogo.TabStop = false;
            // 
            // LabelFooter
            // 
            this.LabelFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelFooter.Location = new System.Drawing.Point(0, 454);
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Size = new System.Drawing.Size(470, 2);
            this.LabelFooter.TabIndex = 21;
            // 
            // LabelLicense
            // 
            this.LabelLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelAbout.SetColumnSpan(this.LabelLicense, 2);
            this.LabelLicense.Location = new System.Drawing.Point(3, 304);
            this.LabelLicense.Name = "LabelLicense";
            this.LabelLicense.Size = new System.Drawing.Size(434, 42);
            this.LabelLicense.TabIndex = 11;
            this.LabelLicense.Text = "Unregistered Shareware License (Limited to 10 Connections)";
            this.LabelLicense.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ButtonLicense
            // 
            this.ButtonLicense.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.TableLayoutPanelAbout.SetColumnSpan(this.ButtonLicense, 2);
            this.ButtonLicense.Location = new System.Drawing.Point(183, 357);
            this.ButtonLicense.Name = "ButtonLicense";
            this.ButtonLicense.Size = new System.Drawing.Size(74, 23);
            this.ButtonLicense.TabIndex = 12;
            this.ButtonLicense.Text = "License...";
            this.ButtonLicense.UseVisualStyleBackColor = true;
            // 
            // LinkLabelDevExpress
            // 
            this.LinkLabelDevExpress.AutoSize = true;
            this.TableLayoutPanelAbout.SetColumnSpan(this.LinkLabelDevExpress, 2);
            this.LinkLabelDevExpress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinkLabelDevExpress.Location = new System.Drawing.Point(3, 212);
            this.LinkLabelDevExpress.Name = "LinkLabelDevExpress";
            this.LinkLabelDevExpress.Size = new System.Drawing.Size(434, 24);
            this.LinkLabelDevExpress.TabIndex = 6;
            this.LinkLabelDevExpress.TabStop = true;
            this.LinkLabelDevExpress.Text = "DevExpress";
            this.LinkLabelDevExpress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LinkLabelDevExpress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelDevExpress_LinkClicked);
            // 
            // LinkLabelKryptonSuite
            // 
            this.LinkLabelKryptonSuite.AutoSize = true;
            this.TableLayoutPanelAbout.SetColumnSpan(this.LinkLabelKryptonSuite, 2);
            this.LinkLabelKryptonSuite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinkLabelKryptonSuite.Location = new System.Drawing.Point(3, 236);
            this.LinkLabelKryptonSuite.Name = "LinkLabelKryptonSuite";
            this.LinkLabelKryptonSuite.Size = new System.Drawing.Size(434, 24);
            this.LinkLabelKryptonSuite.TabIndex = 8;
            this.LinkLabelKryptonSuite.TabStop = true;
            this.LinkLabelKryptonSuite.Text = "Krypton Suite";
            this.LinkLabelKryptonSuite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LinkLabelKryptonSuite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelKryptonSuite_LinkClicked);
            // 
            // LinkLabelHTMLTextbox
            // 
            this.LinkLabelHTMLTextbox.AutoSize = true;
            this.TableLayoutPanelAbout.SetColumnSpan(this.LinkLabelHTMLTextbox, 2);
            this.LinkLabelHTMLTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinkLabelHTMLTextbox.Location = new System.Drawing.Point(3, 260);
            this.LinkLabelHTMLTextbox.Name = "LinkLabelHTMLTextbox";
            this.LinkLabelHTMLTextbox.Size = new System.Drawing.Size(434, 24);
            this.LinkLabelHTMLTextbox.TabIndex = 10;
            this.LinkLabelHTMLTextbox.TabStop = true;
            this.LinkLabelHTMLTextbox.Text = "HTML Textbox";
            this.LinkLabelHTMLTextbox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LinkLabelHTMLTextbox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelHTMLTextbox_LinkClicked);
            // 
            // LabelUsedComponents
            // 
            this.TableLayoutPanelAbout.SetColumnSpan(this.LabelUsedComponents, 2);
            this.LabelUsedComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelUsedComponents.Location = new System.Drawing.Point(3, 188);
            this.LabelUsedComponents.Name = "LabelUsedComponents";
            this.LabelUsedComponents.Size = new System.Drawing.Size(434, 24);
            this.LabelUsedComponents.TabIndex = 4;
            this.LabelUsedComponents.Text = "Used Components: ";
            this.LabelUsedComponents.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TableLayoutPanelAbout
            // 
            this.TableLayoutPanelAbout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelAbout.ColumnCount = 2;
            this.TableLayoutPanelAbout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelAbout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelAbout.Controls.Add(this.LinkLabelHTMLTextbox, 0, 7);
            this.TableLayoutPanelAbout.Controls.Add(this.LabelVersion, 0, 2);
            this.TableLayoutPanelAbout.Controls.Add(this.ButtonLicense, 0, 10);
            this.TableLayoutPanelAbout.Controls.Add(this.LabelLicense, 0, 9);
            this.TableLayoutPanelAbout.Controls.Add(this.PictureBoxLogo, 0, 0);
            this.TableLayoutPanelAbout.Controls.Add(this.LinkLabelKryptonSuite, 0, 6);
            this.TableLayoutPanelAbout.Controls.Add(this.LinkLabelDevExpress, 0, 5);
            this.TableLayoutPanelAbout.Controls.Add(this.LabelUsedComponents, 0, 4);
            this.TableLayoutPanelAbout.Controls.Add(this.LabelCopyright, 0, 3);
            this.TableLayoutPanelAbout.Controls.Add(this.LinkLabelHomepage, 1, 3);
            this.TableLayoutPanelAbout.Location = new System.Drawing.Point(12, 65);
            this.TableLayoutPanelAbout.Name = "TableLayoutPanelAbout";
            this.TableLayoutPanelAbout.RowCount = 11;
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanelAbout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelAbout.Size = new System.Drawing.Size(440, 383);
            this.TableLayoutPanelAbout.TabIndex = 22;
            // 
            // TableLayoutPanelBottom
            // 
            this.TableLayoutPanelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelBottom.ColumnCount = 1;
            this.TableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelBottom.Controls.Add(this.ButtonClose, 0, 0);
            this.TableLayoutPanelBottom.Location = new System.Drawing.Point(12, 459);
            this.TableLayoutPanelBottom.Name = "TableLayoutPanelBottom";
            this.TableLayoutPanelBottom.RowCount = 1;
            this.TableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelBottom.Size = new System.Drawing.Size(440, 36);
            this.TableLayoutPanelBottom.TabIndex = 23;
            // 
            // HeaderAbout
            // 
            this.HeaderAbout.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderAbout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.HeaderAbout.Location = new System.Drawing.Point(0, 0);
            this.HeaderAbout.Margin = new System.Windows.Forms.Padding(2);
            this.HeaderAbout.MaximumSize = new System.Drawing.Size(1500, 60);
            this.HeaderAbout.MinimumSize = new System.Drawing.Size(469, 60);
            this.HeaderAbout.Name = "HeaderAbout";
            this.HeaderAbout.Size = new System.Drawing.Size(469, 60);
            this.HeaderAbout.TabIndex = 0;
            // 
            // FormAbout
            // 
            this.AcceptButton = this.ButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(464, 505);
            this.Controls.Add(this.TableLayoutPanelBottom);
            this.Controls.Add(this.TableLayoutPanelAbout);
            this.Controls.Add(this.HeaderAbout);
            this.Controls.Add(this.LabelFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).EndInit();
            this.TableLayoutPanelAbout.ResumeLayout(false);
            this.TableLayoutPanelAbout.PerformLayout();
            this.TableLayoutPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
              
        public FormAbout()
        {
            // Set before InitializeComponent so that controls without their own font inherit the
            // system message-box font.
            this.Font = System.Drawing.SystemFonts.MessageBoxFont;
            
            //
            // Initialize form
            //
            InitializeComponent();
            this.HeaderAbout.SetupHeader(Properties.Resources.BannerAbout, string.Empty, string.Empty);
            LabelVersion.Text = "Version: {0}".FormatWith(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        private void LinkLabelDevExpress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link handler, wired in InitializeComponent, hands its address to the shell to
            // open.
            ShellExtensions.ShellExecute("http://www.devexpress.com");
        }

        private void LinkLabelHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShellExtensions.ShellExecute("http://www.product-vendor.example");
        }
        
        private void LinkLabelHTMLTextbox_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShellExtensions.ShellExecute("http://winformhtmltextbox.codeplex.com");
        }
        
        private void LinkLabelKryptonSuite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShellExtensions.ShellExecute("http://www.componentfactory.com");
        }

        
    }
}
