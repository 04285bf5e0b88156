/*
 * Displays the current log file read-only in a monospaced, unwrapped text box that fills the
 * window. The file is read once, when the form loads, and the view scrolls to its end. Entries
 * written later appear only when a new viewer is opened.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Zeigt den Inhalt der aktuellen Log-Datei an
    /// </summary>
    public class LoggerIGViewer : Form
    {
        private TextBox tbLog;

        public LoggerIGViewer()
        {
            // The title holds the log file name as it is when the viewer is created.
            Text = "Log: " + LoggerIG.PLogFileName;
            Width = 900;
            Height = 600;
            StartPosition = FormStartPosition.CenterScreen;
            tbLog = new TextBox();
            tbLog.Multiline = true;
            tbLog.ReadOnly = true;
            tbLog.WordWrap = false;
            tbLog.ScrollBars = ScrollBars.Both;
            tbLog.Font = new System.Drawing.Font(FontFamilyName, 9f);
            tbLog.Dock = DockStyle.Fill;
            Controls.Add(tbLog);
            // Reading is deferred to the Load event, so the file is read just before the window
            // first appears.
            Load += delegate (object sender, EventArgs e) { LoadLog(); };
        }

        private const string FontFamilyName = "Courier New";

        /// <summary>
        /// Liest die Log-Datei; sie darf dabei vom Logger offen gehalten werden
        /// </summary>
        private void LoadLog()
        {
            string file = LoggerIG.PLogFileName;
            // Without a log file the box stays empty and no error is shown.
            if (!File.Exists(file)) return;
            // FileShare.ReadWrite is needed because the logger may hold the file open for writing;
            // a narrower share mode would make this open fail.
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader sr = new StreamReader(fs, FileHandler.GetFileEncoding(file, null, true)))
            {
                tbLog.Text = sr.ReadToEnd();
            }
            // Moving the caret to the end and scrolling there shows the newest entries.
            tbLog.SelectionStart = tbLog.TextLength;
            tbLog.ScrollToCaret();
        }
    }
}
