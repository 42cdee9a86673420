/*
 * Drives the main window through FormMainHarness to run the File menu commands as a user would,
 * and checks the resulting document, navigation tree, command states and log. Each test first
 * writes .rts documents into a temporary folder that belongs to this instance. It then installs a
 * sequence of dialog answers built by InTurn and executes a command; the harness timer hands each
 * visible modal dialog to that sequence and closes any dialog it refuses. The last test instead
 * starts the program as a separate process with its own APPDATA and waits for a pre-connect task
 * to write a marker file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using TreeNode = LidorSystems.IntegralUI.Lists.TreeNode;
using TreeView = LidorSystems.IntegralUI.Lists.TreeView;

namespace gallelia.RoyalTS.Tests
{
	/// <summary>
	/// The document jobs of the File menu, the unlicensed limit and the start arguments, run
	/// through the main window as a user runs them.
	/// </summary>
	public class DocumentTests : IDisposable
	{
		/// <summary>
		/// A GUID-named folder per instance, so tests that write the same document name, such as
		/// "Three", never see each other's files.
		/// </summary>
		private readonly string Folder = Path.Combine(Path.GetTempPath(), "rts-doc-" + Guid.NewGuid().ToString("N"));

		public DocumentTests()
		{
			Directory.CreateDirectory(Folder);
		}

		public void Dispose()
		{
			// Recursive delete removes every document and settings tree the test wrote, including
			// the appdata folder of the start-argument test.
			Directory.Delete(Folder, true);
		}

		#region Helpers

		/// <summary>
		/// Writes a document with the folders "Servers" and "Clients" and the connections srv1..n
		/// (odd ones in Servers); with a password it is encrypted (level 2) and write-protected.
		/// </summary>
		private string WriteDocument(string name, int connections, string password = null, string writePassword = null)
		{
			// FileName is set before saving because SaveToFile writes to it, and the helper
			// returns it for the open dialog.
			RTSDocument doc = new RTSDocument { FileName = Path.Combine(Folder, name + ".rts") };
			doc.DocumentName = name;
			RTSCategory servers = doc.FolderAdd(new RTSCategory("Servers", string.Empty), true);
			RTSCategory clients = doc.FolderAdd(new RTSCategory("Clients", string.Empty), true);
			// Odd numbers go to Servers and even numbers to Clients: with 3 connections, Servers
			// holds srv1 and srv3 and Clients holds srv2, which is why other tests read srv2 as
			// Categories[1].Connections[0].
			for (int i = 1; i <= connections; i++)
				doc.ConnectionAdd(i % 2 == 1 ? servers : clients, new RTSConnection { ConnectionName = "srv" + i, Host = "srv" + i + ".example.test" }, true, true);

			if (password != null)
			{
				// Key, Signature, CL2 and SL2 are set together before saving; the
				// encrypted-document test shows the password opens the file and the write
				// password, hashed into SL2, lifts read-only mode.
				doc.ChangeKey(string.Empty, password, 2);
				doc.Signature = password.CalculateHash();
				doc.CL2 = "True".Encrypt(password);
				doc.SL2 = writePassword.CalculateHash();
			}

			doc.SaveToFile();
			return doc.FileName;
		}

		/// <summary>
		/// Answers the dialogs one after another, each answer the topmost new dialog; an answer
		/// returns false when the dialog is not the one it expects (the harness then closes it).
		/// </summary>
		private static Func<Form, bool> InTurn(params Func<Form, bool>[] answers)
		{
			// next counts the answers used so far; answered remembers the dialog most recently
			// handed to an answer.
			int next = 0;
			Form answered = null;
			return dialog =>
			{
				// Returning true leaves the dialog open without consuming an answer. This covers a
				// parent dialog under a newer one, and an answered dialog that is still showing,
				// such as a password form waiting for its posted OK click.
				if (dialog != Application.OpenForms[Application.OpenForms.Count - 1] || dialog == answered)
					return true;
				// Once every answer is used, any further dialog is refused, and the harness closes
				// it.
				if (next == answers.Length)
					return false;

				// The answer may open a dialog of its own, answered before it returns.
				answered = dialog;
				// The index advances before the answer runs, so a nested dialog that ticks in
				// during the call takes the following answer rather than this one.
				next++;
				return answers[next - 1](dialog);
			};
		}

		private static Func<Form, bool> Press(string button)
		{
			return d => FormMainHarness.Click(d, button);
		}

		/// <summary>
		/// Types the file name into the open or save dialog and confirms it.
		/// </summary>
		private static Func<Form, bool> PickFile(string fileName)
		{
			return d =>
			{
				// The exact ComboBox type with an editable style picks the file-name box and skips
				// drop-down lists and derived combos; if none is found, false lets the harness
				// close the dialog.
				ComboBox name = FormMainHarness.Descendants(d).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList);
				if (name == null)
					return false;
				name.Text = fileName;
				// Trying "Open" and then "Save" lets one answer serve both the open and the save
				// dialog.
				return FormMainHarness.Click(d, "Open") || FormMainHarness.Click(d, "Save");
			};
		}

		private static Func<Form, bool> Password(string password)
		{
			return d =>
			{
				// Any other dialog is refused, so the harness closes it and the sequence moves on.
				if (!(d is FormPassword))
					return false;
				// A wrong password shows a message box from the click: clicked after this answer
				// returns, so the dialog timer answers that box too.
				((FormPassword)d).TextBoxPassword.Text = password;
				d.BeginInvoke((MethodInvoker)delegate { FormMainHarness.Click(d, "OK"); });
				return true;
			};
		}

		private static Control Named(Form dialog, string name)
		{
			// Single throws when no control, or more than one, has the name, so the test fails
			// instead of typing into the wrong box.
			return FormMainHarness.Descendants(dialog).Single(c => c.Name == name);
		}

		private void Open(FormMainHarness main, params Func<Form, bool>[] answers)
		{
			main.Get<FileDialog>("DialogFileOpen").InitialDirectory = Folder;
			// The handler must be installed before Execute, because the modal dialog appears and
			// is answered while the command is still running.
			main.OnDialog(InTurn(answers));
			main.Execute("CmdFileOpen");
		}

		private static bool Enabled(FormMainHarness main, string command)
		{
			return main.Get<KryptonCommand>(command).Enabled;
		}

		#endregion

		[Fact]
		public void NewCreatesTheDocumentFromItsPropertiesAsTheTreeRoot()
		{
			using (var main = new FormMainHarness())
			{
				// Both flags start true, so the assertions fail if the handler never ran.
				bool okWithoutName = true, okWithUnconfirmedPassword = true;
				main.OnDialog(InTurn(d =>
				{
					FormDocumentProperties form = (FormDocumentProperties)d;
					// The OK state is sampled twice: before any name is typed, and again while the
					// confirmation does not match.
					Button ok = FormMainHarness.Descendants(d).OfType<Button>().Single(b => b.Text == "OK");
					okWithoutName = ok.Enabled;
					form.TextBoxName.Text = "Data Centre";
					// Protection index 2 is checked below to produce document Level 2 with the
					// typed password as its Key.
					form.ComboBoxProtection.SelectedIndex = 2;
					form.TextBoxPassword.Text = "Enc-Pass1";
					Named(d, "TextBoxPasswordConfirm").Text = "Enc-Pass2";
					okWithUnconfirmedPassword = ok.Enabled;
					Named(d, "TextBoxPasswordConfirm").Text = "Enc-Pass1";
					form.CheckBoxProtectDocumentChanges.Checked = true;
					form.TextBoxPasswordDocumentProtection.Text = "Wp-Pass1";
					Named(d, "TextBoxPasswordConfirmDocumentProtection").Text = "Wp-Pass1";
					return FormMainHarness.Click(d, "OK");
				}));
				main.Execute("CmdFileNew");

				Assert.False(okWithoutName);
				Assert.False(okWithUnconfirmedPassword);
				Assert.Equal("Data Centre", main.Get<TreeView>("TreeViewNavigate").Nodes.Cast<TreeNode>().Single().Text);
				Assert.Equal(2, main.Document.Level);
				Assert.Equal("Enc-Pass1", main.Document.Key);
				Assert.Equal("Wp-Pass1".CalculateHash(), main.Document.SL2);
				Assert.True(main.Document.LockUIAfterLoad());
				// A new document counts as dirty because it has never been saved.
				Assert.True(main.Document.IsDirty);
				Assert.True(main.Logged("Document 'Data Centre' was created."));
			}
		}

		[Fact]
		public void SaveAsWritesTheFileAndOpenReadsItBackWithItsFoldersAndConnections()
		{
			string fileName = Path.Combine(Folder, "saved.rts");
			using (var main = new FormMainHarness())
			{
				Open(main, PickFile(WriteDocument("Three", 3)));
				// The model is changed directly, bypassing the UI, to prove the edit survives Save
				// As and reopen.
				main.Document.Categories[1].Connections[0].Description = "changed";

				main.Get<FileDialog>("DialogFileSave").InitialDirectory = Folder;
				main.OnDialog(InTurn(PickFile(fileName)));
				main.Execute("CmdFileSaveAs");
				// Save As clears the dirty flag and points FileName at the chosen file.
				Assert.False(main.Document.IsDirty);
				Assert.Equal(fileName, main.Document.FileName);

				main.Execute("CmdFileClose");
				// After Close the current document stays as an empty document with no name, rather
				// than null.
				Assert.Equal(string.Empty, main.Document.DocumentName);

				Open(main, PickFile(fileName));
				Assert.Equal("Three", main.Document.DocumentName);
				Assert.Equal(new[] { "Servers", "Clients" }, main.Document.Categories.Cast<RTSCategory>().Select(c => c.CategoryName));
				Assert.Equal(new[] { "srv1", "srv3" }, main.Document.Categories[0].Connections.Cast<RTSConnection>().Select(c => c.ConnectionName));
				Assert.Equal("changed", main.Document.Categories[1].Connections[0].Description);
				// Three items, one for each connection across both folders.
				Assert.Equal(3, main.Get<ListView>("ListViewDocumentList").Items.Count);
				Assert.True(main.Logged("Opened file '{0}'".FormatWith(fileName)));
			}
		}

		[Fact]
		public void AnEncryptedDocumentAsksForItsPasswordAndOpensReadOnlyUntilTheWriteProtectionPasswordIsGiven()
		{
			string fileName = WriteDocument("Secure", 2, "Enc-Pass1", "Wp-Pass1");
			using (var main = new FormMainHarness())
			{
				// A wrong password is refused; cancelling then leaves no document.
				Open(main, PickFile(fileName), Password("wrong"), Press("OK"), Press("Cancel"), Press("OK"));
				Assert.Equal(string.Empty, main.Document.DocumentName);
				Assert.True(main.Logged("Error opening file"));

				Open(main, PickFile(fileName), Password("Enc-Pass1"));
				Assert.Equal("srv2", main.Document.Categories[1].Connections[0].ConnectionName);
				// The read-only flag is a FormMain member read by reflection through the harness.
				Assert.True(main.Get<bool>("DocumentInReadOnlyMode"));
				Assert.False(Enabled(main, "CmdFileSave"));
				Assert.False(Enabled(main, "CmdEditOldDelete"));

				// Document Properties on the root asks for the write-protection password.
				TreeView tree = main.Get<TreeView>("TreeViewNavigate");
				// The root node is selected so that the properties command acts on the document
				// itself.
				tree.SelectedNode = tree.Nodes[0];
				main.OnDialog(InTurn(Password("Wp-Pass1"), Press("OK")));
				main.Execute("CmdEditOldProperties");

				Assert.False(main.Get<bool>("DocumentInReadOnlyMode"));
				Assert.True(Enabled(main, "CmdFileSave"));
				// Once accepted, the plain write password is kept as DocumentPropertyKey.
				Assert.Equal("Wp-Pass1", main.Document.DocumentPropertyKey);
			}
		}

		[Fact]
		public void TheUnlicensedEditionRefusesADocumentWithMoreThanTenConnections()
		{
			using (var main = new FormMainHarness())
			{
				bool notice = false;
				// The && means No is clicked only on the dialog titled "Shareware Notice"; any
				// other dialog returns false and is closed.
				Open(main, PickFile(WriteDocument("Eleven", 11)), d => notice = d.Text == "Shareware Notice" && FormMainHarness.Click(d, "No"));

				Assert.True(notice);
				Assert.True(main.Logged("only allows 10 connections per document"));
				// The refused document leaves an empty, unnamed document with zero connections.
				Assert.Equal(string.Empty, main.Document.DocumentName);
				Assert.Equal(0, main.Document.GetOverallConnectionCount());

				// Ten connections still open.
				Open(main, PickFile(WriteDocument("Ten", 10)), Press("No"));
				Assert.Equal(10, main.Document.GetOverallConnectionCount());
			}
		}

		[Fact]
		public void CloseAndExitAskToSaveUnsavedChanges()
		{
			string fileName = WriteDocument("Three", 3);
			using (var main = new FormMainHarness())
			{
				Open(main, PickFile(fileName));
				main.Document.DocumentName = "Renamed";

				// Cancel on the save prompt aborts the close and keeps the renamed document.
				main.OnDialog(InTurn(Press("Cancel")));
				main.Execute("CmdFileClose");
				Assert.Equal("Renamed", main.Document.DocumentName);

				// Yes on a document never saved goes to Save As; cancelling it keeps the document.
				main.Document.FileName = string.Empty;
				main.Get<FileDialog>("DialogFileSave").InitialDirectory = Folder;
				main.OnDialog(InTurn(Press("Yes"), Press("Cancel")));
				main.Execute("CmdFileClose");
				// Cancelling Save As also aborts the close, so the document stays dirty.
				Assert.True(main.Document.IsDirty);

				// No discards the change: the file on disk still holds the original name.
				main.OnDialog(InTurn(Press("No")));
				main.Execute("CmdFileClose");
				Assert.Equal(string.Empty, main.Document.DocumentName);
				Assert.Contains("<DocumentName>Three<", File.ReadAllText(fileName));

				Open(main, PickFile(fileName));
				main.Document.DocumentName = "Renamed";
				main.OnDialog(InTurn(Press("Cancel")));
				main.Execute("CmdFileExit");
				// Cancel on exit keeps the window open.
				Assert.True(main.Form.Visible);

				// Yes saves to the existing FileName without a dialog, and then the window closes.
				main.OnDialog(InTurn(Press("Yes")));
				main.Execute("CmdFileExit");
				Assert.False(main.Form.Visible);
				Assert.Contains("<DocumentName>Renamed<", File.ReadAllText(fileName));
			}
		}

		/// <summary>
		/// Starts the program as the README does, with these arguments, and returns what the
		/// pre-connect task of connection srv2 wrote (its host) once it is connected.
		/// </summary>
		private string RunProgram(string appData, string arguments, string marker)
		{
			// Runs the FormMain assembly under mono with its quoted path followed by the
			// arguments. UseShellExecute must be false for EnvironmentVariables to apply.
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"{0}\" {1}".FormatWith(typeof(FormMain).Assembly.Location, arguments)) { UseShellExecute = false };
			// Redirects APPDATA so the program reads the task and application settings saved under
			// appData.
			start.EnvironmentVariables["APPDATA"] = appData;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process program = Process.Start(start))
			{
				try
				{
					// Polls every 100 ms, up to 600 times (about 60 seconds), for the marker
					// written by the task.
					for (int i = 0; i < 600 && !File.Exists(marker); i++)
						System.Threading.Thread.Sleep(100);
					// The extra 200 ms lets the shell finish writing after the file first appears.
					System.Threading.Thread.Sleep(200);
					// Null on timeout, which fails the caller's Assert.Equal.
					return File.Exists(marker) ? File.ReadAllText(marker).Trim() : null;
				}
				finally
				{
					// The program keeps running after connecting, so it is always killed. It is
					// awaited before the marker is deleted, so the next run starts without one.
					program.Kill();
					program.WaitForExit();
					File.Delete(marker);
				}
			}
		}

		[Fact]
		public void TheStartArgumentsAndTheAutoStartFileOpenTheDocumentAndConnect()
		{
			string appData = Path.Combine(Folder, "appdata");
			string configPath = Path.Combine(appData, "gallelia", "RoyalTS");
			string marker = Path.Combine(Folder, "connected.txt");

			TaskSettingsController tasks = new TaskSettingsController();
			// The task echoes $Host$ into the marker; the assertions expect it to arrive as the
			// connection's host.
			tasks.Configuration.Tasks.Add(new Task { TaskID = "T1", Name = "Mark", CommandLine = "/bin/sh", Arguments = "-c \"echo $Host$ > '{0}'\"".FormatWith(marker), WorkingDirectory = Folder });
			tasks.Save(configPath);

			// The document is reloaded to attach task T1 as the pre-connect task of srv2, which
			// sits at Categories[1].Connections[0].
			RTSDocument doc = new RTSDocument { FileName = WriteDocument("Three", 3) }.LoadFromFile();
			doc.Categories[1].Connections[0].PreConnectTaskID = "T1";
			doc.SaveToFile();

			// "SRV2" in capitals still connects srv2, so the name in /connect matches regardless
			// of case.
			Assert.Equal("srv2.example.test", RunProgram(appData, "\"{0}\" /connect:SRV2".FormatWith(doc.FileName), marker));

			ApplicationSettingsController settings = new ApplicationSettingsController();
			// The second run passes no document; the auto-start file from the saved settings
			// supplies it.
			settings.Configuration.AutoStartDocument = true;
			settings.Configuration.AutoStartFile = doc.FileName;
			settings.Save(configPath);

			Assert.Equal("srv2.example.test", RunProgram(appData, "/connect:srv2", marker));
		}
	}
}
