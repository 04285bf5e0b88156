/*
 * Maps one row of the ZAHLL_INVALIDE_TAGE table, whose columns are addressed by index 0 to 6, to
 * typed properties and wraps its reads and writes. The static lookups GetAll, GetById and
 * QueryDatum first consult the per-type IGCache from GetIGCache. On a miss they fill the schema of
 * a new ALZahllInvalideTageSet, call an ALStoredProcCallBase procedure, and cache the result only
 * when no column subset was requested. Save dispatches to Delete, Insert or SaveChanges from the
 * entity's flags, and each of these reports success or failure to the same cache and raises an
 * IGDBEvents notification. GetTableInfo builds the column metadata once and keeps it in a static
 * field.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;



namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Description of ALZahllInvalideTageBase.
	/// </summary>
	public class ALZahllInvalideTageBase : Entity, IEntity
	{
		
		/// <summary>
		/// Returned unchanged by PTextmarkenPrefix.
		/// </summary>
		public const string  txtMarkenPrefix							= "";
	
		/// <summary>
		/// Filled on the first GetTableInfo call and returned by every later one.
		/// </summary>
		private static TableInfo sTableInfo                 = null;
	
		public const string  CTableName                         = "ZAHLL_INVALIDE_TAGE";
		
		public const string  CPRowIndex                         = "PRowIndex";
		
		public const string  CPNrIntKey                         = "PNrIntKey";
		
		public const string  CPDatum                            = "PDatum";
		
		/// <summary>
		/// Each formatted property name pairs with a stored column; GetTableInfo registers both
		/// under the same column index.
		/// </summary>
		public const string  CPDatumFormattedStringDate         = "PDatumFormattedStringDate";
		
		/// <summary>
		/// Static, so assigning PDatumDateFormat on any instance changes the format that every
		/// instance uses.
		/// </summary>
		private static string pdatumDateFormat                            = "dd.MM.yyyy";
		
		public const string  CPBezeichnung                      = "PBezeichnung";
		public const int     CPBezeichnungMaxLength             = 254; 
		
		public const string  CPErfUser                          = "PErfUser";
		
		public const string  CPErfUserNameVorname               = "PErfUserNameVorname";
		
		public const string  CPErfDatum                         = "PErfDatum";
		
		public const string  CPErfDatumFormattedStringDate      = "PErfDatumFormattedStringDate";
		
		/// <summary>
		/// Unlike the DATUM format this one keeps hours, minutes and seconds; like the other
		/// formats it is static and shared.
		/// </summary>
		private static string perfdatumDateFormat                         = "dd.MM.yyyy HH:mm:ss";
		
		public const string  CPMutUser                          = "PMutUser";
		
		public const string  CPMutUserNameVorname               = "PMutUserNameVorname";
		
		public const string  CPMutdatetime                      = "PMutdatetime";
		
		public const string  CPMutdatetimeFormattedStringDate   = "PMutdatetimeFormattedStringDate";
		
		private static string pmutdatetimeDateFormat                      = "dd.MM.yyyy HH:mm:ss";
		
		
		
		/// <summary>
		/// Number of stored columns, matching indices 0 to 6 used by the indexed accessors below;
		/// the formatted and name properties add no storage.
		/// </summary>
		public const int     CColumnCount                       = 7;
		
		/// <summary>
		/// Created lazily by the PJournalKeyInterface getter.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		
		/// <summary>
		/// Stays null until something assigns PIGKeyBase; nothing in this class creates it.
		/// </summary>
		private IGKeyBase igKeyBase                     = null;
		
	
	
		
		protected ALZahllInvalideTageBase()
		{
			// Hands the base the seven-column count that the index-based properties below rely on.
			base.ObjectData = CColumnCount;
		}
		
		/// <summary>
		/// Restores state through the base constructor only; GetObjectData likewise only delegates,
		/// so this type adds no serialized fields of its own.
		/// </summary>
		protected  ALZahllInvalideTageBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		
		}
		
		
		
		public static Type PEntityType
		{
			get
			{
				// Returns the derived type, not this base type, so callers create or cast to
				// ALZahllInvalideTage.
				return typeof(ALZahllInvalideTage);	
			}
		}
		
		
		
		public override IGCache PIGCache
		{
			get 
			{
				// Same static cache that GetIGCache returns, so all instances share it.
				return GetIGCache();
			
			}
		}
		
		
		
		
		public override TableInfo PTableInfo
		{
			get 
			{ 
				// Returns the static TableInfo, which is built on first use.
				return GetTableInfo(); 
			}
		}
	
		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}
		
		public override JournalKeyInterface PJournalKeyInterface 
		{
			get 
			{ 
				// Lazy creation means the getter never returns null; the setter can store null,
				// and the next read then replaces it with a new instance.
				if (journalKeyInterface == null)
				{
					journalKeyInterface = new JournalKeyInterface();
					
				}
				return journalKeyInterface; 
			} 
			set
			{
				journalKeyInterface = value;
			}
		}		
		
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
		
		public  string PDatumDateFormat
		{
			get
			{ 
				return pdatumDateFormat;
			}
			
			set
			{
				// Writes the static field, so the change applies to all instances and to later
				// PDatumFormattedStringDate reads.
				pdatumDateFormat = value;
			}
		}
		
		public  string PErfDatumDateFormat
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
		
		public  string PMutdatetimeDateFormat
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
		

		/// <summary>
		/// AL_NUMMER_INT Tageszahll Interne Nummer
		/// </summary>
		public int PNrIntKey
		{
			set
			{
				SetValue(0, value);
			}
			get
			{
				// A null column is first written as 0 through the setter, so simply reading the
				// key changes the stored value from null to 0 before the cast.
				if (IsNull(0))
				{
					PNrIntKey = 0;
				}
				return (int)this[0];
			}
		}
		
		
	
		/// <summary>
		/// Datum Datum
		/// </summary>
		public object PDatum
		{
			set
			{
				// Input that IsNull treats as null clears column 1. Anything else goes through
				// Convert.ToDateTime, so a DateTime or a parsable string is accepted and other
				// input throws.
				if (IsNull(value))
				{
					SetToNull(1);
				}
				else
				{
					SetDateValue(1, Convert.ToDateTime(value));
				}
			}
			get
			{
				// Returns DBNull.Value rather than null for a missing date, which is why the
				// property is typed object.
				if (IsNullDate(1))
				{
					return DBNull.Value;
				}
				return (DateTime)this[1];
			}
		}
		
		
		
		/// <summary>
		/// Formatiertes Property: DatumFormattedStringDate Datum
		/// </summary>
		public string PDatumFormattedStringDate
		{
			
			get
			{
				// Returns an empty string for a missing date. Otherwise it applies the static
				// format with invariant culture, so the default always gives a two-digit day and
				// month and a four-digit year separated by dots, whatever the current culture.
				if (IsNull(PDatum))
				{
					return "";
				}
				else 
				{
				   return ((DateTime)PDatum).ToString(PDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
				}
				
			}
	
		}
		
		
		
		
		/// <summary>
		/// AL_BEZEICHNUNG Bezeichnung
		/// </summary>
		public string PBezeichnung
		{
			set
			{
				SetValue(2, value);
			}
			get
			{
				// As with PNrIntKey, a null column is stored as the empty string on first read.
				if (IsNull(2))
				{
					PBezeichnung = "";
				}
				return (string)this[2];
			}
		}
		
		
	
		/// <summary>
		/// AL_ERF_USER Erfasser
		/// </summary>
		public int PErfUser
		{
			set
			{
				SetValue(3, value, false);
			}
			get
			{
				// Null becomes 0 on read, written back through the setter.
				if (IsNull(3))
				{
					PErfUser = 0;
				}
				return (int)this[3];
			}
		}
		
		
		
		/// <summary>
		/// Formatiertes Property: ErfUserNameVorname Erfasser
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				// Looks the user up on every read; a null lookup result, for example for the 0
				// written for a null column, gives an empty string.
				UserInfo lInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (lInfo != null)
				{
					return lInfo.PBenutzerNameVorname;
				}
				return "";
			}
			
		}

		
		
	
		/// <summary>
		/// ERF_DATUM Erfassungsdatum
		/// </summary>
		public object PErfDatum
		{
			// Read-only here; the column is written by SetCDate, which updates the database row
			// directly.
			get
			{
				if (IsNullDate(4))
				{
					return DBNull.Value;
				}
				return (DateTime)this[4];
			}
		}
		
		
		
		/// <summary>
		/// Formatiertes Property: ErfDatumFormattedStringDate Erfassungsdatum
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			
			get
			{
				if (IsNull(PErfDatum))
				{
					return "";
				}
				else 
				{
				   // Same pattern as PDatumFormattedStringDate but with the time. With the default
				   // format a value shows as day.month.year followed by hours:minutes:seconds on a
				   // 24-hour clock.
				   return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
				}
				
			}
	
		}
		
		
		
		
		/// <summary>
		/// AL_MUT_USER Mutierer
		/// </summary>
		public int PMutUser
		{
			set
			{
				SetValue(5, value, false);
			}
			get
			{
				if (IsNull(5))
				{
					PMutUser = 0;
				}
				return (int)this[5];
			}
		}
		
		
		
		/// <summary>
		/// Formatiertes Property: MutUserNameVorname Mutierer
		/// </summary>
		public string PMutUserNameVorname
		{
			get
			{
				// Same lookup as PErfUserNameVorname, applied to the user who made the last
				// change.
				UserInfo lInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (lInfo != null)
				{
					return lInfo.PBenutzerNameVorname;
				}
				return "";
			}
			
		}

		
		
	
		/// <summary>
		/// MUTDATETIME Mutationsdatum/Zeit
		/// </summary>
		public object PMutdatetime
		{
			// Read-only like PErfDatum; SetMDate writes it.
			get
			{
				if (IsNullDate(6))
				{
					return DBNull.Value;
				}
				return (DateTime)this[6];
			}
		}
		
		
		
		/// <summary>
		/// Formatiertes Property: MutdatetimeFormattedStringDate Mutationsdatum/Zeit
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			
			get
			{
				if (IsNull(PMutdatetime))
				{
					return "";
				}
				else 
				{
				   return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
				}
				
			}
	
		}
		
		
		

		
		
			
		
		/// <summary>
		/// Prepares data for Serialization/remoting
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		
	
		public static void ClearCache()
		{
			// Clears the cache shared by GetAll, GetById, QueryDatum and the save methods.
			ALZahllInvalideTageBase.GetIGCache().Clear(false);
		}
		
		
		/// <summary>
		/// gets all as set
		/// </summary>
		public static ALZahllInvalideTageSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALZahllInvalideTageBase), "GetAll " );
			
			const string EM =  "GetAll";
			IGCache lCache = GetIGCache();
			// Looks up the whole-table set under the fixed key "GetAll"; null means it has not
			// been cached yet.
			ALZahllInvalideTageSet lSet = (ALZahllInvalideTageSet)lCache.GetSet(EM);
			
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALZahllInvalideTageBase), "(uncached) GetAll ");
				
				lSet = new ALZahllInvalideTageSet();
				// The table must exist and carry the schema before the stored procedure fills it;
				// the set the procedure returns then replaces lSet.
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableZahllInvalideTage(lSet.PTable, "");
				lSet = (ALZahllInvalideTageSet) (ALStoredProcCallBase.ALe0100GetAll(pHandler, lSet.PTable, pSelectColumns));
				
				// A set loaded with only some columns is returned but not cached, so later calls
				// that want all columns do not receive it.
				if (!(StoredProcCallBase.HasSelectColumns(pSelectColumns)))
				{
					// AddSet's return value is used, so the caller gets whichever set the cache
					// holds under the key after the add.
					lSet = (ALZahllInvalideTageSet)lCache.AddSet(EM, lSet);
				}
			}
			else
			{
         LoggerIG.Perform(typeof(ALZahllInvalideTageBase), "(cached) get GetAll " );
			}
			LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "GetAll aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}
		
		
		/// <summary>
		/// Get an entity identified by the unique key
		/// </summary>
		public static ALZahllInvalideTage GetById(DataBaseHandler pHandler, int pNrInt, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALZahllInvalideTageBase), "GetById " );
			
			IGCache lCache = GetIGCache();

			// if load on GetById is switched on, the whole table will be cached
			if (lCache.PLoadOnGetById && (!lCache.PAllDone))
			{
				// Its return value is not used here; only its effect on the cache matters for the
				// lookup below.
				GetAll(pHandler);
			}
			// The key is the number as text, the same form GetIGCacheKey produces, so entities
			// cached after Insert or Update match this lookup.
			String lKey = GetString(pNrInt);
			ALZahllInvalideTage lEntity = (ALZahllInvalideTage)lCache.GetEntity(lKey);

			// A key that is present with a null entity is treated as a cached miss and skips the
			// database; only a key the cache does not know goes further.
			if ((lEntity == null) && (!lCache.ContainsEntityKey(lKey)))
			{
				// When the whole table is already cached, an unknown key means no such row exists,
				// so no query runs and lEntity stays null.
				if (!lCache.PAllDone)
				{
					LoggerIG.Perform(typeof(ALZahllInvalideTageBase), "(uncached) GetById pNrInt: {0}", pNrInt);
					ALZahllInvalideTageSet lSet = new ALZahllInvalideTageSet();
					lSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableZahllInvalideTage(lSet.PTable, "");
					lSet = (ALZahllInvalideTageSet) ALStoredProcCallBase.ALe0100GetById(pHandler, lSet.PTable, pNrInt, pSelectColumns);
					lEntity = lSet.GetEntity(0);
				}
				
				// The result is passed to AddEntity even when null, which combines with the
				// ContainsEntityKey check above to avoid repeating a query for a missing number.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					lEntity = (ALZahllInvalideTage)lCache.AddEntity(lKey, lEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALZahllInvalideTageBase), "(cached) GetById: pNrInt: {0}", pNrInt);
			}
			
			LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "GetById ");

			return lEntity;
		}
		
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Always reports a newer version, without querying the database.
			return true;
		}
		
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes the entry timestamp straight to the row through UpdateField, bypassing Save
			// and leaving PIsDirty untouched.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}
		
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}
		
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler lHandler = pHandler;
			// Without a caller's handler, a private one with its own transaction is opened here
			// and committed below; with one, committing is left to the caller.
			if (lHandler == null)
			{
				lHandler = new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}
			
			// pFieldName is used both as the column and as the parameter name, so it must be an
			// actual column. For example, "MUTDATETIME" gives Update <dbo>ZAHLL_INVALIDE_TAGE SET
			// MUTDATETIME=@MUTDATETIME WHERE NR_INT=@NR_INT.
			string lCommandString = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",  DataBaseFactory.GetDBO(lHandler), CTableName,  pFieldName, "NR_INT=@NR_INT");
			IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lHandler, lCommandString);
			// Targets the row by this entity's key, so the key must match a stored row.
			DataBaseFactory.AddParameter( lCommand, lHandler,  "NR_INT", PNrIntKey);
			DataBaseFactory.AddParameter( lCommand, lHandler,  pFieldName, pValue);
			ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCommand);
			
			if (pHandler == null)
			{
				lHandler.Commit();
			}
			
			
		}
		public override string GetWhereClause()
		{
			// Built by concatenation: a key of 42 gives " where NR_INT=42", and a null key reads
			// as 0 through PNrIntKey.
			return " where NR_INT=" + PNrIntKey;
		}
		/// <summary>
		/// Query for Unique-Index: DatumIdx
		/// </summary>
		public static ALZahllInvalideTage QueryDatum(DataBaseHandler pHandler, object pDatum, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALZahllInvalideTageBase), "QueryDatum ");
			
			string lKey = null;
			// key is not valid --Object reference not set to an instance of an object. (sometimes the case with null or DBNull value)...so no caching is used.
			try
			{
				lKey = "ALe0100Datum_" + GetString(pDatum);
			}
			catch
			{
			}
			
			ALZahllInvalideTageSet lSet = (ALZahllInvalideTageSet)GetIGCache().GetSet(lKey, true);
			
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALZahllInvalideTageBase), "(uncached) QueryDatum pDatum: {0}", pDatum);
				
				lSet = new ALZahllInvalideTageSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableZahllInvalideTage(lSet.PTable, "");
				
				// The raw pDatum, not the key string, is what the procedure receives.
				lSet = (ALZahllInvalideTageSet) ALStoredProcCallBase.ALe0100Datum(pHandler, lSet.Tables[0], pDatum, pSelectColumns);
				
				if (!(StoredProcCallBase.HasSelectColumns(pSelectColumns)))
				{
					lSet = (ALZahllInvalideTageSet)GetIGCache().AddSet(lKey, lSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALZahllInvalideTageBase), "(cached) QueryDatum pDatum: {0}", pDatum);
			}

			LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "QueryDatum aSet.PCount: {0}", lSet.PCount);
			
			// The date index is unique, so more than one row is logged as fatal and thrown as an
			// exception; two rows, for example, give a message with count 2.
			if (lSet.PCount > 1)
			{
				LoggerIG.Fatal(typeof(ALZahllInvalideTageBase), "Query: QueryDatum should return 0-1 but returns  aSet.PCount: {0},pDatum: {1}", lSet.PCount, pDatum);
				string lMess = LoggerIG.GetRawMessageString("Query: QueryDatum should return 0-1 but returns  aSet.PCount: {0},pDatum: {1}", lSet.PCount, pDatum);
				throw new Exception(lMess);
			}

			// Exactly one row returns that entity; zero rows return null.
			if (lSet.PCount == 1)
			{
				return lSet.GetEntity(0);
			}
			return null;
		}
		
		
		
		public void Fill(DateTime pDatum)
		{
			// Only the date is filled; the key comes from Insert and the description stays as it
			// is.
			PDatum = pDatum;
		}
		
		
		
		
		public object[] GetPKs()
		{
			ArrayList lArrayList  = new ArrayList();
			// A one-element array, since NR_INT is the only key column.
			lArrayList.Add(PNrIntKey);
			
			return (object[])lArrayList.ToArray(typeof(object));
		}
		
	
		/// <summary>
		/// Persist changes
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
		
			// A failed pre-save check returns 0 without touching the database.
			if (!CheckBeforeSave() )
			{
				return 0;
			}
			
			// Order matters: a pending delete wins over new, and new wins over dirty, so an object
			// that is both new and marked for deletion goes to Delete.
			if (PIsToDelete)
			{
				return Delete(pHandler);
			}
			if (PIsNew)
			{
				return Insert(pHandler);
			}			
			// Editing
			object[] pOldValues =
				{ PNrIntKey, PDatum, PBezeichnung, PErfUser, PErfDatum, PMutUser, PMutdatetime };

			// Only a dirty existing row is updated; otherwise Save logs a debug line and returns
			// 0.
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			
			LoggerIG.Debug(typeof(ALZahllInvalideTageBase), "Save ignored object is not dirty " );
			return 0;
		}
		
		/// <summary>
		/// Save a new Entity
		/// </summary>
		private int Insert(DataBaseHandler pHandler)
		{		
		LoggerIG.StartPerformance(typeof(ALZahllInvalideTageBase), "Insert ");
			
			// disableNumerator comes from the base; when it is set, the key already on the object
			// is used as is.
			if (!disableNumerator)
			{
			    // The key is set on the object before the create call, so it stays assigned even
			    // if the insert then fails.
			    PNrIntKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			// The current user's id is passed for both the creating and the changing user; no
			// timestamps are passed from here.
			int lRes = ALStoredProcCallBase.ALe0100Create(pHandler, PNrIntKey, PDatum, PBezeichnung, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);

			// A result of 0 or less counts as failure: the cache is told, the timing log is
			// closed, and an exception with a resource text is thrown, leaving PIsNew and PIsDirty
			// unchanged.
			if (lRes <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			
			// Flags are cleared after the cache update and before the journal entry and event, so
			// listeners see a saved, non-new entity.
			GetIGCache().EntityInserted(this);
			base.PIsNew = false;
			base.PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Insert);
			IGDBEvents.EntityInserted(pHandler, this);
			
			LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "Insert ");
			return lRes;
		}
		
		
		/// <summary>
		/// Save as modified entity
		/// </summary>/// 
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALZahllInvalideTageBase), "SaveChanges ");
			
			// Writes only the date and description, plus the current user as the one making the
			// change; the entry columns are left alone.
			int lRes = ALStoredProcCallBase.ALe0100Update(pHandler, PNrIntKey, PDatum, PBezeichnung, PUserInfo.PBenutzerID);
			if (lRes <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "Update ");				
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
		
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Update);
			IGDBEvents.EntityChanged(pHandler, this);
			
			LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "SaveChanges ");
			return lRes;
		}


		/// <summary>
		/// Delete one(edited) Entity from database
		/// </summary>
		private int Delete(DataBaseHandler pHandler)
		{
				LoggerIG.StartPerformance(typeof(ALZahllInvalideTageBase), "Delete ");
				
				int lRes = ALStoredProcCallBase.ALe0100Delete(pHandler, PNrIntKey);
				if (lRes <= 0)
				{
					GetIGCache().EntityError(this);
					LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "Delete ");					
					throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
				}
				
				GetIGCache().EntityDeleted(this);
				// After a delete the object reads as new and clean, and SetSaveProtected records
				// the deletion as its reason.
				PIsNew = true;
				PIsDirty = false;
				PIsToDelete = false;
				SetSaveProtected(ProtectReason.EntityDeleted);
				FillJournalKeyInterface(ProcessTyp.Delete);
				IGDBEvents.EntityDeleted(pHandler, this);
				LoggerIG.EndPerformance(typeof(ALZahllInvalideTageBase), "Delete ");
				return lRes;
		}
		
		/// <summary>
		/// Copy
		/// </summary>
		public ALZahllInvalideTage CloneEntity(bool pIncludeVirtual)
		{
			// Creates a fresh entity; CloneEntityBase copies the values from this one, with
			// pIncludeVirtual passed through.
			ALZahllInvalideTage lE = new ALZahllInvalideTage();
			base.CloneEntityBase(lE, pIncludeVirtual);
			return lE;
		}							
		
		
		public static IGCache GetIGCache()
		{ 
			// Lookup order: the TableInfo's cache first, then the cache registered for the type,
			// and only if both are null a new Standard cache is created with the arguments shown.
			IGCache lCache = GetTableInfo().PIGCache;
			
			if (lCache == null)
			{
				lCache = IGCacheCollection.PInstance.GetCache(typeof(ALZahllInvalideTage));
				if (lCache == null)
				{
					lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALZahllInvalideTage), typeof(ALZahllInvalideTageSet), IGCache.IGCacheTyp.Standard, 500, false);
				}
			}
			
			return lCache;
		}	
		
		public override string GetIGCacheKey()
		{
			// Same text form that GetById uses for its key.
			return GetString(PNrIntKey);
		}
		
		/// <summary>
		/// Gets all Tableinfos
		/// </summary>
		public static TableInfo GetTableInfo()
		{
			// Built once; every later call returns the same object.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			
			TableInfo lTableInfo = new TableInfo(
										CTableName, 
										typeof(ALZahllInvalideTage),  
										typeof(ALZahllInvalideTageSet), 
										"AL_",
										true,
										false,
										false);
		

			ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
		
			// Each ColumnInfo starts with the row index its property uses. The formatted and name
			// entries reuse the index of the stored column they derive from (1, 3, 4, 5, 6), so
			// twelve entries cover the seven indices of CColumnCount.
			lColumnInfos.Add(new ColumnInfo(0, "NR_INT", CPNrIntKey, typeof(int), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCNrInt", "PColPNrIntKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(1, "DATUM", CPDatum, typeof(object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCDatum", "PColPDatum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(1, "DatumFormattedStringDate", CPDatumFormattedStringDate, typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCDatumFormattedStringDate", "PColPDatumFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(2, "BEZEICHNUNG", CPBezeichnung, typeof(string), typeof(string), SqlDbType.VarChar, CPBezeichnungMaxLength, -1, "", CPBezeichnungMaxLength, "PColCBezeichnung", "PColPBezeichnung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(3, "ERF_USER", CPErfUser, typeof(int), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(3, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(System.Int32), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(4, "ERF_DATUM", CPErfDatum, typeof(object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(4, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(5, "MUT_USER", CPMutUser, typeof(int), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(5, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(System.Int32), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false , lTableInfo));

			
			// No foreign keys are registered; the collection stays empty.
			FKInfoCollection lFkInfos = new FKInfoCollection();
			

		
			lTableInfo.PColumnInfos = lColumnInfos;
			lTableInfo.PFKInfos = lFkInfos;
			
			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			
			// Stored only after columns, keys and handler type are set, so later callers get a
			// complete object.
			sTableInfo = lTableInfo;
			
			return sTableInfo;
			
		}
		
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			ColumnInfo lColumnInfo = null;
			try
			{
				// Any exception is swallowed, so callers get null both for an unknown name and for
				// a failure.
				lColumnInfo =  ALZahllInvalideTageBase.GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
			}
			return lColumnInfo;
		}
		
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			ColumnInfo lColumnInfo = null;
			try
			{
				lColumnInfo =  ALZahllInvalideTageBase.GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
			}
			return lColumnInfo;
		}
		
		/// <summary>
		/// Zu verwenden, wenn von andere Klasse darauf zugegriffen wird
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable lTable = null;
			// Adds and shapes the table only when it is missing; an existing table is returned as
			// is, and pPrefix then goes unused.
			if (!pDataSet.Tables.Contains(CTableName))
		    {
		    	lTable = pDataSet.Tables.Add(CTableName);
		        ALDataSetHelper.FillSchemaForTableZahllInvalideTage(lTable, pPrefix);
				
		    }
			lTable = pDataSet.Tables[CTableName];
			return lTable;
		}
		

	}
}
