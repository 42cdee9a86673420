// Stand-in for LidorSystems.IntegralUI (not served by any package registry here): the appearance
// settings of the tree (plain values; the tree paints its nodes with the node styles and format).
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace LidorSystems.IntegralUI.Style
{
	public enum CornerShape { Square }
	public enum LineStyle { Single, Dotted }
	public enum BorderVisibility { None }
	public enum VisualStyle { Classic, OfficeXP }
	public enum FillStyle { Solid }

	public class BorderCornerShape
	{
		public CornerShape TopLeft { get; set; }
		public CornerShape TopRight { get; set; }
		public CornerShape BottomLeft { get; set; }
		public CornerShape BottomRight { get; set; }
	}
}

namespace LidorSystems.IntegralUI.Lists.Style
{
	using LidorSystems.IntegralUI.Style;

	public class TreeViewColorStyle
	{
		public Color NodePosColor { get; set; }
	}

	public class TreeViewFormatStyle
	{
		public BorderCornerShape BorderCornerShape { get; set; }
		public LineStyle BorderLineStyle { get; set; }
		public BorderVisibility BorderVisibility { get; set; }
		public LineStyle LineStyle { get; set; }
	}

	/// <summary>Font, text rendering, padding and image-to-text spacing of every node.</summary>
	public class NodeFormatStyle
	{
		public Font Font { get; set; }
		public TextRenderingHint TextRendering { get; set; }
		public Padding Padding { get; set; }
		public int ContentSpacing { get; set; } = 2;
	}

	/// <summary>Background of a hovered or selected node (filled solid; FillStyle, BackFadeColor and the
	/// focused style are kept as set).</summary>
	public class NodeStyle
	{
		public Color BackColor { get; set; }
		public Color BackFadeColor { get; set; }
		public Color BorderColor { get; set; }
		public Image BackImage { get; set; }
		public FillStyle FillStyle { get; set; }
	}

	public class ExpandBoxStyle
	{
		public Size ImageSize { get; set; } = new Size(9, 9);
	}
}
