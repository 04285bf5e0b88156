/*
 * Asks for confirmation in a fixed-size dialog that shows pDBText in a label. The buttons'
 * DialogResult values give OK or Cancel, and Enter and Escape map to the same two buttons through
 * AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.DBLayer.Updater
{
    /// <summary>
    /// Bestätigung vor dem Update der gesperrten Datenbanken; zeigt, welche betroffen sind.
    /// </summary>
    public class DBUpdaterLogin : Form
    {
        private Label lblText = new Label();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public DBUpdaterLogin(string pDBText)
        {
            Text = "Datenbank-Update";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 200);
            lblText.SetBounds(10, 10, 400, 145);
            lblText.Text = pDBText;
            btnOk.Text = "OK";
            // With DialogResult set on the button, a click closes a modal ShowDialog with that
            // result, without a click handler.
            btnOk.DialogResult = DialogResult.OK;
            btnOk.SetBounds(250, 165, 75, 25);
            btnCancel.Text = "Abbrechen";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(335, 165, 75, 25);
            Controls.Add(lblText);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
