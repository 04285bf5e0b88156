// Stand-in for the Janus GridEX edit controls (Janus.Windows.GridEX.EditControls), on Mono's WinForms:
// MaskEdit, NumericEdit and MultiColumnCombo (a text box with a drop-down GridEX of bound items).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    /// <summary>Look of the buttons of an edit control (designer only).</summary>
    public class EditControlStyle
    {
        public ButtonAppearance ButtonAppearance { get; set; }
    }

    /// <summary>A text box that takes input through a mask (# digit, 0 digit, L letter, ? letter, A/a alphanumeric, & or C any).</summary>
    public class MaskEdit : TextBox, ISupportInitialize
    {
        private MaskedTextProvider provider;
        private string mask = string.Empty;

        public MaskEdit() { }

        public string Mask
        {
            get { return mask; }
            set
            {
                mask = value ?? string.Empty;
                provider = mask.Length == 0 ? null : new MaskedTextProvider(mask, System.Globalization.CultureInfo.CurrentCulture, true, '_', '\0', false);
                if (provider != null) { provider.Set(Text ?? string.Empty); base.Text = provider.ToDisplayString(); }
            }
        }

        /// <summary>The text without the mask's prompts.</summary>
        public object Value
        {
            get { return provider == null ? Text : provider.ToString(false, true); }
            set { Text = Convert.ToString(value); }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (provider == null) { base.Text = value; return; }
                provider.Clear();
                provider.Set(value ?? string.Empty);
                base.Text = provider.ToDisplayString();
            }
        }

        /// <summary>Puts a typed character into the next free mask position; characters the mask refuses are dropped.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || provider == null || ReadOnly) return;
            int pos = SelectionStart;
            if (e.KeyChar == '\b')
            {
                if (SelectionLength > 0) provider.RemoveAt(pos, pos + SelectionLength - 1);
                else if (pos > 0) { provider.RemoveAt(pos - 1); pos--; }
            }
            else if (!char.IsControl(e.KeyChar))
            {
                if (SelectionLength > 0) provider.RemoveAt(pos, pos + SelectionLength - 1);
                int next = provider.FindEditPositionFrom(pos, true);
                int tested; MaskedTextResultHint hint;
                if (next >= 0 && provider.InsertAt(e.KeyChar, next, out tested, out hint)) pos = tested + 1;
            }
            else return;
            e.Handled = true;
            base.Text = provider.ToDisplayString();
            SelectionStart = Math.Min(pos, TextLength);
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A text box for numbers: Value is the parsed number, shown in FormatString or FormatMask.</summary>
    public class NumericEdit : TextBox, ISupportInitialize
    {
        private object value;
        private int decimalDigits = 2;
        private bool updating;
        /// <summary>The user changed the text since it last showed Value.</summary>
        private bool getippt;

        public NumericEdit()
        {
            TextAlign = HorizontalAlignment.Right;
            FormatMask = NumericEditFormatMask.General;
            value = 0m;
            UpdateText();
        }

        public NumericEditFormatMask FormatMask { get; set; }
        public NumericEditMode EditMode { get; set; }
        public string FormatString { get; set; }
        public int DecimalDigits { get { return decimalDigits; } set { decimalDigits = value; UpdateText(); } }
        /// <summary>Digits after the decimal point the value is rounded to; negative for no rounding.</summary>
        public int NumericScale { get; set; } = -1;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public bool AllowNull { get; set; } = true;

        /// <summary>The number the box shows: while typed, the text's number (the old value for a text that is no number).</summary>
        [Bindable(true)]
        public object Value
        {
            get { return getippt ? Coerce(base.Text) : value; }
            set
            {
                object v = Coerce(value);
                if (Equals(v, this.value)) { UpdateText(); return; }
                this.value = v;
                UpdateText();
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>The text; setting it parses it into Value.</summary>
        public override string Text { get { return base.Text; } set { base.Text = value; if (!updating) Value = value; } }

        private object Coerce(object v)
        {
            if (v == null || v == DBNull.Value || (v is string && ((string)v).Trim().Length == 0)) return AllowNull ? v == null ? null : DBNull.Value : (object)0m;
            decimal d;
            if (v is string) { if (!decimal.TryParse(((string)v).Replace("'", ""), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return value; }
            else d = Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            if (d < MinValue) d = MinValue;
            if (d > MaxValue) d = MaxValue;
            if (NumericScale >= 0 && NumericScale <= 28) d = Math.Round(d, NumericScale);
            return d;
        }

        private void UpdateText()
        {
            updating = true;
            getippt = false;
            try
            {
                if (value == null || value == DBNull.Value) { base.Text = string.Empty; return; }
                IFormattable f = (IFormattable)value;
                string fmt = !string.IsNullOrEmpty(FormatString) ? FormatString : FormatMask == NumericEditFormatMask.Numeric ? "N" + decimalDigits : FormatMask == NumericEditFormatMask.Currency ? "C" + decimalDigits : FormatMask == NumericEditFormatMask.Percent ? "P" + decimalDigits : "0." + new string('#', Math.Max(decimalDigits, 0));
                base.Text = f.ToString(fmt, CultureInfo.CurrentCulture);
            }
            finally { updating = false; }
        }

        private void ParseText() { if (!updating) Value = base.Text; }

        protected override void OnTextChanged(EventArgs e) { getippt |= !updating; base.OnTextChanged(e); }

        protected override void OnLeave(EventArgs e) { ParseText(); base.OnLeave(e); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r') { ParseText(); return; }
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            string allowed = nf.NumberDecimalSeparator + nf.NumberGroupSeparator + nf.NegativeSign + "'";
            if (allowed.IndexOf(e.KeyChar) < 0) e.Handled = true;
        }

        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A combo whose drop-down is a GridEX of the bound items; Value is the ValueMember of the chosen item.</summary>
    public class MultiColumnCombo : UserControl, ISupportInitialize
    {
        private readonly TextBox textBox;
        private bool readOnly;
        private readonly Button button;
        private readonly GridEXDropDown dropDownList;
        private readonly ToolStripDropDown popup;
        private object value;
        private int selectedIndex = -1;
        private bool updating;

        public MultiColumnCombo()
        {
            textBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill };
            textBox.TextChanged += (s, e) => OnTextChanged(e);
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.Click += (s, e) => OnClick(e);
            textBox.MouseDown += (s, e) => OnMouseDown(e);
            textBox.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(textBox);
            BackColor = SystemColors.Window;
            Size = new Size(150, 20);
            ControlStyle = new EditControlStyle();
            button = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", FlatStyle = FlatStyle.Flat, TabStop = false };
            button.FlatAppearance.BorderSize = 0;
            Controls.Add(button);
            dropDownList = new GridEXDropDown { Size = new Size(300, 200) };
            popup = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            popup.Items.Add(new ToolStripControlHost(dropDownList) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = dropDownList.Size });
            popup.Closed += (s, e) => OnClosed(EventArgs.Empty);
            button.Click += (s, e) => DroppedDown = !DroppedDown;
            dropDownList.RowDoubleClick += (s, e) => { PickRow(e.Row); popup.Close(); };
            dropDownList.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { PickRow(dropDownList.CurrentRow); popup.Close(); e.Handled = true; } };
            dropDownList.ClickRow += (s, e) => { PickRow(e.Row); popup.Close(); };
            textBox.Leave += (s, e) => MatchText();
            textBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { DroppedDown = true; e.Handled = true; } };
        }

        public TextBox TextBox { get { return textBox; } }
        public override string Text { get { return textBox.Text; } set { textBox.Text = value; } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; textBox.ReadOnly = value; if (button != null) button.Enabled = Enabled && !value; } }
        public void SelectAll() { textBox.SelectAll(); }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
        /// <summary>
        /// BorderStyle, ControlStyle and VisualStyle are only stored in this stub, and the combo
        /// keeps the plain Windows Forms look of its text box and flat button, unlike Janus, which
        /// draws its border and button from them.
        /// </summary>
        public new BorderStyle BorderStyle { get; set; }
        public EditControlStyle ControlStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }

        /// <summary>Alignment of the text: Near left, Center, Far right.</summary>
        public TextAlignment TextAlignment
        {
            get { return textBox.TextAlign == HorizontalAlignment.Right ? TextAlignment.Far : textBox.TextAlign == HorizontalAlignment.Center ? TextAlignment.Center : TextAlignment.Near; }
            set { textBox.TextAlign = value == TextAlignment.Far ? HorizontalAlignment.Right : value == TextAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
        }

        public GridEXDropDown DropDownList { get { return dropDownList; } }
        public object DataSource { get { return dropDownList.DataSource; } set { dropDownList.SetDataBinding(value, DataMember); SyncFromValue(); } }
        public string DataMember { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// AutoComplete is only stored here: typing never completes the text from the list, and a
        /// match is looked for only when the text box loses focus, unlike Janus, which completes
        /// typed text from the list items when this is set.
        /// </summary>
        public bool AutoComplete { get; set; }
        public bool NotInList { get; private set; }
        /// <summary>
        /// ComboStyle is only stored, so the text box stays editable and free text is kept with
        /// NotInList set, whatever the style, unlike Janus, whose DropDownList style lets the user
        /// pick only from the list.
        /// </summary>
        public ComboStyle ComboStyle { get; set; }
        /// <summary>The bound item chosen; setting it chooses that item (null clears the choice).</summary>
        public object SelectedItem
        {
            get { GridEXRow r = dropDownList.GetRow(selectedIndex); return r == null ? null : r.DataRow; }
            set { if (value == null) Value = null; else PickRow(dropDownList.GetRowByDataItem(value)); }
        }
        public GridEXLayout DesignTimeLayout { get { return dropDownList.DesignTimeLayout; } set { dropDownList.DesignTimeLayout = value; } }
        public GridEXLayoutCollection Layouts { get { return dropDownList.Layouts; } }
        public int DropDownWidth { get { return dropDownList.Width; } set { dropDownList.Width = value; } }
        /// <summary>
        /// Hierarchical is only stored; the drop-down shows no nested rows in this stub.
        /// </summary>
        public bool Hierarchical { get; set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                GridEXRow r = dropDownList.GetRow(value);
                if (r == null || r.RowType != RowType.Record) { selectedIndex = -1; Value = null; return; }
                PickRow(r);
            }
        }

        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value) && !(value == null && selectedIndex >= 0)) return;
                this.value = value;
                SyncFromValue();
                OnValueChanged(EventArgs.Empty);
            }
        }

        public bool DroppedDown
        {
            get { return popup.Visible; }
            set
            {
                if (!value) { popup.Close(); return; }
                if (ReadOnly || !Enabled) return;
                OnDropDown(EventArgs.Empty);
                popup.Items[0].Size = new Size(Math.Max(Width, dropDownList.Width), dropDownList.Height);
                popup.Show(this, new Point(0, Height));
                if (selectedIndex >= 0) dropDownList.Row = selectedIndex;
                dropDownList.Focus();
            }
        }

        private object Member(object pItem, string pMember)
        {
            if (pItem == null) return null;
            if (string.IsNullOrEmpty(pMember)) return pItem;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(pItem).Find(pMember, true);
            return pd == null ? null : pd.GetValue(pItem);
        }

        private void PickRow(GridEXRow pRow)
        {
            if (pRow == null || pRow.RowType != RowType.Record) return;
            selectedIndex = pRow.Position;
            object v = Member(pRow.DataRow, ValueMember);
            bool changed = !Equals(v, value);
            value = v;
            ShowText(pRow.DataRow);
            NotInList = false;
            if (changed) OnValueChanged(EventArgs.Empty);
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        private void ShowText(object pItem)
        {
            updating = true;
            try { textBox.Text = pItem == null ? string.Empty : Convert.ToString(Member(pItem, DisplayMember), CultureInfo.CurrentCulture); }
            finally { updating = false; }
        }

        private void SyncFromValue()
        {
            selectedIndex = -1;
            GridEXRow[] rows = dropDownList.GetDataRows();
            foreach (GridEXRow r in rows)
                if (value != null && GridEXFilterCondition.Compare(Member(r.DataRow, ValueMember), value) == 0) { selectedIndex = r.Position; ShowText(r.DataRow); NotInList = false; return; }
            if (value == null || value == DBNull.Value) ShowText(null);
        }

        /// <summary>Takes the item whose DisplayMember matches the typed text; else marks the text as not in the list.</summary>
        private void MatchText()
        {
            if (updating) return;
            string t = textBox.Text;
            if (t.Length == 0) { NotInList = false; if (value != null) { selectedIndex = -1; value = null; OnValueChanged(EventArgs.Empty); } return; }
            foreach (GridEXRow r in dropDownList.GetDataRows())
                if (string.Equals(Convert.ToString(Member(r.DataRow, DisplayMember), CultureInfo.CurrentCulture), t, StringComparison.CurrentCultureIgnoreCase)) { PickRow(r); return; }
            NotInList = true;
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler DropDown;
        public event EventHandler Closed;

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }
        protected virtual void OnSelectedIndexChanged(EventArgs e) { SelectedIndexChanged?.Invoke(this, e); }
        protected virtual void OnDropDown(EventArgs e) { DropDown?.Invoke(this, e); }
        protected virtual void OnClosed(EventArgs e) { Closed?.Invoke(this, e); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); textBox.Enabled = Enabled; button.Enabled = Enabled && !ReadOnly; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); textBox.Font = Font; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
