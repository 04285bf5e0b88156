/*
 * Adds accessors to the loader: stored print options, a Visible flag that tolerates a missing or
 * failing Excel, and lookups of the active workbook, worksheet and used range. The workbook and
 * worksheet lookups yield null instead of throwing.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Ch.Norrolix.Windows.Common
{
    public partial class ExcelLoaderCom : IDisposable
    {
        #region PPrintOptions

        /// <summary>
        /// Null is allowed; PrintDocument then creates default options with one copy and all pages.
        /// </summary>
        public ExcelLoaderCom.PrintOptions PPrintOptions
        {
            get
            {
                return this.printOpt;
            }
            set
            {
                this.printOpt = value;
            }
        }

        #endregion


        #region Visible

        #region Visible { get }

        /// <summary>
        /// Reads false and ignores writes when there is no instance or the COM call fails, so
        /// callers cannot tell a hidden Excel from an unreachable one.
        /// </summary>
        public bool Visible
        {
            get
            {
                if (this.excelInstance != null)
                {
                    try
                    {
                        return this.excelInstance.Visible;
                    }
                    catch
                    {
                    }
                }

                return false;
            }
            set
            {
                if (this.excelInstance != null)
                {
                    try
                    {
                        this.excelInstance.Visible = value;
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion


        #endregion


        #region PActivSheet

        public Excel.Worksheet PActivSheet
        {
            get{
                return GetActiveSheet();
            }
        }


        #endregion


        #region GetActiveSheet

        /// <summary>
        /// Returns null when there is no instance or no active sheet, or when the cast or COM call
        /// fails; the exception is swallowed.
        /// </summary>
        public Excel.Worksheet GetActiveSheet()
        {
            Excel.Worksheet sheet = null;
            try
            {
                if (this.excelInstance != null)
                {
                    sheet = (Excel.Worksheet)this.excelInstance.ActiveSheet;
                }
            }
            catch
            {
            }

            return sheet;
        }

        #endregion


        #region PUsedRage

        /// <summary>
        /// Needs an active worksheet: GetActiveSheet returns null otherwise, and reading UsedRange
        /// then throws. GetUsedRage behaves the same way.
        /// </summary>
        public Excel.Range PUsedRage
        {
            get{
                return GetActiveSheet().UsedRange;
            }
        }


        #endregion


        #region GetUsedRage
        public Excel.Range GetUsedRage()
        {
            return GetActiveSheet().UsedRange;
        }

        #endregion



        #region PActivBook

        public Excel.Workbook PActivBook
        {
            get
            {
                return GetActiveBook();
            }
        }


        #endregion


        #region GetActiveBook
        /// <summary>
        /// Null when there is no instance or no open workbook, or when the call fails.
        /// </summary>
        public Excel.Workbook GetActiveBook()
        {
            Excel.Workbook book = null;
            try
            {
                if (this.excelInstance != null)
                {
                    book = (Excel.Workbook)this.excelInstance.ActiveWorkbook;
                }
            }
            catch
            {
            }

            return book;
        }

        #endregion
    }
}
