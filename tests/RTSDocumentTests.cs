/*
 * Exercises RTSDocument with no window. It covers save and load round trips at levels 0 and 2, the
 * DocumentChanged events from folder and connection operations, the settings controllers' files
 * and the string security extensions. CreateDocument builds the same two-folder, three-connection
 * document every time, and AssertContent checks a loaded copy against it. In the edit operations
 * the last bool argument marks bulk work: the event tests count the events raised with false and
 * confirm that true raises none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace gallelia.RoyalTS.Tests
{
	public class RTSDocumentTests
	{
		/// <summary>
		/// Two folders, three connections: "Servers" (web1, db1) and "Clients" (pc1).
		/// </summary>
		private static RTSDocument CreateDocument(string fileName)
		{
			RTSDocument doc = new RTSDocument();
			doc.DocumentName = "Test Document";
			doc.FileName = fileName;
			RTSCategory servers = doc.FolderAdd(new RTSCategory("Servers", string.Empty), true);
			RTSCategory clients = doc.FolderAdd(new RTSCategory("Clients", string.Empty), true);
			doc.ConnectionAdd(servers, new RTSConnection { ConnectionName = "web1", Host = "web1.example.test" }, true, true);
			doc.ConnectionAdd(servers, new RTSConnection { ConnectionName = "db1", Host = "db1.example.test" }, true, true);
			doc.ConnectionAdd(clients, new RTSConnection { ConnectionName = "pc1", Host = "pc1.example.test" }, true, true);
			return doc;
		}

		private static RTSDocument Load(string fileName, string key)
		{
			// The key is set before LoadFromFile, which returns the loaded document so the call
			// can be chained.
			return new RTSDocument { FileName = fileName, Key = key }.LoadFromFile();
		}

		private static void AssertContent(RTSDocument doc)
		{
			Assert.Equal("Test Document", doc.DocumentName);
			Assert.Equal(2, doc.Categories.Count);
			Assert.Equal(3, doc.GetOverallConnectionCount());
			Assert.Equal("Servers", doc.Categories[0].CategoryName);
			Assert.Equal("db1.example.test", doc.Categories[0].Connections[1].Host);
			Assert.Equal("pc1", doc.Categories[1].Connections[0].ConnectionName);
			// A freshly loaded document is not dirty.
			Assert.False(doc.IsDirty);
		}

		[Fact]
		public void SavesAndLoadsAtLevel0AndLevel2AndRefusesAWrongKey()
		{
			string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rts");
			try
			{
				RTSDocument doc = CreateDocument(fileName);
				// Adding folders and connections makes the document dirty until it is saved.
				Assert.True(doc.IsDirty);

				doc.SaveToFile();
				Assert.False(doc.IsDirty);
				// The unencrypted level loads with an empty key.
				RTSDocument loaded = Load(fileName, string.Empty);
				AssertContent(loaded);
				// IDs survive the round trip: the original connection ID finds its copy in the
				// loaded document.
				Assert.Equal(doc.Categories[1].Connections[0].ConnectionID, loaded.ConnectionGetFromID(doc.Categories[1].Connections[0].ConnectionID).ConnectionID);
				Assert.Equal(fileName, loaded.FileName);

				// Level 2: the whole content is encrypted with the key.
				doc.ChangeKey(string.Empty, "s3cret!", 2);
				doc.Signature = "s3cret!".CalculateHash();
				doc.SaveToFile();
				// The host text no longer appears in the file.
				Assert.DoesNotContain("web1.example.test", File.ReadAllText(fileName));

				loaded = Load(fileName, "s3cret!");
				Assert.Equal(2, loaded.Level);
				AssertContent(loaded);

				// A wrong key makes the load throw.
				Assert.ThrowsAny<Exception>(() => Load(fileName, "wrong"));
			}
			finally
			{
				File.Delete(fileName);
			}
		}

		[Fact]
		public void FolderOperationsRaiseDocumentChangedUnlessBulk()
		{
			RTSDocument doc = CreateDocument(string.Empty);
			List<DocumentChangedEventArgs> events = new List<DocumentChangedEventArgs>();
			doc.DocumentChanged += (sender, e) => events.Add(e);

			// FolderAdd assigns the ID, and the first event selects the new folder.
			RTSCategory apps = doc.FolderAdd(new RTSCategory { CategoryName = "Apps" }, false);
			Assert.False(string.IsNullOrEmpty(apps.CategoryID));
			Assert.Equal(apps.CategoryID, events[0].SelectedItemID);

			doc.FolderEdit(apps, new RTSCategory("Alpha", apps.CategoryID), true, false);
			Assert.Equal("Alpha", doc.FolderGetFromID(apps.CategoryID).CategoryName);

			// Order trace: Servers 0, Clients 1, Apps 2; MoveUp gives 1, MoveDown gives 2, and
			// Move above Servers gives 0.
			doc.FolderMoveUp(apps.CategoryID);
			Assert.Equal(1, doc.Categories.IndexOfID(apps.CategoryID));
			doc.FolderMoveDown(apps.CategoryID);
			Assert.Equal(2, doc.Categories.IndexOfID(apps.CategoryID));
			doc.FolderMove(apps.CategoryID, doc.Categories[0].CategoryID, UxHelper.DropMarkerPosition.Above);
			Assert.Equal(0, doc.Categories.IndexOfID(apps.CategoryID));

			// Sorting by name, descending gives Servers, Clients, Alpha and ascending gives Alpha,
			// Clients, Servers.
			doc.FolderSortDescending();
			Assert.Equal(new[] { "Servers", "Clients", "Alpha" }, new[] { doc.Categories[0].CategoryName, doc.Categories[1].CategoryName, doc.Categories[2].CategoryName });
			doc.FolderSortAscending();
			Assert.Equal("Alpha", doc.Categories[0].CategoryName);

			// After the ascending sort Categories[2] is Servers with web1 and db1; deleting it
			// leaves only pc1.
			Assert.Equal(2, doc.FolderGetConnectionCount(doc.Categories[2]));
			doc.FolderDelete(doc.Categories[2], true, false);
			Assert.Equal(1, doc.GetOverallConnectionCount());
			// Eight events, one each for add, edit, up, down, move, both sorts and delete.
			Assert.Equal(8, events.Count);

			// Bulk mode raises no event.
			doc.FolderDelete(apps, true, true);
			Assert.Equal(8, events.Count);
			Assert.Null(doc.FolderGetFromID(apps.CategoryID));
		}

		[Fact]
		public void ConnectionOperationsRaiseDocumentChangedUnlessBulk()
		{
			RTSDocument doc = CreateDocument(string.Empty);
			List<DocumentChangedEventArgs> events = new List<DocumentChangedEventArgs>();
			doc.DocumentChanged += (sender, e) => events.Add(e);
			RTSCategory servers = doc.Categories[0];

			// A folder without an ID is created by its name.
			RTSCategory newFolder = new RTSCategory { CategoryName = "Lab" };
			RTSConnection lab1 = new RTSConnection { ConnectionName = "lab1", Host = "lab1.example.test" };
			// The Lab folder, which has no ID yet, becomes the third folder.
			doc.ConnectionAdd(newFolder, lab1, true, false);
			Assert.Equal(3, doc.Categories.Count);
			Assert.Same(doc.Categories[2], doc.FolderGetFromConnection(lab1));
			Assert.Equal(lab1.ConnectionID, events[0].SelectedItemID);

			// Edit renames and moves it into "Servers".
			RTSConnection renamed = (RTSConnection)lab1.Clone();
			renamed.ConnectionName = "app1";
			// The edit is given both the old and the new folder; app1 is appended to Servers after
			// web1 and db1, at index 2.
			doc.ConnectionEdit(newFolder, servers, lab1, renamed, true, false);
			Assert.Empty(doc.Categories[2].Connections);
			Assert.Equal(2, servers.Connections.IndexOfName("app1"));

			doc.ConnectionMoveUp(servers.CategoryID, renamed.ConnectionID);
			Assert.Equal(1, servers.Connections.IndexOfName("app1"));
			doc.ConnectionMoveDown(servers.CategoryID, renamed.ConnectionID);
			Assert.Equal(2, servers.Connections.IndexOfName("app1"));

			doc.ConnectionSortAscending(servers.CategoryID);
			Assert.Equal(new[] { "app1", "db1", "web1" }, new[] { servers.Connections[0].ConnectionName, servers.Connections[1].ConnectionName, servers.Connections[2].ConnectionName });
			// Folders now sort Servers, Lab, Clients, which is why Clients is read as
			// Categories[2].
			doc.AllSortDescending();
			Assert.Equal("web1", doc.Categories[0].Connections[0].ConnectionName);
			Assert.Equal("Servers", doc.Categories[0].CategoryName);

			// Copy by drag and drop onto the "Clients" folder: a new ID, the original stays.
			RTSCategory clients = doc.Categories[2];
			// The copy flag leaves app1 in place and adds a copy with a new ID after pc1, so the
			// count goes from 4 to 5.
			doc.ConnectionMove(renamed.ConnectionID, clients.CategoryID, UxHelper.DropMarkerPosition.NotVisible, true, renamed.ConnectionID);
			Assert.Equal(5, doc.GetOverallConnectionCount());
			Assert.NotEqual(renamed.ConnectionID, clients.Connections[1].ConnectionID);

			// Marking a connection connected raises an icon-only update.
			doc.ConnectionSetConnected(renamed, false);
			Assert.True(events[events.Count - 1].UpdateIconOnly);
			Assert.True(doc.ConnectionIsCurrentlyConnected(renamed));
			Assert.Equal(1, doc.FolderGetCurrentlyConnectedCount(servers));
			// The first number passed in is stored as Left.
			doc.ConnectionSetDisconnected(renamed, 10, 20, string.Empty, "test", false);
			Assert.False(doc.ConnectionIsCurrentlyConnected(renamed));
			Assert.Equal(10, renamed.Left);

			doc.ConnectionDelete(servers, renamed, true, false);
			Assert.Null(doc.ConnectionGetFromID(renamed.ConnectionID));
			// Ten events: add, edit, up, down, sort, sort all, copy, connected, disconnected and
			// delete.
			Assert.Equal(10, events.Count);

			doc.ConnectionDelete(clients, clients.Connections[0], true, true);
			// The bulk delete raises no event and removes pc1, leaving 3 connections.
			Assert.Equal(10, events.Count);
			Assert.Equal(3, doc.GetOverallConnectionCount());
		}

		[Fact]
		public void SettingsControllersSaveAndLoadTheirFiles()
		{
			string configPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			try
			{
				TaskSettingsController tasks = new TaskSettingsController();
				// TaskIDGetNew supplies the ID for the new task.
				tasks.Configuration.Tasks.Add(new Task { TaskID = tasks.Configuration.TaskIDGetNew(), Name = "PING", CommandLine = "ping", Arguments = "$Host$" });
				tasks.Save(configPath);
				// GetConfigFileName gives the path that Save wrote inside the folder.
				Assert.True(File.Exists(tasks.GetConfigFileName(configPath)));

				TaskSettingsController loadedTasks = new TaskSettingsController();
				loadedTasks.Load(configPath);
				Assert.Equal("$Host$", loadedTasks.Configuration.Tasks[0].Arguments);

				// WindowLeft has a default of its own (not the window height).
				ApplicationSettingsController settings = new ApplicationSettingsController();
				Assert.NotEqual(settings.Configuration.WindowHeight, settings.Configuration.WindowLeft);
				settings.Configuration.WindowLeft = 42;
				settings.Save(configPath);
				ApplicationSettingsController loadedSettings = new ApplicationSettingsController();
				loadedSettings.Load(configPath);
				Assert.Equal(42, loadedSettings.Configuration.WindowLeft);
			}
			finally
			{
				Directory.Delete(configPath, true);
			}
		}

		[Fact]
		public void EncryptsWithAKeyAndHashes()
		{
			// Encrypt with a key round-trips through Decrypt; a different key throws, and
			// decrypting null returns an empty string.
			string cipher = "password".Encrypt("key");
			Assert.NotEqual("password", cipher);
			Assert.Equal("password", SecurityExtensions.Decrypt(cipher, "key"));
			Assert.ThrowsAny<Exception>(() => cipher.Decrypt("other key"));
			Assert.Equal(string.Empty, SecurityExtensions.Decrypt(null, "key"));
			// SimpleEncrypt round-trips with no key.
			Assert.Equal("proxy", "proxy".SimpleEncrypt().SimpleDecrypt());

			// The hash is deterministic and differs when one character changes.
			Assert.Equal("abc".CalculateHash(), "abc".CalculateHash());
			Assert.NotEqual("abc".CalculateHash(), "abd".CalculateHash());

			// Strength is 0 for an empty string and 100 for "Abc-1234xyz".
			Assert.Equal(0, string.Empty.GetPasswordStrength());
			Assert.True("abc".GetPasswordStrength() < "Abc-1234xyz".GetPasswordStrength());
			Assert.Equal(100, "Abc-1234xyz".GetPasswordStrength());
		}
	}
}
