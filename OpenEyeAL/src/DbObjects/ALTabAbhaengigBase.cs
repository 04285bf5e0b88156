namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Globalization;

	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.Services;
	using Ch.QuaroRa;

	/// <summary>
	/// Entity ALTabAbhaengigBase.
	/// </summary>
	[Serializable()]
	public class ALTabAbhaengigBase : Entity, IConcurrentEntity, IEntity
	{
		/// <summary>
		/// Textmarkenprefix for this table
		/// </summary>
		public const string txtMarkenPrefix = "";

		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		protected ALTabAbhaengigBase()
		{
			// One slot per EColumn value, so 12 slots numbered 0 to 11.
			ObjectData = CColumnCount;
		}


		/// <summary>
		/// Constructor used for deserialization
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		protected ALTabAbhaengigBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo,pContext)
		{
		}
		#endregion

		#region Static properties

		/// <summary>
		/// ALTabAbhaengig
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				// Returns the derived entity type, which is the type the cache and TableInfo are
				// registered under.
				return typeof(ALTabAbhaengig);
		}
		}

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
		#endregion

		/// <summary>
		/// Der zu verwendende Textmarkenprefix für diese Tabelle
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get
			{
					return ALTabAbhaengigBase.txtMarkenPrefix;
			}
		}

		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				// Created lazily on first read, so callers always get an instance unless null was
				// set explicitly.
				if (journalKeyInterface == null)
				{
					journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set { journalKeyInterface = value; }
		}

		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}

		#region Properties for the table TAB_ABHAENGIG

		// Property names for columns

		/// <summary>
		/// Property name for the row index
		/// </summary>
		public const string CPRowIndex = "PRowIndex"; 
		/// <summary>Property name for column TAB_ABHA<br></br>Naming convention for primary keys is Table Name + Column Name.<br></br> The key property has always the postfix Key. Example PCustomerKeyKey</summary>
		public const string CPTabAbhaNrKey = "PTabAbhaNrKey";
		/// <summary>Property name for column TAB_VERZ</summary>
		public const string CPTabVerzNr = "PTabVerzNr";
		/// <summary>Property name for column TAB_ETR_A</summary>
		public const string CPTabEtrAusw = "PTabEtrAusw";
		/// <summary>Property name for column TAB_ETR_W</summary>
		public const string CPTabEtrWenn = "PTabEtrWenn";
		/// <summary>Property name for column MANDANT<br></br>Naming convention for primary keys is Table Name + Column Name.<br></br> The key property has always the postfix Key. Example PCustomerKeyKey</summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>Property name for column MUTDATETIME</summary>
		public const string CPMutdatetime = "PMutdatetime";
		/// <summary>DateTime</summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>Property name for column MODUL<br></br>Naming convention for primary keys is Table Name + Column Name.<br></br> The key property has always the postfix Key. Example PCustomerKeyKey</summary>
		public const string CPModulKey = "PModulKey";
		/// <summary>Property name for column MUT_USER</summary>
		public const string CPMutUser = "PMutUser";
		/// <summary>string</summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		/// <summary>Property name for column MAND_HERK</summary>
		public const string CPMandHerk = "PMandHerk";
		/// <summary>Property name for column ERF_DATUM</summary>
		public const string CPErfDatum = "PErfDatum";
		/// <summary>DateTime</summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		/// <summary>Property name for column ERF_USER</summary>
		public const string CPErfUser = "PErfUser";
		/// <summary>string</summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>Property name for column rowid</summary>
		public const string CPRowid = "PRowid";

		// Basic constants

		/// <summary>Name of the table TAB_ABHAENGIG</summary>
		public const string CTableName = "TAB_ABHAENGIG";
		/// <summary>Number of columns in the table TAB_ABHAENGIG</summary>
		public const int CColumnCount = 12;
		#endregion

		#region Functions to get values from the properties of the entity

		// Properties for table TAB_ABHAENGIG

		/// <summary>
		/// Returns the value of the property, 0 if value is DBNull
		/// </summary>
		public int PTabAbhaNrKey
		{
			get
			{
				// Reading a null column writes 0 back through the setter. After the first read the
				// row holds 0 instead of DBNull. The other int and byte[] getters follow the same
				// pattern.
				if (IsNull((int) EColumn.TAB_ABHA_NR) == true) {PTabAbhaNrKey = 0;}
				return (int) ((object) this[(int) EColumn.TAB_ABHA_NR]);
			}
			set
			{
				SetValue ((int) EColumn.TAB_ABHA_NR, (object) value);
			}
		}
		/// <summary>
		/// Returns the value of the property, 0 if value is DBNull
		/// </summary>
		public int PTabVerzNr
		{
			get
			{
				if (IsNull((int) EColumn.TAB_VERZ_NR) == true) {PTabVerzNr = 0;}
				return (int) ((object) this[(int) EColumn.TAB_VERZ_NR]);
			}
			set
			{
				SetValue ((int) EColumn.TAB_VERZ_NR, (object) value);
			}
		}
		/// <summary>
		/// Returns the value of the property, 0 if value is DBNull
		/// </summary>
		public int PTabEtrAusw
		{
			get
			{
				if (IsNull((int) EColumn.TAB_ETR_AUSW) == true) {PTabEtrAusw = 0;}
				return (int) ((object) this[(int) EColumn.TAB_ETR_AUSW]);
			}
			set
			{
				SetValue ((int) EColumn.TAB_ETR_AUSW, (object) value);
			}
		}
		/// <summary>
		/// Returns the value of the property, 0 if value is DBNull
		/// </summary>
		public int PTabEtrWenn
		{
			get
			{
				if (IsNull((int) EColumn.TAB_ETR_WENN) == true) {PTabEtrWenn = 0;}
				return (int) ((object) this[(int) EColumn.TAB_ETR_WENN]);
			}
			set
			{
				SetValue ((int) EColumn.TAB_ETR_WENN, (object) value);
			}
		}
		/// <summary>
		/// Returns the value of the property, the mandant of the login user if not filled
		/// </summary>
		public int PMandantKey
		{
			get
			{
				// An unfilled tenant is filled from the login user on first read. Keys, the where
				// clause, the cache key and the stored procedure arguments all go through this
				// getter, so they pick up that default.
				if (IsFilled((int) EColumn.MANDANT) == false) 
				{
					PMandantKey = LoginUser.PUserInfo.PMandant; 
				}
				return (int) ((object) this[(int) EColumn.MANDANT]);
			}
			set
			{
				SetValue ((int) EColumn.MANDANT, (object) value);
			}
		}
		/// <summary>
		/// PMutdatetime
		/// </summary>
		/// <returns>DBNull.Value if value is DBNull</returns>
		public object PMutdatetime
		{
			get
			{
				if (IsNullDate((int) EColumn.MUTDATETIME)) 
				{ 
					return DBNull.Value;
				}

				return (DateTime) this[(int) EColumn.MUTDATETIME];
			}
		}
		public string PMutdatetimeDateFormat
		{
			get { return pmutdatetimeDateFormat; }
			set { pmutdatetimeDateFormat = value; }
		}
		/// <summary>
		/// Dateformat: dd.MM.yyyy HH:mm:ss
		/// </summary>
		/// <returns>Empty string if value is not set</returns>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				// Checks through PMutdatetime, which returns DBNull.Value for an empty date, so an
				// unset date yields an empty string, not a formatted minimum date.
				if (IsNull(PMutdatetime) == true)
				{
					return "";
				}

				// The invariant culture keeps the dd.MM.yyyy HH:mm:ss pattern independent of the
				// thread culture. The pattern is static, so changing it affects every instance.
				return ((DateTime) PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Returns the value of the property, the modul of the login user if not filled
		/// </summary>
		public int PModulKey
		{
			get
			{
				// Same defaulting as PMandantKey, using the login user's module.
				if (IsFilled((int) EColumn.MODUL) == false) 
				{
					PModulKey = LoginUser.PUserInfo.PModul; 
				}
				return (int) ((object) this[(int) EColumn.MODUL]);
			}
			set
			{
				SetValue ((int) EColumn.MODUL, (object) value);
			}
		}
		/// <summary>
		/// Returns the value of the property, -1 if not filled
		/// </summary>
		public int PMutUser
		{
			get
			{
				// -1 is the value for "no user". PMutUserNameVorname then finds no user info and
				// returns an empty string.
				if (IsFilled((int) EColumn.MUT_USER) == false) 
				{
					PMutUser = -1; 
				}
				return (int) ((object) this[(int) EColumn.MUT_USER]);
			}
			set
			{
				SetValue ((int) EColumn.MUT_USER, (object) value, false);
			}
		}
		/// <summary>
		/// PMutUserNameVorname
		/// </summary>
		public string PMutUserNameVorname
		{
			get
			{
				// The user ID is -1 when unset. A missing user yields an empty string, not an
				// exception.
				UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (aUserInfo != null)
				{
					return aUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}
		/// <summary>
		/// Returns the value of the property, the mandant of the login user if not filled
		/// </summary>
		public int PMandHerk
		{
			get
			{
				// The origin tenant defaults to the login user's tenant, the same way PMandantKey
				// does.
				if (IsFilled((int) EColumn.MAND_HERK) == false) 
				{
					PMandHerk = LoginUser.PUserInfo.PMandant; 
				}
				return (int) ((object) this[(int) EColumn.MAND_HERK]);
			}
			set
			{
				SetValue ((int) EColumn.MAND_HERK, (object) value);
			}
		}
		/// <summary>
		/// PErfDatum
		/// </summary>
		/// <returns>DBNull.Value if value is DBNull</returns>
		public object PErfDatum
		{
			get
			{
				if (IsNullDate((int) EColumn.ERF_DATUM)) 
				{ 
					return DBNull.Value;
				}

				return (DateTime) this[(int) EColumn.ERF_DATUM];
			}
		}
		public string PErfDatumDateFormat
		{
			get { return perfdatumDateFormat; }
			set { perfdatumDateFormat = value; }
		}
		/// <summary>
		/// Dateformat: dd.MM.yyyy HH:mm:ss
		/// </summary>
		/// <returns>Empty string if value is not set</returns>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				if (IsNull(PErfDatum) == true)
				{
					return "";
				}

				return ((DateTime) PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Returns the value of the property, -1 if not filled
		/// </summary>
		public int PErfUser
		{
			get
			{
				if (IsFilled((int) EColumn.ERF_USER) == false) 
				{
					PErfUser = -1; 
				}
				return (int) ((object) this[(int) EColumn.ERF_USER]);
			}
			set
			{
				SetValue ((int) EColumn.ERF_USER, (object) value, false);
			}
		}
		/// <summary>
		/// PErfUserNameVorname
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (aUserInfo != null)
				{
					return aUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}
		/// <summary>
		/// Returns the value of the property, an empty array if value is DBNull
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				if (IsNull((int) EColumn.rowid) == true) {PRowid = new byte[0];}
				return (byte[]) ((object) this[(int) EColumn.rowid]);
			}
			set
			{
				SetValue ((int) EColumn.rowid, (object) value, false);
			}
		}
		#endregion

		#region Serialize/Deserialize

		/// <summary>
		/// Serialize
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		public override void GetObjectData(SerializationInfo pInfo,
										   StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		/// <summary>
		/// Clear Cache of this entity.
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}
		#endregion

		#region GetAll


		/// <summary>
		/// Get all entity objects from table ALTabAbhaengig.
		/// </summary>
		/// <param name="pHandler">DataBaseHandler</param>
		/// <param name="pSelectColumns">Columns, which should be filled</param>
		/// <returns></returns>
		public static ALTabAbhaengigSet GetAll(
			DataBaseHandler pHandler, 
			params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTabAbhaengigBase), "GetAll ");

			ALTabAbhaengigSet aSet = null;

			string aDestKeyForAll = "GetAll";
			// One fixed key for the whole table, so every full-column GetAll after the first is
			// served from the cache until ClearCache runs.
			aSet = (ALTabAbhaengigSet) GetIGCache().GetSet(aDestKeyForAll);

			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabAbhaengigBase), "(uncached) GetAll ", LoggerIG.Priority.LOW); 
				aSet = new ALTabAbhaengigSet();    
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabAbhaengig(aSet.PTable, "");

				// Get data from database
				aSet = (ALTabAbhaengigSet) ALStoredProcCallBase.ALe0086GetAll(pHandler, aSet.PTable, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					// Cache entities
					aSet = (ALTabAbhaengigSet) GetIGCache().AddSet(aDestKeyForAll, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabAbhaengigBase), "(cached) get GetAll ", LoggerIG.Priority.LOW); 
			}

			LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "GetAll aSet.PCount: {0}", aSet.PCount); 

			return aSet;
		}
		#endregion

		#region GetById

		/// <summary>
		/// Get data from database depending on the value of the filter attributes. <br></br>
		/// If filter attributes are empty, than all entities are retrieved.<br></br>
		/// <br></br>
		/// First of all the cache is searched for the requested object. <br></br>
		/// If not found, the requested data are fetched from the database and the cache is updated.<br></br>
		/// </summary>
		/// <param name="pHandler">Database</param>
		/// <param name="pTabAbhaNr">TabAbhaNr</param>
		/// <param name="pSelectColumns">What columns should be loaded</param>
		public static ALTabAbhaengig GetById(
			DataBaseHandler pHandler, 
			int pTabAbhaNr, 
			params string[] pSelectColumns)
		{
			// Filters by the login user's tenant and module. Use the other overload to read
			// another tenant's or module's row.
			return GetById(
				pHandler,
				pTabAbhaNr,
				LoginUser.PUserInfo.PMandant,
				LoginUser.PUserInfo.PModul,
				pSelectColumns);
		}
		/// <summary>
		/// Get data from database depending on the value of the filter attributes. <br></br>
		/// If filter attributes are empty, than all entities are retrieved.<br></br>
		/// <br></br>
		/// First of all the cache is searched for the requested object. <br></br>
		/// If not found, the requested data are fetched from the database and the cache is updated.<br></br>
		/// </summary>
		/// <param name="pHandler">Database</param>
		/// <param name="pTabAbhaNr">TabAbhaNr</param>
		/// <param name="pMandant">Mandant</param>
		/// <param name="pModul">Modul</param>
		/// <param name="pSelectColumns">What columns should be loaded</param>
		public static ALTabAbhaengig GetById(
			DataBaseHandler pHandler, 
			int pTabAbhaNr, 
			int pMandant, 
			int pModul, 
			params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTabAbhaengigBase), "GetById ");

			ALTabAbhaengig anEntity = null;

			// The key joins number, tenant and module with underscores, for example 17, 3 and 2
			// give "17_3_2". It must match the format built in GetIGCacheKey, or the inserted,
			// updated and deleted notifications will miss this entry.
			string aDestKeyForPK = Entity.GetString(pTabAbhaNr) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
			anEntity = (ALTabAbhaengig) GetIGCache().GetEntity(aDestKeyForPK);

			// A key that is present but maps to null means the entity is already known to be
			// absent, so only a key that was never stored causes a load. When PAllDone is true the
			// database is skipped and anEntity stays null. The null is then cached under the key,
			// so later calls take the cached branch.
			if (anEntity == null && GetIGCache().ContainsEntityKey(aDestKeyForPK) == false)
			{
				if (GetIGCache().PAllDone == false)
				{
					LoggerIG.Perform(typeof(ALTabAbhaengigBase), "(uncached) GetById pTabAbhaNr: {0},pMandant: {1},pModul: {2}", 
						pTabAbhaNr,
						pMandant,
						pModul); 
					ALTabAbhaengigSet aSet = new ALTabAbhaengigSet();       
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableTabAbhaengig(aSet.PTable, "");

					// Get data from database
					aSet = (ALTabAbhaengigSet) ALStoredProcCallBase.ALe0086GetById(pHandler, aSet.PTable, pTabAbhaNr, pMandant, pModul, pSelectColumns);
					anEntity = aSet.GetEntity(0);
				}

				// Only loads of all columns are cached, the same rule GetAll and the query methods
				// follow. If a partially filled entity were cached under the primary key, later
				// callers asking for every column would get it too.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					// Cache entities
					anEntity = (ALTabAbhaengig) GetIGCache().AddEntity(aDestKeyForPK, anEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabAbhaengigBase), "(cached) GetById: pTabAbhaNr: {0},pMandant: {1},pModul: {2}", 
					pTabAbhaNr,
					pMandant,
					pModul); 
			}

			LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "GetById ");

			return anEntity;
		}

		#endregion

		#region HasNewerVersion
		/// <summary>
		/// Checks whether the database holds a newer version of this entity.
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Compares the rowid held in memory with the one currently stored. If no row matches
			// the key, aRowidDB stays an empty array. The result is then true, unless this
			// entity's rowid is also unset, which PRowid reads as an empty array.
			byte[] aRowid = new byte[0];
			byte[] aRowidDB = new byte[0];

			aRowid = this.PRowid;

			string aSql = "Select rowid From TAB_ABHAENGIG where TAB_ABHA_NR=" + PTabAbhaNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
			DataTable aTable = new DataTable();
			DataHelper.AddNewColumn(aTable, "rowid", typeof(byte[]));

			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, aSql, aTable);

			if (aTable.Rows.Count > 0)
			{
				aRowidDB = (byte[]) aTable.Rows[0][0];
			}
			
			// Any difference in the rowid bytes counts as a newer version. No date or value
			// comparison is made.
			if (IGCompare.AssertEqual(aRowid, aRowidDB) == true)
			{
				// there isn't newer version
				return false;
			}
			else
			{
				return true;
			}

		}
		#endregion

		#region SetDateValues

		public override void SetCDate(
			DataBaseHandler pHandler,
			DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}
		public override void SetMDate(
			DataBaseHandler pHandler,
			DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		#endregion

		#region private methods

		public override void UpdateField(
			DataBaseHandler pHandler,
			String pFieldName,
			Object pValue)
		{
			// With no handler given, this method opens its own handler and transaction and commits
			// them itself. A handler passed in by the caller is never committed here, so the
			// caller owns that transaction.
			DataBaseHandler aHandler = pHandler;
			if (aHandler == null)
			{			 
				aHandler = new ALDataBaseHandler(); 
				aHandler.BeginTransaction();
			}
 
			string aSql = "Update " +  DataBaseFactory.GetDBO(aHandler) + CTableName + 
				" SET " + pFieldName + "=@" + pFieldName +
				" WHERE " + "TAB_ABHA_NR=@TAB_ABHA_NR AND MANDANT=@MANDANT AND MODUL=@MODUL";

			IDbCommand aDbCommand = DataBaseFactory.CreateTextCommand(aHandler, aSql);

			DataBaseFactory.AddParameter(aDbCommand, aHandler, "TAB_ABHA_NR", PTabAbhaNrKey, false);
			DataBaseFactory.AddParameter(aDbCommand, aHandler, "MANDANT", PMandantKey, false);
			DataBaseFactory.AddParameter(aDbCommand, aHandler, "MODUL", PModulKey, false);
			// The field name serves both as column name and as parameter name, so it must be a
			// plain column of TAB_ABHAENGIG. SetCDate passes ERF_DATUM and SetMDate passes
			// MUTDATETIME.
			DataBaseFactory.AddParameter(aDbCommand, aHandler, pFieldName, pValue, false);

			ALCommandExecutorBase.ExecuteSqlCommand(aHandler, aDbCommand);

			if (pHandler == null)
			{ 
				aHandler.Commit(); 
			}
		}

		public override string GetWhereClause()
		{
			return " where TAB_ABHA_NR=" + PTabAbhaNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
		}

		#endregion


		#region QueryByTabEintrNr

		//Name: ALe0086ByTabEintrNr
		//Desc: Liefert alle Abhaengigkeiten, in denen der uebergebene Eintrag als Wenn-Eintrag vorkommt
/// <summary>
/// Query By TabEintrNr
/// </summary>
/// <param name="pHandler">Database</param>
/// <param name="pTabEtrWenn">TabEtrWenn</param>
/// <param name="pSelectColumns">select Columns</param>
/// <returns>Entity set</returns>
public static ALTabAbhaengigSet QueryByTabEintrNr(
	DataBaseHandler pHandler, 
	int pTabEtrWenn, 
	params string[] pSelectColumns)
{
	LoggerIG.StartPerformance(typeof(ALTabAbhaengigBase), "QueryByTabEintrNr ");

	ALTabAbhaengigSet aSet = null;

	string aDestKey = null;
	try
	{
	// The key is the procedure name plus the filter value, for example 42 gives
	// "ALe0086ByTabEintrNr_42". Each trigger entry therefore caches its own set.
	aDestKey = "ALe0086ByTabEintrNr_" + Entity.GetString(pTabEtrWenn);
	}
	catch {}

	aSet = (ALTabAbhaengigSet) GetIGCache().GetSet(aDestKey, false);

	if (aSet == null)
	{
		LoggerIG.Perform(typeof(ALTabAbhaengigBase), "(uncached) QueryByTabEintrNr pTabEtrWenn: {0}", pTabEtrWenn); 
		aSet = new ALTabAbhaengigSet();    
		aSet.Tables.Add(CTableName);
		ALDataSetHelper.FillSchemaForTableTabAbhaengig(aSet.PTable, "");

		// Get data from database
		aSet = (ALTabAbhaengigSet)ALStoredProcCallBase.ALe0086ByTabEintrNr(pHandler, aSet.Tables[0], pTabEtrWenn, pSelectColumns);

		if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
		{
			// Cache entities
			aSet = (ALTabAbhaengigSet)GetIGCache().AddSet(aDestKey, aSet, false);
		} 
	}
	else
	{
		LoggerIG.Perform(typeof(ALTabAbhaengigBase), "(cached) QueryByTabEintrNr pTabEtrWenn: {0}", pTabEtrWenn); 
	}

	LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "QueryByTabEintrNr aSet.PCount: {0}", aSet.PCount); 

	return aSet;
}
#endregion


		#region QueryByTabVerzNr

		//Name: ALe0086ByTabVerzNr
		//Desc: Liefert alle Abhaengigkeiten des uebergebenen Tabellenverzeichnisses
/// <summary>
/// Query By TabVerzNr
/// </summary>
/// <param name="pHandler">Database</param>
/// <param name="pTabVerzNr">TabVerzNr</param>
/// <param name="pSelectColumns">select Columns</param>
/// <returns>Entity set</returns>
public static ALTabAbhaengigSet QueryByTabVerzNr(
	DataBaseHandler pHandler, 
	int pTabVerzNr, 
	params string[] pSelectColumns)
{
	LoggerIG.StartPerformance(typeof(ALTabAbhaengigBase), "QueryByTabVerzNr ");

	ALTabAbhaengigSet aSet = null;

	string aDestKey = null;
	try
	{
	// Same keying as QueryByTabEintrNr with the directory number, for example 5 gives
	// "ALe0086ByTabVerzNr_5".
	aDestKey = "ALe0086ByTabVerzNr_" + Entity.GetString(pTabVerzNr);
	}
	catch {}

	aSet = (ALTabAbhaengigSet) GetIGCache().GetSet(aDestKey, false);

	if (aSet == null)
	{
		LoggerIG.Perform(typeof(ALTabAbhaengigBase), "(uncached) QueryByTabVerzNr pTabVerzNr: {0}", pTabVerzNr); 
		aSet = new ALTabAbhaengigSet();    
		aSet.Tables.Add(CTableName);
		ALDataSetHelper.FillSchemaForTableTabAbhaengig(aSet.PTable, "");

		// Get data from database
		aSet = (ALTabAbhaengigSet)ALStoredProcCallBase.ALe0086ByTabVerzNr(pHandler, aSet.Tables[0], pTabVerzNr, pSelectColumns);

		if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
		{
			// Cache entities
			aSet = (ALTabAbhaengigSet)GetIGCache().AddSet(aDestKey, aSet, false);
		} 
	}
	else
	{
		LoggerIG.Perform(typeof(ALTabAbhaengigBase), "(cached) QueryByTabVerzNr pTabVerzNr: {0}", pTabVerzNr); 
	}

	LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "QueryByTabVerzNr aSet.PCount: {0}", aSet.PCount); 

	return aSet;
}
		#endregion

		/// <summary>
		/// Liefert die PKs aus TAB_ABHAENGIG, die für eine permanente Tabelle notwendig sind
		/// </summary>
		/// <returns></returns>
		public object[] GetPKs()
		{
			// Same order as the key columns: number, tenant, module.
			ArrayList aRc = new ArrayList();
			aRc.Add(PTabAbhaNrKey);
			aRc.Add(PMandantKey);
			aRc.Add(PModulKey);
			return (object[])aRc.ToArray(typeof(object));
		}

		#region INSERT, UPDATE, DELETE routines
		/// <summary>
		/// Saves the entity
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
			// A failing pre-save check returns 0 without touching the database or changing any
			// flags.
			if (CheckBeforeSave() == false)
			{
				return 0;
			}

			// Deletion is checked before the new flag. An entity marked for deletion is deleted
			// even if it is also dirty.
			if (PIsToDelete == true)
			{
				return Delete(pHandler);
			}

			if (PIsNew == true)
			{
				return Insert(pHandler);
			}
			else
			{

				object[] aNoChangedValues = new object[]{PTabAbhaNrKey, PTabVerzNr, PTabEtrAusw, PTabEtrWenn, PMandantKey, PMutdatetime, PModulKey, PMutUser, PMandHerk, PErfDatum, PErfUser, PRowid}; 

				// A clean entity returns 0 and makes no database call.
				if (PIsDirty == true)
				{
					return SaveChanges(pHandler);
				}
				else
				{
					LoggerIG.Debug(typeof(ALTabAbhaengigBase), "Save ignored object is not dirty ", LoggerIG.Priority.MEDIUM); 
					return 0;
				}
			}
		}

		/// <summary>
		/// Iserts the entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler</param>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTabAbhaengigBase), "Insert ");

			// The number must be assigned before the create call, because the stored procedure
			// receives PTabAbhaNrKey. With the numerator disabled, the caller's key is used as is.
			if (disableNumerator == false) 
			{
				this.PTabAbhaNrKey = ALNummerator.GetNextNr(pHandler, "TAB_ABHAENGIG");;
			}

			// The current user's ID is passed in two argument positions. Mutation and creation
			// dates are not passed; they come back from RefreshTimeStamp.
			int tmpState = ALStoredProcCallBase.ALe0086Create(pHandler, PTabAbhaNrKey, PTabVerzNr, PTabEtrAusw, PTabEtrWenn, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID);

			// A result of zero or less counts as failure. The cache is told about the error before
			// the exception, and the entity keeps its new and dirty flags.
			if (tmpState <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "Insert "); 
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Must run before the cache is notified. The cached entity then carries the dates,
			// users and rowid set by the database, and the next update's concurrency check depends
			// on that rowid.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			// Cleared only after a successful insert, so a following Save goes through
			// SaveChanges.
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.INSERT); 
			IGDBEvents.EntityInserted(pHandler, this); 
			LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "Insert "); 

			return tmpState;
		}

		/// <summary>
		/// SaveChanges an updated entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler</param>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTabAbhaengigBase), "SaveChanges ");

			// The current rowid is passed for the concurrency check. If another writer changed the
			// row since it was loaded, the procedure returns zero or less and this method throws.
			int tmpState = ALStoredProcCallBase.ALe0086Update(pHandler, PTabAbhaNrKey, PTabVerzNr, PTabEtrAusw, PTabEtrWenn, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PRowid);
			
			if (tmpState <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "Update "); 
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// Reloads the rowid changed by the update. Without it, the next save of this instance
			// would fail the concurrency check.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.UPDATE); 
			IGDBEvents.EntityChanged(pHandler, this); 
			LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "SaveChanges "); 
			return tmpState;
		}

		/// <summary>
		/// Deletes the entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler</param>
		private int Delete(DataBaseHandler pHandler) 
		{
			LoggerIG.StartPerformance(typeof(ALTabAbhaengigBase), "Delete ");

			// Deletion is also guarded by the rowid, so a row changed in the meantime is not
			// deleted.
			int tmpState = ALStoredProcCallBase.ALe0086Delete(pHandler, PTabAbhaNrKey, PMandantKey, PModulKey, PRowid);
			
			if (tmpState <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "Delete "); 
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted(this);
			// After deletion the entity counts as new and is save-protected. A further Save is
			// then governed by CheckBeforeSave and does not run an update against the removed row.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.ENTITY_DELETED);
			FillJournalKeyInterface(ProcessTyp.DELETE); 
			IGDBEvents.EntityDeleted(pHandler, this); 
			LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "Delete "); 

			return tmpState;
		}

		/// <summary>
		/// Reads the timestamp from the database and updates the time values in the entity (usefull for special values, which are not set in the program)
		/// </summary>
		/// <param name="pHandler">DataBaseHandler</param>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTabAbhaengigBase), "RefreshTimeStamp ");

			try
			{
				DataSet dataSet = new DataSet();       
				dataSet.Tables.Add("RefreshTimeStampTabAbhaengig");
				ALDataSetHelper.FillSchemaForALe0086RefTime(dataSet.Tables[0], "");

				// Reads back by the three-part key and expects one row. The column positions used
				// below are mutation date, mutation user, creation date, creation user and rowid,
				// in that order.
				dataSet = ALStoredProcCallBase.ALe0086RefTime(pHandler, dataSet.Tables[0], PTabAbhaNrKey, PMandantKey, PModulKey); 

				// Assigned through the indexer, not the property setters. The values come from the
				// database and are not program changes.
				this[(int) EColumn.MUTDATETIME] = dataSet.Tables[0].Rows[0][0];
				this[(int) EColumn.MUT_USER] = dataSet.Tables[0].Rows[0][1];
				this[(int) EColumn.ERF_DATUM] = dataSet.Tables[0].Rows[0][2];
				this[(int) EColumn.ERF_USER] = dataSet.Tables[0].Rows[0][3];
				this[(int) EColumn.rowid] = dataSet.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALTabAbhaengigBase), "RefreshTimeStamp "); 
			}
		}

		#endregion

		#region enums

		/// <summary>
		/// Column indexes of the table TAB_ABHAENGIG
		/// </summary>
		public enum EColumn
		{
			/// <summary>
			/// The values are slot positions in the entity's data and must stay 0 to 11 without
			/// gaps. They match CColumnCount and the first argument of each ColumnInfo in
			/// GetTableInfo.
			/// </summary>
			TAB_ABHA_NR = 0,
			TAB_VERZ_NR = 1,
			TAB_ETR_AUSW = 2,
			TAB_ETR_WENN = 3,
			MANDANT = 4,
			MUTDATETIME = 5,
			MODUL = 6,
			MUT_USER = 7,
			MAND_HERK = 8,
			ERF_DATUM = 9,
			ERF_USER = 10,
			rowid = 11
		}

		#endregion enums


		/// <summary>
		/// Clone this entity
		/// </summary>
		/// <param name="pIncludeVirtual">Clone virtual properties</param>
		/// <returns>Clone of this entity</returns> 
		public ALTabAbhaengig CloneEntity(bool pIncludeVirtual)
		{ 
			ALTabAbhaengig entity = new ALTabAbhaengig();
			CloneEntityBase(entity, pIncludeVirtual);
			return entity; 
		}

		#region IGCache

		/// <summary>
		/// Get the cache of this entity
		/// </summary>
		/// <returns></returns>
		public static IGCache GetIGCache()
		{ 
				// The cache held by TableInfo is preferred. If it is missing, the shared
				// collection is asked, and only if that has none either is a cache created for
				// this type.
				IGCache cache = GetTableInfo().PIGCache;

				if (cache == null)
				{
					// Get from collection or create it
					cache = IGCacheCollection.PInstance.GetCache(typeof(ALTabAbhaengig));

					if (cache == null)
					{
						cache = IGCacheCollection.PInstance.CreateCache(typeof(ALTabAbhaengig), typeof(ALTabAbhaengigSet), IGCache.IGCacheTyp.CUSTOM, 500, false);
					}
				}
				return cache; 
		}

		public override string GetIGCacheKey()
		{
			// Same three-part format as the key built in GetById. Reading PMandantKey or PModulKey
			// here fills an unset value from the login user, so an unfilled entity is keyed under
			// the current user's tenant and module.
			return Entity.GetString(PTabAbhaNrKey) + "_" + Entity.GetString(PMandantKey) + "_" + Entity.GetString(PModulKey);
		}
		#endregion

		#region TableInfo
		private static TableInfo sTableInfo = null;
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Get complete metainformations for this entity.
		/// </summary>
		/// <returns>TableInfo</returns>
		public static TableInfo GetTableInfo()
		{
			if (sTableInfo != null)
			{
				return sTableInfo;
			}

			TableInfo anEntity = new TableInfo
				(
				"TAB_ABHAENGIG",
				 typeof(ALTabAbhaengig),
				 typeof(ALTabAbhaengigSet),
				 "AL_",
				 true,
				 false,
				false
				);

			ColumnInfoCollection allColumns = new ColumnInfoCollection();
			allColumns.Add(new ColumnInfo(0, "TAB_ABHA_NR", "PTabAbhaNrKey", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCTabAbhaNr", "PColPTabAbhaNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(1, "TAB_VERZ_NR", "PTabVerzNr", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCTabVerzNr", "PColPTabVerzNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(2, "TAB_ETR_AUSW", "PTabEtrAusw", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCTabEtrAusw", "PColPTabEtrAusw", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(3, "TAB_ETR_WENN", "PTabEtrWenn", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCTabEtrWenn", "PColPTabEtrWenn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(4, "MANDANT", "PMandantKey", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(5, "MUTDATETIME", "PMutdatetime", typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			// Derived display column that reuses slot 5 of MUTDATETIME. It has no storage of its
			// own and is formatted from that value.
			allColumns.Add(new ColumnInfo(5, "MutdatetimeFormattedStringDate", "PMutdatetimeFormattedStringDate", typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(6, "MODUL", "PModulKey", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(7, "MUT_USER", "PMutUser", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			// Derived name column on slot 7 of MUT_USER, resolved through the user lookup at read
			// time.
			allColumns.Add(new ColumnInfo(7, "MutUserNameVorname", "PMutUserNameVorname", typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(8, "MAND_HERK", "PMandHerk", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(9, "ERF_DATUM", "PErfDatum", typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			// Derived display column on slot 9 of ERF_DATUM.
			allColumns.Add(new ColumnInfo(9, "ErfDatumFormattedStringDate", "PErfDatumFormattedStringDate", typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, anEntity));
			allColumns.Add(new ColumnInfo(10, "ERF_USER", "PErfUser", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));
			// Derived name column on slot 10 of ERF_USER.
			allColumns.Add(new ColumnInfo(10, "ErfUserNameVorname", "PErfUserNameVorname", typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, anEntity));
			// The rowid is a SQL timestamp column. The database sets it, and the concurrency
			// checks compare it.
			allColumns.Add(new ColumnInfo(11, "rowid", "PRowid", typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, anEntity));

			FKInfoCollection allReferences = new FKInfoCollection();

			anEntity.PColumnInfos = allColumns;
			anEntity.PFKInfos = allReferences;
			anEntity.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = anEntity;

			return sTableInfo;
		}

		/// <summary>
		/// GetColumnInfoForProperty
		/// </summary>
		/// <param name="pPropertyName"></param>
		/// <returns></returns>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Any lookup failure, including an unknown property name, returns null instead of
				// throwing.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Don't use this method. Only for internal use.
		/// </summary>
		/// <param name="pColumnName"></param>
		/// <returns></returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Create a table.<br></br>
		/// This function is usefull if you don't have a fill method for a table and you want <br></br>
		/// a typed dataset of this entity. <br></br>
		/// <br></br>
		/// If the pDataSet already contains a definition for this table, then pDataSet is not changed and<br></br>
		/// the old definition is returned.<br></br>
		/// </summary>
		/// <param name="pDataSet">Dataset</param>
		/// <param name="pPrefix">Prefix for property names</param>
		/// <returns>Data table</returns>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable aTable = null;
			// An existing table of this name is returned unchanged, even if its schema differs or
			// uses another prefix.
			if (pDataSet.Tables.Contains(CTableName) == false) 
			{
				aTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabAbhaengig(aTable, pPrefix);
			}
			aTable = pDataSet.Tables[CTableName];
			return aTable;
		}
		#endregion
		}
	}
