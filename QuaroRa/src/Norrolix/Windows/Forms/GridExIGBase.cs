/*
 * Extends the GridEX grid control with helpers that map grid rows to their underlying data
 * objects, select rows by position, bound object or key column values, and save and restore
 * grouping. It also resolves date placeholders in keyed format conditions into temporary copies,
 * and shows word-wrapped cell tooltips that a MouseMove subscription hides again. A third part
 * exports the grid to an XML spreadsheet file and then post-processes it through ExcelWrapperCom.
 * Lookups and selection go through GetRowObject and GetValueFromRow, which dispatch on the kind of
 * DataSource, while the oldGroups snapshot is shared by the group methods and by the export, which
 * hides groups around the file write.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Export;
using Array = System.Array;

#endregion

namespace Ch.Norrolix.Windows.Forms {
    /// <summary>
    /// Base grid whose OnKeyUp shortcuts apply only to instances that are not GridExIG.
    /// </summary>
    [ToolboxBitmap(typeof (DataGrid))]
    public class GridExIGBase : GridEX {
        /// <summary>
        /// Tooltip used by LongDurationToolTipShow; it is disposed and replaced on each show, so
        /// only the first instance is owned by components.
        /// </summary>
        private ToolTip longToolTip;
        /// <summary>
        /// Exporter created in InitializeComponent and bound to this grid right before each export
        /// writes its file.
        /// </summary>
        private GridEXExporter gridEXExporter;
        /// <summary>
        /// Container that owns the exporter and the first tooltip created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private ToolTip toolTip1;

        /// <summary>
        /// When false, OnSortKeysChanged moves the current row to the first row after every sort
        /// change; when true the row is left where the grid puts it.
        /// </summary>
        [Category("Custom Properties")]
        [Description("Keep the current item selected, when the sort keys change.")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool PKeepSelectedOnSortKeysChanged { get; set; }

        private List<GridEXGroup> defaultGroups = new List<GridEXGroup>();
        /// <summary>
        /// Snapshot of the root table's groups taken by GroupsRemind and replayed by GroupsRestore;
        /// oldGroupsSaved marks a live snapshot and keeps GroupsRemind from overwriting it.
        /// </summary>
        private List<GridEXGroup> oldGroups = new List<GridEXGroup>();
        private bool oldGroupsSaved = false;
        /// <summary>
        /// Expanded state of group header rows keyed by GroupCaption, filled by GroupHeadersRemind
        /// and emptied by GroupHeadersRestore; headers sharing a caption share one entry, and the
        /// last one read wins.
        /// </summary>
        private Dictionary<string, bool> groupHeaders = new Dictionary<string, bool>();
        /// <summary>
        /// Source of the MouseMove events that hide the long tooltip once the cursor leaves the
        /// form; unsubscribed and disposed in Dispose.
        /// </summary>
        private GlobalEventHandler gev = new GlobalEventHandler();
        /// <summary>
        /// Created lazily by PExcelExportSettings and set back to null after each export, so
        /// settings hold for one export only.
        /// </summary>
        private ExcelExportSettings excelExportSettings = null;

        /// <summary>
        /// Lange Texte in bestimmten Spalten in einem Tooltip darstellen.
        /// </summary>
        private List<string> ttKeys = null;

        /// <summary>
        /// Errors from InitializeComponent are logged and not rethrown, so construction still
        /// succeeds even if the exporter or tooltip was not created.
        /// </summary>
        public GridExIGBase() {
            try {
                InitializeComponent();
            } catch (Exception ex) {
                LoggerIG.FatalEx(this, ex);
            }
        }

        ~GridExIGBase() {
        }


        private void InitializeCustom() {
        }

        /// <summary>
        /// Drops the stored group snapshot, so the next GroupsRemind captures the groups present at
        /// that time.
        /// </summary>
        protected void Clear() {
            oldGroupsSaved = false;
            oldGroups.Clear();
        }


        /// <summary>
        /// Prüft, ob der Handle des Controls existiert.
        /// </summary>
        protected void CheckHandle() {
            // Reading Handle makes the control create its window handle when it has none yet,
            // before SetSelectedRow and GetRow work with rows; any failure here is ignored.
            try {
                if (!IsHandleCreated) {
                    IntPtr ip = Handle;
                }
            } catch {
            }
        }


        /// <summary>
        /// Sets how each root column compares when sorting: plain value-typed columns without a
        /// value list compare by value, all others by displayed text, and CheckBox or Image columns
        /// with a value list by value again. For example an int column with a value list sorts by
        /// its shown text, while a bool CheckBox column with a value list sorts by value. Failures
        /// are ignored, leaving the columns handled so far changed.
        /// </summary>
        public void SortValueListColsByText() {
            try {
                AutomaticSort = true;

                List<Type> valueTypes = new List<Type>();
                valueTypes.Add(typeof (DateTime));
                valueTypes.Add(typeof (short));
                valueTypes.Add(typeof (int));
                valueTypes.Add(typeof (long));
                valueTypes.Add(typeof (float));
                valueTypes.Add(typeof (decimal));
                valueTypes.Add(typeof (double));
                valueTypes.Add(typeof (bool));

                List<ColumnType> colTypes = new List<ColumnType>();
                colTypes.Add(ColumnType.CheckBox);
                colTypes.Add(ColumnType.Image);

                foreach (GridEXColumn col in RootTable.Columns) {
                    if (valueTypes.Contains(col.Type) &&
                        !col.HasValueList) {
                        col.CompareTarget = ColumnCompareTarget.Value;
                    }
                    else {
                        col.CompareTarget = ColumnCompareTarget.Text;
                    }

                    // This test runs after the first one and overrides its result for CheckBox and
                    // Image columns that have a value list.
                    if (colTypes.Contains(col.ColumnType) &&
                        col.HasValueList) {
                        col.CompareTarget = ColumnCompareTarget.Value;
                    }
                }
            }
            catch {
            }
        }


        /// <summary>
        /// Root columns ordered by their Index property.
        /// </summary>
        private List<GridEXColumn> GetIndexSortedColumns() {
            List<GridEXColumn> cols = new List<GridEXColumn>();
            foreach (GridEXColumn col in RootTable.Columns) {
                cols.Add(col);
            }

            cols = cols.OrderBy(x => x.Index).ToList();

            return cols;
        }


        /// <summary>
        /// Root columns in display order by Position; ExcelExport counts visible columns in this
        /// order to find their sheet columns.
        /// </summary>
        private List<GridEXColumn> GetPositionSortedColumns() {
            List<GridEXColumn> cols = new List<GridEXColumn>();
            foreach (GridEXColumn col in RootTable.Columns) {
                cols.Add(col);
            }

            cols = cols.OrderBy(x => x.Position).ToList();

            return cols;
        }


        /// <summary>
        /// Generisches Object zu einem Ergebnisset zurück.
        /// </summary>
        /// <param name="pRow"></param>
        /// <returns></returns>
        public object GetRowObject(GridEXRow pRow) {
            // Only record and new-record rows map to a data object; group headers, totals and
            // other row types give null. A DataRowView is unwrapped to its DataRow, so data-table
            // sources yield DataRow objects while list sources yield the bound item itself.
            object rtn = null;

            if (pRow != null) {
                if (pRow.RowType == RowType.Record ||
                    pRow.RowType == RowType.NewRecord) {
                    if (pRow.DataRow is DataRowView) {
                        rtn = ((DataRowView) pRow.DataRow).Row;
                    }
                    else {
                        rtn = pRow.DataRow;
                    }
                }
            }

            return rtn;
        }


        /// <summary>
        /// Ergebnisset via angegebenen Row-Index generieren
        /// </summary>
        /// <param name="pRowPos"></param>
        /// <returns></returns>
        public new object GetRowObject(int pRowPos) {
            // Hides the base GetRowObject(int): looks the row up by position and maps it through
            // GetRowObject(GridEXRow). With no DataSource or on any error the result is null.
            object rtn = null;
            try {
                if (DataSource != null) {
                    GridEXRow row = base.GetRow(pRowPos);
                    rtn = GetRowObject(row);
                }
            }
            catch {
            }

            return rtn;
        }


        /// <summary>
        /// Ergebnisset zu allen Rowobjects generieren.
        /// </summary>
        /// <returns></returns>
        public Object[] GetRowObjects() {
            // Every data row is mapped through GetRowObject; rows that map to null are left out,
            // so the array can be shorter than the row count.
            ArrayList data = new ArrayList();
            foreach (GridEXRow row in base.GetDataRows()) {
                object cRow = GetRowObject(row);
                if (cRow != null) {
                    data.Add(cRow);
                }
            }
            return (Object[]) data.ToArray(typeof (Object));
        }

        #region Selection
        /// <summary>
        /// Array von GridExRows zurückgeben zu selektierten Daten, unabhängigkeit SelectionMode
        /// </summary>
        /// <returns></returns>
        public GridEXRow[] GetSelectedRows() {
            // Rows of all selected items in selection order, whatever the SelectionMode; the array
            // is empty when no DataSource is set.
            ArrayList data = new ArrayList();
            if (DataSource != null) {
                foreach (GridEXSelectedItem item in SelectedItems) {
                    GridEXRow row = item.GetRow();
                    data.Add(row);
                }
            }
            return (GridEXRow[]) data.ToArray(typeof (GridEXRow));
        }


        /// <summary>
        /// Selektierte Row zurückgeben
        /// </summary>
        /// <returns></returns>
        public GridEXRow GetSelectedRow() {
            // Returns the row of the first selected item only; null when nothing is selected or no
            // DataSource is set.
            if (DataSource != null) {
                foreach (GridEXSelectedItem item in SelectedItems) {
                    return item.GetRow();
                }
            }
            return null;
        }

        /// <summary>
        /// Aktuellen Datensatz als Ergebnisset zurückgeben
        /// </summary>
        /// <returns></returns>
        public Object GetSelectedRowObject() {
            // Uses the current row position Row, not SelectedItems, so with several rows selected
            // this gives the row holding the cursor.
            return GetRowObject(Row);
        }

        /// <summary>
        /// Alle Selektierten Datensätze als Ergebnisset zurückgeben
        /// </summary>
        /// <returns></returns>
        public Object[] GetSelectedRowObjects() {
            // Like GetSelectedRows but mapped to data objects; selected items that are not records
            // are dropped.
            ArrayList data = new ArrayList();

            if (DataSource != null) {
                foreach (GridEXSelectedItem item in SelectedItems) {
                    GridEXRow row = item.GetRow();
                    object cRow = GetRowObject(row);
                    if (cRow != null) {
                        data.Add(cRow);
                    }
                }
            }
            return (Object[]) data.ToArray(typeof (Object));
        }


        /// <summary>
        /// Reads one column from the current row's data object through GetValueFromRow; null when
        /// the row has no data object or the column can't be read.
        /// </summary>
        public object GetValueFromSelectedRow(string pColName) {
            object rtn = GetSelectedRowObject();
            return GetValueFromRow(pColName, rtn);
        }


        /// <summary>
        /// One value per selected data object, nulls included, so the result lines up index by
        /// index with GetSelectedRowObjects.
        /// </summary>
        public object[] GetValueFromSelectedRows(string pColName) {
            ArrayList data = new ArrayList();
            foreach (object row in GetSelectedRowObjects()) {
                data.Add(GetValueFromRow(pColName, row));
            }
            return (object[]) data.ToArray(typeof (object));
        }


        /// <summary>
        /// Returns an array of per-row arrays: for two selected rows and columns {"Id","Name"} the
        /// result is [[id1, name1], [id2, name2]], each inner array in the order of pColName.
        /// </summary>
        public object[] GetValuesFromSelectedRows(string[] pColName) {
            ArrayList data = new ArrayList();
            ArrayList rowDatas = new ArrayList();

            foreach (object row in GetSelectedRowObjects()) {
                rowDatas = new ArrayList();
                foreach (string col in pColName) {
                    rowDatas.Add(GetValueFromRow(col, row));
                }
                data.Add((object[]) rowDatas.ToArray(typeof (object)));
            }
            return (object[]) data.ToArray(typeof (object));
        }

        /// <summary>
        /// Resolves the value against the grid's current DataSource.
        /// </summary>
        protected object GetValueFromRow(string pColName, object pDataRowORView) {
            return GetValueFromRow(pColName, pDataRowORView, DataSource);
        }


        /// <summary>
        /// Dispatches on the data source kind: DataSet, DataTable and DataView sources index the
        /// DataRowView or DataRow by column name; a BindingSource recurses with its inner
        /// DataSource; any other IList reads a property named pColName by reflection. BindingSource
        /// is tested before IList because it is itself an IList. Missing columns, missing
        /// properties and other errors all give null.
        /// </summary>
        protected object GetValueFromRow(string pColName, object pDataRowORView, object pDataSource) {
            try {
                if (pDataRowORView != null) {
                    switch (pDataSource) {
                        case DataSet ds:
                        case DataTable dt:
                        case DataView dv:
                            switch (pDataRowORView) {
                                case DataRowView drv:
                                    return drv[pColName];
                                case DataRow dr:
                                    return dr[pColName];
                            }

                            break;
                        case BindingSource bs:
                            return GetValueFromRow(pColName, pDataRowORView, bs.DataSource);
                        case IList l:
                            if (l.Count > 0) {
                                // The first element's type is used for every row, so an item of
                                // another type without that property throws inside InvokeMember
                                // and yields null.
                                Type objType = l[0].GetType();
                                return objType.InvokeMember(pColName, BindingFlags.GetProperty, null, pDataRowORView,
                                    new object[] { });
                            }
                            break;
                    }
                }
            }
            catch (Exception) {
            }
            return null;
        }
        #endregion


        #region Set selected Row

        /// <summary>
        /// Event für Combo->Grid!!!
        /// setzt die aktuelle Row auf den angegebenen Index!
        /// -Tritt beim Selectionchanged ein Fehler auf, darf die Methode nicht erneut aufgerufen werden!
        /// </summary>
        public void SelectRow(int pPos) {
            // Same as SetSelectedRow(int), clamping included.
            SetSelectedRow(pPos);
        }

        /// <summary>
        /// Clamps pPos into 0..RowCount-1 before setting Row: with RowCount 5, a pPos of 9 becomes
        /// 4 and -3 becomes 0. With no rows nothing happens; errors from setting Row are ignored.
        /// </summary>
        public void SetSelectedRow(int pPos) {
            try {
                if (RowCount > 0) {
                    Row = Math.Max(Math.Min(RowCount - 1, pPos), 0);
                }
            }
            catch {
            }
        }


        /// <summary>
        /// Single-column form of the key lookup; with no match the grid moves to its first row, as
        /// SetSelectedRow(GridEXRow) does for null.
        /// </summary>
        public void SetSelectedRow(string pColumnProperty, object pCompareValue) {
            SetSelectedRow(new[] {pColumnProperty}, new[] {pCompareValue});
        }


        /// <summary>
        /// Finds the row by key columns through GetRow and moves to it.
        /// </summary>
        public void SetSelectedRow(string[] pColumnPropertys, object[] pCompareValues) {
            GridEXRow row = GetRow(pColumnPropertys, pCompareValues);
            SetSelectedRow(row);
        }


        /// <summary>
        /// Takes a bound data object and lets the base GetRow find its grid row; arguments typed
        /// GridEXRow or int bind to the more specific overloads instead.
        /// </summary>
        public void SetSelectedRow(object pRowObject) {
            GridEXRow row = base.GetRow(pRowObject);
            SetSelectedRow(row);
        }

        /// <summary>
        /// A null row moves to position 0 rather than keeping the current row, so failed lookups
        /// end on the first row. Errors from MoveTo are ignored.
        /// </summary>
        public void SetSelectedRow(GridEXRow pGridExRow) {
            CheckHandle();
            try {
                if (pGridExRow != null) {
                    MoveTo(pGridExRow);
                }
                else {
                    MoveTo(0);
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Adds each row's Position to SelectedItems without clearing earlier selections.
        /// </summary>
        public void SetSelectedRowAll() {
            foreach (GridEXRow row in GetRows()) {
                SelectedItems.Add(row.Position);
            }
        }

        public GridEXRow GetRow(string pColumnProperty, object pCompareValue) {
            return GetRow(new[] {pColumnProperty}, new[] {pCompareValue});
        }


        /// <summary>
        /// For DataSet, DataTable and DataView sources the key columns are searched with
        /// DataView.FindRows, so pCompareValues must match pColumnPropertys in order and count; a
        /// DataSet uses its first table. For an ArrayList source each item's properties are
        /// compared as text. Any other source kind, an empty source or no match gives null.
        /// </summary>
        public GridEXRow GetRow(string[] pColumnPropertys, object[] pCompareValues) {
            CheckHandle();

            if (DataSource == null) {
                return null;
            }

            if (DataSource is DataSet || DataSource is DataTable || DataSource is DataView) {
                // A new view over the underlying table is used, so the sort set below never
                // changes the bound view, and that view's RowFilter does not limit the search.
                DataView dataView = null;
                //ACHTUNG: Die Filter müssen der DataSource entnommen werden, da diese im GRid abgeändert worden sind!!
                if (DataSource is DataSet) {
                    dataView = new DataView(((DataSet) DataSource).Tables[0]);
                }
                else if (DataSource is DataTable) {
                    dataView = new DataView((DataTable) DataSource);
                }
                else {
                    dataView = new DataView(((DataView) DataSource).Table);
                }

                if (dataView.Count == 0) {
                    return null;
                }

                ArrayList arrayList = new ArrayList(pColumnPropertys);
                             // FindRows needs the view sorted on exactly the searched columns, so
                             // the key names are joined with ',' into the Sort expression.
                             dataView.Sort = StringHandler.ArrayListToString(arrayList, ",");


                DataRowView[] searchDRV = dataView.FindRows(pCompareValues);
                if (searchDRV.Length > 0) {
                    // Only the first match is used when the key is not unique.
                    return base.GetRow(searchDRV[0].Row);
                }
            }
            else {
                object searchData = null;
                if (DataSource is ArrayList) {
                    ArrayList dataList = (ArrayList) DataSource;
                    if (dataList.Count == 0) {
                        return null;
                    }

                    Type dataType = null;
                    if (dataList.Count > 0) {
                        // The first item's type serves every item, as in GetValueFromRow.
                        dataType = dataList[0].GetType();
                    }

                    ArrayList cv = new ArrayList(pCompareValues);
                    // The wanted values and each item's values go through the same '_' join, so a
                    // match needs equal ToString text for every key column in the same order.
                    string strValues = StringHandler.ArrayListToString(cv, "_");

                    foreach (object row in dataList) {

                        ArrayList rv = new ArrayList();
                        foreach (string pColumnProperty in pColumnPropertys) {
                            object dataObj = dataType.InvokeMember(pColumnProperty, BindingFlags.GetProperty, null, row, new object[] { });
                            if (dataObj == null) {
                                // A null property becomes the text "null", so every key column
                                // still contributes text to the join.
                                dataObj = "null";
                            }
                            rv.Add(dataObj.ToString());
                        }
                        string strValues1 = StringHandler.ArrayListToString(rv, "_");

                        if (strValues.Equals(strValues1)) {
                            searchData = row;
                            break;
                        }
                    }
                }

                if (searchData != null) {
                    return base.GetRow(searchData);
                }
            }

            return null;
        }

        #endregion

        #region Groups

        /// <summary>
        /// Stores the groups only once, when none are stored yet; repeated calls keep the first
        /// snapshot until GroupsRestore, GroupsRemove(true) or Clear resets it.
        /// </summary>
        public void GroupsRemind() {
            if (!oldGroupsSaved) {
                // With no groups nothing is stored and oldGroupsSaved stays false, so a later call
                // can still capture groups.
                if (RootTable.Groups.Count > 0) {
                    oldGroups = new List<GridEXGroup>();
                    // The groups are copied into a new list, so clearing RootTable.Groups later
                    // leaves the snapshot intact.
                    oldGroups.AddRange((GridEXGroup[]) new ArrayList(RootTable.Groups).ToArray(typeof (GridEXGroup)));
                    oldGroupsSaved = true;
                }
            }
        }


        /// <summary>
        /// Saves the current groups, unless a snapshot is already held, and then removes them;
        /// GroupsRestore brings them back.
        /// </summary>
        public void GroupsDisable() {
            GroupsRemind();
            GroupsClear();
        }


        /// <summary>
        /// The stored snapshot is used up by restoring, so the next GroupsRemind takes the groups of
        /// that time; a group is skipped if its column no longer exists.
        /// </summary>
        public void GroupsRestore() {
            // If no snapshot is held, GroupsRemind takes the current groups first, so restoring
            // without an earlier save re-adds the groups that are there now.
            GroupsRemind();
            GroupsClear();
            try {
                foreach (GridEXGroup rGroup in oldGroups) {
                    // Groups are re-added by their column key rather than as the stored group
                    // objects.
                    if (RootTable.Columns.Contains(rGroup.Column.Key)) {
                        RootTable.Groups.Add(rGroup.Column.Key);
                    }
                }
            }
            catch (Exception ex) {
                LoggerIG.FatalEx(this, ex);
            }
            oldGroupsSaved = false;
            oldGroups.Clear();
        }

        /// <summary>
        /// Records the Expanded state of each group header among the current rows, keyed by
        /// caption, for GroupHeadersRestore to read.
        /// </summary>
        public void GroupHeadersRemind() {
            foreach (GridEXRow row in GetRows()) {
                if (row.RowType == RowType.GroupHeader) {
                    groupHeaders[row.GroupCaption] = row.Expanded;
                }
            }
        }

        /// <summary>
        /// Headers whose caption was not recorded keep their state; the dictionary is emptied
        /// afterwards, so each recording is restored once.
        /// </summary>
        public void GroupHeadersRestore() {
            foreach (GridEXRow row in GetRows()) {
                if (row.RowType == RowType.GroupHeader) {
                    if (groupHeaders.ContainsKey(row.GroupCaption)) row.Expanded = groupHeaders[row.GroupCaption];
                }
            }
            groupHeaders.Clear();
        }


        /// <summary>
        /// With pWithRemindedGroups the snapshot is dropped too, so a later GroupsRestore cannot
        /// bring back the earlier groups.
        /// </summary>
        public void GroupsRemove(bool pWithRemindedGroups) {
            if (pWithRemindedGroups) {
                oldGroupsSaved = false;
                oldGroups.Clear();
            }

            GroupsClear();
        }


        /// <summary>
        /// GroupTotals is set to Never while the groups are cleared and then set back to its saved
        /// value, so callers see the setting unchanged; errors are ignored.
        /// </summary>
        public void GroupsClear() {
            try {
                if (RootTable.Groups.Count > 0) {
                    GroupTotals groupTotals = GroupTotals;
                    GroupTotals = GroupTotals.Never;
                    RootTable.Groups.Clear();
                    GroupTotals = groupTotals;
                }
            }
            catch (Exception) {
            }
        }

        #endregion


        /// <summary>
        /// Replaces this grid's keyed format conditions with copies of pGrid's keyed ones;
        /// conditions without a key stay untouched on both sides. A copy is made only when this
        /// grid has a column with the same key, and it gets a new GridEXFormatStyle built from the
        /// source style. CheckFormatConditions then rebuilds the temporary placeholder copies.
        /// </summary>
        public void CopyFormatConditionsFrom(GridExIGBase pGrid) {
            if (pGrid.RootTable.FormatConditions == null) {
                return;
            }

            //entfernen von bestehenden FC, die einen Key haben!
            foreach (GridEXFormatCondition cond in new ArrayList(RootTable.FormatConditions)) {
                // Iterating over an ArrayList copy lets conditions be removed from the live
                // collection inside the loop.
                if (StringHandler.IsFilled(cond.Key)) {
                    RootTable.FormatConditions.Remove(cond);
                }
            }

            //Alle FCs mit einem Key kopieren.
            foreach (GridEXFormatCondition cond in new ArrayList(pGrid.RootTable.FormatConditions)) {
                if (StringHandler.IsFilled(cond.Key)) {
                    // The column is looked up by the source condition's column key, because
                    // pGrid's column objects belong to the other grid; a null lookup skips the
                    // condition.
                    GridEXColumn col = RootTable.Columns[cond.Column.Key];
                    if (col != null) {
                        GridEXFormatCondition newCond = new GridEXFormatCondition(col, cond.ConditionOperator,
                            cond.Value1, cond.Value2);
                        newCond.Key = cond.Key;
                        newCond.FormatStyle = new GridEXFormatStyle(cond.FormatStyle);
                        newCond.TargetColumn = cond.TargetColumn;
                        RootTable.FormatConditions.Add(newCond);
                    }
                }
            }
            CheckFormatConditions();
        }


        /// <summary>
        /// Formatcondition sind unter gewissen Gegebenheiten nicht verfügbar!
        /// Daher werden diese hier angepasst!
        /// </summary>
        internal void CheckFormatConditions() {
            //die temporären FCs muessen vorher entfernt werden, da sie ggf. gar nicht mehr gameint sind!
            foreach (GridEXFormatCondition cond in new ArrayList(RootTable.FormatConditions)) {
                // Temporary copies from an earlier run are removed first, so repeated calls never
                // pile them up; the key test ignores case.
                if (StringHandler.IsFilled(cond.Key) &&
                    cond.Key.ToLower().Equals("##temp##")) {
                    RootTable.FormatConditions.Remove(cond);
                }
            }


            // The snapshot is taken after the removal, so copies added in this loop are not
            // visited again.
            foreach (GridEXFormatCondition cond in new ArrayList(RootTable.FormatConditions)) {
                if (StringHandler.IsFilled(cond.Key)) {
                    if (StringHandler.IsFilled(cond.Value1)) {
                        // Only a string Value1 can hold a placeholder; the original condition
                        // stays in place, and a '##temp##' copy with resolved values is added
                        // beside it only when CheckFormatConditionValue changed something.
                        if (cond.Value1 is string) {
                            string val = (string) cond.Value1;
                            GridEXFormatCondition newCond = new GridEXFormatCondition(cond.Column, cond.ConditionOperator,
                                cond.Value1, cond.Value2);
                            newCond.Key = "##temp##";
                            newCond.FormatStyle = new GridEXFormatStyle(cond.FormatStyle);
                            newCond.TargetColumn = cond.TargetColumn;

                            bool valuesChanged = CheckFormatConditionValue(newCond);
                            //nur wenn die Eigenschaften der FormatCondition geändert haben..
                            if (valuesChanged) {
                                RootTable.FormatConditions.Add(newCond);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Only date placeholders are resolved; returns whether any value of pCond was replaced.
        /// </summary>
        internal bool CheckFormatConditionValue(GridEXFormatCondition pCond) {
            return CheckFormatConditionDate(pCond);
        }


        /// <summary>
        /// Resolves '$d$' or '$dt$' placeholders in Value1 and then Value2 of a condition on a
        /// DateTime column. A placeholder is ';'-separated text: '$d$' starts from today's date at
        /// midnight, '$dt$' from the current time, each segment starting with '+' or '-' shifts
        /// that moment by the amount CheckFormatConditionDateFormat reads from it, and a segment
        /// containing '.' becomes a format string. For example '$d$;-1d;dd.MM.yyyy' takes today's
        /// date, hands '-1d' to the day shift and stores the result formatted as dd.MM.yyyy.
        /// </summary>
        internal bool CheckFormatConditionDate(GridEXFormatCondition pCond) {
            if (pCond == null || pCond.Column == null || pCond.Column.Type != typeof (DateTime)) {
                return false;
            }


            int one = 1;
            bool changedValues = false;
            // The counter picks Value1 on the first pass and Value2 on the second; it is advanced
            // in finally, so the continue below still moves to the next pass instead of looping on
            // the same value.
            while (one <= 2) {
                try {
                    string check = "";

                    try {
                        if (one == 1) {
                            if (StringHandler.IsFilled(pCond.Value1)) {
                                check = pCond.Value1.ToString();
                            }
                        }

                        if (one == 2) {
                            if (StringHandler.IsFilled(pCond.Value2)) {
                                check = pCond.Value2.ToString();
                            }
                        }
                    }
                    catch {
                        // A failure while reading a value ends the check with false.
                        return false;
                    }

                    if (StringHandler.NotIsFilled(check)) {
                        continue;
                    }


                    if (StringHandler.IsFilled(check) &&
                        (check.StartsWith("$d$") || check.StartsWith("$dt$"))) {
                        DateTime dtcheck = DateTime.Now;
                        
                        if (check.ToLower().StartsWith("$d$")) {
                            dtcheck = DateTime.Now.Date;
                        }
                        
                        if (check.ToLower().StartsWith("$dt$")) {
                            dtcheck = DateTime.Now;
                        }
                        
                        string column = "";
                        string frame = "";
                        foreach (string s in check.Split(';')) {
                            // A segment with a '.' is taken as the output format; when several
                            // have one, the last wins.
                            if (s.Contains(".")) {
                                column = s;
                            }

                            // Each shift segment is passed for every unit, but it can end in only
                            // one of the letters s, m, h, d, M, y, so at most one call returns a
                            // non-zero amount. 'm' and 'M' are told apart by case: '+5m' goes to
                            // minutes, '+5M' to months.
                            if (s.StartsWith("-") || s.StartsWith("+")) {
                                frame = s.Trim();
                                dtcheck = dtcheck.AddSeconds(CheckFormatConditionDateFormat(frame, "s"));
                                dtcheck = dtcheck.AddMinutes(CheckFormatConditionDateFormat(frame, "m"));
                                dtcheck = dtcheck.AddHours(CheckFormatConditionDateFormat(frame, "h"));
                                dtcheck = dtcheck.AddDays(CheckFormatConditionDateFormat(frame, "d"));
                                dtcheck = dtcheck.AddMonths(CheckFormatConditionDateFormat(frame, "M"));
                                dtcheck = dtcheck.AddYears(CheckFormatConditionDateFormat(frame, "y"));
                            }
                        }

                        object newVal = null;
                        if (StringHandler.IsFilled(column)) {
                            try {
                                // If the format string throws, the DateTime itself is stored;
                                // without a format segment it is stored as well.
                                newVal = dtcheck.ToString(column);
                            }
                            catch {
                                newVal = dtcheck;
                            }
                        }
                        else {
                            newVal = dtcheck;
                        }

                        // The value is replaced only when a placeholder was found; the new value
                        // is a string or a DateTime depending on the format segment.
                        if (one == 1) {
                            pCond.Value1 = newVal;
                            changedValues = true;
                        }

                        if (one == 2) {
                            pCond.Value2 = newVal;
                            changedValues = true;
                        }
                    }
                }
                finally {
                    one++;
                }
            }
            return changedValues;
        }


        /// <summary>
        /// Returns the signed amount for one unit letter of a shift segment, or 0 when the segment
        /// does not start with '+' or '-', does not end with pPart, or its number doesn't parse.
        /// The sign comes from pFormat's first character and is applied after parsing.
        /// </summary>
        internal int CheckFormatConditionDateFormat(string pFormat, string pPart) {
            int rc = 0;
            string format = pFormat;

            if (!pFormat.StartsWith("-") && !pFormat.StartsWith("+")) {
                return 0;
            }

            format = pFormat.Trim();
            format = StringHandler.TruncBefore(format, "-", false, false,
                true); //für Minuten im Format gibt es noch kein "-".. guter Hack um diese zu umgehen

            if (format.EndsWith(pPart)) {
                // What remains after TruncAfter must parse as an Int32; a failed parse leaves the
                // result at 0.
                format = StringHandler.TruncAfter(format, pPart, false, true, false);
                try {
                    rc = Convert.ToInt32(format);

                    if (pFormat.StartsWith("-")) {
                        rc *= -1;
                    }
                }
                catch {
                }
            }
            return rc;
        }


        /// <summary>
        /// Configures each listed column in turn, all with the same child table.
        /// </summary>
        public void LongDurationToolTipConfigure(List<string> pColumns,
            GridEXTable pChildTable = null) {
            foreach (string col in pColumns) {
                LongDurationToolTipConfigure(col, pChildTable);
            }
        }


        /// <summary>
        /// Text in einer Spalte wird bei Mausberührung in einem Tooltip kurzzeitig dargestellt!
        /// </summary>
        /// <param name="pColumn"></param>
        /// <param name="pChildTable"></param>
        public void LongDurationToolTipConfigure(string pColumn,
            GridEXTable pChildTable = null) {
            // The key list is created on first use; LongDurationToolTipShow reads it, so this must
            // run before tooltips are shown.
            if (ttKeys == null) {
                ttKeys = new List<string>();
            }

            GridEXTable table = RootTable;
            if (pChildTable != null) {
                table = pChildTable;
            }

            // Unknown columns are skipped. For a known one its key is recorded, and every column
            // of the table, not only this one, is set to combined cell tooltips with empty text.
            if (table.Columns.Contains(pColumn)) {
                // Keys are stored without their table, so a root column sharing its key with a
                // configured child column also counts as configured.
                ttKeys.Add(pColumn);

                foreach (GridEXColumn col in table.Columns) {
                    col.CellToolTip = CellToolTip.Combine;
                    col.CellToolTipText = "";
                }
            }
        }


        /// <summary>
        /// ToolTip mit längerer Darstellzeit!
        /// </summary>
        /// <param name="pToolTip"></param>
        /// <param name="pDuration"></param>
        public void LongDurationToolTipShow(FetchCellToolTipTextEventArgs e, string pToolTip = null, int pDuration = 50000, int pToolTipMaxLength = 10000) {
            // Takes FetchCellToolTipText arguments, builds and wraps the tip text, and shows it at
            // the cursor relative to the form, for pDuration ms on configured columns and 3000 ms
            // on all others. Any error ends the call silently.
            try {
                Form form = base.FindForm();
                if (form == null) {
                    return;
                }
                // The previous tooltip is cleared and disposed and a new one created on every
                // call; the new one is not added to components, so the next call or Dispose
                // releases it.
                longToolTip.RemoveAll();
                longToolTip.SetToolTip(form, null);
                this.longToolTip.Dispose();

                longToolTip = new ToolTip();

                string strTipText = pToolTip;


                //nur bei Spalten ermmitteln wfirst!
                if (pToolTip == null) {
                    // Without explicit text, the value of the cell under the event's row and
                    // column is used, cut to pToolTipMaxLength characters plus a marker line: with
                    // the default 10000, a 12000-character value shows its first 10000 characters
                    // followed by a line of dots.
                    GridEXRow row = this.GetRow(e.Row.Position);
                    if (row != null) {
                        GridEXCell cell = row.Cells[e.Column.Index];
                        if (cell != null &&
                            StringHandler.IsFilled(cell.Value)) {
                            strTipText = Convert.ToString(cell.Value);
                            if (strTipText.Length > pToolTipMaxLength) {
                                strTipText = strTipText.Substring(0, pToolTipMaxLength);
                                strTipText += "\n........";
                            }
                        }
                    }
                }


                if (StringHandler.IsFilled(strTipText)) {
                    // Words are re-joined into lines of about 150 characters: once appending a
                    // word would push the pending line past 150 and it holds no line break yet,
                    // that word ends the line with '\n'. A pending line that contains a line
                    // break, added here or already in the text, is flushed to the result with
                    // leading whitespace trimmed.
                    ArrayList list = StringHandler.StringToArrayList(strTipText, ' ');
                    string temp = "";
                    strTipText = "";


                    foreach (string s in list) {
                        string nextString = temp + s + " ";
                        if (nextString.Length > 150 && !nextString.Contains("\n") && !nextString.Contains("\r")) {
                            temp += s.Trim() + "\n";
                        }
                        else {
                            temp += s + " ";
                        }
                        if (temp.Contains("\n") || temp.Contains("\r")) {
                            strTipText += temp.TrimStart();
                            temp = "";
                        }
                    }

                    // The last unfinished line is appended and trailing newlines are removed.
                    if (StringHandler.IsFilled(temp)) {
                        strTipText += temp;
                        strTipText = strTipText.TrimEnd('\n');
                    }
                }

                this.longToolTip.InitialDelay = 100;


                // Removing before adding keeps a single subscription however often this runs.
                gev.MouseMove -= new MouseEventHandler(gev_MouseMoveForTooltip);
                gev.MouseMove += new MouseEventHandler(gev_MouseMoveForTooltip);


                // Columns never passed to LongDurationToolTipConfigure get a fixed 3000 ms display
                // instead of pDuration.
                if (!ttKeys.Contains(e.Column.Key)) {
                    pDuration = 3000;
                }

                this.longToolTip.Show(strTipText, form, form.PointToClient(Cursor.Position), pDuration);
            }
            catch {
            }
        }

        /// <summary>
        /// Converts the cursor to form client coordinates and tests that 1x1 point against
        /// form.Bounds; only when they don't intersect is the tooltip hidden by showing null text
        /// on the form.
        /// </summary>
        private void gev_MouseMoveForTooltip(object sender, MouseEventArgs e) {
            Form form = this.FindForm();
            if (form == null) {
                return;
            }

            Point mp = form.PointToClient(Cursor.Position);
            Rectangle r = new Rectangle(mp.X, mp.Y, 1, 1);
            if (form.Bounds.IntersectsWith(r)) {
                return;
            }
            this.longToolTip.Show(null, FindForm());
        }

        #region Events

        /// <summary>
        /// The base handler runs first; then, unless PKeepSelectedOnSortKeysChanged is set, the
        /// current row goes to 0 whenever there are rows. Errors from setting Row are ignored.
        /// </summary>
        protected override void OnSortKeysChanged(EventArgs e) {
            base.OnSortKeysChanged(e);

            //bei sortierung aktuelles record selektiert lassen!
            if (!PKeepSelectedOnSortKeysChanged) {
                if (RowCount > 0) {
                    try {
                        Row = 0;
                    }
                    catch {
                    }
                }
            }
        }

        /// <summary>
        /// Tooltip entfernen wenn Focus weg vom Grid ist!
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e) {
            // The tooltip is removed from the form only when the cursor lies outside the rectangle
            // built from PointToScreen(Location) and the control's Size; otherwise it stays.
            base.OnMouseLeave(e);

            try {
                Point p = Cursor.Position;
                Point np = this.PointToScreen(this.Location);
                Rectangle r = new Rectangle(np, this.Size);
                Rectangle rc = new Rectangle(p, new Size(1, 1));

                if (!r.IntersectsWith(rc)) {
                    longToolTip.SetToolTip(FindForm(), null);
                }
                else {
                }
            }
            catch {
            }
        }


        /// <summary>
        /// Keyboard shortcuts for instances that are not GridExIG: Ctrl+F toggles filtering, Ctrl+G
        /// toggles the group-by box when columns may be dragged, and Ctrl+C calls RemoveFilters.
        /// Errors are logged, not rethrown.
        /// </summary>
        protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e) {
            base.OnKeyUp(e);
            if (this is GridExIG) {
                return;
            }

            LoggerIG.Debug(this, "Event: GridExIG_KeyUp", LoggerIG.Priority.DEBUG);

            try {
                if (e.Control) {
                    switch (e.KeyCode) {
                        case Keys.F:
                            // Turning filtering on first makes every column selectable, filter row
                            // cells included, before FilterMode switches to Automatic.
                            if (FilterMode == FilterMode.Automatic || FilterMode == FilterMode.Manual) {
                                FilterMode = FilterMode.None;
                            }
                            else {
                                foreach (GridEXColumn col in RootTable.Columns) {
                                    col.Selectable = true;
                                    col.SelectableCells = col.SelectableCells | SelectableCells.FilterRowCells;
                                }
                                FilterMode = FilterMode.Automatic;
                            }

                            break;
                        case Keys.G:
                            if (AllowColumnDrag) {
                                GroupByBoxVisible = !(GroupByBoxVisible);
                                // Hiding the group-by box also clears all groups; showing it adds
                                // none.
                                if (!GroupByBoxVisible) {
                                    GroupsClear();
                                }
                            }
                            break;
                        case Keys.C:
                            RemoveFilters();
                            break;
                    }
                }
            }
            catch (Exception ex) {
                LoggerIG.FatalEx(this, ex);
            }
        }

        protected override void OnFilterApplied(EventArgs e) {
            base.OnFilterApplied(e);
        }

        protected override void OnApplyingFilter(CancelEventArgs e) {
            base.OnApplyingFilter(e);
        }


        /// <summary>
        /// When Row is -2 while a filter mode is active, every column is made selectable including
        /// filter row cells, the same step Ctrl+F takes when turning filtering on.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e) {
            base.OnSelectionChanged(e);

            if (Row == -2) {
                //enforce selection for Filter when empty datarecord is selected!
                if (FilterMode == FilterMode.Automatic || FilterMode == FilterMode.Manual) {
                    foreach (GridEXColumn col in RootTable.Columns) {
                        col.Selectable = true;
                        col.SelectableCells = col.SelectableCells | SelectableCells.FilterRowCells;
                    }
                }
            }
        }
        #endregion


        #region ExcelExport

        /// <summary>
        /// Lazily created; ExcelExport sets the field back to null at its end, so settings changed
        /// here apply to the next export only and then fall back to new defaults.
        /// </summary>
        public ExcelExportSettings PExcelExportSettings {
            get {
                if (excelExportSettings == null) {
                    excelExportSettings = new ExcelExportSettings();
                }

                return excelExportSettings;
            }
        }

        /// <summary>
        /// Exports with PKeepGroups false, so groups are removed for the file and restored
        /// afterwards.
        /// </summary>
        public string ExcelExport(bool pOpenExcel, bool pOpenFolder) {
            return ExcelExport(pOpenExcel, pOpenFolder, false);
        }


        /// <summary>
        /// GridEx über Exporter ins Excel Format geben.
        /// Zusätzlich werden die DateTime Spalten auch als DateTime exportiert!
        /// </summary>
        /// <returns></returns>
        public string ExcelExport(bool pOpenExcel, bool pOpenFolder, bool pKeepGroups) {
            // Exports with an empty title aligned to the centre.
            return ExcelExport(pOpenExcel, pOpenFolder, pKeepGroups, "", HorizontalAlignment.Center);
        }


        /// <summary>
        /// Writes the arguments into the settings object and runs ExcelExport(); other settings
        /// such as PAutoSave or PTitleFont keep whatever the caller set beforehand.
        /// </summary>
        public string ExcelExport(bool pOpenExcel, bool pOpenFolder, bool pKeepGroups, string pTitle,
            HorizontalAlignment pTitleAlign = HorizontalAlignment.Center) {
            PExcelExportSettings.POpenExcel = pOpenExcel;
            PExcelExportSettings.POpenFolder = pOpenFolder;
            PExcelExportSettings.PKeepGroups = pKeepGroups;
            PExcelExportSettings.PTitle = pTitle;
            PExcelExportSettings.PTitleAlign = pTitleAlign;

            return ExcelExport();
        }


        /// <summary>
        /// Exports all rows to an XML spreadsheet file in the user's local temp folder and returns
        /// its path, or "" when no DataSource is set. Visible columns with date or numeric format
        /// strings are noted first, the grid is disabled and optionally ungrouped while the
        /// exporter writes, and the file is then reopened through ExcelWrapperCom for formats,
        /// title, group captions and column widths. Errors are logged and rethrown; groups,
        /// Enabled, cursor and settings are set back either way.
        /// </summary>
        public string ExcelExport() {
            string createdFilePath = "";

            if (DataSource == null) {
                return createdFilePath;
            }

            List<DateTimeExportCol> dtExpCols = new List<DateTimeExportCol>();
            List<NummericExportCol> nbrExpCols = new List<NummericExportCol>();

            try {
                Cursor.Current = Cursors.WaitCursor;

                if (this != null) {
                    if (RowCount > 0) {
                        int colPosCount = 0;
                        // colPosCount counts only visible columns in display order, giving each
                        // its 1-based sheet column.
                        foreach (GridEXColumn gCol in GetPositionSortedColumns()) {
                            //keine versteckten cols berücksichtigen
                            if (!gCol.Visible) {
                                continue;
                            }

                            colPosCount++;
                            if (StringHandler.IsFilled(gCol.FormatString)) {
                                bool isDtCol = false;
                                bool isNbrCol = false;

                                // Format strings containing 'dd.MM.yyyy' or equal to 'd' mark date
                                // columns, others containing '0' numeric ones; any other format is
                                // left as the exporter writes it.
                                if (gCol.FormatString.Contains("dd.MM.yyyy") || gCol.FormatString == "d") {
                                    isDtCol = true;
                                }
                                else if (gCol.FormatString.Contains("0")) {
                                    isNbrCol = true;
                                }
                                else {
                                    continue;
                                }

                                if (isDtCol) {
                                    DateTimeExportCol dtEcp = new DateTimeExportCol(gCol);
                                    // With groups kept each group takes a leading column, so
                                    // positions move right by the group count: with two groups the
                                    // third visible column lands in sheet column 5.
                                    if (PExcelExportSettings.PKeepGroups) {
                                        dtEcp.excelPos = colPosCount + RootTable.Groups.Count;
                                    }
                                    else {
                                        dtEcp.excelPos = colPosCount;
                                    }

                                    dtExpCols.Add(dtEcp);
                                }
                                else if (isNbrCol) {
                                    NummericExportCol nbrEcp = new NummericExportCol(gCol);
                                    if (PExcelExportSettings.PKeepGroups) {
                                        nbrEcp.excelPos = colPosCount + RootTable.Groups.Count;
                                    }
                                    else {
                                        nbrEcp.excelPos = colPosCount;
                                    }

                                    nbrExpCols.Add(nbrEcp);
                                }
                            }
                        }
                    }
                }

                bool origEnbl = Enabled;
                try {
                    Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;

                    //alle Groups entfernen, sonst stimmen die grpIndexe nicht (weil diese extra col für die group eingefügt werden
                    foreach (GridEXColumn col in RootTable.Columns) {
                        // Columns without a caption get their key as caption, so every exported
                        // header has text.
                        if (col.Caption.Length == 0) {
                            col.Caption = col.Key;
                        }
                    }

                    // Groups are removed for the file and brought back by GroupsRestore in the
                    // finally block; a snapshot already held from an earlier GroupsRemind is the
                    // one restored.
                    if (!PExcelExportSettings.PKeepGroups) {
                        GroupsDisable();
                    }

                    string file = "";

                    if (StringHandler.IsFilled(
                        ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.ExcelExportPath))) {
                        file =
                            ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.ExcelExportPath);
                        try {
                            // A configured path is normalised and a leading separator trimmed; any
                            // failure falls back to the default name.
                            file = System.IO.Path.GetFullPath(file);
                            if (file.StartsWith("\\")) {
                                file = file.TrimStart(System.IO.Path.DirectorySeparatorChar);
                            }
                        }
                        catch {
                            file = "";
                        }
                    }

                    if (StringHandler.NotIsFilled(file)) {
                        file = "GridToExcel.xls";
                    }

                    // The extension is forced to .xml and only the file name is kept for the temp
                    // folder: a configured C:\exports\report.xlsx becomes report.xml there.
                    if (!file.ToLower().EndsWith(".xml")) {
                        file = System.IO.Path.ChangeExtension(file, "xml");
                    }

                    file = System.IO.Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName,
                        System.IO.Path.GetFileName(file));
                    // The name passes through IterateNameWhileExisting with both flags set, and
                    // that result is the path returned.
                    file = FileHandler.IterateNameWhileExisting(file, true, true);
                    createdFilePath = file;
                    string filewt = System.IO.Path.GetFileNameWithoutExtension(file);

                    using (System.IO.FileStream writer = new System.IO.FileStream(file, System.IO.FileMode.Create,
                        System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite)) {
                        // The exporter is bound to this grid and writes all rows with format
                        // styles, child tables, headers and the processing instruction.
                        gridEXExporter.GridEX = this;

                        gridEXExporter.IncludeFormatStyle = true;
                        gridEXExporter.IncludeChildTables = true;
                        gridEXExporter.IncludeExcelProcessingInstruction = true;
                        gridEXExporter.IncludeHeaders = true;

                        gridEXExporter.ExportMode = ExportMode.AllRows;
                        gridEXExporter.Export(writer);
                        writer.Close();
                    }


                    //Nur, wenn anpassungen benötigt werden..
                    if (StringHandler.IsFilled(PExcelExportSettings.PTitle) ||
                        RootTable.Groups.Count > 0 ||
                        PExcelExportSettings.POpenExcel ||
                        dtExpCols.Count > 0) {
                        // The file is reopened only for a title, groups, opening it, or date
                        // columns; numeric columns alone don't trigger this, so their formats
                        // apply only together with one of these.
                        bool somethingChanged = false;
                        ExcelWrapperCom wrapper = new ExcelWrapperCom(new ExcelLoaderCom(new System.IO.FileInfo(file)));

                        using (wrapper) {
                            // PVisible is set to false while the file is changed.
                            wrapper.PVisible = false;

                            try {
                                //DateTime Formatierungen ändern..
                                foreach (DateTimeExportCol dtCol in dtExpCols) {
                                    try {
                                        // Each noted column gets its number format; a failing
                                        // column is skipped and the rest still run.
                                        wrapper.SetRangeColumn(dtCol.excelPos);
                                        wrapper.NumberFormat(dtCol.formatString);
                                    }
                                    catch {
                                    }
                                }

                                //Nummeric Formatierungen ändern..
                                foreach (NummericExportCol nbrCol in nbrExpCols) {
                                    try {
                                        wrapper.SetRangeColumn(nbrCol.excelPos);
                                        wrapper.NumberFormat(nbrCol.formatString);
                                    }
                                    catch {
                                    }
                                }


                                if (StringHandler.IsFilled(PExcelExportSettings.PTitle)) {
                                    //so kann man ggf. navigieren und auch eine col selektieren!
                                    wrapper.SetWorksheet(1);
                                    // Two rows are inserted above the first row, so the title
                                    // lands in row 1 and the exported header moves to row 3.
                                    wrapper.SetRangeRow(1);
                                    wrapper.InsertRowAbove();
                                    wrapper.InsertRowAbove();
                                    wrapper.SetCell(1, 1, PExcelExportSettings.PTitle);

                                    if (PExcelExportSettings.PMergeTitleCells) {
                                        // PMergeTitleCells merges the title row range and centres
                                        // it before the alignment below is applied.
                                        wrapper.SetRangeRow(1, 1, 1);
                                        wrapper.MergeCells(true);
                                        wrapper.HorizontalAligmentCenter();
                                    }

                                    wrapper.SetRangeRow(1);
                                    if (PExcelExportSettings.PTitleAlign == HorizontalAlignment.Center) {
                                        wrapper.HorizontalAligmentCenter();
                                    }
                                    else if (PExcelExportSettings.PTitleAlign == HorizontalAlignment.Left) {
                                        wrapper.HorizontalAligmentLeft();
                                    }
                                    else if (PExcelExportSettings.PTitleAlign == HorizontalAlignment.Right) {
                                        wrapper.HorizontalAligmentRight();
                                    }

                                    if (PExcelExportSettings.PTitleFont != null) {
                                        wrapper.SetRangeRow(1);
                                        wrapper.Font(PExcelExportSettings.PTitleFont);
                                    }

                                    somethingChanged = true;
                                }

                                int colIndex = 1;
                                int headerRow = StringHandler.IsFilled(PExcelExportSettings.PTitle) ? 3 : 1;
                                if (PExcelExportSettings.PKeepGroups) {
                                    foreach (GridEXGroup group in RootTable.Groups) {
                                        // Group header captions are written into the header row,
                                        // one per leading group column; with a title set, the
                                        // header row is row 3.
                                        wrapper.SetCell(headerRow, colIndex, group.HeaderCaption);
                                        colIndex++;
                                        somethingChanged = true;
                                    }
                                }

                                if (PExcelExportSettings.PAutosizeColumns) {
                                    wrapper.AutoFit();
                                    somethingChanged = true;
                                }

                                //es hat sich eine Anpassung ergeben, das gesetzte Temp-File muss gespeichert werden..
                                if (somethingChanged) {
                                    // The file is saved back only when a step above set
                                    // somethingChanged; the last SaveFile argument is the negation
                                    // of POpenExcel.
                                    wrapper.SaveFile(file, false, !PExcelExportSettings.POpenExcel);
                                }

                                // Without PAutoSave the content is copied into a new workbook and
                                // POpenExcel is cleared, so the branch below calls CloseExcel; if
                                // copying fails PVisible is set to true instead, and a failure
                                // there is rethrown.
                                if (!PExcelExportSettings.PAutoSave) {
                                    try {
                                        wrapper.CopyInNewWorkbook();
                                        PExcelExportSettings.POpenExcel = false;
                                    }
                                    catch {
                                        try {
                                            wrapper.PVisible = true;
                                        }
                                        catch {
                                            throw;
                                        }
                                    }
                                }


                                if (PExcelExportSettings.POpenExcel) {
                                    wrapper.PVisible = true;
                                }
                                else {
                                    wrapper.CloseExcel();
                                }
                            }
                            finally {
                            }
                        }
                    }


                    // Selects the created file in the file explorer when POpenFolder is set.
                    if (PExcelExportSettings.POpenFolder) {
                        FileHandler.SelectInExplorer(file);
                    }
                }
                catch (Exception ex) {
                    // The error is logged and then rethrown to the caller once the finally block
                    // has restored state.
                    LoggerIG.FatalEx(this, true, ex);
                    throw;
                }
                finally {
                    // Runs whether or not the export failed: groups come back, settings are reset
                    // to null and Enabled returns to its earlier value.
                    if (!PExcelExportSettings.PKeepGroups) {
                        GroupsRestore();
                    }

                    excelExportSettings = null;
                    Enabled = origEnbl;
                    Cursor.Current = Cursors.Default;
                }
            }
            finally {
                // The outer finally also resets the cursor when the column scan, which runs before
                // the inner try, throws.
                Cursor.Current = Cursors.Default;
            }

            return createdFilePath;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Bindings and DataSource are dropped first; errors there are swallowed so the rest of
            // the cleanup still runs.
            if (disposing) {
                try {
                    this.DataBindings.Clear();
                    if (DataSource != null) {
                        DataSource = null;
                    }
                }
                catch (Exception e) {
                    string s = e.Message;
                    s = s ?? "";
                }


                if (this.gev != null) {
                    // The MouseMove handler is removed before gev is disposed, and both gev and
                    // longToolTip are set to null afterwards.
                    this.gev.MouseMove -= new MouseEventHandler(gev_MouseMoveForTooltip);
                    this.gev.Dispose();
                }

                this.gev = null;

                if (this.longToolTip != null) {
                    this.longToolTip.Dispose();
                }

                this.longToolTip = null;
            }

            base.Dispose(disposing);

            // After the base dispose, the Events list is disposed as well.
            if (this.Events != null) {
                this.Events.Dispose();
            }
        }

        #region Designer

        /// <summary>
        /// Creates the component container with the exporter and the first tooltip inside it;
        /// BeginInit and EndInit bracket the setup.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridEXExporter = new Janus.Windows.GridEX.Export.GridEXExporter(this.components);
            this.longToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
