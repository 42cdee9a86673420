/*
 * Runs a five-page wizard dialog that gathers the settings for a new connection. tabWizard keeps
 * the pages in a fixed order: connection, display, advanced, category and summary. Its tabs are
 * hidden, so the user moves between pages only with Back and Next. tabWizard_SelectionChanged
 * refreshes the header from the selected page's Title and Tag and sets the buttons, and
 * ctlConnection_MandatoryFieldsChanged gates Next on the connection name and host. Reaching the
 * summary page at index 4 builds a text report from the page controls, and a further Next there
 * with a valid category closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Common;
using Crownwood.Magic.Docking;
using Crownwood.Magic.Menus;
using gallelia.RoyalTS;
using gallelia.RoyalTS.Controls;
using System.Text;


namespace gallelia.RoyalTS
{
	public class formAddConnection : System.Windows.Forms.Form
	{
		private Crownwood.Magic.Controls.TabControl tabWizard;
		private Crownwood.Magic.Controls.TabPage wzrdConnection;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.Label labTitle;
		private System.Windows.Forms.Label labDescription;
		private System.Windows.Forms.Panel pnlHeader;
		private Crownwood.Magic.Controls.TabPage wzrdDisplay;
		private Crownwood.Magic.Controls.TabPage wzrdAdvanced;
		private Crownwood.Magic.Controls.TabPage wzrdCategory;
		private Crownwood.Magic.Controls.TabPage wzrdSummary;
		/// <summary>
		/// The page controls are public fields, so their entered values stay reachable through the
		/// form after it closes.
		/// </summary>
		public gallelia.RoyalTS.Controls.PageConnection ctlConnection;
		public gallelia.RoyalTS.Controls.PageDisplaySettings ctlDisplay;
		public gallelia.RoyalTS.Controls.PageAdvanced ctlAdvanced;
		private System.Windows.Forms.CheckBox chkShowAdvanced;
		private System.Windows.Forms.TextBox txtSummary;
		public gallelia.RoyalTS.Controls.PageCategory ctlCategory;
		private Genghis.Windows.Forms.HeaderGroupBox hdrBottom;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnBack;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public formAddConnection()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// initialize the header and the state of the action buttons
			tabWizard_SelectionChanged(null, null);
			// Both handlers ignore sender and e, so passing null is enough. The calls put the
			// first page's title and description in the header, disable Back, and disable Next
			// while the name or host is empty.
			ctlConnection_MandatoryFieldsChanged(null, null);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(formAddConnection));
			this.tabWizard = new Crownwood.Magic.Controls.TabControl();
			this.wzrdConnection = new Crownwood.Magic.Controls.TabPage();
			this.ctlConnection = new gallelia.RoyalTS.Controls.PageConnection();
			this.wzrdDisplay = new Crownwood.Magic.Controls.TabPage();
			this.ctlDisplay = new gallelia.RoyalTS.Controls.PageDisplaySettings();
			this.wzrdAdvanced = new Crownwood.Magic.Controls.TabPage();
			this.chkShowAdvanced = new System.Windows.Forms.CheckBox();
			this.ctlAdvanced = new gallelia.RoyalTS.Controls.PageAdvanced();
			this.wzrdCategory = new Crownwood.Magic.Controls.TabPage();
			this.ctlCategory = new gallelia.RoyalTS.Controls.PageCategory();
			this.wzrdSummary = new Crownwood.Magic.Controls.TabPage();
			this.txtSummary = new System.Windows.Forms.TextBox();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.labDescription = new System.Windows.Forms.Label();
			this.labTitle = new System.Windows.Forms.Label();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.hdrBottom = new Genghis.Windows.Forms.HeaderGroupBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.tabWizard.SuspendLayout();
			this.wzrdConnection.SuspendLayout();
			this.wzrdDisplay.SuspendLayout();
			this.wzrdAdvanced.SuspendLayout();
			this.wzrdCategory.SuspendLayout();
			this.wzrdSummary.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabWizard
			// 
			this.tabWizard.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabWizard.HideTabsMode = Crownwood.Magic.Controls.TabControl.HideTabsModes.HideAlways;
			this.tabWizard.IDEPixelArea = true;
			this.tabWizard.Location = new System.Drawing.Point(0, 88);
			this.tabWizard.Name = "tabWizard";
			this.tabWizard.SelectedIndex = 0;
			this.tabWizard.SelectedTab = this.wzrdConnection;
			this.tabWizard.Size = new System.Drawing.Size(626, 256);
			this.tabWizard.TabIndex = 0;
			this.tabWizard.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
																						this.wzrdConnection,
																						this.wzrdDisplay,
																						this.wzrdAdvanced,
																						this.wzrdCategory,
																						this.wzrdSummary});
			this.tabWizard.SelectionChanged += new System.EventHandler(this.tabWizard_SelectionChanged);
			// 
			// wzrdConnection
			// 
			this.wzrdConnection.Controls.Add(this.ctlConnection);
			this.wzrdConnection.Location = new System.Drawing.Point(0, 0);
			this.wzrdConnection.Name = "wzrdConnection";
			this.wzrdConnection.Selected = true;
			this.wzrdConnection.Size = new System.Drawing.Size(626, 256);
			this.wzrdConnection.TabIndex = 3;
			this.wzrdConnection.Tag = "Enter a hostname or IP address and a description. Additionally you can specify use" +
				"r credentials for this connection.";
			this.wzrdConnection.Title = "Connection Settings";
			// 
			// ctlConnection
			// 
			this.ctlConnection.AutoScroll = true;
			this.ctlConnection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlConnection.DockPadding.All = 6;
			this.ctlConnection.Location = new System.Drawing.Point(0, 0);
			this.ctlConnection.Name = "ctlConnection";
			this.ctlConnection.Size = new System.Drawing.Size(626, 256);
			this.ctlConnection.TabIndex = 3;
			this.ctlConnection.MandatoryFieldsChanged += new System.EventHandler(this.ctlConnection_MandatoryFieldsChanged);
			// 
			// wzrdDisplay
			// 
			this.wzrdDisplay.Controls.Add(this.ctlDisplay);
			this.wzrdDisplay.Location = new System.Drawing.Point(0, 0);
			this.wzrdDisplay.Name = "wzrdDisplay";
			this.wzrdDisplay.Selected = false;
			this.wzrdDisplay.Size = new System.Drawing.Size(626, 256);
			this.wzrdDisplay.TabIndex = 4;
			this.wzrdDisplay.Tag = "Adjust color depth and deskop size for this connection.";
			this.wzrdDisplay.Title = "Display Settings";
			// 
			// ctlDisplay
			// 
			this.ctlDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ctlDisplay.AutoScroll = true;
			this.ctlDisplay.BackColor = System.Drawing.SystemColors.Control;
			this.ctlDisplay.Location = new System.Drawing.Point(72, 0);
			this.ctlDisplay.Name = "ctlDisplay";
			this.ctlDisplay.SelectedColorDepth = gallelia.RoyalTS.RTSConnection.ColorDepthEnum.BPP8_256Colors;
			this.ctlDisplay.Size = new System.Drawing.Size(480, 257);
			this.ctlDisplay.TabIndex = 0;
			// 
			// wzrdAdvanced
			// 
			this.wzrdAdvanced.Controls.Add(this.chkShowAdvanced);
			this.wzrdAdvanced.Controls.Add(this.ctlAdvanced);
			this.wzrdAdvanced.Location = new System.Drawing.Point(0, 0);
			this.wzrdAdvanced.Name = "wzrdAdvanced";
			this.wzrdAdvanced.Selected = false;
			this.wzrdAdvanced.Size = new System.Drawing.Size(626, 256);
			this.wzrdAdvanced.TabIndex = 5;
			this.wzrdAdvanced.Tag = "Adjust advanced connection settings for this connection.";
			this.wzrdAdvanced.Title = "Advanced Settings";
			// 
			// chkShowAdvanced
			// 
			this.chkShowAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkShowAdvanced.Location = new System.Drawing.Point(80, 32);
			this.chkShowAdvanced.Name = "chkShowAdvanced";
			this.chkShowAdvanced.Size = new System.Drawing.Size(320, 16);
			this.chkShowAdvanced.TabIndex = 1;
			this.chkShowAdvanced.Text = "&Adjust Advanced Settings";
			this.chkShowAdvanced.CheckedChanged += new System.EventHandler(this.chkShowAdvanced_CheckedChanged);
			// 
			// ctlAdvanced
			// 
			this.ctlAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ctlAdvanced.AutoScroll = true;
			this.ctlAdvanced.Enabled = false;
			this.ctlAdvanced.Location = new System.Drawing.Point(72, 32);
			this.ctlAdvanced.Name = "ctlAdvanced";
			this.ctlAdvanced.SelectedAudio = gallelia.RoyalTS.RTSConnection.AudioRedirection.PlayOnClient;
			this.ctlAdvanced.Size = new System.Drawing.Size(480, 241);
			this.ctlAdvanced.TabIndex = 0;
			// 
			// wzrdCategory
			// 
			this.wzrdCategory.Controls.Add(this.ctlCategory);
			this.wzrdCategory.Location = new System.Drawing.Point(0, 0);
			this.wzrdCategory.Name = "wzrdCategory";
			this.wzrdCategory.Selected = false;
			this.wzrdCategory.Size = new System.Drawing.Size(626, 256);
			this.wzrdCategory.TabIndex = 6;
			this.wzrdCategory.Tag = "Pick a category for this connection or create a new one.";
			this.wzrdCategory.Title = "Category";
			// 
			// ctlCategory
			// 
			this.ctlCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ctlCategory.AutoScroll = true;
			this.ctlCategory.Location = new System.Drawing.Point(64, 24);
			this.ctlCategory.Name = "ctlCategory";
			this.ctlCategory.SelectedCategory = "";
			this.ctlCategory.Size = new System.Drawing.Size(498, 215);
			this.ctlCategory.TabIndex = 0;
			// 
			// wzrdSummary
			// 
			this.wzrdSummary.Controls.Add(this.txtSummary);
			this.wzrdSummary.Location = new System.Drawing.Point(0, 0);
			this.wzrdSummary.Name = "wzrdSummary";
			this.wzrdSummary.Selected = false;
			this.wzrdSummary.Size = new System.Drawing.Size(626, 256);
			this.wzrdSummary.TabIndex = 7;
			this.wzrdSummary.Tag = "Add new connection summary.";
			this.wzrdSummary.Title = "Summary";
			// 
			// txtSummary
			// 
			this.txtSummary.AcceptsReturn = true;
			this.txtSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSummary.AutoSize = false;
			this.txtSummary.Location = new System.Drawing.Point(16, 16);
			this.txtSummary.Multiline = true;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.ReadOnly = true;
			this.txtSummary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtSummary.Size = new System.Drawing.Size(600, 225);
			this.txtSummary.TabIndex = 0;
			this.txtSummary.Text = "";
			// 
			// pnlHeader
			// 
			this.pnlHeader.BackColor = System.Drawing.Color.White;
			this.pnlHeader.Controls.Add(this.labDescription);
			this.pnlHeader.Controls.Add(this.labTitle);
			this.pnlHeader.Controls.Add(this.picIcon);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(626, 88);
			this.pnlHeader.TabIndex = 0;
			// 
			// labDescription
			// 
			this.labDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labDescription.Location = new System.Drawing.Point(24, 40);
			this.labDescription.Name = "labDescription";
			this.labDescription.Size = new System.Drawing.Size(520, 40);
			this.labDescription.TabIndex = 2;
			this.labDescription.Text = "Description";
			// 
			// labTitle
			// 
			this.labTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labTitle.Location = new System.Drawing.Point(8, 8);
			this.labTitle.Name = "labTitle";
			this.labTitle.Size = new System.Drawing.Size(544, 23);
			this.labTitle.TabIndex = 1;
			this.labTitle.Text = "Title";
			// 
			// picIcon
			// 
			this.picIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
			this.picIcon.Location = new System.Drawing.Point(568, 16);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(48, 50);
			this.picIcon.TabIndex = 0;
			this.picIcon.TabStop = false;
			// 
			// hdrBottom
			// 
			this.hdrBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.hdrBottom.Location = new System.Drawing.Point(0, 345);
			this.hdrBottom.Name = "hdrBottom";
			this.hdrBottom.Padding = 0;
			this.hdrBottom.Size = new System.Drawing.Size(632, 16);
			this.hdrBottom.TabIndex = 5;
			this.hdrBottom.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(384, 368);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			// 
			// btnNext
			// 
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnNext.Location = new System.Drawing.Point(544, 368);
			this.btnNext.Name = "btnNext";
			this.btnNext.TabIndex = 4;
			this.btnNext.Text = "Next >";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnBack
			// 
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBack.Location = new System.Drawing.Point(464, 368);
			this.btnBack.Name = "btnBack";
			this.btnBack.TabIndex = 5;
			this.btnBack.Text = "< Back";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// formAddConnection
			// 
			this.AcceptButton = this.btnNext;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(626, 399);
			this.ControlBox = false;
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.hdrBottom);
			this.Controls.Add(this.tabWizard);
			this.Controls.Add(this.pnlHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formAddConnection";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add New Connection Wizard";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.formAddConnection_Closing);
			this.Load += new System.EventHandler(this.formAddConnection_Load);
			this.tabWizard.ResumeLayout(false);
			this.wzrdConnection.ResumeLayout(false);
			this.wzrdDisplay.ResumeLayout(false);
			this.wzrdAdvanced.ResumeLayout(false);
			this.wzrdCategory.ResumeLayout(false);
			this.wzrdSummary.ResumeLayout(false);
			this.pnlHeader.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void formAddConnection_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Index 4 is the summary page, the last of the five. Next finishes only there, and only
		/// when the category is valid. In every other case it advances and, on reaching the
		/// summary, rebuilds the report.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// are we at the last page?
			if(tabWizard.SelectedIndex == 4 && ctlCategory.IsValidCategory())
			{
				// ok, finish was clicked, close the wizard with OK
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				// no we're not, display the next wizard page
				if(tabWizard.SelectedIndex < 4)
				{
					// SelectionChanged is wired to this control, and at index 4 with an invalid
					// category it resets the index to 3. The switch below reads the index after
					// that handler, so no summary is built in that case.
					tabWizard.SelectedIndex = tabWizard.SelectedIndex + 1;
				}

				// Only the summary page needs preparation, so pages 0 to 3 fall through without a
				// matching case.
				switch(tabWizard.SelectedIndex)
				{
					case 4:
						// The report is rebuilt from the current control values on every arrival
						// at page 4. Going back, editing a value and pressing Next again therefore
						// shows the updated values.
						StringBuilder sbSummary = new StringBuilder();
						sbSummary.Append("Summary of new connection:" + Environment.NewLine + Environment.NewLine);
						sbSummary.Append("Connection Name: " + ctlConnection.txtConnectionName.Text + Environment.NewLine);
						if(ctlCategory.IsNewCategory)
						{
							sbSummary.Append("Connection will be added to the new category: " + ctlCategory.SelectedCategory + Environment.NewLine);
						}
						else
						{
							sbSummary.Append("Connection will be added to the existing category: " + ctlCategory.SelectedCategory + Environment.NewLine);
						}
						sbSummary.Append("Host: " + ctlConnection.txtHost.Text + Environment.NewLine);
						if(ctlConnection.txtUserName.Text.Length > 0)
						{
							sbSummary.Append("Username: "+ ctlConnection.txtUserName.Text + Environment.NewLine);
						}
						if(ctlConnection.txtDomain.Text.Length > 0)
						{
							sbSummary.Append("Domain: "+ ctlConnection.txtDomain.Text + Environment.NewLine);
						}
						if(ctlConnection.txtPassword.Text.Length > 0)
						{
							sbSummary.Append("Password provided.");
							if(ctlConnection.chkSavePassword.Checked)
							{
								sbSummary.Append(" Warning: Save Password is enabled!");
							}
						}

						sbSummary.Append(Environment.NewLine + Environment.NewLine + "Display Settings:" + Environment.NewLine);
						// SelectedColorDepth is an enum, so the concatenation writes its member
						// name, for example BPP8_256Colors.
						sbSummary.Append(ctlDisplay.SelectedColorDepth + Environment.NewLine);
						if(ctlDisplay.chkSmartSize.Checked)
						{
							sbSummary.Append("Smart Size activated." + Environment.NewLine);
						}
						// radFSAE means different things in the two modes: auto-expand inside the
						// embedded frame, or full screen for an external window.
						if(ctlDisplay.radEmbedded.Checked)
						{
							sbSummary.Append("Remote Session is embedded." + Environment.NewLine);
							if(ctlDisplay.radFSAE.Checked)
							{
								sbSummary.Append("Auto Expand selected: Desktop Size of Remote Session fits into embedded frame." + Environment.NewLine);
							}
						}
						else
						{
							sbSummary.Append("Remote Session in external window." + Environment.NewLine);
							if(ctlDisplay.radFSAE.Checked)
							{
								sbSummary.Append("Full Screen for external window selected." + Environment.NewLine);
							}
						}

						sbSummary.Append(Environment.NewLine + Environment.NewLine + "Advanced Settings:" + Environment.NewLine);
						// ctlAdvanced can only be edited while this box is checked, so an
						// unchecked box reports default values instead of listing each option.
						if(chkShowAdvanced.Checked)
						{
							sbSummary.Append("Bitmap Caching: ");
							if(ctlAdvanced.chkCacheBitmaps.Checked)
							{
								sbSummary.Append("Enabled");
							}
							else
							{
								sbSummary.Append("Disabled");
							}
							sbSummary.Append(Environment.NewLine);
							sbSummary.Append("Connect To Console: ");
							if(ctlAdvanced.chkConsole.Checked)
							{
								sbSummary.Append("Enabled");
							}
							else
							{
								sbSummary.Append("Disabled");
							}
							sbSummary.Append(Environment.NewLine);
							// The port appears only when it differs from 3389, the standard RDP
							// port. At 3389 the line is left out.
							if( ctlAdvanced.txtRDP.Value != 3389 )
							{
								sbSummary.Append("Special RDP Port: " + ctlAdvanced.txtRDP.Value.ToString() + Environment.NewLine);
							}
							sbSummary.Append("Redirect Drives: ");
							if(ctlAdvanced.chkRedirectDrives.Checked)
							{
								sbSummary.Append("Enabled");
							}
							else
							{
								sbSummary.Append("Disabled");
							}
							sbSummary.Append(Environment.NewLine);
							sbSummary.Append("Redirect Ports: ");
							if(ctlAdvanced.chkRedirectPorts.Checked)
							{
								sbSummary.Append("Enabled");
							}
							else
							{
								sbSummary.Append("Disabled");
							}
							sbSummary.Append(Environment.NewLine);
							sbSummary.Append("Redirect Printers: ");
							if(ctlAdvanced.chkRedirectPrinters.Checked)
							{
								sbSummary.Append("Enabled");
							}
							else
							{
								sbSummary.Append("Disabled");
							}
							sbSummary.Append(Environment.NewLine);
							sbSummary.Append("Redirect Smart Cards: ");
							if(ctlAdvanced.chkRedirectSmartCards.Checked)
							{
								sbSummary.Append("Enabled");
							}
							else
							{
								sbSummary.Append("Disabled");
							}
							sbSummary.Append(Environment.NewLine);
						}
						else
						{
							sbSummary.Append("No changes in Advanced Settings! Use of default values." + Environment.NewLine);
						}

						txtSummary.Text = sbSummary.ToString();
						break;
				}

			}
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			// This guard keeps the index at 0 or above, even though Back is already disabled on
			// the first page.
			if(tabWizard.SelectedIndex > 0)
			{
				tabWizard.SelectedIndex = tabWizard.SelectedIndex - 1;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// cancel clicked, close the form
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void formAddConnection_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(e.Cancel)
			{
				this.DialogResult = DialogResult.Cancel;
			}
		}

		private void tabWizard_SelectionChanged(object sender, System.EventArgs e)
		{
			// Each page's Tag holds its description text, so every page needs a non-null Tag or
			// this line throws.
			labTitle.Text = tabWizard.SelectedTab.Title;
			labDescription.Text = tabWizard.SelectedTab.Tag.ToString();

			// On page 0, Next's Enabled state is left to ctlConnection_MandatoryFieldsChanged. The
			// later pages force Next on.
			if(tabWizard.SelectedIndex == 0)
			{
				btnNext.Text = "Next >";
				btnBack.Enabled = false;
			}
			else if(tabWizard.SelectedIndex == 4 && ctlCategory.IsValidCategory())
			{
				btnNext.Text = "Finish";
			}
			else if (tabWizard.SelectedIndex == 4 && !ctlCategory.IsValidCategory())
			{
				// After the error message, selecting index 3 moves the user back to the category
				// page. That change runs this handler again for page 3, which restores the Next
				// label.
				MessageBox.Show("The entered category is invalid.", "Invalid or missing category", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tabWizard.SelectedIndex = 3;
			}
			else
			{
				btnNext.Text = "Next >";
				btnNext.Enabled = true;
				btnBack.Enabled = true;
			}
		}

		private void ctlConnection_MandatoryFieldsChanged(object sender, System.EventArgs e)
		{
			// Both the connection name and the host must be non-empty, for example a name "srv"
			// with an empty host keeps Next disabled. PageConnection raises MandatoryFieldsChanged
			// so this check is repeated as the fields change.
			if(ctlConnection.txtConnectionName.Text.Length == 0 || ctlConnection.txtHost.Text.Length == 0)
			{
				btnNext.Enabled = false;
			}
			else
			{
				btnNext.Enabled = true;
			}
		}

		private void chkShowAdvanced_CheckedChanged(object sender, System.EventArgs e)
		{
			// The designer starts ctlAdvanced disabled, and this handler keeps it in step with the
			// checkbox.
			ctlAdvanced.Enabled = chkShowAdvanced.Checked;
		}
	}
}
