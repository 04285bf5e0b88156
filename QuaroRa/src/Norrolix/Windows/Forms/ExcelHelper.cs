/*
 * Holds the options for an Excel export and wraps grid columns so that each keeps its display
 * format for the export. Options are plain get/set properties over fields with preset defaults.
 * The date column wrapper copies the grid column's format string and swaps three date codes for
 * explicit patterns. The numeric wrapper copies its format string unchanged.
 */
using System;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using ClosedXML.Excel;

namespace Ch.Norrolix.Windows.Forms
{
    public class ExcelExportSettings
    {
        /// <summary>
        /// Defaults: an empty title with no font, merged and centred title cells, Excel opened and
        /// autosave on. Folder opening, group keeping and column autosizing are off.
        /// </summary>
        private string title = "";
        private System.Drawing.Font titleFont = null;
        private bool mergeTitleCells = true;
        private System.Windows.Forms.HorizontalAlignment titleAlign = System.Windows.Forms.HorizontalAlignment.Center;
        private bool openExcel = true;
        private bool openFolder = false;
        private bool keepGroups = false;
        private bool autoSave = true;
        private bool autosizeColumns = false;

        /// <summary>
        /// The constructor is internal, so only this assembly can create instances; other code can
        /// only change the properties of one it is given.
        /// </summary>
        internal ExcelExportSettings()
        { }

        public string PTitle
        {
            get { return title; }
            set { title = value; }
        }

        public System.Drawing.Font PTitleFont
        {
            get { return titleFont; }
            set { titleFont = value; }
        }

        public System.Windows.Forms.HorizontalAlignment PTitleAlign
        {
            get { return titleAlign; }
            set { titleAlign = value; }
        }

        public bool PMergeTitleCells
        {
            get { return mergeTitleCells; }
            set { mergeTitleCells = value; }
        }

        public bool POpenExcel
        {
            get { return openExcel; }
            set { openExcel = value; }
        }

        public bool POpenFolder
        {
            get { return openFolder; }
            set { openFolder = value; }
        }

        public bool PKeepGroups
        {
            get { return keepGroups; }
            set { keepGroups = value; }
        }

        public bool PAutoSave
        {
            get { return autoSave; }
            set { autoSave = value; }
        }

        public bool PAutosizeColumns
        {
            get { return autosizeColumns; }
            set { autosizeColumns = value; }
        }
    }

    internal class DateTimeExportCol
    {
        internal Janus.Windows.GridEX.GridEXColumn gridCol = null;
        /// <summary>
        /// Stays 0 until a caller assigns it; neither wrapper sets it.
        /// </summary>
        internal Int32 excelPos = 0;
        internal string formatString = "";

        /// <summary>
        /// String equality is case-sensitive, so only exact "d", "D" or "MEDIUM DATE" are swapped,
        /// for example "d" becomes "dd.MM.yyyy". Any other format, null included, is kept as is.
        /// </summary>
        internal DateTimeExportCol(Janus.Windows.GridEX.GridEXColumn pOriginalCol)
        {
            gridCol = pOriginalCol;
            formatString = gridCol.FormatString;
            if (pOriginalCol.FormatString == "d")
            {
                formatString = "dd.MM.yyyy";
            }
            else
                if (pOriginalCol.FormatString == "D")
            {
                formatString = "dd.MM.yyyy HH:mm:ss";
            }
            else
                if (pOriginalCol.FormatString == "MEDIUM DATE")
            {
                formatString = "dd.MMM.yyyy";
            }

        }

    }
    internal class NummericExportCol
    {
        internal Janus.Windows.GridEX.GridEXColumn gridCol = null;
        internal Int32 excelPos = 0;
        internal string formatString = "";

        /// <summary>
        /// Unlike the date wrapper, no format codes are translated here.
        /// </summary>
        internal NummericExportCol(Janus.Windows.GridEX.GridEXColumn pOriginalCol)
        {
            gridCol = pOriginalCol;
            formatString = gridCol.FormatString;
        }
    }
}
