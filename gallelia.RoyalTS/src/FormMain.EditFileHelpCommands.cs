/*
 * Handles the main window's Edit, File, Help, quick-add and settings-list commands by reading the
 * current selection in the navigation tree or document list and calling into DocumentCurrent or
 * opening the matching dialog. Each *_Execute handler runs a command's action, and each
 * *_PropertyChanged handler copies the command's Enabled (and for properties, Text) state onto its
 * menu and toolbar items so those controls follow the command. The close, new and open commands
 * share one pattern: offer to save a dirty document, treat a still-dirty document after saving as
 * a reason to stop, then close the document before the next step. Saving and Save As call each
 * other through PerformExecute, so a document without a file name is routed through the save
 * dialog first.
 */
using System;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using System.ComponentModel;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI;
using System.Management;
using gallelia.RoyalTS.RemoteDesktop;


namespace gallelia.RoyalTS
{
	public partial class FormMain : KryptonForm
	{
		#region Page Events

		/// <summary>
		/// Moves the selected item one place down: a folder node moves among folders by its
		/// CategoryID, while a connection node moves within its parent folder, so the parent node
		/// is resolved to find the CategoryID.
		/// </summary>
		private void CmdEditOldMoveDown_Execute(object sender, EventArgs e)
		{
			// The folder and connection checks are separate ifs, not else-if, so each node type is
			// tested independently.
			if (IsFolderNode() == true)
			{
				DocumentCurrent.FolderMoveDown(this.FolderGetFromNode().CategoryID);
			}
			
			if (IsRemoteDesktopConnectionNode() == true)
			{
				DocumentCurrent.ConnectionMoveDown(this.FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent).CategoryID, this.RemoteDesktopConnectionGetFromNode().ConnectionID);
			}
			
		}
		
		private void CmdEditOldMoveDown_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the Enabled property is mirrored; the menu entry and the toolbar button are
			// kept in step with the command so neither can run it while it is disabled.
			if (e.PropertyName == "Enabled")
			{
				MenuEditOldMoveDown.Enabled = CmdEditOldMoveDown.Enabled;
				this.ToolEditMoveDown.Enabled = CmdEditOldMoveDown.Enabled;
			}
			
		}
		
		/// <summary>
		/// Same as move down, in the other direction: folders move by CategoryID and connections
		/// move within the folder of their parent tree node.
		/// </summary>
		private void CmdEditOldMoveUp_Execute(object sender, EventArgs e)
		{
			if (IsFolderNode() == true)
			{
				DocumentCurrent.FolderMoveUp(this.FolderGetFromNode().CategoryID);
			}
			
			if (IsRemoteDesktopConnectionNode() == true)
			{
				DocumentCurrent.ConnectionMoveUp(this.FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent).CategoryID, this.RemoteDesktopConnectionGetFromNode().ConnectionID);
			}
			
		}
		
		private void CmdEditOldMoveUp_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Enabled")
			{
				// Keeps the menu entry and the toolbar button enabled exactly when the command is.
				MenuEditOldMoveUp.Enabled = CmdEditOldMoveUp.Enabled;
				this.ToolEditMoveUp.Enabled = CmdEditOldMoveUp.Enabled;
			}
			
		}
		
		/// <summary>
		/// Picks which properties dialog to show from where the user is working: the document list
		/// when it has focus, otherwise the selected tree node (document, folder or connection,
		/// checked in that order).
		/// </summary>
		private void CmdEditOldProperties_Execute(object sender, EventArgs e)
		{
			// ***** Property Page *****
			FormMain.ContentPanel SelectedTab = this.ContentPanelGetActive();
			
			if (SelectedTab == FormMain.ContentPanel.DocumentList)
			{
				// The list branch applies only while the list has focus; otherwise the tree
				// selection decides, even when the document list panel is active.
				if (this.ListViewDocumentList.Focused == true)
				{
					switch (this.ListViewDocumentList.SelectedItems.Count)
					{
						// With no selected items nothing opens, and the return below still skips
						// the tree-based dialogs.
						case 0:
							// do nothing
							break;
						case 1:
							this.FormRemoteDesktopPropertiesShow((RTSConnection)this.ListViewDocumentList.SelectedItems[0].Tag);
							break;
						// Two or more selected connections open bulk edit, seeded with the stored
						// connection defaults rather than the values of any one selected item; the
						// FormClosing handler takes the results.
						default:
							// Bulk Edit Configuration Dialog
							RTSConnection TempConnection = new RTSConnection();
							RemoteDesktopClientDefaultsController TempController = new RemoteDesktopClientDefaultsController();
							// As with quick add, a failure loading the defaults is logged and bulk
							// edit opens with whatever DefaultValues the controller holds.
							try
							{
								// A failure loading the defaults is logged and bulk edit opens
								// with whatever DefaultValues the controller holds.
								TempController.Load(Properties.Settings.Default.ConfigurationPath);
							}
							catch (Exception CurrentException)
							{
								Log.Instance.Add(LogEntry.Severities.Error, "Application", "Error loading connection default values: {0}" .FormatWith(CurrentException.Message), CurrentException.ToString());
							}
							TempConnection = TempController.DefaultValues;
							FormRemoteDesktopBulkEdit TempDialog = new FormRemoteDesktopBulkEdit();
							TempDialog.Setup(TempConnection, this.DocumentCurrent.Categories, this.TaskSettings.Configuration);
							TempDialog.FormClosing += new FormClosingEventHandler(this.FormRemoteDesktopBulkEdit_FormClosing);
							TempDialog.ShowDialog(this);
							break;
					}
					
					// Returning here stops the tree-based branches from also opening a dialog for
					// the tree selection.
					return;
				}
				
			}
			
			if (TreeViewNavigate.SelectedNode == null)
			{
				return;
			}
			
			// A tree node with a null Tag is treated as the document node and opens the document
			// properties.
			if (((ObjectBase)TreeViewNavigate.SelectedNode).Tag == null)
			{
				FormDocumentProperties TempDialog = new FormDocumentProperties(this.DocumentCurrent);
				TempDialog.FormClosing += new FormClosingEventHandler(this.FormDocumentProperties_FormClosing);
				// The dialog opens only if Authenticate returns true; on false the method returns
				// without showing it.
				bool TempState = TempDialog.Authenticate();
				if (TempState == false)
				{
					return;
				}
				
				DialogResult TempResult = TempDialog.ShowDialog();
				return;
			}
			
			if (this.IsFolderNode() == true)
			{
				FormFolderProperties TempDialog = new FormFolderProperties();
				TempDialog.Setup(FolderGetFromNode(TreeViewNavigate.SelectedNode));
				TempDialog.FormClosing += new FormClosingEventHandler(this.FormFolderProperties_FormClosing);
				TempDialog.ShowDialog(this);
				return;
			}
			
			if (this.IsRemoteDesktopConnectionNode() == true)
			{
				RTSConnection TempConnection = this.RemoteDesktopConnectionGetFromNode();
				this.FormRemoteDesktopPropertiesShow(TempConnection);
			}
			
		}
		
		private void CmdEditOldProperties_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Enabled and Text are each mirrored to both the menu entry and the toolbar item, so a
			// command whose caption changes relabels both.
			if (e.PropertyName == "Enabled")
			{
				MenuEditOldProperties.Enabled = CmdEditOldProperties.Enabled;
				ToolEditItem.Enabled = CmdEditOldProperties.Enabled;
			}
			
			// ***** Text change event ************************
			if (e.PropertyName == "Text")
			{
				MenuEditOldProperties.Text = CmdEditOldProperties.Text;
				ToolEditItem.Text = CmdEditOldProperties.Text;
				return;
			}
			
		}
		
		/// <summary>
		/// Applies only when a connection node is selected; for other nodes nothing is saved or
		/// logged.
		/// </summary>
		private void CmdEditOldSetAsDefault_Execute(object sender, EventArgs e)
		{
			// A copy of the selected connection is blanked before being saved as the default, so
			// its identity, host, notes and custom fields are not carried into new items while
			// the connection in the document keeps them.
			if (this.IsRemoteDesktopConnectionNode() == true)
			{
				// CLEAR THE ITEM SPECIFIC VALUES BEFORE SAVING AS DEFAULT
				RTSConnection TempConnection = (RTSConnection)this.RemoteDesktopConnectionGetFromNode().Clone();
				TempConnection.CustomField1 = string.Empty;
				TempConnection.CustomField2 = string.Empty;
				TempConnection.CustomField3 = string.Empty;
				TempConnection.CustomField4 = string.Empty;
				TempConnection.CustomField5 = string.Empty;
				TempConnection.Description = string.Empty;
				TempConnection.Notes = string.Empty;
				TempConnection.ConnectionID = string.Empty;
				TempConnection.ConnectionName = string.Empty;
				TempConnection.Description = string.Empty;
				// Connection state flags are reset as well, so a saved default never starts out
				// marked as connected.
				TempConnection.CurrentlyConnected = false;
				TempConnection.ConnectedWithOptions = false;
				TempConnection.Host = string.Empty;
				TempConnection.PhysicalAddress = string.Empty;
				
				// The cleared clone is what SaveConnectionConfig receives, and the log entry below
				// is built from that same clone.
				this.DocumentCurrent.SaveConnectionConfig(TempConnection);
				Log.Instance.Add(new LogEntry()
				{
					TimeStamp = DateTime.Now,
					Severity = LogEntry.Severities.Information,
					Action = "Application",
					Message = "The configuration of item '{0}' is now set as the new default configuration." .FormatWith(TempConnection.ConnectionName),
					Details = string.Empty,
					ItemID = TempConnection.ConnectionID,
					ItemName = TempConnection.ConnectionName,
					ItemType = "Remote Desktop Client",
					LocalHost = Log.LocalHost,
					LocalUser = Log.LocalUser,
					RemoteHost = TempConnection.Host,
					RemoteUser = TempConnection.GetRemoteCredentials(),
				});
			}
			
		}
		
		private void CmdEditOldSetAsDefault_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Enabled")
			{
				// Only the menu entry exists for this command, so only it is mirrored.
				MenuEditOldSetAsDefault.Enabled = CmdEditOldSetAsDefault.Enabled;
			}
			
		}
		
		/// <summary>
		/// Sorts the whole document ascending; the selection plays no part, unlike the per-folder
		/// connection sorts below.
		/// </summary>
		private void CmdEditOldSortAllItemsAscending_Execute(object sender, EventArgs e)
		{
			DocumentCurrent.AllSortAscending();
		}
		
		private void CmdEditOldSortAllItemsDescending_Execute(object sender, EventArgs e)
		{
			DocumentCurrent.AllSortDescending();
		}
		
		/// <summary>
		/// Sorts the connections of one folder: the selected folder itself, or the parent folder
		/// when a connection is selected; with any other selection nothing is sorted.
		/// </summary>
		private void CmdEditOldSortConnectionsAscending_Execute(object sender, EventArgs e)
		{
			string CategoryID = string.Empty;
			
			if (IsFolderNode() == true)
			{
				CategoryID = this.FolderGetFromNode().CategoryID;
				DocumentCurrent.ConnectionSortAscending(CategoryID);
			}
			
			if (IsRemoteDesktopConnectionNode() == true)
			{
				CategoryID = this.FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent).CategoryID;
				DocumentCurrent.ConnectionSortAscending(CategoryID);
			}
			
		}
		
		/// <summary>
		/// Descending counterpart of the per-folder connection sort, resolving the folder the same
		/// way.
		/// </summary>
		private void CmdEditOldSortConnectionsDescending_Execute(object sender, EventArgs e)
		{
			string CategoryID = string.Empty;
			
			if (this.IsFolderNode() == true)
			{
				CategoryID = this.FolderGetFromNode().CategoryID;
				DocumentCurrent.ConnectionSortDescending(CategoryID);
			}
			
			if (this.IsRemoteDesktopConnectionNode() == true)
			{
				CategoryID = this.FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent).CategoryID;
				DocumentCurrent.ConnectionSortDescending(CategoryID);
			}
			
		}
		
		/// <summary>
		/// Folder sorts reorder the folders themselves and, like the all-items sorts, ignore the
		/// selection.
		/// </summary>
		private void CmdEditOldSortFolderAscending_Execute(object sender, EventArgs e)
		{
			DocumentCurrent.FolderSortAscending();
		}
		
		private void CmdEditOldSortFolderDescending_Execute(object sender, EventArgs e)
		{
			DocumentCurrent.FolderSortDescending();
		}
		
		private void CmdFileClose_Execute(object sender, EventArgs e)
		{
			// Cancel is the default button, so pressing Enter keeps the document open.
			if (DocumentCurrent.IsDirty == true)
			{
				switch (MessageBox.Show("The current document has unsaved changes. Do you want to save these changes?", "Close Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
				{
					case DialogResult.Cancel:
						return;
					case DialogResult.Yes:
						CmdFileSave.PerformExecute();
						// If IsDirty is still true after the save command, closing stops, so a
						// save that does not clear it never loses changes.
						if (DocumentCurrent.IsDirty == true)
						{
							return;
						}
						break;
					case DialogResult.No:
						// do nothing, continue as usual
						break;
				}
				
			}
			
			// With ConfirmClose on, the user is asked once, at the first connection found with
			// CurrentlyConnected set; answering Yes closes right away without checking the rest.
			if (ApplicationSettings.Configuration.ConfirmClose == true)
			{
				foreach (RTSCategory TempCategory in this.DocumentCurrent.Categories)
				{
					foreach (RTSConnection TempConnection in TempCategory.Connections)
					{
						if (TempConnection.CurrentlyConnected == true)
						{
							DialogResult TempResult = MessageBox.Show(this, "Items are still active. If you continue, all active items will be disconnected/closed. Do you want to continue?", "Close Document", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
							if (TempResult == DialogResult.No)
							{
								return;
							}
							
							this.FileClose();
							return;
							
						}
						
					}
					
				}
				
			}
			
			// Reached when confirmation is off or when no connection is marked as connected.
			this.FileClose();
		}
		
		private void CmdFileClose_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Enabled")
			{
				MenuFileClose.Enabled = CmdFileClose.Enabled;
			}
			
		}
		
		private void CmdFileExit_Execute(object sender, EventArgs e)
		{
			// Closes the main form; any unsaved-changes handling happens in the form's closing
			// logic, not here.
			this.Close();
		}
		
		private void CmdFileNew_Execute(object sender, EventArgs e)
		{
			// A non-empty DocumentName means a document is loaded and must be closed first; with
			// no document the prompts are skipped.
			if (DocumentCurrent.DocumentName.Length > 0)
			{
				if (DocumentCurrent.IsDirty == true)
				{
					switch (MessageBox.Show("The current document has unsaved changes. Do you want to save these changes?", "New Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
					{
						case DialogResult.Cancel:
							return;
						case DialogResult.Yes:
							CmdFileSave.PerformExecute();
							if (DocumentCurrent.IsDirty == true)
							{
								return;
							}
							break;
						case DialogResult.No:
							// do nothing, continue as usual
							break;
					}
					
				}
				else
				{
					// A clean document still gets a Yes/No confirmation because the following
					// FileClose ends its session.
					switch (MessageBox.Show("The current document will be closed. Do you want to continue?", "Close Document", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
					{
						case DialogResult.No:
							return;
					}
					
				}
				
			}
			
			FileClose();
			
			// The same DocumentCurrent object is passed to the properties dialog with IsNewFile
			// set, so the new document is filled in on that instance after FileClose.
			FormDocumentProperties TempDocumentCreate = new FormDocumentProperties(DocumentCurrent);
			TempDocumentCreate.IsNewFile = true;
			TempDocumentCreate.FormClosing += new FormClosingEventHandler(this.FormDocumentProperties_FormClosing);
			TempDocumentCreate.ShowDialog(this);
		}
		
		/// <summary>
		/// Uses the same save-or-confirm prompts as New before choosing a file.
		/// </summary>
		private void CmdFileOpen_Execute(object sender, EventArgs e)
		{
			if (DocumentCurrent.DocumentName.Length > 0)
			{
				if (DocumentCurrent.IsDirty == true)
				{
					switch (MessageBox.Show("The current document has unsaved changes. Do you want to save these changes?", "Open Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
					{
						case DialogResult.Cancel:
							return;
						case DialogResult.Yes:
							CmdFileSave.PerformExecute();
							if (DocumentCurrent.IsDirty == true)
							{
								return;
							}
							break;
						case DialogResult.No:
							// do nothing, continue as usual
							break;
					}
					
				}
				else
				{
					switch (MessageBox.Show("The current document will be closed. Do you want to continue?", "Close Document", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
					{
						case DialogResult.No:
							return;
					}
					
				}
				
			}
			
			// FileClose runs only after the user picks a file, so cancelling the open dialog
			// leaves the current document untouched.
			if (DialogFileOpen.ShowDialog(this) == DialogResult.OK)
			{
				FileClose();
			}
			else
			{
				return;
			}
			
			// The chosen path is stored on the document before FileOpen, which reads from
			// DocumentCurrent.FileName.
			DocumentCurrent.FileName = DialogFileOpen.FileName;
			FileOpen();
		}
		
		private void CmdFileSave_Execute(object sender, EventArgs e)
		{
			// Without a DocumentName there is no document to save and the command does nothing.
			if (DocumentCurrent.DocumentName.Length == 0)
			{
				return;
			}
			
			// A document that has never been given a file name goes through Save As, which sets
			// FileName and calls this command again; if the user cancels there, FileName stays
			// empty and the calls stop.
			if ((DocumentCurrent.FileName.Length > 0) == true)
			{
				try
				{
					// Save the document to its default destination
					DocumentCurrent.SaveToFile();
				}
				catch (Exception CurrentException)
				{
					// Errors from SaveToFile are shown to the user and not rethrown, so callers
					// see only the document's state afterwards.
					MessageBox.Show("Error saving document '{0}' to file '{1}'. {2}" .FormatWith(this.DocumentCurrent.DocumentName, this.DocumentCurrent.FileName, CurrentException.Message), "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				
			}
			else
			{
				this.CmdFileSaveAs.PerformExecute();
			}
			
		}
		
		private void CmdFileSave_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Enabled")
			{
				MenuFileSave.Enabled = CmdFileSave.Enabled;
				ToolFileSave.Enabled = CmdFileSave.Enabled;
			}
			
		}
		
		private void CmdFileSaveAs_Execute(object sender, EventArgs e)
		{
			if (DocumentCurrent.DocumentName.Length == 0)
			{
				return;
			}
			
			// The dialog is pre-filled with the document name as the suggested file name.
			DialogFileSave.FileName = DocumentCurrent.DocumentName;
			
			try
			{
				if (DialogFileSave.ShowDialog(this) == DialogResult.OK)
				{
					DocumentCurrent.FileName = DialogFileSave.FileName;
					CmdFileSave.PerformExecute();
				}
				
			}
			catch (Exception)
			{
				// If showing the dialog with that suggested name throws, it is shown once more
				// with an empty name; an exception there is not caught.
				DialogFileSave.FileName = "";
				if (DialogFileSave.ShowDialog(this) == DialogResult.OK)
				{
					DocumentCurrent.FileName = DialogFileSave.FileName;
					CmdFileSave.PerformExecute();
				}
				
			}
			
		}
		
		private void CmdFileSaveAs_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Enabled")
			{
				MenuFileSaveAs.Enabled = CmdFileSaveAs.Enabled;
			}
			
		}
		
		/// <summary>
		/// Licence details are refreshed with LicenseInformationUpdate before the text is built, so
		/// LicCount and LicTo are current.
		/// </summary>
		private void CmdHelpAbout_Execute(object sender, EventArgs e)
		{
			FormAbout TempAbout = new FormAbout();
			
			// LOAD THE LICENSE INFORMATION
			LicenseInformationUpdate(false);
			
			// UPDATE THE LICENSE TEXT
			if (this.LicCount == 0)
			{
				TempAbout.LabelLicense.Text = "Unregistered Shareware License (Limited to 10 Connections)";
			}
			else
			{
				// A LicCount of 999999 is shown as "Unlimited"; any other non-zero count is
				// printed as a number with the licensee, for example 5 gives "Number of Licenses:
				// 5".
				TempAbout.LabelLicense.Text = "This version is licensed to {0} (Number of Licenses: {1})" .FormatWith(new object[]{LicTo, this.LicCount == 999999 ? "Unlimited" : this.LicCount.ToString()});
			}
			
			
			// The About dialog's licence button is wired to the main form's handler before the
			// dialog is shown modally.
			TempAbout.ButtonLicense.Click += new EventHandler(FormAboutButtonLicense_Click);
			TempAbout.ShowDialog(this);
		}
		
		private void CmdHelpCheckForUpdates_Execute(object sender, EventArgs e)
		{
			// The update check runs on the background worker with ShowError set, and the proxy
			// settings are copied from the configuration at the moment of the click; if the worker
			// is still busy, RunWorkerAsync throws InvalidOperationException.
			BackgroundWorkerCheckForUpdates.RunWorkerAsync(
									new CheckForUpdateArguments{
										ShowError = true,
										UseProxyServer = ApplicationSettings.Configuration.UseProxyServer,
										ProxyServerAddress = ApplicationSettings.Configuration.ProxyServerAddress,
										ProxyServerPort = ApplicationSettings.Configuration.ProxyServerPort,
										ProxyUserName = ApplicationSettings.Configuration.ProxyUsername,
										ProxyPassword = ApplicationSettings.Configuration.ProxyPassword
									});
		}
		
		private void CmdHelpContact_Execute(object sender, EventArgs e)
		{
			// The address is handed to the shell, which opens it with the system's default handler
			// for that scheme.
			ShellExtensions.ShellExecute("mailto:info@vendor.example?subject=Royal TS Feedback");
		}
		
		private void CmdHelpHomepage_Execute(object sender, EventArgs e)
		{
			// Opened through the shell, so the default browser shows the page.
			ShellExtensions.ShellExecute("http://www.vendor.example");
		}
		
		private void CmdHelpIndex_Execute(object sender, EventArgs e)
		{
			// Help is opened as a web page through the shell.
			ShellExtensions.ShellExecute("http://www.vendor.example/rtshelp/index.html");
		}
		
		private void CmdHelpLicense_Execute(object sender, EventArgs e)
		{
			FormLicenseShow();
		}
		
		private void CmdQuickAdd_Execute(object sender, EventArgs e)
		{
			// Whitespace-only input is ignored; the same trimmed text is used for both the name
			// and the host, so " srv01 " becomes "srv01" for each.
			if (ToolQuickAddTextBox.Text.Trim().Length == 0)
			{
				return;
			}
			
			// PROVIDE A LOCATION
			RTSCategory TempCategory;
			// With the document node selected, a new expanded "New Folder" is created to hold the
			// item; a folder node is used directly, and a connection node's parent folder is used.
			if (this.IsDocumentNode() == true)
			{
				TempCategory = this.DocumentCurrent.FolderAdd(new RTSCategory()
				{
					CategoryID = string.Empty,
					CategoryName = "New Folder",
					IsExpanded = true
				}, true);
			}
			else if (this.IsFolderNode() == true)
			{
				TempCategory = this.FolderGetFromNode();
			}
			else if (this.IsRemoteDesktopConnectionNode() == true)
			{
				TempCategory = this.FolderGetFromNode(TreeViewNavigate.SelectedNode.Parent);
			}
			else
			{
				// Any other selection (or none) adds nothing.
				return;
			}
			
			
			
			// CREATE THE CONFIGURATION
			RTSConnection TempConfiguration = new RTSConnection();
			
			// LOAD THE FILE HERE
			RemoteDesktopClientDefaultsController TempConfigurationController = new RemoteDesktopClientDefaultsController();
			try
			{
				TempConfigurationController.Load(Properties.Settings.Default.ConfigurationPath);
			}
			catch (Exception CurrentException)
			{
				Log.Instance.Add(LogEntry.Severities.Error, "Application", "Error loading connection default values: {0}" .FormatWith(CurrentException.Message), CurrentException.ToString());
			}
			
			
			// Starts from the stored defaults, then gives the item a fresh ID from GUIDGetNew and
			// clears per-item fields so nothing specific to another item carries over.
			TempConfiguration = TempConfigurationController.DefaultValues;
			TempConfiguration.ConnectionID = this.DocumentCurrent.GUIDGetNew();
			TempConfiguration.ConnectionName = ToolQuickAddTextBox.Text.Trim();
			TempConfiguration.Host = ToolQuickAddTextBox.Text.Trim();
			TempConfiguration.CustomField1 = string.Empty;
			TempConfiguration.CustomField2 = string.Empty;
			TempConfiguration.CustomField3 = string.Empty;
			TempConfiguration.CustomField4 = string.Empty;
			TempConfiguration.CustomField5 = string.Empty;
			TempConfiguration.Description = string.Empty;
			TempConfiguration.Notes = string.Empty;
			TempConfiguration.Description = string.Empty;
			TempConfiguration.CurrentlyConnected = false;
			TempConfiguration.ConnectedWithOptions = false;
			TempConfiguration.PhysicalAddress = string.Empty;
			
			// CHECK IF THE ITEM ALREADY EXISTS
			int ExistingCategoryPosition = this.DocumentCurrent.Categories.IndexOfID(TempCategory.CategoryID);
			int TempPosition = this.DocumentCurrent.Categories[ExistingCategoryPosition].Connections.IndexOfName(TempConfiguration.ConnectionName);
			// Duplicate names are allowed only after confirmation; No is the default button, so
			// Enter cancels the add.
			if (TempPosition > -1)
			{
				DialogResult TempDialogResult = MessageBox.Show("An item with the name '{0}' already exists in the current folder. Do you want to continue?" .FormatWith(TempConfiguration.ConnectionName), "Duplicate Name Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
				if (TempDialogResult == DialogResult.No)
				{
					return;
				}
				
			}
			
			// ADD THE ITEM
			this.DocumentCurrent.ConnectionAdd(TempCategory, TempConfiguration, true, false);
			
			// RESET INPUT FIELD
			ToolQuickAddTextBox.SelectAll();
			// Selecting the text and refocusing the box lets the user type the next host straight
			// away.
			ToolQuickAddTextBox.Focus();
		}
		
		private void CmdQuickAdd_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Enabled")
			{
				// Only the toolbar button needs to follow the quick-add command's enabled state.
				ToolQuickAddButton.Enabled = CmdQuickAdd.Enabled;
			}
			
		}
		
		private void CmdRemoteDesktopConnectionPropertiesCopyToClipboard_Execute(object sender, EventArgs e)
		{
			// Copies the value column (second column) of the first selected settings row; with no
			// selection nothing happens.
			if (this.ListViewRemoteDesktopClientSettings.SelectedItems.Count == 0)
			{
				return;
			}
			
			string TempValue = this.ListViewRemoteDesktopClientSettings.SelectedItems[0].SubItems[1].Text;
			System.Windows.Forms.Clipboard.SetText(TempValue, System.Windows.Forms.TextDataFormat.UnicodeText);
		}
		
		private void CmdRemoteDesktopConnectionPropertiesExecute_Execute(object sender, EventArgs e)
		{
			// The value of the first selected row is run through the shell only after the user
			// confirms with OK.
			if (this.ListViewRemoteDesktopClientSettings.SelectedItems.Count != 0)
			{
				string TempValue = this.ListViewRemoteDesktopClientSettings.SelectedItems[0].SubItems[1].Text;
				DialogResult TempResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to execute the command '{0}'?" .FormatWith(TempValue), "Execute Command", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (TempResult == DialogResult.OK)
				{
					ShellExtensions.ShellExecute(TempValue);
				}
				
			}
		}
		
		private void CmdSessionGetInformation_Execute(object sender, EventArgs e)
		{
			// Passes true to SessionGetInformation, which does the work for this command.
			SessionGetInformation(true);
		}
		
		#endregion
	}
}
