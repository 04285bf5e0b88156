using System;
using System.Collections.Generic;
using System.Drawing;
using Janus.Windows.UI.Dock;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
  /// <summary>
  /// Gruppe im Navigator (ein UIPanelGroup) mit ihrem Inhalt und ihren Aktionen
  /// </summary>
  public class MainApplInfoGroup : MainApplInfoNavi
  {
    internal UIPanelGroup groupPanel = null;
    private List<MainApplInfoAction> actions = new List<MainApplInfoAction>();
    private MainApplInfoContent lastContent = null;
    private bool actionsActivated = false;
    private bool alwaysOpen = false;
    private bool allowPageClose = true;
    private bool allowPageCloseOnlyIfEmpty = false;

    /// <summary>
    /// Erstellen ohne Inhalt (Platzhalter)
    /// </summary>
    public MainApplInfoGroup()
      : base(MainApplInfo.Typ.Group)
    {
    }

    /// <summary>
    /// Erstellen mit Name, Bild und Inhalt
    /// </summary>
    public MainApplInfoGroup(string pName, IconTyp pImage, MainApplInfoContent pContentInfo)
      : base(MainApplInfo.Typ.Group, pName, pImage, pContentInfo)
    {
    }

    /// <summary>
    /// Erstellen mit Name, Bild und dem Namen des Inhalts (mit AddContent hinzugefügt)
    /// </summary>
    public MainApplInfoGroup(string pName, IconTyp pImage, string pContentInfoName)
      : base(MainApplInfo.Typ.Group, pName, pImage, pContentInfoName)
    {
    }

    /// <summary>
    /// Erstellen mit Name, Bild und Inhalt
    /// </summary>
    public MainApplInfoGroup(string pName, Image pImage, MainApplInfoContent pContentInfo)
      : base(MainApplInfo.Typ.Group, pName, pImage, pContentInfo)
    {
    }

    /// <summary>
    /// Erstellen mit Name, Bild und dem Namen des Inhalts (mit AddContent hinzugefügt)
    /// </summary>
    public MainApplInfoGroup(string pName, Image pImage, string pContentInfoName)
      : base(MainApplInfo.Typ.Group, pName, pImage, pContentInfoName)
    {
    }

    /// <summary>
    /// Ressourcen freigeben, mit den Aktionen
    /// </summary>
    public override void Dispose()
    {
      foreach (MainApplInfoAction lAction in new List<MainApplInfoAction>(actions))
      {
        lAction.Dispose();
      }
      actions.Clear();
      lastContent = null;
      groupPanel = null;
      base.Dispose();
    }

    internal void AddAction(MainApplInfoAction pAction)
    {
      actions.Add(pAction);
    }

    /// <summary>
    /// Öffnet die Aktionen der Gruppe, die nicht geschlossen sind (einmal bis
    /// ResetActivateActions)
    /// </summary>
    public void ActivateActions()
    {
      if (actionsActivated)
      {
        return;
      }
      actionsActivated = true;
      foreach (MainApplInfoAction lAction in new List<MainApplInfoAction>(actions))
      {
        if (!lAction.PClosed)
        {
          lAction.Activate(lAction.PContentInfo.PDataInterface);
        }
      }
    }

    public void ResetActivateActions()
    {
      actionsActivated = false;
    }

    #region "Access Methods"
    public UIPanelGroup PGroupPanel
    {
      get { return groupPanel; }
    }

    public List<MainApplInfoAction> PActions
    {
      get { return new List<MainApplInfoAction>(actions); }
    }

    /// <summary>
    /// Zuletzt in der Gruppe geöffneter Inhalt; ohne diesen der Inhalt der Gruppe
    /// </summary>
    public MainApplInfoContent PLastContent
    {
      get { return lastContent ?? PContentInfo; }
      set { lastContent = value; }
    }

    /// <summary>
    /// Die Gruppe hat immer einen offenen Tab
    /// </summary>
    public bool PAlwaysOpen
    {
      get { return alwaysOpen; }
      set { alwaysOpen = value; }
    }

    public bool PAllowPageClose
    {
      get { return allowPageClose; }
      set { allowPageClose = value; }
    }

    /// <summary>
    /// Der Tab darf nur geschlossen werden, solange keine Ansicht geladen ist
    /// </summary>
    public bool PAllowPageCloseOnlyIfEmpty
    {
      get { return allowPageCloseOnlyIfEmpty; }
      set { allowPageCloseOnlyIfEmpty = value; }
    }
    #endregion
  }
}
