// Stand-in for the Janus GridEX control library (Janus.Windows.GridEX): rows, cells and selected items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Janus.Windows.GridEX
{
    /// <summary>A row of the grid; DataRow is the bound item (a DataRowView for tables, the object for lists).</summary>
    public class GridEXRow
    {
        private readonly GridEX grid;
        private readonly object dataRow;
        private Dictionary<GridEXColumn, object> unbound;
        private GridEXCellCollection cells;
        private GridEXFormatStyle rowStyle;
        internal List<GridEXRow> children;

        internal GridEXRow(GridEX pGrid, object pDataRow, RowType pType)
        {
            grid = pGrid;
            dataRow = pDataRow;
            RowType = pType;
        }

        public GridEX GridEX { get { return grid; } }
        public GridEXTable Table { get { return grid.RootTable; } }
        public object DataRow { get { return dataRow; } }
        public RowType RowType { get; internal set; }
        public int Position { get { return grid.IndexOfRow(this); } }
        public int RowIndex { get { return Position; } }
        public int Index { get { return Position; } }
        public GridEXRow Parent { get; internal set; }
        public int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }
        /// <summary>For a group header: whether its records show.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; if (RowType == RowType.GroupHeader) grid.SetGroupExpanded(this, value); }
        }
        internal bool expanded = true;
        public bool IsChecked { get; set; }
        public RowCheckState CheckState { get { return IsChecked ? RowCheckState.Checked : RowCheckState.Unchecked; } set { IsChecked = value == RowCheckState.Checked; } }
        public bool Selected { get { return grid.IsRowSelected(this); } set { grid.SetRowSelected(this, value); } }
        public bool IsVisible { get { return true; } }
        public string GroupCaption { get; internal set; }
        public object GroupValue { get; internal set; }
        public int ChildRowCount { get { return children == null ? 0 : children.Count; } }
        public int Children { get { return ChildRowCount; } }
        public string CardCaptionText { get; set; }
        public GridEXFormatStyle RowStyle { get { return rowStyle; } set { rowStyle = value; grid.InvalidateRow(this); } }
        internal bool HasRowStyle { get { return rowStyle != null && !rowStyle.IsEmpty; } }

        public GridEXCellCollection Cells { get { return cells ?? (cells = new GridEXCellCollection(this)); } }

        public GridEXRow[] GetChildRows() { return children == null ? new GridEXRow[0] : children.ToArray(); }

        public bool BeginEdit() { (dataRow as IEditableObject)?.BeginEdit(); return true; }
        public void EndEdit() { (dataRow as IEditableObject)?.EndEdit(); grid.InvalidateRow(this); }
        public void Delete() { grid.DeleteRow(this); }

        internal bool HasValues { get { return unbound != null && unbound.Count > 0; } }
        internal bool HasValue(GridEXColumn pColumn) { return unbound != null && unbound.ContainsKey(pColumn); }
        internal void ClearValues() { unbound = null; }

        /// <summary>The value of the column in this row: from the bound item, or the unbound store.</summary>
        internal object GetValue(GridEXColumn pColumn)
        {
            if (pColumn == null) return null;
            if (unbound != null && unbound.ContainsKey(pColumn)) return unbound[pColumn];
            if (dataRow == null || pColumn.BoundMode != ColumnBoundMode.Bound) return null;
            PropertyDescriptor pd = grid.GetProperty(pColumn.FieldName, dataRow);
            if (pd == null) return null;
            try { return pd.GetValue(dataRow); } catch { return null; }
        }

        internal void SetValue(GridEXColumn pColumn, object pValue)
        {
            PropertyDescriptor pd = dataRow == null || pColumn.BoundMode != ColumnBoundMode.Bound ? null : grid.GetProperty(pColumn.FieldName, dataRow);
            if (pd == null || pd.IsReadOnly)
            {
                if (unbound == null) unbound = new Dictionary<GridEXColumn, object>();
                unbound[pColumn] = pValue;
                return;
            }
            object v = pValue;
            Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (v == null || v == DBNull.Value || (v is string && ((string)v).Length == 0 && t != typeof(string)))
                v = pd.PropertyType == typeof(object) || dataRow is DataRowView ? (object)DBNull.Value : null;
            else if (!t.IsInstanceOfType(v) && v is IConvertible && t != typeof(object))
                v = Convert.ChangeType(v, t);
            if (v == DBNull.Value && !(dataRow is DataRowView) && !t.IsValueType) v = null;
            // a value equal to the one there is not written: the row would turn Modified with nothing changed
            if (Equals(GetValue(pColumn), v)) return;
            pd.SetValue(dataRow, v);
            DataRowView view = dataRow as DataRowView;
            if (view != null && view.IsEdit) view.EndEdit();
        }

        /// <summary>The text the column shows for this row: value list, format string, empty-string value.</summary>
        internal string GetText(GridEXColumn pColumn)
        {
            object value = GetValue(pColumn);
            return GridEX.FormatValue(pColumn, value);
        }
    }

    public class GridEXCell
    {
        private readonly GridEXRow row;
        private readonly GridEXColumn column;
        private GridEXFormatStyle formatStyle;

        internal GridEXCell(GridEXRow pRow, GridEXColumn pColumn) { row = pRow; column = pColumn; }

        public GridEXRow Row { get { return row; } }
        public GridEXColumn Column { get { return column; } }
        public object Value
        {
            get { return row.GetValue(column); }
            set
            {
                row.SetValue(column, value);
                if (row.RowType == RowType.FilterRow) row.GridEX.SetFilterText(column, value);
                else row.GridEX.InvalidateRow(row);
            }
        }
        public string Text { get { return row.GetText(column); } set { Value = value; } }
        public string ToolTipText { get; set; }
        public int ImageIndex { get; set; }
        public System.Drawing.Image Image { get; set; }
        public bool Selected { get { return row.Selected; } }
        public GridEXFormatStyle FormatStyle { get { return formatStyle; } set { formatStyle = value; row.GridEX.InvalidateRow(row); } }
        internal bool HasFormatStyle { get { return formatStyle != null && !formatStyle.IsEmpty; } }
        public override string ToString() { return Text; }
    }

    public class GridEXCellCollection : ICollection
    {
        private readonly GridEXRow row;
        private readonly Dictionary<GridEXColumn, GridEXCell> cells = new Dictionary<GridEXColumn, GridEXCell>();
        internal GridEXCellCollection(GridEXRow pRow) { row = pRow; }

        public GridEXCell this[GridEXColumn column]
        {
            get
            {
                if (column == null) return null;
                GridEXCell c;
                if (!cells.TryGetValue(column, out c)) cells[column] = c = new GridEXCell(row, column);
                return c;
            }
        }
        public GridEXCell this[string key] { get { return this[row.Table.Columns[key]]; } }
        public GridEXCell this[int index] { get { return this[row.Table.Columns[index]]; } }
        public int Count { get { return row.Table.Columns.Count; } }
        public IEnumerator GetEnumerator() { foreach (GridEXColumn c in row.Table.Columns) yield return this[c]; }
        public void CopyTo(Array array, int index) { foreach (object c in this) array.SetValue(c, index++); }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return this; } }
    }

    public class GridEXSelectedItem
    {
        private readonly GridEXRow row;
        internal GridEXSelectedItem(GridEXRow pRow) { row = pRow; }
        public GridEXRow GetRow() { return row; }
        public int Position { get { return row.Position; } }
        public RowType RowType { get { return row.RowType; } }
        public GridEXTable Table { get { return row.Table; } }
    }

    public class GridEXSelectedItemCollection : IEnumerable<GridEXSelectedItem>, IEnumerable
    {
        private readonly GridEX grid;
        internal GridEXSelectedItemCollection(GridEX pGrid) { grid = pGrid; }

        private List<GridEXSelectedItem> Items()
        {
            List<GridEXSelectedItem> list = new List<GridEXSelectedItem>();
            foreach (GridEXRow r in grid.GetSelectedRows()) list.Add(new GridEXSelectedItem(r));
            return list;
        }

        public int Count { get { return grid.GetSelectedRows().Count; } }
        public GridEXSelectedItem this[int index] { get { return Items()[index]; } }
        public void Clear() { grid.ClearSelection(); }
        public void Add(int position) { GridEXRow r = grid.GetRow(position); if (r != null) r.Selected = true; }
        public void Add(GridEXRow row) { if (row != null) row.Selected = true; }
        public void AddRange(GridEXRow[] rows) { foreach (GridEXRow r in rows) Add(r); }
        public void SelectAll() { grid.SelectAllRows(); }
        public IEnumerator<GridEXSelectedItem> GetEnumerator() { return Items().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
