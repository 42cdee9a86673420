/*
 * Main form code that disables editing commands when the connection limit is reached or the
 * document is read-only, and mirrors log entries onto the status bar. It also holds the program
 * entry point, which installs exception handlers before running the form, and handlers for the
 * connect-with-options menu and the tray icon. Remote desktop clients hosted in
 * PanelClientControls report disconnect, embed and minimize events here. On disconnect the client
 * is unsubscribed and removed from the panel, the disconnect is recorded in the current document,
 * and an optional post-disconnect task is run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Management;

using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;

using gallelia.RoyalTS.RemoteDesktop;
using gallelia.RoyalTS.Properties;

using ComponentFactory.Krypton.Toolkit;

namespace gallelia.RoyalTS
	{
	public partial class FormMain : KryptonForm
		{
		/// <summary>
		/// Refreshes license information first, then only switches commands off; the one exception
		/// is CmdEditOldProperties, which in read-only mode follows IsDocumentNode().
		/// </summary>
		private void LockDownUserInterface() {
			LicenseInformationUpdate(false);
			if (LicCount == 0) {
				RTSDocument doc;
				int connectionCount;
				doc = DocumentCurrent;
				connectionCount = doc.GetOverallConnectionCount();
				// More than nine means at least ten; with exactly 10 connections the add and
				// duplicate commands are disabled, so an eleventh cannot be created through them.
				if (connectionCount > 9) {
					// limit of 10 connections reached
					if (SharewareInfoNotShownYet == true) {
						// The flag is cleared before the dialog is shown, so the notice appears
						// only once while the flag stays false.
						SharewareInfoNotShownYet = false;
						DialogResult result = MessageBox.Show("The Shareware Version of Royal TS allows only a maximum of 10 connections per document. To create more than 10 connections you need to obtain a license for Royal TS. Do you want to open the License Dialog now?", "Shareware Notice", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
						if (result == DialogResult.Yes) {
							CmdHelpLicense.PerformExecute();
							}
						}
					CmdEditOldInsert.Enabled = false;
					CmdEditOldDuplicate.Enabled = false;
					CmdQuickAdd.Enabled = false;
					}
			}

			if (DocumentInReadOnlyMode == true) {
				CmdFileSave.Enabled = false;
				CmdFileSaveAs.Enabled = false;
				CmdEditOldInsert.Enabled = false;
				CmdEditOldDelete.Enabled = false;
				CmdEditOldDuplicate.Enabled = false;
				CmdEditOldProperties.Enabled = IsDocumentNode();
				CmdEditOldSetAsDefault.Enabled = false;
				CmdEditOldMoveUp.Enabled = false;
				CmdEditOldMoveDown.Enabled = false;
				CmdQuickAdd.Enabled = false;
				MenuEditOldSort.Enabled = false;
				ContextMenuItemTreeSort.Enabled = false;
				}
			}

		private void LogInstance_LogEntryAdded(object sender, LogEntryAddedEventArgs e) {
			// The event can arrive on a non-UI thread, so the handler queues itself onto the UI
			// thread with BeginInvoke, which does not block the caller, and returns.
			if (InvokeRequired == true) {
				MethodInvoker method = delegate {
					LogInstance_LogEntryAdded(sender, e);
				};

				BeginInvoke(method);
				return;
			}

			// The form may have been closed by the time the queued call runs.
			if (IsDisposed == true)
				return;

			// Security entries are never shown on the status bar.
			if (e.NewLogEntry.Severity == LogEntry.Severities.Security)
				return;

			StatusLabelMessage.Text = e.NewLogEntry.Message;
			StatusLabelTimestamp.Text = e.NewLogEntry.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss");

			// Any other severity keeps the previous icon while the message and timestamp are still
			// replaced.
			switch (e.NewLogEntry.Severity) {
				case LogEntry.Severities.Information:
					StatusLabelSeverity.Image = Resources.Information_Small;
					break;

				case LogEntry.Severities.Warning:
					StatusLabelSeverity.Image = Resources.Warning_Small;
					break;
				case LogEntry.Severities.Error:
					StatusLabelSeverity.Image = Resources.Error_Small;
					break;
			}
		}

		/// <summary>
		/// The exception handlers are attached before Application.Run, so failures on the UI thread
		/// and unhandled exceptions elsewhere in the domain reach ThreadExceptionHandler.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			ThreadExceptionHandler handler = new ThreadExceptionHandler();
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(handler.Application_ThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(handler.Application_DomainException);
			Application.Run(new FormMain());
		}

		/// <summary>
		/// All five connect-with-options handlers follow this pattern: run the command, then reopen
		/// the Session menu and its submenu so the submenu stays open after the click, with layout
		/// suspended around the reopening.
		/// </summary>
		private void MenuActionsConnectWithOptionsAutoLogon_Click(object sender, EventArgs e) {
			MenuBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsAutoLogon.PerformExecute();
			MenuSession.ShowDropDown();
			MenuActionsConnectWithOptionsRoot.ShowDropDown();
			MenuBarMain.ResumeLayout();
		}

		private void MenuActionsConnectWithOptionsConsole_Click(object sender, EventArgs e) {
			MenuBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsConsole.PerformExecute();
			MenuSession.ShowDropDown();
			MenuActionsConnectWithOptionsRoot.ShowDropDown();
			MenuBarMain.ResumeLayout();
		}

		private void MenuActionsConnectWithOptionsEmbedded_Click(object sender, EventArgs e) {
			MenuBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsEmbedded.PerformExecute();
			MenuSession.ShowDropDown();
			MenuActionsConnectWithOptionsRoot.ShowDropDown();
			MenuBarMain.ResumeLayout();
		}

		private void MenuActionsConnectWithOptionsExternal_Click(object sender, EventArgs e) {
			MenuBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsExternal.PerformExecute();
			MenuSession.ShowDropDown();
			MenuActionsConnectWithOptionsRoot.ShowDropDown();
			MenuBarMain.ResumeLayout();
		}

		private void MenuActionsConnectWithOptionsFullScreen_Click(object sender, EventArgs e) {
			MenuBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsFullScreen.PerformExecute();
			MenuSession.ShowDropDown();
			MenuActionsConnectWithOptionsRoot.ShowDropDown();
			MenuBarMain.ResumeLayout();
		}

		private void MenuNotifyOpenMainWindow_Click(object sender, EventArgs e) {
			SysTrayMenuItemRemove(string.Empty);
		}

		private void NotifyIconMain_MouseDoubleClick(object sender, MouseEventArgs e) {
			// Only a left double-click reopens the main window.
			if (e.Button == MouseButtons.Left)
				SysTrayMenuItemRemove(string.Empty);
		}

		private void NotifyIconUpdate() {
			// The separator shows once the tray menu has more than two items. The icon is always
			// visible while MenuNotifyOpenMainWindow is enabled; otherwise it is visible only with
			// more than two items.
			MenuNotifySeparator1.Visible = ContextMenuNotify.Items.Count > 2;
			NotifyIconMain.Visible = !MenuNotifyOpenMainWindow.Enabled ? ContextMenuNotify.Items.Count > 2 : true;
		}

		private void RemoteDesktopClient_Connected(object sender, EventArgs e) {
		}

		/// <summary>
		/// The client is found again through its connection. All four event handlers are detached
		/// before the control leaves the panel, so it no longer calls back into the form.
		/// </summary>
		private void RemoteDesktopClient_Disconnected(object sender, DisconnectEventArgs e) {
			var client = (RemoteDesktopClient)sender;
			RTSConnection selectedConnection = DocumentCurrent.ConnectionGetFromID(client.ConnectionID);
			RemoteDesktopClient externalClient = RemoteDesktopClientGetFromConnection(selectedConnection);
			externalClient.Connected -= RemoteDesktopClient_Connected;
			externalClient.Disconnected -= RemoteDesktopClient_Disconnected;
			externalClient.ExternalFormMinimized -= RemoteDesktopClient_ExternalFormMinimized;
			externalClient.ExternalFormEmbedded -= RemoteDesktopClient_ExternalFormEmbedded;
			PanelClientControls.Controls.Remove(externalClient);
			// The stored reason joins code and message, so error code 3 with message "x" becomes
			// "3 - x".
			DocumentCurrent.ConnectionSetDisconnected(selectedConnection, externalClient.ExternalLeft, externalClient.ExternalTop, externalClient.ExternalScreen, "{0} - {1}".FormatWith(e.ErrorCode.ToString(), e.ErrorMessage), false);
			// The session view is deactivated only if the tree's selected node is the connection
			// that dropped.
			if (RemoteDesktopConnectionGetFromNode(TreeViewNavigate.SelectedNode) != null) {
				if (RemoteDesktopConnectionGetFromNode(TreeViewNavigate.SelectedNode).ConnectionID == externalClient.ConnectionID)
					SessionActivate(false);
				}

			// Post Disconnect Tasks
			if (selectedConnection.PostDisconnectTaskID.Trim().Length > 0) {
				bool gotTask = TaskSettings.Configuration.Tasks.Exists(delegate(Task i) { return i.TaskID == selectedConnection.PostDisconnectTaskID; });
				if (gotTask) {
					var task = TaskSettings.Configuration.Tasks.Find(delegate(Task i) { return i.TaskID == selectedConnection.PostDisconnectTaskID; });
					// With the "last" condition, the task runs only when the connection's folder
					// has zero connected sessions. A connection with no folder runs nothing.
					if (selectedConnection.PostDisconnectTaskConditionLast) {
						RTSCategory folder = DocumentCurrent.FolderGetFromConnection(selectedConnection);
						if (folder != null) {
							int folderCount = DocumentCurrent.FolderGetCurrentlyConnectedCount(folder);
							if (folderCount == 0) {
								TaskExecuteForConnection(selectedConnection, task, selectedConnection.PostDisconnectTaskWait);
								}
							}
						}
					else {
						TaskExecuteForConnection(selectedConnection, task, selectedConnection.PostDisconnectTaskWait);
						}
					}
				}
			}

		/// <summary>
		/// Selects the tree node whose key matches the client's ConnectionID, then lets the client
		/// reconnect to fit its new size.
		/// </summary>
		private void RemoteDesktopClient_ExternalFormEmbedded(object sender, EventArgs e) {
			SessionActivate(false);
			RemoteDesktopClient client = (RemoteDesktopClient)sender;
			TreeViewNavigate.SelectedNode = TreeViewNavigate.FindNode(client.ConnectionID, default(ListSearchCriteria));
			client.SmartReconnectAfterResize();
			}

		private void RemoteDesktopClient_ExternalFormMinimized(object sender, EventArgs e) {
			// When MinimizeToSysTray is off, the minimize is left alone and no tray item is added.
			if (ApplicationSettings.Configuration.MinimizeToSysTray) {
				var client = (RemoteDesktopClient)sender;
				SysTrayMenuItemAdd(client.ConnectionName, client.ConnectionID);
				client.HideWindow();
				}
			}

		private RemoteDesktopClient RemoteDesktopClientGetFromConnection(RTSConnection connection) {
			// Returns the first hosted client with a matching ConnectionID, or null when none is
			// hosted.
			foreach (RemoteDesktopClient ctlRDPClient in PanelClientControls.Controls) {
				if (ctlRDPClient.ConnectionID == connection.ConnectionID)
					return ctlRDPClient;
			}

			return null;
		}

		private RTSConnection RemoteDesktopConnectionGetFromNode() {
			return RemoteDesktopConnectionGetFromNode(TreeViewNavigate.SelectedNode);
		}

		private RTSConnection RemoteDesktopConnectionGetFromNode(LidorSystems.IntegralUI.Lists.TreeNode node) {
			if (node == null)
				return null;

			if (node.Tag == null)
				return null;

			// The test is an exact type comparison, so a tag of a type derived from RTSConnection
			// also yields null.
			if (node.Tag.GetType() == typeof(RTSConnection))
				return (RTSConnection)node.Tag;
			else
				return null;
		}
		}
	}
