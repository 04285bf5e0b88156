/*
 * Mirrors Outlook folder events for mail, tasks and appointments into ITSItem objects through
 * TSServices, then raises change notifications through TSServices.ItemChanged and IGDBEvents. The
 * add and change handlers for inbox, sent, task and calendar items first check the item with
 * IsValid and OutlookItemInfo, and skip items that are open or whose write events are suspended.
 * AllowEvent then drops a repeated event for the same item and modification time. Items that must
 * disappear from Outlook are deleted after their subject is recorded in deleteTitle, so that
 * DeleteFromDeleted removes them again when they pass through iDeleteFolder_ItemAdd. A static
 * queue of entry IDs, filled by RemoveItemFromOutlook, is drained by RemoveItemTimer_Tick only
 * after StartRemoveItems sets runRemoveItemTimer; the inbox, task and calendar change handlers
 * clear that flag again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.Outlook;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.WelroRio.OutlookWrapper
{
    public partial class OutlookWrapper
    {
        /// <summary>
        /// Sends an item arriving in the watched folder to the DeleteFromDeleted overload for its
        /// type; items of any other type are ignored.
        /// </summary>
        private void iDeleteFolder_ItemAdd(object pItem)
        {
            if (pItem is AppointmentItem)
            {
                DeleteFromDeleted((AppointmentItem)pItem);
            }
            else if (pItem is TaskItem)
            {
                DeleteFromDeleted((TaskItem)pItem);
            }
            else if (pItem is MailItem)
            {
                DeleteFromDeleted((MailItem)pItem);
            }
        }

        /// <summary>
        /// Permanently removes an appointment whose subject was recorded in deleteTitle or equals
        /// the fixed marker subject. Any exception, including one from reading Subject, is
        /// swallowed, so the event handler never fails.
        /// </summary>
        private void DeleteFromDeleted(AppointmentItem pItem)
        {
            try
            {
                if (deleteTitle.Contains(pItem.Subject)
                    || pItem.Subject == "Deleted by Norrolix")
                {
                    try
                    {
                        // The subject entry is removed before Delete, so the registration is used
                        // up by this item even if Delete then throws.
                        deleteTitle.Remove(pItem.Subject);
                    }
                    catch
                    {
                    }
                    try
                    {
                        pItem.Delete();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like the appointment overload, for tasks: a recorded or marker subject leads to
        /// removal of the entry and then of the task.
        /// </summary>
        private void DeleteFromDeleted(TaskItem pItem)
        {
            try
            {
                if (deleteTitle.Contains(pItem.Subject)
                    || pItem.Subject == "Deleted by Norrolix")
                {
                    try
                    {
                        deleteTitle.Remove(pItem.Subject);
                    }
                    catch
                    {
                    }
                    try
                    {
                        pItem.Delete();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like the appointment overload, for mail, including the mails renamed and recorded
        /// by iMailsSent_ItemAdd.
        /// </summary>
        private void DeleteFromDeleted(MailItem pItem)
        {
            try
            {
                if (deleteTitle.Contains(pItem.Subject)
                    || pItem.Subject == "Deleted by Norrolix")
                {
                    try
                    {
                        deleteTitle.Remove(pItem.Subject);
                    }
                    catch
                    {
                    }
                    try
                    {
                        pItem.Delete();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        private void iMailsDraft_ItemChange(object pItem)
        {
        }

        /// <summary>
        /// A change on a sent mail runs the full sent-mail processing of iMailsSent_ItemAdd.
        /// </summary>
        private void iMailsSent_ItemChange(object pItem)
        {
            iMailsSent_ItemAdd(pItem);
        }

        /// <summary>
        /// Writes a sent mail back to its ITSItem. The mail's stored ID is resolved to an item,
        /// which is filled from the mail and saved. Depending on RuntimeInfoIG.PLeadingSystem, the
        /// item is then handed to ECFMServices or the mail is saved as an MSG file. Afterwards the
        /// bookkeeping is cleared and, when the mail asks for it, the copy is renamed and deleted.
        /// </summary>
        private void iMailsSent_ItemAdd(object pItem)
        {
            ITSItem lTSItem = null;
            MailItem lMailItem = null;
            OutlookItemInfo lItemInfo = null;
            try
            {
                if (!(pItem is MailItem))
                    return;
                lMailItem = (MailItem)pItem;
                if (!IsValid(lMailItem))
                    return;
                string lItemID = "";
                bool lDeleteMailFromSentFolder = false;
                RedemptionIG lMail = null;
                // Failures anywhere in this block are swallowed, so lItemID may stay empty and
                // lTSItem null; processing continues with those values, and an empty ID means no
                // item is saved.
                try
                {
                    lMail = new RedemptionIG(lMailItem);
                    // The ID is taken from RedemptionIG.GetNorrolixID first; only when that is
                    // empty is the PItemID from OutlookItemInfo used.
                    lItemID = lMail.GetNorrolixID();
                    if (StringHandler.NotIsFilled(lItemID))
                    {
                        lItemInfo = OutlookItemInfo.GetInfo(lMailItem, null);
                        lItemID = lItemInfo.PItemID;
                    }
                    // The delete flag is read here because the finally block needs it even when
                    // the save path is skipped.
                    lDeleteMailFromSentFolder = lMail.GetDeleteMailFromSentFolder();
                    if (StringHandler.IsFilled(lItemID))
                        lTSItem = TSServices.GetItemForKey(lItemID);
                }
                catch
                {
                }

                // The info is fetched again, now with the resolved item. This return happens
                // before the try/finally below, so an open or write-suspended mail also skips the
                // cleanup in that finally.
                lItemInfo = OutlookItemInfo.GetInfo(lMailItem, lTSItem);
                if (lItemInfo.PIsOpen || lItemInfo.PSuspendWriteEvent)
                    return;

                try
                {

                    LoggerIG.Debug(this, "MailSent: " + lMailItem.EntryID,
                                         LoggerIG.Priority.INFO);
                    // A mail not handled by this process leaves with no item and no ID. The
                    // finally below still runs and skips the item cleanup because lTSItem is null,
                    // but the sent-copy deletion there still depends on the delete flag and
                    // IsProcessResponsibleForInfo.
                    if (!lItemInfo.PIsInCurrentProcess)
                    {
                        lTSItem = null;
                        lItemID = "";
                        return;
                    }
                    if (StringHandler.IsFilled(lItemID))
                    {
                        LoggerIG.Debug(this, "MailSent: " + lMailItem.EntryID + " has userproperty: " + lItemID,
                                         LoggerIG.Priority.INFO);
                        // The item is looked up again here even if it was found above, so the save
                        // uses the item as it is after the info checks.
                        lTSItem = TSServices.GetItemForKey(lItemID);
                    }

                    if (lTSItem != null)
                    {
                        try
                        {
                            LoggerIG.Debug(this, "MailSent: " + lMailItem.EntryID + " save after sent",
                                         LoggerIG.Priority.INFO);
                        }
                        catch
                        {
                        }
                        // FillService with true copies the mail's data into the item;
                        // PItemChangedInOutlook is set before SaveItem, so the saved item carries
                        // it.
                        FillService(lTSItem, lMailItem, true);
                        lTSItem.PItemChangedInOutlook = true;

                        TSServices.SaveItem(lTSItem);


                        #region || save email in ecm ||
                        if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.ECM)
                        {
                            try
                            {
                                // The save is started asynchronously; an exception while starting
                                // it is logged through FatalEx and does not stop the steps that
                                // follow.
                                ECFMServices.SaveDokumentAsync(lTSItem.PItemIDKey, false);
                            }
                            catch (System.Exception lEx)
                            {
                                LoggerIG.FatalEx(this, lEx);
                            }
                        }
                        #endregion || end save email in ecm ||

                        if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.TUTORIS)
                        {
                            if (lItemInfo != null && StringHandler.IsFilled(lItemInfo.PTutorisMailSavePfad))
                            {
                                string lFileName = lItemInfo.PTutorisMailSavePfad;
                                // The configured path goes through
                                // FileHandler.IterateNameWhileExisting before SaveAs writes the
                                // mail in MSG format to the resulting name.
                                lFileName = FileHandler.IterateNameWhileExisting(lFileName, false, false);
                                RedemptionIG lRedemptionMail = new RedemptionIG(lMailItem);
                                lRedemptionMail.SaveAs(lFileName, OlSaveAsType.olMSG);
                            }
                        }

                        // The entry ID user property is removed only after the save steps succeed;
                        // if an exception occurs earlier, the finally block removes it for an
                        // existing item.
                        OutlookItemInfo.RemoveUserProp(pItem, TSServices.InterComFields.NorrolixEntryID.ToString());
                    }
                }
                finally
                {
                    // Cleanup applies only to an item that already exists (not PIsNew), and only
                    // when IsProcessResponsibleForInfo accepts the mail: it deletes the item's
                    // file, drops the user property and removes the stored item info.
                    if (lTSItem != null && !lTSItem.PIsNew)
                    {
                        if (lItemInfo.IsProcessResponsibleForInfo(lMailItem))
                        {
                            if (lTSItem != null)
                            {
                                lTSItem.DeleteFile();
                            }
                            if (StringHandler.IsFilled(lItemID))
                                OutlookItemInfo.RemoveUserProp(pItem, TSServices.InterComFields.NorrolixEntryID.ToString());
                            OutlookItemInfo.RemoveInfo(lMailItem, lTSItem, lItemInfo);
                        }
                    }
                    // When requested, the sent copy loses both user properties, gets a unique
                    // subject and is deleted. For example, "Offer" becomes "Offer - Sent from: "
                    // plus the product name, " - " and the current DateTime.Now.Ticks, so two
                    // sends of "Offer" get different subjects.
                    if (lItemInfo.IsProcessResponsibleForInfo(lMailItem))
                    {
                        if (lDeleteMailFromSentFolder)
                        {
                            OutlookItemInfo.RemoveUserProp(pItem, TSServices.InterComFields.NorrolixEntryID.ToString());
                            OutlookItemInfo.RemoveUserProp(pItem, TSServices.InterComFields.Added_NorrolixEmail.ToString());
                            string lEntryID = lMailItem.EntryID;

                            lMailItem.Subject = lMailItem.Subject
                                                + " - Sent from: " + ConfigurationBase.PInstance.PProductName + " - " +
                                                DateTime.Now.Ticks;
                            lMailItem.Save();


                            // The new subject is recorded before Delete, so that DeleteFromDeleted
                            // recognises the deleted mail and removes it permanently.
                            AddToDeleteFromDeleted(lMailItem.Subject);
                            lMailItem.Delete();
                        }
                    }
                }

            }
            catch (System.Exception lEx)
            {
                string lTest = lEx.Message;
                lTest = lTest ?? "";
            }
            finally
            {

            }
        }

        /// <summary>
        /// The removal event carries no item, so only the mail item type is reported to
        /// TSServices.ItemDeleted; failures are ignored.
        /// </summary>
        private void iMailsInbox_ItemRemove()
        {
            try
            {
                TSServices.ItemDeleted(ITSItemInfoServ.ItemTyp.Mail); ;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inbox change events take the path with pFromDraft set to false.
        /// </summary>
        private void iMailsInbox_ItemChange(object pItem)
        {
            iMailsInbox_ItemChange(pItem, false);
        }

        /// <summary>
        /// Mirrors a changed mail into its ITSItem. The item is found by entry ID, or created fresh
        /// when none matches. After cleanup, a change notification is raised once for each
        /// modification that AllowEvent accepts.
        /// </summary>
        private void iMailsInbox_ItemChange(object pItem, bool pFromDraft)
        {
            // Clearing the flag means a removal pass queued by StartRemoveItems does not run until
            // StartRemoveItems is called again.
            runRemoveItemTimer = false;
            ITSItem lTSItem = null;
            MailItem lMailItem = null;
            try
            {
                if (!(pItem is MailItem))
                    return;
                lMailItem = (MailItem)pItem;
                if (!IsValid(lMailItem))
                    return;
                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(lMailItem, null);
                if (lItemInfo.PIsOpen || lItemInfo.PSuspendWriteEvent)
                    return;

                try
                {
                    string lEntryID = lMailItem.EntryID;
                    // An item loaded from the database is looked up by the entry ID stored there
                    // instead of Outlook's current entry ID.
                    if(lItemInfo.PIsLoadedFromDB)
                    {
                       lEntryID = lItemInfo.PEntryIDFromDB;
                    }

                    lTSItem = TSServices.GetItemForEntryID(lEntryID);

                    if (lTSItem != null)
                    {
                        FillService(lTSItem, lMailItem);
                        lTSItem.PEntryID = lEntryID;
                    }
                    else
                    {
                        // A new item is created and filled but not saved here; PIsNew keeps the
                        // cleanup below from touching it.
                        lTSItem = ITSServiceCreator.CreateITSItem();
                        lTSItem.PIsMailItem = true;
                        FillService(lTSItem, lMailItem);
                    }
                }
                finally
                {

                    // For an existing item handled by this process, the stored item info is
                    // removed. The Outlook mail is deleted only when pFromDraft is set, the mail
                    // came from the database and is already sent; its subject is recorded in
                    // deleteTitle before the delete.
                    if (lTSItem != null && !lTSItem.PIsNew)
                    {
                        if (lItemInfo.IsProcessResponsibleForInfo(lMailItem))
                        {
                            OutlookItemInfo.RemoveInfo(lMailItem, lTSItem, lItemInfo);
                            if (pFromDraft)
                            {
                                if (lItemInfo.PIsLoadedFromDB
                                    && lMailItem.Sent)
                                {
                                    try
                                    {
                                        deleteTitle.Add(lMailItem.Subject);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        lMailItem.Delete();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
            }
            finally
            {
                // This finally also runs after the early returns above. It acts only when an item
                // with a non-empty subject was found or created and AllowEvent accepts the mail.
                // It then deletes the item's file and raises TSServices.ItemChanged and the
                // IGDBEvents notifications.
                if (lTSItem != null && StringHandler.IsFilled(lTSItem.PSubject))
                    if (AllowEvent(lMailItem))
                    {
                        lTSItem.DeleteFile();
                        TSServices.ItemChanged(lTSItem);
                        IGDBEvents.EntityChanged(new DataBaseHandler(), (Entity)lTSItem);
                        IGDBEvents.FireDBEvents(new DataBaseHandler());
                    }
            }
        }

        private void iMailsInbox_ItemAdd(object pItem)
        {
            try
            {
                // PInstance.Connect runs for every added item, before the type check.
                PInstance.Connect();
                if (!(pItem is MailItem))
                {
                    return;
                }
                MailItem lMailItem = (MailItem)pItem;
                if (!IsValid(lMailItem))
                    return;
                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(lMailItem, null);
                if (lItemInfo.PIsOpen)
                    return;
            }
            catch
            {
            }
            finally
            {

            }
        }

        private void iMailsOutbox_ItemRemove()
        {
            string lTest = "stop";

            lTest = lTest ?? "";
        }


        private void iMailsOutbox_ItemAdd(object pItem)
        {
            string lItemID;
            bool lIsFromTutoris;
            MailItem lMailItem;
        }

        private void iMailsOutbox_ItemChange(object pItem)
        {
            string lItemID;
            bool lIsFromTutoris;
            MailItem lMailItem;
        }

        private void iTasks_ItemRemove()
        {
            try
            {
                // The removal event carries no item, so only the task item type is reported;
                // failures are ignored.
                TSServices.ItemDeleted(ITSItemInfoServ.ItemTyp.Aufgabe); ;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors a changed task into its ITSItem in the same way as the mail change handler. In
        /// addition, it saves a stored item whose Outlook modification time moved on, and deletes
        /// tasks that came from the database.
        /// </summary>
        private void iTasks_ItemChange(object pItem)
        {
            runRemoveItemTimer = false;
            ITSItem lTSItem = null;
            TaskItem lTaskItem = null;
            try
            {
                // There is no type check: a non-task item makes this cast throw, the outer catch
                // swallows it, and with lTSItem still null the finally does nothing.
                lTaskItem = (TaskItem)pItem;

                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(lTaskItem, null);
                if (lItemInfo.PIsOpen || lItemInfo.PSuspendWriteEvent)
                    return;


                try
                {
                    // IsValid sits inside the inner try, so an invalid task still passes through
                    // the inner finally, where lTSItem is null and nothing happens.
                    if (!IsValid(lTaskItem))
                        return;
                    string lEntryID = lTaskItem.EntryID;
                    if (lItemInfo.PIsLoadedFromDB)
                    {
                        lEntryID = lItemInfo.PEntryIDFromDB;
                    }
                    lTSItem = TSServices.GetItemForEntryID(lEntryID);

                    if (lTSItem != null)
                    {
                        // This time is read before FillService, so the comparison below uses the
                        // value stored before this event's data is copied in.
                        DateTime lMdate = lTSItem.POutlookLastModifyDateValue;

                        FillService(lTSItem, lTaskItem, true);

                        lTSItem.PEntryID = lEntryID;

                        // The item is saved when Outlook's LastModificationTime is more than one
                        // second past the stored time, sync from Outlook is not suspended and this
                        // process is responsible. For example, stored 10:00:00 and Outlook
                        // 10:00:01.5 leads to a save, while Outlook 10:00:00.8 does not.
                        if ((
                                 lTaskItem.LastModificationTime > lMdate.AddSeconds(1)
                                 || (DateTime)lTSItem.PMDate > ((DateTime)lTSItem.PMDate).AddSeconds(2)
                             )
                             && !lTSItem.PSuspendSyncFromOutlookBooleanValue
                             && lItemInfo.IsProcessResponsibleForInfo(lTaskItem))
                        {
                            lTSItem.PItemChangedInOutlook = true;
                            TSServices.SaveItem(lTSItem);
                            TSServices.ItemChanged(lTSItem);
                            // This raises EntityInserted for the saved task; the outer finally may
                            // then raise EntityChanged for the same task if AllowEvent accepts it.
                            IGDBEvents.EntityInserted(new DataBaseHandler(), (Entity)lTSItem);
                            IGDBEvents.FireDBEvents(new DataBaseHandler());
                        }

                        lTSItem.PEntryID = lEntryID;

                    }
                    else
                    {
                        // As for mail, a new task item is only created and filled here, not saved.
                        lTSItem = ITSServiceCreator.CreateITSItem();
                        lTSItem.PIsAufgabeItem = true;
                        FillService(lTSItem, lTaskItem);
                    }
                }
                finally
                {

                    // A task that came from the database is deleted from Outlook after its info is
                    // removed. Its subject is added to deleteTitle first, so DeleteFromDeleted
                    // removes it again.
                    if (lTSItem != null && !lTSItem.PIsNew)
                    {
                        if (lItemInfo.IsProcessResponsibleForInfo(lTaskItem))
                        {
                            OutlookItemInfo.RemoveInfo(lTaskItem, lTSItem, lItemInfo);
                            if (lItemInfo.PIsLoadedFromDB)
                            {
                                try
                                {
                                    deleteTitle.Add(lTaskItem.Subject);
                                }
                                catch
                                {
                                }
                                try
                                {
                                    lTaskItem.Delete();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
            }
            finally
            {
                // It fires only for an item with a non-empty subject that AllowEvent accepts, and
                // runs even after the early returns above.
                if (lTSItem != null && StringHandler.IsFilled(lTSItem.PSubject))
                    if (AllowEvent(lTaskItem))
                    {
                        lTSItem.DeleteFile();
                        TSServices.ItemChanged(lTSItem);
                        IGDBEvents.EntityChanged(new DataBaseHandler(), (Entity)lTSItem);
                        IGDBEvents.FireDBEvents(new DataBaseHandler());
                    }
            }
        }

        /// <summary>
        /// Reports a task added in this process. GetAufgabe provides its ITSItem; if that item has
        /// a subject and AllowEvent accepts the task, ECFMServices is asked to save it when ECM is
        /// the leading system, followed by insert notifications.
        /// </summary>
        private void iTasks_ItemAdd(object pItem)
        {
            TaskItem lItem = null;
            try
            {
                lItem = (TaskItem)pItem;
                if (!IsValid(lItem))
                    return;
                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(lItem, null);

                // Only tasks created in the current process are reported; others are left
                // untouched.
                if (!lItemInfo.PIsInCurrentProcess)
                    return;

                ITSItem lTaskItem = GetAufgabe(lItem);
                if(lTaskItem != null
                    && StringHandler.IsFilled(lTaskItem.PSubject))
                  if (AllowEvent(lItem))
                  {
                      if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.ECM)
                      {
                          try
                          {
                              ECFMServices.SaveDokumentAsync(lTaskItem.PItemIDKey, false);
                          }
                          catch (System.Exception lEx)
                          {
                              LoggerIG.FatalEx(this, lEx);
                          }
                      }
                      TSServices.ItemChanged(lTaskItem);
                      IGDBEvents.EntityInserted(new DataBaseHandler(), (Entity)lTaskItem);
                      IGDBEvents.FireDBEvents(new DataBaseHandler());
                  }
            }
            catch
            {
            }
        }

        private void iCalendar_ItemRemove()
        {
            try
            {
                // The removal event carries no item, so only the appointment item type is
                // reported; failures are ignored.
                TSServices.ItemDeleted(ITSItemInfoServ.ItemTyp.Termin);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors a changed appointment into its ITSItem, following the task change handler.
        /// Inside the inner try a qualifying change is only saved; the notifications come from the
        /// outer finally.
        /// </summary>
        private void iCalendar_ItemChange(object pItem)
        {
            runRemoveItemTimer = false;
            ITSItem lTSItem = null;
            AppointmentItem lCalendarItem = null;
            try
            {
                if (!(pItem is AppointmentItem))
                {
                    return;
                }
                lCalendarItem = (AppointmentItem)pItem;
                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(lCalendarItem, null);
                if (lItemInfo.PIsOpen || lItemInfo.PSuspendWriteEvent)
                    return;



                try
                {
                    if (!IsValid(lCalendarItem))
                        return;
                    string lEntryID = lCalendarItem.EntryID;
                    if (lItemInfo.PIsLoadedFromDB)
                    {
                        lEntryID = lItemInfo.PEntryIDFromDB;
                    }

                    // If the entry ID chosen above finds nothing, the lookup is repeated with the
                    // entry ID the item info holds from Outlook.
                    lTSItem = TSServices.GetItemForEntryID(lEntryID);
                    if (lTSItem == null)
                        lTSItem = TSServices.GetItemForEntryID(lItemInfo.PEntryIDFromOutlook);

                    if (lTSItem != null)
                    {
                        DateTime lMdate = lTSItem.POutlookLastModifyDateValue;

                        FillService(lTSItem, lCalendarItem, true);

                        lTSItem.PEntryID = lEntryID;

                        // The save conditions match the task handler: a modification more than one
                        // second past the stored time, sync not suspended and this process
                        // responsible.
                        if ((lCalendarItem.LastModificationTime > lMdate.AddSeconds(1)
                             || (DateTime)lTSItem.PMDate > ((DateTime)lTSItem.PMDate).AddSeconds(2))
                             && !lTSItem.PSuspendSyncFromOutlookBooleanValue
                             && lItemInfo.IsProcessResponsibleForInfo(lCalendarItem))
                        {
                            lTSItem.PItemChangedInOutlook = true;
                            TSServices.SaveItem(lTSItem);
                        }

                        lTSItem.PEntryID = lEntryID;

                    }
                    else
                    {
                        lTSItem = ITSServiceCreator.CreateITSItem();
                        lTSItem.PIsTerminItem = true;
                        FillService(lTSItem, lCalendarItem);
                    }
                }
                finally
                {

                    if (lTSItem != null && !lTSItem.PIsNew)
                    {
                        if (lItemInfo.IsProcessResponsibleForInfo(lCalendarItem))
                        {
                            OutlookItemInfo.RemoveInfo(lCalendarItem, lTSItem, lItemInfo);
                            // An appointment that came from the database is deleted from Outlook,
                            // with its subject recorded in deleteTitle first.
                            if (lItemInfo.PIsLoadedFromDB)
                            {
                                try
                                {
                                    deleteTitle.Add(lCalendarItem.Subject);
                                }
                                catch
                                {
                                }
                                try
                                {
                                    lCalendarItem.Delete();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
            }
            finally
            {
                // The change notification is raised only for an item with a non-empty subject and
                // an event accepted by AllowEvent.
                if (lTSItem != null && StringHandler.IsFilled(lTSItem.PSubject))
                    if (AllowEvent(lCalendarItem))
                    {
                        lTSItem.DeleteFile();
                        TSServices.ItemChanged(lTSItem);
                        IGDBEvents.EntityChanged(new DataBaseHandler(), (Entity)lTSItem);
                        IGDBEvents.FireDBEvents(new DataBaseHandler());
                    }
            }
        }

        /// <summary>
        /// Reports an appointment added in this process, through GetTermin, in the same way as
        /// iTasks_ItemAdd.
        /// </summary>
        private void iCalendar_ItemAdd(object pItem)
        {
            AppointmentItem lCalendarItem = null;
            try
            {

                lCalendarItem = (AppointmentItem)pItem;
                if (!IsValid(lCalendarItem))
                    return;
                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(lCalendarItem, null);
                if (lItemInfo.PIsOpen)
                {
                    return;
                }
                // An appointment whose info has no Outlook entry ID yet is not reported.
                if(StringHandler.NotIsFilled(lItemInfo.PEntryIDFromOutlook))
                {
                    return;
                }
                if (!lItemInfo.PIsInCurrentProcess)
                    return;

                ITSItem lTS = GetTermin(lCalendarItem);

                if (lTS != null
                    && StringHandler.IsFilled(lTS.PSubject))
                  if (AllowEvent(lCalendarItem))
                  {
                      if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.ECM)
                      {
                          try
                          {
                              ECFMServices.SaveDokumentAsync(lTS.PItemIDKey, false);
                          }
                          catch (System.Exception lEx)
                          {
                              LoggerIG.FatalEx(this, lEx);
                          }
                      }
                      TSServices.ItemChanged(lTS);
                      IGDBEvents.EntityInserted(new DataBaseHandler(), (Entity)lTS);
                      IGDBEvents.FireDBEvents(new DataBaseHandler());
                  }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets an event through once per item state. The key joins LastModificationTime as text
        /// with the entry ID, and eventChecker keeps only the last accepted key. For example, two
        /// events for entry A at 10:00 give true, then false; an event for B in between replaces
        /// A's key, so a third A event at 10:00 passes again. A null, invalid, open or
        /// write-suspended item, or an exception, gives false.
        /// </summary>
        bool AllowEvent(AppointmentItem pItem)
        {
            if (pItem == null)
                return false;

            try
            {
                if (!IsValid(pItem))
                    return false;
                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(pItem, null);
                if (lItemInfo.PIsOpen || lItemInfo.PSuspendWriteEvent)
                    return false;
                // DateTime.ToString() uses the current culture's general format without fractions
                // of a second, so two changes within the same second share a key.
                string lKey = (pItem.LastModificationTime).ToString() + "_" + pItem.EntryID;
                if (!eventChecker.Contains(lKey))
                {
                    eventChecker.Clear();
                    eventChecker.Add(lKey);
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Works like the appointment overload, for tasks. All three overloads share eventChecker,
        /// so an accepted task replaces the key of a previous appointment or mail.
        /// </summary>
        bool AllowEvent(TaskItem pItem)
        {
            if (pItem == null)
                return false;

            try
            {
                if (!IsValid(pItem))
                    return false;
                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(pItem, null);
                if (lItemInfo.PIsOpen || lItemInfo.PSuspendWriteEvent)
                    return false;
                string lKey = (pItem.LastModificationTime).ToString() + "_" + pItem.EntryID;
                if (!eventChecker.Contains(lKey))
                {
                    eventChecker.Clear();
                    eventChecker.Add(lKey);
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
       
        /// <summary>
        /// Works like the appointment overload, for mail, sharing the same single-key eventChecker.
        /// </summary>
        bool AllowEvent(MailItem pItem)
        {
            if (pItem == null)
                return false;

            try
            {
                if (!IsValid(pItem))
                    return false;
                OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(pItem, null);
                if (lItemInfo.PIsOpen || lItemInfo.PSuspendWriteEvent)
                    return false;
                string lKey = (pItem.LastModificationTime).ToString() + "_" + pItem.EntryID;
                if (!eventChecker.Contains(lKey))
                {
                    eventChecker.Clear();
                    eventChecker.Add(lKey);
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Builds a filter in Outlook's bracketed property syntax for items modified at or after
        /// the given time. The "g" format gives the short date and time in the current culture and
        /// drops seconds: 10:15:42 becomes 10:15, so items modified from 10:15:00 onward match.
        /// </summary>
        private static string GetLastModifiedFilter(DateTime pLastModified)
        {
            string lFilter = string.Format("[LastModificationTime] >= '{0}'", pLastModified.ToString("g"));
            return lFilter;
        }

        /// <summary>
        /// Matches only appointments lying entirely inside the range, starting at or after
        /// pStartDate and ending at or before pEndDate. Neither date is clamped here.
        /// </summary>
        private static string GetCalendarFilter(DateTime pStartDate, DateTime pEndDate)
        {
            string lFilter = string.Format("[Start] >= '{0}' AND [End] <= '{1}'", pStartDate.ToString("g"),
                                           pEndDate.ToString("g"));
            return lFilter;
        }

        /// <summary>
        /// Before formatting, a start year below 1900 becomes 1 January 1900 and an end year above
        /// 5000 becomes 1 January 2500. For example, DateTime.MinValue maps to 1900 and
        /// DateTime.MaxValue to 2500, while a year such as 3000 is kept.
        /// </summary>
        private static string GetTaskFilterStartDate(DateTime pFromStartDate, DateTime pToStartDate)
        {
            if (pFromStartDate.Year < 1900)
            {
                pFromStartDate = new DateTime(1900, 1, 1);
            }
            if (pToStartDate.Year > 5000)
            {
                pToStartDate = new DateTime(2500, 1, 1);
            }
            string lFilter = string.Format("[StartDate] >= '{0}' AND [StartDate] <= '{1}'", pFromStartDate.ToString("g"),
                                           pToStartDate.ToString("g"));
            return lFilter;
        }

        /// <summary>
        /// The due-date range is clamped in the same way as the start-date range before the filter
        /// is built.
        /// </summary>
        private static string GetTaskFilterDueDate(DateTime pFromDueDate, DateTime pToDueDate)
        {
            if (pFromDueDate.Year < 1900)
            {
                pFromDueDate = new DateTime(1900, 1, 1);
            }
            if (pToDueDate.Year > 5000)
            {
                pToDueDate = new DateTime(2500, 1, 1);
            }
            string lFilter = string.Format("[DueDate] >= '{0}' AND [DueDate] <= '{1}'", pFromDueDate.ToString("g"),
                                           pToDueDate.ToString("g"));
            return lFilter;
        }

        /// <summary>
        /// The received-time range is clamped to 1900 and 2500 in the same way before formatting.
        /// </summary>
        private static string GetMailFilter(DateTime pFromReceivedTime, DateTime pToReceivedTime)
        {
            if (pFromReceivedTime.Year < 1900)
            {
                pFromReceivedTime = new DateTime(1900, 1, 1);
            }
            if (pToReceivedTime.Year > 5000)
            {
                pToReceivedTime = new DateTime(2500, 1, 1);
            }
            string lFilter = string.Format("[ReceivedTime] >= '{0}' AND [ReceivedTime] <= '{1}'",
                                           pFromReceivedTime.ToString("g"), pToReceivedTime.ToString("g"));
            return lFilter;
        }

        /// <summary>
        /// The sent-time range is clamped to 1900 and 2500 in the same way before formatting.
        /// </summary>
        private static string GetSentMailFilter(DateTime pFromSentTime, DateTime pToSentTime)
        {
            if (pFromSentTime.Year < 1900)
            {
                pFromSentTime = new DateTime(1900, 1, 1);
            }
            if (pToSentTime.Year > 5000)
            {
                pToSentTime = new DateTime(2500, 1, 1);
            }
            string lFilter = string.Format("[SentOn] >= '{0}' AND [SentOn] <= '{1}'",
                                           pFromSentTime.ToString("g"), pToSentTime.ToString("g"));
            return lFilter;
        }

        /// <summary>
        /// An appointment counts as valid only when its Session compares equal to the application's
        /// Session under == and its Subject is not null. Any exception while reading either
        /// property gives false.
        /// </summary>
        private bool IsValid(AppointmentItem pItem)
        {
            try
            {
                if (!(pItem.Session == PApplication.Session))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            {
                try
                {
                    if (pItem.Subject == null)
                        return false;
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the same session and subject checks to a task.
        /// </summary>
        private bool IsValid(TaskItem pItem)
        {
            try
            {
                if (!(pItem.Session == PApplication.Session))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            {
                try
                {
                    if (pItem.Subject == null)
                        return false;
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same session and subject checks to a mail.
        /// </summary>
        private bool IsValid(MailItem pItem)
        {
            try
            {
                if (!(pItem.Session == PApplication.Session))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            {
                try
                {
                    if (pItem.Subject == null)
                        return false;
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Queues an entry ID; nothing is deleted until StartRemoveItems is called and the next
        /// RemoveItemTimer_Tick runs.
        /// </summary>
        internal static void RemoveItemFromOutlook(string pEntryID)
        {
            removeItemFromOutlookList.Add(pEntryID);
        }

        /// <summary>
        /// Arms the next timer tick; any inbox, task or calendar change event clears the flag again
        /// before that.
        /// </summary>
        internal static void StartRemoveItems()
        {
            runRemoveItemTimer = true;
        }

        /// <summary>
        /// Drains the removal queue on a timer tick, but only while runRemoveItemTimer is set.
        /// </summary>
        private static void RemoveItemTimer_Tick(object sender, EventArgs e)
        {
            if (!runRemoveItemTimer)
                return;
            // The timer is disabled during the pass so no second tick starts over the same list;
            // the finally re-enables it.
            removeItemTimer.Enabled = false;
            try
            {
                // The loop runs over a copy because entries are removed from the shared list
                // inside it.
                foreach (string lEntryID in new ArrayList(removeItemFromOutlookList))
                {
                    bool lDeleted = false;
                    // The ID is removed before the lookup, so an ID found in no folder is dropped
                    // rather than retried.
                    removeItemFromOutlookList.Remove(lEntryID);
                    // The folders are tried in a fixed order: appointment first, then task, then
                    // mail, and the first match is deleted.
                    object lItem = GetOutlookItem(ITSItemInfoServ.ItemTyp.Termin, lEntryID, false);
                    if (lItem != null)
                    {
                        ((AppointmentItem)lItem).Delete();
                        lDeleted = true;
                    }
                    else
                    {
                        lItem = GetOutlookItem(ITSItemInfoServ.ItemTyp.Aufgabe, lEntryID, false);
                        if (lItem != null)
                        {
                            ((TaskItem)lItem).Delete();
                            lDeleted = true;
                        }
                        else
                        {
                            lItem = GetOutlookItem(ITSItemInfoServ.ItemTyp.Mail, lEntryID, false);
                            if (lItem != null)
                            {
                                ((MailItem)lItem).Delete();
                                lDeleted = true;
                            }
                        }
                    }
                    // Stored item info is deleted only when an Outlook item was actually deleted.
                    if (lDeleted)
                    {
                        OutlookItemInfo lItemInfo = OutlookItemInfo.GetInfo(lEntryID, false);
                        lItemInfo.DeleteInfo();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // The flag is cleared after every pass. An exception ends the pass early and
                // leaves the unprocessed IDs queued for a pass after the next StartRemoveItems.
                runRemoveItemTimer = false;
                removeItemTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Switches the active explorer to the calendar folder and brings it to the front; without
        /// an active explorer nothing happens, and exceptions are swallowed.
        /// </summary>
        public void ShowOutlookViewAppoints(string pEntryID)
        {
            try
            {
                Explorer lExplorer = PApplication.ActiveExplorer();
                if (lExplorer != null)
                {
                    lExplorer.CurrentFolder = PCalendar;
                    PApplication.ActiveExplorer().Activate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches the active explorer to the tasks folder and activates it; exceptions are
        /// swallowed.
        /// </summary>
        public void ShowOutlookViewTasks(string pEntryID)
        {
            try
            {
                Explorer lExplorer = PApplication.ActiveExplorer();
                if (lExplorer != null)
                {
                    lExplorer.CurrentFolder = PTasks;
                    PApplication.ActiveExplorer().Activate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches the active explorer to the inbox folder and activates it; exceptions are
        /// swallowed.
        /// </summary>
        public void ShowOutlookViewMails(string pEntryID)
        {
            try
            {
                Explorer lExplorer = PApplication.ActiveExplorer();
                if (lExplorer != null)
                {
                    lExplorer.CurrentFolder = PMailsInbox;
                    PApplication.ActiveExplorer().Activate();
                }
            }
            catch
            {
            }
        }
    }
}
