// Stand-in for the Janus timeline control (Janus.Windows.TimeLine), on Mono's WinForms: items from
// StartTime to EndTime drawn as bars on a horizontal date axis, from Items or a bound DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.TimeLine
{
    public class TimeLineItem
    {
        public TimeLineItem() { }
        public TimeLineItem(DateTime startTime, DateTime endTime, string text) { StartTime = startTime; EndTime = endTime; Text = text; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public object DataRow { get; internal set; }
        public Color BackColor { get; set; }
        public override string ToString() { return Text; }
    }

    public class TimeLineItemCollection : CollectionBase, IEnumerable<TimeLineItem>
    {
        private readonly TimeLine owner;
        internal TimeLineItemCollection(TimeLine pOwner) { owner = pOwner; }
        public TimeLineItem this[int index] { get { return (TimeLineItem)List[index]; } }
        public int Add(TimeLineItem item) { return List.Add(item); }
        public TimeLineItem Add(DateTime startTime, DateTime endTime, string text) { TimeLineItem i = new TimeLineItem(startTime, endTime, text); List.Add(i); return i; }
        public void Remove(TimeLineItem item) { if (List.Contains(item)) List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { owner.Invalidate(); }
        protected override void OnRemoveComplete(int index, object value) { owner.Invalidate(); }
        protected override void OnClearComplete() { owner.Invalidate(); }
        IEnumerator<TimeLineItem> IEnumerable<TimeLineItem>.GetEnumerator() { foreach (TimeLineItem i in List) yield return i; }
    }

    /// <summary>A field of the bound items the timeline reads (start, end, text ...).</summary>
    public class TimeLineField
    {
        public TimeLineField() { }
        public TimeLineField(string key) { Key = key; DataMember = key; }
        public string Key { get; set; }
        public string DataMember { get; set; }
        public string Caption { get; set; }
    }

    public class TimeLineFieldCollection : CollectionBase, IEnumerable<TimeLineField>
    {
        public TimeLineField this[int index] { get { return (TimeLineField)List[index]; } }
        public TimeLineField this[string key] { get { foreach (TimeLineField f in List) if (f.Key == key) return f; return null; } }
        public int Add(TimeLineField field) { return List.Add(field); }
        public TimeLineField Add(string key) { TimeLineField f = new TimeLineField(key); List.Add(f); return f; }
        IEnumerator<TimeLineField> IEnumerable<TimeLineField>.GetEnumerator() { foreach (TimeLineField f in List) yield return f; }
    }

    /// <summary>The calendar that picks the first date the timeline shows.</summary>
    public class DropDownCalendarSettings
    {
        public DateTime CurrentDate { get; set; } = DateTime.Today;
        public string Name { get; set; }
    }

    public class TimeLine : Control, ISupportInitialize
    {
        private readonly TimeLineItemCollection items;
        private readonly TimeLineFieldCollection fields = new TimeLineFieldCollection();
        private readonly Dictionary<TimeLineItem, Rectangle> bars = new Dictionary<TimeLineItem, Rectangle>();
        private readonly List<TimeLineItem> boundItems = new List<TimeLineItem>();
        private object dataSource;
        private TimeLineItem current;
        private DateTime firstDate = DateTime.Today;

        public TimeLine()
        {
            items = new TimeLineItemCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            // Only the settings object exists here. No drop-down calendar is shown and its
            // CurrentDate is never read, so only FirstDate moves the axis.
            DropDownCalendar = new DropDownCalendarSettings();
            DayWidth = 40;
            StartTimeMember = "StartTime";
            EndTimeMember = "EndTime";
            TextMember = "Text";
        }

        public TimeLineItemCollection Items { get { return items; } }
        public TimeLineFieldCollection Fields { get { return fields; } }
        public DropDownCalendarSettings DropDownCalendar { get; private set; }
        /// <summary>
        /// ImageList and each item's ImageIndex are never drawn in this stub, while Janus shows the
        /// item's image in its bar.
        /// </summary>
        public ImageList ImageList { get; set; }
        public string DataMember { get; set; }
        public string StartTimeMember { get; set; }
        public string EndTimeMember { get; set; }
        public string TextMember { get; set; }
        public int DayWidth { get; set; }

        public DateTime FirstDate { get { return firstDate; } set { firstDate = value.Date; Invalidate(); } }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Refetch(); }
        }

        /// <summary>Reads the bound items again into timeline items.</summary>
        public void Refetch()
        {
            boundItems.Clear();
            IList list = dataSource == null ? null : Janus.Windows.GridEX.GridEX.ResolveList(dataSource, DataMember);
            if (list != null)
                foreach (object o in list)
                {
                    PropertyDescriptorCollection p = TypeDescriptor.GetProperties(o);
                    object s = p[StartTimeMember]?.GetValue(o), e = p[EndTimeMember]?.GetValue(o), t = p[TextMember]?.GetValue(o);
                    if (!(s is DateTime)) continue;
                    boundItems.Add(new TimeLineItem((DateTime)s, e is DateTime ? (DateTime)e : (DateTime)s, Convert.ToString(t)) { DataRow = o });
                }
            Invalidate();
        }

        public TimeLineItem CurrentItem
        {
            get { return current; }
            set { if (current != value) { current = value; Invalidate(); OnSelectionChanged(EventArgs.Empty); } }
        }

        private IEnumerable<TimeLineItem> AllItems() { foreach (TimeLineItem i in items) yield return i; foreach (TimeLineItem i in boundItems) yield return i; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bars.Clear();
            int axisH = Font.Height + 6;
            int days = Math.Max(ClientSize.Width / Math.Max(DayWidth, 10) + 1, 1);
            for (int d = 0; d < days; d++)
            {
                int x = d * DayWidth;
                DateTime day = firstDate.AddDays(d);
                g.DrawLine(SystemPens.ControlLight, x, 0, x, Height);
                g.DrawString(day.ToString("dd.MM"), Font, SystemBrushes.GrayText, x + 2, 2);
            }
            g.DrawLine(SystemPens.ControlDark, 0, axisH, Width, axisH);
            int row = 0, barH = Font.Height + 4;
            foreach (TimeLineItem it in AllItems())
            {
                double x1 = (it.StartTime - firstDate).TotalDays * DayWidth;
                double x2 = (it.EndTime - firstDate).TotalDays * DayWidth;
                Rectangle r = new Rectangle((int)x1, axisH + 4 + row * (barH + 2), Math.Max((int)(x2 - x1), 4), barH);
                row++;
                bars[it] = r;
                using (Brush b = new SolidBrush(it.BackColor.IsEmpty ? Color.LightSteelBlue : it.BackColor)) g.FillRectangle(b, r);
                g.DrawRectangle(it == current ? Pens.Black : SystemPens.ControlDark, r);
                g.DrawString(it.Text ?? string.Empty, Font, SystemBrushes.ControlText, r.X + 2, r.Y + 1);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            TimeLineItem hit = null;
            foreach (KeyValuePair<TimeLineItem, Rectangle> kv in bars) if (kv.Value.Contains(e.Location)) { hit = kv.Key; break; }
            CurrentItem = hit;
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e) { FirstDate = firstDate.AddDays(-Math.Sign(e.Delta)); base.OnMouseWheel(e); }

        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e) { SelectionChanged?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }
}
