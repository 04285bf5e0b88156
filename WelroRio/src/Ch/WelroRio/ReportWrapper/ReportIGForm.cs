/*
 * Hosts a ReportIG and fills its ReportViewer from a ReportIGInterface. The caller sets
 * PReportInterface and then calls LoadReport. LoadReport sets the title, viewer options, report
 * path, main-report data sources and parameters, hooks subreport processing, marks the interface
 * as loaded and renders. Subreport data is handed out on demand by matching name. Print renders
 * every page to an in-memory EMF image and sends the pages to the viewer's printer.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Ch.WelroRio.ReportWrapper
{
    /// <summary>
    /// Fenster, das den Report eines ReportIGInterface (Pfad, Titel, Parameter, Datenquellen) anzeigt und druckt.
    /// </summary>
    public class ReportIGForm : Form
    {
        private ReportIG report = new ReportIG();
        /// <summary>
        /// Stays null until PReportInterface is set. LoadReport and the subreport handler
        /// dereference it, so it must be set first.
        /// </summary>
        private ReportIGInterface reportInterface = null;

        public ReportIGForm()
        {
            report.Dock = DockStyle.Fill;
            Controls.Add(report);
        }

        #region Properties
        public ReportIGInterface PReportInterface
        {
            get { return reportInterface; }
            set { reportInterface = value; }
        }

        public ReportIG PReport
        {
            get { return report; }
        }
        #endregion

        #region Report laden
        /// <summary>
        /// Uebernimmt Titel, Anzeigeoptionen, Report, Parameter und die Datenquellen des Hauptreports in den
        /// Viewer; die Datenquellen der Subreports liefert LocalReport_SubreportProcessing.
        /// </summary>
        public void LoadReport()
        {
            LocalReport lLocalReport = report.PReportViewer.LocalReport;
            Text = reportInterface.PReportFormTitle;
            report.PReportViewer.ShowParameterPrompts = reportInterface.PShowParametersToUser;
            report.PReportViewer.ShowRefreshButton = reportInterface.PShowRefreshButtonToUser;
            // The path is set before SetParameters, which needs the report definition to check
            // parameter names against.
            lLocalReport.ReportPath = reportInterface.PReportPath;

            foreach (ReportIGInterface.ReportDataSourceIG rdsIG in reportInterface.GetReportDataSources())
            {
                // Only main-report sources go in here; the others are handed out per subreport in
                // LocalReport_SubreportProcessing.
                if (rdsIG.PIsMainReport)
                {
                    lLocalReport.DataSources.Add(rdsIG.PReportDataSource);
                }
            }

            List<ReportParameter> lParams = new List<ReportParameter>();
            foreach (ReportIGInterface.ReportParamIG rpig in reportInterface.GetParams())
            {
                ReportParameter lParam = new ReportParameter(rpig.PName, rpig.PValue);
                lParam.Visible = rpig.PIsVisible;
                lParams.Add(lParam);
            }
            // With no parameters, SetParameters is not called at all.
            if (lParams.Count > 0)
            {
                lLocalReport.SetParameters(lParams);
            }

            // Removing before adding leaves exactly one subscription when LoadReport runs again.
            // Removing a handler that was never added does nothing.
            lLocalReport.SubreportProcessing -= new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
            lLocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
            reportInterface.reportLoaded = true;
            report.RefreshReport();
        }

        public void RefreshReport()
        {
            report.RefreshReport();
        }

        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            foreach (ReportIGInterface.ReportDataSourceIG rdsIG in reportInterface.GetReportDataSources())
            {
                // A source is added when it is not a main-report source, its PReportName equals
                // the subreport path and its name is among the requested names. For example,
                // subreport "Detail" asking for "Pos" gets only the "Pos" source registered for
                // "Detail".
                if (!rdsIG.PIsMainReport && rdsIG.PReportName == e.ReportPath && e.DataSourceNames.Contains(rdsIG.PReportDataSource.Name))
                {
                    e.DataSources.Add(rdsIG.PReportDataSource);
                }
            }
        }
        #endregion

        #region Drucken
        /// <summary>
        /// Rendert den Report seitenweise als Bild (EMF) und druckt die Seiten auf den Drucker des Viewers.
        /// </summary>
        public void Print()
        {
            List<Stream> lPages = new List<Stream>();
            Warning[] lWarnings;
            // The stream callback is called once per rendered page, so lPages holds one
            // MemoryStream per page, in page order.
            report.PReportViewer.LocalReport.Render("Image", "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>",
                delegate(string pName, string pExtension, System.Text.Encoding pEncoding, string pMimeType, bool pWillSeek)
                {
                    Stream lStream = new MemoryStream();
                    lPages.Add(lStream);
                    return lStream;
                }, out lWarnings);

            // The closure shares this index across PrintPage calls, and it tells which page to
            // draw next.
            int lPageIndex = 0;
            using (PrintDocument lPrintDoc = new PrintDocument())
            {
                lPrintDoc.PrinterSettings = report.PReportViewer.PrinterSettings;
                lPrintDoc.PrintPage += delegate(object pSender, PrintPageEventArgs pArgs)
                {
                    // The stream is rewound because rendering leaves its position at the end.
                    lPages[lPageIndex].Position = 0;
                    using (Image lPage = Image.FromStream(lPages[lPageIndex]))
                    {
                        // Each page image is stretched to the full page bounds, not to the
                        // margins.
                        pArgs.Graphics.DrawImage(lPage, pArgs.PageBounds);
                    }
                    lPageIndex++;
                    // With 3 pages, the checks run 1<3, 2<3, then 3<3, which is false and ends the
                    // job after the third page.
                    pArgs.HasMorePages = lPageIndex < lPages.Count;
                };
                lPrintDoc.Print();
            }
        }
        #endregion
    }
}
