/*
 * Runs user-defined external tasks against connections and keeps the task menus, toolbar button
 * states and navigation tree in step with the user's selection. TaskUpdateMenuItems builds
 * quick-access entries from the task configuration. Each entry carries its Task in Tag and routes
 * through TaskQuickAccessMenuItem_Clicked to TaskExecute. TaskExecute resolves the target
 * connections from the focused document list or the tree node, and TaskExecuteForConnection
 * substitutes connection field values into the command, starts the process and writes a log entry.
 * The update-state methods derive Enabled flags from the selection and then call
 * LockDownUserInterface last, while the tree handlers write expand state and renamed labels back
 * into DocumentCurrent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using gallelia.RoyalTS.Properties;
using ComponentFactory.Krypton.Toolkit;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using TreeNode = LidorSystems.IntegralUI.Lists.TreeNode;
using ListViewItem = System.Windows.Forms.ListViewItem;

namespace gallelia.RoyalTS
{
	public partial class FormMain : KryptonForm
	{
		/// <summary>
		/// The document list wins when it has focus; otherwise only a tree node that is a
		/// connection qualifies, so a folder node does nothing here. The confirmation defaults to
		/// No, and tasks are started without waiting for them to exit.
		/// </summary>
		private void TaskExecute(Task TaskToExecute)
		{
			if (ListViewDocumentList.Focused) {
				if (ListViewDocumentList.SelectedItems.Count == 0) {
					return;
				}
				if (TaskToExecute.Confirmation) {
					if (MessageBox.Show("Do you want to execute the Task '{0}' for the currently selected connection(s)?".FormatWith(TaskToExecute.Name), "Confirm Task Execution", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2) != DialogResult.Yes) {
						return;
					}
				}

				// One confirmation covers the whole selection, and the task then runs once per
				// selected item, each Tag being cast to RTSConnection.
				foreach (ListViewItem S in ListViewDocumentList.SelectedItems) {
					RTSConnection SC = (RTSConnection) S.Tag;
					TaskExecuteForConnection(SC, TaskToExecute, false);
				}
			} else {
				if (!IsRemoteDesktopConnectionNode()) {
					return;
				}
				if (TaskToExecute.Confirmation) {
					if (MessageBox.Show("Do you want to execute the Task '{0}' for the currently selected connection(s)?".FormatWith(TaskToExecute.Name), "Confirm Task Execution", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2) != DialogResult.Yes) {
						return;
					}
				}

				RTSConnection SC = RemoteDesktopConnectionGetFromNode();
				TaskExecuteForConnection(SC, TaskToExecute, false);
			}
		}
		/// <summary>
		/// Placeholders take the form $FieldName$ and are filled from the connection's public
		/// fields. For example, with a field Host holding "srv01", "mstsc /v:$Host$" becomes "mstsc
		/// /v:srv01". A null field becomes an empty string. The work is done on local copies, so
		/// the Task object itself keeps its raw strings.
		/// </summary>
		private void TaskExecuteForConnection(RTSConnection sc, Task taskToExecute, bool waitForExit)
		{
			string commandLine = taskToExecute.CommandLine;
			string arguments = taskToExecute.Arguments;
			string workingDirectory = taskToExecute.WorkingDirectory;

			// GetFields() with no binding flags returns only public fields, so placeholders named
			// after properties are never filled by the loop.
			FieldInfo[] Fields = sc.GetType().GetFields();

			for (int Counter = 0; Counter <= Fields.Length - 1; Counter++) {
				System.Reflection.FieldInfo mField = Fields[Counter];
				string FieldName = mField.Name;
				string FieldValue = "";
				if (mField.GetValue(sc) != null) {
					FieldValue = mField.GetValue(sc).ToString();
				}

				// Fields in this chain are skipped, so placeholders naming them stay as literal
				// text in the command.
				if (FieldName != "SecurePassword") {
					if (FieldName != "SavedPassword") {
						if (FieldName != "SavePassword") {
							if (FieldName != "SecureTSGatewayPassword") {
								if (FieldName != "TSGatewaySavedPassword") {
									if (FieldName != "PropertySplitterPosition") {
										if (FieldName != "HideProperties") {
											if (FieldName != "HideTSCNavigation") {
												if (FieldName != "Top") {
													if (FieldName != "Left") {
														if (FieldName != "Screen") {
															if (FieldName != "AxControlVersion") {
																if (FieldName != "AxControl5") {
																	if (FieldName != "AxControl6") {
																		// In read-only mode this message appears once for
																		// each of these two fields that the connection type
																		// has, whether or not the task uses the placeholder.
																		// That placeholder is then left unreplaced by the
																		// loop.
																		if ((FieldName == "Password" | FieldName == "TSGatewayPassword") && DocumentInReadOnlyMode) {
																			MessageBox.Show("The password or terminal service gateway password cannot be replaced as parameter because the document is in read-only mode. Open the document properties to provide the write-protection password to enable field replacement.", "Cannot Replace Field", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
																		} else {
																			commandLine = commandLine.Replace(string.Format("${0}$", FieldName), FieldValue);
																			arguments = arguments.Replace(string.Format("${0}$", FieldName), FieldValue);
																			workingDirectory = workingDirectory.Replace(string.Format("${0}$", FieldName), FieldValue);
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			// This block can only change placeholders the field loop left in place. In read-only
			// mode, $Password$ and $TSGatewayPassword$ remain literal.
			if (!DocumentInReadOnlyMode) {
				commandLine = commandLine.Replace("$Password$", sc.SecurePassword);
				arguments = arguments.Replace("$Password$", sc.SecurePassword);
				workingDirectory = workingDirectory.Replace("$Password$", sc.SecurePassword);
				commandLine = commandLine.Replace("$TSGatewayPassword$", sc.SecureTSGatewayPassword);
				arguments = arguments.Replace("$TSGatewayPassword$", sc.SecureTSGatewayPassword);
				workingDirectory = workingDirectory.Replace("$TSGatewayPassword$", sc.SecureTSGatewayPassword);
			}

			ProcessStartInfo startInfo = new ProcessStartInfo();
			// Environment variables are expanded after field substitution, so a %VAR% that came in
			// through a field value is expanded as well.
			startInfo.FileName = Environment.ExpandEnvironmentVariables(commandLine);
			startInfo.Arguments = Environment.ExpandEnvironmentVariables(arguments);
			startInfo.WorkingDirectory = Environment.ExpandEnvironmentVariables(workingDirectory);
			Process proc = new Process();
			proc.StartInfo = startInfo;
			proc.Start();
			if (waitForExit) {
				// The wait is capped at 5 * 60 * 1000 = 300000 ms, which is five minutes. After
				// the timeout the method goes on and logs while the process may still be running.
				proc.WaitForExit(5 * 60 * 1000);
			}

			Log log = Log.Instance;
			LogEntry logEntry = new LogEntry();
			logEntry.TimeStamp = DateTime.Now;
			logEntry.Severity = LogEntry.Severities.Information;
			logEntry.Action = "Task";
			logEntry.Message = "Task '{0}' executed for item '{1}'".FormatWith(taskToExecute.Name, sc.ConnectionName);
			// The details record the task's unsubstituted strings, so values filled in above do
			// not appear in the log.
			logEntry.Details = "Command Line: {0}\nArguments: {1}\nWorking Directory: {2}\nTask ID: {3}\nWaitForExit: {4}".FormatWith(taskToExecute.CommandLine, taskToExecute.Arguments, taskToExecute.WorkingDirectory,
				taskToExecute.TaskID, waitForExit.ToString());
			logEntry.ItemID = sc.ConnectionID;
			logEntry.ItemName = sc.ConnectionName;
			logEntry.ItemType = "Remote Desktop Client";
			logEntry.LocalHost = Log.LocalHost;
			logEntry.LocalUser = Log.LocalUser;
			logEntry.RemoteHost = sc.Host;
			logEntry.RemoteUser = sc.GetRemoteCredentials();
			log.Add(logEntry);
		}
		private void TaskQuickAccessMenuItem_Clicked(object sender, EventArgs e)
		{
			Task T = null;

			// The exact type is compared, so only these two item types are recognised; any other
			// sender leaves T null and nothing runs.
			if (sender.GetType() == typeof(ToolStripMenuItem)) {
				ToolStripMenuItem M = (ToolStripMenuItem) sender;
				T = (Task) M.Tag;
			} else if (sender.GetType() == typeof(KryptonContextMenuItem)) {
				KryptonContextMenuItem M = (KryptonContextMenuItem) sender;
				T = (Task) M.Tag;
			}

			if (T != null) {
				TaskExecute(T);
			}
		}
		/// <summary>
		/// The last two drop-down entries of both tool menus are kept. For example, with 2 fixed
		/// entries and 3 old tasks, Count is 5, and the loop removes indices 2, 1 and 0 in that
		/// order, walking backwards so that later indices do not shift. The two context menus are
		/// emptied completely.
		/// </summary>
		private void TaskUpdateMenuItems()
		{
			for (int Index = MenuToolsTasks.DropDownItems.Count - 3; Index >= 0; Index += -1) {
				MenuToolsTasks.DropDownItems.Remove(MenuToolsTasks.DropDownItems[Index]);
			}

			for (int Index = ToolToolsTasks.DropDownItems.Count - 3; Index >= 0; Index += -1) {
				ToolToolsTasks.DropDownItems.Remove(ToolToolsTasks.DropDownItems[Index]);
			}

			ContextMenuItemsTreeToolsTasks.Items.Clear();
			ContextMenuItemsDocumentToolsTasks.Items.Clear();

			// Only tasks marked QuickAccess appear, in configuration order.
			foreach (Task T in TaskSettings.Configuration.Tasks) {
				if (T.QuickAccess) {
					// Each of the four menus gets its own item instance, since a ToolStripItem has
					// a single owner.
					ToolStripMenuItem M = new ToolStripMenuItem(T.Name);
					M.Tag = T;
					M.Image = Properties.Resources.ToolsTasksItem_Small;
					M.Click += TaskQuickAccessMenuItem_Clicked;
					// Inserting at Count - 2 places each new task just before the two kept
					// entries.
					MenuToolsTasks.DropDownItems.Insert(MenuToolsTasks.DropDownItems.Count - 2, M);

					KryptonContextMenuItem IKM = new KryptonContextMenuItem(T.Name);
					IKM.Tag = T;
					IKM.Image = Properties.Resources.ToolsTasksItem_Small;
					IKM.Click += TaskQuickAccessMenuItem_Clicked;
					ContextMenuItemsTreeToolsTasks.Items.Add(IKM);

					M = new ToolStripMenuItem(T.Name);
					M.Tag = T;
					M.Image = Properties.Resources.ToolsTasksItem_Small;
					M.Click += TaskQuickAccessMenuItem_Clicked;
					ToolToolsTasks.DropDownItems.Insert(ToolToolsTasks.DropDownItems.Count - 2, M);

					IKM = new KryptonContextMenuItem(T.Name);
					IKM.Tag = T;
					IKM.Image = Properties.Resources.ToolsTasksItem_Small;
					IKM.Click += TaskQuickAccessMenuItem_Clicked;
					ContextMenuItemsDocumentToolsTasks.Items.Add(IKM);
				}
			}
		}

		/// <summary>
		/// The five option handlers share one pattern: execute the command, then reopen the options
		/// drop-down so another option can be chosen without opening it again by hand, with toolbar
		/// layout suspended around both steps.
		/// </summary>
		private void ToolActionsConnectWithOptionsAutoLogon_Click(object sender, System.EventArgs e)
		{
			ToolBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsAutoLogon.PerformExecute();
			ToolActionsConnectWithOptionsRoot.ShowDropDown();
			ToolBarMain.ResumeLayout();
		}
		private void ToolActionsConnectWithOptionsConsole_Click(object sender, System.EventArgs e)
		{
			ToolBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsConsole.PerformExecute();
			ToolActionsConnectWithOptionsRoot.ShowDropDown();
			ToolBarMain.ResumeLayout();
		}
		private void ToolActionsConnectWithOptionsEmbedded_Click(object sender, System.EventArgs e)
		{
			ToolBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsEmbedded.PerformExecute();
			ToolActionsConnectWithOptionsRoot.ShowDropDown();
			ToolBarMain.ResumeLayout();
		}
		private void ToolActionsConnectWithOptionsExternal_Click(object sender, System.EventArgs e)
		{
			ToolBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsExternal.PerformExecute();
			ToolActionsConnectWithOptionsRoot.ShowDropDown();
			ToolBarMain.ResumeLayout();
		}
		private void ToolActionsConnectWithOptionsFullScreen_Click(object sender, System.EventArgs e)
		{
			ToolBarMain.SuspendLayout();
			CmdActionsConnectWithOptionsFullScreen.PerformExecute();
			ToolActionsConnectWithOptionsRoot.ShowDropDown();
			ToolBarMain.ResumeLayout();
		}
		private void ToolbarDocumentListUpdateControlState()
		{
			CmdEditOldInsert.Enabled = true;

			// Sorting is offered only while the tree, not the document list, has focus.
			MenuEditOldSort.Enabled = !ListViewDocumentList.Focused;
			ContextMenuItemTreeSort.Enabled = !ListViewDocumentList.Focused;
			CmdActionsConnect.Enabled = false;
			CmdActionsDisconnect.Enabled = false;
			if (ListViewDocumentList.Focused) {
				CmdEditOldDelete.Enabled = (ListViewDocumentList.SelectedItems.Count > 0);
				ToolEditItem.ToolTipText = ListViewDocumentList.SelectedItems.Count > 1 ? "Bulk Edit Properties..." : "Properties...";
				CmdEditOldProperties.Enabled = (ListViewDocumentList.SelectedItems.Count > 0);
				CmdEditOldDuplicate.Enabled = (ListViewDocumentList.SelectedItems.Count == 1);
				CmdEditOldSetAsDefault.Enabled = (ListViewDocumentList.SelectedItems.Count == 1);

				// Counts how many selected connections are live, for the Connect and Disconnect
				// rules below.
				int CountConnected = 0;
				foreach (ListViewItem Item in ListViewDocumentList.SelectedItems) {
					if (((RTSConnection) Item.Tag).CurrentlyConnected) {
						CountConnected++;
					}
				}

				// Enable only if we have selected any item(s) that are not currently connected.
				CmdActionsConnect.Enabled = ListViewDocumentList.SelectedItems.Count == 1 && !((RTSConnection) ListViewDocumentList.SelectedItems[0].Tag).CurrentlyConnected || ListViewDocumentList.SelectedItems.Count != CountConnected;

				// Enable only if we have selected any items that we can disconnect.
				CmdActionsDisconnect.Enabled = ListViewDocumentList.SelectedItems.Count == 1 && ((RTSConnection) ListViewDocumentList.SelectedItems[0].Tag).CurrentlyConnected || CountConnected > 0;
			} else {
				// Everything starts disabled and is re-enabled only if a tree node is selected.
				CmdEditOldDelete.Enabled = false;
				ToolEditItem.ToolTipText = "Properties...";
				CmdEditOldProperties.Enabled = false;
				CmdEditOldDuplicate.Enabled = false;
				CmdEditOldSetAsDefault.Enabled = false;

				if (TreeViewNavigate.SelectedNode != null) {
					// Delete is limited to folders and connections, while Duplicate is allowed for
					// any node that is neither a folder nor the document node.
					CmdEditOldDelete.Enabled = IsFolderNode() | IsRemoteDesktopConnectionNode();
					CmdEditOldProperties.Enabled = true;
					CmdEditOldDuplicate.Enabled = !IsFolderNode() && !IsDocumentNode();
					CmdEditOldSetAsDefault.Enabled = IsRemoteDesktopConnectionNode();
				}

				//Button - Connect

				if (IsFolderNode() && DocumentCurrent.FolderGetConnectionCount(FolderGetFromNode()) != DocumentCurrent.FolderGetCurrentlyConnectedCount(FolderGetFromNode())) {
					// A folder enables Connect while some of its connections are still
					// disconnected; a folder with 4 connections, all 4 connected, leaves it
					// disabled.
					CmdActionsConnect.Enabled = true;
				} else if (IsRemoteDesktopConnectionNode()) {
					CmdActionsConnect.Enabled = !RemoteDesktopConnectionGetFromNode().CurrentlyConnected;
				} else {
					CmdActionsConnect.Enabled = false;
				}

				//Button - Disconnect

				if (IsFolderNode() && DocumentCurrent.FolderGetCurrentlyConnectedCount(FolderGetFromNode()) > 0) {
					CmdActionsDisconnect.Enabled = true;
				} else if (IsRemoteDesktopConnectionNode()) {
					CmdActionsDisconnect.Enabled = RemoteDesktopConnectionGetFromNode().CurrentlyConnected;
				} else {
					CmdActionsDisconnect.Enabled = false;
				}
			}

			// Reconnect follows Disconnect and Connect with Options follows Connect, so these
			// lines must come after both branches have set those flags.
			CmdActionsReconnect.Enabled = CmdActionsDisconnect.Enabled;
			CmdActionsConnectWithOptions.Enabled = CmdActionsConnect.Enabled;

			// Called last so that no assignment above overwrites what it sets.
			LockDownUserInterface();
		}
		private void ToolBarSessionInformationUpdateControlState()
		{
			// Both session commands need at least one selected session row.
			CmdSessionReset.Enabled = ListViewSessionInformation.SelectedItems.Count > 0;
			CmdSessionSendMessage.Enabled = ListViewSessionInformation.SelectedItems.Count > 0;

			LockDownUserInterface();
		}
		private void ToolDocumentListSearchTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			// The list is rebuilt on every key release, including keys that do not change the
			// text.
			ListViewDocumentListUpdate();
		}
		private void ToolQuickAddTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Enter:
					// Enter triggers quick add only while its command is enabled.
					if (CmdQuickAdd.Enabled) {
						CmdQuickAdd.PerformExecute();
					}
					break;
			}
		}
		private void ToolToolsTheme_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem M = (ToolStripMenuItem) sender;
			// The menu item's Tag must be a string holding an integer, or int.Parse throws.
			int themeID = int.Parse((string) M.Tag);
			FormMainSetTheme(themeID, ApplicationSettings.Configuration.RenderFormChrome);
		}
		private void TreeViewNavigate_AfterCollapse(object sender, ObjectEventArgs e)
		{
			// The while loop returns on its first pass, so it acts as a single check that skips
			// root nodes. Only folder nodes record IsExpanded and switch image index; the two
			// handlers use 1 and 2 respectively.
			TreeNode N = (TreeNode) e.Object;
			TreeNode Parent = N.Parent;
			while (Parent != null) {
				if (IsFolderNode(N)) {
					DocumentCurrent.Categories[DocumentCurrent.Categories.IndexOfID(ItemIDGetFromNode(N))].IsExpanded = false;
					N.ImageIndex = 1;
					N.SelectedImageIndex = 1;
				}
				return;
			}
		}
		private void TreeViewNavigate_AfterExpand(object sender, ObjectEventArgs e)
		{
			// This mirrors the collapse handler, storing IsExpanded = true and image index 2 for
			// non-root folder nodes.
			TreeNode N = (TreeNode) e.Object;
			TreeNode Parent = N.Parent;
			while (Parent != null) {
				if (IsFolderNode(N)) {
					DocumentCurrent.Categories[DocumentCurrent.Categories.IndexOfID(ItemIDGetFromNode(N))].IsExpanded = true;
					N.ImageIndex = 2;
					N.SelectedImageIndex = 2;
				}
				return;
			}
		}
		private void TreeViewNavigate_AfterLabelEdit(object sender, ObjectEditEventArgs e)
		{
			// The Delete shortcut is restored before any early return, so it is back even when the
			// edit is rejected or the document is read-only.
			MenuEditOldDelete.ShortcutKeys = Keys.Delete;

			if (DocumentInReadOnlyMode) {
				return;
			}

			if ((e.Object as TreeNode)!=null) {
				TreeNode N = (TreeNode) e.Object;

				// An unchanged or empty label cancels the edit, leaving the node text and the
				// document's dirty flag untouched. TreeViewNavigateLabelEditText is cleared only
				// after a successful rename.
				if (e.Label != TreeViewNavigateLabelEditText) {
					if (!string.IsNullOrEmpty(e.Label)) {
						if (IsRemoteDesktopConnectionNode(N)) {
							// The node's Key serves as the item ID for both connections and
							// folders.
							DocumentCurrent.ConnectionGetFromID(N.Key).ConnectionName = e.Label;
						} else if (IsFolderNode(N)) {
							DocumentCurrent.FolderGetFromID(N.Key).CategoryName = e.Label;
						} else if (IsDocumentNode(N)) {
							DocumentCurrent.DocumentName = e.Label;
						}

						TreeViewNavigate.UpdateCurrentView();

						// Marking the document dirty comes after the model change and the view
						// refresh.
						DocumentCurrent.IsDirty = true;
					} else {
						e.Cancel = true;
						return;
					}
				} else {
					e.Cancel = true;
					return;
				}

				TreeViewNavigateLabelEditText = string.Empty;
			}
		}
		private void TreeViewNavigate_AfterSelect(object sender, ObjectEventArgs e)
		{
			// BeginInvoke queues the real handler to run on the UI thread after this event
			// returns, so it sees the tree with its selection already finished.
			this.BeginInvoke(new ObjectEventHandler(TreeViewNavigate_AfterSelectDelayed), sender, e);
		}
	}

}
