/*
 * Collects report settings, named parameters and data sources from a caller, including COM clients
 * through the ProgId, and hands itself to a ReportIGForm that loads the report and then shows or
 * prints it. Callers fill in parameters and data sources first, then call ShowForm or Print. The
 * form receives this object through PReportInterface before LoadReport runs. ShowForm keeps its
 * form in rf, and Print reuses that form when one exists; otherwise Print builds a separate print
 * form that stays alive until PrintDispose.
 */
using Ch.QuaroRa;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace Ch.WelroRio.ReportWrapper
{
    /// <summary>
    /// AutoDual exposes the public members to COM as a dual interface, reachable through the ProgId
    /// below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("ReportIGInterface")]
    public class ReportIGInterface
    {
        /// <summary>
        /// Form created by ShowForm; null before the first call and after CloseForm. Print and
        /// Refresh check it to decide what to act on.
        /// </summary>
        private ReportIGForm rf = null;
        /// <summary>
        /// Separate form that Print creates only while rf is null; it is held until PrintDispose
        /// closes and disposes it.
        /// </summary>
        private ReportIGForm rfPrint = null;
        /// <summary>
        /// Set by the second constructor, then replaced by the form's report once ShowForm has
        /// loaded it.
        /// </summary>
        private ReportIG report = null;
        /// <summary>
        /// Read by the viewer property setters; nothing in this class sets it to true.
        /// </summary>
        protected internal bool reportLoaded = false;
        /// <summary>
        /// Untyped list that only receives ReportParamIG items through AddParam; GetParams relies
        /// on this when it casts to a typed array.
        /// </summary>
        private ArrayList pList = new ArrayList();
        private String serverURL = "";
        private String reportPath = "";
        private bool remote = true;
        private String reportFormTitle = "";
        private bool showParameters = true;
        private bool showRefreshButton = true;
        /// <summary>
        /// Data sources tagged with the name of the report they belong to; GetReportDataSources
        /// hands out this same list.
        /// </summary>
        private List<ReportDataSourceIG> rdsListIG = new List<ReportDataSourceIG>();
        private List<ReportDataSource> rdsList = new List<ReportDataSource>();

        public ReportIGInterface()
        {
        }

        public ReportIGInterface(ReportIG pReport)
        {
            report = pReport;
        }

        #region ReportViewer Properties
        public ReportIG PReport
        {
            get { return report; }
        }
        public bool PReportLoaded
        {
            get { return reportLoaded; }
        }
        public string PServerUrl
        {
            get { return serverURL; }
            set { serverURL = value; }
        }
        public string PReportPath
        {
            get { return reportPath; }
            set { reportPath = value; }
        }
        public string PReportFormTitle
        {
            get { return reportFormTitle; }
            set { reportFormTitle = value; }
        }
        public bool PRemote
        {
            get { return remote; }
            set { remote = value; }
        }
        public bool PShowParametersToUser
        {
            get { return showParameters; }
            set
            {
                showParameters = value;
                // The value is always stored, but it is pushed into the viewer only once a report
                // is loaded, and the report is then refreshed so the change takes effect.
                if (PReportLoaded && report != null)
                {
                    report.PReportViewer.ShowParameterPrompts = value;
                    report.RefreshReport();
                }
            }
        }

        public bool PShowRefreshButtonToUser
        {
            get { return showRefreshButton; }
            set
            {
                showRefreshButton = value;
                // Unlike the parameter-prompt setting, no refresh follows this change.
                if (PReportLoaded && report != null)
                {
                    report.PReportViewer.ShowRefreshButton = value;
                }
            }
        }
        #endregion

        #region Parameter handling
        public void AddParam(string pReportName, string pName, string pValue)
        {
            pList.Add(new ReportParamIG(pReportName, pName, pValue));
        }
        public void AddParam(string pReportName, string pName, string pValue, bool pIsMainParam)
        {
            pList.Add(new ReportParamIG(pReportName, pName, pValue, pIsMainParam));
        }
        /// <summary>
        /// Matches on the name alone, so a parameter of that name is removed for every report. It
        /// loops over a copy because removing from the ArrayList while enumerating it would throw.
        /// </summary>
        public void RemoveParam(string pName)
        {
            foreach (ReportParamIG rpig in new ArrayList(pList))
            {
                if (rpig.PName.Equals(pName))
                {
                    pList.Remove(rpig);
                }
            }
        }
        public void ClearParams()
        {
            pList.Clear();
        }
        /// <summary>
        /// Returns the first entry that matches both the report name and the parameter name, or
        /// null when none does.
        /// </summary>
        public ReportParamIG GetParam(string pReportName, string pName)
        {
            foreach (ReportParamIG rpig in new ArrayList(pList))
            {
                if (rpig.PReportName == pReportName && rpig.PName.Equals(pName))
                {
                    return rpig;
                }
            }
            return null;
        }
        public ReportParamIG[] GetParams()
        {
            // ToArray with a type builds a new ReportParamIG[] from the list.
            return (ReportParamIG[])pList.ToArray(typeof(ReportParamIG));
        }

        [ClassInterface(ClassInterfaceType.None)]
        public class ReportParamIG
        {
            /// <summary>
            /// The three-argument form marks the parameter as visible and main; the four-argument
            /// form keeps it visible and takes the main flag from the caller.
            /// </summary>
            public ReportParamIG(string pReportName, string pName, string pValue) : this(pReportName, pName, pValue, true, true) { }
            public ReportParamIG(string pReportName, string pName, string pValue, bool pIsMainParam) : this(pReportName, pName, pValue, true, pIsMainParam) { }

            private string reportName = "";
            private bool isMainParam = true;
            private string name = "";
            private string value = "";
            private bool isVisible = true;

            public ReportParamIG(string pReportName, string pName, string pValue, bool pIsVisible, bool pIsMainParam)
            {
                reportName = pReportName;
                name = pName;
                value = pValue;
                isVisible = pIsVisible;
                isMainParam = pIsMainParam;
            }

            public string PReportName
            {
                get { return reportName; }
            }
            public string PName
            {
                get { return name; }
            }
            public string PValue
            {
                get { return value; }
            }
            public bool PIsVisible
            {
                get { return isVisible; }
            }
        }
        #endregion

        #region DataSource handling
        public void AddReportDataSource(string pReportName, ReportDataSource pReportDataSource, bool pIsMainReport)
        {
            rdsListIG.Add(new ReportDataSourceIG(pReportName, pReportDataSource, pIsMainReport));
        }
        public void ClearReportDataSources()
        {
            rdsListIG.Clear();
        }
        /// <summary>
        /// Returns the live list, not a copy, so a caller's Add or Remove on it changes what this
        /// object holds.
        /// </summary>
        public List<ReportDataSourceIG> GetReportDataSources()
        {
            return rdsListIG;
        }
        /// <summary>
        /// Returns the first data source whose report name and ReportDataSource.Name both match, or
        /// null when none do.
        /// </summary>
        public ReportDataSource GetReportDataSource(string pReportName, string pReportDataSourceName)
        {
            foreach (ReportDataSourceIG rdsIG in rdsListIG)
            {
                if (rdsIG.PReportName == pReportName && rdsIG.PReportDataSource.Name == pReportDataSourceName)
                {
                    return rdsIG.PReportDataSource;
                }
            }
            return null;
        }

        public class ReportDataSourceIG
        {
            public string PReportName { get { return reportName; } }
            public ReportDataSource PReportDataSource { get { return repDataSource; } }
            public bool PIsMainReport { get { return isMainReport; } }

            private bool isMainReport = true;
            private string reportName = "";
            private ReportDataSource repDataSource = null;

            public ReportDataSourceIG(string pReportName, ReportDataSource pReportDataSource, bool pIsMainReport)
            {
                reportName = pReportName;
                repDataSource = pReportDataSource;
                isMainReport = pIsMainReport;
            }
        }
        #endregion


        #region Report anzeigen
        /// <summary>
        /// Each call builds and loads a new form, then reads report back from it after LoadReport.
        /// With pWaitForExit true, ShowDialog blocks until the user closes the form; otherwise Show
        /// returns at once and the form stays open next to the caller.
        /// </summary>
        public void ShowForm(bool pWaitForExit)
        {
            rf = new ReportIGForm();
            rf.PReportInterface = this;
            rf.LoadReport();
            report = rf.PReport;
            if (pWaitForExit)
            {
                rf.ShowDialog();
            }
            else
            {
                rf.Show();
            }
        }

        public void CloseForm()
        {
            // rf is set to null after disposal, so a later Print uses a hidden print form and
            // Refresh does nothing.
            if (rf != null)
            {
                rf.Close();
                rf.Dispose();
                rf = null;
            }
        }

        public void Refresh()
        {
            // Does nothing when no form from ShowForm is open.
            if (rf != null)
            {
                rf.RefreshReport();
            }
        }

        #endregion

        #region Print Handling
        public void Print()
        {
            Print(false);
        }

        /// <summary>
        /// When ShowForm's form is open, its already loaded report is printed. Otherwise a new form
        /// is built and loaded just for printing.
        /// </summary>
        public void Print(bool pWithShow)
        {
            if (rf == null)
            {
                rfPrint = new ReportIGForm();
                rfPrint.PReportInterface = this;
                rfPrint.LoadReport();
                if (!pWithShow)
                {
                    #region HiddenForm
                    // Showing and then hiding the minimized form, with no taskbar entry, lets it
                    // go through Show and create its window without staying visible.
                    rfPrint.ShowInTaskbar = false;
                    rfPrint.WindowState = FormWindowState.Minimized;
                    rfPrint.Show();
                    rfPrint.Hide();
                    #endregion
                }
                else
                {
                    rfPrint.Show();
                }
                // rfPrint is not disposed here; it stays alive until the caller calls
                // PrintDispose.
                rfPrint.Print();
            }
            else
            {
                rf.Print();
            }


        }

        /// <summary>
        /// Releases only the print form; the form from ShowForm is closed by CloseForm.
        /// </summary>
        public void PrintDispose()
        {
            if (rfPrint != null)
            {
                rfPrint.Close();
                rfPrint.Dispose();
                rfPrint = null;
            }
        }
        #endregion
    }

}
