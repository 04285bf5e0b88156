namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using System;
    using System.Data;
    using Ch.Norrolix.DBLayer;
    using Ch.QuaroRa;
    using Ch.Norrolix.Services;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Globalization;
    
    
    /// <summary>
    /// This class represents a single entity.
    /// </summary>
    public class ALKliArtObjTypBase : Entity, IConcurrentEntity, IEntity {
        #region Constants

        ///<summary>
        ///The Textmarkenprefix for <see cref="ALKliArtObjTyp"/>.
        ///</summary>
        public const string txtMarkenPrefix = "";

        #region Tablename

        ///<summary>
        ///The tablename for <see cref="ALKliArtObjTyp"/>.
        ///</summary>
        public const string CTableName = "KLI_ART_OBJ_TYP";
        #endregion

        #region ColumnNames

        ///<summary>
        ///The property name for the row index.
        ///</summary>
        public const string CPRowIndex = "PRowIndex";
		
		///<summary>
        ///The property name for <see cref="PKlobNrIntKey"/>.
        ///</summary>
        public const string CPKlobNrIntKey = "PKlobNrIntKey";
		
		///<summary>
        ///The property name for <see cref="PDossierArt"/>.
        ///</summary>
        public const string CPDossierArt = "PDossierArt";
		
		///<summary>
        ///The property name for <see cref="PObjTyp"/>.
        ///</summary>
        public const string CPObjTyp = "PObjTyp";
		
		///<summary>
        ///The property name for <see cref="PObjTypHierNr"/>.
        ///</summary>
        public const string CPObjTypHierNr = "PObjTypHierNr";
		
		///<summary>
        ///The property name for <see cref="PMandantKey"/>.
        ///</summary>
        public const string CPMandantKey = "PMandantKey";
		
		///<summary>
        ///The property name for <see cref="PModulKey"/>.
        ///</summary>
        public const string CPModulKey = "PModulKey";
		
		///<summary>
        ///The property name for <see cref="PMutdatetime"/>.
        ///</summary>
        public const string CPMutdatetime = "PMutdatetime";
		
		///<summary>
        ///The property name for <see cref="PMutdatetimeFormattedStringDate"/>.
        ///</summary>
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		
		///<summary>
        ///The property name for <see cref="PMutUsr"/>.
        ///</summary>
        public const string CPMutUsr = "PMutUsr";
		
		///<summary>
        ///The property name for <see cref="PMutUsrNameVorname"/>.
        ///</summary>
        public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
		
		///<summary>
        ///The property name for <see cref="PMandHerk"/>.
        ///</summary>
        public const string CPMandHerk = "PMandHerk";
		
		///<summary>
        ///The property name for <see cref="PErfDatum"/>.
        ///</summary>
        public const string CPErfDatum = "PErfDatum";
		
		///<summary>
        ///The property name for <see cref="PErfDatumFormattedStringDate"/>.
        ///</summary>
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		
		///<summary>
        ///The property name for <see cref="PErfUser"/>.
        ///</summary>
        public const string CPErfUser = "PErfUser";
		
		///<summary>
        ///The property name for <see cref="PErfUserNameVorname"/>.
        ///</summary>
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
		
		///<summary>
        ///The property name for <see cref="PRowid"/>.
        ///</summary>
        public const string CPRowid = "PRowid";
		
		///<summary>
        ///The property name for <see cref="PDossierArtText"/>.
        ///</summary>
        public const string CPDossierArtText = "PDossierArtText";
		
		///<summary>
        ///The property name for <see cref="PObjTypText"/>.
        ///</summary>
        public const string CPObjTypText = "PObjTypText";
		
        #endregion

        #region ColumnCount

        ///<summary>
        ///The count of table-columns in database for ALKliArtObjTyp
        ///</summary>
        public const int CColumnCount = 12;
		
        #endregion

        #endregion

        private static TableInfo sTableInfo = null;

        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		
        private JournalKeyInterface journalKeyInterface = null;

        private IGKeyBase igKeyBase = null;

        #region Constructors
		
        /// <summary>
        /// Constructor
        /// </summary>
        ///
		/// <remarks>Sets the table ALKliArtObjTyp fix to 12 columns</remarks>  
        protected ALKliArtObjTypBase() : base() {
            // Sets the row to 12 columns, matching CColumnCount and indexes 0 to 11 used by the
            // properties.
            this.ObjectData = CColumnCount;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        ///
        /// <remarks>This constructor is for internal use only</remarks>
		protected ALKliArtObjTypBase(SerializationInfo pInfo, StreamingContext pContext)
                : base(pInfo, pContext) {
        }

        #endregion

        #region Properties
		
        /// <summary>
        /// Type of the entityClass
        /// </summary>
        public static Type PEntityType {
            get {
                return typeof(ALKliArtObjTyp);
            }
        }

        /// <summary>
        /// Get an instance of the table independant cache
        /// </summary>
        public override IGCache PIGCache {
            get {
                return GetIGCache();
            }
        }

        /// <summary>
        /// Get the TableInfo of this entity
        /// </summary>
        public override TableInfo PTableInfo {
            get {
                return GetTableInfo();
            }
        }

        /// <summary>
        /// Textmarkenprefix
        /// </summary>
        public override string PTextmarkenPrefix {get{ return txtMarkenPrefix; }}
        
        /// <summary>
        /// Get the JournalKeyInterface of this entity
        /// </summary>
        public override JournalKeyInterface PJournalKeyInterface {
            get {
                if (this.journalKeyInterface == null) {
                    // The journal key object is created on first read, so this getter never
                    // returns null unless null was set.
                    this.journalKeyInterface = new JournalKeyInterface();
                }
                return this.journalKeyInterface;
            }
            set {
                this.journalKeyInterface = value;
            }
        }
		
        /// <summary>
        /// Get the IGKeyBase 
        /// </summary>
        public override IGKeyBase PIGKeyBase {
            get {
                return this.igKeyBase;
            }
            set {
                this.igKeyBase = value;
            }
        }

        /// <summary>
        /// Date format for column MUTDATETIME
        /// </summary>
        public string PMutdatetimeDateFormat {
            get {
                return ALKliArtObjTypBase.pmutdatetimeDateFormat;
            }
            set {
                // The format is static, so setting it on one entity changes formatting for every
                // entity of this type.
                ALKliArtObjTypBase.pmutdatetimeDateFormat = value;
            }
        }
		
        /// <summary>
        /// Date format for column ERF_DATUM
        /// </summary>
        public string PErfDatumDateFormat {
            get {
                return ALKliArtObjTypBase.perfdatumDateFormat;
            }
            set {
                // Static like the MUTDATETIME format; a change applies to all instances.
                ALKliArtObjTypBase.perfdatumDateFormat = value;
            }
        }

		/// <summary>
        /// Get/set for column KLOB_NR_INT.
        /// </summary>
        public System.Int32 PKlobNrIntKey {
            get {
                // A null key reads as 0 and is written back into the row, so reading also fills
                // the field.
                if (this.IsNull(0)) { this.PKlobNrIntKey = 0; }
                return ((System.Int32)(this[0]));
            }
            set {
                this.SetValue(0, value);
            }
        }
		
		/// <summary>
        /// Get/set for column DOSSIER_ART.
        /// </summary>
        public System.Int32 PDossierArt {
            get {
                if (this.IsNull(1)) { this.PDossierArt = 0; }
                return ((System.Int32)(this[1]));
            }
            set {
                this.SetValue(1, value);
            }
        }
		
		/// <summary>
        /// Get/set for column OBJ_TYP.
        /// </summary>
        public System.Int32 PObjTyp {
            get {
                if (this.IsNull(2)) { this.PObjTyp = 0; }
                return ((System.Int32)(this[2]));
            }
            set {
                this.SetValue(2, value);
            }
        }
		
		/// <summary>
        /// Get/set for column OBJ_TYP_HIER_NR.
        /// </summary>
        public System.Int32 PObjTypHierNr {
            get {
                if (this.IsNull(3)) { this.PObjTypHierNr = 0; }
                return ((System.Int32)(this[3]));
            }
            set {
                this.SetValue(3, value);
            }
        }
		
		/// <summary>
        /// Get/set for column MANDANT.
        /// </summary>
        public System.Int32 PMandantKey {
            get {
                // An unfilled mandant takes the logged-in user's mandant and stores it, so a new
                // entity reading its key picks up the current login.
                if (!this.IsFilled(4)) { this.PMandantKey = LoginUser.PUserInfo.PMandant; }
                return ((System.Int32)(this[4]));
            }
            set {
                this.SetValue(4, value);
            }
        }
		
		/// <summary>
        /// Get/set for column MODUL.
        /// </summary>
        public System.Int32 PModulKey {
            get {
                // An unfilled modul takes the logged-in user's modul and stores it in the row.
                if (!this.IsFilled(5)) { this.PModulKey = LoginUser.PUserInfo.PModul; }
                return ((System.Int32)(this[5]));
            }
            set {
                this.SetValue(5, value);
            }
        }
		
		/// <summary>
        /// Get for column MUTDATETIME.
        /// </summary>
        public object PMutdatetime {
            get {
                // A null date is returned as DBNull.Value, which is why the property type is
                // object.
                if (this.IsNullDate(6)) { return DBNull.Value; }
                return ((System.DateTime)(this[6]));
            }
        }
		
        /// <summary>
        /// Formatted string for column MUTDATETIME
        /// </summary>
        public string PMutdatetimeFormattedStringDate {
            get {
                // A null date formats as an empty string; otherwise the invariant culture is used,
                // e.g. 5 March 2021 14:07:09 gives "05.03.2021 14:07:09".
                if (this.IsNull(PMutdatetime)) {
                    return "";
                }
                else {
                    return ((System.DateTime)(this.PMutdatetime)).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
                }
            }
        }
		
		/// <summary>
        /// Get/set for column MUT_USR.
        /// </summary>
        public System.Int32 PMutUsr {
            get {
                // An unfilled user ID reads as -1 and is stored.
                if (!this.IsFilled(7)) { this.PMutUsr = -1; }
                return ((System.Int32)(this[7]));
            }
            set {
                // This setter passes false as the third argument, unlike the plain key setters;
                // the user and rowid columns share this form.
                this.SetValue(7, value, false);
            }
        }
		
		/// <summary>
        /// Get for column MUT_USR.
        /// </summary>
        public string PMutUsrNameVorname {
            get {
                // No user found gives an empty string instead of null.
                UserInfo user = ISServices.GetUserInfoTryMiaPartner(this.PMutUsr);
                if (user != null) {
                    return user.PBenutzerNameVorname;
                }
                else {
                    return "";
                }
            }
        }
		
		/// <summary>
        /// Get/set for column MAND_HERK.
        /// </summary>
        public System.Int32 PMandHerk {
            get {
                // An unfilled origin mandant defaults to the logged-in user's mandant.
                if (!this.IsFilled(8)) { this.PMandHerk = LoginUser.PUserInfo.PMandant; }
                return ((System.Int32)(this[8]));
            }
            set {
                this.SetValue(8, value);
            }
        }
		
		/// <summary>
        /// Get for column ERF_DATUM.
        /// </summary>
        public object PErfDatum {
            get {
                if (this.IsNullDate(9)) { return DBNull.Value; }
                return ((System.DateTime)(this[9]));
            }
        }
		
        /// <summary>
        /// Formatted string for column ERF_DATUM
        /// </summary>
        public string PErfDatumFormattedStringDate {
            get {
                if (this.IsNull(PErfDatum)) {
                    return "";
                }
                else {
                    return ((System.DateTime)(this.PErfDatum)).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
                }
            }
        }
		
		/// <summary>
        /// Get/set for column ERF_USER.
        /// </summary>
        public System.Int32 PErfUser {
            get {
                if (!this.IsFilled(10)) { this.PErfUser = -1; }
                return ((System.Int32)(this[10]));
            }
            set {
                this.SetValue(10, value, false);
            }
        }
		
		/// <summary>
        /// Get for column ERF_USER.
        /// </summary>
        public string PErfUserNameVorname {
            get {
                UserInfo user = ISServices.GetUserInfoTryMiaPartner(this.PErfUser);
                if (user != null) {
                    return user.PBenutzerNameVorname;
                }
                else {
                    return "";
                }
            }
        }
		
		/// <summary>
        /// Get/set for column rowid.
        /// </summary>
        public System.Byte[] PRowid {
            get {
                // A null rowid becomes an empty array and is stored, so comparisons in
                // HasNewerVersion never see null here.
                if (this.IsNull(11)) { this.PRowid = new byte[0]; }
                return ((System.Byte[])(this[11]));
            }
            set {
                this.SetValue(11, value, false);
            }
        }
		
        /// <summary>
        /// For virtual (non column) property DossierArtText
        /// </summary>
        public virtual System.String PDossierArtText {
            get {
                // The base class has no value for this virtual text and throws; a subclass must
                // override it, while the setter discards the value.
                throw new System.Exception("Property: ALKliArtObjTyp:PDossierArtText not implemented!");
            }
            set {
                
            }
        }
		
        /// <summary>
        /// For virtual (non column) property ObjTypText
        /// </summary>
        public virtual System.String PObjTypText {
            get {
                throw new System.Exception("Property: ALKliArtObjTyp:PObjTypText not implemented!");
            }
            set {
                
            }
        }
		

        #endregion

        #region GetObjectData
		
        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/>.
        /// </summary>
        /// <param name="pInfo">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate data</param>
        /// <param name="pContext">The destination for this serialization.</param>
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
            base.GetObjectData(pInfo, pContext);
        }
        #endregion

        #region Methods
        #region static Methods

        /// <summary>
        /// Clears the cache of this type
        /// </summary>
        public static void ClearCache() {
			// Passing false to Clear is a cache flag whose meaning is not set out here.
			ALKliArtObjTypBase.GetIGCache().Clear(false);
        }

        /// <summary>
        /// Selects all KliArtObjTyps
        /// </summary>
        /// <param name="pHandler">The database handler for the new database connection</param>
        /// <param name="pSelectColumns">The column names for preselection</param>
        /// <returns>A filled set</returns>
        public static ALKliArtObjTypSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "GetAll ");
            string cacheKey = "GetAll";
            ALKliArtObjTypSet aSet
                = (ALKliArtObjTypSet)GetIGCache().GetSet(cacheKey);
            if (aSet == null) {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(uncached) GetAll ", LoggerIG.Priority.INFO);
                aSet = new ALKliArtObjTypSet();
                aSet.Tables.Add(ALKliArtObjTypBase.CTableName);
                ALDataSetHelper.FillSchemaForTableKliArtObjTyp(aSet.PTable, "");
                aSet = (ALKliArtObjTypSet) ALStoredProcCallBase.ALe0036GetAll(pHandler, aSet.PTable, pSelectColumns);

                // A set read with a column preselection holds only part of each row, so it is
                // never cached; caching it would hand incomplete rows to later callers who asked
                // for all columns.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    // The set returned by AddSet is used instead of the one just read, so callers
                    // share whatever instance the cache holds for this key.
                    aSet = (ALKliArtObjTypSet)ALKliArtObjTypBase.GetIGCache().AddSet(cacheKey, aSet);
                }
            }
            else {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(cached) get GetAll ", LoggerIG.Priority.INFO);
            }
            LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "GetAll aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }


        /// <summary>
        /// Selects a KliArtObjTyp by primary key with default mandant and modul
        /// </summary>
        /// <param name="pHandler">The database handler for the new database connection</param>
        /// <param name="pKlobNrInt">The value for the KlobNrInt</param>
        /// <param name="pSelectColumns">The column names for preselection</param>
        /// <returns>An entity for the specified object</returns>
        public static ALKliArtObjTyp GetById(DataBaseHandler pHandler
                                          , System.Int32 pKlobNrInt
                                            , params string[] pSelectColumns) {
            return ALKliArtObjTypBase.GetById(pHandler, pKlobNrInt
                                          , LoginUser.PUserInfo.PMandant
                                            , LoginUser.PUserInfo.PModul, pSelectColumns);
        }

        /// <summary>
        /// Selects a KliArtObjTyp by primary key
        /// </summary>
        /// <param name="pHandler">The database handler for the new database connection</param>
        /// <param name="pKlobNrInt">The value for the KlobNrInt</param>
        /// <param name="pMandant">The value for the Mandant</param>
        /// <param name="pModul">The value for the Modul</param>
        /// <param name="pSelectColumns">The column names for preselection</param>
        /// <returns>An entity for the specified object</returns>
        public static ALKliArtObjTyp GetById(DataBaseHandler pHandler
                                          , System.Int32 pKlobNrInt
                                            , System.Int32 pMandant
                                              , System.Int32 pModul
                                                , params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "GetById ");
            // When the cache is set to load on GetById, the first lookup fills the whole table
            // through GetAll, so later lookups for any key are answered from memory.
            if (ALKliArtObjTypBase.GetIGCache().PLoadOnGetById && !ALKliArtObjTypBase.GetIGCache().PAllDone) {
                ALKliArtObjTypBase.GetAll(pHandler);
            }
            // The cache key is the three primary key values joined by underscores, e.g. 42, 1 and
            // 3 give "42_1_3"; it must match GetIGCacheKey so inserted and updated entities are
            // found here.
            string cacheKey = GetString(pKlobNrInt) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            ALKliArtObjTyp aEntity
            = (ALKliArtObjTyp)ALKliArtObjTypBase.GetIGCache().GetEntity(cacheKey);
            // A null result is still cached when the key was never seen, so ContainsEntityKey lets
            // a later lookup for a missing record skip the database; once the whole table is
            // loaded (PAllDone) no query runs and the missing record is cached as null.
            if ((aEntity == null) && (!ALKliArtObjTypBase.GetIGCache().ContainsEntityKey(cacheKey))) {
                if(!ALKliArtObjTypBase.GetIGCache().PAllDone) {
                    LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(uncached) GetById pKlobNrInt: {0},pMandant: {1},pModul: {2}", pKlobNrInt, pMandant, pModul);
                    ALKliArtObjTypSet tSet = new ALKliArtObjTypSet();
                    tSet.Tables.Add(ALKliArtObjTypBase.CTableName);
                    ALDataSetHelper.FillSchemaForTableKliArtObjTyp(tSet.PTable, "");
                    tSet = (ALKliArtObjTypSet)ALStoredProcCallBase.ALe0036GetById(pHandler, tSet.PTable, pKlobNrInt, pMandant,
                                                                                      pModul,
                                                                                          pSelectColumns);
                    aEntity = tSet.GetEntity(0);
                }
                // Entities read with a column preselection are not cached, for the same reason as
                // in GetAll: a partial row must not stand in for a full one.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    aEntity = (ALKliArtObjTyp)ALKliArtObjTypBase.GetIGCache().AddEntity(cacheKey, aEntity);
                }
            }
            else {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(cached) GetById: pKlobNrInt: {0},pMandant: {1},pModul: {2}", pKlobNrInt, pMandant, pModul);
            }
            LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "GetById ");
            return aEntity;
        }


        #endregion

        /// <summary>
        /// Determins whether the object record in the database has a newer Version (uses rowid)
        /// </summary>
        /// <param name="pHandler">A active database handler</param>
        /// <returns>True if the rowid of the record in the database differs from that of this object</returns>
        public override bool HasNewerVersion(DataBaseHandler pHandler) {
            byte[] tORowid = new byte[] { };
            byte[] tNRowid = new byte[] { };
            // The rowid held by this entity is compared with the one now in the database; the
            // empty initial array is replaced at once.
            tNRowid = this.PRowid;
            // Key values are concatenated into the SQL text; they are all Int32, so only digits
            // and a minus sign can appear.
            string commandText
            = "Select rowid From KLI_ART_OBJ_TYP where "
                         + "KLOB_NR_INT=" + this.PKlobNrIntKey
                                   + " and "
                         + "MANDANT=" + this.PMandantKey
                                   + " and "
                         + "MODUL=" + this.PModulKey;
            DataTable aTable = new DataTable();
            DataHelper.AddNewColumn(aTable, "rowid", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, commandText, aTable);
            if (aTable.Rows.Count > 0) {
                tORowid = (byte[])aTable.Rows[0][0];
            }

            // The record counts as newer whenever the stored rowid differs from the one held here;
            // if no row is found the stored rowid stays empty, so a deleted record is also
            // reported as newer unless this entity has no rowid either.
            if (!IGCompare.AssertEqual(tNRowid, tORowid)) {
                return true;
            }
            else {
                return false;
            }
        }
        #region Methods for Date/Time handling.


        /// <summary>
        /// Sets ERF_DATUM to a custom datetime
        /// </summary>
        /// <param name="pValue">The custom value for ERF_DATUM</param>
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue) {
            this.UpdateField(pHandler, "ERF_DATUM", pValue);
        }

        /// <summary>
        /// Sets MUTDATETIME to a custom datetime
        /// </summary>
        /// <param name="pValue">The custom value for MUTDATETIME</param>
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue) {
            this.UpdateField(pHandler, "MUTDATETIME", pValue);
        }




        /// <summary>
        /// Updates a field of this record with the given value
        /// </summary>
        /// <param name="pHandler">Valid Databasehandler</param>
        /// <param name="pFieldName">Fieldname for updation</param>
        /// <param name="pValue">Fieldvalue for updation</param>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue) {
            // Without a handler a new one is created with its own transaction and committed here;
            // with a handler the caller owns the transaction and must commit it.
            DataBaseHandler aHandler = pHandler;
            if (aHandler == null) {
                aHandler = new ALDataBaseHandler();
                aHandler.BeginTransaction();
            }
            // The field name goes into the SQL text and also names the parameter, e.g. "ERF_DATUM"
            // gives "SET ERF_DATUM=@ERF_DATUM"; it must be a real column name of this table.
            string commandText
                = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(aHandler)
                                              ,
                CTableName
                ,
                pFieldName,
                "KLOB_NR_INT=@KLOB_NR_INT AND MANDANT=@MANDANT AND MODUL=@MODUL");
            IDbCommand aDbCommand = DataBaseFactory.CreateTextCommand(aHandler, commandText);
            DataBaseFactory.AddParameter(aDbCommand, aHandler, "KLOB_NR_INT", this.PKlobNrIntKey, false);
            DataBaseFactory.AddParameter(aDbCommand, aHandler, "MANDANT", this.PMandantKey, false);
            DataBaseFactory.AddParameter(aDbCommand, aHandler, "MODUL", this.PModulKey, false);
            DataBaseFactory.AddParameter(aDbCommand, aHandler, pFieldName, pValue, false);

            ALCommandExecutorBase.ExecuteSqlCommand(aHandler, aDbCommand);
            // Commit only the transaction opened above; a handler passed in is left open for the
            // caller.
            if (pHandler == null) {
                aHandler.Commit();
            }

        }
        #endregion

        /// <summary>
        /// The where clause for the key columns of this entity (used in updates)
        /// </summary>
        /// <returns>An SQL string</returns>
        public override string GetWhereClause() {
            // Key values are Int32, so the clause holds only numbers, e.g. " where KLOB_NR_INT=42
            // and MANDANT=1 and MODUL=3".
            return " where "
                     + "KLOB_NR_INT=" + this.PKlobNrIntKey
                                 + " and "
                        + "MANDANT=" + this.PMandantKey
                                 + " and "
                        + "MODUL=" + this.PModulKey;
        }

        #region QueryBy
        /// <summary>
        /// Queries KliArtObjTyps by ObjTypHierNr
        /// </summary>
        /// <param name="pHandler">The database handler for the new database connection</param>
        /// <param name="pMandant">The value for Mandant</param>
        /// <param name="pModul">The value for Modul</param>
        /// <param name="pObjTypHierNr">The value for ObjTypHierNr</param>
        /// <param name="pSelectColumns">A List of columns names for preselection (e.g. index2 and timestamp), PK-Columns are always preselected</param>
        /// <returns>A filled set</returns>
        public static ALKliArtObjTypSet QueryByObjTypHierNr(DataBaseHandler pHandler, System.Int32 pMandant, System.Int32 pModul, System.Int32 pObjTypHierNr, params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "QueryByObjTypHierNr ");
            string cacheKey = null;
            // If building the key throws, the key stays null and the lookup and store below go
            // ahead with a null key.
            try {
                cacheKey = "ALe0036byObjTypHierNr_" + GetString(pMandant) + "_" + GetString(pModul) + "_" + GetString(pObjTypHierNr);
            }
            catch {
            }

            ALKliArtObjTypSet aSet
                = (ALKliArtObjTypSet)ALKliArtObjTypBase.GetIGCache().GetSet(cacheKey, false);
            if (aSet == null) {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(uncached) QueryByObjTypHierNr pMandant: {0},pModul: {1},pObjTypHierNr: {2}", pMandant, pModul, pObjTypHierNr);
                aSet = new ALKliArtObjTypSet();
                aSet.Tables.Add(ALKliArtObjTypBase.CTableName);
                ALDataSetHelper.FillSchemaForTableKliArtObjTyp(aSet.PTable, "");
                aSet = (ALKliArtObjTypSet)ALStoredProcCallBase.ALe0036byObjTypHierNr(pHandler, aSet.Tables[0], pMandant, pModul, pObjTypHierNr, pSelectColumns);

                // Partial sets from a column preselection are kept out of the cache so later full
                // queries do not receive them.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    aSet = (ALKliArtObjTypSet)ALKliArtObjTypBase.GetIGCache().AddSet(cacheKey, aSet, false);
                }
            }
            else {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(cached) QueryByObjTypHierNr pMandant: {0},pModul: {1},pObjTypHierNr: {2}", pMandant, pModul, pObjTypHierNr);
            }
            LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "QueryByObjTypHierNr aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }


        /// <summary>
        /// Queries KliArtObjTyps by ObjTyp
        /// </summary>
        /// <param name="pHandler">The database handler for the new database connection</param>
        /// <param name="pObjTyp">The value for ObjTyp</param>
        /// <param name="pMandant">The value for Mandant</param>
        /// <param name="pModul">The value for Modul</param>
        /// <param name="pSelectColumns">A List of columns names for preselection (e.g. index2 and timestamp), PK-Columns are always preselected</param>
        /// <returns>A filled set</returns>
        public static ALKliArtObjTypSet QueryDossierTyp(DataBaseHandler pHandler, System.Int32 pObjTyp, System.Int32 pMandant, System.Int32 pModul, params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "QueryDossierTyp ");
            string cacheKey = null;
            try {
                cacheKey = "ALe0036DossierTyp_" + GetString(pObjTyp) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            }
            catch {
            }

            ALKliArtObjTypSet aSet
                = (ALKliArtObjTypSet)ALKliArtObjTypBase.GetIGCache().GetSet(cacheKey, false);
            if (aSet == null) {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(uncached) QueryDossierTyp pObjTyp: {0},pMandant: {1},pModul: {2}", pObjTyp, pMandant, pModul);
                aSet = new ALKliArtObjTypSet();
                aSet.Tables.Add(ALKliArtObjTypBase.CTableName);
                ALDataSetHelper.FillSchemaForTableKliArtObjTyp(aSet.PTable, "");
                aSet = (ALKliArtObjTypSet)ALStoredProcCallBase.ALe0036DossierTyp(pHandler, aSet.Tables[0], pObjTyp, pMandant, pModul, pSelectColumns);

                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    aSet = (ALKliArtObjTypSet)ALKliArtObjTypBase.GetIGCache().AddSet(cacheKey, aSet, false);
                }
            }
            else {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(cached) QueryDossierTyp pObjTyp: {0},pMandant: {1},pModul: {2}", pObjTyp, pMandant, pModul);
            }
            LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "QueryDossierTyp aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }


        /// <summary>
        /// Queries KliArtObjTyps by DossierArt
        /// </summary>
        /// <param name="pHandler">The database handler for the new database connection</param>
        /// <param name="pDossierArt">The value for DossierArt</param>
        /// <param name="pMandant">The value for Mandant</param>
        /// <param name="pModul">The value for Modul</param>
        /// <param name="pSelectColumns">A List of columns names for preselection (e.g. index2 and timestamp), PK-Columns are always preselected</param>
        /// <returns>A filled set</returns>
        public static ALKliArtObjTypSet QueryKliArtObjTypByKliArt(DataBaseHandler pHandler, System.Int32 pDossierArt, System.Int32 pMandant, System.Int32 pModul, params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "QueryKliArtObjTypByKliArt ");
            string cacheKey = null;
            try {
                cacheKey = "ALe0036KliArtObjTypByKliArt_" + GetString(pDossierArt) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            }
            catch {
            }

            ALKliArtObjTypSet aSet
                = (ALKliArtObjTypSet)ALKliArtObjTypBase.GetIGCache().GetSet(cacheKey, false);
            if (aSet == null) {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(uncached) QueryKliArtObjTypByKliArt pDossierArt: {0},pMandant: {1},pModul: {2}", pDossierArt, pMandant, pModul);
                aSet = new ALKliArtObjTypSet();
                aSet.Tables.Add(ALKliArtObjTypBase.CTableName);
                ALDataSetHelper.FillSchemaForTableKliArtObjTyp(aSet.PTable, "");
                aSet = (ALKliArtObjTypSet)ALStoredProcCallBase.ALe0036KliArtObjTypByKliArt(pHandler, aSet.Tables[0], pDossierArt, pMandant, pModul, pSelectColumns);

                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    aSet = (ALKliArtObjTypSet)ALKliArtObjTypBase.GetIGCache().AddSet(cacheKey, aSet, false);
                }
            }
            else {
                LoggerIG.Perform(typeof(ALKliArtObjTypBase), "(cached) QueryKliArtObjTypByKliArt pDossierArt: {0},pMandant: {1},pModul: {2}", pDossierArt, pMandant, pModul);
            }
            LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "QueryKliArtObjTypByKliArt aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }

        #endregion
        

        /// <summary>
        /// Get an array with all primary key values
        /// </summary>
        /// <returns>An object array</returns>
        public object[] GetPKs() {
            ArrayList retList = new ArrayList();
            retList.Add(this.PKlobNrIntKey);
			retList.Add(this.PMandantKey);
			retList.Add(this.PModulKey);
            // Order is KLOB_NR_INT, MANDANT, MODUL, the same order as the where clause and the
            // cache key.
            return (object[])retList.ToArray(typeof(object));
        }

        #region Save members
		
		#region Public Save Method
             
        /// <summary>
        /// Saves an entity: inserts, updates or deletes it
        /// </summary>
        /// <param name="pHandler">Valid database handler for transaction</param>
        /// <returns>Number of rows affected</returns>
        public int Save(DataBaseHandler pHandler) {
            // If CheckBeforeSave refuses, nothing is written and 0 rows are reported.
            if (!this.CheckBeforeSave()) { return 0; }
            // Delete is checked before new, so an entity marked both new and to delete goes to the
            // delete procedure.
            if (this.PIsToDelete) {
                return this.Delete(pHandler);
            }
            else if (this.PIsNew) {
                return this.Insert(pHandler);
            }
            else {
				// This array of all column values is built but not used below.
				object[] tCheckObject
				= new object[]{this.PKlobNrIntKey,
				this.PDossierArt,
				this.PObjTyp,
				this.PObjTypHierNr,
				this.PMandantKey,
				this.PModulKey,
				this.PMutdatetime,
				this.PMutUsr,
				this.PMandHerk,
				this.PErfDatum,
				this.PErfUser,
				this.PRowid};
				// Unchanged entities are not written and report 0 rows.
				if (this.PIsDirty) {
                    return this.SaveChanges(pHandler);
                }
                else {
                    LoggerIG.Debug(typeof(ALKliArtObjTypBase), "Save ignored object is not dirty ", LoggerIG.Priority.DEBUG);
                    return 0;
                }
            }
        }
        #endregion
          
        #region Private Save methods

        /// <summary>
        /// Inserts an entity using a database handler object. So the caller is reponsible for
        /// comitting the handler (which can delete the record if an error occured).
        /// </summary>
        /// <param name="pHandler">Database handler for transaction</param>
        /// <returns>Number of rows affected</returns>
        private int Insert(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "Insert ");
            // With the numerator on, a new key is always drawn from the number table before
            // insert, overwriting any key set by the caller; with it off the caller must set
            // PKlobNrIntKey.
            if (!disableNumerator)
			{
				this.PKlobNrIntKey	
				= ALNummerator.GetNextNr(pHandler, CTableName);
			}
                // The current user ID is passed twice, apparently once for the creating user and
                // once for the mutating user; the dates are not passed and are read back
                // afterwards.
                int rowCount = ALStoredProcCallBase.ALe0036Create(pHandler,this.PKlobNrIntKey, this.PDossierArt, this.PObjTyp, this.PObjTypHierNr, this.PMandantKey, this.PModulKey, this.PUserInfo.PBenutzerID, this.PMandHerk, this.PUserInfo.PBenutzerID);
                // Zero rows means the insert did not happen; the cache is told of the error and an
                // exception is thrown, and the caller's transaction decides on rollback.
                if (rowCount <= 0) {
                    GetIGCache().EntityError(this);
                    LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "Insert ");
                    throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
                }
                // Dates, users and rowid are set by the database, so they are read back before the
                // entity is cached and events fire; without this the next update would send a
                // stale rowid.
                this.RefreshTimeStamp(pHandler);
            GetIGCache().EntityInserted(this);
            // The flags are cleared only after the row is written and refreshed, so a failed
            // insert leaves the entity new and dirty for a retry.
            this.PIsNew = false;
            this.PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.INSERT);
            IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "Insert ");
            return rowCount;
        }

        /// <summary>
        /// Saves changes using a database handler object. So the caller is reponsible for
        /// comitting the handler (which can undo the changes if an error occured).
        /// </summary>
        /// <param name="pHandler">Database handler for transaction</param>
        /// <returns>Number of rows affected</returns>
        private int SaveChanges(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "SaveChanges ");
            // The current rowid is sent with the update so the procedure can match it against the
            // stored row; a changed record then gives zero rows.
            int rowCount = ALStoredProcCallBase.ALe0036Update(pHandler,this.PKlobNrIntKey, this.PDossierArt, this.PObjTyp, this.PObjTypHierNr, this.PMandantKey, this.PModulKey, this.PUserInfo.PBenutzerID, this.PMandHerk, this.PRowid);
            // Zero rows covers both a missing record and one changed by someone else since it was
            // read.
            if (rowCount <= 0) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "Update ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }
            // A fresh rowid is needed after each update, or the next save of this entity would be
            // refused.
            this.RefreshTimeStamp(pHandler);
            GetIGCache().EntityUpdated(this);
            this.PIsDirty = false;
            this.FillJournalKeyInterface(ProcessTyp.UPDATE);
            IGDBEvents.EntityChanged(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "SaveChanges ");
            return rowCount;
        }

        /// <summary>
        /// Deletes this record using a database handler object. So the caller is reponsible for
        /// comitting the handler.
        /// </summary>
        /// <param name="pHandler">Database handler for the transaction.</param>
        /// <returns>Number of rows affected</returns>
        private int Delete(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "Delete ");
            // Delete also passes the rowid, so a record changed since it was read is not deleted
            // and gives zero rows.
            int rowCount = ALStoredProcCallBase.ALe0036Delete(pHandler
                    ,this.PKlobNrIntKey, this.PMandantKey, this.PModulKey, this.PRowid);
            if (rowCount <= 0) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }
            GetIGCache().EntityDeleted(this);
            // After delete the entity counts as new again and is protected from saving, so it
            // cannot be written back by accident.
            this.PIsNew = true;
            this.PIsDirty = false;
            this.PIsToDelete = false;
            this.SetSaveProtected(Entity.ProtectReason.DELETED);
            FillJournalKeyInterface(ProcessTyp.DELETE);
            IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "Delete ");
            return rowCount;
        }
        #endregion

        /// <summary>
        /// Select only timestamps for the updates
        /// </summary>
        /// <param name="pHandler">Database handler for transaction.</param>
		private void RefreshTimeStamp(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALKliArtObjTypBase), "RefreshTimeStamp ");
            try {
                DataSet ds = new DataSet();
                ds.Tables.Add("RefreshTimeStampKliArtObjTyp");
                ALDataSetHelper.FillSchemaForALe0036RefTime(ds.Tables[0], "");
                ds = ALStoredProcCallBase.ALe0036RefTime(pHandler, ds.Tables[0], this.PKlobNrIntKey, this.PMandantKey, this.PModulKey);
                // The refresh result's columns 0 to 4 map to the entity's MUTDATETIME, MUT_USR,
                // ERF_DATUM, ERF_USER and rowid in that order; a change in the procedure's column
                // order would mix these fields up.
                this[6] = ds.Tables[0].Rows[0][0];
                this[7] = ds.Tables[0].Rows[0][1];
                this[9] = ds.Tables[0].Rows[0][2];
                this[10] = ds.Tables[0].Rows[0][3];
                this[11] = ds.Tables[0].Rows[0][4];

            }
            finally {
                LoggerIG.EndPerformance(typeof(ALKliArtObjTypBase), "RefreshTimeStamp ");
            }
        }
        #endregion
        #region Cloning
		
        /// <summary>
        /// Clone an entity
        /// </summary>
        /// <param name="pIncludeVirtual">include virtual (non column) properties ?</param>
        /// <returns>The cloned entity</returns>
        public ALKliArtObjTyp CloneEntity(bool pIncludeVirtual) {
            ALKliArtObjTyp clone = new ALKliArtObjTyp();
            this.CloneEntityBase(clone, pIncludeVirtual);
            return clone;
        }
		
        #endregion

        /// <summary>
        /// Get the cache instance of this class
        /// </summary>
        public static IGCache GetIGCache() {
            // The cache held by the table info is used first; otherwise one is taken from or
            // created in the shared collection, a counted cache of size 500.
            IGCache ci = ALKliArtObjTypBase.GetTableInfo().PIGCache;
            if (ci == null) {
                ci = IGCacheCollection.PInstance.GetCache(typeof(ALKliArtObjTyp));
                if (ci == null) {
                    ci = IGCacheCollection.PInstance.CreateCache(typeof(ALKliArtObjTyp), typeof(ALKliArtObjTypSet),
                             IGCache.IGCacheTyp.COUNTED,
                      500, false);
                }
            }
            return ci;
        }
        /// <summary>
        /// Get a unique identifier for this object
        /// </summary>
        public override string GetIGCacheKey() {
            // This key must stay in the same order and format as the key built in GetById,
            // otherwise cache updates after save would not reach lookups.
            return GetString(this.PKlobNrIntKey)+"_"+GetString(this.PMandantKey)+"_"+GetString(this.PModulKey);
        }
        #region TableInfo Methods

        /// <summary>
        /// Get the tableinfo
        /// </summary>
        public static TableInfo GetTableInfo() {
            // The table info is built once and kept in a static field; two threads arriving
            // together may both build one and the last one stored wins.
            if (ALKliArtObjTypBase.sTableInfo != null) {
                return ALKliArtObjTypBase.sTableInfo;
            }
            TableInfo ati = new TableInfo(ALKliArtObjTypBase.CTableName, typeof(ALKliArtObjTyp)
                                                                      , typeof(ALKliArtObjTypSet)
                                                                      , "AL_"
                                                                      , true
                                                                      , false
                                                                      , false);
            ColumnInfoCollection cic = new ColumnInfoCollection();
            // For column KLOB_NR_INT
            cic.Add(new ColumnInfo(0, "KLOB_NR_INT", CPKlobNrIntKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCKlobNrInt", "PColPKlobNrIntKey",
                                   true, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            
			// For column DOSSIER_ART
            cic.Add(new ColumnInfo(1, "DOSSIER_ART", CPDossierArt, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCDossierArt", "PColPDossierArt",
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            
			// For column OBJ_TYP
            cic.Add(new ColumnInfo(2, "OBJ_TYP", CPObjTyp, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCObjTyp", "PColPObjTyp",
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            
			// For column OBJ_TYP_HIER_NR
            cic.Add(new ColumnInfo(3, "OBJ_TYP_HIER_NR", CPObjTypHierNr, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCObjTypHierNr", "PColPObjTypHierNr",
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            
			// For column MANDANT
            cic.Add(new ColumnInfo(4, "MANDANT", CPMandantKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCMandant", "PColPMandantKey",
                                   true, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            
			// For column MODUL
            cic.Add(new ColumnInfo(5, "MODUL", CPModulKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCModul", "PColPModulKey",
                                   true, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            
			// For column MUTDATETIME
            cic.Add(new ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1,
                                   "PColCMutdatetime", "PColPMutdatetime",
                                   false, false, false, false, false, false, true, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            // The formatted string shares index 6 with MUTDATETIME; it is read from the same
            // stored value, not a column of its own.
            cic.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1,
                                   "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate",
                                   false, false, false, false, false, false, true, false, false, false,
                                   false, false, true, false, false, false, false, true, false, false,
                                   false, false, false,
                                   ati));
			// For column MUT_USR
            cic.Add(new ColumnInfo(7, "MUT_USR", CPMutUsr, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCMutUsr", "PColPMutUsr",
                                   false, false, false, false, true, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            cic.Add(new ColumnInfo(7, "MutUsrNameVorname", CPMutUsrNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1,
                                   "PColCMutUsrNameVorname", "PColPMutUsrNameVorname",
                                   false, false, false, false, true, false, false, false, false, false,
                                   false, true, false, false, false, false, false, true, false, false,
                                   false, false, false,
                                   ati));
			// For column MAND_HERK
            cic.Add(new ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCMandHerk", "PColPMandHerk",
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            
			// For column ERF_DATUM
            cic.Add(new ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1,
                                   "PColCErfDatum", "PColPErfDatum",
                                   false, false, false, false, false, true, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            cic.Add(new ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1,
                                   "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate",
                                   false, false, false, false, false, true, false, false, false, false,
                                   false, false, true, false, false, false, false, true, false, false,
                                   false, false, false,
                                   ati));
			// For column ERF_USER
            cic.Add(new ColumnInfo(10, "ERF_USER", CPErfUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10,
                                   "PColCErfUser", "PColPErfUser",
                                   false, false, false, true, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
            cic.Add(new ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1,
                                   "PColCErfUserNameVorname", "PColPErfUserNameVorname",
                                   false, false, false, true, false, false, false, false, false, false,
                                   false, true, false, false, false, false, false, true, false, false,
                                   false, false, false,
                                   ati));
			// For column rowid
            cic.Add(new ColumnInfo(11, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), System.Data.SqlDbType.Timestamp, -1, -1, "", -1,
                                   "PColCRowid", "PColPRowid",
                                   false, true, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false,
                                   ati));
			// For virtual property DossierArtText
            cic.Add(new ColumnInfo(-1, "DossierArtText", CPDossierArtText, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1,
                                   "PColCDossierArtText", "PColPDossierArtText",
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, true, false, false,
                                   false, false, false,
                                   ati));
			// For virtual property ObjTypText
            cic.Add(new ColumnInfo(-1, "ObjTypText", CPObjTypText, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1,
                                   "PColCObjTypText", "PColPObjTypText",
                                   false, false, false, false, false, false, false, false, false, false,
                                   false, false, false, false, false, false, false, true, false, false,
                                   false, false, false,
                                   ati));
			
            // This table has no foreign keys, so an empty collection is set.
            FKInfoCollection info = new FKInfoCollection();
            ati.PColumnInfos = cic;
            ati.PFKInfos = info;
			ati.PDataBaseHandlerType = typeof(ALDataBaseHandler);

            ALKliArtObjTypBase.sTableInfo = ati;

            return ALKliArtObjTypBase.sTableInfo;
        }

        /// <summary>
        /// Get a ColumnInfo from the TableInfo with the specified property name
        /// </summary>
        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName) {
            // Any failure in the lookup is turned into null, so callers must check for null.
            try {
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch {
            }
            return null;
        }

        /// <summary>
        /// Get a ColumnInfo from the TableInfo with the specified column name
        /// </summary>
        public static ColumnInfo GetColumnInfoForColumn(string pColumnName) {
            // As with the property lookup, failures come back as null.
            try {
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch {
            }
            return null;
        }

        #region static FillSchema

        /// <summary>
        /// Fills a DataTable schema
        /// </summary>
        /// <param name="pDataSet">The DataSet which should be filled with the table schema
        /// (adds a table to the DataSet)</param>
        /// <param name="pPrefix">The Textmarkenprefix (not used for now, just pass "")</param>
        /// <returns>The filled DataTable (already added to the DataSet!)</returns>
        public static DataTable FillSchema(System.Data.DataSet pDataSet
                                        , string pPrefix) {
            // The schema is filled only when the table is not there yet; an existing table is
            // returned unchanged, whatever its schema.
            DataTable aTable = null;
            if (!pDataSet.Tables.Contains(ALKliArtObjTypBase.CTableName)) {
                aTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableKliArtObjTyp(aTable, pPrefix);
            }
			aTable = pDataSet.Tables[CTableName];
			return aTable;
        }
        #endregion

        #endregion
        #endregion
    }
}
