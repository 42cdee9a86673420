/*
 * Binds the entries returned by Log.Instance.GetLogEntries to a DevExpress grid; when exactly one
 * row is selected, that entry's fields are shown as HTML in the details browser. The toolbar
 * handlers rebind the grid after clearing or refreshing the log. They can also export the grid
 * view through one shared save dialog, or copy the single selected entry to the clipboard. Both
 * copy paths work on a cloned entry, can blank its item and user/host fields, and put system
 * information in front of it. That information includes the version reported by a
 * RemoteDesktopClient control added to PanelLog. The entry itself is then formatted by
 * LogDetailGetHTML or LogDetailGetText. Severity text and color come from two parallel arrays,
 * indexed by the numeric severity value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using gallelia.RoyalTS.Properties;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS.RemoteDesktop;
using gallelia.RoyalTS.ROOT.CIMV2;
using DevExpress.XtraGrid.Views.Grid;

namespace gallelia.RoyalTS
{
	public partial class FormLog : KryptonForm
	{
		/// <summary>
		/// Severity colors for the the Html log detail
		/// </summary>
		private string[] SeverityColors = { "#0000FF", "#0000FF", "#CC3300", "#CC6600", "#666666" };

		/// <summary>
		/// Severity String
		/// </summary>
		private string[] SeverityString = { "Information", "Information", "Warning", "Error", "Debug" };

		public FormLog()
		{
			Font = SystemFonts.MessageBoxFont;
			InitializeComponent();
            // These fonts are set after InitializeComponent because the designer code assigns
            // Segoe UI to the toolbar and bold 8-point Tahoma to the group and header panels, and
            // would overwrite anything set earlier; the bold 8-point size is kept and only the
            // family changes to the message box font's.
            ToolBarLog.Font = SystemFonts.MessageBoxFont;
            GridViewLogEntries.Appearance.GroupPanel.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 8f, FontStyle.Bold);
            GridViewLogEntries.Appearance.HeaderPanel.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 8f, FontStyle.Bold);
		}

		private void FormLog_Load(object sender, EventArgs e)
		{
			// Each severity value gets a caption and an image index from 1 to 4 into
			// ImageCollectionSmallIcons; RepositoryItemSeverities is the editor of the Severity
			// column, so each grid cell shows the caption and icon matching its value.
			RepositoryItemSeverities.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Information", LogEntry.Severities.Information, 1));
			RepositoryItemSeverities.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Warning", LogEntry.Severities.Warning, 2));
			RepositoryItemSeverities.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Error", LogEntry.Severities.Error, 3));
			RepositoryItemSeverities.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Debug", LogEntry.Severities.Debug, 4));
			
            // Replaces the designer's typeof(LogEntry) placeholder with the actual entries;
            // Refresh and Clear reassign the data source in the same way.
            BindingSourceLog.DataSource = Log.Instance.GetLogEntries();
		}

		private void GridViewLogEntries_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Determine the number of selected rows
            if (GridViewLogEntries.SelectedRowsCount == 1)
            {
                // GetSelectedRows returns row handles, so the first handle is turned into the
                // bound LogEntry with GetRow before it is formatted.
                WebBrowserLogDetails.DocumentText = LogDetailGetHTML((LogEntry)GridViewLogEntries.GetRow(GridViewLogEntries.GetSelectedRows()[0]));
            }
            else
            {
                // With no row or with several rows selected, the details pane is blanked instead
                // of showing one of them.
                WebBrowserLogDetails.DocumentText = "";
            }
		}

		/// <summary>
		/// Create the HTML for the given LogEntry's Details.
		/// </summary>
		/// <param name="logEntry">The LogEntry to format the details for.</param>
		/// <returns>The formatted Details.</returns>
		private string LogDetailGetHTML(LogEntry logEntry)
		{
		  // Builds a two-column layout: field labels on the left and Message and Details on the
		  // right. Message and Details are HTML-escaped, then "\n" is changed to
		  // <BR>.
		  var str = new StringBuilder();

          // Left table containing Severity, Timestamp, Action, Item and User/Host info
				str.AppendLine("<TABLE cellpadding=\"0\" cellspacing=\"0\">");
				// This first cell of the single-row outer table holds the field table that is
				// built next.
				str.AppendLine("<TR><TD style=\"Font-Family: Arial;font-size: 11px;\" valign=\"Top\">");

				// Each row puts a bold, right-aligned label beside its value. Severity text and
				// color are taken from SeverityString and SeverityColors at index
				// (int)logEntry.Severity, so a value outside 0 to 4 throws
				// IndexOutOfRangeException. The time stamp uses the current culture's "G" format,
				// and a null field renders as nothing.
				str.AppendLine("<TABLE cellpadding=\"2\" cellspacing=\"0\">");
				// Severity
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Severity:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: {1}\" valign=\"Top\">{0}</TD></TR>",
				                 SeverityString[(int)logEntry.Severity], SeverityColors[(int)logEntry.Severity]);

				// Timestamp
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Time Stamp:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>",
				                 logEntry.TimeStamp.ToString("G"));

				// Action
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Action:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>", logEntry.Action);

				// ItemID
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Item ID:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>", logEntry.ItemID);

				// ItemName
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Item Name:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>", logEntry.ItemName);

				// ItemType
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Item Type:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>", logEntry.ItemType);

				// LocalUser
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Local User:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>", logEntry.LocalUser);

				// LocalHost
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Local Host:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>", logEntry.LocalHost);

				// RemoteUser
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Remote User:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>", logEntry.RemoteUser);

				// RemoteHost
				str.AppendFormat("<TR><TD style=\"Font-Family: Arial;font-size: 11px;color: #000000\" valign=\"Top\" align=\"right\"><B>Remote Host:</B></TD><TD " +
				                 "style=\"Font-Family: Arial;font-size: 11px;color: #666666\" valign=\"Top\">{0}</TD></TR>", logEntry.RemoteHost);

				str.AppendLine("</TABLE>");

				// Closes the field cell, adds a 40px spacer cell, and opens the right-hand cell
				// that holds the Message and Details table.
				str.AppendLine("</TD><TD width=\"40px\">&nbsp;</TD><TD style=\"Font-Family: Arial;font-size: 11px; color: #666666\" valign=\"Top\">");

			  // Right table containing Message and Details

				str.AppendLine("<TABLE cellpadding=\"2\" cellspacing=\"0\">");

				// Message
				str.AppendLine("<TR><TD style=\"Font-Family: Arial;font-size: 11px; color: #666666\" valign=\"Top\">");
				// A null Message renders as a non-breaking space. Otherwise the text is escaped
				// first and only then has "\n" turned into <BR>, so the inserted tags are not
				// escaped themselves; the "\r" of a "\r\n" ending stays and is treated as
				// whitespace.
				var message = "&nbsp;";
				if (logEntry.Message != null)
					message = HtmlEscape(logEntry.Message).Replace("\n", "<BR>");

				str.AppendFormat("<B style=\"color: #000000; font-weight: bold;\">Message:</B><BR>{0}<BR><BR>\n", message);

				// Details follows the same null and escaping rules as Message.
				var details = "&nbsp;";
				if (logEntry.Details != null)
				    details = HtmlEscape(logEntry.Details).Replace("\n", "<BR>");

				str.AppendFormat("<B style=\"color: #000000; font-weight: bold;\">Details:</B><BR>{0}\n", details);

				str.AppendLine("</TD></TR>");
				str.AppendLine("</TABLE>");

              // Outer Table
                  str.AppendLine("</TD></TR>");
				  str.AppendLine("</TABLE>");

			return str.ToString();
		}

		private static string HtmlEscape(string text)
		{
			// The & must be replaced first: "a<b" becomes "a&lt;b", whereas replacing & last would
			// turn that into "a&amp;lt;b". Single quotes are left as they are, and a null text
			// throws, so both callers check for null first.
			return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
		}

		private static string ClipboardHtmlFormat(string html)
		{
			// Builds the CF_HTML clipboard header, whose four numbers are byte offsets from the
			// start of the whole string. Because D10 pads each offset to ten digits, formatting
			// the header with zeros already gives its final length: 105 ASCII characters, so the
			// HTML starts at byte 105.
			const string header = "Version:0.9\r\nStartHTML:{0:D10}\r\nEndHTML:{1:D10}\r\nStartFragment:{2:D10}\r\nEndFragment:{3:D10}\r\n";
			const string pre = "<HTML><BODY><!--StartFragment-->";
			const string post = "<!--EndFragment--></BODY></HTML>";
			var startHtml = String.Format(header, 0, 0, 0, 0).Length;
			// The 32-byte pre string puts StartFragment at 137; a 100-byte fragment gives
			// EndFragment 237, and the 32-byte post string gives EndHTML 269. The offsets count
			// UTF-8 bytes, not characters, so a two-byte character such as é moves every later
			// offset by 2.
			var startFragment = startHtml + Encoding.UTF8.GetByteCount(pre);
			var endFragment = startFragment + Encoding.UTF8.GetByteCount(html);
			var endHtml = endFragment + Encoding.UTF8.GetByteCount(post);
			return String.Format(header, startHtml, endHtml, startFragment, endFragment) + pre + html + post;
		}

		/// <summary>
		/// Create the text for the LogEntry's Details.
		/// </summary>
		/// <param name="logEntry">The LogEntry to format the details for.</param>
		/// <returns>The formatted Details.</returns>
		public string LogDetailGetText(LogEntry logEntry)
		{
			// Each label is right-aligned in a 16-character field so that the colons line up;
			// "Severity", for example, gets eight leading spaces. Severity uses the same array
			// index as the HTML version, so out-of-range values throw here too, and Message is
			// written without any line-ending change.
			var str = new StringBuilder();

        str.AppendLine("        Severity: {0}".FormatWith(SeverityString[(int)logEntry.Severity]));

        str.AppendLine("      Time Stamp: {0}".FormatWith(logEntry.TimeStamp.ToString("G")));

        str.AppendLine("          Action: {0}".FormatWith(logEntry.Action));

        str.AppendLine("         Item ID: {0}".FormatWith(logEntry.ItemID));

        str.AppendLine("       Item Name: {0}".FormatWith(logEntry.ItemName));

        str.AppendLine("       Item Type: {0}".FormatWith(logEntry.ItemType));

        str.AppendLine("      Local User: {0}".FormatWith(logEntry.LocalUser));

        str.AppendLine("      Local Host: {0}".FormatWith(logEntry.LocalHost));

        str.AppendLine("     Remote User: {0}".FormatWith(logEntry.RemoteUser));

        str.AppendLine("     Remote Host: {0}".FormatWith(logEntry.RemoteHost));

        str.AppendLine("         Message: {0}".FormatWith(logEntry.Message));

        str.AppendLine();
			str.AppendLine("Details:");
			// Details goes below a blank line and its own heading, with "\n" turned into "\r\n"; a
			// null Details leaves just the heading.
			if (logEntry.Details != null)
		        str.Append(logEntry.Details.Replace("\n", "\r\n"));
	
			return str.ToString();
		}

		private void ToolLogClear_Click(object sender, EventArgs e)
		{
			// The dialog defaults to No (Button2), so pressing Enter keeps the log; on Yes the log
			// is cleared and the grid is rebound to the entries read afterwards.
			if (MessageBox.Show("Are you sure you want to clear the log?", "Clear Log", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				Log.Instance.Clear();
				BindingSourceLog.DataSource = Log.Instance.GetLogEntries();
			}
		}

		/// <summary>
		/// Environment variables in the configured path are expanded before the path is passed to
		/// ShellExtensions.ShellExecute.
		/// </summary>
		private void ToolLogConfigFolder_Click(object sender, EventArgs e)
		{
			// Exec the config folder
			ShellExtensions.ShellExecute(Environment.ExpandEnvironmentVariables(Settings.Default.ConfigurationPath), "", true);
		}

		private void ToolLogEntryCopyToClipboard_Click(object sender, EventArgs e)
		{
			// Host a remote desktop client control to get the remote desktop client version info.
			PanelLog.SuspendLayout();
			// The control is added to PanelLog and sent behind its other children;
			// GetClientVersion is called on it when the system information is written.
			var rdpControl = new RemoteDesktopClient();
			PanelLog.Controls.Add(rdpControl);
			rdpControl.SendToBack();
			PanelLog.ResumeLayout();

            // Determine the number of selected rows
            if (GridViewLogEntries.SelectedRowsCount == 1)
            {
                // The anonymizing step below writes to the object returned by Clone, not to the
                // grid's row object.
                var logEntry = (LogEntry)((LogEntry)GridViewLogEntries.GetRow(GridViewLogEntries.GetSelectedRows()[0])).Clone();

				// Yes is the default here (Button1). Answering Yes empties the item ID and name
				// and the local and remote user and host; Severity, TimeStamp, Action, ItemType,
				// Message and Details are kept.
				if (MessageBox.Show("Do you want to anonymize the log entry? It is recommended when you want to share the log details for troubleshooting.", "Anonymize Data",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					logEntry.ItemID = String.Empty;
					logEntry.ItemName = String.Empty;
					logEntry.LocalHost = String.Empty;
					logEntry.LocalUser = String.Empty;
					logEntry.RemoteHost = String.Empty;
					logEntry.RemoteUser = String.Empty;
				}

				var OS = new OperatingSystem0();

				// System info
				var str = new StringBuilder();
				// The system information sits between horizontal rules, followed by the entry's
				// HTML and a closing rule.
				str.AppendLine("<HR>");
				
				str.AppendFormat("<B>Royal TS Version:</B> {0} <B>Remote Desktop Client:</B> {1}<BR>", 
				                 Assembly.GetExecutingAssembly().GetName().Version.ToString(), rdpControl.GetClientVersion().ToString());
				
				str.AppendFormat("<B>Operating System:</B> {0} ({1} {2}) <B>Current Culture:</B> {3}<BR>", 
				                 Environment.OSVersion.VersionString, OS.Caption, OS.CSDVersion, Application.CurrentCulture.EnglishName);
				
				str.AppendFormat("<B>Monitor Count:</B> {0} <B>Visual Styles Enabled:</B> {1}", SystemInformation.MonitorCount.ToString(),
				                 Application.RenderWithVisualStyles.ToString());
				
				str.AppendLine("<HR>");

				// Log entry
				str.Append(LogDetailGetHTML(logEntry));
				
				str.AppendLine("<HR>");

				// The combined markup gets the CF_HTML header from ClipboardHtmlFormat before it
				// is placed on the clipboard as HTML.
				Clipboard.SetText(ClipboardHtmlFormat(str.ToString()), TextDataFormat.Html);

				// Toss it
				PanelLog.Controls.Remove(rdpControl);
            }
		}

		private void ToolLogEntryCopyToClipboardText_Click(object sender, EventArgs e)
		{
			// Host a remote desktop client control to get the remote desktop client version info.
			PanelLog.SuspendLayout();
			var rdpControl = new RemoteDesktopClient();
			PanelLog.Controls.Add(rdpControl);
			rdpControl.SendToBack();
			PanelLog.ResumeLayout();

            // Determine the number of selected rows
            if (GridViewLogEntries.SelectedRowsCount == 1)
            {
                var logEntry = (LogEntry)((LogEntry)GridViewLogEntries.GetRow(GridViewLogEntries.GetSelectedRows()[0])).Clone();
				if (MessageBox.Show("Do you want to anonymize the log entry? It is recommended when you want to share the log details for troubleshooting.", "Anonymize Data",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					logEntry.ItemID = String.Empty;
					logEntry.ItemName = String.Empty;
					logEntry.LocalHost = String.Empty;
					logEntry.LocalUser = String.Empty;
					logEntry.RemoteHost = String.Empty;
					logEntry.RemoteUser = String.Empty;
				}

				var OS = new OperatingSystem0();

				// System info
				var str = new StringBuilder();
                // The steps match the HTML copy, but these system lines use the same 16-character
                // right-aligned labels as LogDetailGetText, and the result is placed on the
                // clipboard as plain text with no header.
                str.AppendLine("Royal TS Version: {0}".FormatWith(Assembly.GetExecutingAssembly().GetName().Version.ToString()));

                str.AppendLine("     RDP Version: {0}".FormatWith(rdpControl.GetClientVersion().ToString()));

                str.AppendLine("Operating System: {0} ({1} {2})".FormatWith(Environment.OSVersion.VersionString, OS.Caption, OS.CSDVersion));

                str.AppendLine(" Current Culture: {0}".FormatWith(Application.CurrentCulture.EnglishName));
				
				str.AppendLine("   Monitor Count: {0}".FormatWith(SystemInformation.MonitorCount.ToString()));

				str.AppendLine("   Visual Styles: {0}".FormatWith(Application.RenderWithVisualStyles.ToString()));

				str.AppendLine();

				// Log entry
				str.Append(LogDetailGetText(logEntry));

				Clipboard.SetText(str.ToString(), TextDataFormat.Text);

				// Toss it
				PanelLog.Controls.Remove(rdpControl);
            }
		}

		private void ToolLogRefresh_Click(object sender, EventArgs e)
		{
			// Re-reads the entries by reassigning the data source.
			BindingSourceLog.DataSource = Log.Instance.GetLogEntries();
		}

		private void ToolLogSaveHTM_Click(object sender, EventArgs e)
		{
			// Save Dialog
			LogSaveDialog.DefaultExt = "htm";
			// All six save handlers share LogSaveDialog, so each one sets its own default
			// extension and filter and clears FileName before showing the dialog. Cancelling does
			// nothing. An export exception is not shown to the user; it is added to this log as a
			// Warning with the full exception text.
			LogSaveDialog.Filter = "Html files|*.htm|All files|*.*";
			LogSaveDialog.FileName = String.Empty;
			if (LogSaveDialog.ShowDialog(this) == DialogResult.OK)
			{
				// Save the log file
				try
				{
					// The export is made from the grid view, not from the list behind it.
					GridViewLogEntries.ExportToHtml(LogSaveDialog.FileName);
				}
				catch (Exception ex)
				{
                    Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Exception while exporting log to HTML file.", 
                                     ex.ToString());
                }
            }
        }

		private void ToolLogSaveMHT_Click(object sender, EventArgs e)
		{
			// Save Dialog
			LogSaveDialog.DefaultExt = "mht";
			// Follows the HTML handler's pattern, with the mht extension.
			LogSaveDialog.Filter = "MHT files|*.mht|All files|*.*";
			LogSaveDialog.FileName = String.Empty;
			if (LogSaveDialog.ShowDialog(this) == DialogResult.OK)
			{
				// Save the log file
				try
				{
					GridViewLogEntries.ExportToMht(LogSaveDialog.FileName);
				}
				catch (Exception ex)
				{
					Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Exception while exporting log to MHT file.", 
					                 ex.ToString());
				}
			}
		}

		private void ToolLogSavePDF_Click(object sender, EventArgs e)
		{
			// Save Dialog
			LogSaveDialog.DefaultExt = "pdf";
			// Follows the HTML handler's pattern, with the pdf extension.
			LogSaveDialog.Filter = "Acrobat reader files|*.pdf|All files|*.*";
			LogSaveDialog.FileName = String.Empty;
			if (LogSaveDialog.ShowDialog(this) == DialogResult.OK)
			{
				// Save the log file
				try
				{
					GridViewLogEntries.ExportToPdf(LogSaveDialog.FileName);
				}
				catch (Exception ex)
				{
					Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Exception while exporting log to PDF file.", 
					                 ex.ToString());
				}
			}
		}

		private void ToolLogSaveRTF_Click(object sender, EventArgs e)
		{
			// Save Dialog
			LogSaveDialog.DefaultExt = "rtf";
			// Follows the HTML handler's pattern, with the rtf extension.
			LogSaveDialog.Filter = "Rich text files|*.rtf|All files|*.*";
			LogSaveDialog.FileName = String.Empty;
			if (LogSaveDialog.ShowDialog(this) == DialogResult.OK)
			{
				// Save the log file
				try
				{
					GridViewLogEntries.ExportToRtf(LogSaveDialog.FileName);
				}
				catch (Exception ex)
				{
					Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Exception while exporting log to RTF file.", 
					                 ex.ToString());
				}
			}
		}

		private void ToolLogSaveTXT_Click(object sender, EventArgs e)
		{
			// Save Dialog
			LogSaveDialog.DefaultExt = "txt";
			// Follows the HTML handler's pattern, with the txt extension.
			LogSaveDialog.Filter = "Text files|*.txt|All files|*.*";
			LogSaveDialog.FileName = String.Empty;
			if (LogSaveDialog.ShowDialog(this) == DialogResult.OK)
			{
				// Save the log file
				try
				{
					GridViewLogEntries.ExportToText(LogSaveDialog.FileName);
				}
				catch (Exception ex)
				{
					Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Exception while exporting log to Text file.", 
					                 ex.ToString());
				}
			}
		}

		private void ToolLogSaveXLS_Click(object sender, EventArgs e)
		{
			// Save Dialog
			LogSaveDialog.DefaultExt = "xls";
			// Follows the HTML handler's pattern, with the xls extension.
			LogSaveDialog.Filter = "Excel files|*.xls|All files|*.*";
			LogSaveDialog.FileName = String.Empty;
			if (LogSaveDialog.ShowDialog(this) == DialogResult.OK)
			{
				// Save the log file
				try
				{
					GridViewLogEntries.ExportToXls(LogSaveDialog.FileName);
				}
				catch (Exception ex)
				{
					Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Exception while exporting log to Excel file.",
                        ex.ToString());
                }
            }
        }

		private void ToolLogVisitForums_Click(object sender, EventArgs e)
		{
		    // Passes a fixed address to the single-argument ShellExtensions.ShellExecute overload.
		    ShellExtensions.ShellExecute("http://www.product-vendor.example/rtshelp/forum.html");
		}
	}

}
