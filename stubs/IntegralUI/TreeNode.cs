// Stand-in for LidorSystems.IntegralUI (not served by any package registry here): the tree node and
// its child collection; changes to a node in a tree re-lay out or repaint that tree.
using System.Collections.ObjectModel;
using System.Drawing;

namespace LidorSystems.IntegralUI.Lists
{
	public enum ListSearchCriteria { ById }
	public enum KeySearchMode { Connected }
	public enum ListItemHighlightType { BackgroundAndText, BackgroundOnly, TextOnly }

	public class TreeNode : ObjectBase
	{
		private string _Text;
		private int _ImageIndex = -1, _SelectedImageIndex = -1;
		internal TreeView _Tree;

		public TreeNode(string text)
		{
			_Text = text;
			Nodes = new TreeNodeCollection(this, null);
		}

		public TreeNodeCollection Nodes { get; }
		public TreeNode Parent { get; internal set; }
		public string ToolTip { get; set; }
		public bool IsExpanded { get; private set; }
		/// <summary>Image and text area in content coordinates (not scrolled).</summary>
		public Rectangle Bounds { get; internal set; }
		internal TreeView TreeView { get { return Parent != null ? Parent.TreeView : _Tree; } }

		public string Text
		{
			get { return _Text; }
			set { _Text = value; TreeView?.UpdateCurrentView(); }
		}

		public int ImageIndex
		{
			get { return _ImageIndex; }
			set { _ImageIndex = value; TreeView?.Invalidate(); }
		}

		public int SelectedImageIndex
		{
			get { return _SelectedImageIndex; }
			set { _SelectedImageIndex = value; TreeView?.Invalidate(); }
		}

		public void Expand() { SetExpanded(true); }
		public void Collapse() { SetExpanded(false); }
		public void BeginEdit() { TreeView?.BeginEdit(this); }

		private void SetExpanded(bool value)
		{
			if (IsExpanded == value) return;
			IsExpanded = value;
			TreeView?.OnNodeExpanded(this);
		}
	}

	public class TreeNodeCollection : Collection<TreeNode>
	{
		private readonly TreeNode _Owner;
		private readonly TreeView _Tree;

		internal TreeNodeCollection(TreeNode owner, TreeView tree) { _Owner = owner; _Tree = tree; }

		protected override void InsertItem(int index, TreeNode node)
		{
			base.InsertItem(index, node);
			node.Parent = _Owner;
			node._Tree = _Tree;
			Changed();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Parent = null;
			this[index]._Tree = null;
			base.RemoveItem(index);
			Changed();
		}

		protected override void ClearItems()
		{
			foreach (TreeNode node in this) { node.Parent = null; node._Tree = null; }
			base.ClearItems();
			Changed();
		}

		private void Changed() { (_Owner != null ? _Owner.TreeView : _Tree)?.UpdateCurrentView(); }
	}
}
