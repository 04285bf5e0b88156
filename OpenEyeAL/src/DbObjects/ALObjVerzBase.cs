namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

/// <summary>
/// Classname:    <c>ALObjVerzBase</c><p>
/// 
/// Project:      OpenEyeAL<p>
/// 
/// Description:  Base implementation for entity <c>ALObjVerz</c>.
/// 
/// @version      1.0 
/// </summary>
[Serializable()]
public class ALObjVerzBase : Entity, IConcurrentEntity, IEntity
{
	// --------------------------------------------------
	// additional (customer specific user defined fields) 
	// --------------------------------------------------
	#region   Additional members

	private JournalKeyInterface journalKeyInterface = null;
	private IGKeyBase igKeyBase = null;

	// ** additional members
	#region CUSTOMER CODE #2 - additional members

	// Textmarke
	public const string txtMarkenPrefix = "";

	/// <summary>
	/// Type of entity <c>ALObjVerz<c>. Static convenience method.
	/// </summary>
	public static Type PEntityType
	{    
		get { return (typeof(ALObjVerz)); }
	}

	/// <summary>
	/// Entity cache type used for entity type <c>ALObjVerz<c>
	/// </summary>
	override public IGCache PIGCache
	{
		get { return (ALObjVerzBase.GetIGCache()); }
	}

	/// <summary>
	/// Entity info for entity type <c>ALObjVerz<c>
	/// </summary>
	override public Entity.TableInfo PTableInfo
	{
		get { return (ALObjVerzBase.GetTableInfo()); }
	}

	/// <summary>
	/// Textmarken Prefix for entity type <c>ALObjVerz<c>
	/// </summary>
	override public string PTextmarkenPrefix
	{
		get { return (ALObjVerzBase.txtMarkenPrefix); }
	}

	/// <summary>
	/// Property Journalkey
	/// </summary>
	override public Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface
	{ 
		get 
		{
			if (this.journalKeyInterface == null)
			{
				this.journalKeyInterface = new Ch.Norrolix.Services.JournalKeyInterface();
			}
			return this.journalKeyInterface; 
		}
		set {this.journalKeyInterface = value; }
	}

	/// <summary>
	/// Property IGKeyBase
	/// </summary>
	override public Ch.Norrolix.Services.IGKeyBase PIGKeyBase
	{ 
		get { return this.igKeyBase; }
		set { this.igKeyBase = value; }
	}
	#endregion
    #endregion

	// ------------------------
	// property column  members
	// ------------------------
	#region "Column Properties"
	public const string CTableName = "OBJ_VERZ";

	public const string CPRowIndex      = "PRowIndex";

	public const string CPRowid         = "PRowid";
	public const string CPObjNameKey    = "PObjNameKey";
	public const string CPPrio          = "PPrio";
	public const string CPModulBerecht  = "PModulBerecht";
	public const string CPMaEigene      = "PMaEigene";
	public const string CPModulKey      = "PModulKey";
	public const string CPStatus        = "PStatus";
	public const string CPTextNr        = "PTextNr";
	public const string CPMaGruppe      = "PMaGruppe";
	public const string CPHilfeDatei    = "PHilfeDatei";
	public const string CPErfDatum                     = "PErfDatum";
	public const string CPErfDatumFormattedStringDate  = "PErfDatumFormattedStringDate";
	public const string CPErfUser                      = "PErfUser";
	public const string CPErfUserNameVorname           = "PErfUserNameVorname";
	public const string CPBerechtigenJn = "PBerechtigenJn";
	public const string CPLoeschenJn    = "PLoeschenJn";
	public const string CPGruppeNr      = "PGruppeNr";
	// Spalte hat keine Kurzbeschreibung
	public const string CPNorrolixDatei = "PNorrolixDatei";
	public const string CPIsRolleId     = "PIsRolleId";

	public const string CPTextNrBez = "PTextNrBez";

	/// <summary>
	/// Matches the VarChar(100) declared for OBJ_NAME in GetTableInfo.
	/// </summary>
	public const int CPObjNameKeyMaxLength = 100;

	public const int CPMaGruppeMaxLength = 1;
	public const int CPMaGruppeNumericScale = 0;

	public const int CPHilfeDateiMaxLength = 254;

	public const int CPNorrolixDateiMaxLength = 254;


	/// <summary>
	/// Must equal the number of stored slots, 0 to 16. The derived columns reuse slots 10 and 11,
	/// and PTextNrBez has none.
	/// </summary>
	public const int CColumnCount = 17;

	#endregion


	#region "Property Filter"

	#endregion
	
	// ------------------
	// protected contructors    
	// ------------------
	#region "Constructors"

	/// <summary>
	/// Create an instance.
	/// Used by subclasses or subclasses of subclasses
	/// </summary>
	protected ALObjVerzBase()
		: base()
	{
		// typtesave
		base.ObjectData = CColumnCount;
	}

	/// <summary>
	/// Construct an entity instance over SerializationInfo
	/// Warning: Do not use when subclassed !
	/// Use PObjectData instead
	/// </summary>
	/// <param name="pInfo">serialization info</param>
	/// <param name="pContext">streaming context</param> 
	protected ALObjVerzBase(SerializationInfo pInfo, StreamingContext pContext)
		: base(pInfo, pContext)
	{ 
	}
	#endregion
 
	// ---------------------
	// property members      
	// --------------------- 
 	#region "Properties"
 
	#region "ALObjVerzBase Properties"
	/// <summary>
	/// sets or gets PRowid
	/// </summary>
	public byte[] PRowid
	{
		get 
		{   
			// Reading a null column writes the default back through the setter, so a getter can
			// change the entity's values. The same applies to the other properties below.
			if (IsNull(0)) PRowid = new byte[0]; return (byte[])this[0];}
		set { SetValue(0, value, false); }
	}
	
	/// <summary>
	/// Key part.
	/// sets or gets PObjNameKey
	/// </summary>
	public string PObjNameKey
	{
		get { if (IsNull(1)) PObjNameKey = "" ; return (string)this[1];}
		set { SetValue(1, value); }
	}
	
	/// <summary>
	/// sets or gets PPrio
	/// </summary>
	public int PPrio
	{
		get {if (!IsFilled(2)) PPrio = 0 ; return (int)this[2];}
		set { SetValue(2, value); }
	}
	
	/// <summary>
	/// sets or gets PModulBerecht
	/// </summary>
	public short PModulBerecht
	{
		get { if (IsNull(3)) PModulBerecht = 0 ; return (short)this[3]; }
		set { SetValue(3, value); }
	}
	
	/// <summary>
	/// sets or gets PMaEigene
	/// </summary>
	public short PMaEigene
	{
		get { if (IsNull(4)) PMaEigene = 0 ; return (short)this[4]; }
		set { SetValue(4, value); }
	}
	
	/// <summary>
	/// Key part.
	/// sets or gets PModulKey
	/// </summary>
	public int PModulKey
	{
		// An unset module takes the logged-in user's module on first read, so a new entity belongs
		// to the current module unless PModulKey is set explicitly.
		get { if (!IsFilled(5)) PModulKey = LoginUser.PUserInfo.PModul ; return (int)this[5];}
		set { SetValue(5, value); }
	}
	
	/// <summary>
	/// sets or gets PStatus
	/// </summary>
	public short PStatus
	{
		get { if (IsNull(6)) PStatus = 0 ; return (short)this[6];}
		set { SetValue(6, value); }
	}
	
	/// <summary>
	/// sets or gets PTextNr
	/// </summary>
	public int PTextNr
	{
		get { if (IsNull(7)) PTextNr = 0 ; return (int)this[7];}
		set { SetValue(7, value); }
	}
	
	/// <summary>
	/// sets or gets PMaGruppe
	/// </summary>
	public decimal PMaGruppe
	{
		get { if (IsNull(8)) PMaGruppe = 0 ; return (decimal)this[8];}
		set { SetValue(8, value); }
	}
	
	/// <summary>
	/// sets or gets PHilfeDatei
	/// </summary>
	public string PHilfeDatei
	{
		get { if (IsNull(9)) PHilfeDatei = "" ; return (string)this[9];}
		set { SetValue(9, value); }
	}
	
	/// <summary>
	/// sets or gets the date format string PErfDatumDateFormat
	/// </summary>
	public string PErfDatumDateFormat 
	{
		get { return perfdatumDateFormat; }
		set { perfdatumDateFormat = value; }
	}
	/// <summary>
	/// Static, so a value set through PErfDatumDateFormat on any instance changes the format for
	/// all ALObjVerz entities.
	/// </summary>
	private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
	

	/// <summary>
	/// gets PErfDatum as a DateTime.
	/// </summary>
	public object PErfDatum
	{
		get 
		{ 
			// Returns DBNull.Value rather than a DateTime when no date is stored, which is why the
			// type is object.
			if (IsNullDate(10)) { return DBNull.Value; }
			else { return (DateTime)this[10]; } 
		}
	}
	/// <summary>
	/// gets PErfDatum as a string.
	/// </summary>
	public string PErfDatumFormattedStringDate
	{
		get 
		{ 
			// An empty string stands for a missing date. Otherwise the result uses the invariant
			// culture with PErfDatumDateFormat, day.month.year then 24-hour time.
			if (IsNull(this.PErfDatum)) { return "";}
			return (((DateTime)this.PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo));
		}
	}

	/// <summary>
	/// sets or gets PErfUser
	/// </summary>
	public int PErfUser
	{
		// An unset creating user reads as -1. RefreshTimeStamp replaces it after the entity is
		// saved.
		get {if (!IsFilled(11)) PErfUser = -1 ; return (int)this[11]; }
		set { SetValue(11, value, false); }
	}

	/// <summary>
	/// gets the name of the user referenced by property PErfUser
	/// </summary>
	/// <returns>
	/// Name of PErfUser or an empty string.
	/// </returns>
	public string PErfUserNameVorname
	{
		get 
		{
			// An unknown user id, including the default -1, is expected to give null here and then
			// an empty name.
			UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
			if (aUserInfo != null) { return(aUserInfo.PBenutzerNameVorname); } 
			else { return("");}
		}
	}
	public int PBerechtigenJn
	{
		get { if (IsNull(12)) PBerechtigenJn = 0 ; return (int)this[12]; }
		set { SetValue(12, value); }
	}
	public int PLoeschenJn
	{
		get { if (IsNull(13)) PLoeschenJn = 0 ; return (int)this[13]; }
		set { SetValue(13, value); }
	}
	public int PGruppeNr
	{
		get { if (IsNull(14)) PGruppeNr = 0 ; return (int)this[14]; }
		set { SetValue(14, value); }
	}
	
	/// <summary>
	/// sets or gets PNorrolixDatei
	/// </summary>
	public string PNorrolixDatei
	{
		get { if (IsNull(15)) PNorrolixDatei = "" ; return (string)this[15];}
		set { SetValue(15, value); }
	}
	
	/// <summary>
	/// sets or gets PIsRolleId
	/// </summary>
	public int PIsRolleId
	{
		get { if (!IsFilled(16)) PIsRolleId = 0 ; return (int)this[16];}
		set { SetValue(16, value); }
	}
	
	#endregion

	#region "Extended Properties"

	/// <summary>
	/// Property PTextNrBez
	/// get_method is overridden/customized
	/// </summary>
	public virtual string PTextNrBez
	{
		// Reading this throws unless a subclass overrides it. The column info entry uses index -1,
		// so it has no storage slot.
		get{throw new Exception("Property: ALObjVerz:" + CPTextNrBez + " not implemented!");}
		set{}
	}
	#endregion


	#region "Referenced Properties"
	/// <summary>
	/// Set of related entities for referential constraint FkBerechtigungObjVerz
	/// </summary>
    public ALBerechtigungSet PRelatedALBerechtigung_FkBerechtigungObjVerz
    {
        // Passes a null handler, so the lookup runs without the caller's transaction.
        get { return GetRelatedALBerechtigung_FkBerechtigungObjVerz(null); }
    }
    /// <summary>
    /// Count of related entities for referential constraint FkBerechtigungObjVerz
    /// </summary>
    public int PRelatedALBerechtigung_FkBerechtigungObjVerzCount
    {
        get { return GetRelatedALBerechtigung_FkBerechtigungObjVerzCount(null); }
    }
	#endregion

	#endregion
    
	// ---------------------
	// serialize helper members      
	// --------------------- 
	#region Serializable helpers
	/// <summary>
	/// Needed when subclassing !
	/// </summary>
	/// <param name="pInfo"></param>
	/// <param name="pContext"></param>
	override public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
	{
		base.GetObjectData(pInfo, pContext);
	}
	#endregion


	// ---------------------
	// CRUD-members
	// ---------------------
	#region "CRUD methods"
	/// <summary>
	/// Clear data cache
	/// </summary>
	public static void ClearCache()
    {
		GetIGCache().Clear(false);
    }

	/// <summary>
	/// Get all ALObjVerz entities from the database.
	/// </summary> 
	/// <param name="pHandler">
	/// Datahandler (Transaction) to use.
	/// </param>
	/// <param name="pSelectColumns">
	/// Define SELECT-columns or translate columns. Use related enum class.
	/// PSelectAll = all columns. PSelectNone = none for array pSelectColumns.
	/// Example: Only those 2 columns shall be selected: new string[]{PCompColCCaption,PCompColCRowModificationTime}
	///
	/// </param> 
	/// <returns>
	/// Entityset of ALObjVerz. Never returns null.
	/// </returns> 
	public static ALObjVerzSet GetAll(
		DataBaseHandler pHandler
		, params string[] pSelectColumns)
	{
		LoggerIG.StartPerformance(typeof(ALObjVerzBase), "GetAll ");

		string cachedKey = "GetAll";
		// The set is shared under one fixed key regardless of pHandler, so a cached result can
		// come from an earlier transaction.
		ALObjVerzSet aSet = (ALObjVerzSet)GetIGCache().GetSet(cachedKey);
		
		if (aSet == null)
		{
			LoggerIG.Perform(typeof(ALObjVerzBase), "(uncached) GetAll ", LoggerIG.Priority.DEBUG); 
		
			aSet = new ALObjVerzSet();
			aSet.Tables.Add(CTableName);
			ALDataSetHelper.FillSchemaForTableObjVerz(aSet.PTable, "");
			aSet = (ALObjVerzSet)ALStoredProcCallBase.ALe0051GetAll(pHandler, aSet.PTable, pSelectColumns);
			
			// A result restricted by pSelectColumns is returned but not cached, for the same
			// reason as in GetById.
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{   
				// The cached copy returned by AddSet replaces the freshly loaded set.
				aSet = (ALObjVerzSet)GetIGCache().AddSet(cachedKey, aSet);
			}
		}
		else
		{
			LoggerIG.Perform(typeof(ALObjVerzBase), "(cached) get GetAll ", LoggerIG.Priority.DEBUG); 
		}
		LoggerIG.EndPerformance(typeof(ALObjVerzBase), "GetAll aSet.PCount: {0}", new object[]{aSet.PCount});
		return (aSet);
	}

	/// <summary>
	/// Get record for primary key from the database.
	/// </summary> 
	/// <param name="pHandler">
	/// Datahandler (Transaction) to use.
	/// </param>
	/// <param name="pObjName">
	/// Parameter pObjName is of type string. Not null.
	/// </param>
	/// <param name="pSelectColumns">
	/// Define SELECT-columns or translate columns. Use related enum class.
	/// PSelectAll = all columns. PSelectNone = none for array pSelectColumns.
	/// Example: Only those 2 columns shall be selected: new string[]{PCompColCCaption,PCompColCRowModificationTime}
	//  </param>
	/// <returns>
	/// Entity of ALObjVerz. May return null if no row is found.
	/// </returns> 
	public static ALObjVerz GetById(
		DataBaseHandler pHandler
		, string pObjName
		, params string[] pSelectColumns)
	{
		// The module defaults to the logged-in user's module, so the same object name can resolve
		// to different rows for users in different modules.
		return GetById(pHandler, pObjName, LoginUser.PUserInfo.PModul, pSelectColumns);
	}
	/// <summary>
	/// Get record for primary key from the database.
	/// </summary> 
	/// <param name="pHandler">
	/// Datahandler (Transaction) to use.
	/// </param>
	/// <param name="pObjName">
	/// Parameter pObjName is of type string. Not null.
	/// </param>
	/// <param name="pModul">
	/// </param>
	/// <param name="pSelectColumns">
	/// Define SELECT-columns or translate columns. Use related enum class.
	/// PSelectAll = all columns. PSelectNone = none for array pSelectColumns.
	/// Example: Only those 2 columns shall be selected: new string[]{PCompColCCaption,PCompColCRowModificationTime}
	//  </param>
	/// <returns>
	/// Entity of ALObjVerz. May return null if no row is found.
	/// </returns>
	public static ALObjVerz GetById(
		DataBaseHandler pHandler
		, string pObjName
		, int pModul
		, params string[] pSelectColumns)
	{
		LoggerIG.StartPerformance(typeof(ALObjVerzBase), "GetById ");

		// The key must be built exactly as GetIGCacheKey builds it (name, "_", module string), so
		// that entries added after insert or update are found here.
		string cachedKey = pObjName + "_" + Entity.GetString(pModul);
		ALObjVerz aEntity = (ALObjVerz)GetIGCache().GetEntity(cachedKey);
		
		// A cached null counts as a hit. ContainsEntityKey separates "looked up before and not
		// found" from "never looked up", so a missing row does not send a fresh database call each
		// time.
		if (aEntity == null && !GetIGCache().ContainsEntityKey(cachedKey))
		{
			// Once the cache holds every row (PAllDone), a key missing from it cannot exist in the
			// table. The database is then skipped and aEntity stays null.
			if (!GetIGCache().PAllDone)
			{
				LoggerIG.Perform(typeof(ALObjVerzBase), "(uncached) GetById pObjName: {0},pModul: {1}", new object[]{pObjName, pModul}); 
				ALObjVerzSet aSet = new ALObjVerzSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableObjVerz(aSet.PTable, "");
				aSet = (ALObjVerzSet)ALStoredProcCallBase.ALe0051GetById(pHandler, aSet.PTable, pObjName, pModul, pSelectColumns);
				// Yields null when the stored procedure returns no row, matching the "may return
				// null" contract.
				aEntity = aSet.GetEntity(0);      
			}
			
			// Only full-column results are cached. A partial projection would otherwise be served
			// later to callers expecting every column.
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{                                                                             
				// AddEntity's return value replaces aEntity, so callers get the instance the cache
				// holds, and a null result is stored as well.
				aEntity = (ALObjVerz)GetIGCache().AddEntity(cachedKey, aEntity); 
			}
		}
		else
		{
			LoggerIG.Perform(typeof(ALObjVerzBase), "(cached) GetById: pObjName: {0},pModul: {1}", new object[]{pObjName, pModul}); 
		}                                                                                                                           

		LoggerIG.EndPerformance(typeof(ALObjVerzBase), "GetById ");

		return (aEntity);                                                                                                         
	}

	/// <summary>
	/// Refresh only timestamp columns. 
	/// Return true if atleast one timestamp is more up2date
	/// </summary>
	/// <param name="pHandler">
	/// Datahandler (Transaction) to use.
	/// </param>
	/// <returns>
	/// bool
	/// </returns>
	override public bool HasNewerVersion(DataBaseHandler pHandler)
	{
		byte[] bRowId = new byte[0];
		
		byte[] baLocalRowId = new byte[0];
		baLocalRowId = this.PRowid;
		// Compares the stored rowid timestamp with the one in the database for the same OBJ_NAME
		// and MODUL key. Single quotes in the name are doubled so that a name such as O'Brien
		// stays one literal.
		string lSqlCommand = "Select rowid From OBJ_VERZ" + " where "+
				@"OBJ_NAME=" + @"'" + PObjNameKey.Replace("'", "''") + @"'" + @" and "+
				@"MODUL=" + PModulKey;
		DataTable dataTable = new DataTable();
		// Only the first returned row is compared. When no row matches, bRowId stays empty, so any
		// locally held rowid counts as newer.
		DataHelper.AddNewColumn(dataTable,"rowid",typeof(byte[]));
		ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSqlCommand, dataTable);
		if( dataTable.Rows.Count > 0)
		{
			bRowId = (byte[])dataTable.Rows[ 0][0];
		}

		// Any difference returns true, including a row that has been deleted meanwhile. Equal
		// timestamps mean nobody has saved this row since it was loaded or refreshed.
		if ( !IGCompare.AssertEqual(baLocalRowId,bRowId) )
		{
			return (true);
		}
		return false; 
	}

	/// <summary>
	/// Set property CDate on the Database
	/// </summary>
	/// <param name="pHandler">
	/// Datahandler (Transaction) to use.
	/// </param>
	/// <param name="pValue">
	/// </param> 
	override public void SetCDate(DataBaseHandler pHandler, DateTime pValue)
	{                                   
		UpdateField(pHandler, "ERF_DATUM", pValue);
	}

	override public void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
	{
		DataBaseHandler aDBDataBase = pHandler;
		// Without a caller transaction, a private handler is opened and committed here. With one,
		// the caller owns commit and rollback.
		if (aDBDataBase == null) 
		{ 
			aDBDataBase = new ALDataBaseHandler();
			aDBDataBase.BeginTransaction();
		}
		// pFieldName is placed into the SQL text as both column name and parameter name, so it
		// must be a real column name of OBJ_VERZ, for example "ERF_DATUM" as used by SetCDate.
		string sqlUpdate = string.Format("Update {0}{1}" + " SET {2}=@{2}" + " WHERE {3}",
			DataBaseFactory.GetDBO(aDBDataBase), CTableName, pFieldName,
			@"OBJ_NAME=@OBJ_NAME AND MODUL=@MODUL");
		IDbCommand cmd = DataBaseFactory.CreateTextCommand(aDBDataBase, sqlUpdate);
		DataBaseFactory.AddParameter(cmd, aDBDataBase, "OBJ_NAME", PObjNameKey, false);
		DataBaseFactory.AddParameter(cmd, aDBDataBase, "MODUL", PModulKey, false);
		DataBaseFactory.AddParameter(cmd, aDBDataBase, pFieldName, pValue, false);
		ALCommandExecutorBase.ExecuteSqlCommand(aDBDataBase, cmd);
		if (pHandler == null) { aDBDataBase.Commit(); }
	}

	override public string GetWhereClause()
	{
		// Builds the same key filter as HasNewerVersion, with single quotes in the name doubled.
		return (
				" where OBJ_NAME=" + @"'" + PObjNameKey.Replace("'", "''") + @"'" + @" and "+
				@"MODUL=" + PModulKey +
				"");
	}

	/// <summary>
	/// Query ALObjVerz entities for FK-constraint IsRolleId
	/// </summary> 
	/// <param name="pHandler">
	/// Datahandler (Transaction) to use.
	/// </param>
	/// <param name="pIsRolleId">
	/// Parameter pIsRolleId is of type int.
	/// </param>
	/// <param name="pModul">
	/// Parameter pModul is of type int.
	/// </param>
	/// <param name="pSelectColumns">
	/// Define SELECT-columns or translate columns. Use related enum class.
	/// PSelectAll = all columns. PSelectNone = none for array pSelectColumns.
	/// Example: Only those 2 columns shall be selected: new string[]{PCompColCCaption,PCompColCRowModificationTime}
	///
	/// </param>
	/// <returns>
	/// Entityset of ALObjVerz. Never returns null.
	/// </returns> 
	public static ALObjVerzSet QueryIsRolleId(
		DataBaseHandler pHandler
		, int pIsRolleId
		, int pModul
		, params string[] pSelectColumns)
	{
		LoggerIG.StartPerformance(typeof(ALObjVerzBase), "QueryIsRolleId ");

		string cachedKey = null;
		try
		{
			// If building the key throws, cachedKey stays null and the lookup and add below run
			// with a null key.
			cachedKey = "ALe0051IsRolleId_" + Entity.GetString(pIsRolleId) + "_" + Entity.GetString(pModul);
		}
		catch {}

		ALObjVerzSet aSet = (ALObjVerzSet)GetIGCache().GetSet(cachedKey, false); // important do not copy

		if (aSet == null)
		{
			LoggerIG.Perform(typeof(ALObjVerzBase), "(uncached) QueryIsRolleId pIsRolleId: {0},pModul: {1}", new object[]{pIsRolleId, pModul}); 

			aSet = new ALObjVerzSet();
			aSet.Tables.Add(CTableName);
			ALDataSetHelper.FillSchemaForTableObjVerz(aSet.PTable, "");
			// The set is filled by the stored procedure and replaces the empty schema-only set
			// created above; the schema step only gives the procedure a typed table to fill.
			aSet = (ALObjVerzSet)ALStoredProcCallBase.ALe0051IsRolleId(pHandler, aSet.Tables[0], pIsRolleId, pModul, pSelectColumns);
			
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{       
				aSet = (ALObjVerzSet)GetIGCache().AddSet(cachedKey, aSet, false); // important do not copy
			}
		}
		else
		{
			LoggerIG.Perform(typeof(ALObjVerzBase), "(cached) QueryIsRolleId pIsRolleId: {0},pModul: {1}", new object[]{pIsRolleId, pModul}); 
		}       
		LoggerIG.EndPerformance(typeof(ALObjVerzBase), "QueryIsRolleId aSet.PCount: {0}", new object[]{aSet.PCount});
		return (aSet);
	}
	#endregion

	#region get related entities
    /// <summary>
    /// Get ALBerechtigung entities for foreign key constraint FkBerechtigungObjVerz
    /// </summary>
    /// <param name="pHandler">
    /// Datahandler (Transaction) to use.
    /// </param>
    /// <param name="pSelectColumns">
    /// Define SELECT-columns or translate columns. Use related enum class.
    /// PSelectAll = all columns. PSelectNone = none for array pSelectColumns.
    /// Example: Only those 2 columns shall be selected: new string[]{PCompColCCaption,PCompColCRowModificationTime}
    ///
    /// </param>
    /// <returns>
    /// Always a non null set with ALBerechtigung Entities. 
    /// </returns> 
    public ALBerechtigungSet GetRelatedALBerechtigung_FkBerechtigungObjVerz(
		DataBaseHandler pHandler
        , params string[] pSelectColumns)
    {
        ALBerechtigungSet relatedALBerechtigungSet = null;
	
		relatedALBerechtigungSet = ALBerechtigungBase.GetForFKALObjVerz_FkBerechtigungObjVerz(
											pHandler, 
										PObjNameKey, 
										PModulKey, 
										pSelectColumns); 
		// Falls back to an empty set so callers can always iterate the result without a null
		// check.
		if (null == relatedALBerechtigungSet)
		{
			relatedALBerechtigungSet = new ALBerechtigungSet();
		}  
		return (relatedALBerechtigungSet);
    }

	/// <summary>
    /// Get Count of all ALBerechtigung entities for foreign key constraint FkBerechtigungObjVerz
    /// </summary>
    /// <param name="pHandler">
    /// Datahandler (Transaction) to use.
    /// </param>
    /// <returns>
    /// Count of all ALBerechtigung entities for foreign key constraint FkBerechtigungObjVerz
    /// </returns> 
    public int GetRelatedALBerechtigung_FkBerechtigungObjVerzCount(
	DataBaseHandler pHandler)
    {
		return ALBerechtigungBase.GetForFKALObjVerz_FkBerechtigungObjVerzCount(
											pHandler, 
										PObjNameKey, 
										PModulKey);                               
    }

	#endregion

    #region CRUD members

	/// <summary>
	/// Fills the primary key components.
	/// </summary>
	public void Fill(string pObjName)
	{   
		// Only the name is set. The module key falls back to the login module on first read.
		PObjNameKey = pObjName;
	}
    /// <summary>
    /// Get Array of primary keys
    /// </summary>
    /// <returns>
    /// Object[]
    /// </returns>
    public object[] GetPKs()
    {
		ArrayList objarr = new ArrayList();
		// The order is name, then module, the same order as the key used in the WHERE clauses and
		// the cache.
		objarr.Add(PObjNameKey);
		objarr.Add(PModulKey);
		return ((object[])objarr.ToArray(typeof(object)) );
    }


    /// <summary>
    /// Perform save for this entity. Will decide which type of save to perform. 
    /// </summary>                                     
    /// <param name="pHandler">
    /// Datahandler (Transaction) to use.
    /// </param>
    /// <returns>
    /// Resultcode.
    /// </returns>
	public int Save( DataBaseHandler pHandler )
	{ 
        // A failed pre-save check returns 0 without touching the database, the same code as
        // "nothing to save".
        if (!CheckBeforeSave()) 
        {
            return 0;
        }

		// Delete is checked before PIsNew, so an entity flagged for deletion always goes to
		// Delete, even when it is also new.
		if (PIsToDelete) 
		{ 
			return(Delete( pHandler)); 
		}
		else if (PIsNew) 
		{ 
			return(Insert( pHandler)); 
		}
		else 
		{
		    object[] lValues = new object[]
		    {
		        PRowid                        
		        ,PObjNameKey                  
		        ,PPrio                        
		        ,PModulBerecht                
		        ,PMaEigene                    
		        ,PModulKey                    
		        ,PStatus                      
		        ,PTextNr                      
		        ,PMaGruppe                    
		        ,PHilfeDatei                  
		        ,PErfDatum                    
		        ,PErfUser                     
		        ,PBerechtigenJn               
		        ,PLoeschenJn                  
		        ,PGruppeNr                    
		        ,PNorrolixDatei               
		        ,PIsRolleId                   
		    }; 
	    
		    // check if OBJECT not dirty
		    if (!PIsDirty)
		    {  
		        LoggerIG.Debug(typeof(ALObjVerzBase), "Save ignored object is not dirty "
                    , LoggerIG.Priority.INFO);
			    return(0); 
		    }	
		    return(SaveChanges( pHandler)); 
		
	    }
    }



    /// <summary>
    /// Insert entity
    /// </summary>  
    /// <param name="pHandler">
    /// Datahandler (Transaction) to use.
    /// </param>
    private int Insert( DataBaseHandler pHandler)
    {
		LoggerIG.StartPerformance(typeof(ALObjVerzBase), "Insert ");

		int counter = ALStoredProcCallBase.ALe0051Create(
						pHandler, 
					PObjNameKey, 
					PPrio, 
					PModulBerecht, 
					PMaEigene, 
					PModulKey, 
					PStatus, 
					PTextNr, 
					PMaGruppe, 
					PHilfeDatei, 
					PUserInfo.PBenutzerID, 
					PBerechtigenJn, 
					PLoeschenJn, 
					PGruppeNr, 
					PNorrolixDatei, 
					PIsRolleId 
							 );

        // A count of zero or less means no row was written. The cache is told about the error
        // before the exception, and the entity keeps PIsNew and PIsDirty, so it can be saved
        // again.
        if (counter <= 0) 
		{
		    GetIGCache().EntityError((Entity)this);
			LoggerIG.EndPerformance(typeof(ALObjVerzBase), "Insert ");
        throw(new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert")));       
		}
		// Reads back rowid, ERF_DATUM and ERF_USER, which the database sets. This has to run
		// before EntityInserted so the cache holds the new timestamp; without it the next update
		// or HasNewerVersion would compare against an empty rowid.
		RefreshTimeStamp(pHandler);    
		GetIGCache().EntityInserted((Entity)this);
		// Flags are cleared only after the row and the cache agree. The journal key and the insert
		// event are then raised with the final state.
		PIsNew     = false;
		PIsDirty   = false;
		FillJournalKeyInterface(ProcessTyp.Insert);
		IGDBEvents.EntityInserted(pHandler, (Entity)this);  
		LoggerIG.EndPerformance(typeof(ALObjVerzBase), "Insert ");

		return (counter);
    }
 
    /// <summary>
    /// Update changed values for entity
    /// </summary>
    /// <param name="pHandler">
    /// Datahandler (Transaction) to use.
    /// </param>
    private int SaveChanges( DataBaseHandler pHandler)
    {
		LoggerIG.StartPerformance(typeof(ALObjVerzBase), "SaveChanges ");

        int counter = ALStoredProcCallBase.ALe0051Update(
						pHandler,
					PRowid,
					PObjNameKey, 
					PPrio, 
					PModulBerecht, 
					PMaEigene, 
					PModulKey, 
					PStatus, 
					PTextNr, 
					PMaGruppe, 
					PHilfeDatei, 
					PBerechtigenJn, 
					PLoeschenJn, 
					PGruppeNr, 
					PNorrolixDatei, 
					PIsRolleId);

        if (counter <= 0) 
        {
		    GetIGCache().EntityError((Entity)this);
			LoggerIG.EndPerformance(typeof(ALObjVerzBase), "Update ");
            throw(new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate")));       
        }
		// The new rowid must be read back after every update. Otherwise the next save or
		// HasNewerVersion would use the stale timestamp.
		RefreshTimeStamp(pHandler);    
		GetIGCache().EntityUpdated((Entity)this);
		PIsDirty   = false;
		FillJournalKeyInterface(ProcessTyp.Update);
		IGDBEvents.EntityChanged(pHandler, (Entity)this);  
		LoggerIG.EndPerformance(typeof(ALObjVerzBase), "SaveChanges ");

		return (counter);
    }

    /// <summary>
    /// Remove entity from DataBase
    /// </summary>
    /// <param name="pHandler">
    /// Datahandler (Transaction) to use.
    /// </param>
    private int Delete( DataBaseHandler pHandler)
    {
		LoggerIG.StartPerformance(typeof(ALObjVerzBase), "Delete ");

        // The delete is keyed by the name and module and also passes the loaded rowid.
        int counter = ALStoredProcCallBase.ALe0051Delete(pHandler, PRowid, PObjNameKey, PModulKey);

        if (counter <= 0)
		{
		    GetIGCache().EntityError((Entity)this);
			LoggerIG.EndPerformance(typeof(ALObjVerzBase), "Delete ");
			throw(new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete")));
		}
		GetIGCache().EntityDeleted((Entity)this);
		// After a delete the object looks new again but is save-protected as deleted, so a later
		// Save cannot quietly insert it back.
		PIsNew = true;
		PIsDirty = false;
		PIsToDelete = false;
		SetSaveProtected(ProtectReason.ProtectedDeleted);
		FillJournalKeyInterface(ProcessTyp.Delete);
		IGDBEvents.EntityDeleted(pHandler, (Entity)this);  
		LoggerIG.EndPerformance(typeof(ALObjVerzBase), "Delete ");

		return (counter);
    }

    /// <summary>
    /// Refresh timestamps only.
    /// </summary>
    /// <param name="pHandler">
    /// Datahandler (Transaction) to use.
    /// </param>
    private void RefreshTimeStamp( DataBaseHandler pHandler)
    {
		LoggerIG.StartPerformance(typeof(ALObjVerzBase), "RefreshTimeStamp ");
		try
		{
		    DataSet refreshedDs = new DataSet();
		    refreshedDs.Tables.Add("RefreshTimeStampObjVerz");
		    ALDataSetHelper.FillSchemaForALe0051RefTime(
																refreshedDs.Tables[0], "");
																
			// Reads the database-maintained columns for this key. Row 0 must exist; an empty
			// result throws here, and the finally block still closes the performance log.
			refreshedDs = ALStoredProcCallBase.ALe0051RefTime(pHandler, refreshedDs.Tables[0], 
				PObjNameKey,
				PModulKey);
			// Slots 0, 10 and 11 are rowid, ERF_DATUM and ERF_USER, in the column order of the
			// refresh result.
			this[0] 	= refreshedDs.Tables[0].Rows[0][0];
			
			this[10] = refreshedDs.Tables[0].Rows[0][1];
			this[11] = refreshedDs.Tables[0].Rows[0][2];
		}
		finally
		{
			LoggerIG.EndPerformance(typeof(ALObjVerzBase), "RefreshTimeStamp ");
		}
    }
    #endregion

	#region CloneEntity
	/// <summary>
	/// Fills entity with the current values
	/// </summary>
	/// <param name="pIncludeVirtual">
	/// </param>
	public ALObjVerz CloneEntity(bool pIncludeVirtual)
	{
		ALObjVerz aALObjVerz = new ALObjVerz();
		CloneEntityBase(aALObjVerz, pIncludeVirtual);
		return aALObjVerz;
	}
	#endregion
	 
	#region IGCache members
	/// <summary>
    /// IGCacheCollection.PInstance.
    /// </summary>
	public static IGCache GetIGCache()
	{
		IGCache __IGCache = GetTableInfo().PIGCache;
		if (__IGCache == null)	
		{
			// The cache is found or created on demand, so ClearCache and all lookups share the one
			// cache registered for ALObjVerz.
			__IGCache = IGCacheCollection.PInstance.GetCache(typeof(ALObjVerz));
			if (__IGCache == null)	
			{
				__IGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALObjVerz), 
						typeof(ALObjVerzSet), 
						IGCache.IGCacheTyp.Dynamic,
						500, 
						false);
			}
		}
		return(__IGCache);
	}
    /// <summary>
    /// Get acache key
    /// </summary>
    /// <returns>
    /// string
    /// </returns>
    override public string GetIGCacheKey()
    {
		// The format must stay in step with the cachedKey in GetById, or inserted and updated
		// entities would not be found there.
		return (PObjNameKey + "_" + Entity.GetString(PModulKey));

    }
	#endregion

	#region EntityInfo members
	private static TableInfo sTableInfo = null;

	/// <summary>
	/// Getter for EntityInfo
	/// </summary>
	/// <returns>
	/// Return the built-time infos
	/// </returns>
	public static TableInfo GetTableInfo()
	{
		// Built once and then reused for the rest of the process. Later changes to the column
		// definitions below need a restart to take effect.
		if (sTableInfo != null ) { return (sTableInfo); }

		TableInfo aTableInfo = new TableInfo(
				CTableName,
			    typeof(ALObjVerz),
			    typeof(ALObjVerzSet),
				"AL_",
				false,false,true);
  
		ColumnInfoCollection aColColumnInfoCollection = new ColumnInfoCollection();
		aColColumnInfoCollection.Add(new ColumnInfo(0,
			"rowid",
			CPRowid,
			typeof(byte[]),
			typeof(byte[]),
			SqlDbType.Timestamp,
			-1, 
			-1,
			"",
			-1,
			"PColCRowid",
			"PColPRowid",
			false, 
			true, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(1,
			"OBJ_NAME",
			CPObjNameKey,
			typeof(string),
			typeof(string),
			SqlDbType.VarChar,
			100, 
			-1,
			"",
			100,
			"PColCObjName",
			"PColPObjNameKey",
			true, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(2,
			"PRIO",
			CPPrio,
			typeof(int),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			10,
			"PColCPrio",
			"PColPPrio",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(3,
			"MODUL_BERECHT",
			CPModulBerecht,
			typeof(short),
			typeof(short),
			SqlDbType.SmallInt,
			-1, 
			-1,
			"",
			5,
			"PColCModulBerecht",
			"PColPModulBerecht",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(4,
			"MA_EIGENE",
			CPMaEigene,
			typeof(short),
			typeof(short),
			SqlDbType.SmallInt,
			-1, 
			-1,
			"",
			5,
			"PColCMaEigene",
			"PColPMaEigene",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(5,
			"MODUL",
			CPModulKey,
			typeof(int),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			10,
			"PColCModul",
			"PColPModulKey",
			true, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(6,
			"STATUS",
			CPStatus,
			typeof(short),
			typeof(short),
			SqlDbType.SmallInt,
			-1, 
			-1,
			"",
			5,
			"PColCStatus",
			"PColPStatus",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(7,
			"TEXT_NR",
			CPTextNr,
			typeof(int),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			10,
			"PColCTextNr",
			"PColPTextNr",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(8,
			"MA_GRUPPE",
			CPMaGruppe,
			typeof(decimal),
			typeof(decimal),
			SqlDbType.Decimal,
			1, 
			0,
			"",
			1,
			"PColCMaGruppe",
			"PColPMaGruppe",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(9,
			"HILFE_DATEI",
			CPHilfeDatei,
			typeof(string),
			typeof(string),
			SqlDbType.VarChar,
			254, 
			-1,
			"",
			254,
			"PColCHilfeDatei",
			"PColPHilfeDatei",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(10,
			"ERF_DATUM",
			CPErfDatum,
			typeof(object),
			typeof(DateTime),
			SqlDbType.DateTime,
			-1, 
			-1,
			"",
			-1,
			"PColCErfDatum",
			"PColPErfDatum",
			false, 
			false, 
			false,
			false,false,
			true,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		// Shares index 10 with ERF_DATUM. It is a display column derived from the same slot, not a
		// separate stored value.
		aColColumnInfoCollection.Add(new ColumnInfo(10,
			"ErfDatumFormattedStringDate",
			CPErfDatumFormattedStringDate,
			typeof(string),
			typeof(DateTime),
			SqlDbType.DateTime,
			-1, 
			-1,
			"",
			-1,
			"PColCErfDatumFormattedStringDate",
			"PColPErfDatumFormattedStringDate",
			false, 
			false, 
			false,
			false,false,
			true,
			false,false,
			false,
			false,false,false,
			true,false,
			false,false,
			false,
			true,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(11,
			"ERF_USER",
			CPErfUser,
			typeof(int),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			10,
			"PColCErfUser",
			"PColPErfUser",
			false, 
			false, 
			false,
			true,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		// Shares index 11 with ERF_USER and shows the user's name resolved from that id.
		aColColumnInfoCollection.Add(new ColumnInfo(11,
			"ErfUserNameVorname",
			CPErfUserNameVorname,
			typeof(string),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			-1,
			"PColCErfUserNameVorname",
			"PColPErfUserNameVorname",
			false, 
			false, 
			false,
			true,false,
			false,
			false,false,
			false,
			false,false,true,
			false,false,
			false,false,
			false,
			true,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(12,
			"BERECHTIGEN_JN",
			CPBerechtigenJn,
			typeof(int),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			10,
			"PColCBerechtigenJn",
			"PColPBerechtigenJn",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(13,
			"LOESCHEN_JN",
			CPLoeschenJn,
			typeof(int),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			10,
			"PColCLoeschenJn",
			"PColPLoeschenJn",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(14,
			"GRUPPE_NR",
			CPGruppeNr,
			typeof(int),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			10,
			"PColCGruppeNr",
			"PColPGruppeNr",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(15,
			"NORROLIX_DATEI",
			CPNorrolixDatei,
			typeof(string),
			typeof(string),
			SqlDbType.VarChar,
			254, 
			-1,
			"",
			254,
			"PColCNorrolixDatei",
			"PColPNorrolixDatei",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(16,
			"IsRolleId",
			CPIsRolleId,
			typeof(int),
			typeof(int),
			SqlDbType.Int,
			-1, 
			-1,
			"",
			10,
			"PColCIsRolleId",
			"PColPIsRolleId",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			false,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));

		aColColumnInfoCollection.Add(new ColumnInfo(-1,
			"TextNrBez",
			CPTextNrBez,
			typeof(string),
			typeof(string),
			SqlDbType.VarChar,
			0, 
			0,
			"",
			-1,
			"PColCTextNrBez",
			"PColPTextNrBez",
			false, 
			false, 
			false,
			false,false,
			false,
			false,false,
			false,
			false,false,false,
			false,false,
			false,false,
			false,
			true,
			false,
			false,
			false,
			false,
			false,
			aTableInfo));


		FKInfoCollection aFKInfoCollection = new FKInfoCollection(); 

		aTableInfo.PColumnInfos = aColColumnInfoCollection; 
		aTableInfo.PFKInfos = aFKInfoCollection; 

		aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

		// Remember for speed
		sTableInfo = aTableInfo;
		return (sTableInfo);
	}

	/// <summary>
	/// Get columninfo for given propertyname
	/// </summary>
	/// <returns>
	/// Column info, may be null
	/// </returns>
	public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
	{
		try
		{
			// Any exception, including an unknown property name, is turned into a null result.
			return(GetTableInfo().PColumnInfos.FindProperty(pPropertyName));
		}
		catch {}
		return (null);
	}

	/// <summary>
	/// Get columninfo for given columname
	/// </summary>
	/// <returns>
	/// Columninfo, may be null
	/// </returns>
	public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
	{
		try
		{
			return(GetTableInfo().PColumnInfos.Find(pColumnName));
		}
		catch {}
		return (null);
	}

    #endregion

	#region helper members constructor Select COLUMNS

	#region FillSchema
    /// <summary>
    /// Fill a .net dataset with a schema
	/// The schema  contains name for 
	/// table, columns and some extended properties.
	/// </summary>   
	/// <param name="pDataSet">
	/// .net dataset to fill
	/// </param>                              
	/// <param name="pPrefix">
	/// Alias prefix for columnnames
	/// </param>
    public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
    {
		DataTable __dataTable = null;		
		// An existing table of this name is returned unchanged, without re-applying the schema or
		// the prefix.
		if (!pDataSet.Tables.Contains(ALObjVerzBase.CTableName))
		{
			__dataTable = pDataSet.Tables.Add(CTableName);
			ALDataSetHelper.FillSchemaForTableObjVerz(
				__dataTable, 
				pPrefix);
		}
		__dataTable = pDataSet.Tables[ALObjVerzBase.CTableName];
		return (__dataTable);
    }
    #endregion	
 
	#endregion

}
}
