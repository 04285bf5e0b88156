using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Common.Report;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.Printing
{
    /// <summary>
    /// A report printed directly as the program prints one: a ReportStarterBase loads the report
    /// dialog and prints it on the default printer. .ci/test makes that the cups-pdf queue "PDF",
    /// which writes each job as a PDF into ~/PDF of the printing user; a second such queue "PDF2"
    /// is the printer chosen in PrinterSelector.
    /// </summary>
    public class ReportPrintTests
    {
        private class TestReportStarter : ReportStarterBase
        {
            public string PLayout;

            protected override bool OpenOrRefreshReport(Reporttyp pReporttyp, ReportDialog pReportDialog, DataInterface pDataInterface)
            {
                DataTable table = new DataTable("Positionen");
                table.Columns.Add("Artikel");
                table.Rows.Add("Ordner blau");
                pReportDialog.ClearDataSources();
                pReportDialog.AddParameter("pKunde", "Muster AG");
                pReportDialog.AddDataSource(new ReportDataSourceIG("Positionen", table));
                return pReportDialog.LoadData("Quartal", pReporttyp, PLayout);
            }
        }

        /// <summary>Output of a command line tool (lpstat, gs).</summary>
        private static string Run(string pFile, string pArguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(pFile, pArguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process process = Process.Start(info))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }

        /// <summary>A report layout with the data set Positionen, in a new folder.</summary>
        private static string WriteLayout(string pFolder)
        {
            string layout = Path.Combine(pFolder, "Quartalsliste.rdlc");
            File.WriteAllText(layout, "<Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\">" +
                "<DataSets><DataSet Name=\"Positionen\" /></DataSets></Report>");
            return layout;
        }

        [Fact]
        public void DirectPrintPutsTheReportPageIntoAPdfOfTheQueue()
        {
            string queueFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(queueFolder) ? Directory.GetFiles(queueFolder, "*.pdf") : new string[0];
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string layout = WriteLayout(folder);
            string[] printed = new string[0];
            try
            {
                Assert.NotNull(new TestReportStarter { PLayout = layout }.StartReport(Reporttyp.RpQuartalsabrechnung, null, null, true, false));

                // The job is done when the queue holds no job any more and its PDF is there.
                Stopwatch watch = Stopwatch.StartNew();
                while (watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    printed = Directory.Exists(queueFolder) ? Directory.GetFiles(queueFolder, "*.pdf").Except(before).ToArray() : new string[0];
                    if (printed.Length == 1 && Run("lpstat", "-o PDF").Trim().Length == 0)
                        break;
                    Thread.Sleep(200);
                }
                Assert.Single(printed);
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(printed[0]), 0, 4));
                // One page, with ink on it (the report's page image): Ghostscript's ink coverage, one line a page.
                string[] pages = Run("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=inkcov -o - \"" + printed[0] + "\"").Trim().Split('\n');
                Assert.Single(pages);
                Assert.NotEqual("0.00000", pages[0].Trim().Split(' ').Where(p => p.Length > 0).ElementAt(3));
            }
            finally
            {
                Directory.Delete(folder, true);
                foreach (string pdf in printed)
                    File.Delete(pdf);
            }
        }

        [Fact]
        public void DirectPrintOnTheChosenPrinterGoesToThatQueueAndPutsTheDefaultBack()
        {
            string queueFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string defaultPrinter = DefaultPrinterAPI.Name;
            string[] jobsBefore = Run("lpstat", "-W completed -o PDF2").Split('\n');
            try
            {
                // PrinterSelector: the user picks PDF2 and applies
                using (System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    pick.Tick += delegate
                    {
                        foreach (Form form in Application.OpenForms)
                            if (form is PrinterSelector) { pick.Stop(); form.Controls.OfType<ComboBox>().Single().SelectedItem = "PDF2"; form.AcceptButton.PerformClick(); return; }
                    };
                    pick.Start();
                    Assert.NotNull(new TestReportStarter { PLayout = WriteLayout(folder) }.StartReport(Reporttyp.RpQuartalsabrechnung, null, null, true, true));
                }
                Assert.Equal(defaultPrinter, DefaultPrinterAPI.Name);

                // The job is done when PDF2 lists it as completed and its PDF (named after the job's number) is there.
                string pdf = null;
                Stopwatch watch = Stopwatch.StartNew();
                while (pdf == null && watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    foreach (string job in Run("lpstat", "-W completed -o PDF2").Split('\n').Except(jobsBefore).Where(j => j.StartsWith("PDF2-")))
                        pdf = pdf ?? Directory.GetFiles(queueFolder, "*job_" + job.Split(' ')[0].Substring(5) + ".pdf").FirstOrDefault();
                    Thread.Sleep(200);
                }
                Assert.NotNull(pdf);
                File.Delete(pdf);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SetDefaultPrinterContainingWithoutAMatchingPrinterReturnsFalse()
        {
            string defaultPrinter = DefaultPrinterAPI.Name;
            Assert.False(DefaultPrinterAPI.SetDefaultPrinterContaining("*keindrucker*", true));
            Assert.Equal(defaultPrinter, DefaultPrinterAPI.Name);
        }
    }
}
