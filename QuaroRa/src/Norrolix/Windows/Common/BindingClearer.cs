/*
 * Recursively removes every data binding from a control and all its descendants, children first,
 * and swallows any exception from a child or from clearing.
 */
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
  public class BindingClearer
  {
    public static void Clear(System.Windows.Forms.Control pControl)
    {
      foreach (Control lControl in pControl.Controls)
      {
        try
        {
          Clear(lControl);
        }
        catch { }
      }

      try
      {
        pControl.DataBindings.Clear();
      }
      catch { }
    }
  }
}
