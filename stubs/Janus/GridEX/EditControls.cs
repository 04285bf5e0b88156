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
        public ButtonAppearance DropDownButtonAppearance { get; set; }
    }

    /// <summary>Common part of the edit controls: a borderless text box filling the control.</summary>
    public class EditBase : UserControl, ISupportInitialize
    {
        private readonly TextBoxBase textBox;
        private bool readOnly;

        public EditBase() : this(new TextBox()) { }

        internal EditBase(TextBoxBase pTextBox)
        {
            textBox = pTextBox;
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) => OnTextChanged(e);
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.Click += (s, e) => OnClick(e);
            textBox.DoubleClick += (s, e) => OnDoubleClick(e);
            textBox.MouseDown += (s, e) => OnMouseDown(e);
            textBox.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(textBox);
            BackColor = SystemColors.Window;
            Size = new Size(100, 20);
            ControlStyle = new EditControlStyle();
        }

        public TextBoxBase TextBox { get { return textBox; } }
        public override string Text { get { return textBox.Text; } set { textBox.Text = value; } }
        public virtual bool ReadOnly { get { return readOnly; } set { readOnly = value; textBox.ReadOnly = value; } }
        public int MaxLength { get { return textBox.MaxLength; } set { textBox.MaxLength = value; } }
        /// <summary>Alignment of the text: Near left, Center, Far right.</summary>
        public TextAlignment TextAlignment
        {
            get { HorizontalAlignment a = Align; return a == HorizontalAlignment.Right ? TextAlignment.Far : a == HorizontalAlignment.Center ? TextAlignment.Center : TextAlignment.Near; }
            set { Align = value == TextAlignment.Far ? HorizontalAlignment.Right : value == TextAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
        }

        private HorizontalAlignment Align
        {
            get { return textBox is TextBox ? ((TextBox)textBox).TextAlign : ((MaskedTextBox)textBox).TextAlign; }
            set { if (textBox is TextBox) ((TextBox)textBox).TextAlign = value; else ((MaskedTextBox)textBox).TextAlign = value; }
        }

        public System.Windows.Forms.CharacterCasing CharacterCasing { get { return textBox is TextBox ? ((TextBox)textBox).CharacterCasing : System.Windows.Forms.CharacterCasing.Normal; } set { if (textBox is TextBox) ((TextBox)textBox).CharacterCasing = value; } }
        public bool Multiline { get { return textBox.Multiline; } set { textBox.Multiline = value; } }
        public HorizontalAlignment TextAlign { get { return Align; } set { Align = value; } }
        public bool WordWrap { get { return textBox.WordWrap; } set { textBox.WordWrap = value; } }
        public bool AcceptsReturn { get { return textBox is TextBox && ((TextBox)textBox).AcceptsReturn; } set { if (textBox is TextBox) ((TextBox)textBox).AcceptsReturn = value; } }
        public char PasswordChar { get { return textBox is TextBox ? ((TextBox)textBox).PasswordChar : '\0'; } set { if (textBox is TextBox) ((TextBox)textBox).PasswordChar = value; } }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
        public void SelectAll() { textBox.SelectAll(); }
        public new BorderStyle BorderStyle { get; set; }
        public EditControlStyle ControlStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Janus.Windows.Common.Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public Image ButtonImage { get; set; }
        public string ButtonText { get; set; }
        public bool HideSelection { get { return textBox.HideSelection; } set { textBox.HideSelection = value; } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); textBox.Enabled = Enabled; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); textBox.Font = Font; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A text box that takes input through a mask.</summary>
    public class MaskEdit : EditBase
    {
        private readonly MaskedTextBox masked;

        public MaskEdit() : this(new MaskedTextBox()) { }
        private MaskEdit(MaskedTextBox pBox) : base(pBox) { masked = pBox; masked.PromptChar = '_'; }

        public string Mask { get { return masked.Mask; } set { masked.Mask = value ?? string.Empty; } }
        public char PromptChar { get { return masked.PromptChar; } set { masked.PromptChar = value; } }
        public bool IncludeLiterals { get; set; } = true;
        public bool IncludePrompt { get; set; }
        public bool MaskCompleted { get { return masked.MaskCompleted; } }

        /// <summary>The text as the mask settings give it: with or without literals and prompts.</summary>
        public object Value
        {
            get
            {
                MaskFormat f = IncludeLiterals ? (IncludePrompt ? MaskFormat.IncludePromptAndLiterals : MaskFormat.IncludeLiterals) : (IncludePrompt ? MaskFormat.IncludePrompt : MaskFormat.ExcludePromptAndLiterals);
                MaskFormat old = masked.TextMaskFormat;
                masked.TextMaskFormat = f;
                string t = masked.Text;
                masked.TextMaskFormat = old;
                return t;
            }
            set { masked.Text = Convert.ToString(value); }
        }
    }

    /// <summary>A text box for numbers: Value is the parsed number, shown in FormatString.</summary>
    public class NumericEdit : EditBase
    {
        private object value;
        private int decimalDigits = 2;
        private bool updating;

        public NumericEdit()
        {
            TextAlignment = TextAlignment.Far;
            ValueType = NumericEditValueType.Decimal;
            FormatMask = NumericEditFormatMask.General;
            TextBox.Leave += (s, e) => ParseText();
            TextBox.KeyPress += TextBox_KeyPress;
            value = 0m;
            UpdateText();
        }

        public NumericEditValueType ValueType { get; set; }
        public NumericEditFormatMask FormatMask { get; set; }
        public NumericEditMode EditMode { get; set; }
        public string FormatString { get; set; }
        public int DecimalDigits { get { return decimalDigits; } set { decimalDigits = value; UpdateText(); } }
        /// <summary>Digits after the decimal point the value is rounded to; negative for no rounding.</summary>
        public int NumericScale { get; set; } = -1;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public bool NullBehavior { get; set; }
        public bool AllowNull { get; set; } = true;

        [Bindable(true)]
        public object Value
        {
            get { return value; }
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

        public decimal DecimalValue { get { return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture); } }

        private object Coerce(object v)
        {
            if (v == null || v == DBNull.Value || (v is string && ((string)v).Trim().Length == 0)) return AllowNull ? v == null ? null : DBNull.Value : (object)ToType(0m);
            decimal d;
            if (v is string) { if (!decimal.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return value; }
            else d = Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            if (d < MinValue) d = MinValue;
            if (d > MaxValue) d = MaxValue;
            if (NumericScale >= 0 && NumericScale <= 28) d = Math.Round(d, NumericScale);
            return ToType(d);
        }

        private object ToType(decimal d)
        {
            switch (ValueType)
            {
                case NumericEditValueType.Int16: return (short)d;
                case NumericEditValueType.Int32: return (int)d;
                case NumericEditValueType.Int64: return (long)d;
                case NumericEditValueType.Double: return (double)d;
                case NumericEditValueType.Single: return (float)d;
            }
            return d;
        }

        private void UpdateText()
        {
            updating = true;
            try
            {
                if (value == null || value == DBNull.Value) { TextBox.Text = string.Empty; return; }
                IFormattable f = (IFormattable)value;
                string fmt = !string.IsNullOrEmpty(FormatString) ? FormatString : FormatMask == NumericEditFormatMask.Numeric ? "N" + decimalDigits : FormatMask == NumericEditFormatMask.Currency ? "C" + decimalDigits : FormatMask == NumericEditFormatMask.Percent ? "P" + decimalDigits : null;
                TextBox.Text = fmt == null ? f.ToString(null, CultureInfo.CurrentCulture) : f.ToString(fmt, CultureInfo.CurrentCulture);
            }
            finally { updating = false; }
        }

        private void ParseText() { if (!updating) Value = TextBox.Text; }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator + CultureInfo.CurrentCulture.NumberFormat.NegativeSign + "'";
            if (sep.IndexOf(e.KeyChar) < 0) e.Handled = true;
            if (e.KeyChar == '\r') ParseText();
        }

        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }
    }

    public enum NumericEditValueType { Decimal, Double, Single, Int16, Int32, Int64, Currency }

    /// <summary>A combo whose drop-down is a GridEX of the bound items; Value is the ValueMember of the chosen item.</summary>
    public class MultiColumnCombo : EditBase
    {
        private readonly Button button;
        private readonly GridEXDropDown dropDownList;
        private readonly ToolStripDropDown popup;
        private object value;
        private int selectedIndex = -1;
        private bool updating;

        public MultiColumnCombo()
        {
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
            TextBox.Leave += (s, e) => MatchText();
            TextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { DroppedDown = true; e.Handled = true; } };
        }

        public GridEXDropDown DropDownList { get { return dropDownList; } }
        public object DataSource { get { return dropDownList.DataSource; } set { dropDownList.SetDataBinding(value, DataMember); SyncFromValue(); } }
        public string DataMember { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool AutoComplete { get; set; }
        public bool NotInList { get; private set; }
        public ComboStyle ComboStyle { get; set; }
        public object SelectedItem { get { GridEXRow r = dropDownList.GetRow(selectedIndex); return r == null ? null : r.DataRow; } }
        public GridEXLayout DesignTimeLayout { get { return dropDownList.DesignTimeLayout; } set { dropDownList.DesignTimeLayout = value; } }
        public GridEXLayoutCollection Layouts { get { return dropDownList.Layouts; } }
        public int DropDownWidth { get { return dropDownList.Width; } set { dropDownList.Width = value; } }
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
            try { TextBox.Text = pItem == null ? string.Empty : Convert.ToString(Member(pItem, DisplayMember), CultureInfo.CurrentCulture); }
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
            string t = TextBox.Text;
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

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); button.Enabled = Enabled && !ReadOnly; }
        public override bool ReadOnly { get { return base.ReadOnly; } set { base.ReadOnly = value; if (button != null) button.Enabled = Enabled && !value; } }
    }
}
