// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any package registry here):
// commands and context menus. KryptonCommand runs its Execute handlers on PerformExecute and
// raises PropertyChanged when Text, Enabled, Checked (CheckState) or ImageSmall change.
// KryptonContextMenu.Show raises Opening and then shows a real WinForms ContextMenuStrip built
// from its items: items (submenus for their own items), separators and headings; an item bound
// to a command shows the command's text, state and image, follows its changes and runs it when
// clicked. Written from the callers in the program; only the members they use are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>An action that menu items and buttons share.</summary>
    public class KryptonCommand : Component
    {
        private string _text = string.Empty;
        private bool _enabled = true;
        private CheckState _checkState;
        private Image _imageSmall;

        public event EventHandler Execute;
        public event PropertyChangedEventHandler PropertyChanged;

        public string TextLine1 { get; set; }
        public string TextLine2 { get; set; }
        public Image ImageLarge { get; set; }

        public string Text
        {
            get { return _text; }
            set { if (_text != value) { _text = value; OnPropertyChanged("Text"); } }
        }

        public Image ImageSmall
        {
            get { return _imageSmall; }
            set { if (_imageSmall != value) { _imageSmall = value; OnPropertyChanged("ImageSmall"); } }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { if (_enabled != value) { _enabled = value; OnPropertyChanged("Enabled"); } }
        }

        public bool Checked
        {
            get { return _checkState != CheckState.Unchecked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                if (_checkState == value) return;
                bool wasChecked = Checked;
                _checkState = value;
                OnPropertyChanged("CheckState");
                if (wasChecked != Checked) OnPropertyChanged("Checked");
            }
        }

        /// <summary>Runs the Execute handlers.</summary>
        public void PerformExecute()
        {
            if (Execute != null) Execute(this, EventArgs.Empty);
        }

        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>The entries of a context menu or of a group of entries.</summary>
    public class KryptonContextMenuCollection : List<KryptonContextMenuItemBase>
    {
    }

    /// <summary>An entry of a context menu.</summary>
    public abstract class KryptonContextMenuItemBase : Component
    {
        private bool _visible = true;

        public object Tag { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Refresh(); }
        }

        /// <summary>Adds the WinForms items that show this entry.</summary>
        internal abstract void AddTo(ToolStripItemCollection items, KryptonContextMenu menu);

        internal virtual void Refresh() { }
    }

    /// <summary>A group of entries shown in line with the entries around it.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        private readonly KryptonContextMenuCollection _items = new KryptonContextMenuCollection();

        public KryptonContextMenuCollection Items { get { return _items; } }

        internal override void AddTo(ToolStripItemCollection items, KryptonContextMenu menu)
        {
            if (!Visible) return;
            foreach (KryptonContextMenuItemBase item in _items) item.AddTo(items, menu);
        }
    }

    /// <summary>A separator line.</summary>
    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase
    {
        internal override void AddTo(ToolStripItemCollection items, KryptonContextMenu menu)
        {
            if (Visible) items.Add(new ToolStripSeparator());
        }
    }

    /// <summary>A heading: a disabled bold entry.</summary>
    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        private string _text = "Heading";

        public string Text { get { return _text; } set { _text = value; } }
        public string ExtraText { get; set; }

        internal override void AddTo(ToolStripItemCollection items, KryptonContextMenu menu)
        {
            if (!Visible) return;
            ToolStripMenuItem heading = new ToolStripMenuItem(string.IsNullOrEmpty(ExtraText) ? _text : _text + " " + ExtraText);
            heading.Enabled = false;
            heading.Font = new Font(heading.Font, FontStyle.Bold);
            items.Add(heading);
        }
    }

    /// <summary>A menu entry; with entries of its own it opens a submenu.</summary>
    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        private readonly KryptonContextMenuCollection _items = new KryptonContextMenuCollection();
        private string _text = "Menu Item";
        private Image _image;
        private bool _enabled = true, _checked, _autoClose = true, _showShortcutKeys = true;
        private KryptonCommand _command;
        private ToolStripMenuItem _shown;

        public KryptonContextMenuItem() { }

        public KryptonContextMenuItem(string initialText) { _text = initialText; }

        public event EventHandler Click;

        public KryptonContextMenuCollection Items { get { return _items; } }
        public string Text { get { return _text; } set { _text = value; Refresh(); } }
        public Image Image { get { return _image; } set { _image = value; Refresh(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Refresh(); } }
        public bool Checked { get { return _checked; } set { _checked = value; Refresh(); } }

        /// <summary>False keeps the menu open when this entry is clicked.</summary>
        public bool AutoClose { get { return _autoClose; } set { _autoClose = value; } }
        public bool ShowShortcutKeys { get { return _showShortcutKeys; } set { _showShortcutKeys = value; } }

        /// <summary>The command whose text, state and image the entry shows and which it runs.</summary>
        public KryptonCommand KryptonCommand
        {
            get { return _command; }
            set
            {
                if (_command != null) _command.PropertyChanged -= CommandPropertyChanged;
                _command = value;
                if (_command != null) _command.PropertyChanged += CommandPropertyChanged;
                Refresh();
            }
        }

        /// <summary>Raises Click and runs the bound command.</summary>
        public void PerformClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
            if (_command != null) _command.PerformExecute();
        }

        private void CommandPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Refresh();
        }

        internal override void AddTo(ToolStripItemCollection items, KryptonContextMenu menu)
        {
            ToolStripMenuItem shown = new ToolStripMenuItem();
            shown.Tag = this;
            shown.Click += delegate { PerformClick(); };
            foreach (KryptonContextMenuItemBase item in _items) item.AddTo(shown.DropDownItems, menu);
            if (shown.DropDownItems.Count > 0) menu.Watch(shown.DropDown);
            items.Add(shown);
            _shown = shown;
            Refresh();
        }

        internal override void Refresh()
        {
            if (_shown == null || _shown.IsDisposed) return;
            _shown.Text = _command != null ? _command.Text : _text;
            _shown.Image = (_command != null ? _command.ImageSmall : null) ?? _image;
            _shown.Enabled = _enabled && (_command == null || _command.Enabled);
            _shown.Checked = _command != null ? _command.Checked : _checked;
            _shown.Available = Visible;
        }
    }

    /// <summary>A context menu, shown as a WinForms ContextMenuStrip.</summary>
    public class KryptonContextMenu : Component
    {
        private readonly KryptonContextMenuCollection _items = new KryptonContextMenuCollection();
        private readonly PaletteStates _stateDisabled = new PaletteStates();
        private ContextMenuStrip _strip;
        private readonly List<ToolStripDropDown> _dropDowns = new List<ToolStripDropDown>();
        private ToolStripItem _clicked;

        /// <summary>Raised before the menu opens; cancelling it keeps the menu closed.</summary>
        public event CancelEventHandler Opening;

        public KryptonContextMenuCollection Items { get { return _items; } }
        public PaletteStates StateDisabled { get { return _stateDisabled; } }

        /// <summary>Shows the menu at a screen position; false when Opening cancelled it.</summary>
        public bool Show(Point screenPt)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (Opening != null) Opening(this, e);
            if (e.Cancel) return false;

            if (_strip != null) _strip.Dispose();
            _dropDowns.Clear();
            _clicked = null;
            _strip = new ContextMenuStrip();
            foreach (KryptonContextMenuItemBase item in _items) item.AddTo(_strip.Items, this);
            Watch(_strip);
            _strip.Show(screenPt);
            return true;
        }

        /// <summary>Keeps the menu open when an entry with AutoClose false is clicked.</summary>
        internal void Watch(ToolStripDropDown dropDown)
        {
            _dropDowns.Add(dropDown);
            dropDown.ItemClicked += delegate(object sender, ToolStripItemClickedEventArgs e) { _clicked = e.ClickedItem; };
            dropDown.Closing += delegate(object sender, ToolStripDropDownClosingEventArgs e)
            {
                if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                ToolStripItem clicked = _clicked ?? SelectedLeaf();
                KryptonContextMenuItem item = clicked == null ? null : clicked.Tag as KryptonContextMenuItem;
                if (item != null && !item.AutoClose) e.Cancel = true;
            };
        }

        /// <summary>The entry under the mouse or keyboard selection that has no submenu.</summary>
        private ToolStripItem SelectedLeaf()
        {
            foreach (ToolStripDropDown dropDown in _dropDowns)
            {
                if (!dropDown.Visible) continue;
                foreach (ToolStripItem item in dropDown.Items)
                {
                    ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                    if (item.Selected && menuItem != null && menuItem.DropDownItems.Count == 0) return item;
                }
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _strip != null) _strip.Dispose();
            base.Dispose(disposing);
        }
    }
}
