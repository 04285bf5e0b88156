/*
 * Converts an Outlook item file into a PDF, turns Outlook drag-and-drop data into ITSItem records,
 * and offers entry-ID lookups and tracking of opened Outlook item windows for the OutlookWrapper
 * partial class. For dropped data, SaveDroppedItems writes each virtual file to the path of a
 * fresh ITSItem. GetDroppedItem(FileInfo) then loads that file into Outlook as a temporary mail,
 * appointment or task, fills the ITSItem through FillService and deletes the temporary item. It
 * then looks for an already synced item that matches and, on a hit, moves the file onto that
 * item's path. The static POutlookApplication, PInstance, the deleteTitle list and lockObj are
 * shared with the rest of the class, and myActiveItems links Inspectors_NewInspector to
 * myItem_Closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.WelroRio;
using Ch.Norrolix.Windows.Common;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Core;

namespace Ch.WelroRio.OutlookWrapper
{
    public partial class OutlookWrapper
    {
        /// <summary>
        /// Wandelt eine MSG-Datei in ein PDF um
        /// </summary>
        public static string CreatePDF(FileInfo pPfad_MSG)
        {
            // This is the method's result, and it is set only after Word has opened the
            // intermediate file, so a failure while loading or opening returns an empty string.
            string pPfad_PDF = "";
            FileHandler.DeleteLocalTemp();

            MailItem mai = null;
            Microsoft.Office.Interop.Outlook.AppointmentItem ai = null;
            TaskItem ti = null;
            // The intermediate file goes into the product folder under the user's local
            // application data and takes the base name of a new temp file; for example,
            // tmp1A2B.tmp gives tmp1A2B.doc, and the PDF later becomes tmp1A2B.pdf beside it.
            string outTempFilePath = Path.Combine(ConfigurationBase.PInstance.PUserLocalApplicationDataProductFolder.FullName,
                                                  Path.GetFileNameWithoutExtension(Path.GetTempFileName()) + ".doc");
            try
            {
                #region Lade Item
                // The file's item type is not known, so each of the three loads is tried on its
                // own; a wrong type throws in CreateItemFromTemplate or in the cast, and the empty
                // catch leaves that variable null. A mail is created in the Drafts folder, an
                // appointment in PInstance.PCalendar and a task in PInstance.PTasks.
                try
                {
                    Outlook.MAPIFolder Folder = POutlookApplication.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderDrafts);
                    mai = (MailItem)POutlookApplication.CreateItemFromTemplate(pPfad_MSG.FullName, Folder);
                }
                catch { }
                try
                {
                    ai = (Microsoft.Office.Interop.Outlook.AppointmentItem)POutlookApplication.CreateItemFromTemplate(pPfad_MSG.FullName, PInstance.PCalendar);
                }
                catch { }
                try
                {
                    ti = (TaskItem)POutlookApplication.CreateItemFromTemplate(pPfad_MSG.FullName, PInstance.PTasks);
                }
                catch { }
                #endregion

                #region Gefundene Items wandeln
                // Every loaded item is exported as HTML under the .doc name, because Word opens
                // that file in the next step.
                if (mai != null)
                {
                    RedemptionIG ri = new RedemptionIG(mai);
                    ri.SaveAs(outTempFilePath, OlSaveAsType.olHTML);
                }
                if (ai != null)
                {
                    RedemptionIG ri = new RedemptionIG(ai);
                    ri.SaveAs(outTempFilePath, OlSaveAsType.olHTML);
                }
                if (ti != null)
                {
                    RedemptionIG ri = new RedemptionIG(ti);
                    ri.SaveAs(outTempFilePath, OlSaveAsType.olHTML);
                }
                // The using block disposes the Word wrapper even when opening or saving throws;
                // the inner catch swallows that error, so the intermediate file is still deleted
                // afterwards.
                using (WordLoaderCom wl = new WordLoaderCom())
                {
                    try
                    {
                        wl.OpenDocument(new FileInfo(outTempFilePath), true);
                        pPfad_PDF = Path.ChangeExtension(outTempFilePath, ".pdf");
                        wl.SaveAs(pPfad_PDF, IGWordEnums.SaveFormat.PDF);
                    }
                    catch { }
                }
                FileHandler.Delete(outTempFilePath,true);
                GC.Collect();

                #endregion
            }
            catch
            {
            }
            finally
            {
                #region Vor-Bereinigung
                // The temporary Outlook items created from the template are deleted here so no
                // copy stays in Drafts, the calendar or the task list. Each subject is recorded in
                // the shared deleteTitle list before Delete, while the item can still be read.
                if (mai != null)
                {
                    try
                    {
                        deleteTitle.Add(mai.Subject);
                    }
                    catch { }
                    try
                    {
                        mai.Delete();
                    }
                    catch { }
                    try
                    {
                        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    catch { }
                }
                if (ai != null)
                {
                    try
                    {
                        deleteTitle.Add(ai.Subject);
                    }
                    catch { }
                    try
                    {
                        ai.Delete();
                    }
                    catch { }
                }
                if (ti != null)
                {
                    try
                    {
                        deleteTitle.Add(ti.Subject);
                    }
                    catch { }
                    try
                    {
                        ti.Delete();
                    }
                    catch { }
                }
                #endregion
                try
                {
                    // This runs on every exit path, including when no item could be loaded, so the
                    // process working directory is back at the application base directory before
                    // the method returns.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch { }
            }
            return pPfad_PDF;
        }

        #region Dropping

        /// <summary>
        /// Returns null at once for a missing file. Otherwise the entry ID starts as the file name
        /// without its extension, with every "Temp_" removed; for example, Temp_ABC123.msg gives
        /// ABC123.
        /// </summary>
        public static ITSItem GetDroppedItem(FileInfo pPfad_MSG)
        {
            if (!pPfad_MSG.Exists)
                return null;
            ITSItem item = ITSServiceCreator.CreateITSItem();
            item.PEntryID = Path.GetFileNameWithoutExtension(pPfad_MSG.FullName);
            item.PEntryID = item.PEntryID.Replace("Temp_", "");

            #region File

            using (FileStream fs = pPfad_MSG.OpenRead())
            {
                StreamReader sr = new StreamReader(fs);
                string file = sr.ReadToEnd();
                if (file.ToLower().Contains("appointment") && file.ToLower().Contains("organisator"))
                { }
                if (file.ToLower().Contains("task") && file.ToLower().Contains("organisator"))
                { }
                if (file.ToLower().Contains("receipient"))
                { }
            }

            #endregion
            // Mail, appointment and task are tried in that order, and the first one that loads and
            // fills returns the item. Because each return sits inside nested try/finally blocks,
            // the inner finally deletes the temporary Outlook item and the outer finally runs the
            // match search before the caller receives the item.
            try
            {
                #region Mail
                MailItem mai = null;
                try
                {
                    Outlook.MAPIFolder Folder = POutlookApplication.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderDrafts);
                    mai = (MailItem)POutlookApplication.CreateItemFromTemplate(pPfad_MSG.FullName, Folder);
                    // FillService copies the Outlook item's data into the ITSItem, which sets the
                    // type flags and dates that the outer finally relies on.
                    FillService(item, mai, false);
                    return item;
                }
                catch { }
                finally
                {
                    if (mai != null)
                    {
                        try
                        {
                            deleteTitle.Add(mai.Subject);
                        }
                        catch { }
                        try
                        {
                            mai.Delete();
                        }
                        catch { }
                        try
                        {
                            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                        }
                        catch { }
                    }
                }
                #endregion

                #region Termin
                Microsoft.Office.Interop.Outlook.AppointmentItem ai = null;
                try
                {
                    ai = (Microsoft.Office.Interop.Outlook.AppointmentItem)POutlookApplication.CreateItemFromTemplate(pPfad_MSG.FullName, PInstance.PCalendar);
                    FillService(item, ai, false);
                    return item;
                }
                catch { }
                finally
                {
                    if (ai != null)
                    {
                        try
                        {
                            deleteTitle.Add(ai.Subject);
                        }
                        catch { }
                        try
                        {
                            ai.Delete();
                        }
                        catch { }
                    }
                    try
                    {
                        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    catch { }
                }
                #endregion

                #region Aufgabe
                TaskItem ti = null;
                try
                {
                    ti = (TaskItem)POutlookApplication.CreateItemFromTemplate(pPfad_MSG.FullName, PInstance.PTasks);
                    FillService(item, ti, false);
                    return item;
                }
                catch { }
                finally
                {
                    if (ti != null)
                    {
                        try
                        {
                            deleteTitle.Add(ti.Subject);
                        }
                        catch { }
                        try
                        {
                            ti.Delete();
                        }
                        catch { }
                    }
                    try
                    {
                        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    catch { }
                }
                #endregion
            }
            finally
            {
                #region Versuch alle Items zu finden
                // This search runs even when all three loads failed, and then it works on the
                // partly filled item. Mails received from one day before to one day after the
                // dropped mail's received time are fetched, so 10:00 searches from 10:00 the
                // previous day to 10:00 the next day.
                if (item.PIsMailItem)
                {
                    foreach (ITSItem iTest in OutlookWrapper.GetAllMails(new TSServices.MailSyncOptions(null, true, true, item.PMailReceivedDateValue.AddDays(-1), item.PMailReceivedDateValue.AddDays(1))))
                    {
                        try
                        {
                            // A candidate counts as the same mail only when the subject is
                            // non-empty and equal and the received date is exactly equal. The
                            // candidate's stored file is replaced by the dropped file, and the
                            // item takes over its entry ID, so the drop points at the existing
                            // record instead of a new one.
                            if (item.PSubject.IsFilled() && item.PSubject.Equals(iTest.PSubject))
                            {
                                if (item.PMailReceivedDate == iTest.PMailReceivedDate)
                                {
                                    try
                                    {
                                        // A failed DeleteFile is ignored here, so the move is
                                        // still attempted; a failure in the move or the comparison
                                        // falls to the outer catch and the loop tries the next
                                        // candidate.
                                        iTest.DeleteFile();
                                    }
                                    catch { }
                                    File.Move(pPfad_MSG.FullName, iTest.PFilePath);
                                    item.PEntryID = iTest.PEntryID;
                                    break;
                                }
                            }
                        }
                        catch { }
                    }
                }
                // Tasks are searched between their begin and due dates, and a match needs an equal
                // subject, begin, due and completed date. Here a DeleteFile failure jumps straight
                // to the catch, so that candidate is not given the dropped file.
                if (item.PIsAufgabeItem)
                {
                    foreach (ITSItem iTest in OutlookWrapper.GetAllAufgaben(new TSServices.AufgabeSyncOptions(item.PAufgabeBeginnValue, item.PAufgabeFaelligkeitValue, null, true, true, true, true)))
                    {
                        try
                        {
                            if ((item.PSubject.IsFilled() && item.PSubject.Equals(iTest.PSubject)) &&
                                item.PAufgabeBeginn == iTest.PAufgabeBeginn &&
                                item.PAufgabeFaelligkeit == iTest.PAufgabeFaelligkeit &&
                                item.PAufgabeErledigtAm == iTest.PAufgabeErledigtAm)
                            {
                                iTest.DeleteFile();
                                File.Move(pPfad_MSG.FullName, iTest.PFilePath);
                                item.PEntryID = iTest.PEntryID;
                                break;
                            }
                        }
                        catch { }
                    }
                }
                // Appointments are searched between their start and end, and a match needs an
                // equal subject, start and end.
                if (item.PIsTerminItem)
                {
                    foreach (ITSItem iTest in OutlookWrapper.GetAllTermine(new TSServices.TerminSyncOptions(item.PTerminStartValue, item.PTerminEndeValue, null, true, true, false, true)))
                    {
                        try
                        {
                            if ((item.PSubject.IsFilled() && item.PSubject.Equals(iTest.PSubject)) &&
                                item.PTerminStart == iTest.PTerminStart &&
                                item.PTerminEnde == iTest.PTerminEnde)
                            {
                                iTest.DeleteFile();
                                File.Move(pPfad_MSG.FullName, iTest.PFilePath);
                                item.PEntryID = iTest.PEntryID;
                                break;
                            }
                        }
                        catch { }
                    }
                }
                #endregion
                try
                {
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch { }
            }
            // Reached only when none of the three item types could be loaded and filled.
            return null;
        }

        /// <summary>
        /// Saves only the first virtual file of the drop and returns it; the result is null when
        /// the drag data has no FileGroupDescriptorW, and items[0] can itself be null when that
        /// file could not be loaded as a mail, appointment or task.
        /// </summary>
        public static ITSItem GetDroppedItem(System.Windows.Forms.DragEventArgs e)
        {
            List<ITSItem> items = SaveDroppedItems(e, true);
            if (items.Count > 0)
                return items[0];
            return null;
        }

        /// <summary>
        /// The dropped file list serves only to check that something was dropped; the items come
        /// from the current selection in Outlook's active explorer. Selection is a one-based COM
        /// collection, hence the loop from 1 to Count inclusive. Selected appointments, tasks and
        /// mails each become a new ITSItem with its type flag set and are filled with pWriteFile
        /// true; other selected types are skipped.
        /// </summary>
        public static List<ITSItem> GetDroppedItems(System.Windows.Forms.DragEventArgs e)
        {
            List<ITSItem> items = new List<ITSItem>();
            List<string> filelist = ClipboardIG.GetDroppedFiles(e);
            if (filelist.Count <= 0)
                return items;
            for (int index = 1; index <= (int)PInstance.PApplication.ActiveExplorer().Selection.Count; ++index)
            {
                object selectedItem = PInstance.PApplication.ActiveExplorer().Selection[index];
                if (selectedItem is AppointmentItem)
                {
                    ITSItem newItemT = ITSServiceCreator.CreateITSItem();
                    newItemT.PIsTerminItem = true;
                    AppointmentItem aiTest = selectedItem as AppointmentItem;
                    FillService(newItemT, aiTest, true);
                    items.Add(newItemT);
                }
                if (selectedItem is TaskItem)
                {
                    ITSItem newItemA = ITSServiceCreator.CreateITSItem();
                    newItemA.PIsAufgabeItem = true;
                    TaskItem tiTest = selectedItem as TaskItem;
                    FillService(newItemA, tiTest, true);
                    items.Add(newItemA);
                }
                if (selectedItem is MailItem)
                {
                    ITSItem newItemM = ITSServiceCreator.CreateITSItem();
                    newItemM.PIsMailItem = true;
                    MailItem miTest = selectedItem as MailItem;
                    FillService(newItemM, miTest, true);
                    items.Add(newItemM);
                }
            }
            return items;
        }

        /// <summary>
        /// Outlook drags items as virtual files: FileGroupDescriptorW carries the names and
        /// FileContents the bytes, and OutlookDataObject unpacks them into parallel arrays where
        /// index i of one matches index i of the other. Without FileGroupDescriptorW the list comes
        /// back empty.
        /// </summary>
        public static List<ITSItem> SaveDroppedItems(DragEventArgs e, bool pOnlyFirstItem)
        {
            List<ITSItem> items = new List<ITSItem>();
            if (e.Data.GetDataPresent("FileGroupDescriptorW"))
            {
                OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                string[] filenames = (string[])dataObject.GetData("FileGroupDescriptorW");
                MemoryStream[] filestreams = (MemoryStream[])dataObject.GetData("FileContents");
                MemoryStream ms = new MemoryStream();
                ITSItem item = ITSServiceCreator.CreateITSItem();
                for (int fileIndex = 0; fileIndex < filenames.Length; fileIndex++)
                {
                    string filename = filenames[fileIndex];
                    MemoryStream filestream = filestreams[fileIndex];
                    // Each pass takes its path from a fresh blank item, so every dropped file
                    // gets its own stored file.
                    item = ITSServiceCreator.CreateITSItem();
                    // The dropped file name is not used for storage; the bytes are written to the
                    // path that the new ITSItem supplies, replacing any file already there.
                    string path = item.PFilePath;
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }

                    using (var fileStream = File.Create(path))
                    {
                        filestream.WriteTo(fileStream);
                    }

                    //Eintrag bzw Mail lesen
                    item = OutlookWrapper.GetDroppedItem(new FileInfo(path));
                    // The entry from GetDroppedItem can be null when the file is not a mail,
                    // appointment or task, and that null is still added to the list.
                    items.Add(item);
                    if (pOnlyFirstItem)
                    {
                        break;
                    }
                }
            }
            return items;
        }
        #endregion


        #region Eigenschaften
        /// <summary>
        /// ItemTyp.NotSet makes the overload below check appointments, tasks and mails.
        /// </summary>
        public static bool HasEntryId(string pOutlookEntryID)
        {
            return HasEntryId(ITSItemInfoServ.ItemTyp.NotSet, pOutlookEntryID);
        }
        /// <summary>
        /// Returns false when POutlookApplication does not count as filled. Under lockObj it looks
        /// the entry ID up without creating anything, first as an appointment, then as a task, then
        /// as a mail, and returns true on the first hit. For example, ItemTyp.Aufgabe runs only the
        /// task lookup.
        /// </summary>
        public static bool HasEntryId(ITSItemInfoServ.ItemTyp pTyp, string pOutlookEntryID)
        {
            if (StringHandler.NotIsFilled(POutlookApplication))
                return false;
            lock (lockObj)
            {
                if (pTyp == ITSItemInfoServ.ItemTyp.Termin || pTyp == ITSItemInfoServ.ItemTyp.NotSet)
                {
                    object ai = GetAppointmentItem(pOutlookEntryID, false);
                    if (ai != null)
                        return true;
                }
                if (pTyp == ITSItemInfoServ.ItemTyp.Aufgabe || pTyp == ITSItemInfoServ.ItemTyp.NotSet)
                {
                    object ti = GetTaskItem(pOutlookEntryID, false);
                    if (ti != null)
                        return true;
                }
                if (pTyp == ITSItemInfoServ.ItemTyp.Mail || pTyp == ITSItemInfoServ.ItemTyp.NotSet)
                {
                    object mi = GetMailItem(pOutlookEntryID, false);
                    if (mi != null)
                        return true;
                }
                return false;
            }
        }


        public static bool IsOutlookStarted
        {
            get { return PInstance.PIsOutlookStarted; }
        }
        /// <summary>
        /// True only when the configuration flag and the service flag both show Outlook as active
        /// and PApplication is set; the static IsOutlookStarted above reads this value from the
        /// singleton.
        /// </summary>
        public bool PIsOutlookStarted
        {
            get
            {
                if (!ConfigurationBase.PInstance.POutlookIsAktiv)
                    return false;
                if (!TSServices.POutlookIsAktiv)
                    return false;
                if (PApplication != null)
                    return true;
                return false;
            }
        }


        /// <summary>
        /// 1 : In Global verwenden
        /// 2 : Global non Sync
        /// </summary>
        public static void SetRedemptionCaller(int pCallerTyp)
        {
            RedemptionIG.SetRedemptionCaller(pCallerTyp);
        }
        public static int GetRedemptionCaller()
        {
            return RedemptionIG.GetRedemptionCaller();
        }



        #endregion


        #region Statische Methoden
        /// <summary>
        /// Picks the typed FillService overload from the runtime type of the COM object, checking
        /// appointment, then task, then mail; for null or any other type pItem is left unchanged.
        /// </summary>
        public static void FillServiceItem(ITSItem pItem, object pOutlookItem, bool pWriteFile)
         {
            if (pOutlookItem == null)
                return;
            if (pOutlookItem is Microsoft.Office.Interop.Outlook.AppointmentItem)
            {
                FillService(pItem, (Microsoft.Office.Interop.Outlook.AppointmentItem)pOutlookItem, pWriteFile);
            }
            else if (pOutlookItem is Microsoft.Office.Interop.Outlook.TaskItem)
            {
                FillService(pItem, (Microsoft.Office.Interop.Outlook.TaskItem)pOutlookItem, pWriteFile);
            }
            else if (pOutlookItem is Microsoft.Office.Interop.Outlook.MailItem)
            {
                FillService(pItem, (Microsoft.Office.Interop.Outlook.MailItem)pOutlookItem, pWriteFile);
            }
        }

        /// <summary>
        /// Returns null for an empty entry ID and for any type other than Termin, Aufgabe or Mail;
        /// pNewIfMissing is passed through to the lookup.
        /// </summary>
        public static object GetOutlookItem(ITSItemInfoServ.ItemTyp pTyp, string pEntryID, bool pNewIfMissing)
        {
            if (pEntryID.IsFilled())
            {
                if (pTyp == ITSItemInfoServ.ItemTyp.Termin)
                    return GetAppointmentItem(pEntryID, pNewIfMissing);
                else if (pTyp == ITSItemInfoServ.ItemTyp.Aufgabe)
                    return GetTaskItem(pEntryID, pNewIfMissing);
                else if (pTyp == ITSItemInfoServ.ItemTyp.Mail)
                    return GetMailItem(pEntryID, pNewIfMissing);
            }
            return null;
        }

        /// <summary>
        /// Opens an appointment window in Outlook. It first loads the stored file at
        /// pItem.PFilePath into the calendar and, when that is missing or fails, builds a new
        /// appointment from pItem's fields. The OutlookItemInfo records the item ID, the entry ID
        /// from the database, the process ID and whether the item counts as loaded from the
        /// database. The method returns false for a null item or after any exception, and true
        /// otherwise.
        /// </summary>
        public static bool OpenTerminFromFile(ITSItem pItem, bool pModal)
        {
            if (pItem == null)
                return false;
            pModal = false;
            Microsoft.Office.Interop.Outlook.AppointmentItem newItem = null;
            OutlookItemInfo info = new OutlookItemInfo();
            info.PItemID = pItem.PItemIDKey;
            info.PEntryIDFromDB = pItem.PEntryID;
            info.PIsLoadedFromDB = true;
            info.PIsModal = pModal;
            info.PProcessID = System.Diagnostics.Process.GetCurrentProcess().Id;
            info.PIsOpenByOutlook = false;

            try
            {
                if ( File.Exists(pItem.PFilePath) )
                {
                    try
                    {
                        newItem = (Microsoft.Office.Interop.Outlook.AppointmentItem)POutlookApplication.CreateItemFromTemplate(pItem.PFilePath, PInstance.PCalendar);
                    }
                    catch { }
                }

                // In this fallback the database record decides how the item is treated. With no
                // record, the entry ID is cleared and the item counts as not loaded. A pre-saved
                // record also counts as not loaded, unless its PMDate is before today, because
                // then the pre-saved flag is cleared first. For example, a pre-saved record with
                // PMDate yesterday stays loaded, while one with PMDate today does not.
                if (newItem == null)
                {
                    newItem = CreateAppItem();
                    newItem = FillOutlook(newItem, pItem);
                    if (pItem.PTerminMeetingBooleanValue)
                        newItem.MeetingStatus = Microsoft.Office.Interop.Outlook.OlMeetingStatus.olMeeting;
                    ITSItem pItemDB = TSServices.GetItemForEntryID(pItem.PEntryID);
                    if (pItemDB == null)
                        info.PEntryIDFromDB = "";
                    if (pItemDB != null && pItemDB.PMDate.IsFilled() && ((DateTime)pItemDB.PMDate).Date < DateTime.Today)
                        pItemDB.PPreSavedBooleanValue = false;
                    if (pItemDB == null || pItemDB.PPreSavedBooleanValue)
                        info.PIsLoadedFromDB = false;
                }

                if (info.PIsLoadedFromDB)
                    newItem.ReminderSet = false;
                // Reading EntryID can throw on an item that has never been saved; the catch leaves
                // the value empty. Such an item gets pItem's attachments through RedemptionIG.
                string aTestEntryID = "";
                try
                {
                    aTestEntryID = newItem.EntryID;
                }
                catch { }
                if (aTestEntryID.NotIsFilled())
                {
                    RedemptionIG ri = new RedemptionIG(newItem);
                    ri.SetAttachments(pItem);
                }
                // The info is attached before Display, so it is already on the item when the
                // window opens.
                OutlookItemInfo.SetInfo(newItem, null, info, true);
                newItem.Display(false);

                #region Send WordPWD Mail?
                // For a new appointment that has both an attachment password and recipients, a
                // separate mail to the same recipients is composed with the password between >>
                // and << and shown to the user.
                if (pItem.PIsNew && pItem.PAttachmentPwd.IsFilled() && pItem.PTerminRecipients.IsFilled())
                {
                    string mailText = ResourceManagerIG.GetString("IC_MessageForPWDMail_1", pItem.PSubject);
                    mailText += "\n\n";
                    mailText += ResourceManagerIG.GetString("IC_PWDzuAnhang", StringStyle.Symbols) + " >>" + pItem.PAttachmentPwd + "<<";
                    MailItemIG mailItem = new MailItemIG(pItem.PTerminRecipients, "", "", pItem.PSubject
                        , mailText, null);
                    OutlookWrapper wrapperTemp = CreateMailItem(mailItem);
                    wrapperTemp.Show();
                }
                #endregion
            }
            catch ( Exception exc )
            {
                // Any failure is logged, the wrapper is disconnected from Outlook and false is
                // returned.
                LoggerIG.FatalEx(typeof(OutlookWrapper), true, exc);
                PInstance.Disconnect();
                return false;
            }
            finally
            {
                // The stored file is deleted only when an Outlook item was created; if creation
                // failed, the file stays on disk.
                if (newItem != null)
                {
                    try
                    {
                        // temporäre Datei löschen
                        if ( File.Exists(pItem.PFilePath) )
                            File.Delete(pItem.PFilePath);
                    }
                    catch { }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Neues Outlook Fenster wird geöffnet (Appointment, Task, MAIL), Outlook AddIn wird eventuell geladen
        /// </summary>
        private void Inspectors_NewInspector(Microsoft.Office.Interop.Outlook.Inspector Inspector)
        {
            // Tracking happens only in an online system with Outlook references active. Each newly
            // opened mail, appointment or task that is not already in myActiveItems is wrapped
            // once in OutlookItemAddIn, and items the wrapper flags as ignored are not kept. The
            // closed handler is attached so the entry can be removed later, and any error is shown
            // in a message box.
            if (TSServices.PSystemTyp != TSServices.SystemTyp.Online || !TSServices.POutlookVerweiseAktiv)
                return;

            try
            {
                // http://msdn.microsoft.com/en-us/library/ms268841.aspx
                object typUnknown = Inspector.CurrentItem;

                if (myActiveItems.ContainsKey(typUnknown.GetHashCode()))
                    return;

                if (typUnknown is Microsoft.Office.Interop.Outlook.MailItem)
                {
                    OutlookItemAddIn newItem = new OutlookItemAddIn(typUnknown);
                    if (newItem.PIgnoreItem)
                        return;
                    newItem.Item_Closed += new EventArgsAddIn.EventHandlerAddIn(myItem_Closed);
                    myActiveItems[newItem.PHashCode] = newItem;
                }
                else if (typUnknown is Microsoft.Office.Interop.Outlook.AppointmentItem)
                {
                    OutlookItemAddIn newItem = new OutlookItemAddIn(typUnknown);
                    if (newItem.PIgnoreItem)
                        return;
                    newItem.Item_Closed += new EventArgsAddIn.EventHandlerAddIn(myItem_Closed);
                    myActiveItems[newItem.PHashCode] = newItem;

                }
                else if (typUnknown is Microsoft.Office.Interop.Outlook.TaskItem)
                {
                    OutlookItemAddIn newItem = new OutlookItemAddIn(typUnknown);
                    if (newItem.PIgnoreItem)
                        return;
                    newItem.Item_Closed += new EventArgsAddIn.EventHandlerAddIn(myItem_Closed);
                    myActiveItems[newItem.PHashCode] = newItem;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
            finally
            {
            }
        }

        private void myItem_Closed(object sender, EventArgsAddIn e)
        {
            try
            {
                // Looks up the wrapper by the hash code that the closed event carries, then
                // detaches the handler. Delegate removal compares target and method, so the new
                // delegate matches the one added at opening. Finally the entry is removed so the
                // window can be tracked again if it is reopened, and errors are swallowed.
                object typUnknown = myActiveItems[e.HashCode];
                OutlookItemAddIn newItem = null;
                if (typUnknown != null)
                {
                    newItem = (OutlookItemAddIn)typUnknown;
                    newItem.Item_Closed -= new EventArgsAddIn.EventHandlerAddIn(myItem_Closed);
                }
                myActiveItems.Remove(e.HashCode);
            }
            catch (Exception aErrorMessage)
            {
                string aM = aErrorMessage.Message;
                aM = aM ?? "";
            }
        }
    }
}
