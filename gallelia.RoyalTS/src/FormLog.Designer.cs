namespace gallelia.RoyalTS
{
	partial class FormLog
	{
		private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLog));
			this.ToolBarLog = new System.Windows.Forms.ToolStrip();
			this.ToolLogSave = new System.Windows.Forms.ToolStripDropDownButton();
			this.ToolLogSaveTXT = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolLogSaveXLS = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolLogSavePDF = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolLogSaveHTM = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolLogSaveMHT = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolLogSaveRTF = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.ToolLogEntryCopyToClipboard = new System.Windows.Forms.ToolStripButton();
			this.ToolLogEntryCopyToClipboardText = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolLogClear = new System.Windows.Forms.ToolStripButton();
			this.ToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolLogRefresh = new System.Windows.Forms.ToolStripButton();
			this.ToolLogVisitForums = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolLogConfigFolder = new System.Windows.Forms.ToolStripButton();
			this.SplitContainerLog = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.HeaderLog = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.GridControlLogEntries = new DevExpress.XtraGrid.GridControl();
			this.BindingSourceLog = new System.Windows.Forms.BindingSource(this.components);
			this.GridViewLogEntries = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSeverity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemSeverities = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.ImageCollectionSmallIcons = new DevExpress.Utils.ImageCollection(this.components);
			this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAction = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemoteHost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemoteUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocalHost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocalUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDetails = new DevExpress.XtraGrid.Columns.GridColumn();
			this.HeaderLogDetails = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.WebBrowserLogDetails = new System.Windows.Forms.WebBrowser();
			this.PanelLog = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.LogSaveDialog = new System.Windows.Forms.SaveFileDialog();
			this.ToolBarLog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerLog)).BeginInit();
			this.SplitContainerLog.Panel1.SuspendLayout();
			this.SplitContainerLog.Panel2.SuspendLayout();
			this.SplitContainerLog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HeaderLog)).BeginInit();
			this.HeaderLog.Panel.SuspendLayout();
			this.HeaderLog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControlLogEntries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSourceLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridViewLogEntries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemSeverities)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImageCollectionSmallIcons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HeaderLogDetails)).BeginInit();
			this.HeaderLogDetails.Panel.SuspendLayout();
			this.HeaderLogDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelLog)).BeginInit();
			this.PanelLog.SuspendLayout();
			this.SuspendLayout();
			// 
			// ToolBarLog
			// 
			this.ToolBarLog.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ToolBarLog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ToolBarLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolLogSave,
				this.toolStripDropDownButton1,
				this.ToolLogClear,
				this.ToolSeparator1,
				this.ToolLogRefresh,
				this.ToolLogVisitForums,
				this.toolStripSeparator1,
				this.ToolLogConfigFolder});
			this.ToolBarLog.Location = new System.Drawing.Point(0, 0);
			this.ToolBarLog.Name = "ToolBarLog";
			this.ToolBarLog.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.ToolBarLog.Size = new System.Drawing.Size(996, 25);
			this.ToolBarLog.TabIndex = 0;
			this.ToolBarLog.Text = "toolStrip1";
			// 
			// ToolLogSave
			// 
			this.ToolLogSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolLogSaveTXT,
				this.ToolLogSaveXLS,
				this.ToolLogSavePDF,
				this.ToolLogSaveHTM,
				this.ToolLogSaveMHT,
				this.ToolLogSaveRTF});
			this.ToolLogSave.Image = global::gallelia.RoyalTS.Properties.Resources.FileSave_Small;
			this.ToolLogSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolLogSave.Name = "ToolLogSave";
			this.ToolLogSave.Size = new System.Drawing.Size(60, 22);
			this.ToolLogSave.Text = "Save";
			// 
			// ToolLogSaveTXT
			// 
			this.ToolLogSaveTXT.Name = "ToolLogSaveTXT";
			this.ToolLogSaveTXT.Size = new System.Drawing.Size(117, 22);
			this.ToolLogSaveTXT.Text = "Text File";
			this.ToolLogSaveTXT.Click += new System.EventHandler(this.ToolLogSaveTXT_Click);
			// 
			// ToolLogSaveXLS
			// 
			this.ToolLogSaveXLS.Name = "ToolLogSaveXLS";
			this.ToolLogSaveXLS.Size = new System.Drawing.Size(117, 22);
			this.ToolLogSaveXLS.Text = "Excel";
			this.ToolLogSaveXLS.Click += new System.EventHandler(this.ToolLogSaveXLS_Click);
			// 
			// ToolLogSavePDF
			// 
			this.ToolLogSavePDF.Name = "ToolLogSavePDF";
			this.ToolLogSavePDF.Size = new System.Drawing.Size(117, 22);
			this.ToolLogSavePDF.Text = "PDF";
			this.ToolLogSavePDF.Click += new System.EventHandler(this.ToolLogSavePDF_Click);
			// 
			// ToolLogSaveHTM
			// 
			this.ToolLogSaveHTM.Name = "ToolLogSaveHTM";
			this.ToolLogSaveHTM.Size = new System.Drawing.Size(117, 22);
			this.ToolLogSaveHTM.Text = "HTML";
			this.ToolLogSaveHTM.Click += new System.EventHandler(this.ToolLogSaveHTM_Click);
			// 
			// ToolLogSaveMHT
			// 
			this.ToolLogSaveMHT.Name = "ToolLogSaveMHT";
			this.ToolLogSaveMHT.Size = new System.Drawing.Size(117, 22);
			this.ToolLogSaveMHT.Text = "MHT";
			this.ToolLogSaveMHT.Click += new System.EventHandler(this.ToolLogSaveMHT_Click);
			// 
			// ToolLogSaveRTF
			// 
			this.ToolLogSaveRTF.Name = "ToolLogSaveRTF";
			this.ToolLogSaveRTF.Size = new System.Drawing.Size(117, 22);
			this.ToolLogSaveRTF.Text = "RTF";
			this.ToolLogSaveRTF.Click += new System.EventHandler(this.ToolLogSaveRTF_Click);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolLogEntryCopyToClipboard,
				this.ToolLogEntryCopyToClipboardText});
			this.toolStripDropDownButton1.Image = global::gallelia.RoyalTS.Properties.Resources.LogEntryCopyToClipboard_Small;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(133, 22);
			this.toolStripDropDownButton1.Text = "Copy to Clipboard";
			// 
			// ToolLogEntryCopyToClipboard
			// 
			this.ToolLogEntryCopyToClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolLogEntryCopyToClipboard.Name = "ToolLogEntryCopyToClipboard";
			this.ToolLogEntryCopyToClipboard.Size = new System.Drawing.Size(75, 19);
			this.ToolLogEntryCopyToClipboard.Text = "Copy HTML";
			this.ToolLogEntryCopyToClipboard.Click += new System.EventHandler(this.ToolLogEntryCopyToClipboard_Click);
			// 
			// ToolLogEntryCopyToClipboardText
			// 
			this.ToolLogEntryCopyToClipboardText.Name = "ToolLogEntryCopyToClipboardText";
			this.ToolLogEntryCopyToClipboardText.Size = new System.Drawing.Size(156, 22);
			this.ToolLogEntryCopyToClipboardText.Text = "Copy Plain Text";
			this.ToolLogEntryCopyToClipboardText.Click += new System.EventHandler(this.ToolLogEntryCopyToClipboardText_Click);
			// 
			// ToolLogClear
			// 
			this.ToolLogClear.Image = global::gallelia.RoyalTS.Properties.Resources.LogClear_Small;
			this.ToolLogClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolLogClear.Name = "ToolLogClear";
			this.ToolLogClear.Size = new System.Drawing.Size(54, 22);
			this.ToolLogClear.Text = "Clear";
			this.ToolLogClear.Click += new System.EventHandler(this.ToolLogClear_Click);
			// 
			// ToolSeparator1
			// 
			this.ToolSeparator1.Name = "ToolSeparator1";
			this.ToolSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolLogRefresh
			// 
			this.ToolLogRefresh.Image = global::gallelia.RoyalTS.Properties.Resources.ViewRefresh_Small;
			this.ToolLogRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolLogRefresh.Name = "ToolLogRefresh";
			this.ToolLogRefresh.Size = new System.Drawing.Size(66, 22);
			this.ToolLogRefresh.Text = "Refresh";
			this.ToolLogRefresh.Click += new System.EventHandler(this.ToolLogRefresh_Click);
			// 
			// ToolLogVisitForums
			// 
			this.ToolLogVisitForums.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ToolLogVisitForums.Image = global::gallelia.RoyalTS.Properties.Resources.HelpIndex_Small;
			this.ToolLogVisitForums.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolLogVisitForums.Name = "ToolLogVisitForums";
			this.ToolLogVisitForums.Size = new System.Drawing.Size(119, 22);
			this.ToolLogVisitForums.Text = "Go to the Forums";
			this.ToolLogVisitForums.Click += new System.EventHandler(this.ToolLogVisitForums_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolLogConfigFolder
			// 
			this.ToolLogConfigFolder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ToolLogConfigFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ToolLogConfigFolder.Image = ((System.Drawing.Image)(resources.GetObject("ToolLogConfigFolder.Image")));
			this.ToolLogConfigFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolLogConfigFolder.Name = "ToolLogConfigFolder";
			this.ToolLogConfigFolder.Size = new System.Drawing.Size(83, 22);
			this.ToolLogConfigFolder.Text = "Config Folder";
			this.ToolLogConfigFolder.Click += new System.EventHandler(this.ToolLogConfigFolder_Click);
			// 
			// SplitContainerLog
			// 
			this.SplitContainerLog.Cursor = System.Windows.Forms.Cursors.Default;
			this.SplitContainerLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainerLog.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.SplitContainerLog.Location = new System.Drawing.Point(3, 3);
			this.SplitContainerLog.Name = "SplitContainerLog";
			this.SplitContainerLog.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// SplitContainerLog.Panel1
			// 
			this.SplitContainerLog.Panel1.Controls.Add(this.HeaderLog);
			// 
			// SplitContainerLog.Panel2
			// 
			this.SplitContainerLog.Panel2.Controls.Add(this.HeaderLogDetails);
			this.SplitContainerLog.Size = new System.Drawing.Size(990, 500);
			this.SplitContainerLog.SplitterDistance = 306;
			this.SplitContainerLog.SplitterWidth = 4;
			this.SplitContainerLog.TabIndex = 1;
			// 
			// HeaderLog
			// 
			this.HeaderLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeaderLog.HeaderVisibleSecondary = false;
			this.HeaderLog.Location = new System.Drawing.Point(0, 0);
			this.HeaderLog.Name = "HeaderLog";
			// 
			// HeaderLog.Panel
			// 
			this.HeaderLog.Panel.Controls.Add(this.GridControlLogEntries);
			this.HeaderLog.Size = new System.Drawing.Size(990, 306);
			this.HeaderLog.TabIndex = 0;
			this.HeaderLog.ValuesPrimary.Heading = "Events";
			this.HeaderLog.ValuesPrimary.Image = null;
			// 
			// GridControlLogEntries
			// 
			this.GridControlLogEntries.DataSource = this.BindingSourceLog;
			this.GridControlLogEntries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridControlLogEntries.Location = new System.Drawing.Point(0, 0);
			this.GridControlLogEntries.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GridControlLogEntries.LookAndFeel.UseWindowsXPTheme = true;
			this.GridControlLogEntries.MainView = this.GridViewLogEntries;
			this.GridControlLogEntries.Name = "GridControlLogEntries";
			this.GridControlLogEntries.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.RepositoryItemSeverities});
			this.GridControlLogEntries.Size = new System.Drawing.Size(988, 274);
			this.GridControlLogEntries.TabIndex = 0;
			this.GridControlLogEntries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.GridViewLogEntries});
			// 
			// BindingSourceLog
			// 
			this.BindingSourceLog.DataSource = typeof(LogEntry);
			// 
			// GridViewLogEntries
			// 
			this.GridViewLogEntries.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(212, 212, 212);
			this.GridViewLogEntries.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.GridViewLogEntries.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.GridViewLogEntries.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
			this.GridViewLogEntries.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(223, 223, 223);
			this.GridViewLogEntries.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(212, 212, 212);
			this.GridViewLogEntries.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.GridViewLogEntries.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.GridViewLogEntries.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
			this.GridViewLogEntries.Appearance.Empty.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(223, 223, 223);
			this.GridViewLogEntries.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.GridViewLogEntries.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.GridViewLogEntries.Appearance.EvenRow.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.EvenRow.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.GridViewLogEntries.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(118, 170, 225);
			this.GridViewLogEntries.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.GridViewLogEntries.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.GridViewLogEntries.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.GridViewLogEntries.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(28, 80, 135);
			this.GridViewLogEntries.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
			this.GridViewLogEntries.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.GridViewLogEntries.Appearance.FilterPanel.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.FilterPanel.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
			this.GridViewLogEntries.Appearance.FixedLine.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
			this.GridViewLogEntries.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.FocusedCell.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.FocusedCell.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.FocusedRow.BackColor = System.Drawing.Color.Navy;
			this.GridViewLogEntries.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(50, 50, 178);
			this.GridViewLogEntries.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.FocusedRow.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.FocusedRow.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.FooterPanel.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.GridViewLogEntries.Appearance.FooterPanel.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.GroupButton.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.GroupButton.Options.UseBorderColor = true;
			this.GridViewLogEntries.Appearance.GroupButton.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(202, 202, 202);
			this.GridViewLogEntries.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(202, 202, 202);
			this.GridViewLogEntries.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.GroupFooter.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.GridViewLogEntries.Appearance.GroupFooter.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(58, 110, 165);
			this.GridViewLogEntries.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.GridViewLogEntries.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.GroupPanel.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.GroupPanel.Options.UseFont = true;
			this.GridViewLogEntries.Appearance.GroupPanel.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
			this.GridViewLogEntries.Appearance.GroupRow.ForeColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.GroupRow.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.GroupRow.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.GridViewLogEntries.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.GridViewLogEntries.Appearance.HeaderPanel.Options.UseFont = true;
			this.GridViewLogEntries.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.GridViewLogEntries.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.GridViewLogEntries.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.HorzLine.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.GridViewLogEntries.Appearance.OddRow.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.OddRow.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.Preview.BackColor = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
			this.GridViewLogEntries.Appearance.Preview.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.Preview.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.GridViewLogEntries.Appearance.Row.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.Row.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(243, 243, 243);
			this.GridViewLogEntries.Appearance.RowSeparator.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(10, 10, 138);
			this.GridViewLogEntries.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.GridViewLogEntries.Appearance.SelectedRow.Options.UseBackColor = true;
			this.GridViewLogEntries.Appearance.SelectedRow.Options.UseForeColor = true;
			this.GridViewLogEntries.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
			this.GridViewLogEntries.Appearance.VertLine.Options.UseBackColor = true;
			this.GridViewLogEntries.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.GridViewLogEntries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colSeverity,
				this.colTimeStamp,
				this.colMessage,
				this.colAction,
				this.colItemID,
				this.colItemName,
				this.colItemType,
				this.colRemoteHost,
				this.colRemoteUser,
				this.colLocalHost,
				this.colLocalUser,
				this.colDetails});
			this.GridViewLogEntries.CustomizationFormBounds = new System.Drawing.Rectangle(830, 314, 208, 154);
			this.GridViewLogEntries.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.GridViewLogEntries.GridControl = this.GridControlLogEntries;
			this.GridViewLogEntries.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "({0} Entries)")});
			this.GridViewLogEntries.Name = "GridViewLogEntries";
			this.GridViewLogEntries.OptionsBehavior.AllowIncrementalSearch = true;
			this.GridViewLogEntries.OptionsBehavior.Editable = false;
			this.GridViewLogEntries.OptionsDetail.ShowDetailTabs = false;
			this.GridViewLogEntries.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.GridViewLogEntries.OptionsSelection.MultiSelect = true;
			this.GridViewLogEntries.OptionsSelection.UseIndicatorForSelection = false;
			this.GridViewLogEntries.OptionsView.EnableAppearanceEvenRow = true;
			this.GridViewLogEntries.OptionsView.EnableAppearanceOddRow = true;
			this.GridViewLogEntries.OptionsView.ShowDetailButtons = false;
			this.GridViewLogEntries.OptionsView.ShowIndicator = false;
			this.GridViewLogEntries.OptionsView.ShowPreviewLines = false;
			this.GridViewLogEntries.OptionsView.ShowVertLines = false;
			this.GridViewLogEntries.PaintStyleName = "WindowsXP";
			this.GridViewLogEntries.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTimeStamp, DevExpress.Data.ColumnSortOrder.Descending)});
			this.GridViewLogEntries.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewLogEntries_SelectionChanged);
			// 
			// colSeverity
			// 
			this.colSeverity.Caption = "Severity";
			this.colSeverity.ColumnEdit = this.RepositoryItemSeverities;
			this.colSeverity.FieldName = "Severity";
			this.colSeverity.Name = "colSeverity";
			this.colSeverity.Visible = true;
			this.colSeverity.VisibleIndex = 0;
			// 
			// RepositoryItemSeverities
			// 
			this.RepositoryItemSeverities.AutoHeight = false;
			this.RepositoryItemSeverities.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.RepositoryItemSeverities.Name = "RepositoryItemSeverities";
			this.RepositoryItemSeverities.SmallImages = this.ImageCollectionSmallIcons;
			// 
			// ImageCollectionSmallIcons
			// 
			this.ImageCollectionSmallIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageCollectionSmallIcons.ImageStream")));
			// 
			// colTimeStamp
			// 
			this.colTimeStamp.Caption = "Time Stamp";
			this.colTimeStamp.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colTimeStamp.FieldName = "TimeStamp";
			this.colTimeStamp.Name = "colTimeStamp";
			this.colTimeStamp.Visible = true;
			this.colTimeStamp.VisibleIndex = 1;
			// 
			// colMessage
			// 
			this.colMessage.Caption = "Message";
			this.colMessage.FieldName = "Message";
			this.colMessage.Name = "colMessage";
			this.colMessage.Visible = true;
			this.colMessage.VisibleIndex = 2;
			// 
			// colAction
			// 
			this.colAction.Caption = "Action";
			this.colAction.FieldName = "Action";
			this.colAction.Name = "colAction";
			// 
			// colItemID
			// 
			this.colItemID.Caption = "ItemID";
			this.colItemID.FieldName = "ItemID";
			this.colItemID.Name = "colItemID";
			// 
			// colItemName
			// 
			this.colItemName.Caption = "Item Name";
			this.colItemName.FieldName = "ItemName";
			this.colItemName.Name = "colItemName";
			this.colItemName.Visible = true;
			this.colItemName.VisibleIndex = 3;
			// 
			// colItemType
			// 
			this.colItemType.Caption = "Item Type";
			this.colItemType.FieldName = "ItemType";
			this.colItemType.Name = "colItemType";
			// 
			// colRemoteHost
			// 
			this.colRemoteHost.Caption = "Remote Host";
			this.colRemoteHost.FieldName = "RemoteHost";
			this.colRemoteHost.Name = "colRemoteHost";
			this.colRemoteHost.Visible = true;
			this.colRemoteHost.VisibleIndex = 4;
			// 
			// colRemoteUser
			// 
			this.colRemoteUser.Caption = "Remote User";
			this.colRemoteUser.FieldName = "RemoteUser";
			this.colRemoteUser.Name = "colRemoteUser";
			// 
			// colLocalHost
			// 
			this.colLocalHost.Caption = "Local Host";
			this.colLocalHost.FieldName = "LocalHost";
			this.colLocalHost.Name = "colLocalHost";
			// 
			// colLocalUser
			// 
			this.colLocalUser.Caption = "Local User";
			this.colLocalUser.FieldName = "LocalUser";
			this.colLocalUser.Name = "colLocalUser";
			// 
			// colDetails
			// 
			this.colDetails.Caption = "Details";
			this.colDetails.FieldName = "Details";
			this.colDetails.Name = "colDetails";
			// 
			// HeaderLogDetails
			// 
			this.HeaderLogDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeaderLogDetails.HeaderVisibleSecondary = false;
			this.HeaderLogDetails.Location = new System.Drawing.Point(0, 0);
			this.HeaderLogDetails.Name = "HeaderLogDetails";
			// 
			// HeaderLogDetails.Panel
			// 
			this.HeaderLogDetails.Panel.Controls.Add(this.WebBrowserLogDetails);
			this.HeaderLogDetails.Size = new System.Drawing.Size(990, 190);
			this.HeaderLogDetails.TabIndex = 0;
			this.HeaderLogDetails.ValuesPrimary.Heading = "Details";
			this.HeaderLogDetails.ValuesPrimary.Image = null;
			// 
			// WebBrowserLogDetails
			// 
			this.WebBrowserLogDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WebBrowserLogDetails.Location = new System.Drawing.Point(0, 0);
			this.WebBrowserLogDetails.MinimumSize = new System.Drawing.Size(20, 20);
			this.WebBrowserLogDetails.Name = "WebBrowserLogDetails";
			this.WebBrowserLogDetails.Size = new System.Drawing.Size(988, 158);
			this.WebBrowserLogDetails.TabIndex = 0;
			// 
			// PanelLog
			// 
			this.PanelLog.Controls.Add(this.SplitContainerLog);
			this.PanelLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelLog.Location = new System.Drawing.Point(0, 25);
			this.PanelLog.Name = "PanelLog";
			this.PanelLog.Padding = new System.Windows.Forms.Padding(3);
			this.PanelLog.Size = new System.Drawing.Size(996, 506);
			this.PanelLog.TabIndex = 0;
			// 
			// LogSaveDialog
			// 
			this.LogSaveDialog.SupportMultiDottedExtensions = true;
			this.LogSaveDialog.Title = "Save Log";
			// 
			// FormLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(996, 531);
			this.Controls.Add(this.PanelLog);
			this.Controls.Add(this.ToolBarLog);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormLog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Royal TS - Activity Log";
			this.Load += new System.EventHandler(this.FormLog_Load);
			this.ToolBarLog.ResumeLayout(false);
			this.ToolBarLog.PerformLayout();
			this.SplitContainerLog.Panel1.ResumeLayout(false);
			this.SplitContainerLog.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerLog)).EndInit();
			this.SplitContainerLog.ResumeLayout(false);
			this.HeaderLog.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.HeaderLog)).EndInit();
			this.HeaderLog.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridControlLogEntries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSourceLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridViewLogEntries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemSeverities)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImageCollectionSmallIcons)).EndInit();
			this.HeaderLogDetails.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.HeaderLogDetails)).EndInit();
			this.HeaderLogDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelLog)).EndInit();
			this.PanelLog.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip ToolBarLog;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer SplitContainerLog;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup HeaderLog;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup HeaderLogDetails;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelLog;
		private DevExpress.XtraGrid.GridControl GridControlLogEntries;
		private DevExpress.XtraGrid.Views.Grid.GridView GridViewLogEntries;
		private System.Windows.Forms.BindingSource BindingSourceLog;
		private DevExpress.XtraGrid.Columns.GridColumn colSeverity;
		private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
		private DevExpress.XtraGrid.Columns.GridColumn colMessage;
		private DevExpress.XtraGrid.Columns.GridColumn colAction;
		private DevExpress.XtraGrid.Columns.GridColumn colItemID;
		private DevExpress.XtraGrid.Columns.GridColumn colItemName;
		private DevExpress.XtraGrid.Columns.GridColumn colItemType;
		private DevExpress.XtraGrid.Columns.GridColumn colRemoteHost;
		private DevExpress.XtraGrid.Columns.GridColumn colRemoteUser;
		private DevExpress.XtraGrid.Columns.GridColumn colLocalHost;
		private DevExpress.XtraGrid.Columns.GridColumn colLocalUser;
		private DevExpress.XtraGrid.Columns.GridColumn colDetails;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RepositoryItemSeverities;
		private DevExpress.Utils.ImageCollection ImageCollectionSmallIcons;
		private System.Windows.Forms.ToolStripButton ToolLogClear;
		private System.Windows.Forms.ToolStripSeparator ToolSeparator1;
		private System.Windows.Forms.ToolStripButton ToolLogRefresh;
		private System.Windows.Forms.ToolStripDropDownButton ToolLogSave;
		private System.Windows.Forms.ToolStripMenuItem ToolLogSaveTXT;
		private System.Windows.Forms.ToolStripMenuItem ToolLogSaveXLS;
		private System.Windows.Forms.ToolStripMenuItem ToolLogSavePDF;
		private System.Windows.Forms.ToolStripMenuItem ToolLogSaveHTM;
		private System.Windows.Forms.ToolStripMenuItem ToolLogSaveMHT;
		private System.Windows.Forms.ToolStripMenuItem ToolLogSaveRTF;
		private System.Windows.Forms.SaveFileDialog LogSaveDialog;
		private System.Windows.Forms.WebBrowser WebBrowserLogDetails;
		private System.Windows.Forms.ToolStripButton ToolLogVisitForums;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripButton ToolLogEntryCopyToClipboard;
		private System.Windows.Forms.ToolStripMenuItem ToolLogEntryCopyToClipboardText;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton ToolLogConfigFolder;
	}
}
