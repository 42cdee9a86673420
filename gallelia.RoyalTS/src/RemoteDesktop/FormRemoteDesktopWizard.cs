/*
 * Runs a six-step wizard that builds a new remote desktop connection on one tab control, whose tab
 * headers are a single pixel high, so Back and Next do the stepping. Setup clones the supplied
 * defaults and binds the property pages to that clone. On the last step, Next has the Main, Notes,
 * Display, Advanced and Tasks pages write into the clone and sets the OK result. The caller then
 * reads the result through GetModifiedConnection, GetFolder and TaskDefinitions. Each change of
 * step resets the header subtitle and the button states.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

using gallelia.RoyalTS;
using gallelia.RoyalTS.RemoteDesktop;
using gallelia.RoyalTS.Controls;
using gallelia.RoyalTS.Properties;


namespace gallelia.RoyalTS.RemoteDesktop
{
public class FormRemoteDesktopWizard : ComponentFactory.Krypton.Toolkit.KryptonForm
{

  #region " Fields "

  private TabControl TabControlRemoteDesktopWizard;
  private TabPage TabRemoteDesktopMain;
  private TabPage TabRemoteDesktopDisplay;
  private TabPage TabRemoteDesktopAdvanced;
  private TabPage TabRemoteDesktopFolder;
  private Button ButtonCancel;
  private Button ButtonNext;
  private Button ButtonBack;
  private System.ComponentModel.Container components;
	private gallelia.RoyalTS.Controls.Header HeaderRemoteDesktopWizard;
	private Label LabelFooter;
	private gallelia.RoyalTS.Controls.Help HelpRemoteDesktopWizard;
	private PropertyPageDisplay PropertyPageWizardDisplay;
	private PropertyPageAdvanced PropertyPageWizardAdvanced;
	private PropertyPageFolder PropertyPageWizardFolder;
	public PropertyPageMain PropertyPageWizardMain;
	private TabPage TabRemoteDesktopNotes;
	private TabPage TabRemoteDesktopTasks;
	private PropertyPageTasks PropertyPageWizardTasks;
	private PropertyPageNotes PropertyPageWizardNotes;
  /// <summary>
  /// The clone that the pages fill in and GetModifiedConnection returns; OriginalConnection keeps
  /// the object passed to Setup.
  /// </summary>
  private RTSConnection ModifiedConnection;
  private RTSConnection OriginalConnection;
  /// <summary>
  /// Set by Setup and copied back from the Tasks page on every close, so read it after the form
  /// closes to see the page's edits.
  /// </summary>
  private gallelia.RoyalTS.TaskSettingsData taskDefinitions;
  #endregion

	#region " Windows Form Designer generated code "

	protected override void Dispose(bool disposing)
	{
		if (disposing) {
			if ((components != null)) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
  }


  private void InitializeComponent() {
    this.TabControlRemoteDesktopWizard = new System.Windows.Forms.TabControl();
    this.TabRemoteDesktopMain = new System.Windows.Forms.TabPage();
    this.PropertyPageWizardMain = new gallelia.RoyalTS.RemoteDesktop.PropertyPageMain();
    this.TabRemoteDesktopNotes = new System.Windows.Forms.TabPage();
    this.PropertyPageWizardNotes = new gallelia.RoyalTS.RemoteDesktop.PropertyPageNotes();
    this.TabRemoteDesktopDisplay = new System.Windows.Forms.TabPage();
    this.PropertyPageWizardDisplay = new gallelia.RoyalTS.RemoteDesktop.PropertyPageDisplay();
    this.TabRemoteDesktopAdvanced = new System.Windows.Forms.TabPage();
    this.PropertyPageWizardAdvanced = new gallelia.RoyalTS.RemoteDesktop.PropertyPageAdvanced();
    this.TabRemoteDesktopTasks = new System.Windows.Forms.TabPage();
    this.PropertyPageWizardTasks = new gallelia.RoyalTS.RemoteDesktop.PropertyPageTasks();
    this.TabRemoteDesktopFolder = new System.Windows.Forms.TabPage();
    this.PropertyPageWizardFolder = new gallelia.RoyalTS.RemoteDesktop.PropertyPageFolder();
    this.ButtonCancel = new System.Windows.Forms.Button();
    this.ButtonNext = new System.Windows.Forms.Button();
    this.ButtonBack = new System.Windows.Forms.Button();
    this.LabelFooter = new System.Windows.Forms.Label();
    this.HelpRemoteDesktopWizard = new gallelia.RoyalTS.Controls.Help();
    this.HeaderRemoteDesktopWizard = new gallelia.RoyalTS.Controls.Header();
    this.TabControlRemoteDesktopWizard.SuspendLayout();
    this.TabRemoteDesktopMain.SuspendLayout();
    this.TabRemoteDesktopNotes.SuspendLayout();
    this.TabRemoteDesktopDisplay.SuspendLayout();
    this.TabRemoteDesktopAdvanced.SuspendLayout();
    this.TabRemoteDesktopTasks.SuspendLayout();
    this.TabRemoteDesktopFolder.SuspendLayout();
    this.SuspendLayout();
    //
    //TabControlRemoteDesktopWizard
    //
    this.TabControlRemoteDesktopWizard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.TabControlRemoteDesktopWizard.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
    this.TabControlRemoteDesktopWizard.Controls.Add(this.TabRemoteDesktopMain);
    this.TabControlRemoteDesktopWizard.Controls.Add(this.TabRemoteDesktopNotes);
    this.TabControlRemoteDesktopWizard.Controls.Add(this.TabRemoteDesktopDisplay);
    this.TabControlRemoteDesktopWizard.Controls.Add(this.TabRemoteDesktopAdvanced);
    this.TabControlRemoteDesktopWizard.Controls.Add(this.TabRemoteDesktopTasks);
    this.TabControlRemoteDesktopWizard.Controls.Add(this.TabRemoteDesktopFolder);
    this.TabControlRemoteDesktopWizard.ItemSize = new System.Drawing.Size(0, 1);
    this.TabControlRemoteDesktopWizard.Location = new System.Drawing.Point(0, 60);
    this.TabControlRemoteDesktopWizard.Name = "TabControlRemoteDesktopWizard";
    this.TabControlRemoteDesktopWizard.SelectedIndex = 0;
    this.TabControlRemoteDesktopWizard.Size = new System.Drawing.Size(518, 439);
    this.TabControlRemoteDesktopWizard.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
    this.TabControlRemoteDesktopWizard.TabIndex = 1;
    this.TabControlRemoteDesktopWizard.SelectedIndexChanged += new System.EventHandler(this.TabControlRemoteDesktopWizard_SelectionChanged);
    //
    //TabRemoteDesktopMain
    //
    this.TabRemoteDesktopMain.Controls.Add(this.PropertyPageWizardMain);
    this.TabRemoteDesktopMain.Location = new System.Drawing.Point(4, 5);
    this.TabRemoteDesktopMain.Name = "TabRemoteDesktopMain";
    this.TabRemoteDesktopMain.Padding = new System.Windows.Forms.Padding(6);
    this.TabRemoteDesktopMain.Size = new System.Drawing.Size(510, 430);
    this.TabRemoteDesktopMain.TabIndex = 3;
    this.TabRemoteDesktopMain.Tag = "Enter a hostname or IP address and a description. Additionally you can specify user credentials for this connection.";
    this.TabRemoteDesktopMain.Text = "Connection Settings";
    this.TabRemoteDesktopMain.UseVisualStyleBackColor = true;
    //
    //PropertyPageWizardMain
    //
    this.PropertyPageWizardMain.Dock = System.Windows.Forms.DockStyle.Fill;
    this.PropertyPageWizardMain.Font = new System.Drawing.Font("Segoe UI", 9.0F);
    this.PropertyPageWizardMain.Location = new System.Drawing.Point(6, 6);
    this.PropertyPageWizardMain.Name = "PropertyPageWizardMain";
    this.PropertyPageWizardMain.Size = new System.Drawing.Size(498, 418);
    this.PropertyPageWizardMain.TabIndex = 0;
    this.PropertyPageWizardMain.MandatoryFieldsChanged += new System.EventHandler(this.PropertyPageWizardMain_MandatoryFieldsChanged);
    //
    //TabRemoteDesktopNotes
    //
    this.TabRemoteDesktopNotes.Controls.Add(this.PropertyPageWizardNotes);
    this.TabRemoteDesktopNotes.Location = new System.Drawing.Point(4, 5);
    this.TabRemoteDesktopNotes.Name = "TabRemoteDesktopNotes";
    this.TabRemoteDesktopNotes.Padding = new System.Windows.Forms.Padding(6);
    this.TabRemoteDesktopNotes.Size = new System.Drawing.Size(510, 430);
    this.TabRemoteDesktopNotes.TabIndex = 7;
    this.TabRemoteDesktopNotes.Text = "Notes";
    this.TabRemoteDesktopNotes.UseVisualStyleBackColor = true;
    //
    //PropertyPageWizardNotes
    //
    this.PropertyPageWizardNotes.Dock = System.Windows.Forms.DockStyle.Fill;
    this.PropertyPageWizardNotes.Font = new System.Drawing.Font("Segoe UI", 9.0F);
    this.PropertyPageWizardNotes.Location = new System.Drawing.Point(6, 6);
    this.PropertyPageWizardNotes.Name = "PropertyPageWizardNotes";
    this.PropertyPageWizardNotes.Size = new System.Drawing.Size(498, 418);
    this.PropertyPageWizardNotes.TabIndex = 0;
    //
    //TabRemoteDesktopDisplay
    //
    this.TabRemoteDesktopDisplay.Controls.Add(this.PropertyPageWizardDisplay);
    this.TabRemoteDesktopDisplay.Location = new System.Drawing.Point(4, 5);
    this.TabRemoteDesktopDisplay.Name = "TabRemoteDesktopDisplay";
    this.TabRemoteDesktopDisplay.Padding = new System.Windows.Forms.Padding(6);
    this.TabRemoteDesktopDisplay.Size = new System.Drawing.Size(510, 430);
    this.TabRemoteDesktopDisplay.TabIndex = 4;
    this.TabRemoteDesktopDisplay.Tag = "Adjust color depth and deskop size for this connection.";
    this.TabRemoteDesktopDisplay.Text = "Display Settings";
    this.TabRemoteDesktopDisplay.UseVisualStyleBackColor = true;
    //
    //PropertyPageWizardDisplay
    //
    this.PropertyPageWizardDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
    this.PropertyPageWizardDisplay.Font = new System.Drawing.Font("Segoe UI", 9.0F);
    this.PropertyPageWizardDisplay.Location = new System.Drawing.Point(6, 6);
    this.PropertyPageWizardDisplay.Name = "PropertyPageWizardDisplay";
    this.PropertyPageWizardDisplay.SelectedColorDepth = RTSConnection.ColorDepthEnum.BPP8_256Colors;
    this.PropertyPageWizardDisplay.Size = new System.Drawing.Size(498, 418);
    this.PropertyPageWizardDisplay.TabIndex = 0;
    //
    //TabRemoteDesktopAdvanced
    //
    this.TabRemoteDesktopAdvanced.Controls.Add(this.PropertyPageWizardAdvanced);
    this.TabRemoteDesktopAdvanced.Location = new System.Drawing.Point(4, 5);
    this.TabRemoteDesktopAdvanced.Name = "TabRemoteDesktopAdvanced";
    this.TabRemoteDesktopAdvanced.Padding = new System.Windows.Forms.Padding(6);
    this.TabRemoteDesktopAdvanced.Size = new System.Drawing.Size(510, 430);
    this.TabRemoteDesktopAdvanced.TabIndex = 5;
    this.TabRemoteDesktopAdvanced.Tag = "Adjust advanced connection settings for this connection.";
    this.TabRemoteDesktopAdvanced.Text = "Advanced Settings";
    this.TabRemoteDesktopAdvanced.UseVisualStyleBackColor = true;
    //
    //PropertyPageWizardAdvanced
    //
    this.PropertyPageWizardAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
    this.PropertyPageWizardAdvanced.Font = new System.Drawing.Font("Segoe UI", 9.0F);
    this.PropertyPageWizardAdvanced.Location = new System.Drawing.Point(6, 6);
    this.PropertyPageWizardAdvanced.Name = "PropertyPageWizardAdvanced";
    this.PropertyPageWizardAdvanced.SelectedAudio = RTSConnection.AudioRedirection.PlayNoSound;
    this.PropertyPageWizardAdvanced.Size = new System.Drawing.Size(498, 418);
    this.PropertyPageWizardAdvanced.TabIndex = 0;
    //
    //TabRemoteDesktopTasks
    //
    this.TabRemoteDesktopTasks.Controls.Add(this.PropertyPageWizardTasks);
    this.TabRemoteDesktopTasks.Location = new System.Drawing.Point(4, 5);
    this.TabRemoteDesktopTasks.Name = "TabRemoteDesktopTasks";
    this.TabRemoteDesktopTasks.Padding = new System.Windows.Forms.Padding(6);
    this.TabRemoteDesktopTasks.Size = new System.Drawing.Size(510, 430);
    this.TabRemoteDesktopTasks.TabIndex = 8;
    this.TabRemoteDesktopTasks.Text = "Tasks";
    this.TabRemoteDesktopTasks.UseVisualStyleBackColor = true;
    //
    //PropertyPageWizardTasks
    //
    this.PropertyPageWizardTasks.Dock = System.Windows.Forms.DockStyle.Fill;
    this.PropertyPageWizardTasks.Font = new System.Drawing.Font("Segoe UI", 9.0F);
    this.PropertyPageWizardTasks.Location = new System.Drawing.Point(6, 6);
    this.PropertyPageWizardTasks.Name = "PropertyPageWizardTasks";
    this.PropertyPageWizardTasks.PostDisconnectTaskID = null;
    this.PropertyPageWizardTasks.PreConnectTaskID = null;
    this.PropertyPageWizardTasks.Size = new System.Drawing.Size(498, 418);
    this.PropertyPageWizardTasks.TabIndex = 0;
    this.PropertyPageWizardTasks.TaskDefinitions = null;
    //
    //TabRemoteDesktopFolder
    //
    this.TabRemoteDesktopFolder.Controls.Add(this.PropertyPageWizardFolder);
    this.TabRemoteDesktopFolder.Location = new System.Drawing.Point(4, 5);
    this.TabRemoteDesktopFolder.Name = "TabRemoteDesktopFolder";
    this.TabRemoteDesktopFolder.Padding = new System.Windows.Forms.Padding(6);
    this.TabRemoteDesktopFolder.Size = new System.Drawing.Size(510, 430);
    this.TabRemoteDesktopFolder.TabIndex = 6;
    this.TabRemoteDesktopFolder.Tag = "Pick a category for this connection or create a new one.";
    this.TabRemoteDesktopFolder.Text = "Category";
    this.TabRemoteDesktopFolder.UseVisualStyleBackColor = true;
    //
    //PropertyPageWizardFolder
    //
    this.PropertyPageWizardFolder.Dock = System.Windows.Forms.DockStyle.Fill;
    this.PropertyPageWizardFolder.FolderID = "";
    this.PropertyPageWizardFolder.Font = new System.Drawing.Font("Segoe UI", 9.0F);
    this.PropertyPageWizardFolder.Location = new System.Drawing.Point(6, 6);
    this.PropertyPageWizardFolder.Name = "PropertyPageWizardFolder";
    this.PropertyPageWizardFolder.Size = new System.Drawing.Size(498, 418);
    this.PropertyPageWizardFolder.TabIndex = 0;
    //
    //ButtonCancel
    //
    this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.ButtonCancel.Location = new System.Drawing.Point(284, 524);
    this.ButtonCancel.Name = "ButtonCancel";
    this.ButtonCancel.Size = new System.Drawing.Size(70, 24);
    this.ButtonCancel.TabIndex = 5;
    this.ButtonCancel.Text = "Cancel";
    //
    //ButtonNext
    //
    this.ButtonNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.ButtonNext.Location = new System.Drawing.Point(436, 524);
    this.ButtonNext.Name = "ButtonNext";
    this.ButtonNext.Size = new System.Drawing.Size(70, 24);
    this.ButtonNext.TabIndex = 3;
    this.ButtonNext.Text = "Next >";
    this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
    //
    //ButtonBack
    //
    this.ButtonBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.ButtonBack.Location = new System.Drawing.Point(360, 524);
    this.ButtonBack.Name = "ButtonBack";
    this.ButtonBack.Size = new System.Drawing.Size(70, 24);
    this.ButtonBack.TabIndex = 4;
    this.ButtonBack.Text = "< Back";
    this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
    //
    //LabelFooter
    //
    this.LabelFooter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.LabelFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.LabelFooter.Location = new System.Drawing.Point(0, 502);
    this.LabelFooter.Name = "LabelFooter";
    this.LabelFooter.Size = new System.Drawing.Size(524, 2);
    this.LabelFooter.TabIndex = 2;
    //
    //HelpRemoteDesktopWizard
    //
    this.HelpRemoteDesktopWizard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    this.HelpRemoteDesktopWizard.AutoSize = true;
    this.HelpRemoteDesktopWizard.Font = new System.Drawing.Font("Segoe UI", 9.0F);
    this.HelpRemoteDesktopWizard.HelpURL = "http://www.product-help.example/rtshelp/connectionwizard.html";
    this.HelpRemoteDesktopWizard.Location = new System.Drawing.Point(13, 524);
    this.HelpRemoteDesktopWizard.Margin = new System.Windows.Forms.Padding(4);
    this.HelpRemoteDesktopWizard.Name = "HelpRemoteDesktopWizard";
    this.HelpRemoteDesktopWizard.Size = new System.Drawing.Size(58, 23);
    this.HelpRemoteDesktopWizard.TabIndex = 6;
    //
    //HeaderRemoteDesktopWizard
    //
    this.HeaderRemoteDesktopWizard.Dock = System.Windows.Forms.DockStyle.Top;
    this.HeaderRemoteDesktopWizard.Font = new System.Drawing.Font("Segoe UI", 9.0F);
    this.HeaderRemoteDesktopWizard.Location = new System.Drawing.Point(0, 0);
    this.HeaderRemoteDesktopWizard.Margin = new System.Windows.Forms.Padding(2);
    this.HeaderRemoteDesktopWizard.MaximumSize = new System.Drawing.Size(1500, 60);
    this.HeaderRemoteDesktopWizard.MinimumSize = new System.Drawing.Size(469, 60);
    this.HeaderRemoteDesktopWizard.Name = "HeaderRemoteDesktopWizard";
    this.HeaderRemoteDesktopWizard.Size = new System.Drawing.Size(518, 60);
    this.HeaderRemoteDesktopWizard.TabIndex = 0;
    //
    //FormRemoteDesktopWizard
    //
    this.AcceptButton = this.ButtonNext;
    this.AutoScaleDimensions = new System.Drawing.SizeF(96.0F, 96.0F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
    this.CancelButton = this.ButtonCancel;
    this.ClientSize = new System.Drawing.Size(518, 560);
    this.Controls.Add(this.HelpRemoteDesktopWizard);
    this.Controls.Add(this.LabelFooter);
    this.Controls.Add(this.ButtonCancel);
    this.Controls.Add(this.ButtonBack);
    this.Controls.Add(this.ButtonNext);
    this.Controls.Add(this.TabControlRemoteDesktopWizard);
    this.Controls.Add(this.HeaderRemoteDesktopWizard);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "FormRemoteDesktopWizard";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Add New Remote Desktop Client Wizard";
    this.Shown += new System.EventHandler(this.FormRemoteDesktopWizard_Shown);
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRemoteDesktopWizard_FormClosing);
    this.TabControlRemoteDesktopWizard.ResumeLayout(false);
    this.TabRemoteDesktopMain.ResumeLayout(false);
    this.TabRemoteDesktopNotes.ResumeLayout(false);
    this.TabRemoteDesktopDisplay.ResumeLayout(false);
    this.TabRemoteDesktopAdvanced.ResumeLayout(false);
    this.TabRemoteDesktopTasks.ResumeLayout(false);
    this.TabRemoteDesktopFolder.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
	#endregion

#region " Constructors "

	public FormRemoteDesktopWizard ()
	{
    this.Font = System.Drawing.SystemFonts.MessageBoxFont;
    InitializeComponent();
    HeaderRemoteDesktopWizard.SetupHeader(global::gallelia.RoyalTS.Properties.Resources.BannerConnection, "Add New Remote Desktop Client Connection", "Host Information and Credentials");
	}
#endregion

#region " Properties "


  public gallelia.RoyalTS.TaskSettingsData TaskDefinitions
  {
    get { return taskDefinitions; }
    set { taskDefinitions = value; }
  }
#endregion

#region " Methods "

	public RTSCategory GetFolder ()
	{
		// Builds a new category object: its ID is the folder page's current selection and its name
		// is the trimmed text of the new-folder box, which may be empty.
		RTSCategory folder = new RTSCategory();
    folder.CategoryID = PropertyPageWizardFolder.FolderID;
    folder.CategoryName = PropertyPageWizardFolder.TextBoxNewFolder.Text.Trim();
		folder.IsExpanded = true;

		return folder;
	}


	public RTSConnection GetModifiedConnection ()
	{
		return ModifiedConnection;
	}


	/// <summary>
	/// Call this before showing the form. The pages receive the clone, not defaultValues, and
	/// originalFolder must be non-null because its ID preselects the folder page.
	/// </summary>
	public void Setup (RTSConnection defaultValues, RTSCategoryCollection folderCollection, RTSCategory originalFolder, TaskSettingsData taskSettings, bool isPasswordButtonEnabled)
	{
		OriginalConnection = defaultValues;
		TaskDefinitions = taskSettings;
		ModifiedConnection = (RTSConnection)defaultValues.Clone();

		PropertyPageWizardNotes.SetControls(ModifiedConnection);
		PropertyPageWizardDisplay.SetControls(ModifiedConnection);
		PropertyPageWizardAdvanced.SetControls(ModifiedConnection);
		// The task list is handed over before the connection, so the Tasks page already holds the
		// definitions when it applies the connection's settings.
		PropertyPageWizardTasks.LoadTasks(TaskDefinitions);
		PropertyPageWizardTasks.SetControls(ModifiedConnection);

		PropertyPageWizardFolder.LoadCategories(folderCollection);
		PropertyPageWizardFolder.FolderID = originalFolder.CategoryID;

		// Both handlers are called directly with null arguments, so header, buttons and the
		// name/host check match the current step before any user event fires.
		TabControlRemoteDesktopWizard_SelectionChanged(null, null);
		PropertyPageWizardMain_MandatoryFieldsChanged(null, null);
	}


	public void ShowStartPage ()
	{
    TabControlRemoteDesktopWizard.SelectedIndex = 0;
	}

#endregion

	#region " Events "


	private void ButtonBack_Click(System.Object sender, System.EventArgs e)
	{
		if (TabControlRemoteDesktopWizard.SelectedIndex > 0)
    {
      TabControlRemoteDesktopWizard.SelectedIndex = TabControlRemoteDesktopWizard.SelectedIndex - 1;
		}
	}


	private void ButtonCancel_Click(System.Object sender, System.EventArgs e)
	{
		this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Close();
	}


	private void ButtonNext_Click(System.Object sender, System.EventArgs e)
	{
		// Index 5 is the Folder tab, the last step, so Next acts as Finish here; the folder page
		// is not applied to the connection and is read separately through GetFolder.
		if (TabControlRemoteDesktopWizard.SelectedIndex == 5) {
			// Each page writes its own fields into the same clone in turn; because it is passed by
			// ref, the field ends up holding whatever the last page leaves in it.
			PropertyPageWizardMain.ModifyConnection(ref this.ModifiedConnection);
			PropertyPageWizardNotes.ModifyConnection(ref ModifiedConnection);
			PropertyPageWizardDisplay.ModifyConnection(ref ModifiedConnection);
			PropertyPageWizardAdvanced.ModifyConnection(ref ModifiedConnection);
      PropertyPageWizardTasks.ModifyConnection(ref ModifiedConnection);

			// Setting the result closes the modal dialog; a closing handler that cancels keeps it
			// open.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		} else {
      // Keeps the index inside the six tabs; for example, Next on step 2 moves to step 3, which
      // fires SelectionChanged.
      if (TabControlRemoteDesktopWizard.SelectedIndex < 5) {
        TabControlRemoteDesktopWizard.SelectedIndex = TabControlRemoteDesktopWizard.SelectedIndex + 1;
      }
		}
	}


	private void FormRemoteDesktopWizard_FormClosing (System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		// FormClosing runs for OK and Cancel alike, so task definitions edited on the Tasks page
		// are copied back whichever way the dialog ends.
		TaskDefinitions = PropertyPageWizardTasks.TaskDefinitions;
	}


	private void FormRemoteDesktopWizard_Shown (System.Object sender, System.EventArgs e)
	{
    // The page gets focus first so that the name box inside it can take focus once the form is
    // visible.
    this.PropertyPageWizardMain.Focus();
    PropertyPageWizardMain.TextBoxName.Focus();
	}


	private void PropertyPageWizardMain_MandatoryFieldsChanged(System.Object sender, System.EventArgs e)
	{
		// Next is enabled only when both name and host have non-blank text; for example, a host of
		// three spaces trims to length 0 and disables it.
		if (PropertyPageWizardMain.TextBoxName.Text.Trim().Length == 0 || PropertyPageWizardMain.TextBoxHost.Text.Trim().Length == 0) {
			ButtonNext.Enabled = false;
		} else {
			ButtonNext.Enabled = true;
		}
	}


	private void TabControlRemoteDesktopWizard_SelectionChanged(System.Object sender, System.EventArgs e)
	{
		// Cases follow the order in which the tabs were added: Main, Notes, Display, Advanced,
		// Tasks, Folder. Only the subtitle differs.
		switch (TabControlRemoteDesktopWizard.SelectedIndex) {
			case 0:
        HeaderRemoteDesktopWizard.SetupHeader(global::gallelia.RoyalTS.Properties.Resources.BannerConnection, "Add New Remote Desktop Client Connection", "Host Information and Credentials");
				break;
			case 1:
        HeaderRemoteDesktopWizard.SetupHeader(global::gallelia.RoyalTS.Properties.Resources.BannerConnection, "Add New Remote Desktop Client Connection", "Additional Information and Notes");
				break;
			case 2:
        HeaderRemoteDesktopWizard.SetupHeader(global::gallelia.RoyalTS.Properties.Resources.BannerConnection, "Add New Remote Desktop Client Connection", "Setup Screen Size and Color Depth");
				break;
			case 3:
        HeaderRemoteDesktopWizard.SetupHeader(global::gallelia.RoyalTS.Properties.Resources.BannerConnection, "Add New Remote Desktop Client Connection", "Advanced Settings and Redirection");
				break;
			case 4:
        HeaderRemoteDesktopWizard.SetupHeader(global::gallelia.RoyalTS.Properties.Resources.BannerConnection, "Add New Remote Desktop Client Connection", "Pre-Connect and Post-Disconnect Tasks");
				break;
			case 5:
        HeaderRemoteDesktopWizard.SetupHeader(global::gallelia.RoyalTS.Properties.Resources.BannerConnection, "Add New Remote Desktop Client Connection", "Specify a Folder or create a New Folder");
				break;
		}

		// On step 0 Next keeps whatever the name/host check left. Middle steps force both buttons
		// on. Step 5 only relabels Next as Finish and keeps the states from step 4.
		if (TabControlRemoteDesktopWizard.SelectedIndex == 0) {
			ButtonNext.Text = "Next >";
			ButtonBack.Enabled = false;
		} else if (TabControlRemoteDesktopWizard.SelectedIndex == 5) {
			ButtonNext.Text = "Finish";
		} else {
			ButtonNext.Text = "Next >";
			ButtonNext.Enabled = true;
			ButtonBack.Enabled = true;
		}
	}
  #endregion
}
}
