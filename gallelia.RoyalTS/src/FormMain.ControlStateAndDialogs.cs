/*
 * Keeps the main window in step with the tree selection and the current document, and handles the
 * closing of the dialogs it opens. FormMainUpdateControlState is the central refresh: it builds
 * the selection heading, calls FormMainSetTitleText, either shows the selected connection's
 * properties or rebuilds the document list, then enables commands from the selection's position
 * and connection state. Every dialog handler here saves the task definitions first, whatever the
 * dialog result. The connection dialogs' handlers then check the folder choice, cancel the close
 * to keep the dialog open when input is rejected, and finally add or edit connections through
 * DocumentCurrent. Document list rows carry their connection in Tag and their folder in
 * SubItems[2].Tag, which the bulk edit and properties code read back.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS.RemoteDesktop;
using gallelia.RoyalTS.Properties;
using gallelia.RoyalTS.Licensing;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using TreeNode = LidorSystems.IntegralUI.Lists.TreeNode;

namespace gallelia.RoyalTS
{
    public partial class FormMain : KryptonForm
    {
        /// <summary>
        /// Switches the Krypton base palette by theme index and pushes it to the tree and the three
        /// list views. An index outside 0 to 10 leaves BasePaletteMode as it was, but the chrome
        /// setting and the UxHelper calls still run.
        /// </summary>
        private void FormMainSetTheme(int themeID, bool renderFormChrome)
        {
            // Set from the argument first, so the themes from 2 up keep the caller's choice; the
            // cases for 0 and 1 overwrite it with False.
            KryptonPaletteMain.AllowFormChrome = renderFormChrome ? InheritBool.True : InheritBool.False;
            switch (themeID)
            {
                case 0:
                    KryptonPaletteMain.AllowFormChrome = InheritBool.False;
                    // Picks the text rendering hint for the two professional palettes from the
                    // system font smoothing type. The other themes leave the hint untouched.
                    KryptonPaletteMain.Common.StateCommon.Content.ShortText.Hint = SystemInformation.FontSmoothingType == 1 ? PaletteTextHint.SingleBitPerPixelGridFit : PaletteTextHint.AntiAliasGridFit;
                    KryptonPaletteMain.Common.StateCommon.Content.LongText.Hint = SystemInformation.FontSmoothingType == 1 ? PaletteTextHint.SingleBitPerPixelGridFit : PaletteTextHint.AntiAliasGridFit;
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.ProfessionalSystem;
                    break;
                case 1:
                    KryptonPaletteMain.AllowFormChrome = InheritBool.False;
                    KryptonPaletteMain.Common.StateCommon.Content.ShortText.Hint = SystemInformation.FontSmoothingType == 1 ? PaletteTextHint.SingleBitPerPixelGridFit : PaletteTextHint.AntiAliasGridFit;
                    KryptonPaletteMain.Common.StateCommon.Content.LongText.Hint = SystemInformation.FontSmoothingType == 1 ? PaletteTextHint.SingleBitPerPixelGridFit : PaletteTextHint.AntiAliasGridFit;
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.ProfessionalOffice2003;
                    break;
                case 2:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.Office2007Blue;
                    break;
                case 3:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.Office2007Silver;
                    break;
                case 4:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.Office2007Black;
                    break;
                case 5:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.SparkleBlue;
                    break;
                case 6:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.SparkleOrange;
                    break;
                case 7:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.SparklePurple;
                    break;
                case 8:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.Office2010Blue;
                    break;
                case 9:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.Office2010Silver;
                    break;
                case 10:
                    KryptonPaletteMain.BasePaletteMode = PaletteMode.Office2010Black;
                    break;
            }

            // Runs after the switch so the controls get the palette that was just chosen.
            UxHelper.ApplyTheme(TreeViewNavigate, KryptonPaletteMain);
            UxHelper.ApplyTheme(ListViewDocumentList, KryptonPaletteMain);
            UxHelper.ApplyTheme(ListViewRemoteDesktopClientSettings, KryptonPaletteMain);
            UxHelper.ApplyTheme(ListViewSessionInformation, KryptonPaletteMain);
        }

        /// <summary>
        /// Builds the window caption as document name, then the optional selection, then the
        /// application name. For example, with file C:\Docs\Servers.rts and a connection Web in
        /// folder Prod with description Main selected, the caption is "Servers - Prod : Web (Main)
        /// - Royal TS".
        /// </summary>
        private void FormMainSetTitleText()
        {
            var titleText = new StringBuilder();

            // A saved document is named by its file name without the extension. An unsaved one
            // falls back to DocumentName, and with neither the caption starts empty.
            if (DocumentCurrent != null && string.IsNullOrWhiteSpace(DocumentCurrent.FileName) == false)
            {
                titleText.AppendFormat("{0}", Path.GetFileNameWithoutExtension(DocumentCurrent.FileName));
            }
            else if (DocumentCurrent != null && string.IsNullOrWhiteSpace(DocumentCurrent.DocumentName) == false)
            {
                titleText.AppendFormat("{0}", DocumentCurrent.DocumentName);
            }

            // The selection part depends on a menu toggle. Its text is only the folder name, or
            // the parent node's text followed by the connection name.
            if (CmdViewShowSelectionInWindowTitle.Checked)
            {
                if (IsFolderNode())
                {
                    titleText.AppendFormat(" - {0}", FolderGetFromNode().CategoryName);
                }
                else if (IsRemoteDesktopConnectionNode())
                {
                    RTSConnection Connection = RemoteDesktopConnectionGetFromNode();
                    titleText.AppendFormat(" - {0} : {1}", TreeViewNavigate.SelectedNode.Parent.Text, Connection.ConnectionName);

                    // Description is read without a null check, so the connection is expected to
                    // carry an empty string rather than null.
                    if (Connection.Description.Length > 0)
                    {
                        titleText.AppendFormat(" ({0})", Connection.Description);
                    }
                }
            }

            // The separator is added only when something came before it, so with no document and
            // no selection the caption is just "Royal TS".
            if (titleText.Length > 0)
            {
                titleText.Append(" - ");
            }

            titleText.Append("Royal TS");

            Text = titleText.ToString();
        }

        /// <summary>
        /// Central refresh after selection, focus or document changes. It assumes DocumentCurrent
        /// is set, since the File section reads DocumentCurrent.DocumentName directly.
        /// </summary>
        private void FormMainUpdateControlState()
        {
            // Same selection text as in the caption, but built whether or not the caption option
            // is on.
            var SelectionText = new StringBuilder();

            if (IsFolderNode())
            {
                SelectionText.AppendFormat("{0}", FolderGetFromNode().CategoryName);
            }
            else if (IsRemoteDesktopConnectionNode())
            {
                RTSConnection Connection = RemoteDesktopConnectionGetFromNode();
                SelectionText.AppendFormat("{0} : {1}", TreeViewNavigate.SelectedNode.Parent.Text, Connection.ConnectionName);

                if (Connection.Description.Length > 0)
                {
                    SelectionText.AppendFormat(" ({0})", Connection.Description);
                }
            }

            // The leading space in the format string indents the heading. With nothing selected
            // the heading is a single space.
            HeaderGroupSelection.ValuesPrimary.Heading = " {0}".FormatWith(SelectionText.ToString());
            HeaderGroupNavigate.ValuesPrimary.Heading = "Navigate";

            FormMainSetTitleText();

            // Handle RemoteDesktop Settings
            if (IsRemoteDesktopConnectionNode())
            {
                RemoteDesktopConnectionUpdateProperties();
            }
            else
            {
                ListViewDocumentListUpdate();
            }

            // File
            CmdFileClose.Enabled = DocumentCurrent.DocumentName.Length > 0;
            CmdQuickAdd.Enabled = DocumentCurrent.DocumentName.Length > 0;
            CmdFileSave.Enabled = DocumentCurrent.DocumentName.Length > 0;
            CmdFileSaveAs.Enabled = DocumentCurrent.DocumentName.Length > 0;

            // Edit

            CmdEditOldSetAsDefault.Enabled = IsRemoteDesktopConnectionNode();

            // Sort is offered only while the tree has the keyboard focus.
            MenuEditOldSort.Enabled = TreeViewNavigate.Focused;
            ContextMenuItemTreeSort.Enabled = TreeViewNavigate.Focused;

            // Move Up is enabled only when the selected item is not first among its siblings.
            // Folders are checked against the document's folders and connections against their
            // parent folder's connections. For example, with three folders, the one at index 0
            // gets Move Up disabled, and indexes 1 and 2 get it enabled. With the document list
            // focused, both move commands are off whatever the tree shows.
            if (ListViewDocumentList.Focused)
            {
                CmdEditOldMoveUp.Enabled = false;
            }
            else if (IsFolderNode())
            {
                if (DocumentCurrent.Categories.IndexOfName(FolderGetFromNode().CategoryName) > 0)
                {
                    CmdEditOldMoveUp.Enabled = true;
                }
                else
                {
                    CmdEditOldMoveUp.Enabled = false;
                }
            }
            else if (IsRemoteDesktopConnectionNode())
            {
                if (FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent).Connections.IndexOfName(RemoteDesktopConnectionGetFromNode().ConnectionName) > 0)
                {
                    CmdEditOldMoveUp.Enabled = true;
                }
                else
                {
                    CmdEditOldMoveUp.Enabled = false;
                }
            }
            else
            {
                CmdEditOldMoveUp.Enabled = false;
            }

            // Mirror of Move Up: the command is enabled while the index is below Count - 1. With
            // three folders, indexes 0 and 1 can move down and index 2 cannot.
            if (ListViewDocumentList.Focused)
            {
                CmdEditOldMoveDown.Enabled = false;
            }
            else if (IsFolderNode())
            {
                RTSDocument doc = DocumentCurrent;

                if (doc.Categories.IndexOfName(FolderGetFromNode().CategoryName) < (DocumentCurrent.Categories.Count - 1))
                {
                    CmdEditOldMoveDown.Enabled = true;
                }
                else
                {
                    CmdEditOldMoveDown.Enabled = false;
                }
            }
            else if (IsRemoteDesktopConnectionNode())
            {
                // The parent folder is looked up from the tree node's parent, so this branch
                // relies on a connection node always having a folder parent.
                if (FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent).Connections.IndexOfName(RemoteDesktopConnectionGetFromNode().ConnectionName) < (FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent).Connections.Count - 1))
                {
                    CmdEditOldMoveDown.Enabled = true;
                }
                else
                {
                    CmdEditOldMoveDown.Enabled = false;
                }
            }
            else
            {
                CmdEditOldMoveDown.Enabled = false;
            }

            // ToolbarDocumentList
            ToolbarDocumentListUpdateControlState();

            // Actions
            bool CurrentlyConnected =
                IsRemoteDesktopConnectionNode()
                    ? RemoteDesktopConnectionGetFromNode().CurrentlyConnected
                    : false;

            CmdActionsDashboard.Enabled = CurrentlyConnected;
            CmdActionsRemoteDesktop.Enabled = CurrentlyConnected;
            CmdActionsChange.Enabled = CurrentlyConnected;
            // Grab Keyboard Input follows the Remote Desktop command's enabled state, which was
            // set on the line before.
            CmdActionsGrabKeyboardInput.Enabled = CmdActionsRemoteDesktop.Enabled;

            // Update remote desktop connection menu items
            if (CurrentlyConnected)
            {
                // The check boxes mirror the live client's settings. If no client is found for the
                // connection, they keep their previous checked state.
                RemoteDesktopClient Client = RemoteDesktopClientGetFromConnection(RemoteDesktopConnectionGetFromNode());
                if (Client != null)
                {
                    CmdActionsChangeSmartReconnect.Checked = Client.SmartReconnect;
                    CmdActionsChangeSmartSizing.Checked = Client.SmartSizing;
                    CmdActionsChangeWindowModeEmbedded.Checked = Client.DisplayMode == RemoteDesktopClient.DisplayModes.Embedded;
                    CmdActionsChangeWindowModeExternal.Checked = Client.DisplayMode == RemoteDesktopClient.DisplayModes.External;
                }
            }

            // Tools
            CmdToolsOptions.Enabled = OptionsAllowChange;

            // The two toolbar updates run after LockDownUserInterface, so their state is computed
            // last.
            LockDownUserInterface();

            ToolbarDocumentListUpdateControlState();
            ToolBarSessionInformationUpdateControlState();
        }

        #region Dialog Events

        /// <summary>
        /// Task definitions are saved and the task menu is rebuilt even when Options is cancelled.
        /// Application settings, default connection values and the theme change only on OK.
        /// </summary>
        private void FormOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            var form = (FormOptions)sender;

            TaskSettings.Configuration = form.TaskDefinitions;
            TaskSettings.Save(Settings.Default.ConfigurationPath);

            TaskUpdateMenuItems();

            if (form.DialogResult == DialogResult.OK)
            {
                // The old theme values are captured before the settings are replaced, so the theme
                // is re-applied only when the theme index or the chrome flag actually changed.
                int CurrentTheme = ApplicationSettings.Configuration.Theme;
                bool CurrentRenderFormChrome = ApplicationSettings.Configuration.RenderFormChrome;

                ApplicationSettings.Configuration = form.GetModifiedApplicationSettings();
                ApplicationSettings.Save(Settings.Default.ConfigurationPath);

                DocumentCurrent.SaveConnectionConfig(form.GetModifiedDefaultValues());

                if (CurrentTheme != ApplicationSettings.Configuration.Theme || CurrentRenderFormChrome != ApplicationSettings.Configuration.RenderFormChrome)
                {
                    this.FormMainSetTheme(ApplicationSettings.Configuration.Theme, ApplicationSettings.Configuration.RenderFormChrome);
                }

                // The event log flag is copied from the new settings before the entry below is
                // added.
                Log.CreateEventLogEntry = ApplicationSettings.Configuration.UseEventLog;
                Log.Instance.Add(new LogEntry()
                {
                    TimeStamp = DateTime.Now,
                    Severity = LogEntry.Severities.Information,
                    Action = "Application",
                    Message = "Options changed by user.",
                    Details = String.Empty,
                    ItemID = String.Empty,
                    ItemName = String.Empty,
                    LocalHost = Log.LocalHost,
                    LocalUser = Log.LocalUser,
                    RemoteHost = String.Empty,
                    RemoteUser = String.Empty,
                });
            }
        }

        /// <summary>
        /// Applies one bulk edit to every connection selected in the document list. On a rejected
        /// folder choice it cancels the close and shows the folder page, so the user can correct it
        /// without losing the other edits.
        /// </summary>
        private void FormRemoteDesktopBulkEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            RemoteDesktop.FormRemoteDesktopBulkEdit form = (RemoteDesktop.FormRemoteDesktopBulkEdit)sender;

            TaskSettings.Configuration = form.TaskDefinitions;
            TaskSettings.Save(Settings.Default.ConfigurationPath);

            TaskUpdateMenuItems();

            // The task definitions are already saved at this point, so a cancelled bulk edit still
            // keeps task changes.
            if (form.DialogResult != DialogResult.OK)
            {
                return;
            }

            // This default instance is used only if the override box is unchecked, and then it is
            // replaced per item inside the loop.
            RTSCategory NewFolder = new RTSCategory();
            if (form.CheckBoxOverrideFolder.Checked)
            {
                NewFolder = form.GetFolder();

                // An empty CategoryID stands for a folder to be created, which needs a name. An
                // existing folder, one with an ID, skips both checks.
                if (NewFolder.CategoryID == String.Empty)
                {
                    if (NewFolder.CategoryName == String.Empty)
                    {
                        MessageBox.Show("You need to enter a folder name.", "Folder Name", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        form.ShowFolderPage();
                        e.Cancel = true;
                        return;
                    }
                }

                if (NewFolder.CategoryID == String.Empty)
                {
                    if (DocumentCurrent.Categories.IndexOfName(NewFolder.CategoryName) > -1)
                    {
                        // The default button is No, so pressing Enter on the warning keeps the
                        // dialog open rather than creating a second folder with the same name.
                        if (MessageBox.Show("A folder with the name '{0}' already exists in the current document. Do you want to continue?".FormatWith(NewFolder.CategoryName), "Duplicate Name Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            form.ShowFolderPage();
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }

            // Layout is suspended on the form, tree and split container for the whole batch, and
            // resumed in reverse order after the loop.
            SuspendLayout();
            TreeViewNavigate.SuspendLayout();
            SplitContainerMain.SuspendLayout();

            foreach (System.Windows.Forms.ListViewItem item in ListViewDocumentList.SelectedItems)
            {
                // Each row's Tag holds its connection and SubItems[2].Tag its folder, as filled by
                // ListViewDocumentListUpdate.
                RTSConnection OriginalConnection = (RTSConnection)item.Tag;
                RTSConnection NewConnection = form.GetModifiedConnection(OriginalConnection);

                // Without the override, the target folder is the item's own folder, so old and new
                // folder passed to ConnectionEdit are the same object.
                if (form.CheckBoxOverrideFolder.Checked == false)
                {
                    NewFolder = (RTSCategory)item.SubItems[2].Tag;
                }

                DocumentCurrent.ConnectionEdit(
                (RTSCategory)item.SubItems[2].Tag,
                NewFolder,
                OriginalConnection,
                NewConnection,
                true, 
                true);

            }

            SplitContainerMain.ResumeLayout();
            TreeViewNavigate.ResumeLayout();
            ResumeLayout();

            // One refresh after all the edits, with an empty item ID, instead of one per
            // connection.
            DocumentCurrent.DocumentForceRefresh(String.Empty);
        }

        /// <summary>
        /// Validates and applies the properties dialog's result. A duplicate copy is added as a new
        /// connection, and anything else replaces the original connection and may move it to
        /// another folder.
        /// </summary>
        private void FormRemoteDesktopProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            var form = (RemoteDesktop.FormRemoteDesktopProperties)sender;

            TaskSettings.Configuration = form.TaskDefinitions;
            TaskSettings.Save(Settings.Default.ConfigurationPath);

            TaskUpdateMenuItems();

            // The modified connection and target folder are read before the result check. They are
            // used only on OK.
            RTSConnection Connection = form.GetModifiedConnection();
            RTSCategory Folder = form.GetNewFolder();

            if (form.DialogResult == DialogResult.OK)
            {
                if (Folder.CategoryID == String.Empty)
                {
                    if (Folder.CategoryName == String.Empty)
                    {
                        MessageBox.Show("You need to enter a folder name.", "Folder Name", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        form.ShowFolderPage();
                        e.Cancel = true;
                        return;
                    }
                }

                // For a new folder the name is checked against the document's folders. For an
                // existing folder the connection name is checked against that folder's connections
                // instead.
                if (Folder.CategoryID == String.Empty)
                {
                    if (DocumentCurrent.Categories.IndexOfName(Folder.CategoryName) > -1)
                    {
                        if (MessageBox.Show("A folder with the name '{0}' already exists in the current document. Do you want to continue?".FormatWith(Folder.CategoryName), "Duplicate Name Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            form.ShowFolderPage();
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else
                {
                    // The check is skipped when the name is unchanged from the original
                    // connection, so re-saving an existing connection under its own name does not
                    // warn. A new name that matches a sibling asks for confirmation, defaulting to
                    // No, and returns to the start page.
                    if (DocumentCurrent.Categories[DocumentCurrent.Categories.IndexOfID(Folder.CategoryID)].Connections.IndexOfName(Connection.ConnectionName) > -1 && Connection.ConnectionName != form.GetOriginalConnection().ConnectionName)
                    {
                        if (MessageBox.Show("An item with the name '{0}' already exists in the current folder. Do you want to continue?".FormatWith(Connection.ConnectionName), "Duplicate Name Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            form.ShowStartPage();
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // The same dialog serves both editing and duplicating. IsDuplicate decides between
                // adding a new connection and editing the original in place.
                if (form.IsDuplicate)
                {
                    DocumentCurrent.ConnectionAdd(Folder, Connection, true, false);
                }
                else
                {
                    DocumentCurrent.ConnectionEdit(form.GetOriginalFolder(), Folder, form.GetOriginalConnection(), Connection, true, false);
                }
            }
        }

        /// <summary>
        /// Opens the properties dialog modally for a connection. The connection's folder comes from
        /// the document list when it has focus, otherwise from the selected tree node's parent. So
        /// there must be a selected list item or tree node.
        /// </summary>
        private void FormRemoteDesktopPropertiesShow(RTSConnection CurrentConnection)
        {
            RTSCategory Folder;

            if (ListViewDocumentList.Focused)
            {
                Folder = (RTSCategory)ListViewDocumentList.SelectedItems[0].SubItems[2].Tag;
            }
            else
            {
                Folder = FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent);
            }

            var form = new RemoteDesktop.FormRemoteDesktopProperties();

            // The closing handler is attached before ShowDialog, so validation can cancel the
            // close while the dialog is still open.
            form.FormClosing += FormRemoteDesktopProperties_FormClosing;
            // The inverted read-only flag is passed so that a read-only document opens the dialog
            // without editing.
            form.Setup(CurrentConnection, Folder, DocumentCurrent.Categories, TaskSettings.Configuration, (DocumentInReadOnlyMode == false), false);
            form.ShowDialog(this);
        }

        /// <summary>
        /// Adds the connection of a finished wizard, as the properties dialog does, and keeps the
        /// task definitions edited on its Tasks page whether or not it was confirmed.
        /// </summary>
        private void FormRemoteDesktopWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            var form = (RemoteDesktop.FormRemoteDesktopWizard)sender;

            TaskSettings.Configuration = form.TaskDefinitions;
            TaskSettings.Save(Settings.Default.ConfigurationPath);

            TaskUpdateMenuItems();

            if (form.DialogResult == DialogResult.OK)
            {
                // Only an empty name with an empty ID is rejected. Here the close is cancelled
                // without switching the wizard to another page.
                RTSCategory Folder = form.GetFolder();

                // An empty CategoryID means a new folder, which must have a name.
                if (Folder.CategoryID == String.Empty && Folder.CategoryName == String.Empty)
                {
                    MessageBox.Show("You need to enter a folder name.", "Folder Name", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    e.Cancel = true;
                    return;
                }

                // The wizard always adds. It never edits an existing connection.
                DocumentCurrent.ConnectionAdd(Folder, form.GetModifiedConnection(), true, false);
            }
        }

        /// <summary>
        /// Shows the task manager modally. After it closes, saves the edited tasks and rebuilds the
        /// task menu, then runs the task picked with Select Task, if any.
        /// </summary>
        private void FormTaskShow()
        {
            var form = new FormTasks(TaskSettings.Configuration);

            // The dialog has no OK button: it edits the task list in place and is closed from its
            // window, or with Select Task, which hands back the task to run.
            form.ShowDialog(this);

            // Saving comes before running, so the task list on disk is already up to date when the
            // selected task starts.
            TaskSettings.Configuration = form.TaskSettings;
            TaskSettings.Save(Settings.Default.ConfigurationPath);

            TaskUpdateMenuItems();

            if (form.SelectedTask != null)
            {
                TaskExecute(form.SelectedTask);
            }
        }

        #endregion

        #region Node Types

        /// <summary>
        /// The root node stands for the document; it has no parent and no Tag.
        /// </summary>
        private bool IsDocumentNode()
        {
            return IsDocumentNode(TreeViewNavigate.SelectedNode);
        }

        private bool IsDocumentNode(TreeNode node)
        {
            return node != null && node.Parent == null && node.Tag == null;
        }

        private bool IsFolderNode()
        {
            return IsFolderNode(TreeViewNavigate.SelectedNode);
        }

        /// <summary>
        /// A folder node is recognised only by an RTSCategory in its Tag, whatever its depth.
        /// </summary>
        private bool IsFolderNode(TreeNode node)
        {
            return node != null && node.Tag is RTSCategory;
        }

        private bool IsRemoteDesktopConnectionNode()
        {
            return IsRemoteDesktopConnectionNode(TreeViewNavigate.SelectedNode);
        }

        /// <summary>
        /// A node counts as a connection whenever RemoteDesktopConnectionGetFromNode returns a
        /// connection for it, and null means it is not one.
        /// </summary>
        private bool IsRemoteDesktopConnectionNode(TreeNode node)
        {
            return RemoteDesktopConnectionGetFromNode(node) != null;
        }

        /// <summary>
        /// The node's Key holds the ID of the folder or connection it stands for; the document
        /// node and no node at all give an empty ID.
        /// </summary>
        private string ItemIDGetFromNode()
        {
            return ItemIDGetFromNode(TreeViewNavigate.SelectedNode);
        }

        private string ItemIDGetFromNode(TreeNode node)
        {
            // A missing node and a node without a Key give the same empty ID.
            if (node == null || node.Key == null)
                return string.Empty;

            return node.Key;
        }

        #endregion

        #region Theme and License

        /// <summary>
        /// Runs whenever the palette's base mode changes, which FormMainSetTheme triggers, so the
        /// four views pick up the new palette.
        /// </summary>
        private void KryptonPaletteMain_BasePaletteChanged(object sender, EventArgs e)
        {
            TreeViewNavigate.ApplyTheme(KryptonPaletteMain);
            ListViewDocumentList.ApplyTheme(KryptonPaletteMain);
            ListViewSessionInformation.ApplyTheme(KryptonPaletteMain);
            ListViewRemoteDesktopClientSettings.ApplyTheme(KryptonPaletteMain);
        }

        /// <summary>
        /// Takes the number of licenses and the licensee from the current license. Without a
        /// license both are empty, which is the shareware edition.
        /// </summary>
        private void LicenseInformationUpdate(bool writeLog)
        {
            // Also used to reset the fields: without a license the count is 0 and the licensee
            // empty.
            if (Lic == null)
            {
                LicCount = 0;
                LicTo = string.Empty;
            }
            else
            {
                LicCount = Lic.LicenseCount;
                LicTo = LicSettings.LicensedTo;
            }

            if (writeLog)
            {
                // With a count of 5 the message reads "Licensed to {licensee} (5 licenses)". Any
                // license whose count is 0 is logged as the shareware edition as well.
                Log.Instance.Add(LogEntry.Severities.Debug, "Application", LicCount == 0 ? "Shareware edition" : "Licensed to {0} ({1} licenses)".FormatWith(LicTo, LicCount), string.Empty);
            }
        }

        /// <summary>
        /// A license is valid for the licensee it was issued to.
        /// </summary>
        private bool LicenseIsValid(EncryptedLicense license, string licensedTo)
        {
            // Only licensedTo is trimmed, and the comparison is exact and case-sensitive. For
            // example, " Name " matches a license issued to "Name", but "name" does not.
            // licensedTo must not be null, since Trim is called on it.
            return license != null && license.LicensedTo == licensedTo.Trim();
        }

        #endregion

        #region Document List

        /// <summary>
        /// Renames a connection from an in-place label edit. The change goes straight into the
        /// connection object and marks the document dirty.
        /// </summary>
        private void ListViewDocumentList_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // A null label means the edit ended unchanged.
            if (DocumentInReadOnlyMode || e.Label == null || e.Label.Trim().Length == 0)
            {
                e.CancelEdit = true;
                return;
            }

            ((RTSConnection)ListViewDocumentList.Items[e.Item].Tag).ConnectionName = e.Label;
            DocumentCurrent.IsDirty = true;

            // The list may only be rebuilt after the edit has ended.
            BeginInvoke(new MethodInvoker(delegate { DocumentCurrent.DocumentForceRefresh(ItemIDGetFromNode()); }));
        }

        private void ListViewDocumentList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The shared helper flips the order on repeated clicks of the same column.
            ListViewSortByColumn(ListViewDocumentList, DocumentListColumnSorter, e.Column);
        }

        /// <summary>
        /// Goes to the selected connection in the tree. Called with null arguments by the Go to
        /// Connection command.
        /// </summary>
        private void ListViewDocumentList_DoubleClick(object sender, EventArgs e)
        {
            // Zero selected items or several selected items do nothing.
            if (ListViewDocumentList.SelectedItems.Count != 1)
                return;

            RTSConnection connection = (RTSConnection)ListViewDocumentList.SelectedItems[0].Tag;
            // The tree is searched by ConnectionID, not by name, so connections with the same name
            // in different folders are told apart.
            TreeViewNavigate.SelectedNode = TreeViewNavigate.FindNode(connection.ConnectionID, ListSearchCriteria.ById);
            TreeViewNavigate.Focus();
        }

        private void ListViewDocumentList_Enter(object sender, EventArgs e)
        {
            ToolbarDocumentListUpdateControlState();
        }

        private void ListViewDocumentList_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Dragging starts with the left button only. In a read-only document the drag
                // still runs but allows no drop effect.
                ListViewDocumentList.DoDragDrop(e.Item, DocumentInReadOnlyMode ? DragDropEffects.None : DragDropEffects.All);
            }
        }

        private void ListViewDocumentList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ToolbarDocumentListUpdateControlState();
        }

        private void ListViewDocumentList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // The context-menu key opens the menu at the list's top-left corner, since there
                // is no mouse position. Control state is refreshed first, so the menu items match
                // the selection.
                case Keys.Apps:
                    ToolbarDocumentListUpdateControlState();
                    ContextMenuDocument.Show(ListViewDocumentList.PointToScreen(new System.Drawing.Point(0, 0)));
                    break;

                case Keys.F2:
                    // F2 starts renaming only for a single selection in an editable document.
                    // AfterLabelEdit checks the read-only state again.
                    if (DocumentInReadOnlyMode == false && ListViewDocumentList.SelectedItems.Count == 1)
                    {
                        ListViewDocumentList.SelectedItems[0].BeginEdit();
                    }
                    break;
            }
        }

        private void ListViewDocumentList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The state is refreshed before the menu opens, so its items reflect the selection
                // that the click just made.
                ToolbarDocumentListUpdateControlState();
                ContextMenuDocument.Show(ListViewDocumentList.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// Fills the document list with the connections of the selected folder, or of the whole
        /// document, that match the search text and the All/Connected/Disconnected filter.
        /// SubItems[2].Tag holds each connection's folder.
        /// </summary>
        private void ListViewDocumentListUpdate()
        {
            // The search is trimmed and lowercased once, then matched against the lowercased text
            // of each connection.
            string search = ToolDocumentListSearchTextBox.Text.Trim().ToLower();
            // With a folder selected only that folder's connections are listed. With a connection
            // or the document node selected, every folder is listed.
            RTSCategory selectedFolder = IsFolderNode() ? FolderGetFromNode() : null;

            // BeginUpdate and EndUpdate keep the list from repainting while it is cleared and
            // refilled.
            ListViewDocumentList.BeginUpdate();
            ListViewDocumentList.Items.Clear();

            foreach (RTSCategory folder in DocumentCurrent.Categories)
            {
                if (selectedFolder != null && folder.CategoryID != selectedFolder.CategoryID)
                    continue;

                foreach (RTSConnection connection in folder.Connections)
                {
                    // Connected hides disconnected items and Disconnected hides connected ones.
                    // With neither checked all are shown, and with both checked nothing is.
                    if ((CmdDocumentFilterConnected.Checked && !connection.CurrentlyConnected) || (CmdDocumentFilterDisconnected.Checked && connection.CurrentlyConnected))
                        continue;

                    // Name, host and description are joined with spaces, so a search can span
                    // fields. For example, name "web" and host "prod1" give "web prod1 …", which
                    // matches the search "web prod".
                    if (search.Length > 0 && !(connection.ConnectionName + " " + connection.Host + " " + connection.Description).ToLower().Contains(search))
                        continue;

                    // The image index is chosen from the connection state.
                    ListViewItem item = new ListViewItem(connection.ConnectionName, connection.CurrentlyConnected ? 4 : 3);
                    item.Tag = connection;
                    item.SubItems.Add(connection.Host);
                    // The column order is name, host, folder, description, user, domain, saved
                    // password, physical address and custom fields 1 to 5. Only the folder
                    // sub-item, index 2, carries a Tag, and the bulk edit and properties code
                    // depend on that position.
                    item.SubItems.Add(folder.CategoryName).Tag = folder;
                    item.SubItems.Add(connection.Description);
                    item.SubItems.Add(connection.User);
                    item.SubItems.Add(connection.Domain);
                    // Only whether a password is stored is shown, as Yes or No, never the password
                    // itself.
                    item.SubItems.Add(connection.SavedPassword.Length > 0 ? "Yes" : "No");
                    item.SubItems.Add(connection.PhysicalAddress);
                    item.SubItems.Add(connection.CustomField1);
                    item.SubItems.Add(connection.CustomField2);
                    item.SubItems.Add(connection.CustomField3);
                    item.SubItems.Add(connection.CustomField4);
                    item.SubItems.Add(connection.CustomField5);
                    ListViewDocumentList.Items.Add(item);
                }
            }

            ListViewDocumentList.EndUpdate();
        }

        private void ListViewRemoteDesktopClientSettings_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-clicking the client settings list opens its own menu at the mouse
                // position.
                ContextMenuRemoteDesktopConnectionProperties.Show(ListViewRemoteDesktopClientSettings.PointToScreen(e.Location));
            }
        }

        private void ListViewSessionInformation_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Session columns sort through the same helper, each list with its own sorter.
            ListViewSortByColumn(ListViewSessionInformation, SessionInformationColumnSorter, e.Column);
        }

        private void ListViewSessionInformation_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ToolBarSessionInformationUpdateControlState();
        }

        private void ListViewSessionInformation_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuSessionList.Show(ListViewSessionInformation.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// A click on the sorted column reverses the order; a click on another column sorts by it
        /// ascending.
        /// </summary>
        private void ListViewSortByColumn(ListView listView, ListViewColumnSorter sorter, int column)
        {
            // For example, with column 2 sorted ascending, another click on column 2 makes it
            // descending, and a click on column 3 sorts by column 3 ascending.
            if (column == sorter.SortColumn)
            {
                sorter.Order = sorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            }
            else
            {
                sorter.SortColumn = column;
                sorter.Order = SortOrder.Ascending;
            }

            listView.Sort();
        }

        #endregion
    }
}
