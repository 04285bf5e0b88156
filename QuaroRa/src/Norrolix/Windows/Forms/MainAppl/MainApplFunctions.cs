using System;
using System.Windows.Forms;
using System.Drawing;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms.MainAppl {
  /// <summary>
  /// Zugriff auf die MainAppl-Funktionen (Schnittstelle Control --> MainAppl)
  /// </summary>
  public class MainApplFunctions : IMainAppl {
    private Control caller = null;
    
    /// <summary>
    /// Cached main window, set only once FindForm has returned a MainApplBase; a fallback to
    /// MainApplBase.PInstance is never cached.
    /// </summary>
    private MainApplBase form = null;

    /// <summary>
    /// Erstellt einen MainApplFunctions
    /// </summary>
    /// <param name="pCaller">Aufrufendes Control</param>
    internal MainApplFunctions(Control pCaller) {
      // Only the caller is stored here; the main window is resolved later, on first access,
      // because the control may not be on a form yet.
      caller = pCaller;
    }
    /// <summary>
    /// Destruktor
    /// </summary>
    ~MainApplFunctions() {
      // Both references are cleared in the finalizer.
      caller = null;
      form = null;
    }

    /// <summary>
    /// MainAppl holen
    /// </summary>
    private MainApplBase PMain {
      get {
        // While nothing is cached, every access calls FindForm again, so a control that is
        // attached to the main window later is picked up then.
        if (form == null) {
          if (caller != null) {
            // The form is cached only if the caller's own form is the main window; controls hosted
            // elsewhere fall through to the global instance.
            if (caller.FindForm() is MainApplBase) {
              form = (MainApplBase)(caller.FindForm());
              return form;
            }
          }
        }
        else {
          return form;
        }
        // Fallback when the caller is null or not on a MainApplBase; this may be null, which
        // PConnected checks for.
        return MainApplBase.PInstance;
      }
    }
    /// <summary>
    /// Prüfen, ob eine Verbindung zur MainAppl besteht
    /// </summary>
    public bool PConnected {
      // Every member below checks this first and does nothing, or returns a neutral value, when no
      // main window can be resolved.
      get { return PMain != null; }
    }

    /// <summary>
    /// Prüfen, ob gerade gearbeitet wird (evtl. haben Eingabefelder gesperrt werden müssen)
    /// </summary>
    public bool PIsRunning {
      get {
        if (PConnected) {
          return PMain.PIsRunning;
        }
        // Without a main window, work is reported as not running.
        return false;
      }
    }
    /// <summary>
    /// Progressbar holen
    /// </summary>
    public ProgressBarIG PProgressBar {
      get {
        if (PConnected) {
          return PMain.PProgressBar;
        }
        // Callers must handle null when there is no main window.
        return null;
      }
    }
    /// <summary>
    /// Panel für Detailansicht
    /// </summary>
    public Control PDetailControl {
      get {
        if (PConnected) {
          return PMain.PDetailControl;
        }
        return null;
      }
    }
    /// <summary>
    /// Panel für Hauptansicht
    /// </summary>
    public Control PTopControl {
      get {
        if (PConnected) {
          return PMain.PTopControl;
        }
        return null;
      }
    }
    /// <summary>
    /// Haupt Container
    /// </summary>
    public Janus.Windows.UI.Dock.UIPanelInnerContainer PContentContainer {
      get {
        if (PConnected) {
          return PMain.PContentContainer;
        }
        return null;
      }
    }
    /// <summary>
    /// Haupspanel
    /// </summary>
    public SplitterPanel PTopContentPanel {
      get {
        if (PConnected) {
          return PMain.PTopContentPanel;
        }
        return null;
      }
    }
    /// <summary>
    /// Detailpanel
    /// </summary>
    public SplitterPanel PDetailContentPanel {
      get {
        if (PConnected) {
          return PMain.PDetailContentPanel;
        }
        return null;
      }
    }
    /// <summary>
    /// Content-Name der aktuellen Gruppe
    /// </summary>
    public string PAktGroupContentName {
      get {
        if (PConnected) {
          return PMain.PAktGroupContentName;
        }
        // Returns null, not "", when disconnected, unlike PMainTitle.
        return null;
      }
    }
    /// <summary>
    /// Main Titel (Titel des Fensters)
    /// </summary>
    public string PMainTitle {
      get {
        if (PConnected) {
          return PMain.PMainTitle;
        }
        // Returns "" rather than null when disconnected; the setter then does nothing.
        return "";
      }
      set {
        if (PConnected) {
          PMain.PMainTitle = value;
        }
      }
    }
    
    /// <summary>
    /// Mainappl schliessen
    /// </summary>
    public void CloseMain() {
      if (PConnected) {
        PMain.CloseMain();
      }
    }
    /// <summary>
    /// MainApplDetail sichtbar schalten
    /// </summary>
    /// <param name="pVisible">sichtbar ja/nein</param>
    public void SetDetailVisible(bool pVisible) {
      if (PConnected) {
        PMain.SetDetailVisible(pVisible);
      }
    }
    /// <summary>
    /// Statuszeile setzen
    /// </summary>
    /// <param name="pMessage">Meldung</param>
    public void SetStatusMsg(string pMessage) {
      // Passes a null image and false for logging through to the full overload.
      SetStatusMsg((Image)null, pMessage, false);
    }
    /// <summary>
    /// Statuszeile setzen
    /// </summary>
    /// <param name="pMessage">Meldung</param>
    public void SetStatusMsg(Image pImage, string pMessage) {
      SetStatusMsg(pImage, pMessage, false);
    }
    /// <summary>
    /// Statuszeile setzen
    /// </summary>
    /// <param name="pMessage">Meldung</param>
    /// <param name="pWriteToLog">ins Log schreiben</param>
    public void SetStatusMsg(string pMessage, bool pWriteToLog) {
      SetStatusMsg((Image)null, pMessage, pWriteToLog);
    }
    /// <summary>
    /// Statuszeile setzen
    /// </summary>
    /// <param name="pMessage">Meldung</param>
    /// <param name="pWriteToLog">ins Log schreiben</param>
    public void SetStatusMsg(Image pImage, string pMessage, bool pWriteToLog) {
      if (PConnected) {
        PMain.SetStatusMsg(pImage, pMessage, pWriteToLog);
      }
    }
    /// <summary>
    /// Sperrung ein/aus
    /// </summary>
    /// <param name="pIsRunning">true=Sperrung ein</param>
    public void SetRunning(bool pIsRunning) {
      // The cast to string selects the two-argument overload rather than the params one.
      SetRunning(pIsRunning,(string)null);
    }
    /// <summary>
    /// Sperrmeldung und Sperrung ein/aus (ShowHourGlass wird gesetzt!)
    /// </summary>
    /// <param name="pIsRunning">true=Sperrung ein</param>
    /// <param name="pStatusMsg">Sperrmeldung</param>
    public void SetRunning(bool pIsRunning, string pStatusMsg) {
      // Passes null for pExclude, so no detail control is exempted.
      SetRunning(pIsRunning, pStatusMsg, null);
    }
    /// <summary>
    /// Sperrmeldung und Sperrung ein/aus (ShowHourGlass wird gesetzt!)
    /// </summary>
    /// <param name="pIsRunning">true=Sperrung ein</param>
    /// <param name="pStatusMsg">Sperrmeldung</param>
    /// <param name="pExclude">Auszunehmende DetailControls (welche nicht gesperrt werden sollen)</param>
    public void SetRunning(bool pIsRunning, string pStatusMsg, params Control[] pExclude) {
      if (PConnected) {
        // With no main window, the lock request is dropped silently and PIsRunning stays false.
        PMain.SetRunning(pIsRunning, pStatusMsg, pExclude);
      }
    }
    /// <summary>
    /// Actions auf alte Höhe setzen (alle)
    /// </summary>
    public void RestoreActionHeight() {
      if (PConnected) {
        PMain.RestoreActionHeight();
      }
    }
    /// <summary>
    /// Gruppenaktionen anzeigen
    /// </summary>
    /// <param name="pDataInterface">Zu verwendende Schnittstelle</param>
    public void ShowActions(DataInterface pDataInterface) {
      if (PConnected) {
        PMain.ShowActions(pDataInterface);
      }
    }
    /// <summary>
    /// Gruppenaktionen anzeigen
    /// </summary>
    /// <param name="pDataInterface">Zu verwendende Schnittstelle</param>
    /// <param name="pHideOthers">Andere Aktionen ausblenden</param>
    /// <param name="pPositions">Aktionen positionen im Array für Anzeige (WebOffice: 1, CollaborativeEngineer: 1,2,3,4,5,6,7)</param>
    public void ShowActions(DataInterface pDataInterface, bool pHideOthers, params int[] pPositions) {
      if (PConnected) {
        // pPositions may be empty when called without positions; how that is handled is up to the
        // main window.
        PMain.ShowActions(pDataInterface, pHideOthers, pPositions);
      }
    }
    /// <summary>
    /// Aktionen ausblenden (NICHT ausgeblendete)
    /// </summary>
    /// <param name="pPositions">Liste der Zeilenpositionen für AktionsUC (null=alle)</param>
    public void HideActions(params int[] pPositions) {
      if (PConnected) {
        // A call with no arguments binds to the parameterless overload below, not to this one with
        // an empty array.
        PMain.HideActions(pPositions);
      }
    }
    /// <summary>
    /// Aktionen ausblenden
    /// </summary>
    public void HideActions() {
      if (PConnected) {
        PMain.HideActions();
      }
    }
    /// <summary>
    /// Actions erneut aufrufen
    /// Es wird dasselbe DataInterface verwendet, wie bei der letzten Ausführung von "ShowActions"
    /// </summary>
    /// <param name="pDataInterface">Schnittstelle für den Aufruf</param>
    public void RefreshActions(DataInterface pDataInterface) {
      if (PConnected) {
        PMain.RefreshActions(pDataInterface);
      }
    }
    /// <summary>
    /// Actions erneut aufrufen
    /// Es wird dasselbe DataInterface verwendet, wie bei der letzten Ausführung von "ShowActions"
    /// </summary>
    /// <param name="pDataInterface">Schnittstelle für den Aufruf</param>
    public void RefreshActions(DataInterface pDataInterface, params int[] pPositions) {
      if (PConnected) {
        PMain.RefreshActions(pDataInterface, pPositions);
      }
    }
    /// <summary>
    /// Control einer Zeile holen
    /// </summary>
    /// <param name="pPosition">Zeilenpositionen für AktionsUC</param>
    public Control GetActionControl(int pPosition) {
      if (PConnected) {
        return PMain.GetActionControl(pPosition);
      }
      // Null here means either that no main window exists or whatever the main window returns for
      // the position.
      return null;
    }
    /// <summary>
    /// Höhe der Zeile holen
    /// </summary>
    /// <param name="pPosition">Zeilenpositionen für AktionsUC im Array</param>
    public int GetActionHeight(int pPosition) {
      if (PConnected) {
        return PMain.GetActionHeight(pPosition);
      }
      // -1 marks "no main window" and cannot be told apart from a -1 returned by the main window.
      return -1;
    }
    /// <summary>
    /// Höhe setzen
    /// </summary>
    /// <param name="pPosition">Zeilenpositionen für AktionsUC im Array</param>
    /// <param name="pHeight">Zu verwendende Höhe</param>
    public void SetActionHeight(int pPosition, int pHeight) {
      if (PConnected) {
        PMain.SetActionHeight(pPosition, pHeight);
      }
    }
    /// <summary>
    /// Des Aktuellen (oben angezeigten) Tabs schliessen
    /// </summary>
    public void CloseCurrentTab() {
      if (PConnected) {
        PMain.CloseCurrentTab();
      }
    }
    /// <summary>
    /// Control im oberen Informationsbereich aufrufen (JitKey wird nicht verwendet)
    /// </summary>
    /// <param name="pControl">aufzurufende Control</param>
    /// <param name="pDataInterface">zu verwendende Schnittstelle</param>
    public bool LoadTop(Control pControl, DataInterface pDataInterface) {
      if (PConnected) {
        return PMain.LoadTop(pControl, pDataInterface);
      }
      // False covers both "not connected" and a failed load.
      return false;
    }

    /// <summary>
    /// Control im oberen Informationsbereich aufrufen (JitKey wird nicht verwendet)
    /// </summary>
    /// <param name="pName">Name des aufzurufende Controls gemäss CollaborativeDoor</param>
    /// <param name="pDataInterface">zu verwendende Schnittstelle</param>
    public bool LoadTop(string pName, DataInterface pDataInterface) {
      if (PConnected) {
        return PMain.LoadTop(pName, pDataInterface);
      }
      return false;
    }

    /// <summary>
    /// Control im oberen Informationsbereich aufrufen (JitKey wird nicht verwendet)
    /// geleichnamiges Control verwenden
    /// </summary>
    /// <param name="pDataInterface">zu verwendende Schnittstelle</param>
    public bool LoadTop(DataInterface pDataInterface) {
      if (PConnected) {
        return PMain.LoadTop(pDataInterface);
      }
      return false;
    }

    /// <summary>
    /// Erweiterungscontrol aufrufen
    /// </summary>
    /// <param name="pName">Name/Struktur des auzurufenden Erweiterungscontrols</param>
    /// <param name="pDataInterface">zu verwendende Schnittstelle</param>
    public bool LoadDetail(string pName, DataInterface pDataInterface) {
      if (PConnected) {
        return PMain.LoadDetail(pName, pDataInterface);
      }
      return false;
    }

    /// <summary>
    /// Erweiterungscontrol aufrufen
    /// </summary>
    /// <param name="pControl">aufzurufendes Control</param>
    public bool LoadDetail(Control pControl) {
      if (PConnected) {
        return PMain.LoadDetail(pControl);
      }
      return false;
    }

    /// <summary>
    /// Erweiterung verbergen
    /// </summary>
    public void HideDetail() {
      if (PConnected) {
        PMain.HideDetail();
      }
    }
    /// <summary>
    /// Erweiterung anzeigen
    /// </summary>
    public void ShowDetail() {
      if (PConnected) {
        PMain.ShowDetail();
      }
    }

    /// <summary>
    /// Progressbar initialisieren
    /// </summary>
    /// <param name="pMaximum">Maximalwert</param>
    public void InitProgressBar(int pMaximum) {
      if (PConnected) {
        PMain.InitProgressBar(pMaximum);
      }
    }
    /// <summary>
    /// Progressbar initialisieren
    /// </summary>
    /// <param name="pMaximum">Maximalwert</param>
    /// <param name="pCalculate">Berechnung (Sekunden)</param>
    public void InitProgressBar(int pMaximum, bool pCalculate) {
      if (PConnected) {
        PMain.InitProgressBar(pMaximum, pCalculate);
      }
    }
    /// <summary>
    /// Progressbar hochsetzen
    /// </summary>
    /// <param name="pText">Anzuzeigender Text</param>
    public void PerformStep(string pText) {
      if (PConnected) {
        PMain.PerformStep(pText);
      }
    }
    /// <summary>
    /// Progressbar beenden (und weitere Meldungen mitgeben)
    /// </summary>
    public void EndPerformStep() {
      if (PConnected) {
        PMain.EndPerformStep();
      }
    }
    /// <summary>
    /// MainAppl statusstrip zurücksetzen
    /// </summary>
    public void ClearStatusStrip() {
      if (PConnected) {
        PMain.ClearStatusStrip();
      }
    }

    /// <summary>
    /// MainAppl-StatusStrip setzen
    /// </summary>
    /// <param name="pImage">Icon im StatusStrip</param>
    /// <param name="pMessage">Meldung im StatusStrip</param>
    /// <param name="pCUserLogin">Login des Erstellers</param>
    /// <param name="pCDate">Erstellzeitpunkt</param>
    /// <param name="pMUserLogin">Login des Letztbenutzers</param>
    /// <param name="pMDate">Änderungszeitpunkt</param>
    public void SetStatusStrip(Image pImage, string pMessage, string pCUserLogin, string pCDate, string pMUserLogin, string pMDate) {
      if (PConnected) {
        PMain.SetStatusStrip(pImage, pMessage, pCUserLogin, pCDate, pMUserLogin, pMDate);
      }
    }
    /// <summary>
    /// MainAppl-StatusStrip setzen
    /// </summary>
    /// <param name="pImage">Icon im StatusStrip</param>
    /// <param name="pMessage">Meldung im StatusStrip</param>
    /// <param name="pCUser">ID des Erstellers</param>
    /// <param name="pCDate">Erstellzeitpunkt</param>
    /// <param name="pMUser">ID des Letztbenutzers</param>
    /// <param name="pMDate">Änderungszeitpunkt</param>
    public void SetStatusStrip(Image pImage, string pMessage, int pCUser, string pCDate, int pMUser, string pMDate) {
      if (PConnected) {
        PMain.SetStatusStrip(pImage, pMessage, pCUser, pCDate, pMUser, pMDate);
      }
    }
    /// <summary>
    /// MainAppl-StatusStrip setzen
    /// </summary>
    /// <param name="pImage">Icon im StatusStrip</param>
    /// <param name="pMessage">Meldung im StatusStrip</param>
    /// <param name="pCUser">ID Infos des Erstellers</param>
    /// <param name="pCDate">Erstellzeitpunkt</param>
    /// <param name="pMUser">ID Infos der Letztbenutzers</param>
    /// <param name="pMDate">Änderungszeitpunkt</param>
    public void SetStatusStrip(Image pImage, string pMessage, UserInfo pCUser, DateTime pCDate, UserInfo pMUser, DateTime pMDate) {
      if (PConnected) {
        PMain.SetStatusStrip(pImage, pMessage, pCUser, pCDate, pMUser, pMDate);
      }
    }

    /// <summary>
    /// MainAppl neu laden (besonders ein erweitertes System...)
    /// </summary>
    public void ReloadApplications() {
      if (PConnected) {
        PMain.ReloadApplications();
      }
    }

    /// <summary>
    /// Titel eines Tabs von aussen anpassen
    /// </summary>
    /// <param name="pSender">Control des Tabs</param>
    /// <param name="pToolTipText">Titel des Tabs</param>
    public void SetTabToolTip(Control pSender, string pToolTipText) {
      if (PConnected) {
        PMain.SetTabToolTip(pSender, pToolTipText);
      }
    }
    /// <summary>
    /// ToolStrip auf dem ToolStripContainer anzeigen
    /// </summary>
    /// <param name="pToolStrip">ToolStrip</param>
    public void AddToolStrip(ToolStripIG pToolStrip) {
      if (PConnected) {
        PMain.AddToolStrip(pToolStrip);
      }
    }
    /// <summary>
    /// ToolStrip auf dem ToolStripContainer entfernen
    /// </summary>
    /// <param name="pToolStrip">ToolStrip</param>
    public void RemoveToolStrip(ToolStripIG pToolStrip) {
      if (PConnected) {
        PMain.RemoveToolStrip(pToolStrip);
      }
    }

    /// <summary>
    /// Andere Gruppe aufrufen
    /// </summary>
    /// <param name="pName">Name der Gruppe</param>
    /// <param name="pDataInterface">zu verwendende Schnittstelle</param>
    public bool LoadGroup(string pName, DataInterface pDataInterface) {
      if (PConnected) {
        return PMain.LoadGroup(pName, pDataInterface);
      }
      else {
        // A missing main window is reported like a failed group load.
        return false;
      }
    }

    /// <summary>
    /// set toptitle (information panel) from outside
    /// </summary>
    /// <param name="pTitle">set this title</param>
    public void SetTopTitle(string pTitle) {
      if (PConnected) {
        PMain.SetTopTitle(pTitle);
      }
    }

    /// <summary>
    /// set toptitle (information panel) from outside
    /// </summary>
    /// <param name="pConstName">this is a const for a language text in the languag-list (table language)</param>
    /// <param name="pTitle">set this title if no const in the text</param>
    /// <param name="pChangeNow">change now if const for language text is given</param>
    public void SetTopTitle(string pConstName, string pTitle, bool pChangeNow) {
      if (PConnected) {
        PMain.SetTopTitle(pConstName, pTitle, pChangeNow);
      }
    }
    /// <summary>
    /// set maintitle (title of mainappl) from outside
    /// </summary>
    /// <param name="pTitle">set this title</param>
    public void SetMainTitle(string pTitle) {
      if (PConnected) {
        PMain.SetMainTitle(pTitle);
      }
    }
  }
}
