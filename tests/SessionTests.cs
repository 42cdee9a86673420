/*
 * Drives sessions through the main-window harness. Each test builds a document with NewDocument,
 * selects connections in the navigation tree and runs commands by name. It then checks connection
 * state, client controls, open external windows, tree images and log lines. The constructor writes
 * a tab-separated sessions file into a temporary folder for each instance and points
 * RTS_SESSIONS_FILE at it; listing, messaging and reset are checked by reading that file back.
 * Dispose closes leftover external windows, resets the static application settings, clears the
 * variable and deletes the folder, so no state reaches the next test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS.RemoteDesktop;
using LidorSystems.IntegralUI.Lists;
using TreeNode = LidorSystems.IntegralUI.Lists.TreeNode;
using TreeView = LidorSystems.IntegralUI.Lists.TreeView;
using Xunit;

namespace gallelia.RoyalTS.Tests
{
	/// <summary>
	/// Sessions and session information from the main window as Main starts it: a new document
	/// with quick-added connections, the RDP stand-in and the terminal server of the native
	/// stand-in (sessions file).
	/// </summary>
	public class SessionTests : IDisposable
	{
		/// <summary>
		/// Public and non-public instance members, for the private handlers, methods and fields
		/// that the tests reach by reflection.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// xUnit makes a new instance for each test, so every test gets its own folder named with a
		/// fresh GUID.
		/// </summary>
		private readonly string Folder = Path.Combine(Path.GetTempPath(), "rts-session-" + Guid.NewGuid().ToString("N"));
		private readonly string SessionsFile;

		public SessionTests()
		{
			Directory.CreateDirectory(Folder);
			SessionsFile = Path.Combine(Folder, "sessions.txt");
			// Three sessions, one per line, with fields for id, state, station, user and client;
			// the first has an empty client field. Two of the three states are not Disconnected,
			// and the listing test expects "Active: 2".
			File.WriteAllText(SessionsFile, "1\tActive\tConsole\tanna\t\n2\tDisconnected\tRDP-Tcp#1\tbob\tPC-BOB\n3\tConnected\tRDP-Tcp#2\tcarl\tPC-CARL\n");
			// The variable is process-wide, which is why Dispose sets it back to null.
			Environment.SetEnvironmentVariable("RTS_SESSIONS_FILE", SessionsFile);
		}

		public void Dispose()
		{
			// ToList takes a copy first, because disposing a form removes it from OpenForms while
			// that collection would still be enumerated.
			foreach (Form external in Application.OpenForms.OfType<FormExternalClient>().ToList())
				external.Dispose();
			// The settings are static and are changed directly by several tests, so they are reset
			// after each one.
			FormMain.ApplicationSettings.Reset();
			Environment.SetEnvironmentVariable("RTS_SESSIONS_FILE", null);
			// The recursive delete also removes the files that the tasks wrote into the folder.
			Directory.Delete(Folder, true);
		}

		#region Helpers

		/// <summary>
		/// File > New ("Doc"), then Quick Add of each host: the first makes a folder, the others
		/// join it (the new connection is selected after each add).
		/// </summary>
		private static RTSConnection[] NewDocument(FormMainHarness main, params string[] hosts)
		{
			// The handler names the new document and confirms the dialog; it is cleared right
			// after the command, so it answers no later dialog.
			main.OnDialog(d =>
			{
				FormMainHarness.Descendants(d).OfType<TextBox>().Single(t => t.Name == "TextBoxName").Text = "Doc";
				return FormMainHarness.Click(d, "OK");
			});
			main.Execute("CmdFileNew");
			main.OnDialog(null);
			// ConfirmClose is turned off so that closing the harness at the end of a test raises
			// no confirmation.
			FormMain.ApplicationSettings.Configuration.ConfirmClose = false;

			foreach (string host in hosts)
			{
				// Categories[0] then holds every added connection in add order, which the tests
				// index by position.
				main.Get<ToolStripTextBox>("ToolQuickAddTextBox").Text = host;
				main.Execute("CmdQuickAdd");
			}

			return main.Document.Categories[0].Connections.Cast<RTSConnection>().ToArray();
		}

		private static TreeNode Select(FormMainHarness main, RTSConnection connection)
		{
			TreeView tree = main.Get<TreeView>("TreeViewNavigate");
			// The node is found by connection id; the tree is focused and messages are pumped so
			// that the selection handlers have run before the selected node is returned.
			tree.SelectedNode = tree.FindNode(connection.ConnectionID, ListSearchCriteria.ById);
			tree.Focus();
			FormMainHarness.Pump();
			return tree.SelectedNode;
		}

		private static RemoteDesktopClient Client(FormMainHarness main, RTSConnection connection)
		{
			// SingleOrDefault gives null once the session's control has been removed, which the
			// disconnect test checks; it would throw if two controls carried the same id.
			return main.Get<Panel>("PanelClientControls").Controls.OfType<RemoteDesktopClient>().SingleOrDefault(c => c.ConnectionID == connection.ConnectionID);
		}

		private static string ActivePanel(FormMainHarness main)
		{
			// The active content panel is returned as text, to be compared with panel names such
			// as "RemoteDesktopClient" and "SessionInformation".
			return main.Call("ContentPanelGetActive").ToString();
		}

		/// <summary>Get Session Information, and the list it fills.</summary>
		private static ListView GetSessions(FormMainHarness main)
		{
			ListView sessions = main.Get<ListView>("ListViewSessionInformation");
			// The list is cleared first so that the wait below can end only on rows from this
			// request.
			sessions.Items.Clear();
			main.Execute("CmdSessionGetInformation");
			FormMainHarness.PumpUntil(() => sessions.Items.Count > 0);
			return sessions;
		}

		private static Task AddTask(FormMainHarness main, string name, string file)
		{
			TaskSettingsController tasks = main.Get<TaskSettingsController>("TaskSettings");
			// The task touches the given path, so the file's existence proves the task ran; the id
			// comes from the configuration, and any $Field$ placeholders are left in the argument.
			Task task = new Task { TaskID = tasks.Configuration.TaskIDGetNew(), Name = name, CommandLine = "/usr/bin/touch", Arguments = file, WorkingDirectory = "/tmp" };
			tasks.Configuration.Tasks.Add(task);
			return task;
		}

		#endregion

		#region Jobs

		/// <summary>
		/// Three connect paths on three connections: a tree double-click (embedded), Connect with
		/// Options in an external window, and Connect with Options in full screen.
		/// </summary>
		[Fact]
		public void ConnectShowsTheSessionEmbeddedInAnExternalWindowOrFullScreenAndMarksItConnected()
		{
			using (var main = new FormMainHarness())
			{
				RTSConnection[] connections = NewDocument(main, "localhost", "server2", "server3");

				// Double-click on the tree node: embedded, as the connection says.
				TreeNode node = Select(main, connections[0]);
				// The double-click handler is called directly with a null sender and a two-click
				// left-button event.
				main.Call("TreeViewNavigate_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
				FormMainHarness.Pump();
				Assert.True(connections[0].CurrentlyConnected);
				Assert.Equal(RemoteDesktopClient.DisplayModes.Embedded, Client(main, connections[0]).DisplayMode);
				Assert.True(Client(main, connections[0]).Visible);
				Assert.Equal("RemoteDesktopClient", ActivePanel(main));
				// The test expects image 4 on a connected node; the disconnect test expects 3
				// afterwards.
				Assert.Equal(4, node.ImageIndex);
				Assert.True(main.Get<KryptonCommand>("CmdActionsDashboard").Enabled);
				// While the selected connection is connected, Dashboard is enabled and Connect is
				// not.
				Assert.False(main.Get<KryptonCommand>("CmdActionsConnect").Enabled);

				// Connect with Options: external window, without console and auto logon; the
				// stored connection keeps its own settings.
				Select(main, connections[1]);
				// The option commands set up the next Connect with Options. The console setting is
				// expected off after the first Console command and on after the second, so these
				// commands toggle a state that carries over between connects.
				main.Execute("CmdActionsConnectWithOptionsExternal");
				main.Execute("CmdActionsConnectWithOptionsConsole");
				main.Execute("CmdActionsConnectWithOptionsAutoLogon");
				main.Execute("CmdActionsConnectWithOptions");
				RemoteDesktopClient external = Client(main, connections[1]);
				Assert.Equal(RemoteDesktopClient.DisplayModes.External, external.DisplayMode);
				Assert.False(external.ConnectToAdministerOrConsole);
				Assert.Equal("server2", Application.OpenForms.OfType<FormExternalClient>().Single().Text);
				// The stored ExternalWindow stays false: the options apply only to the session
				// they start.
				Assert.False(connections[1].ExternalWindow);
				Assert.True(connections[1].CurrentlyConnected);
				// With the session in its own window, the main window shows the
				// session-information panel instead.
				Assert.Equal("SessionInformation", ActivePanel(main));

				// Full screen with console and auto logon.
				Select(main, connections[2]);
				main.Execute("CmdActionsConnectWithOptionsFullScreen");
				main.Execute("CmdActionsConnectWithOptionsConsole");
				main.Execute("CmdActionsConnectWithOptionsAutoLogon");
				main.Execute("CmdActionsConnectWithOptions");
				RemoteDesktopClient fullScreen = Client(main, connections[2]);
				Assert.Equal(RemoteDesktopClient.DisplayModes.FullScreen, fullScreen.DisplayMode);
				Assert.True(fullScreen.ConnectToAdministerOrConsole);
				Assert.True(fullScreen.AutoLogon);
				// The full-screen session still lives in an external form; that form is found by
				// its text, which is the host, and it is borderless.
				Assert.Equal(FormBorderStyle.None, Application.OpenForms.OfType<FormExternalClient>().Single(f => f.Text == "server3").FormBorderStyle);
				// There is one client control for each connected session, whatever its display
				// mode.
				Assert.Equal(3, main.Get<Panel>("PanelClientControls").Controls.Count);
			}
		}

		/// <summary>
		/// One live session goes through toggles, reconnect, external mode, the tray and
		/// re-embedding, then disconnects.
		/// </summary>
		[Fact]
		public void DisconnectReconnectWindowModesSmartOptionsAndTheTrayWorkOnALiveSession()
		{
			using (var main = new FormMainHarness())
			{
				RTSConnection connection = NewDocument(main, "localhost")[0];
				TreeNode node = Select(main, connection);
				main.Execute("CmdActionsConnect");
				RemoteDesktopClient client = Client(main, connection);

				// Each command toggles the live client's setting, so running smart sizing a second
				// time turns it back off.
				main.Execute("CmdActionsChangeSmartSizing");
				main.Execute("CmdActionsChangeSmartReconnect");
				Assert.True(client.SmartSizing);
				Assert.True(client.SmartReconnect);
				main.Execute("CmdActionsChangeSmartSizing");
				Assert.False(client.SmartSizing);

				main.Execute("CmdActionsReconnect");
				Assert.True(main.Logged("Session 'localhost' was reconnected."));

				// Embedded to external, then back through the external window's system menu.
				main.Execute("CmdActionsChangeWindowModeExternal");
				FormExternalClient window = Application.OpenForms.OfType<FormExternalClient>().Single();
				Assert.Equal(RemoteDesktopClient.DisplayModes.External, client.DisplayMode);
				Assert.Equal("SessionInformation", ActivePanel(main));

				// Minimised with "minimise to the tray": hidden, listed in the tray menu, and back
				// from there.
				FormMain.ApplicationSettings.Configuration.MinimizeToSysTray = true;
				// The tray option is set first, then the client's private minimise handler is
				// invoked directly.
				typeof(RemoteDesktopClient).GetMethod("OnExternalFormMinimized", Any).Invoke(client, new object[] { EventArgs.Empty });
				ContextMenuStrip tray = main.Get<ContextMenuStrip>("ContextMenuNotify");
				// The tray item carries the connection id in its Tag; Single fails if no item
				// matches or if more than one does.
				ToolStripItem trayItem = tray.Items.Cast<ToolStripItem>().Single(i => (i.Tag as string) == connection.ConnectionID);
				Assert.Equal("localhost", trayItem.Text);
				Assert.False(window.Visible);
				trayItem.PerformClick();
				FormMainHarness.Pump();
				Assert.True(window.Visible);
				// Clicking the tray item shows the window again and removes the item from the
				// menu.
				Assert.DoesNotContain(trayItem, tray.Items.Cast<ToolStripItem>());

				// "Window Mode: Embedded" of its system menu (Mono has no system menu to click).
				typeof(FormExternalClient).GetMethod("OnEmbedSessionClicked", Any).Invoke(window, new object[] { EventArgs.Empty });
				FormMainHarness.Pump();
				Assert.Equal(RemoteDesktopClient.DisplayModes.Embedded, client.DisplayMode);
				Assert.Empty(Application.OpenForms.OfType<FormExternalClient>());
				Assert.Equal("RemoteDesktopClient", ActivePanel(main));
				Assert.True(connection.CurrentlyConnected);

				// Disconnect removes the client control, so Client returns null, and the node goes
				// back to image 3.
				main.Execute("CmdActionsDisconnect");
				Assert.False(connection.CurrentlyConnected);
				Assert.Null(Client(main, connection));
				Assert.Equal(3, node.ImageIndex);
				Assert.True(main.Logged("User executed disconnect command."));
			}
		}

		/// <summary>
		/// The tasks run only around the session: the pre-task on connect and the post-task on
		/// disconnect.
		/// </summary>
		[Fact]
		public void PreConnectAndPostDisconnectTasksRunWhenTheSessionStartsAndEnds()
		{
			using (var main = new FormMainHarness())
			{
				RTSConnection connection = NewDocument(main, "localhost")[0];
				// Quick add named the connection after its host, so both $ConnectionName$ and
				// $Host$ are expected to expand to "localhost".
				connection.PreConnectTaskID = AddTask(main, "Pre", Path.Combine(Folder, "pre-$ConnectionName$")).TaskID;
				connection.PostDisconnectTaskID = AddTask(main, "Post", Path.Combine(Folder, "post-$Host$")).TaskID;
				// Waiting on both tasks means their files exist by the time the connect command,
				// or the pump after the close, returns.
				connection.PreConnectTaskWait = connection.PostDisconnectTaskWait = true;
				// An external window is used so that closing that form ends the session.
				connection.ExternalWindow = true;

				Select(main, connection);
				main.Execute("CmdActionsConnect");
				Assert.True(File.Exists(Path.Combine(Folder, "pre-localhost")));
				Assert.False(File.Exists(Path.Combine(Folder, "post-localhost")));

				// The session ends with its window.
				Application.OpenForms.OfType<FormExternalClient>().Single().Close();
				FormMainHarness.Pump();
				Assert.False(connection.CurrentlyConnected);
				Assert.True(File.Exists(Path.Combine(Folder, "post-localhost")));
				Assert.True(main.Logged("Task 'Post' executed for item 'localhost'"));
			}
		}

		/// <summary>
		/// Lists the sessions from the file, sends a message to one of them and resets one of them.
		/// </summary>
		[Fact]
		public void SessionInformationListsTheSessionsSendsAMessageAndResetsASession()
		{
			using (var main = new FormMainHarness())
			{
				Select(main, NewDocument(main, "localhost")[0]);
				ListView sessions = GetSessions(main);
				Assert.Equal(new[] { "1", "2", "3" }, sessions.Items.Cast<ListViewItem>().Select(i => i.Text));
				// Three sessions, of which two are not Disconnected, as counted from the sessions
				// file.
				Assert.Equal("Sessions: 3 / Active: 2", main.Get<ToolStripLabel>("ToolSessionInformationLabel").Text);

				// Row index 1 is session id 2, which the message and the reset below target.
				sessions.Items[1].Selected = true;
				main.OnDialog(d =>
				{
					FormSendMessage send = (FormSendMessage)d;
					send.TextBoxMessageTitle.Text = "Notice";
					send.TextBoxMessage.Text = "Please log off";
					return FormMainHarness.Click(d, "OK");
				});
				main.Execute("CmdSessionSendMessage");
				// The test expects the message appended to the sessions file as a tab-separated
				// line holding the session id, the title and the text.
				Assert.EndsWith("msg\t2\tNotice\tPlease log off\n", File.ReadAllText(SessionsFile));

				// Only the reset confirmation is answered Yes; for any other dialog, the &&
				// short-circuits to false without a click.
				main.OnDialog(d => FormMainHarness.MessageText(d).Contains("reset the selected session") && FormMainHarness.Click(d, "Yes"));
				main.Execute("CmdSessionReset");
				Assert.DoesNotContain("bob", File.ReadAllText(SessionsFile));
				// After the reset, that session's line is gone, and a fresh listing shows only ids
				// 1 and 3.
				Assert.Equal(new[] { "1", "3" }, GetSessions(main).Items.Cast<ListViewItem>().Select(i => i.Text));
			}
		}

		#endregion

		#region Rules

		/// <summary>
		/// A connection name held in StartupAutoConnection is connected when its document opens,
		/// and the name is then cleared.
		/// </summary>
		[Fact]
		public void TheConnectionNamedByConnectConnectsWhenItsDocumentOpensAtStart()
		{
			using (var main = new FormMainHarness())
			{
				NewDocument(main, "server1", "server2");
				// The document is saved to the temp folder so that FileOpen has a file to open.
				main.Document.FileName = Path.Combine(Folder, "doc.rts");
				main.Document.SaveToFile();

				// As the start does for "doc.rts /connect:SERVER2".
				typeof(FormMain).GetField("StartupAutoConnection", Any).SetValue(main.Form, "server2");
				// The private startup field is set by reflection before FileOpen; of the two
				// connections, only the one whose name matches is expected to connect.
				main.Call("FileOpen");
				FormMainHarness.Pump();

				RTSConnection[] connections = main.Document.Categories[0].Connections.Cast<RTSConnection>().ToArray();
				Assert.False(connections[0].CurrentlyConnected);
				Assert.True(connections[1].CurrentlyConnected);
				// The test expects the field emptied after use, so a later open connects nothing.
				Assert.Equal(string.Empty, typeof(FormMain).GetField("StartupAutoConnection", Any).GetValue(main.Form));
			}
		}

		/// <summary>
		/// Several selected connections are connected after a single question.
		/// </summary>
		[Fact]
		public void ConnectingSeveralSelectedConnectionsAsksOnce()
		{
			using (var main = new FormMainHarness())
			{
				RTSConnection[] connections = NewDocument(main, "server1", "server2");
				TreeView tree = main.Get<TreeView>("TreeViewNavigate");
				// Selecting the folder node fills the document list, and every row in it is then
				// selected.
				tree.SelectedNode = tree.Nodes[0];
				FormMainHarness.Pump();
				ListView list = main.Get<ListView>("ListViewDocumentList");
				list.Focus();
				foreach (ListViewItem item in list.Items)
					item.Selected = true;

				int asked = 0;
				// ++asked > 0 is true for every dialog, so each dialog is counted and answered
				// Yes; the assertion requires exactly one.
				main.OnDialog(d => ++asked > 0 && FormMainHarness.Click(d, "Yes"));
				main.Execute("CmdActionsConnect");
				Assert.Equal(1, asked);
				Assert.All(connections, c => Assert.True(c.CurrentlyConnected));
			}
		}

		/// <summary>
		/// The connection's AutoSessionInfo value decides, and the global ReadSessionInfo option
		/// applies for one of the values.
		/// </summary>
		[Fact]
		public void AutoSessionInfoOfTheConnectionOrElseReadSessionInfoDecidesTheListingOnSelection()
		{
			using (var main = new FormMainHarness())
			{
				RTSConnection[] connections = NewDocument(main, "localhost", "server2", "server3");
				connections[0].AutoSessionInfo = 0;
				connections[1].AutoSessionInfo = 1;
				connections[2].AutoSessionInfo = 2;
				ListView sessions = main.Get<ListView>("ListViewSessionInformation");
				// Select is called for its side effect; the result depends on whether the
				// retrieval log line for that host appeared.
				Func<RTSConnection, bool> listed = c => Select(main, c) != null && main.Logged("Retrieving session information from host '" + c.Host + "'");

				// With ReadSessionInfo off, only the connection set to 1 lists on selection; once
				// the option is on, the connection set to 0 lists as well.
				Assert.False(listed(connections[0]));
				Assert.True(listed(connections[1]));
				Assert.False(listed(connections[2]));
				FormMain.ApplicationSettings.Configuration.ReadSessionInfo = true;
				// The log is cleared so that the check sees only lines written after the option
				// changes.
				Log.Instance.Clear();
				Assert.True(listed(connections[0]));
				// Three rows, one for each line of the sessions file.
				FormMainHarness.PumpUntil(() => sessions.Items.Count == 3);
			}
		}

		/// <summary>
		/// The failure reaches both the log and the status bar, and the list stays empty.
		/// </summary>
		[Fact]
		public void AnUnreachableHostGivesAWarningInTheLogAndTheStatusBar()
		{
			using (var main = new FormMainHarness())
			{
				Select(main, NewDocument(main, "nosuchhost.invalid")[0]);
				main.Execute("CmdSessionGetInformation");
				FormMainHarness.PumpUntil(() => main.Logged("The remote server 'nosuchhost.invalid' returned no sessions."));
				// One more pump lets the status label catch up after the log line appears.
				FormMainHarness.Pump();
				Assert.StartsWith("The remote server 'nosuchhost.invalid' returned no sessions.", main.Get<ToolStripStatusLabel>("StatusLabelMessage").Text);
				Assert.Empty(main.Get<ListView>("ListViewSessionInformation").Items);
			}
		}

		/// <summary>
		/// Send Message needs a title and a text, and a reset that is not confirmed changes
		/// nothing.
		/// </summary>
		[Fact]
		public void SendMessageNeedsTitleAndTextAndAResetNeedsItsConfirmation()
		{
			using (var main = new FormMainHarness())
			{
				Select(main, NewDocument(main, "localhost")[0]);
				GetSessions(main).Items[0].Selected = true;
				string before = File.ReadAllText(SessionsFile);
				// Stays null if the dialog never appears, and Assert.False rejects null as well as
				// true.
				bool? okWithTitleOnly = null;
				main.OnDialog(d =>
				{
					FormSendMessage send = (FormSendMessage)d;
					send.TextBoxMessageTitle.Text = "Notice";
					// The OK state is read with only the title filled, then the dialog is
					// cancelled so that nothing is sent.
					okWithTitleOnly = FormMainHarness.Descendants(d).OfType<Button>().Single(b => b.Text == "OK").Enabled;
					return FormMainHarness.Click(d, "Cancel");
				});
				main.Execute("CmdSessionSendMessage");
				Assert.False(okWithTitleOnly);

				main.OnDialog(d => FormMainHarness.Click(d, "No"));
				main.Execute("CmdSessionReset");
				// Answering No to the reset leaves the sessions file's text exactly as it was.
				Assert.Equal(before, File.ReadAllText(SessionsFile));
			}
		}

		/// <summary>
		/// With the First and Last conditions set, the tasks are skipped while another session of
		/// the same folder stays open.
		/// </summary>
		[Fact]
		public void FirstAndLastConditionsSkipTheTasksWhileAnotherSessionOfTheFolderIsOpen()
		{
			using (var main = new FormMainHarness())
			{
				RTSConnection[] connections = NewDocument(main, "localhost", "server2");
				RTSConnection connection = connections[0];
				connection.PreConnectTaskID = AddTask(main, "Pre", Path.Combine(Folder, "pre")).TaskID;
				connection.PostDisconnectTaskID = AddTask(main, "Post", Path.Combine(Folder, "post")).TaskID;
				connection.PreConnectTaskWait = connection.PostDisconnectTaskWait = true;
				// Both conditions are set on localhost, whose tasks would otherwise write the pre
				// and post files.
				connection.PreConnectTaskConditionFirst = connection.PostDisconnectTaskConditionLast = true;
				connection.ExternalWindow = true;

				// server2, in the same folder, connects first and is still connected when the
				// localhost window closes, so neither task is expected to run.
				Select(main, connections[1]);
				main.Execute("CmdActionsConnect");
				Select(main, connection);
				main.Execute("CmdActionsConnect");
				Application.OpenForms.OfType<FormExternalClient>().Single().Close();
				FormMainHarness.Pump();

				Assert.False(connection.CurrentlyConnected);
				Assert.False(File.Exists(Path.Combine(Folder, "pre")));
				Assert.False(File.Exists(Path.Combine(Folder, "post")));
			}
		}

		/// <summary>
		/// Managing the post-disconnect tasks does not reset the pre-connect task chosen in the
		/// other combo.
		/// </summary>
		[Fact]
		public void ManagingTheTasksOfOneComboKeepsTheTaskChosenInTheOther()
		{
			// The property page is tested on its own, with two tasks whose ids match the
			// connection's.
			var tasks = new TaskSettingsData();
			tasks.Tasks.Add(new Task { TaskID = "1", Name = "Pre" });
			tasks.Tasks.Add(new Task { TaskID = "2", Name = "Post" });
			var connection = new RTSConnection { PreConnectTaskID = "1", PostDisconnectTaskID = "2" };

			using (var form = new Form())
			{
				var page = new PropertyPageTasks();
				form.Controls.Add(page);
				form.Show();
				page.LoadTasks(tasks);
				page.SetControls(connection);

				// The manage-tasks dialog blocks the reflective call until it closes, so a timer
				// closes any open FormTasks every 50 ms.
				Timer closeTasks = new Timer { Interval = 50 };
				closeTasks.Tick += delegate { foreach (FormTasks f in Application.OpenForms.OfType<FormTasks>().ToList()) f.Close(); };
				closeTasks.Start();
				typeof(PropertyPageTasks).GetMethod("ButtonManageTasksPostDisconnect_Click", Any).Invoke(page, new object[] { null, EventArgs.Empty });
				closeTasks.Stop();

				var modified = new RTSConnection();
				// ModifyConnection writes the page's choices into a fresh connection; both task
				// ids must survive the management round.
				page.ModifyConnection(ref modified);
				Assert.Equal("1", modified.PreConnectTaskID);
				Assert.Equal("2", modified.PostDisconnectTaskID);
			}
		}

		#endregion
	}
}
