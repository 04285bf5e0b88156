/*
 * Maps one row of the SecurityCodes table onto an entity whose values live in numbered storage
 * slots 0 to 12 of the base Entity, with typed properties that write a default back into a slot
 * when it is read empty. A static TableInfo describes those slots as columns for the framework,
 * and GetIGCache supplies the per-type cache that both static lookups check before calling their
 * stored procedures. Save picks Delete, Insert or SaveChanges from the state flags. Each of those
 * calls a stored procedure, throws after reporting to the cache when no row is affected, and
 * otherwise re-reads the audit columns, updates the cache, records the journal process type and
 * raises IGDBEvents.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.OpenEyeAL.DbObjects {

//  ####################################################################################################
/// <summary>entity type to represent a row in the SecurityCodes</summary>
	public class ALSecurityCodeBase : Entity, IConcurrentEntity, IEntity
	{
		public const string txtMarkenPrefix = "" ; 
		/// <summary>
		/// Used as the DataSet table name and inside the SQL text built by HasNewerVersion and
		/// UpdateField.
		/// </summary>
		public  const string  CTableName = "SecurityCodes";
		/// <summary>
		/// These constants hold property names, not database column names; GetTableInfo pairs each
		/// with its column name, such as CPNrInternKey with "NrIntern".
		/// </summary>
		public const string CPRowIndex = "PRowIndex";
		public const string CPRowId = "PRowId";
		public const string CPNrInternKey = "PNrInternKey";
		public const string CPTabellenName = "PTabellenName";
		/// <summary>
		/// Matches the VarChar length of 256 given for TabellenName and ID in GetTableInfo.
		/// </summary>
		public const int CPTabellenNameMaxLength = 256;
		public const string CPId = "PId";
		public const int CPIdMaxLength = 256;
		public const string CPSalt = "PSalt";
		public const string CPHash = "PHash";
		public const string CPVersion = "PVersion";
		public const string CPMandant = "PMandant";
		public const string CPModul = "PModul";
		public const string CPCUser = "PCUser";
		public const string CPCUserNameVorname = "PCUserNameVorname";
		public const string CPCDate = "PCDate";
		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
		public const string CPMUser = "PMUser";
		public const string CPMUserNameVorname = "PMUserNameVorname";
		public const string CPMDate = "PMDate";
		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";


		/// <summary>
		/// Counts the storage slots 0 to 12. The extra ColumnInfo entries for user names and
		/// formatted dates reuse the slot of their source column and are not counted.
		/// </summary>
		public const int CColumnCount = 13; // must be adapted if columns are added or removed

		#region Journal
		/// <summary>
		/// Created on first read of PJournalKeyInterface.
		/// </summary>
		JournalKeyInterface journalKeyInterface = null;
		#endregion Journal

		#region igID
		/// <summary>
		/// Stays null until a caller assigns PIGKeyBase.
		/// </summary>
		IGKeyBase igKeyBase = null;
		#endregion igID


		protected ALSecurityCodeBase()
		{
			// Sizes the slot storage before any property is read or written, so every index used
			// below must stay under CColumnCount.
			ObjectData = CColumnCount;  //reserve memory up front rather dynamically at run-time
		}

		/// <summary>
		/// Deserialization path; slot contents are restored by the base, matching GetObjectData.
		/// </summary>
		protected ALSecurityCodeBase ( SerializationInfo pInfo , StreamingContext pContext ) : base ( pInfo , pContext ) {}

		//###############################################################################################
		//    ### Schema ###
		//###############################################################################################
		public static Type PEntityType { get { return typeof( ALSecurityCode ); } }

		/// <summary>
		/// Delegates to the static GetIGCache, so instance and static code share the same cache.
		/// </summary>
		public override IGCache PIGCache
		{
			get { return GetIGCache (); }
		}

		/// <summary>
		/// Delegates to the static GetTableInfo, so every instance sees the one shared schema
		/// object.
		/// </summary>
		public override TableInfo PTableInfo
		{
			get { return GetTableInfo (); }
		}

		public override string PTextmarkenPrefix{
			get {
				return txtMarkenPrefix;
			}
		}

		#region Journal
		//  This can be implemented in the class derived from the bass class if required 
		public override JournalKeyInterface PJournalKeyInterface
		{
			get {
				// Lazy creation; assigning null through the setter makes the next read create a
				// fresh instance.
				if ( journalKeyInterface == null ) {
					journalKeyInterface = new JournalKeyInterface (  );
				}
				return journalKeyInterface;
			}
			set {
				journalKeyInterface = value;
			}
		}
		#endregion Journal

		#region igID
		//  This can be implemented in the class derived from the bass class if required 
		public override IGKeyBase PIGKeyBase {
			get {
				return this.igKeyBase;
			}
			set {
				this.igKeyBase = value;
			}
		}
		#endregion igID
		//   ##############################################################################################
		//   #### DATE FORMAT FOR DateTime Columns
		//   #### Please set this variables if other than the fefault columns are required for Date 

		private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// The instance property reads and writes a static field, so changing it on one entity
		/// changes the CDate format for every instance.
		/// </summary>
		public  string  PCDateDateFormat
		{
			get { return pcdateDateFormat; }
			set { pcdateDateFormat = value; }
		}

		private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Shares static state like PCDateDateFormat: setting it affects PMDateFormattedStringDate
		/// on all instances.
		/// </summary>
		public  string  PMDateDateFormat
		{
			get { return pmdateDateFormat; }
			set { pmdateDateFormat = value; }
		}


		//###############################################################################################
		//    ### properties ###
		//###############################################################################################

		public byte[] PRowId { 
			get {
				// Reading an empty slot stores an empty array through the setter first, so a read
				// can mark a value as set. Like PCUser and PMUser, this setter passes false as the
				// third SetValue argument; RefreshTimeStamp also writes this slot directly.
				if ( IsNull ( 0 ) ) PRowId = new byte[0];
				return (byte[])this[ 0 ];
			}
			set { SetValue ( 0, value, false ) ; }
		}

		public int PNrInternKey { 
			get {
				// Key of the row; GetIGCacheKey, GetWhereClause, UpdateField and HasNewerVersion
				// all build from it. Stays 0 until Insert writes the number returned by the create
				// procedure.
				if ( IsNull ( 1 ) ) PNrInternKey = 0;
				return (int)this[ 1 ];
			}
			set { SetValue ( 1, value ) ; }
		}

		public string PTabellenName { 
			get {
				if ( IsNull ( 2 ) ) PTabellenName = "";
				return (string)this[ 2 ];
			}
			set { SetValue ( 2, value ) ; }
		}

		public string PId { 
			get {
				if ( IsNull ( 3 ) ) PId = "";
				return (string)this[ 3 ];
			}
			set { SetValue ( 3, value ) ; }
		}

		public byte[] PSalt { 
			get {
				if ( IsNull ( 4 ) ) PSalt = new byte[0];
				return (byte[])this[ 4 ];
			}
			set { SetValue ( 4, value ) ; }
		}

		public byte[] PHash { 
			get {
				if ( IsNull ( 5 ) ) PHash = new byte[0];
				return (byte[])this[ 5 ];
			}
			set { SetValue ( 5, value ) ; }
		}

		public int PVersion { 
			get {
				if ( IsNull ( 6 ) ) PVersion = 0;
				return (int)this[ 6 ];
			}
			set { SetValue ( 6, value ) ; }
		}

		public int PMandant { 
			get {
				// Uses IsFilled rather than IsNull and defaults to the logged-in user's PMandant,
				// so an unset entity takes the current user's value on first read.
				if ( !IsFilled ( 7 ) ) PMandant = LoginUser.PUserInfo.PMandant;
				return (int)this[ 7 ];
			}
			set { SetValue ( 7, value ) ; }
		}

		public int PModul { 
			get {
				// Same rule as PMandant, taking the default from LoginUser.PUserInfo.PModul.
				if ( !IsFilled ( 8 ) ) PModul = LoginUser.PUserInfo.PModul;
				return (int)this[ 8 ];
			}
			set { SetValue ( 8, value ) ; }
		}

		public int PCUser { 
			get {
				// Defaults to -1 when unfilled; the real value is written into slot 9 by
				// RefreshTimeStamp after a save.
				if ( !IsFilled ( 9 ) ) PCUser = -1;
				return (int)this[ 9 ];
			}
			set { SetValue ( 9, value, false ) ; }
		}
		public string PCUserNameVorname {
			get {
				// Looks the user up on every read with no caching here; returns "" when no user is
				// found, including for the -1 default.
				UserInfo aUser = ISServices.GetUserInfoTryMiaPartner ( PCUser );
				if ( aUser != null ) {
					return aUser.PBenutzerNameVorname;
				}
				return "";
			}
		}
		public Object PCDate { 
			get {
				// Returns DBNull.Value rather than a DateTime when empty, which is why the type is
				// Object. There is no setter; changes go through SetCDate or RefreshTimeStamp.
				if ( IsNullDate ( 10 ) ) {return DBNull.Value;}
				return (DateTime)this[ 10 ];
			}
		}

		public string PCDateFormattedStringDate { 
			get {
				// Formats with the invariant culture so output does not depend on the thread
				// culture. With the default pattern the result is day, month and four-digit year
				// separated by dots, then 24-hour time with seconds.
				if ( IsNull ( PCDate ) ) return "";
				return ( (DateTime)PCDate).ToString ( PCDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		public int PMUser { 
			get {
				if ( !IsFilled ( 11 ) ) PMUser = -1;
				return (int)this[ 11 ];
			}
			set { SetValue ( 11, value, false ) ; }
		}
		public string PMUserNameVorname {
			get {
				// Same lookup as PCUserNameVorname, for the modifying user in slot 11.
				UserInfo aUser = ISServices.GetUserInfoTryMiaPartner ( PMUser );
				if ( aUser != null ) {
					return aUser.PBenutzerNameVorname;
				}
				return "";
			}
		}
		public Object PMDate { 
			get {
				// Same DBNull rule as PCDate, for slot 12.
				if ( IsNullDate ( 12 ) ) {return DBNull.Value;}
				return (DateTime)this[ 12 ];
			}
		}

		public string PMDateFormattedStringDate { 
			get {
				// Returns "" for an empty date; otherwise formats with the shared PMDateDateFormat
				// and the invariant culture.
				if ( IsNull ( PMDate ) ) return "";
				return ( (DateTime)PMDate).ToString ( PMDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}



//  ####################################################################################################
		//###############################################################################################
		//    ### override Methods for handling serializable data ###
		//###############################################################################################
		//### Binary Serialization, SoapSerialization and XML serialization is all automatic. ###
		public override void GetObjectData ( SerializationInfo pInfo , StreamingContext pContext )
		{
			// All slot data is serialized by the base, so no extra fields are added here.
			base.GetObjectData ( pInfo , pContext );
		}

		//###############################################################################################
		//    ### static methods for  getting /deleting DataObjects from DataBase ###
		//###############################################################################################

		//******ClearCache: throw away all data cached in memory
		public static void ClearCache ()
		{
			// Drops the cached entries of the cache returned by GetIGCache; later lookups go back
			// to the database.
			GetIGCache ().Clear ( false ) ;
		}

		//******GetById: accesses the cached collection
		public static ALSecurityCode GetById ( DataBaseHandler pHandler, int pNrIntern, params string[] pSelectColumns)
		{
			// Start and end performance markers bracket the whole lookup, whether cached or not.
			LoggerIG.StartPerformance ( typeof( ALSecurityCodeBase ) , "GetById " );
			//******types: GetIGCache pass the type of object to be stored in Cache
			string aKey = GetString ( pNrIntern );  
			ALSecurityCode aEntity = (ALSecurityCode)GetIGCache ().GetEntity ( aKey );
			// A key that is present with a null entity counts as cached. A number already looked
			// up and not found is answered with null from the else branch without another query.
			if ( aEntity == null &&  !GetIGCache ().ContainsEntityKey ( aKey ) ) {
			
				// When the cache reports PAllDone, the database is not asked; aEntity stays null
				// and that null is stored under the key below.
				if ( !GetIGCache ().PAllDone ) {
					LoggerIG.Perform ( typeof( ALSecurityCodeBase ) , "(uncached) GetById pNrIntern: {0}", pNrIntern );
				//******get store procedures : GetById
					ALSecurityCodeSet aSet = new ALSecurityCodeSet ();
					aSet.Tables.Add ( CTableName );
					ALDataSetHelper.FillSchemaForTableSecurityCodes ( aSet.PTable, "" );
					// The stored procedure fills the prepared SecurityCodes table, and the first
					// row becomes the entity.
					aSet = (ALSecurityCodeSet)ALStoredProcCallBase.ALe0113GetById ( pHandler, aSet.PTable, pNrIntern, pSelectColumns );
					aEntity = aSet.GetEntity ( 0 );
				}
				// Results of a column subset are not cached, so a partially loaded entity never
				// answers a later full lookup. AddEntity's return value replaces aEntity, so the
				// caller gets whatever instance the cache keeps.
				if ( !StoredProcCallBase.HasSelectColumns ( pSelectColumns ) ) {
					aEntity = (ALSecurityCode)GetIGCache ().AddEntity ( aKey , aEntity );
				}
			} else {
				LoggerIG.Perform ( typeof( ALSecurityCodeBase ) , "(cached) GetById: pNrIntern: {0}", pNrIntern );
			}
			LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "GetById " );
			return (ALSecurityCode)aEntity;  
		}

		//******Query: compares timestamps, field by field
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Compares the in-memory RowId with the one currently stored for this NrIntern. If the
			// row is not found, the stored value stays an empty array. Any difference returns
			// true, meaning the database holds a newer version than this entity.
			byte[] aTimestampOriginal = new byte[0]; // 0-length means error, may have to throw exception
			byte[] aTimestampActual = new byte[0]; // we compare only what is newer in database, since we only want to
			aTimestampActual = this.PRowId; // avoid overwriting the database
			// Create the command to get the timestamp
			string aCommand = "Select RowId From " + CTableName + " where NrIntern=" + PNrInternKey;
			DataTable aTable = new DataTable ();
			DataHelper.AddNewColumn ( aTable, "RowId", typeof( byte[] ) );
			// The query returns at most the single RowId column added to aTable just above.
			ALCommandExecutorBase.FillDataTableForSqlCommand ( pHandler , aCommand , aTable );
			if ( aTable.Rows.Count > 0 ) {
				aTimestampOriginal = (byte[])aTable.Rows[0][0];
			}
			if ( !IGCompare.AssertEqual ( aTimestampActual , aTimestampOriginal ) ) {
				// Can't throw exception here, because otherwise no writing would be allowed
				return true;
			}
			return false;
		}
		//******do not allow direct changes to CDate, set them only explicitly
		public override void SetCDate ( DataBaseHandler pHandler, DateTime pValue )
		{
			// Writes CDate straight to the table through UpdateField. Slot 10 in memory is not
			// changed, so PCDate shows the new value only after a refresh.
			UpdateField ( pHandler , "CDate" , pValue );
		}
		//******do not allow direct changes to MDate, set them only explicitly
		public override void SetMDate ( DataBaseHandler pHandler, DateTime pValue )
		{
			// Same as SetCDate, for the MDate column.
			UpdateField ( pHandler , "MDate" , pValue );
		}

		//******Update Field directly in db table
		public override void UpdateField ( DataBaseHandler pHandler , string pFieldName , object pValue )
		{
			// With no handler passed, a new ALDataBaseHandler with its own transaction is used and
			// committed at the end. With a handler passed, committing is left to the caller.
			// pFieldName is used as both column name and parameter name, so it must be a database
			// column such as "CDate", not a property name.
			DataBaseHandler aHandler = pHandler;
			if ( aHandler == null ) {
				aHandler = new ALDataBaseHandler ();
				aHandler.BeginTransaction ();
			}
			// GetDBO supplies the prefix put before the table name for this handler's database.
			string aCommand = "Update " + DataBaseFactory.GetDBO ( aHandler ) + CTableName + " SET " + pFieldName + "=@"+pFieldName +" WHERE " + "NrIntern=@NrIntern";
			IDbCommand aSqlCommand = DataBaseFactory.CreateTextCommand( aHandler, aCommand);
			DataBaseFactory.AddParameter ( aSqlCommand, aHandler, "NrIntern", PNrInternKey, false );
			DataBaseFactory.AddParameter ( aSqlCommand, aHandler, pFieldName , pValue, false);
			// Only the database row changes; the slot values, the cache and the dirty flag of this
			// entity are left as they are.
			ALCommandExecutorBase.ExecuteSqlCommand(aHandler, aSqlCommand);
			
			if (pHandler == null) 		//commit only if not done externally
				aHandler.Commit();
		}

		public override string GetWhereClause ()
		{
			// Returns the row filter with a leading space, so callers can append it directly to a
			// statement.
			return " where NrIntern=" + PNrInternKey ;
		}

		//******QueryByXX: accesses the cached collection
		public static ALSecurityCode QueryByTabNameIdMandant ( DataBaseHandler pHandler, string pTabellenName, string pId, int pMandant, params string[] pSelectColumns)
		{
			// Looks up the single row for a table name, id and mandant, caching the resulting set
			// rather than a single entity.
			LoggerIG.StartPerformance ( typeof( ALSecurityCodeBase ) , "QueryByTabNameIdMandant " );
			//******types: GetIGCache pass the type of object to be stored in Cache
			string aKey = null;
			try {
				// The key joins the three arguments after a fixed prefix. If GetString throws, the
				// exception is swallowed and aKey stays null for the cache calls below.
				aKey = "ALe0113ByTabNameIdMandant_" + GetString ( pTabellenName ) + "_" + GetString ( pId ) + "_" + GetString ( pMandant ) ;
			} catch {
			}
			// A null set means nothing is cached under this key, which leads to the stored
			// procedure call.
			ALSecurityCodeSet aSet = (ALSecurityCodeSet)GetIGCache ().GetSet ( aKey , true );
			if ( aSet == null ) {
				LoggerIG.Perform ( typeof( ALSecurityCodeBase ) , "(uncached) QueryByTabNameIdMandant pTabellenName: {0},pId: {1},pMandant: {2}", pTabellenName, pId, pMandant );
				//******gets stored procedures : QueryByXX
				aSet = new ALSecurityCodeSet ();
				aSet.Tables.Add ( CTableName );
				ALDataSetHelper.FillSchemaForTableSecurityCodes ( aSet.PTable, "" ); 
				aSet = (ALSecurityCodeSet)ALStoredProcCallBase.ALe0113ByTabNameIdMandant ( pHandler, aSet.Tables[0], pTabellenName, pId, pMandant, pSelectColumns );
				// As in GetById, sets loaded with a column subset are not cached; AddSet's return
				// value replaces aSet.
				if ( !StoredProcCallBase.HasSelectColumns ( pSelectColumns ) ) {
					aSet = (ALSecurityCodeSet)GetIGCache ().AddSet ( aKey , aSet, true );
				}
			} else {
				LoggerIG.Perform ( typeof( ALSecurityCodeBase ) , "(cached) QueryByTabNameIdMandant pTabellenName: {0},pId: {1},pMandant: {2}", pTabellenName, pId, pMandant );
			}
			LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "QueryByTabNameIdMandant aSet.PCount: {0}", aSet.PCount );
			// A combination is expected to match 0 or 1 rows. More than one is logged as fatal and
			// thrown. The set may already be in the cache at this point, so later calls throw
			// again from the cache.
			if ( aSet.PCount > 1 ) {
				LoggerIG.Fatal ( typeof( ALSecurityCodeBase ) , "Query: QueryByTabNameIdMandant should return 0-1 but returns  aSet.PCount: {0},pTabellenName: {1},pId: {2},pMandant: {3}", aSet.PCount, pTabellenName, pId, pMandant );
				string rawMessage = LoggerIG.GetRawMessageString ( "Query: QueryByTabNameIdMandant should return 0-1 but returns  aSet.PCount: {0},pTabellenName: {1},pId: {2},pMandant: {3}", aSet.PCount, pTabellenName, pId, pMandant ) ; 
				throw new Exception ( rawMessage ) ;
			}
			// Exactly one row returns its entity; zero rows return null.
			if ( aSet.PCount == 1 ) {
				return aSet.GetEntity ( 0 );
			}
			return null ;
		}

//  ####################################################################################################
		//###############################################################################################
		//    ### methods for fill, validate, save and delete ###
		//###############################################################################################
		//******Fill multiple properties by one call : only write those properties, which have no database trigger functions

		public void Fill ( string pTabellenName, string pId, byte[] pSalt, byte[] pHash, int pVersion)
		{
			// Sets only the five writable data columns. Key, row version, mandant, modul and audit
			// columns are left to defaults, Insert and RefreshTimeStamp.
			PTabellenName = pTabellenName; 
			PId = pId; 
			PSalt = pSalt; 
			PHash = pHash; 
			PVersion = pVersion; 
		}
		

		/// <summary>
		/// The primary key consists of NrIntern alone, so the array always has one element.
		/// </summary>
		public Object[] GetPKs (  )
		{
			ArrayList aList = new ArrayList ();
			aList.Add( PNrInternKey );
			return (Object[])aList.ToArray ( typeof( object ) );
		}

		//******Save: database entry will be inserted, updated or deleted according to state
		public int Save ( DataBaseHandler pHandler )
		{
			// Order matters: a failed CheckBeforeSave stops everything and returns 0. Otherwise
			// deletion wins over insertion, and only a clean, existing entity reaches the dirty
			// check.
			if ( !CheckBeforeSave() )
			{
				return 0;
			}
			if ( PIsToDelete )
			{
				return Delete ( pHandler );
			}
			if ( PIsNew )
			{
				return Insert ( pHandler );
			}
				// In order to maintain serialize integrity properties will be aquired, no changes will be done ;
			object[] aProperties = new Object[] { PRowId,
				PNrInternKey,
				PTabellenName,
				PId,
				PSalt,
				PHash,
				PVersion,
				PMandant,
				PModul,
				PCUser,
				PCDate,
				PMUser,
				PMDate };
			// only update entries that is dirty 
			if ( PIsDirty ) {
				// Only dirty entities are written; a clean one is logged and reports 0 rows.
				return SaveChanges ( pHandler );
				}	else {
					LoggerIG.Debug(typeof(ALSecurityCodeBase), "Save ignored object is not dirty ", LoggerIG.Priority.MINOR) ;
					return 0;
				}
		}
		private int Insert ( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance ( typeof( ALSecurityCodeBase ) , "Insert " );
		//******call for new index value
			int aNr = ALStoredProcCallBase.ALe0113Create( pHandler , PTabellenName, PId, PSalt, PHash, PVersion, PMandant, PModul, base.PUserInfo.PBenutzerID, base.PUserInfo.PBenutzerID );
			// A result of 0 or less is a failed insert: the cache is told of the error, the
			// performance marker is closed and a localized exception is thrown, so no state flag
			// changes.
			if ( !( aNr > 0 ) ) {

				GetIGCache ().EntityError ( (Entity) this );
				LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "Insert " );
				throw new Exception ( ResourceManagerIG.GetString ( "IC_CouldNotInsert" ) );
			}
			// Writes the new key into slot 1 through the base indexer. This must happen before
			// RefreshTimeStamp, which reads the row by PNrInternKey.
			base [1] = aNr;

			// Pulls RowId, CUser, CDate, MUser and MDate from the database, so the next update
			// sends the current RowId.
			RefreshTimeStamp ( pHandler );	// update Timestamp, user, date
			//######IG Cache: add to Master Cache
			GetIGCache ().EntityInserted ( this );
			//######End IG Cache
			PIsNew = false;
			// Flags are reset before the journal and IGDBEvents run, so they see the entity in its
			// saved state.
			PIsDirty = false;
			FillJournalKeyInterface ( ProcessTyp.Insert ) ;
			//******abhängige Tabellen ########
			IGDBEvents.EntityInserted ( pHandler, this ) ;
			LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "Insert " );
			return 1;
		}

		//******SaveChanges
		private int SaveChanges ( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance ( typeof( ALSecurityCodeBase ) , "SaveChanges " );

			// Save: call client ALStoredProcCallBase and Update
			int aNrOfUpdates = ALStoredProcCallBase.ALe0113Update ( pHandler , PRowId, PNrInternKey, PTabellenName, PId, PSalt, PHash, PVersion, PMandant, PModul, base.PUserInfo.PBenutzerID );
			// Zero updated rows is treated as failure: cache error, performance end and a
			// localized exception, with the dirty flag left set.
			if ( !(aNrOfUpdates > 0) ) {

				GetIGCache ().EntityError ( (Entity) this );
				LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "Update " );
				throw new Exception ( ResourceManagerIG.GetString ( "IC_CouldNotUpdate" ) );
			}
			// Re-reads the row version and audit fields so a second SaveChanges sends the RowId
			// the database now holds.
			RefreshTimeStamp ( pHandler );	// update Timestamp, user, date
			//######IG Cache: add to Master Cache
			GetIGCache ().EntityUpdated ( this );		// deletes list caches
			//######End IG Cache

			PIsDirty = false;	// reset dirtiness flag
			// Journal entry and dependent-table event run only after a successful update and
			// refresh.
			FillJournalKeyInterface ( ProcessTyp.Update ) ;
			//******abhängige Tabellen ########
			IGDBEvents.EntityChanged ( pHandler, this ) ;
			LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "SaveChanges " );
			return aNrOfUpdates;
		}
		//******Delete
		private int Delete ( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance ( typeof( ALSecurityCodeBase ) , "Delete " );
			// Passes the RowId and the key; a result of 0 or less throws after the cache is told
			// of the error.
			int aNr = ALStoredProcCallBase.ALe0113Delete ( pHandler,PRowId, PNrInternKey );
			if ( !( aNr > 0 ) ) {
				GetIGCache ().EntityError ( (Entity) this );  
				LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "Delete " );
				throw new Exception ( ResourceManagerIG.GetString ( "IC_CouldNotDelete" ) );
			}
			//######IG Cache: add to Master Cache
			GetIGCache ().EntityDeleted ( this );
			//######End IG Cache
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected (ProtectReason.Deleted );  
			FillJournalKeyInterface ( ProcessTyp.Delete ) ;
			//******abhängige Tabellen ########
			IGDBEvents.EntityDeleted ( pHandler, this ) ;
			LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "Delete " );
			return aNr;
		}
		//******RefreshTimestamp
		private void RefreshTimeStamp ( DataBaseHandler pHandler )
		{
			// Copies columns 0 to 4 of the first result row into slots 0, 9, 10, 11 and 12, in
			// that order, so the procedure's column order must match. The finally block closes the
			// performance marker even when the call or the row access throws; an empty result
			// makes Rows[0] throw.
			LoggerIG.StartPerformance ( typeof( ALSecurityCodeBase ) , "RefreshTimeStamp " );
			try{
				DataSet aSet = new DataSet (  );
				aSet.Tables.Add ( "RefreshTimeStampSecurityCodes" );
				ALDataSetHelper.FillSchemaForALe0113RefTime ( aSet.Tables[0] , "" );         
				aSet = ALStoredProcCallBase.ALe0113RefTime ( pHandler , aSet.Tables[0] , PNrInternKey  );
				//####### Attention only if only one entity is handled 
				base [ 0 ] = aSet.Tables[0].Rows[0][0]; 
				base [ 9 ] = aSet.Tables[0].Rows[0][1]; 
				base [ 10 ] = aSet.Tables[0].Rows[0][2]; 
				base [ 11 ] = aSet.Tables[0].Rows[0][3]; 
				base [ 12 ] = aSet.Tables[0].Rows[0][4]; 
			}
			finally {
				LoggerIG.EndPerformance ( typeof( ALSecurityCodeBase ) , "RefreshTimeStamp " );
			}
		}

		//******Clone entity
		public ALSecurityCode CloneEntity ( bool pIncludeVirtual )
		{
			// Creates a new ALSecurityCode and lets CloneEntityBase copy the slots, including
			// virtual values only when pIncludeVirtual is true.
			ALSecurityCode aNewEntity = new ALSecurityCode ();
			base.CloneEntityBase ( aNewEntity , pIncludeVirtual );
			return aNewEntity;
		}


		public static IGCache GetIGCache(  )
		{
			// The cache attached to the table info is preferred. Otherwise one registered for
			// ALSecurityCode is reused, and only if none exists is a cache of type NoCache created
			// and registered.
			IGCache cache = GetTableInfo(  ).PIGCache;
			if ( cache == null ) { //transient table info, it may have cache name
                cache = IGCacheCollection.PInstance.GetCache(typeof(ALSecurityCode));
                if (cache == null)
				{
					cache = IGCacheCollection.PInstance.CreateCache ( typeof( ALSecurityCode ) , typeof( ALSecurityCodeSet ) , IGCache.IGCacheTyp.NoCache , 500 , false );
				}
			}
			return cache;
		}

		public override string GetIGCacheKey(  )
		{
			// Must match the key built in GetById so cache inserts and lookups agree.
			return GetString ( PNrInternKey );
		}

		//******columns, tables information
		private static TableInfo sTableInfo = null;
		
		/// <summary>
		/// Built once and kept in sTableInfo; every later call returns the same object.
		/// </summary>
		public static TableInfo GetTableInfo(  )
		{
			// Diese Fileinformationstabelle wird im klienten Framework zur generizierung der Sql-Befehle 
			//  benutzt, also wichtig für den generischen ablauf
			if ( sTableInfo != null ) {return sTableInfo;}
			// Binds the table name to the entity type ALSecurityCode and the set type
			// ALSecurityCodeSet used when materializing rows.
			TableInfo aTableInfo = new TableInfo ( CTableName , typeof( ALSecurityCode ) , typeof( ALSecurityCodeSet )
			                                      , "AL_" , false // generic sends data without database transaction
			                                       , true
			                                       , false //RefreshEntityAfterSave
				);
			ColumnInfoCollection aColumnInfoCollection = new ColumnInfoCollection (  );
			//columnInfo:  ( Col, Name, ColName, PropType, PropWriteType, DBType, MaxLen, Scale, Vorbelegung, Maxdigits, ColFieldName, PropFieldName
			aColumnInfoCollection.Add ( new ColumnInfo ( 0, "RowId", CPRowId , typeof( byte[] ) , typeof( byte[] ) , SqlDbType.Timestamp , -1 , -1 , "" , -1 , "PColCRowId", "PColPRowId" , false , true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 1, "NrIntern", CPNrInternKey , typeof( int ) , typeof( int ) , SqlDbType.Int , -1 , -1 , "" , 10 , "PColCNrIntern", "PColPNrInternKey" , true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 2, "TabellenName", CPTabellenName , typeof( string ) , typeof( string ) , SqlDbType.VarChar , 256 , -1 , "" , 256 , "PColCTabellenName", "PColPTabellenName" , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 3, "ID", CPId , typeof( string ) , typeof( string ) , SqlDbType.VarChar , 256 , -1 , "" , 256 , "PColCId", "PColPId" , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 4, "Salt", CPSalt , typeof( byte[] ) , typeof( byte[] ) , SqlDbType.VarBinary , -1 , -1 , "" , -1 , "PColCSalt", "PColPSalt" , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 5, "Hash", CPHash , typeof( byte[] ) , typeof( byte[] ) , SqlDbType.VarBinary , -1 , -1 , "" , -1 , "PColCHash", "PColPHash" , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 6, "Version", CPVersion , typeof( int ) , typeof( int ) , SqlDbType.Int , -1 , -1 , "" , 10 , "PColCVersion", "PColPVersion" , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 7, "Mandant", CPMandant , typeof( int ) , typeof( int ) , SqlDbType.Int , -1 , -1 , "" , 10 , "PColCMandant", "PColPMandant" , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 8, "Modul", CPModul , typeof( int ) , typeof( int ) , SqlDbType.Int , -1 , -1 , "" , 10 , "PColCModul", "PColPModul" , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 9, "CUser", CPCUser , typeof( int ) , typeof( int ) , SqlDbType.Int , -1 , -1 , "" , 10 , "PColCCUser", "PColPCUser" , false , false , false , true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			// Display entries such as this one reuse the slot index of their source column (9
			// here, and likewise 10, 11 and 12 below). That is why there are 17 entries for 13
			// slots.
			aColumnInfoCollection.Add ( new ColumnInfo ( 9, "CUserNameVorname", CPCUserNameVorname , typeof( string ) , typeof( int ) , SqlDbType.Int , -1 , -1 , "" , -1 , "PColCCUserNameVorname", "PColPCUserNameVorname" , false , false , false , true , false , false , false , false , false , false , false , true , false , false , false , false , false , true , false , false , false , false , false , aTableInfo ) );
			// Typed as object to match PCDate, which may return DBNull.Value, while the written
			// type is DateTime.
			aColumnInfoCollection.Add ( new ColumnInfo ( 10, "CDate", CPCDate , typeof( object ) , typeof( DateTime ) , SqlDbType.DateTime , -1 , -1 , "" , -1 , "PColCCDate", "PColPCDate" , false , false , false , false , false , true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 10, "CDateFormattedStringDate", CPCDateFormattedStringDate , typeof( string ) , typeof( DateTime ) , SqlDbType.DateTime , -1 , -1 , "" , -1 , "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate" , false , false , false , false , false , true , false , false , false , false , false , false , true , false , false , false , false , true , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 11, "MUser", CPMUser , typeof( int ) , typeof( int ) , SqlDbType.Int , -1 , -1 , "" , 10 , "PColCMUser", "PColPMUser" , false , false , false , false , true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 11, "MUserNameVorname", CPMUserNameVorname , typeof( string ) , typeof( int ) , SqlDbType.Int , -1 , -1 , "" , -1 , "PColCMUserNameVorname", "PColPMUserNameVorname" , false , false , false , false , true , false , false , false , false , false , false , true , false , false , false , false , false , true , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 12, "MDate", CPMDate , typeof( object ) , typeof( DateTime ) , SqlDbType.DateTime , -1 , -1 , "" , -1 , "PColCMDate", "PColPMDate" , false , false , false , false , false , false , true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , aTableInfo ) );
			aColumnInfoCollection.Add ( new ColumnInfo ( 12, "MDateFormattedStringDate", CPMDateFormattedStringDate , typeof( string ) , typeof( DateTime ) , SqlDbType.DateTime , -1 , -1 , "" , -1 , "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate" , false , false , false , false , false , false , true , false , false , false , false , false , true , false , false , false , false , true , false , false , false , false , false , aTableInfo ) );
			//######### end generated columns  #######
			//FKInfo: ( ColumnName, PropertyName, StateColumnName, PropertyNameWithoutID, IDType, ParentEntType, ChildEntType, ColumnInfo )
			FKInfoCollection aFKInfoCollection = new FKInfoCollection (  );
			//###########################################
			//#### set final columninfos in whole table
			aTableInfo.PColumnInfos = aColumnInfoCollection;
			aTableInfo.PFKInfos = aFKInfoCollection;
			// Records ALDataBaseHandler as the handler type for generic database access on this
			// table.
			aTableInfo.PDataBaseHandlerType = typeof( ALDataBaseHandler );
			//###########################################

			sTableInfo = aTableInfo;
			return sTableInfo;
		}

		/// <summary>
		/// return null if no column found
		/// </summary>
		/// <param name="pPropertyName"></param>
		/// <returns></returns>
		public static ColumnInfo GetColumnInfoForProperty ( string pPropertyName )
		{
			try{
				// Any exception during lookup is swallowed and reported as null, the same as an
				// unknown property name.
				return GetTableInfo().PColumnInfos.FindProperty( pPropertyName );
			} catch {}
			return null;
		}
		/// <summary>
		/// return null if no column found
		/// </summary>
		/// <param name="pColumnName"></param>
		/// <returns></returns>

		public static ColumnInfo GetColumnInfoForColumn ( string pColumnName )
		{
			try{
				// Same null-on-failure rule as GetColumnInfoForProperty, but searches by database
				// column name.
				return GetTableInfo().PColumnInfos.Find( pColumnName );
			} catch {}
			return null;
		}

		public static DataTable FillSchema( DataSet pDataSet, string pPrefix )
		{
			DataTable aTable = null;
			// The schema is added only when the table is missing. An existing table is returned
			// unchanged, and pPrefix is then ignored.
			if ( !pDataSet.Tables.Contains ( CTableName ) ) {
				aTable = pDataSet.Tables.Add ( CTableName );
				ALDataSetHelper.FillSchemaForTableSecurityCodes ( aTable, pPrefix );
			}
				
			aTable = pDataSet.Tables[ CTableName ];
			return aTable;
		}


	}

}
