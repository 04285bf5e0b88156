using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.Serialization;
using System.Globalization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;




namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region ALModulBase-----------------------------------------------------------------
    
    /// <summary>
    /// Represents business entity for table MODUL for a single row.
    /// <br/>
    /// All columns, resp. properties which are described as possibly null in the 
    /// database can be retrieved and filled comfortably through the hasValue and getValueOrNull methods.
    /// <br/>
    /// <br/><b>Description for table MODUL:</b>
    /// </summary>
    /// <remarks>
    /// This is a generated base-class for DB business entity access. 
    /// </remarks>
    [Serializable]
    public class ALModulBase : Ch.Norrolix.DBLayer.Entity, IConcurrentEntity, IEntity
    {
        #region public constants

        public const string txtMarkenPrefix = "";
        public const string CTableName = "MODUL";
        public const string CPRowIndex = "PRowIndex";
        public const string CPRowid = "PRowid";
        public const string CPMandantKey = "PMandantKey";
        public const string CPModulKey = "PModulKey";
        public const string CPModulBezNr = "PModulBezNr";
        public const string CPBpIndZen = "PBpIndZen";
        public const string CPBelNum = "PBelNum";
        public const string CPModulStat = "PModulStat";
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPModulBezNrText = "PModulBezNrText";
        /// <summary>
        /// Derived properties share the index of their source column in GetTableInfo. Only the
        /// twelve stored columns count here.
        /// </summary>
        public const int CColumnCount = 12;	// Property indexer would be one lower 0 .. 11
        #endregion
        #region private or protected vars
        
        
        private static TableInfo sTableInfo = null;
        private JournalKeyInterface journalKeyInterface = null;
        private IGKeyBase igKeyBase = null;
        /// <summary>
        /// This is static, so setting the format through any instance changes it for all ALModul
        /// instances.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
        #endregion
		#region "constructors"
		protected   ALModulBase()
        {
 			// The entity holds CColumnCount slots, indexed 0 to 11, matching the indices used in
 			// the property accessors and in RefreshTimeStamp.
 			ObjectData = CColumnCount;
        }


        protected ALModulBase(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }
        #endregion
        #region "properties"
        
        /// <summary>
        /// Returns the type of the encapsulated entity-class: ALModul.
        /// </summary>
	    public static  Type PEntityType
        {
		    get { return typeof(ALModul); }
        }
        

        public override IGCache PIGCache
        {
            get { return GetIGCache(); }
        }

        public override TableInfo PTableInfo
        {
            get { return GetTableInfo();}
        }
        public override string PTextmarkenPrefix
        {
            get { return txtMarkenPrefix;}
        }

        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                if (journalKeyInterface == null) journalKeyInterface = new JournalKeyInterface();
                return journalKeyInterface;
            }

            set { journalKeyInterface = value; }
         }

        public override IGKeyBase PIGKeyBase
        {
            get { return igKeyBase; }
            set { igKeyBase = value; }
        }

        public string PMutdatetimeDateFormat
        {
            get { return pmutdatetimeDateFormat; }
            set { pmutdatetimeDateFormat = value; }
        }
        public string PErfDatumDateFormat
        {
            get { return perfdatumDateFormat; }
            set { perfdatumDateFormat = value; }
        }
		public byte[] PRowid
		{
			// A null rowid reads as an empty array, so comparisons never receive null.
			get{  if (IsNull(0)) PRowid = new byte[0]; return (byte[])this[0];} 
			set{  SetValue(0, value, false);} 
		}
		 
		public int PMandantKey
		{
			// An unset mandant key defaults to the logged-in user's mandant and is written into
			// the entity on first read.
			get{  if (!IsFilled(1)) PMandantKey = LoginUser.PUserInfo.PMandant; return (int)this[1];} 
			set{  SetValue(1, value);} 
		}
		 
		public int PModulKey
		{
			get{  if (!IsFilled(2)) PModulKey = LoginUser.PUserInfo.PModul; return (int)this[2];} 
			set{  SetValue(2, value);} 
		}
		 
		public int PModulBezNr
		{
			get{  if (!IsFilled(3)) PModulBezNr = LoginUser.PUserInfo.PModul; return (int)this[3];} 
			set{  SetValue(3, value);} 
		}
		 
		public int PBpIndZen
		{
			// A database null reads as 0 and is stored back as 0.
			get{  if (IsNull(4)) PBpIndZen = 0; return (int)this[4];} 
			set{  SetValue(4, value);} 
		}
		 
		public int PBelNum
		{
			get{  if (IsNull(5)) PBelNum = 0; return (int)this[5];} 
			set{  SetValue(5, value);} 
		}
		 
		public int PModulStat
		{
			get{  if (!IsFilled(6)) PModulStat = LoginUser.PUserInfo.PModul; return (int)this[6];} 
			set{  SetValue(6, value);} 
		}
		 
		public object PMutdatetime
		{
            // A null date is returned as DBNull.Value, which is why the type is object. Cast it
            // only after a null check.
            get { if (IsNullDate(7)) return DBNull.Value; else return (DateTime)this[7]; }
		}
		

        public string PMutdatetimeFormattedStringDate
        {
            get
            {
                // A missing date gives an empty string. Otherwise it is formatted with the
                // invariant culture, for example "05.03.2024 14:07:09".
                if (this.IsNull(PMutdatetime))
                    return "";
                else
                    return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
            }
        }
		public int PMutUser
		{
			// An unset user reads as -1, which the user lookup below can turn into an empty name.
			get{  if (!IsFilled(8)) PMutUser = -1; return (int)this[8];} 
			set{  SetValue(8, value, false);} 
		}
		
        public string PMutUserNameVorname
        {
            get
            {
                UserInfo userInfoGen = ISServices.GetUserInfoTryMiaPartner(PMutUser);
                if (userInfoGen != null)
                    return userInfoGen.PBenutzerNameVorname;
                else
                    return "";
            }
        }

		public int PMandHerk
		{
			get{  if (!IsFilled(9)) PMandHerk = LoginUser.PUserInfo.PMandant; return (int)this[9];} 
			set{  SetValue(9, value);} 
		}
		 
		public object PErfDatum
		{
			get{  if (IsNullDate(10)) return DBNull.Value; else return (DateTime)this[10];} 
		}
		
        public string PErfDatumFormattedStringDate
        {
            get
            {
                if (this.IsNull(PErfDatum))
                    return "";
                else
                    return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
            }
        }
		public int PErfUser
		{
			get{  if (!IsFilled(11)) PErfUser = -1; return (int)this[11];} 
			set{  SetValue(11, value, false);} 
		}
		public string PErfUserNameVorname
		{
			get
			{ 
			UserInfo userInfoErf=ISServices.GetUserInfoTryMiaPartner(PErfUser);
			if(userInfoErf!=null)
				return userInfoErf.PBenutzerNameVorname;
			else return "";
			}
		}
			/// <summary>
        /// Virtual Column Mapping. Must be overridden in the derived class.
        /// </summary>
        public virtual string PModulBezNrText
        {
            // This is a virtual column. Reading it on this base class always throws, and setting
            // it does nothing.
            get { throw new System.Exception("Property: ALModul:PModulBezNrText not implemented!"); }
            set { ; }
        }

        #endregion
        #region "public methods"

        /// <summary>
        /// Returns serializable Object-data 
        /// </summary>
        /// <param name="pInfo">SerializationInfo.</param>
        /// <param name="pContext">StreamingContext.</param>
		public override void  GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}

        #region ClearCache

        public static void ClearCache()
        {
            GetIGCache().Clear(false);
        }
        #endregion
        
        #region GetAll
/// <summary>
///  This function retrieves all records.
/// <param name="pHandler">Specifies Handler</param>
/// <br/>Input parameters for ALe0027GetAll: -,
/// <br/>returns:  A set with all read entries.
/// </summary>

        public static ALModulSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
        LoggerIG.StartPerformance(typeof(ALModulBase), "GetAll ");

        string lClassNameOrg = "GetAll";
		// The whole table is cached under the fixed key "GetAll". Later calls return the same
		// cached set until ClearCache or a cache update changes it.
		ALModulSet aSet = (ALModulSet)GetIGCache().GetSet(lClassNameOrg);
		
		if(aSet == null)
		{
			LoggerIG.Perform(typeof(ALModulBase), "(uncached) GetAll ", LoggerIG.Priority.MEDIUM);

			aSet = new ALModulSet();
			aSet.Tables.Add(CTableName);

			ALDataSetHelper.FillSchemaForTableModul(aSet.PTable, "");

            aSet = (ALModulSet)ALStoredProcCallBase.ALe0027GetAll(pHandler, aSet.PTable, pSelectColumns);

                // Sets read with a restricted column list are returned but never cached, so a
                // later full GetAll cannot receive a partial set.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{
				aSet = (ALModulSet)GetIGCache().AddSet(lClassNameOrg, aSet);
			}
		}
		else
		{
			LoggerIG.Perform(typeof(ALModulBase), "(cached) get GetAll ", LoggerIG.Priority.MEDIUM);
		}
        
        LoggerIG.EndPerformance(typeof(ALModulBase), "GetAll aSet.PCount: {0}", aSet.PCount);

		return aSet;
        }

	    #endregion	// GetAll
	    
	    #region GetById
/// <summary>
/// Retrieves the row according the keys and fills a entity.
/// <br/>IMPORTANT: Check overriddings in derived class. Maybe some values must be preprocessed, populated before SP call.
/// <param name="pHandler">Specifies Handler</param>
/// <br/>Input parameters for ALe0027GetById: pMandant,pModul,
/// <br/>returns:  The read entity.
/// </summary>

        public static ALModul GetById(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
	        return GetById(pHandler, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
        }//overload with use of user defaults

        public static ALModul GetById(DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
        {
        LoggerIG.StartPerformance(typeof(ALModulBase), "GetById ");

		// If the cache is set to load everything on the first GetById, the whole table is read
		// once here. After that, every lookup below is answered from the cache.
		if(GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)// optional. Retrieve alle once, fill cache.
		{
			GetAll(pHandler);
		}

		// The cache key is "mandant_modul", for example 3_17. It must stay in the same form as
		// GetIGCacheKey, or entities added after an insert or update will not be found here.
		string lIdString=GetString(pMandant) + "_" + GetString(pModul); 
                
		// Id parts may contain only of numbers and '_' so no preparation needed. Otherwise you may
		// use ID parts =ApplyFixSubst(optional prefix + GetString(PARTKEY)).
		ALModul aModul = (ALModul)GetIGCache().GetEntity(lIdString);

		// A null entity alone does not mean a miss: a key already cached with a null value records
		// a row known to be absent, so the database is not asked again.
		if(aModul == null && !GetIGCache().ContainsEntityKey(lIdString))
		{
			// Once the cache holds the full table (PAllDone), a key not found there cannot exist
			// in the database, so no stored procedure call is made and null is cached under the
			// key.
			if(!GetIGCache().PAllDone)
			{
				LoggerIG.Perform(typeof(ALModulBase), "(uncached) GetById pMandant: {0},pModul: {1}", pMandant, pModul);

				ALModulSet aSet = new ALModulSet();
				aSet.Tables.Add(CTableName);

				ALDataSetHelper.FillSchemaForTableModul(aSet.PTable, "");

				aSet = (ALModulSet)ALStoredProcCallBase.ALe0027GetById(pHandler, aSet.PTable, pMandant, pModul, pSelectColumns);
				aModul = aSet.GetEntity(0);
			}

            // Only results read with the full column list are cached, because a partial read would
            // leave later callers with entities missing columns. This check also caches a null
            // result, so an absent row is remembered.
            if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{
				aModul = (ALModul)GetIGCache().AddEntity(lIdString, aModul);
			}
		}
		else
		{
			LoggerIG.Perform(typeof(ALModulBase), "(cached) GetById: pMandant: {0},pModul: {1}", pMandant, pModul);
		}

        LoggerIG.EndPerformance(typeof(ALModulBase), "GetById ");

		return aModul;
        }

	    #endregion	// GetById
        #region HasNewerVersion
        /// <summary>
        /// Optimistic Locking: Check whether the rowid of the class instance matches the actual DB timestamp.
        /// </summary>
        /// <param name="pHandler">Handler</param>
        /// <returns>True if entity in db is changed, else false</returns>
        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            // If no row matches the key, lOldRowid stays empty. A loaded entity therefore counts
            // as newer, because its rowid differs from the empty array.
            byte[] lOldRowid = new byte[0];
            byte[] lNewRowid = new byte[0];
            // Reading PRowid replaces a null rowid with an empty array first. An entity that was
            // never saved, compared with a missing row, then counts as unchanged.
            lNewRowid = this.PRowid;

            // The rowid is read straight from the table and not through the cache, so changes made
            // by other sessions are seen.
            string lSelectRowidFromDb = "Select rowid From MODUL where MANDANT=" + this.PMandantKey + " and MODUL=" + this.PModulKey;
            System.Data.DataTable lTable = new System.Data.DataTable();
            DataHelper.AddNewColumn(lTable, "rowid", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSelectRowidFromDb, lTable);
            if (lTable.Rows.Count > 0)
                lOldRowid = (byte[])lTable.Rows[0][0];

            // A differing timestamp means another writer changed the row after this entity was
            // loaded or last refreshed.
            if (!IGCompare.AssertEqual(lNewRowid, lOldRowid))
                return true; 

            return false;
        }
        #endregion //HasNewerVersion
 
        #region SetCTime
        /// <summary>
        /// Sets creation date property for object and in database.
        /// </summary>
        /// <param name="pHandler">Handler</param>
        /// <param name="pValue">Date to set.</param>
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            UpdateField(pHandler, "ERF_DATUM", pValue);
        }
        #endregion //SetCTime

        #region SetMDate
        /// <summary>
        /// Sets modified date property for object and in database.
        /// </summary>
        /// <param name="pHandler">Handler</param>
        /// <param name="pValue">Date to set.</param>
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            UpdateField(pHandler, "MUTDATETIME", pValue);
        }
        #endregion // SetMDate
 
        #region UpdateField
        /// <summary>
        /// NOT FOR UI USE
        /// <br/>Updates a single column of this entity's row in the database.
        /// </summary>
        /// <param name="pHandler">Handler</param>
        /// <param name="pFieldName">Column name to update</param>
        /// <param name="pValue">value</param>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            DataBaseHandler lHandler = pHandler;
            // Without a caller handler, a private transaction is opened and committed here. With a
            // caller handler, committing is left to the caller.
            if (lHandler == null)
            {
                lHandler = new ALDataBaseHandler();
                lHandler.BeginTransaction();
            }
            // The column name is built into the SQL text, so pFieldName must be a real MODUL
            // column. Only the values go in as parameters.
            String strSql = "Update " + DataBaseFactory.GetDBO(lHandler) + CTableName + " SET " + pFieldName + "=@" + pFieldName + " WHERE " + "MANDANT=@MANDANT AND MODUL=@MODUL";
            IDbCommand myCommand = DataBaseFactory.CreateTextCommand(lHandler, strSql);
            DataBaseFactory.AddParameter(myCommand, lHandler, "MANDANT", this.PMandantKey, false);
            // The parameter name comes from CTableName, which is "MODUL", so it binds to @MODUL in
            // the WHERE clause.
            DataBaseFactory.AddParameter(myCommand, lHandler, CTableName, this.PModulKey, false);
            DataBaseFactory.AddParameter(myCommand, lHandler, pFieldName, pValue, false);
            ALCommandExecutorBase.ExecuteSqlCommand(lHandler, myCommand);
            if (pHandler == null)
            {
                lHandler.Commit();
            }
        }
        #endregion//UpdateField

        #region GetWhereClause
        public override string GetWhereClause()
        {
            return " where MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
        }
        #endregion //GetWhereClause()

        #region QueryGetAktiv
    
/// <summary>
///  Modul lesen mit der übergebenen Id falls Modul-Stat=1
///
/// <param name="pHandler">Specifies Handler</param>
/// <br/>  Description: Modul lesen mit der übergebenen Id falls Modul-Stat=1
/// <br/>     Input params:  pMandant,
/// <br/>     Input params:  pModul,
/// <br/>   returns:  The found entity or null.
/// </summary>

        public static ALModul QueryGetAktiv(DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
        {

            LoggerIG.StartPerformance(typeof(ALModulBase), "QueryGetAktiv ");

	        string lClassNameCached = null;
	        try
	        {
		        // Each mandant and modul pair has its own cache entry, for example
		        // "ALe0027GetAktiv_3_17". If GetString throws, the key stays null and the lookup
		        // runs with a null key.
		        lClassNameCached = "ALe0027GetAktiv_" + GetString(pMandant) + "_" + GetString(pModul);
	        }
	        catch
	        {
	        }

	        // The second argument is passed as true here and as false in QueryMand. It is part of
	        // how the cache stores and returns this set, so both this call and the AddSet below
	        // must keep the same value.
	        ALModulSet aSet = (ALModulSet)GetIGCache().GetSet(lClassNameCached, true);
	        if (aSet == null)
	        {
		        LoggerIG.Perform(typeof(ALModulBase), "(uncached) QueryGetAktiv pMandant: {0},pModul: {1}", pMandant, pModul);

				aSet = new ALModulSet();
				aSet.Tables.Add(CTableName);
		        
				ALDataSetHelper.FillSchemaForTableModul(aSet.PTable, "");

		        aSet = (ALModulSet)(ALStoredProcCallBase.ALe0027GetAktiv(pHandler, aSet.Tables[0], pMandant, pModul, pSelectColumns));

                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
		        {
			        aSet = (ALModulSet)GetIGCache().AddSet(lClassNameCached, aSet, true);
		        }
	        }
	        else
	        {
		        LoggerIG.Perform(typeof(ALModulBase), "(cached) QueryGetAktiv pMandant: {0},pModul: {1}", pMandant, pModul);
	        }

	        LoggerIG.EndPerformance(typeof(ALModulBase), "QueryGetAktiv aSet.PCount: {0}", aSet.PCount);

	        // More than one active row for a single key breaks the rule that the query returns 0
	        // or 1 rows. It is logged as fatal and thrown rather than picking one row at random.
	        if(aSet.PCount > 1)
	        {
		        LoggerIG.Fatal(typeof(ALModulBase), "Query: QueryGetAktiv should return 0-1 but returns  aSet.PCount: {0},pMandant: {1},pModul: {2}", aSet.PCount,pMandant,pModul);

		        string am1 = LoggerIG.GetRawMessageString("Query: QueryGetAktiv should return 0-1 but returns  aSet.PCount: {0},pMandant: {1},pModul: {2}", aSet.PCount,pMandant,pModul);
		        throw new Exception(am1);
	        }

            // No active row gives null, not an exception. Callers must check the result for null.
            if (aSet.PCount == 1)
                return aSet.GetEntity(0);
            else
                return null;
        }

	    #endregion	// QueryGetAktiv
	    
	    #region QueryMand
    
/// <summary>
///  Modul lesen mit der übergebenen MandantId
///
/// <param name="pHandler">Specifies Handler</param>
/// <br/>  Description: Modul lesen mit der übergebenen MandantId
/// <br/>     Input params:  pMandant,
/// <br/>   returns:  A set with the read entries.
/// </summary>

        public static ALModulSet QueryMand(DataBaseHandler pHandler, int pMandant, params string[] pSelectColumns)
        {

            LoggerIG.StartPerformance(typeof(ALModulBase), "QueryMand ");

	        string lClassNameCached = null;
	        try
	        {
		        // One cache entry per mandant, for example "ALe0027Mand_3". It is separate from
		        // the GetAll set, so an empty mandant is cached as an empty set.
		        lClassNameCached = "ALe0027Mand_" + GetString(pMandant);
	        }
	        catch
	        {
	        }

	        ALModulSet aSet = (ALModulSet)GetIGCache().GetSet(lClassNameCached, false);
	        if (aSet == null)
	        {
		        LoggerIG.Perform(typeof(ALModulBase), "(uncached) QueryMand pMandant: {0}", pMandant);

				aSet = new ALModulSet();
				aSet.Tables.Add(CTableName);
		        
				ALDataSetHelper.FillSchemaForTableModul(aSet.PTable, "");

		        aSet = (ALModulSet)(ALStoredProcCallBase.ALe0027Mand(pHandler, aSet.Tables[0], pMandant, pSelectColumns));

                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
		        {
			        aSet = (ALModulSet)GetIGCache().AddSet(lClassNameCached, aSet, false);
		        }
	        }
	        else
	        {
		        LoggerIG.Perform(typeof(ALModulBase), "(cached) QueryMand pMandant: {0}", pMandant);
	        }

	        LoggerIG.EndPerformance(typeof(ALModulBase), "QueryMand aSet.PCount: {0}", aSet.PCount);

            return aSet;
        }

	    #endregion	// QueryMand

        #region GetPKs
        /// <summary>
        /// Returns the primary key values of the entity.
        /// </summary>
        /// <returns>Array with the key values.</returns>
        public object[] GetPKs()
        {
            ArrayList lKeys = new ArrayList();
            lKeys.Add(PMandantKey);
            lKeys.Add(PModulKey);
            return (object[])lKeys.ToArray(typeof(object));
        }
        #endregion

        #region Save
        /// <summary>
        /// Saves a single entity (object) in the database and returns the number of affected rows.
        /// <br/>Performs CheckBeforeSave() before doing anything.
        /// <br/>Inserts new entity or performs DELETE if Entity is marked as Todelete
        /// </summary>
        /// <param name="pHandler">Handler</param>
        /// <returns>Affected rows in the database.</returns>
        public int Save(DataBaseHandler pHandler)
        {
            // If CheckBeforeSave fails, nothing is written and 0 rows are reported.
            if (!CheckBeforeSave())
                return 0;

            // Deletion is checked before PIsNew, so a row marked for deletion is deleted even if
            // other flags are set.
            if (PIsToDelete)
                return Delete(pHandler);

            if (PIsNew)
                return Insert(pHandler);

            object[] values = new object[] { PRowid, PMandantKey, PModulKey, PModulBezNr, PBpIndZen, PBelNum, PModulStat, PMutdatetime, PMutUser, PMandHerk, PErfDatum, PErfUser };
            // A loaded entity with no changes is skipped and 0 is returned. Only a dirty entity
            // causes an update.
            if (PIsDirty)
                return SaveChanges(pHandler);

            LoggerIG.Debug(typeof(ALModulBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);

            return 0; // 0 rows affcted.
        }
        #endregion
        #region Insert

        private int Insert(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALModulBase), "Insert ");

			// The creating and changing user are both taken from PUserInfo.PBenutzerID, not from
			// PMutUser or PErfUser. The database sets the timestamps, and they are read back
			// below.
			int lReturn = ALStoredProcCallBase.ALe0027Create(pHandler, PMandantKey, PModulKey, PModulBezNr, PBpIndZen, PBelNum, PModulStat, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID);
            // A result of 0 or less means no row was written. The cache entry is marked as failed
            // before throwing, so flags and events stay as they were.
            if (lReturn <= 0)
            {
                GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALModulBase), "Insert ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }

            // The rowid and audit columns are read back after the insert, so a later update or
            // HasNewerVersion compares against the current database timestamp.
            RefreshTimeStamp(pHandler);

            GetIGCache().EntityInserted(this);

            // The flags are cleared only after success, so calling Save again after this makes no
            // second insert.
            PIsNew = false;
            PIsDirty = false;

            FillJournalKeyInterface(ProcessTyp.INSERT);

            IGDBEvents.EntityInserted(pHandler, this);
                
			LoggerIG.EndPerformance(typeof(ALModulBase), "Insert ");
            return lReturn;
        }
        #endregion
             
        #region SaveChanges

        private int SaveChanges(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALModulBase), "SaveChanges ");

			// The rowid passed in lets the stored procedure refuse the update if another writer
			// changed the row. That case shows up as 0 rows and the exception below.
			int lReturn = ALStoredProcCallBase.ALe0027Update(pHandler, PRowid, PMandantKey, PModulKey, PModulBezNr, PBpIndZen, PBelNum, PModulStat, PUserInfo.PBenutzerID, PMandHerk);
            if (lReturn <= 0)
            {
                GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALModulBase), "Update ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }

            // The new rowid must be stored before the next save, or that save would fail the rowid
            // check.
            RefreshTimeStamp(pHandler);

            GetIGCache().EntityUpdated(this);

            PIsDirty = false;

            FillJournalKeyInterface(ProcessTyp.UPDATE);

            IGDBEvents.EntityChanged(pHandler, this);

            LoggerIG.EndPerformance(typeof(ALModulBase), "SaveChanges ");
            return lReturn;
        }

        #endregion
        #region Delete

        private int Delete(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALModulBase), "Delete ");

			// The delete also passes the rowid, so a row changed by someone else after loading is
			// not removed.
			int lReturn = ALStoredProcCallBase.ALe0027Delete(pHandler, PRowid, PMandantKey, PModulKey);
            if (lReturn <= 0)
            {
                GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALModulBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }

            GetIGCache().EntityDeleted(this);

            // After deletion the entity counts as new and is protected from saving, so it is not
            // silently inserted again by a later Save.
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            SetSaveProtected(ProtectReason.ENTITY_DELETED);

            FillJournalKeyInterface(ProcessTyp.DELETE);

            IGDBEvents.EntityDeleted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALModulBase), "Delete ");
            return lReturn;
        }
        #endregion

		#region RefreshTimeStamp
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALModulBase), "RefreshTimeStamp ");
			try
			{
                DataSet lSet = new DataSet();
                lSet.Tables.Add("RefreshTimeStampModul");
                ALDataSetHelper.FillSchemaForALe0027RefTime(lSet.Tables[0], "");
  
                lSet = ALStoredProcCallBase.ALe0027RefTime(pHandler, lSet.Tables[0], PMandantKey, PModulKey);

                // Column order of the RefTime result: 0 rowid, 1 MUTDATETIME, 2 MUT_USER, 3
                // ERF_DATUM, 4 ERF_USER. These fill entity slots 0, 7, 8, 10 and 11. It expects at
                // least one row.
                this[0] = lSet.Tables[0].Rows[0][0];
                this[7] = lSet.Tables[0].Rows[0][1];
                this[8] = lSet.Tables[0].Rows[0][2];
                this[10] = lSet.Tables[0].Rows[0][3];
                this[11] = lSet.Tables[0].Rows[0][4];

			}
				finally
			{
				LoggerIG.EndPerformance(typeof(ALModulBase), "RefreshTimeStamp ");
			}
		}
		#endregion
		#endregion
        #region "clone objects"
        /// <summary>
        /// Clones (copys deep) an entity-object, and assigns a new unique ID to it. Use only if you are sure it fits the needs.
        /// </summary>
        /// <param name="pIncludeVirtual"> true if including, false if excluding the virtual cols and props </param>
        /// <returns>A copy of the original object.</returns>
        public ALModul CloneEntity(bool pIncludeVirtual)
        {
            ALModul aModul = new ALModul();
            this.CloneEntityBase(aModul, pIncludeVirtual);
            return aModul;
        }
        #endregion
        #region cache management
        /// <summary>
        /// Returns the IGCache per type depending remanence level.
        /// </summary>
        /// <returns></returns>
        public static IGCache GetIGCache()
        {
            // A cache assigned in the table info takes priority. Otherwise a shared application
            // cache holding 500 entries is reused, or created once.
            IGCache lIGCache = GetTableInfo().PIGCache;
            if (lIGCache == null)
            {
                lIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALModul));
                if (lIGCache == null)
                {
					lIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALModul), typeof(ALModulSet), IGCache.IGCacheTyp.APPLICATION, 500, true);
                }
            }
            return lIGCache;
        }

        /// <summary>
        /// Build cache key of the entity.
        /// </summary>
        /// <returns>Cache key string.</returns>
        public override string GetIGCacheKey()
        {
            // This must give the same key as the lIdString built in GetById.
            return GetString(PMandantKey) + "_" + GetString(PModulKey);
        }
        #endregion //cache management
         
        #region metadata management
        /// <summary>
        /// Returns all parameterinformation of the corresponding DB object.
        /// </summary>
        /// <returns></returns>
	    public static TableInfo GetTableInfo() 
	    { 
          // The metadata is built on first use and kept in a static field. Two first calls at the
          // same time may each build it, and the last one wins.
          if (sTableInfo != null) return sTableInfo;

          TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALModul), typeof(ALModulSet), "AL_", false, false, true);
         
          ColumnInfoCollection lPColumnInfos = new ColumnInfoCollection();
          lPColumnInfos.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), System.Data.SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(1, "MANDANT", CPMandantKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(2, "MODUL", CPModulKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(3, "MODUL_BEZ_NR", CPModulBezNr, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCModulBezNr", "PColPModulBezNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(4, "BP_IND_ZEN", CPBpIndZen, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCBpIndZen", "PColPBpIndZen", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(5, "BEL_NUM", CPBelNum, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCBelNum", "PColPBelNum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(6, "MODUL_STAT", CPModulStat, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCModulStat", "PColPModulStat", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(7, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          // Derived display columns reuse the source column's index, so the collection holds 16
          // entries for 12 stored columns.
          lPColumnInfos.Add(new ColumnInfo(7, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(8, "MUT_USER", CPMutUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(8, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(9, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(10, "ERF_DATUM", CPErfDatum, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(10, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(11, "ERF_USER", CPErfUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
          lPColumnInfos.Add(new ColumnInfo(11, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
          //This is a columninfo for a virtual column ModulBezNrText. 
          lPColumnInfos.Add(new ColumnInfo(-1, "ModulBezNrText", CPModulBezNrText, typeof(System.String), typeof(System.String), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCModulBezNrText", "PColPModulBezNrText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
          FKInfoCollection lPFKInfos = new FKInfoCollection();
          lTableInfo.PColumnInfos = lPColumnInfos;
          lTableInfo.PFKInfos = lPFKInfos;
          lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler); 
          sTableInfo = lTableInfo;
          return sTableInfo; 
	    }
 
	    #endregion	// metadata management
        #region GetColumnInfoForProperty
        /// <summary>
	    /// function to get information about a column or property
	    /// </summary>
	    /// <param name="pPropertyName">Name of the property</param>
		/// <returns>A info struct including reference informationfor upper layers.</returns> 
	    public static ColumnInfo GetColumnInfoForProperty(string pPropertyName) 
	    { 
		    try
		    {
			    // Lookup failures come back as null, not as exceptions, so callers must check for
			    // null.
			    return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
		    }
		    catch
		    {
			    return null;
		    }
	    }
	    #endregion GetColumnInfoForProperty
        #region GetColumnInfoForColumn
        /// <summary>
	    /// function to get information about a column or property
	    /// </summary>
	    /// <param name="pColumnName">Name of the column</param>
		/// <returns>A info struct including reference informationfor upper layers.</returns> 
	    public static ColumnInfo GetColumnInfoForColumn(string pColumnName) 
	    { 
		    try
		    {
                return GetTableInfo().PColumnInfos.Find(pColumnName);
		    }
		    catch
		    {
			    return null ;
		    }
	    }

#endregion	// GetColumnInfoForColumn

        #region FillSchema
        /// <summary>
	    /// Defines the relational schema of a dataset table to fill entities of class ALModul.
	    /// </summary>
	    /// <param name="pDataSet">
	    /// A strong typed set of data of class ALModulSet.
	    /// </param>
	    /// <param name="pPrefix">
	    /// 
	    /// A prefix string which can be defined as parameter. It must be prepended at the
	    /// column names in the table e.g. it helps to avoid dublicates during select and  let's you
	    /// even select from more dummy tables. (Where you normally do a join)
	    /// <p>Example:</p>
	    /// If you wish to fill items and store it in a dataset
	    /// and you also need info about the source titles of the items, but you wish to store
	    /// that information in a dummy source titles table inside the datatable, you can prepend
	    /// the Prefix "ST_" for Source Title. If you use that with the allfill-method
	    /// it will get both items and all corresponding source titles in this dataset, but
	    /// in different tables.
	    /// </param>
	    /// <returns>
	    /// The method returns the added table in the dataset. 
	    /// If the table already exists in the set, the existing table is returned.
	    /// </returns>
	    public static DataTable FillSchema(DataSet pDataSet, string pPrefix) 
	    { 
          DataTable lDataTable = null;
          // The schema is added only once per data set. A table already present is returned as it
          // is, and pPrefix is ignored for it.
          if (pDataSet.Tables.Contains(CTableName)==false) 
          {
              lDataTable = pDataSet.Tables.Add(CTableName);
              ALDataSetHelper.FillSchemaForTableModul(lDataTable, pPrefix);
          }
          lDataTable = pDataSet.Tables[CTableName];
          return lDataTable;
	    }

        #endregion	// FillSchema
	      
    } // class ALModulBase
	
    #endregion //ALModulBase

   
}
