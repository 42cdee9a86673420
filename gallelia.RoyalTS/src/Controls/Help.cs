using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.RoyalTS;

namespace gallelia.RoyalTS.Controls
{
    /// <summary>
    /// User Control, which shows a Help Link to the Online Help.
    /// </summary>
    public class Help : UserControl
    {
        /// <summary>
        /// internal BackingStore for HelpURL
        /// </summary>
        private string helpUrl;
        /// <summary>
        /// Never assigned in InitializeComponent; Dispose checks it for null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The LinkLabel to the help site
        /// </summary>
        private LinkLabel LinkLabelHelp;
        /// <summary>
        /// Set while the mouse click that already showed the help is still being processed
        /// </summary>
        private bool clickShowedHelp;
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
            this.LinkLabelHelp = new LinkLabel();
            this.SuspendLayout();
            // 
            // LinkLabelHelp
            // 
            this.LinkLabelHelp.Image = Properties.Resources.HelpIndex_Small;
            this.LinkLabelHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LinkLabelHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LinkLabelHelp.Location = new System.Drawing.Point(3, 0);
            this.LinkLabelHelp.Name = "LinkLabelHelp";
            this.LinkLabelHelp.Size = new System.Drawing.Size(48, 22);
            this.LinkLabelHelp.TabIndex = 17;
            this.LinkLabelHelp.TabStop = true;
            this.LinkLabelHelp.Text = "Help";
            this.LinkLabelHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LinkLabelHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelHelp_LinkClicked);
			this.LinkLabelHelp.Click += new EventHandler(this.LinkLabelHelp_Click);
            // 
            // Help
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
			this.AutoSize = true;
            this.Controls.Add(this.LinkLabelHelp);
            this.Name = "Help";
            this.Size = new Size(58, 22);
            this.ResumeLayout(false);
        }
		/// <summary>
		/// Initializes a new instance of the <see cref="Help" /> class.
		/// </summary>
        public Help()
        {
            Font = System.Drawing.SystemFonts.MessageBoxFont;
            InitializeComponent();
            // Setting the font explicitly keeps the link at the message box font even when a host
            // changes this control's Font. The gateway form sets Segoe UI 9, for example.
            LinkLabelHelp.Font = System.Drawing.SystemFonts.MessageBoxFont;
            // Empty means "no target", and ShowHelp then does nothing until a host assigns a URL.
            HelpURL = string.Empty;
        }
        /// <summary>
        /// Gets or sets the help URL.
        /// </summary>
        /// <value>The help URL.</value>
        public string HelpURL
        {
            get { return helpUrl; }
            set { helpUrl = value; }
        }
        /// <summary>
        /// Handles the Click event of the LinkLabelHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void LinkLabelHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
            // LinkClicked follows Click for the same mouse click; it is cleared once this message is done.
            clickShowedHelp = true;
            BeginInvoke(new MethodInvoker(delegate { clickShowedHelp = false; }));
        }
        /// <summary>
        /// Handles the LinkClicked event of the LinkLabelHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void LinkLabelHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkClicked also fires when the link is activated from the keyboard.
            if (clickShowedHelp) return;
            ShowHelp();
        }

        /// <summary>
        /// Shows the help.
        /// </summary>
        private void ShowHelp()
        {
            // An empty URL returns silently, so the link can be shown before a target is
            // configured.
            if (HelpURL == string.Empty) return;
            ShellExtensions.ShellExecute(HelpURL);
        }
    }

    

}
