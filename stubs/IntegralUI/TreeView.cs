// Stand-in for LidorSystems.IntegralUI (not served by any package registry here): a self-painted,
// scrolling tree control: nodes with image and text, expand boxes, selection by mouse and keys,
// label edit in a text box, hover tooltips, ItemDrag, and the Object* events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists.Style;
using LidorSystems.IntegralUI.Style;

namespace LidorSystems.IntegralUI.Lists
{
	public class TreeView : ScrollableControl, ISupportInitialize
	{
		private readonly List<TreeNode> _Rows = new List<TreeNode>();
		private readonly ToolTip _Tip = new ToolTip();
		private TreeNode _Selected, _Hover, _DragNode, _EditNode;
		private TextBox _EditBox;
		private Point _DragStart;
		private string _TipText;
		private int _Suspend;

		public TreeView()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
				ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			Nodes = new TreeNodeCollection(null, this);
			AutoScroll = true;
			BackColor = SystemColors.Window;
			TabStop = true;
		}

		public event ObjectEventHandler AfterSelect, AfterExpand, AfterCollapse;
		public event ObjectEditEventHandler BeforeLabelEdit, AfterLabelEdit;
		public event ItemDragEventHandler ItemDrag;

		public TreeNodeCollection Nodes { get; }
		public ImageList ImageList { get; set; }
		/// <summary>The visible content area (kept at the client area).</summary>
		public Panel ContentPanel { get; } = new Panel();
		/// <summary>
		/// AllowDrag, ShowToolTips, Indent, NodeSpacing and ItemHighlightType are read below.
		/// ApplyFocusStyle, WordWrap, UseTheme, ScrollBarUseTheme, DragDropMode, KeySearchMode,
		/// VisualStyle, ScrollBarVisualStyle, ColorStyle, FormatStyle and FocusedNodeStyle are only
		/// stored, and nothing in painting or input reads them. In IntegralUI these settings change
		/// how the tree looks and behaves, for example wrapping node text or applying the focused
		/// style.
		/// </summary>
		public bool AllowDrag { get; set; }
		public bool ShowToolTips { get; set; }
		public bool ApplyFocusStyle { get; set; }
		public bool WordWrap { get; set; }
		public bool UseTheme { get; set; }
		public bool ScrollBarUseTheme { get; set; }
		public int Indent { get; set; }
		public int NodeSpacing { get; set; }
		public DragDropMode DragDropMode { get; set; }
		public KeySearchMode KeySearchMode { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public VisualStyle ScrollBarVisualStyle { get; set; }
		public ListItemHighlightType ItemHighlightType { get; set; }
		public TreeViewColorStyle ColorStyle { get; set; }
		public TreeViewFormatStyle FormatStyle { get; set; }
		public NodeFormatStyle NodeFormatStyle { get; } = new NodeFormatStyle();
		public ExpandBoxStyle ExpandBoxStyle { get; } = new ExpandBoxStyle();
		public NodeStyle HoverNodeStyle { get; } = new NodeStyle();
		public NodeStyle FocusedNodeStyle { get; } = new NodeStyle();
		public NodeStyle SelectedNodeStyle { get; } = new NodeStyle { BackColor = SystemColors.GradientInactiveCaption, BorderColor = SystemColors.Highlight };

		public TreeNode SelectedNode
		{
			get
			{
				if (_Selected != null && _Selected.TreeView != this) _Selected = null;
				return _Selected;
			}
			set
			{
				if (_Selected == value) return;
				_Selected = value;
				EnsureVisible(value);
				Invalidate();
				AfterSelect?.Invoke(this, new ObjectEventArgs(value));
			}
		}

		public IList<TreeNode> SelectedNodes { get { return SelectedNode == null ? new TreeNode[0] : new[] { SelectedNode }; } }

		private Font NodeFont { get { return NodeFormatStyle.Font ?? Font; } }
		private int Step { get { return 16 + Indent; } }

		#region Methods used by the callers

		public void SuspendUpdate() { _Suspend++; }

		public void ResumeUpdate()
		{
			_Suspend--;
			UpdateCurrentView();
		}

		public void BeginInit() { SuspendUpdate(); }
		public void EndInit() { ResumeUpdate(); }

		/// <summary>Lays the visible nodes out again and repaints.</summary>
		public void UpdateCurrentView()
		{
			if (_Suspend > 0) return;
			LayoutRows();
			Invalidate();
		}

		public Point GetScrollPos() { return new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y); }
		public void SetScrollPos(Point pos) { AutoScrollPosition = pos; Invalidate(); }

		public TreeNode FindNode(string key, ListSearchCriteria criteria) { return Find(Nodes, key); }

		private static TreeNode Find(TreeNodeCollection nodes, string key)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Key == key) return node;
				TreeNode found = Find(node.Nodes, key);
				if (found != null) return found;
			}
			return null;
		}

		public TreeNode GetNodeAt(int x, int y) { return GetNodeAt(new Point(x, y)); }

		/// <summary>The node on the row under a client point.</summary>
		public TreeNode GetNodeAt(Point pt)
		{
			int y = pt.Y - AutoScrollPosition.Y, rowH = RowHeight();
			foreach (TreeNode node in _Rows)
				if (y >= node.Bounds.Top && y < node.Bounds.Top + rowH) return node;
			return null;
		}

		#endregion

		#region Layout and painting

		private int RowHeight()
		{
			int h = NodeFont.Height;
			if (ImageList != null) h = Math.Max(h, ImageList.ImageSize.Height);
			return h + NodeFormatStyle.Padding.Vertical + NodeSpacing;
		}

		private int ImageWidth() { return ImageList == null ? 0 : ImageList.ImageSize.Width + NodeFormatStyle.ContentSpacing; }

		private void LayoutRows()
		{
			_Rows.Clear();
			AddRows(Nodes, 0);
			int rowH = RowHeight(), right = 0;
			for (int i = 0; i < _Rows.Count; i++)
			{
				TreeNode node = _Rows[i];
				int x = (Level(node) + 1) * Step;
				int w = ImageWidth() + TextRenderer.MeasureText(node.Text ?? "", NodeFont).Width + 4;
				node.Bounds = new Rectangle(x, i * rowH, w, rowH - NodeSpacing);
				right = Math.Max(right, x + w);
			}
			AutoScrollMinSize = new Size(right, _Rows.Count * rowH);
			ContentPanel.Bounds = ClientRectangle;
		}

		private void AddRows(TreeNodeCollection nodes, int level)
		{
			foreach (TreeNode node in nodes)
			{
				_Rows.Add(node);
				if (node.IsExpanded) AddRows(node.Nodes, level + 1);
			}
		}

		private static int Level(TreeNode node)
		{
			int level = 0;
			for (TreeNode p = node.Parent; p != null; p = p.Parent) level++;
			return level;
		}

		private Rectangle TextRect(TreeNode node)
		{
			Rectangle b = node.Bounds;
			b.Offset(AutoScrollPosition);
			return new Rectangle(b.X + ImageWidth(), b.Y, b.Width - ImageWidth(), b.Height);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (_Suspend > 0) return;
			LayoutRows();
			Graphics g = e.Graphics;
			g.TextRenderingHint = NodeFormatStyle.TextRendering;
			Size box = ExpandBoxStyle.ImageSize;
			foreach (TreeNode node in _Rows)
			{
				Rectangle b = node.Bounds;
				b.Offset(AutoScrollPosition);
				if (b.Y > e.ClipRectangle.Bottom) break;
				Rectangle text = TextRect(node);
				if (node.Nodes.Count > 0)
				{
					Rectangle r = new Rectangle(b.X - (Step + box.Width) / 2, b.Y + (b.Height - box.Height) / 2, box.Width - 1, box.Height - 1);
					g.FillRectangle(SystemBrushes.Window, r);
					g.DrawRectangle(SystemPens.ControlDark, r);
					int cy = r.Y + r.Height / 2, cx = r.X + r.Width / 2;
					g.DrawLine(SystemPens.ControlText, r.X + 2, cy, r.Right - 2, cy);
					if (!node.IsExpanded) g.DrawLine(SystemPens.ControlText, cx, r.Y + 2, cx, r.Bottom - 2);
				}
				NodeStyle style = node == _Selected ? SelectedNodeStyle : node == _Hover ? HoverNodeStyle : null;
				if (style != null) PaintStyle(g, ItemHighlightType == ListItemHighlightType.TextOnly ? text : b, style);
				int image = node == _Selected && node.SelectedImageIndex >= 0 ? node.SelectedImageIndex : node.ImageIndex;
				if (ImageList != null && image >= 0 && image < ImageList.Images.Count)
					ImageList.Draw(g, b.X, b.Y + (b.Height - ImageList.ImageSize.Height) / 2, image);
				TextRenderer.DrawText(g, node.Text, NodeFont, text, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
			}
		}

		private static void PaintStyle(Graphics g, Rectangle r, NodeStyle s)
		{
			if (s.BackImage != null)
				g.DrawImage(s.BackImage, r);
			else if (!s.BackColor.IsEmpty)
				using (Brush brush = new SolidBrush(s.BackColor))
					g.FillRectangle(brush, r);
			if (s.BorderColor.A > 0)
				using (Pen pen = new Pen(s.BorderColor))
					g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
		}

		private void EnsureVisible(TreeNode node)
		{
			if (node == null || _Suspend > 0 || !_Rows.Contains(node)) return;
			Point pos = GetScrollPos();
			if (node.Bounds.Top < pos.Y) SetScrollPos(new Point(pos.X, node.Bounds.Top));
			else if (node.Bounds.Bottom > pos.Y + ClientSize.Height) SetScrollPos(new Point(pos.X, node.Bounds.Bottom - ClientSize.Height));
		}

		internal void OnNodeExpanded(TreeNode node)
		{
			if (!node.IsExpanded && _Selected != null)
				for (TreeNode p = _Selected.Parent; p != null; p = p.Parent)
					if (p == node) { SelectedNode = node; break; }
			UpdateCurrentView();
			(node.IsExpanded ? AfterExpand : AfterCollapse)?.Invoke(this, new ObjectEventArgs(node));
		}

		#endregion

		#region Mouse and keys

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			base.OnMouseDown(e);
			TreeNode node = GetNodeAt(e.Location);
			if (node == null) return;
			int boxRight = node.Bounds.X + AutoScrollPosition.X;
			if (e.Button == MouseButtons.Left && node.Nodes.Count > 0 && e.X < boxRight && e.X >= boxRight - Step)
			{
				if (node.IsExpanded) node.Collapse(); else node.Expand();
				return;
			}
			SelectedNode = node;
			if (e.Button == MouseButtons.Left) { _DragNode = node; _DragStart = e.Location; }
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			_DragNode = null;
			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (_DragNode != null && e.Button == MouseButtons.Left && AllowDrag &&
				(Math.Abs(e.X - _DragStart.X) > SystemInformation.DragSize.Width / 2 || Math.Abs(e.Y - _DragStart.Y) > SystemInformation.DragSize.Height / 2))
			{
				TreeNode node = _DragNode;
				_DragNode = null;
				ItemDrag?.Invoke(this, new ItemDragEventArgs(MouseButtons.Left, node));
			}
			SetHover(GetNodeAt(e.Location));
		}

		protected override void OnScroll(ScrollEventArgs se)
		{
			base.OnScroll(se);
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			SetHover(null);
		}

		private void SetHover(TreeNode node)
		{
			if (node != _Hover) { _Hover = node; Invalidate(); }
			string tip = ShowToolTips && node != null ? node.ToolTip : null;
			if (tip != _TipText) { _TipText = tip; _Tip.SetToolTip(this, tip); }
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled || _Rows.Count == 0) return;
			TreeNode node = SelectedNode;
			int index = _Rows.IndexOf(node);
			switch (e.KeyCode)
			{
				case Keys.Up: SelectedNode = _Rows[Math.Max(index - 1, 0)]; break;
				case Keys.Down: SelectedNode = _Rows[Math.Min(index + 1, _Rows.Count - 1)]; break;
				case Keys.Home: SelectedNode = _Rows[0]; break;
				case Keys.End: SelectedNode = _Rows[_Rows.Count - 1]; break;
				case Keys.Left:
				case Keys.Subtract:
					if (node == null) break;
					if (node.IsExpanded) node.Collapse();
					else if (node.Parent != null && e.KeyCode == Keys.Left) SelectedNode = node.Parent;
					break;
				case Keys.Right:
				case Keys.Add:
					if (node == null || node.Nodes.Count == 0) break;
					if (!node.IsExpanded) node.Expand();
					else if (e.KeyCode == Keys.Right) SelectedNode = node.Nodes[0];
					break;
				default: return;
			}
			e.Handled = true;
		}

		#endregion

		#region Label edit

		internal void BeginEdit(TreeNode node)
		{
			if (_EditBox != null || !_Rows.Contains(node)) return;
			ObjectEditEventArgs args = new ObjectEditEventArgs(node, node.Text);
			BeforeLabelEdit?.Invoke(this, args);
			if (args.Cancel) return;
			EnsureVisible(node);
			Rectangle r = TextRect(node);
			_EditNode = node;
			_EditBox = new TextBox { Font = NodeFont, Text = node.Text, Bounds = new Rectangle(r.X, r.Y, Math.Max(r.Width + 20, 80), r.Height) };
			_EditBox.LostFocus += delegate { EndEdit(true); };
			Controls.Add(_EditBox);
			_EditBox.Focus();
			_EditBox.SelectAll();
		}

		/// <summary>Ends the edit; a cancelled edit (Esc) reports the old label.</summary>
		private void EndEdit(bool commit)
		{
			TextBox box = _EditBox;
			if (box == null) return;
			_EditBox = null;
			TreeNode node = _EditNode;
			ObjectEditEventArgs args = new ObjectEditEventArgs(node, commit ? box.Text : node.Text);
			bool refocus = box.Focused;
			Controls.Remove(box);
			box.Dispose();
			if (refocus) Focus();
			AfterLabelEdit?.Invoke(this, args);
			if (!args.Cancel) node.Text = args.Label;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (_EditBox != null && (keyData == Keys.Enter || keyData == Keys.Escape))
			{
				EndEdit(keyData == Keys.Enter);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing) { _Tip.Dispose(); ContentPanel.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
