/*
 * Handles the Execute and PropertyChanged events of the main form's command objects for the
 * Actions, Document and legacy Edit commands. Each PropertyChanged handler copies the command's
 * Enabled or Checked value onto its matching menu, toolbar or context menu items, so code that
 * changes the command changes every linked control. Execute handlers act on whatever has focus:
 * selected items in the document list first, otherwise the navigation tree's node as either a
 * connection or a folder. Bulk paths ask for confirmation, pass true to the session call for each
 * connected item, and then refresh the document once after the loop. The Embedded, External and
 * FullScreen options allow at most one checked, and the three list filters keep exactly one
 * checked.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;
using gallelia.RoyalTS.Properties;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using LidorSystems.IntegralUI.Lists;
using IUI = LidorSystems.IntegralUI;

#endregion

namespace gallelia.RoyalTS
{

    /// <summary>Main form.</summary>
    public partial class FormMain: KryptonForm
    {
        #region Event dispatcher

        #region Actions | Connect With Options

        /// <summary>
        /// Copies the command's Enabled value to all five linked controls: the menu root and item,
        /// the toolbar root and item, and the tree context menu root. Other properties are ignored,
        /// so a Checked change here reaches no control.
        /// </summary>
        private void CmdActionsConnectWithOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                MenuActionsConnectWithOptionsRoot.Enabled = CmdActionsConnectWithOptions.Enabled;
                MenuActionsConnectWithOptions.Enabled = CmdActionsConnectWithOptions.Enabled;

                ToolActionsConnectWithOptionsRoot.Enabled = CmdActionsConnectWithOptions.Enabled;
                ToolActionsConnectWithOptions.Enabled = CmdActionsConnectWithOptions.Enabled;

                ContextMenuItemTreeActionsConnectWithOptionsRoot.Enabled = CmdActionsConnectWithOptions.Enabled;
            }
        }

        /// <summary>
        /// Only flips the command's flag. The menu and toolbar check marks follow when the command
        /// raises PropertyChanged for Checked.
        /// </summary>
        private void CmdActionsConnectWithOptionsAutoLogon_Execute(object sender, EventArgs e)
        {
            CmdActionsConnectWithOptionsAutoLogon.Checked = !CmdActionsConnectWithOptionsAutoLogon.Checked;
        }

        /// <summary>
        /// Only the menu and toolbar items are kept in step; the option has no root or context menu
        /// entry to update.
        /// </summary>
        private void CmdActionsConnectWithOptionsAutoLogon_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                MenuActionsConnectWithOptionsAutoLogon.Checked = CmdActionsConnectWithOptionsAutoLogon.Checked;
                ToolActionsConnectWithOptionsAutoLogon.Checked = CmdActionsConnectWithOptionsAutoLogon.Checked;
            }
        }

        /// <summary>
        /// Console is an independent toggle and does not affect the Embedded, External or
        /// FullScreen group.
        /// </summary>
        private void CmdActionsConnectWithOptionsConsole_Execute(object sender, EventArgs e)
        {
            CmdActionsConnectWithOptionsConsole.Checked = !CmdActionsConnectWithOptionsConsole.Checked;
        }

        private void CmdActionsConnectWithOptionsConsole_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                MenuActionsConnectWithOptionsConsole.Checked = CmdActionsConnectWithOptionsConsole.Checked;
                ToolActionsConnectWithOptionsConsole.Checked = CmdActionsConnectWithOptionsConsole.Checked;
            }
        }

        /// <summary>
        /// Embedded, External and FullScreen allow at most one checked. Turning one on clears the
        /// other two, and turning it off leaves all three cleared. Example: Embedded false,
        /// External true, then Execute makes Embedded true, External false and FullScreen false.
        /// </summary>
        private void CmdActionsConnectWithOptionsEmbedded_Execute(object sender, EventArgs e)
        {
            // The state is read before the toggle because Checked already holds the new value
            // afterwards. A false value here means the option is now being switched on.
            bool temporaryState = CmdActionsConnectWithOptionsEmbedded.Checked;
            CmdActionsConnectWithOptionsEmbedded.Checked = !CmdActionsConnectWithOptionsEmbedded.Checked;

            if (temporaryState == false)
            {
                CmdActionsConnectWithOptionsExternal.Checked = false;
                CmdActionsConnectWithOptionsFullScreen.Checked = false;
            }
        }

        private void CmdActionsConnectWithOptionsEmbedded_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                MenuActionsConnectWithOptionsEmbedded.Checked = CmdActionsConnectWithOptionsEmbedded.Checked;
                ToolActionsConnectWithOptionsEmbedded.Checked = CmdActionsConnectWithOptionsEmbedded.Checked;
            }
        }

        /// <summary>
        /// Same exclusive rule as Embedded. Switching External on clears Embedded and FullScreen.
        /// </summary>
        private void CmdActionsConnectWithOptionsExternal_Execute(object sender, EventArgs e)
        {
            bool temporaryState = CmdActionsConnectWithOptionsExternal.Checked;
            CmdActionsConnectWithOptionsExternal.Checked = !CmdActionsConnectWithOptionsExternal.Checked;

            if (temporaryState == false)
            {
                CmdActionsConnectWithOptionsEmbedded.Checked = false;
                CmdActionsConnectWithOptionsFullScreen.Checked = false;
            }
        }

        private void CmdActionsConnectWithOptionsExternal_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                MenuActionsConnectWithOptionsExternal.Checked = CmdActionsConnectWithOptionsExternal.Checked;
                ToolActionsConnectWithOptionsExternal.Checked = CmdActionsConnectWithOptionsExternal.Checked;
            }
        }

        /// <summary>
        /// Same exclusive rule. Switching FullScreen on clears Embedded and External, and switching
        /// it off changes nothing else.
        /// </summary>
        private void CmdActionsConnectWithOptionsFullScreen_Execute(object sender, EventArgs e)
        {
            bool temporaryState = CmdActionsConnectWithOptionsFullScreen.Checked;
            CmdActionsConnectWithOptionsFullScreen.Checked = !CmdActionsConnectWithOptionsFullScreen.Checked;

            if (temporaryState == false)
            {
                CmdActionsConnectWithOptionsEmbedded.Checked = false;
                CmdActionsConnectWithOptionsExternal.Checked = false;
            }
        }

        private void CmdActionsConnectWithOptionsFullScreen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                MenuActionsConnectWithOptionsFullScreen.Checked = CmdActionsConnectWithOptionsFullScreen.Checked;
                ToolActionsConnectWithOptionsFullScreen.Checked = CmdActionsConnectWithOptionsFullScreen.Checked;
            }
        }

        #endregion

        #region Actions | Dashboard

        /// <summary>
        /// Shows the session information panel first, then fills it by loading session data and
        /// refreshing the connection properties.
        /// </summary>
        private void CmdActionsDashboard_Execute(object sender, EventArgs e)
        {
            ContentPanelShow(ContentPanel.SessionInformation);
            SessionGetInformation(false);
            RemoteDesktopConnectionUpdateProperties();
        }

        private void CmdActionsDashboard_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                ToolActionsDashboard.Enabled = CmdActionsDashboard.Enabled;
                MenuActionsDashboard.Enabled = CmdActionsDashboard.Enabled;
            }
        }

        #endregion

        #region Actions | Disconnect

        /// <summary>
        /// Chooses targets by focus. If the list has focus, one selected item is disconnected
        /// directly. Several items are disconnected only after a confirmation, and none selected
        /// does nothing. Otherwise, a tree connection node is disconnected and the dashboard is
        /// shown. A tree folder node disconnects the connections in its Connections collection
        /// after confirmation. Items that are not currently connected are always skipped.
        /// </summary>
        private void CmdActionsDisconnect_Execute(object sender, EventArgs e)
        {
            if (ListViewDocumentList.Focused == true)
            {
                if (ListViewDocumentList.SelectedItems.Count == 1)
                {
                    // Assumes every list item's Tag holds an RTSConnection. Any other Tag makes
                    // the cast throw.
                    var connection = (RTSConnection) ListViewDocumentList.SelectedItems[0].Tag;

                    if (connection.CurrentlyConnected == true)
                    {
                        SessionDisconnect(connection, false);
                    }
                }
                else if (ListViewDocumentList.SelectedItems.Count > 1)
                {
                    // Button2 makes No the default, so pressing Enter cancels the bulk disconnect.
                    if (MessageBox.Show("Do you want to disconnect from all selected items?", "Bulk Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        foreach (ListViewItem item in ListViewDocumentList.SelectedItems)
                        {
                            var connection = (RTSConnection) item.Tag;

                            if (connection.CurrentlyConnected == true)
                            {
                                // Bulk calls pass true, while single calls pass false. The list is
                                // refreshed once after the loop instead of once per connection.
                                SessionDisconnect(connection, true);
                            }
                        }

                        DocumentCurrent.DocumentForceRefresh(string.Empty);
                    }
                }
            }
            else if (IsRemoteDesktopConnectionNode() == true)
            {
                RTSConnection connection = RemoteDesktopConnectionGetFromNode();

                if (connection.CurrentlyConnected == true)
                {
                    SessionDisconnect(connection, false);
                }

                // These steps run even when the connection was already disconnected. Focus returns
                // to the tree and the session information dashboard is redrawn with the
                // connection's current state.
                TreeViewNavigate.Focus();
                ContentPanelShow(ContentPanel.SessionInformation);
                RemoteDesktopDashboardUpdate();
            }
            else if (IsFolderNode()== true)
            {
                if (MessageBox.Show("Do you want to disconnect from all the items of the selected folder?", "Bulk Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only connections listed in the folder's Connections collection are visited.
                    foreach (RTSConnection connection in FolderGetFromNode().Connections)
                    {
                        if (connection.CurrentlyConnected == true)
                        {
                            SessionDisconnect(connection, true);
                        }
                    }

                    DocumentCurrent.DocumentForceRefresh(string.Empty);
                }
            }
        }

        /// <summary>
        /// Only the toolbar and menu items follow this command.
        /// </summary>
        private void CmdActionsDisconnect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                ToolActionsDisconnect.Enabled = CmdActionsDisconnect.Enabled;
                MenuActionsDisconnect.Enabled = CmdActionsDisconnect.Enabled;
            }
        }

        #endregion

        #region Actions | Grab Keyboard Input

        private void CmdActionsGrabKeyboardInput_Execute(object sender, EventArgs e)
        {
            // Passes false, as the single-item Disconnect and Reconnect calls do.
            SessionActivate(false);
        }

        private void CmdActionsGrabKeyboardInput_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                ToolActionsGrabKeyboardInput.Enabled = CmdActionsGrabKeyboardInput.Enabled;
                MenuActionsGrabKeyboardInput.Enabled = CmdActionsGrabKeyboardInput.Enabled;
            }
        }

        #endregion

        #region Actions | Reconnect

        /// <summary>
        /// Follows the same dispatch as Disconnect: the focused list's selection first, then a tree
        /// connection node, then a tree folder node. It reconnects only sessions that are currently
        /// connected. Unlike Disconnect, the tree connection path does not refocus the tree or
        /// redraw the dashboard.
        /// </summary>
        private void CmdActionsReconnect_Execute(object sender, EventArgs e)
        {
            if (ListViewDocumentList.Focused == true)
            {
                if (ListViewDocumentList.SelectedItems.Count == 1)
                {
                    var connection = (RTSConnection) ListViewDocumentList.SelectedItems[0].Tag;

                    if (connection.CurrentlyConnected == true)
                    {
                        SessionReconnect(connection, false);
                    }
                }
                else if (ListViewDocumentList.SelectedItems.Count > 1)
                {
                    // Button2 makes No the default answer. Declining leaves every session
                    // untouched and skips the refresh.
                    if (MessageBox.Show("You are about to execute the reconnect command on all selected items. Do you want to continue?", "Bulk Connect", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        foreach (ListViewItem item in ListViewDocumentList.SelectedItems)
                        {
                            var connection = (RTSConnection) item.Tag;

                            if (connection.CurrentlyConnected == true)
                            {
                                // The bulk flag is true here, and one refresh follows the loop,
                                // matching the bulk disconnect path.
                                SessionReconnect(connection, true);
                            }
                        }

                        DocumentCurrent.DocumentForceRefresh(string.Empty);
                    }
                }
            }
            else if (IsRemoteDesktopConnectionNode() == true)
            {
                RTSConnection connection = RemoteDesktopConnectionGetFromNode();

                if (connection.CurrentlyConnected == true)
                {
                    SessionReconnect(connection, false);
                }
            }
            else if (IsFolderNode()== true)
            {
                if (MessageBox.Show("You are about to execute the reconnect command on all items from the selected folder. Do you want to continue?", "Bulk Connect", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (RTSConnection connection in FolderGetFromNode().Connections)
                    {
                        if (connection.CurrentlyConnected == true)
                        {
                            SessionReconnect(connection, true);
                        }
                    }

                    DocumentCurrent.DocumentForceRefresh(string.Empty);
                }
            }
        }

        private void CmdActionsReconnect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                ToolActionsReconnect.Enabled = CmdActionsReconnect.Enabled;
                MenuActionsReconnect.Enabled = CmdActionsReconnect.Enabled;
            }
        }

        #endregion

        #region Actions | Remote Desktop

        /// <summary>
        /// If the selected tree node is a connection that uses an external window and is connected,
        /// the existing session is activated and no panel is switched. In every other case, the
        /// remote desktop client panel is shown. The &amp;&amp; chain short-circuits, so the node
        /// is read as a connection only after IsRemoteDesktopConnectionNode has confirmed it.
        /// </summary>
        private void CmdActionsRemoteDesktop_Execute(object sender, EventArgs e)
        {
            if (IsRemoteDesktopConnectionNode() == true
                && RemoteDesktopConnectionGetFromNode().ExternalWindow == true
                && RemoteDesktopConnectionGetFromNode().CurrentlyConnected == true)
            {
                SessionActivate(false);
            }
            else
            {
                ContentPanelShow(ContentPanel.RemoteDesktopClient);
            }
        }

        private void CmdActionsRemoteDesktop_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                // This command has a menu item only, with no toolbar counterpart.
                MenuActionsRemoteDesktop.Enabled = CmdActionsRemoteDesktop.Enabled;
            }
        }

        #endregion

        #region Document

        #region {General}

        /// <summary>
        /// Each filter command sets all three flags explicitly, so exactly one stays checked
        /// whatever the previous state was. FormMainUpdateControlState is then called to apply the
        /// chosen filter. It runs even if All was already checked.
        /// </summary>
        private void CmdDocumentFilterAll_Execute(object sender, EventArgs e)
        {
            CmdDocumentFilterAll.Checked = true;
            CmdDocumentFilterConnected.Checked = false;
            CmdDocumentFilterDisconnected.Checked = false;

            FormMainUpdateControlState();
        }

        private void CmdDocumentFilterAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                // Each filter mirrors its Checked value only to its own toolbar button.
                ToolDocumentListFilterAllConnections.Checked = CmdDocumentFilterAll.Checked;
            }
        }

        /// <summary>
        /// Checks Connected and clears the other two before the control state is updated.
        /// </summary>
        private void CmdDocumentFilterConnected_Execute(object sender, EventArgs e)
        {
            CmdDocumentFilterAll.Checked = false;
            CmdDocumentFilterConnected.Checked = true;
            CmdDocumentFilterDisconnected.Checked = false;

            FormMainUpdateControlState();
        }

        private void CmdDocumentFilterConnected_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                ToolDocumentListFilterConnectedOnly.Checked = CmdDocumentFilterConnected.Checked;
            }
        }

        /// <summary>
        /// Checks Disconnected and clears the other two before the control state is updated.
        /// </summary>
        private void CmdDocumentFilterDisconnected_Execute(object sender, EventArgs e)
        {
            CmdDocumentFilterAll.Checked = false;
            CmdDocumentFilterConnected.Checked = false;
            CmdDocumentFilterDisconnected.Checked = true;

            FormMainUpdateControlState();
        }

        private void CmdDocumentFilterDisconnected_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                ToolDocumentListFilterDisconnectedOnly.Checked = CmdDocumentFilterDisconnected.Checked;
            }
        }

        #endregion

        #region Document | Actions

        private void CmdDocumentGotoConnection_Execute(object sender, EventArgs e)
        {
            // Reuses the list's double-click handler with null sender and args, so that handler
            // must not read either argument.
            ListViewDocumentList_DoubleClick(null, null);
        }

        #endregion

        #region Document | Search

        private void CmdDocumentSearchClear_Execute(object sender, EventArgs e)
        {
            // Clearing the text and then updating the control state lets the list be rebuilt
            // without the search term. Focus then returns to the box for the next search.
            ToolDocumentListSearchTextBox.Text = string.Empty;

            FormMainUpdateControlState();

            ToolDocumentListSearchTextBox.Focus();
        }

        #endregion

        #endregion

        #region Edit (legacy commands)

        #region Edit (legacy commands) | Delete

        /// <summary>
        /// List deletion only applies while the document list panel is active and the list has
        /// focus. Otherwise the focused tree node decides between deleting a folder or a single
        /// connection.
        /// </summary>
        private void CmdEditOldDelete_Execute(object sender, EventArgs e)
        {
            // Both conditions are required. If the list has focus while another panel is active,
            // the tree branch below is not reached either, so nothing is deleted.
            if (ContentPanelGetActive() == ContentPanel.DocumentList && ListViewDocumentList.Focused == true)
            {
                if (ListViewDocumentList.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show("Are you sure you want to remove all selected items?", "Remove Items", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Each selected item is disconnected first if connected, and then removed
                        // from its folder. The folder is read from the Tag of the item's third
                        // subitem.
                        foreach (ListViewItem item in ListViewDocumentList.SelectedItems)
                        {
                            var connection = (RTSConnection) item.Tag;

                            if (connection.CurrentlyConnected == true)
                            {
                                SessionDisconnect(connection, true);
                            }

                            DocumentCurrent.ConnectionDelete((RTSCategory) item.SubItems[2].Tag, connection, true, true);
                        }

                        // A single refresh follows the loop and is given the ID from the current
                        // tree node, where the bulk disconnect paths pass an empty string.
                        DocumentCurrent.DocumentForceRefresh(ItemIDGetFromNode());
                    }
                }
            }
            else if (TreeViewNavigate.Focused == true)
            {
                if (IsFolderNode() == true)
                {
                    RTSCategory folder = FolderGetFromNode();

                    if (MessageBox.Show("Are you sure you want to remove the selected folder '{0}'? All items in this folder will be removed as well.".FormatWith(folder.CategoryName), "Remove Folder", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Every connected session in the folder is disconnected before the folder
                        // itself is deleted.
                        foreach (RTSConnection connection in folder.Connections)
                        {
                            if (connection.CurrentlyConnected == true)
                            {
                                SessionDisconnect(connection, true);
                            }
                        }

                        // A folder delete is confirmed with an exclamation icon because it removes
                        // the folder's items too.
                        DocumentCurrent.FolderDelete(folder, true, false);
                    }
                }
                else if (IsRemoteDesktopConnectionNode() == true)
                {
                    RTSConnection connection = RemoteDesktopConnectionGetFromNode();

                    if (MessageBox.Show("Are you sure you want to remove the selected item '{0}'?".FormatWith(connection.ConnectionName), "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (connection.CurrentlyConnected == true)
                        {
                            SessionDisconnect(connection, false);
                        }

                        // The owning folder is taken from the parent of the selected tree node,
                        // since the connection node sits directly under its folder.
                        DocumentCurrent.ConnectionDelete(FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent), connection, true, false);
                    }
                }
            }
        }

        private void CmdEditOldDelete_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                ToolEditRemove.Enabled = CmdEditOldDelete.Enabled;
                MenuEditOldDelete.Enabled = CmdEditOldDelete.Enabled;
            }
        }

        #endregion

        #region Edit (legacy commands) | Duplicate

        /// <summary>
        /// The source is either the single selected list item, with its folder taken from the third
        /// subitem's Tag, or the connection at the tree node, with its parent node as the folder.
        /// If the list has focus but does not hold exactly one selection, the tree node is checked
        /// instead. When neither applies, the method returns without opening a dialog.
        /// </summary>
        private void CmdEditOldDuplicate_Execute(object sender, EventArgs e)
        {
            RTSCategory folder;
            RTSConnection item;

            if (ListViewDocumentList.Focused == true && ListViewDocumentList.SelectedItems.Count == 1)
            {
                folder = (RTSCategory) ListViewDocumentList.SelectedItems[0].SubItems[2].Tag;
                item = (RTSConnection) ListViewDocumentList.SelectedItems[0].Tag;
            }
                #region Remote Desktop
            else if (IsRemoteDesktopConnectionNode() == true)
            {
                folder = FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent);
                item = RemoteDesktopConnectionGetFromNode();
            }
            else
            {
                return;
            }

            #endregion

            var dialog = new gallelia.RoyalTS.RemoteDesktop.FormRemoteDesktopProperties();
            // The fifth argument is the negation of DocumentInReadOnlyMode, so a read-only
            // document opens the dialog in that state.
            dialog.Setup(item, folder, DocumentCurrent.Categories, TaskSettings.Configuration, ! DocumentInReadOnlyMode, true);
            // The handler is attached before ShowDialog, so it is in place when the modal dialog
            // closes. Saving the duplicate is left to FormRemoteDesktopProperties_FormClosing.
            dialog.FormClosing += FormRemoteDesktopProperties_FormClosing;
            dialog.ShowDialog(this);
        }

        private void CmdEditOldDuplicate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                ToolEditDuplicate.Enabled = CmdEditOldDuplicate.Enabled;
                MenuEditOldDuplicate.Enabled = CmdEditOldDuplicate.Enabled;
            }
        }

        #endregion

        #region Edit (legacy commands) | Insert

        private void CmdEditOldInsert_Execute(object sender, EventArgs e)
        {
            // An empty DocumentName means no document exists. The user is told and File New is
            // run. If the name is still empty afterwards, no new document was created, so the
            // method stops.
            if (DocumentCurrent.DocumentName.Length == 0)
            {
                MessageBox.Show(this, "To add items, you need to create a document first.", "Add Item", MessageBoxButtons.OK, MessageBoxIcon.Information);

                CmdFileNew.PerformExecute();

                if (DocumentCurrent.DocumentName.Length == 0)
                {
                    return;
                }
            }

            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Checked document", string.Empty);

            RTSConnection defaultValues = new RTSConnection();
            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Prepare default value class", string.Empty);

            var controller = new RemoteDesktopClientDefaultsController();
            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Prepare default value controller class", string.Empty);

            // As with quick add, a failure loading the defaults is logged and the wizard opens with
            // whatever DefaultValues the controller holds.
            try
            {
                controller.Load(Settings.Default.ConfigurationPath);
            }
            catch (Exception CurrentException)
            {
                Log.Instance.Add(LogEntry.Severities.Error, "Application", "Error loading connection default values: {0}".FormatWith(CurrentException.Message), CurrentException.ToString());
            }
            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Load default values", string.Empty);

            // The controller's DefaultValues are used even when Load threw, which replaces the
            // instance created above.
            defaultValues = controller.DefaultValues;
            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Set default values", string.Empty);

            // If the tree selection is neither a folder nor a connection, the wizard receives a
            // folder with empty ID and name.
            RTSCategory folder = new RTSCategory {CategoryID = string.Empty, CategoryName = string.Empty};
            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Prepare folder class", string.Empty);

            if (IsFolderNode() == true)
            {
                folder = FolderGetFromNode();
            }
            else if (IsRemoteDesktopConnectionNode() == true)
            {
                // When a connection node is selected, its parent folder is used, so the new item
                // goes beside the selected connection.
                folder = FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent);
            }

            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Determine folder object", string.Empty);

            var dialog = new gallelia.RoyalTS.RemoteDesktop.FormRemoteDesktopWizard();
            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Prepare wizard form", string.Empty);

            dialog.Setup(defaultValues, DocumentCurrent.Categories, folder, TaskSettings.Configuration, ! DocumentInReadOnlyMode);
            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Setup wizard form", string.Empty);

            // The new connection is handled in FormRemoteDesktopWizard_FormClosing. It is
            // subscribed before the dialog is shown modally.
            dialog.FormClosing += FormRemoteDesktopWizard_FormClosing;
            Log.Instance.Add(LogEntry.Severities.Debug, "Edit", "Add form close handler", string.Empty);

            dialog.ShowDialog(this);
        }

        private void CmdEditOldInsert_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                // Only the toolbar Add button and the legacy menu item follow this command's
                // Enabled value.
                ToolEditAdd.Enabled = CmdEditOldInsert.Enabled;
                MenuEditOldInsert.Enabled = CmdEditOldInsert.Enabled;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
