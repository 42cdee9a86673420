// Stand-in for the GvS HtmlTextbox control (GvS.Controls; not served by any registry here): a
// multi-line text box that edits the notes' HTML source; Text goes in and comes out unchanged.
// Written from the callers (PropertyPageNotes).
using System.Windows.Forms;

namespace GvS.Controls
{
	public enum ToolbarStyles { Compact }

	public class HtmlTextbox : TextBox
	{
		public HtmlTextbox()
		{
			Multiline = true;
			AcceptsReturn = true;
			AcceptsTab = true;
			ScrollBars = ScrollBars.Vertical;
		}

		/// <summary>Font choices of the formatting toolbar (kept; this stand-in edits the source only).</summary>
		public string[] Fonts { get; set; }

		/// <summary>Patterns the editor refuses in pasted markup (kept; the text is not altered).</summary>
		public string[] IllegalPatterns { get; set; }

		public bool ShowHtmlSource { get; set; }

		public ToolbarStyles ToolbarStyle { get; set; }
	}
}
