// Stand-in for the Janus GridEX control library (Janus.Windows.GridEX): event handlers and their args.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);
    public delegate void ColumnActionCancelEventHandler(object sender, ColumnActionCancelEventArgs e);
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);
    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);
    public delegate void RowActionCancelEventHandler(object sender, RowActionCancelEventArgs e);
    public delegate void RowDragEventHandler(object sender, RowDragEventArgs e);
    public delegate void CurrentCellChangingEventHandler(object sender, CurrentCellChangingEventArgs e);
    public delegate void EditingCellEventHandler(object sender, EditingCellEventArgs e);
    public delegate void UpdatingCellEventHandler(object sender, UpdatingCellEventArgs e);
    public delegate void SizingColumnEventHandler(object sender, SizingColumnEventArgs e);
    public delegate void GroupsChangedEventHandler(object sender, GroupsChangedEventArgs e);
    public delegate void FetchCellToolTipTextEventHandler(object sender, FetchCellToolTipTextEventArgs e);

    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; private set; }
    }

    public class ColumnActionCancelEventArgs : CancelEventArgs
    {
        public ColumnActionCancelEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; private set; }
    }

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; private set; }
    }

    public class RowActionEventArgs : EventArgs
    {
        public RowActionEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; private set; }
    }

    public class RowActionCancelEventArgs : CancelEventArgs
    {
        public RowActionCancelEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; private set; }
    }

    public class RowDragEventArgs : EventArgs
    {
        public RowDragEventArgs(GridEXRow row, MouseButtons button) { Row = row; Button = button; }
        public GridEXRow Row { get; private set; }
        public MouseButtons Button { get; private set; }
    }

    public class CurrentCellChangingEventArgs : CancelEventArgs
    {
        public CurrentCellChangingEventArgs(GridEXRow row, GridEXColumn column) { Row = row; Column = column; }
        public GridEXRow Row { get; private set; }
        public GridEXColumn Column { get; private set; }
    }

    public class EditingCellEventArgs : CancelEventArgs
    {
        public EditingCellEventArgs(GridEXColumn column, object value) { Column = column; Value = value; }
        public GridEXColumn Column { get; private set; }
        public object Value { get; set; }
        public EditType EditType { get; set; }
    }

    public class UpdatingCellEventArgs : CancelEventArgs
    {
        public UpdatingCellEventArgs(GridEXColumn column, object initialValue, object value) { Column = column; InitialValue = initialValue; Value = value; }
        public GridEXColumn Column { get; private set; }
        public object InitialValue { get; private set; }
        public object Value { get; set; }
    }

    public class SizingColumnEventArgs : CancelEventArgs
    {
        public SizingColumnEventArgs(GridEXColumn column, int newWidth) { Column = column; NewWidth = newWidth; }
        public GridEXColumn Column { get; private set; }
        public int NewWidth { get; set; }
    }

    public class GroupsChangedEventArgs : EventArgs
    {
        public GroupsChangedEventArgs(GridEXGroup group) { Group = group; }
        public GridEXGroup Group { get; private set; }
        public GridEXTable Table { get { return Group != null && Group.Column != null ? Group.Column.Table : null; } }
    }

    public class FetchCellToolTipTextEventArgs : EventArgs
    {
        public FetchCellToolTipTextEventArgs(GridEXRow row, GridEXColumn column, string toolTipText) { Row = row; Column = column; ToolTipText = toolTipText; }
        public GridEXRow Row { get; private set; }
        public GridEXColumn Column { get; private set; }
        public string ToolTipText { get; set; }
    }

}
