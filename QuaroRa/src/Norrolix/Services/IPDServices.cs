/*
 * Declares a service contract covering use case start, staff and partner lookups, document types,
 * layouts and documents, object and partner types, lookup tables, and several import, check and
 * transfer operations. It extends IServicesInterface. Every method is only declared here, so
 * results, null handling and failure behaviour depend on the implementing class. Several lookups
 * come as overload families that take more parameters, such as mandant, modul and object type, to
 * narrow what they return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.IO;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Schnittstelle PersonenDatenServices für die PersonenDaten Services.
	/// </summary>
	public interface IPDServices : IServicesInterface
	{
		/// <summary>
		/// Use Case starten (Aufruf UseCaseStart)
		/// </summary>
		/// <param name="pDataInterface">Interface auf die UseCase spezifische Daten</param> 
		UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface);

    /// <summary>
    /// FillPartnerInfo and FillMitarbeiterInfo return only a bool, so any data they produce can
    /// reach the caller only through the passed UserInfo or other state. GetMitarbeiterInfo instead
    /// returns a UserInfo.
    /// </summary>
    bool FillPartnerInfo(UserInfo pUserInfo);

    bool FillMitarbeiterInfo(UserInfo pUserInfo);

	  UserInfo GetMitarbeiterInfo(UserInfo pUserInfo);

    /// <summary>
    /// Four ways to list staff UserInfo entries: all of them, by a group object, by group number
    /// with mandant and modul, or by mandant with pOnlyAktiv. The two GetMitarbeiterInfos overloads
    /// differ only in their parameters.
    /// </summary>
    UserInfo[] GetMitarbeiterInfos();
    UserInfo[] GetMitarbeiterInfosForGruppe(IALMaGruppe pGruppe);
    UserInfo[] GetMitarbeiterInfosForGrpMandMod(int pMaGrpNr,int pMandant,int pModul);
    UserInfo[] GetMitarbeiterInfos(int pMandant,bool pOnlyAktiv);

		string GetObjektTabelleBez(IGKeyBase pKey);
    IGKeyBase[] GetForObjektTabelleBez(int pMandant,int pModul,string pBezeichnung);

		IPDDokTyp GetDokumentTyp(int pDocTyp);
		/// <summary>
		/// GetAllDokumentTypen and the three GetDokumentTypen overloads all return arrays. The
		/// overloads take progressively more parameters: none, then mandant and modul, then also
		/// object type.
		/// </summary>
		IPDDokTyp[] GetAllDokumentTypen();
		IPDDokTyp[] GetDokumentTypen();
		IPDDokTyp[] GetDokumentTypen(int pMandant, int pModul);
		IPDDokTyp[] GetDokumentTypen(int pMandant, int pModul, int pObjTyp);
		/// <summary>
		/// Given pSprache, GetDokLayoutForDokTyp returns one IPDDokLayout; without it, it returns a
		/// List of layouts for the document type.
		/// </summary>
		IPDDokLayout GetDokLayoutForDokTyp(int pDocTyp, int pSprache);
    List<IPDDokLayout> GetDokLayoutForDokTyp(int pDocTyp);

		/// <summary>
		/// GetDokument returns one IPDDokumente for a PDKeyVersion, while GetDokumente returns an
		/// array, with an overload that also takes object type, number and pObjZustNr. SaveDokument
		/// returns a string, not a bool.
		/// </summary>
		IPDDokumente GetDokument(PDKeyVersion pKey);
		IPDDokumente[] GetDokumente(PDKeyVersion pKey);
    IPDDokumente[] GetDokumente(PDKeyVersion pKey, int pObjTyp, int pObjNummer, int pObjZustNr);
		string SaveDokument(IPDDokumente pDok);

    IGKeyBase[] SearchDossierTraeger(string pTraegerNameVorname);

    void SynchronizeObjTyps();
	  IPDPartner GetPartnerInfo(IGKeyBase pIGKeyBase, bool pWithVirtualColumns);

    #region Objektattribute
    /// <summary>
    /// Alle Dossier-Typen liefern, die im Care verwendet werden.
    /// </summary>
    IPDObjTyp[] GetDossierTypen(int pMandant);
    /// <summary>
    /// Dossier-Typ liefern.
    /// </summary>
    IPDObjTyp GetDossierTyp(int pMandant, int pDossierTyp);
    /// <summary>
    /// Alle Objekt-Alg-Typen liefern, die im Care verwendet werden.
    /// </summary>
    IPDObjTyp[] GetObjektAlgTypen(int pMandant);
    /// <summary>
    /// Objekt-Alg-Typ liefern.
    /// </summary>
    IPDObjTyp GetObjektAlgTyp(int pObjTypNr, int pMandant);
    #endregion
    #region Partnerattribute
    IPDPaTyp[] GetPartnerTypen(int pMandant, int pModul);
    #endregion
    string GetFremdNrLabel(int pIndex);

    IPDPartner[] GetPDPartnerGetAll(bool pWithVirtualColumns);
    IPDPartner[] GetPDPartnerGetByPaTyp(int pPaTyp, int pMandant, bool pWithVirtualColumns);

    IPDObjektTabelle[] GetPDObjektTabelleGetAll(bool pWithVirtualColumns);
    IPDObjektTabelle[] GetPDObjektTabelleGetByObjTypNr(int pObjTypNr, int pMandant, int pModul);

    IPDObjTypTabEintr[] GetObjTypTabEintr(int pObjTypNr, int pTabVerzNr, UserInfo pUserInfo);

    IPDBfsFrkataloge[] GetBfsFrkatalogeByTabVerzNr(int pTabVerzNr, UserInfo pUserInfo);

    IPDBfsFelder GetBfsFeld(int pBfsFeldNr, int pMandant, int pModul);

    void UpdatePaTypModulWithControlTyp();

    /// <summary>
    /// Prüft ob für das Initialisieren einer Kontrollnummer eine gespeicherte Prozedur existiert
    /// </summary>
    bool CheckInitialen(int pPaNummer, string pInitialen, int pMandant);

    IPDPartner GetPaMandantDruck();
    /// <summary>
    /// GetPartner takes either a partner number alone or a mandant id plus a partner number.
    /// </summary>
    IPDPartner GetPartner(int pPaNummer);
    IPDPartner GetPartner(int pMandantID, int pPaNummer);

    Ch.Norrolix.Services.TSServices.ISearchAndCreateVerweis GetISearchAndCreateVerweisControl();

    void CheckStrassen(bool pCheckAll);

    /// <summary>
    /// Prüft ob die VS-Nr.Felder im neusten Dossier gesetzt sind
    /// </summary>
    bool VersVertragInNeustesDossier(int pMandant, int pModul);

    List<SpracheInfo> GetSpracheInfos(UserInfo pUserInfo);

    List<MandantInfo> GetMandantInfosForUser(UserInfo pUserInfo);


    /// <summary>
    /// By id and mandant, GetMitarbeiter yields a single IPDMitarbeiter; by login name, it yields
    /// an IPDMitarbeiterSet.
    /// </summary>
    IPDMitarbeiter GetMitarbeiter(int pMitarbeiterId, int pMandantId);
    IPDMitarbeiterSet GetMitarbeiter(string pLoginName);
    void ListDossierTypenToLog();
    void ListDossierTypenDokTypenToLog();

    List<IPDPaTypDoTyp> GetStrukturDossierTypen(int pMandant, int pModul);
    
    void PrepareVerweisCache(Type pType, DataSet pDataSet, string pRowPrefix);

    List<string> CheckStaatVerwendet(int pStaatcd);

    IPDAdrNachwei GetAdrNachweis(int pObjNummer, int pObjTypNr);

    /// <summary>
    /// These four operations report their outcome only as a bool. Two of them take a
    /// DataBaseHandler supplied by the caller.
    /// </summary>
    bool SaveDocumentFromTriboni(FileInfo pDokument, string pFremdNr4, string pDokTypTriboni, string pScanDateTime);
    bool InsertAsBhAnpassungByAsBhSperre(DataBaseHandler pHandler);
    bool SaveKlibNetXmlInTutoris(FileInfo pFileInfo);
    bool CreateTransferDatenECase(Ch.Norrolix.DBLayer.DataBaseHandler pHandler,int pPaNummer,int pMandant,int pModul);
  }
}
