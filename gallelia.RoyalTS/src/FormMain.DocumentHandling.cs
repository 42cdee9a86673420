/*
 * Switches the main window's right-hand area between the document list, the session dashboards and
 * the remote desktop clients. It rebuilds the navigation tree whenever the current document raises
 * DocumentChanged, and opens and closes document files. It also applies the results of the
 * document, folder and license dialogs when they close. DocumentCurrent is shared by all of these,
 * and FileOpen replaces it with a newly loaded instance. FileOpen must attach
 * DocumentCurrent_DocumentChanged to each new instance, or the tree stops following changes to the
 * document.
 */
namespace gallelia.RoyalTS
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using ComponentFactory.Krypton.Toolkit;
	using LidorSystems.IntegralUI.Lists;
	using gallelia.RoyalTS.Licensing;
	using gallelia.RoyalTS.RemoteDesktop;
	using gallelia.RoyalTS.Properties;
	using TreeNode = LidorSystems.IntegralUI.Lists.TreeNode;
	using ListViewItem = System.Windows.Forms.ListViewItem;

	public partial class FormMain : KryptonForm
	{
		#region "Control Events"

		/// <summary>
		/// Brings the requested panel to the front, doing nothing if ContentPanelGetActive already
		/// reports it. Layout is suspended for the switch, and DoEvents lets the new panel paint at
		/// once.
		/// </summary>
		private void ContentPanelShow(ContentPanel panelToShow)
		{
			ContentPanel cpActive = ContentPanelGetActive();
			if (cpActive == panelToShow) {
				return;
			}
			
			SplitContainerMain.Panel2.SuspendLayout();
			
			switch (panelToShow) {
				case ContentPanel.DocumentList:
					PanelDocumentList.BringToFront();
					break;
				
				case ContentPanel.SessionInformation:
					// The cached splitter distance is applied only on the first successful show.
					// If the assignment throws, the flag stays false and a fixed distance is used,
					// so the cached value is tried again on the next show.
					try {
						if (SessionInformationSplitterInitialized == false) {
							SplitContainerSessionInformation.SplitterDistance = SessionInformationSplitDistanceCache;
						}
						SessionInformationSplitterInitialized = true;
					} catch {
						SplitContainerSessionInformation.SplitterDistance = 26;
					}
					PanelClientDashboards.BringToFront();
					break;
				
				case ContentPanel.RemoteDesktopClient:
					PanelClientControls.BringToFront();
					break;
			}
			
			SplitContainerMain.Panel2.ResumeLayout();
			System.Windows.Forms.Application.DoEvents();
		}

		private void ContextMenuSessionList_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Send Message and Reset act on the selected sessions, so both items stay disabled
			// until at least one session is selected.
			CmdSessionSendMessage.Enabled = ListViewSessionInformation.SelectedItems.Count > 0;
			CmdSessionReset.Enabled = ListViewSessionInformation.SelectedItems.Count > 0;
		}

		/// <summary>
		/// Handles every change to the current document. An icon-only change just sets one
		/// connection node's images. Any other change rebuilds the whole tree from the document and
		/// restores the scroll position and selection. It then runs a pending startup auto-connect
		/// and refreshes the dependent panels.
		/// </summary>
		private void DocumentCurrent_DocumentChanged(object sender, DocumentChangedEventArgs e)
		{
			if (e.UpdateIconOnly == true) {
				// Only this node's icon changes: image 4 when the connection is connected, 3 when
				// it is not. The node must already exist in the tree, because FindNode's result is
				// used without a check.
				TreeViewNavigate.FindNode(e.ItemID, ListSearchCriteria.ById).SelectedImageIndex = DocumentCurrent.ConnectionGetFromID(e.ItemID).CurrentlyConnected == false ? 3 : 4;
				TreeViewNavigate.FindNode(e.ItemID, ListSearchCriteria.ById).ImageIndex = DocumentCurrent.ConnectionGetFromID(e.ItemID).CurrentlyConnected == false ? 3 : 4;
				
				FormMainUpdateControlState();
				LockDownUserInterface();
				return;
			}
			
			string selectedItemID = e.SelectedItemID;
			TreeNode tnSelected = null;
			TreeNode tnAutoStart = null;
			// The scroll position is saved here because clearing the nodes loses it, and it is
			// restored once the tree is rebuilt.
			Point pScrollPos = TreeViewNavigate.GetScrollPos();

			if (TreeViewNavigate.SelectedNode != null) {
				// The selection to restore is chosen in order: the tree's current selection, then
				// a non-empty ID from the event, which wins. For example, with node A selected and
				// "B" in the event, B is reselected; with an empty event ID, A is. The event ID
				// must not be null.
				DocumentCurrent.SelectedItemID = ItemIDGetFromNode();
			}

			if (selectedItemID.Length != 0) {
				DocumentCurrent.SelectedItemID = selectedItemID;
			}

			TreeViewNavigate.SuspendUpdate();
			TreeViewNavigate.Nodes.Clear();
			
			// A document with an empty name leaves the tree with no nodes at all, so the selection
			// fallback below finds nothing to select.
			if (DocumentCurrent.DocumentName.Length > 0) {
				TreeNode tnRoot = new TreeNode(DocumentCurrent.DocumentName);
				tnRoot.ImageIndex = 0;
				tnRoot.SelectedImageIndex = 0;
				tnRoot.Tag = null;
				TreeViewNavigate.Nodes.Add(tnRoot);
			
				for(int fcIndex = 0; fcIndex < DocumentCurrent.Categories.Count; fcIndex++) {
					RTSCategory category = DocumentCurrent.Categories[fcIndex];
		
					TreeNode tnCategory = new TreeNode(category.CategoryName);
					tnCategory.ToolTip = category.CategoryName;
					tnCategory.Key = category.CategoryID;
					// Category nodes use image 2 when the category is expanded and 1 when it is
					// collapsed. The expanded state comes from the category object, not from the
					// old tree.
					tnCategory.ImageIndex = category.IsExpanded ? 2 : 1;
					tnCategory.SelectedImageIndex = category.IsExpanded ? 2 : 1;
					tnCategory.Tag = category;
		
					for(int ccIndex = 0; ccIndex < DocumentCurrent.Categories[fcIndex].Connections.Count; ccIndex++) {
						RTSConnection connection = category.Connections[ccIndex];
						
						TreeNode tnConnection = new TreeNode(connection.ConnectionName);
						tnConnection.ToolTip = connection.ConnectionName;
						tnConnection.Key = connection.ConnectionID;
						
						if (connection.CurrentlyConnected == true) {
							tnConnection.ImageIndex = 4;
							tnConnection.SelectedImageIndex = 4;
						} else {
							tnConnection.ImageIndex = 3;
							tnConnection.SelectedImageIndex = 3;
						}
						
						tnConnection.Tag = connection;
						
						if (connection.ConnectionID == DocumentCurrent.SelectedItemID) {
							tnSelected = tnConnection;
						}
						
						// The name comparison ignores case. If several connections match, the last
						// one wins. When StartupAutoConnection is empty, only a connection with an
						// empty name can match, and the Trim check below then stops it from
						// connecting.
						if (tnConnection.Text.ToLower() == StartupAutoConnection.ToLower()) {
							tnAutoStart = tnConnection;
						}
						
						tnCategory.Nodes.Add(tnConnection);
					}
					
					if (category.IsExpanded == true) {
						tnCategory.Expand();
					}

					if (category.CategoryID == DocumentCurrent.SelectedItemID) {
						TreeViewNavigate.SelectedNode = tnCategory;
					}

					tnRoot.Nodes.Add(tnCategory);
				}
			
				// Updates resume before the root is expanded and the scroll position is restored,
				// so both act on the rebuilt, visible tree.
				TreeViewNavigate.ResumeUpdate();
				tnRoot.Expand();

				TreeViewNavigate.SetScrollPos(pScrollPos);
				
				System.Windows.Forms.Application.DoEvents();

				foreach(ListViewItem lvItem in ListViewDocumentList.Items) {
					// Each list item's Tag must hold an RTSConnection for this cast to succeed.
					// The icons follow the same 4 and 3 connected rule as the tree.
					lvItem.ImageIndex = (DocumentCurrent.ConnectionIsCurrentlyConnected((RTSConnection)lvItem.Tag) == true) ? 4 : 3;
				}

			} else {
				TreeViewNavigate.ResumeUpdate();
			}

			if (tnAutoStart != null && tnAutoStart.Text.Trim().Length > 0) {
				TreeViewNavigate.SelectedNode = tnAutoStart;
				// The auto-start node is selected before Connect runs, because the command acts on
				// the current tree selection.
				CmdActionsConnect.PerformExecute();
			}

			// Cleared so that only the first rebuild after startup can auto-connect.
			StartupAutoConnection = string.Empty;
			
			// A remembered connection takes back the selection, even after an auto-connect. If
			// nothing is selected, the root node is chosen.
			if (tnSelected != null) {
				TreeViewNavigate.SelectedNode = tnSelected;
			} else if (TreeViewNavigate.SelectedNodes.Count == 0 && TreeViewNavigate.Nodes.Count > 0) {
				TreeViewNavigate.SelectedNode = TreeViewNavigate.Nodes[0];
			}
			
			if (TreeViewNavigateSelectionChanged == true) {
				SessionGetInformation(false);
			}

			SessionActivate(false);
			
			FormMainUpdateControlState();

			RemoteDesktopConnectionUpdateProperties();
			RemoteDesktopDashboardUpdate();
			LockDownUserInterface();
		}

		#endregion // "Control Events"
		#region "File Handling"

		/// <summary>
		/// Detaches and disconnects every embedded client and empties the client panel, then clears
		/// the current document.
		/// </summary>
		private void FileClose()
		{
			SuspendLayout();

			// Event handlers are detached before each client disconnects, so the disconnect does
			// not call back into this form while controls are being removed. The loop walks a copy
			// of the panel's controls, as it removes them from the panel.
			foreach (RemoteDesktopClient client in new System.Collections.ArrayList(PanelClientControls.Controls)) {
				client.Connected -= RemoteDesktopClient_Connected;
				client.Disconnected -= RemoteDesktopClient_Disconnected;
				client.ExternalFormMinimized -= RemoteDesktopClient_ExternalFormMinimized;
				client.ExternalFormEmbedded -= RemoteDesktopClient_ExternalFormEmbedded;
				
				client.Disconnect();
				
				PanelClientControls.Controls.Remove(client);
			}

			PanelClientControls.Controls.Clear();
			
			ResumeLayout();
			
			// The selected ID is reset before the document is cleared so the next selection counts
			// as a change.
			TreeViewNavigateSelectedID = string.Empty;
			// This clears the document currently held; FileOpen's error path and shareware path
			// call DocumentClear(false) instead.
			DocumentCurrent.DocumentClear(true);
		}

		private void FileOpen()
		{
			try {
				
				// The loaded document replaces the current instance, so the change handler has to
				// be attached again here.
				DocumentCurrent = DocumentCurrent.LoadFromFile();
				DocumentCurrent.DocumentChanged += DocumentCurrent_DocumentChanged;
				LicenseInformationUpdate(false);
				
				// Without a license, a document with more than 10 connections is refused. For
				// example, 11 connections is refused and 10 opens.
				if (LicCount == 0 && DocumentCurrent.GetOverallConnectionCount() > 10) {
					TreeViewNavigateSelectedID = string.Empty;
					
					Log.Instance.Add(new LogEntry{TimeStamp = DateTime.Now, Severity = LogEntry.Severities.Warning, Action = "Application", Message = "Cannot open file '{0}' because the Shareware Version of Royal TS only allows 10 connections per document.".FormatWith(DocumentCurrent.FileName), Details = string.Empty, ItemID = string.Empty, ItemName = string.Empty, ItemType = string.Empty, LocalHost = Log.LocalHost, LocalUser = Log.LocalUser, RemoteHost = string.Empty, RemoteUser = string.Empty});
					DialogResult shareNotice = System.Windows.Forms.MessageBox.Show("The Shareware Version of Royal TS allows only a maximum of 10 connections per document. To open the selected file you need to obtain a license for Royal TS. Do you want to open the License Dialog now?", "Shareware Notice", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
					
					if (shareNotice == DialogResult.Yes) {
						CmdHelpLicense.PerformExecute();
					}
					
					// LicCount is read again because the license dialog opened above may have
					// installed a license. The file stays open only if it did.
					if (LicCount == 0) {
						DocumentCurrent.DocumentClear(false);
						return;
					}
				}

				Log.Instance.Add(new LogEntry{TimeStamp = DateTime.Now, Severity = LogEntry.Severities.Information, Action = "File", Message = "Opened file '{0}'".FormatWith(DocumentCurrent.FileName), Details = string.Empty, ItemID = string.Empty, ItemName = string.Empty, ItemType = string.Empty, LocalHost = Log.LocalHost, LocalUser = Log.LocalUser, RemoteHost = string.Empty, RemoteUser = string.Empty});
				Log.Instance.Add(new LogEntry{TimeStamp = DateTime.Now, Severity = LogEntry.Severities.Debug, Action = "File", Message = "Document version: {0}".FormatWith(DocumentCurrent.DocVersion.ToString()), Details = string.Empty, ItemID = string.Empty, ItemName = string.Empty, ItemType = string.Empty, LocalHost = Log.LocalHost, LocalUser = Log.LocalUser, RemoteHost = string.Empty, RemoteUser = string.Empty});

				LockDownUserInterface();
				// The read-only mode comes from the loaded document, and the refresh then updates
				// the view from the loaded document.
				DocumentInReadOnlyMode = DocumentCurrent.LockUIAfterLoad();
				CmdViewRefresh.PerformExecute();
			
			} catch (Exception ex) {
				// If LoadFromFile threw, DocumentCurrent is still the previous instance, so the
				// file name shown and logged is that instance's.
				System.Windows.Forms.MessageBox.Show("Error opening file '{0}'. {1}".FormatWith(DocumentCurrent.FileName, ex.Message), "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

				Log.Instance.Add(new LogEntry{TimeStamp = DateTime.Now, Severity = LogEntry.Severities.Warning, Action = "File", Message = "Error opening file '{0}'. {1}".FormatWith(DocumentCurrent.FileName, ex.Message), Details = string.Empty, ItemID = string.Empty, ItemName = string.Empty, ItemType = string.Empty, LocalHost = Log.LocalHost, LocalUser = Log.LocalUser, RemoteHost = string.Empty, RemoteUser = string.Empty});
				DocumentCurrent.DocumentClear(false);
			}
		}

		#endregion "File Handling"
		#region "Folder Operations"

		/// <summary>
		/// Reads the folder from the tree's current selection, which must not be null.
		/// </summary>
		private RTSCategory FolderGetFromNode()
		{
			return FolderGetFromNode(TreeViewNavigate.SelectedNode);
		}

		/// <summary>
		/// The root node's Tag is null, so it yields null. A connection node's Tag holds an
		/// RTSConnection, which this cast cannot convert, so callers must pass the root or a
		/// category node.
		/// </summary>
		private RTSCategory FolderGetFromNode(TreeNode node)
		{
			return (RTSCategory)node.Tag;
		}

		#endregion // "Folder Operations"

		#region "Dialog Events"

		private void FormAboutButtonLicense_Click(object sender, System.EventArgs e)
		{
			FormLicenseShow();
		}

		private void FormDocumentProperties_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Read-only mode is cleared and the controls are updated however the dialog closed.
			// The document itself changes only on OK.
			FormDocumentProperties form = (FormDocumentProperties)sender;
			DocumentInReadOnlyMode = false;
			FormMainUpdateControlState();
			TreeViewNavigate.Focus();
			
			if (form.DialogResult == DialogResult.OK) {
				DocumentCurrent.DocumentName = form.TextBoxName.Text;
				
				// Protection index 0 means no password. The key is changed only if one is set now
				// or the level differs, and the signature fields are then emptied.
				if (form.ComboBoxProtection.SelectedIndex == 0) {
					// Only change the document key if it is different or the level is diferrent
					if (DocumentCurrent.Key != string.Empty || DocumentProxy.Level != form.ComboBoxProtection.SelectedIndex) {
						DocumentCurrent.ChangeKey(DocumentCurrent.Key, string.Empty, form.ComboBoxProtection.SelectedIndex);
					}

					DocumentCurrent.Signature = string.Empty;
					DocumentCurrent.DocumentPropertyKey = string.Empty;
					DocumentCurrent.SL2 = string.Empty;
					DocumentCurrent.CL2 = string.Empty;
				} else {
					// With a password, the key is changed only when the password or the level
					// differs. After that, the signature and SL2 hold hashes of the password, and
					// CL2 holds the change-protection setting encrypted with DocumentCurrent.Key.
					if (DocumentCurrent.Key != form.TextBoxPassword.Text || DocumentProxy.Level != form.ComboBoxProtection.SelectedIndex) {
						DocumentCurrent.ChangeKey(DocumentCurrent.Key, form.TextBoxPassword.Text, form.ComboBoxProtection.SelectedIndex);
					}

					DocumentCurrent.Signature = form.TextBoxPassword.Text.CalculateHash();
					DocumentCurrent.CL2 = form.CheckBoxProtectDocumentChanges.Checked.ToString().Encrypt(DocumentCurrent.Key);
					DocumentCurrent.SL2 = form.TextBoxPassword.Text.CalculateHash();
					DocumentCurrent.DocumentPropertyKey = form.TextBoxPassword.Text;
					
					// At protection level 2 with change protection checked, SL2 and the property
					// key come from the separate document protection password instead.
					if (form.ComboBoxProtection.SelectedIndex == 2 && form.CheckBoxProtectDocumentChanges.Checked == true) {
						DocumentCurrent.SL2 = form.TextBoxPasswordDocumentProtection.Text.CalculateHash();
						DocumentCurrent.DocumentPropertyKey = form.TextBoxPasswordDocumentProtection.Text;
					}
				}
				
				string sLogEntry = "Document '{0}' was modified.".FormatWith(DocumentCurrent.DocumentName);
				
				if (form.IsNewFile) {
					sLogEntry = "Document '{0}' was created.".FormatWith(DocumentCurrent.DocumentName);
				}
				
				Log.Instance.Add(new LogEntry{TimeStamp = DateTime.Now, Severity = LogEntry.Severities.Information, Action = "File", Message = sLogEntry, Details = string.Empty, ItemID = string.Empty, ItemName = string.Empty, LocalHost = Log.LocalHost, LocalUser = Log.LocalUser, RemoteHost = string.Empty, RemoteUser = string.Empty});
			}
		}

		/// <summary>
		/// A cancelled dialog changes nothing. On OK, the original and modified folders go to
		/// FolderEdit unless the user stops at the duplicate-name prompt.
		/// </summary>
		private void FormFolderProperties_FormClosing(object sender, FormClosingEventArgs e)
		{
			FormFolderProperties form = (FormFolderProperties)sender;
			
			if (form.DialogResult == DialogResult.OK) {
				// Only check for duplicates if we actually modified the name
				if (form.GetModifiedFolder().CategoryName != form.GetOriginalFolder().CategoryName) {
					int foldIndex = DocumentCurrent.Categories.IndexOfName(form.GetModifiedFolder().CategoryName);

					if (foldIndex > -1) {
						// The default button is No, so pressing Enter keeps the dialog open for a
						// new name.
						DialogResult folExists = System.Windows.Forms.MessageBox.Show("A folder with the name '{0}' already exists in the current document. Do you want to continue?".FormatWith(form.GetModifiedFolder().CategoryName), "Duplicate Name Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
						if (folExists == DialogResult.No) {
							// Cancelling the close keeps the dialog open with its edits, and
							// FolderEdit is skipped.
							e.Cancel = true;
							return;
						}
					}
				}
				
				DocumentCurrent.FolderEdit(form.GetOriginalFolder(), form.GetModifiedFolder(), true, false);
			}
		}

		/// <summary>
		/// Only an OK with the key field visible checks a key. The key must validate, and the
		/// license must match the entered name. Either failure cancels the close so the user can
		/// correct the entry. Each step logs its own debug code.
		/// </summary>
		private void FormLicense_FormClosing(object sender, FormClosingEventArgs e)
		{
			FormLicense form = (FormLicense)sender;
			Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L001", string.Empty);
			
			if (form.DialogResult == DialogResult.OK) {
				if (form.TextBoxLicenseKey.Visible == true) {
					Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L002", string.Empty);
					
					EncryptedLicense Lic2 = this.LicProvider.ValidateLicenseKey(form.TextBoxLicenseKey.Text);
					
					if (Lic2 == null) {
						Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L003", string.Empty);
						System.Windows.Forms.MessageBox.Show("The entered license key is not a valid key for this product.", "License Key Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						
						e.Cancel = true;
					} else {
						Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L004", string.Empty);
						
						if (LicenseIsValid(Lic2, form.TextBoxLicensedTo.Text) == false) {
							Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L009", string.Empty);
							System.Windows.Forms.MessageBox.Show("This license key was not issued to the company or person you have entered.", "License Key Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							
							e.Cancel = true;
						} else {
							Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L005", string.Empty);
							
							// Only a key that passes both checks is stored. The licensed-to name
							// and the encrypted key are written to the license settings and saved
							// before the license information is refreshed.
							Lic = Lic2;
							this.LicSettings.LicensedTo = form.TextBoxLicensedTo.Text;
							this.LicSettings.LicenseKey = form.TextBoxLicenseKey.Text.Encrypt("LICENSE_STORAGE_KEY_PLACEHOLDER");
							this.LicSettings.Save();

							LicenseInformationUpdate(true);
							Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L006", string.Empty);
							
							// A license that leaves LicCount at zero with this licensed-to text
							// counts as blocked. The user is warned, and on OK an e-mail message
							// is started through the shell.
							if (LicCount == 0 && LicTo == "LICENSE KEY BLOCKED") {
								
								Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L007", string.Empty);
								DialogResult hideLicKey = System.Windows.Forms.MessageBox.Show("Your license key was blocked. There are several possible reasons for this. For example: the key was stolen or published somewhere on the internet. Royal TS will continue to work in limited shareware mode. Click OK to contact gallelia for more details. We apologize for any inconvenience caused.", "License Key Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
								
								if (hideLicKey == DialogResult.OK) {
									Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L008", string.Empty);
									ShellExtensions.ShellExecute("mailto:support@vendor.example?subject=Blocked License Key");
								}
							} else {
								Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L009", string.Empty);
								System.Windows.Forms.MessageBox.Show("Thanks for supporting Royal TS!", "License is Valid", MessageBoxButtons.OK);
								
								// The refresh lets the view pick up the new license state.
								CmdViewRefresh.PerformExecute();
							}
						}
					}
				}
			}
			
			Log.Instance.Add(LogEntry.Severities.Debug, "Application", "L010", string.Empty);
		}

		#endregion // "Dialog Events"

		#region "Methods"
		#region "Enumerations"

		/// <summary>
		/// The panels ContentPanelShow can bring to the front; ContentPanelGetActive reports which
		/// one is in front.
		/// </summary>
		public enum ContentPanel
		{
			DocumentList,
			SessionInformation,
			RemoteDesktopClient
		}

		#endregion // "Enumerations"

		#region "Private"

		/// <summary>
		/// The panel at child index 0 of the selection header's panel is taken as the active one.
		/// Client controls are checked first, then dashboards, and the document list is the
		/// default. GetChildIndex with false returns -1 for a control that is not a child, so it
		/// never throws here.
		/// </summary>
		private ContentPanel ContentPanelGetActive()
		{
			if (this.HeaderGroupSelection.Panel.Controls.GetChildIndex(this.PanelClientControls, false) == 0) {
				return ContentPanel.RemoteDesktopClient;
			} else if (this.HeaderGroupSelection.Panel.Controls.GetChildIndex(this.PanelClientDashboards, false) == 0) {
				return ContentPanel.SessionInformation;
			} else {
				return ContentPanel.DocumentList;
			}
		}

		#endregion // "Private"
		#endregion // "Methods"
	}
}
