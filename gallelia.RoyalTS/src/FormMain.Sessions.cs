/*
 * Runs the remote desktop session lifecycle inside the main form, along with the tray menu, the
 * display-option menus and seeding of default tasks. SessionConnect may run a pre-connect task,
 * then builds a RemoteDesktopClient, adds it to PanelClientControls, wires its events and
 * connects. On success it marks the document's connection as connected and posts
 * SessionActivate(true) to show the session. SessionActivate and SessionDisconnect find client
 * controls in PanelClientControls.Controls by ConnectionID, the state these methods share. Tray
 * menu items carry a client ID in their Tag, which SysTrayMenuItemAdd, SysTrayMenuItemRemove and
 * SysTrayMenuItem_Click use to match them to clients.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using System.Security.Principal;
using System.Windows.Forms;
 
using gallelia.RoyalTS.Properties;
using gallelia.RoyalTS.RemoteDesktop;

using ComponentFactory.Krypton.Toolkit;

namespace gallelia.RoyalTS
{
	public partial class FormMain : KryptonForm
	{
		#region Helper Methods

		#region Private

		/// <summary>
		/// Shows the session for the selected tree node in two passes. If the connection is not
		/// marked connected, only the session information panel appears. The first pass handles the
		/// cheap case, a matching client that is already visible while forceClientShow is false: it
		/// switches panels, focuses the client and returns. Otherwise the second pass makes the
		/// matching client visible.
		/// </summary>
		private void SessionActivate(bool forceClientShow)
		{
			if (!IsRemoteDesktopConnectionNode()) return;

			RTSConnection connection = RemoteDesktopConnectionGetFromNode();

			if (!connection.CurrentlyConnected)
			{
				SplitContainerMain.Panel2.SuspendLayout();
				ContentPanelShow(ContentPanel.SessionInformation);
				SplitContainerMain.Panel2.ResumeLayout();

				return;
			}

			// A visible match with forceClientShow true does not return here, so control falls
			// through to the second pass.
			foreach (RemoteDesktopClient PanelClient in PanelClientControls.Controls)
			{
				if (PanelClient.ConnectionID == connection.ConnectionID)
				{
					if (PanelClient.Visible)
					{
						if (!forceClientShow)
						{
							// An embedded client fills the content area. Any other display mode
							// keeps the information panel in the main area and brings the client
							// itself forward.
							switch (PanelClient.DisplayMode)
							{
								case RemoteDesktopClient.DisplayModes.Embedded:
									ContentPanelShow(ContentPanel.RemoteDesktopClient);
									break;

								default:
									ContentPanelShow(ContentPanel.SessionInformation);
									PanelClient.BringToFront();
									PanelClient.EnsureVisible(); 
									break;
							}

							PanelClient.Focus();
							return;
						}
					}
				}
			}

			RemoteDesktopClient selectedClient = null;

			try
			{
				SplitContainerMain.Panel2.SuspendLayout();

				// The matching client hits `continue` and skips the hide step below. Every other
				// embedded client is hidden, so only the selected one occupies the embedded area.
				// Clients in other display modes keep their visibility.
				foreach (RemoteDesktopClient PanelClient in PanelClientControls.Controls)
				{
					if (PanelClient.ConnectionID == connection.ConnectionID)
					{
						selectedClient = PanelClient;

						if (!selectedClient.Visible)
							selectedClient.Visible = true;

						switch (selectedClient.DisplayMode)
						{
							case RemoteDesktopClient.DisplayModes.Embedded:
								ContentPanelShow(ContentPanel.RemoteDesktopClient);
								break;

							default:
								ContentPanelShow(ContentPanel.SessionInformation);
								// The session is being brought forward, so its tray entry is no
								// longer needed.
								SysTrayMenuItemRemove(selectedClient.ConnectionID);
								break;
						}

						selectedClient.BringToFront();
						selectedClient.Focus();
						continue;
					}

					if (PanelClient.DisplayMode == RemoteDesktopClient.DisplayModes.Embedded)
						PanelClient.Visible = false;
				}

				// A missing client is turned into an exception so it takes the same recovery path
				// in the catch block as any other failure.
				if (selectedClient == null)
					throw new Exception("Item ID '{0}' ({1}) not found.".FormatWith(connection.ConnectionID, connection.ConnectionName));

				selectedClient.EnsureVisible();   
			}
			catch (Exception ex)
			{
				Log.Instance.Add(LogEntry.Severities.Warning, "Selection", ex.Message, ex.ToString());
				// Clearing the flag and forcing a document refresh makes the tree stop showing a
				// session that has no client control.
				connection.CurrentlyConnected = false;
				ContentPanelShow(ContentPanel.SessionInformation);
				DocumentCurrent.DocumentForceRefresh(connection.ConnectionID);
			}
			finally
			{
				// Placed in finally so the SuspendLayout call above is always balanced, even when
				// the catch block ran.
				SplitContainerMain.Panel2.ResumeLayout();     
			}
		}

		/// <summary>
		/// A null connection does nothing. An already connected one is only activated, so a second
		/// client control is never created for it here.
		/// </summary>
		private void SessionConnect(RTSConnection connection, bool bulkAction)
		{
			#region Guards

			if (connection == null) return;

			if (connection.CurrentlyConnected)
			{
				SessionActivate(false);
				return;
			}

			#endregion

			// execute pre-connect task
			#region pre connect task

			if (connection.PreConnectTaskID.Trim().Length > 0)
			{
				// The task is the one whose TaskID is the connection's PreConnectTaskID, as the
				// tasks page stores it. If no task matches, the step is skipped silently.
				if (TaskSettings.Configuration.Tasks.Exists(delegate(Task task) { return task.TaskID == connection.PreConnectTaskID; }))
				{
					// Uses the same predicate as the Exists check above, so the Find succeeds.
					Task tsk = TaskSettings.Configuration.Tasks.Find(delegate(Task task) { return task.TaskID == connection.PreConnectTaskID; });

					// With the condition flag set, the task runs only when the connection's folder
					// has no connected sessions yet. For example, a count of 0 runs it and a count
					// of 2 skips it. If no folder is found, the task is skipped.
					if (connection.PreConnectTaskConditionFirst)
					{
						RTSCategory rtsFolder = DocumentCurrent.FolderGetFromConnection(connection);

						if (rtsFolder != null)
						{
							if (DocumentCurrent.FolderGetCurrentlyConnectedCount(rtsFolder) == 0)
							{
								TaskExecuteForConnection(connection, tsk, connection.PreConnectTaskWait);
							}
						}
					}
					else
					{
						TaskExecuteForConnection(connection, tsk, connection.PreConnectTaskWait);
					}
				}
			}

			#endregion

			// The control is added to the panel and its events are wired before Connect, so the
			// handlers receive the outcome of that call.
			RemoteDesktopClient _RemoteDesktopClient = connection.GetRemoteDesktopClient();

			PanelClientControls.Controls.Add(_RemoteDesktopClient);
			_RemoteDesktopClient.Connected += new ConnectedEventHandler(RemoteDesktopClient_Connected);
			_RemoteDesktopClient.Disconnected += new DisconnectedEventHandler(RemoteDesktopClient_Disconnected);
			_RemoteDesktopClient.ExternalFormMinimized += new ExternalFormMinimizedEventHandler(RemoteDesktopClient_ExternalFormMinimized);
			_RemoteDesktopClient.ExternalFormEmbedded += new ExternalFormEmbeddedEventHandler(RemoteDesktopClient_ExternalFormEmbedded);
			_RemoteDesktopClient.Dock = DockStyle.Fill;

			if (_RemoteDesktopClient.DisplayMode == RemoteDesktopClient.DisplayModes.Embedded)
			{
				// The size is set explicitly as well as by Dock, so the embedded client has the
				// panel's size when Connect runs.
				_RemoteDesktopClient.Height = PanelClientControls.ClientSize.Height;
				_RemoteDesktopClient.Width = PanelClientControls.ClientSize.Width;
			}

			// Document state changes below go through the instance the document returns for this
			// ID.
			RTSConnection lookupObject = DocumentCurrent.ConnectionGetFromID(connection.ConnectionID);

			// If Connect fails, SessionDisconnect unwires and removes the control that was just
			// added.
			if (!_RemoteDesktopClient.Connect())
			{
				SessionDisconnect(lookupObject, bulkAction);
				return;
			}

			DocumentCurrent.ConnectionSetConnected(lookupObject, bulkAction);
			RemoteDesktopDashboardUpdate();

			// BeginInvoke queues the activation on the UI thread to run after this method returns.
			// Passing true forces the second pass of SessionActivate.
			BeginInvoke(new MethodInvoker(delegate {
				SessionActivate(true);
			}));
		}
		
		/// <summary>
		/// The while loop ends in an unconditional break, so it acts as a null guard and its body
		/// runs at most once. The panel choice depends on the selected node, not on the connection
		/// being disconnected.
		/// </summary>
		private void SessionDisconnect(RTSConnection connectionObject, bool bulkAction)
		{
			while (connectionObject != null)
			{
				if (IsFolderNode() || IsDocumentNode())
					ContentPanelShow(ContentPanel.DocumentList);

				if (IsRemoteDesktopConnectionNode())
					ContentPanelShow(ContentPanel.SessionInformation);

				RemoteDesktopClient _RemoteDesktopClientControl = RemoteDesktopClientGetFromConnection(connectionObject);

				// Removing a newly created delegate works because delegates compare equal by
				// target and method.
				_RemoteDesktopClientControl.Connected -= new ConnectedEventHandler(RemoteDesktopClient_Connected);
				_RemoteDesktopClientControl.Disconnected -= new DisconnectedEventHandler(RemoteDesktopClient_Disconnected);
				_RemoteDesktopClientControl.ExternalFormMinimized -= new ExternalFormMinimizedEventHandler(RemoteDesktopClient_ExternalFormMinimized);
				_RemoteDesktopClientControl.ExternalFormEmbedded -= new ExternalFormEmbeddedEventHandler(RemoteDesktopClient_ExternalFormEmbedded);
				_RemoteDesktopClientControl.Disconnect();
				PanelClientControls.Controls.Remove(_RemoteDesktopClientControl);
				// The external window position and screen are read from the control after
				// Disconnect and passed to the document with a fixed reason text.
				DocumentCurrent.ConnectionSetDisconnected(connectionObject, _RemoteDesktopClientControl.ExternalLeft, _RemoteDesktopClientControl.ExternalTop, _RemoteDesktopClientControl.ExternalScreen, "User executed disconnect command.", bulkAction);
				
				break;
			}
		}

		/// <summary>
		/// Fetches session information for the selected connection on a background worker. Without
		/// force, an AutoSessionInfo value of 2 returns at once and 0 defers to the global
		/// ReadSessionInfo setting. Any other value goes ahead.
		/// </summary>
		private void SessionGetInformation(bool force)
		{
			#region Guards

			if (!IsRemoteDesktopConnectionNode()) return;

			#endregion

			RTSConnection connection = RemoteDesktopConnectionGetFromNode();

			if (!force)
			{
				if (connection.AutoSessionInfo == 2) return;

				if (connection.AutoSessionInfo == 0)
					if (!ApplicationSettings.Configuration.ReadSessionInfo) return;
			}

			Log.Instance.Add(new LogEntry
			{
				TimeStamp = DateTime.Now,
				Severity = LogEntry.Severities.Information,
				Action = "Dashboard",
				Message = "Retrieving session information from host '{0}'".FormatWith(connection.Host),
				Details = string.Empty,
				ItemID = connection.ConnectionID,
				ItemName = connection.ConnectionName,
				ItemType = "Remote Desktop Client",
				LocalHost = Log.LocalHost,
				LocalUser = Log.LocalUser,
				RemoteHost = connection.Host,
				RemoteUser = connection.GetRemoteCredentials()

			});

			// A new worker is created on each call. The arguments copy the connection's values at
			// this moment for DoWork to use.
			System.ComponentModel.BackgroundWorker _BackgroundWorkerUpdateSessionInfo = new System.ComponentModel.BackgroundWorker();
			_BackgroundWorkerUpdateSessionInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorkerUpdateSessionInfo_DoWork);
            _BackgroundWorkerUpdateSessionInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorkerUpdateSessionInfo_RunWorkerCompleted);
			_BackgroundWorkerUpdateSessionInfo.RunWorkerAsync(new UpdateSessionInfoArguments
			{
				ConnectionID = connection.ConnectionID,
				Host = connection.Host,
				UserName = connection.User,
				Domain = connection.Domain,
				Password = connection.SecurePassword
			});
		}

		/// <summary>
		/// Returns silently, without logging, when no client exists for the connection. The client
		/// is made visible for the duration of Reconnect and its earlier visibility is restored
		/// afterwards.
		/// </summary>
		private void SessionReconnect(RTSConnection selectedConnection, bool bulkAction)
		{
			RemoteDesktopClient _RemoteDesktopClient = RemoteDesktopClientGetFromConnection(selectedConnection);

			if (_RemoteDesktopClient == null)
				return;

			bool wasVisible = _RemoteDesktopClient.Visible;
			_RemoteDesktopClient.Visible = true;
			_RemoteDesktopClient.Reconnect();
			_RemoteDesktopClient.Visible = wasVisible;

			Log.Instance.Add(new LogEntry
			{
				TimeStamp = DateTime.Now,
				Severity = LogEntry.Severities.Information,
				Action = "Selection",
				Message = "Session '{0}' was reconnected.".FormatWith(selectedConnection.ConnectionName),
				Details = string.Empty,
				ItemID = selectedConnection.ConnectionID,
				ItemName = selectedConnection.ConnectionName,
				ItemType = "Remote Desktop Client",
				LocalHost = Log.LocalHost,
				LocalUser = Log.LocalUser,
				RemoteHost = selectedConnection.Host,
				RemoteUser = selectedConnection.GetRemoteCredentials()
			});
		}

		private void SmartReconnectAfterResize()
		{
			// The three guards skip the work when the form is minimized, the selected node is not
			// a connection or the session is not connected.
			if (this.WindowState == FormWindowState.Minimized) return;
			if (!IsRemoteDesktopConnectionNode()) return;
			if (!RemoteDesktopConnectionGetFromNode().CurrentlyConnected) return;

			RTSConnection selectedConnection = RemoteDesktopConnectionGetFromNode();

			RemoteDesktopClient _RemoteDesktopClient = RemoteDesktopClientGetFromConnection(selectedConnection);
            _RemoteDesktopClient.SmartReconnectAfterResize();
		}

		private void SplitContainerMain_SplitterMoved(object sender, SplitterEventArgs e)
		{
			SmartReconnectAfterResize();
		}

		/// <summary>
		/// Each of the three menus is walked backward from its last item down to the screen
		/// separator, excluding the separator. The item whose Tag text matches is toggled and all
		/// others are cleared, so at most one is checked. Clicking the checked item again leaves
		/// none checked.
		/// </summary>
		private void SynchronizeDisplayState(string ClickedDisplayItem)
		{
			for (int itemIndex = MenuActionsConnectWithOptionsRoot.DropDownItems.Count - 1; itemIndex > MenuActionsConnectWithOptionsRoot.DropDownItems.IndexOf(MenuActionsConnectWithOptionsSeparatorScreens); itemIndex--)
			{
				var menuItem = (ToolStripMenuItem)MenuActionsConnectWithOptionsRoot.DropDownItems[itemIndex];

				if (menuItem.Tag.ToString() == ClickedDisplayItem)
					menuItem.Checked = !menuItem.Checked;
				else
					menuItem.Checked = false;
			}

			for (int itemIndex = ToolActionsConnectWithOptionsRoot.DropDownItems.Count - 1; itemIndex > ToolActionsConnectWithOptionsRoot.DropDownItems.IndexOf(ToolActionsConnectWithOptionsSeparatorScreens); itemIndex--)
			{
				var menuItem = (ToolStripMenuItem)ToolActionsConnectWithOptionsRoot.DropDownItems[itemIndex];

				if (menuItem.Tag.ToString() == ClickedDisplayItem)
					menuItem.Checked = !menuItem.Checked;
				else
					menuItem.Checked = false;
			}

			for (int itemIndex = ContextMenuItemsTreeActionsConnectWithOptions.Items.Count - 1; itemIndex > ContextMenuItemsTreeActionsConnectWithOptions.Items.IndexOf(ContextMenuItemTreeActionsConnectWithOptionsSepScreens); itemIndex--)
			{
				var menuItem = (KryptonContextMenuItem)ContextMenuItemsTreeActionsConnectWithOptions.Items[itemIndex];

				// This expression is the same toggle as the negation used in the two loops above.
				if (menuItem.Tag.ToString() == ClickedDisplayItem)
					menuItem.Checked = (menuItem.Checked == false ? true : false);
				else
					menuItem.Checked = false;
			}
		}

		/// <summary>
		/// The screen device name passed on is cut to at most 12 characters by Math.Min. A
		/// 20-character name keeps its first 12, and a shorter name stays whole. The
		/// connect-with-options display commands are refreshed whether or not the visibility check
		/// ran.
		/// </summary>
		private void DisplaySettingsChanged()
		{
			Log.Instance.Add(LogEntry.Severities.Debug, "Application", "Display settings changed.", string.Empty);

			if (Properties.Settings.Default.ApplicationSettings_HandleDisplayChangedEvent)
			{
				Log.Instance.Add(LogEntry.Severities.Debug, "Application", "Execute 'EnsureFormIsVisible' check.", 
                    "Screen: {0}\nForm visibility check disabled: {1}".FormatWith(System.Windows.Forms.Screen.FromControl(this).DeviceName.Substring(0, Math.Min(12, System.Windows.Forms.Screen.FromControl(this).DeviceName.Length)), Properties.Settings.Default.ApplicationSettings_DisableFormVisibilityCheck.ToString()));
				UxHelper.EnsureFormIsVisible(this, System.Windows.Forms.Screen.FromControl(this).DeviceName.Substring(0, Math.Min(12, System.Windows.Forms.Screen.FromControl(this).DeviceName.Length)), Properties.Settings.Default.ApplicationSettings_DisableFormVisibilityCheck);
			}

			ConnectWithOptionsDisplayUpdateCommands();
		}

		#endregion

		/// <summary>
		/// The Tag holds the client ID. The tray entry is removed first, then the first client with
		/// that ID is made visible.
		/// </summary>
		private void SysTrayMenuItem_Click(object sender, EventArgs e)
		{
			var _ToolStripMenuItem = (ToolStripMenuItem)sender;
			string clientID = (string)_ToolStripMenuItem.Tag;

			SysTrayMenuItemRemove(clientID);

			foreach (RemoteDesktopClient PanelClient in PanelClientControls.Controls)
			{
				if (PanelClient.ConnectionID == clientID)
				{
					PanelClient.EnsureVisible();
					break;
				}
			}
		}

		/// <summary>
		/// The tray icon is visible only while the form is minimized. A non-empty window name adds
		/// an entry for that client. An empty name means the main window itself goes to the tray,
		/// so the open command is enabled and the form is hidden.
		/// </summary>
		private void SysTrayMenuItemAdd(string windowName, string clientID)
		{
			NotifyIconMain.Visible = (System.Windows.Forms.FormWindowState.Minimized == this.WindowState);

			if (windowName != string.Empty)
			{
				var systrayMenuItem = new ToolStripMenuItem(windowName);
				systrayMenuItem.Tag = clientID;
				systrayMenuItem.Click += new EventHandler(SysTrayMenuItem_Click);
				ContextMenuNotify.Items.Add(systrayMenuItem);
			}
			else
			{
				MenuNotifyOpenMainWindow.Enabled = true;
				this.Visible = false;
			}

			if (NotifyIconMain.Visible)
			{
				// The balloon appears once, then the flag stays false. It shows for 5000
				// milliseconds.
				if (SysTrayBalloonNotShownYet)
				{
					NotifyIconMain.BalloonTipIcon = ToolTipIcon.Info;
					NotifyIconMain.BalloonTipTitle = "Royal TS";
					NotifyIconMain.BalloonTipText = "Double-click to open the main window. Right-click for more options.";
					NotifyIconMain.ShowBalloonTip(5000);
					SysTrayBalloonNotShownYet = false;
				}
			}

			NotifyIconUpdate();
		}

		/// <summary>
		/// An empty clientID restores the main window. Any other ID removes the matching tray
		/// entry, and the last match in the list wins. An unknown ID returns before
		/// NotifyIconUpdate.
		/// </summary>
		private void SysTrayMenuItemRemove(string clientID)
		{
			ToolStripMenuItem _ToolStripMenuItemWindow = null;

			if (clientID != string.Empty)
			{
				foreach (ToolStripItem _ToolStripMenuItem in ContextMenuNotify.Items)
				{
					if ((string)_ToolStripMenuItem.Tag == clientID)
						_ToolStripMenuItemWindow = (ToolStripMenuItem)_ToolStripMenuItem;
				}

				if (_ToolStripMenuItemWindow == null)
					return;
			}

			if (clientID == string.Empty)
			{
				if (ApplicationSettings.Configuration.PromptPassword)
				{
					// A password prompt guards restoring the window when PromptPassword is set and
					// the document's Level is above 0. Anything other than OK leaves the form
					// hidden and the open command enabled.
					if (DocumentCurrent.Level > 0)
					{
						var frmPassword = new FormPassword();
						frmPassword.PasswordHash = DocumentCurrent.Signature;
						frmPassword.SetupEncryptionHeader();

						var ret = frmPassword.ShowDialog(this);

						if (ret != DialogResult.OK)
							return;
					}
				}

				MenuNotifyOpenMainWindow.Enabled = false;

				this.Visible = true;
				// reset before open, maximize or normal
				this.WindowState = FormMainPreviousWindowState;

                // In the Normal state the form is moved back to the left and top of its
                // RestoreBounds.
                if (this.WindowState == FormWindowState.Normal)
				{
                    this.Left = this.RestoreBounds.Left;
                    this.Top = this.RestoreBounds.Top;
				}

				this.Activate();
			}
			else
			{
				if (_ToolStripMenuItemWindow != null)
					ContextMenuNotify.Items.Remove(_ToolStripMenuItemWindow);
			}

			NotifyIconUpdate();
		}

		/// <summary>
		/// Default tasks are seeded only when the global task list is empty, and each one gets a
		/// fresh ID from TaskIDGetNew. The menu items are rebuilt in both cases.
		/// </summary>
		private void TaskCreateDefaultItems()
		{
			if (TaskSettings.Configuration.Tasks.Count == 0)
			{
				Log.Instance.Add(LogEntry.Severities.Warning, "Application", "No global tasks found. Creating default tasks...", string.Empty);

				TaskSettings.Configuration.Tasks.Add(new Task
				{
					TaskID = TaskSettings.Configuration.TaskIDGetNew(),
					Arguments = "$Host$ -t",
					CommandLine = "ping.exe",
					Name = "PING (Cont.)",
					QuickAccess = true,
					WorkingDirectory = @"%windir%\system32",
					Confirmation = false
				});

				TaskSettings.Configuration.Tasks.Add(new Task
				{
					TaskID = TaskSettings.Configuration.TaskIDGetNew(),
					Arguments = "/k ping.exe $Host$",
					CommandLine = "cmd.exe",
					Name = "PING",
					QuickAccess = true,
					WorkingDirectory = @"%windir%\system32",
					Confirmation = false
				});

				TaskSettings.Configuration.Tasks.Add(new Task
				{
					TaskID = TaskSettings.Configuration.TaskIDGetNew(),
					Arguments = @"eventvwr.msc /computer=$Host$",
					CommandLine = @"mmc.exe",
					Name = "Event Viewer",
					QuickAccess = true,
					WorkingDirectory = @"%systemroot%",
					Confirmation = false
				});

				TaskSettings.Configuration.Tasks.Add(new Task
				{
					TaskID = TaskSettings.Configuration.TaskIDGetNew(),
					Arguments = @"services.msc /computer=$Host$",
					CommandLine = @"mmc.exe",
					Name = "Services",
					QuickAccess = true,
					WorkingDirectory = @"%systemroot%",
					Confirmation = false
				});

				// Unlike most defaults, this task and the IISRESET task below have Confirmation
				// set and are left out of quick access.
				TaskSettings.Configuration.Tasks.Add(new Task
				{
					TaskID = TaskSettings.Configuration.TaskIDGetNew(),
					Arguments = "/c \"wmic.exe /node:$Host$ qfe list full /format:htable > %temp%\\$Host$_QFE.htm\"&%temp%\\$Host$_QFE.htm",
					CommandLine = @"cmd.exe",
					Name = "Installed Hotfixes",
					QuickAccess = false,
					WorkingDirectory = @"%systemroot%",
					Confirmation = true
				});

				TaskSettings.Configuration.Tasks.Add(new Task
				{
					TaskID = TaskSettings.Configuration.TaskIDGetNew(),
					Arguments = @"compmgmt.msc /computer=$Host$",
					CommandLine = @"mmc.exe",
					Name = "Computer Management",
					QuickAccess = true,
					WorkingDirectory = @"%systemroot%",
					Confirmation = false
				});

				TaskSettings.Configuration.Tasks.Add(new Task
				{
					TaskID = TaskSettings.Configuration.TaskIDGetNew(),
					Arguments = "$Host$ /restart",
					CommandLine = @"iisreset.exe",
					Name = "IISRESET",
					QuickAccess = false,
					WorkingDirectory = @"%windir%\system32",
					Confirmation = true
				});
			}

			TaskUpdateMenuItems();
		}
		
		#endregion
	}
}
