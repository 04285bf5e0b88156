/*
 * Supplies images and message boxes for both a desktop WinForms program and a web GUI. Images come
 * from an optional portal service reached through a ServicesHelper built on first use. All
 * ShowMsgBox overloads end in the four-argument one. That overload shows a local MessageBox, or,
 * when RuntimeInfoIG.PIsWebGuiAppl is set, converts its arguments to the nested IG enums, calls
 * the service and converts the answer back.
 */
using System;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
  public class POServices
  {
    public static bool PConnected
    {
        get
        {
            return PHelper.PConnected;
        }
    }

    private static ServicesHelper helper = null;

    public static ServicesHelper PHelper
    {
        get
        {
            if (helper == null)
            {
                helper = new ServicesHelper(typeof(POServices), "POServices", "PortalCommondll", 
                                            "Ch.Norrolix.PortalCommon.POServiceInterface", false, true);
            }
            return helper;
        }
    }

    private static IPOServices PService
    {
        get
        {
            return (IPOServices)PHelper.PService;
        }
    }


    public static object GetImageForIconTyp(IconTyp pIconTyp)
    {
      if (PConnected)
        return PService.GetImageForIconTyp(pIconTyp);
      return null;
    }

    public static object GetImageForImageName(string pImageName)
    {
      if (PConnected)
        return PService.GetImageForName(pImageName);
      return null;
    }

    public static void ShowMsgBoxNotAvailable()
    {
      ShowMsgBox("nicht verfügbar", "Funktion nicht verfügbar in Web");
    }

    public static void ShowMsgBox(String pTitle, String pMessage)
    {
      ShowMsgBox(pTitle, pMessage, MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    /// <summary>
    /// ERROR and FATAL map to Hand, INFO to Information, WARN to Warning and any other priority to
    /// no icon; the dialog result is dropped.
    /// </summary>
    public static void ShowMsgBox(String pTitle, String pMessage, LoggerIG.Priority pPriority)
    {
      MessageBoxIcon mbi = MessageBoxIcon.None;

      switch (pPriority)
      {
        case LoggerIG.Priority.ERROR: mbi = MessageBoxIcon.Hand; break;
        case LoggerIG.Priority.FATAL: mbi = MessageBoxIcon.Hand; break; 
        case LoggerIG.Priority.INFO: mbi = MessageBoxIcon.Information; break;
        case LoggerIG.Priority.WARN: mbi = MessageBoxIcon.Warning; break;
        default: mbi = MessageBoxIcon.None; break;
      }
      ShowMsgBox(pTitle, pMessage, MessageBoxButtons.OK, mbi);
    }

    /// <summary>
    /// Conversion between the WinForms and IG enums goes by member name, so their differing numbers
    /// do not matter. WinForms Hand, Error and Stop share one value and ToString may yield any of
    /// them, but all three exist in MessageBoxIconIG. A name that fails to parse falls back to OK,
    /// None or DialogResult.None instead of throwing.
    /// </summary>
    public static DialogResult ShowMsgBox(String pTitle, String pMessage, MessageBoxButtons pButtons, MessageBoxIcon pIcon)
    {
      if (RuntimeInfoIG.PIsWebGuiAppl)
      {
        if (PConnected)
        {
          MessageBoxButtonsIG mbb = MessageBoxButtonsIG.OK;
          try
          {
            mbb = (MessageBoxButtonsIG)Enum.Parse(typeof(MessageBoxButtonsIG), pButtons.ToString());
          }
          catch { }

          MessageBoxIconIG mbi = MessageBoxIconIG.None;
          try
          {
            mbi = (MessageBoxIconIG)Enum.Parse(typeof(MessageBoxIconIG), pIcon.ToString());
          }
          catch { }

          DialogResultIG dr = PService.ShowMsgBox(pTitle, pMessage, mbb, mbi);
          DialogResult res = DialogResult.None;
          try
          {
            res = (DialogResult)Enum.Parse(typeof(DialogResult), dr.ToString());
          }
          catch { }

          return res;
        }
        else
          throw new Exception("ShowMsgBox in WebGui called but not connected to service");
      }
      // Outside the web GUI no connection is needed; MessageBox.Show takes the text before the
      // caption.
      return MessageBox.Show(pMessage, pTitle, pButtons, pIcon);
    }

    public enum DialogResultIG
    {
        Abort = 0,
        Cancel = 1,
        Ignore = 2,
        No = 3,
        None = 4,
        OK = 5,
        Retry = 6,
        Yes = 7
    }

    public enum MessageBoxButtonsIG
    {
        AbortRetryIgnore = 0,
        OK = 1,
        OKCancel = 2,
        RetryCancel = 3,
        YesNo = 4,
        YesNoCancel = 5
    }

    public enum MessageBoxIconIG
    {
        Asterisk = 0,
        Error = 1,
        Exclamation = 2,
        Hand = 3,
        Information = 4,
        None = 5,
        Question = 6,
        Stop = 7,
        Warning = 8
    }
  }
}
