using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.Schedule;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Service contract between the business records and the mail client's appointments, tasks and
    /// mails. It also covers the scheduler, file and drag-and-drop handling, sending mail, owner
    /// changes and the recently opened records.
    /// </summary>
    public interface ITSServices : IServicesInterface
    {
        #region Obsolete ITSServices

        /// <summary>
        /// pForAufgabe selects which sync options the dialog is shown for. The caller acts on the
        /// returned DialogResult.
        /// </summary>
        DialogResult ShowSyncOptionDialog(bool pForAufgabe);

        #endregion

        #region Scheduler

        /// <summary>
        /// PHasScheduler
        /// 
        /// </summary>
        /// <returns></returns>
        bool PHasScheduler { get; }

        /// <summary>
        /// Sets the Janus Schedule control that GetScheduler and RefreshScheduler work on.
        /// PHasScheduler tells callers whether one is available.
        /// </summary>
        void SetScheduler(Schedule pScheduler);

        /// <summary>
        /// PScheduler
        /// 
        /// </summary>
        /// <returns></returns>
        Schedule GetScheduler();

        /// <summary>
        /// PRefreshScheduler
        /// 
        /// </summary>
        void RefreshScheduler();

        /// <summary>
        /// Writes the appointments shown in the scheduler to the log. It has no return value, so
        /// callers get no result from it.
        /// </summary>
        void LogSchedulerTermine();

        #endregion

        #region OutlookSession
        /// <summary>
        /// PCheckOutlook
        /// </summary>
        void CheckOutlook();
        #endregion

        #region Generel

        /// <summary>
        /// returns true if item with entryIDis loaded from DB via ItemLoader
        /// </summary>
        /// <param name="pEntiyID"></param>
        /// <returns></returns>
        bool EntryIDLoadedFromDB(string pEntiyID);

        /// <summary>
        /// Switches whether the service works with the file system. It has no return value, so the
        /// caller cannot see whether the switch took effect.
        /// </summary>
        void UseFileSystem(bool pUseFileSystem);

        #endregion

        #region ClearCleanupFragment

        /// <summary>
        /// ClearCache
        /// clear all data that is cached
        /// </summary>
        void ClearCache();

        #endregion

        #region Load File

        /// <summary>
        /// Returns the item's content as a byte array. The file-based counterparts are
        /// CreateFileFromContentStream and OpenFromFile.
        /// </summary>
        byte[] GetContentStreamFromFile(ITSItem pItem);
        /// <summary>
        /// pPath is optional and defaults to an empty string, so callers may leave it out. The
        /// FileInfo returned describes the file that was written.
        /// </summary>
        FileInfo CreateFileFromContentStream(ITSItem pItem, string pPath = "");
        /// <summary>
        /// Opens the item from a file instead of from the mail client. pModal says whether the
        /// caller waits for the opened item.
        /// </summary>
        void OpenFromFile( ITSItem pItem, bool pModal);

        #endregion

        #region Persistence

        /// <summary>
        /// PGetItemsForVerweise - besser wäre GetItemForVerweis
        /// returns ITSItems from outlook selected by verweis for item with the given owner, mandant and modul
        /// </summary>
        /// <param name="pKeyVerweisLike"></param>
        /// <param name="pOwnerID"></param>
        /// <param name="pMandantID"></param>
        /// <param name="pModulID"></param>
        /// <returns></returns>
        ITSItem[] GetItemsForVerweise(string pKeyVerweisLike, int pOwnerID, int pMandantID, int pModulID);

        /// <summary>
        /// PGetItemForKey
        /// returns ITSItem from outlook selected by the given ITSItemIDKey
        /// </summary>
        /// <param name="pItemIDKey"></param>
        /// <returns></returns>
        ITSItem GetItemForKey(string pItemIDKey);

        /// <summary>
        /// PGetItemForEntryID
        /// returns ITSItem from outlook selected by tei the given EntryID
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <returns></returns>
        ITSItem GetItemForEntryID(string pEntryID);

        /// <summary>
        /// Gets all items in all installed and availble mail boxes
        /// </summary>
        /// <returns>array of ITSItems</returns>
        ITSItem[] GetAllItems(string[] pCols = null);


        /// <summary>
        /// Gets all items in all installed and availble mail boxes of a user with the given user info
        /// </summary>
        /// <param name="pUserInfo"></param>
        /// <returns>array of ITSItems</returns>
        ITSItem[] GetAllItems(UserInfo pUserInfo, string[] pCols = null);

        /// <summary>
        /// returns all ITSItemVerweise for items that are not yet present in outlook
        /// 
        /// </summary>
        /// <returns></returns>
        ITSItemVerweis[] GetVerweise(string pKeyVerweisLike, int pOwnerID, int pMandantID, int pModulID);

        /// <summary>
        /// PGetVerweise
        /// gets all itemverweise associated with this item
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        ITSItemVerweis [] GetVerweise(ITSItem pItem);

        /// <summary>
        /// PGetVerweise - besser wäre GetVerweisForKey
        /// returns ITSItemVerweise from outlook selected by the given ITSItemIDKey
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        ITSItemVerweis[] GetVerweise(IGKeyBase pKey);

        /// <summary>
        /// PGetVerweise
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pMandantID"></param>
        /// <param name="pModulID"></param>
        /// <returns></returns>
        ITSItemVerweis[] GetVerweise(IGKeyBase pKey, int pMandantID, int pModulID);

        /// <summary>
        /// PGetVerweise
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pUserInfo"></param>
        /// <returns></returns>
        ITSItemVerweis[] GetVerweise(IGKeyBase pKey, UserInfo pUserInfo);

        /// <summary>
        /// PGetAllVerweise
        /// Returns all ITSItemVerweise from outlook
        /// </summary>            
        /// <returns></returns>
        ITSItemVerweis[] GetAllVerweise();

        /// <summary>
        /// PGetAllVerweise
        /// </summary>
        /// <param name="pMandant"></param>
        /// <param name="pModul"></param>
        /// <returns></returns>
        ITSItemVerweis[] GetAllVerweise(int pMandant, int pModul);

        /// <summary>
        /// GetAllVerweise
        /// Returns all ITSItemVerweise from outlook for the items associated with this user (onwer, operator)
        /// </summary>            
        /// <returns></returns>
        ITSItemVerweis[] GetAllVerweise(UserInfo pUserInfo);

        /// <summary>
        /// PrepareVerweisCache
        /// prepares the cache to load the verweise for the given set of entities
        /// </summary>
        /// <param name="pEntities"></param>
        void PrepareVerweisCache(List<Entity> pEntities);

        /// <summary>
        /// PrepareVerweisCache
        /// prepares the cache to load the verweise for the given set of keys
        /// </summary>
        /// <param name="pKeys"></param>
        void PrepareVerweisCache(List<IGKeyBase> pKeys);
        #endregion

        #region Repair

        /// <summary>
        /// The progress bar is optional and defaults to null, so a repair can run without visible
        /// progress.
        /// </summary>
        void Repair(ProgressBarIG PProgressBar = null);
        /// <summary>
        /// Works through the given DataBaseHandler. As with Repair, the progress bar may be left
        /// out.
        /// </summary>
        void RepairXml(DataBaseHandler pHandler, ProgressBarIG pProgessBar = null);

        #endregion

        #region Sync

        /// <summary>
        /// Sync
        /// anwendung:    assigns ITSItemVerweise to owner
        ///                 is used when auto capture for outlook is turned on(TSverweisClient.AutoOpenOutlook=true)
        /// effe\ct:        creates all outlook items for the all ITSItemVerweise that are associated with the owner, their operators and requests:
        ///                 if item exists in outlook 
        ///                     - move to def directory depending on modul of ITSItemVerweise
        ///                 else
        ///                     - move to def directory depending on modul of ITSItemVerweise
        ///                   - save owner mandant and modul in ITSItem
        ///                   
        /// preconditions:  connection to outlook
        /// result:         true 
        /// input   :       daysback paramter defines the time-period in which items are synched: default = -31 days
        /// output  :       true = ok
        ///                 false = something went wrong
        /// </summary>
        /// <param name="pDaysBack"></param>
        /// <returns></returns>
        bool NeedsSync(int pDaysBack);
        /// <summary>
        /// Single-item form of NeedsSync. It uses the same pDaysBack period as the overload without
        /// an item.
        /// </summary>
        bool NeedsSync(ITSItem pItem, int pDaysBack);
        /// <summary>
        /// The three flags choose which item kinds are synced: appointments, tasks and mails.
        /// pWithProgressBar only says whether progress is shown; the overload below takes a
        /// caller-owned bar instead.
        /// </summary>
        bool Sync(int pDaysBack, bool pWithProgressBar, bool pTermine, bool pAufgaben, bool pMails);
        /// <summary>
        /// Same as the overload above, but the caller passes the ProgressBarIG to report progress
        /// on.
        /// </summary>
        bool Sync(int pDaysBack, ProgressBarIG pProgressBar, bool pTermine, bool pAufgaben, bool pMails);
        /// <summary>
        /// Syncs a single item within the pDaysBack period and reports the result as a bool.
        /// </summary>
        bool Sync(ITSItem pItem, int pDaysBack);
        /// <summary>
        /// Asynchronous form with no return value, so callers get no success flag as they do from
        /// Sync.
        /// </summary>
        void SyncAsync(int pDaysBack);

        #endregion

        #region Persistence

        /// <summary>
        /// Wird aufgerufen, wenn beim Importieren der Termine von Outlook aufgefallen ist, dass der EntryIDIG zwar nicht existiert, dafür die EntryID aber schon verwendet wird.
        /// </summary>
        /// <param name="pEntryIdOld">alter EntryIDIG, solut nicht mehr verwendet und nicht mehr vorhanden</param>
        /// <param name="pEntryIdNew">neuverwendeter EntryIDIG</param>
        /// <returns></returns>
        bool ChangeEntryID(string pEntryIdOld, string pEntryIdNew);

        /// <summary>
        /// DeleteVerweis
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        bool DeleteVerweis(ITSItemVerweis pItem);

        /// <summary>
        /// SaveVerweis
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        bool SaveVerweis(ITSItemVerweis pItem);

        /// <summary>
        /// DeleteOutlookItem
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        bool DeleteOutlookItem(ITSItem pItem);

        /// <summary>
        /// SaveOutlookItem
        /// </summary>
        /// <param name="pItem"></param>
        /// <param name="pNewIfMissing"></param>
        /// <returns></returns>
        bool SaveOutlookItem(ITSItem pItem, bool pNewIfMissing);

        /// <summary>
        /// DeleteItem
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        bool DeleteItem(ITSItem pItem);

        /// <summary>
        /// SaveItem
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        bool SaveItem(ITSItem pItem);

        /// <summary>
        /// PIsInOutlook
        /// </summary>
        /// <param name="pOutlookEntryID"></param>
        /// <returns></returns>
        bool IsInOutlook(string pOutlookEntryID);
        /// <summary>
        /// Overload that also takes the item type, so the lookup by entry ID is made for that type.
        /// </summary>
        bool IsInOutlook(ITSItemInfoServ.ItemTyp pTyp, string pOutlookEntryID);

        /// <summary>
        /// PShowScheduler
        /// </summary>
        /// <param name="pItemTyp"></param>
        /// <returns></returns>
        bool ShowScheduler(ITSItemInfoServ.ItemTyp pItemTyp);

        /// <summary>
        /// PShowScheduler
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        bool ShowScheduler(ITSItem pItem);

        /// <summary>
        /// PShowScheduler
        /// </summary>
        /// <param name="pItemTyp"></param>
        /// <param name="pKey"></param>
        /// <returns></returns>
        bool ShowScheduler(ITSItemInfoServ.ItemTyp pItemTyp, IGKeyBase pKey);

        /// <summary>
        /// PShowVerweiseForm
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <returns></returns>
        bool ShowVerweiseForm(string pEntryID);

        /// <summary>
        /// PShowCreateVerweisForm
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <returns></returns>
        bool ShowCreateVerweisForm(string pEntryID);
        /// <summary>
        /// Returns the overview of links behind the TSServices.IVerweisUebersicht interface.
        /// </summary>
        TSServices.IVerweisUebersicht GetIVerweisUebersicht();
        /// <summary>
        /// When pOnlyTodayAndYounger is true, only links from today onward count toward the answer.
        /// </summary>
        bool HasAnyVerweiseFor(IGKeyBase pKey, bool pOnlyTodayAndYounger);
        /// <summary>
        /// Takes the keys as a params array, so callers may pass any number of keys, including
        /// none. The flag comes first because a params array must be the last parameter.
        /// </summary>
        bool HasAnyVerweiseFor(bool pOnlyTodayAndYounger, params IGKeyBase[] pKeys);

        #endregion

        /// <summary>
        /// PWriteToSynch
        /// </summary>
        /// <param name="pItem"></param>
        /// <param name="pAction"></param>
        /// <returns></returns>
        bool WriteToSynch(ITSItem pItem, TSServices.SynchAction pAction);

        /// <summary>
        /// PChangeDataInOutlook
        /// </summary>
        /// <param name="pItem"></param>
        /// <param name="pAction"></param>
        /// <returns></returns>
        bool ChangeDataInOutlook(ITSItem pItem, TSServices.OutlookDataAction pAction);

        /// <summary>
        /// pAskForImport decides whether the user is asked before an import. The bool reports the
        /// result of the check.
        /// </summary>
        bool CheckSynch(bool pAskForImport);

        /// <summary>
        /// PChangeVerweis
        /// Prüft ob die verweisliste bereits einen ITSItemVerweis mit den Eigenschaften ItemIDKey, Modul, OwnerID (und falls vorhanden die operatorcrc) enthält. Wenni.O.j wird pVerweis zurückgegeben.
        /// </summary>
        /// <param name="pItem"></param>
        /// <param name="pVerweis"></param>
        /// <returns></returns>
        bool CheckVerweisAlreadyExists(ITSItem pItem, ITSItemVerweis pVerweis, bool pWithMessageIfExists);

        #region EMails(Appoint, Task, Mail)

        #region Open

        /// <summary>
        /// Opens the item in the mail client. pModal says whether the call waits until the item is
        /// closed.
        /// </summary>
        bool Open(ITSItem pItem, bool pModal);

        #endregion

        #region EMails(Appoint, Task, Mail)

        #region Mail

        /// <summary>
        /// PSendMail
        /// </summary>
        /// <param name="pWithDialog"></param>
        /// <param name="pTo"></param>
        /// <param name="pBCC"></param>
        /// <param name="pCC"></param>
        /// <param name="pSubject"></param>
        /// <param name="pBody"></param>
        /// <param name="pAttachment"></param>
        /// <param name="pSaveFileName">SaveFileName: If found in list pAttachment, it will not be saved at end of sending</param>
        /// <returns></returns>
        bool SendMail(
                        bool pWithDialog
                        , ArrayList pTo
                        , ArrayList pBCC
                        , ArrayList pCC
                        , string pSubject
                        , string pBody
                        , ArrayList pAttachment
                        , string pSaveFileName
                        , bool pValidate
                      );

        #endregion

        #endregion

        #endregion

        #region Dialogs
        /// <summary>
        /// PShowOutlookItem
        /// </summary>
        /// <param name="pShowCompressed"></param>
        /// <param name="pMasterVerweis"></param>
        /// <param name="pKey"></param>
        /// <returns></returns>
        bool ShowOutlookItemDialog(bool pShowCompressed, TSVerweisInfoBundle pMasterVerweis, params IGKeyBase[] pKey);
        #endregion


        #region Drag/Drop / Save Items

        /// <summary>
        /// Takes a saved message file and returns a string for the PDF that is created.
        /// </summary>
        string CreatePDF(System.IO.FileInfo pPfad_MSG);

        /// <summary>
        /// Gets the item from a message file that has already been saved. The next two overloads
        /// read directly from the drag event.
        /// </summary>
        ITSItem GetDroppedItem(System.IO.FileInfo pMsg_File);
        /// <summary>
        /// Single-item form. GetDroppedItems returns every item from the same drop.
        /// </summary>
        ITSItem GetDroppedItem(DragEventArgs e);
        /// <summary>
        /// Returns a list, so one drop can yield several items.
        /// </summary>
        List<ITSItem> GetDroppedItems(DragEventArgs e);

        /// <summary>
        /// Saves all items in all installed amil boxes as files to the file system.
        /// </summary>
        /// <param name="pWithProgressbar">whether you want to have a process bar or not</param>
        /// <param name="pOpenFolder">whether you want to open the destination folder afterwards</param>
        /// <param name="pAufgaben"></param>
        /// <param name="pMails"></param>
        /// <returns></returns>
        bool SaveItemsToFiles(bool pWithProgressbar, bool pOpenFolder, bool pTermine, bool pAufgaben, bool pMails);

        #endregion

        #region MAPI Redemption

        /// <summary>
        /// The caller type is a plain int. GetRedemptionCaller returns the value that was last set.
        /// </summary>
        void SetRedemptionCaller(int pCallerTyp);
        /// <summary>
        /// Counterpart of SetRedemptionCaller.
        /// </summary>
        int GetRedemptionCaller();

        #endregion

        #region Termin/... Load
        /// <summary>
        /// Supplies default appointment sync options that can be passed to
        /// GetAllTermine(TerminSyncOptions).
        /// </summary>
        TSServices.TerminSyncOptions GetTerminDefaultOptions();
        /// <summary>
        /// Opens the mail client's appointment view, positioned by pEntryID.
        /// </summary>
        void ShowOutlookViewAppoints(string pEntryID);
        /// <summary>
        /// Moves the given appointment. It has no return value, so a failure is not reported
        /// through a result.
        /// </summary>
        void MoveTermin(ITSItem pTermin);
        /// <summary>
        /// Loads appointments filtered by the given options. The overload without parameters takes
        /// no options.
        /// </summary>
        ITSItem[] GetAllTermine(TSServices.TerminSyncOptions pOptions);
        ITSItem[] GetAllTermine();
        /// <summary>
        /// Looks up one appointment by its entry ID.
        /// </summary>
        ITSItem GetTermin(string pEntryID);
        /// <summary>
        /// Returns the appointment links for one business key.
        /// </summary>
        ITSItemVerweis[] GetTerminVerweiseFor(IGKeyBase pKey);
        /// <summary>
        /// Resolves the links for pKey into appointment items. pOnlyTodayAndYounger limits them to
        /// today and later.
        /// </summary>
        ITSItem[] GetTermineForVerweise(IGKeyBase pKey, bool pOnlyTodayAndYounger);
        /// <summary>
        /// Quick check for appointment links on pKey that does not return the items. It uses the
        /// same date filter as GetTermineForVerweise.
        /// </summary>
        bool HasTerminVerweiseFor(IGKeyBase pKey, bool pOnlyTodayAndYounger);
        /// <summary>
        /// Moves the scheduler to the given date.
        /// </summary>
        void SetSchedulerDate(DateTime pDate);
        #endregion

        #region Wechsel des Besitzers eines Items

        /// <summary>
        /// ChangeOwner
        /// </summary>
        /// <param name="pItem"></param>
        /// <param name="pNewOwner"></param>
        /// <param name="pSubjectTextForOldOwner">Text der in den Betreff vor das Datum kommt (q: EntryIDKommentar. Ignoriert wenn pDefaultSubjectForOldOwner gesetzt ist)</param>
        /// <param name="pDefaultSubjectForOldOwner">pSubjectTextForOldOwner wird ignoriert und folgender Betreff wird verwendet: "Kontrollmail für Terminas.Wechsel des Besitzers von %1% am %0% von %OldName% ans Büro %NewName%"</param>
        /// <returns></returns>
        bool ChangeOwner(ITSItem pItem, int pNewOwner, string pSubjectTextForOldOwner, bool pDefaultSubjectForOldOwner);
        #endregion

        #region Aufgaben
        /// <summary>
        /// Default task sync options that can be passed to GetAllAufgaben.
        /// </summary>
        TSServices.AufgabeSyncOptions GetAufgabeDefaultOptions();
        /// <summary>
        /// Opens the mail client's task view, positioned by pEntryID.
        /// </summary>
        void ShowOutlookViewTasks(string pEntryID);
        /// <summary>
        /// Loads the tasks that match the given options.
        /// </summary>
        ITSItem[] GetAllAufgaben(TSServices.AufgabeSyncOptions pOptions);
        /// <summary>
        /// Looks up one task by its entry ID.
        /// </summary>
        ITSItem GetAufgabe(string pEntryID);
        /// <summary>
        /// Returns the task links for one business key.
        /// </summary>
        ITSItemVerweis[] GetAufgabenVerweiseFor(IGKeyBase pKey);
        /// <summary>
        /// pOnlyTodayAndYounger limits the result to tasks from today onward.
        /// </summary>
        ITSItem[] GetAufgabenForVerweise(IGKeyBase pKey, bool pOnlyTodayAndYounger);
        /// <summary>
        /// Boolean check for task links on pKey. It uses the same date filter as
        /// GetAufgabenForVerweise.
        /// </summary>
        bool HasAufgabenVerweiseFor(IGKeyBase pKey, bool pOnlyTodayAndYounger);
        #endregion

        #region Emails

        #region Mails
        /// <summary>
        /// Default mail sync options that can be passed to GetAllMails.
        /// </summary>
        TSServices.MailSyncOptions GetMailDefaultOptions();
        /// <summary>
        /// Opens the mail client's mail view, positioned by pEntryID.
        /// </summary>
        void ShowOutlookViewMails(string pEntryID);
        /// <summary>
        /// Loads the mails that match the given options.
        /// </summary>
        ITSItem[] GetAllMails(TSServices.MailSyncOptions pOptions);
        /// <summary>
        /// Looks up one mail by its entry ID.
        /// </summary>
        ITSItem GetMail(string pEntryID);
        /// <summary>
        /// Returns the mail links for one business key.
        /// </summary>
        ITSItemVerweis[] GetMailVerweiseFor(IGKeyBase pKey);
        /// <summary>
        /// pOnlyTodayAndYounger limits the result to mails from today onward.
        /// </summary>
        ITSItem[] GetMailsForVerweise(IGKeyBase pKey, bool pOnlyTodayAndYounger);
        /// <summary>
        /// Boolean check for mail links on pKey. It uses the same date filter as
        /// GetMailsForVerweise.
        /// </summary>
        bool HasMailVerweiseFor(IGKeyBase pKey, bool pOnlyTodayAndYounger);
        /// <summary>
        /// Reads a mail from a message file that has already been saved. The overloads below read
        /// directly from a drag event.
        /// </summary>
        IMailItemIG GetMailItemIG(System.IO.FileInfo pMsg_File);
        /// <summary>
        /// Single-mail form that reads from a drag event.
        /// </summary>
        IMailItemIG GetMailItemIG(DragEventArgs e);
        /// <summary>
        /// Returns every mail from the drop. The overload below adds pOnlyFirstItem.
        /// </summary>
        List<IMailItemIG> GetMailItemIGs(DragEventArgs e);
        /// <summary>
        /// When pOnlyFirstItem is true, the drop is handled as if it held only its first mail.
        /// </summary>
        List<IMailItemIG> GetMailItemIGs(DragEventArgs e, bool pOnlyFirstItem);

        /// <summary>
        /// Saves a dropped mail and returns the file it was written to.
        /// </summary>
        System.IO.FileInfo SaveMailItem(DragEventArgs e);
        /// <summary>
        /// Saves every dropped mail and returns one FileInfo for each file written.
        /// </summary>
        List<System.IO.FileInfo> SaveMailItems(DragEventArgs e);
        /// <summary>
        /// pDir sets the target directory for the saved files.
        /// </summary>
        List<System.IO.FileInfo> SaveMailItems(DragEventArgs e, DirectoryInfo pDir);
        /// <summary>
        /// Same as above, but pOnlyFirstItem limits the save to the first mail in the drop.
        /// </summary>
        List<System.IO.FileInfo> SaveMailItems(DragEventArgs e, DirectoryInfo pDir, bool pOnlyFirstItem);
        #endregion

        #endregion

        #region ObjectRecent

        /// <summary>
        /// Saves the given ITSObjectRecent to the database and changes ObjectRecentGueltigAb to 
        /// DateTime.Today. This makes sure that the passed item will be recognizeable in all 
        /// known {TYPE}Uebersicht screens as the first one in the list of 
        /// recently opened objects.
        /// </summary>
        /// <param name="pObjectRecent">The item of the recent object with
        /// ObjectTyp ID and Key filled accordingly.</param>
        /// <returns></returns>
        ITSObjectRecent SaveObjectRecent(ITSObjectRecent pObjectRecent);

        /// <summary>
        /// Preserves only the 3 most resent itsobjectrecents by setting the GueltigBis of 
        /// the 4th-last maching entry 'normal'.
        /// </summary>
        /// <param name="pObjectTyp">The object type whose recents should be
        /// preserved.</param>
        /// <param name="pUserInfo">The owner of the recents whose type should
        /// be preseved.</param>
        void CleanUpBenutzerObjectRecent(int pObjectTyp, UserInfo pUserInfo);

        /// <summary>
        /// Preserves only the 3 latest itsobjectrecents for every ownerid/object key preserved.
        /// </summary>
        /// <param name="pObjectTyp">The object type whose recents should be
        /// preserved.</param>
        /// <param name="pUserInfo">The owner of the recents whose type should
        /// be preseved.</param>
        void CleanUpAllBenutzerObjectRecent(int pObjectTyp, UserInfo pUserInfo);


        /// <summary>
        /// Gets all most recent object that are valid as of today.
        /// </summary>
        /// <param name="pObjectTyp"></param>
        /// <param name="pUserInfo">Required</param>
        /// <returns></returns>
        ITSObjectRecent[] GetRecentObjects(int pObjectTyp, UserInfo pUserInfo);
        #endregion
    }
}
