using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
/// <summary>
    /// The base class from which  ALChildObjBez class inherited
/// </summary>
    /// <remarks>
	/// <para>Please extend the IExtObject User Exit interface if you want to extend the class. Extensions of this class will be overwritten by a generator.
	/// Do not modify this generated class. In any case your changes will be overwritten by the next code generation cycle </para>
	/// </remarks>
    [Serializable]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class ALChildObjBezBase : Entity, IConcurrentEntity, IEntity
    {
		/// <summary>
		/// Textmarks prefix for document creation
		/// </summary>
		public const string txtMarkenPrefix = "";

		/// <summary>
		/// Schema table name where object persist in 
		/// </summary>
	    public const string CTableName = "CHILD_OBJ_BEZ";
	    /// <summary>Column Name PRowIndex </summary>
	    public const string CPRowIndex = "PRowIndex";
	    /// <summary>Column Name PChildObjBezNrKey </summary>
	    public const string CPChildObjBezNrKey = "PChildObjBezNrKey";
	    /// <summary>Column Name PWindowName- MaxLength 30 </summary>
	    public const string CPWindowName = "PWindowName";
	    /// <summary>MaxLength from PWindowName property to be used on an EntityControl</summary>
	    public const int CPWindowNameMaxLength = 30;
	    /// <summary>Column Name PChildObjName- MaxLength 30 </summary>
	    public const string CPChildObjName = "PChildObjName";
	    /// <summary>MaxLength from PChildObjName property to be used on an EntityControl</summary>
	    public const int CPChildObjNameMaxLength = 30;
	    /// <summary>Column Name PChildObjBez- MaxLength 30 </summary>
	    public const string CPChildObjBez = "PChildObjBez";
	    /// <summary>MaxLength from PChildObjBez property to be used on an EntityControl</summary>
	    public const int CPChildObjBezMaxLength = 30;
	    /// <summary>Column Name PModulKey </summary>
	    public const string CPModulKey = "PModulKey";
	    /// <summary>Column Name PMandantKey </summary>
	    public const string CPMandantKey = "PMandantKey";
	    /// <summary>Column Name PMutdatetime </summary>
	    public const string CPMutdatetime = "PMutdatetime";
	    /// <summary>Column Name Mutdatetime FormattedStringDate </summary>
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
	    /// <summary>Column Name PMutUser </summary>
		public const string CPMutUser = "PMutUser";
		/// <summary>Column Name MutUserNameVorname </summary>
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
	    /// <summary>Column Name PMandHerk </summary>
	    public const string CPMandHerk = "PMandHerk";
	    /// <summary>Column Name PChildObjBezf- MaxLength 30 </summary>
	    public const string CPChildObjBezf = "PChildObjBezf";
	    /// <summary>MaxLength from PChildObjBezf property to be used on an EntityControl</summary>
	    public const int CPChildObjBezfMaxLength = 30;
	    /// <summary>Column Name PChildObjBezi- MaxLength 30 </summary>
	    public const string CPChildObjBezi = "PChildObjBezi";
	    /// <summary>MaxLength from PChildObjBezi property to be used on an EntityControl</summary>
	    public const int CPChildObjBeziMaxLength = 30;
	    /// <summary>Column Name PObjTypNr </summary>
	    public const string CPObjTypNr = "PObjTypNr";
	    /// <summary>Column Name PMainControlName- MaxLength 30 </summary>
	    public const string CPMainControlName = "PMainControlName";
	    /// <summary>MaxLength from PMainControlName property to be used on an EntityControl</summary>
	    public const int CPMainControlNameMaxLength = 30;
	    /// <summary>Column Name PControlName- MaxLength 30 </summary>
	    public const string CPControlName = "PControlName";
	    /// <summary>MaxLength from PControlName property to be used on an EntityControl</summary>
	    public const int CPControlNameMaxLength = 30;
	    /// <summary>Column Name PMussfeld </summary>
	    public const string CPMussfeld = "PMussfeld";
	    /// <summary>Column Name PVorgabeWert- MaxLength 254 </summary>
	    public const string CPVorgabeWert = "PVorgabeWert";
	    /// <summary>MaxLength from PVorgabeWert property to be used on an EntityControl</summary>
	    public const int CPVorgabeWertMaxLength = 254;
	    /// <summary>Column Name PErfDatum </summary>
	    public const string CPErfDatum = "PErfDatum";
	    /// <summary>Column Name ErfDatum FormattedStringDate </summary>
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
	    /// <summary>Column Name PErfUser </summary>
		public const string CPErfUser = "PErfUser";
		/// <summary>Column Name ErfUserNameVorname </summary>
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
	    /// <summary>Column Name PRowid </summary>
	    public const string CPRowid = "PRowid";
	    /// <summary>number of members</summary>
	    public const int CColumnCount = 19;

		/// <summary>JournalKeyInterface object which contains the Primary key values and the column names of the object</summary>
		private JournalKeyInterface journalKeyInterface = null;
		/// <summary>IGKeyBase object which contains the Primary key values and the column names of the object</summary>
		private IGKeyBase igKeyBase = null;

		#region Constructor
		/// <summary>
        /// Constructor ALChildObjBezBase
		/// </summary>
		protected ALChildObjBezBase()
		{
			// Sizes the value store to the 19 ordinal slots used by the property getters (0 to
			// 18); the indexes used below must stay within CColumnCount.
			ObjectData = ALChildObjBezBase.CColumnCount;
		}
		/// <summary>
        /// Constructor ALChildObjBezBase ISerializable
		/// </summary>
		protected ALChildObjBezBase(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
		{
		}
		#endregion

		#region Properties
		/// <summary>Gets Type of HandlerClass for instance creations</summary>
		public static Type PEntityType { get { return typeof(ALChildObjBez); } }

		/// <summary>
		///  Object Entity cache property see IGCache
        ///  The Entity uses the the Singleton ALChildObjBez of type IGCache for caching
		/// </summary>
		public override IGCache PIGCache
		{
			// Goes through the static GetIGCache, so every instance and every static query shares
			// one cache for this entity type.
			get { return GetIGCache(); }
		}
	
		/// <summary>
		///     TableInfo Property. To be used for repository
		/// </summary>
		public override TableInfo PTableInfo
		{
			get { return GetTableInfo(); }
		}

		/// <summary>Textmarks prefix for document creation</summary>
		public override string PTextmarkenPrefix { get { return txtMarkenPrefix; } }
	
		/// <summary>Journal key interface property. To be used as journal keys in a journal search</summary>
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

		/// <summary>IGKeyBase property. To be used as id of an Entity</summary>
		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase;}
			set	{ igKeyBase = value;}
		}
	
		/// <summary>
		///     DATE FormatString of MutdatetimeFormattedStringDate like "dd.MM.yyyy HH:mm:ss"
		/// </summary>
		public string PMutdatetimeDateFormat { get { return pmutdatetimeDateFormat; } set { pmutdatetimeDateFormat = value; } }
		/// <summary>
		///     DATE FormatString of ErfDatumFormattedStringDate like "dd.MM.yyyy HH:mm:ss"
		/// </summary>
		public string PErfDatumDateFormat { get { return perfdatumDateFormat; } set { perfdatumDateFormat = value; } }

		/// <summary>Gets NOT NULL INT Type  PChildObjBezNrKey of Column CHILD_OBJ_BEZ_NR PK</summary>
		public int PChildObjBezNrKey
		{
			// A null key reads as 0 and that 0 is written back into the slot. A new entity
			// therefore has key 0 until Insert draws a number.
			get { if (IsNull(0)) { PChildObjBezNrKey = 0; } return (int) this[0]; }
			set { this.SetValue(0,value); }
		}
		/// <summary>Gets NOT NULL NVARCHAR Type  PWindowName of Column WINDOW_NAME  ( with maximal Length of 30 ) </summary>
		public string PWindowName
		{
			get { if (IsNull(1)) { PWindowName = ""; } return (string) this[1]; }
			set { this.SetValue(1,value); }
		}
		/// <summary>Gets NOT NULL NVARCHAR Type  PChildObjName of Column CHILD_OBJ_NAME  ( with maximal Length of 30 ) </summary>
		public string PChildObjName
		{
			get { if (IsNull(2)) { PChildObjName = ""; } return (string) this[2]; }
			set { this.SetValue(2,value); }
		}
		/// <summary>Gets NOT NULL NVARCHAR Type  PChildObjBez of Column CHILD_OBJ_BEZ  ( with maximal Length of 30 ) </summary>
		public string PChildObjBez
		{
			get { if (IsNull(3)) { PChildObjBez = ""; } return (string) this[3]; }
			set { this.SetValue(3,value); }
		}
		/// <summary>Gets NOT NULL INT Type  PModulKey of Column MODUL PK</summary>
		public int PModulKey
		{
			// Reading an unfilled key stores the logged-in user's module in the slot. Read it only
			// after setting it explicitly if the row belongs to another module.
			get { if (!IsFilled(4)) { PModulKey = LoginUser.PUserInfo.PModul; } return (int) this[4]; }
			set { this.SetValue(4,value); }
		}
		/// <summary>Gets NOT NULL INT Type  PMandantKey of Column MANDANT PK</summary>
		public int PMandantKey
		{
			// Reading an unfilled key stores the logged-in user's client in the slot, the same way
			// as the module key.
			get { if (!IsFilled(5)) { PMandantKey = LoginUser.PUserInfo.PMandant; } return (int) this[5]; }
			set { this.SetValue(5,value); }
		}

		/// <summary>
		///     NULLABLE DATETIME Type PMutdatetime System.DateTime
		///     Gets MUTDATETIME of column MUTDATETIME
		///<summary>
		public object PMutdatetime
		{
			// Returns DBNull rather than a nullable DateTime, so callers must test for DBNull
			// before casting.
			get {if (IsNullDate(6)) { return DBNull.Value;} else return (DateTime) this[6]; }
		}
		/// <summary>
		///     DATE FormatString of MutdatetimeFormattedStringDate like "dd.MM.yyyy HH:mm:ss"
		///     Gets MUTDATETIME of column MUTDATETIME as String
		/// <summary>
		///<remarks>Use PMutdatetime to save</remarks>
		public  string PMutdatetimeFormattedStringDate
		{
			// Formats with the invariant culture. Under the default pattern a date reads
			// "31.01.2020 14:05:09" on every locale.
			get {if (IsNull(PMutdatetime)) { return "";} else return ((DateTime) PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo); }
		}
		/// <summary>Gets NOT NULL INT Type  PMutUser of Column MUT_USER </summary>
		public int PMutUser
		{
			// -1 is the placeholder for "no user recorded". The setter passes false as a third
			// argument, unlike the ordinary setters.
			get { if (!IsFilled(7)) { PMutUser = -1; } return (int) this[7]; }
			set { this.SetValue(7, value, false); }
		}
		/// <summary>
		///     Gets Name and First Name of column MUT_USER
		/// <summary>
		///<remarks>Use PMutUser to save</remarks>
		public  string PMutUserNameVorname
		{
            // Resolves the user name on every read without caching, so each access may call the
            // service. An unknown user yields "".
            get { UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PMutUser); if (ui != null) return ui.PBenutzerNameVorname; return ""; }
		}
		/// <summary>Gets NOT NULL INT Type  PMandHerk of Column MAND_HERK </summary>
		public int PMandHerk
		{
			// The origin client defaults to the logged-in user's client, the same value
			// PMandantKey defaults to.
			get { if (!IsFilled(8)) { PMandHerk = LoginUser.PUserInfo.PMandant; } return (int) this[8]; }
			set { this.SetValue(8,value); }
		}
		/// <summary>Gets NOT NULL NVARCHAR Type  PChildObjBezf of Column CHILD_OBJ_BEZF  ( with maximal Length of 30 ) </summary>
		public string PChildObjBezf
		{
			get { if (IsNull(9)) { PChildObjBezf = ""; } return (string) this[9]; }
			set { this.SetValue(9,value); }
		}
		/// <summary>Gets NOT NULL NVARCHAR Type  PChildObjBezi of Column CHILD_OBJ_BEZI  ( with maximal Length of 30 ) </summary>
		public string PChildObjBezi
		{
			get { if (IsNull(10)) { PChildObjBezi = ""; } return (string) this[10]; }
			set { this.SetValue(10,value); }
		}
		/// <summary>Gets NOT NULL INT Type  PObjTypNr of Column OBJ_TYP_NR </summary>
		public int PObjTypNr
		{
			get { if (IsNull(11)) { PObjTypNr = 0;} return (int) this[11]; }
			set { this.SetValue(11,value); }
		}
		/// <summary>Gets NOT NULL NVARCHAR Type  PMainControlName of Column MainControlName  ( with maximal Length of 30 ) </summary>
		public string PMainControlName
		{
			get { if (IsNull(12)) { PMainControlName = ""; } return (string) this[12]; }
			set { this.SetValue(12,value); }
		}
		/// <summary>Gets NOT NULL NVARCHAR Type  PControlName of Column ControlName  ( with maximal Length of 30 ) </summary>
		public string PControlName
		{
			get { if (IsNull(13)) { PControlName = ""; } return (string) this[13]; }
			set { this.SetValue(13,value); }
		}
		/// <summary>Gets NOT NULL SMALLINT Type  PMussfeld of Column MUSSFELD </summary>
		public short PMussfeld
		{
			get { if (IsNull(14)) { PMussfeld = 0;} return (short) this[14]; }
			set { this.SetValue(14,value); }
		}
		/// <summary>Gets NOT NULL NVARCHAR Type  PVorgabeWert of Column VORGABE_WERT  ( with maximal Length of 254 ) </summary>
		public string PVorgabeWert
		{
			get { if (IsNull(15)) { PVorgabeWert = ""; } return (string) this[15]; }
			set { this.SetValue(15,value); }
		}

		/// <summary>
		///     NULLABLE DATETIME Type PErfDatum System.DateTime
		///     Gets ERF_DATUM of column ERF_DATUM
		///<summary>
		public object PErfDatum
		{
			get {if (IsNullDate(16)) { return DBNull.Value;} else return (DateTime) this[16]; }
		}
		/// <summary>
		///     DATE FormatString of ErfDatumFormattedStringDate like "dd.MM.yyyy HH:mm:ss"
		///     Gets ERF_DATUM of column ERF_DATUM as String
		/// <summary>
		///<remarks>Use PErfDatum to save</remarks>
		public  string PErfDatumFormattedStringDate
		{
			get {if (IsNull(PErfDatum)) { return "";} else return ((DateTime) PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo); }
		}
		/// <summary>Gets NOT NULL INT Type  PErfUser of Column ERF_USER </summary>
		public int PErfUser
		{
			get { if (!IsFilled(17)) { PErfUser = -1; } return (int) this[17]; }
			set { this.SetValue(17, value, false); }
		}
		/// <summary>
		///     Gets Name and First Name of column ERF_USER
		/// <summary>
		///<remarks>Use PErfUser to save</remarks>
		public  string PErfUserNameVorname
		{
            get { UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PErfUser); if (ui != null) return ui.PBenutzerNameVorname; return ""; }
		}
		/// <summary>Gets NOT NULL TIMESTAMP Type  PRowid of Column rowid </summary>
		public byte[] PRowid
		{
			// A null row version reads as an empty array. For an unsaved row this never matches a
			// database value in HasNewerVersion.
			get { if (IsNull(18)) { PRowid = new byte[0]; } return (byte[]) this[18]; }
			set { this.SetValue(18, value, false); }
		}
		#endregion

		#region Methods
		/// <summary>Writes serializable data in a SerializationInfo object</summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
		    base.GetObjectData(pInfo, pContext);
		}

		/// <summary>
		///  clears the cache of all entities , DANGEROUS! use only cache is out of sync
	    /// </summary>
		public new static void ClearCache()
		{
			// Clears the shared cache for this type. Afterwards every cached set and entity is
			// gone, and the next GetAll or GetById goes to the database again.
			GetIGCache().Clear(false);
		}

		/// <summary>
		///  gets all entities of the underlying table
	    /// </summary>
		public static ALChildObjBezSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof (ALChildObjBezBase),"GetAll ");
			// GetAll uses one fixed key, so all callers asking for full rows share one cached set.
			string cacheKey = "GetAll";
			ALChildObjBezSet aSet =  (ALChildObjBezSet) GetIGCache().GetSet(cacheKey);
			if (aSet == null) 
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(uncached) GetAll " , LoggerIG.Priority.MIDDLE); 
				aSet = new ALChildObjBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableChildObjBez(aSet.PTable, "");
				aSet = (ALChildObjBezSet) ALStoredProcCallBase.ALe0003GetAll(pHandler, aSet.PTable ,pSelectColumns);
				// A reduced column list would leave a partial set under the shared key. Such
				// results are therefore returned but never cached.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) //caching not possible while returning pSelectColumns
				{	
					aSet = (ALChildObjBezSet) GetIGCache().AddSet(cacheKey, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(cached) get GetAll " , LoggerIG.Priority.MIDDLE);
			}
			LoggerIG.EndPerformance(typeof (ALChildObjBezBase),"GetAll aSet.PCount: {0}", aSet.PCount);
			return aSet; 
		}

		/// <summary>
		///  gets an entity by its number for the module and client of the logged in user
	    /// </summary>
		public static ALChildObjBez GetById(DataBaseHandler pHandler, int pChildObjBezNr, params string[] pSelectColumns)
		{
			// Fills in module and client from the logged-in user. To read another client's row,
			// call the four-argument overload.
			return GetById(pHandler, pChildObjBezNr, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant, pSelectColumns);
		}

		/// <summary>
		///  gets an entity by a query with the primary key values provided from the underlying table
	    /// </summary>
		public static ALChildObjBez GetById(DataBaseHandler pHandler, int pChildObjBezNr, int pModul, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof (ALChildObjBezBase),"GetById ");
			// When the cache is configured to load on GetById, the first lookup loads the whole
			// table once. After that, lookups are answered from that full load.
			if (GetIGCache().PLoadOnGetById)
			{	// preload, plan your appl. to avoid this behavior
				if (!GetIGCache().PAllDone)
				{
					ALChildObjBezBase.GetAll(pHandler);
				}
			}
			// The key order is number, module, client, joined by "_". For example 12, 3 and 1 give
			// "12_3_1". This must match GetIGCacheKey, or entities inserted or updated will not be
			// found here.
			string cacheKey = GetString(pChildObjBezNr) + "_" + GetString(pModul) + "_" + GetString(pMandant);
			ALChildObjBez anEntity = (ALChildObjBez) GetIGCache().GetEntity(cacheKey);
			// A key can be present with a null entity, which records that an earlier lookup found
			// no row. That lookup is not repeated.
			if (anEntity == null && !GetIGCache().ContainsEntityKey(cacheKey))
			{
				// After a full load, a row that is still missing does not exist, so no query is
				// run. anEntity stays null and that null is cached under the key.
				if (!GetIGCache().PAllDone)
				{
                    LoggerIG.Perform(typeof(ALChildObjBezBase), "(uncached) GetById pChildObjBezNr: {0},pModul: {1},pMandant: {2}", pChildObjBezNr, pModul, pMandant);
					ALChildObjBezSet aSet = new ALChildObjBezSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableChildObjBez(aSet.PTable, "");
				    aSet = (ALChildObjBezSet) ALStoredProcCallBase.ALe0003GetById(pHandler, aSet.PTable, pChildObjBezNr, pModul, pMandant,pSelectColumns);
					// This takes the first row of the result. Each key combination is expected to
					// return at most one row.
					anEntity = aSet.GetEntity(0);
				}
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) //caching not possible while returning pSelectColumns
				{	
					anEntity = (ALChildObjBez) GetIGCache().AddEntity(cacheKey, anEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(cached) GetById: pChildObjBezNr: {0},pModul: {1},pMandant: {2}", pChildObjBezNr, pModul, pMandant);
			}
			LoggerIG.EndPerformance(typeof (ALChildObjBezBase),"GetById ");
			return anEntity; 
		}

		/// <summary>Checks if a newer version of the row exists in the DB. Used to check for concurrent changes </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// The select is built by concatenating the three integer keys. Only int values go into
			// the text.
			const string txtSqlCommand = "Select rowid From CHILD_OBJ_BEZ where CHILD_OBJ_BEZ_NR=";
			byte[] readRowid = new byte[0];
			byte[] compareRowid = new byte[0];
			compareRowid = PRowid;
			String sqlCommand = txtSqlCommand + PChildObjBezNrKey + " and MODUL=" + PModulKey + " and MANDANT=" + PMandantKey;
			DataTable table = new DataTable();
		    table.AddNewColumn("rowid", typeof (byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlCommand, table);
			// If the row no longer exists, readRowid stays empty. That differs from any stored
			// version, so a deleted row counts as newer.
			if (table.Rows.Count > 0) 
			{
				readRowid = (byte[]) table.Rows[0][0]; 
			}
			// Any difference between the held and the stored row version means another writer has
			// changed the row since it was read.
			if (!IGCompare.AssertEqual(compareRowid, readRowid)) 
			{
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// C-Date in the DB will be set to a new value
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			this.UpdateField(pHandler, "ERF_DATUM", pValue);
		}
		/// <summary>
		/// M-Date in the DB will be set to a new value
		/// </summary>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			this.UpdateField(pHandler, "MUTDATETIME", pValue);
		}
		/// <summary>
		/// set an field in the DB . Use CAREFULLY!
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// The field name is inserted into the SQL text and not passed as a parameter. That is
			// why only identifier characters are accepted.
			if (pFieldName == null || !Regex.IsMatch(pFieldName, @"^[A-Za-z_][A-Za-z0-9_]*$"))
			{
				throw new ArgumentException("Invalid field name", "pFieldName");
			}
			DataBaseHandler ldbHandler = pHandler;
			// With no handler given, a private handler and transaction are opened here and
			// committed at the end. With a handler given, the caller owns commit and rollback.
			if (ldbHandler == null)
			{
                  ldbHandler = new ALDataBaseHandler();
				  ldbHandler.BeginTransaction();
			}
			// Only the one column is updated, and by key alone. The row version is not checked and
			// the cache entry is not refreshed.
			string sql = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}"
                    ,DataBaseFactory.GetDBO(ldbHandler)
					,CTableName
					,pFieldName
					,"CHILD_OBJ_BEZ_NR=@CHILD_OBJ_BEZ_NR AND MODUL=@MODUL AND MANDANT=@MANDANT");
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(ldbHandler, sql);
			DataBaseFactory.AddParameter(cmd, ldbHandler , "CHILD_OBJ_BEZ_NR", PChildObjBezNrKey);
			DataBaseFactory.AddParameter(cmd, ldbHandler , "MODUL", PModulKey);
			DataBaseFactory.AddParameter(cmd, ldbHandler , "MANDANT", PMandantKey);
            DataBaseFactory.AddParameter(cmd, ldbHandler , pFieldName, pValue);
			ALCommandExecutorBase.ExecuteSqlCommand(ldbHandler, cmd);
			if (pHandler == null)
			{
				ldbHandler.Commit();
			}
		}

		/// <summary>
		/// Gets the replacement string for the an entities' primary keys
		/// </summary>
		public override string GetWhereClause()
		{
			// Builds the key condition with a leading " where", ready to append to a statement.
			// The values are the three integer keys.
			return " where CHILD_OBJ_BEZ_NR=" + PChildObjBezNrKey + " and MODUL=" + PModulKey + " and MANDANT=" + PMandantKey;
		}

		/// <summary>
		///  gets an entity by a query with the name provided from the underlying table
	    /// </summary>
		public static ALChildObjBezSet QueryByControlName(DataBaseHandler pHandler, int pMandant,int pModul,string pMainControlName,string pControlName, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof (ALChildObjBezBase),"QueryByControlName ");
			string cacheKey = null;
			try
			{
				// A null or failing part leaves cacheKey null. The lookup then runs with a null
				// key.
				cacheKey = "ALe0003ByControlName_" + GetString(pMandant) + "_" + GetString(pModul) + "_" + GetString(pMainControlName) + "_" + GetString(pControlName);
			}
			catch{}
			// The false passed here and to AddSet differs from the single-row queries, which pass
			// true.
			ALChildObjBezSet aSet =  (ALChildObjBezSet) GetIGCache().GetSet(cacheKey, false);
			if (aSet == null) 
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(uncached) QueryByControlName pMandant: {0},pModul: {1},pMainControlName: {2},pControlName: {3}" , pMandant, pModul, pMainControlName, pControlName); 
				aSet = new ALChildObjBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableChildObjBez(aSet.PTable, "");
                aSet = (ALChildObjBezSet)ALStoredProcCallBase.ALe0003ByControlName(pHandler, aSet.Tables[0], pMandant, pModul, pMainControlName, pControlName, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) //caching not possible while returning pSelectColumns
				{	
					aSet = (ALChildObjBezSet) GetIGCache().AddSet(cacheKey,aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(cached) QueryByControlName pMandant: {0},pModul: {1},pMainControlName: {2},pControlName: {3}" , pMandant, pModul, pMainControlName, pControlName);
			}
			LoggerIG.EndPerformance(typeof (ALChildObjBezBase),"QueryByControlName aSet.PCount: {0}", aSet.PCount);
			return aSet; 
		}

		/// <summary>
		/// Returns the single row for the type number and control pair in a module and client, or
		/// null if there is none.
		/// </summary>
		public static ALChildObjBez QueryByObjTypControl(DataBaseHandler pHandler, int pObjTypNr, string pMainControlName, string pControlName, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof (ALChildObjBezBase),"QueryByObjTypControl ");
			string cacheKey = null;
			try
			{
				cacheKey = "ALe0003ByObjTypControl_" + GetString(pObjTypNr) + "_" + GetString(pMainControlName) + "_" + GetString(pControlName) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch{}
			ALChildObjBezSet aSet =  (ALChildObjBezSet) GetIGCache().GetSet(cacheKey, true);
			if (aSet == null) 
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(uncached) QueryByObjTypControl pObjTypNr: {0},pMainControlName: {1},pControlName: {2},pMandant: {3},pModul: {4}" , pObjTypNr, pMainControlName, pControlName, pMandant, pModul); 
				aSet = new ALChildObjBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableChildObjBez(aSet.PTable, "");
				aSet = (ALChildObjBezSet)ALStoredProcCallBase.ALe0003ByObjTypControl(pHandler, aSet.Tables[0], pObjTypNr, pMainControlName, pControlName, pMandant, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) //caching not possible while returning pSelectColumns
				{	
					aSet = (ALChildObjBezSet) GetIGCache().AddSet(cacheKey,aSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(cached) QueryByObjTypControl pObjTypNr: {0},pMainControlName: {1},pControlName: {2},pMandant: {3},pModul: {4}" , pObjTypNr, pMainControlName, pControlName, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof (ALChildObjBezBase),"QueryByObjTypControl aSet.PCount: {0}", aSet.PCount);
			// More than one row breaks the expected 0–1 result. It is logged as fatal and then
			// thrown instead of picking one row.
			if (aSet.PCount > 1)
			{		
				LoggerIG.Fatal(typeof(ALChildObjBezBase),"Query: QueryByObjTypControl should return 0-1 but returns  aSet.PCount: {0},pObjTypNr: {1},pMainControlName: {2},pControlName: {3},pMandant: {4},pModul: {5}", aSet.PCount, pObjTypNr, pMainControlName, pControlName, pMandant, pModul);
				String msg = LoggerIG.GetRawMessageString("Query: QueryByObjTypControl should return 0-1 but returns  aSet.PCount: {0},pObjTypNr: {1},pMainControlName: {2},pControlName: {3},pMandant: {4},pModul: {5}", aSet.PCount, pObjTypNr, pMainControlName, pControlName, pMandant, pModul);
				throw new Exception(msg);
			}
			if (aSet.PCount == 1) 
			{
				return aSet.GetEntity(0);
			}
			return null;
		}

		/// <summary>
		/// Returns the single row for the type number and window name in a module and client, or
		/// null if there is none. More than one row throws.
		/// </summary>
		public static ALChildObjBez QueryByObjTypWindowName(DataBaseHandler pHandler, int pObjTypNr, string pWindowName, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof (ALChildObjBezBase),"QueryByObjTypWindowName ");
			string cacheKey = null;
			try
			{
				cacheKey = "ALe0003ByObjTypWindowName_" + GetString(pObjTypNr) + "_" + GetString(pWindowName) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch{}
			ALChildObjBezSet aSet =  (ALChildObjBezSet) GetIGCache().GetSet(cacheKey, true);
			if (aSet == null) 
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(uncached) QueryByObjTypWindowName pObjTypNr: {0},pWindowName: {1},pMandant: {2},pModul: {3}" , pObjTypNr, pWindowName, pMandant, pModul); 
				aSet = new ALChildObjBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableChildObjBez(aSet.PTable, "");
				aSet = (ALChildObjBezSet)ALStoredProcCallBase.ALe0003ByObjTypWindowName(pHandler, aSet.Tables[0], pObjTypNr, pWindowName, pMandant, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) //caching not possible while returning pSelectColumns
				{	
					aSet = (ALChildObjBezSet) GetIGCache().AddSet(cacheKey,aSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(cached) QueryByObjTypWindowName pObjTypNr: {0},pWindowName: {1},pMandant: {2},pModul: {3}" , pObjTypNr, pWindowName, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof (ALChildObjBezBase),"QueryByObjTypWindowName aSet.PCount: {0}", aSet.PCount);
			if (aSet.PCount > 1)
			{		
				LoggerIG.Fatal(typeof(ALChildObjBezBase),"Query: QueryByObjTypWindowName should return 0-1 but returns  aSet.PCount: {0},pObjTypNr: {1},pWindowName: {2},pMandant: {3},pModul: {4}", aSet.PCount, pObjTypNr, pWindowName, pMandant, pModul);
				String msg = LoggerIG.GetRawMessageString("Query: QueryByObjTypWindowName should return 0-1 but returns  aSet.PCount: {0},pObjTypNr: {1},pWindowName: {2},pMandant: {3},pModul: {4}", aSet.PCount, pObjTypNr, pWindowName, pMandant, pModul);
				throw new Exception(msg);
			}
			if (aSet.PCount == 1) 
			{
				return aSet.GetEntity(0);
			}
			return null;
		}

		/// <summary>
		/// Returns every row for the window and child-object name pair in a module and client.
		/// Unlike the queries above, it puts no limit on the count.
		/// </summary>
		public static ALChildObjBezSet QueryWindowNameChildObj(DataBaseHandler pHandler, string pWindowName, string pChildObjName, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof (ALChildObjBezBase),"QueryWindowNameChildObj ");
			string cacheKey = null;
			try
			{
				cacheKey = "ALe0003WindowNameChildObj_" + GetString(pWindowName) + "_" + GetString(pChildObjName) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch{}
			ALChildObjBezSet aSet =  (ALChildObjBezSet) GetIGCache().GetSet(cacheKey, false);
			if (aSet == null) 
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(uncached) QueryWindowNameChildObj pWindowName: {0},pChildObjName: {1},pMandant: {2},pModul: {3}" , pWindowName, pChildObjName, pMandant, pModul); 
				aSet = new ALChildObjBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableChildObjBez(aSet.PTable, "");
                aSet = (ALChildObjBezSet)ALStoredProcCallBase.ALe0003WindowNameChildObj(pHandler, aSet.Tables[0], pWindowName, pChildObjName, pMandant, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) //caching not possible while returning pSelectColumns
				{	
					aSet = (ALChildObjBezSet) GetIGCache().AddSet(cacheKey,aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALChildObjBezBase),"(cached) QueryWindowNameChildObj pWindowName: {0},pChildObjName: {1},pMandant: {2},pModul: {3}" , pWindowName, pChildObjName, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof (ALChildObjBezBase),"QueryWindowNameChildObj aSet.PCount: {0}", aSet.PCount);
			return aSet; 
		}
		/// <summary>Get PKs of an entity as object array</summary>
		public object[] GetPKs()
		{
			// The order is number, client, module. This differs from the number, module, client
			// order used in the cache keys and WHERE clauses.
			ArrayList plist = new ArrayList();
			plist.Add(PChildObjBezNrKey);
			plist.Add(PMandantKey);
			plist.Add(PModulKey);
			return (object[])plist.ToArray(typeof(System.Object));
		}

		/// <summary>Die UpdateDB Methode versucht beim DataBaseHandler neue Daten (Update/Insert/Delete) in der Datenbank zu aktualisieren</summary>
		public int Save(DataBaseHandler pHandler)
		{
			// A failed pre-save check skips saving and returns 0, without raising an error.
			if (!CheckBeforeSave())
			{
				return 0;
			}
			// Delete is checked before new. A new row that is also marked for deletion therefore
			// goes to Delete, which uses key and row version.
			if (PIsToDelete)
			{				
				return Delete(pHandler);
			}
			if (PIsNew)
			{ 
				return Insert(pHandler); 
			}
			object[] values = new object[]{ PChildObjBezNrKey,PWindowName,PChildObjName,PChildObjBez,PModulKey,PMandantKey,PMutdatetime,PMutUser,PMandHerk,PChildObjBezf,PChildObjBezi,PObjTypNr,PMainControlName,PControlName,PMussfeld,PVorgabeWert,PErfDatum,PErfUser,PRowid};
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			else
			{
                LoggerIG.Debug(typeof(ALChildObjBezBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);
			}
			// 0 means nothing was written, either because the check failed or because nothing had
			// changed.
			return 0;
		}


		/// <summary>Fuehrt das Insert Statement auf dem pHandler aus und aktualisiert gegebenenfalls automnumerische Felder</summary>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALChildObjBezBase), "Insert ");

			// Unless numbering is disabled, a fresh number is drawn from the numerator for this
			// table. This overwrites any number already set on the entity.
			if (!disableNumerator)
			{
				PChildObjBezNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			// The current user's ID is passed twice, in the positions of the modifying and the
			// creating user.
			int result = ALStoredProcCallBase.ALe0003Create(pHandler, PChildObjBezNrKey, PWindowName, PChildObjName, PChildObjBez, PModulKey, PMandantKey, PUserInfo.PBenutzerID, PMandHerk, PChildObjBezf, PChildObjBezi, PObjTypNr, PMainControlName, PControlName, PMussfeld, PVorgabeWert, PUserInfo.PBenutzerID);
			// A result of 0 or less counts as failure. The cache is told about the error and an
			// exception is thrown, so the state flags stay unchanged.
			if (result <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALChildObjBezBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// Reloads the server-set dates, users and row version before the cache and events see
			// the entity, so later saves compare against the new row version.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.INSERTED);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALChildObjBezBase), "Insert ");
			return result;

		}

		/// <summary>Methode speichert die Änderungen in der Datenbank</summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALChildObjBezBase), "SaveChanges ");
			// The row version held is passed along, which lets the update detect concurrent
			// changes. If the update reports no row written, it counts as a failure.
			int result = ALStoredProcCallBase.ALe0003Update(pHandler, PChildObjBezNrKey, PWindowName, PChildObjName, PChildObjBez, PModulKey, PMandantKey, PUserInfo.PBenutzerID, PMandHerk, PChildObjBezf, PChildObjBezi, PObjTypNr, PMainControlName, PControlName, PMussfeld, PVorgabeWert, PRowid);
			if (result <= 0)
			{
				GetIGCache().EntityError(this);
				// The closing performance entry on this failure path is labelled "Update", while
				// the start entry was labelled "SaveChanges".
				LoggerIG.EndPerformance(typeof(ALChildObjBezBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.EDITED);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALChildObjBezBase), "SaveChanges ");
			return result;
		}

		/// <summary>Markierte Datensätze werden von der Datenbank gelöscht </summary>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALChildObjBezBase), "Delete ");
			// The row version is passed along as well. A row that was changed or already removed
			// reports no row deleted and raises an exception.
			int result = ALStoredProcCallBase.ALe0003Delete(pHandler, PChildObjBezNrKey, PModulKey, PMandantKey, PRowid);
			if (result <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALChildObjBezBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
			// After deletion the entity counts as new again. It is also save-protected with the
			// reason MARKED_FOR_DELETE.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.MARKED_FOR_DELETE);
			FillJournalKeyInterface(ProcessTyp.DELETED);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALChildObjBezBase), "Delete ");
			return result;
		}


		/// <summary>Aktualisiert Timestamps der Tabelle ChildObjBez</summary>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			// Expects exactly one row with five columns in the order: modification date, modifying
			// user, creation date, creating user, row version. If no row comes back, an exception
			// is thrown.
			LoggerIG.StartPerformance(typeof(ALChildObjBezBase), "RefreshTimeStamp ");
			try
			{
				DataSet sampleDS = new DataSet();
                sampleDS.Tables.Add("RefreshTimeStampChildObjBez");
				ALDataSetHelper.FillSchemaForALe0003RefTime(sampleDS.Tables[0], "");

                sampleDS = ALStoredProcCallBase.ALe0003RefTime(pHandler, sampleDS.Tables[0], PChildObjBezNrKey, PModulKey, PMandantKey);
				// These write straight to slots 6, 7, 16, 17 and 18, bypassing the setters.
				this[6] = sampleDS.Tables[0].Rows[0][0];
				this[7] = sampleDS.Tables[0].Rows[0][1];
				this[16] = sampleDS.Tables[0].Rows[0][2];
				this[17] = sampleDS.Tables[0].Rows[0][3];
				this[18] = sampleDS.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALChildObjBezBase), "RefreshTimeStamp ");
			}
		}

		/// <summary>
		/// clone the entity
		/// </summary>
        public ALChildObjBez CloneEntity(bool pIncludeVirtual)
		{
			ALChildObjBez response = new ALChildObjBez();
			CloneEntityBase(response, pIncludeVirtual);
			return response;
		}

		/// <summary></summary>
        public static new IGCache GetIGCache()
		{
			// The table info's cache is tried first. If it has none, the shared collection is
			// asked, and only if that has none too is an entity cache created with size 500.
			IGCache cache = GetTableInfo().PIGCache;
			if (cache == null)
			{
			    cache = IGCacheCollection.PInstance.GetCache(typeof (ALChildObjBez));
				if (cache == null)
				{
                    cache = IGCacheCollection.PInstance.CreateCache(typeof(ALChildObjBez), typeof(ALChildObjBezSet), IGCache.IGCacheTyp.ENTITY, 500, false);
				}
			}
			return cache;
		}

		/// <summary></summary>
        public override string GetIGCacheKey()
		{
			// Must produce the same format as the key built in GetById, for example "12_3_1".
			return GetString(PChildObjBezNrKey) + "_" + GetString(PModulKey) + "_" + GetString(PMandantKey);;
		}

		/// <summary></summary>
		public new static TableInfo GetTableInfo()
		{
			// The table info is built once and kept in a static field. Two threads can race here
			// and both build it, and the last one written wins; the two are equivalent, so only
			// the extra work is lost.
			if (sTableInfo != null) return sTableInfo;
			TableInfo tableinfo = new TableInfo(CTableName, typeof(ALChildObjBez), typeof(ALChildObjBezSet), @"AL_", true, false, false);

			ColumnInfoCollection columninfo = new ColumnInfoCollection();
			columninfo.Add(new ColumnInfo(0, "CHILD_OBJ_BEZ_NR", "PChildObjBezNrKey", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCChildObjBezNr", "PColPChildObjBezNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(1, "WINDOW_NAME", "PWindowName", typeof(string), typeof(string), SqlDbType.VarChar, 30, -1, "", 30, "PColCWindowName", "PColPWindowName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(2, "CHILD_OBJ_NAME", "PChildObjName", typeof(string), typeof(string), SqlDbType.VarChar, 30, -1, "", 30, "PColCChildObjName", "PColPChildObjName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(3, "CHILD_OBJ_BEZ", "PChildObjBez", typeof(string), typeof(string), SqlDbType.VarChar, 30, -1, "", 30, "PColCChildObjBez", "PColPChildObjBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(4, "MODUL", "PModulKey", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(5, "MANDANT", "PMandantKey", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(6, "MUTDATETIME", "PMutdatetime", typeof(object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			// The formatted date shares ordinal 6 with MUTDATETIME, so it holds no value of its
			// own and is computed from PMutdatetime. The same pattern applies to the NameVorname
			// entries and ordinals 7 and 17.
			columninfo.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", "PMutdatetimeFormattedStringDate", typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(7, "MUT_USER", "PMutUser", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(7, "MutUserNameVorname", "PMutUserNameVorname", typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(8, "MAND_HERK", "PMandHerk", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(9, "CHILD_OBJ_BEZF", "PChildObjBezf", typeof(string), typeof(string), SqlDbType.VarChar, 30, -1, "", 30, "PColCChildObjBezf", "PColPChildObjBezf", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(10, "CHILD_OBJ_BEZI", "PChildObjBezi", typeof(string), typeof(string), SqlDbType.VarChar, 30, -1, "", 30, "PColCChildObjBezi", "PColPChildObjBezi", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(11, "OBJ_TYP_NR", "PObjTypNr", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCObjTypNr", "PColPObjTypNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(12, "MainControlName", "PMainControlName", typeof(string), typeof(string), SqlDbType.VarChar, 30, -1, "", 30, "PColCMainControlName", "PColPMainControlName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(13, "ControlName", "PControlName", typeof(string), typeof(string), SqlDbType.VarChar, 30, -1, "", 30, "PColCControlName", "PColPControlName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(14, "MUSSFELD", "PMussfeld", typeof(short), typeof(short), SqlDbType.SmallInt, -1, -1, "", 5, "PColCMussfeld", "PColPMussfeld", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(15, "VORGABE_WERT", "PVorgabeWert", typeof(string), typeof(string), SqlDbType.VarChar, CPVorgabeWertMaxLength, -1, "", CPVorgabeWertMaxLength, "PColCVorgabeWert", "PColPVorgabeWert", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(16, "ERF_DATUM", "PErfDatum", typeof(object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(16, "ErfDatumFormattedStringDate", "PErfDatumFormattedStringDate", typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(17, "ERF_USER", "PErfUser", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));
			columninfo.Add(new ColumnInfo(17, "ErfUserNameVorname", "PErfUserNameVorname", typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, tableinfo ));
			// Declared as a timestamp column. This row version is what HasNewerVersion,
			// SaveChanges and Delete compare to detect concurrent changes.
			columninfo.Add(new ColumnInfo(18, "rowid", "PRowid", typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableinfo ));

			FKInfoCollection fkcolinfo = new FKInfoCollection(); 

			tableinfo.PColumnInfos = columninfo;
			tableinfo.PFKInfos = fkcolinfo;
			tableinfo.PDataBaseHandlerType =  typeof(ALDataBaseHandler);
			sTableInfo = tableinfo;
			return sTableInfo;
		}

		/// <summary>
		///     Returns the column info of a property. Returns null if no property is found
		/// <summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
			}
			return null;
		}
	
		/// <summary>
		///     Returns the column info of a column. Returns null if no column is found
		/// <summary>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
			}
			return null;
		}
		/// <summary>
		/// Add the entity to a export structure with respect to Export with or without VIRTUAL Columns
		/// </summary>
		public override void EntityExport(DataBaseExportImport pDBExport)
		{
            // Unsaved entities are not exported.
            if (PIsNew)
			{
			    return;
			}
			if (pDBExport.IsExcludedFromExport(CTableName))
			{
				return;	
			}
            LoggerIG.StartPerformance(typeof(ALChildObjBezBase), "EntityExport ");
			DataTable table = FillSchema(pDBExport.PDataSet , "");
            bool isInList = false;
		    // The key combines table and primary keys, for example "CHILD_OBJ_BEZ_12_3_1". It
		    // keeps a row from being exported twice in one run.
		    string listKey = CTableName + "_" + PChildObjBezNrKey.ToString() + "_" + PModulKey.ToString() + "_" + PMandantKey.ToString();
			if (pDBExport.PKeyList.ContainsKey(listKey))
			{
				isInList = true;
			}
			if (!isInList)
			{
                pDBExport.PKeyList.Add(listKey, "");
			}
			if (!isInList)
			{
                // The level is raised and lowered right away, so it ends unchanged.
                pDBExport.suppressRelatedLevel++;
				pDBExport.suppressRelatedLevel--;
				DataRow row = table.NewRow();
				table.Rows.Add(row); 
                if (pDBExport.PExportWithVirtual)
				{
					UpdateDataRow(row, "", true);
				}
				else
				{
					UpdateDataRow(row, "", false );
				}
			}
            LoggerIG.EndPerformance(typeof(ALChildObjBezBase), " ");
        }

		/// <summary>
		/// Entities will be taken over from the import DataSet to the target database with respect to the merge rule (TargetRuleEnum)
		/// </summary>
		public static void EntityImport(DataBaseExportImport pDBImport , ArrayList pAllList)
		{
            if (! pDBImport.PDataSet.Tables.Contains(CTableName))
			{
				return;
			}
            LoggerIG.StartPerformance(typeof(ALChildObjBezBase), "EntityImport ");
			DataTable tableNew = pDBImport.PDataSet.Tables[CTableName];
			DataTable tableEqual = new DataTable();
            if (pDBImport.PDataSetEqual.Tables.Contains(CTableName))
			{
				tableEqual = pDBImport.PDataSetEqual.Tables[CTableName];
			}
            // lists of objects in Source or Target DB
		    ArrayList listSourceEntityForMerge = new ArrayList();
			foreach (DataRow row in tableNew.Rows)
			{
				ALChildObjBez newEntity = new ALChildObjBez();
				newEntity.UpdateFromDataRow(row, "", false);
                // The source key uses "_#_" as separator. For example 12, 3 and 1 give
                // "12_#_3_#_1". This key is kept as-is and not lower-cased.
                string key = newEntity.PChildObjBezNrKey.ToString() + "_#_" + newEntity.PModulKey.ToString() + "_#_" + newEntity.PMandantKey.ToString();
				listSourceEntityForMerge.Add(new EntityImportObject(pDBImport , newEntity , row , key));
			}
            ArrayList listTargetEntityExists = new ArrayList();
			foreach (DataRow equalRow in tableEqual.Rows)
			{
				ALChildObjBez oldEntity = new ALChildObjBez();
				oldEntity.UpdateFromDataRow(equalRow, "", false);
                string key = oldEntity.PChildObjBezNrKey.ToString() + "_#_" + oldEntity.PModulKey.ToString() + "_#_" + oldEntity.PMandantKey.ToString();
                // Target and all-entity keys are lower-cased. Because they are built only from
                // integers, case makes no difference to these values.
                listTargetEntityExists.Add(key.ToLower());
			}
            // collection of all entities of types (except Filters)
		    Hashtable hashAllEntity = new Hashtable();
			// Iterates over a copy of the list, so later changes to pAllList do not disturb this
			// loop. Each entry must be an ALChildObjBez, or the cast fails.
			foreach (ALChildObjBez anEntity in new ArrayList(pAllList))
			{
			    string key = anEntity.PChildObjBezNrKey.ToString() + "_#_" + anEntity.PModulKey.ToString() + "_#_" + anEntity.PMandantKey.ToString();
                EntityImportObject newEntityImportObject = new EntityImportObject(pDBImport, anEntity, key);
				// A duplicate key replaces the earlier entry, so the last entity with that key
				// wins.
				hashAllEntity[key.ToLower()] = newEntityImportObject;
			}
			pDBImport.MergeEntity(CTableName, listSourceEntityForMerge, listTargetEntityExists, hashAllEntity);
            LoggerIG.EndPerformance(typeof(ALChildObjBezBase), " ");
        }

		/// <summary>
		/// Fills a DataTable with the column defintion corresponding to this entity
		/// </summary>
		public static new DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable table = null;
			// The table schema is filled only on first creation. If the table already exists, it
			// is reused as is and pPrefix is ignored.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				table = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableChildObjBez(table, pPrefix);
			}
			table = pDataSet.Tables[CTableName];
			return table;
		}

		/// <summary>
		/// Stores the replacement for Table Info
		/// </summary>
		private static TableInfo sTableInfo = null;
		/// <summary>
		/// Date format for field PMutdatetime 
		/// </summary>
		private static string pmutdatetimeDateFormat = @"dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// Date format for field PErfDatum 
		/// </summary>
		private static string perfdatumDateFormat = @"dd.MM.yyyy HH:mm:ss";

		#endregion
    }
}
