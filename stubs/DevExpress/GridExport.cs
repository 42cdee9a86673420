// Stand-in for DevExpress XtraGrid's export (not served by any registry here): writes the shown
// rows in the visible columns (as displayed) in the plainest form of each format: tab-separated
// text, an HTML table, MIME HTML, SpreadsheetML (opened by Excel and LibreOffice), an RTF table
// and a one-font PDF. Written from the callers (FormLog's Save menu).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
	public partial class GridView
	{
		/// <summary>Header captions followed by the rows' cell texts.</summary>
		private List<string[]> ExportTable()
		{
			List<GridColumn> columns = VisibleColumns;
			var table = new List<string[]> { columns.Select(c => c.Caption ?? string.Empty).ToArray() };
			table.AddRange(RowTexts(columns));
			return table;
		}

		public void ExportToText(string fileName)
		{
			var text = new StringBuilder();
			foreach (string[] row in ExportTable())
				text.Append(string.Join("\t", row.Select(c => c.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ').Replace('\t', ' ')))).Append("\r\n");
			File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
		}

		private string HtmlDocument()
		{
			var html = new StringBuilder("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(Name) + "</title></head><body>\r\n<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">\r\n");
			string cell = "th";
			foreach (string[] row in ExportTable())
			{
				html.Append("<tr>");
				foreach (string text in row)
					html.Append("<" + cell + ">" + WebUtility.HtmlEncode(text).Replace("\n", "<br>") + "</" + cell + ">");
				html.Append("</tr>\r\n");
				cell = "td";
			}
			return html.Append("</table>\r\n</body></html>\r\n").ToString();
		}

		public void ExportToHtml(string fileName)
		{
			File.WriteAllText(fileName, HtmlDocument(), new UTF8Encoding(false));
		}

		public void ExportToMht(string fileName)
		{
			string boundary = "----=_Part_" + Guid.NewGuid().ToString("N");
			string mime = "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n" +
				"--" + boundary + "\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: base64\r\nContent-Location: file:///log.htm\r\n\r\n" +
				Convert.ToBase64String(new UTF8Encoding(false).GetBytes(HtmlDocument()), Base64FormattingOptions.InsertLineBreaks) +
				"\r\n\r\n--" + boundary + "--\r\n";
			File.WriteAllText(fileName, mime, Encoding.ASCII);
		}

		/// <summary>
		/// Writes a SpreadsheetML XML workbook in which every cell has the String type, whereas
		/// DevExpress's ExportToXls writes a binary Excel 97-2003 workbook and keeps numeric and
		/// date values as typed cells.
		/// </summary>
		public void ExportToXls(string fileName)
		{
			using (XmlWriter xml = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
			{
				const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
				xml.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				xml.WriteStartElement("Workbook", ss);
				xml.WriteAttributeString("xmlns", "ss", null, ss);
				xml.WriteStartElement("Worksheet", ss);
				xml.WriteAttributeString("Name", ss, "Sheet1");
				xml.WriteStartElement("Table", ss);
				foreach (string[] row in ExportTable())
				{
					xml.WriteStartElement("Row", ss);
					foreach (string text in row)
					{
						xml.WriteStartElement("Cell", ss);
						xml.WriteStartElement("Data", ss);
						xml.WriteAttributeString("Type", ss, "String");
						xml.WriteString(new string(text.Where(XmlConvert.IsXmlChar).ToArray()));
						xml.WriteEndElement();
						xml.WriteEndElement();
					}
					xml.WriteEndElement();
				}
				xml.WriteEndDocument();
			}
		}

		public void ExportToRtf(string fileName)
		{
			List<string[]> table = ExportTable();
			int columns = table[0].Length;
			var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fswiss Arial;}}\f0\fs16" + "\r\n");
			bool header = true;
			foreach (string[] row in table)
			{
				rtf.Append(@"\trowd\trgaph60");
				for (int i = 1; i <= columns; i++)
					rtf.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx" + (i * 10000 / columns));
				rtf.Append(@"\pard\intbl");
				foreach (string text in row)
					rtf.Append(header ? @"{\b " : "{").Append(RtfEscape(text)).Append(@"}\cell");
				rtf.Append("\\row\r\n");
				header = false;
			}
			File.WriteAllText(fileName, rtf.Append(@"\pard}").ToString(), Encoding.ASCII);
		}

		private static string RtfEscape(string text)
		{
			var rtf = new StringBuilder();
			foreach (char c in text.Replace("\r\n", "\n"))
			{
				if (c == '\\' || c == '{' || c == '}')
					rtf.Append('\\').Append(c);
				else if (c == '\n')
					rtf.Append(@"\line ");
				else if (c == '\t')
					rtf.Append(@"\tab ");
				else if (c > 127)
					rtf.Append(@"\u" + (short)c + "?");
				else if (c >= 32)
					rtf.Append(c);
			}
			return rtf.ToString();
		}

		/// <summary>
		/// The PDF uses only the standard Helvetica font with WinAnsi encoding and no embedded
		/// font, so any character outside printable ASCII and the 160–255 range prints as '?'.
		/// DevExpress's ExportToPdf embeds fonts and keeps Unicode text.
		/// </summary>
		public void ExportToPdf(string fileName)
		{
			// Landscape A4, Helvetica 7pt: one text line a row, each cell cut to its column's width.
			const float pageWidth = 842, pageHeight = 595, margin = 30, fontSize = 7, lineHeight = 10, charWidth = fontSize * 0.5f;
			List<string[]> table = ExportTable();
			int columns = table[0].Length;
			int[] chars = Enumerable.Range(0, columns).Select(i => Math.Min(80, table.Max(r => r[i].Length)) + 2).ToArray();
			float scale = (pageWidth - 2 * margin) / (charWidth * Math.Max(1, chars.Sum()));
			int linesPerPage = (int)((pageHeight - 2 * margin) / lineHeight) - 1;
			List<string[]> rows = table.Skip(1).ToList();
			int pages = Math.Max(1, (rows.Count + linesPerPage - 1) / linesPerPage);

			var objects = new List<string>
			{
				"<< /Type /Catalog /Pages 2 0 R >>",
				"<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, pages).Select(p => (4 + 2 * p) + " 0 R")) + "] /Count " + pages + " >>",
				"<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
			};
			for (int p = 0; p < pages; p++)
			{
				var content = new StringBuilder();
				float y = pageHeight - margin - fontSize;
				foreach (string[] row in new[] { table[0] }.Concat(rows.Skip(p * linesPerPage).Take(linesPerPage)))
				{
					float x = margin;
					for (int i = 0; i < columns; i++)
					{
						int fit = Math.Max(0, (int)(chars[i] * scale) - 1);
						string text = row[i].Replace("\r\n", " ").Replace('\n', ' ');
						if (text.Length > fit)
							text = text.Substring(0, fit);
						if (text.Length > 0)
							content.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1:0.##} {2:0.##} Td ({3}) Tj ET\n",
								fontSize, x, y, PdfEscape(text));
						x += chars[i] * charWidth * scale;
					}
					y -= lineHeight;
				}
				objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pageWidth + " " + pageHeight + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
				objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
			}

			// Every character is ASCII, so string lengths are byte offsets.
			var pdf = new StringBuilder("%PDF-1.4\n");
			var offsets = new List<int>();
			for (int i = 0; i < objects.Count; i++)
			{
				offsets.Add(pdf.Length);
				pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
			}
			int xref = pdf.Length;
			pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
			foreach (int offset in offsets)
				pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
			pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
			File.WriteAllText(fileName, pdf.ToString(), Encoding.ASCII);
		}

		/// <summary>A PDF string literal's content: WinAnsi characters, others as '?'.</summary>
		private static string PdfEscape(string text)
		{
			var pdf = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '\\' || c == '(' || c == ')')
					pdf.Append('\\').Append(c);
				else if (c >= 32 && c < 127)
					pdf.Append(c);
				else if (c >= 160 && c <= 255)
					pdf.Append('\\').Append(Convert.ToString((int)c, 8));
				else
					pdf.Append(c < 32 ? ' ' : '?');
			}
			return pdf.ToString();
		}
	}
}
