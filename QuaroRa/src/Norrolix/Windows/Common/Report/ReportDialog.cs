/*
 * Loads an RDLC local report into a viewer dialog, then previews, prints, mails or saves it.
 * Callers run LoadData to resolve reportPath and collect parameters and data sources into lists
 * with the Add methods. On Load, or earlier through RefreshReport, CreateReport pushes those lists
 * into the viewer's LocalReport. Printing needs Export first: it renders every page as an EMF
 * image into memory streams held in m_streams, and Print then drives a PrintDocument whose
 * PrintPage handler draws one stream per page. Mailing and SaveAs render PDF bytes instead, and
 * sub-reports get their data in SubreportProcessing by name matching against both data-source
 * lists.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace Ch.Norrolix.Windows.Common.Report
{
    public partial class ReportDialog:FormIG, IDisposable
    {

        #region Member

        /// <summary>
        /// Applied to the viewer in the finally block of CreateReport after every build or rebuild,
        /// so a change takes effect on the next build.
        /// </summary>
        private DisplayMode displayMode = Microsoft.Reporting.WinForms.DisplayMode.PrintLayout;
        /// <summary>
        /// Full path of the .rdlc file, normally set by LoadData; it must be set before the form
        /// loads because CreateReport assigns it to LocalReport.ReportPath.
        /// </summary>
        private string reportPath = "";
        /// <summary>
        /// Becomes true once a viewer refresh has been forwarded to a RefreshAppliedEvent
        /// subscriber; nothing in this class sets it back to false.
        /// </summary>
        private bool isrefresh = false;
        /// <summary>
        /// The handler receives the dialog and the Reporttyp stored by LoadData, so one subscriber
        /// can tell apart dialogs of different report types.
        /// </summary>
        public delegate void RefreshAppliedHandler(object sender, Reporttyp pReporttyp);
        public event RefreshAppliedHandler RefreshAppliedEvent;
        /// <summary>
        /// Tells CreateReport to Reset the viewer before a rebuild, and tells the Load handler to
        /// skip building when RefreshReport already succeeded.
        /// </summary>
        private bool reportCreated = false;
        /// <summary>
        /// Index of the next page stream to draw; Print sets it to 0 and each PrintPage call
        /// advances it by one.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// Rendered page images in render order, one memory stream per page, filled through
        /// CreateStream during Export and closed in Dispose().
        /// </summary>
        private IList<System.IO.Stream> m_streams;
        /// <summary>
        /// Page layout taken from the report's own defaults in Export; Print reads its Landscape
        /// flag to orient the printer page.
        /// </summary>
        private PageSettings pageSettings = new PageSettings();
        /// <summary>
        /// Sub-report sources, kept with their sub-report name so LocalReport_SubreportProcessing
        /// can match them against e.ReportPath.
        /// </summary>
        private List<ReportDataSourceIG> rdsSubRepList = new List<ReportDataSourceIG>();
        /// <summary>
        /// Main report sources; CreateReport adds all of them to the LocalReport, and sub-reports
        /// may also take them by data-source name.
        /// </summary>
        private List<ReportDataSource> rdsList = new List<ReportDataSource>();
        private List<ReportParameter> pList = new List<ReportParameter>();
        /// <summary>
        /// Receives the report's parameter definitions each time a build gets that far; entries
        /// accumulate across rebuilds.
        /// </summary>
        private List<ReportParameterInfo> piList = new List<ReportParameterInfo>();
        /// <summary>
        /// Report type from LoadData, handed back to RefreshAppliedEvent subscribers.
        /// </summary>
        private Reporttyp reportTyp;

        #endregion

        #region Properties

        public DisplayMode PDisplayMode
        {
            get { return displayMode; }
            set { displayMode = value; }
        }

        public string PReportPath
        {
            get { return reportPath; }
            set { reportPath = value; }
        }

        /// <summary>
        /// Reports whether a viewer refresh was forwarded; assigning a value has no effect.
        /// </summary>
        public bool PIsRefresh
        {
            get { return isrefresh; }
            set { }
        }

        #endregion

        #region Konstruktor
        public ReportDialog()
        {
            InitializeComponent();
            // Removing the handler before adding it keeps at most one subscription, so one click
            // prints only once.
            reportViewer.tsiButtonPrint.Click -= new System.EventHandler(tsiButtonPrint_Click);
            reportViewer.tsiButtonPrint.Click += new System.EventHandler(tsiButtonPrint_Click);

            reportViewer.tsiButtonMail.Click -= new System.EventHandler(tsiButtonMail_Click);
            reportViewer.tsiButtonMail.Click += new System.EventHandler(tsiButtonMail_Click);

            // The viewer's refresh reaches the starter (RefreshAppliedEvent), which reloads the report.
            reportViewer.ReportRefresh += new CancelEventHandler(reportViewer_ReportRefresh);
        } 

        #endregion

        #region Oeffentliche Methoden

       /// <summary>
       /// Prints without the viewer's print button. With selection, the chosen printer becomes the
       /// system default for the duration, because Print uses a new PrintDocument, which targets
       /// the default printer. Without selection it prints straight to the current default.
       /// </summary>
       public void PrintDirect(bool pWithSelectPrinter) 
        {
            if (pWithSelectPrinter)
            {
                try
                {
                    PrinterSelector printerselector = new PrinterSelector();
                    using (printerselector)
                    {
                        if (printerselector.ShowDialog() == DialogResult.OK)
                        {
                            DefaultPrinterAPI.SetDefaultPrinter(printerselector.PSelectedPrinter, true);
                            Export(reportViewer.LocalReport);
                            Print();
                        }
                    }
                }
                finally
                {
                    // Runs after a cancelled selection and after a failed export or print as well;
                    // exceptions still reach the caller, since there is no catch.
                    DefaultPrinterAPI.RestoreDefaultPrinter();
                }
            }
            else
            {
                Export(reportViewer.LocalReport);
                Print();
            }
        }

        /// <summary>
        /// Renders the report as PDF into the user's temp folder and passes that file to SendMail
        /// as the only attachment. Every exception is logged and swallowed, so tsiButtonMail_Click
        /// closes the dialog even when mailing failed.
        /// </summary>
        public void MailReport()
        {
            try
            {
                Microsoft.Reporting.WinForms.Warning[] warnings;
                string[] streamids;
                string mimeType;
                string encoding;
                string extension;

                // A null device info leaves the PDF renderer on its defaults.
                byte[] bytes = reportViewer.LocalReport.Render(
                    "PDF", null, out mimeType, out encoding, out extension,
                    out streamids, out warnings);

                // create filename
                string filePath = "";
                // Example: a ReportPath of "C:\Reports\Invoice.rdlc" gives "<user
                // temp>\Invoice.pdf" before the name is passed to IterateNameWhileExisting.
                filePath = System.IO.Path.Combine(ConfigurationBase.PInstance.PUserTempFolder.FullName,
                    System.IO.Path.GetFileNameWithoutExtension(reportViewer.LocalReport.ReportPath) + ".pdf");
                filePath = FileHandler.IterateNameWhileExisting(filePath, false, false);

                // FileMode.Create overwrites a file that already has this name.
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }

                #region Mail versenden

                //Liste der Attachments
                var lA = new ArrayList();
                lA.Add(filePath);

                // Only the attachment list carries data; the other lists and strings are passed
                // empty.
                TSServices.SendMail(true, new ArrayList(), new ArrayList(), new ArrayList(), "", "", lA, "", false);
                #endregion

            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx("OutlookFailed", ex);
            }
        }

        /// <summary>
        /// Stream factory passed to LocalReport.Render: each call creates a new MemoryStream and
        /// appends it to m_streams, so list order equals render order. m_streams must already
        /// exist, which Export ensures. The name, extension, encoding, MIME type and seek flag are
        /// not used.
        /// </summary>
        private System.IO.Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {

            System.IO.Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        /// <summary>
        /// Builds PageSettings from the report's default page setup, writes an EMF device info with
        /// margins and page size in inches, and renders all pages into m_streams. StartPage and
        /// EndPage of 0 request every page.
        /// </summary>
        private void Export(LocalReport report)
        {
            ReportPageSettings repPageSettings = report.GetDefaultPageSettings();

            // Replaced on each export, so Print uses the orientation of the report rendered last.
            pageSettings = new PageSettings();
            pageSettings.PaperSize = repPageSettings.PaperSize;
            pageSettings.Margins = repPageSettings.Margins;
            pageSettings.Landscape = repPageSettings.IsLandscape;

            // For landscape the paper size is rebuilt with width and height swapped; e.g. 827 x
            // 1169 hundredths becomes width 1169, height 827.
            if (pageSettings.Landscape)
            {
                pageSettings.PaperSize = new PaperSize("Landscape",
                    repPageSettings.PaperSize.Height, repPageSettings.PaperSize.Width);
            }

            // Example: a top margin of 50 gives "0.5in"; the swapped size above gives PageHeight
            // 8.27in and PageWidth 11.69in.
            string deviceInfo =
              string.Format(CultureInfo.InvariantCulture,
                "<DeviceInfo><OutputFormat>emf</OutputFormat><StartPage>0</StartPage><EndPage>0</EndPage><MarginTop>{0}</MarginTop><MarginLeft>{1}</MarginLeft><MarginRight>{2}</MarginRight><MarginBottom>{3}</MarginBottom><PageHeight>{4}</PageHeight><PageWidth>{5}</PageWidth></DeviceInfo>",
                ToInches(pageSettings.Margins.Top),
                ToInches(pageSettings.Margins.Left),
                ToInches(pageSettings.Margins.Right),
                ToInches(pageSettings.Margins.Bottom),
                ToInches(pageSettings.PaperSize.Height),
                ToInches(pageSettings.PaperSize.Width));

            // If the page is still taller than wide after the swap, e.g. the report's defaults
            // already held 1169 x 827 and the swap produced 827 x 1169, width and height are
            // exchanged in the device info so the rendered page stays landscape.
            if (pageSettings.Landscape && pageSettings.PaperSize.Height > pageSettings.PaperSize.Width)
            {
                deviceInfo =
                    string.Format(CultureInfo.InvariantCulture,
                    "<DeviceInfo><OutputFormat>emf</OutputFormat><StartPage>0</StartPage><EndPage>0</EndPage><MarginTop>{0}</MarginTop><MarginLeft>{1}</MarginLeft><MarginRight>{2}</MarginRight><MarginBottom>{3}</MarginBottom><PageHeight>{4}</PageHeight><PageWidth>{5}</PageWidth></DeviceInfo>",
                    ToInches(pageSettings.Margins.Top),
                    ToInches(pageSettings.Margins.Left),
                    ToInches(pageSettings.Margins.Right),
                    ToInches(pageSettings.Margins.Bottom),
                    ToInches(pageSettings.PaperSize.Width),
                    ToInches(pageSettings.PaperSize.Height));
            }

            // A fresh list for this export, created before Render because CreateStream appends to
            // it; only this export's pages get printed.
            m_streams = new List<System.IO.Stream>();
            Microsoft.Reporting.WinForms.Warning[] warnings;
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            // Rewinds each stream after the renderer wrote it, so Image.FromStream in PrintPage
            // reads from the start.
            foreach (System.IO.Stream stream in m_streams)
                stream.Position = 0;
        }


        /// <summary>
        /// Converts hundredths of an inch, the unit of PageSettings, into the device-info form. The
        /// invariant culture keeps "." as the decimal mark; e.g. 75 gives "0.75in" and 1169 gives
        /// "11.69in".
        /// </summary>
        private static string ToInches(int hundrethsOfInch)
        {
            double inches = hundrethsOfInch / 100.0;
            return inches.ToString(CultureInfo.InvariantCulture) + "in";
        }

        /// <summary>
        /// Druckt den aktuellen Report
        /// </summary>
        private void Print()
        {
            // Export must have run first; no rendered page streams means there is nothing to
            // print.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            // IsValid is false when the default printer cannot be found.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                // Duplex and collation are set only when the printer supports duplex and the
                // viewer's duplex flag is on.
                if (printDoc.PrinterSettings.CanDuplex && reportViewer.PDuplex)
                {
                    printDoc.PrinterSettings.Duplex = Duplex.Vertical;
                    printDoc.PrinterSettings.Collate = true;
                }

                printDoc.DefaultPageSettings.Landscape = pageSettings.Landscape;

                printDoc.PrinterSettings.Copies = reportViewer.PAnzahlKopien;
                // Starting at index 0 makes every print job begin with the first rendered page.
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                m_currentPageIndex = 0;
                // Print raises PrintPage repeatedly until a handler sets HasMorePages to false.
                printDoc.Print();
                
            }
        }

        /// <summary>
        /// Acts only when the extension contains "pdf" in any case, e.g. "out.PDF"; any other name
        /// does nothing. The file is overwritten first, and only then are all rendering warnings
        /// joined into one message box.
        /// </summary>
        public void SaveAs(string pSaveAsFileName) 
        {
            if (System.IO.Path.GetExtension(pSaveAsFileName).ToLower().Contains("pdf"))
            {
                Microsoft.Reporting.WinForms.Warning[] warnings;
                string[] streamids;
                string mimeType;
                string encoding;
                string extension;

                byte[] bytes = reportViewer.LocalReport.Render(
                    "PDF", null, out mimeType, out encoding, out extension,
                    out streamids, out warnings);

                FileStream fs = new FileStream(pSaveAsFileName, FileMode.Create);
                using (fs)
                {
                    fs.Write(bytes, 0, bytes.Length);
                }

                if (warnings.Length > 0)
                {
                    string message = @"Fehler beim Rendern: ";
                    foreach (Microsoft.Reporting.WinForms.Warning warning in warnings)
                    {
                        message += warning.Message + "\n";
                    }
                    // Removes the newline left after the last warning.
                    message = message.TrimEnd('\n');

                    System.Windows.Forms.MessageBox.Show(message, "Warnings");
                }
            }
        }


        #endregion

        #region Freigabe von Ressources

        /// <summary>
        /// Closes the cached page streams before base disposal; the null assignment makes a second
        /// call skip them.
        /// </summary>
        public void Dispose()
        {
            if (m_streams != null)
            {
                foreach (Stream stream in m_streams)
                    stream.Close();
                m_streams = null;
            }
            base.Dispose();
        }

        #endregion

        public bool LoadData(string pTitle, Reporttyp pReporttyp)
        {
            // An empty file name sends LoadData to the default report named after the report type,
            // without report selection.
            return LoadData(pTitle, pReporttyp, "", false, null);
        }

        public bool LoadData(string pTitle, Reporttyp pReporttyp, string pReportFileName)
        {
            return LoadData(pTitle, pReporttyp, pReportFileName, false, null);
        }

        public bool LoadData(string pTitle, Reporttyp pReporttyp, bool pWithReportSelection,
            Dictionary<string, string> pReportAuswahlDict = null)
        {
            return LoadData(pTitle, pReporttyp, "", pWithReportSelection, pReportAuswahlDict);
        }

        /// <summary>
        /// Sets the title and report type, resolves reportPath, may let the user pick an
        /// alternative report, appends ".rdlc" if no extension is present, and adds the file name
        /// to the title. Returns false when the selector cannot load, the user cancels, or any
        /// exception occurs.
        /// </summary>
        public bool LoadData(string pTitle, Reporttyp pReporttyp, string pReportFileName, bool pWithReportSelection,
            Dictionary<string, string> pReportAuswahlDict = null)
        {
            try
            {
                this.Text = pTitle;
                reportTyp = pReporttyp;

                string wReportFileName = "";
                // An explicit name counts only if it differs, case-insensitively, from "<type
                // name>.rdlc". E.g. with type Invoice, "invoice.rdlc" takes the default branch and
                // "Custom.rdlc" the custom one.
                if ((pReportFileName.Length > 0) &&
                    (pReportFileName.ToLower() != Enum.GetName(typeof (Reporttyp), pReporttyp).ToLower() + ".rdlc"))
                {
                    wReportFileName = pReportFileName;
                    // A bare file name is placed in the reports folder; a name with a directory is
                    // used as given.
                    if (Path.GetDirectoryName(wReportFileName).Length == 0)
                    {
                        reportPath = Path.Combine(ConfigurationBase.PInstance.PReportsNorrolixFolder.FullName,
                            wReportFileName);
                    }
                    else
                    {
                        reportPath = wReportFileName;
                        wReportFileName = Path.GetFileName(wReportFileName);
                    }
                    //der übergebene reportname ist nicht NURDER Standard-Report - also keine Report-Auswahl anzeigen
                    pWithReportSelection = false;
                }
                else
                {
                    // The type name has no extension here; ".rdlc" is added further down unless
                    // the selector supplies a path.
                    wReportFileName = Enum.GetName(typeof (Reporttyp), pReporttyp);
                    reportPath = Path.Combine(ConfigurationBase.PInstance.PReportsNorrolixFolder.FullName, wReportFileName);
                }

                if (pWithReportSelection)
                {
                    #region Alternative Reports anzeigen
                    ReportSelector dialog = new ReportSelector();
                    using (dialog)
                    {
                        if (!dialog.LoadDialog(wReportFileName, pReportAuswahlDict))
                        {
                            return false;
                        }

                        SpracheInfo wSpracheInfo = new SpracheInfo();
                        wSpracheInfo.GetActivSprachen();

                        // One report is shown for choice only when more than one language exists.
                        // No report produces a warning and no dialog. With one report and one
                        // language the selector's path is taken without asking.
                        if (dialog.PReportCount == 1 && (ISServices.PSprachen.Length > 1))
                        {
                            //Wenn der ReportPfad Sprachabhängig ist und mehr als eine Sprache verfügbar ist dann immer anzeigen
                            if (dialog.ShowDialog() != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                        else if (dialog.PReportCount == 0)
                        {
                            MessageBox.Show(ResourceManagerIG.GetString("IC_ReportNoRDLC") + Environment.NewLine + reportPath, "Info",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (dialog.PReportCount > 1)
                        {
                            if (dialog.ShowDialog() != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                        
                        // Overwrites reportPath with the selector's result in every case that
                        // reaches here, including after the no-report warning.
                        reportPath = dialog.PReportpath;
                    }
                    #endregion
                }

                // Example: "...\Reports\Invoice" becomes "...\Reports\Invoice.rdlc".
                if (!Path.HasExtension(reportPath))
                    reportPath += ".rdlc";

                // Example: title "Invoices" becomes "Invoices / Invoice.rdlc".
                this.Text = this.Text + " / " + Path.GetFileName(reportPath);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stored until CreateReport; adding the same name twice keeps both entries.
        /// </summary>
        public void AddParameter(string pName, string pValue)
        {
            var param = new ReportParameter(pName, pValue);
            pList.Add(param);
        }

        public void AddDataSource(ReportDataSourceIG pDataSource)
        {
            // Converted to the library type at once; a report name in pDataSource is not used
            // here.
            rdsList.Add(new ReportDataSource(pDataSource.PName, pDataSource.PValue));
        }

        public void AddSubRepDataSource(ReportDataSourceIG pDataSourceIg)
        {
            // Kept as ReportDataSourceIG so its sub-report name can be compared later.
            rdsSubRepList.Add(pDataSourceIg);
        }

        public void ClearDataSources()
        {
            // Clears only the main sources; sub-report sources and parameters stay.
            rdsList.Clear();
        }

        public void RefreshReport()
        {
            // Builds immediately; once this succeeds, the Load handler no longer builds.
            CreateReport();
        }

        /// <summary>
        /// Erzeuge neuen Repot
        /// </summary>
        private void CreateReport()
        {
            tsslMsg.Text = @"";
            // Reset is needed on a rebuild so data sources and settings from the earlier build do
            // not remain on the report.
            if (reportCreated)
            {
                reportViewer.Reset();
            }

            try
            {
                //anmelden des supreportProcessings-Event-Handlers
                reportViewer.LocalReport.SubreportProcessing -= new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                // After Reset the viewer has a new LocalReport, so the handler is attached again;
                // the removal first keeps a single subscription on a reused report.
                reportViewer.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                reportViewer.LocalReport.EnableHyperlinks = true;
                reportViewer.LocalReport.ReportPath = reportPath;

                foreach (ReportDataSource rds in rdsList)
                {
                    reportViewer.LocalReport.DataSources.Add(rds);
                }
                // SetParameters is called only when at least one parameter was added.
                if (pList.Count >= 1)
                {
                    reportViewer.LocalReport.SetParameters(pList);
                }
                foreach (ReportParameterInfo rpi in reportViewer.LocalReport.GetParameters())
                {
                    piList.Add(rpi);
                }

                // Set only after a successful build, so a failed RefreshReport still lets the Load
                // handler try again.
                reportCreated = true;
            }
            catch (Exception exc)
            {
                LoggerIG.FatalEx(this, exc);
                // The error is shown in the status strip; the finally block still refreshes the
                // viewer.
                tsslMsg.Text = exc.Message;
            }
            finally
            {
                reportViewer.SetDisplayMode(PDisplayMode);
                reportViewer.RefreshReport();
                Cursor.Current = Cursors.Default;
                // Lets pending window messages run so the viewer repaints before the method
                // returns.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Exports, prints and closes the dialog; on failure the dialog stays open with the message
        /// in the status strip.
        /// </summary>
        private void tsiButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Export(reportViewer.LocalReport);
                Print();
                Close();
            }
            catch (Exception exc)
            {
                LoggerIG.FatalEx(this, exc);
                tsslMsg.Text = exc.Message;
            }
        }

        private void tsiButtonMail_Click(object sender, EventArgs e)
        {
            try
            {
                // MailReport logs its own errors, so the dialog closes whether or not mailing
                // worked.
                MailReport();
                Close();
            }
            catch
            {
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The first pass adds sub-report sources whose report name equals e.ReportPath and whose
        /// name matches a requested name. The second pass adds main sources with the same name.
        /// Each pass takes the first match per name, so one name can receive a source from both
        /// lists.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            foreach (var dataSourceName in e.DataSourceNames)
            {
                foreach (ReportDataSourceIG sourceIg in rdsSubRepList)
                {
                    if (sourceIg.PReportName == e.ReportPath && sourceIg.PName == dataSourceName)
                    {
                        e.DataSources.Add(new ReportDataSource(sourceIg.PName, sourceIg.PValue));
                        break;
                    }
                }
            }
            foreach (var dataSourceName in e.DataSourceNames)
            {
                foreach (var rds in rdsList)
                {
                    if (rds.Name == dataSourceName)
                    {
                        // For this sub-report only, the main table is filtered: schema cloned,
                        // rows kept whose "FakturaPosNr" text equals the first value of the first
                        // sub-report parameter. rds.Value must be a DataTable with that column.
                        if (e.ReportPath == "KOElvitoFakturaEinzelKtoAuszug")
                        {
                            System.Data.DataTable dt = new DataTable();
                            dt = ((System.Data.DataTable) rds.Value).Clone();
                            foreach (DataRow row in ((DataTable) rds.Value).Rows)
                            {
                                if (row["FakturaPosNr"].ToString() == e.Parameters[0].Values[0])
                                {
                                    // ItemArray copies the values into a new row, because a
                                    // DataRow cannot belong to two tables.
                                    dt.Rows.Add(row.ItemArray);
                                }

                            }
                            var ds = new ReportDataSource{Name = rds.Name,Value = dt};
                            e.DataSources.Add(ds);
                        }
                        else
                        {
                            e.DataSources.Add(rds);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Forwarded only when someone subscribed; the flag is set before raising so a subscriber
        /// already sees PIsRefresh as true.
        /// </summary>
        private void reportViewer_ReportRefresh(object sender, CancelEventArgs e)
        {
            if (RefreshAppliedEvent!=null)
            {
                isrefresh = true;
                RefreshAppliedEvent(this, reportTyp);
            }
        }

        private void ReportDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets PTempSprache to -1 on every close, before the owner is reactivated.
            LoginUser.PUserInfo.PTempSprache = -1;
            try
            {
                if (Owner != null)
                {
                    // For an MDI child owner the MDI parent is activated first and the owner last,
                    // so the owner ends up focused; exceptions here are swallowed so closing still
                    // completes.
                    if (Owner.IsMdiChild)
                    {
                        Owner.MdiParent.Activate();
                    }
                    
                    Owner.Activate();    
                }
            }
            catch
            {
            }
        }

        private void ReportDialog_Load(object sender, EventArgs e)
        {
            // Lets the form paint first; the report is built only if RefreshReport has not done so
            // already.
            Application.DoEvents();
            if (!reportCreated)
            {
                CreateReport();
            }    
        }


        /// <summary>
        /// Handler for PrintPageEvents
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ev"></param>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // One page image stream (EMF, or PNG where GDI+ records no metafiles) per printed page,
            // taken in the order the renderer wrote them.
            Image pageImage = Image.FromStream(m_streams[m_currentPageIndex]);
            // Adjust rectangular area with printer margins.

            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);

            // When landscape bounds are still taller than wide, the rectangle's size is swapped;
            // e.g. bounds 850 x 1100 give a 1100 x 850 rectangle.
            if (ev.PageSettings.Landscape && ev.PageBounds.Height > ev.PageBounds.Width)
            {
                adjustedRect = new Rectangle(
                    ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                    ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                    ev.PageBounds.Height,
                    ev.PageBounds.Width);
            }

            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // With three streams, after drawing pages 0, 1 and 2 the index is 3 and printing
            // stops.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);


        }

        /// <summary>
        /// Disposes components and the toolbar's controls, drops event subscribers, detaches both
        /// viewer handlers and disposes the viewer before the form's own controls and base
        /// disposal; exceptions while freeing the viewer are swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            DisposeIG.DisposeControls(toolStripIG1);
            // Clearing the event means the dialog no longer calls back into the code that opened
            // it.
            RefreshAppliedEvent = null;
            
            if (reportViewer != null)
            {
                try
                {
                    reportViewer.ReportRefresh -= new CancelEventHandler(reportViewer_ReportRefresh);
                    if (reportViewer.LocalReport != null)
                    {
                        reportViewer.LocalReport.SubreportProcessing -=
                            new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                    }
                    
                    reportViewer.Dispose();
                    reportViewer = null;
                }
                catch
                {
                }
                
            }

            DisposeIG.DisposeControls(this);
            base.Dispose(disposing);
        }

      
    }

    /// <summary>
    /// Name and value of one report data source, optionally tied to a sub-report. The two-argument
    /// form leaves PReportName empty, which AddDataSource ignores anyway; sources for
    /// AddSubRepDataSource need the three-argument form so their name matches e.ReportPath.
    /// </summary>
    public class ReportDataSourceIG
    {
        private string reportName = "";
        private string name = "";
        private object value = null;

        public string PReportName
        {
            get { return reportName; }
        }

        public string PName
        {
            get { return name; }
        }

        public object PValue
        {
            get { return value; }
        }

        public ReportDataSourceIG(string pName, object pValue)
        {
            this.name = pName;
            this.value = pValue;
        }

        public ReportDataSourceIG(string pReportName, string pName, object pValue)
        {
            this.reportName = pReportName;
            this.name = pName;
            this.value = pValue;
        }
    }
}
