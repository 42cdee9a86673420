/*
 * Handles the main form's session, tools and view commands. Each Execute handler acts on a
 * command, and each PropertyChanged handler copies that command's Enabled or Checked state onto
 * its menu or toolbar items so they stay in step. Session commands act on the rows selected in the
 * session list and parse each row's text as a session ID. Saving settings copies the command
 * states, window bounds and column widths into ApplicationSettings.Configuration, then writes and
 * reloads the settings and the connection defaults with retries. Display entries are rebuilt after
 * a separator in three menus, and ConnectionOverrideOptions reads their checked state to build an
 * altered copy of a connection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using ComponentFactory.Krypton.Toolkit;
using GvS.Controls;
using LidorSystems.IntegralUI.Lists;
using Microsoft.Win32;
using System.Management;
namespace gallelia.RoyalTS
{
public partial class FormMain : KryptonForm
{
/// <summary>
/// Resets every selected session on the host of the connection taken from the current node, but
/// only after a Yes answer; No is the default button. Each row's text must parse as an integer, or
/// int.Parse throws and the remaining rows are not reset.
/// </summary>
private void CmdSessionReset_Execute(object sender, EventArgs e)
{
if (ListViewSessionInformation.SelectedItems.Count == 0) return;
RDPUtility rdpUtility = new RDPUtility();
// The host is looked up before the question is asked, so it is resolved even when the user answers
// No.
string Server = RemoteDesktopConnectionGetFromNode().Host;
if (MessageBox.Show("Are you sure you want to reset the selected session(s)?", "Reset Session", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
{
foreach (ListViewItem aItem in ListViewSessionInformation.SelectedItems)
{
int sessionID = int.Parse(aItem.Text);
rdpUtility.ResetSession(Server, sessionID);
}
}
}
private void CmdSessionReset_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Enabled")
{
ToolSessionInformationResetSession.Enabled = CmdSessionReset.Enabled;
}
}
/// <summary>
/// Unlike reset, the server comes from each row's sixth column (index 5), so selected rows on
/// different hosts each get the message on their own server. The text and title are read from the
/// dialog only after it returns OK.
/// </summary>
private void CmdSessionSendMessage_Execute(object sender, EventArgs e)
{
if (ListViewSessionInformation.SelectedItems.Count == 0) return;
RDPUtility rdpUtility = new RDPUtility();
FormSendMessage dlg = new FormSendMessage();
if (dlg.ShowDialog(this) == DialogResult.OK)
{
foreach (ListViewItem aItem in ListViewSessionInformation.SelectedItems)
{
int sessionID = int.Parse(aItem.Text);
string server = aItem.SubItems[5].Text;
rdpUtility.SendMessage(server, sessionID, dlg.TextBoxMessage.Text, dlg.TextBoxMessageTitle.Text);
}
}
}
private void CmdSessionSendMessage_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Enabled")
{
ToolSessionInformationSendMessage.Enabled = CmdSessionSendMessage.Enabled;
}
}
private void CmdToolsConfirmClose_Execute(object sender, EventArgs e)
{
// Only the command's state is flipped here; the PropertyChanged handler below carries it to the
// menu item.
CmdToolsConfirmClose.Checked = !CmdToolsConfirmClose.Checked;
}
private void CmdToolsConfirmClose_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Checked")
{
MenuToolsConfirmClose.Checked = CmdToolsConfirmClose.Checked;
}
}
/// <summary>
/// Loads the connection defaults before the dialog opens. A failed load or setup is only logged,
/// and the dialog is still shown with whatever values the controller and form hold at that point.
/// </summary>
private void CmdToolsOptions_Execute(object sender, EventArgs e)
{
FormOptions formOptions = new FormOptions();
RemoteDesktopClientDefaultsController defaultsController = new RemoteDesktopClientDefaultsController();
try
{
defaultsController.Load(Properties.Settings.Default.ConfigurationPath);
}
catch (Exception x)
{
Log.Instance.Add(LogEntry.Severities.Error, "Application", "Error loading connection default values: {0}".FormatWith(x.Message), x.ToString());
}
try
{
formOptions.SetupForm(ApplicationSettings.Configuration, defaultsController.DefaultValues, TaskSettings.Configuration);
}
catch (Exception ex)
{
Log.Instance.Add(LogEntry.Severities.Error, "Application", "Error opening options dialogFileOpen: {0}".FormatWith(ex.Message), ex.ToString());
}
// The closing handler is attached before ShowDialog so that it runs when this modal dialog closes.
formOptions.FormClosing += FormOptions_FormClosing;
formOptions.ShowDialog(this);
}
private void CmdToolsOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Enabled")
{
MenuToolsOptions.Enabled = CmdToolsOptions.Enabled;
ToolToolsOptions.Enabled = CmdToolsOptions.Enabled;
}
}
/// <summary>
/// Copies the current view states, window placement and column widths into the configuration, then
/// saves and reloads both the settings and the connection defaults. Each is retried, and each
/// failure gets its own message box.
/// </summary>
private void CmdToolsSaveWindowSettingsNow_Execute(object sender, EventArgs e)
{
ApplicationSettings.Configuration.SaveWindowSettingsOnExit = CmdToolsSaveWindowSettingsOnExit.Checked;
ApplicationSettings.Configuration.ShowSelectionLabel = CmdViewShowSelectionLabel.Checked;
ApplicationSettings.Configuration.ShowNavigateLabel = CmdViewShowNavigateLabel.Checked;
ApplicationSettings.Configuration.ShowSelectionInWindowTitle = CmdViewShowSelectionInWindowTitle.Checked;
ApplicationSettings.Configuration.ShowStatusbar = CmdViewShowStatusbar.Checked;
ApplicationSettings.Configuration.ShowToolbar = CmdViewShowToolbar.Checked;
ApplicationSettings.Configuration.ConfirmClose = MenuToolsConfirmClose.Checked;
// A minimized window is skipped so that its splitter distance does not overwrite the stored
// position.
if (this.WindowState != FormWindowState.Minimized) ApplicationSettings.Configuration.SplitterPosition = this.SplitContainerMain.SplitterDistance;
ApplicationSettings.Configuration.WindowMaximized = this.WindowState == FormWindowState.Maximized;
// Screen.DeviceName has the form \\.\DISPLAYn, so the first 12 characters keep the prefix and one
// digit, e.g. \\.\DISPLAY2. Math.Min keeps Substring safe for a shorter name.
ApplicationSettings.Configuration.Screen = Screen.FromControl(this).DeviceName.Substring(0, Math.Min(12, Screen.FromControl(this).DeviceName.Length));
// When maximized or minimized, RestoreBounds holds the normal-state bounds, so the size to restore
// to is stored rather than the maximized size.
if (this.WindowState == FormWindowState.Normal)
{
ApplicationSettings.Configuration.WindowWidth = this.Width;
ApplicationSettings.Configuration.WindowHeight = this.Height;
ApplicationSettings.Configuration.WindowTop = this.Top;
ApplicationSettings.Configuration.WindowLeft = this.Left;
}
else
{
ApplicationSettings.Configuration.WindowWidth = this.RestoreBounds.Width;
ApplicationSettings.Configuration.WindowHeight = this.RestoreBounds.Height;
ApplicationSettings.Configuration.WindowTop = this.RestoreBounds.Top;
ApplicationSettings.Configuration.WindowLeft = this.RestoreBounds.Left;
}
// Widths are joined with a trailing semicolon. For example, columns of 120 and 80 pixels give
// "120;80;".
StringBuilder columnWidths = new StringBuilder();
foreach (ColumnHeader aColumn in ListViewDocumentList.Columns)
{
columnWidths.Append(aColumn.Width.ToString());
columnWidths.Append(";");
}
ApplicationSettings.Configuration.DocumentListColumns = columnWidths.ToString();
int savingRetry = 0;
Exception savingException = null;
// The save is tried up to 5 times. A success sets the counter to 200 to leave the loop, and a
// failure adds one. Any failed attempt leaves savingException set when the loop ends.
while (savingRetry < 5)
{
try
{
// The 200 ms pauses come after the save and after the reload. An exception from the reload also
// counts as a failed attempt and triggers another save.
ApplicationSettings.Save(Properties.Settings.Default.ConfigurationPath);
Thread.Sleep(200);
ApplicationSettings.Load(Properties.Settings.Default.ConfigurationPath);
Thread.Sleep(200);
savingRetry = 200;
}
catch (Exception ex)
{
savingException = ex;
savingRetry += 1;
}
}
if (savingException != null)
{
// {1} is the exception message, {0} is a newline used twice to leave a blank line, and {2} is the
// full exception text.
MessageBox.Show(this, "Could not save application settings: {1}{0}{0}{2}".FormatWith(Environment.NewLine, savingException.Message, savingException.ToString()), "Error Saving File", MessageBoxButtons.OK, MessageBoxIcon.Error);
}
// Loads the stored defaults first so that only the splitter position and HideProperties change
// before the save. It uses the same five-try retry scheme as the settings save above.
RemoteDesktopClientDefaultsController aController;
aController = new RemoteDesktopClientDefaultsController();
savingRetry = 0;
savingException = null;
while (savingRetry < 5)
{
try
{
aController.Load(Properties.Settings.Default.ConfigurationPath);
Thread.Sleep(200);
aController.DefaultValues.PropertySplitterPosition = SplitContainerSessionInformation.SplitterDistance;
// The properties panel counts as hidden when its collapse button shows an up arrow.
aController.DefaultValues.HideProperties = this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse.Type == PaletteButtonSpecStyle.ArrowUp;
aController.Save(Properties.Settings.Default.ConfigurationPath);
Thread.Sleep(200);
aController.Load(Properties.Settings.Default.ConfigurationPath);
Thread.Sleep(200);
savingRetry = 200;
}
catch (Exception ex)
{
savingException = ex;
savingRetry += 1;
}
}
if (savingException != null)
{
MessageBox.Show(this, "Could not save connection defaults: {1}{0}{0}{2}".FormatWith(Environment.NewLine, savingException.Message, savingException.ToString()), "Error Saving File", MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
/// <summary>
/// Ignored while the form is initializing, so a trigger during setup does not flip the stored
/// state.
/// </summary>
private void CmdToolsSaveWindowSettingsOnExit_Execute(object sender, EventArgs e)
{
if (FormMainInitializing) return;
CmdToolsSaveWindowSettingsOnExit.Checked = !CmdToolsSaveWindowSettingsOnExit.Checked;
}
private void CmdToolsSaveWindowSettingsOnExit_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Checked")
{
MenuToolsSaveExit.Checked = CmdToolsSaveWindowSettingsOnExit.Checked;
}
}
private void CmdToolsTasksMore_Execute(object sender, EventArgs e)
{
FormTaskShow();
}
/// <summary>
/// Refreshes the whole document with an empty item ID when no tree node is selected or the document
/// list has focus; otherwise it refreshes only the item of the selected node.
/// </summary>
private void CmdViewRefresh_Execute(object sender, EventArgs e)
{
LidorSystems.IntegralUI.Lists.TreeNode aNode = TreeViewNavigate.SelectedNode;
if ((aNode == null) || ListViewDocumentList.Focused)
{
DocumentCurrent.DocumentForceRefresh(string.Empty);
}
else
{
RTSDocument aDocument;
string itemId;
aDocument = DocumentCurrent;
itemId = ItemIDGetFromNode();
aDocument.DocumentForceRefresh(itemId);
}
}
private void CmdViewShowLog_Execute(object sender, EventArgs e)
{
// Each call opens a new non-modal log window.
FormLog aLog = new FormLog();
aLog.Show();
}
private void CmdViewShowNavigateLabel_Execute(object sender, EventArgs e)
{
CmdViewShowNavigateLabel.Checked = !CmdViewShowNavigateLabel.Checked;
// The navigate header follows the new checked state.
HeaderGroupNavigate.HeaderVisiblePrimary = CmdViewShowNavigateLabel.Checked;
}
private void CmdViewShowNavigateLabel_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Checked")
{
MenuViewShowNavigateLabel.Checked = CmdViewShowNavigateLabel.Checked;
}
}
private void CmdViewShowSelectionInWindowTitle_Execute(object sender, EventArgs e)
{
CmdViewShowSelectionInWindowTitle.Checked = !CmdViewShowSelectionInWindowTitle.Checked;
// The window title is not changed here; FormMainUpdateControlState is relied on to apply the new
// setting.
FormMainUpdateControlState();
}
private void CmdViewShowSelectionInWindowTitle_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Checked")
{
MenuViewShowSelectionInWindowTitle.Checked = CmdViewShowSelectionInWindowTitle.Checked;
}
}
private void CmdViewShowSelectionLabel_Execute(object sender, EventArgs e)
{
CmdViewShowSelectionLabel.Checked = !CmdViewShowSelectionLabel.Checked;
HeaderGroupSelection.HeaderVisiblePrimary = CmdViewShowSelectionLabel.Checked;
}
private void CmdViewShowSelectionLabel_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Checked")
{
MenuViewShowSelectionLabel.Checked = CmdViewShowSelectionLabel.Checked;
}
}
private void CmdViewShowStatusbar_Execute(object sender, EventArgs e)
{
CmdViewShowStatusbar.Checked = !CmdViewShowStatusbar.Checked;
StatusBarMain.Visible = CmdViewShowStatusbar.Checked;
}
private void CmdViewShowStatusbar_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Checked")
{
MenuViewShowStatusbar.Checked = CmdViewShowStatusbar.Checked;
}
}
private void CmdViewShowToolbar_Execute(object sender, EventArgs e)
{
CmdViewShowToolbar.Checked = !CmdViewShowToolbar.Checked;
// The null check covers a call made before the toolbar exists.
if (ToolBarMain != null)
{
ToolBarMain.Visible = CmdViewShowToolbar.Checked;
}
}
private void CmdViewShowToolbar_PropertyChanged(object sender, PropertyChangedEventArgs e)
{
if (e.PropertyName == "Checked")
{
MenuViewShowToolbar.Checked = CmdViewShowToolbar.Checked;
}
}
/// <summary>
/// Works on a clone so the stored connection keeps its settings. The window mode follows the first
/// checked option in the order embedded, external, then full screen. If none is checked, the clone
/// keeps its own ExternalWindow and FullScreen values.
/// </summary>
private RTSConnection ConnectionOverrideOptions(RTSConnection selectedConnection)
{
RTSConnection aConnection = (RTSConnection)selectedConnection.Clone();
aConnection.SavePassword = CmdActionsConnectWithOptionsAutoLogon.Checked;
aConnection.ConnectToConsole = CmdActionsConnectWithOptionsConsole.Checked;
if (CmdActionsConnectWithOptionsEmbedded.Checked || CmdActionsConnectWithOptionsExternal.Checked || CmdActionsConnectWithOptionsFullScreen.Checked)
{
if (CmdActionsConnectWithOptionsEmbedded.Checked)
{
aConnection.ExternalWindow = false;
aConnection.FullScreen = false;
}
else if (CmdActionsConnectWithOptionsExternal.Checked)
{
aConnection.ExternalWindow = true;
aConnection.FullScreen = false;
}
else
{
aConnection.ExternalWindow = true;
aConnection.FullScreen = true;
}
}
// External and full-screen windows default to the first display; a checked display entry in the
// loop below then replaces it.
if (aConnection.ExternalWindow || aConnection.FullScreen)
{
aConnection.Screen = @"\\.\DISPLAY1";
}
// Walks the tree context menu from its last item back to the item just after the screens
// separator. When several displays are checked, the one nearest the separator is processed last
// and wins. For example, with DISPLAY1 and DISPLAY2 both checked, Screen ends as DISPLAY1. A
// checked display is applied even to an embedded connection.
for (int i = ContextMenuItemsTreeActionsConnectWithOptions.Items.Count - 1; i > ContextMenuItemsTreeActionsConnectWithOptions.Items.IndexOf(this.ContextMenuItemTreeActionsConnectWithOptionsSepScreens); i--)
{
KryptonContextMenuItem aMenuItem = (KryptonContextMenuItem)ContextMenuItemsTreeActionsConnectWithOptions.Items[i];
if (aMenuItem.Tag.ToString().StartsWith(@"\\.\DISPLAY") && aMenuItem.Checked)
{
aConnection.Screen = aMenuItem.Tag.ToString();
aConnection.ScreenRemembered = false;
}
}
aConnection.ConnectedWithOptions = true;
return aConnection;
}
/// <summary>
/// Handles clicks from the tree context menu. The tag is read only when the sender's exact type is
/// one of the two item types, so a subclass leaves the name empty. Only tags in the display-name
/// form reach SynchronizeDisplayState.
/// </summary>
private void ConnectWithOptionsDisplay_Click(object sender, EventArgs e)
{
string aDisplayName = string.Empty;
if (sender.GetType() == typeof(ToolStripMenuItem))
{
ToolStripMenuItem aSender = (ToolStripMenuItem)sender;
aDisplayName = aSender.Tag.ToString();
}
if (sender.GetType() == typeof(KryptonContextMenuItem))
{
KryptonContextMenuItem aSender = (KryptonContextMenuItem)sender;
aDisplayName = aSender.Tag.ToString();
}
if (aDisplayName.StartsWith(@"\\.\DISPLAY")) SynchronizeDisplayState(aDisplayName);
}
/// <summary>
/// After syncing, it reopens the Session menu and its options submenu, which the click closed, so
/// another choice can be made at once. Layout is suspended while both drop-downs open.
/// </summary>
private void ConnectWithOptionsDisplay_ClickedFromMenu(object sender, EventArgs e)
{
string aDisplayName = string.Empty;
if (sender.GetType() == typeof(ToolStripMenuItem))
{
ToolStripMenuItem aSender = (ToolStripMenuItem)sender;
aDisplayName = aSender.Tag.ToString();
}
if (!aDisplayName.StartsWith(@"\\.\DISPLAY")) return;
SynchronizeDisplayState(aDisplayName);
MenuBarMain.SuspendLayout();
MenuSession.ShowDropDown();
MenuActionsConnectWithOptionsRoot.ShowDropDown();
MenuBarMain.ResumeLayout();
}
/// <summary>
/// Toolbar counterpart of the menu handler; it reopens the toolbar options drop-down after syncing.
/// </summary>
private void ConnectWithOptionsDisplay_ClickedFromToolbar(object sender, EventArgs e)
{
string aDisplayName = string.Empty;
// Determine the name of the display
// the connection should be opened in (sender type 'ToolStripMenuItem')
if (sender.GetType() == typeof(ToolStripMenuItem))
{
ToolStripMenuItem aSender = (ToolStripMenuItem)sender;
aDisplayName = aSender.Tag.ToString();
}
if (!aDisplayName.StartsWith(@"\\.\DISPLAY")) return;
SynchronizeDisplayState(aDisplayName);
ToolActionsConnectWithOptionsRoot.ShowDropDown();
}
/// <summary>
/// Rebuilds the display entries in the menu-bar, toolbar and tree context menus. Each menu's old
/// entries after its screens separator are removed, and new ones are added when more than one
/// screen exists.
/// </summary>
private void ConnectWithOptionsDisplayUpdateCommands()
{
// Removal runs backwards so each index stays valid after a removal. The loop stops at the
// separator, so the separator and the items before it remain.
for (int i = MenuActionsConnectWithOptionsRoot.DropDownItems.Count - 1;
i > MenuActionsConnectWithOptionsRoot.DropDownItems.IndexOf(this.MenuActionsConnectWithOptionsSeparatorScreens);
i--)
{
MenuActionsConnectWithOptionsRoot.DropDownItems.Remove(MenuActionsConnectWithOptionsRoot.DropDownItems[i]);
}
for (int i = ToolActionsConnectWithOptionsRoot.DropDownItems.Count - 1;
i > ToolActionsConnectWithOptionsRoot.DropDownItems.IndexOf(this.ToolActionsConnectWithOptionsSeparatorScreens);
i--)
{
ToolActionsConnectWithOptionsRoot.DropDownItems.Remove(ToolActionsConnectWithOptionsRoot.DropDownItems[i]);
}
for (int i = this.ContextMenuItemsTreeActionsConnectWithOptions.Items.Count - 1;
i > this.ContextMenuItemsTreeActionsConnectWithOptions.Items.IndexOf(this.ContextMenuItemTreeActionsConnectWithOptionsSepScreens);
i--)
{
this.ContextMenuItemsTreeActionsConnectWithOptions.Items.Remove(this.ContextMenuItemsTreeActionsConnectWithOptions.Items[i]);
}
// With a single screen the separators are hidden and no display entries are added, so
// ConnectionOverrideOptions finds no display to apply.
if (UxHelper.GetNumberOfScreens() == 1)
{
this.MenuActionsConnectWithOptionsSeparatorScreens.Visible = false;
this.ToolActionsConnectWithOptionsSeparatorScreens.Visible = false;
this.ContextMenuItemTreeActionsConnectWithOptionsSepScreens.Visible = false;
return;
}
this.MenuActionsConnectWithOptionsSeparatorScreens.Visible = true;
this.ToolActionsConnectWithOptionsSeparatorScreens.Visible = true;
this.ContextMenuItemTreeActionsConnectWithOptionsSepScreens.Visible = true;
int screenIndex = 0;
// Adds one entry per screen to each menu. For example, two screens give "Display 1" and "Display
// 2" tagged \\.\DISPLAY1 and \\.\DISPLAY2, the same form as the Screen value the connection
// options read from the tags.
while (screenIndex < UxHelper.GetNumberOfScreens())
{
ToolStripMenuItem anActionsConnectWithOptionsRootItem = new ToolStripMenuItem(@"Display {0}".FormatWith(screenIndex + 1));
anActionsConnectWithOptionsRootItem.Tag = @"\\.\DISPLAY{0}".FormatWith(screenIndex+1);
anActionsConnectWithOptionsRootItem.Click += this.ConnectWithOptionsDisplay_ClickedFromMenu;
MenuActionsConnectWithOptionsRoot.DropDownItems.Add(anActionsConnectWithOptionsRootItem);
ToolStripMenuItem aToolActionsConnectWithOptionsRootItem = new ToolStripMenuItem(@"Display {0}".FormatWith(screenIndex+1));
aToolActionsConnectWithOptionsRootItem.Tag = @"\\.\DISPLAY{0}".FormatWith(screenIndex + 1);
aToolActionsConnectWithOptionsRootItem.Click += this.ConnectWithOptionsDisplay_ClickedFromToolbar;
ToolActionsConnectWithOptionsRoot.DropDownItems.Add(aToolActionsConnectWithOptionsRootItem);
KryptonContextMenuItem aContextMenuItemTreeActionsConnectWithOptionsItem = new KryptonContextMenuItem(@"Display {0}".FormatWith(screenIndex+1));
aContextMenuItemTreeActionsConnectWithOptionsItem.Tag = @"\\.\DISPLAY{0}".FormatWith(screenIndex + 1);
// AutoClose is off, so the tree context menu stays open after a display is clicked.
aContextMenuItemTreeActionsConnectWithOptionsItem.AutoClose = false;
aContextMenuItemTreeActionsConnectWithOptionsItem.Click += this.ConnectWithOptionsDisplay_Click;
this.ContextMenuItemsTreeActionsConnectWithOptions.Items.Add(aContextMenuItemTreeActionsConnectWithOptionsItem);
screenIndex++;
}
}
}
}
