/*
 * Small always-on-top window that shows the simulated date while a simulation runs and passes
 * pause, resume and stop clicks to the static DateTimeHandler. A timer polls
 * DateTimeHandler.GetDateTimeNow every 250 ms to refresh the label, so the display can trail the
 * simulated clock by up to one tick.
 */
using System;
using System.Windows.Forms;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Zeigt während der Datums-Simulation das simulierte Datum an; Anhalten, Fortfahren und Beenden
    /// </summary>
    public class SimulationViewer : Form
    {
        private Label lblDate;
        private Timer timer;

        public SimulationViewer()
        {
            Text = "Date Simulation";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            TopMost = true;
            Width = 260;
            Height = 110;

            // The label stays empty until the first timer tick, about 250 ms after the window
            // opens.
            lblDate = new Label() { Dock = DockStyle.Top, Height = 30, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            Button btnPause = new Button() { Text = "||", Left = 10, Top = 35, Width = 70 };
            Button btnGo = new Button() { Text = ">", Left = 85, Top = 35, Width = 70 };
            Button btnStop = new Button() { Text = "Stop", Left = 160, Top = 35, Width = 70 };
            btnPause.Click += delegate (object sender, EventArgs e) { DateTimeHandler.SuspendSimulationDate(); };
            btnGo.Click += delegate (object sender, EventArgs e) { DateTimeHandler.ResumeSimulationDate(); };
            btnStop.Click += delegate (object sender, EventArgs e) { DateTimeHandler.StopSimulationDate(); };
            Controls.Add(lblDate);
            Controls.Add(btnPause);
            Controls.Add(btnGo);
            Controls.Add(btnStop);

            // This is the Windows Forms timer, so Tick runs on the UI thread and may set the label
            // text directly.
            timer = new Timer() { Interval = 250 };
            timer.Tick += delegate (object sender, EventArgs e) { lblDate.Text = DateTimeHandler.GetDateTimeNow().ToString("dd.MM.yyyy HH:mm"); };
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is not held in a components container, so this override is what disposes
            // it. Setting the field to null makes a second Dispose call skip it.
            if (disposing && timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            base.Dispose(disposing);
        }
    }
}
