namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Globalization;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Text.RegularExpressions;
	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.Services;

	/// <summary>
	/// Data object Baseclass Ch.Norrolix.OpenEyeAL.DbObjects.ALBfsObjpara
	/// </summary>
	public class ALBfsObjparaBase : Entity, IConcurrentEntity, IEntity
	{
		public const string txtMarkenPrefix = "";
		public const string CTableName = "BFS_OBJPARA";
		public const string CPRowIndex = "PRowIndex";
		/// <summary>
		/// SQLAlias PObpaNrIntKey
		/// </summary>
		public const string CPObpaNrIntKey = "PObpaNrIntKey";
		/// <summary>
		/// SQLAlias PBfsFeldNr
		/// </summary>
		public const string CPBfsFeldNr = "PBfsFeldNr";
		/// <summary>
		/// SQLAlias PObjFeldNr
		/// </summary>
		public const string CPObjFeldNr = "PObjFeldNr";
		/// <summary>
		/// SQLAlias PObjZusatz
		/// </summary>
		public const string CPObjZusatz = "PObjZusatz";
		/// <summary>
		/// SQLAlias PArtikelArt
		/// </summary>
		public const string CPArtikelArt = "PArtikelArt";
		/// <summary>
		/// SQLAlias PParaArt
		/// </summary>
		public const string CPParaArt = "PParaArt";
		/// <summary>
		/// SQLAlias PRolleTut
		/// </summary>
		public const string CPRolleTut = "PRolleTut";
		/// <summary>
		/// SQLAlias PRolleBfs
		/// </summary>
		public const string CPRolleBfs = "PRolleBfs";
		/// <summary>
		/// SQLAlias PSkos2005
		/// </summary>
		public const string CPSkos2005 = "PSkos2005";
		/// <summary>
		/// SQLAlias PMandantKey
		/// </summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>
		/// SQLAlias PModulKey
		/// </summary>
		public const string CPModulKey = "PModulKey";
		/// <summary>
		/// SQLAlias PMutdatetime
		/// </summary>
		public const string CPMutdatetime = "PMutdatetime";
		/// <summary>
		/// SQLAlias PMutdatetimeFormattedStringDate
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>
		/// SQLAlias PMutUsr
		/// </summary>
		public const string CPMutUsr = "PMutUsr";
		/// <summary>
		/// SQLAlias PMutUsrNameVorname
		/// </summary>
		public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
		/// <summary>
		/// SQLAlias PMandHerk
		/// </summary>
		public const string CPMandHerk = "PMandHerk";
		/// <summary>
		/// SQLAlias PErfDatum
		/// </summary>
		public const string CPErfDatum = "PErfDatum";
		/// <summary>
		/// SQLAlias PErfDatumFormattedStringDate
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		/// <summary>
		/// SQLAlias PErfUser
		/// </summary>
		public const string CPErfUser = "PErfUser";
		/// <summary>
		/// SQLAlias PErfUserNameVorname
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>
		/// SQLAlias PRolleSp
		/// </summary>
		public const string CPRolleSp = "PRolleSp";
		/// <summary>
		/// SQLAlias PRowid
		/// </summary>
		public const string CPRowid = "PRowid";
		/// <summary>
		/// SQLAlias PArtikelArtText
		/// </summary>
		public const string CPArtikelArtText = "PArtikelArtText";
		/// <summary>
		/// SQLAlias PArtikelExtBez
		/// </summary>
		public const string CPArtikelExtBez = "PArtikelExtBez";
		/// <summary>
		/// SQLAlias PBfsFeldName
		/// </summary>
		public const string CPBfsFeldName = "PBfsFeldName";
		/// <summary>
		/// SQLAlias PBfsFeldNrText
		/// </summary>
		public const string CPBfsFeldNrText = "PBfsFeldNrText";
		/// <summary>
		/// SQLAlias PObjektText
		/// </summary>
		public const string CPObjektText = "PObjektText";
		public const int CColumnCount = 18;
		private static TableInfo sTableInfo = null;
		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Baseclass for generated DataObjects
		/// </summary>
		protected ALBfsObjparaBase() 
		{
			// The data array is sized to CColumnCount. This must equal the highest slot index, 17,
			// plus one. If it is smaller, the slot accesses fail.
			ObjectData = CColumnCount;
		}
		protected ALBfsObjparaBase( SerializationInfo pInfo, StreamingContext pContext ) : base( pInfo, pContext )
		{ }

		public static Type PEntityType 
		{
			get 
			{
				return typeof( ALBfsObjpara );
			}
		}

		public override IGCache PIGCache 
		{
			get 
			{
				return GetIGCache();
			}
		}

		/// <summary>
		/// TableInfo of DataObject Ch.Norrolix.OpenEyeAL.DbObjects.ALBfsObjpara
		/// </summary>
		public override TableInfo PTableInfo 
		{
			get 
			{
				return GetTableInfo();
			}

		}

		/// <summary>
		/// Prefix for all text prompts
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}

		/// <summary>
		/// Interface to iG Journal
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				if(journalKeyInterface == null)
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

		/// <summary>
		/// IGKeyBase (Contains production PK as strings)
		/// </summary>
		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}

		/// <summary>
		/// Dateformat for inserting MutdatetimeFormattedStringDate 
		/// "dd.MM.yyyy HH:mm:ss" is default.
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			// The backing field is static, so setting this on one instance changes the format for
			// every ALBfsObjpara.
			get { return pmutdatetimeDateFormat; }
			set { pmutdatetimeDateFormat = value; }
		}

		/// <summary>
		/// Dateformat for inserting ErfDatumFormattedStringDate 
		/// "dd.MM.yyyy HH:mm:ss" is default.
		/// </summary>
		public string PErfDatumDateFormat
		{
			// This format is shared across all instances in the same way as
			// PMutdatetimeDateFormat.
			get { return perfdatumDateFormat; }
			set { perfdatumDateFormat = value; }
		}
		/// <summary>
		/// Get/Set Value ObpaNrInt
		/// </summary>
		public int PObpaNrIntKey 
		{
			get 
			{ 
				// This key reads 0 only when the slot is null, while the other int fields use
				// IsFilled. An insert with numbering disabled relies on a value having been set
				// here.
				if(IsNull(0))
					PObpaNrIntKey = 0;

				return (int)this[0];
			}
			set 					
			{ 
				SetValue(0, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value BfsFeldNr
		/// </summary>
		public int PBfsFeldNr 
		{
			get 
			{ 
				// Reading an unfilled field stores 0 through the setter. A read can therefore
				// change the object's values, and may mark it dirty.
				if(!IsFilled(1))
					PBfsFeldNr = 0;

				return (int)this[1];
			}
			set 					
			{ 
				SetValue(1, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value ObjFeldNr
		/// </summary>
		public int PObjFeldNr 
		{
			get 
			{ 
				if(!IsFilled(2))
					PObjFeldNr = 0;

				return (int)this[2];
			}
			set 					
			{ 
				SetValue(2, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value ObjZusatz
		/// </summary>
		public int PObjZusatz 
		{
			get 
			{ 
				if(!IsFilled(3))
					PObjZusatz = 0;

				return (int)this[3];
			}
			set 					
			{ 
				SetValue(3, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value ArtikelArt
		/// </summary>
		public int PArtikelArt 
		{
			get 
			{ 
				if(!IsFilled(4))
					PArtikelArt = 0;

				return (int)this[4];
			}
			set 					
			{ 
				SetValue(4, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value ParaArt
		/// </summary>
		public int PParaArt 
		{
			get 
			{ 
				if(!IsFilled(5))
					PParaArt = 0;

				return (int)this[5];
			}
			set 					
			{ 
				SetValue(5, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value RolleTut
		/// </summary>
		public int PRolleTut 
		{
			get 
			{ 
				if(!IsFilled(6))
					PRolleTut = 0;

				return (int)this[6];
			}
			set 					
			{ 
				SetValue(6, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value RolleBfs
		/// </summary>
		public int PRolleBfs 
		{
			get 
			{ 
				if(!IsFilled(7))
					PRolleBfs = 0;

				return (int)this[7];
			}
			set 					
			{ 
				SetValue(7, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value Skos2005
		/// </summary>
		public int PSkos2005 
		{
			get 
			{ 
				if(!IsFilled(8))
					PSkos2005 = 0;

				return (int)this[8];
			}
			set 					
			{ 
				SetValue(8, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value MandantKey
		/// </summary>
		public int PMandantKey 
		{
			get 
			{ 
				// An unfilled tenant key takes the logged-in user's tenant on first read. The same
				// object read under another login gets a different value.
				if(!IsFilled(9))
					PMandantKey = LoginUser.PUserInfo.PMandant;

				return (int)this[9];
			}
			set 					
			{ 
				SetValue(9, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value ModulKey
		/// </summary>
		public int PModulKey 
		{
			get 
			{ 
				// An unfilled module key takes the logged-in user's module on first read, in the
				// same way as the tenant key.
				if(!IsFilled(10))
					PModulKey = LoginUser.PUserInfo.PModul;

				return (int)this[10];
			}
			set 					
			{ 
				SetValue(10, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value Mutdatetime
		/// </summary>
		public object PMutdatetime 
		{
			get 
			{
				// DBNull is returned rather than DateTime.MinValue so that callers and the
				// formatted property can tell a missing date apart.
				if(IsNullDate(11))
					return DBNull.Value;
				else
					return (DateTime)this[11];
			}
		}
		/// <summary>
		/// Get Value MutdatetimeFormattedStringDate
		/// Format: PMutdatetimeDateFormat ("dd.MM.yyyy HH:mm:ss" defined in ALBfsObjparaBase) <BR></BR>
		/// Additional data column which was defined in the style sheet
		/// </summary>
		public string PMutdatetimeFormattedStringDate 
		{
			get 
			{
				// The format uses the invariant culture, so the output does not depend on the
				// user's regional settings. With the default format, 5 March 2024 14:07:09 gives
				// "05.03.2024 14:07:09".
				if (IsNull(PMutdatetime))
					return "";
				else
					return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Get/Set Value MutUsr
		/// </summary>
		public int PMutUsr 
		{
			get 
			{ 
				// The unfilled default here is -1, not 0. The setter passes false as its third
				// argument, unlike the data-field setters.
				if(!IsFilled(12))
					PMutUsr = -1;

				return (int)this[12];
			}
			set 					
			{ 
				SetValue(12, value, false); 
				
			}
		}
		/// <summary>
		/// Get Value MutUsrNameVorname
		/// Additional data column which was defined in the style sheet
		/// </summary>
		public string PMutUsrNameVorname 
		{
			get 
			{
				// This looks up the user for every read, with no caching in this class. Binding
				// this property to a large grid causes one lookup per row.
				UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner( PMutUsr );
				if(userInfo != null)
					return userInfo.PBenutzerNameVorname;
				else
					return "";
			}
		}
		/// <summary>
		/// Get/Set Value MandHerk
		/// </summary>
		public int PMandHerk 
		{
			get 
			{ 
				// The origin tenant also defaults to the logged-in user's tenant when unfilled.
				if(!IsFilled(13))
					PMandHerk = LoginUser.PUserInfo.PMandant;

				return (int)this[13];
			}
			set 					
			{ 
				SetValue(13, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value ErfDatum
		/// </summary>
		public object PErfDatum 
		{
			get 
			{
				if(IsNullDate(14))
					return DBNull.Value;
				else
					return (DateTime)this[14];
			}
		}
		/// <summary>
		/// Get Value ErfDatumFormattedStringDate
		/// Format: PErfDatumDateFormat ("dd.MM.yyyy HH:mm:ss" defined in ALBfsObjparaBase) <BR></BR>
		/// Additional data column which was defined in the style sheet
		/// </summary>
		public string PErfDatumFormattedStringDate 
		{
			get 
			{
				if (IsNull(PErfDatum))
					return "";
				else
					return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Get/Set Value ErfUser
		/// </summary>
		public int PErfUser 
		{
			get 
			{ 
				if(!IsFilled(15))
					PErfUser = -1;

				return (int)this[15];
			}
			set 					
			{ 
				SetValue(15, value, false); 
				
			}
		}
		/// <summary>
		/// Get Value ErfUserNameVorname
		/// Additional data column which was defined in the style sheet
		/// </summary>
		public string PErfUserNameVorname 
		{
			get 
			{
				UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner( PErfUser );
				if(userInfo != null)
					return userInfo.PBenutzerNameVorname;
				else
					return "";
			}
		}
		/// <summary>
		/// Get/Set Value RolleSp
		/// </summary>
		public int PRolleSp 
		{
			get 
			{ 
				if(!IsFilled(16))
					PRolleSp = 0;

				return (int)this[16];
			}
			set 					
			{ 
				SetValue(16, value); 
				
			}
		}
		/// <summary>
		/// Get/Set Value Rowid
		/// </summary>
		public byte[] PRowid 
		{
			get 
			{
				// A null rowid becomes an empty array. HasNewerVersion then compares that empty
				// array with the stored value, so an unsaved object reports a newer version
				// whenever a row with the same key exists.
				if( IsNull(17) )
					PRowid = new byte[0];
				return (byte[])this[17]; 
			}
			set 
			{ 
				SetValue(17, value, false); 
				
			}
		}
		/// <summary>
		/// Get/Set Value ArtikelArtText
		/// </summary>
		public virtual string PArtikelArtText 
		{
			get 
			{
				throw new Exception("Property: ALBfsObjpara:PArtikelArtText not implemented!");
			}
			set 
			{ 
			}
		}
		/// <summary>
		/// Get/Set Value ArtikelExtBez
		/// </summary>
		public virtual string PArtikelExtBez 
		{
			get 
			{
				throw new Exception("Property: ALBfsObjpara:PArtikelExtBez not implemented!");
			}
			set 
			{ 
			}
		}
		/// <summary>
		/// Get/Set Value BfsFeldName
		/// </summary>
		public virtual string PBfsFeldName 
		{
			get 
			{
				throw new Exception("Property: ALBfsObjpara:PBfsFeldName not implemented!");
			}
			set 
			{ 
			}
		}
		/// <summary>
		/// Get/Set Value BfsFeldNrText
		/// </summary>
		public virtual string PBfsFeldNrText 
		{
			get 
			{
				throw new Exception("Property: ALBfsObjpara:PBfsFeldNrText not implemented!");
			}
			set 
			{ 
			}
		}
		/// <summary>
		/// Get/Set Value ObjektText
		/// </summary>
		public virtual string PObjektText 
		{
			get 
			{
				throw new Exception("Property: ALBfsObjpara:PObjektText not implemented!");
			}
			set 
			{ 
			}
		}

		public ALBfsObjfelder PFkBfsObjparaBfsObjfelder
		{
			get
			{
				return GetFkBfsObjparaBfsObjfelder(null );
			}
		}
		
		
		/// <summary>
		/// Populates the SerializationInfo with the data needed to serialize the object
		/// </summary> 
		/// <param name="pInfo">The SerializationInfo to populate with data.</param>
		/// <param name="pContext">The destination for this serialization.</param>
		public override void GetObjectData( SerializationInfo pInfo, StreamingContext pContext )
		{
			base.GetObjectData( pInfo, pContext );
		}

		//----------------------- Static Functions ------------------------------

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public static void ClearCache()
        {
            GetIGCache().Clear(false);
        }


		/// <summary>
		/// Get all DataObjects of type ALBfsObjpara
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>The requested DataObject.</returns>
		public static ALBfsObjparaSet GetAll( DataBaseHandler pHandler, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "GetAll " );

			string iGCacheKey = "GetAll";
			// The table-wide set is cached under a fixed key, so any caller gets the same set
			// instance until the cache is cleared.
			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) GetAll ", LoggerIG.Priority.INFO );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				
				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044GetAll( pHandler, aSet.PTable, pSelectColumns );

				// Only a full-column result is cached. A partial select goes back to the database
				// every time.
				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) get GetAll ", LoggerIG.Priority.INFO );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "GetAll aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}



		/// <summary>
		/// Get DataObject of type ALBfsObjpara by ObpaNrIntKey
		/// Using MandantKey of UserInfo
		/// Using ModulKey of UserInfo
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pObpaNrInt">ObpaNrIntKey.</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>The requested DataObject.</returns>
		public static ALBfsObjpara GetById( DataBaseHandler pHandler
			, int pObpaNrInt
			, params string[] pSelectColumns )
		{
			return GetById( pHandler
							, pObpaNrInt
							, LoginUser.PUserInfo.PMandant
							, LoginUser.PUserInfo.PModul
							, pSelectColumns );
		}



		/// <summary>
		/// Get DataObject of type ALBfsObjpara by ObpaNrIntKey and MandantKey and ModulKey
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pObpaNrInt">ObpaNrIntKey.</param>
		/// <param name="pMandant">MandantKey.</param>
		/// <param name="pModul">ModulKey.</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>The requested DataObject.</returns>
		public static ALBfsObjpara GetById( DataBaseHandler pHandler
			, int pObpaNrInt
			, int pMandant
			, int pModul
			, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "GetById " );

			// If the cache is configured to load on GetById, the first lookup loads the whole
			// table. Later lookups are then answered from memory.
			if(GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
				GetAll(pHandler);

			// For example, id 12, tenant 3 and module 1 give the cache key "12_3_1". This is the
			// same format GetIGCacheKey produces, so inserted entities match the lookups.
			string iGCacheKey = GetString(pObpaNrInt) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			ALBfsObjpara aALBfsObjpara = (ALBfsObjpara) GetIGCache().GetEntity( iGCacheKey );
			// The key may be cached with a null value. ContainsEntityKey prevents querying the
			// database again for ids known to be missing.
			if (aALBfsObjpara == null && !GetIGCache().ContainsEntityKey( iGCacheKey ))		
			{
				// Once the whole table is cached, a key missing from the cache does not exist. No
				// query is made, and null is cached for that key.
				if(!GetIGCache().PAllDone)
				{
					LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) GetById pObpaNrInt: {0},pMandant: {1},pModul: {2}", pObpaNrInt, pMandant, pModul );

					ALBfsObjparaSet aSet = new ALBfsObjparaSet();
					aSet.Tables.Add( CTableName );
					ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
					
					aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044GetById( pHandler, aSet.PTable, pObpaNrInt, pMandant, pModul, pSelectColumns );

					aALBfsObjpara = aSet.GetEntity( 0 );

				}
				// A partial select is never cached, because it would hand incomplete objects to
				// later full lookups.
				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aALBfsObjpara =  (ALBfsObjpara)(GetIGCache().AddEntity( iGCacheKey, aALBfsObjpara ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) GetById: pObpaNrInt: {0},pMandant: {1},pModul: {2}", pObpaNrInt, pMandant, pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "GetById " );
			return aALBfsObjpara;
		}



		//----------------------- Save Functions --------------------------------

		/// <summary>
		/// Check if there is a newer version in the database than the DataObjects rowid value
		/// </summary>
		/// <param name="pHandler">The database handler to use</param>
		/// <returns>true if a newer version was found, false if not</returns>
		public override bool HasNewerVersion( DataBaseHandler pHandler )
		{
			byte[] bytesInDB = new byte[0];
			byte[] bytesInObject = new byte[0];
			bytesInObject = PRowid;

			// The key values are ints, so concatenating them into the SQL text cannot inject text.
			string sql = "Select rowid From BFS_OBJPARA where OBPA_NR_INT=" + PObpaNrIntKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
			DataTable _dTReadRowid = new DataTable();
			DataHelper.AddNewColumn( _dTReadRowid, "rowid", typeof(byte[]) );
			ALCommandExecutorBase.FillDataTableForSqlCommand( pHandler, sql, _dTReadRowid );
			// If no row with the key exists, bytesInDB stays empty. An object that also has an
			// empty rowid then counts as up to date.
			if(_dTReadRowid.Rows.Count > 0)
				bytesInDB = (byte[])_dTReadRowid.Rows[0][0];

			if(!IGCompare.AssertEqual(bytesInObject, bytesInDB))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Sets the creation date (ERF_DATUM) to the specified  
		/// value in the database
		/// </summary>
		/// <param name="pHandler">DataBaseHandler</param>
		/// <param name="pValue">The Datetime to update to</param>
		public override void SetCDate( DataBaseHandler pHandler, DateTime pValue )
		{
			UpdateField( pHandler, "ERF_DATUM", pValue );
		}

		/// <summary>
		/// Sets the modifation date (MUTDATETIME) to the specified 
		/// value in the database
		/// </summary>
		/// <param name="pHandler">DataBaseHandler</param>
		/// <param name="pValue">The Datetime to update to</param>
		public override void SetMDate( DataBaseHandler pHandler, DateTime pValue )
		{
			UpdateField( pHandler, "MUTDATETIME", pValue );
		}

		/// <summary>
		/// Updates the specified column to the specified 
		/// value in the database. Use with caution!
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pFieldName">Name of the column</param>
		/// <param name="pValue">The value to update to</param>
		public override void UpdateField( DataBaseHandler pHandler, string pFieldName, object pValue )
		{
			// The field name is placed directly into the SQL text. Only plain identifiers are
			// accepted, so the name cannot carry extra SQL.
			if(pFieldName == null || !Regex.IsMatch(pFieldName, "^[A-Za-z_][A-Za-z0-9_]*$"))
				throw new ArgumentException("Invalid field name", "pFieldName");

			DataBaseHandler dBHandler = pHandler;
			// Without a handler, this method opens its own transaction and commits it. With a
			// handler, the caller owns commit and rollback.
			if(dBHandler == null)
			{
				dBHandler  = new ALDataBaseHandler();
				dBHandler.BeginTransaction();
			}

			// This writes straight to the table, bypassing the stored procedures. The rowid, the
			// cache and this object's field values are not updated.
			string cmdText = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO( dBHandler ), CTableName, pFieldName, "OBPA_NR_INT=@OBPA_NR_INT AND MANDANT=@MANDANT AND MODUL=@MODUL");
			IDbCommand dBCommand = DataBaseFactory.CreateTextCommand( dBHandler, cmdText );
			DataBaseFactory.AddParameter( dBCommand, dBHandler, "OBPA_NR_INT", PObpaNrIntKey, false );
			DataBaseFactory.AddParameter( dBCommand, dBHandler, "MANDANT", PMandantKey, false );
			DataBaseFactory.AddParameter( dBCommand, dBHandler, "MODUL", PModulKey, false );
			DataBaseFactory.AddParameter( dBCommand, dBHandler, pFieldName, pValue, false );
			ALCommandExecutorBase.ExecuteSqlCommand( dBHandler, dBCommand );

			// The commit happens only for the handler created locally. If the command throws
			// first, that transaction is neither committed nor rolled back here.
			if(pHandler == null)
				dBHandler.Commit();
		}

		/// <summary>
		/// Returns the where clause for a unique index
		/// </summary>
		public override string GetWhereClause()
		{
			return " where OBPA_NR_INT=" + PObpaNrIntKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
		}
		/// <summary>
		/// Queries DataObjects of type ALBfsObjpara by columns BfsFeldNr, ObjFeldNr, ObjZusatz, Skos2005, Mandant, Modul and other columns
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pBfsFeldNr">FieldValue for field BfsFeldNr</param>
		/// <param name="pObjFeldNr">FieldValue for field ObjFeldNr</param>
		/// <param name="pObjZusatz">FieldValue for field ObjZusatz</param>
		/// <param name="pSkos2005">FieldValue for field Skos2005</param>
		/// <param name="pMandant">FieldValue for field Mandant</param>
		/// <param name="pModul">FieldValue for field Modul</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>An ALBfsObjparaSet with all result DataObjects.</returns>
		public static ALBfsObjparaSet QueryCheckParaVorh( DataBaseHandler pHandler, 
			int pBfsFeldNr, int pObjFeldNr, int pObjZusatz, int pSkos2005, int pMandant, int pModul, 
			params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "QueryCheckParaVorh " );
			// If building the key throws, the key stays null, and the lookup and add run with a
			// null key. The false argument differs from GetAll's cache calls.
			string iGCacheKey = null;
			try
			{
				iGCacheKey = "ALe0044CheckParaVorh_" + GetString(pBfsFeldNr) + "_" + GetString(pObjFeldNr) + "_" + GetString(pObjZusatz) + "_" + GetString(pSkos2005) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}

			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey, false );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) QueryCheckParaVorh pBfsFeldNr: {0},pObjFeldNr: {1},pObjZusatz: {2},pSkos2005: {3},pMandant: {4},pModul: {5}",  pBfsFeldNr,  pObjFeldNr,  pObjZusatz,  pSkos2005,  pMandant,  pModul );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( ALBfsObjparaBase.CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044CheckParaVorh( pHandler
					, aSet.Tables[0]
					, pBfsFeldNr, pObjFeldNr, pObjZusatz, pSkos2005, pMandant, pModul
					, pSelectColumns );

				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet, false ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) QueryCheckParaVorh pBfsFeldNr: {0},pObjFeldNr: {1},pObjZusatz: {2},pSkos2005: {3},pMandant: {4},pModul: {5}",  pBfsFeldNr,  pObjFeldNr,  pObjZusatz,  pSkos2005,  pMandant,  pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "QueryCheckParaVorh aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}
		/// <summary>
		/// Queries DataObjects of type ALBfsObjpara by columns Mandant, Modul and other columns
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pMandant">FieldValue for field Mandant</param>
		/// <param name="pModul">FieldValue for field Modul</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>An ALBfsObjparaSet with all result DataObjects.</returns>
		public static ALBfsObjparaSet QueryDzBHbyMaMo( DataBaseHandler pHandler, 
			int pMandant, int pModul, 
			params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "QueryDzBHbyMaMo " );
			string iGCacheKey = null;
			try
			{
				iGCacheKey = "ALe0044DzBHbyMaMo_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}

			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey, false );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) QueryDzBHbyMaMo pMandant: {0},pModul: {1}",  pMandant,  pModul );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( ALBfsObjparaBase.CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044DzBHbyMaMo( pHandler
					, aSet.Tables[0]
					, pMandant, pModul
					, pSelectColumns );

				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet, false ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) QueryDzBHbyMaMo pMandant: {0},pModul: {1}",  pMandant,  pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "QueryDzBHbyMaMo aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}
		/// <summary>
		/// Queries DataObjects of type ALBfsObjpara by columns Mandant, Modul and other columns
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pMandant">FieldValue for field Mandant</param>
		/// <param name="pModul">FieldValue for field Modul</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>An ALBfsObjparaSet with all result DataObjects.</returns>
		public static ALBfsObjparaSet QueryMandMod( DataBaseHandler pHandler, 
			int pMandant, int pModul, 
			params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "QueryMandMod " );
			string iGCacheKey = null;
			try
			{
				iGCacheKey = "ALe0044MandMod_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}

			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey, false );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) QueryMandMod pMandant: {0},pModul: {1}",  pMandant,  pModul );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( ALBfsObjparaBase.CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044MandMod( pHandler
					, aSet.Tables[0]
					, pMandant, pModul
					, pSelectColumns );

				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet, false ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) QueryMandMod pMandant: {0},pModul: {1}",  pMandant,  pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "QueryMandMod aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}
		/// <summary>
		/// Queries DataObjects of type ALBfsObjpara by columns RolleTut, RolleSp, Mandant, Modul and other columns
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pRolleTut">FieldValue for field RolleTut</param>
		/// <param name="pRolleSp">FieldValue for field RolleSp</param>
		/// <param name="pMandant">FieldValue for field Mandant</param>
		/// <param name="pModul">FieldValue for field Modul</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>An ALBfsObjparaSet with all result DataObjects.</returns>
		public static ALBfsObjparaSet QueryPaPaRolle( DataBaseHandler pHandler, 
			int pRolleTut, int pRolleSp, int pMandant, int pModul, 
			params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "QueryPaPaRolle " );
			string iGCacheKey = null;
			try
			{
				iGCacheKey = "ALe0044PaPaRolle_" + GetString(pRolleTut) + "_" + GetString(pRolleSp) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}

			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey, false );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) QueryPaPaRolle pRolleTut: {0},pRolleSp: {1},pMandant: {2},pModul: {3}",  pRolleTut,  pRolleSp,  pMandant,  pModul );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( ALBfsObjparaBase.CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044PaPaRolle( pHandler
					, aSet.Tables[0]
					, pRolleTut, pRolleSp, pMandant, pModul
					, pSelectColumns );

				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet, false ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) QueryPaPaRolle pRolleTut: {0},pRolleSp: {1},pMandant: {2},pModul: {3}",  pRolleTut,  pRolleSp,  pMandant,  pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "QueryPaPaRolle aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}
		/// <summary>
		/// Queries DataObjects of type ALBfsObjpara by columns Mandant, Modul and other columns
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pMandant">FieldValue for field Mandant</param>
		/// <param name="pModul">FieldValue for field Modul</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>An ALBfsObjparaSet with all result DataObjects.</returns>
		public static ALBfsObjparaSet QueryTabVerzBfsTabVerzByMaMo( DataBaseHandler pHandler, 
			int pMandant, int pModul, 
			params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "QueryTabVerzBfsTabVerzByMaMo " );
			string iGCacheKey = null;
			try
			{
				iGCacheKey = "ALe0044TabVerzBfsTabVerzByMaMo_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}

			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey, false );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) QueryTabVerzBfsTabVerzByMaMo pMandant: {0},pModul: {1}",  pMandant,  pModul );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( ALBfsObjparaBase.CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044TabVerzBfsTabVerzByMaMo( pHandler
					, aSet.Tables[0]
					, pMandant, pModul
					, pSelectColumns );

				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet, false ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) QueryTabVerzBfsTabVerzByMaMo pMandant: {0},pModul: {1}",  pMandant,  pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "QueryTabVerzBfsTabVerzByMaMo aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}
		/// <summary>
		/// Queries DataObjects of type ALBfsObjpara by columns Mandant, Modul and other columns
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pMandant">FieldValue for field Mandant</param>
		/// <param name="pModul">FieldValue for field Modul</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>An ALBfsObjparaSet with all result DataObjects.</returns>
		public static ALBfsObjparaSet QueryTutBHbyMaMo( DataBaseHandler pHandler, 
			int pMandant, int pModul, 
			params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "QueryTutBHbyMaMo " );
			string iGCacheKey = null;
			try
			{
				iGCacheKey = "ALe0044TutBHbyMaMo_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}

			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey, false );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) QueryTutBHbyMaMo pMandant: {0},pModul: {1}",  pMandant,  pModul );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( ALBfsObjparaBase.CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044TutBHbyMaMo( pHandler
					, aSet.Tables[0]
					, pMandant, pModul
					, pSelectColumns );

				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet, false ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) QueryTutBHbyMaMo pMandant: {0},pModul: {1}",  pMandant,  pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "QueryTutBHbyMaMo aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}
		/// <summary>
		/// Queries DataObjects of type ALBfsObjpara by columns FeldName, Mandant, Modul and other columns
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pFeldName">FieldValue for field FeldName</param>
		/// <param name="pMandant">FieldValue for field Mandant</param>
		/// <param name="pModul">FieldValue for field Modul</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>An ALBfsObjparaSet with all result DataObjects.</returns>
		public static ALBfsObjparaSet ALuObjParaTabEintrByBfsFeldName( DataBaseHandler pHandler, 
			string pFeldName, int pMandant, int pModul, 
			params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "ALuObjParaTabEintrByBfsFeldName " );
			string iGCacheKey = null;
			try
			{
				// pFeldName is the only string part of this key. A name containing "_" can give
				// the same key as a different combination of parameters.
				iGCacheKey = "ALuObjParaTabEintrByBfsFeldName_" + GetString(pFeldName) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch {}

			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey, false );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) ALuObjParaTabEintrByBfsFeldName pFeldName: {0},pMandant: {1},pModul: {2}",  pFeldName,  pMandant,  pModul );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( ALBfsObjparaBase.CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALuObjParaTabEintrByBfsFeldName( pHandler
					, aSet.Tables[0]
					, pFeldName, pMandant, pModul
					, pSelectColumns );

				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet, false ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) ALuObjParaTabEintrByBfsFeldName pFeldName: {0},pMandant: {1},pModul: {2}",  pFeldName,  pMandant,  pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "ALuObjParaTabEintrByBfsFeldName aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}
		/// <summary>
		/// Gets DataObjects of type ALBfsObjpara by ForeignKeyInfo FkBfsObjparaBfsObjfelder
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pObjFeldNr">Value for field ObjFeldNr</param>
		/// <param name="pMandant">Value for field Mandant</param>
		/// <param name="pModul">Value for field Modul</param>
		/// <param name="pSelectColumns">optional list of columns for partial select mode</param>
		/// <returns>An ALBfsObjparaSet with all result DataObjects.</returns>
		public static ALBfsObjparaSet GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelder( DataBaseHandler pHandler, int pObjFeldNr, int pMandant, int pModul, 
			params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelder " );

			string iGCacheKey = "FKFkBfsObjparaBfsObjfelder_" + GetString(pObjFeldNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			ALBfsObjparaSet aSet = (ALBfsObjparaSet) GetIGCache().GetSet( iGCacheKey );
			if (aSet == null)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(uncached) GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelder pObjFeldNr: {0},pMandant: {1},pModul: {2}", pObjFeldNr, pMandant, pModul );

				aSet = new ALBfsObjparaSet();
				aSet.Tables.Add( CTableName );
				// For a partial select, the schema is built from the requested columns so that the
				// returned rows match the table layout.
				if(StoredProcCallBase.HasSelectColumns( pSelectColumns ))
				{
					//to make ALDataSetHelper.FillDataTableXml work !
					ALBfsObjpara aObject = new ALBfsObjpara();
					aObject.FillSchemaForPartialSelect( aSet.PTable, "", pSelectColumns );
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableBfsObjpara( aSet.PTable, "" );
				}

				aSet = (ALBfsObjparaSet) ALStoredProcCallBase.ALe0044gf0043_1( pHandler, aSet.Tables[0], pObjFeldNr, pMandant, pModul, pSelectColumns );

				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns ))
					aSet = (ALBfsObjparaSet)(GetIGCache().AddSet( iGCacheKey, aSet ));
			}
			else
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) get GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelder pObjFeldNr: {0},pMandant: {1},pModul: {2}", pObjFeldNr, pMandant, pModul );
			}
			
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelder aSet.PCount: {0}", aSet.PCount );
			return aSet;
		}
		
		
		/// <summary>
		/// Gets the number of DataObjects of type ALBfsObjpara by ForeignKeyInfo FkBfsObjparaBfsObjfelder
		/// </summary>
		/// <param name="pHandler">The DataBaseHandler to use</param>
		/// <param name="pObjFeldNr">Value for field ObjFeldNr</param>
		/// <param name="pMandant">Value for field Mandant</param>
		/// <param name="pModul">Value for field Modul</param>
		/// <returns>The number of DataObjects.</returns>
		public static int GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelderCount( DataBaseHandler pHandler, int pObjFeldNr, int pMandant, int pModul )
		{
			int iDataObjectCount = 0;

			string iGCacheKey = "FKFkBfsObjparaBfsObjfelder_" + GetString(pObjFeldNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			iDataObjectCount = GetIGCache().GetRowCount(iGCacheKey);
			// A negative count means the cache holds no count for this key. Zero is a valid cached
			// count.
			if (iDataObjectCount >= 0)		
			{
				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "(cached) get GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelderCount pObjFeldNr: {0},pMandant: {1},pModul: {2}", pObjFeldNr, pMandant, pModul );
			}
			else
			{

				LoggerIG.Perform( typeof( ALBfsObjparaBase ), "get GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelderCount pObjFeldNr: {0},pMandant: {1},pModul: {2}", pObjFeldNr, pMandant, pModul );
				// The parameters are ints, so concatenating them into the SQL text cannot inject
				// text.
				string sql = "Select Count(*) From BFS_OBJPARA where OBJ_FELD_NR=" + pObjFeldNr + " and MANDANT=" + pMandant + " and MODUL=" + pModul;

				DataSet aDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, sql);
				iDataObjectCount = Convert.ToInt32(aDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(iGCacheKey, iDataObjectCount);
			}
			return iDataObjectCount;
		}
		public ALBfsObjfelder GetFkBfsObjparaBfsObjfelder( DataBaseHandler pHandler, params string[] pSelectColumns )
		{
			// A missing parent row yields an empty new object, never null. Callers cannot tell
			// "not found" by a null check.
			ALBfsObjfelder aALBfsObjfelder = ALBfsObjfelderBase.GetById(pHandler, PObjFeldNr, PMandantKey, PModulKey, pSelectColumns);
			if(aALBfsObjfelder == null)
				aALBfsObjfelder = new ALBfsObjfelder();
			 return aALBfsObjfelder;
		}
		/// <summary>
		/// Get an array of primary keys for all tables used in this object 
		/// </summary>
		/// <returns>An array of primary keys.</returns>
		public object[] GetPKs()
		{
			ArrayList aKeyList = new ArrayList();
			aKeyList.Add(PObpaNrIntKey);
			aKeyList.Add(PMandantKey);
			aKeyList.Add(PModulKey);
			return ((object[])(aKeyList.ToArray( typeof( object ) ) ));
		}
		/// <summary>
		/// Saves DataObject into database
		/// Inserts all records if IsNew is true, updates all dirty records if IsDirty is true
		/// deletes all records if IsToDelete is true
		/// </summary>
		/// <remarks>
		/// Returns 0 if nothing was saved, otherwise the result of the
		/// insert, update or delete call.
		/// </remarks>
		public int Save( DataBaseHandler pHandler )
		{
			// Delete is checked before insert. An object that is both new and marked for deletion
			// goes to Delete, where the stored procedure finds no row and the call throws.
			if (!CheckBeforeSave())
				return 0;
			else if (PIsToDelete)
				return Delete( pHandler );
			else if (PIsNew)
				return Insert( pHandler );
			else
			{
				// These two arrays are built but not read in this method. Building them still
				// calls every getter, and getters of unfilled fields write defaults into the
				// object. For example, PMandantKey writes the login user's tenant.
				object[] aKeyobject = new object[11] {PObpaNrIntKey, PBfsFeldNr, PObjFeldNr, PObjZusatz, PArtikelArt, PParaArt, PRolleTut, PRolleBfs, PSkos2005, PMandantKey, PModulKey};
				object[] aColobject = new object[7] {PMutdatetime, PMutUsr, PMandHerk, PErfDatum, PErfUser, PRolleSp, PRowid};

				if (PIsDirty)
					return SaveChanges( pHandler );
				else
				{
					LoggerIG.Debug( typeof( ALBfsObjparaBase ), "Save ignored object is not dirty " , LoggerIG.Priority.NOTICE );
					return 0;
				}
			}
		}


		//---------------------------------------------------------------------------------------------
		// Privates		
		/// <summary>
		/// Private Function Insert
		/// </summary>
		/// <param name="pHandler">Database handler</param>
		/// <returns>1 if insert was successfull</returns>
		private int Insert( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "Insert " );


			// The key is taken from ALNummerator only when numbering is enabled. Otherwise the
			// caller must set PObpaNrIntKey before Save, and the unfilled value reads as 0.
			if (!this.disableNumerator)
			{
				// This call draws a new key number on every insert attempt, including attempts
				// that then fail.
				PObpaNrIntKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}

			int results = ALStoredProcCallBase.ALe0044Create( pHandler
				, PObpaNrIntKey, (object)PBfsFeldNr
				, (object)PObjFeldNr
				, (object)PObjZusatz
				, (object)PArtikelArt
				, (object)PParaArt
				, (object)PRolleTut
				, (object)PRolleBfs
				, (object)PSkos2005
				, PMandantKey
				, PModulKey
				, PUserInfo.PBenutzerID
				, (object)PMandHerk
				, PUserInfo.PBenutzerID
				, (object)PRolleSp );

			// A failed insert leaves PIsNew set, so a retry takes a fresh key from the numerator.
			if (results <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "Insert " );
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// The timestamp columns are refreshed before the cache and the event listeners see the
			// inserted entity, so they get the rowid and audit fields the database assigned.
			RefreshTimeStamp(pHandler);
			
			GetIGCache().EntityInserted(this);
			this.PIsNew = false;
			this.PIsDirty = false;

			FillJournalKeyInterface(ProcessTyp.INSERT);
			IGDBEvents.EntityInserted( pHandler, this);
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "Insert " );
			return results;
		}

		/// <summary>
		/// Private Function SaveChanges
		/// </summary>
		/// <param name="pHandler">Database handler</param>
		/// <returns>1 if save was successfull</returns>
		private int SaveChanges( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "SaveChanges " );

			int results = ALStoredProcCallBase.ALe0044Update( pHandler
				, PObpaNrIntKey
				, (object)PBfsFeldNr
				, (object)PObjFeldNr
				, (object)PObjZusatz
				, (object)PArtikelArt
				, (object)PParaArt
				, (object)PRolleTut
				, (object)PRolleBfs
				, (object)PSkos2005
				, PMandantKey
				, PModulKey
				, PUserInfo.PBenutzerID
				, (object)PMandHerk
				, (object)PRolleSp
				, PRowid );

			// A result of zero or less is treated as failure. This includes the case where the
			// stored procedure matched no row because the rowid passed in no longer matches.
			if (results <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "Update " );
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// The refresh runs before EntityUpdated, so the cached copy carries the new rowid. A
			// later save from the cache would otherwise send a stale rowid.
			RefreshTimeStamp(pHandler);
			
			GetIGCache().EntityUpdated(this);
			this.PIsDirty = false;

			FillJournalKeyInterface(ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged( pHandler, this);
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "SaveChanges " );
			return results;
		}

		/// <summary>
		/// Private Function Delete
		/// </summary>
		/// <param name="pHandler">Database handler</param>
		/// <returns>1 if delete was successfull</returns>
		private int Delete( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "Delete " );

			int results = ALStoredProcCallBase.ALe0044Delete( pHandler
				, PObpaNrIntKey, PMandantKey, PModulKey
				, PRowid );

			// A result of zero or less means no row was deleted. The entity stays in its current
			// state, and the cache is told of the error before the exception is thrown.
			if (results <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "Delete " );
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			
			GetIGCache().EntityDeleted(this);
			// After a successful delete the object counts as new again but is save-protected. A
			// later Save will not re-insert it unless the protection is lifted.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.PROTECT_DELETEINDB);

			FillJournalKeyInterface(ProcessTyp.DELETE);
			IGDBEvents.EntityDeleted( pHandler, this);
			LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "Delete " );
			return results;
		}

		/// <summary>
		/// Refresh the timestamp columns of a new or updated ALBfsObjpara
		/// </summary>
		/// <param name="pHandler">Database handler</param>
		private void RefreshTimeStamp( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance( typeof( ALBfsObjparaBase ), "RefreshTimeStamp " );
			try
			{
				DataSet aDataSet = new DataSet();
				aDataSet.Tables.Add("RefreshTimeStampBfsObjpara");
				ALDataSetHelper.FillSchemaForALe0044RefTime(aDataSet.Tables[0] ,"");
				aDataSet = ALStoredProcCallBase.ALe0044RefTime( pHandler, aDataSet.Tables[0]
					,PObpaNrIntKey
					,PMandantKey
					,PModulKey
					 );
				// These positions follow the column order returned by ALe0044RefTime: modification
				// time, modifying user, creation date, creating user and rowid. If the procedure's
				// column order changes, wrong values land in slots 11, 12, 14, 15 and 17.
				this[11] = aDataSet.Tables[0].Rows[0][0];
				this[12] = aDataSet.Tables[0].Rows[0][1];
				this[14] = aDataSet.Tables[0].Rows[0][2];
				this[15] = aDataSet.Tables[0].Rows[0][3];
				// The new rowid is written back here so that the next update or delete passes the
				// version the database now holds. Without this step the next save would fail the
				// concurrency check.
				this[17] = aDataSet.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance( typeof( ALBfsObjparaBase ), "RefreshTimeStamp " );
			}
		}

		/// <summary>
		/// CloneEntity
		/// </summary>
		/// <param name="pIncludeVirtual">true to copy the virtual fields as well</param>
		/// <returns>A copy of this DataObject.</returns>
		public ALBfsObjpara CloneEntity( bool pIncludeVirtual )
		{
			ALBfsObjpara aALBfsObjpara = new ALBfsObjpara();
			base.CloneEntityBase( aALBfsObjpara, pIncludeVirtual );
			return aALBfsObjpara;
		}

		public static IGCache GetIGCache()
		{
			// The cache is created lazily on first use. It is registered as depending on the
			// ALBfsObjfelder cache, with a size argument of 500.
			IGCache aCache = GetTableInfo().PIGCache;
			if (aCache == null)
			{
				aCache = IGCacheCollection.PInstance.GetCache( typeof( ALBfsObjpara ) );
				if (aCache == null)
				{
					aCache = IGCacheCollection.PInstance.CreateCache( typeof( ALBfsObjpara ), typeof( ALBfsObjparaSet ), IGCache.IGCacheTyp.CACHE_NORMAL, 500, false );
					aCache.AddDependCache( typeof( ALBfsObjfelder ) );
					
				}
			}
			return aCache;
		}

		/// <summary>
		/// GetIGCacheKey
		/// </summary>
		/// <returns>The cache key of this DataObject.</returns>
		public override string GetIGCacheKey()
		{
			return GetString(PObpaNrIntKey) + "_"  + GetString(PMandantKey) + "_"  + GetString(PModulKey);
		}

		/// <summary>
		/// Get TableInfo for Ch.Norrolix.OpenEyeAL.DbObjects.ALBfsObjpara
		/// </summary>
		/// <returns>TableInfo for this entity.</returns>
		public static TableInfo GetTableInfo()
		{
			// There will be only one Type of ALBfsObjparaBase so there is no need
			// to synchronize access to sTableInfo
			if (sTableInfo != null)
				return sTableInfo;

			// The table info is built once and kept in a static field. Concurrent first calls may
			// each build one, and the last one wins.
			TableInfo aTableInfo = new TableInfo( CTableName, typeof( ALBfsObjpara ), typeof( ALBfsObjparaSet ), "AL_", true, false, false );
			ColumnInfoCollection aColumnInfoCollection = new ColumnInfoCollection();
			aColumnInfoCollection.Add( new ColumnInfo( 0, "OBPA_NR_INT", CPObpaNrIntKey, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCObpaNrInt", "PColPObpaNrIntKey", true, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 1, "BFS_FELD_NR", CPBfsFeldNr, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCBfsFeldNr", "PColPBfsFeldNr", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 2, "OBJ_FELD_NR", CPObjFeldNr, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCObjFeldNr", "PColPObjFeldNr", false, false, true, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 3, "OBJ_ZUSATZ", CPObjZusatz, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCObjZusatz", "PColPObjZusatz", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 4, "ARTIKEL_ART", CPArtikelArt, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCArtikelArt", "PColPArtikelArt", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 5, "PARA_ART", CPParaArt, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCParaArt", "PColPParaArt", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 6, "ROLLE_TUT", CPRolleTut, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCRolleTut", "PColPRolleTut", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 7, "ROLLE_BFS", CPRolleBfs, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCRolleBfs", "PColPRolleBfs", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 8, "SKOS_2005", CPSkos2005, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCSkos2005", "PColPSkos2005", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 9, "MANDANT", CPMandantKey, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 10, "MODUL", CPModulKey, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, true, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 11, "MUTDATETIME", CPMutdatetime, typeof( object ), typeof( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false,true, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
				// This formatted display column shares index 11 with MUTDATETIME and reads from
				// the same slot.
				aColumnInfoCollection.Add( new ColumnInfo( 11, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof( string ), typeof( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false,true, false, false, false, false, false,true, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 12, "MUT_USR", CPMutUsr, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCMutUsr", "PColPMutUsr", false, false, false, false, true, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
				aColumnInfoCollection.Add( new ColumnInfo( 12, "MutUsrNameVorname", CPMutUsrNameVorname, typeof( string ), typeof( int ), SqlDbType.Int, -1, -1, "", -1, "PColCMutUsrNameVorname", "PColPMutUsrNameVorname", false, false, false, false, true, false,false, false, false, false, false, true,false, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 13, "MAND_HERK", CPMandHerk, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 14, "ERF_DATUM", CPErfDatum, typeof( object ), typeof( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
				aColumnInfoCollection.Add( new ColumnInfo( 14, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof( string ), typeof( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true,false, false, false, false, false, false,true, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 15, "ERF_USER", CPErfUser, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
				aColumnInfoCollection.Add( new ColumnInfo( 15, "ErfUserNameVorname", CPErfUserNameVorname, typeof( string ), typeof( int ), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false,false, false, false, false, false, true,false, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( 16, "ROLLE_SP", CPRolleSp, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCRolleSp", "PColPRolleSp", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			// The rowid column is typed SqlDbType.Timestamp. HasNewerVersion, SaveChanges and
			// Delete compare or pass this value to detect a concurrent change, so it must hold the
			// value read from the database and never one set by the caller.
			aColumnInfoCollection.Add( new ColumnInfo( 17, "rowid", CPRowid, typeof( byte[] ), typeof( byte[] ), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, aTableInfo ) );
			// An index of -1 marks a column with no data slot. The base properties for these
			// columns throw, so derived classes must override them before they are read.
			aColumnInfoCollection.Add( new ColumnInfo( -1, "ArtikelArtText", CPArtikelArtText, typeof( string ), typeof( string ), SqlDbType.VarChar, 0, 0, "", -1, "PColCArtikelArtText", "PColPArtikelArtText", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( -1, "ArtikelExtBez", CPArtikelExtBez, typeof( string ), typeof( string ), SqlDbType.VarChar, 0, 0, "", -1, "PColCArtikelExtBez", "PColPArtikelExtBez", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( -1, "BfsFeldName", CPBfsFeldName, typeof( string ), typeof( string ), SqlDbType.VarChar, 0, 0, "", -1, "PColCBfsFeldName", "PColPBfsFeldName", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( -1, "BfsFeldNrText", CPBfsFeldNrText, typeof( string ), typeof( string ), SqlDbType.VarChar, 0, 0, "", -1, "PColCBfsFeldNrText", "PColPBfsFeldNrText", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );
			aColumnInfoCollection.Add( new ColumnInfo( -1, "ObjektText", CPObjektText, typeof( string ), typeof( string ), SqlDbType.VarChar, 0, 0, "", -1, "PColCObjektText", "PColPObjektText", false, false, false, false, false, false,false, false, false, false, false, false,false, false, false, false, false, true,false, false, false, false, false, aTableInfo ) );


			FKInfoCollection aFKInfoCollection = new FKInfoCollection();
			aFKInfoCollection.Add(new FKInfo("PFkBfsObjparaBfsObjfelder", "BFS_OBJFELDER", aTableInfo));
			aTableInfo.PColumnInfos = aColumnInfoCollection;
			aTableInfo.PFKInfos = aFKInfoCollection;
			aTableInfo.PDataBaseHandlerType = typeof (ALDataBaseHandler);

			sTableInfo = aTableInfo;
			return sTableInfo;
		}

		public static ColumnInfo GetColumnInfoForProperty( string pPropertyName )
		{
			try
			{ 
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch {}
			return null;
		}

		public static ColumnInfo GetColumnInfoForColumn( string pColumnName )
		{
			try
			{ 
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch {}
			return null;
		}

		/// <summary>
		/// Fills the passed in DataSet with the schema of our DataObject
		/// </summary>
		/// <param name="pDataSet">DataSet to fill</param>
		/// <param name="pPrefix">Prefix to append to the column names</param>
		/// <returns>Returns the Filled DataTable</returns>
		public static DataTable FillSchema( DataSet pDataSet, string pPrefix )
		{
			DataTable aTable = null;
			// An existing table is reused as it is, and pPrefix is ignored in that case.
			if (!pDataSet.Tables.Contains( CTableName ))
			{
				aTable = pDataSet.Tables.Add( CTableName );
				ALDataSetHelper.FillSchemaForTableBfsObjpara( aTable, pPrefix );
			}
			aTable = pDataSet.Tables[CTableName];
			return aTable;
		}


	}
}
