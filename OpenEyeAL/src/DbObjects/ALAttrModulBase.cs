using System;
using System.Collections;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	/// <summary>
	/// Base entity for one ATTR_MODUL row. The key is made of five columns: ATTR_MODUL_NR, MANDANT,
	/// MODUL, PA_TYP_NR and ATTR_NR. Values are stored by column index 0..13. Each index must match
	/// both the ColumnInfo order in GetTableInfo and the row order returned by the stored
	/// procedures.
	/// </summary>
	public class ALAttrModulBase : Entity, IConcurrentEntity, IEntity {
		/// <summary>
		/// Prefix für Textmarken. Diese sind für eine evt. Word-Anbindung wichtig
		/// </summary>
		public const string txtMarkenPrefix = "";

		public const string CTableName = "ATTR_MODUL";

		/// <summary>
		/// PropertyName des Zeilenindex
		/// </summary>
		public const string CPRowIndex = "PRowIndex";

		/// <summary>
		/// PropertyName des Datenfelds ATTR_MODUL_NR
		/// </summary>
		public const string CPAttrModulNrKey = "PAttrModulNrKey";

		/// <summary>
		/// PropertyName des Datenfelds MANDANT
		/// </summary>
		public const string CPMandantKey = "PMandantKey";

		/// <summary>
		/// PropertyName des Datenfelds MODUL
		/// </summary>
		public const string CPModulKey = "PModulKey";

		/// <summary>
		/// PropertyName des Datenfelds PA_TYP_NR
		/// </summary>
		public const string CPPaTypNrKey = "PPaTypNrKey";

		/// <summary>
		/// PropertyName des Datenfelds ATTR_NR
		/// </summary>
		public const string CPAttrNrKey = "PAttrNrKey";

		/// <summary>
		/// PropertyName des Datenfelds ATTR_BEZ_TEXT_NR
		/// </summary>
		public const string CPAttrBezTextNr = "PAttrBezTextNr";

		/// <summary>
		/// PropertyName des Datenfelds PRIO
		/// </summary>
		public const string CPPrio = "PPrio";

		/// <summary>
		/// PropertyName des Datenfelds LEERZEILE
		/// </summary>
		public const string CPLeerzeile = "PLeerzeile";

		/// <summary>
		/// PropertyName des Datenfelds MUTDATETIME
		/// </summary>
		public const string CPMutdatetime = "PMutdatetime";

		/// <summary>
		/// PropertyName des Datenfelds MutdatetimeFormattedStringDate
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";

		/// <summary>
		/// PropertyName des Datenfelds MUT_USER
		/// </summary>
		public const string CPMutUser = "PMutUser";

		/// <summary>
		/// PropertyName des Datenfelds MutUserNameVorname
		/// </summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";

		/// <summary>
		/// PropertyName des Datenfelds MAND_HERK
		/// </summary>
		public const string CPMandHerk = "PMandHerk";

		/// <summary>
		/// PropertyName des Datenfelds ERF_DATUM
		/// </summary>
		public const string CPErfDatum = "PErfDatum";

		/// <summary>
		/// PropertyName des Datenfelds ErfDatumFormattedStringDate
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";

		/// <summary>
		/// PropertyName des Datenfelds ERF_USER
		/// </summary>
		public const string CPErfUser = "PErfUser";

		/// <summary>
		/// PropertyName des Datenfelds ErfUserNameVorname
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";

		/// <summary>
		/// PropertyName des Datenfelds rowid
		/// </summary>
		public const string CPRowid = "PRowid";

		/// <summary>
		/// PropertyName des Datenfelds AttrBezTextNrText
		/// </summary>
		public const string CPAttrBezTextNrText = "PAttrBezTextNrText";

		/// <summary>
		/// PropertyName des Datenfelds AttrColumnName
		/// </summary>
		public const string CPAttrColumnName = "PAttrColumnName";

		/// <summary>
		/// PropertyName des Datenfelds AttrTableName
		/// </summary>
		public const string CPAttrTableName = "PAttrTableName";

		/// <summary>
		/// Anzahl der Datenfelder / Spalten
		/// </summary>
		public const int CColumnCount = 14;

		/// <summary>
		/// Built lazily by GetTableInfo and then shared by every instance. Two threads that call it
		/// at the same moment may each build one, and the last one assigned is kept.
		/// </summary>
		private static Ch.Norrolix.DBLayer.Entity.TableInfo sTableInfo = null;
		/// <summary>
		/// This field is static, so setting PMutdatetimeDateFormat on one instance changes the
		/// format for every ALAttrModul.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;
		/// <summary>
		/// This field is static as well, so PErfDatumDateFormat applies to every instance at once.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Konstruktor
		/// </summary>
		protected ALAttrModulBase():base() {
			// Reserves storage for CColumnCount value slots. The three virtual text columns (index
			// -1) get no slot.
			ObjectData = CColumnCount;
		}

		/// <summary>
		/// Konstruktor für den Deserializer
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
	 	protected ALAttrModulBase ( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext ) : base( pInfo, pContext ) {		}

		/// <summary>
		/// Gibt den Typ von Entity zurück
		/// </summary>
		public static Type PEntityType {
			get {
				// Reports the derived type, not this base type, so generic code creates
				// ALAttrModul instances.
				return typeof (ALAttrModul);
			}
		}

		/// <summary>
		/// Gibt den spezifischen Cache für dieses Entity zurück
		/// </summary>
		public override IGCache PIGCache {
			get {
				return GetIGCache();
			}
		}

		/// <summary>
		/// Gibt den TableInfo für dieses Entity zurück
		/// </summary>
		public override Ch.Norrolix.DBLayer.Entity.TableInfo PTableInfo {
			get {
				return GetTableInfo();
			}
		}

		/// <summary>
		/// Gibt den Prefix für die TextMarken zurück
		/// </summary>
		public override string PTextmarkenPrefix {
			get {
				return txtMarkenPrefix;
			}
		}

		/// <summary>
		/// Gibt das interne JournalKeyInterface zurück
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface {

			get{
				// Created on first access so there is always a journal key object to fill after
				// Insert, Update or Delete.
				if (journalKeyInterface == null){
					journalKeyInterface = new JournalKeyInterface ();
				}
				return journalKeyInterface;
			}
			set{
				journalKeyInterface = value;
			}
		}

		/// <summary>
		/// Gibt das interne IGKeyBaseInterface zurück
		/// </summary>
		public override IGKeyBase PIGKeyBase {

			get{
				return igKeyBase;
			}
			set{
				igKeyBase = value;
			}
		}
	
		/// <summary>
		/// Bestimmt, wie PMutdatetime als formattierte Zeichenkette zurückgegeben wird
		/// </summary>
		public string PMutdatetimeDateFormat {
			get {
				return  pmutdatetimeDateFormat;
			}
			set {
				 pmutdatetimeDateFormat = value;
			}
		}

		/// <summary>
		/// Bestimmt, wie PErfDatum als formattierte Zeichenkette zurückgegeben wird
		/// </summary>
		public string PErfDatumDateFormat {
			get {
				return  perfdatumDateFormat;
			}
			set {
				 perfdatumDateFormat = value;
			}
		}

	

		/// <summary>
		/// Spalte ATTR_MODUL_NR.
		/// </summary>
		public int PAttrModulNrKey {
			get {
				// An unfilled key is set from the session's module on first read. The same module
				// value also serves as the default for PModulKey, so both keys start out equal.
				if ( ! IsFilled (0) ){
					PAttrModulNrKey = LoginUser.PUserInfo.PModul;
				}
				return (int) this[0];
			}
			set {
				SetValue ( 0 , value );
			}
		}

		/// <summary>
		/// Spalte MANDANT.
		/// </summary>
		public int PMandantKey {
			get {
				// Defaults to the tenant of the logged-in session. Reading the property therefore
				// writes the value and can mark the entity as changed.
				if ( ! IsFilled (1) ){
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[1];
			}
			set {
				SetValue ( 1 , value );
			}
		}

		/// <summary>
		/// Spalte MODUL.
		/// </summary>
		public int PModulKey {
			get {
				if ( ! IsFilled (2) ){
					PModulKey = LoginUser.PUserInfo.PModul;
				}
				return (int) this[2];
			}
			set {
				SetValue ( 2 , value );
			}
		}

		/// <summary>
		/// Spalte PA_TYP_NR.
		/// </summary>
		public int PPaTypNrKey {
			get {
				// These checks use IsNull rather than IsFilled, so a slot that was never set
				// behaves differently here than it does for the session-defaulted keys above.
				if ( IsNull (3) ){
					PPaTypNrKey = 0;
				}
				return (int) this[3];
			}
			set {
				SetValue ( 3 , value );
			}
		}

		/// <summary>
		/// Spalte ATTR_NR.
		/// </summary>
		public int PAttrNrKey {
			get {
				if ( IsNull (4) ){
					PAttrNrKey = 0;
				}
				return (int) this[4];
			}
			set {
				SetValue ( 4 , value );
			}
		}

		/// <summary>
		/// Spalte ATTR_BEZ_TEXT_NR.
		/// </summary>
		public int PAttrBezTextNr {
			get {
				if ( IsNull (5) ){
					PAttrBezTextNr = 0;
				}
				return (int) this[5];
			}
			set {
				SetValue ( 5 , value );
			}
		}

		/// <summary>
		/// Spalte PRIO.
		/// </summary>
		public short PPrio {
			get {
				// A PRIO that was never set becomes 0 on first read, so Insert always sends a
				// value.
				if ( ! IsFilled (6) ){
					PPrio = 0;
				}
				return (short) this[6];
			}
			set {
				SetValue ( 6 , value );
			}
		}

		/// <summary>
		/// Spalte LEERZEILE.
		/// </summary>
		public short PLeerzeile {
			get {
				if ( IsNull (7) ){
					PLeerzeile = 0;
				}
				return (short) this[7];
			}
			set {
				SetValue ( 7 , value );
			}
		}

		/// <summary>
		/// Spalte MUTDATETIME.
		/// </summary>
		public object PMutdatetime {
			get {
				// Returns DBNull rather than a DateTime so a missing timestamp can be told apart
				// from a real date. For that reason the property type is object.
				if ( IsNullDate ( 8 )) {
					return DBNull.Value;
				}
				return (DateTime) this[8];
			}
		}


		/// <summary>
		/// Spalte MutdatetimeFormattedStringDate.
		/// </summary>
		public string PMutdatetimeFormattedStringDate {
			get {
				// An empty string stands for "no date". The invariant culture keeps the output
				// independent of the machine's regional settings, for example "05.03.2024
				// 14:07:09" with the default format.
				if(IsNull(PMutdatetime)) return "";
				return ( (DateTime) PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Spalte MUT_USER.
		/// </summary>
		public int PMutUser {
			get {
				if ( ! IsFilled (9) ){
					// -1 marks "no user known" until RefreshTimeStamp loads the real value from
					// the database.
					PMutUser = -1;
				}
				return (int) this[9];
			}
			set {
				// The third argument false differs from the data setters. These audit and
				// row-version fields are written only by the database side, through
				// RefreshTimeStamp.
				SetValue ( 9 , value, false);
			}
		}

		/// <summary>
		/// Spalte MutUserNameVorname.
		/// </summary>
		public string PMutUserNameVorname {
			get {
				// Looks the user up again on every read, and returns an empty string when no user
				// matches PMutUser, including the default -1.
				UserInfo zUserInfo =  ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if(null != zUserInfo) return zUserInfo.PBenutzerNameVorname; else return "";
			}
		}

		/// <summary>
		/// Spalte MAND_HERK.
		/// </summary>
		public int PMandHerk {
			get {
				if ( ! IsFilled (10) ){
					// Defaults the originating tenant to the session tenant, the same default
					// PMandantKey uses.
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[10];
			}
			set {
				SetValue ( 10 , value );
			}
		}

		/// <summary>
		/// Spalte ERF_DATUM.
		/// </summary>
		public object PErfDatum {
			get {
				if ( IsNullDate ( 11 )) {
					return DBNull.Value;
				}
				return (DateTime) this[11];
			}
		}


		/// <summary>
		/// Spalte ErfDatumFormattedStringDate.
		/// </summary>
		public string PErfDatumFormattedStringDate {
			get {
				if(IsNull(PErfDatum)) return "";
				return ( (DateTime) PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Spalte ERF_USER.
		/// </summary>
		public int PErfUser {
			get {
				if ( ! IsFilled (12) ){
					PErfUser = -1;
				}
				return (int) this[12];
			}
			set {
				SetValue ( 12 , value, false);
			}
		}

		/// <summary>
		/// Spalte ErfUserNameVorname.
		/// </summary>
		public string PErfUserNameVorname {
			get {
				UserInfo zUserInfo =  ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if(null != zUserInfo) return zUserInfo.PBenutzerNameVorname; else return "";
			}
		}

		/// <summary>
		/// Spalte rowid.
		/// </summary>
		public byte[] PRowid {
			get {
				if ( IsNull (13) ){
					// An empty array stands for "never saved". HasNewerVersion compares against
					// this value.
					PRowid = new byte[]{};
				}
				return (byte[]) this[13];
			}
			set {
				SetValue ( 13 , value, false);
			}
		}



		/// <summary>
		/// Spalte AttrBezTextNrText.
		/// </summary>
		public virtual string PAttrBezTextNrText {
			get {
				// The base class has no source for this text. Only a derived class that overrides
				// it can return a value, and any caller reaching the base getter gets an
				// exception.
				throw new Exception("Property: ALAttrModul:PAttrBezTextNrText not implemented!");
			}
			set {
			}
		}

		/// <summary>
		/// Spalte AttrColumnName.
		/// </summary>
		public virtual string PAttrColumnName {
			get {
				throw new Exception("Property: ALAttrModul:PAttrColumnName not implemented!");
			}
			set {
			}
		}

		/// <summary>
		/// Spalte AttrTableName.
		/// </summary>
		public virtual string PAttrTableName {
			get {
				throw new Exception("Property: ALAttrModul:PAttrTableName not implemented!");
			}
			set {
			}
		}
	
	

		/// <summary>
		/// Definiert, wie das Objekt serialisiert wird
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		public override void GetObjectData ( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext ) {
			base.GetObjectData ( pInfo, pContext );
		}
	
	

		/// <summary>
		/// Löscht den Cache
		/// </summary>
		public static void ClearCache(){
			// Clears the cache shared by all ALAttrModul instances. Later reads go back to the
			// database until the cache is filled again.
			GetIGCache().Clear (false);
		}

		/// <summary>
		/// Sucht die Datensätze aus der Mutter Tabelle
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>

		public static ALAttrModulSet GetAll ( DataBaseHandler  pHandler, params string[] pSelectColumns ) {
			LoggerIG.StartPerformance(typeof(ALAttrModulBase), "GetAll ");
			string zCacheKey = "GetAll";
			// The whole table is cached under one fixed key, "GetAll", independent of tenant or
			// module.
			ALAttrModulSet zSet = (ALAttrModulSet)GetIGCache().GetSet ( zCacheKey );
			if ( zSet == null ) {
				LoggerIG.Perform(typeof(ALAttrModulBase), "(uncached) GetAll ", LoggerIG.Priority.MID);
				zSet = new ALAttrModulSet ();
				zSet.Tables.Add ( CTableName );
				ALDataSetHelper.FillSchemaForTableAttrModul ( zSet.PTable, "" );
				zSet = (ALAttrModulSet)ALStoredProcCallBase.ALe0063GetAll( pHandler, zSet.PTable, pSelectColumns );
				// A result loaded with a restricted column list is returned but never cached.
				// Otherwise later callers would get partially filled rows.
				if ( ! StoredProcCallBase.HasSelectColumns (pSelectColumns)) {
					zSet = (ALAttrModulSet )GetIGCache().AddSet ( zCacheKey, zSet );
				}
			} else {
				LoggerIG.Perform(typeof(ALAttrModulBase), "(cached) get GetAll ", LoggerIG.Priority.MID);
			}
			LoggerIG.EndPerformance(typeof(ALAttrModulBase), "GetAll aSet.PCount: {0}", zSet.PCount);
			return zSet;
		}




		/// <summary>
		/// Sucht den Datensatz anhand des PrimaryKey - je nach Konfiguration inkl. nachladen des GesamtDatenbestandes
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <param name="pPaTypNr">PaTypNr <see cref="PPaTypNrKey"/></param> 
		/// <param name="pAttrNr">AttrNr <see cref="PAttrNrKey"/></param> 
		public static ALAttrModul GetById (DataBaseHandler pHandler, int pPaTypNr, int pAttrNr, params string[] pSelectColumns )
		{
			// Fills ATTR_MODUL_NR and MODUL from the same session module value, matching the
			// property defaults.
			return GetById ( pHandler, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pPaTypNr, pAttrNr, pSelectColumns );
		}




		/// <summary>
		/// Sucht den Datensatz anhand des PrimaryKey - je nach Konfiguration inkl. nachladen des GesamtDatenbestandes
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <param name="pMandant">Mandant <see cref="PMandantKey"/></param> 
		/// <param name="pModul">Modul <see cref="PModulKey"/></param> 
		/// <param name="pPaTypNr">PaTypNr <see cref="PPaTypNrKey"/></param> 
		/// <param name="pAttrNr">AttrNr <see cref="PAttrNrKey"/></param> 
		/// <param name="pAttrModulNr">AttrModulNr <see cref="PAttrModulNrKey"/></param> 
		public static ALAttrModul GetById ( DataBaseHandler pHandler, int pAttrModulNr, int pMandant, int pModul, int pPaTypNr, int pAttrNr, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance(typeof(ALAttrModulBase), "GetById ");
			// When the cache is configured to load everything on a key lookup, the full table is
			// loaded first. The lookup below can then be answered from the cache.
			if ( GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone ) {
				GetAll ( pHandler
					 );
			}
			// Must build the same string as GetIGCacheKey, for example "7_1_7_3_12", or entities
			// added by other paths will never be found here.
			string zCacheKey = 
				GetString ( pAttrModulNr )
				 + "_"  +  GetString ( pMandant )
				 + "_"  +  GetString ( pModul )
				 + "_"  +  GetString ( pPaTypNr )
				 + "_"  +  GetString ( pAttrNr )
				;
			ALAttrModul zEntity = (ALAttrModul)GetIGCache().GetEntity ( zCacheKey );
			// A key can be present in the cache with a null entity, which records an earlier miss.
			// In that case the database is not asked again.
			if ( zEntity == null && ! GetIGCache().ContainsEntityKey( zCacheKey ) ) {
				// Once the whole table has been loaded, a key that is still missing cannot exist
				// in the table, so the query is skipped. zEntity stays null, and that null gets
				// cached as a known miss.
				if( ! GetIGCache().PAllDone ) {
					LoggerIG.Perform(typeof(ALAttrModulBase), "(uncached) GetById pAttrModulNr: {0},pMandant: {1},pModul: {2},pPaTypNr: {3},pAttrNr: {4}", pAttrModulNr, pMandant, pModul, pPaTypNr, pAttrNr);
					ALAttrModulSet aSet = new ALAttrModulSet ();
					aSet.Tables.Add ( CTableName );
					ALDataSetHelper.FillSchemaForTableAttrModul ( aSet.PTable, "" );
					aSet = (ALAttrModulSet)ALStoredProcCallBase.ALe0063GetById( pHandler, aSet.PTable, pAttrModulNr, pMandant, pModul, pPaTypNr, pAttrNr, pSelectColumns );
					// Gives the first row of the result, or whatever GetEntity returns for an
					// empty set.
					zEntity = aSet.GetEntity(0);
				}
				if ( ! StoredProcCallBase.HasSelectColumns (pSelectColumns)) {
					zEntity = (ALAttrModul )GetIGCache().AddEntity ( zCacheKey, zEntity );
				}
			} else {
				LoggerIG.Perform(typeof(ALAttrModulBase), "(cached) GetById: pAttrModulNr: {0},pMandant: {1},pModul: {2},pPaTypNr: {3},pAttrNr: {4}", pAttrModulNr, pMandant, pModul, pPaTypNr, pAttrNr);
			}
			LoggerIG.EndPerformance(typeof(ALAttrModulBase), "GetById ");
			return zEntity;
		}

		/// <summary>
		/// überprüft, ob es einen neueren Datensatz gbit
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <returns>true=es existiert eine neuere Version</returns> 
		public override bool HasNewerVersion (DataBaseHandler pHandler){
			// The empty array is the fallback: if the row no longer exists, any saved row version
			// differs from it, and this reports a newer version.
			byte[] zRowidInDB = new byte[] {  };
			byte[] zRowidActual = new byte[] {  };
			zRowidActual = PRowid;
			// The key values are ints, so concatenating them yields only numeric literals.
			string zSql = "Select rowid From ATTR_MODUL where ATTR_MODUL_NR="  + PAttrModulNrKey  + " and MANDANT="  + PMandantKey  + " and MODUL="  + PModulKey  + " and PA_TYP_NR="  + PPaTypNrKey  + " and ATTR_NR="  + PAttrNrKey ;
			System.Data.DataTable zRowidData = new System.Data.DataTable ();
			DataHelper.AddNewColumn ( zRowidData, "rowid", typeof (byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand ( pHandler, zSql, zRowidData );
			if ( zRowidData.Rows.Count > 0 ) {
				zRowidInDB = (byte[] )zRowidData.Rows[0][0];
			}
			// Any difference in the rowversion bytes means another write happened after this
			// object was last read or saved.
			if(!IGCompare.AssertEqual(zRowidActual, zRowidInDB))
				return true;
			return false;
		}
		/// <summary>
		/// Setzt CDate
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue){
			// Writes the column directly and leaves the in-memory value unchanged. See
			// UpdateField.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}
	
		/// <summary>
		/// Setzt MDate
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue){
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Diese allgemeine Methode kann zum Updaten eines Feldes benutzt werden.
		/// ALERT: Weder das Objekt wird aktualisiert, noch eine Benutzeränderung angestoßen!
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <param name="pFieldName">der Name des Feldes</param>
		/// <param name="pValue">der neue Wert</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue) {
			// Without a caller transaction a private one is opened here and committed at the end.
			// If execution throws, that private transaction is never committed.
			DataBaseHandler zDataBaseHandler = pHandler;
			if ( zDataBaseHandler == null ) {
				zDataBaseHandler = new ALDataBaseHandler ();
				zDataBaseHandler.BeginTransaction ();
			}
			// pFieldName goes into the SQL text unquoted and also names the value parameter. It
			// must be an exact column name of ATTR_MODUL. The new value goes through a parameter.
			string zSql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO ( zDataBaseHandler ), CTableName, pFieldName, "ATTR_MODUL_NR=@ATTR_MODUL_NR AND MANDANT=@MANDANT AND MODUL=@MODUL AND PA_TYP_NR=@PA_TYP_NR AND ATTR_NR=@ATTR_NR" );
			IDbCommand zCommand = DataBaseFactory.CreateTextCommand (zDataBaseHandler, zSql );
			DataBaseFactory.AddParameter ( zCommand, zDataBaseHandler, "ATTR_MODUL_NR", PAttrModulNrKey, false );
			DataBaseFactory.AddParameter ( zCommand, zDataBaseHandler, "MANDANT", PMandantKey, false );
			DataBaseFactory.AddParameter ( zCommand, zDataBaseHandler, "MODUL", PModulKey, false );
			DataBaseFactory.AddParameter ( zCommand, zDataBaseHandler, "PA_TYP_NR", PPaTypNrKey, false );
			DataBaseFactory.AddParameter ( zCommand, zDataBaseHandler, "ATTR_NR", PAttrNrKey, false );
			DataBaseFactory.AddParameter ( zCommand, zDataBaseHandler, pFieldName, pValue, false );
			ALCommandExecutorBase.ExecuteSqlCommand (zDataBaseHandler, zCommand );
			// Only commits a transaction this method opened itself. The caller's transaction stays
			// under the caller's control.
			if ( pHandler == null ) {
				zDataBaseHandler.Commit ();
			}
		}

		/// <summary>
		/// Gibt die Where Clause basierend auf den PK's zurück, z.B. for Table/Sps-Refresh by PK
		/// </summary>
		public override string  GetWhereClause()
		{
			// Starts with a space and "where" so the result can be appended directly to a SELECT.
			return " where ATTR_MODUL_NR="  + PAttrModulNrKey + " and MANDANT="  + PMandantKey + " and MODUL="  + PModulKey + " and PA_TYP_NR="  + PPaTypNrKey + " and ATTR_NR="  + PAttrNrKey ;
		}

		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <param name="pPaTypNr">PaTypNr</param>
		/// <param name="pAttrNr">AttrNr</param>
		/// <param name="pMandant">Mandant der aktuellen Session</param>
		/// <param name="pModul">Modul der aktuellen Session</param>
		public static ALAttrModulSet QueryByPaTypAttrNameMandMod ( DataBaseHandler pHandler, int pPaTypNr, int pAttrNr, int pMandant, int pModul, params string [] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALAttrModulBase), "QueryByPaTypAttrNameMandMod ");
			string zCacheKey = null;
			try{
				// The cache key combines the method name with all filter values, so each
				// combination is cached on its own.
				zCacheKey = "ALe0063ByPaTypAttrNameMandMod_"  +  GetString ( pPaTypNr )  + "_"  +  GetString ( pAttrNr )  + "_"  +  GetString ( pMandant )  + "_"  +  GetString ( pModul );
			}catch{
			}
			// The extra false argument is passed to the cache both here and in AddSet. What it
			// controls is decided by IGCache.
			ALAttrModulSet zSet = (ALAttrModulSet)GetIGCache().GetSet ( zCacheKey, false );
			if ( zSet == null ) {
				LoggerIG.Perform(typeof(ALAttrModulBase), "(uncached) QueryByPaTypAttrNameMandMod pPaTypNr: {0},pAttrNr: {1},pMandant: {2},pModul: {3}", pPaTypNr, pAttrNr, pMandant, pModul);
				zSet = new ALAttrModulSet ();
				zSet.Tables.Add ( CTableName );
				ALDataSetHelper.FillSchemaForTableAttrModul ( zSet.PTable, "" );
				// The stored procedure fills the table and hands back the set, which replaces the
				// local instance.
				zSet = (ALAttrModulSet)ALStoredProcCallBase.ALe0063ByPaTypAttrNameMandMod( pHandler, zSet.Tables[0], pPaTypNr, pAttrNr, pMandant, pModul, pSelectColumns );
				if ( ! StoredProcCallBase.HasSelectColumns (pSelectColumns) ) {
					zSet = (ALAttrModulSet )GetIGCache().AddSet ( zCacheKey, zSet, false );
				}
			} else {
				LoggerIG.Perform(typeof(ALAttrModulBase), "(cached) QueryByPaTypAttrNameMandMod pPaTypNr: {0},pAttrNr: {1},pMandant: {2},pModul: {3}", pPaTypNr, pAttrNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALAttrModulBase), "QueryByPaTypAttrNameMandMod aSet.PCount: {0}", zSet.PCount);
			return zSet;
		}

		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <param name="pPaTypNr">PaTypNr</param>
		/// <param name="pMandant">Mandant der aktuellen Session</param>
		/// <param name="pModul">Modul der aktuellen Session</param>
		public static ALAttrModulSet QueryPaTypNr ( DataBaseHandler pHandler, int pPaTypNr, int pMandant, int pModul, params string [] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALAttrModulBase), "QueryPaTypNr ");
			string zCacheKey = null;
			try{
				// The key prefix differs from the other query's prefix, so the two result sets
				// never overwrite each other.
				zCacheKey = "ALe0063PaTypNr_"  +  GetString ( pPaTypNr )  + "_"  +  GetString ( pMandant )  + "_"  +  GetString ( pModul );
			}catch{
			}
			ALAttrModulSet zSet = (ALAttrModulSet)GetIGCache().GetSet ( zCacheKey, false );
			if ( zSet == null ) {
				LoggerIG.Perform(typeof(ALAttrModulBase), "(uncached) QueryPaTypNr pPaTypNr: {0},pMandant: {1},pModul: {2}", pPaTypNr, pMandant, pModul);
				zSet = new ALAttrModulSet ();
				zSet.Tables.Add ( CTableName );
				ALDataSetHelper.FillSchemaForTableAttrModul ( zSet.PTable, "" );
				zSet = (ALAttrModulSet)ALStoredProcCallBase.ALe0063PaTypNr( pHandler, zSet.Tables[0], pPaTypNr, pMandant, pModul, pSelectColumns );
				if ( ! StoredProcCallBase.HasSelectColumns (pSelectColumns) ) {
					zSet = (ALAttrModulSet )GetIGCache().AddSet ( zCacheKey, zSet, false );
				}
			} else {
				LoggerIG.Perform(typeof(ALAttrModulBase), "(cached) QueryPaTypNr pPaTypNr: {0},pMandant: {1},pModul: {2}", pPaTypNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALAttrModulBase), "QueryPaTypNr aSet.PCount: {0}", zSet.PCount);
			return zSet;
		}


		/// <summary>
		/// Diese Methode beschreibt alle Felder des Datensatzes, die zum Primary Key gehören
		/// </summary>
		/// <param name="pPaTypNr">PaTypNr <see cref="PPaTypNrKey"/></param>
		/// <param name="pAttrNr">AttrNr <see cref="PAttrNrKey"/></param>
		/// <param name="pAttrBezTextNr">AttrBezTextNr <see cref="PAttrBezTextNr"/></param>
		public void Fill (int pPaTypNr, int pAttrNr, int pAttrBezTextNr) {
			// Sets only the partner type, the attribute and the text number. The other key parts
			// keep their session defaults.
			PPaTypNrKey = pPaTypNr;
			PAttrNrKey = pAttrNr;
			PAttrBezTextNr = pAttrBezTextNr;
		}

		/// <summary>
		/// holt alle Primary Keys eines Objekts
		/// </summary>
		public object[] GetPKs () {
			// The order here differs from the column order (ATTR_NR comes before MANDANT). Callers
			// that match values by position must use this order.
			ArrayList zKeys = new ArrayList();
			zKeys.Add ( PAttrModulNrKey );
			zKeys.Add ( PAttrNrKey );
			zKeys.Add ( PMandantKey );
			zKeys.Add ( PModulKey );
			zKeys.Add ( PPaTypNrKey );
			return (object[]) zKeys.ToArray ( typeof (object) );
		}

		/// <summary>
		/// Insert, Update, Delete je nach IsNew, IsDirty, IsToDelete
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <returns>0 bei Fehler oder bereits gelöschtem Datensatz, 1 bei Erfolg</returns> 
		public int Save ( DataBaseHandler pHandler )
		{
			// Checks run first, so a delete request on invalid data is refused as well.
			if ( ! CheckBeforeSave () )
				return 0; // not valid
			// Delete takes priority over new. An entity that is flagged both ways is sent to
			// Delete, not Insert.
			if ( PIsToDelete ) {
				return Delete ( pHandler );
			}
			if ( PIsNew ) {
				return Insert ( pHandler );
			}
			// Reading each property here fills any unset slot with its default before the dirty
			// check. These reads can therefore set PIsDirty themselves.
			object zAttrModulNrKey = PAttrModulNrKey;
			object zMandantKey = PMandantKey;
			object zModulKey = PModulKey;
			object zPaTypNrKey = PPaTypNrKey;
			object zAttrNrKey = PAttrNrKey;
			object zAttrBezTextNr = PAttrBezTextNr;
			object zPrio = PPrio;
			object zLeerzeile = PLeerzeile;
			object zMutdatetime = PMutdatetime;
			object zMutUser = PMutUser;
			object zMandHerk = PMandHerk;
			object zErfDatum = PErfDatum;
			object zErfUser = PErfUser;
			object zRowid = PRowid;
			if ( PIsDirty ) {
				return SaveChanges ( pHandler );
			}
			LoggerIG.Debug(typeof(ALAttrModulBase), "Save ignored object is not dirty ",LoggerIG.Priority.LOW);
			// Nothing is sent when the object is unchanged. The return value 0 is the same as for
			// a failed validation.
			return 0;
		}


		/// <summary>
		/// Führt ein Insert roher Daten durch. ACHTUNG: Insert bedeutet nicht das Sicherstellen
		/// des Objektzustandes, d.h. es wird noch nicht einmal geprüft, ob
		/// die Spalte isNew gesetzt ist (kann Dubletten ergeben!).
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <returns>0 bei Fehler, 1 bei Erfolg</returns> 
		private int Insert ( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance(typeof(ALAttrModulBase), "Insert ");
			// Unless numbering is switched off, every Insert draws a new ATTR_MODUL_NR from the
			// table counter and overwrites any value already set.
			if ( ! disableNumerator ) {
				PAttrModulNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			// The session user ID is passed as both the creating and the modifying user.
			int zResult = ALStoredProcCallBase.ALe0063Create(pHandler, PAttrModulNrKey, PMandantKey, PModulKey, PPaTypNrKey, PAttrNrKey, PAttrBezTextNr
				 , PPrio
				 , PLeerzeile
				 , this.PUserInfo.PBenutzerID
				 , PMandHerk
				 , this.PUserInfo.PBenutzerID
				 )
				; 
			// Marks the cache entry as failed before throwing, so the cache does not keep a row
			// the database rejected.
			if(zResult <= 0) {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALAttrModulBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// Reloads the database-set dates, users and rowversion. A later update or delete would
			// fail the version check without them.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			// These flags are reset only after the database and the cache both succeed. On an
			// exception the object stays new and can be saved again.
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.INSERT);
				IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALAttrModulBase), "Insert ");
			return zResult;
		}


		/// <summary>
		/// Führt ein Update roher Daten durch. ACHTUNG: Update bedeutet nicht das Sicherstellen
		/// des Objektzustandes, d.h. es wird noch nicht einmal geprüft, ob
		/// die Spalte isDirty gesetzt ist (macht u.U. keinen Sinn beim Update!).
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <returns>0 bei Fehler, 1 bei Erfolg</returns> 
		private int SaveChanges ( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance(typeof(ALAttrModulBase), "SaveChanges ");
			// Sends the current rowversion along. The procedure can then refuse the update if
			// another writer changed the row, and the result ≤ 0 leads to the exception below.
			int zResult = ALStoredProcCallBase.ALe0063Update(pHandler, PAttrModulNrKey, PMandantKey, PModulKey, PPaTypNrKey, PAttrNrKey, PAttrBezTextNr
				 , PPrio
				 , PLeerzeile
				 , this.PUserInfo.PBenutzerID
				 , PMandHerk
				, PRowid
				 )
				; 
			if(zResult <= 0) {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALAttrModulBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			// Picks up the new rowversion, so a second save of the same object does not fail as a
			// conflict.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.UPDATE);
				IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALAttrModulBase), "SaveChanges ");
			return zResult;
		}

		/// <summary>
		/// Führt ein Delete roher Daten durch. ACHTUNG: Delete bedeutet nicht das Sicherstellen
		/// des Objektzustandes, d.h. es wird noch nicht einmal geprüft, ob
		/// die Spalte isToDelete gesetzt ist (würde den sofortigen Die nach sich ziehen).
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		/// <returns>0 bei Fehler, 1 bei Erfolg</returns> 
		private int Delete ( DataBaseHandler pHandler )
		{
			LoggerIG.StartPerformance(typeof(ALAttrModulBase), "Delete ");
			// Deletes only if the rowversion still matches, the same check as in SaveChanges.
			int zResult = ALStoredProcCallBase.ALe0063Delete(pHandler, PAttrModulNrKey, PMandantKey, PModulKey, PPaTypNrKey, PAttrNrKey 
				, PRowid
				 )
				; 
			if(zResult <= 0) {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALAttrModulBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
			// After deletion the object counts as new, but it is protected from saving, so it
			// cannot be written back by accident.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.PROTECTED_FROM_BEEING_SAVED_BECAUSE_DELETED);
			FillJournalKeyInterface(ProcessTyp.DELETE);
				IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALAttrModulBase), "Delete ");
			return zResult;
		}

		/// <summary>
		/// Aktualisiert die TimeStamp der Objekte nach Insert oder SaveChanges 
		/// </summary>
		/// <param name="pHandler">falls != null wird die Query innerhalb der Transaktion ausgeführt</param>
		private void RefreshTimeStamp ( DataBaseHandler pHandler ) {
			LoggerIG.StartPerformance(typeof(ALAttrModulBase), "RefreshTimeStamp ");
			try {
				DataSet zDataSet = new DataSet ();
				zDataSet.Tables.Add ( "RefreshTimeStampAttrModul" );
				ALDataSetHelper.FillSchemaForALe0063RefTime( zDataSet.Tables[0] ,"");
				zDataSet = ALStoredProcCallBase.ALe0063RefTime( pHandler, zDataSet.Tables[0], 
					PAttrModulNrKey, PMandantKey, PModulKey, PPaTypNrKey, PAttrNrKey );
				// The column order of the refresh procedure's result must be MUTDATETIME,
				// MUT_USER, ERF_DATUM, ERF_USER, rowid, matching slots 8, 9, 11, 12 and 13. An
				// empty result throws here.
				this[8] = zDataSet.Tables[0].Rows[0][0];
				this[9] = zDataSet.Tables[0].Rows[0][1];
				this[11] = zDataSet.Tables[0].Rows[0][2];
				this[12] = zDataSet.Tables[0].Rows[0][3];
				this[13] = zDataSet.Tables[0].Rows[0][4];
			}
			finally {
				LoggerIG.EndPerformance(typeof(ALAttrModulBase), "RefreshTimeStamp ");
			}
		}	

		/// <summary>
		/// Erzeugt ein neues separates Objekt, das dieselben Daten beinhaltet
		/// </summary>
		/// <param name="pIncludeVirtual">true=auch virtuelle Felder wie z.B. Texte von Keys werden geklont</param>
		public ALAttrModul CloneEntity(bool pIncludeVirtual) {
			ALAttrModul zALAttrModul = new ALAttrModul ();
			CloneEntityBase ( zALAttrModul, pIncludeVirtual );
			return zALAttrModul;
		}
		/// <summary>
		/// Gets the IGCache of this EntityObject
		/// </summary>
		/// <returns></returns>
		public static IGCache GetIGCache() {
			// A cache attached to the TableInfo takes precedence. Otherwise a shared one is looked
			// up, and as a last resort a timeout cache is created with size setting 500.
			IGCache zCache = GetTableInfo().PIGCache;
			if( zCache == null) {
				zCache = IGCacheCollection.PInstance.GetCache(typeof(ALAttrModul));
				if(zCache == null) { // Create the Default
					zCache = IGCacheCollection.PInstance.CreateCache ( typeof(ALAttrModul), 
						typeof(ALAttrModulSet), 
						IGCache.IGCacheTyp.TIMEOUTCACHE, 500, false );
				}
			}
			return zCache;
		}

		/// <summary>
		/// Get the cache key - override this method if needed different
		/// </summary>
		public override string GetIGCacheKey() {
			// Has to stay in step with the key built in GetById. Both use the order AttrModulNr,
			// Mandant, Modul, PaTypNr, AttrNr.
			return  GetString ( PAttrModulNrKey )
				 + "_"  +  GetString ( PMandantKey )
				 + "_"  +  GetString ( PModulKey )
				 + "_"  +  GetString ( PPaTypNrKey )
				 + "_"  +  GetString ( PAttrNrKey )
				;
		}
	
		/// <summary>
		/// Gets TableInfo for this EntityObject
		/// </summary>
		public static Ch.Norrolix.DBLayer.Entity.TableInfo GetTableInfo()
		{
			if ( sTableInfo != null ) {
				return sTableInfo;
			}
			Ch.Norrolix.DBLayer.Entity.TableInfo zTable = new Ch.Norrolix.DBLayer.Entity.TableInfo(
				CTableName, 
				typeof ( ALAttrModul ), 
				typeof ( ALAttrModulSet ), 
				"AL_",
				true, false, false);
			Ch.Norrolix.DBLayer.Entity.ColumnInfoCollection zColumns = new Ch.Norrolix.DBLayer.Entity.ColumnInfoCollection();
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (0, "ATTR_MODUL_NR" , CPAttrModulNrKey, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCAttrModulNr", "PColPAttrModulNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (1, "MANDANT" , CPMandantKey, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (2, "MODUL" , CPModulKey, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (3, "PA_TYP_NR" , CPPaTypNrKey, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCPaTypNr", "PColPPaTypNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (4, "ATTR_NR" , CPAttrNrKey, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCAttrNr", "PColPAttrNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (5, "ATTR_BEZ_TEXT_NR" , CPAttrBezTextNr, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCAttrBezTextNr", "PColPAttrBezTextNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (6, "PRIO" , CPPrio, typeof (short), typeof (short), SqlDbType.SmallInt, -1, -1, "", 5, "PColCPrio", "PColPPrio", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (7, "LEERZEILE" , CPLeerzeile, typeof (short), typeof (short), SqlDbType.SmallInt, -1, -1, "", 5, "PColCLeerzeile", "PColPLeerzeile", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (8, "MUTDATETIME" , CPMutdatetime, typeof (object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			// The formatted date entries reuse the storage index of their source column. The
			// virtual text columns further down use -1 because they have no slot.
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (8, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (9, "MUT_USER" , CPMutUser, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (9, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (10, "MAND_HERK" , CPMandHerk, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (11, "ERF_DATUM" , CPErfDatum, typeof (object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (11, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (12, "ERF_USER" , CPErfUser, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (12, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (13, "rowid" , CPRowid, typeof (byte[]), typeof (byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (-1, "AttrBezTextNrText" , CPAttrBezTextNrText, typeof (string), typeof (string), SqlDbType.VarChar, 0, 0, "", -1, "PColCAttrBezTextNrText", "PColPAttrBezTextNrText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (-1, "AttrColumnName" , CPAttrColumnName, typeof (string), typeof (string), SqlDbType.VarChar, 0, 0, "", -1, "PColCAttrColumnName", "PColPAttrColumnName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, zTable));
			zColumns.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo (-1, "AttrTableName" , CPAttrTableName, typeof (string), typeof (string), SqlDbType.VarChar, 0, 0, "", -1, "PColCAttrTableName", "PColPAttrTableName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, zTable));


		Ch.Norrolix.DBLayer.Entity.FKInfoCollection zFKs = new Ch.Norrolix.DBLayer.Entity.FKInfoCollection();
			zTable.PColumnInfos = zColumns;
			zTable.PFKInfos = zFKs;
			zTable.PDataBaseHandlerType = typeof ( ALDataBaseHandler );
			// Cached for the lifetime of the process. Changes to the column definitions take
			// effect only after a restart.
			sTableInfo = zTable;
			return sTableInfo;
		}

		/// <summary>
		/// Sucht die ColumnInfo zu der entsprechenden Property (nur zu Editor Zwecken ALLE lieferbaren Properties aus allen Spalten)
		/// </summary>
		/// <param name="pPropertyName">Name der Property</param>
		public static Ch.Norrolix.DBLayer.Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			// A lookup that fails returns null instead of throwing, so callers must check for
			// null.
			try{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}catch{
				return null;
			}
		}

		/// <summary>
		/// Sucht die ColumnInfo zu der Datenbankspalte mit dem Tabellen-Prefix
		/// </summary>
		/// <param name="pColumnName">Name der Datenbankspalte inkl. Tabellen-Prefix</param>
		public static Ch.Norrolix.DBLayer.Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try {
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			} catch {
				return null;
			}
		}
		

		/// <summary>
		/// holt die entsprechende Tabelle aus einer evt. schon bestehenden Sammlung
		/// falls nicht existiert wird diese angehängt und das Schema aus der DB geholt
		/// </summary>
		/// <param name="pDataSet">pDataSet falls schon eine bestehende Sammlung existiert</param>
		public static System.Data.DataTable   FillSchema ( System.Data.DataSet pDataSet, string pPrefix )
		{
			System.Data.DataTable zTable = null;
			// Adds the table and its schema only the first time. An existing table with this name
			// is returned as it is, with its current schema.
			if ( ! pDataSet.Tables.Contains ( CTableName ) ) {
				zTable = pDataSet.Tables.Add ( CTableName );
				ALDataSetHelper.FillSchemaForTableAttrModul ( zTable, pPrefix );
			}
			zTable = pDataSet.Tables[CTableName];
			return zTable;
		}
	
	}
}
