using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Janus calendar combo (date box with drop-down calendar) of the framework.
    /// </summary>
    [ToolboxBitmap(typeof(DateTimePicker))]
    public class CalendarComboIG : CalendarCombo, IIsIGControl
    {
        public CalendarComboIG()
            : base()
        {
        }
    }
}
