/*
 * Declares the contract a module service offers to the rest of the program. It covers starting or
 * preloading its main form, running database updates for a version, storing, exporting and opening
 * documents, looking up captions and object-type names, locking objects, and building grid context
 * menus. Callers see only this interface, so a change to a parameter order or a default value
 * reaches every implementer and caller at once. Most members report their outcome as a bool, while
 * the document members return an int or a string.
 */
namespace Ch.Norrolix.Services
{
    public interface IECFMServices : IServicesInterface
    {
        Ch.Norrolix.Windows.Forms.FormIG GetMain();
        bool StartFM(bool pModal, string pStartParams);
        bool StartFMForPreload();
        bool StartPMForPreload();
        bool RunDBUpdaterForVersion(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, string pVersion);
        bool ObjektabschlussKursverwaltung(int pObjID, string pAbschlussdatum);
        bool ObjektabschlussFAIExportStatus(int pObjID);
        bool CheckAllowOutlookVerweisForObjId(int pObjId);
        bool CheckAllowOutlookVerweisForObjTyp(int pObjTyp);
        string GetObjTypBez(Ch.Norrolix.Services.IGKeyInt pKey);
        string GetRegisterBez(int pRegisterID);
        bool IsObjTypActiv(Ch.Norrolix.Services.IGKeyInt pKey);
        /// <summary>
        /// Validity bounds arrive as strings, not DateTime values. pLateDelete defaults to true, so
        /// callers that omit it pass true.
        /// </summary>
        int SaveDokument(bool pForRefresh, int pDocObjID, string pPfad, int pDokTyp, string pBezeichnung, string pBezeichnungMan, string pGueltigVon, string pGueltigBis, int pOwner, int pBezRolle, int pBezObjTyp, int pBezObjID, string pTsItemKey, bool pLateDelete = true);
        /// <summary>
        /// Returns a string. The optional flags default to pIgnoreRoaming true, pWithMessage true,
        /// pWithOpen false and pSuppressLockCheck false, and pExportSuffix defaults to an empty
        /// string.
        /// </summary>
        string ExportDokument(int pObjID, string pPfad, bool pIgnoreRoaming = true, bool pWithMessage = true, bool pWithOpen = false, bool pSuppressLockCheck = false, string pExportSuffix = "");
        /// <summary>
        /// Only pObjID, pPfad, pBezObjTyp and pBezObjID are required. Omitted arguments arrive as
        /// -1 for pDokTyp and as empty strings for the name and the two validity bounds.
        /// </summary>
        int UpdateDokument(int pObjID, string pPfad, int pBezObjTyp, int pBezObjID, int pDokTyp = -1, string pBezeichnung = "", string pGueVon = "", string pGueBis = "", bool pWithMessage = true, bool pSuppressLockCheck = false);
        bool DokBinExists(int pObjID);
        bool DeleteDokBin(int pObjID);
        bool OpenDokBin(int pObjID, string pPfad = "", bool pWithMessage = true, bool pSuppressLockCheck = false);
        string GetCaption(string pLabel);
        bool UpdateObjBezeichnung(int pObjTyp, int pObjID);
        string CreateObjBezeichnung(int pObjTyp, int pObjID);
        bool SaveDokumentWithDialog(int pObjIDVon, int pParentObjID, string pDocPath, Ch.Norrolix.Windows.Forms.FormIG pOwnerForm);
        int GetDokTypIDForOutlookObject(int pTSItemTyp);
        int GetDokTypIDForName(string pDokTypText);
        int GetOutlookTypForName(string pOutlookText);
        int GetRolleID(Ch.Norrolix.Services.IGKeyBase pKey);
        void KorrekturLaufDokumentenIrrlaeufer(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, Ch.Norrolix.Windows.Common.ProgressBarIG pProgBar);
        void EnableCopyDokToRoamingPool(bool pEnable);
        bool HasSplitLeistungen(int pEreignisID);
        bool ShowTextblockForm(string pTextBlockTable);
        void RTFTextDrucken(string pRTFText);
        /// <summary>
        /// pRTFText is passed by ref, so the implementation can replace the caller's text
        /// independently of the bool it returns.
        /// </summary>
        bool RTFSpellCheck(ref string pRTFText);
        bool LeistungIstGesperrtInMonaten(System.Collections.Generic.List<System.DateTime> pLeistungsDatum, int pAction, string pFieldName = "");
        int GetPseudoPartnerObjFromECase(int pProjektObjID);
        bool DeletePseudoPartner(int pPseudoPartnerID);
        bool UserRechtschreibePruefungRTBAktiv();
        /// <summary>
        /// LockObj, ObjIsLocked, UnlockObj and GetLockingInfo all take the same object ID and
        /// object-type ID pair, so pass the same pair to each of them for one object.
        /// </summary>
        bool LockObj(int iObjID, int iObjTypID);
        bool ObjIsLocked(int iObjID, int iObjTypID);
        bool UnlockObj(int iObjID, int iObjTypID);
        string GetLockingInfo(int iObjID, int iObjTypID, string sFieldname);
        bool IsModulDokInDBAktiv();
        bool UpdaterFunctions(string pMethodeName, Ch.Norrolix.Windows.Common.ProgressBarIG pProgbar);
        bool WriteFensavioObjStatus(int iObjID, int iStatus);
        bool IsErweiterteLVBAktiv();
        string GetFMVerzeichnis(string pPfadIndentifikation);
        bool IsPVLohnfortzahlungAktiv();
        /// <summary>
        /// The same signature appears in IECPMServices together with GridContextMenuClicked. Each
        /// bool chooses whether the matching entry goes into pMenu.
        /// </summary>
        void GridCreateContextMenu(System.Windows.Forms.ToolStripMenuItem pMenu, bool pWithUnload, bool pWithSave, bool pWithExport, bool pWithPrint, bool pWithAlleMarkieren, bool pWithSpaltenEinrichten);
        void GridContextMenuClicked(System.EventArgs e, Ch.Norrolix.Windows.Forms.GridExIGBase pGrid, string pFormName, string pObjTyp, string pDefaultLayout, int pAnzSpaltenUnsichtbar, string pExcludeColumns);
        int GetObjBezOneToObjTyp(int iObjID, int iObjTypID);
        string GetCaptionToDataField(string sDataField, int iObjTypID, int iRegisterID);
        /// <summary>
        /// bMitLeer is optional and defaults to false.
        /// </summary>
        void FillRollenDBC(Ch.Norrolix.Windows.Forms.ComboBoxIG dbcRolle, int iObjTypIDVon, int iObjTypIDZu, bool bNurAktive, bool bMitLeer = false);
    }
}
