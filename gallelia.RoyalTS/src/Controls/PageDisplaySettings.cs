/*
 * Shows and edits an RTSConnection's display options: color depth, smart sizing, embedded or
 * external window, and either full screen or a fixed desktop size. SetControls loads a connection
 * into the controls, and ModifyConnection writes the current choices back to it. Desktop sizes
 * appear in a combo box as "W x H" text, and the width and height are read back by parsing that
 * text. A "Custom Size..." entry instead reads two numeric boxes, which are shown only while that
 * entry is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace gallelia.RoyalTS.Controls
{
	public class PageDisplaySettings : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label labColorDepth;
		private System.Windows.Forms.ComboBox cbxColorDepth;
		public System.Windows.Forms.CheckBox chkSmartSize;
		public System.Windows.Forms.RadioButton radEmbedded;
		public System.Windows.Forms.RadioButton radExternal;
		private Genghis.Windows.Forms.HeaderGroupBox hdrWindowMode;
		private Genghis.Windows.Forms.HeaderGroupBox hdrDesktopSettings;
		public System.Windows.Forms.RadioButton radFSAE;
		public System.Windows.Forms.RadioButton radDesktop;
		private System.Windows.Forms.ComboBox cbxDesktop;
		private System.Windows.Forms.Label labCustom;
		private System.Windows.Forms.NumericUpDown txtCustomWidth;
		private System.Windows.Forms.NumericUpDown txtCustomHeight;
		private System.Windows.Forms.CheckBox chkMinimizeMainWindow;
		
		/// <summary>
		/// The combo is bound to an int "Value" column, so the setter casts the enum to int to
		/// match. The getter parses the value's text back into the enum.
		/// </summary>
		public RTSConnection.ColorDepthEnum SelectedColorDepth
		{
			get
			{
				return (RTSConnection.ColorDepthEnum) Enum.Parse(typeof(RTSConnection.ColorDepthEnum), cbxColorDepth.SelectedValue.ToString());  
			}
			set
			{
				cbxColorDepth.SelectedValue = (int) value;
			}
		}
		
		/// <summary>
		/// A preset entry such as "1024 x 768" splits on 'x' into "1024 " and " 768", and trimming
		/// gives 1024. The getter throws if nothing is selected.
		/// </summary>
		public int DesktopWidth
		{
			get
			{
				if (cbxDesktop.SelectedItem.ToString() == "Custom Size...")
				{
					return (int) txtCustomWidth.Value;
				}
				else
				{
					string[] strArr = cbxDesktop.SelectedItem.ToString().Split('x');
					return Convert.ToInt32(strArr[0].Trim());
				}
			}
		}
		
		public int DesktopHeight
		{
			get
			{
				if (cbxDesktop.SelectedItem.ToString() == "Custom Size...") 
				{
					return (int) txtCustomHeight.Value;
				}
				else
				{
					string[] strArr = cbxDesktop.SelectedItem.ToString().Split('x');
					return Convert.ToInt32(strArr[1].Trim());
				}
			}
		}


		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PageDisplaySettings()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Setting Checked in the designer code runs before these handlers are attached. These
			// calls bring the enabled state into line with the defaults, where full screen is
			// checked and the desktop controls are disabled.
			radDesktop_CheckedChanged(null, null);
			radFSAE_CheckedChanged(null, null);

			RTSConnection currentCon = new RTSConnection();
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Description", typeof(string)));
			dt.Columns.Add(new DataColumn("Value", typeof(int)));
			dt.Columns.Add(new DataColumn("Name", typeof(string)));
			DataRow dr;
			
			// Builds one row per color depth, holding its value, name and description text. The
			// combo shows the description and returns the value.
			Array cdArr = Enum.GetValues(typeof(RTSConnection.ColorDepthEnum));
			for (int i = 0; i <= cdArr.GetUpperBound(0); i++ )
			{
				dr = dt.NewRow();
				dr["Value"] = cdArr.GetValue(i);
				dr["Name"] = Enum.GetName(typeof(RTSConnection.ColorDepthEnum), cdArr.GetValue(i));
				dr["Description"] = currentCon.GetEnumDescription((Enum) Enum.Parse(typeof(RTSConnection.ColorDepthEnum), dr["Name"].ToString()));
				dt.Rows.Add(dr);
			}
			
			cbxColorDepth.DataSource = dt;
			cbxColorDepth.DisplayMember = "Description";
			cbxColorDepth.ValueMember = "Value";
			
			cbxDesktop.Items.Clear();
			// The entries follow the declared order of DesktopSize. SetCustomDesktop matches
			// against these description strings.
			Array desktopSizes = Enum.GetNames(typeof(RTSConnection.DesktopSize));
			for (int i = 0; i <= desktopSizes.GetUpperBound(0); i++)
			{
				cbxDesktop.Items.Add(currentCon.GetEnumDescription((Enum) Enum.Parse(typeof(RTSConnection.DesktopSize), desktopSizes.GetValue(i).ToString())));
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labColorDepth = new System.Windows.Forms.Label();
			this.cbxColorDepth = new System.Windows.Forms.ComboBox();
			this.chkSmartSize = new System.Windows.Forms.CheckBox();
			this.radEmbedded = new System.Windows.Forms.RadioButton();
			this.radExternal = new System.Windows.Forms.RadioButton();
			this.hdrWindowMode = new Genghis.Windows.Forms.HeaderGroupBox();
			this.chkMinimizeMainWindow = new System.Windows.Forms.CheckBox();
			this.hdrDesktopSettings = new Genghis.Windows.Forms.HeaderGroupBox();
			this.radFSAE = new System.Windows.Forms.RadioButton();
			this.radDesktop = new System.Windows.Forms.RadioButton();
			this.cbxDesktop = new System.Windows.Forms.ComboBox();
			this.labCustom = new System.Windows.Forms.Label();
			this.txtCustomWidth = new System.Windows.Forms.NumericUpDown();
			this.txtCustomHeight = new System.Windows.Forms.NumericUpDown();
			this.hdrWindowMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomHeight)).BeginInit();
			this.SuspendLayout();
			// 
			// labColorDepth
			// 
			this.labColorDepth.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labColorDepth.Location = new System.Drawing.Point(16, 16);
			this.labColorDepth.Name = "labColorDepth";
			this.labColorDepth.Size = new System.Drawing.Size(88, 16);
			this.labColorDepth.TabIndex = 0;
			this.labColorDepth.Text = "&Color Depth";
			this.labColorDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxColorDepth
			// 
			this.cbxColorDepth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cbxColorDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxColorDepth.Location = new System.Drawing.Point(120, 14);
			this.cbxColorDepth.Name = "cbxColorDepth";
			this.cbxColorDepth.Size = new System.Drawing.Size(232, 21);
			this.cbxColorDepth.TabIndex = 1;
			// 
			// chkSmartSize
			// 
			this.chkSmartSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSmartSize.Location = new System.Drawing.Point(120, 48);
			this.chkSmartSize.Name = "chkSmartSize";
			this.chkSmartSize.Size = new System.Drawing.Size(192, 16);
			this.chkSmartSize.TabIndex = 2;
			this.chkSmartSize.Text = "&Smart Size";
			// 
			// radEmbedded
			// 
			this.radEmbedded.Checked = true;
			this.radEmbedded.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radEmbedded.Location = new System.Drawing.Point(24, 24);
			this.radEmbedded.Name = "radEmbedded";
			this.radEmbedded.Size = new System.Drawing.Size(128, 16);
			this.radEmbedded.TabIndex = 5;
			this.radEmbedded.TabStop = true;
			this.radEmbedded.Text = "&Embedded";
			// 
			// radExternal
			// 
			this.radExternal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radExternal.Location = new System.Drawing.Point(160, 24);
			this.radExternal.Name = "radExternal";
			this.radExternal.Size = new System.Drawing.Size(160, 16);
			this.radExternal.TabIndex = 6;
			this.radExternal.Text = "E&xternal Window";
			this.radExternal.CheckedChanged += new System.EventHandler(this.radExternal_CheckedChanged);
			// 
			// hdrWindowMode
			// 
			this.hdrWindowMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.hdrWindowMode.Controls.Add(this.radEmbedded);
			this.hdrWindowMode.Controls.Add(this.radExternal);
			this.hdrWindowMode.Controls.Add(this.chkMinimizeMainWindow);
			this.hdrWindowMode.Location = new System.Drawing.Point(16, 88);
			this.hdrWindowMode.Name = "hdrWindowMode";
			this.hdrWindowMode.Padding = 0;
			this.hdrWindowMode.Size = new System.Drawing.Size(336, 64);
			this.hdrWindowMode.TabIndex = 4;
			this.hdrWindowMode.TabStop = false;
			this.hdrWindowMode.Text = "Window Mode";
			// 
			// chkMinimizeMainWindow
			// 
			this.chkMinimizeMainWindow.Enabled = false;
			this.chkMinimizeMainWindow.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkMinimizeMainWindow.Location = new System.Drawing.Point(168, 48);
			this.chkMinimizeMainWindow.Name = "chkMinimizeMainWindow";
			this.chkMinimizeMainWindow.Size = new System.Drawing.Size(176, 16);
			this.chkMinimizeMainWindow.TabIndex = 7;
			this.chkMinimizeMainWindow.Text = "&Minimize Main Window";
			// 
			// hdrDesktopSettings
			// 
			this.hdrDesktopSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.hdrDesktopSettings.Location = new System.Drawing.Point(16, 160);
			this.hdrDesktopSettings.Name = "hdrDesktopSettings";
			this.hdrDesktopSettings.Padding = 0;
			this.hdrDesktopSettings.Size = new System.Drawing.Size(336, 16);
			this.hdrDesktopSettings.TabIndex = 8;
			this.hdrDesktopSettings.TabStop = false;
			this.hdrDesktopSettings.Text = "Desktop Settings";
			// 
			// radFSAE
			// 
			this.radFSAE.Checked = true;
			this.radFSAE.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radFSAE.Location = new System.Drawing.Point(40, 224);
			this.radFSAE.Name = "radFSAE";
			this.radFSAE.Size = new System.Drawing.Size(304, 16);
			this.radFSAE.TabIndex = 13;
			this.radFSAE.TabStop = true;
			this.radFSAE.Text = "&Full Screen/Auto Expand";
			this.radFSAE.CheckedChanged += new System.EventHandler(this.radFSAE_CheckedChanged);
			// 
			// radDesktop
			// 
			this.radDesktop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radDesktop.Location = new System.Drawing.Point(40, 192);
			this.radDesktop.Name = "radDesktop";
			this.radDesktop.Size = new System.Drawing.Size(88, 16);
			this.radDesktop.TabIndex = 9;
			this.radDesktop.Text = "&Desktop";
			this.radDesktop.CheckedChanged += new System.EventHandler(this.radDesktop_CheckedChanged);
			// 
			// cbxDesktop
			// 
			this.cbxDesktop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cbxDesktop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxDesktop.Location = new System.Drawing.Point(136, 190);
			this.cbxDesktop.Name = "cbxDesktop";
			this.cbxDesktop.Size = new System.Drawing.Size(88, 21);
			this.cbxDesktop.TabIndex = 10;
			this.cbxDesktop.SelectedIndexChanged += new System.EventHandler(this.cbxDesktop_SelectedIndexChanged);
			// 
			// labCustom
			// 
			this.labCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labCustom.Location = new System.Drawing.Point(288, 192);
			this.labCustom.Name = "labCustom";
			this.labCustom.Size = new System.Drawing.Size(8, 16);
			this.labCustom.TabIndex = 13;
			this.labCustom.Text = "x";
			this.labCustom.Visible = false;
			// 
			// txtCustomWidth
			// 
			this.txtCustomWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCustomWidth.Enabled = false;
			this.txtCustomWidth.Location = new System.Drawing.Point(232, 190);
			this.txtCustomWidth.Maximum = new System.Decimal(new int[] {
																		   2048,
																		   0,
																		   0,
																		   0});
			this.txtCustomWidth.Minimum = new System.Decimal(new int[] {
																		   640,
																		   0,
																		   0,
																		   0});
			this.txtCustomWidth.Name = "txtCustomWidth";
			this.txtCustomWidth.Size = new System.Drawing.Size(56, 20);
			this.txtCustomWidth.TabIndex = 11;
			this.txtCustomWidth.Value = new System.Decimal(new int[] {
																		 1000,
																		 0,
																		 0,
																		 0});
			this.txtCustomWidth.Visible = false;
			// 
			// txtCustomHeight
			// 
			this.txtCustomHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCustomHeight.Enabled = false;
			this.txtCustomHeight.Location = new System.Drawing.Point(296, 190);
			this.txtCustomHeight.Maximum = new System.Decimal(new int[] {
																			1024,
																			0,
																			0,
																			0});
			this.txtCustomHeight.Minimum = new System.Decimal(new int[] {
																			480,
																			0,
																			0,
																			0});
			this.txtCustomHeight.Name = "txtCustomHeight";
			this.txtCustomHeight.Size = new System.Drawing.Size(56, 20);
			this.txtCustomHeight.TabIndex = 12;
			this.txtCustomHeight.Value = new System.Decimal(new int[] {
																		  900,
																		  0,
																		  0,
																		  0});
			this.txtCustomHeight.Visible = false;
			// 
			// PageDisplaySettings
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.txtCustomHeight);
			this.Controls.Add(this.txtCustomWidth);
			this.Controls.Add(this.labCustom);
			this.Controls.Add(this.cbxDesktop);
			this.Controls.Add(this.radDesktop);
			this.Controls.Add(this.radFSAE);
			this.Controls.Add(this.hdrDesktopSettings);
			this.Controls.Add(this.hdrWindowMode);
			this.Controls.Add(this.chkSmartSize);
			this.Controls.Add(this.cbxColorDepth);
			this.Controls.Add(this.labColorDepth);
			this.Name = "PageDisplaySettings";
			this.Size = new System.Drawing.Size(368, 256);
			this.Load += new System.EventHandler(this.PageDisplaySettings_Load);
			this.hdrWindowMode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCustomWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomHeight)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void PageDisplaySettings_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The two desktop radio buttons share this container, so they uncheck each other. One
		/// handler reading radDesktop.Checked covers both.
		/// </summary>
		private void radDesktop_CheckedChanged(object sender, System.EventArgs e)
		{
			cbxDesktop.Enabled = radDesktop.Checked;
			txtCustomWidth.Enabled = radDesktop.Checked;
			txtCustomHeight.Enabled = radDesktop.Checked;
		}

		private void radFSAE_CheckedChanged(object sender, System.EventArgs e)
		{
			radDesktop_CheckedChanged(null, null);
		}
				
		private void cbxDesktop_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbxDesktop.SelectedItem.ToString() == "Custom Size...")
			{
				txtCustomHeight.Enabled = true;
				txtCustomWidth.Enabled = true;
				txtCustomHeight.Visible = true;
				txtCustomWidth.Visible = true;
				labCustom.Visible = true;
			}
			else
			{
				txtCustomHeight.Enabled = false;
				txtCustomWidth.Enabled = false;
				txtCustomHeight.Visible = false;
				txtCustomWidth.Visible = false;
				labCustom.Visible = false;
			}
		}

		private void radExternal_CheckedChanged(object sender, System.EventArgs e)
		{
			chkMinimizeMainWindow.Enabled = radExternal.Checked;
		}

		/// <summary>
		/// Builds text in the same "W x H" form as the preset entries. If no entry matches, it
		/// falls back to the last entry. The numeric boxes accept widths from 640 to 2048 and
		/// heights from 480 to 1024, and a value outside those ranges throws.
		/// </summary>
		public void SetCustomDesktop(int customWidth, int customHeight, bool enableDesktopSize)
		{
			string size = customWidth.ToString() + " x " + customHeight.ToString();
			if (cbxDesktop.Items.IndexOf(size) >= 0)
			{
				cbxDesktop.SelectedIndex = cbxDesktop.Items.IndexOf(size);
			}
			else
			{
				cbxDesktop.SelectedIndex = cbxDesktop.Items.Count - 1;
			}

			if (cbxDesktop.SelectedItem.ToString() == "Custom Size...")
			{
				txtCustomWidth.Value = customWidth;
				txtCustomHeight.Value = customHeight;
			}

			// Setting Checked or SelectedIndex to the value it already has raises no event, so
			// both handlers are called directly. The combo handler runs last, so its choice of
			// which custom boxes are enabled and visible wins.
			radDesktop.Checked = enableDesktopSize;
			radDesktop_CheckedChanged(null, null);
			cbxDesktop_SelectedIndexChanged(null, null);
		}

		public void SetControls(RTSConnection currentConnection)
		{
			chkSmartSize.Checked = currentConnection.SmartSize;
			SelectedColorDepth = currentConnection.ColorDepth;

			radExternal.Checked = currentConnection.ExternalWindow;
			chkMinimizeMainWindow.Checked = currentConnection.MinimizaMainWindow;
			radEmbedded.Checked = !currentConnection.ExternalWindow;

			// Passing false first leaves the desktop option unchecked. The two lines below then
			// pick the mode from AutoExpand.
			SetCustomDesktop(currentConnection.DesktopWidth, currentConnection.DesktopHeight, false);
			radFSAE.Checked = currentConnection.AutoExpand;
			radDesktop.Checked = !currentConnection.AutoExpand;
		}

		/// <summary>
		/// Reads DesktopWidth and DesktopHeight, so a desktop entry must be selected, even when
		/// full screen is chosen.
		/// </summary>
		public void ModifyConnection(ref RTSConnection currentConnection)
		{
			currentConnection.SmartSize = chkSmartSize.Checked;

			currentConnection.ColorDepth = SelectedColorDepth;

			currentConnection.ExternalWindow = radExternal.Checked;

			currentConnection.MinimizaMainWindow = chkMinimizeMainWindow.Checked;

			currentConnection.DesktopHeight = DesktopHeight;

			currentConnection.DesktopWidth = DesktopWidth;

			currentConnection.AutoExpand = radFSAE.Checked;
		}
	}
}
