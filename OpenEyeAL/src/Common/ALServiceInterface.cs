/*
 * Answers the module's service requests by reading AL tables through the static *Base query
 * helpers and writing them through *BO objects or the entity's own Save. Query results are copied
 * from typed sets into arrays or lists of the interface types the callers expect. Settings live in
 * INIT rows (general) and INIT_MA rows (per personnel number). Structured settings are kept in
 * PWertlong as a DataSet serialized to XML with its schema, and the private helpers near the end
 * read and patch the first table of that DataSet. Creating rows, the Outlook options and the
 * foreign-key queries all read LoginUser.PUserInfo, so it must be set before these members are
 * used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using static Ch.Norrolix.Windows.Common.ucKeyValues;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Common
{
	/// <summary>
	/// Implementierung von IALServices im AL-Modul. ALServices (QuaroRa.dll) lädt diese Klasse
	/// über ihren Namen aus OpenEyeAL.dll und beantwortet damit alle Anfragen zu Nummerator,
	/// Mitarbeitergruppen, Berechtigungen, Texten, Orgastruktur und den Init-Tabellen.
	/// </summary>
	public class ALServiceInterface : IALServices
	{
		#region Konstruktor

		/// <summary>
		/// The class has no fields; every member works directly on the database or on LoginUser, so
		/// a single instance can serve any number of calls.
		/// </summary>
		public ALServiceInterface()
		{
		}

		#endregion

		#region IServicesInterface

		/// <summary>
		/// Leert die Caches der Einträge, die der Service liefert, damit sie neu gelesen werden.
		/// </summary>
		public void Refresh()
		{
			// After Refresh, the INIT, INIT_MA and Berechtigung reads used below (settings,
			// Outlook options, favourites, permissions) go back to the database.
			ALInitBase.ClearCache();
			ALInitMaBase.ClearCache();
			ALBerechtigungBase.ClearCache();
		}

		#endregion

		#region Nummerator

		public int GetNextNrFromALNummerator(string pTable)
		{
			// pTable is passed through unchanged; the numbering itself is done in ALNummerator.
			return ALNummerator.GetNextNr(pTable);
		}

		#endregion

		#region Berechtigung/Users

		public TutorisFunction[] GetTutorisFunctionsForUser(UserInfo pUserInfo)
		{
			List<TutorisFunction> lList = new List<TutorisFunction>();
			// One TutorisFunction is added for each holder row of the user's PBenutzerID; rows are
			// not merged, unlike the groups in the private GetMaGruppen.
			foreach (ALFunktionsinhaber lInhaber in ALFunktionsinhaberBase.QueryGetAllForPartner(null, pUserInfo.PBenutzerID))
			{
				// This costs one extra lookup per holder row; if the function is missing, the
				// entry is still added with an empty description instead of being skipped.
				ALFunktion lFunktion = ALFunktionBase.GetById(null, lInhaber.PFiFunkNr, lInhaber.PMandantKey, lInhaber.PModulKey);
				string lBez = lFunktion != null ? lFunktion.PFkFunktionTvMandBez_PTextInh : "";
				lList.Add(new TutorisFunction(lInhaber.PFiFunkNr, lInhaber.PMandantKey, lInhaber.PModulKey, lInhaber.PFiNrKey, lInhaber.PFiOsNr, lInhaber.PFiPaNr, lBez));
			}
			return lList.ToArray();
		}

		public TutorisFunction[] GetTutorisFunctions()
		{
			List<TutorisFunction> lList = new List<TutorisFunction>();
			// Lists every function without holder data, using the four-argument constructor.
			foreach (ALFunktion lFunktion in ALFunktionBase.GetAll(null))
				lList.Add(new TutorisFunction(lFunktion.PFunkNrKey, lFunktion.PMandantKey, lFunktion.PModulKey, lFunktion.PFkFunktionTvMandBez_PTextInh));
			return lList.ToArray();
		}

		public IALMaGruppe[] GetMaGruppenForUser(UserInfo pUserInfo)
		{
			// Returns all groups mapped to the user in every Mandant and Modul; the next method
			// narrows this to the user's current Mandant and Modul.
			return GetMaGruppen(ALMaGrpBezBase.QueryAllForUser(null, pUserInfo.PBenutzerID));
		}

		public IALMaGruppe[] GetMaGruppenForUserMandantModul(UserInfo pUserInfo)
		{
			return GetMaGruppen(ALMaGrpBezBase.QueryForUserMandMod(null, pUserInfo.PBenutzerID, pUserInfo.PMandant, pUserInfo.PModul));
		}

		public IALMaGruppe[] GetMaGruppenForMandantModul(UserInfo pUserInfo)
		{
			List<IALMaGruppe> lList = new List<IALMaGruppe>();
			// Filtered only by the user's Mandant and Modul, not by the user's own memberships.
			foreach (ALMaGruppe lGruppe in ALMaGruppeBase.QueryMandMod(null, pUserInfo.PMandant, pUserInfo.PModul))
				lList.Add(lGruppe);
			return lList.ToArray();
		}

		public IALMaGruppe GetMaGruppeDefaultForUser(UserInfo pUserInfo)
		{
			// This method never returns null: if there is no default mapping, or the mapped group
			// is missing, callers get an empty new ALMaGruppe and must check its fields.
			ALMaGrpBez lBez = ALMaGrpBezBase.QueryGetDefaultForUser(null, pUserInfo.PBenutzerID, pUserInfo.PMandant, pUserInfo.PModul);
			if (lBez != null)
			{
				ALMaGruppe lGruppe = ALMaGruppeBase.GetById(null, lBez.PMaGrpNr, lBez.PMandantKey, lBez.PModulKey);
				if (lGruppe != null)
					return lGruppe;
			}
			return new ALMaGruppe();
		}

		public IALMaGruppe GetMaGruppe(int pGruppeID, int pMandant, int pModul)
		{
			// Unlike GetMaGruppeDefaultForUser, this may return null when no group matches the
			// key.
			return ALMaGruppeBase.GetById(null, pGruppeID, pMandant, pModul);
		}

		public IALMaGruppe[] GetMaGruppen()
		{
			List<IALMaGruppe> lList = new List<IALMaGruppe>();
			foreach (ALMaGruppe lGruppe in ALMaGruppeBase.GetAll(null))
				lList.Add(lGruppe);
			return lList.ToArray();
		}

		public bool UpdateMaGruppe(IALMaGruppe pMaGruppe)
		{
			ALMaGruppeBO lBO = new ALMaGruppeBO();
			// pMaGruppe must be an ALMaGruppe, otherwise the cast throws InvalidCastException; the
			// result of Save is returned unchanged.
			lBO.PALMaGruppe = (ALMaGruppe)pMaGruppe;
			return lBO.Save(true);
		}

		/// <summary>
		/// Gruppen der Zuordnungen (MA_GRP_BEZ) eines Benutzers, jede Gruppe einmal.
		/// </summary>
		private static IALMaGruppe[] GetMaGruppen(ALMaGrpBezSet pZuordnungen)
		{
			List<IALMaGruppe> lList = new List<IALMaGruppe>();
			foreach (ALMaGrpBez lBez in pZuordnungen)
			{
				ALMaGruppe lGruppe = ALMaGruppeBase.GetById(null, lBez.PMaGrpNr, lBez.PMandantKey, lBez.PModulKey);
				// Mappings that point to a missing group are skipped; removing duplicates relies
				// on List.Contains and therefore on ALMaGruppe's Equals.
				if (lGruppe != null && !lList.Contains(lGruppe))
					lList.Add(lGruppe);
			}
			return lList.ToArray();
		}

		public IALBerechtigung GetBerechtigung(UserInfo pUserInfo, IALBerAction pAction)
		{
			// The rows are matched on pAction.ToString() and on the user's PTutorisFunctionId, not
			// on PBenutzerID; if several rows match, only the first one counts.
			ALBerechtigungSet lSet = ALBerechtigungBase.QueryObjNameFunkNrMandMod(null, pAction.ToString(), pUserInfo.PTutorisFunctionId, pUserInfo.PMandant, pUserInfo.PModul);
			if (lSet.PCount > 0)
				return lSet.GetEntity(0);

			// Keine Zeile: ein neues Objekt ohne Rechte
			return new ALBerechtigung();
		}

		#endregion

		#region Adressobjekt/Orgastruktur

		public IALPostleitzahl GetPostleitzahl(string pPlz, string pPlzZus)
		{
			// Returns null when there is no row for this PLZ and addition.
			return ALPostleitzahlBase.GetById(null, pPlz, pPlzZus);
		}

		public bool CheckStrassenVerzeichnis(bool pCheckAll)
		{
			// Jede Strasse muss eine PLZ haben, die im Postleitzahlverzeichnis steht;
			// ohne pCheckAll endet die Prüfung beim ersten Fehler.
			bool lOk = true;
			foreach (ALStrassenverzeichnis lStrasse in ALStrassenverzeichnisBase.GetAll(null))
			{
				// Runs one PLZ query per street and matches on PPlz alone; for example, with
				// pCheckAll true and two streets whose PLZ is unknown, two errors are logged and
				// false is returned.
				if (ALPostleitzahlBase.QueryPlz(null, lStrasse.PPlz).PCount <= 0)
				{
					LoggerIG.Error(typeof(ALServiceInterface), "Strassenverzeichnis: PLZ {0} von {1} fehlt im Postleitzahlverzeichnis", lStrasse.PPlz, lStrasse.PStrassenname1);
					lOk = false;
					if (!pCheckAll)
						break;
				}
			}
			// An empty street directory gives true.
			return lOk;
		}

		public IALOrgaStruktur GetOrgaStruktur(int pOsNr, int pMandant)
		{
			return ALOrgaStrukturBase.GetById(null, pOsNr, pMandant);
		}

		public IALOrgaStruktur[] GetOrgaStrukturen()
		{
			List<IALOrgaStruktur> lList = new List<IALOrgaStruktur>();
			// Returns only the root entries; their children come from GetSubOrgaStrukturen, which
			// is called with the parent's pOsNr and pMandant.
			foreach (ALOrgaStruktur lStruktur in ALOrgaStrukturBase.QueryForRoot(null))
				lList.Add(lStruktur);
			return lList.ToArray();
		}

		public IALOrgaStruktur[] GetSubOrgaStrukturen(int pOsNr, int pMandant)
		{
			List<IALOrgaStruktur> lList = new List<IALOrgaStruktur>();
			// Returns only the direct children found through the foreign key to the parent, not
			// the whole subtree.
			foreach (ALOrgaStruktur lStruktur in ALOrgaStrukturBase.GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStruktur(null, pOsNr, pMandant))
				lList.Add(lStruktur);
			return lList.ToArray();
		}

		public void UpdateChildObjBez()
		{
			ALChildObjBez.UpdateChildObjBez();
		}

		public void UpdateALBusinessFassade()
		{
			ALBuFassade.BuFassadeEintraegeNeu();
		}

		#endregion

		#region Texte

		public string GetTabVerzText(int pTextNr)
		{
			return ALTabVerzeichnis.GetTabVerzText(pTextNr);
		}

		public IALTabVerzeichnis[] GetTabVerzList(int pSprache, int pMandantNr, int pModul)
		{
			List<IALTabVerzeichnis> lList = new List<IALTabVerzeichnis>();
			// Filtered by language, Mandant and Modul together.
			foreach (ALTabVerzeichnis lVerz in ALTabVerzeichnisBase.QueryBySprMaMo(null, pSprache, pMandantNr, pModul))
				lList.Add(lVerz);
			return lList.ToArray();
		}

		public string GetChildObjBezText(string pMainControlName, string pControlName, int pSprache)
		{
			return ALChildObjBez.GetChildObjBezText(pMainControlName, pControlName, pSprache);
		}

		public IALTextverz GetTextverz(int pTextNr, int pSprache, int pMandantNr, int pModul)
		{
			// The argument order differs: GetById takes Mandant, TextNr, Sprache, Modul, while
			// this method receives TextNr, Sprache, Mandant, Modul. Keep this mapping in step if
			// either signature changes.
			return ALTextverzBase.GetById(null, pMandantNr, pTextNr, pSprache, pModul);
		}

		#endregion

		#region Favoriten

		/// <summary>
		/// Allgemeine Favoriten stehen in INIT, private in INIT_MA des Benutzers (Schlüssel Favoriten).
		/// </summary>
		public List<FavoritIG> GetFavoriten(UserInfo pUserInfo)
		{
			List<FavoritIG> lList = new List<FavoritIG>();
			// The row key is the enum member's name.
			string lKey = IALInitInfoServBase.InitSchluessel.Favoriten.ToString();
			ALInit lInit = ALInitBase.GetById(null, lKey);
			// General favourites are read first, so they come before the private ones in the
			// result; a missing row gives an empty string, and nothing is added for it.
			AddFavoriten(lList, lInit != null ? lInit.PWertlong : "", false);
			ALInitMa lInitMa = ALInitMaBase.GetById(null, pUserInfo.PBenutzerID, lKey);
			// The user's PBenutzerID serves as the personnel number of the INIT_MA row.
			AddFavoriten(lList, lInitMa != null ? lInitMa.PWertlong : "", true);
			return lList;
		}

		public void SaveFavoriten(UserInfo pUserInfo, List<FavoritIG> pFavoriten)
		{
			string lKey = IALInitInfoServBase.InitSchluessel.Favoriten.ToString();
			// A new INIT_MA row takes its Mandant and Modul from the logged-in user, not from
			// pUserInfo.
			ALInitMa lInitMa = GetOrNewInitMa(pUserInfo.PBenutzerID, lKey);
			// The same list is written twice, split by PIsPrivate. For a non-admin, general
			// entries in pFavoriten are stored nowhere and the INIT row keeps its old content.
			lInitMa.PWertlong = FavoritenToXml(pFavoriten, true);
			SaveInitMa(lInitMa);

			// Allgemeine Favoriten ändert nur ein Administrator
			if (pUserInfo.PIsAdmin)
			{
				ALInit lInit = GetOrNewInit(lKey);
				lInit.PWertlong = FavoritenToXml(pFavoriten, false);
				SaveInit(lInit);
			}
		}

		private static void AddFavoriten(List<FavoritIG> pList, string pXml, bool pIsPrivate)
		{
			DataTable lTable = ReadDataTable(pXml);
			if (lTable == null)
				return;
			foreach (DataRow lRow in lTable.Rows)
			{
				DataRowReader lReader = new DataRowReader(lRow);
				// Missing columns fall back to "" and 0; the column names must match those written
				// by FavoritenToXml.
				pList.Add(new FavoritIG(lReader.GetString("PBez", ""), lReader.GetString("PLink", ""), pIsPrivate, false, lReader.GetInt32("PPrio", 0)));
			}
		}

		private static string FavoritenToXml(List<FavoritIG> pFavoriten, bool pIsPrivate)
		{
			// Example: three favourites, one of them private, give one row when pIsPrivate is true
			// and two rows when it is false. AddFavoriten reads the first table whatever its name.
			DataSet lSet = new DataSet("Favoriten");
			DataTable lTable = lSet.Tables.Add("Favorit");
			lTable.Columns.Add("PBez", typeof(string));
			lTable.Columns.Add("PLink", typeof(string));
			lTable.Columns.Add("PPrio", typeof(int));
			foreach (FavoritIG lFavorit in pFavoriten)
			{
				if (lFavorit.PIsPrivate == pIsPrivate)
					lTable.Rows.Add(lFavorit.PBez, lFavorit.PLink, lFavorit.PPrio);
			}
			return WriteDataSet(lSet);
		}

		#endregion

		#region OfficeAtWork / Outlook

		public string PTerminSystemTyp
		{
			// Read only from the general INIT row, with no per-user value and with null mapped to
			// "". The setter also writes INIT.
			get { return ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.OutlookOptions.ToString(), IALInitInfoServBase.OutlookOptions.TerminSystemTyp.ToString()) ?? ""; }
			set { ALInitSetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.OutlookOptions.ToString(), IALInitInfoServBase.OutlookOptions.TerminSystemTyp.ToString(), value); }
		}

		public bool POutlookVerweiseAktiv
		{
			// The boolean options are read per user with a fallback to INIT, but their setters
			// write only the logged-in user's INIT_MA row, never INIT.
			get { return GetOutlookOption(IALInitInfoServBase.OutlookOptions.OutlookVerweiseAktiv); }
			set { SetOutlookOption(IALInitInfoServBase.OutlookOptions.OutlookVerweiseAktiv, value); }
		}

		public bool POutlookAutoStart
		{
			get { return GetOutlookOption(IALInitInfoServBase.OutlookOptions.OutlookAutoStart); }
			set { SetOutlookOption(IALInitInfoServBase.OutlookOptions.OutlookAutoStart, value); }
		}

		public bool POutlookPrivate
		{
			get { return GetOutlookOption(IALInitInfoServBase.OutlookOptions.SetTerminAufgabePrivate); }
			set { SetOutlookOption(IALInitInfoServBase.OutlookOptions.SetTerminAufgabePrivate, value); }
		}

		public bool POutlookSetMailSignatureOff
		{
			get { return GetOutlookOption(IALInitInfoServBase.OutlookOptions.SetMailSignatureOff); }
			set { SetOutlookOption(IALInitInfoServBase.OutlookOptions.SetMailSignatureOff, value); }
		}

		/// <summary>
		/// Outlook-Optionen des angemeldeten Benutzers (INIT_MA), sonst die allgemeinen (INIT).
		/// </summary>
		private bool GetOutlookOption(IALInitInfoServBase.OutlookOptions pOption)
		{
			string lKey = IALInitInfoServBase.InitSchluessel.OutlookOptions.ToString();
			// Example: a stored "0" in INIT_MA counts as filled, so it overrides a "1" in INIT;
			// only a null or empty per-user value falls back to the general one.
			string lWert = ALInitMaGetWertInDatasetFor(LoginUser.PUserInfo.PBenutzerID, lKey, pOption.ToString());
			if (!ALInitIsFilled(lWert))
				lWert = ALInitGetWertInDatasetFor(lKey, pOption.ToString());
			return ConfigurationBase.IsTrueValue(lWert);
		}

		private void SetOutlookOption(IALInitInfoServBase.OutlookOptions pOption, bool pValue)
		{
			// Stored as "1" or "0" in the user's dataset.
			ALInitMaSetWertInDatasetFor(LoginUser.PUserInfo.PBenutzerID, IALInitInfoServBase.InitSchluessel.OutlookOptions.ToString(), pOption.ToString(), pValue ? "1" : "0");
		}

		public Version POfficeAtWorkVersion
		{
			get
			{
				Version lVersion;
				if (Version.TryParse(ALInitGetWertFor(IALInitInfoServBase.InitSchluessel.OfficeAtWorkVersion.ToString()), out lVersion))
					return lVersion;
				return new Version(0, 0, 0, 0);
			}
			set { ALInitSetWert(IALInitInfoServBase.InitSchluessel.OfficeAtWorkVersion.ToString(), value.ToString()); }
		}

		public bool PRtfToWordByPlaintext
		{
			// Read only; this uses PWert, not the dataset in PWertlong.
			get { return ConfigurationBase.IsTrueValue(ALInitGetWertFor(IALInitInfoServBase.InitSchluessel.RtfToWordByPlaintext.ToString())); }
		}

		#endregion

		#region AL_Init

		public bool HasInitTable()
		{
			// Loads every INIT row just to test whether at least one exists.
			return ALInitBase.GetAll(null).PCount > 0;
		}

		public IALInit ALInitGetFor(string pSchluessel)
		{
			return ALInitBase.GetById(null, pSchluessel);
		}

		public bool ALInitSave(IALInit pALInit)
		{
			// pALInit must be an ALInit, otherwise the cast throws.
			return SaveInit((ALInit)pALInit);
		}

		public string ALInitGetWertFor(string pSchluessel)
		{
			ALInit lInit = ALInitBase.GetById(null, pSchluessel);
			// Returns "" when the row is missing, while ALInitMaGetWertFor returns null in that
			// case; callers comparing the two must allow for both.
			return lInit != null ? lInit.PWert : "";
		}

		public string ALInitGetWertInDatasetFor(string pSchluessel, string pColumnName)
		{
			ALInit lInit = ALInitBase.GetById(null, pSchluessel);
			// Null when the row, the table, the column or the value is missing.
			return lInit != null ? ReadDataSetWert(lInit.PWertlong, pColumnName) : null;
		}

		public bool ALInitSetWert(string pSchluessel, string pWert, string pBemerkung = null)
		{
			ALInit lInit = GetOrNewInit(pSchluessel);
			lInit.PWert = pWert;
			// A null pBemerkung keeps the stored remark, while "" clears it.
			if (pBemerkung != null)
				lInit.PBemerkung = pBemerkung;
			return SaveInit(lInit);
		}

		public bool ALInitSetWertInDatasetFor(string pSchluessel, string pColumnName, string pWert, string pBemerkung = null)
		{
			ALInit lInit = GetOrNewInit(pSchluessel);
			// pSchluessel becomes the table name only when the stored XML has no table yet.
			lInit.PWertlong = WriteDataSetWert(lInit.PWertlong, pSchluessel, pColumnName, pWert);
			if (pBemerkung != null)
				lInit.PBemerkung = pBemerkung;
			return SaveInit(lInit);
		}

		public bool ALInitIsFilled(string pWert)
		{
			return StringHandler.IsFilled(pWert);
		}

		/// <summary>
		/// Der Eintrag zum Schlüssel (Mandant/Modul des Benutzers), sonst ein neuer mit diesem Schlüssel.
		/// </summary>
		private static ALInit GetOrNewInit(string pSchluessel)
		{
			ALInit lInit = ALInitBase.GetById(null, pSchluessel);
			if (lInit == null)
			{
				// The new row is keyed with the login user's Mandant and Modul.
				lInit = new ALInit();
				lInit.FillKey(pSchluessel, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
			}
			return lInit;
		}

		private static bool SaveInit(ALInit pInit)
		{
			ALInitBO lBO = new ALInitBO();
			lBO.PALInit = pInit;
			return lBO.Save(true);
		}

		#endregion

		#region AL_InitMa

		public IALInitMa ALInitMaGetFor(int pPaNummer, string pSchluessel)
		{
			return ALInitMaBase.GetById(null, pPaNummer, pSchluessel);
		}

		public string ALInitMaGetWertFor(int pPaNummer, string pSchluessel)
		{
			ALInitMa lInitMa = ALInitMaBase.GetById(null, pPaNummer, pSchluessel);
			// Null when the row is missing.
			return lInitMa != null ? lInitMa.PWert : null;
		}

		public string ALInitMaGetWertInDatasetFor(int pPaNummer, string pSchluessel, string pColumnName)
		{
			ALInitMa lInitMa = ALInitMaBase.GetById(null, pPaNummer, pSchluessel);
			return lInitMa != null ? ReadDataSetWert(lInitMa.PWertlong, pColumnName) : null;
		}

		public bool ALInitMaSetWertInDatasetFor(int pPaNummer, string pSchluessel, string pColumnName, string pWert, string pBemerkung = null)
		{
			ALInitMa lInitMa = GetOrNewInitMa(pPaNummer, pSchluessel);
			lInitMa.PWertlong = WriteDataSetWert(lInitMa.PWertlong, pSchluessel, pColumnName, pWert);
			if (pBemerkung != null)
				lInitMa.PBemerkung = pBemerkung;
			return SaveInitMa(lInitMa);
		}

		public bool AlInitMaSetWertLong(int pPaNummer, IALInitInfoServBase.InitSchluessel pSchluessel, string pWertLongXml, string pBemerkung)
		{
			ALInitMa lInitMa = GetOrNewInitMa(pPaNummer, pSchluessel.ToString());
			lInitMa.PWertlong = pWertLongXml;
			// The remark is always overwritten here, even with null, unlike
			// ALInitMaSetWertInDatasetFor.
			lInitMa.PBemerkung = pBemerkung;
			return SaveInitMa(lInitMa);
		}

		public bool AlInitMaSetWert(int pPaNummer, IALInitInfoServBase.InitSchluessel pSchluessel, string pWert, string pBemerkung = "")
		{
			ALInitMa lInitMa = GetOrNewInitMa(pPaNummer, pSchluessel.ToString());
			lInitMa.PWert = pWert;
			// With the default "", the stored remark is cleared.
			lInitMa.PBemerkung = pBemerkung;
			return SaveInitMa(lInitMa);
		}

		private static ALInitMa GetOrNewInitMa(int pPaNummer, string pSchluessel)
		{
			ALInitMa lInitMa = ALInitMaBase.GetById(null, pPaNummer, pSchluessel);
			if (lInitMa == null)
			{
				lInitMa = new ALInitMa();
				// The personnel number comes from the parameter, while Mandant and Modul come from
				// the logged-in user.
				lInitMa.FillKey(pPaNummer, pSchluessel, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
			}
			return lInitMa;
		}

		private static bool SaveInitMa(ALInitMa pInitMa)
		{
			ALInitMaBO lBO = new ALInitMaBO();
			lBO.PALInitMa = pInitMa;
			return lBO.Save(true);
		}

		#endregion

		#region Dataset in WERTLONG

		/// <summary>
		/// Erste Tabelle des Datasets im XML, null wenn nichts gespeichert ist.
		/// </summary>
		private static DataTable ReadDataTable(string pXml)
		{
			// An empty value means nothing is stored; malformed XML is not caught, and the
			// exception from ReadXml reaches the caller.
			if (!StringHandler.IsFilled(pXml))
				return null;
			DataSet lSet = new DataSet();
			lSet.ReadXml(new StringReader(pXml));
			return lSet.Tables.Count > 0 ? lSet.Tables[0] : null;
		}

		/// <summary>
		/// Wert der Spalte in der ersten Zeile des Datasets, null wenn es die Spalte nicht gibt.
		/// </summary>
		private static string ReadDataSetWert(string pXml, string pColumnName)
		{
			DataTable lTable = ReadDataTable(pXml);
			// Only row 0 is read; a stored DBNull comes back as null, just like a missing column.
			if (lTable == null || lTable.Rows.Count <= 0 || !lTable.Columns.Contains(pColumnName) || lTable.Rows[0].IsNull(pColumnName))
				return null;
			// ToString turns typed columns restored from the schema into text; for example, an int
			// 5 becomes "5".
			return lTable.Rows[0][pColumnName].ToString();
		}

		/// <summary>
		/// Setzt die Spalte in der ersten Zeile des Datasets (legt Tabelle, Zeile und Spalte bei Bedarf an).
		/// </summary>
		private static string WriteDataSetWert(string pXml, string pTableName, string pColumnName, string pWert)
		{
			DataSet lSet = new DataSet();
			if (StringHandler.IsFilled(pXml))
				lSet.ReadXml(new StringReader(pXml));
			// An existing table keeps its name; pTableName is used only for a new table.
			if (lSet.Tables.Count <= 0)
				lSet.Tables.Add(pTableName);
			DataTable lTable = lSet.Tables[0];
			if (!lTable.Columns.Contains(pColumnName))
				lTable.Columns.Add(pColumnName, typeof(string));
			if (lTable.Rows.Count <= 0)
				lTable.Rows.Add(lTable.NewRow());
			// A null pWert is stored as DBNull, which ReadDataSetWert reads back as null.
			lTable.Rows[0][pColumnName] = (object)pWert ?? DBNull.Value;
			return WriteDataSet(lSet);
		}

		private static string WriteDataSet(DataSet pSet)
		{
			StringWriter lWriter = new StringWriter();
			// WriteSchema stores the column types, so ReadXml restores them; PPrio in the
			// favourites stays an int.
			pSet.WriteXml(lWriter, XmlWriteMode.WriteSchema);
			return lWriter.ToString();
		}

		#endregion

		#region MetaData

		/// <summary>
		/// Die Metadaten der Init-Einträge verwaltet das AL-Modul nicht; es gibt keine.
		/// </summary>
		public List<MetaData> ALInitGetMetaData(bool pForTemplate)
		{
			return new List<MetaData>();
		}

		/// <summary>
		/// pMetaData is discarded and nothing is written.
		/// </summary>
		public void SaveMetaData(List<MetaData> pMetaData)
		{
		}

		#endregion

		#region Portal

		/// <summary>
		/// Das AL-Modul beantwortet keine Portal-Meldungen.
		/// </summary>
		public string PortalMessage(string pXml)
		{
			return "";
		}

		#endregion

		#region Mandant und Modul Verzeichnis

		public List<MandantInfo> GetAllMandantInfos()
		{
			List<MandantInfo> lList = new List<MandantInfo>();
			// A MandantInfo is built for every Mandant row.
			foreach (ALMandant lMandant in ALMandantBase.GetAll(null))
				lList.Add(lMandant.GetMandantInfo());
			return lList;
		}

		public MandantInfo GetMandantInfo(int pMandantId)
		{
			// Loads all Mandant rows and searches them one by one; returns null when no key
			// matches.
			foreach (ALMandant lMandant in ALMandantBase.GetAll(null))
			{
				if (lMandant.PMandantKey == pMandantId)
					return lMandant.GetMandantInfo();
			}
			return null;
		}

		public ModulInfo GetModulInfo(int pMandantId, int pModulId)
		{
			// Null when there is no module for this Mandant and module id.
			ALModul lModul = ALModulBase.GetById(null, pMandantId, pModulId);
			return lModul != null ? lModul.GetModulInfo() : null;
		}

		public ModulInfo[] GetModulInfos(int pMandantId)
		{
			List<ModulInfo> lList = new List<ModulInfo>();
			foreach (ALModul lModul in ALModulBase.QueryMand(null, pMandantId))
				lList.Add(lModul.GetModulInfo());
			return lList.ToArray();
		}

		public List<SpracheInfo> GetSpracheInfos()
		{
			List<SpracheInfo> lList = new List<SpracheInfo>();
			// Uses the logged-in user's Mandant, not a parameter.
			foreach (ALAppSprache lSprache in ALAppSpracheBase.QueryMand(null, LoginUser.PUserInfo.PMandant))
				lList.Add(lSprache.GetSpracheInfo());
			return lList;
		}

		public SpracheInfo GetSpracheInfo(int pMandantId, int pSpracheId)
		{
			ALAppSprache lSprache = ALAppSpracheBase.GetById(null, pMandantId, pSpracheId);
			return lSprache != null ? lSprache.GetSpracheInfo() : null;
		}

		#endregion

		#region Fremdschlüssel

		public IALFremdSystemKey GetFremdSystemKey(DataBaseHandler pHandler, IGKeyBase pIGKey, IALFremdSystemKeyInfoServ.System pFremdSystem, IGKeyBase pFremdKey)
		{
			ALFremdSystemKeySet lSet = QueryFremdSystemKeys(pHandler, pIGKey, pFremdSystem, pFremdKey);
			// Only the first match is returned, or null when there is none.
			return lSet.PCount > 0 ? lSet.GetEntity(0) : null;
		}

		/// <summary>
		/// Speichert die Zuordnung; mit pCheckBothKeys wird eine bestehende Zuordnung beider Schlüssel
		/// weiterverwendet, sonst die des IG-Schlüssels zum Fremdsystem.
		/// </summary>
		public bool SaveFremdSystemKey(DataBaseHandler pHandler, IGKeyBase pIGSystemKey, IALFremdSystemKeyInfoServ.System pFremdSystem, IGKeyBase pFremdSystemKey, bool pCheckBothKeys = true)
		{
			// Example: with pCheckBothKeys false, a row for the same IG key and system gets its
			// foreign key overwritten with pFremdSystemKey. With true, only a row that already has
			// both keys is reused; otherwise a new row is added next to any existing row for that
			// IG key.
			ALFremdSystemKeySet lSet = QueryFremdSystemKeys(pHandler, pIGSystemKey, pFremdSystem, pCheckBothKeys ? pFremdSystemKey : null);
			ALFremdSystemKey lKey = lSet.PCount > 0 ? lSet.GetEntity(0) : new ALFremdSystemKey();
			// Mandant and Modul are set only when PIsNew is true, so an existing row keeps its own
			// values.
			if (lKey.PIsNew)
			{
				lKey.PMandant = LoginUser.PUserInfo.PMandant;
				lKey.PModul = LoginUser.PUserInfo.PModul;
			}
			lKey.PObjTypNr = pIGSystemKey.PObjectTyp;
			lKey.PFremdSystemName = pFremdSystem.ToString();
			lKey.PIGSystemKeyBase = pIGSystemKey;
			lKey.PFremdSystemKeyBase = pFremdSystemKey;
			// Save wirft bei einem Fehler; ein unveränderter Eintrag bleibt wie er ist.
			lKey.Save(pHandler);
			return true;
		}

		public bool DeleteFremdSystemKey(DataBaseHandler pHandler, IGKeyBase pIGKey, IALFremdSystemKeyInfoServ.System pFremdSystem, IGKeyBase pFremdSystemKey)
		{
			ALFremdSystemKeySet lSet = QueryFremdSystemKeys(pHandler, pIGKey, pFremdSystem, pFremdSystemKey);
			// Returns false when nothing matches; otherwise every matching row is flagged and
			// saved one by one through pHandler.
			if (lSet.PCount <= 0)
				return false;
			foreach (ALFremdSystemKey lKey in lSet)
			{
				lKey.PIsToDelete = true;
				lKey.Save(pHandler);
			}
			return true;
		}

		/// <summary>
		/// Zuordnungen des IG-Schlüssels zum Fremdsystem, mit pFremdKey nur die zu diesem Fremdschlüssel.
		/// </summary>
		private static ALFremdSystemKeySet QueryFremdSystemKeys(DataBaseHandler pHandler, IGKeyBase pIGKey, IALFremdSystemKeyInfoServ.System pFremdSystem, IGKeyBase pFremdKey)
		{
			ALFremdSystemKeySet lSet = new ALFremdSystemKeySet();
			// The empty table with its schema is passed to the stored-procedure call, and the
			// result is cast back to ALFremdSystemKeySet.
			lSet.Tables.Add(ALFremdSystemKeyBase.CTableName);
			ALDataSetHelper.FillSchemaForTableFremdSystemKey(lSet.PTable, "");
			// Both query paths filter by the logged-in user's Mandant and Modul.
			if (pFremdKey != null)
				return (ALFremdSystemKeySet)ALStoredProcCallBase.ALe0091BothKeys(pHandler, lSet.PTable, pIGKey.PKeyVerweis, pFremdSystem.ToString(), pFremdKey.PKeyVerweis, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
			return (ALFremdSystemKeySet)ALStoredProcCallBase.ALe0091IGKeyFremdSys(pHandler, lSet.PTable, pIGKey.PKeyVerweis, pFremdSystem.ToString(), LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
		}

		#endregion

		#region SozHilfe/XMLDiverses, Objekt Files, Referenznummer, ReportDef

		/// <summary>
		/// Die XML-Attribute der Sozialhilfe gehören nicht zum AL-Modul; hier gibt es nichts zu bereinigen.
		/// </summary>
		public void ManageXMLDiverseForSozHilfe(DataBaseHandler pHandler)
		{
		}

		/// <summary>
		/// Das AL-Modul speichert keine Dateien zu Objekten.
		/// </summary>
		public List<FileObjekt> GetDBFilesForObj(int pObjID, int pObjTyp)
		{
			return new List<FileObjekt>();
		}

		public List<FileObjekt> LoadObjFilesFromDB(int pObjID, int pObjTyp, string pDestFolder)
		{
			// pDestFolder is not touched; nothing is written to disk.
			return new List<FileObjekt>();
		}

		public List<FileObjekt> LoadObjFilesFromDB(List<int> pObjIDListe, int pObjTyp, string pDestFolder)
		{
			return new List<FileObjekt>();
		}

		/// <summary>
		/// Das AL-Modul liest keine Referenznummern aus Dateien.
		/// </summary>
		public string ScanFileReferenzNr(FileInfo pFileInfo)
		{
			return "";
		}

		/// <summary>
		/// Kundenreports brauchen im AL-Modul keine Umstellung.
		/// </summary>
		public void ReportDefConvertKundenReports(DataBaseHandler pHandler, MandantInfo mandInfo, ModulInfo modInfo)
		{
		}

		#endregion

		#region Steuerungen

		public DataBaseHandler GetDataBaseHandler()
		{
			// Returns a new handler on every call; the handler is not kept here.
			return new ALDataBaseHandler();
		}

		#endregion
	}
}
