/*
 * Keeps Outlook calendar appointments and the application's ITSItem records in step through the
 * Outlook interop model. GetAppointmentItem is the common lookup by MAPI entry ID, and MoveTermin
 * and GetTermin(String) build on it. GetAllTermine and GetTermin(AppointmentItem) turn
 * appointments into items through FillService, which reads body, attachments, organizer and
 * recipients through RedemptionIG. FillOutlook writes in the other direction. OpenAufgabeFromFile
 * reopens a task from its saved file. Exceptions are mostly swallowed or logged through LoggerIG
 * rather than rethrown, so callers see null, an empty array or false.
 */
namespace Ch.WelroRio.OutlookWrapper {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Ch.WelroRio.Properties;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Diagnostics;
    using Microsoft.Office.Interop.Outlook;
    using Ch.QuaroRa;
    using Ch.Norrolix.Services;
    using System.Runtime.CompilerServices;
    using Exception = System.Exception;

    public partial class OutlookWrapper {

        #region Wrappers

        /// <summary>
        /// Pushes start, end and subject from a non-recurring termin item onto its existing
        /// appointment. Save is called only when at least one of the three differs, so an unchanged
        /// appointment is not written back.
        /// </summary>
        public static void MoveTermin(ITSItem pTermin) {
            if (!pTermin.PIsTerminItem) {
            } else {
                if (pTermin.PTerminIsRecurring) {
                    return;
                }
                // pNewIfMissing is false, so an entry ID with no appointment ends the method
                // without creating anything.
                AppointmentItem lApp = OutlookWrapper.GetAppointmentItem(pTermin.PEntryID, false);
                if (lApp == null) {
                    return;
                }
                Boolean lSave = false;
                if (lApp.Start != pTermin.PTerminStartValue) {
                    lApp.Start = pTermin.PTerminStartValue;
                    lSave = true;
                }
                if (lApp.End != pTermin.PTerminEndeValue) {
                    lApp.End = pTermin.PTerminEndeValue;
                    lSave = true;
                }
                if (lApp.Subject != pTermin.PSubject) {
                    lApp.Subject = pTermin.PSubject;
                    lSave = true;
                }
                if (lSave) {
                    lApp.Save();
                }
            }
        }
        /// <summary>
        /// Returns null when no appointment is found for the ID, or when Outlook is not available.
        /// </summary>
        public static ITSItem GetTermin(String pEntryID) {
            AppointmentItem lAppItem = OutlookWrapper.GetAppointmentItem(pEntryID, false);
            if (lAppItem != null) {
                return OutlookWrapper.GetTermin(lAppItem);
            }
            return null;
        }

        /// <summary>
        /// An ID that is empty or 36 characters or shorter is never looked up. In that case
        /// pNewIfMissing decides between a new unsaved appointment and null. The same fallback
        /// applies when the lookup finds nothing or throws.
        /// </summary>
        public static AppointmentItem GetAppointmentItem(String pEntryID, Boolean pNewIfMissing) {
            if (OutlookWrapper.PInstance.PApplication == null) {
                return null;
            }
            try {
                if ( StringHandler.IsFilled(pEntryID) && pEntryID.Length > 36) {

                    NameSpace lNameSpace = POutlookApplication.GetNamespace("MAPI");
                    MAPIFolder lF = lNameSpace.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
                    try {                        
                        Object lApp = null;
                        // Tries the default calendar's store first. If that throws or yields null,
                        // it retries without a store ID so items in other stores can still be
                        // resolved. A failure of the second attempt is caught by the surrounding
                        // catch.
                        try {
                            lApp = lNameSpace.GetItemFromID(pEntryID, lF.StoreID);
                        } catch {
                        }
                        if (lApp == null) {
                            lApp = lNameSpace.GetItemFromID(pEntryID, Type.Missing);
                        }                        
                        AppointmentItem lAppItem = OutlookWrapper.GetAppointFromObj(lApp, pEntryID);
                        if (lAppItem != null) {
                            return lAppItem;
                        }

                    } catch {
                    }
                }
                // Also reached after a failed or throwing lookup, not only for short IDs.
                if (pNewIfMissing) {
                    return OutlookWrapper.CreateAppItem();
                }
            } finally {
                // Runs on every exit, including the early returns, and puts the process working
                // directory back to the application base directory. Any error while doing so is
                // ignored.
                try {
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                } catch {
                }
            }

            return null;

        }

        /// <summary>
        /// Returns an empty array when Outlook is unavailable, when ignoreAll is set, or when none
        /// of the four categories (mitVerweis, ohneVerweis, privat, recurring) is selected.
        /// </summary>
        public static ITSItem[] GetAllTermine(TSServices.TerminSyncOptions pOptions) {
            List<ITSItem> lTSs = new List<ITSItem>();
            if (OutlookWrapper.PInstance.PApplication == null) {
                return lTSs.ToArray();
            }
            if (pOptions.ignoreAll ||
                (!pOptions.mitVerweis && !pOptions.ohneVerweis && !pOptions.privat && !pOptions.recurring)) {
                return lTSs.ToArray();
            }
            try {
                Items lAllItems = OutlookWrapper.PInstance.PCalendarItems;
                // Outlook expands recurring occurrences only when the collection is sorted by
                // [Start] before IncludeRecurrences is set, so these two lines must stay in this
                // order and before Restrict.
                lAllItems.Sort("[Start]", Type.Missing);
                lAllItems.IncludeRecurrences = pOptions.recurring;
                // Narrows the sorted collection to the start/ende window of the options.
                Items lItems = lAllItems.Restrict(GetCalendarFilter(pOptions.start, pOptions.ende));
                foreach (Object o in lItems) {
                    AppointmentItem ai = OutlookWrapper.GetAppointFromObj(o, null);
                    if (ai == null) {
                        continue;
                    }

                    try {
                        // With recurring turned off, recurring appointments are dropped even
                        // though they fall in the window.
                        if (!pOptions.recurring && ai.IsRecurring) {
                            continue;
                        }
                        // An appointment counts as having a reference when the database already
                        // holds an item with its entry ID.
                        Boolean lVerweis = TSServices.GetItemForEntryID(ai.EntryID) != null;
                        Boolean lProceed = true;
                        if (lProceed && pOptions.mitVerweis && lVerweis) {
                            lProceed = false;
                        }
                        if (lProceed && !lVerweis) {
                            if (pOptions.privat && ai.Sensitivity == OlSensitivity.olPrivate) {
                                lProceed = false;
                            }
                            if (pOptions.ohneVerweis && ai.Sensitivity != OlSensitivity.olPrivate) {
                                lProceed = false;
                            }
                        }
                        if (lProceed) {
                            continue;
                        }
                        if (ai.IsRecurring && (ai.Parent == null || !(ai.Parent is AppointmentItem))) {
                            continue;
                        }
                        // Reuses the database item for this entry ID when one exists, so its
                        // stored identifiers are kept.
                        ITSItem TS = OutlookWrapper.GetTermin(ai);
                        // Only items whose owner matches the requested user are returned.
                        if (TS.POwnerID != pOptions.user.PBenutzerID) {
                            continue;
                        }
                        lTSs.Add(TS);
                    } finally {
                    }
                }
            }
            catch (Exception lEx) {
                // Any failure while walking the calendar disconnects from Outlook and is logged.
                // Items gathered before the failure are still returned.
                OutlookWrapper.PInstance.DisConnect(true);
                LoggerIG.FatalEx(typeof(OutlookWrapper), lEx);
            } finally {
            }
            return lTSs.ToArray();
        }

        /// <summary>
        /// When no database item matches the entry ID, a blank item is created with
        /// DateTime.MinValue dates and the logged-in user. FillService then overwrites its fields
        /// from the appointment.
        /// </summary>
        private static ITSItem GetTermin(AppointmentItem pItem) {
            ITSItem TS = TSServices.GetItemForEntryID(pItem.EntryID);
            try {
                if (TS == null) {
                    TS = ITSServiceCreator.CreateITSItem();
                    TS.FillTermin(DateTime.MinValue, DateTime.MinValue, "", "", LoginUser.PUserInfo);
                }
                TS = OutlookWrapper.FillService(TS, pItem, false);
            } finally {
            }
            return TS;
        }

        /// <summary>
        /// Copies an ITSItem onto an appointment and returns the appointment to use afterwards,
        /// which may be the one returned by SetTerminRecipients. A thrown exception is logged and
        /// the partly filled appointment is still returned.
        /// </summary>
        private static AppointmentItem FillOutlook(AppointmentItem pApp, ITSItem pItem) {
            try {                
                pApp.Start = pItem.PTerminStartValue;
                try {
                    // A failure when setting End is ignored, so subject, body and recipients are
                    // still applied.
                    pApp.End = pItem.PTerminEndeValue;
                } catch {
                }
                pApp.Subject = pItem.PSubject;
                // Reminder, sensitivity and body are touched here only for existing items that are
                // not pre-saved. The body is copied only when Outlook's own body is empty, so text
                // already in Outlook is not overwritten.
                if (!pItem.PIsNew && pItem.PPreSavedBooleanValue == false) {
                    pApp.ReminderSet = false;
                    // Negative reminder values are clamped, for example -15 becomes 0.
                    pApp.ReminderMinutesBeforeStart = Math.Max(0, pItem.PTerminRemindBeforeStart);
                    if (pItem.PIsPrivateBooleanValue == true) {
                        pApp.Sensitivity = OlSensitivity.olPrivate;
                    }
                    RedemptionIG lRedFunktion = new RedemptionIG(pApp);
                    String lOutlookBody = lRedFunktion.GetBody();
                    if (StringHandler.IsFilled(pItem.PBody) && StringHandler.NotIsFilled(lOutlookBody)) {
                        pApp.Body = pItem.PBody;
                    }                    
                }
                // New items receive the stored body whenever it is filled, regardless of the
                // Outlook body.
                if (pItem.PIsNew && StringHandler.IsFilled(pItem.PBody)) {
                    pApp.Body = pItem.PBody;
                }
                if (StringHandler.IsFilled(pItem.PTerminRecipients)) {
                    RedemptionIG lRDO = new RedemptionIG(pApp);
                    pApp = lRDO.SetTerminRecipients(pItem);
                }
            } catch (Exception lEx) {
                LoggerIG.FatalEx(typeof(OutlookWrapper), lEx);
            } finally {
            }
            return pApp;

        }
        /// <summary>
        /// Copies an appointment into an ITSItem, creating one when pService is null. With
        /// pWriteFile the appointment is also saved as a .msg file at PFilePath. On an exception
        /// the partly filled item is returned after logging.
        /// </summary>
        public static ITSItem FillService(ITSItem pService, AppointmentItem pApp, Boolean pWriteFile = false) {
            try {
                if (pService == null) {
                    pService = ITSServiceCreator.CreateITSItem();
                    pService.FillTermin(pApp.Start, pApp.End, pApp.Subject, "", LoginUser.PUserInfo);
                }
                pService.PIsTerminItem = true;

                pService.PTerminStart = pApp.Start;
                pService.PTerminEnde = pApp.End;

                pService.PSubject = pApp.Subject;

                // Reset first, so an item that was private becomes non-private when Outlook no
                // longer marks it olPrivate.
                pService.PIsPrivateBooleanValue = false;
                if (pApp.Sensitivity == OlSensitivity.olPrivate) {
                    pService.PIsPrivateBooleanValue = true;
                }

                // A disabled reminder is stored as 0 minutes rather than keeping Outlook's
                // leftover minute value.
                if (pApp.ReminderSet) {
                    pService.PTerminRemindBeforeStart = pApp.ReminderMinutesBeforeStart;
                } else {
                    pService.PTerminRemindBeforeStart = 0;
                }

                pService.PTerminIsRecurring = pApp.IsRecurring;

                pService.PEntryID = pApp.EntryID;
                pService.POutlookLastModifyDate = pApp.LastModificationTime;
                pService.POutlookLastModifyDateValue = pApp.LastModificationTime;

                RedemptionIG lRedFunctions = new RedemptionIG(pApp);
                pService.PAttachments = lRedFunctions.GetAttachments();
                pService.PBody = lRedFunctions.GetBody();
                pService.PHTMLBody = lRedFunctions.GetHTMLBody();
                pService.PRTFBody = lRedFunctions.GetRTFBody();

                pService.POutlookOwner = lRedFunctions.GetOrganizer();
                pService.PTerminRecipients = lRedFunctions.GetTerminRecipients();
                if (pWriteFile) {
                    lRedFunctions.SaveAs(pService.PFilePath, OlSaveAsType.olMSG);
                }
            } catch (Exception lEx) {
                LoggerIG.FatalEx(typeof(OutlookWrapper), lEx);
            } finally {
            }
            return pService;
        }


        /// <summary>
        /// Returns a new appointment that is not yet saved to any folder.
        /// </summary>
        public static AppointmentItem CreateAppItem() {
            return (AppointmentItem)POutlookApplication.CreateItem(OlItemType.olAppointmentItem);
        }
        /// <summary>
        /// Opens a task for the item, preferably from the file at PFilePath used as a template in
        /// the tasks folder. It falls back to building a fresh task from the item.
        /// OutlookItemInfo.SetInfo attaches the identifiers that later item-change handling relies
        /// on. Returns false after logging when anything throws.
        /// </summary>
        public static Boolean OpenAufgabeFromFile(ITSItem pItem, Boolean pModal) {
            if (pItem == null) {
                return false;
            }

            pModal = false;
            TaskItem TI = null;

            //The Task will reconfigure with info needed for ItemChange-Events            
            OutlookItemInfo lOutlookTaskItemInfo = new OutlookItemInfo();
            lOutlookTaskItemInfo.PItemID = pItem.PItemIDKey;
            lOutlookTaskItemInfo.PEntryIDFromDB = pItem.PEntryID;
            lOutlookTaskItemInfo.PIsLoadedFromDB = true;
            lOutlookTaskItemInfo.PIsModal = pModal;
            lOutlookTaskItemInfo.PProcessID = System.Diagnostics.Process.GetCurrentProcess().Id;
            lOutlookTaskItemInfo.PIsOpenByOutlook = false;
            try {
                if (File.Exists(pItem.PFilePath)) {
                    try {
                        TI = (TaskItem)POutlookApplication.CreateItemFromTemplate(pItem.PFilePath,
                            OutlookWrapper.PInstance.PTasks);
                    } catch {
                    }
                }
                // Also reached when the file exists but loading it as a template threw.
                if (TI == null) {
                    //File doesn't exists. Create.
                    TI = CreateTaskItem();
                    TI = FillOutlook(TI, pItem);

                    ITSItem lDBItem =
                        TSServices.GetItemForEntryID(pItem.PEntryID);
                    if (lDBItem == null) {
                        lOutlookTaskItemInfo.PEntryIDFromDB = "";
                    }
                    // A database item whose PMDate lies before today has its pre-saved flag
                    // cleared, so it counts as loaded from the database again.
                    if (lDBItem != null &&
                        StringHandler.IsFilled(lDBItem.PMDate) &&
                        ((DateTime)lDBItem.PMDate).Date < DateTime.Today) {
                        //remove PreSavedBoolean for save from db
                        lDBItem.PPreSavedBooleanValue = false;
                    }
                    // With no database item, or one still flagged as pre-saved, the task is marked
                    // as not loaded from the database.
                    if (lDBItem == null || lDBItem.PPreSavedBooleanValue) {
                        //File doesn't exists. But entry in db, maybe not entirely written to disk.
                        lOutlookTaskItemInfo.PIsLoadedFromDB = false;
                    }
                } else {
                    //File exists and loaded.
                }
                // Tasks loaded from the database are opened with their reminder switched off.
                if (lOutlookTaskItemInfo.PIsLoadedFromDB) {
                    TI.ReminderSet = false;
                }
                String lMAPIEntryID = "";
                try {
                    lMAPIEntryID = TI.EntryID;
                } catch {
                }
                // Attachments are copied onto the task only when it has no entry ID yet, or when
                // reading the entry ID threw.
                if (StringHandler.NotIsFilled(lMAPIEntryID)) {
                    RedemptionIG lRedFunktion = new RedemptionIG(TI);
                    lRedFunktion.SetAttachments(pItem);                
                }                
                OutlookItemInfo.SetInfo(TI, null, lOutlookTaskItemInfo, true);
                TI.Display(pModal);
            } catch (Exception lEx) {
                LoggerIG.FatalEx(typeof(OutlookWrapper), true, lEx);
                return false;
            } finally {
                // The template file is deleted once a task object was obtained, even if a later
                // step threw, and any error from deleting it is ignored.
                if (TI != null) {
                    try {
                        if (File.Exists(pItem.PFilePath)) {
                            File.Delete(pItem.PFilePath);
                        }
                    } catch {
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
