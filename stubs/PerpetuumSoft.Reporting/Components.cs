// Stand-in for PerpetuumSoft.Reporting (PerpetuumSoft's report library): the report components.
// A FileReportSlot loads a report template from FilePath and prepares it into a Document with the
// data of its ReportManager. The template is plain text, one report line per template line:
//   - "[Name]" inside a line is replaced by the value of parameter Name, asked from the manager's
//     GetReportParameter handlers (empty if none gives one);
//   - a line that is exactly "{Name}" is replaced by the rows of data source Name of the manager
//     (a DataTable, or every table of a DataSet): a line of column names, then one line per row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using PerpetuumSoft.Reporting.Data;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Components
{
    /// <summary>Something that renders a report document.</summary>
    public interface IReportSource
    {
        Document RenderDocument();
    }

    /// <summary>Holds the data sources and the parameter handlers that reports draw on.</summary>
    public class ReportManager : Component
    {
        private readonly Dictionary<string, object> dataSources = new Dictionary<string, object>();

        /// <summary>Data sources by name: DataTable or DataSet.</summary>
        public Dictionary<string, object> DataSources
        {
            get { return dataSources; }
        }

        /// <summary>Raised once per parameter a report asks for while it is prepared.</summary>
        public event EventHandler<GetReportParameterEventArgs> GetReportParameter;

        internal string GetParameter(string name)
        {
            GetReportParameterEventArgs args = new GetReportParameterEventArgs(name);
            GetReportParameter?.Invoke(this, args);
            return args.Value == null ? string.Empty : Convert.ToString(args.Value);
        }
    }

    /// <summary>A report whose template is a file.</summary>
    public class FileReportSlot : Component, IReportSource
    {
        private static readonly Regex Parameter = new Regex(@"\[([^\[\]]+)\]");
        private static readonly Regex DataLine = new Regex(@"^\{([^{}]+)\}$");

        private string[] template;
        private Document document;

        public string FilePath { get; set; }

        /// <summary>The manager whose data sources and parameters the report uses.</summary>
        public ReportManager ReportManager { get; set; }

        /// <summary>Reads the template from FilePath (fails if the file cannot be read).</summary>
        public void LoadReport()
        {
            template = File.ReadAllLines(FilePath);
            document = null;
        }

        /// <summary>Fills the template with the current parameters and data.</summary>
        public void Prepare()
        {
            if (template == null)
            {
                LoadReport();
            }
            Document result = new Document { Title = Path.GetFileNameWithoutExtension(FilePath) };
            foreach (string line in template)
            {
                Match data = DataLine.Match(line.Trim());
                if (data.Success)
                {
                    AddRows(result, data.Groups[1].Value);
                }
                else
                {
                    result.Lines.Add(Parameter.Replace(line, m => ReportManager == null ? string.Empty : ReportManager.GetParameter(m.Groups[1].Value)));
                }
            }
            document = result;
        }

        public Document RenderDocument()
        {
            if (document == null)
            {
                Prepare();
            }
            return document;
        }

        private void AddRows(Document result, string name)
        {
            object source;
            if (ReportManager == null || !ReportManager.DataSources.TryGetValue(name, out source))
            {
                return;
            }
            DataSet set = source as DataSet;
            if (set != null)
            {
                foreach (DataTable table in set.Tables)
                {
                    AddRows(result, table);
                }
            }
            else if (source is DataTable)
            {
                AddRows(result, (DataTable)source);
            }
        }

        private static void AddRows(Document result, DataTable table)
        {
            List<string> cells = new List<string>();
            foreach (DataColumn column in table.Columns)
            {
                cells.Add(column.ColumnName);
            }
            result.Lines.Add(string.Join("  ", cells));
            foreach (DataRow row in table.Rows)
            {
                cells.Clear();
                foreach (object item in row.ItemArray)
                {
                    cells.Add(Convert.ToString(item));
                }
                result.Lines.Add(string.Join("  ", cells));
            }
        }
    }

    /// <summary>Prints a report source's document, one text line after another.</summary>
    public class ReportPrintDocument : PrintDocument
    {
        private Document document;
        private int nextLine;

        public IReportSource Source { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            document = Source.RenderDocument();
            nextLine = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            using (Font font = new Font(FontFamily.GenericMonospace, 10f))
            {
                float y = e.MarginBounds.Top;
                float height = font.GetHeight(e.Graphics);
                if (nextLine == 0 && !string.IsNullOrEmpty(document.Title))
                {
                    e.Graphics.DrawString(document.Title, font, Brushes.Black, e.MarginBounds.Left, y);
                    y += 2 * height;
                }
                while (nextLine < document.Lines.Count && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(document.Lines[nextLine], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                    nextLine++;
                }
            }
            e.HasMorePages = nextLine < document.Lines.Count;
            base.OnPrintPage(e);
        }
    }
}
