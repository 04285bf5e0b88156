/*
 * Hosts a DateTimePicker in a tool strip. The constructor gives a new picker to
 * ToolStripControlHost, keeps it in dtp, sizes and colours it, and subscribes dtp_ValueChanged.
 * That handler re-raises each change of the picker as this item's ValueChanged, with the picker as
 * sender. Most properties forward straight to dtp. ValueSpan converts the time of day to and from
 * a TimeSpan on a fixed base date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    [ToolboxBitmap(typeof(DateTimePicker))]
    public class ToolStripDateTime : ToolStripControlHost
    {
        public event EventHandler ValueChanged;
        /// <summary>
        /// Unsubscribes before disposing the picker, so a late change can no longer raise this
        /// item's event. Every exception, including one from base.Dispose, is swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (this.dtp != null)
                {
                    this.dtp.ValueChanged -= new EventHandler(dtp_ValueChanged);
                    this.dtp.Dispose();
                }
                this.ValueChanged = null;
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Set once in the constructor from the hosted Control; every property assumes it is
        /// non-null.
        /// </summary>
        private DateTimePicker dtp = null;
        public ToolStripDateTime() : base(new DateTimePicker())
        {
            dtp = (DateTimePicker)this.Control;
            dtp.Width = 100;
            dtp.Height = 20;
            dtp.CalendarTitleForeColor = SystemColors.ControlText;
            dtp.CalendarTitleBackColor = SystemColors.Window;
            dtp.CalendarMonthBackground = SystemColors.Window;
            dtp.CalendarForeColor = SystemColors.ControlText;

            dtp.ValueChanged += new EventHandler(dtp_ValueChanged);
        }
        /// <summary>
        /// When no one has subscribed, the change is simply dropped.
        /// </summary>
        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(sender, e);
        }
        public DateTimePickerFormat Format
        {
            get
            {
                return dtp.Format;
            }
            set
            {
                dtp.Format = value;
            }
        }
        public String CustomFormat
        {
            get
            {
                return dtp.CustomFormat;
            }
            set
            {
                dtp.CustomFormat = value;
            }
        }
        public bool ShowUpDown
        {
            get
            {
                return dtp.ShowUpDown;
            }
            set
            {
                dtp.ShowUpDown = value;
            }
        }
        public bool ShowCheckBox
        {
            get
            {
                return dtp.ShowCheckBox;
            }
            set
            {
                dtp.ShowCheckBox = value;
            }
        }
        /// <summary>
        /// Hiding with new means only a ToolStripDateTime reference reaches the picker's width.
        /// Through a ToolStripItem reference, the host's own Width is used.
        /// </summary>
        public new int Width
        {
            get
            {
                return dtp.Width;
            }
            set
            {
                dtp.Width = value;
            }
        }
        public new int Height
        {
            get
            {
                return dtp.Height;
            }
            set
            {
                dtp.Height = value;
            }
        }
        public DateTime Value
        {
            get
            {
                return dtp.Value;
            }
            set
            {
                dtp.Value = value;
            }
        }

        /// <summary>
        /// The getter drops the date and keeps zero days. For example, a value with time
        /// 14:30:05.250 gives the TimeSpan 14:30:05.250.
        /// </summary>
        public TimeSpan ValueSpan
        {
            get
            {
                return new TimeSpan(0, dtp.Value.Hour, dtp.Value.Minute, dtp.Value.Second, dtp.Value.Millisecond);
            }
            // The setter adds the span's ticks to the base date. A span of 26 hours therefore
            // lands one day after the base date at 02:00, not at 26:00 of the base day.
            set
            {
                DateTime vDateTime = new DateTime(1900, 1, 1);
                vDateTime = vDateTime.Date;
                vDateTime = vDateTime.AddTicks(value.Ticks);
                dtp.Value = vDateTime;
            }
        }
        #region subclassed properties to enable access to dtp
        /// <summary>
        /// Gives access to picker settings that are not forwarded, such as MinDate.
        /// </summary>
        public DateTimePicker DateTimePicker 
        {
            get { return dtp; }
        }
        #endregion
    }
}
