/*
 * Maps rows of the MENUE_FUNKTION table onto entity objects. Each entity keeps its values in six
 * indexed slots (0 to 5) that the typed properties read and write, and GetTableInfo describes
 * those slots for the data layer. GetById looks in a static per-type cache first and only queries
 * the database on a miss. Save picks Delete, Insert or SaveChanges from the entity's state flags;
 * after an insert or update, RefreshTimeStamp reloads the server-set ERF_DATUM, ERF_USER and rowid
 * values into their slots. Each successful write then updates the cache, fills the journal key
 * interface and raises the matching IGDBEvents call.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Globalization;
	using System.Runtime.Serialization;

	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.Services;
	using Ch.Norrolix.OpenEyeAL.DbObjects;

	/// <summary>
	/// Datebank Layer Implementation for MENUE_FUNKTION
	/// 
	/// </summary>
	public class ALMenueFunktionBase : Entity, IConcurrentEntity, IEntity
	{
		/// <summary>
		/// Built lazily by GetTableInfo and then shared by every instance for the life of the
		/// process.
		/// </summary>
		private static TableInfo sTableInfo = null;

		/// <summary>
		/// Static, so assigning PErfDatumDateFormat on any one instance changes the format for all
		/// instances.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		private Ch.Norrolix.Services.JournalKeyInterface journalKeyInterface = null;
		private Ch.Norrolix.Services.IGKeyBase igKeyBase = null;
		#region SimplePropeties

		public const string txtMarkenPrefix = "";
		public const string CTableName = "MENUE_FUNKTION";
		public const string CPRowIndex = "PRowIndex";
		public const string CPMenueFunktionNrKey = "PMenueFunktionNrKey";
		public const string CPMenueFunktion = "PMenueFunktion";
		public const int CPMenueFunktionMaxLength = 254;
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPFunkWins = "PFunkWins";
		public const int CPFunkWinsMaxLength = 254;
		public const string CPRowid = "PRowid";
		/// <summary>
		/// Anzahl der Felder
		/// </summary>
		public const int CColumnCount = 6;//do not touch

		#endregion
		#region Constructor
		protected ALMenueFunktionBase()
			:base()
		{
			ObjectData = CColumnCount;

		}
		protected ALMenueFunktionBase( SerializationInfo pInfo, StreamingContext pContext )
			: base( pInfo, pContext )
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// typeof Entity class
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				return typeof ( ALMenueFunktion );
			}
		}
		/// <summary>
		/// Get the cache object if exists
		/// </summary>
		public override IGCache PIGCache
		{
			get
			{
				return GetIGCache();
			}
		}
		/// <summary>
		/// Get TableInfo for this Class
		/// </summary>
		public override TableInfo PTableInfo
		{
			get
			{
				return GetTableInfo();
			}
		}
		/// <summary>
		/// Get Prefix for Textmarks
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}
		/// <summary>
		/// Get/Set JournalKeyInterface
		/// </summary>
		public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				// Created on first read, so the getter never returns null unless a caller has
				// assigned null through the setter.
				if ( journalKeyInterface == null )
				{
					journalKeyInterface = new Ch.Norrolix.Services.JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set
			{
				journalKeyInterface = value;
			}
		}
		/// <summary>
		/// Get/Set IGKeyBase for base Class if exists
		/// </summary>
		public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase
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
		#region Format Properties

		/// <summary>
		/// Get Format String for PErfDatum
		/// </summary>
		public string PErfDatumDateFormat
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
		#endregion
		#region ClassProperties

		public int PMenueFunktionNrKey
		{
			get
			{
				// A null slot is first written with the default through the setter, so the cast
				// below never sees DBNull and the slot keeps the default afterwards.
				if ( IsNull( 0 ) )
				{
					PMenueFunktionNrKey = 0;
				}
				return ( int )this[0];
			}
			set
			{
				SetValue( 0, value );
			}
		}
		public string PMenueFunktion
		{
			get
			{
				if ( IsNull( 1 ) )
				{
					PMenueFunktion = "";
				}
				return ( string )this[1];
			}
			set
			{
				SetValue( 1, value );
			}
		}
		/// <summary>
		/// Read-only here; the slot is filled only when values are loaded or when RefreshTimeStamp
		/// copies the server value. The getter returns DBNull.Value instead of a DateTime when the
		/// slot holds no date.
		/// </summary>
		public object PErfDatum
		{
			get
			{
				if ( IsNullDate( 2 ) )
				{
					return System.DBNull.Value;
				}
				else
				{
					return ( DateTime )this[2];
				}
			}
		}
		public string PErfDatumFormattedStringDate
		{
			get
			{
				if ( IsNull( PErfDatum ) )
				{
					return "";
				}
				else
				{
					// Formats with the invariant culture, so the default pattern gives a two-digit
					// day and month, a four-digit year and a 24-hour time whatever the UI culture
					// is.
					return ( ( DateTime ) PErfDatum ).ToString( PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo );
				}
			}
		}
		public int PErfUser
		{
			get
			{
				// Unlike the other properties this checks IsFilled and defaults to -1 rather than
				// 0.
				if ( !IsFilled( 3 ) )
				{
					PErfUser = -1;
				}
				return ( int )this[3];
			}
			set
			{
				SetValue( 3, value, false );
			}
		}
		public string PErfUserNameVorname
		{
			get
			{
				// Resolved on every read from the user id in slot 3; it returns an empty string
				// when no UserInfo is found.
				UserInfo user = ISServices.GetUserInfoTryMiaPartner( PErfUser );
				if ( user != null )
				{
					return user.PBenutzerNameVorname;
				}
				else
				{
					return "";
				}
			}
		}
		public string PFunkWins
		{
			get
			{
				if ( IsNull( 4 ) )
				{
					PFunkWins = "";
				}
				return ( string )this[4];
			}
			set
			{
				SetValue( 4, value );
			}
		}
		public byte[] PRowid
		{
			get
			{
				// A missing rowid becomes an empty byte array, which HasNewerVersion and the
				// update and delete calls then receive.
				if ( IsNull( 5 ) )
				{
					PRowid = new byte[0];
				}
				return ( byte[] )this[5];
			}
			set
			{
				SetValue( 5, value, false );
			}
		}

		#endregion
		#endregion
		#region Overrides
		public override void GetObjectData( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext )
		{
			base.GetObjectData( pInfo, pContext );
		}
		/// <summary>
		/// Clear entities in the cache
		/// </summary>
		public new static void ClearCache()
		{
			GetIGCache().Clear( false );
		}
		public static ALMenueFunktion GetById( DataBaseHandler pHandler, int pMenueFunktionNr, params string[] pSelectColumns )
		{
			ALMenueFunktion entity = null;
			LoggerIG.StartPerformance( typeof ( ALMenueFunktionBase ), "GetById " );

			// Uses the same GetString conversion as GetIGCacheKey, so keys stored on insert match
			// the keys looked up here.
			string vCacheKey = GetString( pMenueFunktionNr );

			entity = ( ALMenueFunktion ) GetIGCache().GetEntity( vCacheKey );
			// A key that is present but maps to null counts as a hit, so a number already looked
			// up is not queried again.
			if ( ( entity == null ) && ( !GetIGCache().ContainsEntityKey( vCacheKey ) ) )
			{
				// When PAllDone is set no query runs and entity stays null before being handed to
				// the cache.
				if ( !GetIGCache().PAllDone )
				{
					LoggerIG.Perform( typeof ( ALMenueFunktionBase ), "(uncached) GetById pMenueFunktionNr: {0}", pMenueFunktionNr );
					ALMenueFunktionSet set = new ALMenueFunktionSet();
					set.Tables.Add( CTableName );
					ALDataSetHelper.FillSchemaForTableMenueFunktion( set.PTable, "" );//don't need mask here
					set = ( ALMenueFunktionSet ) ALStoredProcCallBase.ALe0098GetById( pHandler, set.PTable, pMenueFunktionNr, pSelectColumns );
					entity = set.GetEntity( 0 );
				}
				// An entity loaded with only some columns is returned but not cached, so later
				// full lookups do not get a partial object.
				if ( !StoredProcCallBase.HasSelectColumns( pSelectColumns ) )
				{// not from other procedures
					entity = ( ALMenueFunktion ) GetIGCache().AddEntity( vCacheKey, entity );
				}
			}
			else
			{
				LoggerIG.Perform( typeof ( ALMenueFunktionBase ), "(cached) GetById: pMenueFunktionNr: {0}", pMenueFunktionNr );
			}
			LoggerIG.EndPerformance( typeof ( ALMenueFunktionBase ), "GetById " );
			return entity;
		}
		/// <summary>
		/// IConcurrentEntity - Test if an entity was modified by another process
		/// </summary>
		public override bool HasNewerVersion( DataBaseHandler pHandler )
		{
			byte[] vRowidDB = new byte[] { };
			byte[] vRowid = new byte[] { };
			// get rowid in object first before creating command
			// because command will overwrite this property to serverside rowid
			vRowid = PRowid;
			// The key is an int, so concatenating it yields a plain numeric literal in the
			// statement.
			string cmdText = "Select rowid From MENUE_FUNKTION where MENUE_FUNKTION_NR=" +
				PMenueFunktionNrKey;
			// A fresh table keeps the server rowid out of every set and cache.
			DataTable testPRowidTable = new DataTable();//lokale Tabelle, darf nicht in Caches verewigt werden
			DataHelper.AddNewColumn( testPRowidTable, "rowid", typeof ( byte[] ) );
			ALCommandExecutorBase.FillDataTableForSqlCommand( pHandler, cmdText, testPRowidTable );
			// If no row matches the key, vRowidDB stays empty and that empty array is what gets
			// compared.
			if ( testPRowidTable.Rows.Count > 0 )
			{
				vRowidDB = ( byte[] ) testPRowidTable.Rows[0][0];
			}
			if ( !IGCompare.AssertEqual( vRowid, vRowidDB ) )
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// set creation date of current entity if implemented
		/// </summary>
		public override void SetCDate( DataBaseHandler pHandler, DateTime pValue )
		{
			UpdateField( pHandler, "ERF_DATUM", pValue );
		}
		/// <summary>
		/// Update one field in table for current entity
		/// </summary>
		public override void UpdateField( DataBaseHandler pHandler, string pFieldName, object pValue )
		{
			// With no handler supplied the method opens its own transaction and commits it; a
			// handler passed in is left for the caller to commit.
			DataBaseHandler myHandler = pHandler;
			if ( myHandler == null )
			{ // create a new Transaction and close it, too
				myHandler = new ALDataBaseHandler();
				myHandler.BeginTransaction();
			}
			// The field name is used both as the column and as the parameter name. For SetCDate
			// this gives SET ERF_DATUM=@ERF_DATUM WHERE MENUE_FUNKTION_NR=@MENUE_FUNKTION_NR, and
			// the value travels as a parameter.
			string cmdStr = "Update " + DataBaseFactory.GetDBO( myHandler ) + "MENUE_FUNKTION" +
				" SET " + pFieldName + "=@" + pFieldName +
				" WHERE " + "MENUE_FUNKTION_NR=@MENUE_FUNKTION_NR";

			IDbCommand cmd = DataBaseFactory.CreateTextCommand( myHandler, cmdStr );

			DataBaseFactory.AddParameter( cmd, myHandler, "MENUE_FUNKTION_NR", PMenueFunktionNrKey, false );
			DataBaseFactory.AddParameter( cmd, myHandler, pFieldName, pValue, false );

			ALCommandExecutorBase.ExecuteSqlCommand( myHandler, cmd );
			if ( pHandler == null )
			{
				myHandler.Commit();
			}
		}
		/// <summary>
		/// get Where clausel
		/// </summary>
		public override string GetWhereClause()
		{
			// The leading space lets callers append the result straight after a table name; key 42
			// gives " where MENUE_FUNKTION_NR=42".
			return " where MENUE_FUNKTION_NR=" + PMenueFunktionNrKey;
		}
		/// <summary>
		/// get PK arrays
		/// </summary>
		public object[] GetPKs()
		{
			// The table has a single key column, so the array always has one element.
			ArrayList pKs = new ArrayList();
			pKs.Add( PMenueFunktionNrKey );
			return ( object[] ) pKs.ToArray( typeof ( object ) );
		}

		#endregion
		#region Save-Methoden
		public int Save( DataBaseHandler pHandler )
		{
			// Returns 0 without touching the database when the pre-save check fails.
			if ( !CheckBeforeSave() )
			{
				return 0;
			}
			// The delete flag is tested before PIsNew, so a new entity marked for deletion goes to
			// Delete, not Insert.
			if ( PIsToDelete )
			{
				return Delete( pHandler );
			}
			else if ( PIsNew )
			{
				return Insert( pHandler );
			}
			else
			{
				if ( PIsDirty )
				{
					return SaveChanges( pHandler );
				}
				else
				{
					// An unchanged, already stored entity is not written; 0 rows are reported.
					LoggerIG.Debug( typeof ( ALMenueFunktionBase ), "Save ignored object is not dirty ", LoggerIG.Priority.LOW );
					return 0;
				}
			}
		}
		private int Insert( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof ( ALMenueFunktionBase ), "Insert " );
			// Unless disableNumerator is set, the key comes from ALNummerator for this table and
			// overwrites any key set beforehand.
			if ( !disableNumerator )
			{
				PMenueFunktionNrKey =
					ALNummerator.GetNextNr( pHandler, CTableName );// get Key
			}

			int rowCount = ALStoredProcCallBase.ALe0098Create( pHandler
				,PMenueFunktionNrKey
				,PMenueFunktion
				,PUserInfo.PBenutzerID
				,PFunkWins );

			// On failure the cache is told of the error and an exception is thrown, so the flags
			// and events below run only after a successful write.
			if ( rowCount <= 0 )
			{
				GetIGCache().EntityError( this );
				LoggerIG.EndPerformance( typeof ( ALMenueFunktionBase ), "Insert " );
				throw new Exception( ResourceManagerIG.GetString( "IC_CouldNotInsert" ) );
			}
			// Must run before the cache and events are notified, so they see the server-set date,
			// user and rowid.
			RefreshTimeStamp( pHandler );
			GetIGCache().EntityInserted( this );
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface( ProcessTyp.Insert );
			IGDBEvents.EntityInserted( pHandler, this );
			LoggerIG.EndPerformance( typeof ( ALMenueFunktionBase ), "Insert " );
			return rowCount;
		}
		private int SaveChanges( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof ( ALMenueFunktionBase ), "SaveChanges " );

			int rowCount = ALStoredProcCallBase.ALe0098Update( pHandler
			,PMenueFunktionNrKey
			,PMenueFunktion
			,PFunkWins
			,PRowid );

			if ( rowCount <= 0 )
			{
				GetIGCache().EntityError( this );
				LoggerIG.EndPerformance( typeof ( ALMenueFunktionBase ), "Update " );
				throw new Exception( ResourceManagerIG.GetString( "IC_CouldNotUpdate" ) );
			}
			RefreshTimeStamp( pHandler );
			GetIGCache().EntityUpdated( this );
			PIsDirty = false;
			FillJournalKeyInterface( ProcessTyp.Update );
			IGDBEvents.EntityChanged( pHandler, this );
			LoggerIG.EndPerformance( typeof ( ALMenueFunktionBase ), "SaveChanges " );
			return rowCount;
		}
		private int Delete( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof ( ALMenueFunktionBase ), "Delete " );

			int rowCount = ALStoredProcCallBase.ALe0098Delete( pHandler
			,PMenueFunktionNrKey
			,PRowid );

			if ( rowCount <= 0 )
			{
				GetIGCache().EntityError( this );
				LoggerIG.EndPerformance( typeof ( ALMenueFunktionBase ), "Delete " );
				throw new Exception( ResourceManagerIG.GetString( "IC_CouldNotDelete" ) );
			}

			GetIGCache().EntityDeleted( this );
			// After deletion the object counts as new again but is save-protected with reason
			// Deleted, so it cannot simply be saved back.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected( ProtectReason.Deleted );
			FillJournalKeyInterface( ProcessTyp.Delete );
			IGDBEvents.EntityDeleted( pHandler, this );
			LoggerIG.EndPerformance( typeof ( ALMenueFunktionBase ), "Delete " );
			return rowCount;
		}


		private void RefreshTimeStamp( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof ( ALMenueFunktionBase ), "RefreshTimeStamp " );
			try
			{
				DataSet refreshTimeStampSet = new DataSet();
				refreshTimeStampSet.Tables.Add( "RefreshTimeStampMenueFunktion" );
				ALDataSetHelper.FillSchemaForALe0098RefTime( refreshTimeStampSet.Tables[0], "" );
				refreshTimeStampSet = ALStoredProcCallBase.ALe0098RefTime( pHandler, refreshTimeStampSet.Tables[0], PMenueFunktionNrKey );
				// Slots 2, 3 and 5 take columns 0, 1 and 2 of the first result row, so the result
				// must keep that column order and contain at least one row.
				this[2] = refreshTimeStampSet.Tables[0].Rows[0][0];
				this[3] = refreshTimeStampSet.Tables[0].Rows[0][1];
				this[5] = refreshTimeStampSet.Tables[0].Rows[0][2];
			}
			finally
			{
				// The finally block ends the performance measurement even when the procedure call
				// or the row access throws.
				LoggerIG.EndPerformance( typeof ( ALMenueFunktionBase ), "RefreshTimeStamp " );
			}
		}



		#endregion
		#region Copy-Methoden
		/// <summary>
		/// Create a copy of the current object
		/// </summary>
		public ALMenueFunktion CloneEntity( bool pIncludeVirtual )
		{
			ALMenueFunktion entity = new ALMenueFunktion();

			// pIncludeVirtual is passed straight to CloneEntityBase, which does the copying.
			CloneEntityBase( entity, pIncludeVirtual );
			return entity;
		}
		#endregion
		#region Cache-Methoden

		/// <summary>
		/// Get the chache object
		/// </summary>
		public static IGCache GetIGCache()
		{
			// The cache attached to the table info is preferred; otherwise the shared collection
			// is asked, and a Static cache is created there only if none exists for this type.
			IGCache cache = GetTableInfo().PIGCache;
			if ( cache == null )
			{
				cache = IGCacheCollection.PInstance.GetCache( typeof ( ALMenueFunktion ) );
				if ( cache == null )
				{

					cache = IGCacheCollection.PInstance.CreateCache(
						typeof ( ALMenueFunktion )
						, typeof ( ALMenueFunktionSet )
						, IGCache.IGCacheTyp.Static
						, 500
						, false );
				}
			}
			return cache;
		}
		/// <summary>
		/// Get the unique identifier Key for an entity 
		/// to be used in a cache
		/// </summary>
		public override string GetIGCacheKey()
		{
			return GetString( PMenueFunktionNrKey );
		}
		#endregion
		#region TableInfo
		/// <summary>
		/// Get TableInfo for this Class
		/// </summary>
		public static TableInfo GetTableInfo()
		{
			// The first call builds and stores the description; every later call returns that same
			// instance.
			if ( sTableInfo != null )
			{
				return sTableInfo;
			}
			// create my TableInfo Class
			TableInfo tableInfo = new TableInfo( CTableName, typeof ( ALMenueFunktion ), typeof ( ALMenueFunktionSet ), "AL_", true, false, false );
			ColumnInfoCollection columnInfos = new ColumnInfoCollection();
			// Each ColumnInfo ties a slot index to a database column and a property name; the
			// rowid entry is typed SqlDbType.Timestamp.
			columnInfos.Add( new ColumnInfo( 0, "MENUE_FUNKTION_NR", CPMenueFunktionNrKey, typeof ( int ), typeof ( int ), SqlDbType.Int, -1, -1, "", 10, "PColCMenueFunktionNr", "PColPMenueFunktionNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo ) );
			columnInfos.Add( new ColumnInfo( 1, "MENUE_FUNKTION", CPMenueFunktion, typeof ( string ), typeof ( string ), SqlDbType.VarChar, 254, -1, "", 254, "PColCMenueFunktion", "PColPMenueFunktion", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo ) );
			columnInfos.Add( new ColumnInfo( 2, "ERF_DATUM", CPErfDatum, typeof ( object ), typeof ( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo ) );
			// Shares slot 2 with ERF_DATUM, so this derived entry adds no storage of its own; the
			// ERF_USER name entry below shares slot 3 in the same way.
			columnInfos.Add( new ColumnInfo( 2, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof ( string ), typeof ( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, tableInfo ) );
			columnInfos.Add( new ColumnInfo( 3, "ERF_USER", CPErfUser, typeof ( int ), typeof ( int ), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo ) );
			columnInfos.Add( new ColumnInfo( 3, "ErfUserNameVorname", CPErfUserNameVorname, typeof ( string ), typeof ( int ), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, tableInfo ) );
			columnInfos.Add( new ColumnInfo( 4, "FUNK_WINS", CPFunkWins, typeof ( string ), typeof ( string ), SqlDbType.VarChar, 254, -1, "", 254, "PColCFunkWins", "PColPFunkWins", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo ) );
			columnInfos.Add( new ColumnInfo( 5, "rowid", CPRowid, typeof ( byte[] ), typeof ( byte[] ), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo ) );
			// The collection stays empty, so this table is described without foreign keys.
			FKInfoCollection fKInfo = new FKInfoCollection();
			tableInfo.PColumnInfos = columnInfos;
			tableInfo.PFKInfos = fKInfo;

			tableInfo.PDataBaseHandlerType = typeof ( ALDataBaseHandler );
			sTableInfo = tableInfo;
			return sTableInfo;
		}
		/// <summary>
		/// returns columninfos for class property name
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty( string pPropertyName )
		{
			ColumnInfo cInfo;
			// Any exception from the lookup is turned into a null result, so callers must check
			// for null.
			try
			{
				cInfo = GetTableInfo().PColumnInfos.FindProperty( pPropertyName );
			}
			catch
			{
				cInfo = null;
			}
			return cInfo;
		}
		/// <summary>
		/// returns columninfo for datebase table column name
		/// </summary>
		public static ColumnInfo GetColumnInfoForColumn( string pColumnName )
		{
			ColumnInfo cInfo;
			try
			{
				cInfo = GetTableInfo().PColumnInfos.Find( pColumnName );
			}
			catch
			{
				cInfo = null;
			}
			return cInfo;
		}
		#endregion
		#region TableSchema
		/// <summary>
		/// fill a new DataTable or the existing table for this Entity in an existing DataSet
		/// </summary>
		public static DataTable FillSchema( DataSet pDataSet, string pPrefix )
		{
			DataTable table = null;
			// Wenn das Dataset diese Tabelle nicht kennt wird sie angelegt
			if ( !pDataSet.Tables.Contains( CTableName ) )
			{
				table = pDataSet.Tables.Add( CTableName );

				// Only a newly added table gets its schema filled; an existing table with the same
				// name is returned unchanged and pPrefix is then unused.
				ALDataSetHelper.FillSchemaForTableMenueFunktion( table, pPrefix );
			}
			table = pDataSet.Tables[CTableName];
			return table;
		}
		#endregion
	}
}
