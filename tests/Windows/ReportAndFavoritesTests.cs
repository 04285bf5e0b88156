/*
 * Drives reports and favourites the way the program does. The test starter hands the report dialog
 * one parameter and one data table on every load, and the tests save the dialog as PDF and read
 * its text through Ghostscript. The refresh test changes the starter's parameter after the first
 * load and clicks the viewer's refresh button, so the new value can only reach the PDF through the
 * starter. The favourites test points the program's connection settings at a new database on the
 * server named by an environment variable, creates the schema, saves one favourite and reads it
 * back through new FavoritenIG instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Common.Report;
using Ch.QuaroRa;
using Enterprise.Tests.OpenEyeAL;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// A report started as the program starts one: a ReportStarterBase loads the report dialog with
    /// the layout, its parameters and its data, and the dialog renders it through the ReportViewer
    /// stand-in and saves it as PDF. Favourites saved and read back through FavoritenIG, which reaches
    /// the module's ALServiceInterface and the SQL Server stand-in that .ci/test starts.
    /// </summary>
    public class ReportAndFavoritesTests
    {
        /// <summary>
        /// Defines one parameter, pKunde, with the prompt "Kunde", and one data set, Positionen.
        /// The data set name must match the name of the ReportDataSourceIG the starter adds, and
        /// the "Kunde: ..." checks on the PDF text rely on this prompt.
        /// </summary>
        private const string CDefinition =
            "<Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\">" +
            "<ReportParameters><ReportParameter Name=\"pKunde\"><Prompt>Kunde</Prompt></ReportParameter></ReportParameters>" +
            "<DataSets><DataSet Name=\"Positionen\" /></DataSets>" +
            "</Report>";

        /// <summary>
        /// Overrides the step the base class runs to open or refresh a report. Each call builds the
        /// table and parameter again, so a refresh picks up a changed PKunde.
        /// </summary>
        private class TestReportStarter : ReportStarterBase
        {
            public string PLayout;
            public string PKunde = "Muster AG";

            protected override bool OpenOrRefreshReport(Reporttyp pReporttyp, ReportDialog pReportDialog, DataInterface pDataInterface)
            {
                DataTable table = new DataTable("Positionen");
                table.Columns.Add("Artikel");
                table.Rows.Add("Ordner blau");
                table.Rows.Add("Mappe rot");
                // Clearing first means repeated calls, as on a refresh, start from no data sources
                // rather than adding Positionen again.
                pReportDialog.ClearDataSources();
                pReportDialog.AddParameter("pKunde", PKunde);
                pReportDialog.AddDataSource(new ReportDataSourceIG("Positionen", table));
                // The override returns whatever LoadData returns; the name "Quartal" passed here
                // reappears in the dialog title that the first test checks.
                return pReportDialog.LoadData("Quartal", pReporttyp, PLayout);
            }
        }

        /// <summary>The text of a PDF, read by Ghostscript (which .ci/test installs).</summary>
        private static string PdfText(string pPdf)
        {
            // txtwrite extracts the PDF's text, -sOutputFile=- sends it to standard output, -q
            // suppresses Ghostscript's own messages, and -dNOPAUSE with -dBATCH let gs run without
            // prompts and exit.
            ProcessStartInfo info = new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- \"" + pPdf + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process gs = Process.Start(info))
            {
                // Standard output is read to the end before WaitForExit, so gs cannot stall on a
                // full output pipe.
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
                // A PDF path is given as the fourth argument with true as the fifth, and the file
                // checks right after the call expect the PDF to be written by the time StartReport
                // returns.
                ReportDialog dialog = starter.StartReport(Reporttyp.RpQuartalsabrechnung, null, null, pdf, true);

                Assert.NotNull(dialog);
                // The title joins the name passed to LoadData and the layout's file name with " /
                // ".
                Assert.Equal("Quartal / Quartalsliste.rdlc", dialog.Text);
                // Only the first four bytes are decoded as ASCII to check the PDF header.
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

        [Fact]
        public void TheViewersRefreshReloadsTheReportThroughTheStarter()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string layout = Path.Combine(folder, "Quartalsliste.rdlc");
            string pdf = Path.Combine(folder, "Quartal.pdf");
            File.WriteAllText(layout, CDefinition);
            TestReportStarter starter = new TestReportStarter { PLayout = layout };
            // No PDF path is given here and the last argument is false; the dialog is kept for the
            // refresh and closed in the finally.
            ReportDialog dialog = starter.StartReport(Reporttyp.RpQuartalsabrechnung, null, null, null, false);
            try
            {
                // The value changes after the first load, so only a reload through
                // OpenOrRefreshReport can put "Beispiel GmbH" into the saved PDF.
                starter.PKunde = "Beispiel GmbH";
                // The viewer's refresh button.
                foreach (Control control in CommonHelper.GetAllControls(dialog, false))
                {
                    // Every ToolStrip among the dialog's controls is searched, and each item whose
                    // text is "Aktualisieren" is clicked.
                    if (control is ToolStrip)
                        foreach (ToolStripItem item in ((ToolStrip)control).Items)
                            if (item.Text == "Aktualisieren")
                                item.PerformClick();
                }
                // The report is saved only after the refresh, so the PDF shows the reloaded
                // parameter.
                dialog.SaveAs(pdf);
                Assert.Contains("Kunde: Beispiel GmbH", PdfText(pdf));
            }
            finally
            {
                dialog.Close();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void FavouritesAreSavedForTheUserAndReadBack()
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Assert.False(string.IsNullOrEmpty(server), "SQLSERVER_STANDIN is not set (.ci/test starts the stand-in)");
            // Twelve hex digits of a new Guid give each run its own database name.
            string database = "FAV" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The program's single database connection: its name is set for this test only
            // (a temporary connection), its settings hold the connection string and the type.
            ConfigurationBase.SetToConfig("FavTestDBConnection", string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, database));
            // The same connection string is also stored under the keys RuntimeInfoIG exposes, with
            // "mssql" as the database type.
            ConfigurationBase.SetToConfig(RuntimeInfoIG.PDDBConn, string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, database));
            ConfigurationBase.SetToConfig(RuntimeInfoIG.PDDBType, "mssql");
            // Makes FavTestDBConnection the current connection; ResetTempConnection in the finally
            // undoes this for later tests.
            RuntimeInfoIG.SetAktDBConnExtension("", "FavTestDBConnection", false, true);
            // The product folder is set to the folder of the assembly that holds
            // ALServiceInterface and is set back to null in the finally.
            ConfigurationBase.PInstance.PProdFolder = new DirectoryInfo(Path.GetDirectoryName(typeof(ALServiceInterface).Assembly.Location));
            try
            {
                ALDataBaseHandler handler = new ALDataBaseHandler();
                // The database is created before any FavoritenIG touches it.
                ALStandIn.CreateDatabase(handler);

                UserInfo user = new UserInfo();
                user.PBenutzerID = 17;
                FavoritenIG favoriten = new FavoritenIG(user);
                Assert.True(favoriten.PAvailable);
                Assert.Empty(favoriten.PFavoritenForUser);
                favoriten.AddFavorit(new FavoritIG("Kundenliste", "app://Kunden", true, 2));
                // Adding a favourite marks the list dirty, and SaveFavoriten writes it and clears
                // the flag.
                Assert.True(favoriten.PIsDirty);
                favoriten.SaveFavoriten(user);
                Assert.False(favoriten.PIsDirty);

                // A new FavoritenIG reads from the database, so the checks below see what was
                // saved and not the list held in memory.
                FavoritIG[] gelesen = new FavoritenIG(user).PFavoritenForUser;
                Assert.Single(gelesen);
                Assert.Equal("Kundenliste", gelesen[0].PBez);
                Assert.Equal("app://Kunden", gelesen[0].PLink);
                Assert.Equal(2, gelesen[0].PPrio);
                // PFavoritenForAll stays empty after the save, so the favourite is listed for this
                // user only.
                Assert.Empty(new FavoritenIG(user).PFavoritenForAll);
            }
            finally
            {
                ConfigurationBase.PInstance.PProdFolder = null;
                RuntimeInfoIG.ResetTempConnection();
            }
        }
    }
}
