/*
 * Covers the main window's tools, log and help features through the harness. Each test answers
 * modal dialogs with one OnDialog handler; because that handler sees every dialog in turn, several
 * tests keep a step counter or state variables to tell the dialogs apart. The tests run
 * user-defined tasks, save options and reload them in a second, bare FormMain, and export and copy
 * log entries. Update checks run against a local helper process on a free port, and the About and
 * licence dialogs are driven as well. Task output, log exports and event-log files go to a
 * temporary folder for each instance, which Dispose deletes after resetting the static settings
 * and the event-log variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace gallelia.RoyalTS.Tests
{
	/// <summary>
	/// Tasks, options, the log window, updates, About, the licence dialog and help, from the main
	/// window as Main starts it.
	/// </summary>
	public class ToolsLogHelpTests : IDisposable
	{
		/// <summary>
		/// A fresh GUID per instance, so each test writes to its own folder.
		/// </summary>
		private readonly string Folder = Path.Combine(Path.GetTempPath(), "rts-tools-" + Guid.NewGuid().ToString("N"));

		public ToolsLogHelpTests()
		{
			Directory.CreateDirectory(Folder);
		}

		/// <summary>
		/// The application settings are static: the next main window must not start with these.
		/// </summary>
		public void Dispose()
		{
			FormMain.ApplicationSettings.Reset();
			// The variable is set by the options test and would otherwise redirect the event log
			// in later tests.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
			Directory.Delete(Folder, true);
		}

		/// <summary>A document with the folder "Web" and its connection web1 (host web1.example.test), selected in the tree.</summary>
		private static RTSConnection AddSelectedConnection(FormMainHarness main)
		{
			// The folder and connection are added through the document directly, without dialogs;
			// the node is then selected by id and messages are pumped so that the selection
			// handlers run.
			main.Document.DocumentName = "Servers";
			RTSCategory folder = main.Document.FolderAdd(new RTSCategory("Web", string.Empty), false);
			RTSConnection connection = new RTSConnection { ConnectionName = "web1", Host = "web1.example.test" };
			main.Document.ConnectionAdd(folder, connection, false, false);
			var tree = main.Get<LidorSystems.IntegralUI.Lists.TreeView>("TreeViewNavigate");
			tree.SelectedNode = tree.FindNode(connection.ConnectionID, LidorSystems.IntegralUI.Lists.ListSearchCriteria.ById);
			FormMainHarness.Pump();
			return connection;
		}

		[Fact]
		public void ATaskDefinedInFormTasksIsSavedAndRunsForTheSelectedConnectionWithItsFieldValues()
		{
			using (var main = new FormMainHarness())
			{
				AddSelectedConnection(main);
				// step orders the handler: 0 opens a new task, 1 fills the editor, 2 declines the
				// duplicate-name warning, 3 renames the task in the reopened editor, and 4 is
				// done.
				int step = 0;
				main.OnDialog(d =>
				{
					if (d is FormTasks && step == 0)
					{
						step = 1;
						// BeginInvoke queues the click on the dialog's message loop instead of
						// running it inside the handler.
						d.BeginInvoke(new MethodInvoker(() => FormMainHarness.Field<ToolStripButton>(d, "ToolTasksNew").PerformClick()));
					}
					else if (d is FormTaskDetails && step == 1)
					{
						// A name that a default task has: declining the warning keeps the editor open.
						step = 2;
						var details = (FormTaskDetails)d;
						details.TextBoxTaskName.Text = "PING";
						details.TextBoxApplication.Text = "/bin/touch";
						details.TextBoxParameter.Text = Folder + "/";
						// With the caret at the end, the Host entry of the $Field$ menu is
						// inserted after the folder path, giving the Folder + "/$Host$" asserted
						// below.
						details.TextBoxParameter.SelectionStart = details.TextBoxParameter.Text.Length;
						// The $Field$ list: the connection's fields.
						FormMainHarness.Field<ContextMenuStrip>(details, "ContextMenuFlyout").Items.Cast<ToolStripItem>().Single(i => i.Text == "Host").PerformClick();
						details.CheckBoxRequiresConfirmation.Checked = true;
						details.CheckBoxQuickAccess.Checked = true;
						details.BeginInvoke(new MethodInvoker(() => FormMainHarness.Click(details, "OK")));
					}
					else if (d.Text == "Duplicate Name Exists" && step == 2)
					{
						step = 3;
						// No returns to the editor, which the next step renames.
						return FormMainHarness.Click(d, "No");
					}
					else if (d is FormTaskDetails && step == 3)
					{
						step = 4;
						((FormTaskDetails)d).TextBoxTaskName.Text = "Touch host";
						FormMainHarness.Click(d, "OK");
					}
					else if (d is FormTasks && step >= 3 && !Application.OpenForms.OfType<FormTaskDetails>().Any())
						return false;
					else if (d.Text == "Confirm Task Execution")
						return FormMainHarness.Click(d, "Yes");
					// Dialogs not matched above are answered true without a click.
					return true;
				});

				// Tools > Tasks > More...: FormTasks is closed from its window.
				main.Execute("CmdToolsTasksMore");

				// The stored argument keeps the $Host$ placeholder; it is expanded only when the
				// task runs.
				Assert.Equal(Folder + "/$Host$", main.Get<TaskSettingsController>("TaskSettings").Configuration.Tasks.Single(t => t.Name == "Touch host").Arguments);
				Assert.Contains("<Name>Touch host</Name>", File.ReadAllText(Path.Combine(main.ConfigFolder, "gallelia.RoyalTS.TaskSettingsData.xml")));

				// Tools > Tasks > Touch host, after its confirmation.
				main.Get<ToolStripMenuItem>("MenuToolsTasks").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Touch host").PerformClick();
				// The run is proven by a file named after the connection's host, which appears
				// once $Host$ is expanded.
				FormMainHarness.PumpUntil(() => File.Exists(Path.Combine(Folder, "web1.example.test")));
				Assert.True(main.Logged("Task 'Touch host' executed for item 'web1'"));
			}
		}

		[Fact]
		public void APasswordIsNotFilledInWhileTheDocumentIsReadOnly()
		{
			using (var main = new FormMainHarness())
			{
				RTSConnection connection = AddSelectedConnection(main);
				connection.SecurePassword = "s3cret";
				// The output file is named after $Password$, so the file names show whether the
				// password was filled in.
				Task task = new Task { Name = "Touch password", CommandLine = "/bin/touch", Arguments = Folder + "/$Password$", WorkingDirectory = string.Empty, TaskID = "t1" };

				// The read-only flag is private, so it is set by reflection around each of the two
				// runs.
				typeof(FormMain).GetField("DocumentInReadOnlyMode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main.Form, true);
				main.Call("TaskExecuteForConnection", connection, task, true);
				typeof(FormMain).GetField("DocumentInReadOnlyMode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main.Form, false);
				main.Call("TaskExecuteForConnection", connection, task, true);

				// The read-only run leaves the placeholder as written, and the normal run uses the
				// password. The ordinal sort puts '$' before letters, which fixes the order of the
				// two names.
				Assert.Equal(new[] { "$Password$", "s3cret" }, Directory.GetFiles(Folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
			}
		}

		[Fact]
		public void OptionsAndViewTogglesAreSavedAndUsedAgainAfterARestart()
		{
			string startFile = Path.Combine(Folder, "start.rts");
			string startupFileMessage = null, configFolder;
			System.Drawing.Color treeColour;

			// Mono's event log, kept as files in this folder.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Folder, "events"));
			// Mono writes EventLog entries as files under the local: path given in
			// MONO_EVENTLOG_TYPE, which the test reads back below.
			using (var main = new FormMainHarness())
			{
				configFolder = main.ConfigFolder;
				treeColour = main.Get<LidorSystems.IntegralUI.Lists.TreeView>("TreeViewNavigate").SelectedNodeStyle.BorderColor;
				// step: 0 tries OK with auto-start but no file; the refusal message moves it to 2;
				// at 2 every option is filled and confirmed.
				int step = 0;
				main.OnDialog(d =>
				{
					var options = d as FormOptions;
					if (options != null && step == 0)
					{
						// Auto-start without a file is refused and the dialog stays open.
						step = 1;
						options.CheckBoxAutoStart.Checked = true;
						options.BeginInvoke(new MethodInvoker(() => FormMainHarness.Click(options, "OK")));
					}
					else if (options != null && step == 2)
					{
						step = 3;
						options.TextBoxAutoStartFile.Text = startFile;
						options.CheckBoxMinimizeToSysTray.Checked = true;
						options.CheckBoxPromptPassword.Checked = true;
						options.CheckBoxSessionInfo.Checked = true;
						// The test expects combo index 1 stored as LoggingLevel 4 and theme index
						// 6 stored as Theme 6.
						FormMainHarness.Field<ComboBox>(options, "ComboBoxLogging").SelectedIndex = 1;
						FormMainHarness.Field<CheckBox>(options, "CheckBoxEventLog").Checked = true;
						FormMainHarness.Field<ComboBox>(options, "ComboBoxTheme").SelectedIndex = 6;
						FormMainHarness.Field<CheckBox>(options, "CheckBoxRenderFormChrome").Checked = true;
						options.CheckBoxCheckForUpdates.Checked = true;
						options.CheckBoxUseProxyServer.Checked = true;
						options.TextBoxProxyServer.Text = "127.0.0.1";
						// Nothing listens on a port from FreePort, so the update check at the next
						// start fails and only logs a warning.
						options.NumericUpDownProxyPort.Value = FreePort();
						// RDP defaults are saved separately; a
						// RemoteDesktopClientDefaultsController reads them back below.
						options.PropertyPageDefaultAdvanced.NumericUpDownRDPPort.Value = 3390;
						options.PropertyPageDefaultAdvanced.CheckBoxConnectToConsole.Checked = true;
						options.BeginInvoke(new MethodInvoker(() => FormMainHarness.Click(options, "OK")));
					}
					else if (options == null)
					{
						startupFileMessage = FormMainHarness.MessageText(d);
						step = 2;
						return FormMainHarness.Click(d, "OK");
					}
					return true;
				});
				main.Execute("CmdToolsOptions");

				Assert.Equal("Enter a .rts file to open on application start.", startupFileMessage);
				// "Also write to Event Log" mirrors the entry, with this user and machine.
				string mirrored = File.ReadAllText(Directory.GetFiles(Path.Combine(Folder, "events", "Royal TS"), "*.log").Single());
				// The Event Log text ends with the local user and machine, which the test builds
				// from Environment.
				Assert.Contains("Options changed by user.\n\nMore Information:\nLocal User: " + Environment.UserName + "\nLocal Host: " + Environment.MachineName, mirrored);
				Assert.Equal(PaletteMode.SparkleOrange, FormMain.KryptonPaletteMain.BasePaletteMode);
				// Changing the theme alters the tree's selected-node border colour, which is
				// compared with the colour captured before the dialog.
				Assert.NotEqual(treeColour, main.Get<LidorSystems.IntegralUI.Lists.TreeView>("TreeViewNavigate").SelectedNodeStyle.BorderColor);

				// View toggles, saved on exit.
				main.Execute("CmdViewShowStatusbar");
				// The status bar hides at once; both toggles are checked again after the restart.
				main.Execute("CmdViewShowToolbar");
				Assert.False(main.Get<StatusStrip>("StatusBarMain").Visible);
			}

			// Started again in the same configuration folder, with nothing kept in memory. (Under the
			// test host the start opens its first argument, not the start file: that error is closed.)
			FormMain.ApplicationSettings.Reset();
			// The settings and palette are set back to defaults, so any saved value found after
			// the restart must have come from disk.
			FormMain.KryptonPaletteMain.BasePaletteMode = PaletteMode.ProfessionalSystem;
			using (Timer closer = new Timer { Interval = 50 })
			using (FormMain form = new FormMain())
			{
				// Every 50 ms the timer closes any visible modal form, including the error that
				// the start shows about its first argument.
				closer.Tick += delegate { Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList().ForEach(f => f.Close()); };
				closer.Start();
				form.Show();
				FormMainHarness.Pump();
				ApplicationSettingsData settings = FormMain.ApplicationSettings.Configuration;
				Assert.True(settings.AutoStartDocument && settings.MinimizeToSysTray && settings.PromptPassword && settings.ReadSessionInfo && settings.UseEventLog && settings.RenderFormChrome && settings.UseProxyServer);
				Assert.Equal(new object[] { startFile, 4, 6, "127.0.0.1" }, new object[] { settings.AutoStartFile, settings.LoggingLevel, settings.Theme, settings.ProxyServerAddress });
				Assert.Equal(PaletteMode.SparkleOrange, FormMain.KryptonPaletteMain.BasePaletteMode);
				// Both toggles are off in the loaded settings, and the restarted window's private
				// status bar is hidden.
				Assert.False(settings.ShowStatusbar || settings.ShowToolbar || ((Control)typeof(FormMain).GetField("StatusBarMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Visible);

				RemoteDesktopClientDefaultsController defaults = new RemoteDesktopClientDefaultsController();
				defaults.Load(configFolder);
				// The RDP defaults are read back from the configuration folder that the first
				// window used.
				Assert.True(defaults.DefaultValues.RdpPort == 3390 && defaults.DefaultValues.ConnectToConsole);

				// The check for updates at start finds no server behind the proxy: a warning only.
				FormMainHarness.PumpUntil(() => Log.Instance.GetLogEntries().Any(e => e.Severity == LogEntry.Severities.Warning && e.Message == "Checking for updates failed."));
				// Closing the form here lets the using block's Dispose run on a closed window.
				form.Close();
			}
		}

		/// <summary>
		/// A window minimised to the tray is restored only after the correct document password, and
		/// stays hidden during the prompt.
		/// </summary>
		[Fact]
		public void MinimisedToTheTrayTheWindowComesBackOnlyAfterTheDocumentPassword()
		{
			using (var main = new FormMainHarness())
			{
				FormMain.ApplicationSettings.Configuration.MinimizeToSysTray = true;
				FormMain.ApplicationSettings.Configuration.PromptPassword = true;
				main.Document.Level = 1;
				// Level and the hash of "pw" in Signature make the document ask for that password
				// when the window is restored.
				main.Document.Signature = "pw".CalculateHash();

				// What FormMain_Resize does when the window is minimised (there is no window manager
				// here to minimise it).
				main.Call("SysTrayMenuItemAdd", string.Empty, string.Empty);
				// The call alone hides the window.
				Assert.False(main.Form.Visible);

				int tries = 0;
				bool hiddenDuringPrompt = false;
				main.OnDialog(d =>
				{
					var password = d as FormPassword;
					if (password == null)
						return FormMainHarness.Click(d, "OK");
					hiddenDuringPrompt = !main.Form.Visible;
					// The first try is wrong and the second is right, so tries ends at 2.
					password.TextBoxPassword.Text = tries++ == 0 ? "wrong" : "pw";
					password.BeginInvoke(new MethodInvoker(() => FormMainHarness.Click(password, "OK")));
					return true;
				});
				main.Get<ToolStripMenuItem>("MenuNotifyOpenMainWindow").PerformClick();

				Assert.True(hiddenDuringPrompt);
				Assert.Equal(2, tries);
				Assert.True(main.Form.Visible);
			}
		}

		/// <summary>
		/// The log window shows the newest entry first, exports it, copies it and clears the log.
		/// </summary>
		[Fact]
		public void TheLogWindowShowsNewestFirstExportsCopiesAnEntryAndClears()
		{
			using (var main = new FormMainHarness())
			{
				// The details span two lines and contain angle brackets, which the HTML copy must
				// turn into a break and escapes.
				Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Newest entry", "First line\n<Second line>");
				main.Execute("CmdViewShowLog");
				FormLog log = Application.OpenForms.OfType<FormLog>().Single();
				GridView view = FormMainHarness.Field<GridView>(log, "GridViewLogEntries");
				Assert.Equal("Newest entry", ((LogEntry)view.GetRow(0)).Message);

				// Each offered format, written where the save dialog is told to.
				string[][] formats =
				{
					new[] { "ToolLogSaveTXT", "txt", "Severity\t" }, new[] { "ToolLogSaveXLS", "xls", "<?xml" }, new[] { "ToolLogSavePDF", "pdf", "%PDF-" },
					new[] { "ToolLogSaveHTM", "htm", "<!DOCTYPE html>" }, new[] { "ToolLogSaveMHT", "mht", "MIME-Version: 1.0" }, new[] { "ToolLogSaveRTF", "rtf", @"{\rtf1" }
				};
				// Each format row holds the toolbar item's name, the file extension, and the text
				// the file must start with.
				foreach (string[] format in formats)
				{
					string file = Path.Combine(Folder, "log." + format[1]);
					// The user browses to the folder, then types the name into Mono's own save dialog.
					FormMainHarness.Field<SaveFileDialog>(log, "LogSaveDialog").InitialDirectory = Folder;
					main.OnDialog(d =>
					{
						((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FormMainHarness.Field<SaveFileDialog>(log, "LogSaveDialog"))).Text = Path.GetFileName(file);
						// Reflection has put the file name into the private file-name combo of the
						// save dialog; Save is clicked through BeginInvoke.
						d.BeginInvoke(new MethodInvoker(() => FormMainHarness.Click(d, "Save")));
						return true;
					});
					FormMainHarness.Field<ToolStripItem>(log, format[0]).PerformClick();
					string content = File.ReadAllText(file);
					// A leading byte-order mark is trimmed before the prefix check; MHT is the one
					// format exempt from the content check.
					Assert.StartsWith(format[2], content.TrimStart('\uFEFF'));
					Assert.True(format[1] == "mht" || content.Contains("Newest entry"));
				}
				// Load throws if the XLS export is not well-formed XML.
				new XmlDocument().Load(Path.Combine(Folder, "log.xls"));

				// Copy the entry as text and as HTML, with the system information; not anonymised.
				FormMainHarness.Field<ListView>(log, "GridControlLogEntries").Items[0].Selected = true;
				// No is the answer to the question asked before copying, so the copy is not
				// anonymised.
				main.OnDialog(d => FormMainHarness.Click(d, "No"));
				FormMainHarness.Field<ToolStripItem>(log, "ToolLogEntryCopyToClipboardText").PerformClick();
				string text = Clipboard.GetText();
				Assert.Contains("     RDP Version: stand-in", text);
				// The expected caption comes from the CIMV2 operating-system class, so the text
				// must include the system's own OS name.
				Assert.Contains("(" + new ROOT.CIMV2.OperatingSystem0().Caption, text);
				Assert.Contains("         Message: Newest entry", text);
				FormMainHarness.Field<ToolStripItem>(log, "ToolLogEntryCopyToClipboard").PerformClick();
				string html = Clipboard.GetText(TextDataFormat.Html);
				// The clipboard's HTML header, then the markup with the entry's own text escaped.
				Assert.StartsWith("Version:0.9", html);
				// The HTML must start with the clipboard header version and carry the client line
				// in bold.
				Assert.Contains("<B>Remote Desktop Client:</B> stand-in", html);
				Assert.Contains("First line<BR>&lt;Second line&gt;", html);

				// Refresh shows later entries; Clear empties the log after its confirmation.
				Log.Instance.Add(LogEntry.Severities.Information, "Application", "Later entry", string.Empty);
				// New entries are not shown until Refresh; after it, the later entry is in row 0.
				FormMainHarness.Field<ToolStripItem>(log, "ToolLogRefresh").PerformClick();
				Assert.Equal("Later entry", ((LogEntry)view.GetRow(0)).Message);
				main.OnDialog(d => FormMainHarness.Click(d, "Yes"));
				FormMainHarness.Field<ToolStripItem>(log, "ToolLogClear").PerformClick();
				// GetRow gives null once Clear has emptied the grid.
				Assert.Null(view.GetRow(0));
				log.Close();
			}
		}

		private static int FreePort()
		{
			// Port 0 lets the OS choose a free loopback port, which is read from the endpoint and
			// then released for the caller.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>Help > Check for Updates with the update-server stand-in answering this version.</summary>
		private static string CheckForUpdates(FormMainHarness main, string version)
		{
			int port = FreePort();
			// The helper script is found relative to the test binaries, four folders up, under
			// stubs.
			string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "UpdateServer", "update_server.py");
			// The version and port are passed as arguments, with no shell; the process is always
			// killed in the finally below.
			using (Process proxy = Process.Start(new ProcessStartInfo("python3", "\"" + server + "\" " + version + " " + port) { UseShellExecute = false }))
			{
				try
				{
					// Connects in a loop until the helper accepts, so the check cannot start
					// before the helper listens.
					FormMainHarness.PumpUntil(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
					// The helper is set as the proxy, so the update request goes to it.
					FormMain.ApplicationSettings.Configuration.UseProxyServer = true;
					FormMain.ApplicationSettings.Configuration.ProxyServerAddress = "127.0.0.1";
					FormMain.ApplicationSettings.Configuration.ProxyServerPort = port;
					string shown = null;
					main.OnDialog(d =>
					{
						shown = FormMainHarness.MessageText(d);
						// No declines the download offer; if there is no No button, OK closes the
						// up-to-date message instead.
						return FormMainHarness.Click(d, "No") || FormMainHarness.Click(d, "OK");
					});
					main.Execute("CmdHelpCheckForUpdates");
					FormMainHarness.PumpUntil(() => shown != null);
					return shown;
				}
				finally
				{
					proxy.Kill();
				}
			}
		}

		[Fact]
		public void CheckForUpdatesOffersANewerVersionAndReportsAnEqualOneAsCurrent()
		{
			using (var main = new FormMainHarness())
			{
				Assert.StartsWith("A new version of Royal TS is available: Version 1.6.11", CheckForUpdates(main, "1.6.11"));
				// Fewer digits once the dots are gone, but a newer minor version.
				Assert.StartsWith("A new version of Royal TS is available: Version 1.7.0", CheckForUpdates(main, "1.7.0"));
				// The test expects this version to be reported as up to date.
				Assert.Equal("Your current version is up to date!", CheckForUpdates(main, "1.6.10"));
			}
		}

		[Fact]
		public void AboutShowsTheUnlicensedEditionAndTheLicenceDialogRefusesAKeyAndStaysOpen()
		{
			using (var main = new FormMainHarness())
			{
				// version is set once About is seen; refusal is string.Empty after the licence OK
				// is clicked, and then holds the message text.
				string version = null, licence = null, refusal = null;
				bool stayedOpen = false;
				main.OnDialog(d =>
				{
					FormAbout about = d as FormAbout;
					FormLicense licenseForm = d as FormLicense;
					if (about != null && version == null)
					{
						version = FormMainHarness.Field<Label>(about, "LabelVersion").Text;
						licence = about.LabelLicense.Text;
						// The licence button is clicked through BeginInvoke, so the licence form
						// opens from the About dialog's own loop.
						about.BeginInvoke(new MethodInvoker(about.ButtonLicense.PerformClick));
					}
					else if (licenseForm != null && refusal == null)
					{
						licenseForm.TextBoxLicensedTo.Text = "Jane Tester";
						licenseForm.TextBoxLicenseKey.Text = "ABCDE-FGHIJ-KLMNO-PQRST";
						licenseForm.BeginInvoke(new MethodInvoker(() => FormMainHarness.Click(licenseForm, "OK")));
						// The empty string marks that OK was clicked and that the refusal message
						// is still to come.
						refusal = string.Empty;
					}
					else if (licenseForm != null && refusal.Length > 0)
					{
						// The licence form coming back with a refusal recorded shows that it
						// stayed open after the refusal.
						stayedOpen = true;
						return FormMainHarness.Click(licenseForm, "Cancel");
					}
					else if (about == null && licenseForm == null)
					{
						refusal = FormMainHarness.MessageText(d);
						return FormMainHarness.Click(d, "OK");
					}
					else if (about != null && stayedOpen)
						return false;
					// About, once the licence form has been cancelled, is answered false.
					return true;
				});
				main.Execute("CmdHelpAbout");

				Assert.Equal("Version: " + typeof(FormMain).Assembly.GetName().Version, version);
				Assert.Equal("Unregistered Shareware License (Limited to 10 Connections)", licence);
				Assert.Equal("The entered license key is not a valid key for this product.", refusal);
				Assert.True(stayedOpen);
				// The refused key leaves the licence count at 0.
				Assert.Equal(0, main.Get<int>("LicCount"));

				// A help link is handed to the shell; without a browser here the shell's own error is all that comes back.
				Exception noBrowser = Record.Exception(() => main.Execute("CmdHelpIndex"));
				// CmdHelpIndex may throw; the test accepts either no exception or one raised
				// inside ShellExtensions.ShellExecute.
				Assert.True(noBrowser == null || noBrowser.StackTrace.Contains("ShellExtensions.ShellExecute"));
			}
		}
	}
}
