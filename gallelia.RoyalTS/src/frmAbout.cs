using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace gallelia.RoyalTS
{
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox picAbout;
		private System.Windows.Forms.Panel pnlAbout;
		/// <summary>
		/// Its DialogResult is Cancel and it is also the form's CancelButton, so a click or the
		/// Escape key closes the dialog when it is shown modally.
		/// </summary>
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label labTitle;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Label labCopyright;
		private System.Windows.Forms.LinkLabel lbHomepage;
		private System.Windows.Forms.Label labComponents;
		private System.Windows.Forms.LinkLabel lbMagic;
		private System.Windows.Forms.LinkLabel lbDotNetWidgets;
		private System.Windows.Forms.LinkLabel lbGenghis;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmAbout()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			labVersion.Text = "Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here and only the
				// base disposal runs.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAbout));
			this.picAbout = new System.Windows.Forms.PictureBox();
			this.pnlAbout = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.labTitle = new System.Windows.Forms.Label();
			this.labVersion = new System.Windows.Forms.Label();
			this.labCopyright = new System.Windows.Forms.Label();
			this.lbHomepage = new System.Windows.Forms.LinkLabel();
			this.labComponents = new System.Windows.Forms.Label();
			this.lbMagic = new System.Windows.Forms.LinkLabel();
			this.lbDotNetWidgets = new System.Windows.Forms.LinkLabel();
			this.lbGenghis = new System.Windows.Forms.LinkLabel();
			this.pnlAbout.SuspendLayout();
			this.SuspendLayout();
			// 
			// picAbout
			// 
			this.picAbout.BackColor = System.Drawing.Color.White;
			this.picAbout.Dock = System.Windows.Forms.DockStyle.Left;
			this.picAbout.Image = ((System.Drawing.Image)(resources.GetObject("picAbout.Image")));
			this.picAbout.Location = new System.Drawing.Point(20, 20);
			this.picAbout.Name = "picAbout";
			this.picAbout.Size = new System.Drawing.Size(64, 181);
			this.picAbout.TabIndex = 0;
			this.picAbout.TabStop = false;
			// 
			// pnlAbout
			// 
			this.pnlAbout.BackColor = System.Drawing.Color.White;
			this.pnlAbout.Controls.Add(this.picAbout);
			this.pnlAbout.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlAbout.DockPadding.Bottom = 20;
			this.pnlAbout.DockPadding.Left = 20;
			this.pnlAbout.DockPadding.Right = 20;
			this.pnlAbout.DockPadding.Top = 20;
			this.pnlAbout.Location = new System.Drawing.Point(0, 0);
			this.pnlAbout.Name = "pnlAbout";
			this.pnlAbout.Size = new System.Drawing.Size(104, 221);
			this.pnlAbout.TabIndex = 1;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClose.Location = new System.Drawing.Point(272, 184);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 24);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Close";
			// 
			// labTitle
			// 
			this.labTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labTitle.Location = new System.Drawing.Point(128, 24);
			this.labTitle.Name = "labTitle";
			this.labTitle.Size = new System.Drawing.Size(144, 40);
			this.labTitle.TabIndex = 3;
			this.labTitle.Text = "Royal TS";
			// 
			// labVersion
			// 
			this.labVersion.Location = new System.Drawing.Point(136, 64);
			this.labVersion.Name = "labVersion";
			this.labVersion.Size = new System.Drawing.Size(200, 16);
			this.labVersion.TabIndex = 4;
			this.labVersion.Text = "Version: ";
			// 
			// labCopyright
			// 
			this.labCopyright.Location = new System.Drawing.Point(136, 88);
			this.labCopyright.Name = "labCopyright";
			this.labCopyright.Size = new System.Drawing.Size(72, 16);
			this.labCopyright.TabIndex = 5;
			this.labCopyright.Text = "© 2003-2006";
			// 
			// lbHomepage
			// 
			this.lbHomepage.Location = new System.Drawing.Point(216, 88);
			this.lbHomepage.Name = "lbHomepage";
			this.lbHomepage.Size = new System.Drawing.Size(80, 16);
			this.lbHomepage.TabIndex = 6;
			this.lbHomepage.TabStop = true;
			this.lbHomepage.Text = "gallelia";
			this.lbHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHomepage_LinkClicked);
			// 
			// labComponents
			// 
			this.labComponents.Location = new System.Drawing.Point(136, 112);
			this.labComponents.Name = "labComponents";
			this.labComponents.Size = new System.Drawing.Size(192, 16);
			this.labComponents.TabIndex = 7;
			this.labComponents.Text = "Components Used:";
			// 
			// lbMagic
			// 
			this.lbMagic.Location = new System.Drawing.Point(152, 128);
			this.lbMagic.Name = "lbMagic";
			this.lbMagic.Size = new System.Drawing.Size(176, 16);
			this.lbMagic.TabIndex = 8;
			this.lbMagic.TabStop = true;
			this.lbMagic.Text = "Magic Library 1.7.4";
			this.lbMagic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbMagic_LinkClicked);
			// 
			// lbDotNetWidgets
			// 
			this.lbDotNetWidgets.Location = new System.Drawing.Point(152, 144);
			this.lbDotNetWidgets.Name = "lbDotNetWidgets";
			this.lbDotNetWidgets.Size = new System.Drawing.Size(176, 16);
			this.lbDotNetWidgets.TabIndex = 9;
			this.lbDotNetWidgets.TabStop = true;
			this.lbDotNetWidgets.Text = "Dotnet Widgets";
			this.lbDotNetWidgets.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDotNetWidgets_LinkClicked);
			// 
			// lbGenghis
			// 
			this.lbGenghis.Location = new System.Drawing.Point(152, 160);
			this.lbGenghis.Name = "lbGenghis";
			this.lbGenghis.Size = new System.Drawing.Size(176, 16);
			this.lbGenghis.TabIndex = 10;
			this.lbGenghis.TabStop = true;
			this.lbGenghis.Text = "Genghis";
			this.lbGenghis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbGenghis_LinkClicked);
			// 
			// frmAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(362, 221);
			this.Controls.Add(this.lbGenghis);
			this.Controls.Add(this.lbDotNetWidgets);
			this.Controls.Add(this.lbMagic);
			this.Controls.Add(this.labComponents);
			this.Controls.Add(this.lbHomepage);
			this.Controls.Add(this.labCopyright);
			this.Controls.Add(this.labVersion);
			this.Controls.Add(this.labTitle);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.pnlAbout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About Royal TS";
			this.pnlAbout.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void lbMagic_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			LaunchLink("http://www.dotnetmagic.com");
		}


		private void lbDotNetWidgets_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			LaunchLink("http://www.divil.co.uk/net");
		}

		private void lbGenghis_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			LaunchLink("http://www.sellsbrothers.com");
		}

		/// <summary>
		/// Starts iexplore.exe with the URL as its argument. Any exception, such as the executable
		/// not being found, is caught, and the URL is shown in an information box instead.
		/// </summary>
		private void LaunchLink(string urlString)
		{
			try
			{
				System.Diagnostics.ProcessStartInfo sinfo = new System.Diagnostics.ProcessStartInfo("iexplore.exe", urlString);
				System.Diagnostics.Process.Start(sinfo);
			}
			catch
			{
				MessageBox.Show(
					string.Format(
					"For more information plese visit the following URL:\n{0}",
					urlString),
					"More Information",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}
		}

		private void lbHomepage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			LaunchLink("http://www.vendor-homepage.example");
		}
	}
}
