/*
 * Keeps an in-process store of objects keyed by a name and a move/copy action, kept apart from the
 * system clipboard, and turns file drags into lists of names or of saved local files. Every entry
 * lives in one static dictionary under the key name + "_" + action. The set, clear and remove
 * methods raise ClipboardChangedEvent after changing it, with Remove raising it only when
 * something was actually removed. GetActionList turns the Any wildcard into None, Move and Copy,
 * in that order, and GetData and ContainsKey search in that order. The drag helpers read file
 * group descriptors through OutlookDataObject, and GetDroppedFiles writes each dropped content
 * stream into the product's local application data folder.
 */
using Ch.QuaroRa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Ch.Norrolix.Windows.Common
{
  public class ClipboardIG
  {
    /// <summary>
    /// Keys are pKey + "_" + action name, e.g. SetData(Key.Phasenarten, Action.Copy, x) stores x
    /// under "Phasenarten_Copy"; a later SetData for the same pair overwrites the earlier object.
    /// </summary>
    private static Dictionary<String, Object> clipList = new Dictionary<String, Object>();

    #region Events
    /// <summary>
    /// Clipboard changed
    /// </summary>
    public static event ClipboardChangedEventHandler ClipboardChangedEvent;
    /// <summary>
    /// Event handler for the ClipboardChanged
    /// </summary>
    public delegate void ClipboardChangedEventHandler();
    #endregion

    #region Enums
    /// <summary>
    /// Enum to define the different Clipboard Actions
    /// </summary>
    public enum Action
    {
      None,
      Move,
      Copy,
      /// <summary>
      /// Any only works as a search wildcard: GetActionList replaces it with None, Move and Copy,
      /// so lookups never probe a "_Any" key.
      /// </summary>
      Any = 999 //use as Any Parameter
    }

    /// <summary>
    /// Enum to add some Types of the Clipboard
    /// </summary>
    public enum Key
    {
      MatrixItemIG,
      Phasenarten
    }


    #endregion

    #region Methode
    /// <summary>
    /// Setze Object in die Zwischenablage
    /// </summary>
    public static void SetData(Key pKey, Object pDataObject)
    {
      SetData(pKey.ToString(), Action.None, pDataObject);
    }
    public static void SetData(Key pKey, Action pAction, Object pDataObject)
    {
      SetData(pKey.ToString(), pAction, pDataObject);
    }
    public static void SetData(String pKey, Object pDataObject)
    {
      SetData(pKey, Action.None, pDataObject);
    }
    public static void SetData(String pKey, Action pAction, Object pDataObject)
    {
      // The event is raised on every call, even when the same object was already stored.
      clipList[pKey + "_" + pAction.ToString()] = pDataObject;
      if (ClipboardChangedEvent != null)
        ClipboardChangedEvent();
    }


    /// <summary>
    /// Rueckgabe des Objekt aus der Zwischenablage
    /// </summary>
    public static Object GetData(ClipboardIG.Key pKey)
    {
      return GetData(pKey.ToString(), Action.Any, false);
    }
    public static Object GetData(Key pKey, Boolean pRemoveData)
    {
      return GetData(pKey.ToString(), Action.Any, pRemoveData);
    }
    public static Object GetData(Key pKey, Action pAction, Boolean pRemoveData)
    {
      return GetData(pKey.ToString(), pAction, pRemoveData);
    }
    /// <summary>
    /// Unlike the Key overload, this string overload looks only at the None entry, so data stored
    /// with Move or Copy gives null here.
    /// </summary>
    public static Object GetData(String pKey)
    {
      return GetData(pKey, Action.None, false);
    }
    public static Object GetData(String pKey, Boolean pRemoveData)
    {
      return GetData(pKey, Action.Any, pRemoveData);
    }
    public static Object GetData(String pKey, Action pAction, Boolean pRemoveData)
    {
      String lKey = pKey + "_" + pAction.ToString();
      // With Any, lKey becomes the first stored action in the order None, Move, Copy; e.g. with
      // "X_Move" and "X_Copy" both present, the Move object is returned.
      if (pAction == Action.Any)
      {
        foreach (Action lAction in GetActionList(pAction))
        {
          lKey = pKey + "_" + lAction.ToString();
          if (ContainsKey(pKey, lAction))
          {
            break;
          }
        }
      }

      // If no action matches, lKey is left at the last candidate, but ContainsKey is then false
      // and null is returned, so the indexer is never reached for a missing key.
      try
      {
        if (ContainsKey(pKey, pAction))
          return clipList[lKey];
        else
          return null;
      }
      finally
      {
        // The finally runs after the return value is taken, so the object is returned and then
        // removed; with Any, every action entry for the key is removed, not only the returned one.
        if (pRemoveData)
          Remove(pKey, pAction);
      }
    }

    /// <summary>
    /// Inhalt der Zwischenablage löschen
    /// </summary>
    public static void Clear()
    {
      // Fires the event even when the store was already empty.
      clipList.Clear();
      if (ClipboardChangedEvent != null)
        ClipboardChangedEvent();
    }

    /// <summary>
    /// Remove Key
    /// </summary>
    /// <param name="pKey"></param>
    public static void Remove(Key pKey)
    {
      Remove(pKey.ToString());
    }
    public static void Remove(Key pKey, params Action[] pActions)
    {
      Remove(pKey.ToString(), pActions);
    }
    public static void Remove(String pKey)
    {
      Remove(pKey, Action.Any);
    }
    /// <summary>
    /// Each expanded action is removed separately; Remove(key) with Any deletes the None, Move and
    /// Copy entries together and raises the event once.
    /// </summary>
    public static void Remove(String pKey, params Action[] pActions)
    {
      Boolean lIsRemoved = false;
      foreach (Action lAction in GetActionList(pActions))
      {
        String lKey = pKey + "_" + lAction.ToString();
        if (clipList.ContainsKey(lKey))
        {
          clipList.Remove(lKey);
          lIsRemoved = true;
        }
      }
      if (lIsRemoved)
      {
        if (ClipboardChangedEvent != null)
          ClipboardChangedEvent();
      }
    }


    /// <summary>
    /// Check if contains Entry
    /// </summary>
    /// <param name="pKey"></param>
    /// <returns></returns>
    public static Boolean ContainsKey(Key pKey)
    {
      return ContainsKey(pKey.ToString(),Action.Any);
    }
    public static Boolean ContainsKey(Key pKey, params Action[] pActions)
    {
      return ContainsKey(pKey.ToString(), pActions);
    }
    public static Boolean ContainsKey(String pKey)
    {
      return ContainsKey(pKey, Action.Any);
    }
    /// <summary>
    /// Returns true as soon as any expanded action has an entry; an empty action list gives false.
    /// </summary>
    public static Boolean ContainsKey(String pKey, params Action[] pActions)
    {
      foreach (Action lAction in GetActionList(pActions))
      {
        if (clipList.ContainsKey(pKey + "_" + lAction.ToString()))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Copies the given actions; if Any is among them, adds each enum value not yet present in
    /// declaration order, then strips every Any. Example: [Any] becomes [Any, None, Move, Copy] and
    /// ends as [None, Move, Copy]; [Copy] stays [Copy].
    /// </summary>
    private static List<Action> GetActionList(params Action[] pActions)
    {
      List<Action> lActions = new List<Action>(pActions);
      if (pActions != null)
      {
        if (lActions.Contains(Action.Any))
        {
          foreach (String lSubAction in Enum.GetNames(typeof(Action)))
          {
            Action lAction = (Action)Enum.Parse(typeof(Action), lSubAction);
            if (!lActions.Contains(lAction)) lActions.Add(lAction);
          }
        }
      }

      while (lActions.Contains(Action.Any))
      {
        lActions.Remove(Action.Any);
      }

      return lActions;
    }
    #endregion



    /// <summary>
    /// Holt aus der Übergebenen DragEventArgs die Dateinamen aus den FileGroupDescriptoren
    /// </summary>
    /// <param name="e">DragEventArgs von Outlook</param>
    /// <returns>Liste der Dateinamen</returns>
    public static List<String> GetDroppedFileNames(DragEventArgs e)
    {
      List<String> lDroppedFileList = new List<string>();
      OutlookDataObject lDataObject = new OutlookDataObject(e.Data);
      // The ANSI descriptor is checked first, and the Unicode one is read only when it is absent;
      // a failure reading or casting the names is swallowed.
      if (e.Data.GetDataPresent("FileGroupDescriptor"))
      {
        try
        {
          String[] lFiles = (String[])lDataObject.GetData("FileGroupDescriptor");
          foreach (String lFilename in lFiles)
          {
            // Repeated names are kept once here, whereas GetDroppedFiles keeps them so names line
            // up with content streams by position.
            if (!lDroppedFileList.Contains(lFilename)) lDroppedFileList.Add(lFilename);
          }
        }
        catch { }
      }
      else if (e.Data.GetDataPresent("FileGroupDescriptorW"))
      {
        try
        {
          String[] lFiles = (String[])lDataObject.GetData("FileGroupDescriptorW");
          foreach (String lFilename in lFiles)
          {
            if (!lDroppedFileList.Contains(lFilename)) lDroppedFileList.Add(lFilename);
          }
        }
        catch { }
      }
      return lDroppedFileList;
    }

    /// <summary>
    /// Holt aus der übergebenen DragEventArgs die Filenamen bzw. die Memorystreams temporär
    /// Dieser Stream wird dann in eine Datei im lokalen Anwendungsdatenverzeichnis des Produkts geschrieben und der vollständige Pfad wird zurückgegeben
    /// </summary>
    /// <param name="e">DragEventArgs</param>
    /// <returns>Liste der vollständigen Pfadnamen zu einer Datei</returns>
    public static List<String> GetDroppedFiles(DragEventArgs e)
    {
      List<String> lDroppedFileList = new List<String>();
      try
      {
        // Ordinary file-system drops are returned as their existing paths without copying; if the
        // cast fails, the method ends with an empty list.
        if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
        {
          try
          {
            String[] lFiles = (String[])e.Data.GetData(DataFormats.FileDrop);
            lDroppedFileList.AddRange(lFiles);
            return lDroppedFileList;
          }
          catch { }
        }
        else
        {
          List<String> lDroppedFileNames = new List<String>();
          OutlookDataObject lDataObject = new OutlookDataObject(e.Data);
          if (e.Data.GetDataPresent("FileGroupDescriptor"))
          {
            try
            {
              String[] lFiles = (String[])lDataObject.GetData("FileGroupDescriptor");
              foreach (String lFilename in lFiles)
              {
                lDroppedFileNames.Add(lFilename);
              }
            }
            catch (Exception ex)
            {
              LoggerIG.FatalEx(typeof(ClipboardIG), ex);
            }
          }
          else if (e.Data.GetDataPresent("FileGroupDescriptorW"))
          {
            try
            {
              String[] lFiles = (String[])lDataObject.GetData("FileGroupDescriptorW");
              foreach (String lFilename in lFiles)
              {
                lDroppedFileNames.Add(lFilename);
              }
            }
            catch (Exception ex)
            {
              LoggerIG.FatalEx(typeof(ClipboardIG), ex);
            }
          }

          // Without descriptor names no content stream could be named, so nothing is written.
          if (lDroppedFileNames.Count <= 0)
          {
            return lDroppedFileList;
          }

          Int32 nr = 0;
          // Contents are matched to names by position; names are kept in descriptor order,
          // duplicates included.
          MemoryStream[] contents = (MemoryStream[])lDataObject.GetData("FileContents", true);
          foreach (MemoryStream m in contents)
          {
            String lDroppedFilename = lDroppedFileNames[nr];
            // The index advances before the folder check, so a skipped stream does not shift the
            // names of the streams after it. If there are more streams than names, the indexer
            // throws and the outer catch returns only the files written so far.
            nr++;
            String DirName = ConfigurationBase.PInstance.PUserLocalApplicationDataProductFolder.FullName;
            String FileName = Path.Combine(DirName, Path.GetFileName(lDroppedFilename.ToString()));
            // A name such as ".." survives GetFileName, and for folder C:\P it resolves to C:\,
            // which fails the check, so that stream is disposed and skipped.
            if (!IsInsideFolder(DirName, FileName))
            {
              m.Dispose();
              continue;
            }
            FileName = FileHandler.IterateNameWhileExisting(FileName, true, true);

            Byte[] data = new Byte[m.Length];
            // The stream is rewound before reading, because its position may be at the end after
            // it was filled; its whole content is buffered in one array.
            m.Position = 0;
            m.Read(data, 0, (Int32)m.Length);
            // FileMode.Create overwrites any file with this name, and the two using blocks dispose
            // the file stream and the memory stream once the data is written.
            FileStream fs = new FileStream(FileName, FileMode.Create);
            using (m)
            {
              using (fs)
              {
                fs.Write(data, 0, data.Length);
                fs.Close();
              }
              m.Close();
            }
            lDroppedFileList.Add(FileName);
          }
        }
      }
      catch (Exception ex)
      {
        // Any exception not caught above is logged, and the paths collected up to that point are
        // returned.
        LoggerIG.FatalEx(typeof(Clipboard), ex);
      }
      return lDroppedFileList;
    }

    private static Boolean IsInsideFolder(String pFolder, String pPath)
    {
      // Appending exactly one separator keeps a sibling such as C:\App2 from passing as inside
      // C:\App; both sides are expanded to full paths and compared case-insensitively.
      String lFolder = Path.GetFullPath(pFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
      return Path.GetFullPath(pPath).StartsWith(lFolder, StringComparison.OrdinalIgnoreCase);
    }



  }
}
