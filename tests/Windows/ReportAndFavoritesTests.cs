using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common.Report;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// A report started as the program starts one: a ReportStarterBase loads the report dialog with
    /// the layout, its parameters and its data, and the dialog renders it through the ReportViewer
    /// stand-in and saves it as PDF.
    /// </summary>
    public class ReportAndFavoritesTests
    {
        private const string CDefinition =
            "<Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\">" +
            "<ReportParameters><ReportParameter Name=\"pKunde\"><Prompt>Kunde</Prompt></ReportParameter></ReportParameters>" +
            "<DataSets><DataSet Name=\"Positionen\" /></DataSets>" +
            "</Report>";

        private class TestReportStarter : ReportStarterBase
        {
            public string PLayout;

            protected override bool OpenOrRefreshReport(Reporttyp pReporttyp, ReportDialog pReportDialog, DataInterface pDataInterface)
            {
                DataTable table = new DataTable("Positionen");
                table.Columns.Add("Artikel");
                table.Rows.Add("Ordner blau");
                table.Rows.Add("Mappe rot");
                pReportDialog.ClearDataSources();
                pReportDialog.AddParameter("pKunde", "Muster AG");
                pReportDialog.AddDataSource(new ReportDataSourceIG("Positionen", table));
                return pReportDialog.LoadData("Quartal", pReporttyp, PLayout);
            }
        }

        /// <summary>The text of a PDF, read by Ghostscript (which .ci/test installs).</summary>
        private static string PdfText(string pPdf)
        {
            ProcessStartInfo info = new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- \"" + pPdf + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process gs = Process.Start(info))
            {
                string text = gs.StandardOutput.ReadToEnd();
                gs.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void ReportStarterRendersTheDialogsReportWithParametersAndRowsToPdf()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string layout = Path.Combine(folder, "Quartalsliste.rdlc");
            string pdf = Path.Combine(folder, "Quartal.pdf");
            File.WriteAllText(layout, CDefinition);
            try
            {
                TestReportStarter starter = new TestReportStarter { PLayout = layout };
                ReportDialog dialog = starter.StartReport(Reporttyp.RpQuartalsabrechnung, null, null, pdf, true);

                Assert.NotNull(dialog);
                Assert.Equal("Quartal / Quartalsliste.rdlc", dialog.Text);
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
                string text = PdfText(pdf);
                Assert.Contains("Kunde: Muster AG", text);
                Assert.Contains("Ordner blau", text);
                Assert.Contains("Mappe rot", text);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
