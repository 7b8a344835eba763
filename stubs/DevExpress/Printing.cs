// Stand-in for DevExpress XtraPrinting: export options and the writers of a grid's shown table (header row, then rows).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace DevExpress.XtraPrinting
{
    public class TextExportOptions
    {
        public TextExportOptions(string separator) { Separator = separator; }
        public string Separator { get; set; }
    }

    public class HtmlExportOptions
    {
        public HtmlExportOptions(string characterSet) { CharacterSet = characterSet; }
        public string CharacterSet { get; set; }
    }

    internal static class GridExport
    {
        public static void Text(string path, List<string[]> table, string separator)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string[] row in table)
                sb.AppendLine(string.Join(separator, row.Select(c => c.IndexOf('"') >= 0 || (separator.Length > 0 && c.Contains(separator)) || c.IndexOf('\n') >= 0 ? "\"" + c.Replace("\"", "\"\"") + "\"" : c)));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        public static void Html(string path, List<string[]> table, string characterSet)
        {
            Encoding enc = Encoding.GetEncoding(string.IsNullOrEmpty(characterSet) ? "utf-8" : characterSet);
            StringBuilder sb = new StringBuilder("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=" + enc.WebName + "\"></head><body><table border=\"1\">\r\n");
            for (int r = 0; r < table.Count; r++)
            {
                string tag = r == 0 ? "th" : "td";
                sb.Append("<tr>");
                foreach (string c in table[r]) sb.Append("<" + tag + ">" + WebUtility.HtmlEncode(c) + "</" + tag + ">");
                sb.Append("</tr>\r\n");
            }
            sb.Append("</table></body></html>");
            File.WriteAllText(path, sb.ToString(), enc);
        }

        public static void Rtf(string path, List<string[]> table)
        {
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18" + "\r\n");
            foreach (string[] row in table)
            {
                sb.Append(@"\trowd");
                for (int i = 1; i <= row.Length; i++) sb.Append(@"\cellx" + i * 1800);
                foreach (string c in row)
                {
                    sb.Append(@"\pard\intbl ");
                    foreach (char ch in c)
                    {
                        if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                        else if (ch > 127) sb.Append(@"\u" + (short)ch + "?");
                        else if (ch == '\n') sb.Append(@"\line ");
                        else if (ch != '\r') sb.Append(ch);
                    }
                    sb.Append(@"\cell");
                }
                sb.Append("\\row\r\n");
            }
            sb.Append("}");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        public static void Excel(string path, List<string[]> table, bool xlsx)
        {
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < table.Count; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < table[r].Length; c++) row.CreateCell(c).SetCellValue(table[r][c]);
            }
            using (FileStream fs = File.Create(path)) book.Write(fs);
        }

        // One text line per row (cells apart by two spaces, long rows wrapped), A4 landscape, Helvetica:
        // accents are dropped and other letters outside its encoding become '?'.
        public static void Pdf(string path, List<string[]> table)
        {
            const double size = 8, margin = 36, lineHeight = 11;
            const int width = 160;
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            PdfPageBuilder page = null;
            double y = 0;
            foreach (string[] row in table)
            {
                string line = new string(string.Join("  ", row).Normalize(NormalizationForm.FormD)
                    .Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
                    .Select(ch => (ch >= 32 && ch < 127) || "ÆæØøßŒœ".IndexOf(ch) >= 0 ? ch : '?').ToArray());
                for (int start = 0; start == 0 || start < line.Length; start += width)
                {
                    if (page == null || y < margin)
                    {
                        page = builder.AddPage(PageSize.A4, false);
                        y = page.PageSize.Height - margin;
                    }
                    page.AddText(line.Substring(start, Math.Min(width, line.Length - start)), size, new PdfPoint(margin, y), font);
                    y -= lineHeight;
                }
            }
            if (page == null) builder.AddPage(PageSize.A4, false);
            File.WriteAllBytes(path, builder.Build());
        }
    }
}
