// Stand-in for Microsoft.Reporting.WinForms' LocalReport: holds the report path, parameters and data sources,
// answers GetParameters and GetDefaultPageSettings from the .rdlc, asks for subreport data through
// SubreportProcessing, and renders. Not a report renderer: it renders the parameters and the rows of the data
// sources (ReportLayout) as PDF (hands on to PDFsharp) or images (System.Drawing).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport : IDisposable
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; set; }
        public string DisplayName { get; set; }
        public bool EnableHyperlinks { get; set; }
        public ReportDataSourceCollection DataSources { get; private set; }

        public event SubreportProcessingEventHandler SubreportProcessing;

        #region parameters and page
        public void SetParameters(ReportParameter pParameter)
        {
            SetParameters(new[] { pParameter });
        }

        /// <summary>Sets the values of the named parameters; a parameter set again replaces its earlier values.</summary>
        public void SetParameters(IEnumerable<ReportParameter> pParameters)
        {
            foreach (ReportParameter parameter in pParameters)
            {
                parameters.RemoveAll(p => string.Equals(p.Name, parameter.Name, StringComparison.OrdinalIgnoreCase));
                parameters.Add(parameter);
            }
        }

        /// <summary>The parameters the definition declares (with the values set, else their literal defaults),
        /// followed by parameters that were set but are not declared.</summary>
        public ReportParameterInfoCollection GetParameters()
        {
            List<ReportParameterInfo> result = new List<ReportParameterInfo>();
            ReportDefinition definition = ReportDefinition.Load(ReportPath);
            if (definition != null)
            {
                foreach (ReportDefinition.Parameter declared in definition.Parameters)
                {
                    ReportParameter set = Find(declared.Name);
                    IList<string> values = set != null ? set.Values.Cast<string>().ToList()
                        : declared.Defaults.Where(d => !d.StartsWith("=")).ToList();
                    result.Add(new ReportParameterInfo(declared.Name, declared.Prompt, values, set != null ? set.Visible : !declared.Hidden));
                }
            }
            // Parameters that were set but are not declared are still listed here, whereas
            // ReportViewer rejects a parameter the definition does not declare.
            foreach (ReportParameter set in parameters.Where(p => result.All(r => !string.Equals(r.Name, p.Name, StringComparison.OrdinalIgnoreCase))))
            {
                result.Add(new ReportParameterInfo(set.Name, set.Name, set.Values.Cast<string>().ToList(), set.Visible));
            }
            return new ReportParameterInfoCollection(result);
        }

        public ReportPageSettings GetDefaultPageSettings()
        {
            // When the definition cannot be loaded, this falls back to the page of an empty
            // definition, whereas ReportViewer fails to process the report.
            ReportDefinition definition = ReportDefinition.Load(ReportPath) ?? new ReportDefinition();
            PaperSize paper = new PaperSize("Report", Hundredths(definition.PageWidth), Hundredths(definition.PageHeight));
            Margins margins = new Margins(Hundredths(definition.MarginLeft), Hundredths(definition.MarginRight),
                Hundredths(definition.MarginTop), Hundredths(definition.MarginBottom));
            return new ReportPageSettings(paper, margins);
        }

        private static int Hundredths(double pPoints)
        {
            return (int)Math.Round(pPoints / 72 * 100);
        }

        private ReportParameter Find(string pName)
        {
            return parameters.FirstOrDefault(p => string.Equals(p.Name, pName, StringComparison.OrdinalIgnoreCase));
        }
        #endregion

        #region rendering
        public byte[] Render(string pFormat)
        {
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            return Render(pFormat, null, out mimeType, out encoding, out extension, out streams, out warnings);
        }

        /// <summary>"PDF" gives the whole report; "Image" gives the first page in the device info's OutputFormat (PNG by default).</summary>
        public byte[] Render(string pFormat, string pDeviceInfo, out string pMimeType, out string pEncoding,
            out string pFileNameExtension, out string[] pStreams, out Warning[] pWarnings)
        {
            string mimeType = null, extension = null;
            MemoryStream first = null;
            Render(pFormat, pDeviceInfo, (name, ext, enc, mime, seek) =>
            {
                MemoryStream stream = new MemoryStream();
                if (first == null)
                {
                    first = stream;
                    mimeType = mime;
                    extension = ext;
                }
                return stream;
            }, out pWarnings);
            pMimeType = mimeType;
            pEncoding = null;
            pFileNameExtension = extension;
            pStreams = new string[0];
            return first != null ? first.ToArray() : new byte[0];
        }

        public void Render(string pFormat, string pDeviceInfo, CreateStreamCallback pCreateStream, out Warning[] pWarnings)
        {
            List<Warning> warnings = new List<Warning>();
            ReportLayout layout = BuildLayout(warnings);
            XElement device = string.IsNullOrWhiteSpace(pDeviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(pDeviceInfo);
            ReportDefinition page = ReportDefinition.Load(ReportPath) ?? new ReportDefinition();
            double width = Size(device, "PageWidth", page.PageWidth), height = Size(device, "PageHeight", page.PageHeight);
            double left = Size(device, "MarginLeft", page.MarginLeft), top = Size(device, "MarginTop", page.MarginTop);
            double right = Size(device, "MarginRight", page.MarginRight), bottom = Size(device, "MarginBottom", page.MarginBottom);
            string name = Path.GetFileNameWithoutExtension(ReportPath ?? "Report");
            switch ((pFormat ?? string.Empty).ToUpperInvariant())
            {
                case "PDF":
                    byte[] pdf = layout.ToPdf(width, height, left, top, right, bottom);
                    pCreateStream(name, "pdf", null, "application/pdf", false).Write(pdf, 0, pdf.Length);
                    break;
                case "IMAGE":
                    int dpi = (int)Number(device, "DpiX", 96);
                    layout.ToImages((string)Element(device, "OutputFormat"), width, height, left, top, right, bottom,
                        (int)Number(device, "StartPage", 0), (int)Number(device, "EndPage", 0), dpi > 0 ? dpi : 96,
                        (index, extension, mime) => pCreateStream(index == 0 ? name : name + "_" + index, extension, null, mime, false));
                    break;
                default:
                    // ReportViewer also renders Excel and Word, but here those formats end in this
                    // exception.
                    throw new NotSupportedException("This report stand-in renders PDF and Image only, not " + pFormat + ".");
            }
            pWarnings = warnings.ToArray();
        }

        /// <summary>The report as text, as the viewer shows it.</summary>
        internal string RenderText(List<Warning> pWarnings)
        {
            return BuildLayout(pWarnings).ToText();
        }

        /// <summary>Title, parameters, each data source's rows, then each subreport's data as its handler supplies it.</summary>
        private ReportLayout BuildLayout(List<Warning> pWarnings)
        {
            ReportDefinition definition = ReportDefinition.Load(ReportPath);
            // Without a definition ReportViewer does not render at all, whereas here the report
            // goes on with only a warning and without subreports.
            if (definition == null)
            {
                pWarnings.Add(new Warning("rsReportDefinitionNotFound", "Report definition not found: " + ReportPath + ". Only parameters and data are rendered."));
            }
            ReportLayout layout = new ReportLayout();
            layout.AddTitle(!string.IsNullOrEmpty(DisplayName) ? DisplayName : Path.GetFileNameWithoutExtension(ReportPath ?? "Report"));
            ReportParameterInfoCollection infos = GetParameters();
            if (infos.Count > 0)
            {
                layout.AddHeading("Parameter");
                foreach (ReportParameterInfo info in infos)
                {
                    layout.AddText((info.Prompt ?? info.Name) + ": " + string.Join(", ", info.Values));
                }
            }
            foreach (ReportDataSource source in DataSources)
            {
                layout.AddHeading(source.Name);
                layout.AddTable(source.Value);
            }
            if (definition != null)
            {
                // Here SubreportProcessing is raised once for each subreport in the definition,
                // whereas ReportViewer raises it for every instance the report's data produces,
                // such as once for each row of a list that holds the subreport.
                foreach (ReportDefinition.Subreport subreport in definition.Subreports)
                {
                    AddSubreport(layout, subreport, pWarnings);
                }
            }
            return layout;
        }

        private void AddSubreport(ReportLayout pLayout, ReportDefinition.Subreport pSubreport, List<Warning> pWarnings)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(ReportPath));
            ReportDefinition sub = ReportDefinition.Load(Path.Combine(folder, pSubreport.ReportName + ".rdlc"));
            if (sub == null)
            {
                pWarnings.Add(new Warning("rsSubreportNotFound", "Subreport definition not found: " + pSubreport.ReportName));
            }
            List<ReportParameterInfo> subParameters = pSubreport.Parameters
                .Select(p => new ReportParameterInfo(p.Key, p.Key, new List<string> { Evaluate(p.Value) }, true)).ToList();
            SubreportProcessingEventArgs args = new SubreportProcessingEventArgs(pSubreport.ReportName,
                new ReportParameterInfoCollection(subParameters), sub != null ? sub.DataSetNames : new List<string>());
            if (SubreportProcessing != null)
            {
                SubreportProcessing(this, args);
            }
            foreach (ReportDataSource source in args.DataSources)
            {
                pLayout.AddHeading(pSubreport.ReportName + " / " + source.Name);
                pLayout.AddTable(source.Value);
            }
        }

        /// <summary>A subreport parameter's value: a literal, =Parameters!X.Value, or =Fields!X.Value (taken from the
        /// first row of the first data source that has column X); any other expression stays as written.</summary>
        private string Evaluate(string pExpression)
        {
            if (string.IsNullOrEmpty(pExpression) || !pExpression.StartsWith("=")) return pExpression ?? string.Empty;
            string[] parts = pExpression.Substring(1).Trim().Split('!', '.');
            if (parts.Length == 3 && parts[0] == "Parameters" && parts[2] == "Value")
            {
                ReportParameter parameter = Find(parts[1]);
                return parameter != null && parameter.Values.Count > 0 ? parameter.Values[0] : string.Empty;
            }
            // ReportViewer reads the field from the row that contains the subreport, not from the
            // first row of the first data source that has the column.
            if (parts.Length == 3 && parts[0] == "Fields" && parts[2] == "Value")
            {
                foreach (ReportDataSource source in DataSources)
                {
                    DataTable table = source.Value as DataTable ?? (source.Value is DataView ? ((DataView)source.Value).Table : null);
                    if (table != null && table.Columns.Contains(parts[1]) && table.Rows.Count > 0)
                    {
                        return Convert.ToString(table.Rows[0][parts[1]], CultureInfo.CurrentCulture);
                    }
                }
            }
            // ReportViewer evaluates every other expression, whereas here it is returned as
            // written.
            return pExpression;
        }

        private static object Element(XElement pDevice, string pName)
        {
            XElement element = pDevice.Elements().FirstOrDefault(e => e.Name.LocalName == pName);
            return element == null ? null : element.Value;
        }

        private static double Size(XElement pDevice, string pName, double pDefault)
        {
            return ReportDefinition.ToPoints((string)Element(pDevice, pName), pDefault);
        }

        private static double Number(XElement pDevice, string pName, double pDefault)
        {
            double value;
            return double.TryParse((string)Element(pDevice, pName), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : pDefault;
        }
        #endregion

        public void Dispose()
        {
            SubreportProcessing = null;
            DataSources.Clear();
            parameters.Clear();
        }
    }
}
