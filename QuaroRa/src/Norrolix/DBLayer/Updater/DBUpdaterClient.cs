/*
 * Shows the log of a database update as a read-only grid bound to the VER_UPD_LOG_NEW table of its
 * own DsVerUpdLog, with progress and status text in a status strip. A caller logs each step with
 * InsertVerUpdLogNew, which adds a row and makes it the current row. SetUpdateOk or SetUpdateNotOk
 * then colour that current row, which is only the most recently inserted one. Progress goes
 * through a ProgressBarIG that is handed the strip's bar and label. While PRunning is set, the
 * user cannot close the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer.Updater
{
    /// <summary>
    /// Fenster des Datenbank-Updaters: Protokoll der Update-Schritte mit Status und Fortschritt.
    /// </summary>
    public class DBUpdaterClient : Form
    {
        private DsVerUpdLog dsVerUpdLog = new DsVerUpdLog();
        /// <summary>
        /// Row most recently added by InsertVerUpdLogNew. It is null until the first insert, and
        /// SetRowColor colours only this row.
        /// </summary>
        private DsVerUpdLog.VER_UPD_LOG_NEWRow aktRow = null;
        private DataGridView dgvLog = new DataGridView();
        private StatusStrip statusStrip = new StatusStrip();
        private ToolStripProgressBar tspProgress = new ToolStripProgressBar();
        private ToolStripStatusLabel tsslStatus = new ToolStripStatusLabel();
        private ProgressBarIG progressbar = new ProgressBarIG();
        private bool running = false;

        public DBUpdaterClient()
        {
            Text = "Datenbank-Update";
            ClientSize = new Size(700, 400);
            StartPosition = FormStartPosition.CenterScreen;
            dgvLog.Dock = DockStyle.Fill;
            dgvLog.ReadOnly = true;
            dgvLog.AllowUserToAddRows = false;
            dgvLog.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvLog.DataSource = dsVerUpdLog.VER_UPD_LOG_NEW;
            tsslStatus.Spring = true;
            tsslStatus.TextAlign = ContentAlignment.MiddleLeft;
            statusStrip.Items.Add(tspProgress);
            statusStrip.Items.Add(tsslStatus);
            Controls.Add(dgvLog);
            Controls.Add(statusStrip);
            // Hands the strip's progress bar and label to the ProgressBarIG, which InitProgress
            // and PerformStep drive.
            progressbar.Redirect(tspProgress, tsslStatus);
        }

        public ProgressBarIG PProgressbar
        {
            get { return progressbar; }
        }

        /// <summary>
        /// Solange der Update läuft, kann das Fenster nicht geschlossen werden.
        /// </summary>
        public bool PRunning
        {
            get { return running; }
            set { running = value; }
        }

        public int PRowCount
        {
            get { return dsVerUpdLog.VER_UPD_LOG_NEW.Rows.Count; }
        }

        public void InitProgress(int pMaximum, bool pCalculateSteps)
        {
            progressbar.Init(Text, pMaximum, 0, 1, true, false, false, pCalculateSteps);
        }

        public void PerformStep(string pText)
        {
            progressbar.SetText(pText);
            progressbar.PerformStep();
        }

        public void SetStatusText(string pText)
        {
            tsslStatus.Text = pText;
        }

        public DsVerUpdLog.VER_UPD_LOG_NEWRow InsertVerUpdLogNew(DataBaseHandler pHandler, string pBez, string pBeschreibung)
        {
            aktRow = dsVerUpdLog.VER_UPD_LOG_NEW.NewVER_UPD_LOG_NEWRow();
            // A null handler gives an empty database name instead of an exception.
            aktRow.Datenbank = pHandler == null ? "" : pHandler.PDataBase;
            aktRow.Bez = pBez;
            aktRow.Beschreibung = pBeschreibung;
            aktRow.Datum = DateTime.Now;
            dsVerUpdLog.VER_UPD_LOG_NEW.Rows.Add(aktRow);
            SetStatusText(pBeschreibung);
            // Processes pending window messages, so the new row and status text show before the
            // caller starts the next step.
            Application.DoEvents();
            return aktRow;
        }

        public void SetUpdateOk()
        {
            SetRowColor(Color.LightGreen);
        }

        public void SetUpdateNotOk()
        {
            SetRowColor(Color.LightCoral);
        }

        private void SetRowColor(Color pColor)
        {
            if (aktRow == null)
            {
                return;
            }
            // The row's index in the table is used as the grid row index. The range check skips
            // colouring when the grid does not hold a row at that index.
            int index = dsVerUpdLog.VER_UPD_LOG_NEW.Rows.IndexOf(aktRow);
            if (index >= 0 && index < dgvLog.Rows.Count)
            {
                dgvLog.Rows[index].DefaultCellStyle.BackColor = pColor;
            }
            Application.DoEvents();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only closing by the user is cancelled. Closing from code or for any other
            // CloseReason still goes through.
            if (running && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                progressbar.Dispose();
                dsVerUpdLog.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
