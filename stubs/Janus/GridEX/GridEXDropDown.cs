// Stand-in for the Janus GridEX control library (Janus.Windows.GridEX.GridEXDropDown): a drop-down list
// of bound items a grid column shows its values through (ValueMember stored, DisplayMember shown).
using System;
using System.ComponentModel;

namespace Janus.Windows.GridEX
{
    public class GridEXDropDown : GridEX
    {
        public GridEXDropDown() { }
        public GridEXDropDown(string key) : this() { Key = key; }

        public string Key { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public GridEXColumnCollection Columns { get { return RootTable.Columns; } }

        /// <summary>The bound item whose ValueMember equals the value.</summary>
        public object FindItem(object pValue)
        {
            if (string.IsNullOrEmpty(ValueMember)) return null;
            foreach (GridEXRow r in GetDataRows())
            {
                PropertyDescriptor pd = GetProperty(ValueMember, r.DataRow);
                if (pd != null && GridEXFilterCondition.Compare(pd.GetValue(r.DataRow), pValue) == 0) return r.DataRow;
            }
            return null;
        }

        /// <summary>The ValueMember of a row's item.</summary>
        internal object ValueOf(GridEXRow pRow)
        {
            PropertyDescriptor pd = GetProperty(ValueMember, pRow.DataRow);
            return pd == null ? null : pd.GetValue(pRow.DataRow);
        }

        /// <summary>The text the DisplayMember gives for a value; null when no item has it.</summary>
        public string GetDisplayText(object pValue)
        {
            object item = FindItem(pValue);
            if (item == null) return null;
            PropertyDescriptor pd = GetProperty(DisplayMember, item);
            return pd == null ? Convert.ToString(item) : Convert.ToString(pd.GetValue(item));
        }

        /// <summary>The value of the item whose DisplayMember shows the text.</summary>
        public bool TryGetValue(string pText, out object pValue)
        {
            foreach (GridEXRow r in GetDataRows())
            {
                PropertyDescriptor dp = GetProperty(DisplayMember, r.DataRow);
                PropertyDescriptor vp = GetProperty(ValueMember, r.DataRow);
                if (dp != null && vp != null && string.Equals(Convert.ToString(dp.GetValue(r.DataRow)), pText, StringComparison.CurrentCultureIgnoreCase))
                { pValue = vp.GetValue(r.DataRow); return true; }
            }
            pValue = null;
            return false;
        }
    }

    public class GridEXDropDownCollection : GridEXKeyedCollection<GridEXDropDown>
    {
        protected override string KeyOf(GridEXDropDown item) { return item.Key; }
        public GridEXDropDown Add(string key) { GridEXDropDown d = new GridEXDropDown(key); Add(d); return d; }
    }
}
