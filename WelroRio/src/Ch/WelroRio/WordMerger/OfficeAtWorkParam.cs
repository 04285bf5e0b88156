/*
 * Holds the settings for one document-merge run: template, output name, language, print, display
 * and wait flags, solution folder, master property file and mail recipients. Callers fill it
 * through the properties and read it back the same way. Only two members do more than store a
 * value. Reading PTemplate shortens the stored template name in place. Mail recipients are
 * collected without duplicates and come back as one semicolon-separated string.
 */
using System;

namespace Ch.WelroRio.WordMerger
{
  /// <summary>
  /// Summary description for OfficeAtWorkParam.
  /// </summary>
  public class OfficeAtWorkParam
  {
    ~OfficeAtWorkParam ()
    {
    }

    bool   call          = false;
    /// <summary>
    /// The strings start as empty rather than null, so a caller that never sets them reads "".
    /// PTemplate must stay non-null, because its getter calls Contains on the field.
    /// </summary>
    string oscFile       = "";
    string template      = "";
    string saveAs        = "";
    /// <summary>
    /// Defaults to 1. PLanguage stores any int without a range check.
    /// </summary>
    int    language      = 1;
    bool   replaceExisting = false;
    bool   printDialog   = false;
    bool   printDirect   = false;
    bool   closeDocument = false;
    bool   showWizard    = false;
    bool   showOSCTemp   = false;
    bool   waitForExit   = false;
    /// <summary>
    /// Both file-system fields stay null until assigned, so their getters return null when nothing
    /// was set.
    /// </summary>
    System.IO.DirectoryInfo oawSolutionPath = null;
    System.IO.FileInfo      masterPropertyFile = null;
    /// <summary>
    /// Created up front so AddMailRecipient and PMailRecipients never need a null check. It keeps
    /// unique entries in insertion order.
    /// </summary>
    System.Collections.Generic.List<string> mailRecipients = new System.Collections.Generic.List<string>();

    public OfficeAtWorkParam ()
    {
    }

    public bool PCall
    {
      get
      {
        return call;
      }
      set
      {
        call = value;
      }
    }
    public string POSCFile
    {
      get
      {
        return oscFile;
      }
      set
      {
        oscFile = value;
      }
    }
    /// <summary>
    /// Reading this property rewrites the stored value, so the field and every later read hold only
    /// the reduced name.
    /// </summary>
    public string PTemplate
    {
      get
      {
        // A colon marks a drive-qualified path, so the folder and extension are dropped. For
        // example, "C:\Vorlagen\Brief.ows" becomes "Brief".
        if (template.Contains (":"))
        {
          template = System.IO.Path.GetFileNameWithoutExtension (template);
        }
        // Lower-casing makes the check case-insensitive, so "Brief.OWS" is handled as well.
        if (template.ToLower ().EndsWith (".ows"))
        {
          template = Ch.QuaroRa.StringHandler.TruncAfter (template, ".", false, false, false);
        }
        return template;
      }
      set
      {
        template = value;
      }
    }
    public string PSaveAs
    {
      get
      {
        return saveAs;
      }
      set
      {
        saveAs = value;
      }
    }
    public bool PReplaceExisting
    {
      get
      {
        return replaceExisting;
      }
      set
      {
        replaceExisting = value;
      }
    }
    public int PLanguage
    {
      get
      {
        return language;
      }
      set
      {
        language = value;
      }
    }
    public bool PPrintDirect
    {
      get
      {
        return printDirect;
      }
      set
      {
        printDirect = value;
      }
    }
    public bool PPrintDialog
    {
      get
      {
        return printDialog;
      }
      set
      {
        printDialog = value;
      }
    }
    public bool PCloseDocument
    {
      get
      {
        return closeDocument;
      }
      set
      {
        closeDocument = value;
      }
    }
    public bool PShowWizard
    {
      get
      {
        return showWizard;
      }
      set
      {
        showWizard = value;
      }
    }
    public bool PWaitForExit
    {
      get
      {
        return waitForExit;
      }
      set
      {
        waitForExit = value;
      }
    }
    public void AddMailRecipient (string pEmailAdr)
    {
      // Keine doppelten Mailadressen
      if (!mailRecipients.Contains (pEmailAdr))
      {
        mailRecipients.Add (pEmailAdr);
      }
    }
    public void ClearMailRecipients ()
    {
      mailRecipients.Clear ();
    }
    public string PMailRecipients
    {
      get
      {
        string retval = "";
        foreach (string si in mailRecipients)
        {
          retval += si;
          retval += ";";
        }
        // TrimEnd removes every trailing semicolon, including any that belonged to the last
        // address itself.
        retval = retval.TrimEnd (new char[]{ ';' });
        return retval;
      }
    }
    public bool PShowOSCTemp
    {
      get
      {
        return showOSCTemp;
      }
      set
      {
        showOSCTemp = value;
      }
    }
    public System.IO.DirectoryInfo POWASolutionPath
    {
      get
      {
        return oawSolutionPath;
      }
      set
      {
        oawSolutionPath = value;
      }
    }
    public System.IO.FileInfo PMasterPropertyFile
    {
      get
      {
        return masterPropertyFile;
      }
      set
      {
        masterPropertyFile = value;
      }
    }
  }
}
