// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any package registry here):
// commands and context menus. KryptonCommand runs its Execute handlers on PerformExecute and
// raises PropertyChanged when Text, Enabled or Checked change. KryptonContextMenu.Show raises
// Opening and then shows a real WinForms ContextMenuStrip built from its items: items (submenus
// for their own items) and separators; an item bound to a command shows the command's text,
// state and image, follows its changes and runs it when clicked. Written from the callers in the
// program; only the members they use are here.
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
        private bool _enabled = true, _checked;

        public event EventHandler Execute;
        public event PropertyChangedEventHandler PropertyChanged;

        public string TextLine1 { get; set; }
        public string TextLine2 { get; set; }
        public Image ImageLarge { get; set; }
        public Image ImageSmall { get; set; }

        public string Text
        {
            get { return _text; }
            set { if (_text != value) { _text = value; OnPropertyChanged("Text"); } }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { if (_enabled != value) { _enabled = value; OnPropertyChanged("Enabled"); } }
        }

        public bool Checked
        {
            get { return _checked; }
            set { if (_checked != value) { _checked = value; OnPropertyChanged("Checked"); } }
        }

        /// <summary>Checked or not; the designer sets it, no third state is used.</summary>
        public CheckState CheckState
        {
            get { return _checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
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
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;

        /// <summary>Adds the WinForms items that show this entry.</summary>
        internal abstract void AddTo(ToolStripItemCollection items, KryptonContextMenu menu);
    }

    /// <summary>A group of entries shown in line with the entries around it.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        private readonly KryptonContextMenuCollection _items = new KryptonContextMenuCollection();

        public KryptonContextMenuCollection Items { get { return _items; } }

        internal override void AddTo(ToolStripItemCollection items, KryptonContextMenu menu)
        {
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

    /// <summary>A heading; the program never puts it in a menu, so it adds nothing.</summary>
    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public string ExtraText { get; set; }

        internal override void AddTo(ToolStripItemCollection items, KryptonContextMenu menu) { }
    }

    /// <summary>A menu entry; with entries of its own it opens a submenu.</summary>
    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        private readonly KryptonContextMenuCollection _items = new KryptonContextMenuCollection();
        private string _text = "Menu Item";
        private Image _image;
        private bool _enabled = true, _checked;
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
        public bool AutoClose { get; set; } = true;
        public bool ShowShortcutKeys { get; set; } = true;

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

        private void CommandPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Refresh();
        }

        internal override void AddTo(ToolStripItemCollection items, KryptonContextMenu menu)
        {
            ToolStripMenuItem shown = new ToolStripMenuItem();
            shown.Tag = this;
            shown.Click += delegate
            {
                if (Click != null) Click(this, EventArgs.Empty);
                if (_command != null) _command.PerformExecute();
            };
            foreach (KryptonContextMenuItemBase item in _items) item.AddTo(shown.DropDownItems, menu);
            if (shown.DropDownItems.Count > 0) menu.Watch(shown.DropDown);
            items.Add(shown);
            _shown = shown;
            Refresh();
        }

        private void Refresh()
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
        private ToolStripItem _clicked;

        /// <summary>Raised before the menu opens.</summary>
        public event CancelEventHandler Opening;

        public KryptonContextMenuCollection Items { get { return _items; } }
        public PaletteStates StateDisabled { get { return _stateDisabled; } }

        /// <summary>Shows the menu at a screen position.</summary>
        public void Show(Point screenPt)
        {
            if (Opening != null) Opening(this, new CancelEventArgs());
            if (_strip != null) _strip.Dispose();
            _strip = new ContextMenuStrip();
            foreach (KryptonContextMenuItemBase item in _items) item.AddTo(_strip.Items, this);
            Watch(_strip);
            _strip.Show(screenPt);
        }

        /// <summary>Keeps the menu open when an entry with AutoClose false is clicked.</summary>
        internal void Watch(ToolStripDropDown dropDown)
        {
            dropDown.ItemClicked += delegate(object sender, ToolStripItemClickedEventArgs e) { _clicked = e.ClickedItem; };
            dropDown.Closing += delegate(object sender, ToolStripDropDownClosingEventArgs e)
            {
                // ItemClicked comes before this Closing (on .NET and on Mono), so _clicked is the entry clicked.
                KryptonContextMenuItem item = _clicked == null ? null : _clicked.Tag as KryptonContextMenuItem;
                if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked && item != null && !item.AutoClose) e.Cancel = true;
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _strip != null) _strip.Dispose();
            base.Dispose(disposing);
        }
    }
}
