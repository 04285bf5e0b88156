/*
 * Tests ReportIGInterface by loading a small local report definition with one parameter, one data
 * set and a subreport. The test registers a parameter and data sources for the main report and the
 * subreport, calls ShowForm, and reads back the form title, the viewer's text and a PDF rendering.
 * The form is closed in finally before the temporary folder is deleted.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ch.WelroRio.ReportWrapper;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Enterprise.Tests.WelroRio
{
    public class ReportIGInterfaceTests
    {
        /// <summary>
        /// The minimal definition: parameter pMandant, data set Personen and a Subreport item whose
        /// ReportName is Adressen. The subreport is looked up as Adressen.rdlc next to the main
        /// file.
        /// </summary>
        private const string CDefinition =
            "<Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\">" +
            "<ReportParameters><ReportParameter Name=\"pMandant\"><Prompt>Mandant</Prompt></ReportParameter></ReportParameters>" +
            "<DataSets><DataSet Name=\"Personen\" /></DataSets>" +
            "<Body><ReportItems><Subreport Name=\"Sub\"><ReportName>Adressen</ReportName></Subreport></ReportItems></Body>" +
            "</Report>";

        /// <summary>
        /// Builds a one-column table with one row per value. Zero values give an empty table.
        /// </summary>
        private static DataTable Table(string pName, string pColumn, params string[] pValues)
        {
            DataTable table = new DataTable(pName);
            table.Columns.Add(pColumn);
            foreach (string value in pValues)
            {
                table.Rows.Add(value);
            }
            return table;
        }

        [Fact]
        public void ShowFormRendersParametersMainAndSubreportData()
        {
            string folder = Path.Combine(Path.GetTempPath(), "reportig_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "Liste.rdlc");
            File.WriteAllText(path, CDefinition);
            // The subreport file reuses the definition with the data set renamed to Orte and the
            // Subreport element removed, so it has no subreport of its own.
            File.WriteAllText(Path.Combine(folder, "Adressen.rdlc"), CDefinition.Replace("Personen", "Orte").Replace("<Subreport Name=\"Sub\"><ReportName>Adressen</ReportName></Subreport>", ""));

            ReportIGInterface report = new ReportIGInterface();
            report.PReportPath = path;
            report.PReportFormTitle = "Personenliste";
            // "Liste" is the main report's file name without extension. "Adressen" below names the
            // subreport.
            report.AddParam("Liste", "pMandant", "Mandant 7");
            report.AddReportDataSource("Liste", new ReportDataSource("Personen", Table("Personen", "Name", "Muster", "Beispiel")), true);
            report.AddReportDataSource("Adressen", new ReportDataSource("Orte", Table("Orte", "Ort", "Bern")), false);
            try
            {
                // After ShowForm the test reads PReportLoaded, the form and the viewer.
                report.ShowForm(false);

                Assert.True(report.PReportLoaded);
                Form form = report.PReport.FindForm();
                Assert.Equal("Personenliste", form.Text);
                // Single throws if the viewer holds no TextBox or more than one, so the check
                // relies on exactly one.
                string shown = report.PReport.PReportViewer.Controls.OfType<TextBox>().Single().Text;
                // The parameter shows up as prompt, colon and value.
                Assert.Contains("Mandant: Mandant 7", shown);
                Assert.Contains("Beispiel", shown);
                Assert.Contains("Bern", shown);
                byte[] pdf = report.PReport.PReportViewer.LocalReport.Render("PDF");
                // The first four bytes of a PDF file spell %PDF.
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
            }
            finally
            {
                // Closed before the folder is deleted, which removes the .rdlc files.
                report.CloseForm();
                Directory.Delete(folder, true);
            }
        }
    }
}
