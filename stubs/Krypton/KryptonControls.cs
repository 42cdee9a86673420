// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any package registry here):
// the controls. KryptonForm is a plain Form; KryptonPanel, KryptonGroup, KryptonHeaderGroup,
// KryptonHeader, KryptonSplitContainer and KryptonLabel are plain WinForms containers and labels
// that paint with the global palette's colours; a header shows its heading and a button for each
// ButtonSpecAny (an arrow that raises the spec's Click). Written from the callers in the program;
// only the members they use are here.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// These enums hold only a few of the values Krypton defines for them, so other styles have no
    /// name in this stub.
    /// </summary>
    public enum HeaderStyle { Primary, Secondary }
    public enum LabelStyle { NormalControl, TitleControl }
    public enum SeparatorStyle { HighProfile }
    public enum PaletteButtonSpecStyle { Generic, ArrowUp, ArrowDown }

    /// <summary>A form.</summary>
    public class KryptonForm : Form
    {
    }

    /// <summary>A panel filled with the palette's panel colour.</summary>
    public class KryptonPanel : Panel, ISupportInitialize
    {
        /// <summary>The owning group's settings (its back image and borders), if any.</summary>
        internal PaletteTriple Style;

        public KryptonPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            PaletteBase colors = KryptonManager.Colors;
            // The group's StateCommon Back.Color1 and Color2 are never read here, so a panel
            // inside a group is cleared to BarBegin whatever they hold; Krypton paints those
            // colours when they are set.
            e.Graphics.Clear(Style == null ? colors.Panel : colors.BarBegin);
            if (Style == null) return;
            Image image = Style.Back.Image;
            if (image != null)
            {
                // Any ImageStyle other than CenterLeft draws the image at the top left in this
                // stub; Krypton places the image as the chosen style says.
                int y = Style.Back.ImageStyle == PaletteImageStyle.CenterLeft ? (Height - image.Height) / 2 : 0;
                e.Graphics.DrawImage(image, 0, y, image.Width, image.Height);
            }
            if ((Style.Border.DrawBorders & PaletteDrawBorders.Bottom) != 0)
            {
                using (Pen pen = new Pen(colors.Border))
                {
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                }
            }
        }
    }

    /// <summary>A split container whose background follows the palette.</summary>
    public class KryptonSplitContainer : SplitContainer
    {
        private readonly PaletteStates _stateCommon = new PaletteStates();

        /// <summary>
        /// SeparatorStyle and StateCommon are kept but never read when painting in this stub;
        /// Krypton draws the splitter and panels with them.
        /// </summary>
        public SeparatorStyle SeparatorStyle { get; set; }
        public PaletteStates StateCommon { get { return _stateCommon; } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(KryptonManager.Colors.Panel);
        }
    }

    /// <summary>A group: a panel with a back image and borders.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        private readonly KryptonPanel _panel = new KryptonPanel();
        private readonly PaletteTriple _stateCommon = new PaletteTriple();

        public KryptonGroup()
        {
            _panel.Dock = DockStyle.Fill;
            _panel.Style = _stateCommon;
            Controls.Add(_panel);
        }

        public KryptonPanel Panel { get { return _panel; } }
        public PaletteTriple StateCommon { get { return _stateCommon; } }
        /// <summary>
        /// These three are stored and never read in this stub; Krypton draws the group in the
        /// chosen back and border styles and palette mode.
        /// </summary>
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Heading, description and image of a header; the program only ever clears the
    /// description and the image, so only the heading is shown.</summary>
    public class HeaderValues
    {
        private readonly Control _owner;
        private string _heading = string.Empty;

        internal HeaderValues(Control owner) { _owner = owner; }

        public string Heading { get { return _heading; } set { _heading = value ?? string.Empty; _owner.Invalidate(); } }
        public string Description { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>A button on a header; changing Type raises ButtonSpecPropertyChanged.</summary>
    public class ButtonSpecAny : Component
    {
        private PaletteButtonSpecStyle _type;

        public event EventHandler Click;
        public event PropertyChangedEventHandler ButtonSpecPropertyChanged;

        public string UniqueName { get; set; }

        public PaletteButtonSpecStyle Type
        {
            get { return _type; }
            set
            {
                if (_type == value) return;
                _type = value;
                if (ButtonSpecPropertyChanged != null) ButtonSpecPropertyChanged(this, new PropertyChangedEventArgs("Type"));
            }
        }

        internal void PerformClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }

    /// <summary>The button specs of a header; each one added gets a button on the header.</summary>
    public class ButtonSpecCollection : Collection<ButtonSpecAny>
    {
        private readonly Control _owner;
        internal ButtonSpecCollection(Control owner) { _owner = owner; }

        public void AddRange(ButtonSpecAny[] specs)
        {
            foreach (ButtonSpecAny spec in specs) Add(spec);
        }

        protected override void InsertItem(int index, ButtonSpecAny item)
        {
            base.InsertItem(index, item);
            _owner.Controls.Add(new ButtonSpecButton(item));
        }

        /// <summary>Draws the spec's arrow and clicks it.</summary>
        private class ButtonSpecButton : Control
        {
            private readonly ButtonSpecAny _spec;
            private bool _hot;

            public ButtonSpecButton(ButtonSpecAny spec)
            {
                _spec = spec;
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
                BackColor = Color.Transparent;
                Dock = DockStyle.Right;
                Width = 24;
                Cursor = Cursors.Hand;
                _spec.ButtonSpecPropertyChanged += delegate { Invalidate(); };
            }

            protected override void OnMouseEnter(EventArgs e) { _hot = true; Invalidate(); base.OnMouseEnter(e); }
            protected override void OnMouseLeave(EventArgs e) { _hot = false; Invalidate(); base.OnMouseLeave(e); }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                _spec.PerformClick();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                PaletteBase colors = KryptonManager.Colors;
                Rectangle r = new Rectangle(2, (Height - 18) / 2, Width - 4, 18);
                if (_hot)
                {
                    using (Brush b = new SolidBrush(colors.SelectBegin)) e.Graphics.FillRectangle(b, r);
                    using (Pen p = new Pen(colors.Border)) e.Graphics.DrawRectangle(p, r);
                }
                int cx = Width / 2, cy = Height / 2;
                Point[] arrow = _spec.Type == PaletteButtonSpecStyle.ArrowUp
                    ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                    : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
                using (Brush b = new SolidBrush(colors.HeaderText)) e.Graphics.FillPolygon(b, arrow);
            }
        }
    }

    /// <summary>A header bar: gradient and heading.</summary>
    public class KryptonHeader : Control
    {
        private readonly HeaderValues _values;
        private readonly ButtonSpecCollection _buttonSpecs;
        internal bool Secondary;

        public KryptonHeader()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            _values = new HeaderValues(this);
            _buttonSpecs = new ButtonSpecCollection(this);
            Height = PreferredHeight;
        }

        public HeaderValues Values { get { return _values; } }
        public ButtonSpecCollection ButtonSpecs { get { return _buttonSpecs; } }

        internal int PreferredHeight { get { return Font.Height + (Secondary ? 8 : 14); } }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(Width, PreferredHeight);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, PreferredHeight, specified);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Height = PreferredHeight;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            PaletteBase colors = KryptonManager.Colors;
            if (Width <= 0 || Height <= 0) return;
            Color begin = Secondary ? colors.BarBegin : colors.HeaderBegin;
            Color end = Secondary ? colors.BarEnd : colors.HeaderEnd;
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, begin, end, 90f))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            using (Pen pen = new Pen(colors.Border))
            {
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color text = Secondary ? SystemColors.ControlText : KryptonManager.Colors.HeaderText;
            int right = DisplayRectangle.Width - 4;
            foreach (Control c in Controls)
            {
                if (c.Visible) right -= c.Width;
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            using (Font bold = new Font(Font, Secondary ? FontStyle.Regular : FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, _values.Heading, bold, new Rectangle(4, 0, Math.Max(0, right - 4), Height), text, flags);
            }
        }
    }

    /// <summary>A header above a panel.</summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        private readonly KryptonPanel _panel = new KryptonPanel();
        private readonly KryptonHeader _header = new KryptonHeader();
        private readonly PaletteStates _stateNormal = new PaletteStates();
        private HeaderStyle _headerStylePrimary;
        private bool _headerVisiblePrimary = true;

        public KryptonHeaderGroup()
        {
            _panel.Dock = DockStyle.Fill;
            _header.Dock = DockStyle.Top;
            Controls.Add(_panel);
            Controls.Add(_header);
        }

        public KryptonPanel Panel { get { return _panel; } }
        public HeaderValues ValuesPrimary { get { return _header.Values; } }
        /// <summary>
        /// StateNormal and HeaderVisibleSecondary are only stored: this stub has no secondary
        /// header, while Krypton shows one below the panel when HeaderVisibleSecondary is true.
        /// </summary>
        public PaletteStates StateNormal { get { return _stateNormal; } }
        public bool HeaderVisibleSecondary { get; set; }

        public bool HeaderVisiblePrimary
        {
            get { return _headerVisiblePrimary; }
            set { _headerVisiblePrimary = value; _header.Visible = value; }
        }

        public HeaderStyle HeaderStylePrimary
        {
            get { return _headerStylePrimary; }
            set
            {
                _headerStylePrimary = value;
                _header.Secondary = value == HeaderStyle.Secondary;
                _header.Height = _header.PreferredHeight;
                _header.Invalidate();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Text, extra text and image of a label.</summary>
    public class LabelValues
    {
        private readonly Label _owner;
        internal LabelValues(Label owner) { _owner = owner; }

        public string Text { get { return _owner.Text; } set { _owner.Text = value; } }
        /// <summary>
        /// ExtraText is kept but never drawn in this stub; Krypton shows it next to the label's
        /// text.
        /// </summary>
        public string ExtraText { get; set; }
        public Image Image { get { return _owner.Image; } set { _owner.Image = value; } }
    }

    /// <summary>A transparent, self-sizing label; the title style is large and bold.</summary>
    public class KryptonLabel : Label
    {
        private readonly LabelValues _values;
        private LabelStyle _labelStyle;

        public KryptonLabel()
        {
            _values = new LabelValues(this);
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public LabelValues Values { get { return _values; } }
        /// <summary>
        /// Only stored in this stub; Krypton renders the label with the palette this mode selects.
        /// </summary>
        public PaletteMode PaletteMode { get; set; }

        public LabelStyle LabelStyle
        {
            get { return _labelStyle; }
            set
            {
                _labelStyle = value;
                Font = value == LabelStyle.TitleControl ? new Font(SystemFonts.MessageBoxFont.FontFamily, 12f, FontStyle.Bold) : null;
            }
        }
    }
}
