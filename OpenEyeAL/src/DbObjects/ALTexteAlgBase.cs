/*
 * Maps one row of the TexteAlg table, keyed by TextID and SpracheID, onto an entity whose typed
 * properties read and write the base Entity's numbered value slots. The static readers (GetAll,
 * GetById, and the foreign-key set and count readers) first look in a shared IGCache obtained
 * through GetIGCache. They query through the stored-procedure wrappers only on a miss, and they
 * store a result only when no column subset was requested. Save sends an instance to Delete,
 * Insert or SaveChanges according to its state flags. Insert and SaveChanges then reload the row
 * version and audit columns through RefreshTimeStamp before notifying the cache, the journal key
 * and IGDBEvents. GetTableInfo builds the column metadata once and keeps it in a static field that
 * every instance shares.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using Ch.Norrolix.DBLayer;
    using Ch.QuaroRa;
    using System;
    using System.Data;
    using System.Collections;
    using System.Text;
    using System.Data.SqlTypes;
    using System.Runtime.Serialization;
    using System.Globalization;
    
    
    /// <summary>
    /// Stored values live in slots 0 to 8 of the base Entity, while the NameVorname and
    /// FormattedStringDate properties are computed on read from slots 5 to 8 and store nothing
    /// themselves.
    /// </summary>
    public class ALTexteAlgBase : Entity, Ch.Norrolix.DBLayer.IConcurrentEntity, IEntity {
        protected ALTexteAlgBase() {
            // Passes CColumnCount, which is 9, to ObjectData. This matches the stored slots 0 to 8
            // that the properties index; the computed properties reuse slots 5 to 8 and need none
            // of their own.
            this.ObjectData = CColumnCount;
        }
        /// <summary>
        /// Restoring the stored values is left to the base Entity, and GetObjectData below adds
        /// nothing of its own.
        /// </summary>
        protected ALTexteAlgBase(SerializationInfo pInfo, StreamingContext pContext) : 
                base(pInfo, pContext) {
        }
        public const string txtMarkenPrefix = "";
        
        public const string CTableName = "TexteAlg";
        
        public const string CPRowIndex = "PRowIndex";
        
        public const string CPRowID = "PRowID";
        
        public const string CPTextIDKey = "PTextIDKey";
        
        public const string CPSpracheIDKey = "PSpracheIDKey";
        
        public const string CPText = "PText";
        
        /// <summary>
        /// This length is used both in the ColumnInfoBaseAttribute on PText and in the VarChar
        /// ColumnInfo that GetTableInfo builds, so both places must agree.
        /// </summary>
        public const int CPTextMaxLength = 250;
        
        public const string CPBezugZuTabelle = "PBezugZuTabelle";
        
        public const int CPBezugZuTabelleMaxLength = 150;
        
        public const string CPCUser = "PCUser";
        
        public const string CPCUserNameVorname = "PCUserNameVorname";
        
        public const string CPCDate = "PCDate";
        
        public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
        
        public const string CPMUser = "PMUser";
        
        public const string CPMUserNameVorname = "PMUserNameVorname";
        
        public const string CPMDate = "PMDate";
        
        public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
        
        /// <summary>
        /// Counts the stored value slots, indexes 0 to 8. The 13 ColumnInfo entries in GetTableInfo
        /// map onto these nine indexes because computed columns reuse the index of their source
        /// column.
        /// </summary>
        public const int CColumnCount = 9;
        
		/// <summary>
		/// GetTableInfo fills this on first use and then returns it to every caller, so all
		/// instances share the column metadata.
		/// </summary>
		private static Ch.Norrolix.DBLayer.Entity.TableInfo sTableInfo = null;
        
		/// <summary>
		/// The PJournalKeyInterface getter creates this on first read unless a value was assigned
		/// first; FillJournalKeyInterface runs after each successful insert, update and delete.
		/// </summary>
		private Ch.Norrolix.Services.JournalKeyInterface journalKeyInterface = null;
        
		private Ch.Norrolix.Services.IGKeyBase igKeyBase = null;
        
		/// <summary>
		/// This field is static, so the PCDateDateFormat setter on any instance changes the pattern
		/// PCDateFormattedStringDate uses for every instance; the same holds for pmdateDateFormat
		/// and PMDateDateFormat.
		/// </summary>
		private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        
		private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        
        public static System.Type PEntityType {
            get {
                return typeof(ALTexteAlg);
            }
        }
        
        /// <summary>
        /// This property and PTableInfo are instance views of the static GetIGCache and
        /// GetTableInfo, so every instance sees the same cache and metadata.
        /// </summary>
        public override Ch.Norrolix.DBLayer.IGCache PIGCache {
            get {
                return GetIGCache();
            }
        }
        
        public override Ch.Norrolix.DBLayer.Entity.TableInfo PTableInfo {
            get {
                return GetTableInfo();
            }
        }
        
        public override string PTextmarkenPrefix {
            get {
                return txtMarkenPrefix;
            }
        }
        
        public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface {
            get {
                // Creating the value on demand means the getter never returns null; assigning null
                // only makes the next read create a fresh instance.
                if ((journalKeyInterface == null)) {
                    journalKeyInterface = new Ch.Norrolix.Services.JournalKeyInterface();
                }
                return journalKeyInterface;
            }
            set {
                journalKeyInterface = value;
            }
        }
        
        public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase {
            get {
                // Unlike PJournalKeyInterface, this value is not created on demand and stays null
                // until assigned.
                return igKeyBase;
            }
            set {
                igKeyBase = value;
            }
        }
        
        public string PCDateDateFormat {
            get {
                return pcdateDateFormat;
            }
            set {
                pcdateDateFormat = value;
            }
        }
        
        public string PMDateDateFormat {
            get {
                return pmdateDateFormat;
            }
            set {
                pmdateDateFormat = value;
            }
        }
        
        [ColumnInfoBaseAttribute(CPRowID, typeof(byte[]), typeof(byte[]), 28, 0, false, true, false, false, true, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false)]
        public byte[] PRowID {
            get {
                // A null RowID slot is replaced through the setter by an empty array. The first
                // read therefore stores that empty array, and later reads and HasNewerVersion
                // compare against it rather than against null.
                if (IsNull(0)) {
                    PRowID = new byte[0];
                }
                return ((byte[])(this[0]));
            }
            set {
                SetValue(0, value, false);
            }
        }
        
        [IGKeyProperty(Ch.Norrolix.Services.ProcessTyp.Unknown)]
        [ColumnInfoBaseAttribute(CPTextIDKey, typeof(int), typeof(int), 8, 1, true, false, true, false, false, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false)]
        [MapField("TextID")]
        public int PTextIDKey {
            get {
                // This uses the same read-defaulting pattern: a null key slot is stored as 0
                // before it is returned, so a fresh entity reports TextID 0.
                if (IsNull(1)) {
                    PTextIDKey = 0;
                }
                return ((int)(this[1]));
            }
            set {
                SetValue(1, value);
            }
        }
        
        [IGKeyProperty(Ch.Norrolix.Services.ProcessTyp.Unknown)]
        [ColumnInfoBaseAttribute(CPSpracheIDKey, typeof(int), typeof(int), 8, 2, true, false, false, false, false, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false)]
        [MapField("SpracheID")]
        public int PSpracheIDKey {
            get {
                // This checks IsFilled rather than IsNull. An unset language slot takes the
                // logged-in user's PSprache and stores it, so the value then stays fixed even if
                // the login language changes later.
                if (!(IsFilled(2))) {
                    PSpracheIDKey = Ch.Norrolix.Services.LoginUser.PUserInfo.PSprache;
                }
                return ((int)(this[2]));
            }
            set {
                SetValue(2, value);
            }
        }
        
        [MapField("Text")]
        [ColumnInfoBaseAttribute(CPText, typeof(string), typeof(string), 12, 3, false, false, false, false, false, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false, CPTextMaxLength)]
        public string PText {
            get {
                // A null Text reads back as an empty string, and that empty string is also stored
                // into slot 3.
                if (IsNull(3)) {
                    PText = "";
                }
                return ((string)(this[3]));
            }
            set {
                SetValue(3, value);
            }
        }
        
        [ColumnInfoBaseAttribute(CPBezugZuTabelle, typeof(string), typeof(string), 12, 4, false, false, false, false, false, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false, CPBezugZuTabelleMaxLength)]
        public string PBezugZuTabelle {
            get {
                if (IsNull(4)) {
                    PBezugZuTabelle = "";
                }
                return ((string)(this[4]));
            }
            set {
                SetValue(4, value);
            }
        }
        
        [ColumnInfoBaseAttribute(CPCUser, typeof(int), typeof(int), 8, 5, false, false, false, true, false, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false)]
        public int PCUser {
            get {
                if (IsNull(5)) {
                    PCUser = 0;
                }
                return ((int)(this[5]));
            }
            set {
                SetValue(5, value, false);
            }
        }
        
        [ColumnInfoBaseAttribute(CPCUserNameVorname, typeof(string), typeof(int), 12, 5, false, false, false, true, false, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", true)]
        public string PCUserNameVorname {
            get {
                // Reading PCUser may itself store 0 into slot 5 when that slot was null. The
                // looked-up PBenutzerNameVorname is returned, or an empty string when no user info
                // is found.
                Ch.Norrolix.Services.UserInfo lUserInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner(PCUser);
                if ((lUserInfo != null)) {
                    return lUserInfo.PBenutzerNameVorname;
                }
                else {
                    return "";
                }
            }
        }
        
        [ColumnInfoBaseAttribute(CPCDate, typeof(object), typeof(System.DateTime), 20, 6, false, false, false, false, true, false, "", "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false)]
        public object PCDate {
            get {
                // The property has no setter, and in this class slot 6 is written only by
                // RefreshTimeStamp; SetCDate changes the database column alone. A null date comes
                // back as DBNull.Value rather than a DateTime, which is why the type is object.
                if (IsNullDate(6)) {
                    return System.DBNull.Value;
                }
                else {
                    return ((System.DateTime)(this[6]));
                }
            }
        }
        
        [ColumnInfoBaseAttribute(CPCDateFormattedStringDate, typeof(string), typeof(System.DateTime), 20, 6, false, false, false, false, true, false, "", "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", true)]
        public string PCDateFormattedStringDate {
            get {
                // Formats with the shared static pattern and the invariant culture, giving
                // day.month.year then 24-hour time with seconds, whatever the thread culture. It
                // returns an empty string when IsNull reports the PCDate value empty.
                if (IsNull(PCDate)) {
                    return "";
                }
                else {
                    return ((System.DateTime)(PCDate)).ToString(PCDateDateFormat, DateTimeFormatInfo.InvariantInfo);
                }
            }
        }
        
        [ColumnInfoBaseAttribute(CPMUser, typeof(int), typeof(int), 8, 7, false, false, false, false, false, true, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false)]
        public int PMUser {
            get {
                // Follows the same pattern as PCUser: a null slot 7 reads as 0, and that 0 is
                // stored.
                if (IsNull(7)) {
                    PMUser = 0;
                }
                return ((int)(this[7]));
            }
            set {
                SetValue(7, value, false);
            }
        }
        
        [ColumnInfoBaseAttribute(CPMUserNameVorname, typeof(string), typeof(int), 12, 7, false, false, false, false, false, true, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", true)]
        public string PMUserNameVorname {
            get {
                // Mirrors PCUserNameVorname for the user held in slot 7.
                Ch.Norrolix.Services.UserInfo lUserInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner(PMUser);
                if ((lUserInfo != null)) {
                    return lUserInfo.PBenutzerNameVorname;
                }
                else {
                    return "";
                }
            }
        }
        
        [ColumnInfoBaseAttribute(CPMDate, typeof(object), typeof(System.DateTime), 20, 8, false, false, false, false, false, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", false)]
        public object PMDate {
            get {
                // Like PCDate, this is read-only here and is filled only by RefreshTimeStamp after
                // an insert or update; SetMDate changes the database column alone.
                if (IsNullDate(8)) {
                    return System.DBNull.Value;
                }
                else {
                    return ((System.DateTime)(this[8]));
                }
            }
        }
        
        [ColumnInfoBaseAttribute(CPMDateFormattedStringDate, typeof(string), typeof(System.DateTime), 20, 8, false, false, false, false, false, false, null, "PColC[PROPERTYNAME]", "PColP[PROPERTYNAME]", true)]
        public string PMDateFormattedStringDate {
            get {
                // Mirrors PCDateFormattedStringDate, using the static PMDateDateFormat pattern.
                if (IsNull(PMDate)) {
                    return "";
                }
                else {
                    return ((System.DateTime)(PMDate)).ToString(PMDateDateFormat, DateTimeFormatInfo.InvariantInfo);
                }
            }
        }
        
        public Ch.Norrolix.OpenEyeAL.DbObjects.ALPostLaenderCodeSet PRelatedALPostLaenderCode_FKTextForPostLandCode {
            get {
                // Passes a null handler and an empty column list.
                // GetRelatedALPostLaenderCode_FKTextForPostLandCode substitutes an empty set for a
                // null result, so this property never yields null.
                return GetRelatedALPostLaenderCode_FKTextForPostLandCode(null, new string[0]);
            }
        }
        
        public int PRelatedALPostLaenderCode_FKTextForPostLandCodeCount {
            get {
                return GetRelatedALPostLaenderCode_FKTextForPostLandCodeCount(null);
            }
        }
        
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
            base.GetObjectData(pInfo, pContext);
        }
        
        public static void ClearCache() {
            GetIGCache().Clear(false);
        }
        
        public static ALTexteAlgSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALTexteAlgBase), "GetAll ");
            // Every full-column GetAll shares the single key "GetAll". On a hit the cached set is
            // returned as it is, and pSelectColumns has no effect.
            string key = "GetAll";
            ALTexteAlgSet aSet = ((ALTexteAlgSet)(GetIGCache().GetSet(key)));
            if ((aSet == null)) {
                LoggerIG.Perform(typeof(ALTexteAlgBase), "(uncached) GetAll ", Ch.QuaroRa.LoggerIG.Priority.MAJOR);
                aSet = new ALTexteAlgSet();
                aSet.Tables.Add(CTableName);
                // The table schema is filled before the query so the stored-procedure wrapper has
                // typed columns to load into; the set it returns then replaces aSet.
                ALDataSetHelper.FillSchemaForTableTexteAlg(aSet.PTable, "");
                aSet = ((ALTexteAlgSet)(ALStoredProcCallBase.ALe0117GetAll(pHandler, aSet.PTable, pSelectColumns)));
                // Only results read with every column are stored, so the cache never holds a set
                // filled from a column subset. The set returned by AddSet is the one handed to the
                // caller.
                if (!(StoredProcCallBase.HasSelectColumns(pSelectColumns))) {
                    aSet = ((ALTexteAlgSet)(GetIGCache().AddSet(key, aSet)));
                }
            }
            else {
                LoggerIG.Perform(typeof(ALTexteAlgBase), "(cached) get GetAll ", Ch.QuaroRa.LoggerIG.Priority.MAJOR);
            }
            LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "GetAll aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        
        /// <summary>
        /// Resolves the language from the logged-in user's PSprache, the same default that
        /// PSpracheIDKey applies.
        /// </summary>
        public static ALTexteAlg GetById(DataBaseHandler pHandler, int pTextID, params string[] pSelectColumns) {
            return GetById(pHandler, pTextID, Ch.Norrolix.Services.LoginUser.PUserInfo.PSprache, pSelectColumns);
        }
        
        public static ALTexteAlg GetById(DataBaseHandler pHandler, int pTextID, int pSpracheID, params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALTexteAlgBase), "GetById ");
            // When the cache is set to load everything on GetById and has not yet done so, GetAll
            // loads the whole table first, and the lookup below then consults a cache that GetAll
            // may have filled.
            if ((GetIGCache().PLoadOnGetById 
                        && !(GetIGCache().PAllDone))) {
                GetAll(pHandler);
            }
            // Joins TextID and SpracheID with an underscore, the same form GetIGCacheKey produces,
            // so entities cached by either path meet under one key.
            string key = ((Entity.GetString(pTextID) + "_") 
                        + Entity.GetString(pSpracheID));
            ALTexteAlg lAL_TexteAlg = ((ALTexteAlg)(GetIGCache().GetEntity(key)));
            // The query runs only when the entity is missing and the key is also unknown to the
            // cache. A key recorded with no entity falls to the else branch and returns null
            // without a database round trip.
            if (((lAL_TexteAlg == null) 
                        && !(GetIGCache().ContainsEntityKey(key)))) {
                // Once PAllDone is set, the code treats a miss as final: no query runs and
                // lAL_TexteAlg stays null.
                if (!(GetIGCache().PAllDone)) {
                    LoggerIG.Perform(typeof(ALTexteAlgBase), "(uncached) GetById pTextID: {0},pSpracheID: {1}", pTextID, pSpracheID);
                    ALTexteAlgSet lSet = new ALTexteAlgSet();
                    lSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableTexteAlg(lSet.PTable, "");
                    lSet = ((ALTexteAlgSet)(ALStoredProcCallBase.ALe0117GetById(pHandler, lSet.PTable, pTextID, pSpracheID, pSelectColumns)));
                    // Takes the first row of the result; TextID plus SpracheID form the key
                    // returned by GetPKs, so this lookup addresses a single row.
                    lAL_TexteAlg = lSet.GetEntity(0);
                }
                // With no column subset, the result (null when PAllDone was set) is passed to
                // AddEntity, and the value AddEntity returns is what the caller gets.
                if (!(StoredProcCallBase.HasSelectColumns(pSelectColumns))) {
                    lAL_TexteAlg = ((ALTexteAlg)(GetIGCache().AddEntity(key, lAL_TexteAlg)));
                }
            }
            else {
                LoggerIG.Perform(typeof(ALTexteAlgBase), "(cached) GetById: pTextID: {0},pSpracheID: {1}", pTextID, pSpracheID);
            }
            LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "GetById ");
            return lAL_TexteAlg;
        }
        
        public override bool HasNewerVersion(DataBaseHandler pHandler) {
            // Compares the RowID held in memory, which GetTableInfo declares as a Timestamp
            // column, with the one now stored for the same TextID and SpracheID. Any difference
            // reports a newer version.
            byte[] lDBRowID = new byte[0];
            byte[] lMyRowID = new byte[0];
            
            lMyRowID = PRowID;
            string lSqlCommand = "Select RowID From TexteAlg where TextID=" + PTextIDKey + 
                " and SpracheID=" + PSpracheIDKey;
            System.Data.DataTable lTable = new System.Data.DataTable();
            DataHelper.AddNewColumn(lTable, "RowID", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSqlCommand, lTable);
            // When the row no longer exists, lDBRowID stays an empty array, so an entity holding a
            // non-empty RowID reports true.
            if ((lTable.Rows.Count > 0)) {
                lDBRowID = ((byte[])(lTable.Rows[0][0]));
            }
            if ((IGCompare.AssertEqual(lMyRowID, lDBRowID) == false)) {
                return true;
            }
            return false;
        }
        
        public override void SetCDate(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.DateTime pValue) {
            // Writes the column straight to the database through UpdateField; slot 6 in memory
            // keeps its old value until RefreshTimeStamp runs.
            UpdateField(pHandler, "CDate", pValue);
        }
        
        public override void SetMDate(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.DateTime pValue) {
            UpdateField(pHandler, "MDate", pValue);
        }
        
        public override void UpdateField(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, string pFieldName, object pValue) {
            // Without a caller handler, the method opens its own ALDataBaseHandler and transaction
            // and owns both: it commits on success and rolls back on failure. With a caller
            // handler it does neither and leaves the transaction to the caller.
            Ch.Norrolix.DBLayer.DataBaseHandler lHandler = pHandler;
            if ((lHandler == null)) {
                lHandler = new ALDataBaseHandler();
                lHandler.BeginTransaction();
            }
            // pFieldName serves as both the column name and the parameter name, so SetCDate
            // produces SET CDate=@CDate. The row is matched on both key columns using the current
            // PTextIDKey and PSpracheIDKey.
            string lCom = (("Update " + DataBaseFactory.GetDBO(lHandler)) 
                        + ("" + (CTableName + (" SET " + (pFieldName + ("=@" + (pFieldName + (" WHERE " + "TextID=@TextID AND SpracheID=@SpracheID"))))))));
            IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(lHandler, lCom);
            DataBaseFactory.AddParameter(lCmd, lHandler, "TextID", PTextIDKey, false);
            DataBaseFactory.AddParameter(lCmd, lHandler, "SpracheID", PSpracheIDKey, false);
            DataBaseFactory.AddParameter(lCmd, lHandler, pFieldName, pValue, false);
            try {
                ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCmd);
            }
            catch {
                // A handler created here is rolled back, which also closes its connection.
                if ((pHandler == null)) {
                    lHandler.Rollback();
                }
                // The exception is rethrown after any rollback, so the caller still sees the
                // failure.
                throw;
            }
            // Commits only the handler created here; a caller-supplied handler's transaction stays
            // open.
            if ((pHandler == null)) {
                lHandler.Commit();
            }
        }
        
        public override string GetWhereClause() {
            // Uses the same key predicate as HasNewerVersion and UpdateField, with a leading space
            // so it can follow other SQL text directly.
            return (" where TextID=" + (PTextIDKey + (" and SpracheID=" + PSpracheIDKey)));
        }
        
        public static ALTexteAlgSet GetForFKALPostLaenderCode_FKTextForPostLandCode(DataBaseHandler pHandler, int pTextID, params string[] pSelectColumns) {
            LoggerIG.StartPerformance(typeof(ALTexteAlgBase), "GetForFKALPostLaenderCode_FKTextForPostLandCode ");
            // The key is the prefix plus TextID only, so all languages of one text share one
            // cached set; the count method below uses the same key for its row count.
            string key = ("FKFKTextForPostLandCode_" + Entity.GetString(pTextID));
            ALTexteAlgSet aSet = ((ALTexteAlgSet)(GetIGCache().GetSet(key)));
            if ((aSet == null)) {
                LoggerIG.Perform(typeof(ALTexteAlgBase), "(uncached) GetForFKALPostLaenderCode_FKTextForPostLandCode pTextID: {0}", pTextID);
                aSet = new ALTexteAlgSet();
                aSet.Tables.Add(CTableName);
                // A column subset gets a partial schema built by a throwaway ALTexteAlg; otherwise
                // the full table schema is used, and only that full-column result is cached below.
                if (StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    new ALTexteAlg().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
                }
                else {
                    ALDataSetHelper.FillSchemaForTableTexteAlg(aSet.PTable, "");
                }
                aSet = ((ALTexteAlgSet)(ALStoredProcCallBase.ALe0117gf0116_1(pHandler, aSet.Tables[0], pTextID, pSelectColumns)));
                if (!(StoredProcCallBase.HasSelectColumns(pSelectColumns))) {
                    aSet = ((ALTexteAlgSet)(GetIGCache().AddSet(key, aSet)));
                }
            }
            else {
                LoggerIG.Perform(typeof(ALTexteAlgBase), "(cached) get GetForFKALPostLaenderCode_FKTextForPostLandCode pTextID: {0}", pTextID);
            }
            LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "GetForFKALPostLaenderCode_FKTextForPostLandCode aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        
        public static int GetForFKALPostLaenderCode_FKTextForPostLandCodeCount(DataBaseHandler pHandler, int pTextID) {
            int ret = 0;
            string key = ("FKFKTextForPostLandCode_" + Entity.GetString(pTextID));
            // GetRowCount yields a negative value when no count is cached, so 0 is a valid cached
            // count. For example, a text with no rows returns 0 again without another query.
            ret = GetIGCache().GetRowCount(key);
            if ((ret >= 0)) {
                LoggerIG.Perform(typeof(ALTexteAlgBase), "(cached) get GetForFKALPostLaenderCode_FKTextForPostLandCodeCount pTextID: {0}", pTextID);
            }
            else {
                LoggerIG.Perform(typeof(ALTexteAlgBase), "get GetForFKALPostLaenderCode_FKTextForPostLandCodeCount pTextID: {0}", pTextID);
                // Counts rows for the TextID across all languages. For example, a text stored in
                // three languages yields 3, which is then cached under the same key as the set.
                string lSqlCom = "Select Count(*) From TexteAlg where TextID=" + pTextID;
                System.Data.DataSet lDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, lSqlCom);
                ret = System.Convert.ToInt32(lDataSet.Tables[0].Rows[0][0]);
                GetIGCache().AddRowCount(key, ret);
            }
            return ret;
        }
        
        public ALPostLaenderCodeSet GetRelatedALPostLaenderCode_FKTextForPostLandCode(DataBaseHandler pHandler, params string[] pSelectColumns) {
            // Delegates with this entity's TextID only, so its language does not affect which
            // ALPostLaenderCode rows come back, and a null result becomes an empty set.
            ALPostLaenderCodeSet aSet = ALPostLaenderCodeBase.GetForFKALTexteAlg_FKTextForPostLandCode(pHandler, PTextIDKey, pSelectColumns);
            if ((aSet == null)) {
                aSet = new ALPostLaenderCodeSet();
            }
            return aSet;
        }
        
        public int GetRelatedALPostLaenderCode_FKTextForPostLandCodeCount(DataBaseHandler pHandler) {
            // Counts by TextID only, like the set reader above.
            int count = ALPostLaenderCodeBase.GetForFKALTexteAlg_FKTextForPostLandCodeCount(pHandler, PTextIDKey);
            return count;
        }
        
        public void Fill(int pTextID, string pText) {
            // Sets only TextID and Text. SpracheID stays unset and takes the login language on
            // first read, so it must be assigned before Save when another language is meant.
            this.PTextIDKey = pTextID;
            this.PText = pText;
        }
        
        public object[] GetPKs() {
            // Returns the key values in the order TextID then SpracheID; reading PSpracheIDKey may
            // store the login language as a side effect.
            System.Collections.ArrayList lList = new System.Collections.ArrayList();
            lList.Add(PTextIDKey);
            lList.Add(PSpracheIDKey);
            return ((object[])(lList.ToArray(typeof(object))));
        }
        
        public int Save(DataBaseHandler pHandler) {
            // CheckBeforeSave can veto the save, which returns 0. The delete flag is tested before
            // PIsNew, so it takes precedence over the new state.
            if ((!(CheckBeforeSave()))) {
                return 0;
            }
            if (PIsToDelete) {
                return Delete(pHandler);
            }
            else {
                if (PIsNew) {
                    return Insert(pHandler);
                }
                else {
                    object[] lData = new object[] {
                            PRowID,
                            PTextIDKey,
                            PSpracheIDKey,
                            PText,
                            PBezugZuTabelle,
                            PCUser,
                            PCDate,
                            PMUser,
                            PMDate};
                    // An existing entity is written only when PIsDirty is set. A clean one is
                    // logged and returns 0, the same value as a vetoed save, so a result of 0 does
                    // not tell the two cases apart.
                    if (PIsDirty) {
                        return SaveChanges(pHandler);
                    }
                    else {
                        LoggerIG.Debug(typeof(ALTexteAlgBase), "Save ignored object is not dirty ", Ch.QuaroRa.LoggerIG.Priority.INFORM);
                        return 0;
                    }
                }
            }
        }
        
        private int Insert(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALTexteAlgBase), "Insert ");
            // The current PUserInfo.PBenutzerID is passed for both of the last two arguments. A
            // result of zero or less marks the entity in error in the cache and throws with the
            // localized IC_CouldNotInsert text, leaving PIsNew and PIsDirty unchanged.
            int ret = ALStoredProcCallBase.ALe0117Create(pHandler, PTextIDKey, PSpracheIDKey, PText, PBezugZuTabelle, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);
            if ((ret <= 0)) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "Insert ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }
            // Reloads the RowID and audit columns the database assigned before the cache, journal
            // and IGDBEvents notifications run, so those see the stored row version; SaveChanges
            // follows the same order.
            RefreshTimeStamp(pHandler);
            GetIGCache().EntityInserted(this);
            PIsNew = false;
            PIsDirty = false;
            FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.Insert);
            Ch.Norrolix.Services.IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "Insert ");
            return ret;
        }
        
        private int SaveChanges(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALTexteAlgBase), "SaveChanges ");
            // Sends the current PRowID along with the key and values. After success, the refreshed
            // RowID lets the next update or HasNewerVersion compare against the newly stored
            // version.
            int ret = ALStoredProcCallBase.ALe0117Update(pHandler, PRowID, PTextIDKey, PSpracheIDKey, PText, PBezugZuTabelle, PUserInfo.PBenutzerID);
            if ((ret <= 0)) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "Update ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }
            RefreshTimeStamp(pHandler);
            GetIGCache().EntityUpdated(this);
            PIsDirty = false;
            FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.Update);
            Ch.Norrolix.Services.IGDBEvents.EntityChanged(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "SaveChanges ");
            return ret;
        }
        
        private int Delete(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALTexteAlgBase), "Delete ");
            // Sends PRowID and both key values; no RefreshTimeStamp follows, because the row no
            // longer exists to read from.
            int ret = ALStoredProcCallBase.ALe0117Delete(pHandler, PRowID, PTextIDKey, PSpracheIDKey);
            if ((ret <= 0)) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }
            GetIGCache().EntityDeleted(this);
            // After deletion the entity counts as new again, so a later Save with PIsToDelete
            // cleared goes to Insert; SetSaveProtected is applied with ProtectReason.PKSet.
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            this.SetSaveProtected(Entity.ProtectReason.PKSet);
            FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.Delete);
            Ch.Norrolix.Services.IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "Delete ");
            return ret;
        }
        
        private void RefreshTimeStamp(DataBaseHandler pHandler) {
            LoggerIG.StartPerformance(typeof(ALTexteAlgBase), "RefreshTimeStamp ");
            try {
                DataSet lDataSetRefTime = new DataSet();
                lDataSetRefTime.Tables.Add("RefreshTimeStampTexteAlg");
                // The schema is filled first so the result has typed columns. A result with no
                // rows makes Rows[0] throw, and the finally block still ends the performance log.
                ALDataSetHelper.FillSchemaForALe0117RefTime(lDataSetRefTime.Tables[0], "");
                lDataSetRefTime = ALStoredProcCallBase.ALe0117RefTime(pHandler, lDataSetRefTime.Tables[0], PTextIDKey, PSpracheIDKey);
                // Result columns 0 to 4 go into slots 0, 5, 6, 7 and 8, which are RowID, CUser,
                // CDate, MUser and MDate per GetTableInfo. Writing through the indexer bypasses
                // the property setters, and PCDate and PMDate have no setters at all.
                this[0] = lDataSetRefTime.Tables[0].Rows[0][0];
                this[5] = lDataSetRefTime.Tables[0].Rows[0][1];
                this[6] = lDataSetRefTime.Tables[0].Rows[0][2];
                this[7] = lDataSetRefTime.Tables[0].Rows[0][3];
                this[8] = lDataSetRefTime.Tables[0].Rows[0][4];
            }
            finally {
                LoggerIG.EndPerformance(typeof(ALTexteAlgBase), "RefreshTimeStamp ");
            }
        }
        
        public ALTexteAlg CloneEntity(bool pIncludeVirtual) {
            ALTexteAlg lNewEntity = new ALTexteAlg();
            // CloneEntityBase copies this entity's values into a fresh ALTexteAlg, with
            // pIncludeVirtual passed through unchanged.
            this.CloneEntityBase(lNewEntity, pIncludeVirtual);
            return lNewEntity;
        }
        
        public static IGCache GetIGCache() {
            // Prefers a cache attached to the table info, then one already held by
            // IGCacheCollection for ALTexteAlg, and only then creates a Normal cache with
            // ALTexteAlgSet as its set type.
            IGCache lCache = GetTableInfo().PIGCache;
            if ((lCache == null)) {
                lCache = IGCacheCollection.PInstance.GetCache(typeof(ALTexteAlg));
                if ((lCache == null)) {
                    lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALTexteAlg), typeof(ALTexteAlgSet), IGCache.IGCacheTyp.Normal, 500, false);
                }
            }
            return lCache;
        }
        
        public override string GetIGCacheKey() {
            // Joins TextID and SpracheID with an underscore, matching the key GetById builds.
            return ((Entity.GetString(PTextIDKey) 
                        + ("_" + Entity.GetString(PSpracheIDKey))));
        }
        
        public static Entity.TableInfo GetTableInfo() {
            // The table info is built once and then reused; callers receive the static instance
            // itself, so a change made to it by any caller is seen by all.
            if ((sTableInfo != null)) {
                return sTableInfo;
            }
            Entity.TableInfo TableInfo = new Entity.TableInfo(CTableName, typeof(ALTexteAlg), typeof(ALTexteAlgSet), "AL_", false, false, true);
            Entity.ColumnInfoCollection ColumnInfos = new Entity.ColumnInfoCollection();
            // The first argument of each ColumnInfo is the value slot it maps to. The computed
            // CUserNameVorname, CDateFormattedStringDate, MUserNameVorname and
            // MDateFormattedStringDate reuse slots 5, 6, 7 and 8 of their source columns, giving
            // 13 entries over 9 slots.
            ColumnInfos.Add(new Entity.ColumnInfo(0, "RowID", CPRowID, typeof(byte[]), typeof(byte[]), System.Data.SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowID", "PColPRowID", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(1, "TextID", CPTextIDKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCTextID", "PColPTextIDKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(2, "SpracheID", CPSpracheIDKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCSpracheID", "PColPSpracheIDKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(3, "Text", CPText, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, CPTextMaxLength, -1, "", CPTextMaxLength, "PColCText", "PColPText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(4, "BezugZuTabelle", CPBezugZuTabelle, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, CPBezugZuTabelleMaxLength, -1, "", CPBezugZuTabelleMaxLength, "PColCBezugZuTabelle", "PColPBezugZuTabelle", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(5, "CUser", CPCUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCCUser", "PColPCUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(5, "CUserNameVorname", CPCUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(6, "CDate", CPCDate, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCCDate", "PColPCDate", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(6, "CDateFormattedStringDate", CPCDateFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(7, "MUser", CPMUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMUser", "PColPMUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(7, "MUserNameVorname", CPMUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(8, "MDate", CPMDate, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMDate", "PColPMDate", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, TableInfo));
            ColumnInfos.Add(new Entity.ColumnInfo(8, "MDateFormattedStringDate", CPMDateFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, TableInfo));
            // The foreign-key collection is left empty for this table.
            Entity.FKInfoCollection FKInfos = new Entity.FKInfoCollection();
            TableInfo.PColumnInfos = ColumnInfos;
            TableInfo.PFKInfos = FKInfos;
            TableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
            sTableInfo = TableInfo;
            return sTableInfo;
        }
        
        public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName) {
            Entity.ColumnInfo ret;
            try {
                // Any exception from the lookup is swallowed and reported as null, so callers must
                // check for null rather than catch.
                ret = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch {
                return null;
            }
            return ret;
        }
        
        /// <summary>
        /// Matches by database column name, such as TextID, rather than by property name, such as
        /// PTextIDKey; errors yield null here as well.
        /// </summary>
        public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName) {
            Entity.ColumnInfo ret;
            try {
                ret = GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch {
                return null;
            }
            return ret;
        }
        
        public static System.Data.DataTable FillSchema(DataSet pDataSet, string pPrefix) {
            System.Data.DataTable lTable = null;
            // An existing table of that name is returned as it is, without its schema being filled
            // again; pPrefix is applied only when the table is created here.
            if ((pDataSet.Tables.Contains(CTableName) == false)) {
                lTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableTexteAlg(lTable, pPrefix);
            }
            lTable = pDataSet.Tables[CTableName];
            return lTable;
        }
    }
}
