/*
 * Wraps user32, kernel32, gdi32 and ole32 calls for a Windows Forms program and builds three
 * services on them: finding top-level windows by title and class, exchanging comma-separated
 * request strings with another program's window through WM_COPYDATA, and locating or creating COM
 * objects. Window searches clear the instance list wndArray, let EnumWindows call EvalWindow once
 * per top-level window to fill it, and then filter that list. A static flag makes EvalWindow skip
 * its work while a WM_COPYDATA send is in progress. Requests pass from the permission and login
 * helpers through CopyDataToTutoris, which prefixes a PM_Message number, to CopyDataToTarget,
 * while GetMessage decodes such a message on the receiving side. COM lookups walk the running
 * object table, and where the platform has no COM, CreateComObject and GetActiveComObject fall
 * back to loaded classes found by reflection.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using System.Diagnostics;
using System.Resources;
using System.IO;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.Runtime.InteropServices.ComTypes;
using System.Collections.Generic;

namespace Ch.Norrolix.Windows.Common
{
  /// <summary>
  /// Mixes static helpers with instance members; the window search methods are instance members
  /// because they share the wndArray list, and instances come only from PInstance since the
  /// constructor is private.
  /// </summary>
  public class WindowsAPI
  {
    #region public properties
    //Hides the Window
    public const int SW_HIDE = 0;
    //Activates and displays a window. If the window is minimized or
    //maximized, the system restores it to its original size and position
    public const int SW_NORMAL = 1;
    // Activates and displays a window.
    public const int SW_SHOWNORMAL = 1;
    // Activates the window and displays it as a minimized window
    public const int SW_SHOWMINIMIZED = 2;
    // Activates the window and displays it as a maximized window.
    public const int SW_MAXIMIZE = 3;
    // Maximizes the specified window.
    public const int SW_SHOWMAXIMIZED = 3;
    //  Displays a window in its most recent size and position. 
    //	This value is similar to SW_SHOWNORMAL, except
    //	the window is not activated.
    public const int SW_SHOWNOACTIVATE = 4;
    //  Activates the window and displays it in its current size and position.
    public const int SW_SHOW = 5;
    //  Minimizes the specified window and activates the next top-level 
    //	window in the Z order.
    public const int SW_MINIMIZE = 6;
    //  Displays the window as a minimized window. This value is similar to
    //	SW_SHOWMINIMIZED, except the window is not activated.
    public const int SW_SHOWMINNOACTIVE = 7;
    //  Displays the window in its current size and position. This value is 
    //	similar to SW_SHOW, except the window is not activated.
    public const int SW_SHOWNA = 8;
    //  Activates and displays the window. If the window is minimized or
    //	maximized, the system restores it to its original size and position.
    //	An application should specify this flag when restoring a minimized window.
    public const int SW_RESTORE = 9;
    //   Sets the show state based on the SW_* value specified in the 
    //	STARTUPINFO structure passed to the CreateProcess function by the 
    //	program that started the application.
    public const int SW_SHOWDEFAULT = 10;

    /// <summary>
    /// Collects the Window records EvalWindow creates during one enumeration; GetAll and
    /// FindWindows clear it first, so it holds only the result of the latest enumeration made on
    /// this instance.
    /// </summary>
    private ArrayList wndArray = new ArrayList();

    private WindowsAPI() { }
    /// <summary>
    /// Returns a new instance on every access, so two callers never share one wndArray.
    /// </summary>
    public static WindowsAPI PInstance
    {
      get { return new WindowsAPI(); }
    }
    ~WindowsAPI()
    {
    }
    // Sets the cue text of the control (also visible when the control has the focus)
    public static void SetCueText(Control control, string text)
    {
      // A ComboBox's own handle is not the edit box that shows the cue text, so the message goes
      // to the edit child found through GetComboBoxInfo; any other control receives it on its own
      // handle. Reading control.Handle creates the native window if it does not exist yet.
      if (control is ComboBox)
      {
        SendMessage(GetComboBoxInfo(control).hwndItem, EM_SETCUEBANNER, 1u, text);
      }
      else
      {
        SendMessage(control.Handle, EM_SETCUEBANNER, 1u, text);
      }
    }

    /// <summary>
    /// Win32 requires cbSize to hold the structure size before GetComboBoxInfo fills it; the
    /// returned BOOL is not checked, so when the call fails the handles stay zero.
    /// </summary>
    private static COMBOBOXINFO GetComboBoxInfo(Control control)
    {
      COMBOBOXINFO info = new COMBOBOXINFO();
      info.cbSize = Marshal.SizeOf(info);
      GetComboBoxInfo(control.Handle, ref info);
      return info;
    }
    #endregion

    #region Structs
    /// <summary>
    /// Mirrors the Win32 COMBOBOXINFO layout field for field, so the order must not change;
    /// hwndItem is the edit child and hwndList the drop-down list.
    /// </summary>
    public struct COMBOBOXINFO
    {
      public Int32 cbSize;
      public RECT rcItem;
      public RECT rcButton;
      public IntPtr stateButton;
      public IntPtr hwndCombo;
      public IntPtr hwndItem;
      public IntPtr hwndList;
    }

    /// <summary>
    /// Signature expected by the EnumWindows overload that takes an IntPtr parameter; the window
    /// search code uses EnumWindowsProc instead.
    /// </summary>
    public delegate bool CallBack(int handle, IntPtr param);

    internal struct POINT
    {
      public int X;
      public int Y;
    }
    /// <summary>
    /// Same layout as the Win32 RECT, with edges in pixels, used inside COMBOBOXINFO.
    /// </summary>
    public struct RECT
    {
      public int left;
      public int top;
      public int right;
      public int bottom;
    }
    #endregion

    #region Communication
    public const int WM_USER = 0x4000;
    public const int WM_PASTE = 0x302;
    /// <summary>
    /// Message number that CopyDataToTarget sends and GetMessage recognises.
    /// </summary>
    public const int WM_COPYDATA = 0x4A;
    #endregion

    #region private
    // evaluate window title
    private bool EvalWindow(int hWnd, int lParam)
    {
      // EnumWindows calls this once per top-level window; returning true tells Windows to go on
      // with the next window. While CopyDataToTarget is sending, the callback returns at once and
      // records nothing.
      if (isInSendData) return true;
      // Raised for the duration of this callback and lowered in the finally block, so it is reset
      // even when a Win32 call throws.
      RuntimeInfoIG.PInEvalWindow = true;
      try
      {
        // Each buffer holds 256 characters, so longer titles, module paths and class names come
        // back cut to fit.
        StringBuilder titleBuffer = new StringBuilder(256);
        StringBuilder modulNameBuffer = new StringBuilder(256);
        StringBuilder classNameBuffer = new StringBuilder(256);
        GetWindowModuleFileName(hWnd, modulNameBuffer, 256);

        // Windows whose module file name contains either text are left out of the list entirely;
        // the comparison is case-insensitive because of ToLower.
        if (modulNameBuffer.ToString().ToLower().Contains("mapir.dll"))
        {
          return true;
        }
        if (modulNameBuffer.ToString().ToLower().Contains("redemption"))
        {
          return true;
        }
        GetWindowText(hWnd, titleBuffer, 256);
        GetClassName(hWnd, classNameBuffer, classNameBuffer.Capacity);
        // Untitled windows are not recorded, so GetAll, GetWindow and the FindWindow methods never
        // see them.
        if (titleBuffer.Length > 0)
        {
          Window wnd = new Window((IntPtr)hWnd, titleBuffer.ToString(), modulNameBuffer.ToString(), classNameBuffer.ToString());
          wndArray.Add(wnd);
        }
      }
      catch { }
      finally
      {
        RuntimeInfoIG.PInEvalWindow = false;
      } 
      return true;
    }

    #endregion
    #region public
    public string GetTitle(IntPtr pPtr)
    {
      // Returns the text GetWindowText writes into a 256-character buffer, or an empty string when
      // the call finds no text or throws.
      StringBuilder output = new StringBuilder(256);
      try
      {
        //send message to the handle to fin the title of the handle
        GetWindowText(pPtr.ToInt32(), output, 256); 
      }
      catch { }
      return output.ToString();
    }
    /// <summary>
    /// returns the window class or null
    /// </summary>
    /// <param name="pPtr"></param>
    /// <returns></returns>
    public Window GetWindow(IntPtr pPtr)
    {
      // Enumerates all windows anew on every call through GetAll and compares handles as 64-bit
      // values; returns null when the handle is closed, untitled or belongs to a skipped module.
      foreach (Window wnd in GetAll())
      {
        if (wnd.Wnd.ToInt64() == pPtr.ToInt64())
        {
          return wnd;
        }
      }

      return null;
    }

    public IntPtr FindWindow(string pTitle, string pClassName)
    {
      // An empty data source and -1 for the four numbers turn off the login check, so the first
      // window matching by title and class is returned.
      return FindWindow(pTitle, pClassName, "", -1, -1, -1, -1);
    }
    //Sucht Fenster auf einem lokal zu haltenden Array.
    //Nützlich wenn oft in verschiedenen Modulen nach Handles gesucht werden muss.Effizienzsteigerung
    public IntPtr FindWindow(Window[] pWindows, string pTitle, string pClassName)
    {
      // Searches a list the caller enumerated earlier instead of enumerating again: the title must
      // match exactly and the class name must start with pClassName, compared ordinally, so an
      // empty pClassName accepts every class. For example, class Foo.Bar matches pClassName Foo
      // but not foo. Returns a zero handle when nothing matches.
      foreach (Window wnd in pWindows)
      {
        if (wnd.Title == pTitle && wnd.ClassName.Length >= pClassName.Length && wnd.ClassName.Substring(0, pClassName.Length) == pClassName)
        {
          return wnd.Wnd;
      
        }
      }
      return new IntPtr(0);
    }

    public IntPtr FindWindow(string pTitle, string pClassName, string pDataSource, int pFunktionsInhaber, int pSprache, int pMandant, int pModul)
    {
      // Returns the first handle FindWindows produced, in the order EnumWindows reported the
      // windows, or a zero handle when the list is empty.
      ArrayList tempArray = new ArrayList(FindWindows(pTitle,pClassName,pDataSource,pFunktionsInhaber,pSprache,pMandant,pModul));
      if(tempArray.Count > 0)
      {
        return (IntPtr)tempArray[0];
      }
      return new IntPtr(0);
    }

    public IntPtr[] FindWindows(string pTitle, string pClassName)
    {
      return FindWindows(pTitle, pClassName, "", -1, -1, -1, -1);
    }

    public IntPtr[] FindWindows(string pTitle, string pClassName, string pDataSource, int pFunktionsInhaber, int pSprache, int pMandant,int pModul)
    {
      ArrayList result = new ArrayList();
      try
      {
        // EvalWindow only appends, so results of an earlier enumeration on this instance are
        // removed first.
        wndArray.Clear();
        string tempInputData = "";
        // With a data source given, the five values are packed into one string by
        // StringHandler.HashtableToString, so each candidate window can be sent them with the
        // login check below.
        if (StringHandler.IsFilled(pDataSource))
        {
          Hashtable tmpArray = new Hashtable();
          tmpArray.Add("nFunktionsInhaber", pFunktionsInhaber);
          tmpArray.Add("nSprachCdMitarbeiter", pSprache);
          tmpArray.Add("nMandantNr", pMandant);
          tmpArray.Add("nModul", pModul);
          tmpArray.Add("Datenbank", pDataSource);
          tempInputData = StringHandler.HashtableToString(tmpArray, ',');
        }

        // The delegate lives in a local variable for the whole synchronous EnumWindows call, which
        // keeps it from being collected while Windows calls back into EvalWindow.
        WindowsAPI.EnumWindowsProc ewp = new WindowsAPI.EnumWindowsProc(EvalWindow); //EvalWindow() instance

        EnumWindows(ewp, 0);//enumerate all windows

        // Iterates a copy of wndArray, so the loop works on this enumeration's result while
        // messages are sent to candidate windows.
        foreach (Window wnd in new ArrayList(wndArray))
        {
          //return first window that matches with search criteria
          if (wnd.Title == pTitle && (wnd.ClassName.StartsWith(pClassName, StringComparison.Ordinal) || wnd.ClassName.StartsWith("WindowsForms", StringComparison.Ordinal)))
          {
            // A window qualifies when its title matches exactly and its class starts with
            // pClassName or with WindowsForms, so any Windows Forms window with that title passes
            // regardless of pClassName. With a data source, it is kept only when CopyDataToTutoris
            // reports that it answered the PM_CheckTutorisLogin request with 1; without one, every
            // match is kept in enumeration order.
            if (StringHandler.IsFilled(pDataSource))
            {
              if (CopyDataToTutoris(wnd.Wnd, PM_CheckTutorisLogin, tempInputData))
              {
                result.Add(wnd.Wnd);
              }
            }
            else
            {
              result.Add(wnd.Wnd);
            }
          }
        }
      }
      catch (Exception exc)
      {
        // Any exception ends the search, and the handles collected up to that point are still
        // returned.
        string msg = exc.ToString();
      }
      // ToArray with typeof(IntPtr) yields a typed array; an empty result becomes an empty array,
      // never null.
      return (IntPtr[])(result.ToArray(typeof(IntPtr)));
    }

    public Window[] GetAll()
    {
      // Fills wndArray afresh through EvalWindow and returns it as a typed array; on an exception
      // an empty array is returned instead.
      try
      {
        wndArray.Clear();
        WindowsAPI.EnumWindowsProc ewp = new WindowsAPI.EnumWindowsProc(EvalWindow); //EvalWindow() instance

        EnumWindows(ewp, 0);//enumerate all windows
        return (Window[])(wndArray.ToArray(typeof(Window)));
      }
      catch (Exception exc)
      {
        string msg = exc.ToString();
      }
      return new Window[0];
    }

    public static bool CopyDataToTutoris(IntPtr pWndTutoris, int pPostMessage, string pData)
    {
      return CopyDataToTutoris(pWndTutoris, pPostMessage, pData, IntPtr.Zero);
    }

    public static bool CopyDataToTutoris(IntPtr pWndTutoris, int pPostMessage, string pData, IntPtr pWndHandleSender)
    {
      // A message number of zero or less is rejected with an exception before anything is sent.
      if (pPostMessage <= 0) { throw new Exception("PostMessage not set"); }
      // Builds the list PM_Message, number, then the optional data, joined with commas;
      // CopyDataToTarget later parses the string back with StringToHashtable and looks up the
      // PM_Message key to recognise a login check. An empty pData adds nothing after the number.
      ArrayList dataList = new ArrayList();
      dataList.Add("PM_Message");
      dataList.Add(pPostMessage);
      if (StringHandler.IsFilled(pData)) dataList.Add(pData);

      string sendData = StringHandler.ArrayListToString(dataList, ',');
      return CopyDataToTarget(pWndTutoris, sendData, pWndHandleSender);
    }

    public static bool CopyDataToTarget(IntPtr pWndHandleTo, string pData)
    {
      return CopyDataToTarget(pWndHandleTo, pData, IntPtr.Zero);
    }

    /// <summary>
    /// Set by CopyDataToTarget for the length of one send, and EvalWindow returns immediately while
    /// it is true; being static, it covers every instance.
    /// </summary>
    private static bool isInSendData = false;
    public static bool CopyDataToTarget(IntPtr pWndHandleTo, string pData, IntPtr pWndHandleSender)
    {
      // Only handles whose 32-bit value is positive are used; a zero handle, as the FindWindow
      // methods return when nothing matches, makes the method return false without sending.
      if (pWndHandleTo.ToInt32() > 0)
      {
        isInSendData = true;
        try
        {
          string tempData = pData;
          // The text is copied into unmanaged memory as ANSI, which GetMessage decodes on the
          // other side; cbData is set to the string's character count.
          IntPtr tempDataPointer = Marshal.StringToHGlobalAnsi(tempData);
          COPYDATASTRUCT myCopyDataStruct = new COPYDATASTRUCT();
          myCopyDataStruct.dwData = IntPtr.Zero;
          myCopyDataStruct.cbData = tempData.Length;
          myCopyDataStruct.lpData = tempDataPointer;
          // The sender's handle travels in wParam as WM_COPYDATA expects; the shorter overloads
          // pass IntPtr.Zero, which sends 0.
          int handleSenderInt = pWndHandleSender.ToInt32();
          IntPtr CopyDataStructPointer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(COPYDATASTRUCT)));
          Marshal.StructureToPtr(myCopyDataStruct, CopyDataStructPointer, false);
          // SendMessage blocks until the receiving window has handled WM_COPYDATA and returns that
          // window's result, so the unmanaged buffers can be freed right after it; the receiver
          // must copy the data before it returns.
          int nret = SendMessage(pWndHandleTo,
            WM_COPYDATA,
            handleSenderInt,
            ref myCopyDataStruct);
          Marshal.FreeHGlobal(tempDataPointer);
          Marshal.FreeHGlobal(CopyDataStructPointer);
          // For a PM_CheckTutorisLogin request, a result of zero or less gives false. In every
          // case only a result of exactly 1 gives true: 1 gives true, while 0 or 2 give false.
          if (StringHandler.IsFilled(pData) && pData.Contains(",") && pData.ToLower().Contains("PM_Message".ToLower()))
          {
            Hashtable tmpHash = StringHandler.StringToHashtable(pData, ',');
            if (tmpHash.Contains("PM_Message"))
            {
              // Convert.ToInt32 throws if the PM_Message value is not a number; the finally block
              // still clears isInSendData.
              int postMessage = Convert.ToInt32(tmpHash["PM_Message"]);

              if (postMessage == PM_CheckTutorisLogin)
              {
                if (nret <= 0)
                {
                  return false;
                }
              }
            }
          }
          if (nret == 1)
          {
            return true;
          }
        }
        finally
        {
          // Cleared in finally so that window enumeration records windows again even if
          // marshalling or SendMessage throws.
          isInSendData = false;
        }

      }
      return false;
    }

    /// <summary>
    /// Receiving side of CopyDataToTarget: called with a message from a window procedure, it
    /// returns the WM_COPYDATA payload as text, or an empty string for any other message or for an
    /// empty payload.
    /// </summary>
    public static string GetMessage(ref System.Windows.Forms.Message m)
    {
      string result = "";
      // Catch a Windows message.
      if (m.Msg == WM_COPYDATA)
      {
        COPYDATASTRUCT cds = new COPYDATASTRUCT();
        // LParam points to the sender's COPYDATASTRUCT, which stays valid only while this message
        // is being handled, so the bytes are copied into managed memory at once.
        cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
        if (cds.cbData > 0)
        {
          // Copies cbData bytes and decodes them with Encoding.GetEncoding(0), the counterpart of
          // StringToHGlobalAnsi in CopyDataToTarget; PM_Message,36459 sent as 16 bytes arrives as
          // the same 16 characters.
          byte[] strbyte = new byte[cds.cbData];
          System.Runtime.InteropServices.Marshal.Copy(cds.lpData, strbyte, 0, cds.cbData);
          MemoryStream dataMem = new MemoryStream(strbyte);
          // Convert the sent bytes to text.
          result = System.Text.Encoding.GetEncoding(0).GetString(strbyte);
          return result;
        }
      }
      return result;
    }

    /// <summary>
    /// Same layout as the Win32 COPYDATASTRUCT; CopyDataToTarget fills it with dwData set to zero,
    /// and GetMessage reads it back from LParam.
    /// </summary>
    public struct COPYDATASTRUCT
    {
      public IntPtr dwData;			// function identifier
      public int cbData;				// size of lpData in byte
      public IntPtr lpData;				// data buffer
    }

    /// <summary>
    /// Asks the window pWndTutoris whether a window may be opened: for name X, mode 2 and type 5
    /// the data string is FensterName,X,nPGM_MODUS,2,P_sOBJ_TYP_NR,5, sent under
    /// PM_UserBerechtigtFenster (36494). Returns true only when the receiver answers 1.
    /// </summary>
    public bool FensterBerechtigt(IntPtr pWndTutoris, string pFensterName, int pPgmModus, int pObjTypNr)
    {
      string inData = "FensterName";
      inData += "," + pFensterName;
      inData += ",nPGM_MODUS";
      inData += "," + pPgmModus.ToString();
      inData += ",P_sOBJ_TYP_NR";
      inData += "," + pObjTypNr.ToString();
      if (WindowsAPI.CopyDataToTutoris(pWndTutoris, WindowsAPI.PM_UserBerechtigtFenster, inData))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Same exchange as FensterBerechtigt, sending the pair MenuBerechtigung and the menu name
    /// under PM_UserBerechtigtMenu (36493); true only when the receiver answers 1.
    /// </summary>
    public bool MenuBerechtigt(IntPtr pWndTutoris, string pMenuName)
    {
      string inData = "MenuBerechtigung";
      inData += "," + pMenuName;
      if (WindowsAPI.CopyDataToTutoris(pWndTutoris, WindowsAPI.PM_UserBerechtigtMenu, inData))
      {
        return true;
      }
      return false;
    }

    #endregion
    #region const
    /// <summary>
    /// Request numbers carried in the PM_Message field of CopyDataToTutoris strings. They run
    /// upward from 36384 to 36515, with 36450 and 36495 not assigned here.
    /// </summary>
    public const int PM_BudgetUebersicht = 36384;
    public const int PM_AbrechnungUebersicht = 36385;
    public const int PM_BudgetAbrechAutom = 36386;
    public const int PM_AbrechMitBuchen = 36387;
    public const int PM_DauerauftragAuswahl = 36388;
    public const int PM_DauerauftrAuswKlient = 36389;
    public const int PM_DauerauftragDrucken = 36390;
    public const int PM_VerpflichtungUebersicht = 36391;
    public const int PM_ForderungUebersicht = 36392;
    public const int PM_Umbuchung = 36393;
    public const int PM_Belegsuche = 36394;
    public const int PM_Kontoauszug = 36395;
    public const int PM_KontoauszNachKart = 36396;
    public const int PM_KostenartenListe = 36397;
    public const int PM_AbacusBuchBeleg = 36398;
    public const int PM_Saldoliste = 36399;
    public const int PM_SaldolisteMitZins = 36400;
    public const int PM_EinnAusgUebersicht = 36401;
    public const int PM_ZeZaDetail = 36402;
    public const int PM_OpUebersicht = 36403;
    public const int PM_Buchungsjournal = 36404;
    public const int PM_BerPerUebersicht = 36405;
    public const int PM_SaldouebertrAusw = 36406;
    public const int PM_SaldovortrBuchen = 36407;
    public const int PM_KontosaldoAusbuchen = 36408;
    public const int PM_ProvisorischeForderung = 36409;
    public const int PM_ProvisorischeVerpflichtung = 36410;
    public const int PM_KontenVerzinsen = 36411;
    public const int PM_ZinsRekap = 36412;
    public const int PM_RevisionUebersicht = 36413;
    public const int PM_ListenFinanzkontrolle = 36414;
    public const int PM_AbstimmBeleg = 36415;
    public const int PM_ZahlungenVM = 36416;
    public const int PM_EzagErstellen = 36417;
    public const int PM_EzagNachweis = 36418;
    public const int PM_DtaErstellen = 36419;
    public const int PM_DtaNachweis = 36420;
    public const int PM_DalderioDatentraegerErstellen = 36421;
    public const int PM_DalderioDatentraegerNachw = 36422;
    public const int PM_ZahlungsauftrVerbuchen = 36423;
    public const int PM_ZahlungsauftrNachweis = 36424;
    public const int PM_AsrBelastung = 36425;
    public const int PM_BankCheckBelastung = 36426;
    public const int PM_EsrAsrRueckmeldung = 36427;
    public const int PM_EgaDatenEinlesen = 36428;
    public const int PM_EgaDatenVerbuchen = 36429;
    public const int PM_EgaBuchungMutieren = 36430;
    public const int PM_VwKontoUebersicht = 36431;
    public const int PM_VwKontoBuchung = 36432;
    public const int PM_VwKontoUmsatzliste = 36433;
    public const int PM_VwKontoAbstimmung = 36434;
    public const int PM_VerrAdrAbrechDrucken = 36435;
    public const int PM_VerrAdrAbrechVerbuchen = 36436;
    public const int PM_VerrAdrAbrechVerrechnen = 36437;
    public const int PM_VerrAdrDetailliste = 36438;
    public const int PM_VerrAdrSaldoliste = 36439;
    public const int PM_KontoAuswahl = 36440;
    public const int PM_UebersichtPaArchiv = 36441;
    public const int PM_BudgetVMNeuMut = 36442;
    public const int PM_BudgetNeuMut = 36443;
    public const int PM_EWK_Verwaltung = 36444;
    public const int PM_KKKontoNeuMut = 36445;
    public const int PM_KKKontoVormNeuMut = 36446;
    public const int PM_ObjekteAlgUebers = 36447;
    public const int PM_ObjekteAlgNeuMut = 36448;
    public const int PM_KontoUebersicht = 36449;
    public const int PM_PartnerSpiegelOpenEye = 36451;
    public const int PM_PaSpiegelAusw = 36452;
    public const int PM_BerPerIndUebers = 36453;
    public const int PM_PartnerHistory = 36454;
    public const int PM_DossierUebersDetail = 36455;
    public const int PM_DossierNew = 36456;
    public const int PM_Dossier = 36457;
    public const int PM_ZGBStatistik = 36458;
    /// <summary>
    /// CopyDataToTarget treats this number specially by turning a non-positive reply into false,
    /// and FindWindows sends it to check each candidate window.
    /// </summary>
    public const int PM_CheckTutorisLogin = 36459;
    public const int PM_QuitTutorisOpenEye = 36460;
    public const int PM_AlimIndexArt = 36461;
    public const int PM_AlimIndexAnpassenNeu = 36462;
    public const int PM_AlimIndexAnpassenNachweis = 36463;
    public const int PM_AlimVerpflichtungenErstellen = 36464;
    public const int PM_AlimForderungenErstellen = 36465;
    public const int PM_AlimVerpflichtungFürErledigteForderugen = 36466;
    public const int PM_AlimÜbersichtAlimenteObjekt = 36467;
    public const int PM_AlimÜbersichtAlimentePosition = 36468;
    public const int PM_AlimÜbersichtRechtstitel = 36469;
    public const int PM_AlimAbtretungDritte = 36470;
    public const int PM_AlimForderungenAbfrage = 36471;
    public const int PM_AlimOPÜbersicht = 36472;
    public const int PM_AlimAusstandsliste = 36473;
    public const int PM_AlimMaxBetragBevorschusst = 36474;
    public const int PM_AlimIndexierungsBriefeUndJournal = 36475;
    public const int PM_UebersichtLeistungskontrakt = 36476;
    public const int PM_Leistungskontrakt = 36477;
    public const int PM_UebersichtAktivitaeten = 36478;
    public const int PM_AktivitaetNeuMut = 36479;
    public const int PM_PFVerpflichtNeuMut = 36480;
    public const int PM_PFBuchVMNeuMut = 36481;
    public const int PM_BFSStatistikErsterfassungAnfangzustaendeSH = 36482;
    public const int PM_BFSStatistikErsterfassungStichtagszustaendeAI = 36483;
    public const int PM_BFSStatistikUebersichtObjekte = 36484;
    public const int PM_BFSStatistikWeiterverarbeitungFehlendeStichtage = 36485;
    public const int PM_BFSDossierBearb = 36486;
    public const int PM_BFSErsterfassUeb = 36487;
    public const int PM_BFSWeiterverbFolgejahre = 36488;
    public const int PM_BFSStatistikDatenExport = 36489;
    public const int PM_BFSVerzeichnisse = 36490;
    public const int PM_BfsObjekt = 36491;
    public const int PM_BfsObjektWBSL = 36492;
    public const int PM_UserBerechtigtMenu = 36493;
    public const int PM_UserBerechtigtFenster = 36494;
    public const int PM_MDIAlimente = 36496;
    public const int PM_MDIBfs = 36497;
    public const int PM_AlimenteUeb = 36498;
    public const int PM_MDIVerwaltungsbuchhaltung = 36499;
    public const int PM_MDIFinisExport = 36500;
    public const int PM_AbrechnungNeuMut = 36501;
    public const int PM_MDIKlientenbuchhaltung = 36502;
    public const int PM_PFForderungNeuMut = 36503;
    public const int PM_RechnungenUebers = 36504;
    public const int PM_BetreibungUebers = 36505;
    public const int PM_BetreibungNeuMut = 36506;
    public const int PM_TutorisOptionen = 36507;
    public const int PM_KVGAbrechnungBern = 36508;
    public const int PM_FinisExport = 36509;
    public const int PM_ExportArmenfuersorge = 36510;
    public const int PM_DefinitionenExportArmenfuersorge = 36511;
    public const int PM_UebersichtExportArmenfuersorge = 36512;
    public const int PM_KontoauszugArmenfuersorge = 36513;
    public const int PM_KorrekturUmbuchung= 36514;
    public const int PM_KostenartenlisteMitMandanten = 36515;



    /// <summary>
    /// Program mode numbers 1 to 6; FensterBerechtigt sends its pPgmModus as a decimal number under
    /// the key nPGM_MODUS.
    /// </summary>
    public const int PGM_MODUS_NEU = 1;
    public const int PGM_MODUS_MUT = 2;
    public const int PGM_MODUS_AUSW = 3;
    public const int PGM_MODUS_ANZ = 4;
    public const int PGM_MODUS_ANG = 5;
    public const int PGM_MODUS_DEL = 6;
    #endregion
    /// <summary>
    /// Snapshot of one top-level window taken by EvalWindow: handle, title, module file name and
    /// class name as read at enumeration time; the fields are not refreshed if the window later
    /// changes or closes.
    /// </summary>
    public class Window
    {
      public IntPtr Wnd;
      public string Title;
      public string ModulName;
      public string ClassName;
      public Window(IntPtr pWnd, string pTitle, string pModulName, string pClassName)
      {
        this.Wnd = pWnd;
        this.Title = pTitle;
        this.ModulName = pModulName;
        this.ClassName = pClassName;
      }
    }
    #region DLL-dependend
    /// <summary>
    /// Callback type for the int EnumWindows overload; EvalWindow matches it, and the search
    /// methods pass it with lParam 0.
    /// </summary>
    public delegate bool EnumWindowsProc(int hWnd, int lParam);

    [DllImport("user32.dll")]
    public static extern bool EnumWindows(WindowsAPI.CallBack cb, IntPtr param);

    /// <summary>
    /// Returns the count of GDI or USER objects the given process holds, chosen by GR_GDIOBJECTS or
    /// GR_USEROBJECTS, and zero on failure.
    /// </summary>
    [DllImport("User32")]
    private static extern int GetGuiResources(IntPtr hProcess, int uiFlags);

    /// <summary>
    /// Window handles are declared as int in several of these imports, so callers convert IntPtr
    /// with ToInt32.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int GetWindowText(int hWnd, StringBuilder title, int size);
    [DllImport("user32.dll")]
    public static extern int GetWindowModuleFileName(int hWnd, StringBuilder title, int size);

    [DllImport("user32.dll")]
    public static extern int EnumWindows(EnumWindowsProc ewp, int lParam);

    [DllImport("User32.Dll")]
    public static extern void GetClassName(int h, StringBuilder s, int nMaxCount);

    [DllImport("user32.dll")]
    public static extern bool IsWindowVisible(int hWnd);

    [DllImport("user32.dll")]
    public static extern bool BringWindowToTop(System.Int32 hWnd);

    [DllImport("user32.dll")]
    public static extern bool SwitchToThisWindow(int hWnd, bool fAltTab);

    [DllImport("user32.dll")]
    public static extern bool CloseWindow(System.Int32 hWnd);

    [DllImport("user32.dll")]
    public static extern bool ShowWindow(System.IntPtr hWnd, Int32 nShow);

    [DllImport("user32.dll")]
    public static extern bool DestroyWindow(System.Int32 hWnd);

    [DllImport("user32.dll")]
    public static extern int SetForegroundWindow(IntPtr hwnd);

    [DllImport("user32.dll")]
    public static extern int IsIconic(IntPtr hwnd);

    [DllImport("user32.dll")]
    public static extern int OpenIcon(IntPtr hwnd);

    [DllImport("user32.dll")]
    public static extern int GetActiveWindow();

    [DllImport("user32.dll")]
    public static extern bool ShowWindowAsync(System.IntPtr hWnd, Int32 nCmdShow);

    [DllImport("user32.dll")]
    public static extern bool IsZoomed(System.IntPtr hWnd);

    [DllImport("user32.dll")]
    public static extern IntPtr GetForegroundWindow();

    [DllImport("user32.dll")]
    public static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);

    [DllImport("user32.dll")]
    public static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, out IntPtr ProcessId);

    [DllImport("kernel32.dll")]
    public static extern bool SetProcessWorkingSetSize(IntPtr hProcess, int pMin, int pMax);

    /// <summary>
    /// Unicode string overload used by SetCueText: the cue text is marshalled as a wide-string
    /// pointer in lParam.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam,
      [MarshalAs(UnmanagedType.LPWStr)] string lParam);

    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

    [DllImport("user32.dll")]
    public static extern int PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

    [DllImport("user32.dll")]
    public static extern bool GetComboBoxInfo(IntPtr hwnd, ref WindowsAPI.COMBOBOXINFO pcbi);
    /// <summary>
    /// Overload for WM_COPYDATA: passing the structure by ref hands the receiver a pointer to a
    /// native copy for the duration of the call.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hwnd,
        int wMsg,
        Int32 wParam,
        ref WindowsAPI.COPYDATASTRUCT lParam);


    //ProgID, falls es z.B. mit CreateObject oder CoCreateInstance mit einem CLSID erstellt soll
    // wird das Handle benötigt
    [DllImport("ole32.dll", EntryPoint = "CLSIDFromProgIDEx", PreserveSig = false)]
    private static extern void CLSIDFromProgIDEx(
       [MarshalAs(UnmanagedType.LPWStr)] string progId, out Guid clsid);

    /// <summary>
    /// With PreserveSig false, a failing HRESULT from CLSIDFromProgIDEx or CLSIDFromProgID surfaces
    /// as an exception, and ConvertProgIdToClassId relies on that to try the next option.
    /// </summary>
    [DllImport("ole32.dll", EntryPoint = "CLSIDFromProgID", PreserveSig = false)]
    private static extern void CLSIDFromProgID(
         [MarshalAs(UnmanagedType.LPWStr)] string progId, out Guid clsid);


    [DllImport("ole32.dll", EntryPoint = "CreateBindCtx")]
    public static extern void CreateBindCtx(int reserved, out IBindCtx ppbc);
    [DllImport("ole32.dll", EntryPoint = "GetRunningObjectTable")]
    public static extern void GetRunningObjectTable(int reserved, out IRunningObjectTable prot);
    /// <summary>
    /// PreserveSig keeps its default here, so the HRESULT comes back as the int result instead of
    /// being thrown.
    /// </summary>
    [DllImport("ole32.dll", EntryPoint = "ProgIDFromCLSID")]
    public static extern int ProgIDFromCLSID([In] ref Guid clsid, [MarshalAs(UnmanagedType.LPWStr)] out string lplpszProgID);


    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern bool DestroyIcon(IntPtr handle);
    #endregion
    #region SetCueText
    /// <summary>
    /// EM_SETCUEBANNER is ECM_FIRST + 1, the edit-control message that SetCueText sends.
    /// </summary>
    public const uint ECM_FIRST = 0x1500;   //  Edit control .
    public const uint EM_SETCUEBANNER = ECM_FIRST + 1;
    public const uint CB_SETCUEBANNER = 0x1703;

    /// <summary>
    /// Flags for GetGuiResources that select which object count to read.
    /// </summary>
    public const int GR_GDIOBJECTS = 0;  //  GDI  
    public const int GR_USEROBJECTS = 1; //  User

    public const int GR_USEROBJECTS_PEAK = 4;  //  User object  

    #endregion

    #region UserInterface

    /// <summary>
    /// Tries CLSIDFromProgIDEx, then CLSIDFromProgID; if both throw, the input comes back
    /// unchanged, so a failed lookup returns the ProgID itself. On success the Guid's default
    /// format, without braces, is upper-cased, so hex digits a to f become A to F.
    /// </summary>
    public static string ConvertProgIdToClassId(string progID)
    {
      Guid clsid;
      try
      {
        CLSIDFromProgIDEx(progID, out clsid);
      }
      catch
      {
        try
        {
          CLSIDFromProgID(progID, out clsid);
        }
        catch
        {
          return progID;

        }
      }
      return clsid.ToString().ToUpper();
    }
    public static string ConvertClassIdToProgId(string classID)
    {
      // Exclamation marks are removed before parsing, so a running-object display name such as
      // !{GUID} can be passed; a string that still is not a Guid throws from the Guid constructor,
      // which lies outside the try.
      Guid clsid = new Guid(classID.Replace("!",""));
      string progid = null;

      // Returns null only when ProgIDFromCLSID throws; its HRESULT is not checked, so progid is
      // whatever the call leaves in it.
      try { ProgIDFromCLSID(ref clsid, out progid); }
      catch (Exception) { return null; }

      return progid;
    }

    /// <summary>
    /// Walks the running object table one moniker at a time and binds the first entry whose display
    /// name starts with pMonikerName but is longer than it, requesting the interface pGuid. For
    /// example, !Foo matches !Foo:1234 but not !Foo itself. Returns null when the table has no such
    /// entry.
    /// </summary>
    public static object GetActiveObject(string pMonikerName,Guid pGuid)
    {
      IRunningObjectTable runningObjectTable;
      IEnumMoniker monikerEnumerator;
      IntPtr boundObject = IntPtr.Zero;
      IMoniker[] monikers = new IMoniker[1];
      object result = null;

      GetRunningObjectTable(0, out runningObjectTable);
      runningObjectTable.EnumRunning(out monikerEnumerator);
      monikerEnumerator.Reset();

      while (monikerEnumerator.Next(1, monikers, boundObject) == 0)
      {
        IBindCtx bindCtx;
        CreateBindCtx(0, out bindCtx);

        string displayName;
        monikers[0].GetDisplayName(bindCtx, null, out displayName);

        if (displayName.StartsWith(pMonikerName) && displayName.Equals(pMonikerName)==false)
        {
          monikers[0].BindToObject(bindCtx, null, ref pGuid, out result);
          return result;
        }
      }
      return result;
    }

    /// <summary> 
    /// Returns an object that is currently active. 
    /// 
    /// </summary> 
    public static object GetActiveObject(string pProgId)
    {
      // Looks for the upper-cased class id inside each display name, or for the ProgID itself when
      // conversion failed; the first running object whose name contains it is returned through
      // IRunningObjectTable.GetObject, and null when none does.
      string monikerName = ConvertProgIdToClassId(pProgId);
      IRunningObjectTable runningObjectTable = null;
      IEnumMoniker monikerEnumerator = null;

      try
      {
        IntPtr boundObject = System.IntPtr.Zero;
        GetRunningObjectTable(0,out runningObjectTable);

        runningObjectTable.EnumRunning(out monikerEnumerator);
        monikerEnumerator.Reset();
        IMoniker[] monikers = new IMoniker[1];
        while (monikerEnumerator.Next(1, monikers, boundObject) == 0)
        {
          IBindCtx bindCtx;
          CreateBindCtx(0,out bindCtx);
          string monikerDisplayName;
          monikers[0].GetDisplayName(bindCtx,null,out monikerDisplayName);
          // Each bind context is released right after use, and the table and enumerator in the
          // finally block; the returned object is left to the caller.
          Marshal.ReleaseComObject(bindCtx);

          if (monikerDisplayName.IndexOf(monikerName) == -1){ continue; }
 
            Object comObject;
            runningObjectTable.GetObject(monikers[0], out comObject);
          
            return comObject;
          }
       
          return null;
        
      }
      finally
      {
       if(runningObjectTable!=null)Marshal.ReleaseComObject(runningObjectTable);
       if (monikerEnumerator != null) Marshal.ReleaseComObject(monikerEnumerator);
      }
    }

    /// <summary>
    /// Returns a Key=>Value Pair about all currently active ROT Objects and their Monikers!
    /// </summary>
    /// <returns></returns>
    public static Dictionary<object, string> GetActiveObjects()
    {
      return GetActiveObjects("");
    }
    /// <summary>
    /// Collects every running object whose display name contains pFilter, or every object when the
    /// filter is empty, mapping the object to its display name. Since the object is the key, one
    /// object registered under two monikers ends up with the later display name.
    /// </summary>
    public static Dictionary<object, string> GetActiveObjects(string pFilter)
    {
      IRunningObjectTable runningObjectTable;
      IEnumMoniker monikerEnumerator;
      IntPtr boundObject = IntPtr.Zero;
      Dictionary<object, string> windowHandles = new Dictionary<object, string>();
      IMoniker[] monikers = new IMoniker[1];

      try
      {
        // DllNotFoundException is the only exception caught here, and it yields an empty
        // dictionary.
        GetRunningObjectTable(0, out runningObjectTable);
      }
      catch (DllNotFoundException)
      {
        // No COM (Mono): the table of running objects is empty.
        return windowHandles;
      }
      runningObjectTable.EnumRunning(out monikerEnumerator);

      monikerEnumerator.Reset();

      while (monikerEnumerator.Next(1, monikers, boundObject) == 0)
      {
        IBindCtx bindCtx;
        CreateBindCtx(0, out bindCtx);

        string displayName;
        monikers[0].GetDisplayName(bindCtx, null, out displayName);
        if (StringHandler.IsFilled(pFilter) && displayName.Contains(pFilter) == false)
        {
          continue;
        }

        // An entry that fails to resolve or resolves to null is skipped, so one bad entry does not
        // stop the walk.
        try 
        {
          object hWnd;
          runningObjectTable.GetObject(monikers[0], out hWnd);

          if (hWnd == null) { continue; }
          windowHandles[hWnd] = displayName;
        }
        catch { }
            
      }

      return windowHandles;
    }

    /// <summary>
    /// Objects that CreateComObject made where the platform has no COM (Mono); GetActiveComObject
    /// finds them there as Windows finds a running program.
    /// </summary>
    private static readonly List<object> createdComObjects = new List<object>();
    /// <summary>
    /// Cache for GetComClass keyed by the ProgID or class id string, ignoring case; null results
    /// are stored too, so a name that matched nothing is not searched again.
    /// </summary>
    private static readonly Dictionary<string, Type> comClasses = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Creates the COM class named by its class id or ProgID, as CreateObject does. Where the
    /// platform has no COM (Mono), the loaded class carrying that [Guid] or [ProgId] is created.
    /// </summary>
    public static object CreateComObject(string pClassIdOrProgId)
    {
      Guid clsid;
      try
      {
        // A string that parses as a Guid is treated as a class id, anything else as a ProgID,
        // which must be registered because throwOnError is true. Only
        // PlatformNotSupportedException and NotImplementedException switch to the reflection
        // fallback; other errors, such as an unregistered class on Windows, reach the caller.
        return Activator.CreateInstance(Guid.TryParse(pClassIdOrProgId, out clsid) ? Marshal.GetTypeFromCLSID(clsid) : Type.GetTypeFromProgID(pClassIdOrProgId, true));
      }
      catch (Exception ex) when (ex is PlatformNotSupportedException || ex is NotImplementedException)
      {
        Type comClass = GetComClass(pClassIdOrProgId);
        // Without a matching class, the HRESULT that Windows gives for an unregistered class is
        // thrown, so callers can handle both platforms alike.
        if (comClass == null) { throw new COMException("Class not registered: " + pClassIdOrProgId, unchecked((int)0x80040154)); }
        object comObject = Activator.CreateInstance(comClass);
        // The object is added under the list's lock, so GetActiveComObject can find it later;
        // entries are never removed.
        lock (createdComObjects) { createdComObjects.Add(comObject); }
        return comObject;
      }
    }

    /// <summary>
    /// Marshal.GetActiveObject. Where the platform has no COM, the object of that class that
    /// CreateComObject made last, else the COMException Windows gives when the program does not run.
    /// </summary>
    public static object GetActiveComObject(string pProgId)
    {
      try
      {
        return Marshal.GetActiveObject(pProgId);
      }
      catch (Exception ex) when (ex is PlatformNotSupportedException || ex is NotImplementedException)
      {
        Type comClass = GetComClass(pProgId);
        lock (createdComObjects)
        {
          // FindLast returns the most recently created instance of the class, and a null class
          // matches nothing, which leads to the COMException below.
          object comObject = createdComObjects.FindLast(o => comClass != null && comClass.IsInstanceOfType(o));
          if (comObject != null) { return comObject; }
        }
        throw new COMException("Operation unavailable: " + pProgId, unchecked((int)0x800401E3));
      }
    }

    /// <summary>
    /// The class of the loaded (or referenced) assemblies that carries the [ProgId] or, for a
    /// class id, the [Guid] pClassIdOrProgId; null when there is none.
    /// </summary>
    private static Type GetComClass(string pClassIdOrProgId)
    {
      // The whole lookup runs under the cache lock, so concurrent callers wait and each name is
      // scanned at most once.
      lock (comClasses)
      {
        Type comClass;
        if (comClasses.TryGetValue(pClassIdOrProgId, out comClass)) { return comClass; }
        Guid clsid;
        bool isClassId = Guid.TryParse(pClassIdOrProgId, out clsid);
        // Referenced assemblies are loaded first so their classes appear in GetAssemblies; a
        // reference that fails to load is skipped.
        foreach (System.Reflection.AssemblyName name in typeof(WindowsAPI).Assembly.GetReferencedAssemblies())
        {
          try { System.Reflection.Assembly.Load(name); } catch { }
        }
        foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
          Type[] types;
          // Assemblies whose exported types cannot be listed are skipped.
          try { types = assembly.GetExportedTypes(); } catch { continue; }
          foreach (Type type in types)
          {
            // Only concrete classes carrying [ProgId] qualify, even for a class id lookup; a class
            // id is compared with type.GUID, and a ProgID with the attribute value ignoring case.
            // The first match in assembly order wins.
            ProgIdAttribute progId = type.IsClass && !type.IsAbstract ? (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute), false) : null;
            if (progId != null && (isClassId ? type.GUID == clsid : string.Equals(progId.Value, pClassIdOrProgId, StringComparison.OrdinalIgnoreCase)))
            {
              comClass = type;
              break;
            }
          }
          if (comClass != null) { break; }
        }
        comClasses[pClassIdOrProgId] = comClass;
        return comClass;
      }
    }
    #endregion
    #region commands
    /// <summary>
    /// Reports whether this process uses more than 80 percent of its GDI or USER object limit. Both
    /// limits default to 8000 and can be replaced by the settings WindowsMaxGdiObjects and
    /// WindowsMaxUserObjects, which are taken only when numeric and above 1000; -1 means not set.
    /// For example, 6500 GDI objects against 8000 gives 0.8125, so true, while 6400 gives exactly
    /// 0.8, so false.
    /// </summary>
    public bool GuiResourcesLow()
    {
      bool funktionsInhaberSchliessen = false;
      using (Process myProcess = Process.GetCurrentProcess())
      {
        try
        {
          double maxGdiObjects = 8000;
          double maxUserObjects = 8000;

          if (ALServices.ALInitGetWertFor("WindowsMaxGdiObjects") != "-1")
          {
            string temp = ALServices.ALInitGetWertFor("WindowsMaxGdiObjects");
            if (StringHandler.IsNumeric(temp) && IGConvert.ToDouble(temp) > 1000)
            {
              maxGdiObjects = IGConvert.ToDouble(temp);
            }
          }
          if (ALServices.ALInitGetWertFor("WindowsMaxUserObjects") != "-1")
          {
            string temp = ALServices.ALInitGetWertFor("WindowsMaxUserObjects");
            if (StringHandler.IsNumeric(temp) && IGConvert.ToDouble(temp) > 1000)
            {
              maxUserObjects = IGConvert.ToDouble(temp);
            }
          }

          // A count of zero, which GetGuiResources also returns on failure, never raises the flag;
          // dividing by a double avoids integer division.
          int gdiObjects = GetGuiResources(myProcess.Handle, WindowsAPI.GR_GDIOBJECTS);
          int userObjects = GetGuiResources(myProcess.Handle, WindowsAPI.GR_USEROBJECTS);

          if (gdiObjects > 0 && (gdiObjects / maxGdiObjects) > 0.8)
          {
            funktionsInhaberSchliessen = true;
          }
          if (userObjects > 0 && (userObjects / maxUserObjects) > 0.8)
          {
            funktionsInhaberSchliessen = true;
          }
        }
        catch { }
      }
      // Errors are swallowed, so the method returns false when the settings or counts could not be
      // read.
      return funktionsInhaberSchliessen;
    }
    #endregion
  }
}
