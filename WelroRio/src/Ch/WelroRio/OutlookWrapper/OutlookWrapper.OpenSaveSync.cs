/*
 * Connects the program's ITSItem records to Outlook appointments, tasks and mails: it creates
 * items from templates, opens them for display, writes record data into Outlook, deletes them, and
 * pulls Outlook changes back into the records. Lookups go through GetAppointmentItem, GetTaskItem
 * and GetMailItem by the record's PEntryID, and raw Outlook objects are checked with the
 * GetXFromObj helpers. Open records each opened item with OutlookItemInfo, so a later Open can
 * show the window that is already open instead of opening a second one. When no stored item is
 * found, Open falls back to OpenFromFile, which writes the record's content to a temporary file,
 * opens it and deletes the file again. The two Sync methods compare Outlook's LastModificationTime
 * with dates kept on the record, allowing a 5 second margin, and copy newer Outlook data back
 * through FillService and TSServices.SaveItem.
 */
using System;
using System.Diagnostics;
using System.IO;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Microsoft.Office.Interop.Outlook;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Exception = System.Exception;
using Ch.Norrolix.Windows.Common;

namespace Ch.WelroRio.OutlookWrapper
{
    public partial class OutlookWrapper
    {
        /// <summary>
        /// Creates an appointment from the template file at pPath in the calendar folder held by
        /// PInstance; the cast throws if the template yields a different item type.
        /// </summary>
        public static AppointmentItem CreateFromTemplateAppointment(string pPath)
        {
            return (AppointmentItem)POutlookApplication.CreateItemFromTemplate(pPath, PInstance.PCalendar);
        }

        /// <summary>
        /// Same as the appointment variant, but the new item goes to the task folder and must be a
        /// TaskItem.
        /// </summary>
        public static TaskItem CreateFromTemplateTask(string pPath)
        {
            return (TaskItem)POutlookApplication.CreateItemFromTemplate(pPath, PInstance.PTasks);
        }

        /// <summary>
        /// Same pattern for mails; the new item goes to the drafts folder and must be a MailItem.
        /// </summary>
        public static MailItem CreateFromTemplateMail(string pPath)
        {
            return (MailItem)POutlookApplication.CreateItemFromTemplate(pPath, PInstance.PMailsDraft);
        }

        /// <summary>
        /// Öffnen eines Items in Outlook
        /// </summary>
        /// <returns>false wenn das Item nicht geöffnet werden kann</returns>
        public static bool Open(ITSItem pItem, bool pModal)
        {
            // With no running Outlook application or no item there is nothing to display, so the
            // call reports failure at once.
            if (PInstance.PApplication == null || pItem == null)
            {
                return false;
            }
            // The caller's pModal is overwritten here, so every Display call below and the stored
            // PIsModal flag always use non-modal windows.
            pModal = false;

            // Records flagged to open from file skip the entry-ID lookup completely and take the
            // temporary-file path.
            if (pItem.PMustOpenFromFile)
            {
                return OpenFromFile(pItem, pModal);
            }

            bool _NotOpened = false;
            // This info record is stored on the Outlook item by SetInfo before Display, so later
            // calls to GetInfo can find out that the item is open, which process opened it and
            // which Outlook entry ID it has.
            OutlookItemInfo _ItemInfo = new OutlookItemInfo();
            _ItemInfo.PIsModal = pModal;
            _ItemInfo.PItemID = pItem.PItemIDKey;
            _ItemInfo.PProcessID = Process.GetCurrentProcess().Id;
            _ItemInfo.PIsOpenByOutlook = false;
            _ItemInfo.PTutorisMailSavePfad = pItem.PTutorisMailSavePfad;

            try
            {
                // Zeit-Termin
                if (pItem.PIsTerminItem)
                {
                    AppointmentItem _App = null;

                    // When an earlier Open left info saying the item is open and the process that
                    // opened it still runs, the entry ID that Outlook reported at that time is
                    // used to show the existing item again rather than stamping new info on it.
                    OutlookItemInfo _OldItemInfo = OutlookItemInfo.GetInfo(null, pItem, false);
                    if (_OldItemInfo.PIsOpen && _OldItemInfo.POpeningProcessRunning)
                    {
                        _App = GetAppointmentItem(_OldItemInfo.PEntryIDFromOutlook, false);
                        if (_App != null)
                        {
                            _App.Display(pModal);
                            return true;
                        }
                    }

                    // If there is no live earlier opening, the item is looked up by the record's
                    // own entry ID; the false argument is passed on to the lookup unchanged.
                    _App = GetAppointmentItem(pItem.PEntryID, false);
                    if (_App != null)
                    {
                        // The record points at one occurrence but Outlook returned a recurring
                        // appointment whose start differs from the record's start value, so false
                        // is returned without showing anything. Example: the record starts on the
                        // 3rd, the series master starts on the 1st and PTerminOpenSerie is false,
                        // so nothing is opened.
                        if (!pItem.PTerminOpenSerie && _App.IsRecurring && _App.Start != pItem.PTerminStartValue)
                        {
                            // es ist eine serie und Termin wird nicht als Serie geöffnet also wieder als Serie erstellen
                            return false;
                        }

                        _ItemInfo.PEntryIDFromOutlook = _App.EntryID;

                        try
                        {
                            // SetInfo must run before Display so the info is already on the item
                            // when its window appears; if either step throws, the connection is
                            // dropped with DisConnect(true) and control falls through to the later
                            // checks and finally to OpenFromFile.
                            OutlookItemInfo.SetInfo(_App, null, _ItemInfo, true);
                            _App.Display(pModal);
                            return true;
                        }
                        catch
                        {
                            PInstance.DisConnect(true);
                        }
                        finally
                        {
                        }
                    }
                }

                // Aufgabe
                if (pItem.PIsAufgabeItem)
                {
                    TaskItem _Task = null;

                    // Tasks follow the same steps as appointments: show an item that is already
                    // open if its opening process still runs, otherwise look the task up, stamp
                    // the info and display it.
                    OutlookItemInfo _OldItemInfo = OutlookItemInfo.GetInfo(null, pItem, false);
                    if (_OldItemInfo.PIsOpen && _OldItemInfo.POpeningProcessRunning)
                    {
                        _Task = GetTaskItem(_OldItemInfo.PEntryIDFromOutlook, false);
                        if (_Task != null)
                        {
                            _Task.Display(pModal);
                            return true;
                        }
                    }

                    _Task = GetTaskItem(pItem.PEntryID, false);
                    if (_Task != null)
                    {
                        _ItemInfo.PEntryIDFromOutlook = _Task.EntryID;

                        try
                        {
                            OutlookItemInfo.SetInfo(_Task, null, _ItemInfo, true);
                            _Task.Display(pModal);
                            return true;
                        }
                        catch
                        {
                            PInstance.DisConnect(true);
                        }
                        finally
                        {
                        }
                    }
                }

                // eMail
                if (pItem.PIsMailItem)
                {
                    MailItem _Mail = null;

                    // Unlike appointments and tasks, an already open mail is not displayed again;
                    // true is returned at once because a mail window can exist only once.
                    OutlookItemInfo _OldItemInfo = OutlookItemInfo.GetInfo(null, pItem, false);
                    if (_OldItemInfo.PIsOpen && _OldItemInfo.POpeningProcessRunning)
                    {
                        return true; // kann nur einmal geöffnet werden
                    }

                    // A mail found by entry ID is stamped and displayed in the same way as the
                    // other item types; a failure disconnects and falls through to the file path.
                    _Mail = GetMailItem(pItem.PEntryID, false);
                    if (_Mail != null)
                    {
                        _ItemInfo.PEntryIDFromOutlook = _Mail.EntryID;

                        try
                        {
                            OutlookItemInfo.SetInfo(_Mail, null, _ItemInfo, true);
                            _Mail.Display(pModal);
                            return true;
                        }
                        catch
                        {
                            PInstance.DisConnect(true);
                        }
                        finally
                        {
                        }
                    }
                }

                // _NotOpened is initialised to false, so this return never stops the fallback
                // below.
                if (_NotOpened)
                {
                    return false;
                }

                // Reached when no branch displayed an item, for example when the entry ID no
                // longer resolves, so the record's stored content is opened through a temporary
                // file instead.
                return OpenFromFile(pItem, pModal);
            }
            catch (Exception _Ex)
            {
                // Exceptions from the lookups or from OutlookItemInfo are only logged at debug
                // level, and the method then returns false.
                LoggerIG.DebugEx(typeof(OutlookWrapper), _Ex);
            }

            return false;
        }

        /// <summary>
        /// Turns an object from an Outlook collection into an AppointmentItem and returns null when
        /// it is null or of another type. A null or empty pEntryID is replaced by the item's own ID
        /// so the comparison always succeeds; a filled ID returns null unless it equals the item's
        /// EntryID exactly.
        /// </summary>
        internal static AppointmentItem GetAppointFromObj(object pObject, string pEntryID)
        {
            AppointmentItem _App = null;

            try
            {
                if (pObject == null)
                {
                    return null;
                }
                if (!(pObject is AppointmentItem))
                {
                    return null;
                }

                _App = (AppointmentItem)pObject;

                if (!StringHandler.IsFilled(pEntryID))
                {
                    pEntryID = _App.EntryID;
                }

                if (!_App.EntryID.Equals(pEntryID))
                {
                    return null;
                }
            }
            catch (Exception _Ex)
            {
                _App = null;
                LoggerIG.DebugEx(typeof(OutlookWrapper), _Ex);
            }

            return _App;
        }

        /// <summary>
        /// Task counterpart of GetAppointFromObj with the same type check, entry-ID comparison and
        /// null-on-exception rule; pEntryID defaults to null, which means no ID check.
        /// </summary>
        internal static TaskItem GetTaskFromObj(object pObject, string pEntryID = null)
        {
            TaskItem _Task = null;

            try
            {
                if (pObject == null)
                {
                    return null;
                }
                if (!(pObject is TaskItem))
                {
                    return null;
                }

                _Task = (TaskItem)pObject;

                if (!StringHandler.IsFilled(pEntryID))
                {
                    pEntryID = _Task.EntryID;
                }

                if (!_Task.EntryID.Equals(pEntryID))
                {
                    return null;
                }
            }
            catch (Exception _Ex)
            {
                _Task = null;
                LoggerIG.DebugEx(typeof(OutlookWrapper), _Ex);
            }

            return _Task;
        }

        /// <summary>
        /// Mail counterpart of GetAppointFromObj; with no pEntryID any MailItem is accepted,
        /// otherwise its EntryID must match exactly.
        /// </summary>
        internal static MailItem GetMailFromObj(object pObject, string pEntryID = null)
        {
            MailItem _Mail = null;

            try
            {
                if (pObject == null)
                {
                    return null;
                }
                if (!(pObject is MailItem))
                {
                    return null;
                }

                _Mail = (MailItem)pObject;

                if (!StringHandler.IsFilled(pEntryID))
                {
                    pEntryID = _Mail.EntryID;
                }

                if (!_Mail.EntryID.Equals(pEntryID))
                {
                    return null;
                }
            }
            catch (Exception _Ex)
            {
                _Mail = null;
                LoggerIG.DebugEx(typeof(OutlookWrapper), _Ex);
            }

            return _Mail;
        }

        /// <summary>
        /// Tries appointment, then task, then mail, and returns the EntryID of the first match.
        /// Passing "" turns the ID check off in each helper, so only the type decides. An object of
        /// none of these types gives "".
        /// </summary>
        internal static string GetEntryID(object pObject)
        {
            try
            {
                AppointmentItem _Appointment = GetAppointFromObj(pObject, "");
                if (_Appointment != null)
                {
                    return _Appointment.EntryID;
                }

                TaskItem _TaskItem = GetTaskFromObj(pObject, "");
                if (_TaskItem != null)
                {
                    return _TaskItem.EntryID;
                }

                MailItem _MailItem = GetMailFromObj(pObject, "");
                if (_MailItem != null)
                {
                    return _MailItem.EntryID;
                }
            }
            catch
            {}
            return "";
        }

        /// <summary>
        /// Writes record data into an existing appointment or task; mail records and items that
        /// cannot be found return false.
        /// </summary>
        public static bool ChangeDataInOutlook(ITSItem pItem, TSServices.OutlookDataAction pAction)
        {
            if (!OutlookWrapper.IsOutlookStarted)
            {
                return false;
            }

            if (pItem.PIsTerminItem)
            {
                AppointmentItem _Item = OutlookWrapper.GetAppointmentItem(pItem.PEntryID, false);
                if (_Item != null)
                {
                    // Only UpdateObject changes anything, and it copies just the subject; every
                    // other action still saves the item unchanged and returns true.
                    switch (pAction)
                    {
                        case TSServices.OutlookDataAction.UpdateObject:
                            _Item.Subject = pItem.PSubject;
                            break;

                        default:
                            break;
                    }

                    _Item.Save();

                    return true;
                }
            }
            else if (pItem.PIsAufgabeItem)
            {
                TaskItem _Item = OutlookWrapper.GetTaskItem(pItem.PEntryID, false);
                if (_Item != null)
                {
                    switch (pAction)
                    {
                        case TSServices.OutlookDataAction.UpdateObject:
                            _Item.Subject = pItem.PSubject;
                            break;

                        default:
                            break;
                    }

                    _Item.Save();

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the whole record into its Outlook item through FillOutlook and saves it;
        /// pNewIfMissing is passed on to the lookup, and false is returned when no item comes back.
        /// </summary>
        public static bool SaveToOutlookItem(ITSItem pItem, bool pNewIfMissing)
        {
            if (!OutlookWrapper.IsOutlookStarted)
            {
                return false;
            }

            if (pItem.PIsTerminItem)
            {
                AppointmentItem _Item = OutlookWrapper.GetAppointmentItem(pItem.PEntryID, pNewIfMissing);
                if (_Item != null)
                {
                    FillOutlook(_Item, pItem);
                    _Item.Save();
                    // EntryID is read after Save and written back to the record, so the record
                    // keeps pointing at the item even if it had no stored ID before.
                    pItem.PEntryID = _Item.EntryID;
                    return true;
                }
            }
            else if (pItem.PIsAufgabeItem)
            {
                TaskItem _Task = OutlookWrapper.GetTaskItem(pItem.PEntryID, pNewIfMissing);
                if (_Task != null)
                {
                    FillOutlook(_Task, pItem);
                    _Task.Save();
                    pItem.PEntryID = _Task.EntryID;
                    return true;
                }
            }
            else if (pItem.PIsMailItem)
            {
                MailItem _Mail = OutlookWrapper.GetMailItem(pItem.PEntryID, pNewIfMissing);
                if (_Mail != null)
                {
                    FillOutlook(_Mail, pItem);
                    _Mail.Save();
                    pItem.PEntryID = _Mail.EntryID;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the record's stored content through its file path. The file is written when it is
        /// missing, and it is always deleted in the finally block, whether opening succeeded,
        /// returned false or threw.
        /// </summary>
        public static bool OpenFromFile(ITSItem pItem, bool pModal)
        {
            if (pItem == null || !OutlookWrapper.IsOutlookStarted)
            {
                return false;
            }

            // As in Open, the modal flag is forced to false before it reaches any of the
            // type-specific openers.
            pModal = false;

            OutlookItemInfo _OldItemInfo = OutlookItemInfo.GetInfo(null, pItem, false);
            // An item that is already open in a process that still runs counts as opened; true is
            // returned before any file is created, so the finally block does not delete anything
            // here.
            if (_OldItemInfo.PIsOpen && _OldItemInfo.POpeningProcessRunning)
            {
                return true; // kann nur einmal geöffnet werden
            }

            try
            {
                if (!File.Exists(pItem.PFilePath))
                {
                    // The temporary file is created from the record's content stream, and the
                    // type-specific opener below then reads that file.
                    pItem.CreateFileFromContentStream("");
                }

                if (pItem.PIsTerminItem)
                {
                    return OpenTerminFromFile(pItem, pModal);
                }
                else  if (pItem.PIsAufgabeItem)
                {
                    return OpenAufgabeFromFile(pItem, pModal);
                }
                else  if (pItem.PIsMailItem)
                {
                    return OpenMailFromFile(pItem, pModal);
                }
                else
                {
                    // A record that is none of the three types is parsed from its file with
                    // GetDroppedItem, and the resulting item is opened by a recursive call. That
                    // call cleans up its own file, and the outer finally deletes this record's
                    // file.
                    ITSItem _Item = GetDroppedItem(new FileInfo(pItem.PFilePath));
                    if (_Item != null)
                    {
                        return OpenFromFile(_Item, pModal);
                    }
                }
            }
            finally
            {
                if (File.Exists(pItem.PFilePath))
                {
                    pItem.DeleteFile();
                }
            }

            return false;
        }

        /// <summary>
        /// Deletes the Outlook item linked to the record; a record without an entry ID, or whose
        /// item cannot be found, leaves Outlook untouched and returns false.
        /// </summary>
        public static bool Delete(ITSItem pItem)
        {
            if (!OutlookWrapper.IsOutlookStarted)
            {
                return false;
            }
            if (!StringHandler.IsFilled(pItem.PEntryID))
            {
                return false;
            }

            // The type checks are separate ifs, so if no appointment is found the task and mail
            // lookups are still tried with the same entry ID.
            if (pItem.PIsTerminItem)
            {
                AppointmentItem _Item = OutlookWrapper.GetAppointmentItem(pItem.PEntryID, false);
                if (_Item != null)
                {
                    _Item.Delete();
                    return true;
                }
            }

            if (pItem.PIsAufgabeItem)
            {
                TaskItem _Item = OutlookWrapper.GetTaskItem(pItem.PEntryID, false);
                if (_Item != null)
                {
                    _Item.Delete();
                    return true;
                }
            }

            if (pItem.PIsMailItem)
            {
                MailItem _Item = OutlookWrapper.GetMailItem(pItem.PEntryID, false);
                if (_Item != null)
                {
                    _Item.Delete();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reports whether the Outlook appointment or task was modified after the record's own
        /// PMDate, without changing anything; mail records always give false here.
        /// </summary>
        public static bool NeedsSync(ITSItem pItem, int pDaysBack)
        {
            if (!OutlookWrapper.IsOutlookStarted)
            {
                return false;
            }

            DateTime _LastMDate = DateTimeHandler.DateTimeMinCalendar;
            if (pItem.PMDate != null)
            {
                // Subtracting a negative 5 second span adds 5 seconds. Example: PMDate 10:00:00
                // gives a limit of 10:00:05, so an Outlook change at 10:00:03 does not count as
                // newer, but one at 10:00:07 does. A null PMDate leaves DateTimeMinCalendar as the
                // limit, so any modification counts.
                _LastMDate = ((DateTime)pItem.PMDate).Subtract(new TimeSpan(0, 0, 0, -5));
            }
            // Lower limit for the check: with pDaysBack 30, an item last modified more than 30
            // days ago returns false even if it is newer than the record.
            DateTime _PrefDate = DateTime.Now.Subtract(new TimeSpan(pDaysBack, 0, 0, 0));

            if (pItem.PIsTerminItem)
            {
                AppointmentItem _TermItem = OutlookWrapper.GetAppointmentItem(pItem.PEntryID, false);
                if (_TermItem != null)
                {
                    // The age check comes first, so an old item is never reported even when the
                    // record's date is older still.
                    if (_TermItem.LastModificationTime < _PrefDate)
                    {
                        return false;
                    }
                    if (_TermItem.LastModificationTime > _LastMDate)
                    {
                        return true;
                    }
                }
            }

            if (pItem.PIsAufgabeItem)
            {
                TaskItem _TaskItem = OutlookWrapper.GetTaskItem(pItem.PEntryID, false);
                if (_TaskItem != null)
                {
                    if (_TaskItem.LastModificationTime < _PrefDate)
                    {
                        return false;
                    }
                    if (_TaskItem.LastModificationTime > _LastMDate)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Single-record version of the Outlook-to-record sync: uses the same date limits as
        /// NeedsSync, also covers mails, and needs a filled entry ID.
        /// </summary>
        public static bool Sync(ITSItem pItem, int pDaysBack)
        {
            if (!OutlookWrapper.IsOutlookStarted)
            {
                return false;
            }
            if (!StringHandler.IsFilled(pItem.PEntryID))
            {
                return false;
            }

            DateTime _LastMDate = DateTimeHandler.DateTimeMinCalendar;
            if (pItem.PMDate != null)
            {
                _LastMDate = ((DateTime)pItem.PMDate).Subtract(new TimeSpan(0, 0, 0, -5));
            }
            DateTime _PrefDate = DateTime.Now.Subtract(new TimeSpan(pDaysBack, 0, 0, 0));

            if (pItem.PIsTerminItem)
            {
                AppointmentItem _TermItem = OutlookWrapper.GetAppointmentItem(pItem.PEntryID, false);
                if (_TermItem != null)
                {
                    if (_TermItem.LastModificationTime < _PrefDate)
                    {
                        return false;
                    }
                    // When the Outlook item is newer than the record plus 5 seconds and sync from
                    // Outlook is not suspended for this record, FillService copies the Outlook
                    // data in with its third argument set to true. The record is then flagged as
                    // changed in Outlook and saved.
                    if (_TermItem.LastModificationTime > _LastMDate && !pItem.PSuspendSyncFromOutlookBooleanValue)
                    {
                        OutlookWrapper.FillService(pItem, _TermItem, true);
                        pItem.PItemChangedInOutlook = true;
                        TSServices.SaveItem(pItem);
                        return true;
                    }
                }
            }

            if (pItem.PIsAufgabeItem)
            {
                TaskItem _TaskItem = OutlookWrapper.GetTaskItem(pItem.PEntryID, false);
                if (_TaskItem != null)
                {
                    if (_TaskItem.LastModificationTime < _PrefDate)
                    {
                        return false;
                    }
                    if (_TaskItem.LastModificationTime > _LastMDate && !pItem.PSuspendSyncFromOutlookBooleanValue)
                    {
                        OutlookWrapper.FillService(pItem, _TaskItem, true);
                        pItem.PItemChangedInOutlook = true;
                        TSServices.SaveItem(pItem);
                        return true;
                    }
                }
            }

            if (pItem.PIsMailItem)
            {
                MailItem _Mail = OutlookWrapper.GetMailItem(pItem.PEntryID, false);
                if (_Mail != null)
                {
                    if (_Mail.LastModificationTime < _PrefDate)
                    {
                        return false;
                    }
                    if (_Mail.LastModificationTime > _LastMDate && !pItem.PSuspendSyncFromOutlookBooleanValue)
                    {
                        OutlookWrapper.FillService(pItem, _Mail, true);
                        pItem.PItemChangedInOutlook = true;
                        TSServices.SaveItem(pItem);
                        return true;
                    }
                }
            }


            // False covers every case where nothing was copied: an unknown type, an item that is
            // missing, too old or not newer, or suspended sync.
            return false;
        }

        /// <summary>
        /// Bulk sync over all Outlook items whose modification falls in the range built from
        /// pFromDate, running through calendar, tasks and inbox mails in that order, each only if
        /// its flag is set. pProgBar is optional and is re-initialised with each collection's
        /// count.
        /// </summary>
        public static void Sync(ProgressBarIG pProgBar, DateTime pFromDate, bool pTermine, bool pAufgaben, bool pMails)
        {

            // One filter string is built once and reused with Restrict on all three collections,
            // so each type uses the same date limit.
            string _LastModFilter = GetLastModifiedFilter(pFromDate);

            if (pTermine)
            {
                try
                {
                    Items _TermineItemCol = PInstance.PCalendarItems.Restrict(_LastModFilter);
                    // Recurrences are turned off so each series is enumerated once as its master
                    // item; the masters are then skipped below because IsRecurring is true.
                    _TermineItemCol.IncludeRecurrences = false; // damit die Daten am richtigen Tag in "TutorisBusiness" gespeichert werden (2012-05-17)
                    if (pProgBar != null)
                    {
                        pProgBar.Init(_TermineItemCol.Count);
                    }

                    string _ModuleName = ResourceManagerIG.GetString("IC_Termine");
                    foreach (object _Termin in _TermineItemCol)
                    {
                        if (pProgBar != null)
                        {
                            pProgBar.PerformStep("Sync " + _ModuleName);
                        }
                        // Collections can hold objects of other types; GetAppointFromObj returns
                        // null for them with no ID check, and those objects are skipped together
                        // with recurring appointments.
                        AppointmentItem _App = OutlookWrapper.GetAppointFromObj(_Termin, null);
                        if (_App == null || _App.IsRecurring)
                        {
                            continue;
                        }

                        try
                        {
                            // Only Outlook items that are already linked to a record by entry ID
                            // are synced; nothing new is created here.
                            ITSItem _Item = TSServices.GetItemForEntryID(_App.EntryID);
                            if (_Item != null && !_Item.PSuspendSyncFromOutlookBooleanValue)
                            {
                                // The copy only goes ahead when IsCurrentProcessFirstRegistered
                                // returns true for CreateActionOnSave, so this process does not
                                // write the record when that check fails.
                                if (RuntimeInfoIG.IsCurrentProcessFirstRegistered(RuntimeInfoIG.MultiProcessTyp.CreateActionOnSave, true))
                                {
                                    // Copies when no Outlook modification date is stored yet, or
                                    // when the stored date plus 5 seconds is still earlier than
                                    // Outlook's. Example: stored 09:00:00 with Outlook at 09:00:04
                                    // is skipped; Outlook at 09:00:06 is copied.
                                    if (StringHandler.NotIsFilled(_Item.POutlookLastModifyDate) || _Item.POutlookLastModifyDateValue.AddSeconds(5) < _App.LastModificationTime)
                                    {
                                        // Unlike the single-record Sync, FillService gets false as
                                        // its third argument here.
                                        FillService(_Item, _App, false);
                                        _Item.PItemChangedInOutlook = true;
                                        TSServices.SaveItem(_Item);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception _EX)
                {
                    // An error on the collection itself, such as Restrict or Count, is logged as
                    // fatal, and the task and mail blocks still run.
                    LoggerIG.FatalEx(typeof(OutlookWrapper), _EX);
                }
            }

            if (pAufgaben)
            {
                try
                {
                    // Tasks follow the calendar steps: restrict by the same filter, skip recurring
                    // tasks and copy only linked, non-suspended, newer items.
                    Items _AufgabeItemCol = PInstance.PTaskItems.Restrict(_LastModFilter);
                    if (pProgBar != null)
                    {
                        pProgBar.Init(_AufgabeItemCol.Count);
                    }

                    _AufgabeItemCol.IncludeRecurrences = false; // damit die Daten am richtigen Tag in "TutorisBusiness" gespeichert werden (2012-05-17)
                    string _ModuleName = ResourceManagerIG.GetString("IC_Aufgaben");
                    foreach (object _Aufgabe in _AufgabeItemCol)
                    {
                        if (pProgBar != null)
                        {
                            pProgBar.PerformStep("Sync " + _ModuleName);
                        }
                        TaskItem _Task = OutlookWrapper.GetTaskFromObj(_Aufgabe, null);
                        if (_Task == null || _Task.IsRecurring)
                        {
                            continue;
                        }

                        try
                        {
                            ITSItem _Item = TSServices.GetItemForEntryID(_Task.EntryID);
                            if (_Item != null && !_Item.PSuspendSyncFromOutlookBooleanValue)
                            {
                                if (RuntimeInfoIG.IsCurrentProcessFirstRegistered(RuntimeInfoIG.MultiProcessTyp.CreateActionOnSave, true))
                                {
                                    if (StringHandler.NotIsFilled(_Item.POutlookLastModifyDate) || _Item.POutlookLastModifyDateValue.AddSeconds(5) < _Task.LastModificationTime)
                                    {
                                        FillService(_Item, _Task, false);
                                        _Item.PItemChangedInOutlook = true;
                                        TSServices.SaveItem(_Item);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception _EX)
                {
                    LoggerIG.FatalEx(typeof(OutlookWrapper), _EX);
                }
            }

            if (pMails)
            {
                try
                {
                    // Only the inbox is scanned for mails, and mails have no recurrence to skip,
                    // so every MailItem is checked against its linked record.
                    Items _MailInboxItemCol = PInstance.PMailInboxItems.Restrict(_LastModFilter);
                    if (pProgBar != null)
                    {
                        pProgBar.Init(_MailInboxItemCol.Count);
                    }

                    string _ModuleName = ResourceManagerIG.GetString("IC_Emails");
                    foreach (object _InboxMail in _MailInboxItemCol)
                    {
                        if (pProgBar != null)
                        {
                            pProgBar.PerformStep("Sync " + _ModuleName);
                        }
                        MailItem _Mail = OutlookWrapper.GetMailFromObj(_InboxMail, null);
                        if (_Mail == null)
                        {
                            continue;
                        }

                        try
                        {
                            ITSItem _Item = TSServices.GetItemForEntryID(_Mail.EntryID);
                            if (_Item != null && !_Item.PSuspendSyncFromOutlookBooleanValue)
                            {
                                if (RuntimeInfoIG.IsCurrentProcessFirstRegistered(RuntimeInfoIG.MultiProcessTyp.CreateActionOnSave, true))
                                {
                                    if (StringHandler.NotIsFilled(_Item.POutlookLastModifyDate) || _Item.POutlookLastModifyDateValue.AddSeconds(5) < _Mail.LastModificationTime)
                                    {
                                        FillService(_Item, _Mail, false);
                                        _Item.PItemChangedInOutlook = true;
                                        TSServices.SaveItem(_Item);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception _EX)
                {
                    LoggerIG.FatalEx(typeof(OutlookWrapper), _EX);
                }
            }
        }
    }
}
