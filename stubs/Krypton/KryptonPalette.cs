// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any package registry here):
// the palette side. KryptonPalette holds a base palette mode and gives its colours (background,
// border and a ToolStrip colour table) for each mode; it raises BasePaletteChanged when the mode
// changes. KryptonManager makes a palette the global one: the ToolStrips of the program render
// with its colours and the Krypton controls of this stand-in paint with it. CommonHelper whitens
// colours. Written from the callers in the program; only what they use is here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// PaletteMode lacks Krypton's Custom value here, and the other enums below hold only a few of
    /// Krypton's values.
    /// </summary>
    public enum PaletteMode { Global, ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, SparkleBlue, SparkleOrange, SparklePurple }
    public enum InheritBool { True, False }
    public enum PaletteTextHint { SingleBitPerPixelGridFit, AntiAliasGridFit }
    public enum PaletteBackStyle { ControlRibbon, InputControlStandalone, ButtonListItem }
    public enum PaletteBorderStyle { ControlForm, SeparatorPrimary, ButtonListItem }
    public enum PaletteState { Normal, Tracking, CheckedNormal }
    public enum PaletteImageStyle { Inherit, CenterLeft }
    public enum PaletteImageEffect { LightLight }
    /// <summary>
    /// Only None and Bottom exist in this stub; Krypton's flags also cover the top, left and right
    /// edges.
    /// </summary>
    [Flags] public enum PaletteDrawBorders { None = 0, Bottom = 2 }

    /// <summary>Colour helpers.</summary>
    public static class CommonHelper
    {
        /// <summary>Moves each channel towards white: a factor of 1 keeps it, 0 makes it 255.</summary>
        public static Color WhitenColor(Color color, float redFactor, float greenFactor, float blueFactor)
        {
            return Color.FromArgb(color.A, Whiten(color.R, redFactor), Whiten(color.G, greenFactor), Whiten(color.B, blueFactor));
        }

        private static int Whiten(int channel, float factor)
        {
            return Math.Max(0, Math.Min(255, (int)Math.Round(255 - (255 - channel) * factor)));
        }

        internal static Color Darken(Color color, float factor)
        {
            return Color.FromArgb(color.A, (int)(color.R * factor), (int)(color.G * factor), (int)(color.B * factor));
        }
    }

    /// <summary>The colours of one base palette mode.</summary>
    public class PaletteBase
    {
        // Panel, bar begin, bar end, header begin, header end, header text, border, select begin, select end
        internal readonly Color Panel, BarBegin, BarEnd, HeaderBegin, HeaderEnd, HeaderText, Border, SelectBegin, SelectEnd;
        private readonly bool _system;

        internal PaletteBase(PaletteMode mode)
        {
            Color[] c = Scheme(mode);
            Panel = c[0]; BarBegin = c[1]; BarEnd = c[2]; HeaderBegin = c[3]; HeaderEnd = c[4];
            HeaderText = c[5]; Border = c[6]; SelectBegin = c[7]; SelectEnd = c[8];
            _system = mode == PaletteMode.ProfessionalSystem;
        }

        internal Color CheckBegin { get { return SelectEnd; } }
        internal Color CheckEnd { get { return CommonHelper.Darken(SelectEnd, 0.9f); } }

        private static Color[] Scheme(PaletteMode mode)
        {
            switch (mode)
            {
                case PaletteMode.ProfessionalSystem:
                    return new[] { SystemColors.Control, SystemColors.ControlLightLight, SystemColors.Control, SystemColors.ControlLight, SystemColors.ControlDark,
                        SystemColors.ControlText, SystemColors.ControlDark, CommonHelper.WhitenColor(SystemColors.Highlight, 0.3f, 0.3f, 0.3f), CommonHelper.WhitenColor(SystemColors.Highlight, 0.5f, 0.5f, 0.5f) };
                case PaletteMode.ProfessionalOffice2003: return Rgb(0xC3DAF9, 0xE3EFFF, 0x9EBEF5, 0x5987D6, 0x043994, 0xFFFFFF, 0x3B619C, 0xFFFFDE, 0xFFCB88);
                case PaletteMode.Office2007Silver: return Rgb(0xD0D4DD, 0xF3F4F6, 0xD5D9E1, 0xF3F4F6, 0xC9CDD6, 0x4C535C, 0x6F7074, 0xFFF5CC, 0xFFDB75);
                case PaletteMode.Office2007Black: return Rgb(0x535353, 0xEBEBEB, 0xBFBFBF, 0xEBEBEB, 0xB4B4B4, 0x000000, 0x2F2F2F, 0xFFF5CC, 0xFFDB75);
                case PaletteMode.Office2010Blue: return Rgb(0xCFDDEE, 0xF5F9FF, 0xD5E4F2, 0xF5F9FF, 0xC5D8EE, 0x1E395B, 0x859EBF, 0xFDECB3, 0xFCD97A);
                case PaletteMode.Office2010Silver: return Rgb(0xE9ECEF, 0xFFFFFF, 0xE2E5EA, 0xFFFFFF, 0xD7DBE1, 0x3B3B3B, 0xA5ACB5, 0xFDECB3, 0xFCD97A);
                case PaletteMode.Office2010Black: return Rgb(0x717171, 0xD9D9D9, 0xB0B0B0, 0x969696, 0x606060, 0xFFFFFF, 0x282828, 0xFDECB3, 0xFCD97A);
                case PaletteMode.SparkleBlue: return Rgb(0xBECDE6, 0xE6EDF8, 0xB4C6E4, 0x3C5A96, 0x192D5F, 0xFFFFFF, 0x14234B, 0xB4D7FF, 0x78AAF0);
                case PaletteMode.SparkleOrange: return Rgb(0xFAE1C3, 0xFFF3E4, 0xF9D8B0, 0xF5963C, 0xBE5A14, 0xFFFFFF, 0x783C0A, 0xFFE6AA, 0xFFBE5A);
                case PaletteMode.SparklePurple: return Rgb(0xDCCDEB, 0xF3EDF9, 0xDACAEA, 0x8C5AB4, 0x502878, 0xFFFFFF, 0x3C1E5A, 0xEBD7FF, 0xC8A0F0);
                default: return Rgb(0xBFDBFF, 0xE3EFFF, 0xAFD2FF, 0xE3EFFF, 0xAFD2FF, 0x15428B, 0x6593CF, 0xFFF5CC, 0xFFDB75);
            }
        }

        private static Color[] Rgb(params int[] values)
        {
            return Array.ConvertAll(values, v => Color.FromArgb(255, (v >> 16) & 255, (v >> 8) & 255, v & 255));
        }

        /// <summary>
        /// Back colours here depend only on whether the style is InputControlStandalone and whether
        /// the state is Tracking; Krypton's palettes give each back style and state colours of its
        /// own.
        /// </summary>
        public Color GetBackColor1(PaletteBackStyle style, PaletteState state) { return Back(style, state, false); }
        public Color GetBackColor2(PaletteBackStyle style, PaletteState state) { return Back(style, state, true); }
        /// <summary>
        /// Border colours here ignore every style but ButtonListItem and every state but Tracking,
        /// and both methods return the same colour; Krypton's palettes look them up per style and
        /// state.
        /// </summary>
        public Color GetBorderColor1(PaletteBorderStyle style, PaletteState state) { return BorderColor(style, state); }
        public Color GetBorderColor2(PaletteBorderStyle style, PaletteState state) { return BorderColor(style, state); }

        private Color Back(PaletteBackStyle style, PaletteState state, bool second)
        {
            // Asked for: InputControlStandalone (normal) and ButtonListItem (normal, tracking).
            if (style == PaletteBackStyle.InputControlStandalone) return _system ? SystemColors.Window : Color.White;
            if (state == PaletteState.Tracking) return second ? SelectEnd : SelectBegin;
            return CommonHelper.WhitenColor(second ? SelectEnd : SelectBegin, 0.5f, 0.5f, 0.5f);
        }

        private Color BorderColor(PaletteBorderStyle style, PaletteState state)
        {
            if (state == PaletteState.Tracking) return CheckEnd;
            return style == PaletteBorderStyle.ButtonListItem ? SelectEnd : Border;
        }
    }

    /// <summary>ToolStrip colours of a base palette.</summary>
    public class KryptonColorTable : ProfessionalColorTable
    {
        private readonly PaletteBase _palette;
        internal KryptonColorTable(PaletteBase palette) { _palette = palette; }

        public override Color ButtonSelectedGradientBegin { get { return _palette.SelectBegin; } }
        public override Color ButtonSelectedGradientMiddle { get { return _palette.SelectEnd; } }
        public override Color ButtonSelectedGradientEnd { get { return _palette.SelectEnd; } }
        public override Color ButtonSelectedBorder { get { return _palette.Border; } }
        public override Color ButtonCheckedGradientBegin { get { return _palette.CheckBegin; } }
        public override Color ButtonCheckedGradientMiddle { get { return _palette.CheckEnd; } }
        public override Color ButtonCheckedGradientEnd { get { return _palette.CheckEnd; } }
        public override Color ButtonPressedGradientBegin { get { return _palette.CheckEnd; } }
        public override Color ButtonPressedGradientMiddle { get { return _palette.CheckBegin; } }
        public override Color ButtonPressedGradientEnd { get { return _palette.CheckBegin; } }
        public override Color ButtonPressedBorder { get { return _palette.Border; } }
        public override Color MenuItemSelected { get { return _palette.SelectBegin; } }
        public override Color MenuItemSelectedGradientBegin { get { return _palette.SelectBegin; } }
        public override Color MenuItemSelectedGradientEnd { get { return _palette.SelectEnd; } }
        public override Color MenuItemPressedGradientBegin { get { return _palette.BarBegin; } }
        public override Color MenuItemPressedGradientEnd { get { return _palette.BarEnd; } }
        public override Color MenuItemBorder { get { return _palette.Border; } }
        public override Color MenuBorder { get { return _palette.Border; } }
        public override Color ToolStripBorder { get { return _palette.Border; } }
        public override Color ToolStripGradientBegin { get { return _palette.BarBegin; } }
        public override Color ToolStripGradientMiddle { get { return _palette.BarBegin; } }
        public override Color ToolStripGradientEnd { get { return _palette.BarEnd; } }
        public override Color MenuStripGradientBegin { get { return _palette.BarBegin; } }
        public override Color MenuStripGradientEnd { get { return _palette.BarEnd; } }
        public override Color StatusStripGradientBegin { get { return _palette.BarBegin; } }
        public override Color StatusStripGradientEnd { get { return _palette.BarEnd; } }
        public override Color ImageMarginGradientBegin { get { return _palette.BarBegin; } }
        public override Color ImageMarginGradientMiddle { get { return _palette.BarBegin; } }
        public override Color ImageMarginGradientEnd { get { return _palette.BarEnd; } }
        public override Color ToolStripDropDownBackground { get { return CommonHelper.WhitenColor(_palette.BarBegin, 0.3f, 0.3f, 0.3f); } }
        public override Color SeparatorDark { get { return _palette.Border; } }
    }

    /// <summary>Text settings of a palette state (only the rendering hint is used).</summary>
    public class PaletteContentText { public PaletteTextHint Hint { get; set; } }

    /// <summary>Image settings of a palette state.</summary>
    public class PaletteContentImage { public PaletteImageEffect Effect { get; set; } }

    /// <summary>Content settings of a palette state.</summary>
    public class PaletteContent
    {
        private readonly PaletteContentText _short = new PaletteContentText(), _long = new PaletteContentText();
        private readonly PaletteContentImage _image = new PaletteContentImage();
        public PaletteContentText ShortText { get { return _short; } }
        public PaletteContentText LongText { get { return _long; } }
        public PaletteContentImage Image { get { return _image; } }
        public Padding Padding { get; set; }
    }

    /// <summary>Background settings of a palette state.</summary>
    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Image Image { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
    }

    /// <summary>Border settings of a palette state.</summary>
    public class PaletteBorder { public PaletteDrawBorders DrawBorders { get; set; } }

    /// <summary>Background, border and content of one element in one state.</summary>
    public class PaletteTriple
    {
        private readonly PaletteBack _back = new PaletteBack();
        private readonly PaletteBorder _border = new PaletteBorder();
        private readonly PaletteContent _content = new PaletteContent();
        public PaletteBack Back { get { return _back; } }
        public PaletteBorder Border { get { return _border; } }
        public PaletteContent Content { get { return _content; } }
    }

    /// <summary>The settings of a control's parts in one state (StateCommon, StateNormal, StateDisabled).</summary>
    public class PaletteStates
    {
        private readonly PaletteTriple _headerPrimary = new PaletteTriple(), _separator = new PaletteTriple(), _itemImage = new PaletteTriple();
        public PaletteTriple HeaderPrimary { get { return _headerPrimary; } }
        public PaletteTriple Separator { get { return _separator; } }
        public PaletteTriple ItemImage { get { return _itemImage; } }
    }

    /// <summary>Common settings of a palette.</summary>
    public class PaletteCommon
    {
        private readonly PaletteTriple _stateCommon = new PaletteTriple();
        public PaletteTriple StateCommon { get { return _stateCommon; } }
    }

    /// <summary>A palette: a base mode whose colours it gives, and a few common settings.</summary>
    public class KryptonPalette : Component
    {
        private PaletteMode _mode = PaletteMode.Office2007Blue;
        private PaletteBase _base;
        private KryptonColorTable _colorTable;
        private readonly PaletteCommon _common = new PaletteCommon();

        /// <summary>Raised when BasePaletteMode changes.</summary>
        public event EventHandler BasePaletteChanged;

        public PaletteMode BasePaletteMode
        {
            get { return _mode; }
            set
            {
                if (_mode == value) return;
                _mode = value;
                _base = null;
                _colorTable = null;
                if (BasePaletteChanged != null) BasePaletteChanged(this, EventArgs.Empty);
            }
        }

        public PaletteBase BasePalette { get { return _base ?? (_base = new PaletteBase(_mode)); } }
        public KryptonColorTable ColorTable { get { return _colorTable ?? (_colorTable = new KryptonColorTable(BasePalette)); } }
        /// <summary>
        /// Only stored in this stub; in Krypton this setting decides whether KryptonForm draws its
        /// own window chrome.
        /// </summary>
        public InheritBool AllowFormChrome { get; set; }
        /// <summary>
        /// The common settings, such as text hints and padding, are kept but nothing in this stub
        /// reads them; Krypton applies them to the controls that use the palette.
        /// </summary>
        public PaletteCommon Common { get { return _common; } }
    }

    /// <summary>Makes a palette the global one for the whole program.</summary>
    public class KryptonManager : Component
    {
        private static KryptonPalette _global;
        private static readonly KryptonPalette _default = new KryptonPalette();

        /// <summary>The colours the Krypton controls paint with.</summary>
        internal static PaletteBase Colors { get { return (_global ?? _default).BasePalette; } }

        public KryptonPalette GlobalPalette
        {
            get { return _global; }
            set
            {
                if (_global != null) _global.BasePaletteChanged -= GlobalPaletteChanged;
                _global = value;
                if (_global != null) _global.BasePaletteChanged += GlobalPaletteChanged;
                GlobalPaletteChanged(this, EventArgs.Empty);
            }
        }

        private static void GlobalPaletteChanged(object sender, EventArgs e)
        {
            ToolStripManager.Renderer = new ToolStripProfessionalRenderer((_global ?? _default).ColorTable) { RoundedEdges = false };
            foreach (Form form in Application.OpenForms)
            {
                Repaint(form);
            }
        }

        private static void Repaint(Control control)
        {
            control.Invalidate();
            foreach (Control child in control.Controls) Repaint(child);
        }
    }
}
