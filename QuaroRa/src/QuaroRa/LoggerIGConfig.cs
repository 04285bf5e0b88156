/*
 * Shows a fixed-size dialog with the logger's four class and message filters and its priority,
 * each filled from the current LoggerIG values when the form is built. Nothing reaches LoggerIG
 * until OK is clicked: btnOk_Click then writes the four filter texts back, applies the chosen
 * priority and saves it. Cancel closes the dialog without touching any setting. Rows go into a
 * two-column table, with labels in column 0 and inputs in column 1.
 */
using System;
using System.Windows.Forms;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Dialog für die Einstellungen des Loggers: Priorität und Filter; OK übernimmt und speichert sie
    /// </summary>
    public class LoggerIGConfig : Form
    {
        /// <summary>
        /// These input controls are filled once in the constructor and read back in btnOk_Click.
        /// </summary>
        private ComboBox cbPriority;
        private TextBox tbIncludeClasses;
        private TextBox tbExcludeClasses;
        private TextBox tbIncludeMessages;
        private TextBox tbExcludeMessages;

        public LoggerIGConfig()
        {
            Text = "LoggerIG";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            Width = 460;
            Height = 270;

            TableLayoutPanel panel = new TableLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.ColumnCount = 2;
            panel.Padding = new Padding(8);
            cbPriority = new ComboBox();
            cbPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            // Nur die eigentlichen Stufen, nicht die anderen Schreibweisen
            foreach (LoggerIG.Priority p in new LoggerIG.Priority[] { LoggerIG.Priority.PERFORMDEBUG, LoggerIG.Priority.PERFORM, LoggerIG.Priority.DEBUG,
                LoggerIG.Priority.INFO, LoggerIG.Priority.WARN, LoggerIG.Priority.ERROR, LoggerIG.Priority.FATAL, LoggerIG.Priority.OFF })
            {
                cbPriority.Items.Add(p);
            }
            // Preselects the priority the logger uses now, so pressing OK without a change keeps
            // it.
            cbPriority.SelectedItem = LoggerIG.PAktPriority;
            tbIncludeClasses = AddRow(panel, "Include Classes", LoggerIG.PLogIncludeClasses);
            tbExcludeClasses = AddRow(panel, "Exclude Classes", LoggerIG.PLogExcludeClasses);
            tbIncludeMessages = AddRow(panel, "Include Messages", LoggerIG.PLogIncludeMessages);
            tbExcludeMessages = AddRow(panel, "Exclude Messages", LoggerIG.PLogExcludeMessages);
            // The priority row is added after the four filter rows, so it appears last. RowCount++
            // passes the current row to Add and then advances the count.
            panel.Controls.Add(new Label() { Text = "Priority", AutoSize = true }, 0, panel.RowCount);
            panel.Controls.Add(cbPriority, 1, panel.RowCount++);

            // Because DialogResult is set on both buttons, either one closes the dialog when it is
            // shown modally. Only OK also has a Click handler that applies the settings.
            Button btnOk = new Button() { Text = "OK", DialogResult = DialogResult.OK };
            Button btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.Add(panel);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Adds one labelled text box in the next free row and returns it, so the caller can read
        /// its Text later. The post-increment places the label and the box in the same row and
        /// moves the count on for the next call. Example: on an empty panel, the first call fills
        /// row 0 and leaves RowCount at 1.
        /// </summary>
        private static TextBox AddRow(TableLayoutPanel pPanel, string pLabel, string pValue)
        {
            TextBox tb = new TextBox() { Text = pValue, Width = 280 };
            pPanel.Controls.Add(new Label() { Text = pLabel, AutoSize = true }, 0, pPanel.RowCount);
            pPanel.Controls.Add(tb, 1, pPanel.RowCount++);
            return tb;
        }

        /// <summary>
        /// Copies the four filter texts to LoggerIG first, then applies the selected priority with
        /// SetPriority and persists it with SaveSettings. SelectedItem holds a LoggerIG.Priority
        /// because only such values were added to the list.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            LoggerIG.PLogIncludeClasses = tbIncludeClasses.Text;
            LoggerIG.PLogExcludeClasses = tbExcludeClasses.Text;
            LoggerIG.PLogIncludeMessages = tbIncludeMessages.Text;
            LoggerIG.PLogExcludeMessages = tbExcludeMessages.Text;
            LoggerIG.Priority prio = (LoggerIG.Priority)cbPriority.SelectedItem;
            LoggerIG.SetPriority(prio);
            LoggerIG.SaveSettings(prio);
        }
    }
}
