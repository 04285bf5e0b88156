using System;
using System.Collections.Generic;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Common;
using static Ch.Norrolix.Windows.Common.ucKeyValues;

// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Declares app services for Captiosn and MaGruppen/Berechtigungen
	/// nothing to do with Service.Location, only interface for this app
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public interface IALServices : IServicesInterface
	{
		//global apps services
		int GetNextNrFromALNummerator(string pTable);

		//ma Gruppe and Berechtigung for Tutoris Function
		TutorisFunction[] GetTutorisFunctionsForUser(UserInfo pUserInfo);

		/// <summary>
		/// Counterpart of GetTutorisFunctionsForUser without a UserInfo argument, so the caller
		/// cannot narrow the result to a user through this call.
		/// </summary>
		TutorisFunction[] GetTutorisFunctions();

		/// <summary>
		/// returns all Ma Gruppen as IALMaGruppe instances for the user
		/// </summary>
		/// <param name="pUserInfo"></param>
		/// <returns></returns>
		IALMaGruppe[] GetMaGruppenForUser(UserInfo pUserInfo);
		/// <summary>
		/// This and the next method have the same signature and return type. Only the name
		/// separates the two scopings, so a mix-up compiles silently.
		/// </summary>
		IALMaGruppe[] GetMaGruppenForUserMandantModul(UserInfo pUserInfo);
		IALMaGruppe[] GetMaGruppenForMandantModul(UserInfo pUserInfo);
		/// <summary>
		/// Returns a single group, not an array, unlike the methods above.
		/// </summary>
		IALMaGruppe GetMaGruppeDefaultForUser(UserInfo pUserInfo);
		/// <summary>
		/// Group, Mandant and Modul are all int in that order. Swapping two of them compiles but
		/// asks for a different group.
		/// </summary>
		IALMaGruppe GetMaGruppe(int pGruppeID, int pMandant, int pModul);
		IALMaGruppe[] GetMaGruppen();
		/// <summary>
		/// A bool is all that comes back; no error detail is part of this contract.
		/// </summary>
		bool UpdateMaGruppe(IALMaGruppe pMaGruppe);

		//Strassenverzeichnis
		IALPostleitzahl GetPostleitzahl(string pPlz, string pPlzZus);

		//Text Verzeichnis TabVerzText
		/// <summary>
		/// Testverzeichnis Pfad: AL -> Texte
		/// </summary>
		/// <param name="pTextNr">TextNr</param>
		/// <returns></returns>
		string GetTabVerzText(int pTextNr);

		//FormularElement Texte aus TabVerz holen
		IALTabVerzeichnis[] GetTabVerzList(int pSprache, int pMandantNr, int pModul);

		//Child Object Bez
		string GetChildObjBezText(string pMainControlName, string pControlName, int pSprache);

		//Orga Struktur
		IALOrgaStruktur GetOrgaStruktur(int pOsNr, int pMandant);

		/// <summary>
		/// Takes no Mandant, unlike GetOrgaStruktur and GetSubOrgaStrukturen, so the result is not
		/// scoped by a caller-supplied Mandant.
		/// </summary>
		IALOrgaStruktur[] GetOrgaStrukturen();

		/// <summary>
		/// Same argument order as GetOrgaStruktur: OsNr first, Mandant second.
		/// </summary>
		IALOrgaStruktur[] GetSubOrgaStrukturen(int pOsNr, int pMandant);

		//update ChildObjBez
		void UpdateChildObjBez();

		//Update ALBusiness Teil der Fassade
		void UpdateALBusinessFassade();

		/// <summary>
		/// Favourites are read and saved per UserInfo. SaveFavoriten takes a whole list rather than
		/// a single item.
		/// </summary>
		List<FavoritIG> GetFavoriten(UserInfo pUserInfo);
		void SaveFavoriten(UserInfo pUserInfo, List<FavoritIG> pFavoriten);


		//TerminSystemTyp (initTable wird nur eingelesen!)
		string PTerminSystemTyp { get; set; }
		/// <summary>
		/// Outlook Verweise aktiv
		/// </summary>
		bool POutlookVerweiseAktiv { get; set; }
		/// <summary>
		/// AutoStart Outlook aktiv
		/// </summary>
		bool POutlookAutoStart { get; set; }
		/// <summary>
		/// Termin Private im Outlook setzen
		/// </summary>
		bool POutlookPrivate { get; set; }
		/// <summary>
		/// Signatur im Mail ausschalten
		/// </summary>
		bool POutlookSetMailSignatureOff { get; set; }


		//Straßenverzeichnis testen
		bool CheckStrassenVerzeichnis(bool pCheckAll);

		//Version
		Version POfficeAtWorkVersion { get; set; }

		/// <summary>
		/// returns IALInit instance of pSchluessel
		/// </summary>
		/// <param name="pSchluessel"></param>
		/// <returns></returns>
		IALInit ALInitGetFor(string pSchluessel);

		/// <summary>
		/// saves pALInit
		/// </summary>
		/// <param name="pALInit"></param>
		/// <returns></returns>
		bool ALInitSave(IALInit pALInit);

		/// <summary>
		/// returns all the IGMetaData for this user
		/// </summary>
		List<MetaData> ALInitGetMetaData(bool pForTemplate);

		/// <summary>
		/// saves the IGMetaData object
		/// </summary>
		/// <param name="pMetaData"></param>
		void SaveMetaData(List<MetaData> pMetaData);

		/// <summary>
		/// returns the ALInitMa instance of particular Mitarbeiter
		/// </summary>
		/// <param name="pPaNummer"></param>
		/// <param name="pSchluessel"></param>
		/// <returns></returns>
		IALInitMa ALInitMaGetFor(int pPaNummer, string pSchluessel);

		/// <summary>
		/// Eine Methode um den Inhalt von aus AT_MAINIT herauslesen
		/// </summary>
		/// <param name="pPaNummer"></param>
		/// <param name="pSchluessel"></param>
		/// <returns></returns>
		string ALInitMaGetWertFor(int pPaNummer, string pSchluessel);

		/// <summary>
		/// Eine Methode um den Inhalt aus dem Dataset heraus zu holen
		/// </summary>
		/// <param name="pPaNummer"></param>
		/// <param name="pSchluessel"></param>
		/// <param name="pColumnName"></param>
		/// <returns></returns>
		string ALInitMaGetWertInDatasetFor(int pPaNummer, string pSchluessel, string pColumnName);

		/// <summary>
		/// Uses the same string key as ALInitMaGetWertInDatasetFor. pBemerkung defaults to null
		/// here but to an empty string in AlInitMaSetWert, so omitting it passes different values
		/// depending on the method.
		/// </summary>
		bool ALInitMaSetWertInDatasetFor(int pPaNummer, string pSchluessel, string pColumnName, string pWert,
			string pBemerkung = null);

		/// <summary>
		/// Eine Methode um INHLANG mit dem Wert zu füllen
		/// </summary>
		bool AlInitMaSetWertLong(int pPaNummer, IALInitInfoServBase.InitSchluessel pSchluessel, string pWertLongXml,
			string pBemerkung);

		/// <summary>
		/// Eine Methode um INHALT mit dem Wert zu füllen
		/// </summary>
		bool AlInitMaSetWert(int pPaNummer, IALInitInfoServBase.InitSchluessel pSchluessel, string pWert, string pBemerkung = "");


		//HomeDesign Einstellungen Rtf To Text (Verhindert dass im OpenXml ein Fehler kommen will)
		bool PRtfToWordByPlaintext { get; }

		// ReSharper disable once InconsistentNaming
		bool HasInitTable();

		//Eine Methode um initTable Wert herauszuholen
		string ALInitGetWertFor(string pSchluessel);

		//Eine Methode um initTable Werte herauszuholen
		string ALInitGetWertInDatasetFor(string pSchluessel, string pColumnName);

		//Eine Methode um ein initTable Schab mit dem Wert zu füllen
		bool ALInitSetWert(string pSchluessel, string pWert, string pBemerkung = null);

		//Eine Methode um ein initTable Schab mit dem Wert zu füllen
		bool ALInitSetWertInDatasetFor(string pSchluessel, string pColumnName, string pWert, string pBemerkung = null);

		//Eigene Helper Methode
		// ReSharper disable once InconsistentNaming
		bool ALInitIsFilled(string pWert);

		//Portal Methode für IG HOME
		string PortalMessage(string pXml);

		#region Mandant und Modul Verzeichnis
		/// <summary>
		/// Mandants come back as a List, while GetModulInfos returns an array. Code that switches
		/// between them must use Count or Length to match.
		/// </summary>
		List<MandantInfo> GetAllMandantInfos();
		MandantInfo GetMandantInfo(int pMandantId);

		/// <summary>
		/// Mandant first, Modul second; both are int, so a swap compiles.
		/// </summary>
		ModulInfo GetModulInfo(int pMandantId, int pModulId);
		ModulInfo[] GetModulInfos(int pMandantId);

		/// <summary>
		/// Languages are listed without a Mandant argument, while GetSpracheInfo needs one.
		/// </summary>
		List<SpracheInfo> GetSpracheInfos();
		SpracheInfo GetSpracheInfo(int pMandantId, int pSpracheId);
		#endregion

		/// <summary>
		/// Berechtigung abfragen
		/// </summary>
		/// <param name="pUserInfo"></param>
		/// <param name="pAction"></param>
		/// <returns></returns>
		IALBerechtigung GetBerechtigung(UserInfo pUserInfo, IALBerAction pAction);


		/// <summary>
		/// lädt den IGKey zu einem FremdSystemKey
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pIGKey"></param>
		/// <param name="pFremdSystem"></param>
		/// <param name="pFremdKey"></param>
		/// <returns></returns>
		IALFremdSystemKey GetFremdSystemKey(DataBaseHandler pHandler, IGKeyBase pIGKey, IALFremdSystemKeyInfoServ.System pFremdSystem, IGKeyBase pFremdKey);

		/// <summary>
		/// speichert ein FremdSystemKey
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pIGSystemKey"></param>
		/// <param name="pFremdSystem"></param>
		/// <param name="pFremdSystemKey"></param>
		/// <param name="pCheckBothKeys"></param>
		/// <returns></returns>
		bool SaveFremdSystemKey(DataBaseHandler pHandler, IGKeyBase pIGSystemKey, IALFremdSystemKeyInfoServ.System pFremdSystem, IGKeyBase pFremdSystemKey, bool pCheckBothKeys = true);

		/// <summary>
		/// löscht ein FremdSystemKey
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pIGKey"></param>
		/// <param name="pFremdSystem"></param>
		/// <param name="pFremdSystemKey"></param>
		/// <returns></returns>
		bool DeleteFremdSystemKey(DataBaseHandler pHandler, IGKeyBase pIGKey, IALFremdSystemKeyInfoServ.System pFremdSystem, IGKeyBase pFremdSystemKey);

		//XML Attribute Bereinigung von Hand
		void ManageXMLDiverseForSozHilfe(DataBaseHandler pHandler);

		#region Objekt Files

		/// <summary>
		/// Liste mit Files für ein Objekt
		/// </summary>
		/// <param name="pObjID"></param>
		/// <param name="pObjTyp"></param>
		/// <returns></returns>
		List<FileObjekt> GetDBFilesForObj(int pObjID, int pObjTyp);

		/// <summary>
		/// Alle Dokumente des Objektes werden in den Dest-Folder geschrieben und als FileObjekt zurückgegeben
		/// </summary>
		/// <param name="pObjID"></param>
		/// <param name="pObjTyp"></param>
		/// <param name="pDestFolder"></param>
		/// <returns></returns>
		List<FileObjekt> LoadObjFilesFromDB(int pObjID, int pObjTyp, string pDestFolder);

		/// <summary>
		/// Alle Dokumente aller Objekte (pObjIDListe) werden in den Dest-Folder geschrieben und als FileObjekt zurückgegeben
		/// </summary>
		/// <param name="pObjIDListe"></param>
		/// <param name="pObjTyp"></param>
		/// <param name="pDestFolder"></param>
		/// <returns></returns>
		List<FileObjekt> LoadObjFilesFromDB(List<int> pObjIDListe, int pObjTyp, string pDestFolder);
		#endregion
		
		#region Referenznummer einlesen

		/// <summary>
		/// Liest für das entsprechende File die Referenznummer aus
		/// </summary>
		/// <param name="pFileInfo"></param>
		/// <returns></returns>
		string ScanFileReferenzNr(System.IO.FileInfo pFileInfo);
		#endregion

		#region ReportDef Anpassungen

		/// <summary>
		/// The caller supplies the DataBaseHandler together with the Mandant and Modul to convert
		/// for. It is not taken from GetDataBaseHandler by this signature.
		/// </summary>
		void ReportDefConvertKundenReports(DataBaseHandler pHandler, MandantInfo mandInfo, ModulInfo modInfo);

		#endregion

		#region Textverzeichnis
		/// <summary>
		/// The order here is TextNr, Sprache, Mandant, Modul, which differs from
		/// IALTextverzBase.FillKey (Mandant, TextNr, Sprache, Modul). All four are int, so copying
		/// an argument list between the two compiles with the wrong values.
		/// </summary>
		IALTextverz GetTextverz(int pTextNr, int pSprache, int pMandantNr, int pModul);

		/// <summary>
		/// wird in verschiedenen Methoden gebraucht
		/// </summary>
		/// <returns></returns>
		DataBaseHandler GetDataBaseHandler();
		#endregion

	}
}
