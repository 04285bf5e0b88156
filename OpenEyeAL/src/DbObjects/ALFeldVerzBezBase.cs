/*
 * Maps rows of the FELD_VERZ_BEZ table onto an entity whose 13 values sit in indexed slots, each
 * exposed by a typed property that fills in a default when the slot is empty. Static lookups
 * (GetAll, GetById) first ask a per-type cache and only call the stored-procedure layer on a miss,
 * storing full-column results back. Save routes the entity to Delete, Insert or SaveChanges by its
 * state flags. After a successful insert or update, RefreshTimeStamp copies the server's audit
 * columns and rowid back into the slots before the cache, journal and events are told.
 * GetTableInfo builds the column metadata once and keeps it in a static field that the cache
 * lookup also depends on.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.Services;
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using System.Globalization;

    public class ALFeldVerzBezBase : Entity, IConcurrentEntity, IEntity {
        /// <summary>
        /// Created lazily by the PJournalKeyInterface getter, so it stays null until first read.
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;
        private IGKeyBase igKeyBase = null;
        /// <summary>
        /// Built on the first GetTableInfo call and reused afterwards; GetIGCache reads its
        /// PIGCache.
        /// </summary>
        private static TableInfo sTableInfo = null;
        /// <summary>
        /// Static, so setting PMutdatetimeDateFormat on any instance changes the format for every
        /// instance of this type.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
        
        public const string txtMarkenPrefix = "";
        
        public const string CTableName = "FELD_VERZ_BEZ";
        public const string CPRowIndex = "PRowIndex";
        public const string CPFeldVerzBezNrKey = "PFeldVerzBezNrKey";
        public const string CPObjTypNr = "PObjTypNr";
        public const string CPFeldDb = "PFeldDb";
        /// <summary>
        /// Used in GetTableInfo as both the VarChar size and the display length of FELD_DB.
        /// </summary>
        public const int CPFeldDbMaxLength = 30;
        public const string CPTabVerzNr = "PTabVerzNr";
        public const string CPStatement = "PStatement";
        public const string CPModulKey = "PModulKey";
        public const string CPMandantKey = "PMandantKey";
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPRowid = "PRowid";
        /// <summary>
        /// Equals the number of value slots, indexes 0 to 12; every slot index used by the
        /// properties and by RefreshTimeStamp must stay below it.
        /// </summary>
        public const int CColumnCount = 13;        
        
        protected ALFeldVerzBezBase() {
            // Sizes the slot storage to CColumnCount so the indexer accepts positions 0 to 12.
            base.ObjectData = CColumnCount;
        }
        
        /// <summary>
        /// Deserialization path; slot contents are restored entirely by the base constructor.
        /// </summary>
        protected ALFeldVerzBezBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {
        }
        
        public static Type PEntityType {
            // Returns the concrete subclass rather than this base, the same type the cache and
            // TableInfo are registered with.
            get { return typeof(ALFeldVerzBez); }
        }
        
        public override IGCache PIGCache {
            get { return GetIGCache(); }
        }
        
        public override TableInfo PTableInfo { 
            get { return GetTableInfo(); }
        }
        
        public override string PTextmarkenPrefix { get { return txtMarkenPrefix; }}
        
        public override JournalKeyInterface PJournalKeyInterface {
            get {
                if (journalKeyInterface == null) {
                    journalKeyInterface = new JournalKeyInterface();
                }
                return journalKeyInterface;
            }
            set {journalKeyInterface = value;}
        }
        
        public override IGKeyBase PIGKeyBase {
            get {return igKeyBase;}
            set {igKeyBase = value;}
        }
        
        /// <summary>
        /// Instance property over a static field: writing it changes the format used by
        /// PMutdatetimeFormattedStringDate on all instances.
        /// </summary>
        public string PMutdatetimeDateFormat {
            get {return pmutdatetimeDateFormat;}
            set {pmutdatetimeDateFormat = value;}
        }

        public string PErfDatumDateFormat {
            get {return perfdatumDateFormat;}
            set {perfdatumDateFormat = value;}
        }

        public int PFeldVerzBezNrKey { 
            // Reading has a side effect: an empty slot is first written with 0 through the setter,
            // so after one read the slot is no longer null.
            get { if (IsNull(0)) PFeldVerzBezNrKey = 0; return (int)this[0]; } 
            set { this.SetValue(0, value); }
        }        

        public int PObjTypNr { 
            get { if (IsNull(1)) PObjTypNr = 0; return (int)this[1]; } 
            set { this.SetValue(1, value); }
        }        

        public string PFeldDb { 
            // An empty slot is replaced by an empty string on read, so callers never get null from
            // this property.
            get { if (IsNull(2)) PFeldDb = ""; return (string)this[2]; } 
            set { this.SetValue(2, value); }
        }        

        public int PTabVerzNr { 
            get { if (IsNull(3)) PTabVerzNr = 0; return (int)this[3]; } 
            set { this.SetValue(3, value); }
        }        

        public string PStatement { 
            get { if (IsNull(4)) PStatement = ""; return (string)this[4]; } 
            set { this.SetValue(4, value); }
        }        

        public int PModulKey { 
            // Unlike the columns above, the default comes from the logged-in user's module, so an
            // unset entity picks up the current session's module as part of its key the first time
            // the key is read.
            get { if (!IsFilled(5)) PModulKey = LoginUser.PUserInfo.PModul; return (int)this[5]; } 
            set { this.SetValue(5, value); }
        }        

        public int PMandantKey { 
            // Defaults to the logged-in user's client, the third key part; GetById without
            // explicit module and client uses the same two session values.
            get { if (!IsFilled(6)) PMandantKey = LoginUser.PUserInfo.PMandant; return (int)this[6]; } 
            set { this.SetValue(6, value); }
        }        

        public object PMutdatetime {
            // Read-only; the value arrives from the database through RefreshTimeStamp or loading,
            // and an empty date comes back as DBNull.Value rather than null.
            get { return IsNullDate(7) ? DBNull.Value : this[7]; }
        }

        public string PMutdatetimeFormattedStringDate {
            // Formats with the invariant culture, so the pattern yields day, month, four-digit
            // year and 24-hour time with the same separators on every machine; a null date gives
            // an empty string.
            get { return IsNull(PMutdatetime) ? "" : ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo); }
        }

        public int PMutUser { 
            // Defaults to -1 when the slot is not filled.
            get { if (!IsFilled(8)) PMutUser = -1; return (int)this[8]; } 
            set { this.SetValue(8, value, false); }
        }        

        public string PMutUserNameVorname {
            // Each read queries the user service again; if it finds no user for the id, including
            // the -1 default, the result is an empty string.
            get { UserInfo info = ISServices.GetUserInfoTryMiaPartner(this.PMutUser); return (info != null) ? info.PBenutzerNameVorname : ""; }
        }

        public int PMandHerk { 
            // Defaults to the logged-in user's client, like PMandantKey.
            get { if (!IsFilled(9)) PMandHerk = LoginUser.PUserInfo.PMandant; return (int)this[9]; } 
            set { this.SetValue(9, value); }
        }        

        public object PErfDatum {
            // Filled from the database after insert or update, never through a setter on this
            // class.
            get { return IsNullDate(10) ? DBNull.Value : this[10]; }
        }

        public string PErfDatumFormattedStringDate {
            get { return IsNull(PErfDatum) ? "" : ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo); }
        }

        public int PErfUser { 
            get { if (!IsFilled(11)) PErfUser = -1; return (int)this[11]; } 
            set { this.SetValue(11, value, false); }
        }        

        public string PErfUserNameVorname {
            get { UserInfo info = ISServices.GetUserInfoTryMiaPartner(this.PErfUser); return (info != null) ? info.PBenutzerNameVorname : ""; }
        }

        public byte[] PRowid {
            // An empty slot becomes a zero-length array; HasNewerVersion and the update and delete
            // procedures rely on this value.
            get { if (IsNull(12)) PRowid = new Byte[0]; return (byte[])this[12]; }
            set { this.SetValue(12, value, false); }
        }

        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
            base.GetObjectData(pInfo, pContext);
        }

        public static void ClearCache() {
            // Empties the shared cache for this type, which forces the next GetAll or GetById to
            // go to the database.
            GetIGCache().Clear(false);
        }
        /// <summary>
        /// Get all entries with cache
        /// </summary>
        /// <remarks>
        /// </remarks>
        public static ALFeldVerzBezSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns) {
            // Start and end markers bracket the whole call so the logged duration covers both the
            // cached and the uncached path.
            LoggerIG.StartPerformance(typeof(ALFeldVerzBezBase), "GetAll ");
            // A single fixed key, so the cache holds at most one full-table set for this type.
            string key = "GetAll";
            //Hat die Klasse sich selbst im Cache?
            ALFeldVerzBezSet aSet = (ALFeldVerzBezSet)GetIGCache().GetSet(key);
            if (aSet == null) { //im Cache nicht vorhanden, aktives Laden
                LoggerIG.Perform(typeof(ALFeldVerzBezBase), "(uncached) GetAll ", LoggerIG.Priority.HIGH);
                aSet = new ALFeldVerzBezSet();
                // The set is given a table named after CTableName and its schema before the call,
                // because the stored-procedure layer fills the passed table.
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableFeldVerzBez(aSet.PTable, ""); //das verwendete Set dynamisch generieren
                // The returned set replaces the empty one built above.
                aSet = (ALFeldVerzBezSet) ALStoredProcCallBase.ALe0070GetAll(pHandler, aSet.PTable, pSelectColumns);
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {//SelectColumns-Liste bedeutet nur Teilanzeige der Spalten, sollte nicht in den Cache geschrieben werden
                    // The cache's return value is kept, so callers get whatever set the cache
                    // holds under the key after adding.
                    aSet = (ALFeldVerzBezSet)GetIGCache().AddSet(key, aSet);    //alles im Cache ablegen
                }
            }
            else {
                LoggerIG.Perform(typeof(ALFeldVerzBezBase), "(cached) get GetAll ", LoggerIG.Priority.HIGH);
            }
            LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "GetAll aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        
        /// <summary>
        /// load from cache or DB
        /// </summary>
        /// <remarks>
        /// </remarks>
        public static ALFeldVerzBez GetById(DataBaseHandler pHandler, int pFeldVerzBezNr, params string[] pSelectColumns) {
            // Fills module and client from the logged-in user's session, so two sessions with
            // different clients look up different cache keys for the same number.
            return GetById(pHandler, pFeldVerzBezNr, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant, pSelectColumns);
        }

        /// <summary>
        /// load from cache or DB
        /// </summary>
        /// <remarks>
        /// </remarks>
        public static ALFeldVerzBez GetById(DataBaseHandler pHandler, int pFeldVerzBezNr, int pModul, int pMandant, params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALFeldVerzBezBase), "GetById ");
            // Joins number, module and client with underscores, the same shape GetIGCacheKey
            // returns, so entities stored after insert or update can be found here; for number 42,
            // module 3 and client 7 the key has the parts 42, 3 and 7 in that order.
            string key = Entity.GetString(pFeldVerzBezNr)+"_"+Entity.GetString(pModul)+"_"+Entity.GetString(pMandant);
            ALFeldVerzBez anEntity = (ALFeldVerzBez)GetIGCache().GetEntity(key);
            // A key present in the cache with a null entity counts as a remembered miss and takes
            // the cached branch, returning null without a database call.
            if (anEntity == null && !GetIGCache().ContainsEntityKey(key)) {
                // When the cache reports PAllDone no database call is made, so an uncached key
                // yields a null entity that is then stored as a known miss.
                if (!GetIGCache().PAllDone){
                    LoggerIG.Perform(typeof(ALFeldVerzBezBase), "(uncached) GetById pFeldVerzBezNr: {0},pModul: {1},pMandant: {2}", pFeldVerzBezNr,pModul,pMandant);
                    ALFeldVerzBezSet aSet = new ALFeldVerzBezSet();
                    aSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableFeldVerzBez(aSet.PTable, ""); //das verwendete Set dynamisch generieren
                    aSet = (ALFeldVerzBezSet) ALStoredProcCallBase.ALe0070GetById(pHandler, aSet.PTable, pFeldVerzBezNr, pModul, pMandant, pSelectColumns);
                    // Takes the first row of the result; what GetEntity returns when the procedure
                    // found no row depends on the set class.
                    anEntity = aSet.GetEntity(0);
                }
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {//SelectColumns-Liste bedeutet nur Teilanzeige der Spalten, sollte nicht in den Cache geschrieben werden
                    // Also runs when the entity is null, which is how misses get remembered for
                    // the next call.
                    anEntity = (ALFeldVerzBez)GetIGCache().AddEntity(key, anEntity);
                }
            }
            else {
                LoggerIG.Perform(typeof(ALFeldVerzBezBase), "(cached) GetById: pFeldVerzBezNr: {0},pModul: {1},pMandant: {2}", pFeldVerzBezNr,pModul,pMandant);
            }
            LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "GetById ");
            return anEntity;
        }
        
        public override bool HasNewerVersion(DataBaseHandler pHandler) {
            byte[] actRowId = new Byte[0];
            byte[] origRowId = new Byte[0];
            // The rowid held since the last load or save; a zero-length array if the slot was
            // empty.
            origRowId = PRowid;
            // Selects the current rowid of the same row, matched on all three key parts.
            string myCommandText = "Select rowid From " + "FELD_VERZ_BEZ" + " where FELD_VERZ_BEZ_NR="+PFeldVerzBezNrKey+" and MODUL="+PModulKey+" and MANDANT="+PMandantKey+"";
            DataTable aTable = new DataTable();
            DataHelper.AddNewColumn(aTable, "rowid", typeof(Byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, myCommandText, aTable);
            // If the row no longer exists, actRowId stays a zero-length array, so an entity
            // holding a non-empty rowid reports a newer version.
            if (aTable.Rows.Count > 0) {
                actRowId = (Byte[])aTable.Rows[0][0];
            }
            // Any difference between the held and the current rowid counts as a newer version.
            if (!IGCompare.AssertEqual(origRowId, actRowId)) {
                return true;
            }
            return false;
        }
        
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue) {
            // Column names passed here are used verbatim by UpdateField as both column and
            // parameter name.
            UpdateField(pHandler, "ERF_DATUM", pValue);
        }
        
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue) {
            UpdateField(pHandler, "MUTDATETIME", pValue);
        }
        
        /// <summary>
        /// Quickaccess - currently one record at a time
        /// </summary>
        /// <remarks>Muss überschrieben werden, wenn Update auf bestimmte Spalte nicht funktioniert.</remarks>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue) {
            // With no handler passed, this method opens its own transaction and commits it itself;
            // with a handler passed, committing is left to the caller.
            DataBaseHandler aHandler = pHandler;
            if (aHandler == null) {
                aHandler = new ALDataBaseHandler();
                aHandler.BeginTransaction();
            }
            // The field name goes into the SQL text twice, as column and as parameter name, while
            // the value travels as a parameter; pFieldName must therefore be a column name that is
            // also valid as a parameter name.
            string aCmd = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(aHandler), CTableName, pFieldName, "FELD_VERZ_BEZ_NR=@FELD_VERZ_BEZ_NR AND MODUL=@MODUL AND MANDANT=@MANDANT");
            IDbCommand aCommand = DataBaseFactory.CreateTextCommand(aHandler, aCmd);
            DataBaseFactory.AddParameter(aCommand, aHandler, "FELD_VERZ_BEZ_NR", PFeldVerzBezNrKey, false);
            DataBaseFactory.AddParameter(aCommand, aHandler, "MODUL", PModulKey, false);
            DataBaseFactory.AddParameter(aCommand, aHandler, "MANDANT", PMandantKey, false);
            // Parameter names match the placeholders in aCmd, so the three key parameters and the
            // field parameter must keep these exact names.
            DataBaseFactory.AddParameter(aCommand, aHandler, pFieldName, pValue, false);
            ALCommandExecutorBase.ExecuteSqlCommand(aHandler, aCommand);
            // Commit runs only after ExecuteSqlCommand has returned.
            if (pHandler == null) {
                aHandler.Commit();
            }
        }
        /// <summary>
        /// return the WHERE clause
        /// </summary>
        /// <remarks>
        /// it gets the data of the current object from database
        /// </remarks>
        public override string GetWhereClause() {
            // Starts with a space so it can be appended directly after a table name; the key
            // values come from the key properties, so reading them may fill module and client from
            // the session.
            return " where FELD_VERZ_BEZ_NR="+PFeldVerzBezNrKey+" and MODUL="+PModulKey+" and MANDANT="+PMandantKey+"";
        }

        public object[] GetPKs() {            
            ArrayList pkList = new ArrayList();
            // Order is number, module, client, matching slot indexes 0, 5 and 6, the three columns
            // whose first flag in GetTableInfo is set.
            pkList.Add(this.PFeldVerzBezNrKey);
            pkList.Add(this.PModulKey);
            pkList.Add(this.PMandantKey);            
            return (object[])pkList.ToArray(typeof(object));
        }


        public int Save(DataBaseHandler pHandler) {
            // A failed CheckBeforeSave ends the save with 0 before any state flag is looked at.
            if (this.CheckBeforeSave() == false) {
                return 0;
            }
            else if (PIsToDelete) {
                return Delete(pHandler);
            }
            else if (PIsNew) {
                return Insert(pHandler);
            }
            object[] aOriginalData = new object[] {PFeldVerzBezNrKey, PObjTypNr, PFeldDb, PTabVerzNr, PStatement, PModulKey, PMandantKey, PMutdatetime, PMutUser, PMandHerk, PErfDatum, PErfUser, PRowid};
            // Only a dirty, existing entity reaches the update; otherwise the call is logged and
            // returns 0.
            if (PIsDirty) {
                return SaveChanges(pHandler);
            }
            else {
                LoggerIG.Debug(typeof(ALFeldVerzBezBase), "Save ignored object is not dirty ", LoggerIG.Priority.MEDIUM);
            }
            return 0;
        }
        
        private int Insert(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALFeldVerzBezBase), "Insert ");
            // When the numerator is enabled, any number already set is overwritten with the next
            // value for this table; with it disabled, the caller must have set PFeldVerzBezNrKey.
            if (!disableNumerator) {
                PFeldVerzBezNrKey = ALNummerator.GetNextNr(pHandler, "FELD_VERZ_BEZ"); 
            }
            // The current user id is passed twice; the audit dates and rowid are not passed
            // because they are read back afterwards.
            int aCount = ALStoredProcCallBase.ALe0070Create(pHandler, PFeldVerzBezNrKey, PObjTypNr, PFeldDb, PTabVerzNr, PStatement, PModulKey, PMandantKey, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID);
            // A count of zero or below is treated as failure: the cache is told, the performance
            // marker is closed and an exception with the localized message is thrown, leaving
            // PIsNew unchanged.
            if (aCount <= 0) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "Insert ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }
            // Must run before the cache is told, so the cached entity already carries the server's
            // audit values and rowid needed by later updates and deletes.
            this.RefreshTimeStamp(pHandler);
            GetIGCache().EntityInserted(this);
            // Clearing PIsNew makes the next Save go to SaveChanges instead of inserting again.
            this.PIsNew = false;
            this.PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.ADD);
            IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "Insert ");
            return aCount;
        }
        
        private int SaveChanges(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALFeldVerzBezBase), "SaveChanges ");
            // Passes the held rowid alongside the values; the audit dates are not sent and are
            // read back by RefreshTimeStamp.
            int aCount = ALStoredProcCallBase.ALe0070Update(pHandler, PFeldVerzBezNrKey, PObjTypNr, PFeldDb, PTabVerzNr, PStatement, PModulKey, PMandantKey, PUserInfo.PBenutzerID, PMandHerk, PRowid);
            // On failure PIsDirty stays set, so the entity keeps its pending changes for another
            // attempt.
            if (aCount <= 0) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "Update ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }
            // Replaces the held rowid with the new one; without this, the next update or
            // HasNewerVersion would use the outdated rowid.
            this.RefreshTimeStamp(pHandler);
            GetIGCache().EntityUpdated(this);
            this.PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.EDIT);
            IGDBEvents.EntityChanged(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "SaveChanges ");
            return aCount;
        }

        private int Delete(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALFeldVerzBezBase), "Delete ");
            // Only the three key parts and the held rowid are sent.
            int aCount = ALStoredProcCallBase.ALe0070Delete(pHandler, PFeldVerzBezNrKey, PModulKey, PMandantKey, PRowid);
            if (aCount <= 0) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }
            // No RefreshTimeStamp here; the slots keep their last values.
            GetIGCache().EntityDeleted(this);
            // PIsNew becomes true, so a later Save would route to Insert; the entity is also
            // marked save-protected with the DELETED reason.
            this.PIsNew = true;
            this.PIsDirty = false;
            this.PIsToDelete = false;
            SetSaveProtected(ProtectReason.DELETED);
            FillJournalKeyInterface(ProcessTyp.DELETE);
            IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "Delete ");
            return aCount;
        }

        private void RefreshTimeStamp(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALFeldVerzBezBase), "RefreshTimeStamp ");
            try {
                DataSet aSet = new DataSet();
                aSet.Tables.Add("RefreshTimeStampFeldVerzBez");
                // The schema must be set on the table before the call, as in GetAll and GetById.
                ALDataSetHelper.FillSchemaForALe0070RefTime(aSet.Tables[0], ""); //das verwendete Set dynamisch generieren
                aSet = ALStoredProcCallBase.ALe0070RefTime(pHandler, aSet.Tables[0], PFeldVerzBezNrKey, PModulKey, PMandantKey);
                // Expects the result columns in the order change date, change user, creation date,
                // creation user, rowid; they go into slots 7, 8, 10, 11 and 12, leaving slot 9
                // untouched.
                this[7] = aSet.Tables[0].Rows[0][0];
                this[8] = aSet.Tables[0].Rows[0][1];
                this[10] = aSet.Tables[0].Rows[0][2];
                this[11] = aSet.Tables[0].Rows[0][3];
                // If the procedure returns no row, Rows[0] throws IndexOutOfRangeException; the
                // finally block still closes the performance marker.
                this[12] = aSet.Tables[0].Rows[0][4];
            }
            finally {
                LoggerIG.EndPerformance(typeof(ALFeldVerzBezBase), "RefreshTimeStamp ");
            }
        }
        
        public ALFeldVerzBez CloneEntity(bool pIncludeVirtual) {
            ALFeldVerzBez anEntity = new ALFeldVerzBez();
            // The copying itself is done by CloneEntityBase; this method only supplies a fresh
            // instance of the concrete type.
            CloneEntityBase(anEntity, pIncludeVirtual);
            return anEntity;
        }
        
        public static IGCache GetIGCache() {
            // Looks in three places in turn: the TableInfo, then the global cache collection by
            // entity type, and finally creates a new cache there.
            IGCache aCache = GetTableInfo().PIGCache;
            if (aCache == null) {
                aCache = IGCacheCollection.PInstance.GetCache(typeof(ALFeldVerzBez));
                if (aCache == null) {
                    // The created cache is not assigned to the TableInfo here, so while PIGCache
                    // stays null each call goes back to the cache collection.
                    aCache = IGCacheCollection.PInstance.CreateCache(typeof(ALFeldVerzBez), typeof(ALFeldVerzBezSet), IGCache.IGCacheTyp.AbsoluteTimeout, 500, false);
                }
            }
            return aCache;
        }
        
        public override string GetIGCacheKey() {
            // Must keep the same part order and separator as the key built in GetById, or cached
            // entities will not be found by id.
            return GetString(PFeldVerzBezNrKey)+"_"+GetString(PModulKey)+"_"+GetString(PMandantKey);
        }
        
        public static TableInfo GetTableInfo() {
            // Built once per process; later calls return the same TableInfo instance.
            if (sTableInfo != null) {
                return sTableInfo;
            }
            TableInfo aTableInfo = new TableInfo(
                  CTableName, typeof(ALFeldVerzBez), typeof(ALFeldVerzBezSet),"AL_", true, false, false);
            ColumnInfoCollection aColumnInfos = new ColumnInfoCollection();
            // The first argument is the slot index used by the properties; the display-only
            // entries further down reuse the index of the column they derive from.
            aColumnInfos.Add (new ColumnInfo (0, "FELD_VERZ_BEZ_NR", CPFeldVerzBezNrKey, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", 10, "PColCFeldVerzBezNr", "PColPFeldVerzBezNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (1, "OBJ_TYP_NR", CPObjTypNr, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", 10, "PColCObjTypNr", "PColPObjTypNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (2, "FELD_DB", CPFeldDb, typeof(String), typeof(string), 
                SqlDbType.VarChar, CPFeldDbMaxLength, -1, "", CPFeldDbMaxLength, "PColCFeldDb", "PColPFeldDb", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (3, "TAB_VERZ_NR", CPTabVerzNr, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", 10, "PColCTabVerzNr", "PColPTabVerzNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (4, "STATEMENT", CPStatement, typeof(String), typeof(string), 
                SqlDbType.Text, -1, -1, "", -1, "PColCStatement", "PColPStatement", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (5, "MODUL", CPModulKey, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (6, "MANDANT", CPMandantKey, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (7, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), 
                SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            // Shares slot 7 with MUTDATETIME, so the formatted text maps to the same stored date
            // rather than to its own slot.
            aColumnInfos.Add (new ColumnInfo (7, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), 
                SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (8, "MUT_USER", CPMutUser, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            // Shares slot 8 with MUT_USER; the name is derived from the user id at read time.
            aColumnInfos.Add (new ColumnInfo (8, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), 
                SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (9, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (10, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), 
                SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (10, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), 
                SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (11, "ERF_USER", CPErfUser, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add (new ColumnInfo (11, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), 
                SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            // Declared as Timestamp; its value is only ever read back from the database, never
            // written by this class.
            aColumnInfos.Add (new ColumnInfo (12, "rowid", CPRowid, typeof(Byte[]), typeof(Byte[]), 
                SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            // Left empty, so this table declares no foreign-key relations.
            FKInfoCollection aPKInfos = new FKInfoCollection();
            aTableInfo.PColumnInfos= aColumnInfos;
            aTableInfo.PFKInfos= aPKInfos;
            aTableInfo.PDataBaseHandlerType=typeof(ALDataBaseHandler);
            sTableInfo = aTableInfo;
            return sTableInfo;
        }
        
        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName) {
            try {
                // Looks up by property-name constant such as CPFeldDb; any exception from the
                // lookup becomes null.
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch { return null; }
        }
        
        public static ColumnInfo GetColumnInfoForColumn(string pColumnName) {
            try {
                // Looks up by database column name such as FELD_DB; as above, failures return null
                // instead of throwing.
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch { return null; }
        }
        
        public static DataTable FillSchema(DataSet pDataSet, string pPrefix) {
            DataTable aTable=null;
            // Creates and fills the table only when it is missing; an existing table of that name
            // is returned as it is, and pPrefix is then ignored.
            if (!pDataSet.Tables.Contains("FELD_VERZ_BEZ")) {
                aTable = pDataSet.Tables.Add("FELD_VERZ_BEZ");
                ALDataSetHelper.FillSchemaForTableFeldVerzBez(aTable, pPrefix); //das verwendete Set dynamisch generieren
            }
            // Read by name in both cases, so the result is the table now present in the set
            // whether it was just created or already there.
            aTable = pDataSet.Tables["FELD_VERZ_BEZ"];
            return aTable;
        }
    }
}
