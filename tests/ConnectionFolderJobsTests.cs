/*
 * Drives the main window's connection and folder commands end to end through FormMainHarness. Each
 * test calls Start to open a window with a new document, seeds folders with Add, selects tree
 * nodes or list items, then runs a command or event handler by name. Modal dialogs raised along
 * the way are answered by the callback given to OnDialog, which sees each dialog in turn.
 * FormMain.ApplicationSettings is static, so Dispose resets it after every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using gallelia.RoyalTS.RemoteDesktop;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using Xunit;
using TreeView = LidorSystems.IntegralUI.Lists.TreeView;
using TreeNode = LidorSystems.IntegralUI.Lists.TreeNode;

namespace gallelia.RoyalTS.Tests
{
	/// <summary>
	/// Connection and folder jobs from the main window as Main starts it, each on a document made
	/// with File > New.
	/// </summary>
	public class ConnectionFolderJobsTests : IDisposable
	{
		/// <summary>The application settings are static: the next main window must not start with these.</summary>
		public void Dispose()
		{
			// xUnit creates a new instance for each test and disposes it afterwards, so this reset
			// runs after every test, passed or failed.
			FormMain.ApplicationSettings.Reset();
		}

		/// <summary>File > New: the document properties dialog with a name, OK.</summary>
		private static FormMainHarness Start()
		{
			var main = new FormMainHarness();
			// Types a name into the document properties dialog and clicks OK, so File > New
			// creates the document each test works on.
			main.OnDialog(d =>
			{
				((FormDocumentProperties)d).TextBoxName.Text = "Doc";
				return FormMainHarness.Click(d, "OK");
			});
			main.Execute("CmdFileNew");
			// Cleared once the document exists, so this handler answers only the File > New
			// dialog.
			main.OnDialog(null);
			return main;
		}

		/// <summary>Connections (name and host) in a new folder, as the setup of a job.</summary>
		private static RTSConnection[] Add(FormMainHarness main, string folderName, params string[] names)
		{
			// Each host is the name plus .example.test, so srv1 becomes srv1.example.test, the
			// value later assertions compare.
			RTSCategory folder = main.Document.FolderAdd(new RTSCategory(folderName, string.Empty) { IsExpanded = true }, false);
			// ToArray forces the deferred Select, so every connection is added now, in argument
			// order, not whenever a caller enumerates the result.
			return names.Select(n =>
			{
				var connection = new RTSConnection { ConnectionName = n, Host = n + ".example.test" };
				main.Document.ConnectionAdd(folder, connection, false, false);
				return connection;
			}).ToArray();
		}

		private static TreeNode Select(FormMainHarness main, string id, bool focusTree = false)
		{
			TreeView tree = main.Get<TreeView>("TreeViewNavigate");
			// A null id selects the first tree node, the document node, whose selection fills the
			// document list; otherwise the node is found by folder or connection ID.
			tree.SelectedNode = id == null ? tree.Nodes[0] : tree.FindNode(id, ListSearchCriteria.ById);
			// Runs after the selection is set so its change handlers have finished before the
			// caller reads the tree, list or dashboard.
			FormMainHarness.Pump();
			// Focus matters to commands that act on the focused control: delete removes the list's
			// selection when the list has focus and the tree's node otherwise.
			if (focusTree)
				tree.Focus();
			return tree.SelectedNode;
		}

		/// <summary>The connections of the document list, selected and focused, as a user picks them.</summary>
		private static ListView SelectInList(FormMainHarness main, params string[] names)
		{
			ListView list = main.Get<ListView>("ListViewDocumentList");
			// The list takes focus before selecting, so delete and drag read its selected items
			// rather than the tree's node.
			list.Focus();
			foreach (ListViewItem item in list.Items)
				item.Selected = names.Contains(item.Text);
			FormMainHarness.Pump();
			return list;
		}

		private static string[] ListNames(FormMainHarness main)
		{
			return main.Get<ListView>("ListViewDocumentList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
		}

		private static string[] Names(RTSCategory folder)
		{
			return folder.Connections.Cast<RTSConnection>().Select(c => c.ConnectionName).ToArray();
		}

		[Fact]
		public void TheWizardOffersNextOnlyWithNameAndHostAndFinishAddsToANewFolder()
		{
			using (var main = Start())
			{
				// Starts true so the assertion below fails if the wizard callback never reads the
				// button.
				bool nextWithoutHost = true;
				main.OnDialog(d =>
				{
					var wizard = (FormRemoteDesktopWizard)d;
					Button next = FormMainHarness.Field<Button>(wizard, "ButtonNext");
					wizard.PropertyPageWizardMain.TextBoxName.Text = "srv1";
					// Read after the name is typed but before the host, this records whether Next
					// is offered with a name alone.
					nextWithoutHost = next.Enabled;
					wizard.PropertyPageWizardMain.TextBoxHost.Text = "srv1.example.test";
					// The test expects five Next clicks to reach the folder page; the click after
					// the new folder name is typed finishes the wizard.
					for (int page = 0; page < 5; page++)
						next.PerformClick();
					FormMainHarness.Field<PropertyPageFolder>(wizard, "PropertyPageWizardFolder").TextBoxNewFolder.Text = "Servers";
					next.PerformClick();
					return true;
				});
				// Cleared first so the final IsDirty check proves the insert itself marked the
				// document changed.
				main.Document.IsDirty = false;

				main.Execute("CmdEditOldInsert");

				Assert.False(nextWithoutHost);
				RTSCategory folder = main.Document.Categories.Cast<RTSCategory>().Single();
				Assert.Equal("Servers", folder.CategoryName);
				Assert.Equal("srv1.example.test", folder.Connections[0].Host);
				Assert.Equal("srv1", main.Get<TreeView>("TreeViewNavigate").SelectedNode.Text);
				Assert.True(main.Document.IsDirty);
			}
		}

		[Fact]
		public void QuickAddIgnoresAnEmptyTextAndWarnsOfADuplicateName()
		{
			using (var main = Start())
			{
				var box = main.Get<ToolStripTextBox>("ToolQuickAddTextBox");
				main.Call("ToolQuickAddTextBox_KeyUp", box, new KeyEventArgs(Keys.Enter));
				Assert.Equal(0, main.Document.GetOverallConnectionCount());

				// The document node is selected: the item goes into a new folder.
				box.Text = " qa1 ";
				// The surrounding spaces are expected to be trimmed, so the connection is named
				// qa1.
				main.Get<ToolStripButton>("ToolQuickAddButton").PerformClick();
				Assert.Equal(new[] { "qa1" }, Names(main.Document.Categories[0]));
				Assert.Equal("New Folder", main.Document.Categories[0].CategoryName);

				string warning = null;
				// The box still holds qa1, so Enter repeats the name; answering No to the warning
				// must leave one connection.
				main.OnDialog(d => { warning = FormMainHarness.MessageText(d); return FormMainHarness.Click(d, "No"); });
				main.Call("ToolQuickAddTextBox_KeyUp", box, new KeyEventArgs(Keys.Enter));
				Assert.Equal("An item with the name 'qa1' already exists in the current folder. Do you want to continue?", warning);
				Assert.Equal(1, main.Document.GetOverallConnectionCount());
			}
		}

		[Fact]
		public void PropertiesTakesEveryPageWithTheDriveAndGatewayDialogsAndRefusesANamelessNewFolder()
		{
			using (var main = Start())
			{
				RTSConnection connection = Add(main, "Servers", "srv1")[0];
				Select(main, connection.ConnectionID);
				// The drive dialog's first item is expected to be the first local drive, stored as
				// its upper-case letter, e.g. C from C:\.
				string driveLetter = DriveInfo.GetDrives()[0].Name.Substring(0, 1).ToUpper();
				string refusal = null;
				// Orders the callback's branches: properties dialog, drive dialog, gateway dialog,
				// properties again to pick a nameless new folder, then after the refusal a pass
				// that names it Lab.
				int step = 0;
				main.OnDialog(d =>
				{
					var properties = d as FormRemoteDesktopProperties;
					if (properties != null && step == 0)
					{
						step = 1;
						var mainPage = FormMainHarness.Field<PropertyPageMain>(d, "PropertyPageEditMain");
						mainPage.TextBoxUserName.Text = "admin";
						mainPage.TextBoxPassword.Text = "pw";
						// Clearing and retyping the name keeps automatic logon with the password.
						mainPage.TextBoxName.Text = "";
						mainPage.TextBoxName.Text = "srv1b";
						var notes = FormMainHarness.Field<PropertyPageNotes>(d, "PropertyPageEditNotes");
						FormMainHarness.Field<TextBox>(notes, "TextBoxCustomField1").Text = "rack 4";
						FormMainHarness.Field<TextBox>(notes, "HtmlTextboxNotes").Text = "<b>spare</b>";
						FormMainHarness.Field<PropertyPageDisplay>(d, "PropertyPageEditDisplay").RadioButtonManual.Checked = true;
						var advanced = FormMainHarness.Field<PropertyPageAdvanced>(d, "PropertyPageEditAdvanced");
						advanced.CheckBoxRedirectDiskDrives.Checked = true;
						FormMainHarness.Field<ComboBox>(advanced, "ComboBoxGatewayServerUsageMethod").SelectedIndex = 1;
						FormMainHarness.Field<ComboBox>(FormMainHarness.Field<PropertyPageTasks>(d, "PropertyPageEditTasks"), "ComboBoxPreConnectTask").SelectedIndex = 1;
						FormMainHarness.Field<TabControl>(d, "TabControlRemoteDesktopClientProperties").SelectedIndex = 3;
						// Posted with BeginInvoke so the click runs after this callback returns
						// and the properties dialog is showing, not as a nested dialog inside the
						// callback.
						d.BeginInvoke(new MethodInvoker(() => FormMainHarness.Field<Button>(advanced, "ButtonDiskDriveConfig").PerformClick()));
					}
					else if (d is FormRemoteDesktopDriveConfig && step == 1)
					{
						step = 2;
						var drives = (FormRemoteDesktopDriveConfig)d;
						drives.RadioButtonSelectFromList.Checked = true;
						drives.CheckedListBoxDrives.SetItemChecked(0, true);
						FormMainHarness.Click(d, "OK");
						// Owner may be null, so the open properties form is looked up; its gateway
						// button is posted the same way, to run after the drive dialog closes.
						Form owner = d.Owner ?? Application.OpenForms.OfType<FormRemoteDesktopProperties>().Single();
						owner.BeginInvoke(new MethodInvoker(() => FormMainHarness.Field<Button>(FormMainHarness.Field<PropertyPageAdvanced>(owner, "PropertyPageEditAdvanced"), "ButtonGatewayServerConfig").PerformClick()));
					}
					else if (d is FormRemoteDesktopGatewayConfig && step == 2)
					{
						step = 3;
						((FormRemoteDesktopGatewayConfig)d).TextBoxGatewayServer.Text = "gw.example.test";
						FormMainHarness.Click(d, "OK");
					}
					else if (properties != null && step == 3)
					{
						step = 4;
						// A new folder with an empty name makes OK raise the Folder Name message,
						// whose text the next branch captures.
						FormMainHarness.Field<PropertyPageFolder>(d, "PropertyPageEditFolder").RadioButtonNewFolder.Checked = true;
						// OK is posted too, so the refusal opens outside this callback and comes
						// back as its own dialog.
						d.BeginInvoke(new MethodInvoker(() => FormMainHarness.Click(d, "OK")));
					}
					else if (d.Text == "Folder Name")
					{
						refusal = FormMainHarness.MessageText(d);
						return FormMainHarness.Click(d, "OK");
					}
					else if (properties != null && step == 4 && refusal != null)
					{
						// Still open after the refusal.
						step = 5;
						// The same properties dialog is answered again, now with a folder name,
						// and this OK is expected to close it.
						FormMainHarness.Field<PropertyPageFolder>(d, "PropertyPageEditFolder").TextBoxNewFolder.Text = "Lab";
						FormMainHarness.Click(d, "OK");
					}
					return true;
				});

				main.Execute("CmdEditOldProperties");

				// Step 5 shows every branch ran in order, including the pass after the refusal.
				Assert.Equal(5, step);
				Assert.Equal("You need to enter a folder name.", refusal);
				RTSConnection edited = main.Document.ConnectionGetFromID(connection.ConnectionID);
				Assert.Equal("Lab", main.Document.FolderGetFromConnection(edited).CategoryName);
				// Expected: new name, user, SavePassword true as a password was typed, custom
				// field, notes, AutoExpand false with manual display, chosen drive, gateway usage
				// method 1 from combo index 1, gateway server.
				Assert.Equal(new object[] { "srv1b", "admin", true, "rack 4", "<b>spare</b>", false, true, driveLetter, 1, "gw.example.test" },
					new object[] { edited.ConnectionName, edited.User, edited.SavePassword, edited.CustomField1, edited.Notes, edited.AutoExpand, edited.RedirectDisks, edited.RedirectDisksList, edited.TSGatewayUsageMethod, edited.TSGatewayServer });
				// Pre-connect combo index 1 is expected to select the first task of the task
				// configuration.
				Assert.Equal(main.Get<TaskSettingsController>("TaskSettings").Configuration.Tasks[0].TaskID, edited.PreConnectTaskID);
				// The document took the edited connection: the tree and the log show its new name.
				Assert.Equal("srv1b", main.Get<TreeView>("TreeViewNavigate").FindNode(edited.ConnectionID, ListSearchCriteria.ById).Text);
				Assert.True(main.Logged("Connection 'srv1b' was modified."));
			}
		}

		[Fact]
		public void DuplicateAddsACopyAndSetAsDefaultKeepsTheConnectionAndSeedsTheNextNewOne()
		{
			using (var main = Start())
			{
				RTSConnection connection = Add(main, "Servers", "srv1")[0];
				// A non-default port marks what Set As Default is expected to carry into the next
				// new connection.
				connection.RdpPort = 3390;
				Select(main, connection.ConnectionID);
				// OK accepts the duplicate's dialog as shown, so the copy keeps the proposed name,
				// the original's plus ' - Duplicate'.
				main.OnDialog(d => FormMainHarness.Click(d, "OK"));
				main.Execute("CmdEditOldDuplicate");
				RTSCategory folder = main.Document.Categories[0];
				Assert.Equal(new[] { "srv1", "srv1 - Duplicate" }, Names(folder));
				Assert.NotEqual(connection.ConnectionID, folder.Connections[1].ConnectionID);

				Select(main, connection.ConnectionID);
				main.Execute("CmdEditOldSetAsDefault");
				Assert.Equal(new object[] { "srv1", "srv1.example.test" }, new object[] { connection.ConnectionName, connection.Host });
				// The defaults are written to this XML file in the config folder, the same file
				// bulk edit reads.
				Assert.True(File.Exists(Path.Combine(main.ConfigFolder, "gallelia.RoyalTS.RTSConnection.xml")));

				main.Get<ToolStripTextBox>("ToolQuickAddTextBox").Text = "new1";
				main.Execute("CmdQuickAdd");
				RTSConnection added = main.Document.ConnectionGetFromID(main.Get<TreeView>("TreeViewNavigate").SelectedNode.Key);
				// Quick add uses the text as both name and host, and port 3390 is expected from
				// the saved defaults.
				Assert.Equal(new object[] { "new1", "new1", 3390 }, new object[] { added.ConnectionName, added.Host, added.RdpPort });
			}
		}

		[Fact]
		public void BulkEditChangesTheConnectionsSelectedInTheDocumentList()
		{
			using (var main = Start())
			{
				RTSConnection[] connections = Add(main, "Servers", "a1", "a2", "a3");
				// The document node lists all three connections, from which a1 and a3 are picked.
				Select(main, null);
				SelectInList(main, "a1", "a3");
				// A defaults file that cannot be read is logged, and bulk edit still opens.
				File.WriteAllText(Path.Combine(main.ConfigFolder, "gallelia.RoyalTS.RTSConnection.xml"), "not xml");
				// Checking the override box marks the description as a field to change; a2, not
				// selected, keeps its empty description.
				main.OnDialog(d =>
				{
					var bulk = (FormRemoteDesktopBulkEdit)d;
					FormMainHarness.Field<CheckBox>(bulk, "CheckBoxOverrideDescription").Checked = true;
					FormMainHarness.Field<TextBox>(bulk, "TextBoxDescription").Text = "web farm";
					return FormMainHarness.Click(d, "OK");
				});

				main.Execute("CmdEditOldProperties");

				Assert.Equal(new[] { "web farm", "", "web farm" }, connections.Select(c => c.Description));
				Assert.True(main.Logged("Error loading connection default values"));
			}
		}

		[Fact]
		public void DeleteAsksFirstAndRemovesTheListsSelectionOrTheTreeNode()
		{
			using (var main = Start())
			{
				RTSConnection[] connections = Add(main, "Servers", "a1", "a2", "a3");
				string question = null;
				main.OnDialog(d => { question = FormMainHarness.MessageText(d); return FormMainHarness.Click(d, "Yes"); });

				// The selection of the focused document list, not the tree's node.
				Select(main, connections[0].ConnectionID, true);
				// Tree focus on a1 comes first, then the list selection; only a2 is removed, so
				// the focused list wins over the earlier tree node.
				Select(main, null);
				SelectInList(main, "a2");
				main.Execute("CmdEditOldDelete");
				Assert.Equal("Are you sure you want to remove all selected items?", question);
				Assert.Equal(new[] { "a1", "a3" }, Names(main.Document.Categories[0]));

				Select(main, connections[2].ConnectionID, true);
				// Answering No must keep a3; the question names the single tree node rather than a
				// list selection.
				main.OnDialog(d => { question = FormMainHarness.MessageText(d); return FormMainHarness.Click(d, "No"); });
				main.Execute("CmdEditOldDelete");
				Assert.Equal("Are you sure you want to remove the selected item 'a3'?", question);
				main.OnDialog(d => FormMainHarness.Click(d, "Yes"));
				Select(main, connections[2].ConnectionID, true);
				main.Execute("CmdEditOldDelete");
				Assert.Equal(new[] { "a1" }, Names(main.Document.Categories[0]));
			}
		}

		[Fact]
		public void RenameInPlaceRefusesABlankName()
		{
			using (var main = Start())
			{
				RTSConnection connection = Add(main, "Servers", "a1")[0];
				TreeView tree = main.Get<TreeView>("TreeViewNavigate");
				// EndEdit is not public on this TreeView, so reflection ends the in-place edit,
				// passing true.
				MethodInfo endEdit = typeof(TreeView).GetMethod("EndEdit", BindingFlags.NonPublic | BindingFlags.Instance);
				// An empty label must be refused, leaving a1, and b1 then accepted.
				foreach (string label in new[] { "", "b1" })
				{
					Select(main, connection.ConnectionID, true);
					// F2 starts in-place editing, whose editor is expected to be the tree's only
					// TextBox child.
					main.Call("TreeViewNavigate_KeyUp", tree, new KeyEventArgs(Keys.F2));
					tree.Controls.OfType<TextBox>().Single().Text = label;
					endEdit.Invoke(tree, new object[] { true });
					Assert.Equal(label == "" ? "a1" : "b1", connection.ConnectionName);
				}
				Assert.Equal("b1", tree.SelectedNode.Text);
				Assert.True(main.Document.IsDirty);

				// In the document list.
				Select(main, null);
				// A label of two spaces must also be refused by the document list handler, which
				// cancels the edit and leaves b1.
				var args = new LabelEditEventArgs(0, "  ");
				main.Call("ListViewDocumentList_AfterLabelEdit", main.Get<ListView>("ListViewDocumentList"), args);
				Assert.True(args.CancelEdit);
				Assert.Equal("b1", connection.ConnectionName);
			}
		}

		[Fact]
		public void FolderPropertiesNeedsANameOfUpTo64CharactersAndAsksBeforeADuplicate()
		{
			using (var main = Start())
			{
				Add(main, "Servers");
				Add(main, "Clients");
				// Clients, the second folder, is renamed; Servers already exists to trigger the
				// duplicate warning.
				Select(main, main.Document.Categories[1].CategoryID);
				string warning = null;
				int maxLength = 0;
				bool okWhenBlank = true;
				main.OnDialog(d =>
				{
					// name is null for any dialog other than the folder properties form, here the
					// duplicate warning.
					TextBox name = d is FormFolderProperties ? FormMainHarness.Field<TextBox>(d, "TextBoxName") : null;
					// First pass: records MaxLength, checks OK is off for a blank name, types the
					// taken name Servers and posts OK so the warning opens outside the callback.
					if (name != null && warning == null && maxLength == 0)
					{
						maxLength = name.MaxLength;
						name.Text = " ";
						okWhenBlank = FormMainHarness.Field<Button>(d, "ButtonOK").Enabled;
						name.Text = "Servers";
						d.BeginInvoke(new MethodInvoker(() => FormMainHarness.Click(d, "OK")));
					}
					else if (name == null)
					{
						warning = FormMainHarness.MessageText(d);
						return FormMainHarness.Click(d, "No");
					}
					else if (warning != null && name.Text == "Servers")
					{
						// Still open after No.
						name.Text = "Desktops";
						// A unique name is expected to close the dialog and rename Clients to
						// Desktops.
						FormMainHarness.Click(d, "OK");
					}
					return true;
				});

				main.Execute("CmdEditOldProperties");

				Assert.Equal(64, maxLength);
				Assert.False(okWhenBlank);
				Assert.Equal("A folder with the name 'Servers' already exists in the current document. Do you want to continue?", warning);
				Assert.Equal("Desktops", main.Document.Categories[1].CategoryName);
			}
		}

		[Fact]
		public void DeletingAFolderRemovesItsConnections()
		{
			using (var main = Start())
			{
				Add(main, "Servers", "a1", "a2");
				Add(main, "Clients", "c1");
				string question = null;
				main.OnDialog(d => { question = FormMainHarness.MessageText(d); return FormMainHarness.Click(d, "Yes"); });
				Select(main, main.Document.Categories[0].CategoryID, true);

				main.Execute("CmdEditOldDelete");

				Assert.Equal("Are you sure you want to remove the selected folder 'Servers'? All items in this folder will be removed as well.", question);
				Assert.Equal("Clients", main.Document.Categories.Cast<RTSCategory>().Single().CategoryName);
				Assert.Equal(1, main.Document.GetOverallConnectionCount());
			}
		}

		[Fact]
		public void MoveAndSortReorderFoldersAndConnections()
		{
			using (var main = Start())
			{
				// B is added before A, so the folders start as B, A, and B holds y, x, z.
				RTSConnection[] b = Add(main, "B", "y", "x", "z");
				Add(main, "A", "a");
				RTSCategory folderB = main.Document.Categories[0];

				Select(main, b[1].ConnectionID, true);
				// x sits at index 1, so Move Up is expected to be enabled for it.
				Assert.True(main.Get<ComponentFactory.Krypton.Toolkit.KryptonCommand>("CmdEditOldMoveUp").Enabled);
				// Moving x up from index 1 gives x, y, z; moving it down again restores y, x, z.
				main.Execute("CmdEditOldMoveUp");
				Assert.Equal(new[] { "x", "y", "z" }, Names(folderB));
				main.Execute("CmdEditOldMoveDown");
				Assert.Equal(new[] { "y", "x", "z" }, Names(folderB));

				Select(main, main.Document.Categories[1].CategoryID, true);
				main.Execute("CmdEditOldMoveUp");
				Assert.Equal("A", main.Document.Categories[0].CategoryName);
				main.Execute("CmdEditOldSortFolderDescending");
				Assert.Equal("B", main.Document.Categories[0].CategoryName);
				main.Execute("CmdEditOldSortFolderAscending");
				Assert.Equal("A", main.Document.Categories[0].CategoryName);

				// A connection node sorts its own folder.
				Select(main, b[0].ConnectionID, true);
				main.Execute("CmdEditOldSortConnectionsAscending");
				Assert.Equal(new[] { "x", "y", "z" }, Names(folderB));
				main.Execute("CmdEditOldSortConnectionsDescending");
				Assert.Equal(new[] { "z", "y", "x" }, Names(folderB));
				// Descending puts folder B first; the ascending sort also returns B's connections
				// to x, y, z.
				main.Execute("CmdEditOldSortAllItemsDescending");
				Assert.Equal(new[] { "B", "A" }, main.Document.Categories.Cast<RTSCategory>().Select(f => f.CategoryName));
				main.Execute("CmdEditOldSortAllItemsAscending");
				Assert.Equal(new[] { "x", "y", "z" }, Names(folderB));
			}
		}

		[Fact]
		public void DragAndDropMovesTreeNodesAndCopiesListItemsWithCtrl()
		{
			using (var main = Start())
			{
				RTSConnection[] servers = Add(main, "Servers", "a1", "a2");
				Add(main, "Clients");
				RTSCategory clients = main.Document.Categories[1];
				TreeView tree = main.Get<TreeView>("TreeViewNavigate");
				// Calls the tree's DragDrop handler five pixels into the Clients node at its
				// vertical middle, in screen coordinates; keyState 0 is no modifier and 8 the Ctrl
				// key.
				Action<object, int> drop = (data, keyState) =>
				{
					TreeNode target = tree.FindNode(clients.CategoryID, ListSearchCriteria.ById);
					var at = tree.PointToScreen(new System.Drawing.Point(target.Bounds.X + 5, target.Bounds.Y + target.Bounds.Height / 2));
					main.Call("TreeViewNavigate_DragDrop", tree, new DragEventArgs(new DataObject(data), keyState, at.X, at.Y, DragDropEffects.All, DragDropEffects.Move));
					FormMainHarness.Pump();
				};

				// A tree node dropped with no modifier moves a1 out of Servers into Clients.
				drop(Select(main, servers[0].ConnectionID), 0);
				Assert.Equal(new[] { "a1" }, Names(clients));
				Assert.Equal(new[] { "a2" }, Names(main.Document.Categories[0]));

				Select(main, main.Document.Categories[0].CategoryID);
				// A list item dropped with Ctrl copies a2: Servers keeps it, and the copy gets a
				// new ID.
				drop(SelectInList(main, "a2").SelectedItems[0], 8);
				Assert.Equal(new[] { "a1", "a2" }, Names(clients));
				Assert.Equal(new[] { "a2" }, Names(main.Document.Categories[0]));
				Assert.NotEqual(servers[1].ConnectionID, clients.Connections[1].ConnectionID);
			}
		}

		[Fact]
		public void TheDocumentListSearchesFiltersSortsAndGoesToAConnection()
		{
			using (var main = Start())
			{
				RTSConnection[] connections = Add(main, "Servers", "web1", "db1", "web2");
				connections[1].CurrentlyConnected = true;
				Select(main, null);
				Assert.Equal(new[] { "web1", "db1", "web2" }, ListNames(main));

				var search = main.Get<ToolStripTextBox>("ToolDocumentListSearchTextBox");
				search.Text = "WEB";
				// A key other than Enter, here B, is expected to filter as text is typed; WEB
				// matches web1 and web2, so the match ignores case.
				main.Call("ToolDocumentListSearchTextBox_KeyUp", search, new KeyEventArgs(Keys.B));
				Assert.Equal(new[] { "web1", "web2" }, ListNames(main));
				main.Get<ToolStripButton>("ToolDocumentListSearchClear").PerformClick();
				Assert.Equal(string.Empty, search.Text);
				Assert.Equal(3, ListNames(main).Length);

				main.Get<ToolStripButton>("ToolDocumentListFilterConnectedOnly").PerformClick();
				Assert.Equal(new[] { "db1" }, ListNames(main));
				main.Get<ToolStripButton>("ToolDocumentListFilterDisconnectedOnly").PerformClick();
				Assert.Equal(new[] { "web1", "web2" }, ListNames(main));
				Assert.False(main.Get<ToolStripButton>("ToolDocumentListFilterConnectedOnly").Checked);
				main.Get<ToolStripButton>("ToolDocumentListFilterAllConnections").PerformClick();

				// Host column: ascending, then descending.
				ListView list = main.Get<ListView>("ListViewDocumentList");
				// Hosts db1.example.test, web1.example.test and web2.example.test give this order;
				// a second click on the same column reverses it.
				main.Call("ListViewDocumentList_ColumnClick", list, new ColumnClickEventArgs(1));
				Assert.Equal(new[] { "db1", "web1", "web2" }, ListNames(main));
				main.Call("ListViewDocumentList_ColumnClick", list, new ColumnClickEventArgs(1));
				Assert.Equal(new[] { "web2", "web1", "db1" }, ListNames(main));

				SelectInList(main, "web1");
				// Go To selects the tree node whose key is web1's connection ID.
				main.Execute("CmdDocumentGotoConnection");
				Assert.Equal(connections[0].ConnectionID, main.Get<TreeView>("TreeViewNavigate").SelectedNode.Key);
			}
		}

		[Fact]
		public void TheDashboardOfASelectedConnectionListsItsSettings()
		{
			using (var main = Start())
			{
				RTSConnection connection = Add(main, "Servers", "web1")[0];
				connection.Description = "front";
				connection.CustomField1 = "rack 4";
				// Task index 1 of the configuration is expected to be the one the dashboard names
				// PING.
				connection.PreConnectTaskID = main.Get<TaskSettingsController>("TaskSettings").Configuration.Tasks[1].TaskID;
				connection.Notes = "<b>spare</b>";

				Select(main, null);
				Select(main, connection.ConnectionID);

				// The heading is a leading space, the folder, ' : ', the connection name and the
				// description in parentheses.
				Assert.Equal(" Servers : web1 (front)", main.Get<ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup>("HeaderGroupSelection").ValuesPrimary.Heading);
				ListView settings = main.Get<ListView>("ListViewRemoteDesktopClientSettings");
				Func<string, string> value = name => settings.Items.Cast<ListViewItem>().Single(i => i.Text == name).SubItems[1].Text;
				Assert.Equal(new[] { "web1", "web1.example.test", "front", "rack 4", "PING" },
					new[] { value("Connection Name"), value("Host"), value("Description"), value("Custom Field 1"), value("Pre-Connect Task") });
				Assert.Same(connection, settings.Tag);
			}
		}

		[Fact]
		public void TheTenthConnectionTurnsInsertDuplicateAndQuickAddOffAndShowsTheNoticeOnce()
		{
			using (var main = Start())
			{
				// Nine connections leave room for one more, the tenth, added by quick add below.
				Add(main, "Servers", Enumerable.Range(1, 9).Select(i => "s" + i).ToArray());
				int notices = 0;
				main.OnDialog(d =>
				{
					if (d.Text == "Shareware Notice")
						notices++;
					return FormMainHarness.Click(d, "No");
				});

				main.Get<ToolStripTextBox>("ToolQuickAddTextBox").Text = "s10";
				main.Execute("CmdQuickAdd");
				main.Execute("CmdViewRefresh");

				Assert.Equal(10, main.Document.GetOverallConnectionCount());
				Assert.Equal(1, notices);
				// At ten connections, insert, duplicate and quick add are expected to be disabled.
				Assert.False(main.Get<ToolStripMenuItem>("MenuEditOldInsert").Enabled);
				Assert.False(main.Get<ToolStripMenuItem>("MenuEditOldDuplicate").Enabled);
				Assert.False(main.Get<ToolStripButton>("ToolQuickAddButton").Enabled);
			}
		}
	}
}
