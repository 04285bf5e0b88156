// Stand-in for the Janus GridEX control library (Janus.Windows.GridEX): the enums the project sets.
namespace Janus.Windows.GridEX
{
    public enum ColumnType { Text, CheckBox, Image, Icon, Link, ImageAndText }
    public enum EditType { NoEdit, TextBox, CheckBox, Combo, DropDownList, CalendarCombo, CalendarDropDown, MultiColumnCombo, MultiColumnDropDown, Custom, Spin, NumericEdit }
    public enum ButtonAppearance { Regular, Flat, FlatBorderless, PopUp, Office2007, Spinner, Uneditable }
    public enum InheritableBoolean { Default, True, False }
    public enum BorderStyle { None, Flat, FixedSingle, Solid, SunkenLight3D, Sunken3D, Raised3D, RaisedLight3D }
    public enum NewRowEnterKeyBehavior { AddRowAndStayInCurrentCell, AddRowAndMoveToAddedRow, AddOnNextRow, AddOnNewRow, AddOnLastCol, FirstColumn, LastCellAndEnterkey, NewCellColToRealCell }
    public enum EnterKeyBehavior { None, NextCell, NextCellOrNewRow, MoveToNewRecord }
    public enum CellToolTip { Default, NoToolTip, TruncatedText, ActiveCell, AnyCell, ColumnHeader, Combine, EnabledModeCurrent, ShowForNonSelectedRowsAndEmptyCells, UseCellToolTipText }
    public enum VisualStyle { Standard, Office2003, Office2007, Office2010, VS2005 }
    public enum TextAlignment { Empty, Near, Center, Far }
    public enum SortOrder { None, Ascending, Descending }
    public enum View { Table, TableView = Table, CardView, SingleCard }
    public enum GridArea { Nothing, Cell, ColumnHeader, Row, RowHeader, GroupByBox, GroupRow, NewRow, FilterRow, Background }
    public enum FilterMode { None, Automatic, Manual, Advanced }
    public enum HideSelection { Highlight, HighlightInactive, WhenNotFocused }
    public enum SelectionMode { SingleSelection, MultipleSelection, MultipleSelectionSameTable }
    public enum NumericEditMode { Value, Text }
    public enum NumericEditFormatMask { General, Numeric, Currency, Percent, Custom }
    public enum ComboStyle { Combo, DropDownList }
    public enum ColumnBoundMode { Bound, Unbound, UnboundFetch }
    public enum ButtonStyle { NoButton, ButtonCell, Ellipsis, EllipsisButton, ComboButton }
    public enum BackgroundImageDrawMode { Tile, Stretch, Center, TopLeft }
    public enum RowType { Record, GroupHeader, GroupFooter, NewRecord, FilterRow, TotalRow, Empty }
    public enum ColumnCompareTarget { Value, Text, SortValue }
    public enum ConditionOperator { Equal, NotEqual, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo, Contains, NotContains, StartsWith, EndsWith, Like, NotLike, Between, NotBetween, IsNull, NotIsNull, IsEmpty, NotIsEmpty, In, NotIn }
    public enum LogicalOperator { And, Or }
    public enum ExportMode { AllRows, SelectedRows }
    public enum SelectableCells { All, None, Nothing = None, Row, CurrentColumn, SingleColumn, FilterRowCells }
    public enum GridLines { Both, Horizontal, Vertical, None, Default = Both }
    public enum RowCheckState { Unchecked, Checked, Indeterminate }
    public enum GridLineStyle { Solid, Dots, Dashes }
    [System.Flags] public enum ThemedArea { None = 0, ScrollBars = 1, EditControls = 2, Headers = 4, GroupByBox = 8, GroupRows = 16, ControlBorder = 32, Cards = 64, TreeGliphs = 128, Default = ScrollBars | EditControls | Headers | GroupByBox | ControlBorder }
    public enum GridEXBuiltInText { GroupByBoxInfoText, TotalRowText, FilterBarText, FilterRowInfoText, EmptyGridText, NewRowInfoText, RecordNavigatorText, GroupByNone, Today }
    public enum ColumnAutoSizeMode { Default, None, AllCells, AllCellsAndHeader, DisplayedCells, DisplayedCellsAndHeader, ColumnHeader }
    public enum GroupTotals { Default, Never, Always, ExpandedGroup, CollapsedGroup }
    public enum GroupInterval { Default, Value, Text, Date, Month, Quarter, Year, Alphabetical, Prefix }
    public enum EditMode { EditOff, EditOn }
    public enum NewRowPosition { TopRow, BottomRow }
    public enum OfficeScrollBarStyle { Default, Always, Never }
}
