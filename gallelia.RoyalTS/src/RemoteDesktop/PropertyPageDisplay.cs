/*
 * A WinForms control that edits the display settings of an RTSConnection: desktop size, resize
 * mode, color depth, window mode, target display and main-window minimizing. SetControls copies a
 * connection's values into the controls, and ModifyConnection writes them back onto the connection
 * passed by ref. The desktop size is a fixed default under auto expand, a "W x H" preset string
 * parsed when read, or the custom width and height spinners shown only for "Custom Size...". Event
 * handlers keep enabled and visible states in step, and the code also calls them directly so that
 * the controls are right after changes made in code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using gallelia.RoyalTS.Properties;

namespace gallelia.RoyalTS.RemoteDesktop {
	public class PropertyPageDisplay : UserControl {
		private System.Windows.Forms.Label LabelColorDepth;
		private System.Windows.Forms.ComboBox ComboBoxColorDepth;
		public System.Windows.Forms.RadioButton RadioButtonAutoExpandOrFullScreen;
		public System.Windows.Forms.RadioButton RadioButtonManual;
		private System.Windows.Forms.ComboBox ComboBoxDesktopSize;
		private System.Windows.Forms.NumericUpDown NumericUpDownCustomDesktopWidth;
		private System.Windows.Forms.NumericUpDown NumericUpDownCustomDesktopHeight;
		private System.Windows.Forms.CheckBox CheckBoxMinimizeMainWindow;

		private System.Windows.Forms.GroupBox GroupBoxDesktopSizeAndColorDepth;
		private System.Windows.Forms.PictureBox PictureBoxDesktopSizeAndColorDepth;

		private System.Windows.Forms.GroupBox GroupBoxWindowMode;
		private System.Windows.Forms.PictureBox PictureBoxWindowMode;
		
		/// <summary>
		/// Nothing here adds to this container, so Dispose checks it for null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ComboBox ComboBoxResizeMode;
		private System.Windows.Forms.Label LabelResizeMode;
		private System.Windows.Forms.Label LabelWindowMode;
		private System.Windows.Forms.ComboBox ComboBoxWindowMode;
		private System.Windows.Forms.PictureBox PictureBoxColorDepth;
		private System.Windows.Forms.Label LabelHeight;
		private System.Windows.Forms.Label LabelWidth;
		private System.Windows.Forms.TableLayoutPanel TableLayoutPanelDesktopSize;
		private System.Windows.Forms.TableLayoutPanel TableLayoutPanelWindowMode;
		private System.Windows.Forms.Label LabelDisplay;
		private System.Windows.Forms.ComboBox ComboBoxDisplay;
		private System.Windows.Forms.LinkLabel LinkLabelOpenDisplayProperties;
		
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			this.LabelColorDepth = new System.Windows.Forms.Label();
			this.ComboBoxColorDepth = new System.Windows.Forms.ComboBox();
			this.CheckBoxMinimizeMainWindow = new System.Windows.Forms.CheckBox();
			this.RadioButtonAutoExpandOrFullScreen = new System.Windows.Forms.RadioButton();
			this.RadioButtonManual = new System.Windows.Forms.RadioButton();
			this.ComboBoxDesktopSize = new System.Windows.Forms.ComboBox();
			this.NumericUpDownCustomDesktopWidth = new System.Windows.Forms.NumericUpDown();
			this.NumericUpDownCustomDesktopHeight = new System.Windows.Forms.NumericUpDown();
			this.GroupBoxDesktopSizeAndColorDepth = new System.Windows.Forms.GroupBox();
			this.TableLayoutPanelDesktopSize = new System.Windows.Forms.TableLayoutPanel();
			this.LabelHeight = new System.Windows.Forms.Label();
			this.LabelResizeMode = new System.Windows.Forms.Label();
			this.LabelWidth = new System.Windows.Forms.Label();
			this.ComboBoxResizeMode = new System.Windows.Forms.ComboBox();
			this.PictureBoxDesktopSizeAndColorDepth = new System.Windows.Forms.PictureBox();
			this.PictureBoxColorDepth = new System.Windows.Forms.PictureBox();
			this.GroupBoxWindowMode = new System.Windows.Forms.GroupBox();
			this.TableLayoutPanelWindowMode = new System.Windows.Forms.TableLayoutPanel();
			this.LabelWindowMode = new System.Windows.Forms.Label();
			this.ComboBoxWindowMode = new System.Windows.Forms.ComboBox();
			this.LabelDisplay = new System.Windows.Forms.Label();
			this.LinkLabelOpenDisplayProperties = new System.Windows.Forms.LinkLabel();
			this.ComboBoxDisplay = new System.Windows.Forms.ComboBox();
			this.PictureBoxWindowMode = new System.Windows.Forms.PictureBox();
			this.GroupBoxDesktopSizeAndColorDepth.SuspendLayout();
			this.TableLayoutPanelDesktopSize.SuspendLayout();
			this.GroupBoxWindowMode.SuspendLayout();
			this.TableLayoutPanelWindowMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// LabelColorDepth
			// 
			this.LabelColorDepth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LabelColorDepth.Location = new System.Drawing.Point(3, 166);
			this.LabelColorDepth.Name = "LabelColorDepth";
			this.LabelColorDepth.Size = new System.Drawing.Size(94, 32);
			this.LabelColorDepth.TabIndex = 9;
			this.LabelColorDepth.Text = "&Color Depth:";
			this.LabelColorDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ComboBoxColorDepth
			// 
			this.ComboBoxColorDepth.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.TableLayoutPanelDesktopSize.SetColumnSpan(this.ComboBoxColorDepth, 2);
			this.ComboBoxColorDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxColorDepth.Location = new System.Drawing.Point(103, 173);
			this.ComboBoxColorDepth.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxColorDepth.Name = "ComboBoxColorDepth";
			this.ComboBoxColorDepth.Size = new System.Drawing.Size(228, 21);
			this.ComboBoxColorDepth.TabIndex = 10;
			// 
			// CheckBoxMinimizeMainWindow
			// 
			this.CheckBoxMinimizeMainWindow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.CheckBoxMinimizeMainWindow.AutoSize = true;
			this.CheckBoxMinimizeMainWindow.Enabled = false;
			this.CheckBoxMinimizeMainWindow.Location = new System.Drawing.Point(103, 101);
			this.CheckBoxMinimizeMainWindow.Name = "CheckBoxMinimizeMainWindow";
			this.CheckBoxMinimizeMainWindow.Size = new System.Drawing.Size(325, 26);
			this.CheckBoxMinimizeMainWindow.TabIndex = 4;
			this.CheckBoxMinimizeMainWindow.Text = "&Minimize Main Window";
			// 
			// RadioButtonAutoExpandOrFullScreen
			// 
			this.RadioButtonAutoExpandOrFullScreen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.RadioButtonAutoExpandOrFullScreen.AutoSize = true;
			this.RadioButtonAutoExpandOrFullScreen.Checked = true;
			this.TableLayoutPanelDesktopSize.SetColumnSpan(this.RadioButtonAutoExpandOrFullScreen, 3);
			this.RadioButtonAutoExpandOrFullScreen.Location = new System.Drawing.Point(3, 5);
			this.RadioButtonAutoExpandOrFullScreen.Name = "RadioButtonAutoExpandOrFullScreen";
			this.RadioButtonAutoExpandOrFullScreen.Size = new System.Drawing.Size(425, 26);
			this.RadioButtonAutoExpandOrFullScreen.TabIndex = 0;
			this.RadioButtonAutoExpandOrFullScreen.TabStop = true;
			this.RadioButtonAutoExpandOrFullScreen.Text = "Auto Expand / &Full Screen";
			this.RadioButtonAutoExpandOrFullScreen.CheckedChanged += new System.EventHandler(this.RadioButtonAutoExpandOrFullScreen_CheckedChanged);
			// 
			// RadioButtonManual
			// 
			this.RadioButtonManual.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.RadioButtonManual.AutoSize = true;
			this.RadioButtonManual.Location = new System.Drawing.Point(3, 37);
			this.RadioButtonManual.Name = "RadioButtonManual";
			this.RadioButtonManual.Size = new System.Drawing.Size(94, 26);
			this.RadioButtonManual.TabIndex = 1;
			this.RadioButtonManual.Text = "&Manual:";
			this.RadioButtonManual.CheckedChanged += new System.EventHandler(this.RadioButtonManual_CheckedChanged);
			// 
			// ComboBoxDesktopSize
			// 
			this.ComboBoxDesktopSize.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.TableLayoutPanelDesktopSize.SetColumnSpan(this.ComboBoxDesktopSize, 2);
			this.ComboBoxDesktopSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxDesktopSize.Location = new System.Drawing.Point(103, 41);
			this.ComboBoxDesktopSize.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxDesktopSize.Name = "ComboBoxDesktopSize";
			this.ComboBoxDesktopSize.Size = new System.Drawing.Size(228, 21);
			this.ComboBoxDesktopSize.TabIndex = 2;
			this.ComboBoxDesktopSize.SelectedIndexChanged += new System.EventHandler(this.ComboBoxDesktopSize_SelectedIndexChanged);
			// 
			// NumericUpDownCustomDesktopWidth
			// 
			this.NumericUpDownCustomDesktopWidth.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.NumericUpDownCustomDesktopWidth.Enabled = false;
			this.NumericUpDownCustomDesktopWidth.Location = new System.Drawing.Point(103, 69);
			this.NumericUpDownCustomDesktopWidth.Maximum = new decimal(new int[] {
			4096,
			0,
			0,
			0});
			this.NumericUpDownCustomDesktopWidth.Minimum = new decimal(new int[] {
			640,
			0,
			0,
			0});
			this.NumericUpDownCustomDesktopWidth.Name = "NumericUpDownCustomDesktopWidth";
			this.NumericUpDownCustomDesktopWidth.Size = new System.Drawing.Size(74, 20);
			this.NumericUpDownCustomDesktopWidth.TabIndex = 3;
			this.NumericUpDownCustomDesktopWidth.Value = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.NumericUpDownCustomDesktopWidth.Visible = false;
			// 
			// NumericUpDownCustomDesktopHeight
			// 
			this.NumericUpDownCustomDesktopHeight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.NumericUpDownCustomDesktopHeight.Enabled = false;
			this.NumericUpDownCustomDesktopHeight.Location = new System.Drawing.Point(103, 93);
			this.NumericUpDownCustomDesktopHeight.Maximum = new decimal(new int[] {
			2048,
			0,
			0,
			0});
			this.NumericUpDownCustomDesktopHeight.Minimum = new decimal(new int[] {
			480,
			0,
			0,
			0});
			this.NumericUpDownCustomDesktopHeight.Name = "NumericUpDownCustomDesktopHeight";
			this.NumericUpDownCustomDesktopHeight.Size = new System.Drawing.Size(74, 20);
			this.NumericUpDownCustomDesktopHeight.TabIndex = 5;
			this.NumericUpDownCustomDesktopHeight.Value = new decimal(new int[] {
			900,
			0,
			0,
			0});
			this.NumericUpDownCustomDesktopHeight.Visible = false;
			// 
			// GroupBoxDesktopSizeAndColorDepth
			// 
			this.GroupBoxDesktopSizeAndColorDepth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.GroupBoxDesktopSizeAndColorDepth.Controls.Add(this.TableLayoutPanelDesktopSize);
			this.GroupBoxDesktopSizeAndColorDepth.Controls.Add(this.PictureBoxDesktopSizeAndColorDepth);
			this.GroupBoxDesktopSizeAndColorDepth.Controls.Add(this.PictureBoxColorDepth);
			this.GroupBoxDesktopSizeAndColorDepth.Location = new System.Drawing.Point(3, 3);
			this.GroupBoxDesktopSizeAndColorDepth.Name = "GroupBoxDesktopSizeAndColorDepth";
			this.GroupBoxDesktopSizeAndColorDepth.Padding = new System.Windows.Forms.Padding(4);
			this.GroupBoxDesktopSizeAndColorDepth.Size = new System.Drawing.Size(494, 245);
			this.GroupBoxDesktopSizeAndColorDepth.TabIndex = 0;
			this.GroupBoxDesktopSizeAndColorDepth.TabStop = false;
			this.GroupBoxDesktopSizeAndColorDepth.Text = "Desktop Size and Color Depth";
			// 
			// TableLayoutPanelDesktopSize
			// 
			this.TableLayoutPanelDesktopSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TableLayoutPanelDesktopSize.ColumnCount = 3;
			this.TableLayoutPanelDesktopSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.TableLayoutPanelDesktopSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.TableLayoutPanelDesktopSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanelDesktopSize.Controls.Add(this.RadioButtonAutoExpandOrFullScreen, 0, 1);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.LabelHeight, 2, 4);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.ComboBoxColorDepth, 1, 8);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.LabelColorDepth, 0, 8);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.LabelResizeMode, 0, 6);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.RadioButtonManual, 0, 2);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.LabelWidth, 2, 3);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.NumericUpDownCustomDesktopHeight, 1, 4);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.ComboBoxDesktopSize, 1, 2);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.NumericUpDownCustomDesktopWidth, 1, 3);
			this.TableLayoutPanelDesktopSize.Controls.Add(this.ComboBoxResizeMode, 1, 6);
			this.TableLayoutPanelDesktopSize.Location = new System.Drawing.Point(56, 20);
			this.TableLayoutPanelDesktopSize.Name = "TableLayoutPanelDesktopSize";
			this.TableLayoutPanelDesktopSize.RowCount = 11;
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.TableLayoutPanelDesktopSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelDesktopSize.Size = new System.Drawing.Size(431, 218);
			this.TableLayoutPanelDesktopSize.TabIndex = 0;
			// 
			// LabelHeight
			// 
			this.LabelHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LabelHeight.AutoSize = true;
			this.LabelHeight.Location = new System.Drawing.Point(183, 90);
			this.LabelHeight.Name = "LabelHeight";
			this.LabelHeight.Size = new System.Drawing.Size(245, 24);
			this.LabelHeight.TabIndex = 6;
			this.LabelHeight.Text = "Height";
			this.LabelHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelHeight.Visible = false;
			// 
			// LabelResizeMode
			// 
			this.LabelResizeMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LabelResizeMode.Location = new System.Drawing.Point(3, 124);
			this.LabelResizeMode.Name = "LabelResizeMode";
			this.LabelResizeMode.Size = new System.Drawing.Size(94, 32);
			this.LabelResizeMode.TabIndex = 7;
			this.LabelResizeMode.Text = "&Resize Mode:";
			this.LabelResizeMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LabelWidth
			// 
			this.LabelWidth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LabelWidth.AutoSize = true;
			this.LabelWidth.Location = new System.Drawing.Point(183, 66);
			this.LabelWidth.Name = "LabelWidth";
			this.LabelWidth.Size = new System.Drawing.Size(245, 24);
			this.LabelWidth.TabIndex = 4;
			this.LabelWidth.Text = "Width";
			this.LabelWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelWidth.Visible = false;
			// 
			// ComboBoxResizeMode
			// 
			this.ComboBoxResizeMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.TableLayoutPanelDesktopSize.SetColumnSpan(this.ComboBoxResizeMode, 2);
			this.ComboBoxResizeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxResizeMode.FormattingEnabled = true;
			this.ComboBoxResizeMode.Items.AddRange(new object[] {
			"None (Scrollbars)",
			"Smart Sizing",
			"Smart Reconnect"});
			this.ComboBoxResizeMode.Location = new System.Drawing.Point(103, 131);
			this.ComboBoxResizeMode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxResizeMode.Name = "ComboBoxResizeMode";
			this.ComboBoxResizeMode.Size = new System.Drawing.Size(228, 21);
			this.ComboBoxResizeMode.TabIndex = 8;
			// 
			// PictureBoxDesktopSizeAndColorDepth
			// 
			this.PictureBoxDesktopSizeAndColorDepth.Image = ((System.Drawing.Image)(Resources.RemoteDesktopClientResolution));
			this.PictureBoxDesktopSizeAndColorDepth.Location = new System.Drawing.Point(10, 22);
			this.PictureBoxDesktopSizeAndColorDepth.Name = "PictureBoxDesktopSizeAndColorDepth";
			this.PictureBoxDesktopSizeAndColorDepth.Size = new System.Drawing.Size(32, 32);
			this.PictureBoxDesktopSizeAndColorDepth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxDesktopSizeAndColorDepth.TabIndex = 14;
			this.PictureBoxDesktopSizeAndColorDepth.TabStop = false;
			// 
			// PictureBoxColorDepth
			// 
			this.PictureBoxColorDepth.Image = ((System.Drawing.Image)(Resources.ColorDepth));
			this.PictureBoxColorDepth.Location = new System.Drawing.Point(10, 192);
			this.PictureBoxColorDepth.Name = "PictureBoxColorDepth";
			this.PictureBoxColorDepth.Size = new System.Drawing.Size(32, 32);
			this.PictureBoxColorDepth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxColorDepth.TabIndex = 15;
			this.PictureBoxColorDepth.TabStop = false;
			// 
			// GroupBoxWindowMode
			// 
			this.GroupBoxWindowMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.GroupBoxWindowMode.Controls.Add(this.TableLayoutPanelWindowMode);
			this.GroupBoxWindowMode.Controls.Add(this.PictureBoxWindowMode);
			this.GroupBoxWindowMode.Location = new System.Drawing.Point(3, 254);
			this.GroupBoxWindowMode.Name = "GroupBoxWindowMode";
			this.GroupBoxWindowMode.Size = new System.Drawing.Size(494, 163);
			this.GroupBoxWindowMode.TabIndex = 1;
			this.GroupBoxWindowMode.TabStop = false;
			this.GroupBoxWindowMode.Text = "Window Mode";
			// 
			// TableLayoutPanelWindowMode
			// 
			this.TableLayoutPanelWindowMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TableLayoutPanelWindowMode.ColumnCount = 2;
			this.TableLayoutPanelWindowMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.TableLayoutPanelWindowMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanelWindowMode.Controls.Add(this.LabelWindowMode, 0, 1);
			this.TableLayoutPanelWindowMode.Controls.Add(this.ComboBoxWindowMode, 1, 1);
			this.TableLayoutPanelWindowMode.Controls.Add(this.LabelDisplay, 0, 2);
			this.TableLayoutPanelWindowMode.Controls.Add(this.CheckBoxMinimizeMainWindow, 1, 4);
			this.TableLayoutPanelWindowMode.Controls.Add(this.LinkLabelOpenDisplayProperties, 1, 3);
			this.TableLayoutPanelWindowMode.Controls.Add(this.ComboBoxDisplay, 1, 2);
			this.TableLayoutPanelWindowMode.Location = new System.Drawing.Point(56, 19);
			this.TableLayoutPanelWindowMode.Name = "TableLayoutPanelWindowMode";
			this.TableLayoutPanelWindowMode.RowCount = 6;
			this.TableLayoutPanelWindowMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
			this.TableLayoutPanelWindowMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelWindowMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelWindowMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelWindowMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TableLayoutPanelWindowMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanelWindowMode.Size = new System.Drawing.Size(431, 138);
			this.TableLayoutPanelWindowMode.TabIndex = 0;
			// 
			// LabelWindowMode
			// 
			this.LabelWindowMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LabelWindowMode.Location = new System.Drawing.Point(3, 2);
			this.LabelWindowMode.Name = "LabelWindowMode";
			this.LabelWindowMode.Size = new System.Drawing.Size(94, 32);
			this.LabelWindowMode.TabIndex = 0;
			this.LabelWindowMode.Text = "&Open Session in:";
			this.LabelWindowMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ComboBoxWindowMode
			// 
			this.ComboBoxWindowMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ComboBoxWindowMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxWindowMode.FormattingEnabled = true;
			this.ComboBoxWindowMode.Items.AddRange(new object[] {
			"Main Window (Embedded)",
			"External Window",
			"External Window (Full Screen)"});
			this.ComboBoxWindowMode.Location = new System.Drawing.Point(103, 9);
			this.ComboBoxWindowMode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxWindowMode.Name = "ComboBoxWindowMode";
			this.ComboBoxWindowMode.Size = new System.Drawing.Size(228, 21);
			this.ComboBoxWindowMode.TabIndex = 1;
			this.ComboBoxWindowMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxWindowMode_SelectedIndexChanged);
			// 
			// LabelDisplay
			// 
			this.LabelDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LabelDisplay.Location = new System.Drawing.Point(3, 34);
			this.LabelDisplay.Name = "LabelDisplay";
			this.LabelDisplay.Size = new System.Drawing.Size(94, 32);
			this.LabelDisplay.TabIndex = 2;
			this.LabelDisplay.Text = "Display:";
			this.LabelDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LinkLabelOpenDisplayProperties
			// 
			this.LinkLabelOpenDisplayProperties.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LinkLabelOpenDisplayProperties.AutoSize = true;
			this.LinkLabelOpenDisplayProperties.Location = new System.Drawing.Point(103, 75);
			this.LinkLabelOpenDisplayProperties.Name = "LinkLabelOpenDisplayProperties";
			this.LinkLabelOpenDisplayProperties.Size = new System.Drawing.Size(120, 13);
			this.LinkLabelOpenDisplayProperties.TabIndex = 5;
			this.LinkLabelOpenDisplayProperties.TabStop = true;
			this.LinkLabelOpenDisplayProperties.Text = "Open Display Properties";
			this.LinkLabelOpenDisplayProperties.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelOpenDisplayProperties_LinkClicked);
			// 
			// ComboBoxDisplay
			// 
			this.ComboBoxDisplay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ComboBoxDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxDisplay.FormattingEnabled = true;
			this.ComboBoxDisplay.Location = new System.Drawing.Point(103, 41);
			this.ComboBoxDisplay.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.ComboBoxDisplay.Name = "ComboBoxDisplay";
			this.ComboBoxDisplay.Size = new System.Drawing.Size(228, 21);
			this.ComboBoxDisplay.TabIndex = 3;
			// 
			// PictureBoxWindowMode
			// 
			this.PictureBoxWindowMode.Image = ((System.Drawing.Image)(Resources.WindowMode));
			this.PictureBoxWindowMode.Location = new System.Drawing.Point(10, 22);
			this.PictureBoxWindowMode.Name = "PictureBoxWindowMode";
			this.PictureBoxWindowMode.Size = new System.Drawing.Size(32, 32);
			this.PictureBoxWindowMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBoxWindowMode.TabIndex = 8;
			this.PictureBoxWindowMode.TabStop = false;
			// 
			// PropertyPageDisplay
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.GroupBoxDesktopSizeAndColorDepth);
			this.Controls.Add(this.GroupBoxWindowMode);
			this.Name = "PropertyPageDisplay";
			this.Size = new System.Drawing.Size(500, 420);
			this.GroupBoxDesktopSizeAndColorDepth.ResumeLayout(false);
			this.GroupBoxDesktopSizeAndColorDepth.PerformLayout();
			this.TableLayoutPanelDesktopSize.ResumeLayout(false);
			this.TableLayoutPanelDesktopSize.PerformLayout();
			this.GroupBoxWindowMode.ResumeLayout(false);
			this.GroupBoxWindowMode.PerformLayout();
			this.TableLayoutPanelWindowMode.ResumeLayout(false);
			this.TableLayoutPanelWindowMode.PerformLayout();
			this.ResumeLayout(false);
		}

		public PropertyPageDisplay() {
			this.Font = System.Drawing.SystemFonts.MessageBoxFont;
			InitializeComponent();
			
			// InitializeComponent checks the auto expand radio before its CheckedChanged handler
			// is attached, so no event fired; these calls disable the size combo and spinners to
			// match that default.
			RadioButtonManual_CheckedChanged(null, null);
			RadioButtonAutoExpandOrFullScreen_CheckedChanged(null, null);

			// Each item stores the enum's int value, which SelectedColorDepth converts back and
			// matches against.
			ComboBoxColorDepth.Items.Add(new ComboBoxItem("256 Colors (8 bit)", (int)RTSConnection.ColorDepthEnum.BPP8_256Colors));
			ComboBoxColorDepth.Items.Add(new ComboBoxItem("High Color (15 bit)", (int)RTSConnection.ColorDepthEnum.BPP15_HighColor));
			ComboBoxColorDepth.Items.Add(new ComboBoxItem("High Color (16 bit)", (int)RTSConnection.ColorDepthEnum.BPP16_HighColor));
			ComboBoxColorDepth.Items.Add(new ComboBoxItem("True Color (24 bit)", (int)RTSConnection.ColorDepthEnum.BPP24_TrueColor));
			ComboBoxColorDepth.Items.Add(new ComboBoxItem("True Color (32 bit)", (int)RTSConnection.ColorDepthEnum.BPP32_TrueColor));

			// Presets must keep the "W x H" form with single spaces: DesktopWidth and
			// DesktopHeight split on 'x', and SetCustomDesktop looks up that exact text. "Custom
			// Size..." must stay last because SetCustomDesktop falls back to the last index, and
			// its text is compared literally.
			ComboBoxDesktopSize.Items.Add("640 x 480");
			ComboBoxDesktopSize.Items.Add("800 x 600");
			ComboBoxDesktopSize.Items.Add("1024 x 768");
			ComboBoxDesktopSize.Items.Add("1152 x 864"); 
			ComboBoxDesktopSize.Items.Add("1280 x 720");
			ComboBoxDesktopSize.Items.Add("1280 x 768");
			ComboBoxDesktopSize.Items.Add("1280 x 1024");
			ComboBoxDesktopSize.Items.Add("1600 x 1200");
			ComboBoxDesktopSize.Items.Add("1920 x 1080");
			ComboBoxDesktopSize.Items.Add("1920 x 1200");
			ComboBoxDesktopSize.Items.Add("Custom Size...");

			ComboBoxDisplay.Items.Add("Last remembered");
			// Display entries start at index 1, so the combo index equals the screen number; with
			// two screens the items are "Last remembered", "Display 1", "Display 2".
			for (int screenNumber=1; screenNumber<=UxHelper.GetNumberOfScreens(); screenNumber++) {
				ComboBoxDisplay.Items.Add("Display {0}".FormatWith(screenNumber.ToString()));
			}
		}

		/// <summary>
		/// Auto expand reports a fixed 640 x 480. Otherwise "1280 x 1024" splits into "1280 " and "
		/// 1024", and Trim gives 1024. With Manual checked, a size item must be selected.
		/// </summary>
		public int DesktopHeight {
			get {
				if (RadioButtonAutoExpandOrFullScreen.Checked) {
					return 480;
				} else if (ComboBoxDesktopSize.SelectedItem.ToString() == "Custom Size...") {
					return (int)NumericUpDownCustomDesktopHeight.Value;
				} else {
					string[] sizeParts = ComboBoxDesktopSize.SelectedItem.ToString().Split('x');
					return Convert.ToInt32(sizeParts[1].Trim());
				}
			}
		}

		public int DesktopWidth {
			get {
				if (RadioButtonAutoExpandOrFullScreen.Checked) {
					return 640;
				} else if (ComboBoxDesktopSize.SelectedItem.ToString() == "Custom Size...") {
					return (int)NumericUpDownCustomDesktopWidth.Value;
				} else {
					string[] sizeParts = ComboBoxDesktopSize.SelectedItem.ToString().Split('x');
					return Convert.ToInt32(sizeParts[0].Trim());
				}
			}
		}
		
		/// <summary>
		/// The getter turns the stored int into a string and parses it as the enum; any failure,
		/// including no selection, yields 8 bit. The setter leaves the selection unchanged when no
		/// item has a matching value.
		/// </summary>
		public RTSConnection.ColorDepthEnum SelectedColorDepth {
			get {
				try {
					return (RTSConnection.ColorDepthEnum)Enum.Parse(typeof(RTSConnection.ColorDepthEnum), ((ComboBoxItem)ComboBoxColorDepth.SelectedItem).Value.ToString());
				} catch {
					return RTSConnection.ColorDepthEnum.BPP8_256Colors;
				}
			}
			set {
				foreach (object colorDepthItem in ComboBoxColorDepth.Items) {
					ComboBoxItem cbi =(ComboBoxItem)colorDepthItem;
					if ((int)cbi.Value == (int)value) {
						ComboBoxColorDepth.SelectedItem = colorDepthItem;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Resize and window mode indices 0, 1 and 2 map to fixed flag pairs; index -1 (nothing
		/// selected) leaves those connection fields untouched.
		/// </summary>
		public void ModifyConnection(ref RTSConnection currentConnection) {
			switch (ComboBoxResizeMode.SelectedIndex) {
				case 0:
					currentConnection.SmartSize = false;
					currentConnection.SmartReconnect= false;
					break;
				case 1:
					currentConnection.SmartSize = true;
					currentConnection.SmartReconnect = false;
					break;
				case 2:
					currentConnection.SmartSize = false;
					currentConnection.SmartReconnect = true;
					break;
				default :
					break;
			}
			currentConnection.ColorDepth = SelectedColorDepth;
			switch (ComboBoxWindowMode.SelectedIndex) {
				case 0:
					currentConnection.ExternalWindow = false;
					currentConnection.FullScreen = false;
					break;
				case 1:
					currentConnection.ExternalWindow = true;
					currentConnection.FullScreen = false;
					break;
				case 2:
					currentConnection.ExternalWindow = true;
					currentConnection.FullScreen = true;
					break;
				default :
					break;
			}

			// Index 0 ("Last remembered"), no selection, or a disabled combo (embedded window
			// mode) keeps the remembered screen. Otherwise the index forms the device name, for
			// example index 2 gives \\.\DISPLAY2.
			if (ComboBoxDisplay.SelectedIndex <= 0 || !ComboBoxDisplay.Enabled) {
				currentConnection.ScreenRemembered = true;
			} else {
				currentConnection.ScreenRemembered = false;
				currentConnection.Screen = @"\\.\DISPLAY{0}".FormatWith(ComboBoxDisplay.SelectedIndex.ToString());
			}

			currentConnection.MinimizaMainWindow = CheckBoxMinimizeMainWindow.Checked;
			currentConnection.DesktopHeight = DesktopHeight;
			currentConnection.DesktopWidth = DesktopWidth;
			currentConnection.AutoExpand = RadioButtonAutoExpandOrFullScreen.Checked;
		}
		
		/// <summary>
		/// SetCustomDesktop is called with false, which unchecks Manual; the radio buttons are then
		/// set from AutoExpand, so that order decides the final state.
		/// </summary>
		public void SetControls(RTSConnection currentConnection) {

			if (currentConnection.SmartSize){
				ComboBoxResizeMode.SelectedIndex = 1;
			} else if (currentConnection.SmartReconnect) {
				ComboBoxResizeMode.SelectedIndex = 2;
			} else {
				ComboBoxResizeMode.SelectedIndex = 0;
			}

			SelectedColorDepth = currentConnection.ColorDepth;
			if (!currentConnection.ExternalWindow) {
				ComboBoxWindowMode.SelectedIndex = 0;
			} else {
				ComboBoxWindowMode.SelectedIndex = (!currentConnection.FullScreen) ? 1: 2;
			}
			
			CheckBoxMinimizeMainWindow.Checked = currentConnection.MinimizaMainWindow;
			SetCustomDesktop(currentConnection.DesktopWidth, currentConnection.DesktopHeight, false);

			RadioButtonAutoExpandOrFullScreen.Checked = currentConnection.AutoExpand;
			RadioButtonManual.Checked = !currentConnection.AutoExpand;

			// Selects the color depth again by fixed index; the indices must follow the order of
			// the items added in the constructor.
			switch (currentConnection.ColorDepth) {
				case RTSConnection.ColorDepthEnum.BPP8_256Colors:
					ComboBoxColorDepth.SelectedIndex = 0;
					break;
				case RTSConnection.ColorDepthEnum.BPP15_HighColor:
					ComboBoxColorDepth.SelectedIndex = 1;
					break;
				case RTSConnection.ColorDepthEnum.BPP16_HighColor:
					ComboBoxColorDepth.SelectedIndex = 2;
					break;
				case RTSConnection.ColorDepthEnum.BPP24_TrueColor:
					ComboBoxColorDepth.SelectedIndex = 3;
					break;
				case RTSConnection.ColorDepthEnum.BPP32_TrueColor:
					ComboBoxColorDepth.SelectedIndex = 4;
					break;
				default:
					break;
			}

			// Only the last character of Screen is read as the index, so "\\.\DISPLAY2" selects
			// item 2. A non-digit, or an index past the last item, makes the assignment throw and
			// falls back to 0.
			if (currentConnection.ScreenRemembered || currentConnection.Screen.Trim().Length == 0) {
				ComboBoxDisplay.SelectedIndex = 0;
			} else {
				try {
					ComboBoxDisplay.SelectedIndex = int.Parse(currentConnection.Screen.Substring(currentConnection.Screen.Length -1, 1));
				} catch {
					ComboBoxDisplay.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Builds "W x H" text: 1920 and 1080 give "1920 x 1080" and select that preset, while 1000
		/// and 900 match nothing and select "Custom Size...". The spinners accept only 640–4096 and
		/// 480–2048, and NumericUpDown throws for values outside its range.
		/// </summary>
		public void SetCustomDesktop(int customWidth, int customHeight, bool enableDesktopSize) {
			string width_height = customWidth.ToString() + " x " + customHeight.ToString();
			ComboBoxDesktopSize.SelectedIndex = (ComboBoxDesktopSize.Items.IndexOf(width_height) >= 0 ? ComboBoxDesktopSize.Items.IndexOf(width_height) : ComboBoxDesktopSize.Items.Count - 1);

			if (ComboBoxDesktopSize.SelectedItem.ToString() == "Custom Size...") {
				NumericUpDownCustomDesktopWidth.Value = (decimal)customWidth;
				NumericUpDownCustomDesktopHeight.Value = customHeight;
			}

			RadioButtonManual.Checked = enableDesktopSize;

			// Called directly because assigning an unchanged Checked or SelectedIndex value raises
			// no event.
			RadioButtonManual_CheckedChanged(null, null);
			ComboBoxDesktopSize_SelectedIndexChanged(null, null);
		}

		private void ComboBoxDesktopSize_SelectedIndexChanged(object sender, EventArgs e) {
			if (ComboBoxDesktopSize.SelectedItem.ToString() == "Custom Size...") {
				NumericUpDownCustomDesktopHeight.Enabled = true;
				NumericUpDownCustomDesktopWidth.Enabled = true;
				NumericUpDownCustomDesktopHeight.Visible = true;
				NumericUpDownCustomDesktopWidth.Visible = true;
				LabelWidth.Visible = true;
				LabelHeight.Visible = true;
			} else {
				NumericUpDownCustomDesktopHeight.Enabled = false;
				NumericUpDownCustomDesktopWidth.Enabled = false;
				NumericUpDownCustomDesktopHeight.Visible = false;
				NumericUpDownCustomDesktopWidth.Visible = false;
				LabelWidth.Visible = false;
				LabelHeight.Visible = false;
			}
		}

		/// <summary>
		/// The display and minimize options apply only to the external window modes (index above
		/// 0); ModifyConnection treats a disabled display combo as "Last remembered".
		/// </summary>
		private void ComboBoxWindowMode_SelectedIndexChanged(object sender, EventArgs e) {
			CheckBoxMinimizeMainWindow.Enabled = (ComboBoxWindowMode.SelectedIndex > 0);
			ComboBoxDisplay.Enabled = (ComboBoxWindowMode.SelectedIndex > 0);
		}

		/// <summary>
		/// Both radio buttons share one rule keyed to Manual's state, so either one changing
		/// re-runs it.
		/// </summary>
		private void RadioButtonAutoExpandOrFullScreen_CheckedChanged(object sender, EventArgs e) {
			RadioButtonManual_CheckedChanged(null, null);
		}

		private void RadioButtonManual_CheckedChanged(object sender, EventArgs e) {
			ComboBoxDesktopSize.Enabled = RadioButtonManual.Checked;
			NumericUpDownCustomDesktopWidth.Enabled = RadioButtonManual.Checked;
			NumericUpDownCustomDesktopHeight.Enabled = RadioButtonManual.Checked;
		}

		private void LinkLabelOpenDisplayProperties_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// Opens the Windows Display control panel applet through rundll32.
			ShellExtensions.ShellExecute("rundll32.exe", "shell32.dll,Control_RunDLL desk.cpl");
		}
	}
}
