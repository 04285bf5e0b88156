using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
  /// <summary>
  /// Inhalt (Content) des Hauptdialogs: die Ansicht (ein Control vom Typ PControlType, meist
  /// ein UcMainApplBase), die in einer Gruppe, einer Aktion oder im Detailbereich geladen wird.
  /// With pReuseControl all clones share one control; with pMultiTabMode every opening of the
  /// group gets a tab of its own.
  /// </summary>
  public class MainApplInfoContent : MainApplInfo
  {
    private Type controlType = null;
    private Control control = null;
    private bool reuseControl = false;
    private bool multiTabMode = false;
    private DataInterface dataInterface = null;

    /// <summary>
    /// Erstellen mit dem Typ des Controls
    /// </summary>
    public MainApplInfoContent(String pName, Image pImage, Type pControlType, bool pReuseControl, bool pMultiTabMode)
      : base(MainApplInfo.Typ.Content, pName, pImage)
    {
      controlType = pControlType;
      reuseControl = pReuseControl;
      multiTabMode = pMultiTabMode;
    }

    /// <summary>
    /// Ressourcen freigeben: das eigene Control wird mit freigegeben
    /// </summary>
    public override void Dispose()
    {
      if (control != null && !reuseControl && !control.IsDisposed)
      {
        control.Dispose();
      }
      control = null;
      dataInterface = null;
      base.Dispose();
    }

    /// <summary>
    /// Kopie für einen eigenen Tab, mit derselben Id; das Control wird nur bei pReuseControl geteilt
    /// </summary>
    public MainApplInfoContent Clone()
    {
      MainApplInfoContent lClone = new MainApplInfoContent(PName, PImage, controlType, reuseControl, multiTabMode);
      lClone.PId = PId;
      lClone.iManager = iManager;
      lClone.PTitle = PTitle;
      lClone.dataInterface = dataInterface;
      if (reuseControl)
      {
        lClone.control = PControl;
      }
      return lClone;
    }

    /// <summary>
    /// Zeigt die Toolbar des Controls, solange es sichtbar auf dem Hauptdialog liegt
    /// </summary>
    public void ManageToolStrip()
    {
      UcMainApplBase lUc = GetUcMainApplBase(control);
      if (lUc == null)
      {
        return;
      }
      if (lUc.Visible && lUc.FindForm() != null)
      {
        lUc.AddToolStrip();
      }
      else
      {
        lUc.RemoveToolStrip();
      }
    }

    #region "Access Methods"
    /// <summary>
    /// Das Control des Inhalts; beim ersten Zugriff (und nach Dispose) neu erstellt
    /// </summary>
    public Control PControl
    {
      get
      {
        if ((control == null || control.IsDisposed) && controlType != null && !isDisposed)
        {
          control = (Control)Activator.CreateInstance(controlType);
        }
        return control;
      }
      set { control = value; }
    }

    /// <summary>
    /// true, sobald das Control erstellt ist
    /// </summary>
    internal bool PHasControl
    {
      get { return control != null && !control.IsDisposed; }
    }

    public UcMainApplBase PUcMainApplBase
    {
      get { return GetUcMainApplBase(PControl); }
    }

    public DataInterface PDataInterface
    {
      get { return dataInterface; }
      set { dataInterface = value; }
    }

    public bool PMultiTabMode
    {
      get { return multiTabMode; }
    }
    #endregion
  }
}
