/*
 * Builds, refreshes and presents a report dialog for a report type, leaving the loading of data
 * and layout to subclasses through OpenOrRefreshReport. Every StartReport overload ends in the
 * seven-parameter one, which creates a new ReportDialog and lets the subclass fill it. It then
 * optionally saves it to a file and prints it, and either shows it or closes it. While a shown
 * dialog is open, its refresh request calls back into OpenOrRefreshReport with the dialog's own
 * data interface; closing the dialog detaches both handlers.
 */
using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Windows.Common.Report
{
    /// <summary>
    /// Basisklasse für den ReportStarter mit de wichtigen Methoden
    /// </summary>
    public abstract class ReportStarterBase
    {
        #region Methods
        /// <summary>
        /// Called to create or refresh a report.
        /// </summary>
        /// <param name="pReporttyp">Enum indicating what report to process.</param>
        /// <param name="pReportDialog">The report dialog in question (new, if nothing exists already).</param>
        /// <param name="pDataInterface"></param>
        /// <returns>true, flag if success.</returns>
        protected abstract bool OpenOrRefreshReport(Reporttyp pReporttyp, ReportDialog pReportDialog, DataInterface pDataInterface);

        public ReportDialog StartReport(Reporttyp pReporttyp, DataInterface pDataInterface)
        {
            return this.StartReport(pReporttyp, pDataInterface, null);
        }

        public ReportDialog StartReport(Reporttyp pReporttyp, DataInterface pDataInterface, System.Windows.Forms.Form pOwner)
        {
            // Defaults to no file export, no direct printing, and showing the dialog.
            return this.StartReport(pReporttyp, pDataInterface, pOwner, string.Empty, false,false,false);
        }

        /// <summary>
        /// Start report (no save, optional directly printing).
        /// </summary>
        /// <param name="pReporttyp"></param>
        /// <param name="pDataInterface"></param>
        /// <param name="pOwner"></param>
        /// <param name="pPrintDirect"></param>
        /// <param name="pSelectPrinter"></param>
        /// <returns></returns>
        public ReportDialog StartReport(Reporttyp pReporttyp, DataInterface pDataInterface, System.Windows.Forms.Form pOwner, bool pPrintDirect, bool pSelectPrinter)
        {
            // When printing directly, pSuppressShow is true, so the dialog is closed after printing
            // and never shown; otherwise the dialog is shown.
            return this.StartReport(pReporttyp, pDataInterface, pOwner, string.Empty, pPrintDirect, pPrintDirect, pSelectPrinter);
        }

        public ReportDialog StartReport(Reporttyp pReporttyp, DataInterface pDataInterface, System.Windows.Forms.Form pOwner, string pSaveAs, bool pSuppressShow)
        {
            // Saves without printing; with pSuppressShow true the dialog serves only for the
            // export and is closed again.
            return this.StartReport(pReporttyp, pDataInterface, pOwner, pSaveAs, pSuppressShow, false, false);
        }

        public ReportDialog StartReport(Reporttyp pReporttyp, DataInterface pDataInterface, System.Windows.Forms.Form pOwner, string pSaveAs, bool pSuppressShow, bool pPrintDirect, bool pSelectPrinter)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // ReportSelector writes the user's pick into PTempSprache when it closes; resetting it
            // to the user's own language here keeps an earlier pick from applying to this report.
            LoginUser.PUserInfo.PTempSprache = LoginUser.PUserInfo.PSprache;

            try
            {
                ReportDialog rdLoadedReport = new ReportDialog();
                // On false the dialog is returned unshown with DialogResult Cancel, whereas an
                // exception returns null, so callers can tell the two cases apart.
                if (this.OpenOrRefreshReport(pReporttyp, rdLoadedReport, pDataInterface))
                {
                    // When an owner is given, a dialog that came back as an MDI child is detached
                    // from its MDI parent so it is shown as a separate window owned by pOwner.
                    if (rdLoadedReport.IsMdiChild && pOwner != null)
                    {
                        rdLoadedReport.MdiParent = null;
                    }
                    // Refreshing comes before SaveAs and PrintDirect so both act on the loaded
                    // report.
                    rdLoadedReport.RefreshReport();

                    if (StringHandler.IsFilled(pSaveAs))
                    {
                        rdLoadedReport.SaveAs(pSaveAs);
                    }

                    if ( pPrintDirect)
                    {
                        rdLoadedReport.PrintDirect(pSelectPrinter);
                    }

                    if (!pSuppressShow)
                    {
                        if (pOwner != null)
                        {
                            rdLoadedReport.Show(pOwner);
                        }
                        else
                        {
                            rdLoadedReport.Show();
                        }

                        // Handlers are attached only to a shown dialog; a suppressed one is closed
                        // at once and never raises them.
                        rdLoadedReport.RefreshAppliedEvent += new ReportDialog.RefreshAppliedHandler(this.rdReportDialog_RefreshAppliedEvent);
                        rdLoadedReport.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.rdReportDialog_FormClosed);
                    }
                    else
                    {
                        rdLoadedReport.Close();
                    }
                    return rdLoadedReport;
                }
                else
                {
                    rdLoadedReport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    return rdLoadedReport;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ReportStarterBase), ex);
                return null;
            }
            finally
            {
                // Restores the cursor on every exit, including the failure paths.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Removes both handlers so a closed dialog no longer holds references to this starter.
        /// </summary>
        private void rdReportDialog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ReportDialog rdCaller = (ReportDialog)sender;
            rdCaller.RefreshAppliedEvent -= new ReportDialog.RefreshAppliedHandler(this.rdReportDialog_RefreshAppliedEvent);
            rdCaller.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.rdReportDialog_FormClosed);
        }

        private void rdReportDialog_RefreshAppliedEvent(object sender, Reporttyp pReporttyp)
        {
            // Exceptions are logged and swallowed because this runs inside a dialog event.
            try
            {
                ReportDialog rdCaller = (ReportDialog)sender;
                this.OpenOrRefreshReport(pReporttyp, rdCaller, rdCaller.PDataInterface);
                rdCaller.RefreshReport();
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ReportStarterBase), ex);
            }
        }
        #endregion
    }
}
