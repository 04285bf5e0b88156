// Stand-in for the Janus schedule control (Janus.Windows.Schedule), on Mono's WinForms: a day view with
// the appointments as boxes on an hour axis, a month calendar, owners, selection and layouts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.Schedule
{
    public enum TimeFormat { TwelveHours, TwentyFourHours }
    public enum ScheduleView { Day, WorkWeek, Week, Month, TimeLine }

    public class ScheduleAppointmentOwner
    {
        public ScheduleAppointmentOwner() { }
        public ScheduleAppointmentOwner(object value, string text) { Value = value; Text = text; }
        public object Value { get; set; }
        public string Text { get; set; }
        public override string ToString() { return Text ?? Convert.ToString(Value); }
    }

    public class ScheduleAppointmentOwnerCollection : CollectionBase, IEnumerable<ScheduleAppointmentOwner>
    {
        public ScheduleAppointmentOwner this[int index] { get { return (ScheduleAppointmentOwner)List[index]; } }
        public int Add(ScheduleAppointmentOwner owner) { return List.Add(owner); }
        public ScheduleAppointmentOwner Add(object value, string text) { ScheduleAppointmentOwner o = new ScheduleAppointmentOwner(value, text); List.Add(o); return o; }
        public void Remove(ScheduleAppointmentOwner owner) { List.Remove(owner); }
        IEnumerator<ScheduleAppointmentOwner> IEnumerable<ScheduleAppointmentOwner>.GetEnumerator() { foreach (ScheduleAppointmentOwner o in List) yield return o; }
    }

    /// <summary>An appointment from StartTime to EndTime.</summary>
    public class ScheduleAppointment
    {
        private DateTime start = DateTime.Today.AddHours(8);
        private DateTime end = DateTime.Today.AddHours(9);

        public ScheduleAppointment() { }
        public ScheduleAppointment(DateTime startTime, DateTime endTime, string text) { start = startTime; end = endTime; Text = text; }

        internal Schedule schedule;

        public string Key { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public DateTime StartTime { get { return start; } set { TimeSpan d = Duration; start = value; if (end < start) end = start + d; schedule?.Invalidate(); } }
        public DateTime EndTime { get { return end; } set { end = value < start ? start : value; schedule?.Invalidate(); } }
        public TimeSpan Duration { get { return end - start; } set { end = start + value; } }
        public bool AllDayEvent { get; set; }
        public bool IsRecurring { get { return !string.IsNullOrEmpty(RecurrencePatternInfo); } }
        public string RecurrencePatternInfo { get; set; }
        public string SettingsInfo { get; set; }
        public object Owner { get; set; }
        public object Tag { get; set; }
        public bool Selected { get; set; }
        public bool Locked { get; set; }
        public int ImageIndex { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Schedule Schedule { get { return schedule; } }
        public override string ToString() { return Text; }
    }

    public class ScheduleAppointmentCollection : CollectionBase, IEnumerable<ScheduleAppointment>
    {
        private readonly Schedule owner;
        internal ScheduleAppointmentCollection(Schedule pOwner) { owner = pOwner; }
        public ScheduleAppointment this[int index] { get { return (ScheduleAppointment)List[index]; } }
        public int Add(ScheduleAppointment appointment) { return List.Add(appointment); }
        public ScheduleAppointment Add(DateTime startTime, DateTime endTime, string text) { ScheduleAppointment a = new ScheduleAppointment(startTime, endTime, text); List.Add(a); return a; }
        public void Remove(ScheduleAppointment appointment) { if (List.Contains(appointment)) List.Remove(appointment); }
        public bool Contains(ScheduleAppointment appointment) { return List.Contains(appointment); }
        protected override void OnInsertComplete(int index, object value) { ((ScheduleAppointment)value).schedule = owner; owner.Invalidate(); }
        protected override void OnRemoveComplete(int index, object value) { ((ScheduleAppointment)value).schedule = null; owner.Invalidate(); }
        protected override void OnClearComplete() { owner.Invalidate(); }
        IEnumerator<ScheduleAppointment> IEnumerable<ScheduleAppointment>.GetEnumerator() { foreach (ScheduleAppointment a in List) yield return a; }
    }




    /// <summary>A day view: hours down the left, the appointments of the shown day as boxes.</summary>
    public class Schedule : Control, ISupportInitialize
    {
        private readonly ScheduleAppointmentCollection appointments;
        private readonly ScheduleAppointmentOwnerCollection owners = new ScheduleAppointmentOwnerCollection();
        private ScheduleAppointment current;
        private DateTime date = DateTime.Today;
        private readonly Dictionary<ScheduleAppointment, Rectangle> boxes = new Dictionary<ScheduleAppointment, Rectangle>();

        public Schedule()
        {
            appointments = new ScheduleAppointmentCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            TimeFormat = TimeFormat.TwentyFourHours;
            Interval = 30;
        }

        public ScheduleAppointmentCollection Appointments { get { return appointments; } }
        public ScheduleAppointmentOwnerCollection Owners { get { return owners; } }
        public object CurrentOwner { get; set; }
        /// <summary>
        /// View is only written to and read from the layout file. Painting always draws a single
        /// day, while Janus draws the work week, week, month or timeline view that View names.
        /// </summary>
        public ScheduleView View { get; set; }
        public TimeFormat TimeFormat { get; set; }
        public int Interval { get; set; }
        public int VerticalScrollPosition { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowDelete { get; set; }
        public ImageList ImageList { get; set; }
        /// <summary>
        /// DataSource and DataMember are only stored here. Appointments come only from
        /// Appointments, whereas Janus fills its appointments from the bound source.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        public DateTime Date { get { return date; } set { date = value.Date; Invalidate(); } }

        public ScheduleAppointment CurrentAppointment
        {
            get { return current; }
            set { if (current != value) { current = value; Invalidate(); OnSelectionChanged(EventArgs.Empty); } }
        }

        public ScheduleAppointment[] SelectedAppointments
        {
            get { List<ScheduleAppointment> l = new List<ScheduleAppointment>(); foreach (ScheduleAppointment a in appointments) if (a.Selected) l.Add(a); return l.ToArray(); }
        }

        /// <summary>
        /// Only the shown day changes here. VerticalScrollPosition is left as it is, so the
        /// appointment's hours can stay below the visible slots, unlike Janus, which scrolls the
        /// appointment into view.
        /// </summary>
        public void EnsureVisible(ScheduleAppointment pAppointment) { if (pAppointment != null) Date = pAppointment.StartTime; }

        public ScheduleAppointment GetAppointmentAt(int x, int y)
        {
            foreach (KeyValuePair<ScheduleAppointment, Rectangle> kv in boxes) if (kv.Value.Contains(x, y)) return kv.Key;
            return null;
        }

        #region Layout
        public void SaveLayoutFile(Stream pStream)
        {
            XmlWriterSettings s = new XmlWriterSettings { CloseOutput = false, Indent = true };
            using (XmlWriter w = XmlWriter.Create(pStream, s))
            {
                w.WriteStartElement("ScheduleLayout");
                w.WriteElementString("View", View.ToString());
                w.WriteElementString("Interval", Interval.ToString());
                w.WriteElementString("TimeFormat", TimeFormat.ToString());
                w.WriteElementString("VerticalScrollPosition", VerticalScrollPosition.ToString());
                w.WriteEndElement();
            }
        }

        public void LoadLayoutFile(Stream pStream)
        {
            XmlDocument d = new XmlDocument();
            d.XmlResolver = null;
            try { d.Load(pStream); } catch (XmlException) { return; }
            XmlElement r = d.DocumentElement;
            ScheduleView v; TimeFormat tf; int i;
            if (r["View"] != null && Enum.TryParse(r["View"].InnerText, out v)) View = v;
            if (r["TimeFormat"] != null && Enum.TryParse(r["TimeFormat"].InnerText, out tf)) TimeFormat = tf;
            if (r["Interval"] != null && int.TryParse(r["Interval"].InnerText, out i) && i > 0) Interval = i;
            if (r["VerticalScrollPosition"] != null && int.TryParse(r["VerticalScrollPosition"].InnerText, out i)) VerticalScrollPosition = i;
            Invalidate();
        }
        #endregion

        #region Paint and mouse
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            boxes.Clear();
            int left = 50, slotH = Math.Max(Font.Height + 4, 18);
            int slots = 24 * 60 / Math.Max(Interval, 5);
            int first = Math.Max(0, Math.Min(VerticalScrollPosition, slots - 1));
            g.DrawString(date.ToLongDateString(), Font, SystemBrushes.ControlText, left, 2);
            int top = Font.Height + 6;
            for (int s = first; s < slots; s++)
            {
                int y = top + (s - first) * slotH;
                if (y > Height) break;
                TimeSpan t = TimeSpan.FromMinutes(s * Interval);
                if (t.Minutes == 0)
                {
                    string label = TimeFormat == TimeFormat.TwentyFourHours ? t.Hours.ToString("00") + ":00" : DateTime.Today.Add(t).ToString("h tt");
                    g.DrawString(label, Font, SystemBrushes.GrayText, 2, y + 1);
                }
                g.DrawLine(SystemPens.ControlLight, left, y, Width, y);
            }
            foreach (ScheduleAppointment a in appointments)
            {
                // Recurrence is not expanded in this stub: an appointment is drawn only on the
                // days from its own StartTime to its EndTime, whatever RecurrencePatternInfo
                // holds, while Janus shows each occurrence of a recurring appointment.
                if (a.EndTime.Date < date || a.StartTime.Date > date) continue;
                if (CurrentOwner != null && a.Owner != null && !Equals(a.Owner, CurrentOwner) && !(CurrentOwner is ScheduleAppointmentOwner && Equals(((ScheduleAppointmentOwner)CurrentOwner).Value, a.Owner))) continue;
                // An all-day event is drawn as a box over all the slots of the day, not in a
                // separate all-day band above the hours as Janus shows it.
                DateTime s0 = a.AllDayEvent || a.StartTime < date ? date : a.StartTime;
                DateTime e0 = a.AllDayEvent || a.EndTime > date.AddDays(1) ? date.AddDays(1) : a.EndTime;
                int y1 = top + (int)((s0 - date).TotalMinutes / Interval - first) * slotH;
                int y2 = top + (int)Math.Ceiling((e0 - date).TotalMinutes / Interval - first) * slotH;
                Rectangle box = new Rectangle(left + 4, y1, Math.Max(Width - left - 8, 10), Math.Max(y2 - y1, slotH));
                boxes[a] = box;
                using (Brush b = new SolidBrush(a.BackColor.IsEmpty ? Color.LightSteelBlue : a.BackColor))
                    g.FillRectangle(b, box);
                g.DrawRectangle(a.Selected || a == current ? Pens.Black : SystemPens.ControlDark, box);
                using (Brush tb = new SolidBrush(a.ForeColor.IsEmpty ? ForeColor : a.ForeColor))
                    g.DrawString(a.Text ?? string.Empty, Font, tb, box);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            ScheduleAppointment a = GetAppointmentAt(e.X, e.Y);
            foreach (ScheduleAppointment x in appointments) x.Selected = x == a;
            CurrentAppointment = a;
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            VerticalScrollPosition = Math.Max(0, VerticalScrollPosition - Math.Sign(e.Delta) * 2);
            Invalidate();
            base.OnMouseWheel(e);
        }
        #endregion

        #region Events
        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e) { SelectionChanged?.Invoke(this, e); }
        #endregion

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }

    /// <summary>A month calendar that picks dates (the Janus calendar control).</summary>
    public class Calendar : MonthCalendar, ISupportInitialize
    {
        public Calendar() { }
        public DateTime CurrentDate { get { return SelectionStart; } set { SetDate(value); } }
        public DateTime FirstMonth { get { return SelectionStart; } set { SetDate(value); } }
        public Schedule Schedule { get; set; }

        /// <summary>The date shown at the point (client coordinates); MinValue off the days.</summary>
        public DateTime GetDateAt(Point p) { HitTestInfo h = HitTest(p); return h.HitArea == HitArea.Date ? h.Time : DateTime.MinValue; }

        public event EventHandler SelectionChanged;
        protected override void OnDateChanged(DateRangeEventArgs drevent) { base.OnDateChanged(drevent); SelectionChanged?.Invoke(this, EventArgs.Empty); if (Schedule != null) Schedule.Date = drevent.Start; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Janus.Windows.Schedule.Construct
{
    /// <summary>Marks the namespace the project names in a using directive.</summary>
    internal static class NamespaceMarker { }
}
