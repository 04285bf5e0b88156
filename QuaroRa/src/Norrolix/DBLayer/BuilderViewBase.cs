using System;
using System.Collections;
using System.Text;

using System.Data;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;

using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Abstract base for one data view. Derived classes supply the primary key names, the virtual
    /// columns and the label columns. Data column names are built as PViewPrefix2 + name; captions
    /// are built as captionPrefix + name without viewPrefix.
    /// </summary>
    public abstract class BuilderViewBase
    {
        #region DataTable-Constants

        #region PK-COL

        public const string CBFGuidID = "BusinessFacadeObjectCollectionGuidID";

        #endregion

        #region Label-Columns

        //Label
        public const string CLabelLanguage = "LabelLanguage";
        public const string CLabelTable = "LabelTable";

        #endregion

        #region FK-Columns

        //FK
        public const string CFkColNameFromBase = "Constante fuer Beispiel";

        #endregion

        #region Text-Append, F.K.-Append

        public const string C_Text = "_Text";
        public const string C_FK = "_FK";

        #endregion

        #endregion

        #region Abstract

        #region PK-Keys

        public abstract string[] PPkKeys { get; }

        #endregion

        //overwrite in derived classes
        //should contain columns like CDetailFormData
        protected abstract void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList);
        //overwrite in derived classes
        public abstract void AddVirtualColumns(DataTable pDataTable);

        //add fill in the label-languages in a given labelrow
        protected abstract void FillLabelColumns(DataRow pLabelRow);

        #endregion

        #region private-fields

        DataTable dataTable = null;
        string viewPrefix = "";
        string viewName = "";
        string viewPrefix2 = "";
        string captionPrefix = "";
        GridEXColumn[] defaultGridExColumns = null;

        #endregion

        #region constructor, destructor

        /// <summary>
        /// viewPrefix2 starts empty and is only set later through PViewPrefix2.
        /// </summary>
        public BuilderViewBase(string pViewName, string pViewPrefix, string pCaptionPrefix)
        {
            viewPrefix = pViewPrefix;
            viewName = pViewName;
            captionPrefix = pCaptionPrefix;
        }
        ~BuilderViewBase()
        {

        }

        #endregion

        #region Add DataColumns

        /// <summary>
        /// In derived classes all the DataColumns  (public const string CColNameDetailFormData = "CDetailFormData";) together with the
        /// dataType and additional properties are initialized, e.g. for the main table: PDataTable,
        /// if the dataTable is null, otherwise called for example from PDataTable
        /// or in joined tables.
        /// This method is called for every request for PDataTable
        /// </summary>
        /// <param name="pMainTable">the pMainTable is null if called for example from PDataTable 
        /// for joined tables the pMainTable has been filled and can be used to add relations</param>
        public virtual void AddDataColumns(DataTable pMainTable)
        {
            // The base only logs; derived classes add their columns here.
            LoggerIG.Debug(this, "AddDataColumns prefix: " + this.PViewPrefix, LoggerIG.Priority.DEBUG);
        }

        /// <summary>
        /// add columns for every language to a labelTable for the given ProzessUnit.
        /// also add the primary key for each row and add the row if language-key is 
        /// not yet existing
        /// </summary>
        /// <param name="pLabelTable"></param>
        /// <param name="pSprachen"></param>
        protected virtual void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen)
        {
            System.Collections.ArrayList mySprachList;
            int myOriginalLanguage;

            // The language list is only built when debug logging is on, so normal runs skip the
            // string work.
            if (Ch.QuaroRa.LoggerIG.PDebugEnabled)
            {
                mySprachList = new ArrayList();
                foreach (SpracheInfo mySprachInfo in pSprachen)
                {
                    mySprachList.Add(mySprachInfo.PSpracheID + "(" + mySprachInfo.PSpracheBezKurz + ")");
                }
                Ch.QuaroRa.LoggerIG.Debug(this, "FillLabelColumns for lang: " + StringHandler.ArrayListToString(mySprachList, ", ") + ", prefix: " + PViewPrefix, LoggerIG.Priority.DEBUG);
            }

            //backup orignal language
            myOriginalLanguage = LoginUser.PUserInfo.PTempSprache;

            // The derived label code reads resources through the temporary user language, so
            // PTempSprache is switched for each language and restored afterwards. The restore sits
            // after the catch, which swallows the error, so it also runs when filling fails.
            try
            {
                //add pk-column to labelTable
                DataHelper.AddNewColumn(pLabelTable, CLabelLanguage, typeof(int));

                //set pk
                pLabelTable.PrimaryKey = new DataColumn[1] { pLabelTable.Columns[CLabelLanguage] };

                #region fill for every language

                foreach (SpracheInfo mySprachInfo in pSprachen)
                {
                    //change language
                    LoginUser.PUserInfo.PTempSprache = mySprachInfo.PSpracheID;

                    //get language-row
                    DataRow myRow = null;

                    //find dataRow via key
                    if (pLabelTable.Rows.Contains(mySprachInfo.PSpracheID))
                    {
                        // The primary key on CLabelLanguage lets Contains and Find locate an
                        // existing row. Calling this again for a language reuses that row instead
                        // of adding a second one.
                        myRow = pLabelTable.Rows.Find(mySprachInfo.PSpracheID);
                    }
                    else
                    {
                        myRow = pLabelTable.NewRow();
                        //set pk for row
                        DataHelper.SetDataRowValue(myRow, CLabelLanguage, mySprachInfo.PSpracheID, typeof(int));
                        //add row to table
                        pLabelTable.Rows.Add(myRow);
                    }
                    // The derived FillLabelColumns(row) runs while PTempSprache holds this row's
                    // language.
                    FillLabelColumns(myRow);
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, and rows filled before the failure stay in the
                // table.
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }

            //set originalLanguage
            LoginUser.PUserInfo.PTempSprache = myOriginalLanguage;
        }

        protected virtual void FillLabelColumns(DataTable pLabelTable, SpracheInfo pSprache)
        {
            FillLabelColumns(pLabelTable, new SpracheInfo[] { pSprache });
        }

        #endregion Add DataColumns

        #region Properties

        #region DataTable

        public DataTable PDataTable
        {
            get
            {
                if (this.dataTable == null)
                {
                    dataTable = GetDataTable();
                }
                return dataTable;
            }
            set
            {
                dataTable = value;
            }
        }

        #endregion

        #region PkKeys-inherited

        public string PPkString
        {
            get
            {
                return StringHandler.ArrayListToString(new ArrayList(PPkKeys), ',');
            }
        }

        public DataColumn[] PPkColumns
        {
            get
            {
                return GetPkColumns(PDataTable);
            }
        }

        public DataColumn[] GetPkColumns(DataTable pTable)
        {
            ArrayList myPkList = new ArrayList();
            foreach (string myPkKey in PPkKeys)
            {
                // Key names are used without PViewPrefix2, and a name not found yields a null
                // entry because the column collection indexer returns null for unknown names.
                myPkList.Add(pTable.Columns[myPkKey]);
            }
            return (DataColumn[])myPkList.ToArray(typeof(DataColumn));
        }

        #endregion

        #region Default-Gridex-Columns

        public virtual GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                // The array is built lazily as an empty array. ClearDefaultGridExColumns sets
                // null, so the next read yields a fresh empty array.
                if (this.defaultGridExColumns == null)
                {
                    //create default
                    this.defaultGridExColumns = new GridEXColumn[] { 
                    };
                }
                return defaultGridExColumns;
            }
            set
            {
                defaultGridExColumns = value;
            }
        }

        #endregion

        public string PViewName
        {
            get
            {
                return viewName;
            }
            set
            {
                viewName = value;
            }
        }

        /// <summary>
        /// The getter returns PViewPrefix2 + viewPrefix, but the setter only replaces viewPrefix.
        /// Assign only the part without PViewPrefix2, or the read-only prefix ends up twice.
        /// </summary>
        public string PViewPrefix
        {
            get
            {
                return PViewPrefix2 + viewPrefix;
            }
            set
            {
                viewPrefix = value;
            }
        }

        #region View-Prefix-2 (r.-prefix)
        
        #region read-only-view-prefix

        /// <summary>
        /// set or get the read-only-prefix
        /// </summary>
        public string PViewPrefix2
        {
            get
            {
                return this.viewPrefix2;
            }
            set
            {
                this.viewPrefix2 = value;
            }
        }

        /// <summary>
        /// gets a read-only-column-name from a constant without adding the 
        /// complete row-prefix
        /// </summary>
        /// <param name="pColumnConstant"></param>
        /// <returns></returns>
        public string GetPrefixedColumnName(string pColumnConstant)
        {
            return PViewPrefix2 + pColumnConstant;
        }

        #endregion

        #endregion

        #region Gridex-columns

        #region Virtual-Columns

        public GridEXColumn PColCIsToDelete
        {
            get
            {
                return GetColCIsToDelete(ResourceManagerIG.GetString("IC_Delete"));
            }
        }

        public GridEXColumn GetColCIsToDelete(string pCaption)
        {


            if (pCaption == null)
            {
                pCaption = ResourceManagerIG.GetString("IC_Delete");
            }
            // These flag columns put the full PViewPrefix (PViewPrefix2 + viewPrefix) in their
            // key, unlike GetGridExColumn, which prepends only PViewPrefix2. A null caption falls
            // back to the resource text; an empty caption is kept.
            return GridEXColumnHelper.GetGridExColumnCheckBox(PViewPrefix + "PIsToDelete", pCaption, true, false);
        }



        public GridEXColumn PColCIsViewSelected
        {
            get
            {
                return GetColCIsViewSelected(ResourceManagerIG.GetString("IC_Select"));
            }
        }

        public GridEXColumn GetColCIsViewSelected(string pCaption)
        {


            if (pCaption == null)
            {
                pCaption = ResourceManagerIG.GetString("IC_Select");
            }
            return GridEXColumnHelper.GetGridExColumnCheckBox(PViewPrefix + "PIsViewSelected", pCaption, true, false);
        }

        public GridEXColumn PColCHasTermineOrAufgabenVerweis
        {
            get
            {
                return GetColCHasTermineOrAufgabenVerweis("");
            }
        }

        public GridEXColumn GetColCHasTermineOrAufgabenVerweis(string pCaption)
        {


            if (pCaption == null)
            {
                pCaption = "";
            }
            GridEXColumn myCol = GridEXColumnHelper.GetGridExColumnCheckBox(PViewPrefix + "PHasTermineOrAufgabenVerweis", pCaption, true, false);
            // The caption defaults to empty and the header shows an icon instead.
            myCol.HeaderImage = ISServices.GetImageForIconTyp(IconTyp.Termin2);

            return myCol;
        }

        #endregion

        #region Read-only-Columns

        /// <summary>
        /// pDataMember is passed without PViewPrefix2, which is prepended for Key and DataMember.
        /// The caption constant strips the plain viewPrefix (not PViewPrefix2) and prepends
        /// captionPrefix; a member that does not start with viewPrefix is used unchanged as its
        /// caption constant. For example, with viewPrefix "ab_", captionPrefix "IC_" and
        /// PViewPrefix2 "r_", "ab_Name" gives caption constant "IC_Name" and key "r_ab_Name".
        /// </summary>
        public GridEXColumn GetGridExColumn(string pDataMember)
        {
            string myString = pDataMember;

            //remove prefix
            if (myString.StartsWith(viewPrefix))
            {
                myString = myString.Substring(viewPrefix.Length);
                myString = captionPrefix + myString;
            }

            GridEXColumn myCol = GridEXColumnHelper.GetGridExColumn(pDataMember, myString);

            myCol.Key = PViewPrefix2 + pDataMember;
            myCol.DataMember = PViewPrefix2 + pDataMember;

            return myCol;
        }

        public GridEXColumn GetGridExColumn(string pDataMember, string pColumnCaptionConstant)
        {
            GridEXColumn myCol = GridEXColumnHelper.GetGridExColumn(pDataMember, pColumnCaptionConstant);

            myCol.Key = PViewPrefix2 + pDataMember;
            myCol.DataMember = PViewPrefix2 + pDataMember;

            return myCol;
        }

        public GridEXColumn GetGridExColumnCheckBox(string pDataMember)
        {
            GridEXColumn myCol = GetGridExColumn(pDataMember);

            // The grid compares and writes boxed shorts 0 and 1, so the bound data column is
            // expected to hold these values.
            myCol.ColumnType = ColumnType.CheckBox;
            myCol.EditType = EditType.CheckBox;
            myCol.CheckBoxFalseValue = (short)0;
            myCol.CheckBoxTrueValue = (short)1;

            return myCol;
        }

        public GridEXColumn GetGridExColumnCheckBox(string pDataMember, string pColumnCaptionConstant)
        {
            GridEXColumn myCol = GetGridExColumn(pDataMember, pColumnCaptionConstant);

            // The checkbox values are the same boxed shorts 0 and 1 as in the single-argument
            // overload.
            myCol.ColumnType = ColumnType.CheckBox;
            myCol.EditType = EditType.CheckBox;
            myCol.CheckBoxFalseValue = (short)0;
            myCol.CheckBoxTrueValue = (short)1;

            return myCol;
        }

        public GridEXColumn GetGridExColumnBetrag(string pDataMember)
        {
            GridEXColumn myCol = GetGridExColumn(pDataMember);
            // Two decimals with group separators and at least one integer digit, e.g. 1234.5 shows
            // as 1,234.50 under comma grouping. Far alignment puts amounts on the right.
            myCol.FormatString = "###,###,##0.00";
            myCol.TextAlignment = TextAlignment.Far;
            return myCol;
        }

        public GridEXColumn GetGridExColumnBetrag(string pDataMember, string pColumnCaptionConstant)
        {
            GridEXColumn myCol = GetGridExColumn(pDataMember, pColumnCaptionConstant);
            myCol.FormatString = "###,###,##0.00";
            myCol.TextAlignment = TextAlignment.Far;
            return myCol;
        }
        #endregion

        #region Default-Columns
        public void ClearDefaultGridExColumns()
        {
            PDefaultGridExColumns = null;
        }

        public void AddDefaultGridExColumn(GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnAt(PDefaultGridExColumns, pNewColumn, -1);
        }

        public void AddDefaultGridExColumnAt(GridEXColumn pNewColumn, int pPosition)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnAt(PDefaultGridExColumns, pNewColumn, pPosition);
        }

        public void AddDefaultGridExColumnBefore(GridEXColumn pBeforeColumn, GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnBefore(PDefaultGridExColumns, pBeforeColumn, pNewColumn);
        }

        public void AddDefaultGridExColumnBefore(string pBeforeColumnKey, GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnBefore(PDefaultGridExColumns, pBeforeColumnKey, pNewColumn);
        }

        public void AddDefaultGridExColumnAfter(GridEXColumn pAfterColumn, GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnAfter(PDefaultGridExColumns, pAfterColumn, pNewColumn);
        }

        public void AddDefaultGridExColumnAfter(string pAfterColumnKey, GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnAfter(PDefaultGridExColumns, pAfterColumnKey, pNewColumn);
        }

        public void RemoveDefaultGridExColumn(GridEXColumn pColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.RemoveGridExColumn(PDefaultGridExColumns, pColumn);
        }

        public void RemoveDefaultGridExColumn(string pColumnKey)
        {
            PDefaultGridExColumns = GridEXColumnHelper.RemoveGridExColumn(PDefaultGridExColumns, pColumnKey);
        }
        #endregion


        #endregion

        #endregion

        #region Helper-Methods, Data-Columns

        #region Get/Modify DataTable

        public void AddNewColumn(DataTable pTable, GridEXColumnCollection pColCollection)
        {
            DataHelper.AddNewColumn(pTable, pColCollection);
        }

        /// <summary>
        /// add new column to datatable of row
        /// </summary>
        /// <param name="pRow"></param>
        /// <param name="pNewColumnName"></param>
        public void AddNewColumn(DataRow pRow, string pNewColumnName)
        {
            AddNewColumn(pRow.Table, pNewColumnName, null);
        }

        /// <summary>
        /// add new column to datatable of row
        /// </summary>
        /// <param name="pRow"></param>
        /// <param name="pNewColumnName"></param>
        public void AddNewColumn(DataRow pRow, string pNewColumnName, Type pType)
        {
            AddNewColumn(pRow.Table, pNewColumnName, pType);
        }

        /// <summary>
        /// adds new column to the given table, for every viewname a tableprefix is added
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pNewColumnName"></param>
        public void AddNewColumn(DataTable pTable, string pNewColumnName)
        {
            AddNewColumn(pTable, pNewColumnName, null);
        }

        public void AddNewColumn(DataSet pDataSet, int pTableNr, string pNewColumnName)
        {
            AddNewColumn(pDataSet, pTableNr, pNewColumnName, null);
        }

        public void AddNewColumn(DataSet pDataSet, int pTableNr, string pNewColumnName, Type pType)
        {
            AddNewColumn(pDataSet.Tables[pTableNr], pNewColumnName, pType);
        }
        
        /// <summary>
        /// adds new column to the given table, for every viewname a tableprefix is added
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pNewColumnName"></param>
        public void AddNewColumn(DataTable pTable, string pNewColumnName, Type pType)
        {
            // Every AddNewColumn overload ends here and PViewPrefix2 is prepended, so callers pass
            // names without it.
            string columnName = this.PViewPrefix2 + pNewColumnName;
            DataHelper.AddNewColumn(pTable, columnName, pType);
        }

        /// <summary>
        /// sets a datarow value for the given viewname and columnname
        /// It adds a viewname-prefix to the columname
        /// </summary>
        /// <param name="pRow">the row for the data</param>
        /// <param name="pColumnName">the name of the column without the 'r_'-row-prefix!</param>
        /// <param name="pValue">the value</param>
        public void SetDataRowValue(DataRow pRow, string pColumnName, object pValue)
        {
            SetDataRowValue(pRow, pColumnName, pValue, null, true);
        }

        /// <summary>
        /// sets a datarow value for the given viewname and columnname
        /// It adds a viewname-prefix to the columname
        /// </summary>
        /// <param name="pRow">the row for the data</param>
        /// <param name="pColumnName">the name of the column without the 'r_'-row-prefix!</param>
        /// <param name="pValue">the value</param>
        /// <param name="pAddIfNew">add the row if not yet existing</param>
        public void SetDataRowValue(DataRow pRow, string pColumnName, object pValue, bool pAddIfNew)
        {
            SetDataRowValue(pRow, pColumnName, pValue, null, pAddIfNew);
        }


        /// <summary>
        /// sets a datarow value for the given viewname and columnname
        /// It adds a viewname-prefix to the columname
        /// </summary>
        /// <param name="pRow">the row for the data</param>
        /// <param name="pColumnName">the name of the column without the 'r_'-row-prefix!</param>
        /// <param name="pValue">the value</param>
        public void SetDataRowValue(DataRow pRow, string pColumnName, object pValue, Type pType)
        {
            SetDataRowValue(pRow, pColumnName, pValue, pType, true);
        }

        /// <summary>
        /// sets a datarow value for the given viewname and columnname
        /// It adds a viewname-prefix to the columname and an DataColumn if needed
        /// </summary>
        /// <param name="pRow">the row for the data</param>
        /// <param name="pColumnName">the name of the column without the 'r_'-row-prefix!</param>
        /// <param name="pValue">the value</param>
        /// <param name="pAddIfNew">add the row if not yet existing</param>
        public void SetDataRowValue(DataRow pRow, string pColumnName, object pValue, Type pType, bool pAddIfNew)
        {
            // The shorter overloads pass no type and pAddIfNew true. PViewPrefix2 is prepended
            // here, so pColumnName is given without it.
            string myColumnName = this.PViewPrefix2 + pColumnName;
            DataHelper.SetDataRowValue(pRow, myColumnName, pValue, pType, pAddIfNew);
        }

        /// <summary>
        /// gets the datarow value for the current viewname and columnname
        /// </summary>
        /// <param name="pRow">the row for the data</param>
        /// <param name="pColumnName">the name of the column without the 'r_'-row-prefix!</param>
        /// <returns></returns>
        public object GetValue(DataRow pRow, string pColumnName)
        {
            // The read uses the same PViewPrefix2 + name rule as SetDataRowValue, so values
            // written there are found here.
            string myColumnName = this.PViewPrefix2 + pColumnName;
            return DataHelper.GetValue(pRow, myColumnName);
        }

        /// <summary>
        /// test if the given value is filled
        /// It adds a viewname-prefix to the column name
        /// </summary>
        /// <param name="pRow"></param>
        /// <param name="pColumnName"></param>
        /// <returns>true if the column is not null and not DBNull</returns>
        public bool IsFilled(DataRow pRow, string pColumnName)
        {
            string myColumnName = this.PViewPrefix2 + pColumnName;
            return DataHelper.IsFilled(pRow, myColumnName);
        }


        public bool ColumnExists(DataRow pRow, string pColumnName)
        {
            return ColumnExists(pRow.Table, pColumnName);
        }

        public bool ColumnExists(DataTable pTable, string pColumnName)
        {
            // ColumnExists also prepends PViewPrefix2, so pass the name without it.
            return DataHelper.ColumnExists(pTable, this.PViewPrefix2 + pColumnName);
        }

        public bool ContainsTable(DataSet pDataSet, int pTableNr)
        {
            return DataHelper.ContainsTable(pDataSet, pTableNr);
        }
        public bool ContainsTable(DataSet pDataSet, String pTableName)
        {
            return DataHelper.ContainsTable(pDataSet, pTableName);
        }
        #endregion Modify Table

        #endregion Helper-Methods

        #region Fill-Methods

        #region FillDataTable

        private string[] GetColumnNameList(ArrayList pArrayList)
        {
            // null is passed through, not turned into an empty list, because further down null
            // means every column and an empty list means none.
            if (pArrayList == null)
            {
                return null;
            }
            else
            {
                return (string[])pArrayList.ToArray(typeof(string));
            }
        }

        private ArrayList GetColumnNameList(GridEXColumnCollection pGridEXColumnCollection)
        {
            if (pGridEXColumnCollection == null)
            {
                return null;
            }
            else
            {

                ArrayList myColList = new ArrayList();
                foreach (GridEXColumn myCol in pGridEXColumnCollection)
                {
                    myColList.Add(myCol.Key);
                }
                return myColList;
            }
        }

        private ArrayList GetColumnNameList(DataColumnCollection pDataColumnCollection)
        {
            if (pDataColumnCollection == null)
            {
                return null;
            }
            else
            {
                ArrayList myColNames = new ArrayList();
                foreach (DataColumn myCol in pDataColumnCollection)
                {
                    myColNames.Add(myCol.ColumnName);
                }
                return myColNames;
            }

        }


        protected ArrayList GetColumnNameList(string[] pColumnNameList)
        {
            if (pColumnNameList == null)
            {
                return null;
            }
            else
            {
                return new ArrayList(pColumnNameList);
            }
        }

        /// <summary>
        /// test if the pColumnNameList contains the given ColumnName.
        /// Null means that every column is 'wished', empty-ArrayList means, that nothing is wished,
        /// the given ArrayList should contain the names of the wished columns
        /// It also adds tha viewname-prefix, if the wished columns are defined in the derived class (prefix shouldn't be included
        /// in the pColumnNameList).
        /// </summary>
        /// <param name="pColumnName"></param>
        /// <param name="pColumnNameList"></param>
        /// <returns></returns>
        public bool IsWishedColumn(string pColumnName, string[] pColumnNameList)
        {
            // null is handled here because new ArrayList(null) throws.
            if (pColumnNameList == null)
            {
                return true;
            }
            else
            {
                return IsWishedColumn(pColumnName, new ArrayList(pColumnNameList));
            }
        }

        /// <summary>
        /// test if the pColumnNameList contains the given ColumnName.
        /// Null means that every column is 'wished', empty-ArrayList means, that nothing is wished,
        /// the given ArrayList should contain the names of the wished columns
        /// It also adds tha viewname-prefix, if the wished columns are defined in the derived class (prefix shouldn't be included
        /// in the pColumnNameList).
        /// </summary>
        /// <param name="pColumnName"></param>
        /// <param name="pColumnNameList"></param>
        /// <returns></returns>
        protected bool IsWishedColumn(string pColumnName, ArrayList pColumnNameList)
        {
            // null means every column and an empty list means none. Otherwise the list is searched
            // for PViewPrefix2 + pColumnName, so an entry only matches when it carries
            // PViewPrefix2 and pColumnName does not. Lists built from grid keys or DataColumn
            // names hold the full names.
            if (pColumnNameList == null)
            {
                return true;
            }
            else if (pColumnNameList.Count > 0 && pColumnNameList.Contains(PViewPrefix2 + pColumnName))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void FillVirtualColumns(DataTable pDataTable, GridEXColumnCollection pGridexColumnCollection)
        {
            FillVirtualColumns(pDataTable, GetColumnNameList(pGridexColumnCollection));
        }

        public void FillVirtualColumns(DataRow pDataRow, GridEXColumnCollection pGridexColumnCollection)
        {
            FillVirtualColumns(pDataRow, GetColumnNameList(pGridexColumnCollection));
        }

        public void FillVirtualColumns(DataTable pDataTable, DataColumnCollection pDataColumnCollection)
        {
            FillVirtualColumns(pDataTable, GetColumnNameList(pDataColumnCollection));
        }

        public void FillVirtualColumns(DataRow pDataRow, DataColumnCollection pDataColumnCollection)
        {
            FillVirtualColumns(pDataRow, GetColumnNameList(pDataColumnCollection));
        }

        public void FillVirtualColumns(DataTable pDataTable)
        {
            FillVirtualColumns(pDataTable, true);
        }

        public void FillVirtualColumns(DataRow pDataRow)
        {
            FillVirtualColumns(pDataRow, true);
        }

        /// <summary>
        /// Virtual-Columns are filled with additional info
        /// </summary>
        /// <param name="pDataTable"></param>
        public void FillVirtualColumns(DataTable pDataTable, bool pAll)
        {
            string[] myArr = null;
            // true maps to null (every column) and false to an empty array (no columns). With
            // false, AddVirtualColumns and the row loop still run.
            if (pAll)
            {
                myArr = null;
            }
            else
            {
                myArr = new string[0];
            }
            FillVirtualColumns(pDataTable, myArr);
        }

        /// <summary>
        /// Virtual-Columns are filled with additional info
        /// </summary>
        /// <param name="pDataRow"></param>
        public void FillVirtualColumns(DataRow pDataRow, bool pAll)
        {
            string[] myArr = null;
            if (pAll)
            {
                myArr = null;
            }
            else
            {
                myArr = new string[0];
            }
            FillVirtualColumns(pDataRow, myArr);
        }

        /// <summary>
        /// Virtual-Columns are filled with additional info
        /// </summary>
        /// <param name="pDataTable"></param>
        /// <param name="pColumnNameList">a ArrayList or null-ArrayList for every column, empty-ArrayList for no columns, ArrayList
        /// with column-names for selected columns. Every name should be without the prefix-row (it is added by the program).
        /// </param>
        private void FillVirtualColumns(DataTable pDataTable, ArrayList pColumnNameList)
        {
            //create new columns (pk, timestamp as in base)
            AddVirtualColumns(pDataTable);

            // Columns are added before the rows are visited so the derived FillVirtualColumns can
            // write into them. The row overloads skip AddVirtualColumns and go straight to the
            // derived method.
            foreach (DataRow myRow in pDataTable.Rows)
            {
                FillVirtualColumns(myRow, pColumnNameList);
            }
        }

        /// <summary>
        /// Virtual-Columns are filled with additional info
        /// </summary>
        /// <param name="pDataTable"></param>
        /// <param name="pColumnNameList">a ArrayList or null-ArrayList for every column, empty-ArrayList for no columns, ArrayList
        /// with column-names for selected columns. Every name should be without the prefix-row (it is added by the program).
        /// </param>
        public void FillVirtualColumns(DataTable pDataTable, string[] pColumnNameList)
        {
            FillVirtualColumns(pDataTable, GetColumnNameList(pColumnNameList));
        }

        /// <summary>
        /// Virtual-Columns are filled with additional info
        /// </summary>
        /// <param name="pDataRow"></param>
        /// <param name="pWishedColumnList">an ArrayList or null-ArrayList for every column, empty-ArrayList for no columns, ArrayList
        /// with column-names for selected columns. Every name should be without the prefix-row (it is added by the program).
        /// </param>
        public void FillVirtualColumns(DataRow pDataRow, string[] pWishedColumnList)
        {
            FillVirtualColumns(pDataRow, GetColumnNameList(pWishedColumnList));
        }

        /// <summary>
        /// creates an empty dataTable, user should call fillDataTable for
        /// relational data
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable()
        {

            // The table is built once and cached, and AddDataColumns receives the new, still empty
            // table. PDataTable also goes through here, so setting PDataTable to null forces a
            // rebuild on the next read.
            if (dataTable == null)
            {
                DataTable myTable = new DataTable(PViewName);
                AddDataColumns(myTable);

                dataTable = myTable;
            }

            return dataTable;
        }

        /// <summary>
        /// creates an dataTable in the given dataSet, user should call FillLabelTable for
        /// filling the labels for a given dataRow and language
        /// </summary>
        /// <returns></returns>
        public DataTable GetLabelTable(DataSet pDataSet)
        {
            // There is one label table named CLabelTable per DataSet. It is created on first use
            // and shared by every builder working on that DataSet.
            DataTable myTable = null;
            if (!ContainsTable(pDataSet, CLabelTable))
            {
                myTable = new DataTable(CLabelTable);
                pDataSet.Tables.Add(myTable);

            }
            else
            {
                myTable = pDataSet.Tables[CLabelTable];
            }

            return myTable;
        }

        /// <summary>
        /// creates an dataTable in the given dataSet, user should call FillLabelTable for
        /// filling the labels for a given dataRow and language
        /// </summary>
        /// <returns></returns>
        public DataTable GetLabelTable()
        {
            // DataTable.DataSet is null until PDataTable has been added to a DataSet, so it must
            // belong to one first.
            return GetLabelTable(PDataTable.DataSet);
        }

        /// <summary>
        /// fills the labelTable in the given dataSet with one row for each language
        /// using protected FillLabelColumns for all the columns
        /// </summary>
        /// <param name="pDataSet"></param>
        /// <param name="pSprachen"></param>
        public void FillLabelTable(DataSet pDataSet, SpracheInfo[] pSprachen)
        {
            DataTable myLabelTable = GetLabelTable(pDataSet);
            FillLabelColumns(myLabelTable, pSprachen);
        }

        /// <summary>
        /// fills the labelTable in the given dataSet with one row for each language
        /// using protected FillLabelColumns for all the columns
        /// </summary>
        /// <param name="pDataSet"></param>
        /// <param name="pSprache"></param>
        public void FillLabelTable(DataSet pDataSet, SpracheInfo pSprache)
        {
            FillLabelTable(pDataSet, new SpracheInfo[] { pSprache });
        }

        #region LabelColumns

        /// <summary>
        /// add a columnLabel for the given datarow and language to the labelTable.
        /// the labelTable in the dataSet should already exist. to create one call FillLabelTable first.
        /// Caption is calculated from the user-language
        ///</summary>
        /// <param name="pLabelRow"></param>
        /// <param name="pColumnName"></param>
        protected void AddLabelColumn(DataRow pLabelRow, string pColumnName)
        {
            AddLabelColumn(pLabelRow.Table.DataSet, pColumnName);
        }

        protected void AddLabelColumn(DataRow pLabelRow, string pColumnName, string pColumnCaptionConstantOrValue, bool pUseResourceManager)
        {
            AddLabelColumn(pLabelRow.Table.DataSet, pColumnName, pColumnCaptionConstantOrValue, pUseResourceManager);
        }

        protected void AddLabelColumn(DataSet pDataSet, string pColumnName)
        {
            try
            {
                string myCaption;
                myCaption = pColumnName;
                //remove prefix
                if (myCaption.StartsWith(this.viewPrefix))
                {
                    myCaption = myCaption.Substring(viewPrefix.Length);
                    myCaption = captionPrefix + myCaption;
                    // Only names starting with viewPrefix get a label; others are skipped without
                    // a log entry. The caption constant is built the same way as in
                    // GetGridExColumn.
                    AddLabelColumn(pDataSet, pColumnName, myCaption, true);
                }
            }
            catch (Exception x)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, x);
            }
        }

        /// <summary>
        /// add a columnLabel for the given datarow and language to the labelTable.
        /// the labelTable in the dataSet should already exist. to create one call FillLabelTable first.
        ///</summary>
        /// <param name="pDataSet"></param>
        /// <param name="pColumnName"></param>
        protected void AddLabelColumn(DataSet pDataSet, string pColumnName, string pColumnCaptionConstantOrValue, bool pUseResourceManager)
        {
            DataTable myRelationTable = GetLabelTable(pDataSet);
            int myOriginalLanguage;

            //backup orignal language
            myOriginalLanguage = LoginUser.PUserInfo.PTempSprache;

            // PTempSprache is saved and restored the same way as in FillLabelColumns, and the
            // restore runs after a swallowed exception.
            try
            {
                // Without label rows there is no language to fill. This is logged and the loop
                // below then does nothing.
                if (myRelationTable.Rows.Count <= 0)
                {
                    Ch.QuaroRa.LoggerIG.Fatal(this, "Es muss zuerst die FillLabelTable-Methode aufgerufen werden, damit eine sprachabhängige DataRow vorhanden ist");
                }
                foreach (DataRow myRow in myRelationTable.Rows)
                {
                    //for every row get the language from the row and set the user-language to this value
                    int myLanguageId = (int)myRow[CLabelLanguage];

                    //change language
                    LoginUser.PUserInfo.PTempSprache = myLanguageId;

                    // SetDataRowValue prepends PViewPrefix2 to the column name and passes
                    // pAddIfNew true, so every view writes its own label columns into the shared
                    // table.
                    if (pUseResourceManager)
                    {
                        //wish as ResourceManager-String
                        SetDataRowValue(myRow, pColumnName, ResourceManagerIG.GetStringWithoutMnemonic(pColumnCaptionConstantOrValue));
                    }
                    else
                    {
                        //directly as text
                        SetDataRowValue(myRow, pColumnName, pColumnCaptionConstantOrValue);
                    }
                }
            }
            catch (Exception x)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, x);
            }

            //set originalLanguage
            LoginUser.PUserInfo.PTempSprache = myOriginalLanguage;
        }
        #endregion LabelColumns

        /// <summary>
        /// Adds a DataRelation for the given dataSet with all needed columns
        ///</summary>
        ///<param name="pDataSet">The DataSet for the DataRelation</param>
        ///<param name="pRelationName">The name of the DataRelation</param>
        ///<param name="pParentTable">The name of the parent/master DataTable</param>
        ///<param name="pChildTable">The name of the child/detail DataTable</param>
        ///<param name="pParentColumns">The array of parent/master DataColumns within the master DataTable. Note that the number of Columns in this array must match the number of columns in the childColumns array!</param>
        ///<param name="pChildColumns">The array of child/detail DataColumns within the detail DataTable. Note that the number of Columns in this array must match the number of columns in the parentColumns array!</param>
        protected DataRelation AddDataRelation(DataSet pDataSet, string pRelationName, string pParentTable, string pChildTable, string[] pParentColumns, string[] pChildColumns)
        {
            return AddDataRelation(pDataSet, pRelationName, pParentTable, pChildTable, pParentColumns, pChildColumns, true);
        }

        /// <summary>
        /// Adds a DataRelation for the given dataSet with all needed columns
        ///</summary>
        ///<param name="pDataSet">The DataSet for the DataRelation</param>
        ///<param name="pRelationName">The name of the DataRelation</param>
        ///<param name="pParentTable">The name of the parent/master DataTable</param>
        ///<param name="pChildTable">The name of the child/detail DataTable</param>
        ///<param name="pParentColumns">The array of parent/master DataColumns within the master DataTable. Note that the number of Columns in this array must match the number of columns in the childColumns array!</param>
        ///<param name="pChildColumns">The array of child/detail DataColumns within the detail DataTable. Note that the number of Columns in this array must match the number of columns in the parentColumns array!</param>
        ///<param name="pWithConstraints">Set to True to add constraints to the DataRelation</param>
        protected DataRelation AddDataRelation(DataSet pDataSet, string pRelationName, string pParentTable, string pChildTable, string[] pParentColumns, string[] pChildColumns, bool pWithConstraints)
        {
            // An existing relation with this name is returned as it is, without checking that its
            // tables or columns match the arguments.
            DataRelation myDataRelation;
            //check if relation already exists
            if (pDataSet.Relations.Contains(pRelationName))
            {
                myDataRelation = pDataSet.Relations[pRelationName];
            }
            else
            {
                try
                {
                    DataTable myMasterTable = pDataSet.Tables[pParentTable];
                    DataTable myChildTable = pDataSet.Tables[pChildTable];

                    // Both arrays are sized from the name arrays, so the parent and child name
                    // counts must match.
                    DataColumn[] myMasterColumnList = new DataColumn[pParentColumns.Length];
                    DataColumn[] myDetailColumnList = new DataColumn[pChildColumns.Length];

                    //get masterColumn
                    int j = 0;
                    // j advances even when a column is missing, leaving a null slot, so parent and
                    // child columns stay paired by index.
                    foreach (string myColumnName in pParentColumns)
                    {
                        if (DataHelper.ColumnExists(myMasterTable, myColumnName))
                            myMasterColumnList[j] = myMasterTable.Columns[myColumnName];
                        j++;
                    }

                    //get detailColumn
                    j = 0;
                    foreach (string myColumnName in pChildColumns)
                    {
                        if (DataHelper.ColumnExists(myChildTable, myColumnName))
                            myDetailColumnList[j] = myChildTable.Columns[myColumnName];
                        j++;
                    }

                    //add DataRelation
                    DataRelation dr = new DataRelation(pRelationName, myMasterColumnList, myDetailColumnList, pWithConstraints);
                    pDataSet.Relations.Add(dr);

                    //verify primary keys
                    if (pDataSet.Tables[pParentTable].PrimaryKey.Length == 0)
                    {
                        // Only a parent table without a primary key gets the relation's parent
                        // columns as its key; an existing key is kept.
                        pDataSet.Tables[pParentTable].PrimaryKey = myMasterColumnList;
                    }
                    myDataRelation = dr;
                }
                catch (Exception x)
                {
                    string myMessage = "Datarelation could not be added. ParentTable: '{0}' , ChildTable: '{1}', ParentColumns: {2}, ChildColumns: {3}\r\nException:\r\n" + x.ToString();
                    Ch.QuaroRa.LoggerIG.Fatal(this, myMessage, pParentTable, pChildTable, Ch.QuaroRa.StringHandler.ArrayListToString(new ArrayList(pParentColumns), ','), Ch.QuaroRa.StringHandler.ArrayListToString(new ArrayList(pChildColumns), ','));
                    // Any failure is logged and null is returned, so callers must check the
                    // result.
                    myDataRelation = null;
                }
            }
            return myDataRelation;
        }

        #region Totals

        public enum TotalFunction
        {
            /// <summary>
            /// sum up everything
            /// </summary>
            Sum,
            /// <summary>
            /// average for all rows / all existing data rows (includes rows with NULL)
            /// </summary>
            AverageAll,
            /// <summary>
            /// average for not-NULL rows
            /// </summary>
            AverageFilled,
            /// <summary>
            /// average for not rows which are not 0
            /// </summary>
            AverageNot0,

            Max,
            /// <summary>
            /// max for not-0-Rows
            /// </summary>
            MaxNot0,

            Min,
            /// <summary>
            /// min for values which are not 0
            /// </summary>
            MinNot0,
            /// <summary>
            /// cols count all rows
            /// </summary>
            Count,
            /// <summary>
            /// cols count all rows wihtout 0
            /// </summary>
            CountNot0,
            /// <summary>
            /// count filled rows (not NULL)
            /// </summary>
            CountFilled,
        }

        /// <summary>
        /// Computes a total over the column PViewPrefix2 + pColumnName across every row of the
        /// table. Count returns a boxed int and every other function a boxed decimal, so callers
        /// must not cast the result to one fixed type. Any failure outside the per-row conversion
        /// is logged and yields decimal 0.
        /// </summary>
        public object GetTotal(DataTable pDataTable, string pColumnName, TotalFunction pFunction)
        {
            decimal myTotal;
            myTotal = 0;
            try
            {
                decimal mySum, myMax, myMaxNot0, myMin, myMinNot0;
                int myRowCountFilled, myRowCountNot0;
                switch (pFunction)
                {
                    // Count returns before the column is read, so it reports the row count even
                    // when the column does not exist.
                    case TotalFunction.Count:
                        return pDataTable.Rows.Count;
                }

                mySum = 0;
                myMax = 0;
                myMaxNot0 = 0;
                myMin = 0;
                myMinNot0 = 0;
                myRowCountFilled = 0;
                myRowCountNot0 = 0;

                foreach (DataRow myRow in pDataTable.Rows)
                {
                    // Worked example for the values 2, 0 and 4 plus one value that fails
                    // conversion: Sum 6, Count 4, CountFilled 3, CountNot0 2, AverageAll 1.5,
                    // AverageFilled 2, AverageNot0 3, Min 0, MinNot0 2, Max 4, MaxNot0 4.
                    object myCol = myRow[PViewPrefix2 + pColumnName];
                    if (myCol == null)
                    {
                        continue;
                    }
                    else
                    {
                        try
                        {
                            decimal myDecCol = IGConvert.ToDecimal(myCol);
                            // The first converted value seeds all four extremes, so Min and Max
                            // are not pulled toward the starting 0. On an empty column, or one
                            // where nothing converts, they all stay 0.
                            if (myRowCountFilled == 0)
                            {
                                myMax = myDecCol;
                                myMin = myDecCol;
                                myMaxNot0 = myDecCol;
                                myMinNot0 = myDecCol;
                            }
                            mySum += myDecCol;
                            myMax = Math.Max(myMax, myDecCol);
                            myMin = Math.Min(myMin, myDecCol);
                            if (myDecCol != 0)
                            {
                                // When the first converted value was 0, the not-0 extremes were
                                // seeded with 0, so the first non-zero value replaces them here.
                                // For example, 0, -3, 5 gives MinNot0 -3 and MaxNot0 5.
                                if (myMinNot0 == 0)
                                {
                                    myMinNot0 = myDecCol;
                                }
                                if (myMaxNot0 == 0)
                                {
                                    myMaxNot0 = myDecCol;
                                }
                                myMaxNot0 = Math.Max(myMaxNot0, myDecCol);
                                myMinNot0 = Math.Min(myMinNot0, myDecCol);
                                myRowCountNot0++;
                            }
                            // This is only reached after a successful conversion, so a value that
                            // fails conversion is left out of every count, the sum and the
                            // extremes.
                            myRowCountFilled++;
                        }
                        catch
                        {
                            //ignore conversion-errors
                        }
                    }
                }

                switch (pFunction)
                {
                    // AverageAll divides by all rows, so skipped rows lower the average as if they
                    // held 0. Each average checks its divisor first and stays 0 when the divisor
                    // is 0.
                    case TotalFunction.AverageAll:
                        if (pDataTable.Rows.Count > 0)
                        {
                            myTotal = mySum / pDataTable.Rows.Count;
                        }
                        break;
                    case TotalFunction.AverageFilled:
                        if (myRowCountFilled > 0)
                        {
                            myTotal = mySum / myRowCountFilled;
                        }
                        break;
                    case TotalFunction.AverageNot0:
                        if (myRowCountNot0 > 0)
                        {
                            myTotal = mySum / myRowCountNot0;
                        }
                        break;
                    case TotalFunction.Max:
                        myTotal = myMax;
                        break;
                    case TotalFunction.MaxNot0:
                        myTotal = myMaxNot0;
                        break;
                    case TotalFunction.Min:
                        myTotal = myMin;
                        break;
                    case TotalFunction.MinNot0:
                        myTotal = myMinNot0;
                        break;
                    case TotalFunction.Sum:
                        myTotal = mySum;
                        break;
                    case TotalFunction.CountNot0:
                        myTotal = myRowCountNot0;
                        break;
                    case TotalFunction.CountFilled:
                        myTotal = myRowCountFilled;
                        break;
                    // Count already returned above, so this only catches values not listed in the
                    // enum.
                    default:
                        myTotal = 0;
                        break;
                }
            }
            catch (Exception x)
            {
                LoggerIG.FatalEx(this, x);
                myTotal = 0;
            }
            return myTotal;
        }

        public object GetTotal(string pColumnName, TotalFunction pFunction)
        {
            return GetTotal(this.PDataTable, pColumnName, pFunction);
        }

        #endregion

        #endregion

        #endregion
    }
}
