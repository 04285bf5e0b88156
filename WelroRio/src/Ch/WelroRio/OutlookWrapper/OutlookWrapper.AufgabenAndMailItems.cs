/*
 * Wraps the Outlook interop object model for tasks and mail. Static helpers read, save and delete
 * Outlook tasks through AufgabeItemIG, and turn mails dragged from Outlook into .msg files and
 * then into IMailItemIG objects. Instance methods build one MailItem from a MailItemIG, optionally
 * resolving recipients, and then send it through RedemptionIG, show it in a dialog, send it over
 * SMTP with System.Net.Mail, or save it as .msg. Each instance keeps its current item in fields
 * (aufgabeItem, aufgabeItemIG, mailItem, mailItemIG, sent), so CreateAufgabe or Create must run
 * before the matching save or send call, and the non-dialog save and send paths dispose the
 * instance afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.Outlook;
using OutlookApp = Microsoft.Office.Interop.Outlook.Application;
using System.Windows.Forms;
using System.IO;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.WelroRio.OutlookWrapper
{
   public partial class OutlookWrapper
   {
      #region Konstruktor & Globale Variablen

      private static object lockObj = new object();

      /// <summary>
      /// Subjects of the temporary mail items that GetMailItemIG(FileInfo) opens from .msg files
      /// and then deletes; that method appends one entry per item, under no lock.
      /// </summary>
      private static List<string> deleteTitle = new System.Collections.Generic.List<String>();
      private static List<string> removeItemFromOutlookList = new System.Collections.Generic.List<string>();
      private static System.Windows.Forms.Timer removeItemTimer = null;

      private static bool runRemoveItemTimer = false;

      private static bool needsGuiStart = false;
      private static bool msg1Sent = false;

      private static OutlookWrapper instance = null;

      #endregion


      #region Aufgaben - statisch


      #region Getter

      /// <summary>
      /// Gibt alle Aufgaben zurück.
      /// </summary>
      public static AufgabeItemIG[] GetAllAufgaben()
      {
         List<AufgabeItemIG> aufgabenIG = new List<AufgabeItemIG>();
         bool minimizeAndMaximize = false;
         Microsoft.Office.Interop.Outlook.OlWindowState activeWindowStateIni = Microsoft.Office.Interop.Outlook.OlWindowState.olNormalWindow;
         // Remembers the active explorer's window state so the finally block can put it back after
         // reading the tasks. If there is no active explorer, the call throws, minimizeAndMaximize
         // stays false and the restore is skipped.
         try
         {
            activeWindowStateIni = POutlookApplication.ActiveExplorer().WindowState;
            minimizeAndMaximize = true;
         }
         catch
         {
         }

         try
         {
            // When GetAllTasks returns null, this method returns null rather than an empty array;
            // the finally block still runs.
            TaskItem[] aufgaben = GetAllTasks();
            if (aufgaben == null)
            {
               return null;
            }
            foreach (TaskItem aufgabeItem in aufgaben)
            {
               AufgabeItemIG aufgabe = new AufgabeItemIG(aufgabeItem);
               aufgabenIG.Add(aufgabe);
            }
            return aufgabenIG.ToArray();
         }
         catch (System.Exception ex)
         {
            // A failure while reading or wrapping the tasks is logged and control falls through to
            // the final return null, so callers get null both when there is no task source and
            // when reading fails.
            LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
         }
         finally
         {
            if (minimizeAndMaximize)
            {
               try
               {
                  POutlookApplication.ActiveExplorer().WindowState = activeWindowStateIni;
               }
               catch
               {
               }
            }
         }
         return null;
      }

      #endregion Getter


      #endregion

      #region Aufgaben - nicht statisch

      #region Create


      /// <summary>
      /// Prepares aufgabeItem from pAufgabeIG but does not save it; call SaveAufgabe afterwards to
      /// persist. If the wrapper has an EntryID that GetTaskItem can find, that stored task is
      /// updated. Otherwise, and only while aufgabeItem is still null, CreateTaskItem makes a new
      /// one. Subject, start and due dates, importance and sensitivity are always overwritten. The
      /// body is only overwritten when PBody is filled, so an empty body keeps the existing text.
      /// </summary>
      public void CreateAufgabe(AufgabeItemIG pAufgabeIG)
      {
         aufgabeItemIG = pAufgabeIG;
         // existierende Aufgabe anzeigen
         if (StringHandler.IsFilled(aufgabeItemIG.PEntryID))
         {
            TaskItem aufgabeExistierendIntern = GetTaskItem(pAufgabeIG.PEntryID, true);
            if (aufgabeExistierendIntern != null)
            {
               aufgabeItem = aufgabeExistierendIntern;
            }
         }

         // Neue Aufgabe
         if (aufgabeItem == null)
         {
            aufgabeItem = CreateTaskItem();
         }
         aufgabeItem.Subject = pAufgabeIG.PSubject;
         if (StringHandler.IsFilled(pAufgabeIG.PBody))
         {
            aufgabeItem.Body = pAufgabeIG.PBody;
         }
         aufgabeItem.StartDate = pAufgabeIG.PStartDate;
         aufgabeItem.DueDate = pAufgabeIG.PDueDate;
         aufgabeItem.Importance = pAufgabeIG.PImportanceOutlook;
         aufgabeItem.Sensitivity = pAufgabeIG.PSensitivityOutlook;

         // Attachments are added only for tasks not meant for synchronization. Paths that do not
         // exist on disk are skipped without notice.
         if (!pAufgabeIG.PForSynchronize)
         {
            int attachmentCount = 1;
            // Attachments
            foreach (string curAttachment in pAufgabeIG.PAttachments)
            {
               if (File.Exists(curAttachment))
               {
                  String displayName = StringHandler.TruncBefore(curAttachment, "\\", false, true, false);
                  int position = 1 + 0;
                  // In Outlook's Attachments.Add the second argument is the attachment type and
                  // the third is the position. So the value 1 held in position is passed as the
                  // type (olByValue), and attachmentCount becomes the position. With three paths
                  // where the second is missing, the two files that exist get positions 1 and 2.
                  aufgabeItem.Attachments.Add(curAttachment, position, attachmentCount, displayName);
                  attachmentCount++;
               }
            }
         }
      }

      /// <summary>
      /// Uses a new wrapper on each call, so every save works on its own item. With pWithDialog
      /// false, the wrapper is disposed inside SaveAufgabe().
      /// </summary>
      public static bool SaveAufgabe(AufgabeItemIG pAufgabeIG, bool pWithDialog)
      {
         OutlookWrapper outlookWrapper = new OutlookWrapper();
         outlookWrapper.CreateAufgabe(pAufgabeIG);
         return outlookWrapper.SaveAufgabe(pWithDialog);
      }


      /// <summary>
      /// Shows the window and waits until the user closes it.
      /// </summary>
      public bool SaveAufgabe(bool pWithDialog)
      {
         // With a dialog, Display(true) blocks until the user closes the task window, and Saved
         // then tells whether the user stored it; this path does not dispose the instance. Without
         // a dialog, the work goes to SaveAufgabe(). With no aufgabeItem, the result is false.
         bool saved = false;
         if (aufgabeItem != null)
         {
            if (pWithDialog)
            {
               aufgabeItem.Display(true);
               saved = aufgabeItem.Saved;
            }
            else
            {
               return SaveAufgabe();
            }
         }
         // After a successful save, the wrapper receives the EntryID that Outlook assigned. A
         // later CreateAufgabe with the same wrapper then finds and updates the stored task
         // instead of creating another one.
         if (saved)
         {
            if (aufgabeItemIG == null)
            {
               aufgabeItemIG = new AufgabeItemIG(aufgabeItem);
            }
            else
            {
               aufgabeItemIG.PEntryID = aufgabeItem.EntryID;
            }
         }
         return saved;
      }


      /// <summary>
      /// Saves the task and disposes this instance.
      /// </summary>
      public bool SaveAufgabe()
      {
         // Save errors are logged and reported as false, not thrown.
         bool saved = false;
         if (aufgabeItem != null)
         {
            try
            {
               aufgabeItem.Save();
               saved = aufgabeItem.Saved;
            }
            catch (System.Exception ex)
            {
               LoggerIG.FatalEx(this, ex);
            }
         }
         // Dispose runs whether or not the save succeeded, so this instance should not be used for
         // another save afterwards.
         Dispose();
         if (saved)
         {
            if (aufgabeItemIG == null)
            {
               aufgabeItemIG = new AufgabeItemIG(aufgabeItem);
            }
            else
            {
               aufgabeItemIG.PEntryID = aufgabeItem.EntryID;
            }
         }
         return saved;
      }

      /// <summary>
      /// Returns true only when the wrapper has an EntryID and GetTaskItem finds the task.
      /// Exceptions from Delete are not caught and reach the caller.
      /// </summary>
      public static bool DeleteAufgabe(AufgabeItemIG pAufgabeIG)
      {
         if (StringHandler.IsFilled(pAufgabeIG.PEntryID))
         {
            TaskItem aufgabe = GetTaskItem(pAufgabeIG.PEntryID, false);
            if (aufgabe != null)
            {
               aufgabe.Delete();
               return true;
            }
         }
         return false;
      }

      #endregion


      #endregion
       

      #region MailItems - statisch


      #region Getter

      /// <summary>
      /// Erstellt ein MailItemIG aus einem msg-File
      /// </summary>
      /// <param name="pPfad_MSG"></param>
      public static IMailItemIG GetMailItemIG(FileInfo pPfad_MSG)
      {
         // Opens the .msg file as a template in the Drafts folder to get a live MailItem, and
         // wraps it in a MailItemIG. The finally block then deletes the temporary item so that no
         // draft is left, recording its subject in deleteTitle first. Errors while opening the
         // template are not caught and reach the caller, but the cleanup still runs.
         MailItem outlookMailItem = null;
         try
         {
               MAPIFolder vFolder = POutlookApplication.Session.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
               outlookMailItem = (MailItem)POutlookApplication.CreateItemFromTemplate(pPfad_MSG.FullName, vFolder);

               MailItemIG mailItemIG = new MailItemIG(outlookMailItem, true);

               return mailItemIG;
         }
         finally
         {
            if (outlookMailItem != null)
            {
             try
            {
               deleteTitle.Add(outlookMailItem.Subject);
            }
            catch
            {
            }
            try
            {
               outlookMailItem.Delete();
            }
            catch { }
            }


            try
            {
               // After every call, whether or not reading succeeded, the process working directory
               // is set back to the application's base directory. Relative paths resolved later in
               // the process therefore point there.
               Environment.CurrentDirectory =  AppDomain.CurrentDomain.BaseDirectory;
            }
            catch
            {
            }
         }
      }


      /// <summary>
      /// first Item from DragEvent
      /// </summary>
      /// <param name="e"></param>
      public static IMailItemIG GetMailItemIG(DragEventArgs e)
      {
         // Returns null when no mail was dropped.
         List<IMailItemIG> mailItemIGs = GetMailItemIGs(e, true);
         if (mailItemIGs.Count > 0)
         {
            return mailItemIGs[0];
         }
         return null;
      }


      /// <summary>
      /// All droped mails from DragEvent
      /// </summary>
      /// <param name="e"></param>
      public static List<IMailItemIG> GetMailItemIGs(DragEventArgs e)
      {
         return GetMailItemIGs(e, false);
      }

      /// <summary>
      /// Alle droped mails from DragEvent
      /// </summary>
      /// <param name="e"></param>
      /// <param name="pOnlyFirstItem"></param>
      public static List<IMailItemIG> GetMailItemIGs(DragEventArgs e, bool pOnlyFirstItem)
      {
         // Each dropped mail is first written as a .msg file into the temp directory and then
         // converted by GetMailItemIG. The temporary file is deleted afterwards, and a failed
         // delete is ignored so that the remaining mails are still processed.
         List<IMailItemIG> result = new List<IMailItemIG>();
         List<FileInfo> saveMail = SaveMailItems(e);
         foreach (FileInfo curMsg in saveMail)
         {
            result.Add(GetMailItemIG(curMsg));
            try
            {
               curMsg.Delete();
            }
            catch
            {
            }
         }
         return result;
      }

      #endregion Getter

      #region Save

      /// <summary>
      /// Returns the first saved file, or null when the drop held no files.
      /// </summary>
      public static FileInfo SaveMailItem(DragEventArgs e)
      {
         List<FileInfo> resultFileInfoList = SaveMailItems(e);
         if (resultFileInfoList.Count > 0)
         {
            return resultFileInfoList[0];
         }
         return null;
      }

      public static List<FileInfo> SaveMailItems(DragEventArgs e)
      {
         // Uses the system temp directory and keeps all dropped items.
         return SaveMailItems(e, new DirectoryInfo(Path.GetTempPath()), false);
      }

      public static List<FileInfo> SaveMailItems(DragEventArgs e, DirectoryInfo pDir)
      {
         return SaveMailItems(e, pDir, false);
      }

      /// <summary>
      /// Writes each dropped Outlook item to pDir under the name the drop reports. The i-th name is
      /// paired with the i-th stream of the "FileContents" format, and an existing file with that
      /// name is replaced. The FileInfo list comes back in drop order.
      /// </summary>
      public static List<FileInfo> SaveMailItems(DragEventArgs e, DirectoryInfo pDir, bool pOnlyFirstItem)
      {
         List<FileInfo> resultFileInfoList = new List<FileInfo>();

         // If ClipboardIG.GetDroppedFiles returns no names, the data object is never read and an
         // empty list is returned.
         List<string> filesDropped = ClipboardIG.GetDroppedFiles(e);
         if (filesDropped.Count > 0)
         {
            OutlookDataObject dataObject = new OutlookDataObject(e.Data);

            MemoryStream[] filecontent = (MemoryStream[])dataObject.GetData("FileContents");
            // The target directory is created on demand, so callers may pass a directory that does
            // not exist yet.
            if (!pDir.Exists)
            {
               pDir.Create();
            }
            int i = 0;
            foreach (string name in filesDropped)
            {
               // There is no catch here. An error while writing one file leaves the method with
               // the exception, and files already written stay on disk.
               try
               {
                  MemoryStream ms = filecontent[i];

                  String destFile = Path.Combine(pDir.FullName, name);
                  if (File.Exists(destFile))
                  {
                     File.Delete(destFile);
                  }
                  FileStream fs = File.Create(destFile);
                  using (fs)
                  {
                     ms.WriteTo(fs);
                  }
                  resultFileInfoList.Add(new FileInfo(destFile));
                  // With pOnlyFirstItem set, the loop stops after the first file is written, so
                  // the result holds at most one entry.
                  if (pOnlyFirstItem)
                  {
                     break;
                  }
               }
               finally
               {
                  // The index is advanced in finally so that name and stream stay paired on every
                  // path through the loop body.
                  i++;
               }
            }
         }
         return resultFileInfoList;
      }

      #endregion Save
       

      #endregion


      #region MailItems - non static


      #region Create

      /// Creates the mail from the parameter. If pValidate = true,
      /// the mail recipients are resolved and invalid addresses are reported.
      public void Create(MailItemIG pMailItemIG, bool pValidate)
      {
         // Keeps the wrapper so that SendEventHandler and SaveAsMsg can later read PSaveFileName.
         // mailItem is whatever DoCreateInternal returns, which is null if the Outlook item could
         // not be created at all.
         mailItemIG = pMailItemIG;
         mailItem = DoCreateInternal(pMailItemIG, pValidate);
      }

      public void Create(MailItemIG pMailItemIG)
      {
         Create(pMailItemIG, false);
      }

      /// <summary>
      /// Every string and ArrayList overload below builds a MailItemIG and ends in
      /// Create(MailItemIG, bool). Where they are not given, the save file name is empty and
      /// pValidate is false.
      /// </summary>
      public void Create(String pTo, String pBCC, String pCC, String pSubject,
                      String pBody, String pAttachment)
      {
         Create(pTo, pBCC, pCC, pSubject, pBody, pAttachment, "", false);
      }

      public void Create(String pTo, String pBCC, String pCC, String pSubject,
                      String pBody, String pAttachment, bool pValidate)
      {
         Create(pTo, pBCC, pCC, pSubject, pBody, pAttachment, "", pValidate);
      }

      public void Create(String pTo, String pBCC, String pCC, String pSubject,
                      String pBody, String pAttachment, String pSaveFileName, bool pValidate)
      {
         Create(new MailItemIG(pTo, pBCC, pCC, pSubject, pBody, pAttachment, pSaveFileName), pValidate);
      }

      public void Create(String pTo, String pBCC, String pCC, String pSubject,
                         String pBody, String pAttachment, String pSaveFileName)
      {
         Create(pTo, pBCC, pCC, pSubject, pBody, pAttachment, pSaveFileName, false);
      }

      public void Create(ArrayList pTo, ArrayList pBCC, ArrayList pCC, String pSubject,
                         String pBody, ArrayList pAttachment)
      {
         Create(pTo, pBCC, pCC, pSubject, pBody, pAttachment, false);
      }

      public void Create(ArrayList pTo, ArrayList pBCC, ArrayList pCC, String pSubject,
                         String pBody, ArrayList pAttachment, bool pValidate)
      {
         Create(pTo, pBCC, pCC, pSubject, pBody, pAttachment, "", pValidate);
      }

      public void Create(ArrayList pTo, ArrayList pBCC, ArrayList pCC, String pSubject,
                         String pBody, ArrayList pAttachment, String pSaveFileName, bool pValidate)
      {
         Create(new MailItemIG(pTo, pBCC, pCC, pSubject, pBody, pAttachment, pSaveFileName), pValidate);
      }

      /// <summary>
      /// Returns true, if a message created by this instance has been sent.
      /// </summary>
      public bool PSent
      {
         // Set to true by SendEventHandler, or by SendMail without a dialog when RedemptionIG
         // reports a successful send.
         get
         {
            return sent;
         }
      }

      /// <summary>
      /// Returns a new wrapper that holds the built item; the caller then sends, saves or disposes
      /// it.
      /// </summary>
      public static OutlookWrapper CreateMailItem(MailItemIG pMailItemIG, bool pValidate)
      {
         OutlookWrapper outlookWrapper = new OutlookWrapper();
         outlookWrapper.Create(pMailItemIG, pValidate);
         return outlookWrapper;
      }

      public static OutlookWrapper CreateMailItem(MailItemIG pMailItemIG)
      {
         return CreateMailItem(pMailItemIG, false);
      }

      /// <summary>
      /// These instance overloads end in the static CreateMailItem(MailItemIG, bool), so they
      /// return a new wrapper and leave this instance unchanged.
      /// </summary>
      public OutlookWrapper CreateMailItem(String pTo, String pBCC, String pCC, String pSubject,
                      String pBody, String pAttachment)
      {
         return this.CreateMailItem(pTo, pBCC, pCC, pSubject, pBody, pAttachment, false);
      }

      public OutlookWrapper CreateMailItem(String pTo, String pBCC, String pCC, String pSubject,
                      String pBody, String pAttachment, bool pValidate)
      {
         return this.CreateMailItem(pTo, pBCC, pCC, pSubject, pBody, pAttachment, "", pValidate);
      }

      public OutlookWrapper CreateMailItem(String pTo, String pBCC, String pCC, String pSubject,
                      String pBody, String pAttachment, String pSaveFileName, bool pValidate)
      {
         return CreateMailItem(new MailItemIG(pTo, pBCC, pCC, pSubject, pBody, pAttachment, pSaveFileName), pValidate);
      }

      public OutlookWrapper CreateMailItem(ArrayList pTo, ArrayList pBCC, ArrayList pCC, String pSubject,
                                         String pBody, ArrayList pAttachments)
      {
         return this.CreateMailItem(pTo, pBCC, pCC, pSubject, pBody, pAttachments, false);
      }

      public OutlookWrapper CreateMailItem(ArrayList pTo, ArrayList pBCC, ArrayList pCC, String pSubject,
                                         String pBody, ArrayList pAttachments, bool pValidate)
      {
         return this.CreateMailItem(pTo, pBCC, pCC, pSubject, pBody, pAttachments, "", pValidate);
      }

      public OutlookWrapper CreateMailItem(ArrayList pTo, ArrayList pBCC, ArrayList pCC, String pSubject,
                                         String pBody, ArrayList pAttachments, String pSaveFileName, bool pValidate)
      {
         return CreateMailItem(new MailItemIG(pTo, pBCC, pCC, pSubject, pBody, pAttachments, pSaveFileName), pValidate);
      }

      /// <summary>
      /// Builds the Outlook mail from the wrapper. Without validation, each To, BCC and CC loop
      /// assigns the whole joined string, such as PTo_String, so the field ends up the same however
      /// many entries there are. With validation, each entry is added as a typed Recipient and
      /// resolved against the address book. An unresolved address is logged and shown in a message
      /// box but stays on the mail. Any error is logged, and the item built so far is returned.
      /// </summary>
      private MailItem DoCreateInternal(MailItemIG pMailItemIG, bool pValidate)
      {
         MailItem newItem = null;
         try
         {
            newItem = CreateMailItem();

            Recipient recipient;
            foreach (String pToStrTemp in pMailItemIG.PTo)
            {
               if (pValidate)
               {
                  // Check and resolve the stream-recipient
                  recipient = newItem.Recipients.Add(pToStrTemp);
                  recipient.Type = (int)OlMailRecipientType.olTo;
                  if (!recipient.Resolve())
                  {
                     String message = "Invalid email address To " + pToStrTemp;
                     LoggerIG.Fatal(typeof(OutlookWrapper), message);
                     MessageBox.Show("Invalid email address To " + pToStrTemp, "Outlook Wrapper");
                  }
               }
               else
               {
                  newItem.To = pMailItemIG.PTo_String;
               }
               // This runs inside the To loop, after each To entry is added, and checks every
               // recipient added up to that point. Its message quotes the full PTo_String, not the
               // single address.
               if (pValidate)
               {
                  // Resolve all recipient but not required
                  if (!newItem.Recipients.ResolveAll())
                  {
                     String message = "Invalid email address To " + pMailItemIG.PTo_String;
                     LoggerIG.Fatal(typeof(OutlookWrapper), message);
                     MessageBox.Show(message, "Outlook Wrapper");
                  }
               }
            }
            foreach (String pBCCStrTemp in pMailItemIG.PBCC)
            {
               if (pValidate)
               {
                  // Check and resolve the stream-recipient
                  recipient = newItem.Recipients.Add(pBCCStrTemp);
                  recipient.Type = (int)OlMailRecipientType.olBCC;
                  if (!recipient.Resolve())
                  {
                     String message = "Invalid email address BCC " + pBCCStrTemp;
                     LoggerIG.Fatal(typeof(OutlookWrapper), message);
                     MessageBox.Show(message, "Outlook Wrapper");
                  }
               }
               else
               {
                  newItem.BCC = pMailItemIG.PBCC_String;
               }
            }
            foreach (String pCCStrTemp in pMailItemIG.PCC)
            {
               if (pValidate)
               {
                  // Check and resolve the stream-recipient
                  recipient = newItem.Recipients.Add(pCCStrTemp);
                  recipient.Type = (int)OlMailRecipientType.olCC;
                  if (!recipient.Resolve())
                  {
                     String message = "Invalid email address CC " + pCCStrTemp;
                     LoggerIG.Fatal(typeof(OutlookWrapper), message);
                     MessageBox.Show(message, "Outlook Wrapper");
                  }
               }
               else
               {
                  newItem.CC = pMailItemIG.PCC_String;
               }
            }

            newItem.Subject = pMailItemIG.PSubject;

            // The body is set only when PBody is filled, so an empty body leaves the new item's
            // default body.
            if (StringHandler.IsFilled(pMailItemIG.PBody))
            {
               newItem.Body = pMailItemIG.PBody;
            }

            // Attachment errors are swallowed so that a bad file does not stop the mail from being
            // created. Missing paths are skipped, with the same type and position arguments as in
            // CreateAufgabe.
            try
            {
               int attachmentCount = 1;
               foreach (string curAttachment in pMailItemIG.PAttachments)
               {
                  if (File.Exists(curAttachment))
                  {
                     String displayName = StringHandler.TruncBefore(curAttachment, "\\", false, true, false);
                     int position = 1 + 0;
                     newItem.Attachments.Add(curAttachment, position, attachmentCount, displayName);
                     attachmentCount++;
                  }
               }
            }
            catch
            {
            }
         }
         catch (System.Exception ex)
         {
            LoggerIG.FatalEx("CreateMailItem", ex);
         }
         return newItem;
      }

      /// <summary>
      /// The signature matches the Close event of an Outlook item; the handler disposes this
      /// wrapper.
      /// </summary>
      private void OutlookWrapper_Close(ref bool Cancel)
      {
         Dispose();
      }
#endregion Create

      /// <summary>
      /// The signature matches the Send event of an Outlook item. It marks the mail as sent and,
      /// when a save file name was given, stores a .msg copy through SaveAsMsg. It needs Create to
      /// have run first, because it reads mailItemIG.
      /// </summary>
      public void SendEventHandler(ref bool pCancel)
      {
         sent = true;
         if (StringHandler.IsFilled(mailItemIG.PSaveFileName))
         {
            SaveAsMsg(mailItemIG.PSaveFileName);
         }
      }


      /// <summary>
      /// Always builds the Outlook item without validation. PSendViaSMTP chooses System.Net.Mail
      /// over Outlook; on that path a failure is thrown instead of returned as false.
      /// </summary>
      public static bool SendMail(MailItemIG pMailItem, bool pWithDialog)
      {
         OutlookWrapper outlookWrapper = new OutlookWrapper();
         outlookWrapper.Create(pMailItem);
         if (pMailItem.PSendViaSMTP)
         {
            return outlookWrapper.SendViaSMTP(pMailItem);
         }
         else
         {
            return outlookWrapper.SendMail(pWithDialog, pMailItem.PDeleteMailFromSentFolder);
         }
      }


      /// <summary>
      /// Mit Parameter pWithDialog MailItem anzeigen (false)
      /// </summary>
      /// <param name="pWithDialog"></param>
      public bool SendMail(bool pWithDialog, bool pDeleteMailFromSentFolder = false)
      {
         // With a dialog, the result is the current value of sent, which SendEventHandler may have
         // set, and the instance is not disposed here. Without a dialog, RedemptionIG sends the
         // item and Dispose runs afterwards, even when there was no item or sending threw.
         if (pWithDialog)
         {
            ShowDialog();
         }
         else
         {
            if (mailItem != null)
            {
               try
               {
                  RedemptionIG redemp = new RedemptionIG(mailItem);
                  // When pDeleteMailFromSentFolder is set, a user property named after
                  // InterComFields.SentFromProduct is stamped with the configured product name
                  // before sending.
                  if (pDeleteMailFromSentFolder)
                  {
                     redemp.SetUserProperty(Ch.Norrolix.Services.TSServices.InterComFields.SentFromProduct.ToString(), Ch.QuaroRa.ConfigurationBase.PInstance.PProductName);
                  }

                  sent = redemp.Send();
               }
               catch (System.Exception ex)
               {
                  LoggerIG.FatalEx(this, ex);
               }

            }
            Dispose();
         }
         return sent;
      }


      /// <summary>
      /// Sends without a dialog and without the product property.
      /// </summary>
      public bool SendMail()
      {
         return SendMail(false, false);
      }


      /// <summary>
      /// Senden via SMTP-Server
      /// </summary>
      /// <param name="pMailItem"></param>
      internal bool SendViaSMTP(MailItemIG pMailItem)
      {
         string MailServer = "smtp-mail.outlook.com";
         MailServer = "smtp.corp.example";
         // Sender account and password come from the settings (App.config), not from the source.
         string from = ConfigurationBase.GetFromConfig("SmtpSender", true);
         // Both values are read with the flag true; what that flag does is decided by
         // ConfigurationBase.
         string pw = ConfigurationBase.GetFromConfig("SmtpPassword", true);

         int port = 587;
         // Port 587 together with EnableSsl uses an encrypted connection on the submission port.
         // Every failure is logged and thrown again, so this method returns true or throws, never
         // false.
         try
         {
            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(MailServer);
            smtp.Port = port;
            smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            smtp.UseDefaultCredentials = false;
            System.Net.NetworkCredential SMTPUserInfo = new System.Net.NetworkCredential(from, pw);
            smtp.EnableSsl = true;
            smtp.Credentials = SMTPUserInfo;
            // The first To address goes into the MailMessage constructor, and the loop below skips
            // it so it is not added twice. PTo needs at least one entry, otherwise PTo[0] throws.
            System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(from, pMailItem.PTo[0].ToString());
            message.Sender = new System.Net.Mail.MailAddress(from);
            message.Subject = pMailItem.PSubject;
            message.Body = pMailItem.PBody;

            bool frst = true;
            foreach (string sTo in pMailItem.PTo)
            {
               if (frst)
               {
                  frst = false;
               }
               else
                  message.To.Add(sTo);
            }

            foreach (string sCC in pMailItem.PCC)
            {
               message.CC.Add(sCC);
            }
            foreach (string sBCC in pMailItem.PBCC)
            {
               message.Bcc.Add(sBCC);
            }
            // Unlike the Outlook path, attachments are not checked for existence first, so a
            // missing file makes the Attachment constructor throw and the send fails.
            foreach (string sAttachment in pMailItem.PAttachments)
            {
               message.Attachments.Add(new System.Net.Mail.Attachment(sAttachment));
            }

            smtp.Send(message);
            return true;
         }
         catch (System.Exception ex)
         {
            LoggerIG.FatalEx(this, ex);
            throw ex;
         }
      }


      /// <summary>
      /// Writes the current mail to pFileName in MSG format through RedemptionIG and creates the
      /// target directory if needed. It returns false when there is no mail item or on any error,
      /// which is logged. A bare file name without a directory gives an empty directory name, and
      /// DirectoryInfo rejects it, so that case also ends in false.
      /// </summary>
      public bool SaveAsMsg(string pFileName)
      {
         if (mailItem != null)
         {
            try
            {
               DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(pFileName));
               if (!dir.Exists)
               {
                  dir.Create();
               }
               // An item without an EntryID has never been stored, so it is saved once before
               // being exported.
               if (!StringHandler.IsFilled(mailItem.EntryID))
               {
                  mailItem.Save();
               }
               RedemptionIG redempHelper = new RedemptionIG(mailItem);
               redempHelper.SaveAs(pFileName, Microsoft.Office.Interop.Outlook.OlSaveAsType.olMSG);
               return true;
            }
            catch (System.Exception ex)
            {
               LoggerIG.FatalEx(this, ex);
               return false;
            }
         }
         return false;
      }

      #region get-set

      /// <summary>
      /// The MailItemIG passed to the last Create call on this instance, or null before any Create.
      /// </summary>
      public MailItemIG PMailItem
      {
         get
         {
            return mailItemIG;
         }
      }

      #endregion

      private void mailItem_PropertyChange(string Name)
      {
      }


   }
   #endregion Nonstatic


}
