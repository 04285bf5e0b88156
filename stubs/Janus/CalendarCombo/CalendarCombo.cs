// Stand-in for the Janus date picker (Janus.Windows.CalendarCombo), on Mono's WinForms: a text box with a
// drop-down month calendar; Value/IsNullDate/BindableValue with their change events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.CalendarCombo
{
    public enum VisualStyle { Standard, Office2003, Office2007, Office2010, VS2005 }
    public enum ButtonAppearance { Regular, Flat, PopUp, Office2007 }
    public enum DateFormat { Short, Long, Time, Custom }
    public enum BorderStyle { None, Flat, FixedSingle, Solid, Sunken3D, SunkenLight3D }

    /// <summary>Look of the buttons of the combo (designer only).</summary>
    public class ButtonsStyle
    {
        public ButtonAppearance ButtonAppearance { get; set; }
    }

    /// <summary>The month calendar that drops down from the combo.</summary>
    public class CalendarDropDown : MonthCalendar
    {
        public CalendarDropDown() { MaxSelectionCount = 1; }
        public VisualStyle VisualStyle { get; set; }
        public DateTime FirstMonth { get { return SelectionStart; } set { try { SetDate(value); } catch (ArgumentException) { } } }
        public DateTime CurrentDate { get { return SelectionStart; } set { FirstMonth = value; } }
    }

    public class CalendarCombo : UserControl, ISupportInitialize
    {
        private readonly TextBox textBox;
        private readonly Button button;
        private readonly CalendarDropDown calendar;
        private readonly ToolStripDropDown popup;
        private DateTime value = DateTime.Today;
        private bool isNullDate;
        private bool readOnly;
        private DateFormat dateFormat = DateFormat.Short;
        private string customFormat;
        private DateTime minDate = new DateTime(1753, 1, 1);
        private DateTime maxDate = new DateTime(9998, 12, 31);

        public CalendarCombo()
        {
            textBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill };
            button = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", FlatStyle = FlatStyle.Flat, TabStop = false };
            button.FlatAppearance.BorderSize = 0;
            calendar = new CalendarDropDown();
            popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty, Margin = Padding.Empty });
            popup.Closed += (s, e) => OnCloseUp(EventArgs.Empty);
            calendar.DateSelected += (s, e) => { Value = e.Start.Date + value.TimeOfDay; popup.Close(); };
            button.Click += (s, e) => { textBox.Focus(); ShowDropDown(); };
            textBox.Leave += (s, e) => ParseText();
            textBox.KeyDown += TextBox_KeyDown;
            textBox.TextChanged += TextBox_TextChanged;
            Controls.Add(textBox);
            Controls.Add(button);
            Size = new Size(120, 20);
            BackColor = SystemColors.Window;
            ButtonsStyle = new ButtonsStyle();
            ShowNullButton = true;
            UpdateText();
        }

        public TextBox TextBox { get { return textBox; } }
        public CalendarDropDown DropDownCalendar { get { return calendar; } }
        public ButtonsStyle ButtonsStyle { get; private set; }
        public VisualStyle VisualStyle { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public Color Office2007CustomColor { get; set; }
        public HorizontalAlignment TextAlignment { get { return textBox.TextAlign; } set { textBox.TextAlign = value; } }
        public bool ShowNullButton { get; set; }
        public bool ShowUpDown { get; set; }
        public bool Nullable { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; textBox.ReadOnly = value; button.Enabled = !value; }
        }

        public DateFormat DateFormat { get { return dateFormat; } set { dateFormat = value; UpdateText(); } }
        public string CustomFormat { get { return customFormat; } set { customFormat = value; UpdateText(); } }

        public DateTime MinDate { get { return minDate; } set { minDate = value; calendar.MinDate = value < calendar.MaxDate ? value : calendar.MinDate; } }
        public DateTime MaxDate { get { return maxDate; } set { maxDate = value; calendar.MaxDate = value > calendar.MinDate ? value : calendar.MaxDate; } }

        /// <summary>The date shown; setting it clears IsNullDate.</summary>
        [Bindable(true)]
        public DateTime Value
        {
            get { object d = TextDatum(); return d is DateTime ? (DateTime)d : value; }
            set
            {
                DateTime v = value < minDate ? minDate : (value > maxDate ? maxDate : value);
                bool changed = v != this.value || isNullDate;
                this.value = v;
                bool wasNull = isNullDate;
                isNullDate = false;
                UpdateText();
                if (changed) RaiseChanged(wasNull);
            }
        }

        /// <summary>Whether no date is set; the text is then empty.</summary>
        public bool IsNullDate
        {
            get { return isNullDate; }
            set
            {
                if (isNullDate == value) return;
                isNullDate = value;
                UpdateText();
                RaiseChanged(!value);
            }
        }

        /// <summary>The date as an object for binding: null or DBNull when no date is set.</summary>
        [Bindable(true)]
        public object BindableValue
        {
            get { return TextDatum() ?? (isNullDate ? (object)DBNull.Value : value); }
            set
            {
                if (value == null || value == DBNull.Value) IsNullDate = true;
                else if (value is DateTime) Value = (DateTime)value;
                else
                {
                    DateTime d;
                    if (DateTime.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) Value = d;
                    else IsNullDate = true;
                }
            }
        }

        public override string Text { get { return textBox.Text; } set { textBox.Text = value; ParseText(); } }

        public bool DroppedDown { get { return popup.Visible; } set { if (value) ShowDropDown(); else popup.Close(); } }

        private void ShowDropDown()
        {
            if (readOnly || !Enabled) return;
            calendar.FirstMonth = isNullDate ? DateTime.Today : value;
            OnDropDown(EventArgs.Empty);
            popup.Show(this, new Point(0, Height));
        }

        /// <summary>Marks the text as typed; a whole date in the box's format is taken at once, as the real combo takes it, without rewriting the text.</summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            getippt |= !updating;
            DateTime d;
            if (getippt && DateTime.TryParseExact(textBox.Text.Trim(), Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) && d >= minDate && d <= maxDate && (isNullDate || d != value))
                Uebernehmen(d);
            OnTextChanged(e);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) ParseText();
            else if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowDropDown(); e.Handled = true; }
            else if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && textBox.SelectionLength == textBox.TextLength && (Nullable || ShowNullButton) && !readOnly)
            { IsNullDate = true; e.Handled = true; }
        }

        private string Format
        {
            get
            {
                switch (dateFormat)
                {
                    case DateFormat.Long: return CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;
                    case DateFormat.Time: return CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    case DateFormat.Custom: return string.IsNullOrEmpty(customFormat) ? "d" : customFormat;
                }
                return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
        }

        private bool updating;
        /// <summary>The user changed the text since it last showed the date.</summary>
        private bool getippt;

        private void UpdateText()
        {
            updating = true;
            getippt = false;
            try { textBox.Text = isNullDate ? string.Empty : value.ToString(Format, CultureInfo.CurrentCulture); }
            finally { updating = false; }
        }

        /// <summary>The date of the typed text within MinDate/MaxDate, DBNull for an empty one where the box allows no date
        /// (Nullable or ShowNullButton); null while nothing is typed or the text is no such date, which in a box holding no
        /// date is then put back (emptied) as on leave, while a box holding a date keeps the text being typed until it is
        /// left. A new date is taken as the value at once (change events raised, text kept), so
        /// whoever reads it has seen its change, as with the real combo.</summary>
        private object TextDatum()
        {
            if (!getippt) return null;
            string t = textBox.Text.Trim();
            if (t.Length == 0) return Nullable || ShowNullButton ? DBNull.Value : null;
            DateTime d;
            if ((!DateTime.TryParseExact(t, Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) &&
                 !DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) || d < minDate || d > maxDate) { if (isNullDate) UpdateText(); return null; }
            if (isNullDate || d != value) Uebernehmen(d);
            return d;
        }

        /// <summary>Takes a typed date as the value without rewriting the text.</summary>
        private void Uebernehmen(DateTime d)
        {
            bool wasNull = isNullDate;
            value = d;
            isNullDate = false;
            RaiseChanged(wasNull);
        }

        private void ParseText()
        {
            if (updating) return;
            if (TextDatum() == DBNull.Value) { if (!isNullDate) IsNullDate = true; }
            else UpdateText();
        }

        private void RaiseChanged(bool pNullChanged)
        {
            OnValueChanged(EventArgs.Empty);
            OnBindableValueChanged(EventArgs.Empty);
        }

        public event EventHandler ValueChanged;
        public event EventHandler BindableValueChanged;
        public event EventHandler DropDown;
        public event EventHandler CloseUp;

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }
        protected virtual void OnBindableValueChanged(EventArgs e) { BindableValueChanged?.Invoke(this, e); }
        protected virtual void OnDropDown(EventArgs e) { DropDown?.Invoke(this, e); }
        protected virtual void OnCloseUp(EventArgs e) { CloseUp?.Invoke(this, e); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); textBox.Enabled = Enabled; button.Enabled = Enabled && !readOnly; }

        public void BeginInit() { }
        public void EndInit() { UpdateText(); }
    }
}
