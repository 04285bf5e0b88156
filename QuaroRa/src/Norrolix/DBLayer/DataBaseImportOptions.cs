/*
 * Shows the four import flags of a DataBaseImportDiffInterface as checkboxes in a fixed-size modal
 * dialog. The constructor only builds the layout. ShowDialog(pDBIDI) copies the flags into the
 * checkboxes, shows the dialog, and writes the checkbox states back only when the result is OK, so
 * cancelling leaves the interface's options as they were.
 */
using System;
using System.Windows.Forms;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Dialog für die Optionen des Imports (Expertenmodus, Kundenänderungen, Rückfragen).
    /// </summary>
    public class DataBaseImportOptions : Form
    {
        private CheckBox cbExpertMode = new CheckBox();
        private CheckBox cbManageCustomerChanges = new CheckBox();
        private CheckBox cbShowIfNewIsEmpty = new CheckBox();
        private CheckBox cbShowIfOldNewerNew = new CheckBox();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public DataBaseImportOptions()
        {
            Text = "Import-Optionen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 170);
            int y = 10;
            // Stacks the checkboxes 26 pixels apart from y = 10, giving tops at 10, 36, 62 and 88;
            // the last ends at 110, above the buttons at 135.
            foreach (CheckBox cb in new CheckBox[] { cbExpertMode, cbManageCustomerChanges, cbShowIfNewIsEmpty, cbShowIfOldNewerNew })
            {
                cb.SetBounds(10, y, 300, 22);
                Controls.Add(cb);
                y += 26;
            }
            cbExpertMode.Text = "Expertenmodus (jede Änderung bestätigen)";
            cbManageCustomerChanges.Text = "Kundenänderungen beibehalten";
            cbShowIfNewIsEmpty.Text = "Nachfragen, wenn der neue Wert leer ist";
            cbShowIfOldNewerNew.Text = "Nachfragen, wenn der alte Datensatz neuer ist";
            btnOk.Text = "OK";
            // A button with a DialogResult closes the modal form with that result, so neither
            // button needs a click handler.
            btnOk.DialogResult = DialogResult.OK;
            btnOk.SetBounds(150, 135, 75, 25);
            btnCancel.Text = "Abbrechen";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(235, 135, 75, 25);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            // Enter triggers OK and Escape triggers Cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Zeigt die Optionen von pDBIDI und übernimmt sie nur mit OK.
        /// </summary>
        public DialogResult ShowDialog(DataBaseImportDiffInterface pDBIDI)
        {
            cbExpertMode.Checked = pDBIDI.PExpertMode;
            cbManageCustomerChanges.Checked = pDBIDI.PManageCustomerChanges;
            cbShowIfNewIsEmpty.Checked = pDBIDI.PShowIfNewIsEmpty;
            cbShowIfOldNewerNew.Checked = pDBIDI.PShowIfOldNewerNew;
            // This calls the inherited parameterless Form.ShowDialog, not this overload, and
            // blocks until the dialog closes.
            DialogResult result = ShowDialog();
            // Cancel, Escape or closing the window all return something other than OK, so pDBIDI
            // keeps its previous values.
            if (result == DialogResult.OK)
            {
                pDBIDI.PExpertMode = cbExpertMode.Checked;
                pDBIDI.PManageCustomerChanges = cbManageCustomerChanges.Checked;
                pDBIDI.PShowIfNewIsEmpty = cbShowIfNewIsEmpty.Checked;
                pDBIDI.PShowIfOldNewerNew = cbShowIfOldNewerNew.Checked;
            }
            return result;
        }
    }
}
