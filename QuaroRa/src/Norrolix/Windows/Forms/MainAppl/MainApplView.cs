using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI.Tab;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
  /// <summary>
  /// Ansicht eines Tabs des Hauptdialogs: der Inhalt oben (PTopInfo) und der Detailinhalt
  /// (PDetailInfo) in einem MainApplContent (PSplitControl), zur Gruppe PGroupId
  /// </summary>
  public class MainApplView : IDisposable
  {
    private Guid groupId = Guid.Empty;
    private MainApplContent splitControl = null;
    private MainApplInfoContent topInfo = null;
    private MainApplInfoContent detailInfo = null;

    /// <summary>
    /// Leere Ansicht (kein Tab)
    /// </summary>
    public MainApplView()
    {
    }

    public MainApplView(Guid pGroupId)
    {
      groupId = pGroupId;
    }

    public void Dispose()
    {
      Unload();
      if (splitControl != null && !splitControl.IsDisposed)
      {
        splitControl.Dispose();
      }
      splitControl = null;
    }

    #region Laden
    /// <summary>
    /// Lädt den oberen Inhalt mit seinem DataInterface
    /// </summary>
    public void LoadTop()
    {
      LoadTop(PTopInfo.PDataInterface);
    }

    /// <summary>
    /// Setzt das Control des oberen Inhalts in den oberen Bereich und lädt es
    /// </summary>
    public void LoadTop(DataInterface pDataInterface)
    {
      Load(PTopInfo, PTopContentPanel, pDataInterface);
    }

    public void RefreshDataTop(DataInterface pDataInterface)
    {
      if (topInfo != null && topInfo.PHasControl && topInfo.PUcMainApplBase != null)
      {
        topInfo.PUcMainApplBase.RefreshData(pDataInterface ?? topInfo.PUcMainApplBase.PDataInterface);
      }
    }

    public bool LoadDetail(MainApplInfoContent pInfo, DataInterface pDataInterface)
    {
      if (detailInfo == null || detailInfo.PId != pInfo.PId)
      {
        UnloadDetail();
        detailInfo = pInfo.Clone();
      }
      PSplitControl.PSplitter.Panel2Collapsed = false;
      Load(detailInfo, PDetailContentPanel, pDataInterface);
      return true;
    }

    public bool LoadDetail(Control pControl)
    {
      PDetailInfo.PControl = pControl;
      PSplitControl.PSplitter.Panel2Collapsed = false;
      Load(detailInfo, PDetailContentPanel, null);
      return true;
    }

    private static void Load(MainApplInfoContent pInfo, SplitterPanel pPanel, DataInterface pDataInterface)
    {
      Control lControl = pInfo.PControl;
      if (lControl == null)
      {
        return;
      }
      if (lControl.Parent != pPanel)
      {
        pPanel.Controls.Clear();
        lControl.Dock = DockStyle.Fill;
        pPanel.Controls.Add(lControl);
      }
      if (pInfo.PUcMainApplBase != null)
      {
        pInfo.PUcMainApplBase.LoadData(pDataInterface ?? pInfo.PDataInterface ?? new DataInterface());
      }
    }

    /// <summary>
    /// true, wenn der obere Inhalt einen Wechsel erlaubt
    /// </summary>
    public bool ValidateTop()
    {
      if (topInfo == null || !topInfo.PHasControl || topInfo.PUcMainApplBase == null)
      {
        return true;
      }
      return topInfo.PUcMainApplBase.ValidateIG();
    }
    #endregion

    #region Entladen
    /// <summary>
    /// Nimmt beide Inhalte aus der Ansicht
    /// </summary>
    public void Unload()
    {
      UnloadTop();
      UnloadDetail();
    }

    private void UnloadTop()
    {
      if (splitControl != null)
      {
        PTopContentPanel.Controls.Clear();
      }
      if (topInfo != null)
      {
        topInfo.Dispose();
      }
      topInfo = null;
    }

    private void UnloadDetail()
    {
      if (splitControl != null)
      {
        PDetailContentPanel.Controls.Clear();
        PSplitControl.PSplitter.Panel2Collapsed = true;
      }
      if (detailInfo != null)
      {
        detailInfo.Dispose();
      }
      detailInfo = null;
    }

    /// <summary>
    /// Entlädt den oberen Inhalt der aktuellen Ansicht
    /// </summary>
    public static void UnloadTop(UITabControlIG pTabControl)
    {
      InfoManager.GetAktView(pTabControl).UnloadTop();
    }

    /// <summary>
    /// Entlädt den Detailinhalt der aktuellen Ansicht
    /// </summary>
    public static void UnloadDetail(UITabControlIG pTabControl)
    {
      InfoManager.GetAktView(pTabControl).UnloadDetail();
    }
    #endregion

    #region "Access Methods"
    public Guid PGroupId
    {
      get { return groupId; }
    }

    public MainApplContent PSplitControl
    {
      get
      {
        if (splitControl == null)
        {
          splitControl = new MainApplContent();
        }
        return splitControl;
      }
    }

    public SplitterPanel PTopContentPanel
    {
      get { return PSplitControl.PSplitter.Panel1; }
    }

    public SplitterPanel PDetailContentPanel
    {
      get { return PSplitControl.PSplitter.Panel2; }
    }

    /// <summary>
    /// Der Tab, auf dem die Ansicht liegt
    /// </summary>
    public UITabPage PTabPage
    {
      get { return splitControl == null ? null : splitControl.Parent as UITabPage; }
    }

    /// <summary>
    /// Oberer Inhalt; ohne gesetzten Inhalt ein leerer
    /// </summary>
    public MainApplInfoContent PTopInfo
    {
      get
      {
        if (topInfo == null)
        {
          topInfo = new MainApplInfoContent("", (Image)null, typeof(UcMainApplDummy), false, false);
        }
        return topInfo;
      }
      set { topInfo = value; }
    }

    public MainApplInfoContent PDetailInfo
    {
      get
      {
        if (detailInfo == null)
        {
          detailInfo = new MainApplInfoContent("", (Image)null, null, false, false);
        }
        return detailInfo;
      }
    }

    /// <summary>
    /// Im oberen Bereich liegt eine Ansicht (nicht die leere)
    /// </summary>
    public bool PHasLoadedApplControl
    {
      get
      {
        return splitControl != null && PTopContentPanel.Controls.Count > 0 && !(PTopContentPanel.Controls[0] is UcMainApplDummy);
      }
    }
    #endregion
  }
}
