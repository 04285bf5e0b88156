using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms.Dlg
{
    /// <summary>
    /// Base of the framework's small dialogs: a fixed dialog frame, centred on its owner,
    /// without task bar entry.
    /// </summary>
    public class FormIGDlg : FormIG
    {
        public FormIGDlg()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }
    }
}
