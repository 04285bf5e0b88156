// Stand-in for the Janus GridEX control library (Janus.Windows.GridEX): tables, columns, sort keys,
// groups, format styles and conditions, as the project uses them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using TriState = Janus.Windows.ExplorerBar.TriState;

namespace Janus.Windows.GridEX
{
    /// <summary>Base of the keyed collections of the grid: a list with lookup by key and change notice.</summary>
    public abstract class GridEXKeyedCollection<T> : CollectionBase, IEnumerable<T> where T : class
    {
        internal Action Changed;

        protected abstract string KeyOf(T item);
        protected virtual void Attach(T item) { }
        protected virtual void Detach(T item) { }

        public T this[int index] { get { return (T)List[index]; } }

        public T this[string key]
        {
            get
            {
                foreach (T item in List)
                    if (string.Equals(KeyOf(item), key, StringComparison.OrdinalIgnoreCase)) return item;
                return null;
            }
        }

        public int Add(T item) { return List.Add(item); }
        public void AddRange(T[] items) { foreach (T item in items) List.Add(item); }
        public void Insert(int index, T item) { List.Insert(index, item); }
        public void Remove(T item) { if (List.Contains(item)) List.Remove(item); }
        public void Remove(string key) { T item = this[key]; if (item != null) List.Remove(item); }
        public bool Contains(T item) { return List.Contains(item); }
        public bool Contains(string key) { return this[key] != null; }
        public int IndexOf(T item) { return List.IndexOf(item); }
        public int IndexOf(string key) { T item = this[key]; return item == null ? -1 : List.IndexOf(item); }
        public T[] ToArray() { T[] result = new T[Count]; List.CopyTo(result, 0); return result; }
        public void CopyTo(T[] array, int index) { List.CopyTo(array, index); }

        IEnumerator<T> IEnumerable<T>.GetEnumerator() { foreach (T item in List) yield return item; }

        protected override void OnInsertComplete(int index, object value) { Attach((T)value); Changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { Detach((T)value); Changed?.Invoke(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Detach((T)oldValue); Attach((T)newValue); Changed?.Invoke(); }
        protected override void OnClear() { foreach (T item in List) Detach(item); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }

    /// <summary>One level of the grid: its columns, sort keys, groups and format conditions.</summary>
    public class GridEXTable
    {
        private GridEXColumnCollection columns;
        private GridEXSortKeyCollection sortKeys;
        private GridEXGroupCollection groups;
        private GridEXFormatConditionCollection formatConditions;
        private GridEXTableCollection childTables;
        private GridEXFilterCondition filterCondition;

        public GridEXTable()
        {
            columns = new GridEXColumnCollection(this);
            sortKeys = new GridEXSortKeyCollection(this);
            groups = new GridEXGroupCollection(this);
            formatConditions = new GridEXFormatConditionCollection();
            childTables = new GridEXTableCollection();
            columns.Changed = OnStructureChanged;
            sortKeys.Changed = OnSortChanged;
            groups.Changed = OnSortChanged;
            formatConditions.Changed = () => GridEX?.OnTableFormatChanged(this);
            RowFormatStyle = new GridEXFormatStyle();
            HeaderFormatStyle = new GridEXFormatStyle();
            AllowEdit = InheritableBoolean.Default;
            AllowAddNew = InheritableBoolean.Default;
            AllowDelete = InheritableBoolean.Default;
        }

        public GridEXTable(string key) : this() { Key = key; }

        internal GridEX grid;
        internal GridEXTable parent;

        public GridEX GridEX { get { return grid ?? (parent != null ? parent.GridEX : null); } }
        public GridEXTable ParentTable { get { return parent; } }
        public string Key { get; set; }
        public string Caption { get; set; }
        public string DataMember { get; set; }
        public GridEXColumnCollection Columns { get { return columns; } }
        public GridEXSortKeyCollection SortKeys { get { return sortKeys; } }
        public GridEXGroupCollection Groups { get { return groups; } }
        public GridEXFormatConditionCollection FormatConditions { get { return formatConditions; } }
        public GridEXTableCollection ChildTables { get { return childTables; } }
        public GridEXFormatStyle RowFormatStyle { get; set; }
        public GridEXFormatStyle HeaderFormatStyle { get; set; }
        public InheritableBoolean AllowEdit { get; set; }
        public InheritableBoolean AllowAddNew { get; set; }
        public InheritableBoolean AllowDelete { get; set; }
        public InheritableBoolean AllowGroup { get; set; }
        public InheritableBoolean AllowSort { get; set; }
        public InheritableBoolean AllowCardSizing { get; set; }
        public InheritableBoolean ColumnHeaders { get; set; }
        public int RowHeight { get; set; }
        public int CardWidth { get; set; }
        public string CardCaptionPrefix { get; set; }
        public object Tag { get; set; }
        public SelectionMode SelectionMode { get; set; }

        /// <summary>The filter applied to the rows of this table; null shows all rows.</summary>
        public GridEXFilterCondition FilterCondition
        {
            get { return filterCondition; }
            set { filterCondition = value; GridEX?.ApplyFilterInternal(); }
        }

        public void ApplyFilter(GridEXFilterCondition pCondition) { FilterCondition = pCondition; }
        public void RemoveFilter() { FilterCondition = null; }

        internal void OnStructureChanged() { GridEX?.OnTableStructureChanged(this); }
        internal void OnSortChanged() { GridEX?.OnTableSortChanged(this); }

        public override string ToString() { return Key ?? base.ToString(); }
    }

    public class GridEXTableCollection : GridEXKeyedCollection<GridEXTable>
    {
        protected override string KeyOf(GridEXTable item) { return item.Key; }
        public GridEXTable Add(string key) { GridEXTable t = new GridEXTable(key); Add(t); return t; }
    }

    /// <summary>A column of a grid table; Key (or DataMember) names the bound field.</summary>
    public class GridEXColumn : ICloneable
    {
        private bool visible = true;
        private int width = 100;
        private int position = -1;
        private string caption;
        private string formatString;
        private GridEXFormatStyle cellStyle;

        public GridEXColumn()
        {
            ColumnType = ColumnType.Text;
            EditType = EditType.TextBox;
            AllowSort = true;
            AllowGroup = true;
            AllowDrag = true;
            AllowRemove = InheritableBoolean.Default;
            Selectable = true;
            ShowInFieldChooser = true;
            CompareTarget = ColumnCompareTarget.Value;
            TextAlignment = TextAlignment.Empty;
            BoundMode = ColumnBoundMode.Bound;
            Bound = true;
            CheckBoxTrueValue = true;
            CheckBoxFalseValue = false;
            ValueList = new GridEXValueListItemCollection();
            ValueList.Changed = Changed;
            HeaderStyle = new GridEXFormatStyle();
        }

        public GridEXColumn(string key) : this() { Key = key; }
        public GridEXColumn(string key, ColumnType columnType) : this(key) { ColumnType = columnType; }
        public GridEXColumn(string key, ColumnType columnType, EditType editType) : this(key, columnType) { EditType = editType; }

        internal GridEXTable table;

        public GridEXTable Table { get { return table; } }
        public GridEX GridEX { get { return table != null ? table.GridEX : null; } }
        public int Index { get { return table == null ? -1 : table.Columns.IndexOf(this); } }

        public string Key { get; set; }
        public string DataMember { get; set; }
        public string Caption { get { return caption ?? Key; } set { caption = value; Changed(); } }
        public bool Visible { get { return visible; } set { if (visible != value) { visible = value; Changed(); table?.GridEX?.RaiseColumnVisibleChanged(this); } } }
        public int Width { get { return width; } set { if (width != value) { width = value; Changed(); } } }
        public int Position { get { return position < 0 ? Index : position; } set { position = value; Changed(); } }
        public string FormatString { get { return formatString; } set { formatString = value; Changed(); } }
        public ColumnType ColumnType { get { return columnType; } set { if (columnType != value) { columnType = value; Changed(); } } }
        public EditType EditType { get { return editType; } set { if (editType != value) { editType = value; Changed(); } } }
        private ColumnType columnType;
        private EditType editType;
        /// <summary>The type of the values; taken from the bound field unless set.</summary>
        public Type Type { get { return type ?? typeof(string); } set { type = value; typeSet = value != null; } }
        private Type type;
        internal bool typeSet;
        internal void SetBoundType(Type pType) { if (!typeSet) type = pType; }
        public int MaxLength { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowSize { get; set; } = true;
        public InheritableBoolean AllowRemove { get; set; }
        public bool Selectable { get; set; }
        public bool ShowInFieldChooser { get; set; }
        public bool Bound { get; set; }
        public ColumnBoundMode BoundMode { get; set; }
        public string EmptyStringValue { get; set; }
        public object CheckBoxTrueValue { get; set; }
        public object CheckBoxFalseValue { get; set; }
        public object DefaultValue { get; set; }
        public ColumnCompareTarget CompareTarget { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public string HeaderToolTip { get; set; }
        public string Description { get; set; }
        public bool WordWrap { get; set; }
        public int MinWidth { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public GroupInterval GroupInterval { get; set; }
        public bool Locked { get; set; }
        public bool Frozen { get; set; }
        public int ImageIndex { get; set; }
        public string ImageKey { get; set; }
        public Image HeaderImage { get; set; }
        /// <summary>Whether the column shows its values through ValueList.</summary>
        public bool HasValueList { get { return hasValueList || (ValueList != null && ValueList.Count > 0); } set { hasValueList = value; } }
        private bool hasValueList;
        public GridEXValueListItemCollection ValueList { get; private set; }
        public GridEXDropDown DropDown { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public object Tag { get; set; }
        public SelectableCells SelectableCells { get; set; }
        public CellToolTip CellToolTip { get; set; }
        public string CellToolTipText { get; set; }
        public Image Image { get; set; }
        public bool CardIcon { get; set; }
        public GridEXFormatStyle HeaderStyle { get; set; }
        public GridEXFormatStyle CellStyle { get { return cellStyle ?? (cellStyle = new GridEXFormatStyle()); } set { cellStyle = value; } }
        public GridEXFormatStyle FormatStyle { get { return CellStyle; } set { CellStyle = value; } }

        /// <summary>The name of the field of the bound item this column shows.</summary>
        internal string FieldName { get { return string.IsNullOrEmpty(DataMember) ? Key : DataMember; } }

        public void AutoSize() { GridEX?.AutoSizeColumn(this); }


        public object Clone() { return MemberwiseClone(); }

        private void Changed() { table?.OnStructureChanged(); }

        public override string ToString() { return Key; }
    }


    public class GridEXColumnCollection : GridEXKeyedCollection<GridEXColumn>
    {
        private readonly GridEXTable table;
        internal GridEXColumnCollection(GridEXTable pTable) { table = pTable; }
        protected override string KeyOf(GridEXColumn item) { return item.Key; }
        protected override void Attach(GridEXColumn item) { item.table = table; }
        protected override void Detach(GridEXColumn item) { if (item.table == table) item.table = null; }

        public GridEXColumn Add(string key) { GridEXColumn c = new GridEXColumn(key); Add(c); return c; }
        public GridEXColumn Add(string key, ColumnType columnType) { GridEXColumn c = new GridEXColumn(key, columnType); Add(c); return c; }
        public GridEXColumn Add(string key, ColumnType columnType, EditType editType) { GridEXColumn c = new GridEXColumn(key, columnType, editType); Add(c); return c; }
        public GridEXColumn Add(string key, string caption) { GridEXColumn c = new GridEXColumn(key) { Caption = caption }; Add(c); return c; }

        /// <summary>The columns in their display order.</summary>
        public GridEXColumn[] GetColumnsByPosition()
        {
            List<GridEXColumn> list = new List<GridEXColumn>(this);
            int i = 0;
            var order = new Dictionary<GridEXColumn, int>();
            foreach (GridEXColumn c in list) order[c] = i++;
            list.Sort((a, b) => { int r = a.Position.CompareTo(b.Position); return r != 0 ? r : order[a].CompareTo(order[b]); });
            return list.ToArray();
        }
    }

    public class GridEXSortKey
    {
        public GridEXSortKey() { SortOrder = SortOrder.Ascending; }
        public GridEXSortKey(GridEXColumn column, SortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridEXSortKey(GridEXColumn column) : this(column, SortOrder.Ascending) { }
        public GridEXColumn Column { get; set; }
        public SortOrder SortOrder { get; set; }
        public string Key { get { return Column != null ? Column.Key : null; } }
    }

    public class GridEXSortKeyCollection : GridEXKeyedCollection<GridEXSortKey>
    {
        private readonly GridEXTable table;
        internal GridEXSortKeyCollection(GridEXTable pTable) { table = pTable; }
        protected override string KeyOf(GridEXSortKey item) { return item.Key; }
        public GridEXSortKey Add(GridEXColumn column, SortOrder sortOrder) { GridEXSortKey k = new GridEXSortKey(column, sortOrder); Add(k); return k; }
        public GridEXSortKey Add(string columnKey, SortOrder sortOrder) { return Add(table.Columns[columnKey], sortOrder); }
        public GridEXSortKey Add(string columnKey) { return Add(table.Columns[columnKey], SortOrder.Ascending); }
    }

    public class GridEXGroup
    {
        public GridEXGroup() { SortOrder = SortOrder.Ascending; }
        public GridEXGroup(GridEXColumn column) : this() { Column = column; }
        public GridEXGroup(GridEXColumn column, SortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridEXColumn Column { get; set; }
        public SortOrder SortOrder { get; set; }
        public string HeaderCaption { get; set; }
        public string Key { get { return Column != null ? Column.Key : null; } }
    }

    public class GridEXGroupCollection : GridEXKeyedCollection<GridEXGroup>
    {
        private readonly GridEXTable table;
        internal GridEXGroupCollection(GridEXTable pTable) { table = pTable; }
        protected override string KeyOf(GridEXGroup item) { return item.Key; }
        public GridEXGroup Add(string columnKey) { return Add(table.Columns[columnKey]); }
        public GridEXGroup Add(string columnKey, SortOrder sortOrder) { return Add(table.Columns[columnKey], sortOrder); }
        public GridEXGroup Add(GridEXColumn column) { GridEXGroup g = new GridEXGroup(column); Add(g); return g; }
        public GridEXGroup Add(GridEXColumn column, SortOrder sortOrder) { GridEXGroup g = new GridEXGroup(column, sortOrder); Add(g); return g; }
    }

    /// <summary>Colours and font of rows, cells or headers.</summary>
    public class GridEXFormatStyle : ICloneable
    {
        public GridEXFormatStyle() { ForeColor = Color.Empty; BackColor = Color.Empty; }
        public GridEXFormatStyle(GridEXFormatStyle pSource) : this() { if (pSource != null) CopyFrom(pSource); }
        public string Key { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColorGradient { get; set; }
        public Font Font { get; set; }
        public TriState FontBold { get; set; }
        public TriState FontItalic { get; set; }
        public TriState FontUnderline { get; set; }
        public TriState FontStrikeout { get; set; }
        public float FontSize { get; set; }
        public string FontName { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public Image Image { get; set; }
        public BackgroundImageDrawMode BackgroundImageDrawMode { get; set; }
        public TriState WordWrap { get; set; }
        public int Blend { get; set; }

        /// <summary>Back to the empty style (inherits everything).</summary>
        public void Reset() { CopyFrom(new GridEXFormatStyle()); }

        public void CopyFrom(GridEXFormatStyle pSource)
        {
            ForeColor = pSource.ForeColor; BackColor = pSource.BackColor; BackColorGradient = pSource.BackColorGradient;
            Font = pSource.Font; FontBold = pSource.FontBold; FontItalic = pSource.FontItalic; FontUnderline = pSource.FontUnderline;
            FontStrikeout = pSource.FontStrikeout; FontSize = pSource.FontSize; FontName = pSource.FontName;
            TextAlignment = pSource.TextAlignment; Image = pSource.Image; Blend = pSource.Blend;
        }

        public object Clone() { return new GridEXFormatStyle(this); }

        internal bool IsEmpty
        {
            get { return ForeColor.IsEmpty && BackColor.IsEmpty && Font == null && FontBold == TriState.Default && FontItalic == TriState.Default && FontUnderline == TriState.Default && FontStrikeout == TriState.Default; }
        }
    }

    /// <summary>A condition on a column's value.</summary>
    public class GridEXFilterCondition : Janus.Data.Interfaces.IFilterCondition, ICloneable
    {
        private GridEXFilterConditionCollection conditions = new GridEXFilterConditionCollection();

        public GridEXFilterCondition() { }
        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
        { Column = column; ConditionOperator = conditionOperator; Value1 = value1; }
        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1, object value2)
            : this(column, conditionOperator, value1) { Value2 = value2; }

        public GridEXColumn Column { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public LogicalOperator LogicalOperator { get; set; }
        public bool Enabled { get; set; } = true;
        public GridEXFilterConditionCollection Conditions { get { return conditions; } }

        /// <summary>This condition itself, as the grid's filter condition.</summary>
        public GridEXFilterCondition FilterCondition { get { return this; } }

        public void AddCondition(GridEXFilterCondition pCondition) { conditions.Add(pCondition); }
        public void RemoveCondition(GridEXFilterCondition pCondition) { conditions.Remove(pCondition); }
        public void Clear() { conditions.Clear(); Column = null; Value1 = null; Value2 = null; }

        /// <summary>A copy of this condition and of its nested conditions.</summary>
        public GridEXFilterCondition Clone()
        {
            GridEXFilterCondition c = (GridEXFilterCondition)MemberwiseClone();
            c.SetConditions(this);
            return c;
        }

        object ICloneable.Clone() { return Clone(); }

        private void SetConditions(GridEXFilterCondition pSource)
        {
            conditions = new GridEXFilterConditionCollection();
            foreach (GridEXFilterCondition x in pSource.conditions) conditions.Add(x.Clone());
        }
        public void AddCondition(LogicalOperator logicalOperator, GridEXFilterCondition pCondition) { pCondition.LogicalOperator = logicalOperator; conditions.Add(pCondition); }

        /// <summary>Whether the row meets this condition and the conditions added to it.</summary>
        public bool Evaluate(GridEXRow pRow)
        {
            bool result = Column == null || Test(pRow);
            foreach (GridEXFilterCondition c in conditions)
            {
                if (!c.Enabled) continue;
                bool r = c.Evaluate(pRow);
                result = c.LogicalOperator == LogicalOperator.Or ? (result || r) : (result && r);
            }
            return result;
        }

        private bool Test(GridEXRow pRow)
        {
            object value = pRow.GetValue(Column);
            string text = Column.HasValueList || Column.DropDown != null || !string.IsNullOrEmpty(Column.FormatString) ? pRow.GetText(Column) : Convert.ToString(value);
            string v1 = Convert.ToString(Value1);
            if (Value1 is string && value != null && !(value is string) && (ConditionOperator == ConditionOperator.Equal || ConditionOperator == ConditionOperator.NotEqual))
            {
                bool same = string.Equals(text, v1, StringComparison.CurrentCultureIgnoreCase) || Compare(value, Value1) == 0;
                return ConditionOperator == ConditionOperator.Equal ? same : !same;
            }
            switch (ConditionOperator)
            {
                case ConditionOperator.Equal: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEqual: return Compare(value, Value1) != 0;
                case ConditionOperator.GreaterThan: return Compare(value, Value1) > 0;
                case ConditionOperator.GreaterThanOrEqualTo: return Compare(value, Value1) >= 0;
                case ConditionOperator.LessThan: return Compare(value, Value1) < 0;
                case ConditionOperator.LessThanOrEqualTo: return Compare(value, Value1) <= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return !(Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0);
                case ConditionOperator.Contains: return text.IndexOf(v1, StringComparison.OrdinalIgnoreCase) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(v1, StringComparison.OrdinalIgnoreCase) < 0;
                case ConditionOperator.StartsWith: return text.StartsWith(v1, StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.EndsWith: return text.EndsWith(v1, StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.Like: return Like(text, v1);
                case ConditionOperator.NotLike: return !Like(text, v1);
                case ConditionOperator.IsNull: return value == null || value == DBNull.Value;
                case ConditionOperator.NotIsNull: return !(value == null || value == DBNull.Value);
                case ConditionOperator.IsEmpty: return text.Length == 0;
                case ConditionOperator.NotIsEmpty: return text.Length != 0;
                case ConditionOperator.In:
                case ConditionOperator.NotIn:
                    bool found = false;
                    if (Value1 is IEnumerable && !(Value1 is string))
                        foreach (object o in (IEnumerable)Value1) if (Compare(value, o) == 0) { found = true; break; }
                    return ConditionOperator == ConditionOperator.In ? found : !found;
            }
            return true;
        }

        private static bool Like(string text, string pattern)
        {
            string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("\\*", ".*").Replace("_", ".").Replace("\\?", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        internal static int Compare(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a.GetType() != b.GetType())
            {
                try
                {
                    if (a is IConvertible && b is IConvertible && !(a is string)) b = Convert.ChangeType(b, a.GetType());
                    else return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
                }
                catch { return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase); }
            }
            if (a is string) return string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase);
            IComparable ca = a as IComparable;
            if (ca != null) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }

    public class GridEXFilterConditionCollection : GridEXKeyedCollection<GridEXFilterCondition>
    {
        protected override string KeyOf(GridEXFilterCondition item) { return item.Column != null ? item.Column.Key : null; }
    }

    /// <summary>A condition that gives the rows meeting it a format style.</summary>
    public class GridEXFormatCondition : GridEXFilterCondition
    {
        public GridEXFormatCondition() { FormatStyle = new GridEXFormatStyle(); }
        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
            : base(column, conditionOperator, value1) { FormatStyle = new GridEXFormatStyle(); }
        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1, object value2)
            : base(column, conditionOperator, value1, value2) { FormatStyle = new GridEXFormatStyle(); }

        public string Key { get; set; }
        public GridEXFormatStyle FormatStyle { get; set; }
        public GridEXColumn TargetColumn { get; set; }

        public new GridEXFormatCondition Clone()
        {
            GridEXFormatCondition c = (GridEXFormatCondition)base.Clone();
            c.FormatStyle = new GridEXFormatStyle(FormatStyle);
            return c;
        }
        public GridEXFilterCondition FilterCondition { get; set; }
    }

    public class GridEXFormatConditionCollection : GridEXKeyedCollection<GridEXFormatCondition>
    {
        protected override string KeyOf(GridEXFormatCondition item) { return item.Key; }
    }

    public class GridEXValueListItem
    {
        public GridEXValueListItem() { }
        public GridEXValueListItem(object value, string text) { Value = value; Text = text; }
        public GridEXValueListItem(object value, string text, Image image) : this(value, text) { Image = image; }
        public object Value { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Text; }
    }

    public class GridEXValueListItemCollection : GridEXKeyedCollection<GridEXValueListItem>
    {
        protected override string KeyOf(GridEXValueListItem item) { return item.Text; }
        public GridEXValueListItem Add(object value, string text) { GridEXValueListItem i = new GridEXValueListItem(value, text); Add(i); return i; }
        public GridEXValueListItem Add(object value, string text, Image image) { GridEXValueListItem i = new GridEXValueListItem(value, text, image); Add(i); return i; }

        /// <summary>Fills the list from a data source, taking the value and display members of each item.</summary>
        public void PopulateValueList(IEnumerable dataSource, string valueMember, string displayMember)
        {
            Clear();
            foreach (object item in dataSource)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                object v = props[valueMember]?.GetValue(item);
                object t = props[displayMember]?.GetValue(item);
                Add(v, Convert.ToString(t));
            }
        }

        public GridEXValueListItem GetItem(object value)
        {
            foreach (GridEXValueListItem i in this) if (Equals(i.Value, value) || GridEXFilterCondition.Compare(i.Value, value) == 0) return i;
            return null;
        }
    }
}
