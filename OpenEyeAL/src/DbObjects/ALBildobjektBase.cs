/*
 * Maps one row of the BILDOBJEKT table onto an entity whose twelve column values sit in slots
 * addressed by index, and provides static lookups that check a per-type cache before calling
 * stored procedures. Lookups and saves share the cache returned by GetIGCache, and its entity keys
 * are built as BildObjektNr, Mandant and Modul joined by underscores. Save sends the entity to
 * Insert, SaveChanges or Delete depending on its flags; each of these updates the cache, refreshes
 * or clears state, and raises a database event. Column metadata is built once into a static
 * TableInfo and then reused. Property getters write a default into an empty slot so that their
 * casts never see DBNull.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System.Data;
    using Ch.Norrolix.DBLayer;
    using Ch.QuaroRa;
    using Ch.Norrolix.Services;
	
    #region ALBildobjektBase
    /// <summary>
    /// Base of the concrete ALBildobjekt entity. Columns 0 (BildObjektNr), 2 (Mandant) and 3
    /// (Modul) together form the key that the WHERE clauses, cache keys, GetPKs and the stored
    /// procedure calls use.
    /// </summary>
    public class ALBildobjektBase : Ch.Norrolix.DBLayer.Entity, Ch.Norrolix.DBLayer.IConcurrentEntity, IEntity
    {
		#region Constants
        public const string txtMarkenPrefix="";
		/// <summary>
		/// Used as the DataTable name for every set built here, as the table in the hand-written
		/// SQL, and as the counter name passed to the numerator on insert.
		/// </summary>
		public const string CTableName="BILDOBJEKT";
		public const string CPRowIndex="PRowIndex";
		public const string CPBildObjektNrKey="PBildObjektNrKey";
		public const string CPBildObjekt="PBildObjekt";
		public const string CPMandantKey="PMandantKey";
		public const string CPModulKey="PModulKey";
		public const string CPMutdatetime="PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate="PMutdatetimeFormattedStringDate";
		public const string CPMutUser="PMutUser";
		public const string CPMutUserNameVorname="PMutUserNameVorname";
		public const string CPErfDatum="PErfDatum";
		public const string CPErfDatumFormattedStringDate="PErfDatumFormattedStringDate";
		public const string CPErfUser="PErfUser";
		public const string CPErfUserNameVorname="PErfUserNameVorname";
		public const string CPRowid="PRowid";
		public const string CPDateiname="PDateiname";
		/// <summary>
		/// Feeds the Dateiname column's size and length entries in GetTableInfo.
		/// </summary>
		public const int CPDateinameMaxLength=255;
		public const string CPExtension="PExtension";
		public const int CPExtensionMaxLength=10;
		public const string CPFileTyp="PFileTyp";
		/// <summary>
		/// Equals the number of stored slots, indices 0 through 11, that the properties below
		/// address. It must change together with those indices and the column list in GetTableInfo.
		/// </summary>
		public const int CColumnCount=12;
		#endregion //Constants
		#region Variables
		/// <summary>
		/// Filled on the first call to GetTableInfo and returned unchanged by every later call.
		/// </summary>
		private static TableInfo sTableInfo=null;
        #endregion //Variables
        #region Constructor
        protected ALBildobjektBase()
		{
            // Hands the column count to the base's ObjectData. The properties below rely on one
            // slot per stored column at indices 0 to 11.
            ObjectData=CColumnCount;
            
		}
		/// <summary>
		/// Deserialization constructor. It delegates entirely to the base, matching GetObjectData,
		/// which adds no fields of its own.
		/// </summary>
		protected ALBildobjektBase(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext):base(pInfo, pContext)
		{
		}
		#endregion //Constructor
		#region PEntityType
		public static System.Type PEntityType
		{
			get
			{
				// Returns the concrete derived type rather than this base, so callers that build
				// entities from the type get ALBildobjekt.
				return typeof(ALBildobjekt);
			}
		}
		#endregion PEntityType
        #region Properties
        public override IGCache PIGCache
        {
            get
            {
                return GetIGCache();
            }
        }
        public override TableInfo PTableInfo
        {
            get
            {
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
        /// <summary>
        /// Created lazily on the first get. Setting it to null makes the next get create a fresh
        /// instance.
        /// </summary>
        private JournalKeyInterface journalKeyInterface=null;
        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                if(journalKeyInterface==null)  journalKeyInterface=new JournalKeyInterface();
                return journalKeyInterface;
            }
            set { journalKeyInterface=value;}
        }
        private IGKeyBase igKeyBase=null;
        public override IGKeyBase PIGKeyBase
        {
            get { return igKeyBase;}
            set { igKeyBase=value;}
        }

        //Lokale Properties.
        private static string pmutdatetimeDateFormat="dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// The backing field is static, so setting this on any instance changes the format used by
        /// PMutdatetimeFormattedStringDate on every instance.
        /// </summary>
        public string PMutdatetimeDateFormat    
        {
            get{ return pmutdatetimeDateFormat ;}
            set{ pmutdatetimeDateFormat =value;}
        }
      
        private static string perfdatumDateFormat="dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Like PMutdatetimeDateFormat, it writes a static field and so affects every instance's
        /// PErfDatumFormattedStringDate.
        /// </summary>
        public string PErfDatumDateFormat    
        {
            get{ return perfdatumDateFormat ;}
            set{ perfdatumDateFormat =value;}
        }
      
        //Tabellen Properties.
		public int PBildObjektNrKey
		{
			get
			{
				// A null slot is filled with 0 through the setter before the cast, so merely
				// reading the key can write to slot 0.
				if(IsNull(0)) PBildObjektNrKey=0;
				return (int)this[0];
			}
			set
			{
				SetValue(0, value);
			}
		}
		public byte[] PBildObjekt
		{
			get
			{
				// Stores an empty array in place of null, so callers always get a non-null byte
				// array.
				if(IsNull(1)) PBildObjekt=new byte[0];
				return (byte[])this[1];
			}
			set
			{
				SetValue(1, value);
			}
		}
		public int PMandantKey
		{
			get
			{
				// IsFilled rather than IsNull: an unset Mandant is taken from the logged-in user's
				// info and stored. The key of a new entity therefore defaults to the current
				// user's Mandant.
				if(!IsFilled(2)) PMandantKey=LoginUser.PUserInfo.PMandant;
				return (int)this[2];
			}
			set
			{
				SetValue(2, value);
			}
		}
		public int PModulKey
		{
			get
			{
				// Same defaulting as PMandantKey, using the logged-in user's Modul for key slot 3.
				if(!IsFilled(3)) PModulKey=LoginUser.PUserInfo.PModul;
				return (int)this[3];
			}
			set
			{
				SetValue(3, value);
			}
		}
		/// <summary>
		/// Typed as object so it can return DBNull for an empty date. It has no setter; slot 4 is
		/// filled by loading or by RefreshTimeStamp after a save.
		/// </summary>
		public object PMutdatetime
		{
			get
			{
				if(IsNullDate(4)) return System.DBNull.Value;
				return (System.DateTime) this[4];
			}
		}
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				// A DBNull date yields an empty string instead of a formatted one. Otherwise the
				// date is formatted with the shared format string and invariant culture, so the
				// output does not depend on the thread's locale.
				if(IsNull(PMutdatetime))
				{
					return "";
				}
                else
				    return ((System.DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo) ;
			}
		}
		public int PMutUser
		{
			get
			{
			// An unset modifying user reads as -1 and is stored that way.
			if(!IsFilled(5)) PMutUser=-1;
				return (int)this[5];
			}
			set
			{
				SetValue(5,value, false);
			}
		}
        public string PMutUserNameVorname
        {
            get { 
                // Resolves the user id through the services lookup and falls back to an empty
                // string when no user info comes back, for example for the -1 default.
                UserInfo aUserInfo=ISServices.GetUserInfoTryMiaPartner(PMutUser);
                if(aUserInfo!=null)
                    return aUserInfo.PBenutzerNameVorname;
                return "";
            }
        }
		/// <summary>
		/// Read-only like PMutdatetime. Slot 6 is set by loading or by RefreshTimeStamp.
		/// </summary>
		public object PErfDatum
		{
			get
			{
				if(IsNullDate(6)) return System.DBNull.Value;
				return (System.DateTime) this[6];
			}
		}
		public string PErfDatumFormattedStringDate
		{
			get
			{
				if(IsNull(PErfDatum))
				{
					return "";
				}
                else
				    return ((System.DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo) ;
			}
		}
		public int PErfUser
		{
			get
			{
			// An unset creating user reads as -1, as with PMutUser.
			if(!IsFilled(7)) PErfUser=-1;
				return (int)this[7];
			}
			set
			{
				SetValue(7,value, false);
			}
		}
        public string PErfUserNameVorname
        {
            get { 
                // Same lookup and empty-string fallback as PMutUserNameVorname, but for the
                // creating user in slot 7.
                UserInfo aUserInfo=ISServices.GetUserInfoTryMiaPartner(PErfUser);
                if(aUserInfo!=null)
                    return aUserInfo.PBenutzerNameVorname;
                return "";
            }
        }
		/// <summary>
		/// Slot 8 holds the row's version stamp. HasNewerVersion compares it with the database
		/// value, SaveChanges and Delete pass it to their procedures, and RefreshTimeStamp reloads
		/// it after each write.
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				if(IsNull(8)) PRowid=new byte[0];
				return (byte[])this[8];
			}
			set
			{
				SetValue(8, value, false);
			}
		}
		public string PDateiname
		{
			get
			{
				if(IsNull(9)) PDateiname="";
				return (string)this[9];
			}
			set
			{
				SetValue(9, value);
			}
		}
		public string PExtension
		{
			get
			{
				if(IsNull(10)) PExtension="";
				return (string)this[10];
			}
			set
			{
				SetValue(10, value);
			}
		}
		public int PFileTyp
		{
			get
			{
			if(!IsFilled(11)) PFileTyp=0;
				return (int)this[11];
			}
			set
			{
				SetValue(11, value);
			}
		}
        ///<summary>
        /// This is a virtual (not persistent) property
        ///</summary>
		public ALBildobjekt  PFkBildobjektBildobjekt
		{
			// The foreign key points back to this table with the entity's own key values, so the
			// result comes from GetById for the same BildObjektNr, Mandant and Modul through the
			// shared cache. Missing rows give a new empty entity.
			get { return GetFkBildobjektBildobjekt(null); }
		}
        #region FK ALBildobjektBez_FkBildobjekt
        public ALBildobjektBezSet PRelatedALBildobjektBez_FkBildobjekt
        {
            // Uses a null handler, leaving it to the related base's lookup how the query runs when
            // it is not cached.
            get { return GetRelatedALBildobjektBez_FkBildobjekt(null); }
        }
        public int PRelatedALBildobjektBez_FkBildobjektCount
        {
            get{ return GetRelatedALBildobjektBez_FkBildobjektCount(null);}
        }
        #endregion
        #region fk FkBildobjektBildobjekt
        public ALBildobjektSet PRelatedALBildobjekt_FkBildobjektBildobjekt
        {
            get { return GetRelatedALBildobjekt_FkBildobjektBildobjekt(null); }
        }
        public int PRelatedALBildobjekt_FkBildobjektBildobjektCount
        {
            get{ return GetRelatedALBildobjekt_FkBildobjektBildobjektCount(null);}
        }
        public ALBildobjekt POneToZeroALBildobjekt_FkBildobjektBildobjekt
        {
            // Returns the first entry of the related set, or whatever GetEntity gives for position
            // 0 of an empty set.
            get { return PRelatedALBildobjekt_FkBildobjektBildobjekt.GetEntity(0);}
        }
        #endregion
		#endregion //Properties
		#region GetObjectData for Non-persistent properties
		/// <summary>
		/// Nothing beyond the base data is serialized. Adding a non-persistent field would need it
		/// written here and read in the serialization constructor.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
		{
			base.GetObjectData(pInfo,pContext);
		}
		#endregion

		#region Static Methods

		public static void ClearCache()
		{
			// Empties the shared cache for this entity type, which GetById, the query methods and
			// the count method all read.
			GetIGCache().Clear(false);		
		}
		public static ALBildobjekt GetById(DataBaseHandler pHandler, int pBildObjektNr, params string[] pSelectColumns)
		{
            // Fills Mandant and Modul from the logged-in user, so the lookup is scoped to the
            // current user's context.
            return GetById(pHandler,pBildObjektNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul,pSelectColumns);
		}
		
		
		public static ALBildobjekt GetById(DataBaseHandler pHandler, int pBildObjektNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBase), "GetById ");		
			// The key layout matches GetIGCacheKey, so entities placed in the cache by Insert or
			// SaveChanges are found here under the same key.
			string aKey=GetString(pBildObjektNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			ALBildobjekt aBildobjekt=(ALBildobjekt)GetIGCache().GetEntity(aKey);
			// The database is only consulted when the cache has neither an entity nor an entry for
			// the key. A key already stored with a null entity counts as a known miss and skips
			// the query.
			if(aBildobjekt==null && !GetIGCache().ContainsEntityKey(aKey)) 
			{
				// When the cache reports PAllDone, a miss means the row does not exist, so no
				// query runs and the null result goes on to be cached.
				if(!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALBildobjektBase),"(uncached) GetById pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr, pMandant, pModul);		
					ALBildobjektSet aBildobjektSet=new ALBildobjektSet();
					aBildobjektSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableBildobjekt(aBildobjektSet.PTable, "");
					aBildobjektSet=(ALBildobjektSet) ALStoredProcCallBase.ALe0049GetById(pHandler, aBildobjektSet.PTable, pBildObjektNr, pMandant, pModul, pSelectColumns);
					// GetEntity(0) of an empty result set gives the null that is returned and
					// cached for a missing row.
					aBildobjekt=aBildobjektSet.GetEntity(0);	
				}
				// Results of a partial column selection are not cached, because they would be
				// served as complete entities later. The value AddEntity returns replaces the
				// fetched one, so callers get the instance the cache holds.
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aBildobjekt=(ALBildobjekt)GetIGCache().AddEntity(aKey, aBildobjekt);	
			}
			else LoggerIG.Perform(typeof(ALBildobjektBase),"(cached) GetById: pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr, pMandant, pModul);
			LoggerIG.EndPerformance(typeof(ALBildobjektBase), "GetById ");
			return aBildobjekt;
		}
		/// <summary>
		/// Detects concurrent changes by reading the current ROWID of this key and comparing it
		/// byte-wise with the loaded PRowid.
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] aDBROWID=new byte[0];
			byte[] aOldROWID=new byte[0];
			aOldROWID=PRowid;
			string aCommand="Select ROWID From BILDOBJEKT where BildObjektNr="+ PBildObjektNrKey +" and MANDANT="+ PMandantKey +" and MODUL="+ PModulKey +"";
			DataTable aResult=new DataTable();
			DataHelper.AddNewColumn(aResult,"ROWID",typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, aCommand, aResult) ;
			// If the row is gone, the database stamp stays an empty array. It then differs from
			// any non-empty loaded stamp and the method reports a newer version.
			if(aResult.Rows.Count>0)
			{
				aDBROWID=(byte[])aResult.Rows[0][0];
			}
			if(!IGCompare.AssertEqual(aOldROWID, aDBROWID)) return true;
			return false;
		}
		public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			// Writes the creation date straight to the database row through UpdateField. The
			// in-memory slot 6 is left unchanged.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}
		public override void SetMDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			// Writes the modification date to the MUTDATETIME column the same way, leaving slot 4
			// untouched.
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Updates one column of this row by key. Without a handler it opens its own database
		/// handler and transaction and commits or rolls back itself; with a handler the caller owns
		/// the transaction.
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler aDataBaseHandler=pHandler;
			if(aDataBaseHandler==null)
			{
				aDataBaseHandler=new ALDataBaseHandler() ;
				aDataBaseHandler.BeginTransaction();				
			}
			
			try
			{
			// Builds a statement of the form "Update <dbo>BILDOBJEKT SET X=@X WHERE
			// BildObjektNr=@BildObjektNr AND MANDANT=@MANDANT AND MODUL=@MODUL". The field name
			// doubles as its parameter name.
			string aCommand=string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(aDataBaseHandler), CTableName, pFieldName,"BildObjektNr=@BildObjektNr AND MANDANT=@MANDANT AND MODUL=@MODUL");
			IDbCommand aCommandObject=DataBaseFactory.CreateTextCommand(aDataBaseHandler, aCommand);
			DataBaseFactory.AddParameter(aCommandObject, aDataBaseHandler, "BildObjektNr", PBildObjektNrKey);
			DataBaseFactory.AddParameter(aCommandObject, aDataBaseHandler, "MANDANT", PMandantKey);
			DataBaseFactory.AddParameter(aCommandObject, aDataBaseHandler, "MODUL", PModulKey);
			DataBaseFactory.AddParameter(aCommandObject, aDataBaseHandler, pFieldName, pValue);
			ALCommandExecutorBase.ExecuteSqlCommand(aDataBaseHandler, aCommandObject ) ;
			}
			catch
			{
				// Only the locally opened transaction is rolled back. A caller's transaction is
				// left for the caller to handle after the exception is rethrown.
				if(pHandler==null)
					aDataBaseHandler.Rollback() ;
				throw;
			}
			// The local transaction is rolled back when the command throws.
			if(pHandler==null)  
				aDataBaseHandler.Commit() ;
			
		}
				
		public override string GetWhereClause()
		{
			
			// The leading space and "where" let callers append this directly to a statement that
			// ends in the table name.
			return " where BildObjektNr="+ PBildObjektNrKey +" and MANDANT="+ PMandantKey +" and MODUL="+ PModulKey +"";
		}
		public static ALBildobjektSet QueryByDateiname(DataBaseHandler pHandler, string pDateiname, int pMandant, int pModul,  params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBase), "QueryByDateiname ");		
			string aKey=null;			
			try
			{
				// If building the key throws, the exception is swallowed and the key stays null
				// for the cache calls below.
				aKey="ALe0049ByDateiname_" + GetString(pDateiname) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch{}			
			// The second argument is false here and in AddSet below, while the foreign-key lookup
			// uses the single-argument overloads.
			ALBildobjektSet aBildobjektSet=(ALBildobjektSet)GetIGCache().GetSet(aKey, false);
			if(aBildobjektSet==null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBase),"(uncached) QueryByDateiname pDateiname: {0},pMandant: {1},pModul: {2}", pDateiname, pMandant, pModul);
				aBildobjektSet=new ALBildobjektSet();
				aBildobjektSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBildobjekt(aBildobjektSet.PTable, "");
				aBildobjektSet=(ALBildobjektSet) ALStoredProcCallBase.ALe0049ByDateiname(pHandler, aBildobjektSet.Tables[0], pDateiname, pMandant, pModul, pSelectColumns);
				// Only complete result sets are cached; the set AddSet returns replaces the
				// freshly read one.
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aBildobjektSet=(ALBildobjektSet)GetIGCache().AddSet(aKey, aBildobjektSet, false);
			}
			else LoggerIG.Perform(typeof(ALBildobjektBase),"(cached) QueryByDateiname pDateiname: {0},pMandant: {1},pModul: {2}", pDateiname, pMandant, pModul);
			// PCount of the returned set is logged; an empty result still yields a set.
			LoggerIG.EndPerformance(typeof(ALBildobjektBase), "QueryByDateiname aSet.PCount: {0}", aBildobjektSet.PCount);
			return aBildobjektSet;
		}
		/// <summary>
		/// Same cache-then-procedure pattern as QueryByDateiname, keyed on the file type with its
		/// own key prefix.
		/// </summary>
		public static ALBildobjektSet QueryByFileTyp(DataBaseHandler pHandler, int pFileTyp, int pMandant, int pModul,  params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBase), "QueryByFileTyp ");		
			string aKey=null;			
			try
			{
				aKey="ALe0049ByFileTyp_" + GetString(pFileTyp) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch{}			
			ALBildobjektSet aBildobjektSet=(ALBildobjektSet)GetIGCache().GetSet(aKey, false);
			if(aBildobjektSet==null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBase),"(uncached) QueryByFileTyp pFileTyp: {0},pMandant: {1},pModul: {2}", pFileTyp, pMandant, pModul);
				aBildobjektSet=new ALBildobjektSet();
				aBildobjektSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBildobjekt(aBildobjektSet.PTable, "");
				aBildobjektSet=(ALBildobjektSet) ALStoredProcCallBase.ALe0049ByFileTyp(pHandler, aBildobjektSet.Tables[0], pFileTyp, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aBildobjektSet=(ALBildobjektSet)GetIGCache().AddSet(aKey, aBildobjektSet, false);
			}
			else LoggerIG.Perform(typeof(ALBildobjektBase),"(cached) QueryByFileTyp pFileTyp: {0},pMandant: {1},pModul: {2}", pFileTyp, pMandant, pModul);
			LoggerIG.EndPerformance(typeof(ALBildobjektBase), "QueryByFileTyp aSet.PCount: {0}", aBildobjektSet.PCount);
			return aBildobjektSet;
		}
		#region FK ALBildobjektBez_FkBildobjekt
		//Static
		public static ALBildobjektSet GetForFKALBildobjekt_FkBildobjektBildobjekt(DataBaseHandler pHandler, int pBildObjektNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBase), "GetForFKALBildobjekt_FkBildobjektBildobjekt ");			
			// The prefix keeps these set keys apart from the entity keys used by GetById.
			// GetForFKALBildobjekt_FkBildobjektBildobjektCount builds the identical key to reach
			// the same cache entry.
			string aKey="FKFkBildobjektBildobjekt_" + GetString(pBildObjektNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			ALBildobjektSet aBildobjektSet=(ALBildobjektSet)GetIGCache().GetSet(aKey);
			if(aBildobjektSet==null)
			{
				LoggerIG.Perform(typeof(ALBildobjektBase),"(uncached) GetForFKALBildobjekt_FkBildobjektBildobjekt pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr, pMandant, pModul);		
				aBildobjektSet=new ALBildobjektSet();
				aBildobjektSet.Tables.Add(CTableName);
				// For a partial selection the table schema is built from only the requested
				// columns. Otherwise the full table schema is used.
				if(StoredProcCallBase.HasSelectColumns(pSelectColumns)) new ALBildobjekt().FillSchemaForPartialSelect(aBildobjektSet.PTable, "", pSelectColumns);
				else ALDataSetHelper.FillSchemaForTableBildobjekt(aBildobjektSet.PTable, "");	
				aBildobjektSet=(ALBildobjektSet) ALStoredProcCallBase.ALe0049gf0049_1(pHandler, aBildobjektSet.Tables[0], pBildObjektNr, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aBildobjektSet=(ALBildobjektSet)GetIGCache().AddSet(aKey, aBildobjektSet);	
			}
			else LoggerIG.Perform(typeof(ALBildobjektBase),"(cached) get GetForFKALBildobjekt_FkBildobjektBildobjekt pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr, pMandant, pModul);
			LoggerIG.EndPerformance(typeof(ALBildobjektBase), "GetForFKALBildobjekt_FkBildobjektBildobjekt aSet.PCount: {0}", aBildobjektSet.PCount);
			return aBildobjektSet;
		}
		public static int GetForFKALBildobjekt_FkBildobjektBildobjektCount(DataBaseHandler pHandler, int pBildObjektNr, int pMandant, int pModul)
		{
			int aRetVal=0;
			string aKey="FKFkBildobjektBildobjekt_" + GetString(pBildObjektNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			// A negative value from the cache means no count is stored for this key, so the
			// database is queried.
			aRetVal=GetIGCache().GetRowCount(aKey);
			if(aRetVal<0)
			{
	
				LoggerIG.Perform(typeof(ALBildobjektBase),"get GetForFKALBildobjekt_FkBildobjektBildobjektCount pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr, pMandant, pModul);
		
				string aQuery="Select Count(*) From BILDOBJEKT where BildObjektNr="+ pBildObjektNr +" and MANDANT="+ pMandant +" and MODUL="+ pModul +"";
				DataSet aDatasetCount=ALCommandExecutorBase.GetDataSetForSqlCommand( pHandler, aQuery);
				// The count comes from the first column of the first row. A statement that
				// produces no rows would make this index access throw.
				aRetVal=System.Convert.ToInt32(aDatasetCount.Tables[0].Rows[0][0]);
				// The count is cached under the same key as the foreign-key set, so both lookups
				// share the entry.
				GetIGCache().AddRowCount(aKey, aRetVal);
			}
			else LoggerIG.Perform(typeof(ALBildobjektBase),"(cached) get GetForFKALBildobjekt_FkBildobjektBildobjektCount pBildObjektNr: {0},pMandant: {1},pModul: {2}", pBildObjektNr, pMandant, pModul);
			return aRetVal;
		}
		public ALBildobjektBezSet GetRelatedALBildobjektBez_FkBildobjekt(DataBaseHandler pHandler,  params string[] pSelectColumns)
		{
			ALBildobjektBezSet aRetVal=ALBildobjektBezBase.GetForFKALBildobjekt_FkBildobjekt(pHandler, PBildObjektNrKey, PMandantKey, PModulKey, pSelectColumns);
			// Callers never receive null; a missing result becomes an empty set.
			if(aRetVal==null) aRetVal=new ALBildobjektBezSet();
			return aRetVal;
		}
		public int GetRelatedALBildobjektBez_FkBildobjektCount(DataBaseHandler pHandler)
		{
			return  ALBildobjektBezBase.GetForFKALBildobjekt_FkBildobjektCount(pHandler, PBildObjektNrKey, PMandantKey, PModulKey);
		}
		#endregion
        #region nTom ALBildobjekt_FkBildobjekt fk FkBildobjektBildobjekt
        public ALBildobjektSet GetRelatedALBildobjekt_FkBildobjektBildobjekt(DataBaseHandler pHandler,  params string[] pSelectColumns)
        {
            // Because the key values are the entity's own, this returns the rows of this table
            // that share its BildObjektNr, Mandant and Modul. An empty set replaces null.
            ALBildobjektSet aRetVal=GetForFKALBildobjekt_FkBildobjektBildobjekt(pHandler, PBildObjektNrKey, PMandantKey, PModulKey,  pSelectColumns);
            if(aRetVal==null) aRetVal=new ALBildobjektSet();
            return aRetVal;
        }
        public int GetRelatedALBildobjekt_FkBildobjektBildobjektCount(DataBaseHandler pHandler)
        {
            return GetForFKALBildobjekt_FkBildobjektBildobjektCount(pHandler, PBildObjektNrKey, PMandantKey, PModulKey);
        }

        public ALBildobjekt GetFkBildobjektBildobjekt(DataBaseHandler pHandler,  params string[] pSelectColumns)
        {
            // An empty new entity stands in for a missing row, so callers always get a non-null
            // object.
            ALBildobjekt aRetVal=GetById(pHandler, PBildObjektNrKey, PMandantKey, PModulKey, pSelectColumns);
            if(aRetVal==null) aRetVal=new ALBildobjekt();
            return aRetVal;
        }

        #endregion
        #region SaveSet
        /// <summary>
        /// Key values in the fixed order BildObjektNr, Mandant, Modul, which is the same order used
        /// in the cache key and WHERE clauses.
        /// </summary>
        public object[] GetPKs()
		{
		
			System.Collections.ArrayList aKeys=new System.Collections.ArrayList();
			aKeys.Add(PBildObjektNrKey);
			aKeys.Add(PMandantKey);
			aKeys.Add(PModulKey);
			return (object[])aKeys.ToArray(typeof(object));
		}
		#endregion
		#region Save
        public int Save(DataBaseHandler pHandler)
        {
            // A failed pre-save check ends the save with 0 before any database work is done.
            if (!CheckBeforeSave()) return 0;
            // A pending delete takes precedence, so an entity flagged both new and to-delete is
            // sent to Delete rather than Insert.
            if (PIsToDelete)
            {
                return Delete(pHandler);
            }
            else
            { if (PIsNew)
                {
                    return Insert(pHandler);
                }
                else
                {
                    object[] aValues = new object[] {		
																		PBildObjektNrKey,
																		PBildObjekt,
																		PMandantKey,
																		PModulKey,
																		PMutdatetime,
																		PMutUser,
																		PErfDatum,
																		PErfUser,
																		PRowid,
																		PDateiname,
																		PExtension,
																		PFileTyp
												};
                    // An unchanged existing entity is not written; 0 is returned and a debug
                    // message is logged.
                    if (PIsDirty)
                    {
                        return SaveChanges(pHandler);
                    }
                    else
                    {
                        LoggerIG.Debug(typeof(ALBildobjektBase), "Save ignored object is not dirty ", LoggerIG.Priority.DEBUG);
                        return 0;
                    }
                }
            }
        }

		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBase), "Insert "); 
			// Unless the numerator is disabled, a new BildObjektNr is drawn from the table's
			// counter before the create call, replacing any key set by the caller.
			if(!disableNumerator) PBildObjektNrKey=ALNummerator.GetNextNr(pHandler, CTableName);
			// The current user's id is passed in both user positions, so a new row records the
			// same user as creator and modifier.
			int aRetVal=ALStoredProcCallBase.ALe0049Create(pHandler, PBildObjektNrKey, PBildObjekt, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID, PDateiname, PExtension, PFileTyp);
			// A positive return counts as success. Zero or less is treated as a failed insert.
			if(aRetVal>0)
			{   
				// Reloads the dates, users and ROWID the database assigned, so a later update
				// sends the current stamp.
				RefreshTimeStamp(pHandler);
				GetIGCache().EntityInserted(this);
				 PIsNew=false;
				PIsDirty=false;
				FillJournalKeyInterface(ProcessTyp.INSERT);
                IGDBEvents.EntityInserted(pHandler, this);
			}
			else
			{
				// On failure the cache is told of the error, the timing is closed, and an
				// exception carrying a localized message is thrown; the flags stay as they were.
				GetIGCache().EntityError(this);               
                LoggerIG.EndPerformance(typeof(ALBildobjektBase), "Insert ");
                throw new System.Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			LoggerIG.EndPerformance(typeof(ALBildobjektBase), "Insert "); 
			return aRetVal;
		}
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBase), "SaveChanges "); 
			// The loaded PRowid is sent with the update so the procedure can compare versions. A
			// non-positive result is treated as a failed update.
			int aRetVal=ALStoredProcCallBase.ALe0049Update(pHandler, PBildObjektNrKey, PBildObjekt, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PRowid, PDateiname, PExtension, PFileTyp);
			if(aRetVal>0)
			{   
				// Refreshes the stamp and dates before updating the cache and raising the change
				// event, so both see the new values.
				RefreshTimeStamp(pHandler);
				GetIGCache().EntityUpdated(this);
				PIsDirty=false;
				FillJournalKeyInterface(ProcessTyp.UPDATE);
                IGDBEvents.EntityChanged(pHandler, this);
			}
			else
			{
				GetIGCache().EntityError(this);               
                LoggerIG.EndPerformance(typeof(ALBildobjektBase), "Update ");
                throw new System.Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			LoggerIG.EndPerformance(typeof(ALBildobjektBase), "SaveChanges "); 
			return aRetVal;
		}
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBase), "Delete "); 
			// Deletes by key and version stamp. A non-positive result is treated as a failed
			// delete.
			int aRetVal=ALStoredProcCallBase.ALe0049Delete(pHandler, PBildObjektNrKey, PMandantKey, PModulKey, PRowid);
			if(aRetVal>0)
			{
				GetIGCache().EntityDeleted(this);
				// After a successful delete the entity is marked new and clean and protected
				// against saving, so a later Save does not silently re-insert it.
				PIsNew=true;
				PIsDirty=false;
				PIsToDelete=false;
                SetSaveProtected(ProtectReason.DELETED);
				FillJournalKeyInterface(ProcessTyp.DELETE);
				IGDBEvents.EntityDeleted(pHandler, this);
			}
			else
			{
				GetIGCache().EntityError(this);               
                LoggerIG.EndPerformance(typeof(ALBildobjektBase), "Delete ");
                throw new System.Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			LoggerIG.EndPerformance(typeof(ALBildobjektBase), "Delete "); 
			return aRetVal;
		}
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBildobjektBase), "RefreshTimeStamp "); 
			try
			{
				DataSet aReturn=new DataSet();
				aReturn.Tables.Add("RefreshTimeStampBildobjekt");
				ALDataSetHelper.FillSchemaForALe0049RefTime(aReturn.Tables[0], "");
				aReturn=ALStoredProcCallBase.ALe0049RefTime(pHandler, aReturn.Tables[0], PBildObjektNrKey, PMandantKey, PModulKey);
				// The refresh result's columns 0 to 4 are written straight into slots 4 to 8
				// (modification date, modifying user, creation date, creating user, ROWID),
				// bypassing the property setters.
				base[4]=aReturn.Tables[0].Rows[0][0];
				base[5]=aReturn.Tables[0].Rows[0][1];
				base[6]=aReturn.Tables[0].Rows[0][2];
				base[7]=aReturn.Tables[0].Rows[0][3];
				base[8]=aReturn.Tables[0].Rows[0][4];
			}
			finally
			{
				// Closes the timing entry even when the refresh query or the row access throws.
				LoggerIG.EndPerformance(typeof(ALBildobjektBase), "RefreshTimeStamp "); 
			}
		}
        ///<summary>
        ///Clone this object
        ///</summary>
        ///<param name="pIncludeVirtual">if true the whole object tree is cloned (related entities)</param>
        public ALBildobjekt CloneEntity(bool pIncludeVirtual)
        {
            // The clone is a new ALBildobjekt; CloneEntityBase copies the values into it and, when
            // asked, the related entities as well.
            ALBildobjekt aClone=new ALBildobjekt();
            CloneEntityBase(aClone,pIncludeVirtual);
            return aClone;
        }
		#endregion //Save		
		#region GetIGCache
		public static IGCache GetIGCache()
		{         
			// Prefers the cache attached to the table info. Failing that, it looks up the type's
			// cache in the global collection and creates a list cache for it on first use.
			IGCache aRetVal=GetTableInfo().PIGCache;
            if (aRetVal == null)
            {
                aRetVal = IGCacheCollection.PInstance.GetCache(typeof(ALBildobjekt));
                if (aRetVal == null)
                {
                    // The new cache registers this entity type as a dependency of itself.
                    aRetVal = IGCacheCollection.PInstance.CreateCache(typeof(ALBildobjekt), typeof(ALBildobjektSet), IGCache.IGCacheTyp.List, 0, false);
                    aRetVal.AddDependCache(typeof(ALBildobjekt));
                }
            }
            return aRetVal;
		}
		public override string GetIGCacheKey()
		{
			// Same BildObjektNr_Mandant_Modul layout as the keys built in GetById, so cache
			// updates after saving match those lookups.
			string aKey=GetString(PBildObjektNrKey) + "_" + GetString(PMandantKey) + "_" + GetString(PModulKey);
			return aKey;
		}
		#endregion

		#region GetTableInfo
		public static TableInfo GetTableInfo()
		{
			// Later calls return the stored instance, so the column list below is built only once
			// per process.
			if(sTableInfo!=null) return sTableInfo;
			TableInfo aTableInfo=new TableInfo(CTableName, typeof(ALBildobjekt), typeof(ALBildobjektSet), "AL_", true, false, false);
			ColumnInfoCollection aColumns=new ColumnInfoCollection();
			// The three key columns carry true in the first boolean position, which no other
			// column does. The formatted-date and user-name entries reuse slot indices 4 to 7, so
			// each display value is tied to the stored slot it derives from.
			aColumns.Add(new ColumnInfo(0, "BildObjektNr", CPBildObjektNrKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", CPExtensionMaxLength, "PColCBildObjektNr", "PColPBildObjektNrKey", true, false, true, false, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(1, "BildObjekt", CPBildObjekt, typeof(byte[]), typeof(byte[]), SqlDbType.Image, -1, -1, "", -1, "PColCBildObjekt", "PColPBildObjekt", false, false, false, false, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(2, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", CPExtensionMaxLength, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(3, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", CPExtensionMaxLength, "PColCModul", "PColPModulKey", true, false, true, false, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(4, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(4, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(5, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", CPExtensionMaxLength, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(5, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(6, "ERF_DATUM", CPErfDatum, typeof(object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(6, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(7, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", CPExtensionMaxLength, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(7, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(8, "ROWID", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(9, "Dateiname", CPDateiname, typeof(string), typeof(string), SqlDbType.VarChar, CPDateinameMaxLength, -1, "", CPDateinameMaxLength, "PColCDateiname", "PColPDateiname", false, false, false, false, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(10, "Extension", CPExtension, typeof(string), typeof(string), SqlDbType.VarChar, CPExtensionMaxLength, -1, "", CPExtensionMaxLength, "PColCExtension", "PColPExtension", false, false, false, false, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			aColumns.Add(new ColumnInfo(11, "FileTyp", CPFileTyp, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", CPExtensionMaxLength, "PColCFileTyp", "PColPFileTyp", false, false, false, false, false, false, false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aTableInfo));
			FKInfoCollection aFK=new FKInfoCollection();
			// Registers the self-referencing foreign key under the name of the
			// PFkBildobjektBildobjekt property.
			aFK.Add(new FKInfo("PFkBildobjektBildobjekt", CTableName, aTableInfo));
			aTableInfo.PColumnInfos=aColumns;
			aTableInfo.PFKInfos=aFK;
            aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo=aTableInfo;
			return sTableInfo;
		}
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Any exception during the lookup, including one from building the table info, is
				// swallowed and the method returns null.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch{}
			return null;
		}
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				// Same swallow-and-return-null behaviour as GetColumnInfoForProperty, but matched
				// by column name.
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch{}
			return null;
		}
		#endregion

        #region Fill methods
        ///<summary>
        /// Methodes to fill a DataTable.
        ///</summary>
        ///<param name="pDataSet">
        /// DataSet, Where we add a table to this table.
        ///</param>
        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
            DataTable aRetVal=null;
            // Adds and prepares the table only when the data set lacks it. A second call returns
            // the existing table without changing its schema or prefix.
            if (!pDataSet.Tables.Contains(ALBildobjekt.CTableName))
            {
                aRetVal=pDataSet.Tables.Add(ALBildobjekt.CTableName);
				ALDataSetHelper.FillSchemaForTableBildobjekt(aRetVal, pPrefix); 
            }
            aRetVal=pDataSet.Tables[ALBildobjekt.CTableName];
            return aRetVal;
        }

        #endregion // Fill methods
        #endregion //Static Methods
    }
    #endregion //Base
}
