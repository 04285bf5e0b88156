/*
 * Maps rows of the BILDOBJEKT_BEZ table onto an entity whose thirteen values live in indexed
 * storage slots 0 to 12, and offers static lookups by primary key and by several search criteria,
 * plus instance methods that insert, update and delete the row. Every static lookup asks the
 * per-type cache from GetIGCache first, calls a stored procedure only on a miss, and stores the
 * result back only when all columns were selected. Save dispatches to Delete, Insert or
 * SaveChanges by the entity's state flags; after a write the cache is notified and journal and
 * database events are raised, and after an insert or update RefreshTimeStamp also reloads the
 * audit columns and row version. The three values BILDOBJ_BEZ_NR, MANDANT and MODUL identify a row
 * everywhere, and GetTableInfo builds the column layout once and reuses it for the shared Entity
 * machinery.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region ALBildobjektBezBase
    /// <summary>
    /// <para>This is generated base class.</para>
    /// </summary>
	public class ALBildobjektBezBase : Ch.Norrolix.DBLayer.Entity, IConcurrentEntity, IEntity
	{
		/// <summary>
		/// Created before a table get collected
		/// </summary>
		public const string txtMarkenPrefix = "";
    
		/// <summary>
		/// <para>This is the default table name string constant.</para>
		/// </summary>
		public const string CTableName = "BILDOBJEKT_BEZ";
        		
		#region public properties Entity column name string constants
		//SQL Table Name:BILDOBJEKT_BEZ
		public const string CPRowIndex = "PRowIndex";
		/// <summary>
		/// Property-name constants; GetTableInfo passes them into each ColumnInfo so that
		/// FindProperty can resolve a property name to its column description.
		/// </summary>
		public const string CPBildobjBezNrKey = "PBildobjBezNrKey";
		public const string CPObjektNr = "PObjektNr";
		public const string CPObjektTyp = "PObjektTyp";
		public const string CPBildObjektNr = "PBildObjektNr";
		public const string CPMandantKey = "PMandantKey";
		public const string CPModulKey = "PModulKey";
		public const string CPBezeichnung = "PBezeichnung";
		/// <summary>
		/// Used by GetTableInfo both as the VarChar size and as the display length of the
		/// Bezeichnung column, so changing it changes both.
		/// </summary>
		public const int CPBezeichnungMaxLength = 255;
		public const string CPExtern = "PExtern";
		public const string CPErfDatum = "PErfDatum";	
		/// <summary>
		/// The FormattedStringDate and NameVorname constants name derived, read-only properties
		/// that have no database column of their own; GetTableInfo gives each one the storage index
		/// of the column it is computed from.
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPMutdatetime = "PMutdatetime";	
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPRowid = "PRowid";

		#endregion
		#region public properties Attribut - Entity column name Hashtable
        /// <summary>
        /// Field count
        /// </summary>
		public const int CColumnCount = 13;

		#endregion

		/// <summary>
		/// Filled on the first call to GetTableInfo and returned unchanged by every later call, so
		/// the column layout is built at most once while it stays set.
		/// </summary>
		private static Entity.TableInfo sTableInfo = null;

		#region Properties declaration

		/// <summary>
		/// Backing field is static while the property is an instance property, so assigning
		/// PErfDatumDateFormat on one entity changes the format used by every ALBildobjektBez. The
		/// default pattern gives two-digit day and month, four-digit year and 24-hour time
		/// separated by dots and colons.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		public  string PErfDatumDateFormat
		{
			get{return perfdatumDateFormat;}
			set{perfdatumDateFormat = value;}
		}
		/// <summary>
		/// Same static-backing arrangement as the creation-date format: setting
		/// PMutdatetimeDateFormat on any instance affects all instances of this type.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		public  string PMutdatetimeDateFormat
		{
			get{return pmutdatetimeDateFormat;}
			set{pmutdatetimeDateFormat = value;}
		}
		#endregion

		#region Constructors
		protected ALBildobjektBezBase()
		{
            // Sets ObjectData to CColumnCount, which is 13, matching the storage indices 0 to 12
            // that the column properties read and write; adding a column means raising this count
            // as well.
            this.ObjectData = CColumnCount;
        }

        /// <summary>
        /// Deserialization constructor; all entity state is restored by the Entity base, and
        /// GetObjectData likewise only delegates to the base, so this class adds no serialized
        /// fields of its own.
        /// </summary>
        protected ALBildobjektBezBase(SerializationInfo pInfo, StreamingContext pContext)
			: base(pInfo, pContext)
		{}
		#endregion


		#region Virtual Methodes (Overrides base Class Entity)

		#region PEntityType
        /// <summary>
        /// Base Interface implementation
        /// </summary>
		public static Type PEntityType
		{
			get
			{
				// Returns the derived type ALBildobjektBez rather than this base type, which is
				// also the type under which GetIGCache registers the cache.
				return typeof(ALBildobjektBez);
			}
		}

        #endregion
        #region PIGCache
        /// <summary>
        /// Base Interface implementation
        /// </summary>
		public override IGCache PIGCache
		{
			// Delegates to the static GetIGCache, so every instance shares the one cache for this
			// entity type.
			get{return GetIGCache();}
		}

        #endregion
        #region PTableInfo
        /// <summary>
        /// Base Interface implementation
        /// </summary>
		public override Entity.TableInfo PTableInfo
		{
			// Delegates to the static GetTableInfo, so every instance sees the same shared
			// TableInfo object.
			get{return GetTableInfo();}
		}

        #endregion
        #region PTextmarkenPrefix
		/// <summary>
		/// Base Interface implementation
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get{return txtMarkenPrefix;}
		}

		#endregion

        #region PJournalKeyInterface
        private JournalKeyInterface journalKeyInterface = null;

        /// <summary>
        /// Base Interface implementation
        /// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
            {
                // Created lazily on first read, so the getter never returns null unless null was
                // assigned through the setter and read back before this check runs again; a null
                // assignment is replaced by a fresh instance on the next get.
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

        #endregion
        #region PIGKeyBase
        private IGKeyBase igKeyBase = null;

        /// <summary>
        /// Base Interface implementation
        /// </summary>
		public override IGKeyBase PIGKeyBase
		{
			// Plain stored value with no lazy default; it stays null until something assigns it.
			get{return igKeyBase;}
			set{igKeyBase = value;}
		}

		#endregion
        #endregion Virtual Methodes


        #region Column property declaration
        public int PBildobjBezNrKey
        {
            get 
            {
                // Column getters share one pattern: when the slot is null they first store a
                // default through their own setter (0 here) and then cast the slot, so the cast
                // never meets a null and a read of an empty slot leaves the default written into
                // storage.
                if (IsNull(0))
                    PBildobjBezNrKey = 0;
                return (Int32)this[0];
            }
            set 
            {
                this.SetValue(0, value);
            }
        }
        public int PObjektNr
        {
            get 
            {
                if (IsNull(1))
                    PObjektNr = 0;
                return (Int32)this[1];
            }
            set 
            {
                this.SetValue(1, value);
            }
        }
        public int PObjektTyp
        {
            get 
            {
                if (IsNull(2))
                    PObjektTyp = 0;
                return (Int32)this[2];
            }
            set 
            {
                this.SetValue(2, value);
            }
        }
        public int PBildObjektNr
        {
            get 
            {
                if (IsNull(3))
                    PBildObjektNr = 0;
                return (Int32)this[3];
            }
            set 
            {
                this.SetValue(3, value);
            }
        }
        public int PMandantKey
        {
            get 
            {
                if (IsNull(4))
                    PMandantKey = 0;
                return (Int32)this[4];
            }
            set 
            {
                this.SetValue(4, value);
            }
        }
        public int PModulKey
        {
            get 
            {
                if (IsNull(5))
                    PModulKey = 0;
                return (Int32)this[5];
            }
            set 
            {
                this.SetValue(5, value);
            }
        }
        public string PBezeichnung
        {
            get 
            {
                if (IsNull(6))
                    PBezeichnung = "";
                return (String)this[6];
            }
            set 
            {
                this.SetValue(6, value);
            }
        }
        public short PExtern
        {
            get 
            {
                // Unlike the other columns this getter tests IsFilled rather than IsNull before
                // storing the default 0; the slot is then cast to short, matching the SmallInt
                // type declared for Extern in GetTableInfo.
                if (!IsFilled(7))
                    PExtern = 0;
                return (short)this[7];
            }
            set 
            {
                this.SetValue(7, value);
            }
        }

        public object PErfDatum
        {
            get 
            {
                // Read-only: returns DBNull.Value instead of a DateTime when IsNullDate reports
                // the slot as empty, so callers must test for DBNull before casting. The value is
                // written only by RefreshTimeStamp or SetCDate paths.
                if (IsNullDate(8))
                    return DBNull.Value;
                else
                    return (DateTime)this[8]; 
            }
        }

		public string PErfDatumFormattedStringDate
		{
			get
            {
                // Formats with the invariant culture so the separators in the shared pattern
                // appear exactly as written, independent of the thread culture; an empty date
                // yields an empty string rather than an exception.
                if (IsNull(PErfDatum))
                    return "";
                else
                    return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
		}

        public int PErfUser
        {
            get 
            {
                if (IsNull(9))
                    PErfUser = 0;
                return (Int32)this[9];
            }
            set 
            {
                // Written with the three-argument SetValue overload passing false, unlike the
                // editable columns above; the same form is used for MUT_USER and ROWID, the values
                // that RefreshTimeStamp reloads from the database.
                SetValue(9, value, false);
            }
        }
		public string PErfUserNameVorname
		{
			get{
                // Looks the user up through ISServices on every read using the stored ERF_USER id;
                // there is no caching here, and an unknown id yields an empty string.
                UserInfo info = ISServices.GetUserInfoTryMiaPartner(PErfUser);
                if (info != null)
                    return info.PBenutzerNameVorname;
                else
				    return "";
			}
		}

        public object PMutdatetime
        {
            get 
            {
                if (IsNullDate(10))
                    return DBNull.Value;
                else
                    return (DateTime)this[10]; 
            }
        }

		public string PMutdatetimeFormattedStringDate
		{
			get
            {
                // Mirrors PErfDatumFormattedStringDate for the modification timestamp, using the
                // separate static PMutdatetimeDateFormat pattern.
                if (IsNull(PMutdatetime))
                    return "";
                else
                    return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
		}

        public int PMutUser
        {
            get 
            {
                if (IsNull(11))
                    PMutUser = 0;
                return (Int32)this[11];
            }
            set 
            {
                SetValue(11, value, false);
            }
        }
		public string PMutUserNameVorname
		{
			get{
                // Same per-read lookup as PErfUserNameVorname, using the MUT_USER id in slot 11.
                UserInfo info = ISServices.GetUserInfoTryMiaPartner(PMutUser);
                if (info != null)
                    return info.PBenutzerNameVorname;
                else
				    return "";
			}
		}
        public byte[] PRowid
        {
            get 
            {
                // An empty row version becomes a zero-length byte array, so HasNewerVersion and
                // the update and delete calls always receive a non-null array.
                if (IsNull(12))
                    PRowid = new Byte[0];
                return (Byte[])this[12];
            }
            set 
            {
                SetValue(12, value, false);
            }
        }

        #endregion

		#region FkProperties
		#region PFkBildobjekt
        /// <summary>
        /// return ALBildobjekt or empty ALBildobjekt
        /// </summary>
		public ALBildobjekt PFkBildobjekt
		{
			// Passes a null handler and no select columns, so the parent row is fetched with all
			// columns and may be served from the ALBildobjekt cache; GetFkBildobjekt guarantees a
			// non-null result.
			get{return GetFkBildobjekt(null, new string[0]);}
		}
		#endregion PFkBildobjekt
		#endregion

        #region GetObjectData
        /// <summary>
        /// Serialisation
        /// </summary>
        /// <param name="pInfo"></param>
        /// <param name="pContext"></param>
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion

        #region ClearCache
        /// <summary>
        /// Globaly cache clear for ALBildobjektBez
        /// </summary>
        public static void ClearCache()
       {
           //clear all from cache manually if needed for foreign contexts
           GetIGCache().Clear(false);
       }

       #endregion
		
		#region GetById (ALBildobjektBez)
        /// <summary>
        /// Get Entity ALBildobjektBez for Primary Key
        /// </summary>
         /// <param name="pHandler">Database Handler</param>
         /// <param name="pBildobjBezNr"></param>
		 /// <param name="pMandant"></param>
		 /// <param name="pModul"></param>
        /// <param name="pSelectColumns">for save SET use empty array SELECT all (default)</param>
		/// <returns>ALBildobjektBez or null if not found</returns>
        public static ALBildobjektBez GetById(DataBaseHandler pHandler, int pBildobjBezNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "GetById ");
            // The cache key joins the three primary key parts with underscores, in the same order
            // as GetIGCacheKey builds it from an entity, so entities added to the cache after a
            // save can be found again here.
            string lCacheKey = GetString(pBildobjBezNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            ALBildobjektBez aEntity = (ALBildobjektBez)GetIGCache().GetEntity(lCacheKey);
            // A null entity together with a key that the cache already holds means the row is
            // recorded as absent; that case falls to the cached branch and returns null without
            // touching the database.
            if (aEntity == null && ! GetIGCache().ContainsEntityKey(lCacheKey))
            {
				// When the cache reports PAllDone no database call is made and aEntity stays null
				// before the AddEntity call below.
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALBildobjektBezBase), "(uncached) GetById pBildobjBezNr: {0},pMandant: {1},pModul: {2}", pBildobjBezNr ,pMandant ,pModul );
                    ALBildobjektBezSet objSet = new ALBildobjektBezSet();
                    objSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableBildobjektBez(objSet.PTable, "");
                    // The stored procedure fills the prepared table; passing pSelectColumns lets
                    // it restrict the selected columns, and the returned set replaces the empty
                    // one created above.
                    objSet = (ALBildobjektBezSet)ALStoredProcCallBase.ALe0105GetById(pHandler, objSet.PTable, pBildobjBezNr ,pMandant ,pModul ,pSelectColumns);
                    // Takes the first row of the result as the entity; a primary-key lookup
                    // returns at most one row.
                    aEntity = objSet.GetEntity(0);
				}
                // Only a full-column result is cached, because a partially filled entity must not
                // be served later to a caller expecting all columns; AddEntity's return value is
                // used because it may hand back an entry already present under the key.
                if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    //if all_done was true entry might already be in cache
                    aEntity = (ALBildobjektBez)GetIGCache().AddEntity(lCacheKey, aEntity);
                }
            }
            else
            {
                // Cache hit, including a recorded absence, in which case null is returned.
                LoggerIG.Perform(typeof(ALBildobjektBezBase), "(cached) GetById: pBildobjBezNr: {0},pMandant: {1},pModul: {2}", pBildobjBezNr ,pMandant ,pModul);
            }
            LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "GetById ");
            return aEntity;
        }
        #endregion GetById
		#region HasNewerVersion
        /// <summary>
        /// Checking for changes in the database since this instance was queried from the datebase
        /// </summary>
        /// <param name="pHandler"></param>
        /// <returns></returns>
        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
			// The local rowid copy comes from PRowid, which is never null; lRowid stays an empty
			// array when no row matches the key, so a deleted row compares unequal unless the
			// in-memory version is also empty.
			byte [] lRowid = new Byte[0];
			byte [] rowid = new Byte[0];
			rowid = PRowid;
            // Builds the key filter from the three primary key integers and selects only the ROWID
            // column, which is compared as the row version.
            string sql = "Select ROWID From BILDOBJEKT_BEZ where BILDOBJ_BEZ_NR=" + PBildobjBezNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
            DataTable tab = new DataTable();
            // The result table is prepared with a byte-array ROWID column before filling so that
            // the value can be cast to byte[] below.
            DataHelper.AddNewColumn(tab, "ROWID", typeof(Byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sql, tab);
            if (tab.Rows.Count > 0)
                lRowid = (byte[])tab.Rows[0][0];
			// Any difference between the database row version and the one loaded into this entity
			// counts as a newer version; equal arrays mean the row is unchanged since it was read
			// or last refreshed.
			if (! IGCompare.AssertEqual(rowid, lRowid))
				return true;
			return false;
        }

        #endregion
		#region SetCDate
        /// <summary>
        /// Set the create date of the current record
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pValue"></param>
        public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
        {
            // Writes ERF_DATUM directly in the database for this row's primary key through
            // UpdateField; the in-memory slot 8 is not changed by this call.
            UpdateField(pHandler, "ERF_DATUM", pValue);
        }

		#endregion SetCDate
		#region SetMDate
        /// <summary>
        /// Set the modify date of the current record
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pValue"></param>
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            // Writes MUTDATETIME the same way through UpdateField, leaving the in-memory slot 10
            // as it was.
            UpdateField(pHandler, "MUTDATETIME", pValue);
        }

		#endregion SetMDate

		#region UpdateField
        /// <summary>
        /// Dynamic update of any FIELD in this table for the current record.
        /// see every table for valid FIELDNAME string
        /// The record is determined by the primary keys.
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pFieldName"></param>
        /// <param name="pValue"></param>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            // The field name is placed verbatim into the SQL text as a column and as a parameter
            // name, so only identifier-shaped names pass: for example ERF_DATUM matches, while a
            // name containing a space, a dot or a semicolon throws ArgumentException before any
            // handler is created.
            if (pFieldName == null || !Regex.IsMatch(pFieldName, "^[A-Za-z_][A-Za-z0-9_]*$"))
                throw new ArgumentException("Invalid field name", "pFieldName");

			DataBaseHandler lHandler = pHandler;
            // With no caller handler the method opens its own handler and transaction, and then
            // owns both the commit and the rollback; a handler passed in is used as is and its
            // transaction is left to the caller.
            if (lHandler == null)
            {
                lHandler = new ALDataBaseHandler();
                lHandler.BeginTransaction();
            }

            try
            {
            // The schema prefix from GetDBO is concatenated directly in front of BILDOBJEKT_BEZ;
            // the row is chosen by the three primary key parameters, and the new value is bound as
            // a parameter named after the field.
            string sql = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(lHandler), CTableName, pFieldName, "BILDOBJ_BEZ_NR=@BILDOBJ_BEZ_NR AND MANDANT=@MANDANT AND MODUL=@MODUL");
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(lHandler, sql);
            DataBaseFactory.AddParameter(cmd, lHandler, "BILDOBJ_BEZ_NR", PBildobjBezNrKey, false);
            DataBaseFactory.AddParameter(cmd, lHandler, "MANDANT", PMandantKey, false);
            DataBaseFactory.AddParameter(cmd, lHandler, "MODUL", PModulKey, false);
			// The value parameter is added last, after the three key parameters that the WHERE
			// clause refers to.
			DataBaseFactory.AddParameter(cmd, lHandler, pFieldName, pValue, false);
			
            ALCommandExecutorBase.ExecuteSqlCommand(lHandler, cmd);
            }
            catch
            {
                // Rollback applies only to the handler created here; the exception is rethrown in
                // both cases, so callers always see the failure.
                if (pHandler == null)
                    lHandler.Rollback();
                throw;
            }
            // Commit runs only for the handler created in this method. If ExecuteSqlCommand
            // throws, that handler is rolled back above instead.
            if (pHandler == null)
                lHandler.Commit();
        }
		

        #endregion UpdateField


		#region GetWhereClause
		/// <summary>
		/// </summary>
		public override string GetWhereClause()
		{
			// Produces the same three-part key filter used in HasNewerVersion, with a leading
			// space and the where keyword included so callers can append it directly.
			return " where BILDOBJ_BEZ_NR=" + PBildobjBezNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
		}

		#endregion GetWhereClause

		#region QueryByBezeichnung (ALBildobjektBez)
        /// <summary>
        /// Query ALBildobjektBez for search criteria
        /// </summary>
        /// <param name="pHandler">>Database Handler</param>
         /// <param name="pBezeichnung">not null value</param>
		 /// <param name="pMandant">not null value</param>
		 /// <param name="pModul">not null value</param>
        /// <param name="pSelectColumns">for save SET use empty array SELECT all (default)</param>
		/// <returns>ALBildobjektBezSet with result entities (0..n)</returns>
        public static ALBildobjektBezSet QueryByBezeichnung(DataBaseHandler pHandler, string pBezeichnung, int pMandant, int pModul, params string[] pSelectColumns)
        {
			LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "QueryByBezeichnung ");
			string lCacheKey = null;
			try
			{
				 // Cache keys for each query start with the stored procedure name and join every
				 // search argument with underscores, so different queries with the same values
				 // never share a key. If building the key throws, lCacheKey stays null and that
				 // null is what the cache lookup below receives.
				 lCacheKey = "ALe0105ByBezeichnung_" + GetString(pBezeichnung) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}
			// Returns the cached result set for these exact arguments, or null on a miss, which
			// triggers the stored procedure call.
			ALBildobjektBezSet aSet = (ALBildobjektBezSet)GetIGCache().GetSet(lCacheKey, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(uncached) QueryByBezeichnung pBezeichnung: {0},pMandant: {1},pModul: {2}", pBezeichnung ,pMandant ,pModul );
                aSet = new ALBildobjektBezSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBildobjektBez(aSet.PTable, "");
				aSet = (ALBildobjektBezSet)ALStoredProcCallBase.ALe0105ByBezeichnung(pHandler, aSet.Tables[0], pBezeichnung ,pMandant ,pModul ,pSelectColumns);
				// As in GetById, a result fetched with a column subset is returned but not cached;
				// AddSet's return value replaces aSet, so a set already present under the key may
				// be returned instead.
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBildobjektBezSet)GetIGCache().AddSet(lCacheKey, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(cached) QueryByBezeichnung pBezeichnung: {0},pMandant: {1},pModul: {2}", pBezeichnung ,pMandant ,pModul );
			}
			// The row count of the returned set is logged with the end of the timing, whether the
			// set came from the cache or the database.
			LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "QueryByBezeichnung aSet.PCount: {0}", aSet.PCount);
			return aSet;
        }
		#endregion QueryByBezeichnung

		#region QueryByBildobjektNr (ALBildobjektBez)
        /// <summary>
        /// Query ALBildobjektBez for search criteria
        /// </summary>
        /// <param name="pHandler">>Database Handler</param>
         /// <param name="pBildObjektNr">not null value</param>
		 /// <param name="pMandant">not null value</param>
		 /// <param name="pModul">not null value</param>
        /// <param name="pSelectColumns">for save SET use empty array SELECT all (default)</param>
		/// <returns>ALBildobjektBezSet with result entities (0..n)</returns>
        public static ALBildobjektBezSet QueryByBildobjektNr(DataBaseHandler pHandler, int pBildObjektNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
			LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "QueryByBildobjektNr ");
			string lCacheKey = null;
			try
			{
				 // Key uses prefix ALe0105ByBildobjektNr_ followed by BildObjektNr, Mandant and
				 // Modul.
				 lCacheKey = "ALe0105ByBildobjektNr_" + GetString(pBildObjektNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}
			ALBildobjektBezSet aSet = (ALBildobjektBezSet)GetIGCache().GetSet(lCacheKey, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(uncached) QueryByBildobjektNr pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr ,pMandant ,pModul );
                aSet = new ALBildobjektBezSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBildobjektBez(aSet.PTable, "");
				aSet = (ALBildobjektBezSet)ALStoredProcCallBase.ALe0105ByBildobjektNr(pHandler, aSet.Tables[0], pBildObjektNr ,pMandant ,pModul ,pSelectColumns);
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBildobjektBezSet)GetIGCache().AddSet(lCacheKey, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(cached) QueryByBildobjektNr pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr ,pMandant ,pModul );
			}
			LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "QueryByBildobjektNr aSet.PCount: {0}", aSet.PCount);
			return aSet;
        }
		#endregion QueryByBildobjektNr

		#region QueryByBildObjektNrObjektTyp (ALBildobjektBez)
        /// <summary>
        /// Query ALBildobjektBez for search criteria
        /// </summary>
        /// <param name="pHandler">>Database Handler</param>
         /// <param name="pBildObjektNr">not null value</param>
		 /// <param name="pObjektTyp">not null value</param>
		 /// <param name="pMandant">not null value</param>
		 /// <param name="pModul">not null value</param>
        /// <param name="pSelectColumns">for save SET use empty array SELECT all (default)</param>
		/// <returns>ALBildobjektBezSet with result entities (0..n)</returns>
        public static ALBildobjektBezSet QueryByBildObjektNrObjektTyp(DataBaseHandler pHandler, int pBildObjektNr, int pObjektTyp, int pMandant, int pModul, params string[] pSelectColumns)
        {
			LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "QueryByBildObjektNrObjektTyp ");
			string lCacheKey = null;
			try
			{
				 // Four search arguments go into this key, in the same order as the stored
				 // procedure's parameters.
				 lCacheKey = "ALe0105ByBildObjektNrObjektTyp_" + GetString(pBildObjektNr) + "_" + GetString(pObjektTyp) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}
			ALBildobjektBezSet aSet = (ALBildobjektBezSet)GetIGCache().GetSet(lCacheKey, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(uncached) QueryByBildObjektNrObjektTyp pBildObjektNr: {0},pObjektTyp: {1},pMandant: {2},pModul: {3}", pBildObjektNr ,pObjektTyp ,pMandant ,pModul );
                aSet = new ALBildobjektBezSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBildobjektBez(aSet.PTable, "");
				aSet = (ALBildobjektBezSet)ALStoredProcCallBase.ALe0105ByBildObjektNrObjektTyp(pHandler, aSet.Tables[0], pBildObjektNr ,pObjektTyp ,pMandant ,pModul ,pSelectColumns);
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBildobjektBezSet)GetIGCache().AddSet(lCacheKey, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(cached) QueryByBildObjektNrObjektTyp pBildObjektNr: {0},pObjektTyp: {1},pMandant: {2},pModul: {3}", pBildObjektNr ,pObjektTyp ,pMandant ,pModul );
			}
			LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "QueryByBildObjektNrObjektTyp aSet.PCount: {0}", aSet.PCount);
			return aSet;
        }
		#endregion QueryByBildObjektNrObjektTyp

		#region QueryByBildObjektNrObjNrTyp (ALBildobjektBez)
        /// <summary>
        /// Query ALBildobjektBez for search criteria
        /// </summary>
        /// <param name="pHandler">>Database Handler</param>
         /// <param name="pBildObjektNr">not null value</param>
		 /// <param name="pObjektNr">not null value</param>
		 /// <param name="pObjektTyp">not null value</param>
		 /// <param name="pMandant">not null value</param>
		 /// <param name="pModul">not null value</param>
        /// <param name="pSelectColumns">for save SET use empty array SELECT all (default)</param>
		/// <returns>ALBildobjektBezSet with result entities (0..n)</returns>
        public static ALBildobjektBezSet QueryByBildObjektNrObjNrTyp(DataBaseHandler pHandler, int pBildObjektNr, int pObjektNr, int pObjektTyp, int pMandant, int pModul, params string[] pSelectColumns)
        {
			LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "QueryByBildObjektNrObjNrTyp ");
			string lCacheKey = null;
			try
			{
				 // Five search arguments go into this key; ObjektNr sits between BildObjektNr and
				 // ObjektTyp, matching the procedure's parameter order.
				 lCacheKey = "ALe0105ByBildObjektNrObjNrTyp_" + GetString(pBildObjektNr) + "_" + GetString(pObjektNr) + "_" + GetString(pObjektTyp) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}
			ALBildobjektBezSet aSet = (ALBildobjektBezSet)GetIGCache().GetSet(lCacheKey, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(uncached) QueryByBildObjektNrObjNrTyp pBildObjektNr: {0},pObjektNr: {1},pObjektTyp: {2},pMandant: {3},pModul: {4}", pBildObjektNr ,pObjektNr ,pObjektTyp ,pMandant ,pModul );
                aSet = new ALBildobjektBezSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBildobjektBez(aSet.PTable, "");
				aSet = (ALBildobjektBezSet)ALStoredProcCallBase.ALe0105ByBildObjektNrObjNrTyp(pHandler, aSet.Tables[0], pBildObjektNr ,pObjektNr ,pObjektTyp ,pMandant ,pModul ,pSelectColumns);
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBildobjektBezSet)GetIGCache().AddSet(lCacheKey, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(cached) QueryByBildObjektNrObjNrTyp pBildObjektNr: {0},pObjektNr: {1},pObjektTyp: {2},pMandant: {3},pModul: {4}", pBildObjektNr ,pObjektNr ,pObjektTyp ,pMandant ,pModul );
			}
			LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "QueryByBildObjektNrObjNrTyp aSet.PCount: {0}", aSet.PCount);
			return aSet;
        }
		#endregion QueryByBildObjektNrObjNrTyp

		#region QueryByObjNr (ALBildobjektBez)
        /// <summary>
        /// Query ALBildobjektBez for search criteria
        /// </summary>
        /// <param name="pHandler">>Database Handler</param>
         /// <param name="pObjektNr">not null value</param>
		 /// <param name="pObjektTyp">not null value</param>
		 /// <param name="pMandant">not null value</param>
		 /// <param name="pModul">not null value</param>
        /// <param name="pSelectColumns">for save SET use empty array SELECT all (default)</param>
		/// <returns>ALBildobjektBezSet with result entities (0..n)</returns>
        public static ALBildobjektBezSet QueryByObjNr(DataBaseHandler pHandler, int pObjektNr, int pObjektTyp, int pMandant, int pModul, params string[] pSelectColumns)
        {
			LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "QueryByObjNr ");
			string lCacheKey = null;
			try
			{
				 // Same key scheme for the search by ObjektNr and ObjektTyp within a Mandant and
				 // Modul.
				 lCacheKey = "ALe0105ByObjNr_" + GetString(pObjektNr) + "_" + GetString(pObjektTyp) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}
			ALBildobjektBezSet aSet = (ALBildobjektBezSet)GetIGCache().GetSet(lCacheKey, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(uncached) QueryByObjNr pObjektNr: {0},pObjektTyp: {1},pMandant: {2},pModul: {3}", pObjektNr ,pObjektTyp ,pMandant ,pModul );
                aSet = new ALBildobjektBezSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBildobjektBez(aSet.PTable, "");
				aSet = (ALBildobjektBezSet)ALStoredProcCallBase.ALe0105ByObjNr(pHandler, aSet.Tables[0], pObjektNr ,pObjektTyp ,pMandant ,pModul ,pSelectColumns);
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBildobjektBezSet)GetIGCache().AddSet(lCacheKey, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(cached) QueryByObjNr pObjektNr: {0},pObjektTyp: {1},pMandant: {2},pModul: {3}", pObjektNr ,pObjektTyp ,pMandant ,pModul );
			}
			LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "QueryByObjNr aSet.PCount: {0}", aSet.PCount);
			return aSet;
        }
		#endregion QueryByObjNr

		#region QueryForFKs (ALBildobjektBez)
		#region GetForFKALBildobjekt_FkBildobjekt
        /// <summary>
        /// Query ALBildobjektBez for FK
        /// </summary>
        /// <param name="pHandler">Database Handler</param>
        /// <return>BildobjektBez Records</return>
		public static ALBildobjektBezSet GetForFKALBildobjekt_FkBildobjekt(DataBaseHandler pHandler, int pBildObjektNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "GetForFKALBildobjekt_FkBildobjekt ");
			// Foreign-key keys start with FKFkBildobjekt_; the row count method below builds
			// exactly the same key so both share one cache entry name.
			string lCacheKey = "FKFkBildobjekt_" + GetString(pBildObjektNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			// This lookup uses the single-argument GetSet and AddSet overloads, unlike the
			// criteria queries above which pass false as a second argument.
			ALBildobjektBezSet aSet = (ALBildobjektBezSet)GetIGCache().GetSet(lCacheKey);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(uncached) GetForFKALBildobjekt_FkBildobjekt pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr ,pMandant ,pModul );
                aSet = new ALBildobjektBezSet();
                aSet.Tables.Add(CTableName);
				// Only this method prepares a partial schema when select columns are given, so the
				// table holds just those columns before the stored procedure fills it.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALBildobjektBez().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
                    ALDataSetHelper.FillSchemaForTableBildobjektBez(aSet.PTable, "");
				}
                // Loads all rows whose BildObjektNr, Mandant and Modul match the given parent
                // values, i.e. the children of one ALBildobjekt row.
                aSet = (ALBildobjektBezSet)ALStoredProcCallBase.ALe0105gf0049_1(pHandler, aSet.Tables[0], pBildObjektNr, pMandant ,pModul ,pSelectColumns);
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBildobjektBezSet)GetIGCache().AddSet(lCacheKey, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(cached) get GetForFKALBildobjekt_FkBildobjekt pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr ,pMandant ,pModul );
			}
			LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "GetForFKALBildobjekt_FkBildobjekt aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
        #endregion

        #region GetForFKALBildobjekt_FkBildobjektCount
        /// <summary>
        /// Query ALBildobjektBez count for FK
        /// </summary>
        /// <param name="pHandler">Database Handler</param>
        /// <return>BildobjektBez Records</return>
		public static int GetForFKALBildobjekt_FkBildobjektCount(DataBaseHandler pHandler, int pBildObjektNr, int pMandant, int pModul)
		{
			int lSearchedCount = 0;
			string lCacheKey = "FKFkBildobjekt_" + GetString(pBildObjektNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			// A negative value from GetRowCount means no count is cached yet for this key; zero or
			// more is a cached count and is returned as is.
			lSearchedCount = GetIGCache().GetRowCount(lCacheKey);
			if (lSearchedCount < 0)
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "get GetForFKALBildobjekt_FkBildobjektCount pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr ,pMandant ,pModul );
				// Query-String
				string sqlString = "Select Count(*) From BILDOBJEKT_BEZ where BildObjektNr=" + pBildObjektNr + " and MANDANT=" + pMandant + " and MODUL=" + pModul;
				//execute the Query
				DataSet lSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, sqlString);

				//read Data
				lSearchedCount = Convert.ToInt32(lSet.Tables[0].Rows[0][0]);
				// The count is cached under the same key as the foreign-key set, so a later call
				// with the same parent values skips the database.
				GetIGCache().AddRowCount(lCacheKey, lSearchedCount);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBildobjektBezBase), "(cached) get GetForFKALBildobjekt_FkBildobjektCount pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr ,pMandant ,pModul );
			}
			return lSearchedCount;
		}
        #endregion
		#endregion QueryForFKs

		#region Get FkProperties
		#region GetFkBildobjekt (ALBildobjekt)
        /// <summary>
        /// Get the Forengein Key Referenced Entity ALBildobjekt
        /// </summary>
         /// <param name="pHandler">Database Handler</param>
        /// <param name="pSelectColumns">for save SET use empty array SELECT all (default)</param>
		/// <returns>ALBildobjekt or empty Entity if not found</returns>
		public  ALBildobjekt GetFkBildobjekt(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Looks up the parent ALBildobjekt by this row's BildObjektNr, Mandant and Modul; when
			// none is found a new empty ALBildobjekt is returned, so callers never receive null.
			ALBildobjekt aEntity = ALBildobjektBase.GetById(pHandler, PBildObjektNr ,PMandantKey ,PModulKey, pSelectColumns);
			if (aEntity == null)
			{
				aEntity = new ALBildobjekt();
			}
			return aEntity;
		}

		#endregion GetFkBildobjekt
		#endregion

        #region Fill
        /// <summary>
        /// </summary>
        /// <param name="pMandant">not null</param>
        /// <param name="pModul">not null</param>
        public void Fill(int pMandant, int pModul)
        {
			// Sets only the tenant and module key parts; the entity's own number BILDOBJ_BEZ_NR is
			// assigned later by Insert from the value the create procedure returns.
			PMandantKey = pMandant;
			PModulKey = pModul;
        }
        #endregion

		#region GetPKs
		/// <summary>
		/// return all PKs for validation
		/// </summary>
		/// <returns></returns>
		public object[] GetPKs()
		{
			ArrayList alPKs = new ArrayList();
			// The keys are listed in the order BildobjBezNr, Mandant, Modul, the same order used
			// by GetIGCacheKey, GetWhereClause and GetById.
			alPKs.Add(PBildobjBezNrKey);			alPKs.Add(PMandantKey);			alPKs.Add(PModulKey);			return (object[])alPKs.ToArray(typeof(object));
		}

		#endregion GetPKs

		#region Save (Dispatcher)
        /// <summary>
		/// Saves to the database
        /// </summary>
        /// <param name="pHandler"></param>
        /// <returns>count of rows affected</returns>
		public int Save(DataBaseHandler pHandler)
		{
			int retVal = 0;

            // When the base check rejects the save, nothing is written and 0 is returned.
            if (!CheckBeforeSave())
                return retVal;

            // The delete flag is tested before the new flag, so an entity marked both new and
            // to-delete is sent to Delete.
            if (PIsToDelete)
            {
                return Delete(pHandler);
            }

            // Insert's own return value is ignored; one row is reported as inserted because Insert
            // throws instead of returning on failure.
            if (PIsNew)
			{
				Insert(pHandler);
				return 1;
			}
			#region DEBUG

			object[] values = {	PBildobjBezNrKey
											,											PObjektNr
											,											PObjektTyp
											,											PBildObjektNr
											,											PMandantKey
											,											PModulKey
											,											PBezeichnung
											,											PExtern
											,											PErfDatum
											,											PErfUser
											,											PMutdatetime
											,											PMutUser
											,											PRowid
            };

			#endregion DEBUG
			// An existing entity with no changes makes no database call and returns 0; only dirty
			// entities are passed to SaveChanges.
			if (PIsDirty == true)
			{
				retVal = SaveChanges(pHandler);
			}
			else
			{
				LoggerIG.Debug(typeof(ALBildobjektBezBase), "Save ignored object is not dirty ", LoggerIG.Priority.Low);
			}
			return retVal;
		}
		#endregion Save (Dispatcher)

		#region Insert

        /// <summary>
        /// </summary>
        /// <param name="pHandler">Database Handler</param>
        private int Insert(DataBaseHandler pHandler)
		{
            LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "Insert ");
            // Both trailing user arguments receive the current user's id from PUserInfo. Keys and
            // audit values are not passed, since the create procedure returns the new number and
            // the database supplies the timestamps.
            int id = ALStoredProcCallBase.ALe0105Create(pHandler, PObjektNr ,PObjektTyp ,PBildObjektNr ,PMandantKey ,PModulKey ,PBezeichnung ,PExtern ,PUserInfo.PBenutzerID ,PUserInfo.PBenutzerID );
			// A result of zero or less means no row was created: the cache is told of the error
			// and an exception with the localized message is thrown, leaving PIsNew unchanged.
			if (id <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// The new number is stored into slot 0 before RefreshTimeStamp and the cache
			// notification, because both identify the row through PBildobjBezNrKey.
			this[0] = id;
			// Loads the creation and modification dates, both user ids and the row version written
			// by the database, so a following update can pass a current ROWID.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
            // The flags are reset only after the row exists and the cache knows it, so a later
            // Save goes to SaveChanges rather than inserting again.
            PIsNew = false;
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.Insert);            
            IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "Insert ");
            return 1;
        }

        #endregion Insert
            
		#region SaveChanges

        /// <summary>
        /// </summary>
        /// <param name="pHandler">Database Handler</param>
		private int SaveChanges(DataBaseHandler pHandler)
		{
            LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "SaveChanges ");
			// Passes the in-memory PRowid with the key and editable values; the stored procedure
			// uses it to match the row version, and a result of zero or less is treated as a
			// failed update.
			int retVal = ALStoredProcCallBase.ALe0105Update(pHandler, PBildobjBezNrKey ,PObjektNr ,PObjektTyp ,PBildObjektNr ,PMandantKey ,PModulKey ,PBezeichnung ,PExtern ,PUserInfo.PBenutzerID ,PRowid );
			if (retVal <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			// Reloads the audit values and the new row version after the update, so the next
			// SaveChanges or HasNewerVersion compares against the current ROWID.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.Update);
            IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "SaveChanges ");
			return retVal;
        }

		#endregion SaveChanges

		#region Delete

        /// <summary>
        /// </summary>
        /// <param name="pHandler">Database Handler</param>
		private int Delete(DataBaseHandler pHandler)
		{
            LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "Delete ");
			// Deletion is identified by the three key values plus the in-memory row version; a
			// result of zero or less means no row was removed and leads to an exception.
			int retVal = ALStoredProcCallBase.ALe0105Delete(pHandler, PBildobjBezNrKey, PMandantKey, PModulKey, PRowid);
			if (retVal <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }
            GetIGCache().EntityDeleted(this);
			// After deletion the entity is treated as new again and is marked save-protected with
			// the RecordDeleted reason through SetSaveProtected.
			PIsNew = true;
            PIsDirty  = false;
            PIsToDelete = false;
            SetSaveProtected(ProtectReason.RecordDeleted);
            FillJournalKeyInterface(ProcessTyp.Delete);
            IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "Delete ");
			return retVal;
        }

		#endregion Delete
        #region RefreshTimeStamp
        /// <summary>
        /// refresh the time stamp of insert and update from the database (triggers . current_time)
        /// </summary>
        /// <param name="pHandler">Database Handler</param>
        private void RefreshTimeStamp(DataBaseHandler pHandler)
        {
			LoggerIG.StartPerformance(typeof(ALBildobjektBezBase), "RefreshTimeStamp ");
			try
            {
                // Builds a one-table DataSet with the schema the refresh procedure expects, then
                // lets the procedure replace it with its result.
                DataSet lSet = new DataSet();
				lSet.Tables.Add("RefreshTimeStampBildobjektBez");
				ALDataSetHelper.FillSchemaForALe0105RefTime(lSet.Tables[0],"");
				lSet = ALStoredProcCallBase.ALe0105RefTime(pHandler, lSet.Tables[0] ,PBildobjBezNrKey ,PMandantKey ,PModulKey );
                // Row 0 supplies five values mapped in order to slots 8 to 12: ERF_DATUM,
                // ERF_USER, MUTDATETIME, MUT_USER and ROWID. An empty result makes Rows[0] throw,
                // which propagates to Insert or SaveChanges after the database write has already
                // happened.
                this[8] = lSet.Tables[0].Rows[0][0];
                this[9] = lSet.Tables[0].Rows[0][1];
                this[10] = lSet.Tables[0].Rows[0][2];
                this[11] = lSet.Tables[0].Rows[0][3];
                this[12] = lSet.Tables[0].Rows[0][4];
				return;
            }
            finally
			{
				// The finally block ends the timing whether the refresh succeeds or throws.
				LoggerIG.EndPerformance(typeof(ALBildobjektBezBase), "RefreshTimeStamp ");
			}
        }

		#endregion RefreshTimeStamp
		
		#region CloneEntity

        /// <summary>
        /// Clone this object for copy purpose
        /// The PK - keys are NOT cloned !!!
        /// can be use for SaveAs 
        /// </summary>
        /// <param name="pIncludeVirtual"></param>
        /// <returns>ALBildobjektBez</returns>
		public ALBildobjektBez CloneEntity(bool pIncludeVirtual)
		{
            ALBildobjektBez clone = new ALBildobjektBez();
            // CloneEntityBase copies the values into the new entity; pIncludeVirtual is passed
            // through unchanged.
            this.CloneEntityBase(clone, pIncludeVirtual);
            return clone;
        }

        #endregion Clone


        #region GetIGCache
        /// <summary>
        /// </summary>
		 /// <returns></returns>
		public static IGCache GetIGCache()
		{
			// Prefers a cache already attached to the shared TableInfo; otherwise it looks one up
			// in the global collection by entity type.
			IGCache aCache = GetTableInfo().PIGCache;
			if (aCache == null)
			{
				aCache  = IGCacheCollection.PInstance.GetCache(typeof(ALBildobjektBez));
				if (aCache == null)
				{
					// The cache is created only when none exists yet for ALBildobjektBez, with
					// ALBildobjektBezSet as its set type and the Normal cache kind.
					aCache = IGCacheCollection.PInstance.CreateCache(typeof(ALBildobjektBez), typeof(ALBildobjektBezSet), IGCache.IGCacheTyp.Normal, 500, false);
					// Registers a dependency on the ALBildobjekt cache, the type referenced by the
					// PFkBildobjekt foreign key.
					aCache.AddDependCache(typeof(ALBildobjekt));
				}
			}
			return aCache;
		}

        #endregion GetIGCache
        #region GetIGCacheKey
        /// <summary>
        /// </summary>
		 /// <returns></returns>
		public override string GetIGCacheKey()
		{
			// Must produce the same string that GetById builds from its arguments, otherwise
			// entities stored after Insert or SaveChanges would not be found by GetById.
			return 		GetString(PBildobjBezNrKey) + "_" +
				GetString(PMandantKey) + "_" +
				GetString(PModulKey);

		}

        #endregion GetIGCacheKey		
		#region GetTableInfo
        /// <summary>
        /// return Tableinfo from TableInfo Pattern
        /// </summary>
        /// <returns>TableInfo for this Entity get from TableInfo Pattern</returns>
		public static Entity.TableInfo GetTableInfo()
		{
			// Returns the layout built by an earlier call; the remainder of the method runs only
			// when sTableInfo is still null.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			// Describes table BILDOBJEKT_BEZ with the entity type ALBildobjektBez, its set type
			// and the prefix string AL_.
			Entity.TableInfo lTableInfo = new Ch.Norrolix.DBLayer.Entity.TableInfo("BILDOBJEKT_BEZ",typeof(ALBildobjektBez), typeof(ALBildobjektBezSet), "AL_", false, true, false);

			Entity.ColumnInfoCollection lColumnInfos = new Entity.ColumnInfoCollection();
			// Each ColumnInfo gives the storage index, database column name, property name, CLR
			// types, SQL type, length and display names, followed by flags; the flags set to true
			// differ per column, such as the first flag on the three key columns here, MANDANT and
			// MODUL.
			lColumnInfos.Add(new Entity.ColumnInfo(0, "BILDOBJ_BEZ_NR", CPBildobjBezNrKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCBildobjBezNr", "PColPBildobjBezNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(1, "OBJEKT_NR", CPObjektNr, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCObjektNr", "PColPObjektNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(2, "OBJEKT_TYP", CPObjektTyp, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCObjektTyp", "PColPObjektTyp", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(3, "BildObjektNr", CPBildObjektNr, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCBildObjektNr", "PColPBildObjektNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(4, "MANDANT", CPMandantKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(5, "MODUL", CPModulKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(6, "Bezeichnung", CPBezeichnung, typeof(string), typeof(string), SqlDbType.VarChar, CPBezeichnungMaxLength, -1, "", CPBezeichnungMaxLength, "PColCBezeichnung", "PColPBezeichnung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(7, "Extern", CPExtern, typeof(Int16), typeof(Int16), SqlDbType.SmallInt, -1, -1, "", 5, "PColCExtern", "PColPExtern", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// ERF_DATUM is declared with object as its property type, matching PErfDatum returning
			// either a DateTime or DBNull.Value.
			lColumnInfos.Add(new Entity.ColumnInfo(8, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// Derived display columns reuse the storage index of their source: 17 ColumnInfo
			// entries cover 13 slots, with slots 8, 9, 10 and 11 each described twice, once for
			// the stored value and once for its formatted or name variant.
			lColumnInfos.Add(new Entity.ColumnInfo(8, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(String), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(9, "ERF_USER", CPErfUser, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(9, "ErfUserNameVorname", CPErfUserNameVorname, typeof(String), typeof(Int32), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(10, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(10, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(String), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(11, "MUT_USER", CPMutUser, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Entity.ColumnInfo(11, "MutUserNameVorname", CPMutUserNameVorname, typeof(String), typeof(Int32), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			// ROWID is typed as Timestamp and is the value the concurrency checks in
			// HasNewerVersion, SaveChanges and Delete compare.
			lColumnInfos.Add(new Entity.ColumnInfo(12, "ROWID", CPRowid, typeof(Byte[]), typeof(Byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));

			Entity.FKInfoCollection lFKInfos = new Entity.FKInfoCollection();
			// Links the PFkBildobjekt property to the BILDOBJEKT table.
			lFKInfos.Add(new FKInfo("PFkBildobjekt", "BILDOBJEKT", lTableInfo));
						lTableInfo.PColumnInfos = lColumnInfos;
			lTableInfo.PFKInfos = lFKInfos;
			// Records ALDataBaseHandler as the handler type for this table, the same class
			// UpdateField creates when no handler is passed.
			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			// The static field is assigned only after the layout is complete, and the finished
			// object is what every later call receives.
			sTableInfo = lTableInfo;
			return sTableInfo;
		}

		#region GetColumnInfoForProperty
		/// <summary>
		/// return ColumnInfo from ColumnInfo Pattern
		/// </summary>
		/// <param name="pPropertyName"></param>
		/// <returns>null if not found</returns>
		public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			Entity.ColumnInfo aColumnInfo;
			try
			{
				// Any exception from the lookup is swallowed and turned into a null result, so
				// callers only need a null check.
				aColumnInfo = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				aColumnInfo = null;
			}
			return aColumnInfo;
			
		}

		#endregion GetColumnInfoForProperty

		#region GetColumnInfoForColumn
		/// <summary>
		/// return ColumnInfo from ColumnInfo Pattern
		/// </summary>
		/// <param name="pColumnName"></param>
		/// <returns>null if not found</returns>
		public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			Entity.ColumnInfo aColumnInfo;
			try
			{
				// Looks up by database column name rather than property name, with the same
				// null-on-exception behavior as GetColumnInfoForProperty.
				aColumnInfo = GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				aColumnInfo = null;
			}
			return aColumnInfo;
		}

		#endregion GetColumnInfoForColumn

		#endregion

		#region FillSchema
		public static System.Data.DataTable FillSchema(System.Data.DataSet pDataSet, string pPrefix)
		{
			System.Data.DataTable tab = null;
			// The table and its schema are created only when the DataSet lacks one named
			// BILDOBJEKT_BEZ; pPrefix is applied only in that case, and an existing table is
			// returned as found.
			if (pDataSet.Tables.Contains(CTableName) == false)
			{
				tab = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBildobjektBez(tab, pPrefix);
			}
			// Reads the table back by name, so the returned table is the new one or the one that
			// was already present.
			tab = pDataSet.Tables[CTableName];
			return tab;
		}

		#endregion

    }

	#endregion ALBildobjektBezBase

}
