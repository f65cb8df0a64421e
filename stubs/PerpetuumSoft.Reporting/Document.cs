// Stand-in for PerpetuumSoft.Reporting (PerpetuumSoft's report library): the prepared report and
// the parameter request that a report raises while it is prepared.
using System;
using System.Collections.Generic;

namespace PerpetuumSoft.Reporting.DOM
{
    /// <summary>A prepared report: a title and its text lines.</summary>
    public class Document
    {
        private readonly List<string> lines = new List<string>();

        public string Title { get; set; }

        public List<string> Lines
        {
            get { return lines; }
        }
    }
}

namespace PerpetuumSoft.Reporting.Data
{
    /// <summary>Asks the handler for the value of the report parameter Name.</summary>
    public class GetReportParameterEventArgs : EventArgs
    {
        public GetReportParameterEventArgs(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public object Value { get; set; }
    }
}
