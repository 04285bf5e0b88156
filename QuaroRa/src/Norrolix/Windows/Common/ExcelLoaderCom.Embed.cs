using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Ch.Norrolix.Windows.Common
{
    public partial class ExcelLoaderCom : IDisposable
    {
        #region EmbedTo(parent)

        #region EmbedTo(parent)

        /// <summary>
        /// Einbetten des geladenen Excel-Indtance in den angegebenen Panel pWndParent (übernimmt die maximale breite und höhe).
        /// </summary>
        /// <param name="pnlParent"></param>
        public void EmbedTo(Panel pnlParent)
        {

            // The handle comes from the loaded instance itself, not from a lookup by name. The
            // window is placed and sized before it is shown.
            Int32 hwnd = excelInstance.Hwnd;
            EmbedOffice.EmbedToParent(hwnd, pnlParent.Handle.ToInt32());
            excelInstance.WindowState = Excel.XlWindowState.xlMaximized;
            // The panel size is read once here. Later resizes of the panel are not applied by this
            // method.
            EmbedOffice.AdaptToParent(hwnd, pnlParent.Width, pnlParent.Height); //calling the procedure
            excelInstance.Visible = true;
        }

        #endregion

        #endregion
    }
}
