using System;
using System.Runtime.Serialization;
using System.Data;
using System.Globalization;
using System.Collections;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public class ALPraesenzArtBase : Entity, IConcurrentEntity, IEntity
	{
		// Helper
		#region Helper

		public const string txtMarkenPrefix = "";
	
		
		#endregion // Helper

		// TableInfo
		#region TableInfo

		public const string CTableName = "PRAESENZ_ART";
		public const string CPRowIndex						= "PRowIndex";
		public const string CPRowid							= "PRowid";
		public const string CPPraesArtNrKey					= "PPraesArtNrKey";
		public const string CPArtNr							= "PArtNr";
		public const string CPAbTag							= "PAbTag";
		public const string CPBisTag						= "PBisTag";
		public const string CPGruppeCd						= "PGruppeCd";
		public const string CPBesUbfCd						= "PBesUbfCd";
		public const string CPModulKey						= "PModulKey";
		public const string CPMandantKey					= "PMandantKey";
		public const string CPMutdatetime					= "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser						= "PMutUser";
		public const string CPMutUserNameVorname			= "PMutUserNameVorname";
		public const string CPMandHerk						= "PMandHerk";
		public const string CPEinmaligJn					= "PEinmaligJn";
		public const string CPDossierDatJn					= "PDossierDatJn";
		public const string CPAktivJn						= "PAktivJn";
		public const string CPLetzterTagJn					= "PLetzterTagJn";
		public const string CPErfDatum						= "PErfDatum";
		public const string CPErfDatumFormattedStringDate	= "PErfDatumFormattedStringDate";
		public const string CPErfUser						= "PErfUser";
		public const string CPErfUserNameVorname			= "PErfUserNameVorname";
		public const string CPPauschaleProPers				= "PPauschaleProPers";
		public const int CPPauschaleProPersMaxLength = 11;
		public const int CPPauschaleProPersNumericScale = 2;
		public const string CPArtNrText						= "PArtNrText";
		public const string CPFkSprache						= "PFkSprache";		
		public const string CPFkModul						= "PFkModul";		
		public const int CColumnCount = 19;
		private int fksprache = 0;
		private int fkmodul = 0;
		private static TableInfo sTableInfo = null;

		/// <summary>
		///  Standardkonstruktor
		/// </summary>
		protected ALPraesenzArtBase ()
		{
			// Sets the row buffer to the 19 stored columns. This value must match the highest
			// ColumnInfo index plus one.
			ObjectData = CColumnCount;
		}

		/// <summary>
		///  Deserialisierungskonstruktor
		/// </summary>
		protected ALPraesenzArtBase (SerializationInfo pInfo, StreamingContext pContext) : base (pInfo, pContext)
		{}

		/// <summary>
		///  Liferung des Typs der PEntity. Anwendung hauptsächlich bei der Sammlungsobjekten
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				return typeof (ALPraesenzArt);
			}
		}

		/// <summary>
		///  Liferung der IGCache. Anwendung hauptsächlich bei der Sammlungsobjekten
		/// </summary>
		public override IGCache PIGCache
		{
			get
			{
				return GetIGCache();
			}
		}

		/// <summary>
		///  Rückgabe der TableInfo. 
		/// </summary>
		public override TableInfo PTableInfo
		{
			get
			{
				return GetTableInfo();
			}
		}

		/// <summary>
		///  Standard Prefix um in den arten.rc nach Marken suchen zu können.
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}

		private JournalKeyInterface journalKeyInterface = null;
		/// <summary>
		///  Rückgabe des Schnittstellenobjektes für die Datenverteilung
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				if (journalKeyInterface == null) {
					journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set
			{
				journalKeyInterface = value;
			}
		}

		private IGKeyBase igKeyBase = null;
		public override IGKeyBase PIGKeyBase
		{
			get
			{
				return igKeyBase;
			}
			set
			{
				igKeyBase = value;
			}
		}

		/// <summary>
		/// This is a static field behind an instance property, so setting it changes the date
		/// format for all entities of this type.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		///  Formatangabe für MUTDATETIME. Vorgabe: "dd.MM.yyyy HH:mm:ss"
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			get
			{
				return pmutdatetimeDateFormat;
			}
			set
			{
				pmutdatetimeDateFormat = value;
			}
		}

		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		///  Formatangabe für ERF_DATUM. Vorgabe: "dd.MM.yyyy HH:mm:ss"
		/// </summary>
		public string PErfDatumDateFormat
		{
			get
			{
				return perfdatumDateFormat;
			}
			set
			{
				perfdatumDateFormat = value;
			}
		}
		#endregion // TableInfo

		// Properties
		#region Properties

		/// <summary>
		/// Spalte Rowid der Tabelle PRAESENZ_ART
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				// A null rowid is replaced by an empty array, so callers never get null. The
				// setter is called with false, and PMutUser and PErfUser do the same.
				if (IsNull(0)) {
					PRowid = new byte[0];
				}
				return (byte[])this[0];
			}
			set
			{
				SetValue(0, value, false);
			}
		}


		/// <summary>
		/// Spalte PRAES_ART_NR der Tabelle PRAESENZ_ART
		/// </summary>
		public int PPraesArtNrKey
		{
			get
			{
				if (IsNull(1)) {
					PPraesArtNrKey = 0;
				}
				return (int)this[1];
			}
			set
			{
				SetValue(1, value);
			}
		}


		/// <summary>
		/// Spalte ART_NR der Tabelle PRAESENZ_ART
		/// </summary>
		public int PArtNr
		{
			get
			{
				if (IsNull(2)) {
					PArtNr = 0;
				}
				return (int)this[2];
			}
			set
			{
				SetValue(2, value);
			}
		}


		/// <summary>
		/// Spalte AB_TAG der Tabelle PRAESENZ_ART
		/// </summary>
		public int PAbTag
		{
			get
			{
				if (IsNull(3)) {
					PAbTag = 0;
				}
				return (int)this[3];
			}
			set
			{
				SetValue(3, value);
			}
		}


		/// <summary>
		/// Spalte BIS_TAG der Tabelle PRAESENZ_ART
		/// </summary>
		public int PBisTag
		{
			get
			{
				if (IsNull(4)) {
					PBisTag = 0;
				}
				return (int)this[4];
			}
			set
			{
				SetValue(4, value);
			}
		}


		/// <summary>
		/// Spalte GRUPPE_CD der Tabelle PRAESENZ_ART
		/// </summary>
		public int PGruppeCd
		{
			get
			{
				if (IsNull(5)) {
					PGruppeCd = 0;
				}
				return (int)this[5];
			}
			set
			{
				SetValue(5, value);
			}
		}


		/// <summary>
		/// Spalte BES_UBF_CD der Tabelle PRAESENZ_ART
		/// </summary>
		public int PBesUbfCd
		{
			get
			{
				if (IsNull(6)) {
					PBesUbfCd = 0;
				}
				return (int)this[6];
			}
			set
			{
				SetValue(6, value);
			}
		}


		/// <summary>
		/// Spalte MODUL der Tabelle PRAESENZ_ART
		/// </summary>
		public int PModulKey
		{
			get
			{
				// When unset, modul, mandant and origin mandant are filled from the logged-in user
				// the first time they are read, and that value then stays in the row.
				if (!IsFilled(7)) {
					PModulKey = LoginUser.PUserInfo.PModul;
				}
				return (int)this[7];
			}
			set
			{
				SetValue(7, value);
			}
		}


		/// <summary>
		/// Spalte MANDANT der Tabelle PRAESENZ_ART
		/// </summary>
		public int PMandantKey
		{
			get
			{
				if (!IsFilled(8)) {
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (int)this[8];
			}
			set
			{
				SetValue(8, value);
			}
		}


		/// <summary>
		/// Spalte MUTDATETIME der Tabelle PRAESENZ_ART
		/// </summary>
		public object PMutdatetime
		{
			get
			{
				if (IsNullDate(9)) {
					return DBNull.Value;
				}
				return (DateTime)this[9];
			}
		}

		/// <summary>
		/// Formatierte Spalte MUTDATETIME der Tabelle PRAESENZ_ART
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				// An empty string is returned for a null date. The format field is static, so
				// changing it affects every instance.
				if (IsNull(PMutdatetime)) {
					return "";
				}
				return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}


		/// <summary>
		/// Spalte MUT_USER der Tabelle PRAESENZ_ART
		/// </summary>
		public int PMutUser
		{
			get
			{
				if (!IsFilled(10)) {
					// -1 marks an unknown user. The name properties then look up user -1.
					PMutUser = -1;
				}
				return (int)this[10];
			}
			set
			{
				SetValue(10, value, false);
			}
		}


		/// <summary>
		/// Spalte MUT_User_NameVorname der Tabelle PRAESENZ_ART
		/// </summary>
		public string PMutUserNameVorname
		{
			get
			{
				UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (lUserInfo != null) {
					return lUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}


		/// <summary>
		/// Spalte MAND_HERK der Tabelle PRAESENZ_ART
		/// </summary>
		public int PMandHerk
		{
			get
			{
				if (!IsFilled(11)) {
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (int)this[11];
			}
			set
			{
				SetValue(11, value);
			}
		}


		/// <summary>
		/// Spalte EINMALIG_JN der Tabelle PRAESENZ_ART
		/// </summary>
		public short PEinmaligJn
		{
			get
			{
				if (IsNull(12)) {
					PEinmaligJn = 0;
				}
				return (short)this[12];
			}
			set
			{
				SetValue(12, value);
			}
		}


		/// <summary>
		/// Spalte DOSSIER_DAT_JN der Tabelle PRAESENZ_ART
		/// </summary>
		public short PDossierDatJn
		{
			get
			{
				if (IsNull(13)) {
					PDossierDatJn = 0;
				}
				return (short)this[13];
			}
			set
			{
				SetValue(13, value);
			}
		}


		/// <summary>
		/// Spalte AKTIV_JN der Tabelle PRAESENZ_ART
		/// </summary>
		public short PAktivJn
		{
			get
			{
				if (IsNull(14)) {
					PAktivJn = 0;
				}
				return (short)this[14];
			}
			set
			{
				SetValue(14, value);
			}
		}


		/// <summary>
		/// Spalte LETZTER_TAG_JN der Tabelle PRAESENZ_ART
		/// </summary>
		public int PLetzterTagJn
		{
			get
			{
				if (IsNull(15)) {
					PLetzterTagJn = 0;
				}
				return (int)this[15];
			}
			set
			{
				SetValue(15, value);
			}
		}


		/// <summary>
		/// Spalte ERF_DATUM der Tabelle PRAESENZ_ART
		/// </summary>
		public object PErfDatum
		{
			get
			{
				if (IsNullDate(16)) {
					return DBNull.Value;
				}
				return (DateTime)this[16];
			}
		}

		/// <summary>
		/// Formatierte Spalte ERF_DATUM der Tabelle PRAESENZ_ART
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				if (IsNull(PErfDatum)) {
					return "";
				}
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}


		/// <summary>
		/// Spalte ERF_USER der Tabelle PRAESENZ_ART
		/// </summary>
		public int PErfUser
		{
			get
			{
				if (!IsFilled(17)) {
					PErfUser = -1;
				}
				return (int)this[17];
			}
			set
			{
				SetValue(17, value, false);
			}
		}


		/// <summary>
		/// Spalte Erf_User_NameVorname der Tabelle PRAESENZ_ART
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (lUserInfo != null) {
					return lUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}


		/// <summary>
		/// Spalte PAUSCHALE_PRO_PERS der Tabelle PRAESENZ_ART
		/// </summary>
		public decimal PPauschaleProPers
		{
			get
			{
				if (IsNull(18)) {
					PPauschaleProPers = 0.00M;
				}
				return (decimal)this[18];
			}
			set
			{
				SetValue(18, value);
			}
		}

		/// <summary>
		/// virtual, Rückgabe der Property Language gebunden wird er von cachevariablen gefüllt
		/// </summary>
		public virtual string PArtNrText
		{
			get
			{
				// The base class always throws, so a derived class must override this property
				// before it is read.
				throw new Exception("Property: ALPraesenzArt:PArtNrText not implemented!");
			}
			set
			{}
		}

		public int PFkSprache
		{
			get
			{
				// Zero or a negative value falls back to the user's language, so an explicit 0 can
				// never be kept.
				if (fksprache <=0) {
					return LoginUser.PUserInfo.PSprache;
				}
				return fksprache;
			}
			set
			{
				fksprache = value;
			}
		}

		public int PFkModul
		{
			get
			{
				// Zero or a negative value falls back to the user's modul.
				if (fkmodul <=0) {
					return LoginUser.PUserInfo.PModul;
				}
				return fkmodul;
			}
			set
			{
				fkmodul = value;
			}
		}

		/// <summary>
		/// Rückgabe der Entity FkPraesenzArtTeMandBez
		/// </summary>
		public ALTabEintrag PFkPraesenzArtTeMandBez
		{
			get
			{
				return GetFkPraesenzArtTeMandBez(null);
			}
		}

		/// <summary>
		/// Rückgabe alle verlinckter ALPraesDoTyp_FkPraesDoTypPraesenzArt
		/// </summary>
		public ALPraesDoTypSet PRelatedALPraesDoTyp_FkPraesDoTypPraesenzArt
		{
			get
			{
				return GetRelatedALPraesDoTyp_FkPraesDoTypPraesenzArt(null);
			}
		}

		/// <summary>
		/// Rückgabe Anzahl aller verlinckter ALPraesDoTyp_FkPraesDoTypPraesenzArt
		/// </summary>
		public int PRelatedALPraesDoTyp_FkPraesDoTypPraesenzArtCount
		{
			get
			{
				return GetRelatedALPraesDoTyp_FkPraesDoTypPraesenzArtCount(null);
			}
		}

		/// <summary>
		/// Rückgabe alle verlinckter ALTabEintrag_FkPraesenzArtTeMandBez
		/// </summary>
		public ALTabEintragSet PRelatedALTabEintrag_FkPraesenzArtTeMandBez
		{
			get
			{
				return GetRelatedALTabEintrag_FkPraesenzArtTeMandBez(null);
			}
		}

		/// <summary>
		/// Rückgabe Anzahl aller verlinckter ALTabEintrag_FkPraesenzArtTeMandBez
		/// </summary>
		public int PRelatedALTabEintrag_FkPraesenzArtTeMandBezCount
		{
			get
			{
				return GetRelatedALTabEintrag_FkPraesenzArtTeMandBezCount(null);
			}
		}

		#endregion // Properties

		// Methods
		#region Methods

		/// <summary> 
		/// Serialisierungsmethode
		/// </summary> 
		public override void GetObjectData (SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}

		#region Caching
		/// <summary>
		///  Löscht die Caches
		/// </summary>
		public static void ClearCache()
		{
			// The argument passed to Clear is false.
			GetIGCache().Clear(false);
		}
		#endregion // Caching

		#region IDBObject
		/// <summary>
		///  Methode zum Einlesen aller IG-Objekte. Es wird keine neue Datenbankverbindung erzeugt.
		///  Sollte bereits eine Datenbankverbindung geöffnet sein, so wird diese benutzt. 
		/// </summary>
		/// <param name="pHandler">aktive Datenbankverbindung. Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.
		/// </param>
		/// <param name="pSelectColumns">nur die hier angegeben Spalten werden herausgelesen. Ist pSelectColumns leer, so wird der gesamte Datensatz gelesen</param>
		/// <returns>Sammlungsobjekt vom Typ ALPraesenzArtSet</returns>
		public static ALPraesenzArtSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALPraesenzArtBase), "GetAll ");
			String lMethodString = "GetAll";
			ALPraesenzArtSet lSet = (ALPraesenzArtSet)GetIGCache().GetSet(lMethodString);
			if (lSet == null) {
				LoggerIG.Perform(typeof(ALPraesenzArtBase), "(uncached) GetAll ", LoggerIG.Priority.MEDIUM);
				lSet = new ALPraesenzArtSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTablePraesenzArt(lSet.PTable, "");
				// The result is cast to ALPraesenzArtSet, so the stored procedure call must return
				// the typed set.
				lSet = (ALPraesenzArtSet)ALStoredProcCallBase.ALe0053GetAll(pHandler, lSet.PTable, pSelectColumns);
				// Only full-column reads go into the cache, for the same reason as in GetById.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
					lSet = (ALPraesenzArtSet)GetIGCache().AddSet(lMethodString, lSet);
				}
			} else {
				LoggerIG.Perform(typeof(ALPraesenzArtBase), "(cached) get GetAll ", LoggerIG.Priority.MEDIUM);
			}
			LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "GetAll aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}

		/// <summary>
		///  Methode zum Einlesen eines IG-Objektes für Modul und Mandant des angemeldeten Benutzers.
		/// </summary>
		/// <param name="pHandler">aktive Datenbankverbindung. Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.
		/// </param>
		/// <param name="pPraesArtNr">Primärschlüssel für die Tabelle PRAESENZ_ART</param>
		/// <returns>Entity vom Typ ALPraesenzArt</returns>
		public static ALPraesenzArt GetById(DataBaseHandler pHandler, int pPraesArtNr, params string[] pSelectColumns)
		{
			return GetById(pHandler, pPraesArtNr, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant, pSelectColumns);
		}

		/// <summary>
		///  Methode zum Einlesen eines IG-Objektes. Es wird keine neue Datenbankverbindung erzeugt.
		///  Sollte bereits eine Datenbankverbindung geöffnet sein, so wird diese benutzt. 
		/// </summary>
		/// <param name="pHandler">aktive Datenbankverbindung. Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.
		/// </param>
		/// <param name="pPraesArtNr">Primärschlüssel für die Tabelle PRAESENZ_ART</param>
		/// <param name="pModul">Primärschlüssel</param>
		/// <param name="pMandant">Primärschlüssel</param>
		/// <param name="pSelectColumns">nur die hier angegeben Spalten werden herausgelesen. Ist pSelectColumns leer, so wird der gesamte Datensatz gelesen</param>
		/// <returns>Entity vom Typ ALPraesenzArt</returns>
		public static ALPraesenzArt GetById(DataBaseHandler pHandler, int pPraesArtNr, int pModul, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALPraesenzArtBase), "GetById ");
			// With load-on-get-by-id set, the first single lookup loads the whole table, and every
			// later lookup is then served from the cache.
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone) {
				GetAll(pHandler);
			}
			
			// The cache key must keep the same order as GetIGCacheKey, number_modul_mandant. For
			// example, 12, 3 and 7 give "12_3_7". With a different order the entity is read from
			// the database again every time.
			string lKeyForEntityInCache = GetString(pPraesArtNr) + "_" + GetString(pModul) + "_" + GetString(pMandant);
			ALPraesenzArt lEntity = (ALPraesenzArt)GetIGCache().GetEntity(lKeyForEntityInCache);
			// A cache entry stored as null is told apart from a missing key. A key already known
			// to have no row is not asked for again.
			if ((lEntity == null) && !GetIGCache().ContainsEntityKey(lKeyForEntityInCache)) {
				// When the full table is already cached (PAllDone), a missing entity cannot exist,
				// so no database read is made and lEntity stays null.
				if (!GetIGCache().PAllDone) {
					LoggerIG.Perform(typeof(ALPraesenzArtBase), "(uncached) GetById pPraesArtNr: {0},pModul: {1},pMandant: {2}", pPraesArtNr, pModul, pMandant);
					ALPraesenzArtSet lSet = new ALPraesenzArtSet();
					lSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTablePraesenzArt(lSet.PTable, "");
					lSet = (ALPraesenzArtSet)ALStoredProcCallBase.ALe0053GetById(pHandler, lSet.PTable, pPraesArtNr, pModul, pMandant, pSelectColumns);
					lEntity = lSet.GetEntity(0);
				}
				// Partial column reads are never cached. A half-filled entity in the cache would
				// be served to callers that expect every column.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
					lEntity = (ALPraesenzArt)GetIGCache().AddEntity(lKeyForEntityInCache, lEntity);
				}
			} else {
				LoggerIG.Perform(typeof(ALPraesenzArtBase), "(cached) GetById: pPraesArtNr: {0},pModul: {1},pMandant: {2}", pPraesArtNr, pModul, pMandant);
			}
			LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "GetById ");
			return lEntity;
		}

		/// <summary>
		///  Prüft ob in der Datenbank eine neuere Version dieses Objekts liegt. 
		///  Hierbei wird die Datenbankspalte PRowid ausgewertet. Diese hat den den 
		///  Datentyp SQLDataType.Timestamp. Diese Spalte wird bei jedem Update oder Insert
		///  fortgeschrieben.
		/// </summary>
		/// <param name="pHandler">aktive Datenbankverbindung. Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.
		/// </param>
		/// <returns>true falls eine neuere Version vorliegt, anderenfalls false.</returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] lRowidDb = new byte[0];
			byte[] lRowidAktuell = new byte[0];
			
			lRowidAktuell = this.PRowid;
			
			// The key values are ints, so building the SQL text from them cannot inject text. The
			// string still has to name the same key columns as GetWhereClause.
			string sqlString = "Select rowid From " + CTableName + 
				" where " + 
				"PRAES_ART_NR=" + PPraesArtNrKey + 
				" and " + "MODUL=" + PModulKey + 
				" and " + "MANDANT=" + PMandantKey;
			
			DataTable lTableRowid = new DataTable();
			DataHelper.AddNewColumn(lTableRowid, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlString, lTableRowid);
			if (lTableRowid.Rows.Count > 0) {
				lRowidDb = (byte[])lTableRowid.Rows[0][0];
			}
            // Any difference counts as newer, including a missing row, where lRowidDb stays empty.
            // An entity that has never been saved, with an empty PRowid, compared against no row
            // gives false.
            if (IGCompare.AssertEqual(lRowidAktuell, lRowidDb) == false) { return true; }
			return false;
		}

		/// <summary>
		/// Setzen des Erfassungsdatum ohne das Objekt zu aktualisieren
		/// </summary>
		/// <param name="pHandler">aktive Datenbankverbindung. Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.
		/// </param>
		/// <param name="pValue">neue Datum</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Setzen des letzten MuDatum-Datum ohne das Objekt zu aktualisieren
		/// </summary>
		/// <param name="pHandler">aktive Datenbankverbindung. Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.
		/// </param>
		/// <param name="pValue">neue Datum</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Aktualisieren eines einzelnen Feldes mit einem Update. Es wird eine Where Clause angehängt mit dem Primärschlüssel 
		/// </summary>
		/// <param name="pHandler">aktive Datenbankverbindung. Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.
		/// </param>
		/// <param name="pFieldName">das zu Ändernde Feld</param>
		/// <param name="pValue">der neue Wert für das Feld</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler lHandler = pHandler;

			// Without a handler, the method opens its own connection and transaction and commits
			// only that one. A handler passed in is left for the caller to commit.
			if (lHandler == null) {
				lHandler = (DataBaseHandler)new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}

			string lSelectString = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", 
				DataBaseFactory.GetDBO(lHandler), CTableName, pFieldName, "PRAES_ART_NR=@PRAES_ART_NR AND MODUL=@MODUL AND MANDANT=@MANDANT");
			IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lHandler, lSelectString);
			DataBaseFactory.AddParameter(lCommand, lHandler, "PRAES_ART_NR", PPraesArtNrKey, false);
			DataBaseFactory.AddParameter(lCommand, lHandler, "MODUL", PModulKey, false);
			DataBaseFactory.AddParameter(lCommand, lHandler, "MANDANT", PMandantKey, false);
			// The field name goes straight into the SQL text, so only trusted column names may be
			// passed. The value itself is bound as a parameter.
			DataBaseFactory.AddParameter(lCommand, lHandler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCommand);

			// The transaction is committed only when the handler was created here. If the command
			// throws, the transaction is neither committed nor rolled back in this method.
			if (pHandler == null) {
				lHandler.Commit();
			}
		}

		/// <summary>
		///  Liefert die gültige Where-Clause für Primärschlüssel eines Objektes
		/// </summary>
		/// <returns>where clause</returns>
		public override string GetWhereClause()
		{
			return " where " +
				"PRAES_ART_NR=" + PPraesArtNrKey +
				" and " + 
				"MODUL=" + PModulKey +
				" and " + 
				"MANDANT=" + PMandantKey;
		}
		#endregion // IDBObject




		#region Links		 	
		/// <summary>
		///  Einlesen aller ALPraesenzArt für FkPraesenzArtTeMandBez
		/// </summary>
		/// <param name="pHandler">gültige und geöffnete Datenbankverbindung. 
		/// Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.</param>
		/// <param name="pArtNr">Primärschlüsselanteil eines anderen Primärschlüssels</param>
		/// <param name="pSelectColumns">nur die hier angegeben Spalten werden herausgelesen. Ist pSelectColumns leer, so wird der gesamte Datensatz gelesen</param>
		/// <returns>Eine Sammlungsobjekt vom Typ ALPraesenzArtSet</returns>
		public static ALPraesenzArtSet GetForFKALTabEintrag_FkPraesenzArtTeMandBez(DataBaseHandler pHandler, int pArtNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALPraesenzArtBase), "GetForFKALTabEintrag_FkPraesenzArtTeMandBez ");
			// Sets and counts share this key under the FK prefix, for example
			// "FKFkPraesenzArtTeMandBez_4_7".
			string lMethodString = "FKFkPraesenzArtTeMandBez_" + GetString(pArtNr) + "_" + GetString(pMandant);
			ALPraesenzArtSet lSet = (ALPraesenzArtSet)GetIGCache().GetSet(lMethodString);
			if (lSet == null) {
				LoggerIG.Perform(typeof(ALPraesenzArtBase), "(uncached) GetForFKALTabEintrag_FkPraesenzArtTeMandBez pArtNr: {0},pMandant: {1}", 
					pArtNr, pMandant);
				lSet = new ALPraesenzArtSet();
				lSet.Tables.Add(CTableName);
				// A partial read needs a schema that holds only the chosen columns, or the fill
				// would not match the result columns.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
					new ALPraesenzArt().FillSchemaForPartialSelect(lSet.PTable, "", pSelectColumns);
				} else {
					ALDataSetHelper.FillSchemaForTablePraesenzArt(lSet.PTable, "");
				}
				lSet = (ALPraesenzArtSet)ALStoredProcCallBase.ALe0053gf0009_1(pHandler, lSet.Tables[0], pArtNr, pMandant, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
					lSet = (ALPraesenzArtSet)GetIGCache().AddSet(lMethodString, lSet);
				}
			} else {
				LoggerIG.Perform(typeof(ALPraesenzArtBase), "(cached) get GetForFKALTabEintrag_FkPraesenzArtTeMandBez pArtNr: {0},pMandant: {1}", 
					pArtNr, pMandant);
			}
			LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "GetForFKALTabEintrag_FkPraesenzArtTeMandBez aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}

		/// <summary>
		///  Anzahl aller ALPraesenzArt für FkPraesenzArtTeMandBez
		/// </summary>
		/// <param name="pHandler">gültige und geöffnete Datenbankverbindung. 
		/// Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.</param>
		/// <param name="pArtNr">Primärschlüsselanteil eines anderen Primärschlüssels</param>
		/// <returns>Anzahl der Einträge ALPraesenzArt</returns>
		public static int GetForFKALTabEintrag_FkPraesenzArtTeMandBezCount(DataBaseHandler pHandler, int pArtNr, int pMandant)
		{
			int lCount= 0;
			string lMethodString = "FKFkPraesenzArtTeMandBez_" + GetString(pArtNr) + "_" + GetString(pMandant);
			// A negative count means no count is cached for this key, so it is read from the
			// database and then stored.
			lCount = GetIGCache().GetRowCount(lMethodString);
			if (lCount >= 0) {
				LoggerIG.Perform(typeof(ALPraesenzArtBase), "(cached) get GetForFKALTabEintrag_FkPraesenzArtTeMandBezCount pArtNr: {0},pMandant: {1}", 
					pArtNr, pMandant);
			} else {
				LoggerIG.Perform(typeof(ALPraesenzArtBase), "get GetForFKALTabEintrag_FkPraesenzArtTeMandBezCount pArtNr: {0},pMandant: {1}", 
					pArtNr, pMandant);
				// ART_NR and MANDANT are ints, so the SQL text is built from numbers only. The
				// cache key must match the one used by
				// GetForFKALTabEintrag_FkPraesenzArtTeMandBez.
				string lCommandString = "Select Count(*) From " + CTableName + 
					" where " + 
					"ART_NR=" + pArtNr +
					" and " + 
					"MANDANT=" + pMandant;
				DataSet lSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, lCommandString);
				lCount = Convert.ToInt32(lSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(lMethodString, lCount);
			}
			return lCount;
		}

		/// <summary>
		///  Rückgabe aller ALPraesenzArt FkPraesDoTypPraesenzArt
		/// </summary>
		/// <param name="pHandler">gültige und geöffnete Datenbankverbindung. Diese wird für die Datenbankoperation benutzt. 
		/// Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.</param>
		/// <param name="pSelectColumns">nur die hier angegeben Spalten werden herausgelesen. Ist pSelectColumns leer, so wird der gesamte Datensatz gelesen</param>
		/// <returns>Sammlungsobjekt vom Typ ALPraesDoTypSet</returns>
		public ALPraesDoTypSet GetRelatedALPraesDoTyp_FkPraesDoTypPraesenzArt(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// The arguments are passed in the order number, mandant, modul. This differs from the
			// key order used elsewhere in this class, so it must match the callee's parameter
			// order.
			ALPraesDoTypSet lSet = ALPraesDoTypBase.GetForFKALPraesenzArt_FkPraesDoTypPraesenzArt(pHandler, PPraesArtNrKey, PMandantKey, PModulKey, pSelectColumns);
			if (lSet == null) {
				lSet = new ALPraesDoTypSet();
			}
			return lSet;
		}

		/// <summary>
		///  Rückgabe Anzahl aller ALPraesenzArt FkPraesDoTypPraesenzArt
		/// </summary>
		/// <param name="pHandler">gültige und geöffnete Datenbankverbindung. Diese wird für die Datenbankoperation benutzt. 
		/// Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.</param>
		/// <returns>Anzahl der Einträge ALPraesDoTypSet</returns>
		public int GetRelatedALPraesDoTyp_FkPraesDoTypPraesenzArtCount(DataBaseHandler pHandler)
		{
			int lCount = ALPraesDoTypBase.GetForFKALPraesenzArt_FkPraesDoTypPraesenzArtCount(pHandler, PPraesArtNrKey, PMandantKey, PModulKey);
			return lCount;
		}

		/// <summary>
		///  Rückgabe aller ALPraesenzArt FkPraesenzArtTeMandBez
		/// </summary>
		/// <param name="pHandler">gültige und geöffnete Datenbankverbindung. Diese wird für die Datenbankoperation benutzt. 
		/// Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.</param>
		/// <param name="pSelectColumns">nur die hier angegeben Spalten werden herausgelesen. Ist pSelectColumns leer, so wird der gesamte Datensatz gelesen</param>
		/// <returns>Sammlungsobjekt vom Typ ALTabEintragSet</returns>
		public ALTabEintragSet GetRelatedALTabEintrag_FkPraesenzArtTeMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// The linked text entries are found through ART_NR, not through this row's own key.
			ALTabEintragSet lSet = ALTabEintragBase.GetForFKALPraesenzArt_FkPraesenzArtTeMandBez(pHandler, PArtNr, PMandantKey, pSelectColumns);
			if (lSet == null) {
				lSet = new ALTabEintragSet();
			}
			return lSet;
		}

		/// <summary>
		///  Rückgabe Anzahl aller ALPraesenzArt FkPraesenzArtTeMandBez
		/// </summary>
		/// <param name="pHandler">gültige und geöffnete Datenbankverbindung. Diese wird für die Datenbankoperation benutzt. 
		/// Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.</param>
		/// <returns>Anzahl der Einträge ALTabEintragSet</returns>
		public int GetRelatedALTabEintrag_FkPraesenzArtTeMandBezCount(DataBaseHandler pHandler)
		{
			int lCount = ALTabEintragBase.GetForFKALPraesenzArt_FkPraesenzArtTeMandBezCount(pHandler, PArtNr, PMandantKey);
			return lCount;
		}

		/// <summary>
		///  Rückgabe der verlinkter ALTabEintrag_FkPraesenzArtTeMandBez
		/// </summary>
		/// <param name="pHandler">gültige und geöffnete Datenbankverbindung. Diese wird für die Datenbankoperation benutzt. 
		/// Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.</param>
		/// <param name="pSelectColumns">nur die hier angegeben Spalten werden herausgelesen. Ist pSelectColumns leer, so wird der gesamte Datensatz gelesen</param>
		/// <returns>Einträge vom Typ&nbsp; ALTabEintrag</returns>
		public ALTabEintrag GetFkPraesenzArtTeMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
		{			
			// A fresh entry is returned instead of null, so callers always get an object. A
			// missing link shows up as an empty entity.
			ALTabEintrag lEntity = ALTabEintragBase.GetById(pHandler, PArtNr, PFkSprache, PMandantKey, PFkModul, pSelectColumns);
			if (lEntity == null) {
				lEntity = new ALTabEintrag();
			}
			return lEntity;
		}

		#endregion // Links


		#region Entity

		/// <summary>
		/// Setzt die Primärschlüssel aller Tabelle
		/// </summary>
		/// <returns>Liste die Primärschlüssel, die aktuellen Werte werden benutzt</returns>
		public object[] GetPKs()
		{
			ArrayList lPKList = new ArrayList();
			// The keys are listed in the order number, mandant, modul, which differs from the
			// cache key order.
			lPKList.Add(PPraesArtNrKey);
			lPKList.Add(PMandantKey);
			lPKList.Add(PModulKey);
			return (object[])lPKList.ToArray(typeof(object));
		}

		/// <summary>
		///  Speichern des IG-Objektes. Die Datenbankverbindung wird nicht erstellt sondern übergeben. Wird
		///  ein Wert mit null übergeben so wird eine neue Datenbankverbindung erzeugt. 
		///  Hierbei wird nur ein Update durchgeführt, falls Felder verändert wurden.
		/// </summary>
		/// <param name="pHandler">gültige und geöffnete Datenbankverbindung. Diese wird für die Datenbankoperation benutzt. 
		/// Sollte null übergeben werden, so wird eine neue Datenbankverbindung erzeugt.</param>
		/// <returns>Anzahl der gespeicherten Datensätze</returns>
		public int Save(DataBaseHandler pHandler)
		{
			// When the pre-save check fails, the method returns 0 without writing. This return
			// value cannot be told apart from the case where nothing was dirty.
			if (!CheckBeforeSave()) {
				return 0;
			}
			
			// Deletion takes precedence over the new flag. An entity that is both new and marked
			// for deletion is sent to Delete.
			if (PIsToDelete) {
				return Delete(pHandler);
			} else if (PIsNew) {
				return Insert(pHandler); 
			} else {
				// This array is built but never used afterwards.
				object[] lFieldsPraesenzArt = new object[] {
					PRowid, PPraesArtNrKey, PArtNr, PAbTag, PBisTag, PGruppeCd, PBesUbfCd, PModulKey, 
					PMandantKey, PMutdatetime, PMutUser, PMandHerk, PEinmaligJn, PDossierDatJn, PAktivJn, 
					PLetzterTagJn, PErfDatum, PErfUser, PPauschaleProPers
				};
				// Clean entities are not written, so no journal entry or event is sent for them.
				if (PIsDirty) {
					return SaveChanges(pHandler);
				} else {
					LoggerIG.Debug(typeof(ALPraesenzArtBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);
					return 0;
				}
			}
		}
		
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALPraesenzArtBase), "Insert ");
			// With the numerator on, the key is drawn just before the insert. With it off, the
			// caller must already have set PPraesArtNrKey, or the row is created with key 0.
			if (!disableNumerator) {
				PPraesArtNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			int lCount = ALStoredProcCallBase.ALe0053Create(pHandler, 
				PPraesArtNrKey, PArtNr, PAbTag, PBisTag, PGruppeCd, PBesUbfCd, PModulKey, PMandantKey, PUserInfo.PBenutzerID, PMandHerk, 
				PEinmaligJn, PDossierDatJn, PAktivJn, PLetzterTagJn, PUserInfo.PBenutzerID, PPauschaleProPers);
			
			// A count of 0 means nothing was written. The cache is told about the error and the
			// method throws, so the journal entry and the insert event below only run after a
			// successful write.
			if (lCount > 0) {
				// The stored row version changes on every insert, so it is read back at once.
				// Without this, HasNewerVersion and the next update would compare against the old
				// rowid and fail.
				RefreshTimeStamp(pHandler);
				GetIGCache().EntityInserted(this);
				PIsNew = false;
				PIsDirty = false;
			} else {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// The journal is filled only after the flags and timestamps are refreshed, so it sees
			// the final key and rowid.
			FillJournalKeyInterface(ProcessTyp.INSERT);
			IGDBEvents.EntityInserted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "Insert ");
			return lCount;
		}

		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALPraesenzArtBase), "SaveChanges ");

			// Passes the rowid along with the key. When another writer has changed the row, the
			// update matches no row, lCount is 0, and the error branch below throws
			// IC_CouldNotUpdate.
			int lCount = ALStoredProcCallBase.ALe0053Update(pHandler, 
				PRowid, PPraesArtNrKey, PArtNr, PAbTag, PBisTag, PGruppeCd, PBesUbfCd, PModulKey, 
				PMandantKey, PUserInfo.PBenutzerID, PMandHerk, PEinmaligJn, PDossierDatJn, PAktivJn, 
				PLetzterTagJn, PPauschaleProPers);

			if (lCount > 0) {
				// Reloads the new rowid after the update. A second SaveChanges without this
				// refresh would send the old rowid, and the update would count zero rows and
				// throw.
				RefreshTimeStamp(pHandler);
				GetIGCache().EntityUpdated(this);
				PIsDirty = false;
			} else {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			FillJournalKeyInterface(ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged(pHandler, this);
			
			LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "SaveChanges ");
			return lCount;
		}

		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALPraesenzArtBase), "Delete ");
			int lCount = ALStoredProcCallBase.ALe0053Delete(pHandler, 
				PRowid, PPraesArtNrKey, PModulKey, PMandantKey);
			if (lCount > 0) {
				GetIGCache().EntityDeleted(this);
				// A deleted entity is marked as new and locked against saving with ISDELETED, so a
				// later Save cannot quietly insert it again.
				PIsNew = true;
				PIsDirty = false;
				PIsToDelete = false;
				SetSaveProtected(ProtectReason.ISDELETED);
			} else {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			FillJournalKeyInterface(ProcessTyp.DELETE);
			IGDBEvents.EntityDeleted(pHandler, this);
			
			LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "Delete ");
			return lCount;
		}

		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALPraesenzArtBase), "RefreshTimeStamp ");
			try {
				DataSet lRefTimeSet = new DataSet();
				lRefTimeSet.Tables.Add("RefreshTimeStampPraesenzArt");
				ALDataSetHelper.FillSchemaForALe0053RefTime(lRefTimeSet.Tables[0], "");
				lRefTimeSet = ALStoredProcCallBase.ALe0053RefTime(pHandler, lRefTimeSet.Tables[0],
					PPraesArtNrKey, PModulKey, PMandantKey);
				// Copies the values the database fills in itself back into the entity: column 0 is
				// the row version (rowid), 9 is MUTDATETIME, 10 is MUT_USER, 16 is ERF_DATUM and
				// 17 is ERF_USER. The indexes must match the column order of the refresh
				// procedure's result set and the ColumnInfo indexes in GetTableInfo.
				this[0] = lRefTimeSet.Tables[0].Rows[0][0];
				this[9] = lRefTimeSet.Tables[0].Rows[0][1];
				this[10] = lRefTimeSet.Tables[0].Rows[0][2];
				this[16] = lRefTimeSet.Tables[0].Rows[0][3];
				this[17] = lRefTimeSet.Tables[0].Rows[0][4];
			} finally {
				LoggerIG.EndPerformance(typeof(ALPraesenzArtBase), "RefreshTimeStamp ");
			}
		}

		/// <summary>
		/// Klone die Entity
		/// </summary>
		/// <param name="pIncludeVirtual">Soll auch die Virtual-Dataset geklont werden?</param>
		/// <returns>Der neue Klon-Entity</returns>
		public ALPraesenzArt CloneEntity(bool pIncludeVirtual)
		{
			ALPraesenzArt lEntity = new ALPraesenzArt();
			this.CloneEntityBase(lEntity, pIncludeVirtual);
			return lEntity;
		}
		#endregion // Entity

		#region TableInfo
		/// <summary>
		///  Liefert den globalen Cache für die Tabelle PRAESENZ_ART. Ist noch keiner vorhanden,
		///  so wird er in der aktuellen Anwendungsdomain angelegt.
		/// </summary>
		/// <returns>IGCache Objekt für die Tabelle.</returns>
		public static IGCache GetIGCache()
		{
			
			// The cache is looked up in the shared collection first and only created when missing.
			// It is created as a weak-reference cache, and the ALTabEintrag dependency is
			// registered once, at creation.
			IGCache lCache = GetTableInfo().PIGCache;
			if (lCache == null) {
				lCache = IGCacheCollection.PInstance.GetCache(typeof(ALPraesenzArt));
				if (lCache == null) {
					lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALPraesenzArt), 
						typeof(ALPraesenzArtSet), 
						IGCache.IGCacheTyp.WEAK_REFERENCE, 500, false);
					// The ALTabEintrag cache is registered as a dependency of this cache.
					lCache.AddDependCache(typeof(ALTabEintrag));
				}
			}
			return lCache;
		}

		/// <summary>
		/// Primärschlüsselanteile für komplexe Schlüssel zusammengesetzt
		/// </summary>
		/// <returns>String, gefüllt mit den Primärschlüsselanteilen.</returns>
		public override string GetIGCacheKey()
		{
			// The order number_modul_mandant must match the key built in GetById.
			return GetString(PPraesArtNrKey) + "_" + GetString(PModulKey) + "_" + GetString(PMandantKey);
		}

		/// <summary>
		///  Liferung der TableInfomationen zu den Tabellen im statischen Bereich. Diese globalen Infos 
		///  befinden sich in der aktuellen Application-Domain.
		///  Über diese Information erhalten Sie Informationen zur Table, Spalten, Spaltentypen, View der Tabelle
		///  den Table-Adapter, den Tabellennamen, als auch z.B. Informationen zur Verknüpfung von Tabellen.
		/// </summary>
		/// <returns>TableInfo eine Klasse welche Informationen über die Datenbanktabelle enthält.</returns>
		public static TableInfo GetTableInfo()
		{
			// The table info is built once per application domain. The check is not locked, so two
			// threads may both build it, and the last one stored wins.
			if (sTableInfo != null) { return sTableInfo; }
			
			TableInfo pTableInfo = new TableInfo(CTableName, typeof(ALPraesenzArt), typeof(ALPraesenzArtSet), 
				"AL_", true, false, false);
			ColumnInfoCollection pColumnInfos = new ColumnInfoCollection();
				pColumnInfos.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(1, "PRAES_ART_NR", CPPraesArtNrKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCPraesArtNr", "PColPPraesArtNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(2, "ART_NR", CPArtNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCArtNr", "PColPArtNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(3, "AB_TAG", CPAbTag, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAbTag", "PColPAbTag", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(4, "BIS_TAG", CPBisTag, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCBisTag", "PColPBisTag", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(5, "GRUPPE_CD", CPGruppeCd, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCGruppeCd", "PColPGruppeCd", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(6, "BES_UBF_CD", CPBesUbfCd, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCBesUbfCd", "PColPBesUbfCd", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(7, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(8, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(9, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				// The formatted and name columns reuse the index of their source column (9, 10,
				// 16, 17), so they do not count toward CColumnCount of 19.
				pColumnInfos.Add(new ColumnInfo(9, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(10, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(10, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(11, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(12, "EINMALIG_JN", CPEinmaligJn, typeof(short), typeof(short), SqlDbType.SmallInt, -1, -1, "", 5, "PColCEinmaligJn", "PColPEinmaligJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(13, "DOSSIER_DAT_JN", CPDossierDatJn, typeof(short), typeof(short), SqlDbType.SmallInt, -1, -1, "", 5, "PColCDossierDatJn", "PColPDossierDatJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(14, "AKTIV_JN", CPAktivJn, typeof(short), typeof(short), SqlDbType.SmallInt, -1, -1, "", 5, "PColCAktivJn", "PColPAktivJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(15, "LETZTER_TAG_JN", CPLetzterTagJn, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCLetzterTagJn", "PColPLetzterTagJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(16, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(16, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(17, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(17, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, pTableInfo));
				pColumnInfos.Add(new ColumnInfo(18, "PAUSCHALE_PRO_PERS", CPPauschaleProPers, typeof(decimal), typeof(decimal), SqlDbType.Decimal, CPPauschaleProPersMaxLength, CPPauschaleProPersNumericScale, "", CPPauschaleProPersMaxLength, "PColCPauschaleProPers", "PColPPauschaleProPers", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, pTableInfo));
				// An index of -1 marks a column that is not stored in the row buffer, because the
				// text is supplied by the derived class.
				pColumnInfos.Add(new ColumnInfo(-1, "ArtNrText", CPArtNrText, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCArtNrText", "PColPArtNrText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, pTableInfo));
			FKInfoCollection pFKInfos = new FKInfoCollection();
					pFKInfos.Add(new FKInfo("PFkPraesenzArtTeMandBez", 
					"TAB_EINTRAG", 
					pTableInfo));
		
			pTableInfo.PColumnInfos = pColumnInfos;
			pTableInfo.PFKInfos = pFKInfos;
			pTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = pTableInfo;
			return sTableInfo;
		}

        /// <summary>
        /// Liefert das ColumnInfo-Objekt für diese Tabelle, 
        /// überprüft wird der der Propertyname
        /// </summary>
        /// <param name="pPropertyName">Propertyname</param>
        /// <returns>Gibt die Spalteninfo für die angegebene Spalte zurück.</returns>
        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName) 
        {
            // Any lookup failure is turned into null.
            try {
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            } catch {} 
            return null;
        }

        /// <summary>
        /// Liefert das ColumnInfo-Objekt für diese Tabelle, 
        /// überprüft wird der Name der Column
        /// </summary>
        /// <param name="pColumnName">Columnname der Datenbanktabelle</param>
        /// <returns>Gibt die Spalteninfo für die angegebene Spalte zurück.</returns>
        public static ColumnInfo GetColumnInfoForColumn(string pColumnName) 
        {
            try {
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            } catch {} 
            return null;
        }

		/// <summary>
		/// Methode um den Schema für die Tabelle zu laden. Falls 
		/// Die Tabelle bereits im Dataset vorhanden ist, wird nichts mehr angelegt
		/// </summary>
		/// <param name="pDataSet">das ungetypte Dataset für die Tabelle</param>
		/// <param name="pPrefix">Prefix für die Tabelle</param>
		/// <returns>Gibt die Tabelle aus dem Dataset zurück.</returns>
		static public DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable lTable = null;
			// An existing table is reused as it is, and its prefix is not checked against the one
			// passed in.
			if (!pDataSet.Tables.Contains(CTableName)) {
				lTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTablePraesenzArt(lTable, pPrefix);
			}
			lTable = pDataSet.Tables[CTableName];
			return lTable;
		}
		
		#endregion // TableInfo
		#endregion // Methods
	}
}
