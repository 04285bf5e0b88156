using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace Ch.WelroRio.ReportWrapper
{
    /// <summary>
    /// Control mit dem ReportViewer, in dem ReportIGForm den Report des ReportIGInterface anzeigt.
    /// </summary>
    public class ReportIG : UserControl
    {
        private ReportViewer reportViewer = new ReportViewer();

        public ReportIG()
        {
            reportViewer.Dock = DockStyle.Fill;
            Controls.Add(reportViewer);
        }

        #region Properties
        public ReportViewer PReportViewer
        {
            get { return reportViewer; }
        }
        #endregion

        public void RefreshReport()
        {
            reportViewer.RefreshReport();
        }
    }
}
