using Ch.Norrolix.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
  public class BindingHandler
  {
    public static void Clear(Control pControl)
    {
      foreach (Control lControl in pControl.Controls)
      {
        Clear(lControl);
      }

      pControl.DataBindings.Clear();
    }

    /// <summary>
    /// Rebuilds every binding so it picks up the current data source state.
    /// </summary>
    public static void Refresh(Control pControl)
    {
      foreach (Control lControl in pControl.Controls)
      {
        Refresh(lControl);
      }

      // Iterates a copy because the loop removes and re-adds entries in the live collection.
      foreach (Binding lBinding in new ArrayList(pControl.DataBindings))
      {
        try
        {
          pControl.DataBindings.Remove(lBinding);
          pControl.DataBindings.Add(lBinding.PropertyName, lBinding.DataSource, lBinding.BindingMemberInfo.BindingMember);
        }
        catch (Exception ex)
        {
          // If recreating fails, the original binding is put back so the control keeps its link.
          pControl.DataBindings.Add(lBinding);
        }
      }
    }

    /// <summary>
    /// Writes control values back to their sources, children first; with focus checking on, the
    /// method may return without writing anything.
    /// </summary>
    public static void UpdateSource(Control pControl, Boolean bIgnoreFocus = false)
    {
      if (!bIgnoreFocus)
      {
        //die Funktion ControlHelperIG.GetFocusedControl ist etwas umständlich, weil sie das aktuelle Ctrl sonst nicht ermitteln kann
        //die Reihenfolge und Methode, mit der die einzelnen Controls on Form auf deren Fokus überprüft werden ist eigentlich festgelegt
        //aber manchmal scheint sie das aktuelle falsch zu melden, daher wird nichts ausgeführt
        //der Fehler dürfte durch die Binding Controlle und die Bilderwechsel (z.B. bei GRID Spalten) zu suchen sein

        //zunächst wird das Control ermittelt, das den Focus hat, um dieses gesondert am Ende zu betrachten
        //dieser Schritt hat sich jedoch sonst als überflüssig herausgestellt, daher wurde der parameter bIgnoreFocus angefügt
        var lFocusedControl = ControlHelperIG.GetFocusedControl(pControl);
        var lIsInternalFocusHandlingOk = false;
        foreach (Control lSubControl in CommonHelper.GetAllControls(pControl, true))
        {
          if (lSubControl == lFocusedControl) continue;
          // DoEvents lets the focus change and its validation run before focus is read back.
          lSubControl.Focus();
          Application.DoEvents();
          var lItemWithFocus = ControlHelperIG.GetFocusedControl(pControl);
          if (lItemWithFocus == lSubControl)
          {
            lIsInternalFocusHandlingOk = true;
            break;//end for

          }
        }
        // Once another control has accepted focus, the write-back is skipped entirely.
        if (lIsInternalFocusHandlingOk) return;
      }

      foreach (Control lControl in pControl.Controls)
      {
        // Children receive the same bIgnoreFocus flag, so the focus check repeats at every level
        // unless it is turned off.
        UpdateSource(lControl,bIgnoreFocus);
      }

      if (pControl is Janus.Windows.CalendarCombo.CalendarCombo)
      {
        foreach (Binding lBinding in pControl.DataBindings)
        {
          try
          {
            if (lBinding.BindingManagerBase != null)
            {
              // Ends a pending edit first so the current value is committed before WriteValue.
              lBinding.BindingManagerBase.EndCurrentEdit();
              lBinding.WriteValue();
            }
          }
          catch { }
        }

      }
      else if (pControl is GridEX)
      {
        // The grid is only updated while editing is on; its bindings are not written.
        if (((GridEX)pControl).EditMode == EditMode.EditOn)
        {
          ((GridEX)pControl).UpdateData();
        }
      }
      else
      {
        foreach (Binding lBinding in pControl.DataBindings)
        {
          try
          {
            if (lBinding.BindingManagerBase != null)
            {
              lBinding.BindingManagerBase.EndCurrentEdit();
              lBinding.WriteValue();
            }
          }
          catch { }
        }
      }
    }
    /// <summary>
    /// writes the values of the controls to their DataBindings
    /// </summary>
    /// <param name="pControls">specifies the controls to write the Value from, Sub-Controls are handled too</param>
    public static void UpdateSource(params Control[] pControls)
    {
      foreach (Control lControl in pControls)
      {
        UpdateSource(lControl);
      }
    }
    /// <summary>
    /// gets the values from DataBindings to the control
    /// </summary>
    /// <param name="pControl"></param>
    public static void UpdateControl(Control pControl)
    {
      foreach (Control lControl in pControl.Controls)
      {
        UpdateControl(lControl);
      }

      // A copy of the collection is enumerated; a failing ReadValue is skipped so the other
      // bindings still refresh.
      foreach (Binding lBinding in new ArrayList(pControl.DataBindings))
      {
        try { lBinding.ReadValue(); } catch { }
      }
    }
    /// <summary>
    /// gets the values from DataBindings to the control
    /// </summary>
    /// <param name="pControls">specifies the controls to get the Value, Sub-Controls are handled too</param>
    public static void UpdateControl(params Control[] pControls)
    {
      foreach (Control lControl in pControls)
      {
        UpdateControl(lControl);
      }
    }
  }
}
