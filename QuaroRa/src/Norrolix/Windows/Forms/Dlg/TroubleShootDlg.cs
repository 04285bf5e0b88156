/*
 * Dialog derived from FormIGDlg that adds only an empty parameterless constructor.
 */
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms.Dlg
{
    public class TroubleShootDlg : FormIGDlg
    {
        public TroubleShootDlg()
        {
        }
    }
}
