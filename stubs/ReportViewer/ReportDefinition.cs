// Stand-in for Microsoft.Reporting.WinForms: reads what this stand-in uses from a report definition (.rdlc,
// RDL XML of any version): declared parameters, data set names, subreports with their parameter expressions,
// and the page size and margins. Hands on to System.Xml.Linq; report items and expressions are not evaluated.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    internal sealed class ReportDefinition
    {
        internal sealed class Parameter
        {
            public string Name;
            public string Prompt;
            public bool Hidden;
            public List<string> Defaults = new List<string>();
        }

        internal sealed class Subreport
        {
            public string ReportName;
            public List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
        }

        public List<Parameter> Parameters = new List<Parameter>();
        public List<string> DataSetNames = new List<string>();
        public List<Subreport> Subreports = new List<Subreport>();
        /// <summary>Page size and margins in points (A4 portrait with half-inch margins unless the definition says otherwise).</summary>
        public double PageWidth = 595.4, PageHeight = 841.7, MarginLeft = 36, MarginRight = 36, MarginTop = 36, MarginBottom = 36;

        /// <summary>The definition at pPath, or null when there is no such file.</summary>
        public static ReportDefinition Load(string pPath)
        {
            if (string.IsNullOrEmpty(pPath) || !File.Exists(pPath)) return null;
            XDocument xml = XDocument.Load(pPath);
            ReportDefinition result = new ReportDefinition();
            foreach (XElement parameter in Descendants(xml.Root, "ReportParameter"))
            {
                result.Parameters.Add(new Parameter
                {
                    Name = (string)parameter.Attribute("Name"),
                    Prompt = Child(parameter, "Prompt"),
                    Hidden = string.Equals(Child(parameter, "Hidden"), "true", StringComparison.OrdinalIgnoreCase),
                    Defaults = Descendants(parameter, "DefaultValue").SelectMany(d => Descendants(d, "Value")).Select(v => v.Value).ToList()
                });
            }
            result.DataSetNames = Descendants(xml.Root, "DataSet").Select(d => (string)d.Attribute("Name")).Where(n => n != null).ToList();
            foreach (XElement subreport in Descendants(xml.Root, "Subreport"))
            {
                Subreport sub = new Subreport { ReportName = Child(subreport, "ReportName") };
                foreach (XElement parameter in Descendants(subreport, "Parameter"))
                {
                    sub.Parameters.Add(new KeyValuePair<string, string>((string)parameter.Attribute("Name"), Child(parameter, "Value")));
                }
                result.Subreports.Add(sub);
            }
            result.PageWidth = Size(xml.Root, "PageWidth", result.PageWidth);
            result.PageHeight = Size(xml.Root, "PageHeight", result.PageHeight);
            result.MarginLeft = Size(xml.Root, "LeftMargin", result.MarginLeft);
            result.MarginRight = Size(xml.Root, "RightMargin", result.MarginRight);
            result.MarginTop = Size(xml.Root, "TopMargin", result.MarginTop);
            result.MarginBottom = Size(xml.Root, "BottomMargin", result.MarginBottom);
            return result;
        }

        /// <summary>An RDL size ("21cm", "8.5in", "10mm", "12pt") in points; pDefault when it is missing or unreadable.</summary>
        public static double ToPoints(string pSize, double pDefault)
        {
            if (string.IsNullOrWhiteSpace(pSize)) return pDefault;
            string text = pSize.Trim().ToLowerInvariant();
            string unit = new string(text.Reverse().TakeWhile(char.IsLetter).Reverse().ToArray());
            double value;
            if (!double.TryParse(text.Substring(0, text.Length - unit.Length), NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return pDefault;
            switch (unit)
            {
                case "cm": return value * 72 / 2.54;
                case "mm": return value * 72 / 25.4;
                case "in": return value * 72;
                case "pc": return value * 12;
                case "pt": return value;
                default: return pDefault;
            }
        }

        private static double Size(XElement pRoot, string pName, double pDefault)
        {
            XElement element = Descendants(pRoot, pName).FirstOrDefault();
            return element == null ? pDefault : ToPoints(element.Value, pDefault);
        }

        private static IEnumerable<XElement> Descendants(XElement pElement, string pLocalName)
        {
            // Elements are matched by local name in any namespace, so a definition of any RDL
            // version loads here, where the Report Viewer rejects a definition whose schema
            // namespace its version does not support.
            return pElement.Descendants().Where(e => e.Name.LocalName == pLocalName);
        }

        private static string Child(XElement pElement, string pLocalName)
        {
            XElement child = pElement.Elements().FirstOrDefault(e => e.Name.LocalName == pLocalName);
            return child == null ? null : child.Value;
        }
    }
}
