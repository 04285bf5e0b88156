/*
 * Modal input form for starting a date simulation. The user picks a start date and time and a rate
 * of simulated hours per real second. The OK and Cancel buttons each carry a DialogResult that
 * closes the form, and the chosen values are read afterwards through PStartDateTime and PIterator.
 */
using System;
using System.Windows.Forms;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Dialog zum Start der Datums-Simulation: Startzeitpunkt und Stunden pro Sekunde
    /// </summary>
    public class SimulationInput : Form
    {
        private DateTimePicker dtpStart;
        private NumericUpDown nudIterator;

        public SimulationInput()
        {
            Text = "Date Simulation";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            Width = 320;
            Height = 170;

            // The picker starts at the current local time. Seconds from Now stay in Value but are
            // not shown, because the format stops at minutes.
            dtpStart = new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = DateTime.Now, Left = 130, Top = 12, Width = 160 };
            // Whole numbers only, from 1 to 10000 simulated hours per second.
            nudIterator = new NumericUpDown() { Minimum = 1, Maximum = 10000, Left = 130, Top = 44, Width = 80 };
            Controls.Add(new Label() { Text = "Start", Left = 12, Top = 15, AutoSize = true });
            Controls.Add(new Label() { Text = "Hours per second", Left = 12, Top = 47, AutoSize = true });
            Controls.Add(dtpStart);
            Controls.Add(nudIterator);

            Button btnOk = new Button() { Text = "OK", DialogResult = DialogResult.OK, Left = 130, Top = 85 };
            Button btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 215, Top = 85 };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            // Enter triggers OK and Escape triggers Cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Simulierte Stunden pro Sekunde
        /// </summary>
        public int PIterator
        {
            get { return (int)nudIterator.Value; }
            // Clamps the value into the spinner's range before assigning it, because NumericUpDown
            // throws on out-of-range values. For example, 0 becomes 1 and 20000 becomes 10000.
            set { nudIterator.Value = Math.Max(nudIterator.Minimum, Math.Min(nudIterator.Maximum, value)); }
        }

        /// <summary>
        /// Beginn der Simulation
        /// </summary>
        public DateTime PStartDateTime
        {
            get { return dtpStart.Value; }
        }
    }
}
