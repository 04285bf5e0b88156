namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Globalization;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;

	using Ch.Norrolix.DBLayer;
	using Ch.QuaroRa;
	using Ch.Norrolix.Services;

	/// <summary>
	/// Represents access to the table INIT_MA
	/// This is a baseclass for access to table INIT_MA.
	/// It reflects the content from INIT_MA.
	/// This class is implemented as base class to provide extension
	/// in the customer solution. This class is ment not to modified!
	/// To modify functionality overwrite method in
	/// the derived class ALInitMa!
	/// </summary>
	/// <remarks>
	/// The base class ALStoredProcCallBase defines general access to 
	/// all tables from this database.
	/// This contains all general methods for access to the database.
	/// This class and the derived class ALInitMa defines 
	/// specific methods to modify the records from INIT_MA.
	/// </remarks>
	public class ALInitMaBase : Entity, IConcurrentEntity, IALInitMaBase, IEntity
	{
#region Textmarkenprefix

		public const string CTableName="INIT_MA";

		public const string txtMarkenPrefix = "";
#endregion

		/// <summary>
		/// Constant for the row index property.
		/// </summary>
		public const string CPRowIndex = "PRowIndex";

		// Constructor
		protected ALInitMaBase() : base()
		{
			// The row storage is sized to the 12 physical columns. Property indexes 0 to 11
			// address it directly.
			this.ObjectData = CColumnCount;
		}
		// Constructor for serialization
		protected ALInitMaBase(SerializationInfo pInfo, StreamingContext pContext)
			: base( pInfo, pContext )
		{
		}
		/// <summary>
		/// Returns the type for the derived class ALInitMa 
		/// which inherits from this baseclass.
		/// Used to create and cache instances from derived type
		/// because it is not possible to create an instance from a baseclass.
		/// </summary>
		public static Type PEntityType
		{
			// Instances are created as the derived type, so caches and sets hold ALInitMa objects.
			get { return typeof(ALInitMa); }
		}
		/// <summary>
		/// Returns the cache, filled for this type or its base types.
		/// The cache is implemented as singleton, thus each access 
		/// to this property returns the same instance.
		/// </summary>
		public override Ch.Norrolix.DBLayer.IGCache PIGCache
		{
			get { return ALInitMaBase.GetIGCache(); }
		}
		/// <summary>
		/// Returns the table info object that 
		/// is the result of loading the mata data
		/// from INIT_MA at runtime.
		/// </summary>
		public override Entity.TableInfo PTableInfo
		{
			get { return GetTableInfo(); }
		}
		/// <summary>
		/// Returns the prefix from measures that belong to this table.
		/// Required by the journalyze.
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get { return txtMarkenPrefix; }
		}
		/// <summary>
		/// Returns the interface for the journalyze.
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get 
			{
				if( journalKeyInterface == null )
					this.journalKeyInterface = new JournalKeyInterface();
				return journalKeyInterface; 
			}
			set { journalKeyInterface = value; }
		}
		/// <summary>
		/// Stores an entity about registred iGate entities.
		/// </summary>
		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}

		/// <summary>
		/// Format from PMutdatetime. If the format is specified it is used in the property
		/// PMutdatetimeFormattedStringDate to return a string that is formatted for the client.
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			get { return pmutdatetimeDateFormat; }
			set { pmutdatetimeDateFormat = value; }
		}

		/// <summary>
		/// Format from PErfDatum. If the format is specified it is used in the property
		/// PErfDatumFormattedStringDate to return a string that is formatted for the client.
		/// </summary>
		public string PErfDatumDateFormat
		{
			get { return perfdatumDateFormat; }
			set { perfdatumDateFormat = value; }
		}

		// static field to store the table info from the data model
		static private Entity.TableInfo sTableInfo = null;

		// static fields to store the date formats
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// The date formats are static, so setting one through an instance property changes the
		/// format for every instance.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
	
		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: PA_NUMMER Type: Int32
		/// <summary>
		public int PPaNummerKey 
		{
			get 
			{ 
				// A null key column is written back as 0 before reading, so the cast below never
				// sees DBNull. The getter therefore marks the value as set.
				if( this.IsNull(0) )
					PPaNummerKey	= 0;
				return (int)this[0]; 
			}
			set { this.SetValue(0, value); }
		}
		/// <summary>
		/// Constant for PPaNummerKey to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPPaNummerKey = "PPaNummerKey";
		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: SCHLUESSEL Type: String
		/// <summary>
		public string PSchluesselKey 
		{
			get 
			{ 
				// A null key is stored as "" so the cast and the Replace calls in the where
				// clauses never see DBNull.
				if( this.IsNull(1) )
					PSchluesselKey	= "";
				return (string)this[1]; 
			}
			set { this.SetValue(1, value); }
		}
		/// <summary>
		/// Constant for PSchluesselKey to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPSchluesselKey = "PSchluesselKey";
		/// <summary>
		/// Constant for maximum length for PSchluesselKey.
		/// </summary>
		public const int CPSchluesselKeyMaxLength=100;
		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: WERT Type: String
		/// <summary>
		public string PWert 
		{
			get 
			{ 
				if( this.IsNull(2) )
					PWert	= "";
				return (string)this[2]; 
			}
			set { this.SetValue(2, value); }
		}
		/// <summary>
		/// Constant for PWert to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPWert = "PWert";
		/// <summary>
		/// Constant for maximum length for PWert.
		/// </summary>
		public const int CPWertMaxLength=254;
		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: WERTLONG Type: String
		/// <summary>
		public string PWertlong 
		{
			get 
			{ 
				if( this.IsNull(3) )
					PWertlong	= "";
				return (string)this[3]; 
			}
			set { this.SetValue(3, value); }
		}
		/// <summary>
		/// Constant for PWertlong to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPWertlong = "PWertlong";
		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: BEMERKUNG Type: String
		/// <summary>
		public string PBemerkung 
		{
			get 
			{ 
				if( this.IsNull(4) )
					PBemerkung	= "";
				return (string)this[4]; 
			}
			set { this.SetValue(4, value); }
		}
		/// <summary>
		/// Constant for PBemerkung to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPBemerkung = "PBemerkung";
		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: MANDANT Type: Int32
		/// <summary>
		public int PMandantKey 
		{
			get 
			{ 
				// Unlike the other key columns, an unset client defaults to the logged-in user's
				// client rather than 0. It is checked with IsFilled, not IsNull.
				if( this.IsFilled(5) == false )
					PMandantKey = LoginUser.PUserInfo.PMandant;
				return (int)this[5]; 
			}
			set { this.SetValue(5, value); }
		}
		/// <summary>
		/// Constant for PMandantKey to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: MODUL Type: Int32
		/// <summary>
		public int PModulKey 
		{
			get 
			{ 
				// An unset module defaults to the logged-in user's module, the same way as
				// PMandantKey.
				if( this.IsFilled(6) == false )
					PModulKey = LoginUser.PUserInfo.PModul;
				return (int)this[6]; 
			}
			set { this.SetValue(6, value); }
		}
		/// <summary>
		/// Constant for PModulKey to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPModulKey = "PModulKey";

		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: MUTDATETIME Type: DateTime
		/// <summary>
		public object PMutdatetime 
		{
			get 
			{ 
				if( IsNullDate(7) )
					return System.DBNull.Value;
				return (DateTime)this[7]; 
			}
		}
		/// <summary>
		/// Constant for PMutdatetime to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPMutdatetime = "PMutdatetime";


		/// <summary>
		/// An empty string stands for no date. Formatting uses the invariant culture, e.g.
		/// "05.03.2024 14:07:09" for the default pattern.
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				if ( IsNull( PMutdatetime ) )
					return "";
				else
					return ( ( DateTime )PMutdatetime ).ToString( this.PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo );
			}
		}

		/// <summary>
		/// Property created for ColumnInfo PMutdatetimeFormattedStringDate 
		/// <summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";


		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: MUT_USER Type: Int32
		/// <summary>
		public int PMutUser 
		{
			get 
			{ 
				// -1 stands for "no user" when the audit column is not filled. The setter passes
				// false to SetValue, unlike the data columns.
				if( this.IsFilled(8) == false )
					PMutUser = -1;
				return (int)this[8]; 
			}
			set { this.SetValue(8, value, false); }
		}
		/// <summary>
		/// Constant for PMutUser to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPMutUser = "PMutUser";

		public string PMutUserNameVorname
		{
			get
			{
				// Each read performs a user lookup. An unknown user, including -1, yields "".
				UserInfo userInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner( PMutUser );
				if ( userInfo != null )
					return userInfo.PBenutzerNameVorname;
				else
					return "";
			}
		}

		/// <summary>
		/// Property created for ColumnInfo PMutUserNameVorname 
		/// <summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";


		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: ERF_DATUM Type: DateTime
		/// <summary>
		public object PErfDatum 
		{
			get 
			{ 
				if( IsNullDate(9) )
					return System.DBNull.Value;
				return (DateTime)this[9]; 
			}
		}
		/// <summary>
		/// Constant for PErfDatum to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPErfDatum = "PErfDatum";


		public string PErfDatumFormattedStringDate
		{
			get
			{
				if ( IsNull( PErfDatum ) )
					return "";
				else
					return ( ( DateTime )PErfDatum ).ToString( this.PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo );
			}
		}

		/// <summary>
		/// Property created for ColumnInfo PErfDatumFormattedStringDate 
		/// <summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";


		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: ERF_USER Type: Int32
		/// <summary>
		public int PErfUser 
		{
			get 
			{ 
				if( this.IsFilled(10) == false )
					PErfUser = -1;
				return (int)this[10]; 
			}
			set { this.SetValue(10, value, false); }
		}
		/// <summary>
		/// Constant for PErfUser to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPErfUser = "PErfUser";

		public string PErfUserNameVorname
		{
			get
			{
				UserInfo userInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner( PErfUser );
				if ( userInfo != null )
					return userInfo.PBenutzerNameVorname;
				else
					return "";
			}
		}

		/// <summary>
		/// Property created for ColumnInfo PErfUserNameVorname 
		/// <summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";


		/// <summary>
		/// Column contains '' 
		/// Table: INIT_MA
		/// Column: rowid Type: Byte
		/// <summary>
		public byte[] PRowid 
		{
			get 
			{ 
				// A null row version becomes an empty array. HasNewerVersion then compares an
				// empty array against the database value.
				if( this.IsNull(11) )
					PRowid	= new byte[0];
				return (byte[])this[11]; 
			}
			set { this.SetValue(11, value, false); }
		}
		/// <summary>
		/// Constant for PRowid to get the content for this property
		/// from a dataRow with GetColumnValue.
		/// </summary>
		public const string CPRowid = "PRowid";
		// Constant for the number of columns that are defined for ALInitMa.
		public const int CColumnCount = 12;

		/// <summary>
		/// Serializes the content from this object from the values stored in the dictionary of the database object
		/// dictionary.
		/// </summary>
		/// <param name="pInfo">Holding the serialized data object.</param>
		/// <param name="pContext">Context information might be used in web aplications to deserialize an object.</param>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext )
		{
			base.GetObjectData( pInfo, pContext );
		}

		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;


		/// <summary>
		/// <para>Access to the BusinessLayer.</para>
		/// <para>Clears the cache for the business entities"ALInitMa" that have been loaded from database.</para>
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear( false );
		}

		/// <summary>
		/// <para>Access to the BusinessLayer.</para>
		/// <para>Returns a container with all instances for the business entities"ALInitMa" from database.</para>
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to reference the database of the NorroLix plattform.</param>
		/// <param name="pSelectColumns">The column constants declared in ALInitMa to reduce the
		/// select list for the instances loaded from database. Default are all columns.</param>
		/// <returns>ALInitMaSet</returns>
		public static ALInitMaSet GetAll( DataBaseHandler pHandler, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALInitMaBase ), "GetAll " );

			string key = "GetAll";

			ALInitMaSet set = ( ALInitMaSet )GetIGCache().GetSet( key );
			if ( set == null ) 
			{
				LoggerIG.Perform( typeof( ALInitMaBase ), "(uncached) GetAll " );
				// Create a new dataset for the table
				set = new ALInitMaSet();
				set.Tables.Add( CTableName );

				// Fill the schema from each table from the dataSet
				ALDataSetHelper.FillSchemaForTableInitMa(set.PTable, "");

				set	= ( ALInitMaSet )ALStoredProcCallBase.ALe0057GetAll(pHandler, set.PTable, pSelectColumns );

				// Same rule as in GetById: a set loaded with a reduced column list stays out of
				// the cache. The next call with all columns then queries again.
				if ( !StoredProcCallBase.HasSelectColumns( pSelectColumns ) )
					set =  ( ALInitMaSet )GetIGCache().AddSet( key, set );
			}
			else
			{
				LoggerIG.Perform( typeof( ALInitMaBase ), "(cached) get GetAll " );
			}

			LoggerIG.EndPerformance( typeof( ALInitMaBase ), "GetAll aSet.PCount: {0}", set.PCount );
			return set;
		}

		/// <summary>
		/// <para>Access to the BusinessLayer.</para>
		/// <para>Returns an instance from "ALInitMa" from database with the specified key from database."</para>
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to reference the database of the NorroLix plattform.</param>
		/// <param name="pPaNummer">The value for field PA_NUMMER; PPaNummerKey</param>
		/// <param name="pSchluessel">The value for field SCHLUESSEL; PSchluesselKey</param>
		/// <param name="pSelectColumns">The column constants declared in ALInitMa to reduce the
		/// select list for the instances loaded from database. Default are all columns.</param>
		/// <returns>ALInitMa</returns>
		public static ALInitMa GetById( DataBaseHandler pHandler, int pPaNummer, string pSchluessel, params string[] pSelectColumns )
		{
			// Client and module default to the logged-in user's, so this overload only finds rows
			// in the current user's client and module.
			return GetById( pHandler, pPaNummer, pSchluessel, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns );
		}

		public static ALInitMa GetById( DataBaseHandler pHandler, int pPaNummer, string pSchluessel, int pMandant, int pModul, params string[] pSelectColumns )
		{

			LoggerIG.StartPerformance( typeof( ALInitMaBase ), "GetById " );

			// When the cache is configured to load on GetById and no full load has happened yet,
			// all rows are loaded first. After that, a cache miss means the row does not exist and
			// no single-row query is needed.
			if ( GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone )
			{
				// if an alle loaded has been done cached objects are taken via GetEntity or ContainsEntityKey 
				// because it is allready ensured that no objects missing which are in the database.
				// otherwise an GetALL is done to load all objects from the database.
				GetAll( pHandler, new string [] { } );
			}

			// Cache key joins all four key parts with "_", e.g. employee 42, key "Grid", client 1,
			// module 3 gives "42_Grid_1_3". It must match GetIGCacheKey exactly, otherwise
			// entities added here and entities reported by insert/update/delete land under
			// different keys.
			string key = GetString(pPaNummer) + "_" + pSchluessel + "_" + GetString(pMandant) + "_" + GetString(pModul);

			ALInitMa entity = ( ALInitMa )GetIGCache().GetEntity( key );
			// The cache can hold a key with a null entity. ContainsEntityKey separates "known to
			// be absent" from "never looked up", so a missing row is not queried again.
			if ( entity == null && !GetIGCache().ContainsEntityKey( key ) ) 
			{
				// If a full load was done, the missing key is not in the database. The database is
				// skipped and a null entity is cached under the key.
				if ( GetIGCache().PAllDone == false)
				{
					LoggerIG.Perform( typeof( ALInitMaBase ), "(uncached) GetById pPaNummer: {0},pSchluessel: {1},pMandant: {2},pModul: {3}", pPaNummer, pSchluessel, pMandant, pModul );
					ALInitMaSet set = new ALInitMaSet();
					set.Tables.Add( CTableName );

					// Fill the schema from each table from the dataSet
					ALDataSetHelper.FillSchemaForTableInitMa(set.PTable, "");

					set	= ( ALInitMaSet )ALStoredProcCallBase.ALe0057GetById(pHandler, set.PTable, pPaNummer, pSchluessel, pMandant, pModul, pSelectColumns );
					// GetEntity(0) yields the first row of the result, or no entity when the key
					// does not exist. That empty result is cached too.
					entity = set.GetEntity( 0 );
				}

				// Only full-column results are cached. A partial select would otherwise be handed
				// out later as a complete entity.
				if ( !StoredProcCallBase.HasSelectColumns( pSelectColumns ) )
					entity = ( ALInitMa )GetIGCache().AddEntity( key, entity);
			}
			else
			{
				LoggerIG.Perform( typeof( ALInitMaBase ), "(cached) GetById: pPaNummer: {0},pSchluessel: {1},pMandant: {2},pModul: {3}", pPaNummer, pSchluessel, pMandant, pModul );
			}

			LoggerIG.EndPerformance( typeof( ALInitMaBase ), "GetById " );

			return entity;
		}

		/// <summary>
		/// Reload this object from the database
		/// </summary>
		/// <returns></returns>
		bool IALInitMaBase.ReloadFromDB()
		{
			return base.ReloadFromDB();
		}

		/// <summary>
		/// Checks if timestamp is different in database to the one
		/// </summary>
		/// <param name="pHandler"></param>
		/// <returns></returns>
		public override bool HasNewerVersion( DataBaseHandler pHandler )
		{
			// Both versions start empty. If the row is gone from the database, an entity that has
			// a row version reports a newer version, while one without a row version compares
			// equal.
			byte[] lCurrentRow = new byte[]{};
			byte[] lDatabaseRow = new byte[]{};

			lCurrentRow = this.PRowid;

			// Literal SQL: the key string has its single quotes doubled, and the int keys are
			// inserted as numbers. The column list must match the key used by UpdateField and
			// GetWhereClause.
			string sql = "Select rowid From INIT_MA" +
				" where PA_NUMMER=" + PPaNummerKey +
				" and SCHLUESSEL='" + PSchluesselKey.Replace( "'", "''" ) + "'" +
				" and MANDANT=" + PMandantKey +
				" and MODUL=" + PModulKey +
				"";

			DataTable table = new DataTable();
			DataHelper.AddNewColumn( table, "rowid", typeof( byte[] ) );
			ALCommandExecutorBase.FillDataTableForSqlCommand( pHandler, sql, table );

			if ( table.Rows.Count > 0 )
				lDatabaseRow = ( byte[] ) table.Rows[ 0 ][ 0 ] ;

			if ( !IGCompare.AssertEqual( lCurrentRow, lDatabaseRow ))
				return true;

			return false;
		}

		/// <summary>
		/// Set Creation Date for the database entity from 
		/// type ALInitMa inside a runtime instance of 
		/// this entity.
		/// </summary>
		/// <param name="pHandler">The datbase handler for the connection to the database</param>
		/// <param name="pValue">The instance that contains the data for the entity (db row)<see cref="Entity"/></param>
		public override void SetCDate( DataBaseHandler pHandler, DateTime pValue )
		{
			UpdateField( pHandler, "ERF_DATUM", pValue );
		}

		/// <summary>
		/// Set Changed Date for the database entity from 
		/// type ALInitMa inside a runtime instance of 
		/// this entity.
		/// </summary>
		/// <param name="pHandler">The datbase handler for the connection to the database</param>
		/// <param name="pValue">The instance that contains the data for the entity (db row)<see cref="Entity"/></param>
		public override void SetMDate( DataBaseHandler pHandler, DateTime pValue )
		{
			UpdateField( pHandler, "MUTDATETIME", pValue );
		}

		public override void UpdateField( DataBaseHandler pHandler, string pFieldName, object pValue )
		{
			bool lbDisposeHandler = false;
			// Without a handler, a private one is created and a transaction started. That
			// transaction is committed here only after the update.
			if ( pHandler == null )
			{
				pHandler = new ALDataBaseHandler();
				lbDisposeHandler = true;
				pHandler.BeginTransaction();
			}

			// Only the column value is a parameter; pFieldName goes into the SQL text as given, so
			// callers pass real column names such as ERF_DATUM.
			string customSql = "Update " + Ch.Norrolix.DBLayer.DataBaseFactory.GetDBO(pHandler) + CTableName +
				" SET " + pFieldName + "=@" + pFieldName +
				" WHERE " + "PA_NUMMER=@PA_NUMMER" + " AND " + 
				"SCHLUESSEL=@SCHLUESSEL" + " AND " + 
				"MANDANT=@MANDANT" + " AND " + 
				"MODUL=@MODUL" +
				"";

			IDbCommand lComand = DataBaseFactory.CreateTextCommand( pHandler, customSql );
			
			DataBaseFactory.AddParameter( lComand, pHandler, "PA_NUMMER", this.PPaNummerKey, false );
			DataBaseFactory.AddParameter( lComand, pHandler, "SCHLUESSEL", this.PSchluesselKey, false );
			DataBaseFactory.AddParameter( lComand, pHandler, "MANDANT", this.PMandantKey, false );
			DataBaseFactory.AddParameter( lComand, pHandler, "MODUL", this.PModulKey, false );
			DataBaseFactory.AddParameter( lComand, pHandler, pFieldName, pValue, false );

			ALCommandExecutorBase.ExecuteSqlCommand(pHandler, lComand);
			if ( lbDisposeHandler )
			{
				pHandler.Commit();
			}
		}

		/// <summary>
		/// Returns the where clause for this data base object
		/// </summary>
		/// <returns></returns>
		public override string GetWhereClause()
		{
			return " where PA_NUMMER=" + PPaNummerKey +
				" and SCHLUESSEL='" + PSchluesselKey.Replace( "'", "''" ) + "'" +
				" and MANDANT=" + PMandantKey +
				" and MODUL=" + PModulKey +
				"";
		}

		/// <summary>
		/// <para>Business code:"Set primary key values"</para>
		/// <para>Fils the instance of the business object "ALInitMa" with the primary key properties with the specified values"</para>
		/// </summary>
		/// <param name="pPaNummer">The value for PPaNummerKey</param>
		/// <param name="pSchluessel">The value for PSchluesselKey</param>
		public void Fill( int pPaNummer, string pSchluessel )
		{
			PPaNummerKey = pPaNummer;
			PSchluesselKey = pSchluessel;
		}

		public void FillFields( string pPWert, string pPWertlong, string pPBemerkung )
		{
			PWert = pPWert;
			PWertlong = pPWertlong;
			PBemerkung = pPBemerkung;
		}

		public void FillKey( int pPPaNummerKey, string pPSchluesselKey, int pPMandantKey, int pPModulKey )
		{
			PPaNummerKey = pPPaNummerKey;
			PSchluesselKey = pPSchluesselKey;
			PMandantKey = pPMandantKey;
			PModulKey = pPModulKey;
		}

		public object[] GetPKs()
		{
			ArrayList pks = new ArrayList();
			pks.Add( PPaNummerKey );
			pks.Add( PSchluesselKey );
			pks.Add( PMandantKey );
			pks.Add( PModulKey );
			// Key order is employee, key, client, module, the same order as the cache key and the
			// where clauses.
			return (object[])pks.ToArray( typeof(object) );
		}

		/// <summary>
		/// <para>Business code:"Insert + update + delete"</para>
		/// <para>Saves the instance data of the business object "ALInitMa" to the database ( insert or update ).</para>
		/// </summary>
		/// <returns>Wert grösser 0: Insert/Update erfolgreich; 
		/// kleiner 0: Fehler -> Benutzer informieren.</returns>
		public int Save( DataBaseHandler pHandler )
		{
			// A failed pre-save check returns 0, the same value as "nothing to save". Callers
			// cannot tell the two apart.
			if ( !CheckBeforeSave() )
				return 0;

			// Delete takes priority over insert and update. A row that is both new and marked for
			// deletion still goes to Delete, which fails with an exception if no row is removed.
			if ( this.PIsToDelete )
			{
				return this.Delete( pHandler );
			}

			if ( this.PIsNew )
			{
				return Insert( pHandler );
			}

			object[] values = new object[] {
				this.PPaNummerKey,
				this.PSchluesselKey,
				this.PWert,
				this.PWertlong,
				this.PBemerkung,
				this.PMandantKey,
				this.PModulKey,
				this.PMutdatetime,
				this.PMutUser,
				this.PErfDatum,
				this.PErfUser,
				this.PRowid
				};
			// A clean, already-stored entity is not written. It returns 0 and logs at debug level.
			if ( this.PIsDirty )
				return SaveChanges( pHandler );
			else
				LoggerIG.Debug( typeof( ALInitMaBase ), "Save ignored object is not dirty " );
			return 0;
		}

		/// <summary>
		/// Inserts data from all available properties in this instance
		/// into the database. After the insert procedure was executed
		/// this instance is becomes editable and has a timestamp from
		/// the row inserted in the properties for timestamp.
		/// </summary>
		private int Insert( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof( ALInitMaBase ), "Insert " );
			int lang = ALStoredProcCallBase.ALe0057Create(pHandler, 
				this.PPaNummerKey,
				 this.PSchluesselKey,
				 this.PWert,
				 this.PWertlong,
				 this.PBemerkung,
				 this.PMandantKey,
				 this.PModulKey,
				 this.PUserInfo.PBenutzerID,
				 this.PUserInfo.PBenutzerID
				 );
			// Any result of 0 or less counts as failure. The cache is told about the error before
			// the exception, so the entity's cached state is not left claiming success.
			if ( !( lang > 0 ) )
			{
				GetIGCache().EntityError( this );
				LoggerIG.EndPerformance( typeof( ALInitMaBase ), "Insert " );
				throw new Exception( ResourceManagerIG.GetString( "IC_CouldNotInsert" ) );
			}
			// The timestamp is read back before the cache and flags are updated, so the cached
			// entity carries the row version and audit fields set by the database. A later update
			// needs that row version for its concurrency check.
			this.RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted( this );
			// set the status of this object
			PIsNew = false;
			PIsDirty = false;
			this.FillJournalKeyInterface( ProcessTyp.Insert );

			// Notify that data object has been saved to database.
			IGDBEvents.EntityInserted( pHandler, this );
			LoggerIG.EndPerformance( typeof( ALInitMaBase ), "Insert " );
			return lang;
		}

		/// <summary>
		/// Updates data from all available properties in this instance
		/// into the database. 
		/// </summary>
		private int SaveChanges( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof( ALInitMaBase ), "SaveChanges " );
			// The current row version is sent with the update. If another session changed the row,
			// the result is 0 or less and an exception is thrown.
			int lang = ALStoredProcCallBase.ALe0057Update(pHandler, 
				this.PPaNummerKey,
				 this.PSchluesselKey,
				 this.PWert,
				 this.PWertlong,
				 this.PBemerkung,
				 this.PMandantKey,
				 this.PModulKey,
				 this.PUserInfo.PBenutzerID,
				 this.PRowid
				 );
			if ( !( lang > 0 ) )
			{
				GetIGCache().EntityError( this );
				// The performance label here ("Update") differs from the start label
				// ("SaveChanges").
				LoggerIG.EndPerformance( typeof( ALInitMaBase ), "Update " );
				throw new Exception( ResourceManagerIG.GetString( "IC_CouldNotUpdate" ) );
			}
			// Update the timestamp in this instance
			this.RefreshTimeStamp(pHandler);

			GetIGCache().EntityUpdated( this );

			// set the status of this object
			PIsDirty = false;
			this.FillJournalKeyInterface( ProcessTyp.Update );

			// Notify that data object has been saved to database.
			IGDBEvents.EntityChanged( pHandler, this );

			LoggerIG.EndPerformance( typeof( ALInitMaBase ), "SaveChanges " );
			return lang;
		}

		/// <summary>
		/// Deletes the data from all available properties in this instance
		/// from the database. 
		/// </summary>
		private int Delete( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof( ALInitMaBase ), "Delete " );
			int lang = ALStoredProcCallBase.ALe0057Delete(pHandler, 
				this.PPaNummerKey,
				 this.PSchluesselKey,
				 this.PMandantKey,
				 this.PModulKey,
				 this.PRowid
				 );
			if ( !( lang > 0 ) )
			{
				GetIGCache().EntityError( this );
				LoggerIG.EndPerformance( typeof( ALInitMaBase ), "Delete " );
				throw new Exception( ResourceManagerIG.GetString( "IC_CouldNotDelete" ) );
			}

			GetIGCache().EntityDeleted( this );

			// set properties to insert new object in database
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;

			SetSaveProtected( ProtectReason.Deleted );

			this.FillJournalKeyInterface( ProcessTyp.Delete );

			// Notify that data object has been saved to database.
			IGDBEvents.EntityDeleted( pHandler, this );

			LoggerIG.EndPerformance( typeof( ALInitMaBase ), "Delete " );
			return lang;
		}


		/// <summary>
		/// Updates the row id in this instance.
		/// </summary>
		private void RefreshTimeStamp( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof( ALInitMaBase ), "RefreshTimeStamp " );
			try 
			{
				DataSet tsSet = new DataSet();
				tsSet.Tables.Add("RefreshTimeStampInitMa");

				// Fill the schema from each table from the dataSet
				ALDataSetHelper.FillSchemaForALe0057RefTime(tsSet.Tables[0], "");

				// The result columns map by position to indexes 7 to 11: modification date,
				// modifying user, creation date, creating user, row version. The stored procedure
				// must return them in this order. An empty result throws on Rows[0].
				tsSet = ALStoredProcCallBase.ALe0057RefTime(pHandler, tsSet.Tables[0], PPaNummerKey, PSchluesselKey, PMandantKey, PModulKey );
				// Writes go through the indexer, not the setters, so the audit fields are set
				// without the dirty handling of SetValue.
				this[7]	= tsSet.Tables[0].Rows[0][0];
				this[8]	= tsSet.Tables[0].Rows[0][1];
				this[9]	= tsSet.Tables[0].Rows[0][2];
				this[10]	= tsSet.Tables[0].Rows[0][3];
				this[11]	= tsSet.Tables[0].Rows[0][4];
			}
			finally 
			{
				LoggerIG.EndPerformance( typeof( ALInitMaBase ), "RefreshTimeStamp " );
			}
		}

		/// <summary>
		/// Returns a clone from the entity.
		/// </summary>
		/// <param name="pIncludeVirtual">Set to true if all fileds should be cloned, including the virtuals (for example RowId), otherwise only the physical fields are cloned.</param>
		/// <returns>A ALInitMa with all fields filled in using the same 
		/// values as in the property ObjectData from CloneEntity.</returns>
		public ALInitMa CloneEntity( bool pIncludeVirtual )
		{
			ALInitMa clone = new ALInitMa();
			base.CloneEntityBase( clone, pIncludeVirtual );
			return clone;
		}

		/// <summary>
		/// Returns the cache for this type or for one of its base type.
		/// Each data entity is cached within a singleton.
		/// </summary>
		public static Ch.Norrolix.DBLayer.IGCache GetIGCache()
		{
			// Resolution order: a cache already attached to the table info, then a cache
			// registered for ALInitMa, and only then a new low-memory cache.
			IGCache lCache = GetTableInfo().PIGCache;
			if ( lCache == null )
			{
				lCache = IGCacheCollection.PInstance.GetCache( typeof(ALInitMa ) );
				if ( lCache == null )
					lCache = IGCacheCollection.PInstance.CreateCache( typeof(ALInitMa), typeof(ALInitMaSet), Ch.Norrolix.DBLayer.IGCache.IGCacheTyp.LowMemory );
			}
			return lCache;
		}

		/// <summary>
		/// Returns the key within the cache for this type or 
		/// for one of its base type.
		/// </summary>
		/// <returns>The key within the cache for database entity type ALInitMa and its base types.</returns>
		public override string GetIGCacheKey()
		{
			return GetString(this.PPaNummerKey) + "_" + this.PSchluesselKey + "_" + GetString(this.PMandantKey) + "_" + GetString(this.PModulKey);
		}
		/// <summary>
		/// Creates a TableInfo to get access to the database and 
		/// stores column in the table INIT_MA ColumnInfo for this.
		/// </summary>
		/// <returns></returns>
		public static Ch.Norrolix.DBLayer.Entity.TableInfo GetTableInfo()
		{
			// Table info is built once and kept in a static field. There is no locking, so
			// concurrent first calls may each build one, and the last assignment wins.
			if ( sTableInfo != null )
				return sTableInfo;

			Entity.TableInfo tableInfo = new Entity.TableInfo( "INIT_MA", typeof(ALInitMa), typeof(ALInitMaSet), "AL_", false, false, true);

			Entity.ColumnInfoCollection columnInfos = new Entity.ColumnInfoCollection();
			columnInfos.Add(new Entity.ColumnInfo(0, "PA_NUMMER", CPPaNummerKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCPaNummer", "PColPPaNummerKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(1, "SCHLUESSEL", CPSchluesselKey, typeof(string), typeof(string), SqlDbType.VarChar, CPSchluesselKeyMaxLength, -1, "", CPSchluesselKeyMaxLength, "PColCSchluessel", "PColPSchluesselKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(
				new Entity.ColumnInfo(2, "WERT", CPWert, 
				typeof(string), typeof(string), 
				SqlDbType.VarChar, CPWertMaxLength, -1, "", 
				CPWertMaxLength, 
				"PColCWert", 
				"PColPWert", 
				 false, false, false, false, false, false, 
				 false, false, false, false, false, false, false, false,
				 false, true, true, false, false, false, false, false, false,
				tableInfo) );
			columnInfos.Add(
				new Entity.ColumnInfo(3, "WERTLONG", CPWertlong, 
				typeof(string), typeof(string), 
				SqlDbType.Text, -1, -1, "", 
				-1, 
				"PColCWertlong", 
				"PColPWertlong", 
				 false, false, false, false, false, false, 
				 false, false, false, false, false, false, false, false,
				 false, true, true, false, false, false, false, false, false,
				tableInfo) );
			columnInfos.Add(
				new Entity.ColumnInfo(4, "BEMERKUNG", CPBemerkung, 
				typeof(string), typeof(string), 
				SqlDbType.Text, -1, -1, "", 
				-1, 
				"PColCBemerkung", 
				"PColPBemerkung", 
				 false, false, false, false, false, false, 
				 false, false, false, false, false, false, false, false,
				 false, true, true, false, false, false, false, false, false,
				tableInfo) );
			columnInfos.Add(new Entity.ColumnInfo(5, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(6, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(7, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, tableInfo));
			// The formatted-date and name entries reuse the index of their source column (7, 8, 9,
			// 10). They are derived properties, not additional physical columns, so CColumnCount
			// stays 12.
			columnInfos.Add(new Entity.ColumnInfo(7, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(8, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(8, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(10, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new Entity.ColumnInfo(11, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));

			// Create TableRelations
			Entity.FKInfoCollection fkInfos = new Entity.FKInfoCollection();

			tableInfo.PColumnInfos	= columnInfos;
			tableInfo.PFKInfos		= fkInfos;
			tableInfo.PDataBaseHandlerType = typeof( ALDataBaseHandler );

			sTableInfo	= tableInfo;
			return sTableInfo;
		}

		/// <summary>
		/// Returns the info object for property.
		/// </summary>
		/// <param name="pPropertyName">The name for the property.</param>
		/// <returns>The ColumnInfo for the property or null.</returns>
		public static Entity.ColumnInfo GetColumnInfoForProperty( string pPropertyName )
		{
			// Any lookup failure is swallowed and reported as null, the same as "not found".
			try 
			{
				return GetTableInfo().PColumnInfos.FindProperty( pPropertyName );
			}
			catch 
			{ }
			return null;
		}

		/// <summary>
		/// Returns the info object for column.
		/// </summary>
		/// <param name="pColumnName">The name for the column.</param>
		/// <returns>The ColumnInfo for the column or null.</returns>
		public static Entity.ColumnInfo GetColumnInfoForColumn( string pColumnName )
		{
			try 
			{
				return GetTableInfo().PColumnInfos.Find( pColumnName );
			}
			catch 
			{ }
			return null;
		}

		/// <summary>
		/// Add a schema part for this table INIT_MA to a DataSet
		/// pDataSet. The schame part for the table
		/// is only added if the table does not exists in pDataSet.
		/// </summary>
		/// <param name="pDataSet">The dataset that should contain the schema for this table.</param>
		/// <param name="pPrefix">The prefix for the field in this table.</param>
		/// <returns></returns>
		public static DataTable FillSchema( DataSet pDataSet, string pPrefix)
		{
			DataTable lTab=null;
			// An existing table is kept untouched, and pPrefix is then ignored. The returned table
			// is always the one in the set.
			if ( ! pDataSet.Tables.Contains( CTableName ) )
			{
				lTab = pDataSet.Tables.Add( CTableName );
				ALDataSetHelper.FillSchemaForTableInitMa( lTab, pPrefix); 
			}

			lTab = pDataSet.Tables[ CTableName ];

			return lTab;
		}

	}
}
