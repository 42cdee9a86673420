/*
 * Event handlers for the main form's navigation tree, plus a few other form-level hooks. When the
 * selection changes, the content area switches: document and folder nodes show the document list,
 * and any other node is treated as a connection, which either brings up its live session or shows
 * the session dashboard. Drag and drop moves or copies folders and connections inside
 * DocumentCurrent, and marks the document dirty. Keyboard and mouse handlers open the context
 * menu, start a rename, connect on double-click, or expand and collapse a node. The handlers share
 * the stored selection ID, the label-edit text and DocumentInReadOnlyMode, which blocks editing
 * and dropping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI;
using Microsoft.Win32;
using gallelia.RoyalTS;
using TreeNode = LidorSystems.IntegralUI.Lists.TreeNode;
using ListViewItem = System.Windows.Forms.ListViewItem;

namespace gallelia.RoyalTS
{
	public partial class FormMain : KryptonForm
	{
		#region Events handlers

		/// <summary>
		/// Clears the header description, then records whether the key differs from the stored ID
		/// before overwriting that ID. A null node stops here, after the description has already
		/// been cleared.
		/// </summary>
		private void TreeViewNavigate_AfterSelectDelayed(object sender, ObjectEventArgs e)
		{
			TreeNode treeData = (TreeNode)e.Object;
			HeaderGroupSelection.ValuesPrimary.Description = "";

			if (treeData == null) return;

			// For example, stored ID "A" and a new key "B" give true, while selecting "A" again
			// gives false.
			TreeViewNavigateSelectionChanged = TreeViewNavigateSelectedID != treeData.Key;
			TreeViewNavigateSelectedID = treeData.Key;
			FormMainUpdateControlState();

			if (IsDocumentNode(treeData) || IsFolderNode(treeData))
			{
				ContentPanelShow(ContentPanel.DocumentList);
			}
			else
			{
				// Layout is suspended so the panel swap below is laid out once, by the
				// PerformLayout and ResumeLayout pair at the end.
				PanelClientControls.SuspendLayout();
				RTSConnection remoteDesktopData = RemoteDesktopConnectionGetFromNode(treeData);
				bool connected = remoteDesktopData.CurrentlyConnected;
				// A live session is brought forward and logged at debug level; otherwise the
				// dashboard for the disconnected connection is shown and refreshed.
				if (connected)
				{
					SessionActivate(true);
					Log.Instance.Add(new LogEntry()
					{
						TimeStamp = DateTime.Now,
						Severity = LogEntry.Severities.Debug,
						Action = "Selection",
						Message = string.Format("Selection changed to '{0}'", remoteDesktopData.ConnectionName),
						Details = string.Empty,
						ItemID = remoteDesktopData.ConnectionID,
						ItemName = remoteDesktopData.ConnectionName,
						ItemType = "Remote Desktop Client",
						LocalHost = Log.LocalHost,
						LocalUser = Log.LocalUser,
						RemoteHost = remoteDesktopData.Host,
						RemoteUser = remoteDesktopData.GetRemoteCredentials(),
					});
				}
				else
				{
					ContentPanelShow(ContentPanel.SessionInformation);
					RemoteDesktopDashboardUpdate();
				}
				PanelClientControls.PerformLayout();
				PanelClientControls.ResumeLayout();
			}
		}

		private void TreeViewNavigate_BeforeLabelEdit(object sender, ObjectEditEventArgs e)
		{
			if (DocumentInReadOnlyMode)
			{
				// Cancelling here stops a rename from starting at all on a read-only document.
				e.Cancel = true;
				return;
			}

			// Reseting the shortcut is important, otherwise on edit for example the F2 won't Input type text
			MenuEditOldDelete.ShortcutKeys = Keys.None;

			// Store the label on edit in case the user cancels the edit with ESC
			TreeViewNavigateLabelEditText = e.Label;
		}

		/// <summary>
		/// Handles two payloads: a dragged tree node, and list-view items whose Tag is an
		/// RTSConnection. UxHelper gives the drop marker position relative to the target node, and
		/// that position is passed on to the document's move methods.
		/// </summary>
		private void TreeViewNavigate_DragDrop(object sender, DragEventArgs e)
		{
			if (DocumentInReadOnlyMode) return;

			// TreeNode
			if (e.Data.GetDataPresent(typeof(TreeNode)))
			{
				TreeNode SrcNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
				Point pt = TreeViewNavigate.PointToClient(new Point(e.X, e.Y));
				TreeNode DestNode = TreeViewNavigate.GetNodeAt(pt);
				if (DestNode == null) return;
				UxHelper.DropMarkerPosition dropMarkerPosition = UxHelper.GetDropMarkerPosition(TreeViewNavigate, DestNode, pt);

				// Marked dirty as soon as a target node exists, before either move branch runs.
				DocumentCurrent.IsDirty = true;
				// Folder
				if (IsFolderNode(SrcNode) && SrcNode.Key != DestNode.Key)
				{
					DocumentCurrent.FolderMove(SrcNode.Key, DestNode.Key, dropMarkerPosition);
				}
				// RemoteDesktop
				else if (IsRemoteDesktopConnectionNode(SrcNode) && SrcNode.Key != DestNode.Key)
				{
					// It's a copy
					if ((e.KeyState & 8) == 8 && CmdEditOldDuplicate.Enabled == false) return;

					DocumentCurrent.ConnectionMove(SrcNode.Key, DestNode.Key, dropMarkerPosition, (e.KeyState & 8) == 8, SrcNode.Key);
				}
			}
			// List Items = Nodes
			else if (e.Data.GetDataPresent(typeof(ListViewItem)))
			{
				ListViewItem srcItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
				if (srcItem.Tag.GetType() == typeof(RTSConnection))
				{
					Point pt = TreeViewNavigate.PointToClient(new Point(e.X, e.Y));
					TreeNode destNode = TreeViewNavigate.GetNodeAt(pt);
					if (destNode == null) return;
					UxHelper.DropMarkerPosition dropMarkerPosition = UxHelper.GetDropMarkerPosition(TreeViewNavigate, destNode, pt);
					DocumentCurrent.IsDirty = true;

					// Every selected list item is moved, not only the dragged one; items whose ID
					// equals the target key are skipped.
					foreach (ListViewItem item in ListViewDocumentList.SelectedItems)
					{
						RTSConnection conn = (RTSConnection)item.Tag;
						if (conn.ConnectionID != destNode.Key)
						{
							// It's a copy
							if ((e.KeyState & 8) == 8 && CmdEditOldInsert.Enabled == false) return;

							DocumentCurrent.ConnectionMove(conn.ConnectionID, destNode.Key, dropMarkerPosition, (e.KeyState & 8) == 8, string.Empty);
						}
					}
				}
				// Refreshes the document view for the tree's selected node; this runs for every
				// list-item drop, even when the Tag is not a connection.
				DocumentCurrent.DocumentForceRefresh(TreeViewNavigate.SelectedNode.Key);
			}
		}

		/// <summary>
		/// Nodes and list items may be dropped on a node; Ctrl (key state 8) copies, otherwise they
		/// move. Nothing is dropped on a read-only document.
		/// </summary>
		private void TreeViewNavigate_DragOver(object sender, DragEventArgs e)
		{
			// The target node is found by converting screen coordinates to tree-client
			// coordinates, the same way the drop handler does.
			TreeNode destNode = TreeViewNavigate.GetNodeAt(TreeViewNavigate.PointToClient(new Point(e.X, e.Y)));

			if (DocumentInReadOnlyMode || destNode == null || !(e.Data.GetDataPresent(typeof(TreeNode)) || e.Data.GetDataPresent(typeof(ListViewItem))))
				e.Effect = DragDropEffects.None;
			else
				e.Effect = (e.KeyState & 8) == 8 ? DragDropEffects.Copy : DragDropEffects.Move;
		}

		/// <summary>
		/// Starts a drag only for the left button; each node-kind check that matches calls
		/// DoDragDrop with all effects allowed.
		/// </summary>
		private void TreeViewNavigate_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeNode item = (TreeNode)e.Item;
			switch (e.Button)
			{
				// Left button - Move or Copy
				case MouseButtons.Left:
					if (item != null)
					{
						if (IsFolderNode(item)) TreeViewNavigate.DoDragDrop(item, DragDropEffects.All);
						if (IsRemoteDesktopConnectionNode(item)) TreeViewNavigate.DoDragDrop(item, DragDropEffects.All);
						if (IsDocumentNode(item)) TreeViewNavigate.DoDragDrop(item, DragDropEffects.All);
						if (DocumentInReadOnlyMode) TreeViewNavigate.DoDragDrop(item, DragDropEffects.None);
					}
					break;
			}
		}

		private void TreeViewNavigate_KeyUp(object sender, KeyEventArgs e)
		{
			TreeNode activeNode = TreeViewNavigate.SelectedNode;
			if (activeNode == null) return;

			switch (e.KeyCode)
			{
				// Context Menu call
				case Keys.Apps:
					FormMainUpdateControlState();
					// The menu opens 16 pixels below the selected node's top-left corner; control
					// state is refreshed first so that menu items are enabled correctly.
					ContextMenuTree.Show(this.PointToScreen(new Point(TreeViewNavigate.SelectedNode.Bounds.X, TreeViewNavigate.SelectedNode.Bounds.Y + 16)));
					break;

				// F2 for Rename
				case Keys.F2:
					if (DocumentInReadOnlyMode == false)
					{
						TreeViewNavigate.SelectedNode.BeginEdit();
					}
					break;
			}
		}

		private void TreeViewNavigate_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				// Context menu with Right Button
				case MouseButtons.Right:
					// Control state is refreshed before showing the menu at the pointer, so that
					// enabled items match the current selection.
					FormMainUpdateControlState();
					ContextMenuTree.Show(TreeViewNavigate.PointToScreen(e.Location));
					break;
			}
		}

		private void TreeViewNavigate_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Queues the real handling with BeginInvoke, so it runs on the form's message loop
			// after this handler returns.
			BeginInvoke(new MouseEventHandler(this.TreeViewNavigate_MouseDoubleClickDelayed), new object[] { sender, e });
		}

		private void TreeViewNavigate_MouseDoubleClickDelayed(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				// Double click event with Left Button
				case MouseButtons.Left:
					// A connection node is connected through the connect command, and the
					// dashboard is refreshed; any other node has its expanded state toggled.
					if (IsRemoteDesktopConnectionNode(TreeViewNavigate.SelectedNode))
					{
						CmdActionsConnect.PerformExecute();
						RemoteDesktopDashboardUpdate();
						// DoEvents pumps pending messages so the interface repaints right after
						// connecting.
						Application.DoEvents();
					}
					else
					{
						// Collapse or Expand
						if (TreeViewNavigate.SelectedNode.IsExpanded)
							TreeViewNavigate.SelectedNode.Collapse();
						else
							TreeViewNavigate.SelectedNode.Expand();
					}
					break;
			}
		}

		private void TreeViewNavigate_MouseMove(object sender, MouseEventArgs e)
		{
			TreeNode node = TreeViewNavigate.GetNodeAt(e.X, e.Y);

			while (node != null)
			{
				// The tooltip shows the full label only when the node sticks out past the content
				// panel. For example, a node at X 40 with width 200 ends at 240, beyond a panel
				// ending at 220, so the tooltip is set. The loop body runs at most once because of
				// the break.
				int nodeRight = node.Bounds.X + node.Bounds.Width;
				int viewRight = TreeViewNavigate.ContentPanel.Bounds.X + TreeViewNavigate.ContentPanel.Bounds.Width;

				if (nodeRight > viewRight)
				{
					node.ToolTip = node.Text;
				}
				else
				{
					node.ToolTip = string.Empty;
				}

				break;
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "By Design.")]
		private void WebBrowserNotes_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// A URL with a host is opened by the shell instead of inside the notes browser; a
			// navigation with an empty host goes ahead.
			if (e.Url.Host.Length > 0)
			{
				e.Cancel = true;
				ShellExtensions.ShellExecute(e.Url.ToString());
			}
		}

		/// <summary>
		/// This is used to monitor windows messages
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				// WM_DISPLAYCHANGE is handled for display settings changes; base.WndProc still runs
				// afterwards so default processing is kept.
				case (int)WM_DISPLAYCHANGE:
					// Any display change triggers DisplaySettingsChanged before default
					// processing.
					DisplaySettingsChanged();
					break;
			}
			base.WndProc(ref m);
		}

		public static RTSDocument GetCurrentDocument()
		{
			// Static accessor, so that callers without a FormMain instance can reach the shared
			// DocumentProxy document.
			return DocumentProxy;
		}

		#endregion
	}
}
