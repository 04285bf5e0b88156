// Stand-in for the Janus GridEX control (Janus.Windows.GridEX.GridEX), on Mono's WinForms: a DataGridView
// in virtual mode shows the rows of DataSource/DataMember in RootTable's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using TriState = Janus.Windows.ExplorerBar.TriState;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Stands in for the Janus GridEX grid by driving a WinForms DataGridView in virtual mode.
    /// SetDataBinding resolves the bound list and its item properties, then Rebuild turns each item
    /// into a record row, keeping a row for an item it already knew (keyed by the DataRow behind a
    /// DataRowView). BuildColumns gives the inner grid one column per visible column, and
    /// BuildDisplay filters, sorts and groups the records into the rows it shows. CellValueNeeded
    /// and CellValuePushed read and write values through those rows. Rebuilds asked for during
    /// BeginInit or inside an inner-grid event wait for EndInit or a posted call. Card view, total
    /// rows, nested groups and child tables, which Janus GridEX draws, are not drawn here.
    /// </summary>
    [ToolboxItem(true)]
    public class GridEX : UserControl, ISupportInitialize
    {
        #region Fields
        private readonly DataGridView view;
        private object dataSource;
        private string dataMember = string.Empty;
        private GridEXTable rootTable;
        private readonly List<GridEXRow> rows = new List<GridEXRow>();
        private readonly List<GridEXRow> records = new List<GridEXRow>();
        private readonly List<GridEXRow> shownRecords = new List<GridEXRow>();
        private readonly List<GridEXRow> groupHeaders = new List<GridEXRow>();
        private readonly HashSet<string> collapsedGroups = new HashSet<string>();
        private readonly Dictionary<object, GridEXRow> rowByItem = new Dictionary<object, GridEXRow>();
        private readonly List<GridEXColumn> shownColumns = new List<GridEXColumn>();
        private readonly Dictionary<GridEXRow, GridEXFormatStyle> rowStyles = new Dictionary<GridEXRow, GridEXFormatStyle>();
        private PropertyDescriptorCollection properties;
        private IList list;
        private IBindingList bindingList;
        private int initCount;
        private bool structureDirty;
        private bool rebuilding;
        private GridEXSelectedItemCollection selectedItems;
        private GridEXLayoutCollection layouts;
        private GridEXLayout currentLayout;
        #endregion

        public GridEX()
        {
            view = new DataGridView();
            view.Dock = DockStyle.Fill;
            view.VirtualMode = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.AllowUserToResizeRows = false;
            view.RowHeadersWidth = 24;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.MultiSelect = false;
            view.ReadOnly = true;
            view.AutoGenerateColumns = false;
            // The view binds nothing (virtual mode): with a context of its own, the form's new context
            // does not make it rebind, which clears its current cell and raises SelectionChanged with no row.
            view.BindingContext = new BindingContext();
            view.BackgroundColor = SystemColors.Window;
            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellFormatting += View_CellFormatting;
            view.RowPrePaint += View_RowPrePaint;
            view.SelectionChanged += (s, e) => { if (!Disposing && !clearingColumns) OnSelectionChanged(EventArgs.Empty); };
            view.CurrentCellChanged += (s, e) =>
            {
                GridEXRow now = CurrentRow;
                if (lastCurrentRow != null && lastCurrentRow == newRecordRow && now != newRecordRow) CommitNewRecord();
                lastCurrentRow = now;
                PushPosition();
                OnCurrentCellChanged(EventArgs.Empty);
            };
            view.CellDoubleClick += View_CellDoubleClick;
            view.CellClick += View_CellClick;
            view.CellContentClick += View_CellContentClick;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.ColumnDisplayIndexChanged += View_ColumnDisplayIndexChanged;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CurrentCellDirtyStateChanged += (s, e) => { if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.MouseDown += (s, e) => { dragStart = e.Button == MouseButtons.Left ? view.HitTest(e.X, e.Y).RowIndex : -1; dragPoint = e.Location; OnMouseDown(Translate(e)); };
            view.MouseUp += (s, e) => OnMouseUp(Translate(e));
            view.MouseMove += View_MouseMove;
            view.Scroll += (s, e) => LayoutFilterBoxes();
            view.ColumnWidthChanged += (s, e) => LayoutFilterBoxes();
            view.Resize += (s, e) => LayoutFilterBoxes();
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragLeave += (s, e) => OnDragLeave(e);
            view.MouseClick += (s, e) => OnMouseClick(Translate(e));
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.KeyDown += View_KeyDown;
            view.CellToolTipTextNeeded += View_CellToolTipTextNeeded;
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.Enter += (s, e) => OnEnter(e);
            view.Leave += (s, e) => OnLeave(e);
            view.GotFocus += (s, e) => OnGotFocus(e);
            view.MouseEnter += (s, e) => OnMouseEnter(e);
            view.MouseLeave += (s, e) => OnMouseLeave(e);
            Controls.Add(view);
            RootTable = new GridEXTable();
            selectedItems = new GridEXSelectedItemCollection(this);
            layouts = new GridEXLayoutCollection(this);
            AllowEdit = InheritableBoolean.False;
            AllowDelete = InheritableBoolean.False;
            AllowAddNew = InheritableBoolean.False;
            GroupByBoxVisible = true;
            ColumnHeaders = InheritableBoolean.True;
            SelectionMode = SelectionMode.SingleSelection;
            NewRowPosition = NewRowPosition.BottomRow;
            RowFormatStyle = new GridEXFormatStyle();
            SelectedInactiveFormatStyle = new GridEXFormatStyle();
            AlternatingRowFormatStyle = new GridEXFormatStyle();
            HeaderFormatStyle = new GridEXFormatStyle();
            GroupRowFormatStyle = new GridEXFormatStyle();
            DefaultFormatStyles = new Dictionary<string, GridEXFormatStyle>();
        }

        #region Binding
        [DefaultValue(null)]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { SetDataBinding(value, dataMember); }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set { SetDataBinding(dataSource, value); }
        }

        public void SetDataBinding(object pDataSource, string pDataMember)
        {
            if (bindingList != null) bindingList.ListChanged -= BindingList_ListChanged;
            if (currency != null) { currency.PositionChanged -= Currency_PositionChanged; currency = null; }
            dataSource = pDataSource;
            dataMember = pDataMember ?? string.Empty;
            list = null;
            bindingList = null;
            properties = null;
            rowByItem.Clear();
            if (dataSource != null)
            {
                list = ResolveList(dataSource, dataMember);
                properties = ItemProperties(list);
                if (list == null && dataSource is IEnumerable)
                {
                    ArrayList copy = new ArrayList();
                    foreach (object o in (IEnumerable)dataSource) copy.Add(o);
                    list = copy;
                }
                bindingList = list as IBindingList;
                if (bindingList != null) bindingList.ListChanged += BindingList_ListChanged;
                if (RootTable.Columns.Count == 0 && properties != null) RetrieveStructure();
            }
            Rebuild();
            if (Currency != null && currency.Position >= 0 && currency.Position < currency.Count) MoveTo(currency.Current);
            OnDataSourceChanged(EventArgs.Empty);
        }

        private void BindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (rebuilding) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { view.Invalidate(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                properties = ItemProperties(list);
            Rebuild();
        }

        /// <summary>The list a data source and member name: a DataTable's view, a DataSet's table, a list property.</summary>
        internal static IList ResolveList(object pDataSource, string pDataMember)
        {
            object o = pDataSource;
            DataSet ds = o as DataSet;
            if (ds != null && !string.IsNullOrEmpty(pDataMember) && ds.Tables.Contains(pDataMember)) return ds.Tables[pDataMember].DefaultView;
            if (ds != null && string.IsNullOrEmpty(pDataMember)) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            try { o = ListBindingHelper.GetList(pDataSource, pDataMember); }
            catch (Exception) { o = pDataSource is IListSource ? ((IListSource)pDataSource).GetList() : pDataSource; }
            return o as IList;
        }

        /// <summary>The properties of the items of a list: typed-list properties, else those of its item type or first item.</summary>
        internal static PropertyDescriptorCollection ItemProperties(IList pList)
        {
            if (pList == null) return null;
            ITypedList typed = pList as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            foreach (Type i in pList.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>) && i.GetGenericArguments()[0] != typeof(object))
                    return TypeDescriptor.GetProperties(i.GetGenericArguments()[0]);
            if (pList.Count > 0 && pList[0] != null) return TypeDescriptor.GetProperties(pList[0]);
            return null;
        }

        private CurrencyManager currency;
        private bool syncingPosition;

        /// <summary>The currency manager of the bound list in the form's binding context, when it manages the same list.</summary>
        private CurrencyManager Currency
        {
            get
            {
                CurrencyManager cm = null;
                try { if (dataSource != null && list != null && BindingContext != null) cm = BindingContext[dataSource, dataMember] as CurrencyManager; }
                catch (Exception) { cm = null; }
                if (cm != null && !ReferenceEquals(cm.List, list)) cm = null;
                if (cm != currency)
                {
                    if (currency != null) currency.PositionChanged -= Currency_PositionChanged;
                    currency = cm;
                    if (cm != null) cm.PositionChanged += Currency_PositionChanged;
                }
                return cm;
            }
        }

        /// <summary>Moves the bound list's position to the current row, as a bound grid does.</summary>
        private void PushPosition()
        {
            if (syncingPosition || rebuilding) return;
            GridEXRow r = CurrentRow;
            CurrencyManager cm = Currency;
            if (cm == null || r == null || r.DataRow == null) return;
            int i = list.IndexOf(r.DataRow);
            if (i < 0 || i == cm.Position) return;
            syncingPosition = true;
            try { cm.Position = i; } finally { syncingPosition = false; }
        }

        private void Currency_PositionChanged(object sender, EventArgs e)
        {
            if (syncingPosition || rebuilding) return;
            CurrencyManager cm = (CurrencyManager)sender;
            if (cm.Position < 0 || cm.Position >= cm.Count) return;
            syncingPosition = true;
            try { MoveTo(cm.Current); } finally { syncingPosition = false; }
        }

        public event EventHandler DataSourceChanged;
        protected virtual void OnDataSourceChanged(EventArgs e) { DataSourceChanged?.Invoke(this, e); }


        /// <summary>Creates a column for every field of the bound items.</summary>
        private void RetrieveStructure()
        {
            if (properties == null && list != null) properties = ItemProperties(list);
            BeginInit();
            try
            {
                RootTable.Columns.Clear();
                if (properties != null)
                    foreach (PropertyDescriptor pd in properties)
                    {
                        if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                        GridEXColumn c = new GridEXColumn(pd.Name);
                        c.DataMember = pd.Name;
                        c.Caption = pd.DisplayName;
                        c.Type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                        if (c.Type == typeof(bool)) { c.ColumnType = ColumnType.CheckBox; c.EditType = EditType.CheckBox; }
                        RootTable.Columns.Add(c);
                    }
            }
            finally { EndInit(); }
        }

        /// <summary>Reads the bound list again and redraws.</summary>
        public void Refetch() { Rebuild(); }

        public override void Refresh() { if (structureDirty) BuildColumns(); view.Invalidate(); base.Refresh(); }

        internal PropertyDescriptor GetProperty(string pName, object pItem)
        {
            if (string.IsNullOrEmpty(pName)) return null;
            PropertyDescriptor pd = properties != null ? properties.Find(pName, true) : null;
            if (pd != null && (pd.ComponentType == null || pd.ComponentType.IsInstanceOfType(pItem) || pItem is ICustomTypeDescriptor)) return pd;
            return TypeDescriptor.GetProperties(pItem).Find(pName, true);
        }

        internal int IndexOfDataItem(object pItem) { return list == null ? -1 : list.IndexOf(pItem); }
        #endregion

        #region Rows
        private void Rebuild()
        {
            if (initCount > 0) { structureDirty = true; return; }
            rebuilding = true;
            try
            {
                GridEXRow currentRow = rows.Count > 0 ? CurrentRow : null;
                object currentItem = currentRow != null && currentRow.DataRow != null ? ItemKey(currentRow.DataRow) : null;
                records.Clear();
                Dictionary<object, GridEXRow> old = new Dictionary<object, GridEXRow>(rowByItem);
                rowByItem.Clear();
                if (list != null)
                {
                    foreach (object item in list)
                    {
                        if (item == null) continue;
                        GridEXRow r;
                        object key = ItemKey(item);
                        if (!old.TryGetValue(key, out r)) r = new GridEXRow(this, item, RowType.Record);
                        if (!rowByItem.ContainsKey(key)) rowByItem[key] = r;
                        records.Add(r);
                    }
                }
                if (properties != null)
                    foreach (GridEXColumn c in RootTable.Columns)
                    {
                        PropertyDescriptor pd = string.IsNullOrEmpty(c.FieldName) ? null : properties.Find(c.FieldName, true);
                        if (pd != null) c.SetBoundType(Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType);
                    }
                BuildColumns();
                BuildDisplay();
                foreach (GridEXRow r in records) OnLoadingRow(new RowLoadEventArgs(r));
                if (currentItem != null && rowByItem.ContainsKey(currentItem) && CurrentRow != rowByItem[currentItem]) MoveTo(rowByItem[currentItem]);
            }
            finally { rebuilding = false; }
            view.Invalidate();
        }

        private int inViewEvent;
        private bool displayPending, columnsPending;

        /// <summary>Runs a rebuild after the inner grid's event that asked for it has finished (the grid refuses re-entrant changes).</summary>
        private void Defer(bool pColumns)
        {
            if (!IsHandleCreated || (pColumns ? columnsPending : displayPending)) return;
            if (pColumns) columnsPending = true; else displayPending = true;
            BeginInvoke((MethodInvoker)delegate
            {
                if (pColumns) { columnsPending = false; BuildColumns(); }
                else { displayPending = false; BuildDisplay(); }
            });
        }

        /// <summary>Filters, groups and sorts the records into the rows shown.</summary>
        private void BuildDisplay()
        {
            if (inViewEvent > 0) { Defer(false); return; }
            GridEXRow current = rows.Count > 0 ? CurrentRow : null;
            rows.Clear();
            rowStyles.Clear();
            List<GridEXRow> shown = shownRecords;
            shown.Clear();
            groupHeaders.Clear();
            GridEXFilterCondition filter = RootTable.FilterCondition;
            foreach (GridEXRow r in records)
                if (filter == null || filter.Evaluate(r)) shown.Add(r);
            List<KeyValuePair<GridEXColumn, SortOrder>> order = new List<KeyValuePair<GridEXColumn, SortOrder>>();
            foreach (GridEXGroup g in RootTable.Groups) if (g.Column != null) order.Add(new KeyValuePair<GridEXColumn, SortOrder>(g.Column, g.SortOrder));
            foreach (GridEXSortKey k in RootTable.SortKeys) if (k.Column != null) order.Add(new KeyValuePair<GridEXColumn, SortOrder>(k.Column, k.SortOrder));
            if (order.Count > 0)
            {
                Dictionary<GridEXRow, int> index = new Dictionary<GridEXRow, int>();
                for (int i = 0; i < shown.Count; i++) index[shown[i]] = i;
                shown.Sort((a, b) =>
                {
                    foreach (KeyValuePair<GridEXColumn, SortOrder> o in order)
                    {
                        int c = o.Key.CompareTarget == ColumnCompareTarget.Text
                            ? string.Compare(a.GetText(o.Key), b.GetText(o.Key), StringComparison.CurrentCultureIgnoreCase)
                            : GridEXFilterCondition.Compare(a.GetValue(o.Key), b.GetValue(o.Key));
                        if (c != 0) return o.Value == SortOrder.Descending ? -c : c;
                    }
                    return index[a].CompareTo(index[b]);
                });
            }
            if (RootTable.Groups.Count > 0)
            {
                // Only the first group is turned into header rows; further groups only add to the
                // sort order, so no nested headers appear. Janus GridEX nests a header level for
                // each group.
                GridEXGroup g = RootTable.Groups[0];
                GridEXRow header = null;
                foreach (GridEXRow r in shown)
                {
                    object v = r.GetValue(g.Column);
                    if (header == null || GridEXFilterCondition.Compare(header.GroupValue, v) != 0)
                    {
                        header = new GridEXRow(this, null, RowType.GroupHeader);
                        header.GroupValue = v;
                        header.GroupCaption = (g.HeaderCaption ?? g.Column.Caption) + ": " + FormatValue(g.Column, v);
                        header.children = new List<GridEXRow>();
                        header.expanded = !collapsedGroups.Contains(header.GroupCaption);
                        groupHeaders.Add(header);
                        rows.Add(header);
                    }
                    r.Parent = header;
                    header.children.Add(r);
                    if (header.expanded) rows.Add(r);
                }
            }
            else
            {
                foreach (GridEXRow r in shown) { r.Parent = null; rows.Add(r); }
            }
            if (AddAllowed)
            {
                if (newRecordRow == null) newRecordRow = new GridEXRow(this, null, RowType.NewRecord);
                if (NewRowPosition == NewRowPosition.TopRow) rows.Insert(0, newRecordRow); else rows.Add(newRecordRow);
            }
            SyncRowCount();
            if (current != null && rows.Contains(current) && CurrentRow != current) MoveTo(current);
            view.Invalidate();
        }

        /// <summary>Gives the inner grid one row per shown row (none while it has no columns).</summary>
        private void SyncRowCount()
        {
            int count = view.ColumnCount == 0 ? 0 : rows.Count;
            if (view.RowCount == count) return;
            if (count == 0) view.Rows.Clear();
            else view.RowCount = count;
        }

        internal void ApplyFilterInternal()
        {
            if (initCount > 0) { structureDirty = true; return; }
            CancelEventArgs e = new CancelEventArgs();
            OnApplyingFilter(e);
            if (e.Cancel) return;
            BuildDisplay();
            OnFilterApplied(EventArgs.Empty);
        }

        internal int IndexOfRow(GridEXRow pRow) { return rows.IndexOf(pRow); }

        private bool formattingRow;
        /// <summary>While any grid's FormattingRow runs, styles it sets on another grid show at that grid's next paint (painting it now would raise its FormattingRow, and so on).</summary>
        private static bool formattingAnyRow;

        internal void InvalidateRow(GridEXRow pRow)
        {
            if (formattingRow) return;
            rowStyles.Remove(pRow);
            int i = rows.IndexOf(pRow);
            if (!formattingAnyRow && i >= 0 && i < view.RowCount) view.InvalidateRow(i);
        }

        internal void DeleteRow(GridEXRow pRow)
        {
            if (pRow.DataRow == null || list == null) return;
            if (pRow.DataRow is DataRowView) ((DataRowView)pRow.DataRow).Delete();
            else if (!list.IsReadOnly && !list.IsFixedSize) list.Remove(pRow.DataRow);
            if (bindingList == null) Rebuild();
        }

        /// <summary>Number of rows shown (group headers included).</summary>
        [Browsable(false)]
        public int RowCount { get { return rows.Count - (newRecordRow != null && rows.Contains(newRecordRow) ? 1 : 0); } }

        /// <summary>Number of bound records, before the filter.</summary>
        [Browsable(false)]
        public int RecordCount { get { return records.Count; } }

        public GridEXRow GetRow() { return CurrentRow; }

        public GridEXRow GetRow(int position) { return position >= 0 && position < rows.Count ? rows[position] : null; }

        /// <summary>The row showing the bound item (a DataRow finds its DataRowView's row).</summary>
        public GridEXRow GetRow(object pDataItem)
        {
            if (pDataItem is int) return GetRow((int)pDataItem);
            return GetRowByDataItem(pDataItem);
        }

        /// <summary>The total row (none is shown by this grid).</summary>
        public GridEXRow GetTotalRow() { return null; }

        /// <summary>Removes the filter of the root table.</summary>
        public void RemoveFilters() { RootTable.FilterCondition = null; }

        /// <summary>The top-level rows: group headers when grouped, else the records shown.</summary>
        public GridEXRow[] GetRows()
        {
            return RootTable.Groups.Count > 0 ? groupHeaders.ToArray() : shownRecords.ToArray();
        }

        /// <summary>All records that pass the filter, in display order (also those of collapsed groups).</summary>
        public GridEXRow[] GetDataRows()
        {
            return shownRecords.ToArray();
        }

        /// <summary>Expands or collapses a group header row (its records are shown or hidden).</summary>
        internal void SetGroupExpanded(GridEXRow pHeader, bool pExpanded)
        {
            if (pExpanded) collapsedGroups.Remove(pHeader.GroupCaption); else collapsedGroups.Add(pHeader.GroupCaption);
            if (!groupHeaders.Contains(pHeader)) return;
            BuildDisplay();
            if (pExpanded) OnRowExpanded(new RowActionEventArgs(pHeader)); else OnRowCollapsed(new RowActionEventArgs(pHeader));
        }

        internal GridEXRow[] GetRowsForExport(ExportMode pMode)
        {
            if (pMode == ExportMode.SelectedRows) return GetSelectedRows().ToArray();
            if (groupHeaders.Count == 0) return shownRecords.ToArray();
            List<GridEXRow> all = new List<GridEXRow>();
            foreach (GridEXRow h in groupHeaders) { all.Add(h); all.AddRange(h.children); }
            return all.ToArray();
        }

        internal GridEXRow GetRowByDataItem(object pItem) { GridEXRow r; return pItem != null && rowByItem.TryGetValue(ItemKey(pItem), out r) ? r : null; }

        /// <summary>What identifies a bound item across list changes: the DataRow behind a DataRowView, else the item.</summary>
        private static object ItemKey(object pItem) { DataRowView v = pItem as DataRowView; return v != null ? (object)v.Row : pItem; }

        [Browsable(false)]
        public GridEXRow CurrentRow
        {
            get
            {
                DataGridViewCell c = view.CurrentCell;
                if (c != null) return GetRow(c.RowIndex);
                return null;
            }
        }

        [Browsable(false)]
        public GridEXColumn CurrentColumn
        {
            get
            {
                DataGridViewCell c = view.CurrentCell;
                return c != null && c.ColumnIndex >= 0 && c.ColumnIndex < shownColumns.Count ? shownColumns[c.ColumnIndex] : null;
            }
            set
            {
                int ci = value == null ? -1 : shownColumns.IndexOf(value);
                int ri = view.CurrentCell != null ? view.CurrentCell.RowIndex : (rows.Count > 0 ? 0 : -1);
                if (ci >= 0 && ri >= 0) try { view.CurrentCell = view[ci, ri]; } catch (InvalidOperationException) { }
            }
        }

        /// <summary>The position of the current row; set moves to that row.</summary>
        [Browsable(false)]
        public int Row
        {
            get { DataGridViewCell c = view.CurrentCell; return c != null ? c.RowIndex : -1; }
            set { MoveToPosition(value); }
        }

        [Browsable(false)]
        public int Col
        {
            get { DataGridViewCell c = view.CurrentCell; return c != null ? c.ColumnIndex : -1; }
            set { CurrentColumn = value >= 0 && value < shownColumns.Count ? shownColumns[value] : null; }
        }

        private bool MoveToPosition(int pPosition)
        {
            if (pPosition < 0 || pPosition >= rows.Count || view.ColumnCount == 0) return false;
            int ci = view.CurrentCell != null ? view.CurrentCell.ColumnIndex : FirstVisibleColumnIndex();
            if (ci < 0) return false;
            GridEXRow target = rows[pPosition];
            GridEXRow current = CurrentRow;
            if (current == target) return true;
            CurrentCellChangingEventArgs e = new CurrentCellChangingEventArgs(target, ci < shownColumns.Count ? shownColumns[ci] : null);
            OnCurrentCellChanging(e);
            if (e.Cancel) return false;
            try
            {
                view.CurrentCell = view[ci, pPosition];
                if (view.SelectionMode == DataGridViewSelectionMode.FullRowSelect && !view.Rows[pPosition].Selected)
                {
                    if (!view.MultiSelect) view.ClearSelection();
                    view.Rows[pPosition].Selected = true;
                }
            }
            catch (InvalidOperationException) { return false; }
            return true;
        }

        private int FirstVisibleColumnIndex()
        {
            for (int i = 0; i < view.ColumnCount; i++) if (view.Columns[i].Visible) return i;
            return -1;
        }

        public bool MoveTo(GridEXRow pRow) { return pRow != null && MoveToPosition(rows.IndexOf(pRow)); }
        public bool MoveTo(object pDataItem) { GridEXRow r = pDataItem as GridEXRow ?? GetRowByDataItem(pDataItem); return MoveTo(r); }
        /// <summary>
        /// Always returns false and leaves the current row where it is, even when AddAllowed has
        /// put a new-record row into the rows; in Janus GridEX this moves the current row to the
        /// new-record row.
        /// </summary>
        public bool MoveToNewRecord() { return false; }
        public void EnsureVisible() { EnsureVisible(Row); }
        public void EnsureVisible(int pPosition) { if (pPosition >= 0 && pPosition < view.RowCount) try { view.FirstDisplayedScrollingRowIndex = pPosition; } catch (InvalidOperationException) { } }

        /// <summary>Ends the edit; called from CellValueChanged (the value is in already) it does nothing.</summary>
        public void UpdateData() { if (view.IsCurrentCellInEditMode && !pushingValue) view.EndEdit(); }
        private bool pushingValue;
        public EditMode EditMode { get { return view.IsCurrentCellInEditMode ? EditMode.EditOn : EditMode.EditOff; } }
        public void AddItem() { }
        public void Delete() { foreach (GridEXRow r in new List<GridEXRow>(GetSelectedRows())) r.Delete(); }
        #endregion

        #region Selection
        [Browsable(false)]
        public GridEXSelectedItemCollection SelectedItems { get { return selectedItems; } }

        internal List<GridEXRow> GetSelectedRows()
        {
            SortedDictionary<int, GridEXRow> sel = new SortedDictionary<int, GridEXRow>();
            foreach (DataGridViewRow r in view.SelectedRows) if (r.Index >= 0 && r.Index < rows.Count) sel[r.Index] = rows[r.Index];
            foreach (DataGridViewCell c in view.SelectedCells) if (c.RowIndex >= 0 && c.RowIndex < rows.Count) sel[c.RowIndex] = rows[c.RowIndex];
            return new List<GridEXRow>(sel.Values);
        }

        internal bool IsRowSelected(GridEXRow pRow)
        {
            int i = rows.IndexOf(pRow);
            return i >= 0 && i < view.RowCount && view.Rows[i].Selected;
        }

        internal void SetRowSelected(GridEXRow pRow, bool pValue)
        {
            int i = rows.IndexOf(pRow);
            if (i < 0 || i >= view.RowCount) return;
            if (pValue && !view.MultiSelect) view.ClearSelection();
            view.Rows[i].Selected = pValue;
        }

        internal void ClearSelection() { view.ClearSelection(); }
        internal void SelectAllRows() { if (view.MultiSelect) view.SelectAll(); }
        public void SelectAll() { SelectAllRows(); }
        #endregion

        #region Columns
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridEXTable RootTable
        {
            get { return rootTable; }
            set
            {
                if (rootTable != null) rootTable.grid = null;
                rootTable = value ?? new GridEXTable();
                rootTable.grid = this;
                Rebuild();
            }
        }

        public GridEXTableCollection Tables
        {
            get { GridEXTableCollection t = new GridEXTableCollection(); t.Add(RootTable); foreach (GridEXTable c in RootTable.ChildTables) t.Add(c); return t; }
        }

        internal void OnTableStructureChanged(GridEXTable pTable)
        {
            if (pTable != rootTable) return;
            if (initCount > 0 || rebuilding) { structureDirty = true; return; }
            BuildColumns();
            view.Invalidate();
        }

        internal void OnTableFormatChanged(GridEXTable pTable)
        {
            rowStyles.Clear();
            view.Invalidate();
        }

        internal void OnTableSortChanged(GridEXTable pTable)
        {
            if (pTable != rootTable) return;
            if (initCount > 0 || rebuilding) { structureDirty = true; return; }
            BuildDisplay();
            OnSortKeysChanged(EventArgs.Empty);
        }

        internal void RaiseColumnVisibleChanged(GridEXColumn pColumn)
        {
            if (initCount == 0 && !rebuilding) OnColumnVisibleChanged(new ColumnActionEventArgs(pColumn));
        }

        private bool buildingColumns, clearingColumns;

        /// <summary>One grid column per visible column, in Position order.</summary>
        private void BuildColumns()
        {
            if (buildingColumns) return;
            if (inViewEvent > 0) { Defer(true); return; }
            buildingColumns = true;
            try
            {
                structureDirty = false;
                int currentPosition = view.CurrentCell != null ? view.CurrentCell.RowIndex : -1;
                GridEXColumn currentColumn = CurrentColumn;
                shownColumns.Clear();
                foreach (GridEXColumn c in RootTable.Columns.GetColumnsByPosition())
                    if (c.Visible) shownColumns.Add(c);
                // The rows go with the columns; their passing selection is no change of the grid's (a handler
                // that re-enters the grid then would break the inner grid's removal of the rows).
                clearingColumns = true;
                try { view.Columns.Clear(); } finally { clearingColumns = false; }
                foreach (GridEXColumn c in shownColumns)
                {
                    DataGridViewColumn dc;
                    if (c.ColumnType == ColumnType.CheckBox || c.EditType == EditType.CheckBox) dc = new DataGridViewCheckBoxColumn();
                    else if (c.ColumnType == ColumnType.Image || c.ColumnType == ColumnType.Icon) dc = new DataGridViewImageColumn();
                    else if (c.ColumnType == ColumnType.Link) dc = new DataGridViewLinkColumn();
                    else if (IsListEdit(c.EditType) && (c.HasValueList || c.DropDown != null))
                    {
                        DataGridViewComboBoxColumn cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                        if (c.DropDown != null) foreach (GridEXRow r in c.DropDown.GetDataRows()) cc.Items.Add(c.DropDown.GetDisplayText(c.DropDown.ValueOf(r)) ?? string.Empty);
                        else foreach (GridEXValueListItem i in c.ValueList) cc.Items.Add(i.Text ?? string.Empty);
                        dc = cc;
                    }
                    else dc = new DataGridViewTextBoxColumn();
                    dc.Name = c.Key;
                    dc.HeaderText = c.Caption;
                    dc.Width = Math.Max(c.Width, 5);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = c.EditType == EditType.NoEdit || c.Locked;
                    dc.ToolTipText = c.HeaderToolTip;
                    if (c.TextAlignment == TextAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    else if (c.TextAlignment == TextAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (dc is DataGridViewTextBoxColumn && c.MaxLength > 0) ((DataGridViewTextBoxColumn)dc).MaxInputLength = c.MaxLength;
                    view.Columns.Add(dc);
                }
                foreach (GridEXSortKey k in RootTable.SortKeys)
                {
                    int i = shownColumns.IndexOf(k.Column);
                    if (i >= 0) view.Columns[i].HeaderCell.SortGlyphDirection = k.SortOrder == SortOrder.Descending ? System.Windows.Forms.SortOrder.Descending : System.Windows.Forms.SortOrder.Ascending;
                }
                ApplyEditSettings();
                SyncRowCount();
                UpdateFilterPanel();
                if (currentPosition >= 0 && currentPosition < view.RowCount && view.ColumnCount > 0)
                {
                    int ci = currentColumn != null ? shownColumns.IndexOf(currentColumn) : -1;
                    if (ci < 0) ci = FirstVisibleColumnIndex();
                    try { if (ci >= 0) { view.CurrentCell = view[ci, currentPosition]; view.Rows[currentPosition].Selected = true; } }
                    catch (InvalidOperationException) { }
                }
            }
            finally { buildingColumns = false; }
        }

        private void ApplyEditSettings()
        {
            view.ReadOnly = !EditAllowed && !AddAllowed;
            bool multi = SelectionMode != SelectionMode.SingleSelection;
            if (view.MultiSelect != multi) view.MultiSelect = multi;
            view.ColumnHeadersVisible = ColumnHeaders != InheritableBoolean.False;
            view.RowHeadersVisible = RecordNavigator || ShowRowHeaders;
            ApplyStyle(view.DefaultCellStyle, RowFormatStyle);
            ApplyStyle(view.ColumnHeadersDefaultCellStyle, HeaderFormatStyle);
            if (AlternatingColors) ApplyStyle(view.AlternatingRowsDefaultCellStyle, AlternatingRowFormatStyle);
            view.CellBorderStyle = GridLines == GridLines.None ? DataGridViewCellBorderStyle.None : GridLines == GridLines.Horizontal ? DataGridViewCellBorderStyle.SingleHorizontal : GridLines == GridLines.Vertical ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single;
        }

        private static bool IsListEdit(EditType pType)
        {
            return pType == EditType.Combo || pType == EditType.DropDownList || pType == EditType.MultiColumnCombo || pType == EditType.MultiColumnDropDown;
        }

        internal void AutoSizeColumn(GridEXColumn pColumn)
        {
            int i = shownColumns.IndexOf(pColumn);
            if (i < 0) return;
            using (Graphics g = CreateGraphics())
            {
                Font f = Font;
                int w = (int)g.MeasureString(pColumn.Caption ?? string.Empty, f).Width + 24;
                foreach (GridEXRow r in rows)
                    if (r.RowType == RowType.Record) w = Math.Max(w, (int)g.MeasureString(r.GetText(pColumn) ?? string.Empty, f).Width + 10);
                pColumn.Width = w;
            }
            OnColumnAutoSize(new ColumnActionEventArgs(pColumn));
        }

        private Form fieldChooser;

        /// <summary>Shows a window with a check box per column of the table that sets the column's Visible.</summary>
        public void ShowFieldChooser(Form pOwner, string pCaption, GridEXTable pTable, bool pOnlyShowInFieldChooser)
        {
            HideFieldChooser();
            GridEXTable table = pTable ?? RootTable;
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            List<GridEXColumn> cols = new List<GridEXColumn>();
            foreach (GridEXColumn c in table.Columns)
            {
                if (pOnlyShowInFieldChooser && !c.ShowInFieldChooser) continue;
                cols.Add(c);
                list.Items.Add(c.Caption ?? c.Key, c.Visible);
            }
            list.ItemCheck += (s, e) => { cols[e.Index].Visible = e.NewValue == CheckState.Checked; };
            fieldChooser = new Form { Text = pCaption, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Size = new Size(220, 300), StartPosition = FormStartPosition.CenterParent };
            fieldChooser.Controls.Add(list);
            fieldChooser.FormClosed += (s, e) => fieldChooser = null;
            fieldChooser.Show(pOwner);
        }

        public void ShowFieldChooser(Form pOwner, string pCaption) { ShowFieldChooser(pOwner, pCaption, RootTable, true); }

        public void HideFieldChooser() { if (fieldChooser != null) { fieldChooser.Close(); fieldChooser = null; } }

        public void AutoSizeColumns() { foreach (GridEXColumn c in shownColumns.ToArray()) AutoSizeColumn(c); }

        /// <summary>Text of a value in a column: value list, empty-string value, format string.</summary>
        internal static string FormatValue(GridEXColumn pColumn, object pValue)
        {
            if (pColumn.HasValueList)
            {
                GridEXValueListItem item = pColumn.ValueList.GetItem(pValue);
                if (item != null) return item.Text;
            }
            if (pColumn.DropDown != null)
            {
                string text = pColumn.DropDown.GetDisplayText(pValue);
                if (text != null) return text;
            }
            if (pValue == null || pValue == DBNull.Value) return pColumn.EmptyStringValue ?? string.Empty;
            IFormattable f = pValue as IFormattable;
            if (f != null && !string.IsNullOrEmpty(pColumn.FormatString))
            {
                try { return f.ToString(pColumn.FormatString, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            string s = Convert.ToString(pValue, CultureInfo.CurrentCulture);
            if (s.Length == 0 && pColumn.EmptyStringValue != null) return pColumn.EmptyStringValue;
            return s;
        }
        #endregion

        #region View events
        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            GridEXRow r = rows[e.RowIndex];
            GridEXColumn c = shownColumns[e.ColumnIndex];
            if (r.RowType == RowType.GroupHeader)
            {
                e.Value = e.ColumnIndex == 0 ? r.GroupCaption : null;
                if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn || view.Columns[e.ColumnIndex] is DataGridViewImageColumn) e.Value = null;
                return;
            }
            object value = r.GetValue(c);
            DataGridViewColumn dc = view.Columns[e.ColumnIndex];
            if (dc is DataGridViewCheckBoxColumn)
                e.Value = IsTrue(c, value);
            else if (dc is DataGridViewImageColumn)
                e.Value = value as Image ?? (r.Cells[c].Image);
            else
            {
                string text = FormatValue(c, value);
                DataGridViewComboBoxColumn cc = dc as DataGridViewComboBoxColumn;
                if (cc != null && !cc.Items.Contains(text)) cc.Items.Add(text);
                e.Value = text;
            }
        }

        private static bool IsTrue(GridEXColumn c, object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool) return (bool)value;
            if (c.CheckBoxTrueValue != null && GridEXFilterCondition.Compare(value, c.CheckBoxTrueValue) == 0) return true;
            try { return Convert.ToBoolean(value, CultureInfo.InvariantCulture); } catch { return false; }
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            inViewEvent++;
            pushingValue = true;
            try
            {
                if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
                GridEXRow r = rows[e.RowIndex];
                GridEXColumn c = shownColumns[e.ColumnIndex];
                if (r.RowType != RowType.Record && r.RowType != RowType.NewRecord) return;
                object initial = r.GetValue(c);
                object value = e.Value;
                if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                {
                    bool b = value is bool && (bool)value;
                    object tv = c.CheckBoxTrueValue, fv = c.CheckBoxFalseValue;
                    value = b ? (tv ?? true) : (fv ?? false);
                }
                else if (c.HasValueList)
                {
                    foreach (GridEXValueListItem i in c.ValueList) if (string.Equals(i.Text, Convert.ToString(value), StringComparison.CurrentCultureIgnoreCase)) { value = i.Value; break; }
                }
                else if (c.DropDown != null && value is string)
                {
                    object v;
                    if (c.DropDown.TryGetValue((string)value, out v)) value = v;
                }
                else if (value is string && !string.IsNullOrEmpty(c.FormatString) && !(initial is string))
                {
                    // an empty cell (DBNull, or a new row's) takes a value of the column's kind
                    Type t = initial != null && initial != DBNull.Value ? initial.GetType() : c.EditType == EditType.CalendarCombo ? typeof(DateTime) : c.Type;
                    try
                    {
                        if (t == typeof(DateTime)) value = DateTime.Parse((string)value, CultureInfo.CurrentCulture);
                        else value = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                    }
                    catch (FormatException) { }
                }
                UpdatingCellEventArgs u = new UpdatingCellEventArgs(c, initial, value);
                OnUpdatingCell(u);
                if (u.Cancel) return;
                try { r.SetValue(c, u.Value); }
                catch (Exception ex) { OnCellEditError(ex); return; }
                rowStyles.Remove(r);
                OnCellUpdated(new ColumnActionEventArgs(c));
                OnCellValueChanged(new ColumnActionEventArgs(c));
            }
            finally { inViewEvent--; pushingValue = false; }
        }

        protected virtual void OnCellEditError(Exception ex) { MessageBox.Show(this, ex.Message); }

        private void View_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
            GridEXRow r = rows[e.RowIndex];
            if (rowStyles.ContainsKey(r)) return;
            GridEXFormatStyle style = new GridEXFormatStyle();
            if (r.RowType == RowType.Record)
            {
                foreach (GridEXFormatCondition fc in RootTable.FormatConditions)
                {
                    if (!fc.Enabled) continue;
                    bool ok = fc.FilterCondition != null ? fc.FilterCondition.Evaluate(r) : fc.Evaluate(r);
                    if (ok && fc.TargetColumn == null) Merge(style, fc.FormatStyle);
                }
                formattingRow = formattingAnyRow = true;
                try { OnFormattingRow(new RowLoadEventArgs(r)); }
                finally { formattingRow = formattingAnyRow = false; }
                if (r.HasRowStyle) Merge(style, r.RowStyle);
            }
            else Merge(style, GroupRowFormatStyle);
            rowStyles[r] = style;
        }

        private static void Merge(GridEXFormatStyle pTarget, GridEXFormatStyle pSource)
        {
            if (pSource == null) return;
            if (!pSource.ForeColor.IsEmpty) pTarget.ForeColor = pSource.ForeColor;
            if (!pSource.BackColor.IsEmpty) pTarget.BackColor = pSource.BackColor;
            if (pSource.Font != null) pTarget.Font = pSource.Font;
            if (pSource.FontBold != TriState.Default) pTarget.FontBold = pSource.FontBold;
            if (pSource.FontItalic != TriState.Default) pTarget.FontItalic = pSource.FontItalic;
            if (pSource.FontStrikeout != TriState.Default) pTarget.FontStrikeout = pSource.FontStrikeout;
            if (pSource.FontUnderline != TriState.Default) pTarget.FontUnderline = pSource.FontUnderline;
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            GridEXRow r = rows[e.RowIndex];
            GridEXColumn c = shownColumns[e.ColumnIndex];
            GridEXFormatStyle style;
            if (!rowStyles.TryGetValue(r, out style)) style = null;
            GridEXFormatStyle cellStyle = null;
            if (r.RowType == RowType.Record)
            {
                foreach (GridEXFormatCondition fc in RootTable.FormatConditions)
                    if (fc.Enabled && fc.TargetColumn == c && (fc.FilterCondition != null ? fc.FilterCondition.Evaluate(r) : fc.Evaluate(r)))
                    { cellStyle = cellStyle ?? new GridEXFormatStyle(); Merge(cellStyle, fc.FormatStyle); }
                if (r.Cells[c].HasFormatStyle) { cellStyle = cellStyle ?? new GridEXFormatStyle(); Merge(cellStyle, r.Cells[c].FormatStyle); }
            }
            ApplyStyle(e.CellStyle, style);
            ApplyStyle(e.CellStyle, cellStyle);
            if (r.RowType == RowType.Record && !string.IsNullOrEmpty(r.Cells[c].ToolTipText))
                view[e.ColumnIndex, e.RowIndex].ToolTipText = r.Cells[c].ToolTipText;
        }

        private void ApplyStyle(DataGridViewCellStyle pTarget, GridEXFormatStyle pStyle)
        {
            if (pStyle == null) return;
            if (!pStyle.ForeColor.IsEmpty) pTarget.ForeColor = pStyle.ForeColor;
            if (!pStyle.BackColor.IsEmpty) pTarget.BackColor = pStyle.BackColor;
            Font f = pStyle.Font ?? pTarget.Font ?? Font;
            FontStyle fs = f.Style;
            if (pStyle.FontBold == TriState.True) fs |= FontStyle.Bold; else if (pStyle.FontBold == TriState.False) fs &= ~FontStyle.Bold;
            if (pStyle.FontItalic == TriState.True) fs |= FontStyle.Italic; else if (pStyle.FontItalic == TriState.False) fs &= ~FontStyle.Italic;
            if (pStyle.FontStrikeout == TriState.True) fs |= FontStyle.Strikeout;
            if (pStyle.FontUnderline == TriState.True) fs |= FontStyle.Underline;
            if (fs != f.Style || pStyle.Font != null) pTarget.Font = new Font(f, fs);
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            inViewEvent++;
            try
            {
                if (e.RowIndex >= 0 && e.RowIndex < rows.Count) OnRowDoubleClick(new RowActionEventArgs(rows[e.RowIndex]));
            }
            finally { inViewEvent--; }
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            inViewEvent++;
            try
            {
                if (e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
                GridEXRow r = rows[e.RowIndex];
                if (r.RowType == RowType.GroupHeader) { if (e.ColumnIndex <= 0) r.Expanded = !r.Expanded; return; }
                if (e.ColumnIndex >= 0 && e.ColumnIndex < shownColumns.Count)
                {
                    GridEXColumn c = shownColumns[e.ColumnIndex];
                    if (c.ButtonStyle != ButtonStyle.NoButton) OnColumnButtonClick(new ColumnActionEventArgs(c));
                }
                OnClickRow(new RowActionEventArgs(r));
            }
            finally { inViewEvent--; }
        }

        private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            if (view.Columns[e.ColumnIndex] is DataGridViewLinkColumn) OnLinkClicked(new ColumnActionEventArgs(shownColumns[e.ColumnIndex]));
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count || e.Button != MouseButtons.Left) return;
            GridEXColumn c = shownColumns[e.ColumnIndex];
            OnColumnHeaderClick(new ColumnActionEventArgs(c));
            if (!AllowSort || !c.AllowSort || ColumnAutoSortDisabled) return;
            GridEXSortKey k = RootTable.SortKeys[c.Key];
            SortOrder order = k != null && k.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            RootTable.SortKeys.Changed = null;
            RootTable.SortKeys.Clear();
            RootTable.SortKeys.Add(new GridEXSortKey(c, order));
            RootTable.SortKeys.Changed = RootTable.OnSortChanged;
            BuildColumns();
            RootTable.OnSortChanged();
        }

        private bool ColumnAutoSortDisabled { get { return !AutomaticSort; } }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (buildingColumns) return;
            int i = e.Column.Index;
            if (i < 0 || i >= shownColumns.Count) return;
            GridEXColumn c = shownColumns[i];
            SizingColumnEventArgs s = new SizingColumnEventArgs(c, e.Column.Width);
            OnSizingColumn(s);
            buildingColumns = true;
            try { if (s.Cancel) e.Column.Width = c.Width; else c.Width = e.Column.Width; }
            finally { buildingColumns = false; }
        }

        private void View_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (buildingColumns) return;
            int i = e.Column.Index;
            if (i < 0 || i >= shownColumns.Count) return;
            buildingColumns = true;
            try { foreach (DataGridViewColumn dc in view.Columns) if (dc.Index < shownColumns.Count) shownColumns[dc.Index].Position = dc.DisplayIndex; }
            finally { buildingColumns = false; }
            OnColumnMoved(new ColumnActionEventArgs(shownColumns[i]));
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            inViewEvent++;
            try
            {
                if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
                GridEXRow r = rows[e.RowIndex];
                GridEXColumn c = shownColumns[e.ColumnIndex];
                if (r.RowType == RowType.NewRecord ? !AddAllowed : (r.RowType != RowType.Record || !EditAllowed)) { e.Cancel = true; return; }
                EditingCellEventArgs ea = new EditingCellEventArgs(c, r.GetValue(c)) { EditType = c.EditType };
                OnEditingCell(ea);
                e.Cancel = ea.Cancel;
            }
            finally { inViewEvent--; }
        }

        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && CurrentRow != null && CurrentRow == newRecordRow)
            {
                if (view.IsCurrentCellInEditMode) view.EndEdit();
                CommitNewRecord();
                e.Handled = true;
                return;
            }
            if (e.Handled || e.KeyCode != Keys.Delete || view.IsCurrentCellInEditMode) return;
            if (AllowDelete != InheritableBoolean.True && RootTable.AllowDelete != InheritableBoolean.True) return;
            CancelEventArgs c = new CancelEventArgs();
            OnDeletingRecords(c);
            if (c.Cancel) return;
            Delete();
            e.Handled = true;
        }

        private void View_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
            GridEXRow r = rows[e.RowIndex];
            GridEXColumn c = shownColumns[e.ColumnIndex];
            string text = r.RowType == RowType.Record ? (r.Cells[c].ToolTipText ?? c.CellToolTipText) : r.GroupCaption;
            FetchCellToolTipTextEventArgs a = new FetchCellToolTipTextEventArgs(r, c, text);
            OnFetchCellToolTipText(a);
            if (!string.IsNullOrEmpty(a.ToolTipText)) e.ToolTipText = a.ToolTipText;
        }

        private GridEXRow newRecordRow, lastCurrentRow;
        private bool committing;

        private bool EditAllowed { get { return AllowEdit == InheritableBoolean.True || RootTable.AllowEdit == InheritableBoolean.True; } }
        private bool AddAllowed { get { return allowAddNew == InheritableBoolean.True || (rootTable != null && rootTable.AllowAddNew == InheritableBoolean.True); } }

        /// <summary>Turns the values typed into the new-record row into a record: AddingRecord may cancel (the handler
        /// then adds it itself); else a new item of a list that allows it gets the values. The row is emptied.</summary>
        private void CommitNewRecord()
        {
            GridEXRow r = newRecordRow;
            if (r == null || committing || !r.HasValues) return;
            committing = true;
            try
            {
                CancelEventArgs e = new CancelEventArgs();
                OnAddingRecord(e);
                if (!e.Cancel && bindingList != null && bindingList.AllowNew)
                {
                    object item = bindingList.AddNew();
                    foreach (GridEXColumn c in RootTable.Columns)
                        if (r.HasValue(c))
                        {
                            PropertyDescriptor pd = GetProperty(c.FieldName, item);
                            if (pd != null && !pd.IsReadOnly) try { pd.SetValue(item, r.GetValue(c) ?? DBNull.Value); } catch (Exception) { }
                        }
                    (item as IEditableObject)?.EndEdit();
                    (bindingList as ICancelAddNew)?.EndNew(bindingList.IndexOf(item));
                }
                r.ClearValues();
            }
            finally { committing = false; }
            view.Invalidate();
        }

        /// <summary>Drops land on the rows; the grid raises the drag events.</summary>
        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; view.AllowDrop = value; } }

        private int dragStart = -1;
        private Point dragPoint;

        /// <summary>A left drag that starts on a record raises RowDrag once it leaves the drag box.</summary>
        private void View_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(Translate(e));
            if (dragStart < 0 || e.Button != MouseButtons.Left) return;
            Size box = SystemInformation.DragSize;
            if (Math.Abs(e.X - dragPoint.X) < box.Width && Math.Abs(e.Y - dragPoint.Y) < box.Height) return;
            GridEXRow r = GetRow(dragStart);
            dragStart = -1;
            if (r != null && r.RowType == RowType.Record) OnRowDrag(new RowDragEventArgs(r, e.Button));
        }

        /// <summary>The grid's context menu opens on the rows too.</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            view.ContextMenuStrip = ContextMenuStrip;
        }

        private MouseEventArgs Translate(MouseEventArgs e)
        {
            Point p = PointToClient(view.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>What lies at a point of the grid (client coordinates).</summary>
        public GridArea HitTest(int x, int y)
        {
            Point p = view.PointToClient(PointToScreen(new Point(x, y)));
            DataGridView.HitTestInfo hit = view.HitTest(p.X, p.Y);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    return hit.RowIndex >= 0 && hit.RowIndex < rows.Count && rows[hit.RowIndex].RowType == RowType.GroupHeader ? GridArea.GroupRow : GridArea.Cell;
                case DataGridViewHitTestType.ColumnHeader: return GridArea.ColumnHeader;
                case DataGridViewHitTestType.RowHeader: return GridArea.RowHeader;
                case DataGridViewHitTestType.None: return GridArea.Background;
            }
            return GridArea.Nothing;
        }

        public GridArea HitTest(Point p) { return HitTest(p.X, p.Y); }
        public GridArea HitTest() { Point p = PointToClient(Cursor.Position); return HitTest(p.X, p.Y); }

        public int RowPositionFromPoint(int x, int y)
        {
            Point p = view.PointToClient(PointToScreen(new Point(x, y)));
            DataGridView.HitTestInfo hit = view.HitTest(p.X, p.Y);
            return hit.RowIndex;
        }

        public int RowPositionFromPoint() { Point p = PointToClient(Cursor.Position); return RowPositionFromPoint(p.X, p.Y); }

        #endregion

        #region Events
        public event EventHandler SelectionChanged;
        public event EventHandler CurrentCellChanged;
        public event CurrentCellChangingEventHandler CurrentCellChanging;
        public event RowActionEventHandler RowDoubleClick;
        public event RowActionEventHandler ClickRow;
        public event ColumnActionEventHandler ColumnButtonClick;
        public event ColumnActionEventHandler CellValueChanged;
        public event ColumnActionEventHandler CellUpdated;
        public event UpdatingCellEventHandler UpdatingCell;
        public event EditingCellEventHandler EditingCell;
        public event RowLoadEventHandler LoadingRow;
        public event RowLoadEventHandler FormattingRow;
        public event ColumnActionEventHandler ColumnHeaderClick;
        public event ColumnActionEventHandler ColumnMoved;
        public event ColumnActionEventHandler ColumnVisibleChanged;
        public event ColumnActionEventHandler ColumnAutoSize;
        public event ColumnActionEventHandler LinkClicked;
        public event ColumnActionEventHandler DropDown;
        public event SizingColumnEventHandler SizingColumn;
        public event EventHandler SortKeysChanged;
        public event GroupsChangedEventHandler GroupsChanged;
        public event EventHandler FilterApplied;
        public event CancelEventHandler ApplyingFilter;
        public event RowActionEventHandler RowExpanded;
        public event RowActionEventHandler RowCollapsed;
        public event RowDragEventHandler RowDrag;
        public event CancelEventHandler DeletingRecords;
        public event CancelEventHandler AddingRecord;
        public event FetchCellToolTipTextEventHandler FetchCellToolTipText;

        protected virtual void OnSelectionChanged(EventArgs e) { SelectionChanged?.Invoke(this, e); }
        protected virtual void OnCurrentCellChanged(EventArgs e) { CurrentCellChanged?.Invoke(this, e); }
        protected virtual void OnCurrentCellChanging(CurrentCellChangingEventArgs e) { CurrentCellChanging?.Invoke(this, e); }
        protected virtual void OnRowDoubleClick(RowActionEventArgs e) { RowDoubleClick?.Invoke(this, e); }
        protected virtual void OnClickRow(RowActionEventArgs e) { ClickRow?.Invoke(this, e); }
        protected virtual void OnColumnButtonClick(ColumnActionEventArgs e) { ColumnButtonClick?.Invoke(this, e); }
        protected virtual void OnCellValueChanged(ColumnActionEventArgs e) { CellValueChanged?.Invoke(this, e); }
        protected virtual void OnCellUpdated(ColumnActionEventArgs e) { CellUpdated?.Invoke(this, e); }
        protected virtual void OnUpdatingCell(UpdatingCellEventArgs e) { UpdatingCell?.Invoke(this, e); }
        protected virtual void OnEditingCell(EditingCellEventArgs e) { EditingCell?.Invoke(this, e); }
        protected virtual void OnLoadingRow(RowLoadEventArgs e) { LoadingRow?.Invoke(this, e); }
        protected virtual void OnFormattingRow(RowLoadEventArgs e) { FormattingRow?.Invoke(this, e); }
        protected virtual void OnColumnHeaderClick(ColumnActionEventArgs e) { ColumnHeaderClick?.Invoke(this, e); }
        protected virtual void OnColumnMoved(ColumnActionEventArgs e) { ColumnMoved?.Invoke(this, e); }
        protected virtual void OnColumnVisibleChanged(ColumnActionEventArgs e) { ColumnVisibleChanged?.Invoke(this, e); }
        protected virtual void OnColumnAutoSize(ColumnActionEventArgs e) { ColumnAutoSize?.Invoke(this, e); }
        protected virtual void OnLinkClicked(ColumnActionEventArgs e) { LinkClicked?.Invoke(this, e); }
        protected virtual void OnDropDown(ColumnActionEventArgs e) { DropDown?.Invoke(this, e); }
        protected virtual void OnSizingColumn(SizingColumnEventArgs e) { SizingColumn?.Invoke(this, e); }
        protected virtual void OnSortKeysChanged(EventArgs e) { SortKeysChanged?.Invoke(this, e); }
        protected virtual void OnGroupsChanged(GroupsChangedEventArgs e) { GroupsChanged?.Invoke(this, e); }
        protected virtual void OnFilterApplied(EventArgs e) { FilterApplied?.Invoke(this, e); }
        protected virtual void OnApplyingFilter(CancelEventArgs e) { ApplyingFilter?.Invoke(this, e); }
        protected virtual void OnRowExpanded(RowActionEventArgs e) { RowExpanded?.Invoke(this, e); }
        protected virtual void OnRowCollapsed(RowActionEventArgs e) { RowCollapsed?.Invoke(this, e); }
        protected virtual void OnRowDrag(RowDragEventArgs e) { RowDrag?.Invoke(this, e); }
        protected virtual void OnDeletingRecords(CancelEventArgs e) { DeletingRecords?.Invoke(this, e); }
        protected virtual void OnAddingRecord(CancelEventArgs e) { AddingRecord?.Invoke(this, e); }
        protected virtual void OnFetchCellToolTipText(FetchCellToolTipTextEventArgs e) { FetchCellToolTipText?.Invoke(this, e); }
        #endregion

        #region ISupportInitialize
        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && structureDirty) Rebuild();
        }
        #endregion

        #region Filter row
        private Panel filterPanel;
        private readonly Dictionary<GridEXColumn, TextBox> filterBoxes = new Dictionary<GridEXColumn, TextBox>();
        private bool settingFilterText;

        private void UpdateFilterPanel()
        {
            if (filterMode == FilterMode.None)
            {
                if (filterPanel != null) filterPanel.Visible = false;
                return;
            }
            if (filterPanel == null)
            {
                // A panel of text boxes docked above the rows stands in for the filter row that
                // Janus GridEX draws as a row inside the grid. So the filter boxes are separate
                // controls, lined up with the columns by LayoutFilterBoxes, not cells of the grid.
                filterPanel = new Panel { Dock = DockStyle.Top, Height = 22 };
                Controls.Add(filterPanel);
            }
            filterPanel.Visible = true;
            foreach (GridEXColumn c in new List<GridEXColumn>(filterBoxes.Keys))
                if (!shownColumns.Contains(c)) { filterPanel.Controls.Remove(filterBoxes[c]); filterBoxes.Remove(c); }
            foreach (GridEXColumn c in shownColumns)
            {
                if (filterBoxes.ContainsKey(c)) continue;
                GridEXColumn col = c;
                TextBox box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => { if (!settingFilterText && filterMode == FilterMode.Automatic) ApplyFilterRow(); };
                box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ApplyFilterRow(); e.Handled = true; } };
                box.Leave += (s, e) => { if (!settingFilterText) ApplyFilterRow(); };
                filterBoxes[col] = box;
                filterPanel.Controls.Add(box);
            }
            LayoutFilterBoxes();
        }

        /// <summary>Puts each filter box above its column.</summary>
        private void LayoutFilterBoxes()
        {
            if (filterPanel == null || !filterPanel.Visible) return;
            for (int i = 0; i < shownColumns.Count && i < view.ColumnCount; i++)
            {
                TextBox box;
                if (!filterBoxes.TryGetValue(shownColumns[i], out box)) continue;
                Rectangle r = view.GetColumnDisplayRectangle(i, false);
                box.Visible = r.Width > 0;
                if (r.Width > 0) box.SetBounds(r.X, 0, r.Width, filterPanel.Height);
            }
        }

        /// <summary>The filter of the texts typed into the filter row: *x* contains, x* begins, *x ends; else equal (contains for text).</summary>
        private void ApplyFilterRow()
        {
            GridEXFilterCondition root = null;
            foreach (KeyValuePair<GridEXColumn, TextBox> kv in filterBoxes)
            {
                string t = kv.Value.Text.Trim();
                if (t.Length == 0) continue;
                ConditionOperator op;
                if (t.Length > 1 && t.StartsWith("*") && t.EndsWith("*")) { op = ConditionOperator.Contains; t = t.Trim('*'); }
                else if (t.EndsWith("*")) { op = ConditionOperator.StartsWith; t = t.TrimEnd('*'); }
                else if (t.StartsWith("*")) { op = ConditionOperator.EndsWith; t = t.TrimStart('*'); }
                else op = kv.Key.Type == typeof(string) || kv.Key.HasValueList || kv.Key.DropDown != null ? ConditionOperator.Contains : ConditionOperator.Equal;
                if (root == null) root = new GridEXFilterCondition();
                root.AddCondition(LogicalOperator.And, new GridEXFilterCondition(kv.Key, op, t));
            }
            string before = DescribeFilter(RootTable.FilterCondition), after = DescribeFilter(root);
            if (before != after) RootTable.FilterCondition = root;
        }

        private static string DescribeFilter(GridEXFilterCondition pCondition)
        {
            if (pCondition == null) return string.Empty;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (GridEXFilterCondition c in pCondition.Conditions) sb.Append(c.Column != null ? c.Column.Key : "").Append(c.ConditionOperator).Append(c.Value1).Append('|');
            return sb.ToString();
        }

        /// <summary>Shows a value in a filter box without filtering again (the filter row's cells).</summary>
        internal void SetFilterText(GridEXColumn pColumn, object pValue)
        {
            TextBox box;
            if (pColumn == null || !filterBoxes.TryGetValue(pColumn, out box)) return;
            settingFilterText = true;
            try { box.Text = Convert.ToString(pValue, CultureInfo.CurrentCulture); }
            finally { settingFilterText = false; }
        }
        #endregion

        #region Layouts
        public GridEXLayoutCollection Layouts { get { return layouts; } }

        [Browsable(false)]
        public GridEXLayout CurrentLayout
        {
            // There is no setter, and nothing in this class assigns the field, so this stays null
            // even after LoadLayout or LoadLayoutFile; in Janus GridEX it can be set and gives the
            // layout in use.
            get { return currentLayout; }
        }

        public GridEXLayout DesignTimeLayout
        {
            get { return GridEXLayout.FromGrid(this); }
            set { if (value != null) value.Apply(this); }
        }

        public void LoadLayout(GridEXLayout pLayout) { if (pLayout != null) pLayout.Apply(this); }
        /// <summary>
        /// The pLoadDataBinding argument is ignored here, and the layout string is applied whatever
        /// it holds; in Janus GridEX that flag decides whether the layout's data binding is loaded
        /// too.
        /// </summary>
        public void LoadLayout(string pLayoutString, bool pLoadDataBinding) { new GridEXLayout(pLayoutString).Apply(this); }

        /// <summary>The value of the column in the current row.</summary>
        public object GetValue(string pColumnKey) { GridEXRow r = CurrentRow; return r == null ? null : r.GetValue(RootTable.Columns[pColumnKey]); }
        public object GetValue(GridEXColumn pColumn) { GridEXRow r = CurrentRow; return r == null ? null : r.GetValue(pColumn); }
        public void SetValue(string pColumnKey, object pValue) { GridEXRow r = CurrentRow; if (r != null) r.Cells[pColumnKey].Value = pValue; }

        /// <summary>
        /// Both card methods have empty bodies, because this stub draws no cards whatever View
        /// holds; in Janus GridEX they expand or collapse the cards of card view.
        /// </summary>
        public void ExpandCards() { }
        public void CollapseCards() { }

        public void SaveLayoutFile(Stream pStream) { GridEXLayout.FromGrid(this).Save(pStream); }
        public void LoadLayoutFile(Stream pStream) { GridEXLayout l = new GridEXLayout(); l.Load(pStream); l.Apply(this); }
        public GridEXLayout GetLayout() { return GridEXLayout.FromGrid(this); }
        #endregion

        #region Properties
        /// <summary>True while the rows (the inner grid) have the focus, as the real control has it itself.</summary>
        public override bool Focused { get { return base.Focused || view.Focused; } }
        private InheritableBoolean allowEdit;
        public InheritableBoolean AllowEdit { get { return allowEdit; } set { allowEdit = value; if (view != null && !buildingColumns) ApplyEditSettings(); } }
        public InheritableBoolean AllowDelete { get; set; }
        public InheritableBoolean AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; if (view != null && rootTable != null) { ApplyEditSettings(); BuildDisplay(); } } }
        private InheritableBoolean allowAddNew;
        public bool AllowColumnDrag { get { return view.AllowUserToOrderColumns; } set { view.AllowUserToOrderColumns = value; } }
        public InheritableBoolean AllowRemoveColumns { get; set; }
        public bool AllowCardSizing { get; set; }
        public bool CardBorders { get; set; }
        public bool CardHeaders { get; set; }
        public string CardCaptionPrefix { get; set; }
        public InheritableBoolean ColumnSetHeaders { get; set; }
        public NewRowPosition NewRowPosition { get; set; }
        public OfficeScrollBarStyle OfficeScrollBarStyle { get; set; }
        /// <summary>
        /// Only stored: no total row or group total is drawn. In Janus GridEX this setting shows
        /// group and grand totals.
        /// </summary>
        public GroupTotals GroupTotals { get; set; }
        public string BuiltInTextsData { get; set; }
        /// <summary>
        /// Always the root table; in Janus GridEX the current table follows the current row into a
        /// child table.
        /// </summary>
        public GridEXTable CurrentTable { get { return RootTable; } }
        public InheritableBoolean ColumnHeaders { get; set; }
        public bool ColumnAutoResize { get { return view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; } set { view.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; } }
        public InheritableBoolean RowHeaders { get { return ShowRowHeaders ? InheritableBoolean.True : InheritableBoolean.False; } set { ShowRowHeaders = value == InheritableBoolean.True; if (view != null) ApplyEditSettings(); } }
        public bool ShowRowHeaders { get; set; }
        /// <summary>
        /// Here this only turns on the row headers (see ApplyEditSettings), and no navigator is
        /// drawn; in Janus GridEX it shows a record navigator bar below the rows.
        /// </summary>
        public bool RecordNavigator { get; set; }
        public bool AutomaticSort { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        /// <summary>
        /// Only stored: this stub draws no group-by box, so the user cannot group by dragging a
        /// column. Grouping comes only from RootTable.Groups. In Janus GridEX it shows the box
        /// above the column headers.
        /// </summary>
        public bool GroupByBoxVisible { get; set; }
        public string GroupByBoxInfoText { get; set; }
        public bool AlternatingColors { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public bool WordWrap { get; set; }
        private SelectionMode selectionMode;
        public SelectionMode SelectionMode { get { return selectionMode; } set { selectionMode = value; if (view != null) ApplyEditSettings(); } }
        /// <summary>
        /// Only stored: the rows are always drawn as a table, and card view is never drawn, unlike
        /// Janus GridEX.
        /// </summary>
        public View View { get; set; }
        public GridLines GridLines { get; set; }
        public new BorderStyle BorderStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Color Office2007CustomColor { get; set; }
        public HideSelection HideSelection { get; set; }
        public CellToolTip CellToolTip { get; set; }
        /// <summary>With a filter mode the filter row shows above the rows: a box per column whose text filters it.</summary>
        public FilterMode FilterMode { get { return filterMode; } set { filterMode = value; UpdateFilterPanel(); } }
        private FilterMode filterMode;
        public NewRowEnterKeyBehavior NewRowEnterKeyBehavior { get; set; }
        public EnterKeyBehavior EnterKeyBehavior { get; set; }
        public SelectableCells SelectableCells { get; set; }
        public int RowHeight { get { return view.RowTemplate.Height; } set { if (value > 0) view.RowTemplate.Height = value; } }
        /// <summary>
        /// Only stored: no inner-grid column is ever frozen, so every column scrolls. In Janus
        /// GridEX this many leading columns stay in place while scrolling sideways.
        /// </summary>
        public int FrozenColumns { get; set; }
        public int ImageSize { get; set; }
        public int CardWidth { get; set; }
        public int CardSpacing { get; set; }
        public int Indent { get; set; }
        public ImageList ImageList { get; set; }
        public BackgroundImageDrawMode BackgroundImageDrawMode { get; set; }
        public GridEXFormatStyle RowFormatStyle { get; set; }
        public GridEXFormatStyle SelectedInactiveFormatStyle { get; set; }
        public GridEXFormatStyle AlternatingRowFormatStyle { get; set; }
        public GridEXFormatStyle HeaderFormatStyle { get; set; }
        public GridEXFormatStyle GroupRowFormatStyle { get; set; }
        public GridEXDropDownCollection DropDowns { get { return dropDowns ?? (dropDowns = new GridEXDropDownCollection()); } }
        private GridEXDropDownCollection dropDowns;
        public Dictionary<string, GridEXFormatStyle> DefaultFormatStyles { get; private set; }
        public GridLineStyle GridLineStyle { get; set; }
        public ThemedArea ThemedAreas { get; set; }
        /// <summary>
        /// Only stored: BuildColumns and BuildDisplay read the root table and nothing else, so
        /// child tables never show as nested rows. Janus GridEX shows them in hierarchical mode.
        /// </summary>
        public bool Hierarchical { get; set; }
        public bool UpdateOnLeave { get; set; } = true;
        public int VisibleRows { get; set; }
        public GridEXBuiltInTexts BuiltInTexts { get { return builtInTexts; } }
        private readonly GridEXBuiltInTexts builtInTexts = new GridEXBuiltInTexts();

        /// <summary>The filter row (its cells hold the typed filter values), whatever the FilterMode.</summary>
        public GridEXRow FilterRow { get { return filterRow ?? (filterRow = new GridEXRow(this, null, RowType.FilterRow)); } }
        private GridEXRow filterRow;
        #endregion
    }

    /// <summary>The texts the grid shows for its own parts (group-by box, total row, filter bar); empty until set.</summary>
    public class GridEXBuiltInTexts
    {
        private readonly Dictionary<GridEXBuiltInText, string> texts = new Dictionary<GridEXBuiltInText, string>();
        public string this[GridEXBuiltInText key]
        {
            get { string t; return texts.TryGetValue(key, out t) ? t : string.Empty; }
            set { texts[key] = value; }
        }
    }
}
