// Stand-in for PerpetuumSoft.Reporting (PerpetuumSoft's report library): the PDF export. It writes
// the document's title and lines as text in a small, valid PDF 1.4 file (A4 pages, Courier 10 pt).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Export.Pdf
{
    public class PdfExportFilter
    {
        private const int LinesPerPage = 60;
        private const int CharsPerLine = 82;

        /// <summary>Open the file with the system's viewer after the export.</summary>
        public bool OpenAfter { get; set; }

        /// <summary>Whether the file may be printed; files written here carry no restrictions.</summary>
        public bool AllowPrinting { get; set; }

        /// <summary>Writes the document to fileName. showDialog: this stand-in never shows a dialog.</summary>
        public void Export(Document document, string fileName, bool showDialog)
        {
            File.WriteAllBytes(fileName, Build(document));
            if (OpenAfter)
            {
                try
                {
                    Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
                }
                catch (Exception)
                {
                    // No viewer here; the file is written all the same.
                }
            }
        }

        private static byte[] Build(Document document)
        {
            List<string> lines = new List<string>();
            if (!string.IsNullOrEmpty(document.Title))
            {
                lines.Add(document.Title);
                lines.Add(string.Empty);
            }
            foreach (string line in document.Lines)
            {
                string rest = line ?? string.Empty;
                while (rest.Length > CharsPerLine)
                {
                    lines.Add(rest.Substring(0, CharsPerLine));
                    rest = rest.Substring(CharsPerLine);
                }
                lines.Add(rest);
            }
            int pages = Math.Max(1, (lines.Count + LinesPerPage - 1) / LinesPerPage);

            // Objects: 1 catalog, 2 page tree, 3 font, 4 info, then a page and its content per page.
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages; p++)
            {
                kids.Append(5 + 2 * p).Append(" 0 R ");
            }
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pages + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            objects.Add("<< /Title (" + Escape(document.Title ?? string.Empty) + ") /Producer (PerpetuumSoft.Reporting stand-in) >>");
            for (int p = 0; p < pages; p++)
            {
                StringBuilder content = new StringBuilder("BT /F1 10 Tf 12 TL 50 792 Td\n");
                for (int i = p * LinesPerPage; i < Math.Min(lines.Count, (p + 1) * LinesPerPage); i++)
                {
                    content.Append('(').Append(Escape(lines[i])).Append(") Tj T*\n");
                }
                content.Append("ET\n");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (6 + 2 * p) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
            }

            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            using (MemoryStream output = new MemoryStream())
            {
                Action<string> write = text =>
                {
                    byte[] bytes = latin1.GetBytes(text);
                    output.Write(bytes, 0, bytes.Length);
                };
                write("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
                List<long> offsets = new List<long>();
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(output.Position);
                    write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = output.Position;
                StringBuilder table = new StringBuilder();
                table.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                {
                    table.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
                }
                table.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R /Info 4 0 R >>\nstartxref\n")
                     .Append(xref.ToString(CultureInfo.InvariantCulture)).Append("\n%%EOF\n");
                write(table.ToString());
                return output.ToArray();
            }
        }

        /// <summary>A PDF string literal body: Latin-1 characters, others as '?', no control characters.</summary>
        private static string Escape(string text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '(' || c == ')')
                {
                    result.Append('\\').Append(c);
                }
                else if (c < ' ')
                {
                    result.Append(' ');
                }
                else
                {
                    result.Append(c > '\u00ff' ? '?' : c);
                }
            }
            return result.ToString();
        }
    }
}
