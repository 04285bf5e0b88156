// Stand-in for Microsoft.Reporting.WinForms (Report Viewer): the small value types of a local report —
// display mode, render warning, parameters and their infos, data sources, page settings, the stream callback
// and the subreport event. Hands on to nothing but the .NET base library.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public sealed class Warning
    {
        internal Warning(string pCode, string pMessage)
        {
            Code = pCode;
            Message = pMessage;
        }

        public string Code { get; private set; }
        public string Message { get; private set; }
    }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public sealed class ReportParameter
    {
        public ReportParameter() { Values = new StringCollection(); Visible = true; }
        public ReportParameter(string pName) : this() { Name = pName; }
        public ReportParameter(string pName, string pValue) : this(pName) { Values.Add(pValue); }

        public string Name { get; set; }
        public StringCollection Values { get; private set; }
        public bool Visible { get; set; }
    }

    public sealed class ReportParameterInfo
    {
        internal ReportParameterInfo(string pName, string pPrompt, IList<string> pValues, bool pVisible)
        {
            Name = pName;
            Prompt = pPrompt;
            Values = pValues;
            Visible = pVisible;
        }

        public string Name { get; private set; }
        public string Prompt { get; private set; }
        public IList<string> Values { get; private set; }
        public bool Visible { get; private set; }
    }

    public sealed class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> pList) : base(pList) { }
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string pName) { Name = pName; }
        public ReportDataSource(string pName, object pValue) { Name = pName; Value = pValue; }

        public string Name { get; set; }
        /// <summary>A DataTable, DataView, DataSet (first table) or any IEnumerable of objects (their public properties are the columns).</summary>
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public sealed class ReportPageSettings
    {
        internal ReportPageSettings(PaperSize pPaperSize, Margins pMargins)
        {
            PaperSize = pPaperSize;
            Margins = pMargins;
        }

        /// <summary>In hundredths of an inch.</summary>
        public PaperSize PaperSize { get; private set; }
        public Margins Margins { get; private set; }
        public bool IsLandscape { get { return PaperSize.Width > PaperSize.Height; } }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public sealed class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string pReportPath, ReportParameterInfoCollection pParameters, IList<string> pDataSourceNames)
        {
            ReportPath = pReportPath;
            Parameters = pParameters;
            DataSourceNames = pDataSourceNames;
            DataSources = new ReportDataSourceCollection();
        }

        /// <summary>The subreport's name as the main report names it (without folder and extension).</summary>
        public string ReportPath { get; private set; }
        public ReportParameterInfoCollection Parameters { get; private set; }
        public IList<string> DataSourceNames { get; private set; }
        /// <summary>The handler adds the subreport's data here.</summary>
        public ReportDataSourceCollection DataSources { get; private set; }
    }
}
