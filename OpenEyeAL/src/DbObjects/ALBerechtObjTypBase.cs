/*
 * Maps rows of the BERECHT_OBJ_TYP table onto an entity object that keeps its eleven stored column
 * values in indexed slots of the Entity base and exposes them as typed properties, several of
 * which fill in defaults on first read. Static readers (GetAll, GetById, QueryFunkNrMandMod, the
 * foreign-key queries) check a per-type IGCache first and otherwise build a typed set, fill its
 * schema, call a stored procedure and cache the result only when every column was selected. Save
 * chooses Delete, Insert or SaveChanges from the entity flags; each write reports failure to the
 * cache and throws, and on success updates the cache, the journal key and IGDBEvents. Insert and
 * SaveChanges also reread the rowid and audit columns through RefreshTimeStamp. The key triple
 * BETYP_NR_INT, MANDANT, MODUL is used in the same order in cache keys, WHERE clauses and GetPKs.
 * GetTableInfo lazily builds the column and foreign-key metadata once, and GetIGCache looks up or
 * creates the shared cache.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Globalization;

using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{

	// BERECHT_OBJ_TYP_BaseClass
    // Do not modify this class. If you want to make your own changes then add your code to my class.
	public class ALBerechtObjTypBase : Entity, IConcurrentEntity, IEntity
	{
		#region constants

		/// <summary>
		/// Table name used in the SQL strings, as the DataTable name inside every typed set built
		/// here, and as the TableInfo and numerator key.
		/// </summary>
		public const string CTableName             = "BERECHT_OBJ_TYP";
		#region Ermittelte Spalten
		/// <summary>
		/// These strings are the property names registered in GetTableInfo's ColumnInfo entries, so
		/// GetColumnInfoForProperty finds entries by them.
		/// </summary>
		public const string CPRowIndex          = "PRowIndex"; // calculated column!!!
		public const string CPRowid             = "PRowid";    // Row identifier
		public const string CPBetypNrIntKey     = "PBetypNrIntKey";			// Spalte BETYP_NR_INT
		public const string CPFunkNr            = "PFunkNr";			// Spalte FUNK_NR
		public const string CPObjTypNr          = "PObjTypNr";			// Spalte OBJ_TYP_NR
		public const string CPMandantKey        = "PMandantKey";			// Spalte MANDANT
		public const string CPModulKey          = "PModulKey";			// Spalte MODUL
		public const string CPMutdatetime               = "PMutdatetime";			// Spalte MUTDATETIME
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";			// Spalte MUTDATETIME
		public const string CPMutUsr            = "PMutUsr";			// Spalte MUT_USR
		/// <summary>
		/// Virtual columns such as this one have no storage slot of their own; in GetTableInfo they
		/// reuse the slot index of the column they are derived from (7 for MUT_USR).
		/// </summary>
		public const string CPMutUsrNameVorname = "PMutUsrNameVorname";//VirtualColumn
		public const string CPMandHerk          = "PMandHerk";			// Spalte MAND_HERK
		public const string CPErfDatum                  = "PErfDatum";			// Spalte ERF_DATUM
		public const string CPErfDatumFormattedStringDate  = "PErfDatumFormattedStringDate";			// Spalte ERF_DATUM
		public const string CPErfUser           = "PErfUser";			// Spalte ERF_USER
		public const string CPErfUserNameVorname= "PErfUserNameVorname";//VirtualColumn
	    /// <summary>
	    /// Registered in GetTableInfo with slot index -1, since its value is not stored in the
	    /// entity.
	    /// </summary>
	    public const string CPObjTypNrText      = "PObjTypNrText"; // Virtuelle Spalte ObjTypNrText
		#endregion
		/// <summary>
		/// Number of stored slots (0 to 10) addressed by the property accessors and by
		/// RefreshTimeStamp; formatted dates, user names and ObjTypNrText are not counted.
		/// </summary>
		public const int    CColumnCount           = 11;
		/// <summary>
		/// Empty prefix returned by PTextmarkenPrefix.
		/// </summary>
		public const string txtMarkenPrefix        = "";
		#endregion

		#region Konstruktion
		/// <summary>
		/// Hands CColumnCount to the Entity base through ObjectData; the accessors below address
		/// slots 0 through 10 by index.
		/// </summary>
		protected ALBerechtObjTypBase()
		{
			((Entity)this).ObjectData = ALBerechtObjTypBase.CColumnCount;
		}
		/// <summary>
		/// Deserialization constructor; all restoring is left to the Entity base, just as
		/// GetObjectData only delegates.
		/// </summary>
		protected ALBerechtObjTypBase(SerializationInfo pInfo, StreamingContext pContext)
			: base(pInfo, pContext)
		{
		}
		#endregion
		#region Interface

		/// <summary>
		/// Hides the base member with new and returns the derived ALBerechtObjTyp type rather than
		/// this base class.
		/// </summary>
		public new static Type PEntityType
		{
			get { return typeof (ALBerechtObjTyp); }
		}

		#region Norrolix vorhersehbare Properties
		/// <summary>
		/// Instance access to the same static cache that GetIGCache finds or creates.
		/// </summary>
		public override IGCache PIGCache
		{
			get { return GetIGCache(); }
		}

		public override Entity.TableInfo PTableInfo
		{
			get { return GetTableInfo(); }
		}

		public override string PTextmarkenPrefix
		{
			get { return txtMarkenPrefix; }
		}

		/// <summary>
		/// Created lazily on the first get; assigning null through the setter makes the next get
		/// create a fresh one.
		/// </summary>
		JournalKeyInterface journalKeyInterface = null;
		public override JournalKeyInterface PJournalKeyInterface
		{
			get 
			{
				if (journalKeyInterface == null)
				{
					journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set { journalKeyInterface = value; }
		}

		// Schlüsselfeld object für das Journal
		IGKeyBase igKeyBase = null;
		/// <summary>
		/// Holds the journal key object; it has no default and stays null until assigned.
		/// </summary>
		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}
		#endregion

		#region DateFormats
		/// <summary>
		/// Static field, so the format is shared by all instances: setting it through any one
		/// entity changes how every entity formats MUTDATETIME. The default yields two-digit day
		/// and month, four-digit year and 24-hour time, rendered with the invariant culture.
		/// </summary>
		static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss"; // Setzen für Stringdarstellung des Datums
		public string PMutdatetimeDateFormat
		{
			get { return pmutdatetimeDateFormat; }
			set { pmutdatetimeDateFormat = value; }
		}
		/// <summary>
		/// Same shared-static rule as the MUTDATETIME format, here for ERF_DATUM.
		/// </summary>
		static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss"; // Setzen für Stringdarstellung des Datums
		public string PErfDatumDateFormat
		{
			get { return perfdatumDateFormat; }
			set { perfdatumDateFormat = value; }
		}
		#endregion

		#region Spalteeigenschaften
		/// <summary>
		/// 'Rowid' in DB ist von Datentyp 'timestamp'
		/// </summary>
		public Byte[] PRowid
		{
			// A null slot is first replaced by an empty byte array through the setter, so the cast
			// never meets DBNull and a read stores that empty value in the entity.
			get	{ if(IsNull(0)) {PRowid = new Byte[0];}; return (Byte[])this[0]; }
			set { SetValue(0,value,false); }
		}
		/// <summary>
		/// 'BetypNrInt' in DB ist von Datentyp 'int'
		/// </summary>
		public int PBetypNrIntKey
		{
			// Reading an unset key writes 0 into slot 1 through the setter before returning it, so
			// a read has a side effect on the entity's data.
			get	{ if(IsNull(1)) {PBetypNrIntKey = 0;}; return (int)this[1]; }
			set { SetValue(1,(int)value); }
		}
		/// <summary>
		/// 'FunkNr' in DB ist von Datentyp 'int'
		/// </summary>
		public int PFunkNr
		{
			// Same null-to-0 default on read, here for FUNK_NR in slot 2.
			get	{ if(IsNull(2)) {PFunkNr = 0;}; return (int)this[2]; }
			set { SetValue(2,(int)value); }
		}
		/// <summary>
		/// 'ObjTypNr' in DB ist von Datentyp 'int'
		/// </summary>
		public int PObjTypNr
		{
			// Same null-to-0 default on read, here for OBJ_TYP_NR in slot 3.
			get	{ if(IsNull(3)) {PObjTypNr = 0;}; return (int)this[3]; }
			set { SetValue(3,(int)value); }
		}
		/// <summary>
		/// 'MandantKey' in DB ist von Datentyp 'int'
		/// </summary>
		public int PMandantKey
		{
			// Uses IsFilled rather than IsNull: a slot never filled takes the logged-in user's
			// mandant from LoginUser.PUserInfo on first read, so new entities carry the current
			// tenant into Insert and into key lookups.
			get	{ if(!IsFilled(4)) {PMandantKey = LoginUser.PUserInfo.PMandant;}; return (int)this[4]; }
			set { SetValue(4,(int)value); }
		}
		/// <summary>
		/// 'ModulKey' in DB ist von Datentyp 'int'
		/// </summary>
		public int PModulKey
		{
			// Same first-read default as PMandantKey, taking the module from the logged-in user.
			get	{ if(!IsFilled(5)) {PModulKey = LoginUser.PUserInfo.PModul;}; return (int)this[5]; }
			set { SetValue(5,(int)value); }
		}
		/// <summary>
		/// 'Mutdatetime' in DB ist von Datentyp 'datetime'
		/// </summary>
		public object PMutdatetime		
			{ get	{return (IsNullDate(6))? (object)DBNull.Value : (DateTime)this[6]; } }
		
		/// <summary>
		/// 'Mutdatetime' in DB ist von Datentyp 'datetime'
		/// </summary>
		public string PMutdatetimeFormattedStringDate 
			{ get	{return (IsNull(PMutdatetime))? "" : ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo) ; } }
		/// <summary>
		/// 'MutUsr' in DB ist von Datentyp 'int'
		/// </summary>
		public int PMutUsr
		{
			// An unfilled MUT_USR reads as -1; the setter passes false to SetValue, as PRowid and
			// PErfUser do.
			get	{ if(!IsFilled(7)) {PMutUsr = -1;}; return (int)this[7]; }
			set { SetValue(7,(int)value,false); }
		}
		/// <summary>
		/// Gibt den Nachnamen des Benutzers aus DB-Spalte 'MUT_USR' zurück.
		/// </summary>
		public string PMutUsrNameVorname
		{
			get
			{
				// Looks the user up through ISServices on every read without caching here; an
				// empty string is returned when the lookup yields null.
				UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUsr);
				return lUserInfo != null ? lUserInfo.PBenutzerNameVorname : "";
			}
		}
		/// <summary>
		/// 'MandHerk' in DB ist von Datentyp 'int'
		/// </summary>
		public int PMandHerk
		{
			// MAND_HERK also defaults to the logged-in user's mandant when the slot was never
			// filled.
			get	{ if(!IsFilled(8)) {PMandHerk = LoginUser.PUserInfo.PMandant;}; return (int)this[8]; }
			set { SetValue(8,(int)value); }
		}
		/// <summary>
		/// 'ErfDatum' in DB ist von Datentyp 'datetime'
		/// </summary>
		public object PErfDatum		
			{ get	{return (IsNullDate(9))? (object)DBNull.Value : (DateTime)this[9]; } }
		
		/// <summary>
		/// 'ErfDatum' in DB ist von Datentyp 'datetime'
		/// </summary>
		public string PErfDatumFormattedStringDate 
			{ get	{return (IsNull(PErfDatum))? "" : ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo) ; } }
		/// <summary>
		/// 'ErfUser' in DB ist von Datentyp 'int'
		/// </summary>
		public int PErfUser
		{
			// An unfilled ERF_USER reads as -1, the same default as PMutUsr.
			get	{ if(!IsFilled(10)) {PErfUser = -1;}; return (int)this[10]; }
			set { SetValue(10,(int)value,false); }
		}
		/// <summary>
		/// Gibt den Nachnamen des Benutzers aus DB-Spalte 'ERF_USER' zurück.
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				// Same per-read user lookup as PMutUsrNameVorname, driven by PErfUser.
				UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				return lUserInfo != null ? lUserInfo.PBenutzerNameVorname : "";
			}
		}
		/// <summary>
		/// Virtuelle Spalte ObjTypNrText
		/// </summary>
		public virtual string PObjTypNrText  { get { throw new Exception("Property: ALBerechtObjTyp:PObjTypNrText not implemented!"); } set { } }
		#endregion

		#region Fremdschluesselzugriff als Eigenschaft
		// Selektieren einer Fremdschluessel Referenz
		public ALFunktion PFkObjTypBerFunktion {get {return GetFkObjTypBerFunktion(null);}}
		#endregion

		#region Serialization GetObject
		/// <summary>
		/// <see cref="ISerializable"/>
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			// Adds nothing to the base serialization; all slot values are written by Entity.
			base.GetObjectData(pInfo, pContext);
		}
		#endregion
		#endregion
		#region Basisklassenzugriffe


		/// <summary>
		/// Empties the shared cache for this type, dropping cached sets, entities and row counts
		/// alike.
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}

		/// <summary>
		/// Lesen von DB-Create BERECHT_OBJ_TYP
        /// Hole alle Berechtigungsobjekte, ALe0025GetAll
        /// </summary>
        /// <param name="pHandler">Die Database-Handler-Instanz</param>
        /// <param name="pSelectColumns">Zu selektierenden Spalten</param>
		public static ALBerechtObjTypSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Every reader wraps its work in StartPerformance and EndPerformance with the same
			// type so the timing pairs up in the log.
			LoggerIG.StartPerformance(typeof (ALBerechtObjTypBase), "GetAll ");

			// A fixed key, so only one full-table set is held in the cache for this type
			// regardless of the handler passed.
			string lCacheKey = "GetAll";
            ALBerechtObjTypSet lSet = (ALBerechtObjTypSet)GetIGCache().GetSet(lCacheKey);

			if (lSet == null)
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(uncached) GetAll ");
				lSet = new ALBerechtObjTypSet();
				lSet.Tables.Add(CTableName);
				// The schema is filled before the stored procedure runs so the returned typed set
				// has the table's full column layout.
				ALDataSetHelper.FillSchemaForTableBerechtObjTyp(lSet.PTable, "");
				lSet = (ALBerechtObjTypSet)ALStoredProcCallBase.ALe0025GetAll(pHandler, lSet.PTable, pSelectColumns);
				// Partial column selections are never cached: the cache only ever holds full rows,
				// and any call with select columns goes to the database every time.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					lSet = (ALBerechtObjTypSet)GetIGCache().AddSet(lCacheKey, lSet);
				}
			}
			else
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(cached) get GetAll ");
			}
			LoggerIG.EndPerformance(typeof(ALBerechtObjTypBase), "GetAll aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}

        /// <summary>
        /// Lesen von BERECHT_OBJ_TYP anhand des PrimaerSchluessel.
        /// Hole Berechtigungsobjekt, ALe0025GetById
        /// </summary>
        /// <param name="pHandler">Die Database-Handler-Instanz</param>
        /// <param name="pBetypNrInt">Prim?schlüssel BETYP_NR_INT</param>
        /// <param name="pSelectColumns">Zu selektierenden Spalten</param>
		public static ALBerechtObjTyp GetById(DataBaseHandler pHandler, int pBetypNrInt, params string[] pSelectColumns)
		{
			// Convenience overload that takes mandant and module from the logged-in user and
			// delegates to the full GetById.
			int lMandanten = LoginUser.PUserInfo.PMandant;
			int lModule = LoginUser.PUserInfo.PModul;
            return ALBerechtObjTypBase.GetById(pHandler, pBetypNrInt, lMandanten, lModule, pSelectColumns);
        }

        /// <summary>
        /// Lesen von BERECHT_OBJ_TYP anhand des PrimaerSchluessel.
        /// Hole Berechtigungsobjekt, ALe0025GetById, überladene Methode mit 
        /// Mandanten-/Modul-Parameter
        /// </summary>
        /// <param name="pHandler">Die Database-Handler-Instanz</param>
        /// <param name="pBetypNrInt">Prim?schlüssel BETYP_NR_INT</param>
        /// <param name="pModul">Prim?schlüssel MODUL</param>
        /// <param name="pMandant">Prim?schlüssel MANDANT</param>
        /// <param name="pSelectColumns">Zu selektierenden Spalten</param>
        public static ALBerechtObjTyp GetById(DataBaseHandler pHandler, int pBetypNrInt, int pMandant, int pModul, params string[] pSelectColumns)
		{
            LoggerIG.StartPerformance(typeof(ALBerechtObjTypBase), "GetById ");

			// When the cache is set to load on GetById and the full load has not happened yet,
			// GetAll (without select columns, so it is cached) runs first; later lookups are then
			// answered from the cache.
			if(GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone) GetAll(pHandler);
			// Built from the same three parts, in the same order and with the same underscores, as
			// GetIGCacheKey, so entities placed in the cache by Insert or SaveChanges are found
			// here.
			string lCacheKey = GetString(pBetypNrInt) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			ALBerechtObjTyp lEntity = (ALBerechtObjTyp)GetIGCache().GetEntity(lCacheKey);

			// ContainsEntityKey separates a key cached with a null entity, a known miss, from one
			// never looked up; only the latter goes on to the database or to the cache.
			if (lEntity == null && !GetIGCache().ContainsEntityKey(lCacheKey))
			{
				// Once PAllDone is set the whole table is in memory, so a miss means no such row:
				// the database is skipped, lEntity stays null and is cached as a negative entry
				// below.
				if(!GetIGCache().PAllDone) 
				{
					LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(uncached) GetById pBetypNrInt: {0},pMandant: {1},pModul: {2}", pBetypNrInt, pMandant, pModul);
					ALBerechtObjTypSet aSet = new ALBerechtObjTypSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableBerechtObjTyp(aSet.PTable, "");
					aSet = (ALBerechtObjTypSet)ALStoredProcCallBase.ALe0025GetById(pHandler, aSet.PTable, pBetypNrInt, pMandant, pModul, pSelectColumns);
					// Only the first row of the result is used, since the key triple identifies a
					// single row.
					lEntity = aSet.GetEntity(0);
				}
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// The value returned by AddEntity replaces lEntity, so the caller receives
					// whatever instance the cache now holds for this key.
					lEntity = (ALBerechtObjTyp)GetIGCache().AddEntity(lCacheKey, lEntity);
				}
			}
			else
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(cached) GetById: pBetypNrInt: {0},pMandant: {1},pModul: {2}", pBetypNrInt, pMandant, pModul);
			}

			LoggerIG.EndPerformance(typeof (ALBerechtObjTypBase), "GetById ");
			return lEntity;
		}

		/// <summary>
		/// Diese Methode vergleicht das uebergebene Objekt mit dem existierenden in der Datenbank.
		/// </summary>
		/// <param name="pHandler"></param>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Both arrays start empty, so a row that no longer exists in the database compares as
			// an empty rowid.
			Byte[]	lRowid = new Byte[0];
			Byte[]	lRowidDb = new Byte[0];

			lRowid = PRowid;

			// Dadurch wird das Objekt geladen um die Rowid zu vergleichen.

			string lSQL = "Select rowid From " + CTableName + " where BETYP_NR_INT=" + PBetypNrIntKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey ;
			// A one-column table typed byte[] is prepared so the fetched rowid keeps its binary
			// form for the comparison.
			DataTable lDataTable = new DataTable();
			DataHelper.AddNewColumn(lDataTable, "rowid", typeof(Byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler,lSQL,lDataTable);
			if(lDataTable.Rows.Count > 0)
			{
				lRowidDb = (Byte[])lDataTable.Rows[0][0];
			}

			// Returns true when the in-memory rowid differs from the stored one, including when
			// the row was deleted; an entity whose rowid was never set reads as empty through
			// PRowid and compares equal to a missing row.
			if (!IGCompare.AssertEqual(lRowid, lRowidDb))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes the creation date straight to the database through UpdateField, bypassing Save
		/// and the cache.
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			UpdateField (pHandler, "ERF_DATUM", pValue) ;
		}

		/// <summary>
		/// Writes the modification date the same way as SetCDate, for MUTDATETIME.
		/// </summary>
		public override void SetMDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			UpdateField (pHandler, "MUTDATETIME", pValue) ;
		}

		/// <summary>
		/// Diese Methode aualisiert gemaess des uebergebenen Feldnamens und des Wertes das Feld 
		/// in der Datenbank. Bitte verwenden Sie diese Methode mit grosser Vorsicht, da sie keine
		/// Optimistic-Check vornimmt und die Business-Regeln umgeht (kann durch den GenerateProperty
		/// Wert = False verhindert werden).
		/// </summary>
		/// <param name="pHandler">Aktuelle Instanz des DataBaseHandlers</param>
		/// <param name="pFieldName">Name des zu aktualisierenden Feldes</param>
		/// <param name="pValue">Wert der im Feld gespeichert werden soll</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// Spezielle Behandlung: Rowdata nicht vergessen.
			bool lIsLocal = (pHandler == null);
			// With a null handler the method opens its own ALDataBaseHandler and transaction and
			// commits it itself; with a handler passed in, the caller owns the transaction and the
			// commit.
			if(lIsLocal) 
			{
				pHandler = new ALDataBaseHandler();
				pHandler.BeginTransaction();
			}

			string lDBO = DataBaseFactory.GetDBO(pHandler);
			// The field name serves as both column and parameter name; for ERF_DATUM the text
			// reads SET ERF_DATUM=@ERF_DATUM, followed by the key condition on the three key
			// parameters.
			string lSQL = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", lDBO, CTableName, pFieldName, "BETYP_NR_INT=@BETYP_NR_INT AND MANDANT=@MANDANT AND MODUL=@MODUL");
			IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler,lSQL);
			// Key parameters use the current property values, so an unfilled mandant or module
			// falls back to the logged-in user's values.
			DataBaseFactory.AddParameter(lCmd,pHandler,"BETYP_NR_INT",PBetypNrIntKey);
			DataBaseFactory.AddParameter(lCmd,pHandler,"MANDANT",PMandantKey);
			DataBaseFactory.AddParameter(lCmd,pHandler,"MODUL",PModulKey);
			DataBaseFactory.AddParameter(lCmd,pHandler,pFieldName,pValue);
			ALCommandExecutorBase.ExecuteSqlCommand(pHandler, lCmd);

			if(lIsLocal) pHandler.Commit();
		}


		/// <summary>
		/// Inlines the key values with a leading space; with key 12, mandant 1 and module 3 it
		/// yields " where BETYP_NR_INT=12 and MANDANT=1 and MODUL=3".
		/// </summary>
		public override string GetWhereClause()
		{
			return " where BETYP_NR_INT=" + PBetypNrIntKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
		}

		/// <summary>
		/// Lesen von BERECHT_OBJ_TYP mittels Query ALe0025FunkNrMandMod anhand des Fremdschluessel.
		/// </summary>
		public static ALBerechtObjTypSet QueryFunkNrMandMod(DataBaseHandler pHandler, int pFunkNr, int pMandant, int pModul, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance(typeof(ALBerechtObjTypBase), "QueryFunkNrMandMod ");

			string lCacheKey = null;
			// Any exception while building the key is swallowed, which leaves lCacheKey null for
			// the cache lookup below.
			try
			{
				lCacheKey = "ALe0025FunkNrMandMod_" + GetString(pFunkNr) + "_" + GetString(pMandant) + "_" + GetString(pModul) ;
			}
			catch {}
			ALBerechtObjTypSet lSet = (ALBerechtObjTypSet)GetIGCache().GetSet(lCacheKey,false);

			if (lSet == null)
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(uncached) QueryFunkNrMandMod pFunkNr: {0},pMandant: {1},pModul: {2}", pFunkNr, pMandant, pModul);
				lSet = new ALBerechtObjTypSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBerechtObjTyp(lSet.PTable, "");
				// Tables[0] is the table just added, the same one reached through PTable in the
				// other readers.
				lSet = (ALBerechtObjTypSet)ALStoredProcCallBase.ALe0025FunkNrMandMod(pHandler, lSet.Tables[0], pFunkNr, pMandant, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					lSet = (ALBerechtObjTypSet)GetIGCache().AddSet(lCacheKey, lSet,false);
				}
			}
			else
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(cached) QueryFunkNrMandMod pFunkNr: {0},pMandant: {1},pModul: {2}", pFunkNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtObjTypBase), "QueryFunkNrMandMod aSet.PCount: {0}", lSet.PCount);
			return lSet;

		}

		/// <summary>
		/// Lesen von BERECHT_OBJ_TYP selektiert nach FK_OBJ_TYP_BER_FUNKTION
		/// </summary>
		public static ALBerechtObjTypSet GetForFKALFunktion_FkObjTypBerFunktion(DataBaseHandler pHandler, int pFunkNr, int pModul, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtObjTypBase), "GetForFKALFunktion_FkObjTypBerFunktion ");

			// Parameter order here is function, module, mandant, unlike QueryFunkNrMandMod; the
			// key uses the same prefix and order as GetForFKALFunktion_FkObjTypBerFunktionCount.
			string lCacheKey = "FKFkObjTypBerFunktion_" + GetString(pFunkNr) + "_" + GetString(pModul) + "_" + GetString(pMandant) ;
			ALBerechtObjTypSet lSet = (ALBerechtObjTypSet)GetIGCache().GetSet(lCacheKey);

			if (lSet == null)
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(uncached) GetForFKALFunktion_FkObjTypBerFunktion pFunkNr: {0},pModul: {1},pMandant: {2}", pFunkNr, pModul, pMandant);
				lSet = new ALBerechtObjTypSet();
				lSet.Tables.Add(CTableName);
				// A partial selection builds a schema holding only the requested columns, using a
				// new ALBerechtObjTyp instance; a full selection uses the complete table schema.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns)) new ALBerechtObjTyp().FillSchemaForPartialSelect(lSet.PTable, "", pSelectColumns);
				else ALDataSetHelper.FillSchemaForTableBerechtObjTyp(lSet.PTable, "");
				lSet = (ALBerechtObjTypSet)ALStoredProcCallBase.ALe0025gf0023_1(pHandler, lSet.Tables[0], pFunkNr, pModul, pMandant, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					lSet = (ALBerechtObjTypSet)GetIGCache().AddSet(lCacheKey, lSet);
				}
			}
			else
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(cached) get GetForFKALFunktion_FkObjTypBerFunktion pFunkNr: {0},pModul: {1},pMandant: {2}", pFunkNr, pModul, pMandant);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtObjTypBase), "GetForFKALFunktion_FkObjTypBerFunktion aSet.PCount: {0}", lSet.PCount);
			return lSet;

		}
		/// <summary>
		/// Anzahl von BERECHT_OBJ_TYP selektiert nach FK_OBJ_TYP_BER_FUNKTION
		/// </summary>
		public static int GetForFKALFunktion_FkObjTypBerFunktionCount(DataBaseHandler pHandler, int pFunkNr, int pModul, int pMandant)
		{
			int lCount = 0;
			string lCacheKey = "FKFkObjTypBerFunktion_" + GetString(pFunkNr) + "_" + GetString(pModul) + "_" + GetString(pMandant) ;
			// A negative value from GetRowCount is treated as "no cached count" and leads to the
			// database query below.
			lCount = GetIGCache().GetRowCount(lCacheKey);
			if (lCount >= 0)
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "(cached) get GetForFKALFunktion_FkObjTypBerFunktionCount pFunkNr: {0},pModul: {1},pMandant: {2}", pFunkNr, pModul, pMandant);
			}
			else
			{
                LoggerIG.Perform(typeof(ALBerechtObjTypBase), "get GetForFKALFunktion_FkObjTypBerFunktionCount pFunkNr: {0},pModul: {1},pMandant: {2}", pFunkNr, pModul, pMandant);
				// For function 4, module 3 and mandant 1 this reads "Select Count(*) From
				// BERECHT_OBJ_TYP where FUNK_NR=4 and MODUL=3 and MANDANT=1".
				string lSQL = "Select Count(*) From " + CTableName + " where FUNK_NR=" + pFunkNr + " and MODUL=" + pModul + " and MANDANT=" + pMandant;
				DataSet lDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler,lSQL);
				lCount = Convert.ToInt32(lDataSet.Tables[0].Rows[0][0]);
				// The fresh count is stored under the key, so repeated calls with the same triple
				// skip the query until the cache is cleared.
				GetIGCache().AddRowCount(lCacheKey, lCount);
			}
			return lCount;

		}
		/// <summary>
		/// Ermitteln eines referenzierten Fremdschluessels aus
		/// BERECHT_OBJ_TYP.FK_OBJ_TYP_BER_FUNKTION
		/// </summary>
		public ALFunktion GetFkObjTypBerFunktion(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Resolves the referenced function through its own cached GetById using this entity's
			// function number, mandant and module; PFkObjTypBerFunktion calls this with a null
			// handler.
			ALFunktion lEntity = ALFunktionBase.GetById(pHandler, this.PFunkNr, this.PMandantKey, this.PModulKey, pSelectColumns);
			// Never returns null: a missing function yields a new, empty ALFunktion.
			if(lEntity == null) lEntity = new ALFunktion();
			return lEntity;
		}
		#endregion

		#region Interface IConcurrentEntity
		// PrimaryKey nach aussen liefern
		public object[] GetPKs()
		{
			// Key order BETYP_NR_INT, MANDANT, MODUL, the same order as in GetIGCacheKey and
			// GetWhereClause.
			ArrayList lALPKs = new ArrayList();
			lALPKs.Add(PBetypNrIntKey);
			lALPKs.Add(PMandantKey);
			lALPKs.Add(PModulKey);

			return (object[])lALPKs.ToArray(typeof(object));
		}
		#endregion

		#region Updates
		#region Save

		/// <summary>
		///  Spezifisches Speichern ALBerechtObjTypBase.
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
			// A failed CheckBeforeSave returns 0 without touching the database; after it the
			// delete flag is checked before the new flag, so an entity marked both new and
			// to-delete goes to Delete.
			if(!CheckBeforeSave()) return 0;

			if(PIsToDelete)
			{
				return Delete(pHandler); 
			}
			if(PIsNew)
			{
				return Insert(pHandler); 
			}
			Object[] lValues = new object[11] { 
				PRowid,
				PBetypNrIntKey,
				PFunkNr,
				PObjTypNr,
				PMandantKey,
				PModulKey,
				PMutdatetime,
				PMutUsr,
				PMandHerk,
				PErfDatum,
				PErfUser};

			// Only dirty entities are updated; a clean one is logged and 0 is returned.
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}			
			LoggerIG.Debug(typeof(ALBerechtObjTypBase), "Save ignored object is not dirty ", LoggerIG.Priority.DEBUGG);
			return 0;
		}

		//======================================================================
		/// <summary>
		///  INSERT eines Datensatzes
		/// </summary>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof (ALBerechtObjTypBase), "Insert ");

			// Unless numbering is disabled, the key is taken from ALNummerator for this table
			// before the insert, replacing any key the caller assigned.
			if(!disableNumerator)
			{
				PBetypNrIntKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}

			// PUserInfo.PBenutzerID is passed in two argument positions; mandant and module come
			// from the properties and may be the logged-in user's defaults.
			int lResult = ALStoredProcCallBase.ALe0025Create(pHandler, PBetypNrIntKey, PFunkNr, PObjTypNr, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID);
			// A result of zero or less counts as failure: the cache is told of the error, timing
			// is closed and a localized exception is thrown, leaving PIsNew set.
			if (!(lResult > 0))
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof (ALBerechtObjTypBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Reads back the server-set rowid and audit columns before the cache is notified, so
			// the cached entity carries the rowid that later SaveChanges and Delete calls send.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);

			PIsNew = false;
			PIsDirty = false;

			// The journal key is filled before the event is raised so event handlers can see the
			// insert's journal data.
			FillJournalKeyInterface(ProcessTyp.insert);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof (ALBerechtObjTypBase), "Insert ");

			return lResult;
		}
		//======================================================================
		/// <summary>
		///  UPDATE eines Datensatzes
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{
		    LoggerIG.StartPerformance(typeof (ALBerechtObjTypBase), "SaveChanges ");

			// Sends the rowid last read together with the key; a result of zero or less is treated
			// as failure and throws after notifying the cache.
			int lResult = ALStoredProcCallBase.ALe0025Update(pHandler, PRowid, PBetypNrIntKey, PFunkNr, PObjTypNr, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk);
			if (!(lResult > 0))
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof (ALBerechtObjTypBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// The new rowid and audit values are reread so a following save sends the current
			// rowid.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.update);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof (ALBerechtObjTypBase), "SaveChanges ");

			return lResult;
		}
		//======================================================================
		/// <summary>
		///  DELETE eines Datensatzes
		/// </summary>		
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof (ALBerechtObjTypBase), "Delete ");

			// Sends the rowid and key triple; a result of zero or less throws after reporting to
			// the cache.
			int lResult = ALStoredProcCallBase.ALe0025Delete(pHandler, PRowid, PBetypNrIntKey, PMandantKey, PModulKey);
			if (!(lResult > 0))// Wenn nicht geloescht, wird gleich ein Fehler ausgeloesst
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof (ALBerechtObjTypBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted(this);
			// After a delete the entity is treated as new again and protected against saving with
			// the reason IsDelete.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.IsDelete);
			FillJournalKeyInterface(ProcessTyp.delete);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof (ALBerechtObjTypBase), "Delete ");

			return lResult;
		}
		/// <summary>
		/// Copies five columns from the first returned row into slots 0 (rowid), 6 (MUTDATETIME), 7
		/// (MUT_USR), 9 (ERF_DATUM) and 10 (ERF_USER) through the indexer, in the order the RefTime
		/// schema defines.
		/// </summary>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof (ALBerechtObjTypBase), "RefreshTimeStamp ");
			try
			{
				DataSet lDataSet = new DataSet();
				lDataSet.Tables.Add("RefreshTimeStampBerechtObjTyp");
				ALDataSetHelper.FillSchemaForALe0025RefTime(lDataSet.Tables[0], "");
				lDataSet = ALStoredProcCallBase.ALe0025RefTime(pHandler, lDataSet.Tables[0], PBetypNrIntKey, PMandantKey, PModulKey);

				this[0]  = lDataSet.Tables[0].Rows[0][0];
				this[6]  = lDataSet.Tables[0].Rows[0][1];
				this[7]  = lDataSet.Tables[0].Rows[0][2];
				this[9]  = lDataSet.Tables[0].Rows[0][3];
				this[10] = lDataSet.Tables[0].Rows[0][4];
			}
			finally
			{
				// The finally block closes the timing entry even when the stored procedure or the
				// row access throws.
				LoggerIG.EndPerformance(typeof (ALBerechtObjTypBase), "RefreshTimeStamp ");
			}
		}

		#endregion

		#region Clone
		/// <summary>
		/// Clone Method.
        /// Erstellt eine Kopie des Berechtigungsobjektes
		/// </summary>
		/// <param name="pIncludeVirtual"></param>
		/// <returns>Kopie des Berechtigungsobjektes</returns>
        public ALBerechtObjTyp CloneEntity(bool pIncludeVirtual)
		{
			// Creates the derived type and lets CloneEntityBase copy the shared values, passing
			// pIncludeVirtual through unchanged.
			ALBerechtObjTyp lClone = new ALBerechtObjTyp();

			// Die gemeinsamen Basiseigenschaften werden kopiert.
			CloneEntityBase(lClone, pIncludeVirtual);

			return lClone;
		}
		#endregion
		#endregion

		#region IGCache
		/// <summary>
		/// Looks first at the cache attached to TableInfo, then at the global registry for
		/// ALBerechtObjTyp, and only creates a new cache when both are missing.
		/// </summary>
		public static IGCache GetIGCache()
		{
			IGCache lIGCache = GetTableInfo().PIGCache;
			if (lIGCache == null)
			{
				lIGCache = IGCacheCollection.PInstance.GetCache(typeof (ALBerechtObjTyp));
				if (lIGCache == null)
				{
					lIGCache = IGCacheCollection.PInstance.CreateCache(typeof (ALBerechtObjTyp), typeof (ALBerechtObjTypSet), IGCache.IGCacheTyp.interna, 500, false);
					// Registers the ALFunktion cache as a dependency of the newly created cache.
					lIGCache.AddDependCache(typeof(ALFunktion));
				}
			}
			return lIGCache;
		}
		
		/// <summary>
		/// Same three-part key format that GetById builds, so inserts and updates land under the
		/// key lookups use.
		/// </summary>
		public override string GetIGCacheKey()
		{
			return GetString(PBetypNrIntKey) + "_" + GetString(PMandantKey) + "_" + GetString(PModulKey); 
		}

		#endregion

		#region TableInfo
		/// <summary>
		/// Built once by GetTableInfo and shared by every instance and cache lookup of this type.
		/// </summary>
		private static Entity.TableInfo sTableInfo = null; // Schema der Datenbanktabelle

		/// <summary>
		/// Vorhandene Informationen ueber die Datenbanktabelle die durch das
		/// jeweilge Businessobjekt repraesentiert wird.
		/// </summary>
		public static Entity.TableInfo GetTableInfo()
		{
			// After the first call the stored instance is returned, so later calls see the same
			// column and foreign-key collections.
			if (sTableInfo != null)
				return sTableInfo;

			Entity.TableInfo lTableInfo = new Entity.TableInfo(CTableName, typeof(ALBerechtObjTyp), typeof(ALBerechtObjTypSet), "AL_", true, false, false);
			Entity.ColumnInfoCollection lColumnInfos = new Entity.ColumnInfoCollection();
			// The first argument of each ColumnInfo is the slot index used by the property
			// accessors; formatted and name columns repeat the index of their source column.
			lColumnInfos.Add(new Entity.ColumnInfo(0, "rowid", CPRowid, typeof(Byte[]), typeof(Byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(1, "BETYP_NR_INT", CPBetypNrIntKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCBetypNrInt", "PColPBetypNrIntKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(2, "FUNK_NR", CPFunkNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCFunkNr", "PColPFunkNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(3, "OBJ_TYP_NR", CPObjTypNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCObjTypNr", "PColPObjTypNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(4, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(5, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(7, "MUT_USR", CPMutUsr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUsr", "PColPMutUsr", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(7, "MutUsrNameVorname", CPMutUsrNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUsrNameVorname", "PColPMutUsrNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(10, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));  
			lColumnInfos.Add(new Entity.ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));  
			// Index -1 marks the text column as having no storage slot in the entity.
			lColumnInfos.Add(new Entity.ColumnInfo(-1, "OBJ_TYP_NR_TEXT", CPObjTypNrText, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCObjTypNrText", "PColPObjTypNrText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));  
			Entity.FKInfoCollection lFKInfos = new Entity.FKInfoCollection();
			// The single foreign key, exposed through PFkObjTypBerFunktion and pointing at
			// FUNKTION.
			lFKInfos.Add(new Entity.FKInfo("PFkObjTypBerFunktion", "FUNKTION", lTableInfo));
			
			lTableInfo.PColumnInfos = lColumnInfos;
			lTableInfo.PFKInfos = lFKInfos;
			// Records ALDataBaseHandler as the handler type for this table.
			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

			sTableInfo = lTableInfo;

			return sTableInfo; 
		}
		
		/// <summary>
		/// Intializieren von einzelnen ColumnInfos ueber PropertyName f?den Typed Dataset
		/// </summary>
		public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			// Any exception during the lookup is swallowed and reported as null.
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch 
			{
				return null;
			}
		}

		/// <summary>
		/// Intializieren von PK-Columninfos ueber ColumnName fuer den Typed Dataset
		/// </summary>
		public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			// Lookup by database column name; like the property lookup, any exception returns
			// null.
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch 
			{ 
				return null;
			}
		}
		#endregion

		#region common Business-Methods

		#region FillSchema

		/// <summary>
		/// Bef?lle das uebergebene Datenset mit der Tabelle und seinen Spalten.
		/// </summary>
		/// <param name="pDataSet">Das zu befuellende Dataset</param>
		/// <param name="pPrefix"></param>
		/// <returns>Das gefuellte Dataset</returns>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable lTable     = null;

			// The table is only added and its schema filled when absent; an existing table of that
			// name is returned as it is, and pPrefix then has no effect.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				lTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBerechtObjTyp(lTable, pPrefix);
			}

			lTable = pDataSet.Tables[CTableName];
			return lTable;
		}

		#endregion
		#endregion
	}

}
