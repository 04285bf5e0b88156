/*
 * Maps rows of the BuFaRole table onto an entity and gives static ways to read those rows, with a
 * per-type cache in front of the database. Static query methods first check the IGCache from
 * GetIGCache. On a miss they build a typed set whose schema comes from ALDataSetHelper, fill it
 * through a stored procedure and cache it, but only when no column subset was requested. Column
 * metadata comes from GetTableInfo, which builds it once and keeps it in a static field. Save
 * sends a changed instance to Delete, Insert or SaveChanges, and each of these tells the cache and
 * IGDBEvents afterwards.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Base entity for one BuFaRole row. Stored columns are reached through the ALBuFaRole column
    /// ordinals, while the four lookup text properties throw until a derived class overrides them.
    /// </summary>
    [SerializableAttribute()]
	public class ALBuFaRoleBase : Entity, IEntity
	{		
		public const string txtMarkenPrefix = "";
		#region Spalten - Konstanten
		/// <summary>
		/// The table name is used for the DataTable name in every set this class builds and in the
		/// generated UPDATE statement, so changing it affects both the schema and the SQL.
		/// </summary>
		public const string CTableName = "BuFaRole";
		public const string CPRowIndex = "PRowIndex";
		public const string CPBuFaRoleIDKey = "PBuFaRoleIDKey";
		public const string CPBuFaRole = "PBuFaRole";
		public const string CPBuFaDefault = "PBuFaDefault";
		public const string CPBuFaObjektTypID = "PBuFaObjektTypID";
		public const string CPBuFaID = "PBuFaID";
		public const string CPCDate = "PCDate";
		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
		public const string CPCUser = "PCUser";
		public const string CPCUserNameVorname = "PCUserNameVorname";
		public const string CPMDate = "PMDate";
		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
		public const string CPMUser = "PMUser";
		public const string CPMUserNameVorname = "PMUserNameVorname";
		public const string CPBuFaBez = "PBuFaBez";
		public const int CPBuFaBezMaxLength = 50;
		public const string CPBuFaObjTypRoleBez = "PBuFaObjTypRoleBez";
		public const int CPBuFaObjTypRoleBezMaxLength = 100;
		public const string CPObjektTypBez = "PObjektTypBez";
		public const int CPObjektTypBezMaxLength = 50;
		public const string CPRoleText = "PRoleText";
		public const int CPRoleTextMaxLength = 50;
		
		#endregion Spalten - Konstanten
		/// <summary>
		/// Number of stored columns in the row: the key, BuFaRole, BuFaDefault, BuFaObjektTypID,
		/// BuFaID, CDate, CUser, MDate and MUser. The constructor passes it to the base, and the
		/// GetTableInfo entries with a real ordinal cover the same nine values.
		/// </summary>
		public new const int CColumnCount = 9;
		
		#region statische Variablen
		/// <summary>
		/// Built on the first call to GetTableInfo and then shared by all instances and static
		/// methods; it stays null until then.
		/// </summary>
		private static TableInfo sTableInfo = null;
		#endregion
        #region Protected - Konstruktor (protected falls nur via Factory erzeugbar)
		/// <summary>
		/// Protected so that instances are created through the derived ALBuFaRole type, which every
		/// factory call in this class instantiates.
		/// </summary>
		protected ALBuFaRoleBase():base()
		{
		base.ObjectData = CColumnCount;
		}
        /// <summary>
        /// Deserialization constructor; all state is restored by the base, matching GetObjectData,
        /// which adds nothing of its own.
        /// </summary>
        protected ALBuFaRoleBase(SerializationInfo pInfo, StreamingContext pContext)
		:base(pInfo, pContext){}
		#endregion
        #region Variablen
		/// <summary>
		/// Created lazily by PJournalKeyInterface, so it is never returned as null unless a caller
		/// assigns null through the setter.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;
		/// <summary>
		/// These two formats are static, so setting PCDateDateFormat or PMDateDateFormat on any one
		/// instance changes the formatted dates of every instance of this type.
		/// </summary>
		private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";
		private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";
		#endregion
        #region statische Properties
        public static System.Type PEntityType
        {
            // Returns the derived ALBuFaRole type rather than this base, so generic code that
            // creates entities from this value gets the concrete class.
            get {return typeof(ALBuFaRole);}
        }
	    #endregion
		#region overrides
		
		public override IGCache PIGCache
		{ 
			// Routes through the static GetIGCache, so every instance shares one cache per entity
			// type.
			get{ return GetIGCache();}
		}
		
		public override TableInfo PTableInfo
		{ 
			get{ return GetTableInfo();}
		}
		
		public override string PTextmarkenPrefix
		{ 
			get{ return txtMarkenPrefix;}
		}
		
		public override JournalKeyInterface PJournalKeyInterface
		{ 
			get
			{
				// Lazy creation means the first read always yields a usable object, even after
				// deserialization left the field null.
				if(this.journalKeyInterface == null)
				{
					this.journalKeyInterface = new JournalKeyInterface();
				}
				return this.journalKeyInterface;
			}
			set
			{
				this.journalKeyInterface = value;
			}
		}
		
		public override IGKeyBase PIGKeyBase
		{ 
			get{ return this.igKeyBase;}
			set{ this.igKeyBase = value;}
		}
		#endregion overrides
		#region Properties
        public string PCDateDateFormat
        {
            get { return pcdateDateFormat; }
            set { pcdateDateFormat = value; }
        }

        public string PMDateDateFormat
        {
            get { return pmdateDateFormat; }
            set { pmdateDateFormat = value; }
        }

		/// <summary>
		/// Primary key of the row. Insert writes the database-generated id into this column, and
		/// GetWhereClause, UpdateField, GetPKs and GetIGCacheKey all read it.
		/// </summary>
		public int PBuFaRoleIDKey
		{
			// A null column is first overwritten with 0 through the setter so that the unboxing
			// cast below cannot fail on DBNull; a read therefore writes into the row. The other
			// integer and short getters follow the same pattern.
			get {if(IsNull(ALBuFaRole.CColBuFaRoleIDKey))
							this.PBuFaRoleIDKey = 0;
						return(int)this[ALBuFaRole.CColBuFaRoleIDKey];}
			set {SetValue(ALBuFaRole.CColBuFaRoleIDKey, value);}
		}

		public int PBuFaRole
		{
			get {if(IsNull(ALBuFaRole.CColBuFaRole))
							this.PBuFaRole = 0;
						return(int)this[ALBuFaRole.CColBuFaRole];}
			set {SetValue(ALBuFaRole.CColBuFaRole, value);}
		}

		public short PBuFaDefault
		{
			// Stored as a SmallInt column, so the value is unboxed as short; casting it to int
			// here would throw.
			get {if(IsNull(ALBuFaRole.CColBuFaDefault))
							this.PBuFaDefault = 0;
						return(short)this[ALBuFaRole.CColBuFaDefault];}
			set {SetValue(ALBuFaRole.CColBuFaDefault, value);}
		}

		public int PBuFaObjektTypID
		{
			get {if(IsNull(ALBuFaRole.CColBuFaObjektTypID))
							this.PBuFaObjektTypID = 0;
						return(int)this[ALBuFaRole.CColBuFaObjektTypID];}
			set {SetValue(ALBuFaRole.CColBuFaObjektTypID, value);}
		}

		public int PBuFaID
		{
			get {if(IsNull(ALBuFaRole.CColBuFaID))
							this.PBuFaID = 0;
						return(int)this[ALBuFaRole.CColBuFaID];}
			set {SetValue(ALBuFaRole.CColBuFaID, value);}
		}

		public object PCDate
		{
            // Returns DBNull instead of a DateTime when the column is empty, which is why the
            // property is typed object and has no setter.
            get { if (IsNullDate(ALBuFaRole.CColCDate))
							return System.DBNull.Value;
						return(System.DateTime)this[ALBuFaRole.CColCDate];}
		}

		public string PCDateFormattedStringDate
		{
			get
			{
                // An empty date gives an empty string. Otherwise the shared format is applied with
                // invariant culture, so 5 March 2024 14:07:09 becomes "05.03.2024 14:07:09"
                // whatever the thread culture is.
                if (IsNull(PCDate))
					return "";
				return ((System.DateTime)this.PCDate).ToString(PCDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		public int PCUser
		{
			// Unlike the id getters, an unfilled user column defaults to -1 rather than 0. The
			// setter passes false as a third argument to SetValue, which the id setters do not.
			get {if(!IsFilled(ALBuFaRole.CColCUser))
							this.PCUser = -1;
						return(int)this[ALBuFaRole.CColCUser];}
			set {SetValue(ALBuFaRole.CColCUser, value, false);}
		}

		public string PCUserNameVorname
		{
			get
			{
				// Resolves the creating user's display name on every read; when no user info is
				// found, for example for the -1 default, an empty string is returned.
				UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(this.PCUser);
				if (aUserInfo != null)
				{
					return aUserInfo.PBenutzerNameVorname;
				}
				else
				{
					return "";
				}
			}
		}

		public object PMDate
		{
            // Same null handling as PCDate, applied to the MDate column.
            get { if (IsNullDate(ALBuFaRole.CColMDate))
							return System.DBNull.Value;
						return(System.DateTime)this[ALBuFaRole.CColMDate];}
		}

		public string PMDateFormattedStringDate
		{
			get
			{
                if (IsNull(PMDate))
					return "";
				return ((System.DateTime)this.PMDate).ToString(PMDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		public int PMUser
		{
			// Defaults to -1 when unfilled, like PCUser.
			get {if(!IsFilled(ALBuFaRole.CColMUser))
							this.PMUser = -1;
						return(int)this[ALBuFaRole.CColMUser];}
			set {SetValue(ALBuFaRole.CColMUser, value, false);}
		}

		public string PMUserNameVorname
		{
			get
			{
				UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(this.PMUser);
				if (aUserInfo != null)
				{
					return aUserInfo.PBenutzerNameVorname;
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary> Virtuelle Eigenschaft PBuFaBez </summary>
		public virtual string PBuFaBez
		{
			// The getter throws and the setter discards the value, so any code reading this column
			// must work with a derived class that overrides it. GetTableInfo lists it with ordinal
			// -1, meaning it has no slot in the stored row.
			get {throw new Exception("Property: ALBuFaRole:PBuFaBez not implemented!");}
			set { }
		}

		/// <summary> Virtuelle Eigenschaft PBuFaObjTypRoleBez </summary>
		public virtual string PBuFaObjTypRoleBez
		{
			// Same pattern as PBuFaBez: reading throws unless overridden, and writing is ignored.
			get {throw new Exception("Property: ALBuFaRole:PBuFaObjTypRoleBez not implemented!");}
			set { }
		}

		/// <summary> Virtuelle Eigenschaft PObjektTypBez </summary>
		public virtual string PObjektTypBez
		{
			// Same pattern: reading throws unless overridden, and writing is ignored.
			get {throw new Exception("Property: ALBuFaRole:PObjektTypBez not implemented!");}
			set { }
		}

		/// <summary> Virtuelle Eigenschaft PRoleText </summary>
		public virtual string PRoleText
		{
			// Same pattern: reading throws unless overridden, and writing is ignored.
			get {throw new Exception("Property: ALBuFaRole:PRoleText not implemented!");}
			set { }
		}

		public ALBuFaObjektTyp PFKBuFaObjektTypForBuFaRole
		{
			get
			{
				// Loads through the parent type's GetById with no handler and never returns null,
				// because GetFKBuFaObjektTypForBuFaRole substitutes an empty entity.
				return GetFKBuFaObjektTypForBuFaRole(null);
			}
		}

		public ALBuFassade PFKBuFassadeForBuFaRole
		{
			get
			{
				// As above for the BuFassade parent, keyed by PBuFaID.
				return GetFKBuFassadeForBuFaRole(null);
			}
		}

		#endregion Properties
		#region Methoden
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}

		public static void ClearCache()
		{
			// Empties this type's shared cache, so the next query of any kind goes to the database
			// again.
			GetIGCache().Clear(false);
		}

		public static ALBuFaRoleSet GetAll(DataBaseHandler pHandler = null, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "GetAll ");
			// A fixed key: there is one cached full set per type, no matter which handler is
			// passed.
			string lCacheKeyFull = "GetAll";
			ALBuFaRoleSet aSet = (ALBuFaRoleSet)GetIGCache().GetSet(lCacheKeyFull);
			if(aSet ==null)
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(uncached) GetAll ", LoggerIG.Priority.LOW);
				aSet = new ALBuFaRoleSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBuFaRole(aSet.PTable, "");
				// The stored procedure returns the filled set, which replaces the empty one that
				// only carried the schema.
				aSet = (ALBuFaRoleSet)ALStoredProcCallBase.ALe0035GetAll(pHandler, aSet.PTable, pSelectColumns);
				// A result limited to some columns is not cached, because later callers expecting
				// full rows would otherwise get partial ones from the cache.
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// The set returned by AddSet is the one kept and returned, so callers receive
					// whatever instance the cache holds.
					aSet = (ALBuFaRoleSet)GetIGCache().AddSet(lCacheKeyFull, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) get GetAll ", LoggerIG.Priority.LOW);
			}
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "GetAll aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		public static ALBuFaRole GetById(DataBaseHandler pHandler, int pBuFaRoleID, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "GetById ");
			// When the cache is set to load on id lookups and no full load has happened yet, the
			// whole table is read first, so this and later lookups can be answered from the cache.
			if(GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			// Same key format as GetIGCacheKey, so entities cached from an instance and lookups by
			// id meet under one key.
			string aCacheKey = Entity.GetString(pBuFaRoleID);
			ALBuFaRole aEntity = (ALBuFaRole)GetIGCache().GetEntity(aCacheKey);
			// A null entity whose key is already in the cache counts as a cached answer, so only
			// keys never seen before reach the database.
			if((aEntity == null) && (!GetIGCache().ContainsEntityKey(aCacheKey)))
			{
				// Once the whole table has been loaded, an id missing from the cache cannot be in
				// the database, so no query is made and aEntity stays null.
				if(!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALBuFaRoleBase), "(uncached) GetById pBuFaRoleID: {0}", pBuFaRoleID);
					ALBuFaRoleSet aSet = new ALBuFaRoleSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableBuFaRole(aSet.PTable, "");
					aSet = (ALBuFaRoleSet)ALStoredProcCallBase.ALe0035GetById(pHandler, aSet.PTable, pBuFaRoleID, pSelectColumns);
					// Takes the first row of the result; the id is the primary key, so at most one
					// row is expected.
					aEntity = aSet.GetEntity(0);
				}
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// The result is stored under the id even when aEntity is null, which lets the
					// ContainsEntityKey check above answer repeat lookups for a missing id.
					aEntity = (ALBuFaRole)GetIGCache().AddEntity(aCacheKey, aEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) GetById: pBuFaRoleID: {0}", pBuFaRoleID);
			}
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "GetById ");
			return aEntity;
		}

		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Always reports a newer version, so any caller that checks before reloading will
			// always reload this entity.
			return true;
		}

		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes the creation date straight to the database through UpdateField; the in-memory
			// row is not changed here.
			UpdateField(pHandler, "CDate", pValue);
		}

		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MDate", pValue);
		}

		/// <summary>
		/// Updates one column of this row in place. With a null handler a new ALDataBaseHandler is
		/// opened with its own transaction, which is committed only after the command has run; a
		/// caller-supplied handler is never committed here.
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler lDataBaseHandler = pHandler;
			if (lDataBaseHandler == null)
			{
				lDataBaseHandler = new ALDataBaseHandler();
				lDataBaseHandler.BeginTransaction();
			}
			// For field "MDate" this gives "Update " + the DBO prefix + "BuFaRole SET MDate=@MDate
			// WHERE BuFaRoleID=@BuFaRoleID". The field name goes into the SQL text and names the
			// parameter, while both values are bound as parameters.
			string aSql = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
				DataBaseFactory.GetDBO(lDataBaseHandler),
				CTableName,
				pFieldName,
				"BuFaRoleID=@BuFaRoleID");
			IDbCommand aCommand = DataBaseFactory.CreateTextCommand(lDataBaseHandler, aSql);
			DataBaseFactory.AddParameter(aCommand, lDataBaseHandler, "BuFaRoleID", PBuFaRoleIDKey, false);
			DataBaseFactory.AddParameter(aCommand, lDataBaseHandler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(lDataBaseHandler, aCommand);
			if (pHandler == null)
			{
				lDataBaseHandler.Commit();
			}
		}

		public override string GetWhereClause()
		{
			// For key 5 this yields " where BuFaRoleID=5"; the leading space lets callers append
			// it directly after a table name.
			return " where BuFaRoleID=" + this.PBuFaRoleIDKey;
		}

		public static ALBuFaRoleSet QueryBuFaRoleByBuFaIDRole(DataBaseHandler pHandler, int pBuFaID, int pBuFaRole, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "QueryBuFaRoleByBuFaIDRole ");
			// If building the key throws, the key stays null and is passed to the cache as null.
			string lCacheKeyFull = null;
			try
			{
				// Both ids are part of the key, for example BuFaID 3 and role 2 give
				// "ALe0035BuFaRoleByBuFaIDRole_3_2", so every pair gets its own cached set.
				lCacheKeyFull = "ALe0035BuFaRoleByBuFaIDRole_" + Entity.GetString(pBuFaID) + "_" + Entity.GetString(pBuFaRole);
			}
			catch{}
			// Unlike GetAll, this passes false as a second argument to GetSet and later to AddSet.
			// The other two Query methods do the same.
			ALBuFaRoleSet aSet = (ALBuFaRoleSet)GetIGCache().GetSet(lCacheKeyFull, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(uncached) QueryBuFaRoleByBuFaIDRole pBuFaID: {0},pBuFaRole: {1}", pBuFaID, pBuFaRole);
				aSet = new ALBuFaRoleSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBuFaRole(aSet.PTable, "");
				// Tables[0] is the table added just above, the same one PTable returns in GetAll.
				aSet = (ALBuFaRoleSet)ALStoredProcCallBase.ALe0035BuFaRoleByBuFaIDRole(pHandler, aSet.Tables[0], pBuFaID, pBuFaRole, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBuFaRoleSet)GetIGCache().AddSet(lCacheKeyFull, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) QueryBuFaRoleByBuFaIDRole pBuFaID: {0},pBuFaRole: {1}", pBuFaID, pBuFaRole);
			}
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "QueryBuFaRoleByBuFaIDRole aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		public static ALBuFaRoleSet QueryRoleDefaultByObjTyp(DataBaseHandler pHandler, int pBuFaObjektTypID, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "QueryRoleDefaultByObjTyp ");
			string lCacheKeyFull = null;
			try
			{
				// Keyed by object type alone, so each BuFaObjektTypID caches one result set.
				lCacheKeyFull = "ALe0035RoleDefaultByObjTyp_" + Entity.GetString(pBuFaObjektTypID);
			}
			catch{}
			ALBuFaRoleSet aSet = (ALBuFaRoleSet)GetIGCache().GetSet(lCacheKeyFull, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(uncached) QueryRoleDefaultByObjTyp pBuFaObjektTypID: {0}", pBuFaObjektTypID);
				aSet = new ALBuFaRoleSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBuFaRole(aSet.PTable, "");
				aSet = (ALBuFaRoleSet)ALStoredProcCallBase.ALe0035RoleDefaultByObjTyp(pHandler, aSet.Tables[0], pBuFaObjektTypID, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBuFaRoleSet)GetIGCache().AddSet(lCacheKeyFull, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) QueryRoleDefaultByObjTyp pBuFaObjektTypID: {0}", pBuFaObjektTypID);
			}
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "QueryRoleDefaultByObjTyp aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		public static ALBuFaRoleSet QueryUBuFaRoleByObjTypIDRole(DataBaseHandler pHandler, int pBuFaObjektTypID, int pBuFaRole, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "QueryUBuFaRoleByObjTypIDRole ");
			string lCacheKeyFull = null;
			try
			{
				// Keyed by object type and role, for example type 4 and role 1 give
				// "ALe0035uBuFaRoleByObjTypIDRole_4_1".
				lCacheKeyFull = "ALe0035uBuFaRoleByObjTypIDRole_" + Entity.GetString(pBuFaObjektTypID) + "_" + Entity.GetString(pBuFaRole);
			}
			catch{}
			ALBuFaRoleSet aSet = (ALBuFaRoleSet)GetIGCache().GetSet(lCacheKeyFull, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(uncached) QueryUBuFaRoleByObjTypIDRole pBuFaObjektTypID: {0},pBuFaRole: {1}", pBuFaObjektTypID, pBuFaRole);
				aSet = new ALBuFaRoleSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBuFaRole(aSet.PTable, "");
				aSet = (ALBuFaRoleSet)ALStoredProcCallBase.ALe0035uBuFaRoleByObjTypIDRole(pHandler, aSet.Tables[0], pBuFaObjektTypID, pBuFaRole, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBuFaRoleSet)GetIGCache().AddSet(lCacheKeyFull, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) QueryUBuFaRoleByObjTypIDRole pBuFaObjektTypID: {0},pBuFaRole: {1}", pBuFaObjektTypID, pBuFaRole);
			}
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "QueryUBuFaRoleByObjTypIDRole aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Returns all roles whose BuFaObjektTypID matches, the child side of the foreign key to
		/// BuFaObjektTyp.
		/// </summary>
		public static ALBuFaRoleSet GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole(DataBaseHandler pHandler, int pBuFaObjektTypID, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole ");
			// The same key string is used by the Count method below for its row count.
			string lCacheKeyFull = "FKFKBuFaObjektTypForBuFaRole_" + Entity.GetString(pBuFaObjektTypID);
			ALBuFaRoleSet aSet = (ALBuFaRoleSet)GetIGCache().GetSet(lCacheKeyFull);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(uncached) GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole pBuFaObjektTypID: {0}", pBuFaObjektTypID);
				aSet = new ALBuFaRoleSet();
				aSet.Tables.Add(CTableName);
				// When a column subset is requested, only those columns are put into the schema
				// through a throwaway ALBuFaRole instance; otherwise the full table schema is
				// used.
				if(StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALBuFaRole().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableBuFaRole(aSet.PTable, "");
				}
				aSet = (ALBuFaRoleSet)ALStoredProcCallBase.ALe0035gf0026_1(pHandler, aSet.Tables[0], pBuFaObjektTypID, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBuFaRoleSet)GetIGCache().AddSet(lCacheKeyFull, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) get GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole pBuFaObjektTypID: {0}", pBuFaObjektTypID);
			}
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Returns the number of roles for an object type, using a cached count where one exists
		/// and otherwise running a COUNT query and caching its result.
		/// </summary>
		public static int GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRoleCount(DataBaseHandler pHandler, int pBuFaObjektTypID)
		{
			int lCount = -1;
			string aCacheKeyFull = "FKFKBuFaObjektTypForBuFaRole_" + Entity.GetString(pBuFaObjektTypID);
			// A value of -1 or less is taken to mean no cached count, matching the initial value
			// of lCount.
			lCount = GetIGCache().GetRowCount(aCacheKeyFull);
			if(lCount > -1)
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) get GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRoleCount pBuFaObjektTypID: {0}", pBuFaObjektTypID);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "get GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRoleCount pBuFaObjektTypID: {0}", pBuFaObjektTypID);
				// The id is an int, so the text is only digits, for example "Select Count(*) From
				// BuFaRole where BuFaObjektTypID=4". Unlike UpdateField, the table name gets no
				// DBO prefix.
				string aSql = "Select Count(*) From BuFaRole where BuFaObjektTypID=" + pBuFaObjektTypID;
				DataSet aDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, aSql);
				// COUNT(*) always returns exactly one row with one column, so reading Rows[0][0]
				// is safe even when no rows match, giving 0.
				lCount = Convert.ToInt32(aDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(aCacheKeyFull, lCount);
			}
			return lCount;
		}

		/// <summary>
		/// Returns all roles that belong to one BuFassade; it works like the object-type variant
		/// above, keyed by BuFaID.
		/// </summary>
		public static ALBuFaRoleSet GetForFKALBuFassade_FKBuFassadeForBuFaRole(DataBaseHandler pHandler, int pBuFaID, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "GetForFKALBuFassade_FKBuFassadeForBuFaRole ");
			string lCacheKeyFull = "FKFKBuFassadeForBuFaRole_" + Entity.GetString(pBuFaID);
			ALBuFaRoleSet aSet = (ALBuFaRoleSet)GetIGCache().GetSet(lCacheKeyFull);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(uncached) GetForFKALBuFassade_FKBuFassadeForBuFaRole pBuFaID: {0}", pBuFaID);
				aSet = new ALBuFaRoleSet();
				aSet.Tables.Add(CTableName);
				if(StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALBuFaRole().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableBuFaRole(aSet.PTable, "");
				}
				aSet = (ALBuFaRoleSet)ALStoredProcCallBase.ALe0035gf0020_1(pHandler, aSet.Tables[0], pBuFaID, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBuFaRoleSet)GetIGCache().AddSet(lCacheKeyFull, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) get GetForFKALBuFassade_FKBuFassadeForBuFaRole pBuFaID: {0}", pBuFaID);
			}
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "GetForFKALBuFassade_FKBuFassadeForBuFaRole aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Count counterpart for BuFaID, cached under the same key as the set query above.
		/// </summary>
		public static int GetForFKALBuFassade_FKBuFassadeForBuFaRoleCount(DataBaseHandler pHandler, int pBuFaID)
		{
			int lCount = -1;
			string aCacheKeyFull = "FKFKBuFassadeForBuFaRole_" + Entity.GetString(pBuFaID);
			lCount = GetIGCache().GetRowCount(aCacheKeyFull);
			if(lCount > -1)
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "(cached) get GetForFKALBuFassade_FKBuFassadeForBuFaRoleCount pBuFaID: {0}", pBuFaID);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBuFaRoleBase), "get GetForFKALBuFassade_FKBuFassadeForBuFaRoleCount pBuFaID: {0}", pBuFaID);
				// For BuFaID 7 this runs "Select Count(*) From BuFaRole where BuFaID=7".
				string aSql = "Select Count(*) From BuFaRole where BuFaID=" + pBuFaID;
				DataSet aDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, aSql);
				lCount = Convert.ToInt32(aDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(aCacheKeyFull, lCount);
			}
			return lCount;
		}

		/// <summary>
		/// Loads the parent object type by this row's foreign key. When nothing is found, a new
		/// empty entity is returned instead of null, so callers can read properties without a null
		/// check but must not take the result as an existing row.
		/// </summary>
		public ALBuFaObjektTyp GetFKBuFaObjektTypForBuFaRole(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			ALBuFaObjektTyp aEntity = ALBuFaObjektTypBase.GetById(pHandler, PBuFaObjektTypID, pSelectColumns);
			if (aEntity == null)
			{
				aEntity = new ALBuFaObjektTyp();
			}
			return aEntity;
		}

		public ALBuFassade GetFKBuFassadeForBuFaRole(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Same as above for the BuFassade parent; a missing parent gives an empty new
			// ALBuFassade.
			ALBuFassade aEntity = ALBuFassadeBase.GetById(pHandler, PBuFaID, pSelectColumns);
			if (aEntity == null)
			{
				aEntity = new ALBuFassade();
			}
			return aEntity;
		}

		/// <summary>
		/// The key has a single column, so the array always holds exactly one boxed int.
		/// </summary>
		public object[] GetPKs()
		{
			ArrayList lPKs = new ArrayList();
			lPKs.Add(PBuFaRoleIDKey);
			return (object[])lPKs.ToArray(typeof(object));
		}

		/// <summary>
		/// Returns 0 when CheckBeforeSave refuses or the object is not dirty, and otherwise the row
		/// count of the operation, which is 1 for an insert. A delete flag is checked before the
		/// new flag, so a new object marked for deletion goes to Delete, not Insert.
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
			if(! CheckBeforeSave() )
				return 0;
			if(PIsToDelete)
			{
				return Delete(pHandler);
			}
			else if(PIsNew)
			{
				return Insert(pHandler);
			}
			else
			{
				object[] lArray = new object[]{PBuFaRoleIDKey
				, PBuFaRole
				, PBuFaDefault
				, PBuFaObjektTypID
				, PBuFaID
				, PCDate
				, PCUser
				, PMDate
				, PMUser
				};
				// A clean existing object causes no database call at all.
				if(PIsDirty)
				{
					return SaveChanges(pHandler);
				}
				else
				{
					LoggerIG.Debug(typeof(ALBuFaRoleBase), "Save ignored object is not dirty ", LoggerIG.Priority.NORMAL);
				}
				return 0;
			}
		}

		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "Insert ");
			// Only the four business columns are sent. The current user's id is passed twice,
			// while the key is produced by the database and the dates are not passed at all.
			int aInsertedID = ALStoredProcCallBase.ALe0035Create(pHandler
				, PBuFaRole
				, PBuFaDefault
				, PBuFaObjektTypID
				, PBuFaID
				, PUserInfo.PBenutzerID
				, PUserInfo.PBenutzerID
				);
			// An id of zero or below counts as failure: the cache is told of the error, the timing
			// is closed and an exception is thrown, leaving PIsNew set.
			if( ! (aInsertedID > 0))
			{
			    GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// The new id must be written into the row before EntityInserted, because the cache key
			// and later updates read PBuFaRoleIDKey.
			this[ALBuFaRole.CColBuFaRoleIDKey] = aInsertedID;
			GetIGCache().EntityInserted(this);
	        // The flags are cleared so that a second Save on this instance does not insert again.
	        PIsNew = false;
	        PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.PT_INSERT);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "Insert ");
			return 1;
		}

		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "SaveChanges ");
			// The update is found by PBuFaRoleIDKey and only the current user's id goes with the
			// business columns; the dates are not sent.
			int aSavedRows = ALStoredProcCallBase.ALe0035Update(pHandler
				, PBuFaRoleIDKey,
				PBuFaRole
				, PBuFaDefault
				, PBuFaObjektTypID
				, PBuFaID
				, PUserInfo.PBenutzerID
				);
			// Zero affected rows, for example because the row was already deleted, is treated as
			// an error and thrown, so a caller never gets 0 from an attempted update.
			if( ! (aSavedRows > 0))
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.PT_UPDATE);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "SaveChanges ");
			return aSavedRows;
		}

		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBuFaRoleBase), "Delete ");
			// Deletes by primary key only.
			int aSavedRows = ALStoredProcCallBase.ALe0035Delete(pHandler, PBuFaRoleIDKey);
			if( ! (aSavedRows > 0))
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
	        // After deletion the instance is marked new and save-protected with reason DELETED, so
	        // it is not treated as an existing row afterwards.
	        PIsNew = true;
	        PIsDirty = false;
	        PIsToDelete = false;
			SetSaveProtected(ProtectReason.DELETED);
			FillJournalKeyInterface(ProcessTyp.PT_DELETE);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALBuFaRoleBase), "Delete ");
			return aSavedRows;
		}

		public ALBuFaRole CloneEntity(bool pIncludeVirtual)
		{
			// Copies into a fresh ALBuFaRole; whether the virtual lookup columns go along is left
			// to CloneEntityBase and the flag.
			ALBuFaRole aEntity = new ALBuFaRole();
			CloneEntityBase(aEntity, pIncludeVirtual);
			return aEntity;
		}

        #endregion Methoden
        #region stat. Methoden

		/// <summary> gibt den KeyManager für diese Entity zurück, der den Cache verwaltet </summary>
        public static IGCache GetIGCache()
        {
			// Prefers the cache linked to the table info, then one already registered for the
			// type, and creates one only if neither exists.
			IGCache aIGCache = GetTableInfo().PIGCache;
			if(aIGCache == null)
			{
				aIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALBuFaRole));
				if(aIGCache == null)
				{
					aIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALBuFaRole), typeof(ALBuFaRoleSet), IGCache.IGCacheTyp.NORMAL, 500, true);
					// The dependent caches are registered only when the cache is created here, not
					// when an existing one is found.
					aIGCache.AddDependCache(typeof(ALBuFaObjektTyp));
					aIGCache.AddDependCache(typeof(ALBuFassade));
				}
			}
            return aIGCache;
        }

		public override string GetIGCacheKey()
		{
			// Same string as the GetById key for the same id, so the cache can match an instance
			// to id lookups.
			return Entity.GetString(this.PBuFaRoleIDKey);
		}

		/// <summary> gibt die Informationen über diese Entity zurück
		/// wird für eine generische Verarbeitung benötigt </summary>
		public static TableInfo GetTableInfo()
		{
			// Built once; later calls return the same object, so changes to its collections are
			// seen by every caller.
			if(sTableInfo != null)
			{
				return sTableInfo;
			}
			TableInfo aTableInfo = new TableInfo(ALBuFaRole.CTableName, typeof(ALBuFaRole), typeof(ALBuFaRoleSet), "AL_", false, true, false);
			ColumnInfoCollection aColumnInfos = new ColumnInfoCollection();
			// Only the key column passes true as the first flag, and it maps the property
			// PBuFaRoleIDKey to the database column BuFaRoleID.
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColBuFaRoleIDKey, "BuFaRoleID", CPBuFaRoleIDKey, typeof(int), typeof(int), SqlDbType.Int , -1, -1, "", 10, "PColCBuFaRoleID", "PColPBuFaRoleIDKey" , true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			// CTableName is "BuFaRole", which is also this column's name, so the table constant is
			// used as the column name here.
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColBuFaRole, CTableName, CPBuFaRole, typeof(int), typeof(int), SqlDbType.Int , -1, -1, "", 10, "PColCBuFaRole", "PColPBuFaRole" , false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColBuFaDefault, "BuFaDefault", CPBuFaDefault, typeof(short), typeof(short), SqlDbType.SmallInt , -1, -1, "", 5, "PColCBuFaDefault", "PColPBuFaDefault" , false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			// This entry and the BuFaID entry below are the only ones with true in the third flag,
			// and they are the two foreign key columns.
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColBuFaObjektTypID, "BuFaObjektTypID", CPBuFaObjektTypID, typeof(int), typeof(int), SqlDbType.Int , -1, -1, "", 10, "PColCBuFaObjektTypID", "PColPBuFaObjektTypID" , false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColBuFaID, "BuFaID", CPBuFaID, typeof(int), typeof(int), SqlDbType.Int , -1, -1, "", 10, "PColCBuFaID", "PColPBuFaID" , false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColCDate, "CDate", CPCDate , typeof(object), typeof(DateTime), SqlDbType.DateTime , -1, -1, "", -1, "PColCCDate", "PColPCDate" , false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			// Shares the CDate ordinal with the entry above: the formatted string is derived from
			// the same stored value and takes no slot of its own.
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColCDate, "CDateFormattedStringDate", CPCDateFormattedStringDate , typeof(string), typeof(DateTime), SqlDbType.DateTime , -1, -1, "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate" , false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColCUser, "CUser", CPCUser, typeof(int), typeof(int), SqlDbType.Int , -1, -1, "", 10, "PColCCUser", "PColPCUser" , false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			// Shares the CUser ordinal: the display name is derived from the user id, so its
			// property type is string while the column type stays int.
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColCUser, "CUserNameVorname", CPCUserNameVorname, typeof(string), typeof(int), SqlDbType.Int , -1, -1, "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname" , false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColMDate, "MDate", CPMDate , typeof(object), typeof(DateTime), SqlDbType.DateTime , -1, -1, "", -1, "PColCMDate", "PColPMDate" , false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColMDate, "MDateFormattedStringDate", CPMDateFormattedStringDate , typeof(string), typeof(DateTime), SqlDbType.DateTime , -1, -1, "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate" , false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColMUser, "MUser", CPMUser, typeof(int), typeof(int), SqlDbType.Int , -1, -1, "", 10, "PColCMUser", "PColPMUser" , false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(ALBuFaRole.CColMUser, "MUserNameVorname", CPMUserNameVorname, typeof(string), typeof(int), SqlDbType.Int , -1, -1, "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname" , false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false , aTableInfo));
			// Ordinal -1 marks a column that has no slot in the stored row; its length limit comes
			// from the matching MaxLength constant.
			aColumnInfos.Add(new ColumnInfo(-1, "BuFaBez", CPBuFaBez, typeof(string), typeof(string), SqlDbType.VarChar, CPBuFaBezMaxLength, 0, "", CPBuFaBezMaxLength, "PColCBuFaBez", "PColPBuFaBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(-1, "BuFaObjTypRoleBez", CPBuFaObjTypRoleBez, typeof(string), typeof(string), SqlDbType.VarChar, CPBuFaObjTypRoleBezMaxLength, 0, "", CPBuFaObjTypRoleBezMaxLength, "PColCBuFaObjTypRoleBez", "PColPBuFaObjTypRoleBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(-1, "ObjektTypBez", CPObjektTypBez, typeof(string), typeof(string), SqlDbType.VarChar, CPObjektTypBezMaxLength, 0, "", CPObjektTypBezMaxLength, "PColCObjektTypBez", "PColPObjektTypBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false , aTableInfo));
			aColumnInfos.Add(new ColumnInfo(-1, "RoleText", CPRoleText, typeof(string), typeof(string), SqlDbType.VarChar, CPRoleTextMaxLength, 0, "", CPRoleTextMaxLength, "PColCRoleText", "PColPRoleText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false , aTableInfo));
			FKInfoCollection aFKInfos = new FKInfoCollection();
			// The first argument equals the name of the navigation property that reads this
			// parent, PFKBuFaObjektTypForBuFaRole.
			aFKInfos.Add(new FKInfo("PFKBuFaObjektTypForBuFaRole", "BuFaObjektTyp", aTableInfo));
			aFKInfos.Add(new FKInfo("PFKBuFassadeForBuFaRole", "BuFassade", aTableInfo));
			aTableInfo.PColumnInfos = aColumnInfos;
			aTableInfo.PFKInfos = aFKInfos;
			// Records the handler type that generic code should create for this table, the same
			// type UpdateField creates when no handler is given.
			aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = aTableInfo;
			return sTableInfo;
		}

		/// <summary>
		/// Any failure in the lookup, including one thrown while building the table info, is turned
		/// into a null return.
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			ColumnInfo aColumnInfo;
			try
			{
				aColumnInfo = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				aColumnInfo = null;
			}
			return aColumnInfo;
		}

		/// <summary>
		/// Same as the property lookup, but searched by column name; errors give null.
		/// </summary>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			ColumnInfo aColumnInfo;
			try
			{
				aColumnInfo = GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				aColumnInfo = null;
			}
			return aColumnInfo;
		}

		/// <summary>
		/// Adds and fills the table only when the data set lacks it; otherwise the existing table
		/// is returned unchanged and pPrefix is not used.
		/// </summary>
		public static DataTable FillSchema (DataSet pDataSet, string pPrefix)
		{
			DataTable aTable = null;
			if (! pDataSet.Tables.Contains(CTableName) )
			{
				aTable = pDataSet.Tables.Add(CTableName);			
				ALDataSetHelper.FillSchemaForTableBuFaRole(aTable, pPrefix);
			}
			aTable = pDataSet.Tables[CTableName];
			return aTable;
		}
		#endregion stat. Methoden
 	}
}
