using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
  /// <summary>
  /// Aktion einer Gruppe: ein UIPanel im Navigator, das den Inhalt der Aktion zeigt. Its height
  /// is kept (SaveHeight/RestoreHeight) and, set by the user, stored in the registry.
  /// </summary>
  public class MainApplInfoAction : MainApplInfoNavi
  {
    private MainApplInfoGroup groupInfo = null;
    private UIPanel actionPanel = null;
    private bool allowClose = true;
    private int savedHeight = -1;

    /// <summary>
    /// Erstellen ohne Gruppe und Inhalt
    /// </summary>
    public MainApplInfoAction()
      : base(MainApplInfo.Typ.Action)
    {
    }

    /// <summary>
    /// Erstellen für eine Gruppe, mit Inhalt
    /// </summary>
    public MainApplInfoAction(MainApplInfoGroup pGroupInfo, MainApplInfoContent pContentInfo, string pName)
      : base(MainApplInfo.Typ.Action, pName, (Image)null, pContentInfo)
    {
      groupInfo = pGroupInfo;
    }

    /// <summary>
    /// Name, Schliessbarkeit und Anfangszustand setzen
    /// </summary>
    public void Init(string pName, bool pAllowClose, bool pClosed)
    {
      PName = pName;
      PAllowClose = pAllowClose;
      PClosed = pClosed;
    }

    internal void SetActionPanel(UIPanel pActionPanel)
    {
      actionPanel = pActionPanel;
    }

    /// <summary>
    /// Öffnet die Aktion und lädt ihren Inhalt mit pDataInterface
    /// </summary>
    public void Activate(DataInterface pDataInterface)
    {
      PClosed = false;
      UcMainApplBase lUc = PContentInfo.PUcMainApplBase;
      if (lUc == null || actionPanel == null)
      {
        return;
      }
      if (lUc.Parent == null)
      {
        lUc.Dock = DockStyle.Fill;
        actionPanel.InnerContainer.Controls.Add(lUc);
      }
      lUc.LoadData(pDataInterface);
    }

    #region Höhe
    public void SaveHeight()
    {
      if (actionPanel != null && actionPanel.Visible)
      {
        savedHeight = actionPanel.Height;
      }
    }

    public void RestoreHeight()
    {
      if (savedHeight < 0)
      {
        object lValue = RegistryIG.GetValue(PHeightKey);
        int lHeight;
        if (lValue != null && int.TryParse(lValue.ToString(), out lHeight))
        {
          savedHeight = lHeight;
        }
      }
      if (actionPanel != null && savedHeight >= 0)
      {
        actionPanel.Height = savedHeight;
      }
    }

    /// <summary>
    /// Merkt die Höhe, auch über den Programmstart hinaus (Registry)
    /// </summary>
    public void SaveHeightReg(int pHeight)
    {
      savedHeight = pHeight;
      RegistryIG.SaveValue(PHeightKey, pHeight);
    }

    private string PHeightKey
    {
      get { return "ActionHeight_" + (groupInfo != null ? groupInfo.PTitle : "") + "_" + PNr; }
    }
    #endregion

    #region "Access Methods"
    public MainApplInfoGroup PGroupInfo
    {
      get { return groupInfo; }
    }

    public UIPanelGroup PGroupPanel
    {
      get { return groupInfo != null ? groupInfo.PGroupPanel : null; }
    }

    public UIPanel PActionPanel
    {
      get { return actionPanel; }
    }

    public bool PAllowClose
    {
      get { return allowClose; }
      set { allowClose = value; }
    }

    /// <summary>
    /// Das Panel der Aktion ist geschlossen
    /// </summary>
    public bool PClosed
    {
      get { return actionPanel == null || actionPanel.Closed; }
      set
      {
        if (actionPanel != null)
        {
          actionPanel.Closed = value;
        }
      }
    }
    #endregion
  }
}
