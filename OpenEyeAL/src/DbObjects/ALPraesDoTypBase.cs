/*
 * Maps rows of the PRAES_DO_TYP table onto an entity with eleven index-addressed value slots, and
 * adds static lookups that check a per-type cache before calling stored-procedure wrappers. Each
 * lookup builds a cache key, returns the cached set or entity on a hit, and otherwise builds an
 * empty typed set with the table schema, fills it from the database, and caches it only when no
 * column subset was requested. Save sends a row to Delete, Insert or SaveChanges based on the
 * entity flags. Each of those checks the affected-row result, reloads rowid and audit values where
 * the row still exists, notifies the cache, resets flags, fills the journal and raises a database
 * event. The composite key is record number, module and mandant; module and mandant default to the
 * logged-in user's values. Table metadata is built lazily once, held statically, and is the first
 * place GetIGCache looks for the cache.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Ch.Norrolix;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.Collections;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
#pragma warning disable 1591
    /// <summary>
    /// Entity base for one PRAES_DO_TYP row. Column values live in base-class slots 0 to 10, and
    /// each typed property below reads or writes one fixed slot.
    /// </summary>
    public class ALPraesDoTypBase : Entity, IConcurrentEntity, IEntity
    {
        public const string txtMarkenPrefix = "";
        /// <summary>
        /// Created on first read by PJournalKeyInterface, so callers never get null from the getter
        /// even after the setter stores null.
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;
        /// <summary>
        /// Has no default; PIGKeyBase returns null until something assigns it.
        /// </summary>
        private IGKeyBase igKeyBase = null;

        /// <summary>
        /// Used as the DataSet table name, as the TableInfo name and inside the SQL built by
        /// UpdateField, so all three change together.
        /// </summary>
        public const string CTableName = "PRAES_DO_TYP";
        /// <summary>
        /// These property-name constants are passed to GetTableInfo as the property names of the
        /// ColumnInfo entries, and that is how FindProperty lookups resolve.
        /// </summary>
        public const string CPRowIndex = "PRowIndex";
        public const string CPRowid = "PRowid";
        public const string CPPraesDoTypNrKey = "PPraesDoTypNrKey";
        public const string CPPraesArtNr = "PPraesArtNr";
        public const string CPObjTypNr = "PObjTypNr";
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

        /// <summary>
        /// Slot count for indices 0 to 10. The formatted-date and user-name ColumnInfo entries
        /// reuse their source slot, so 15 column descriptions still fit in 11 slots.
        /// </summary>
        public const int CColumnCount = 11;

        protected ALPraesDoTypBase()
        {
            // Every slot index this class reads or writes lies in 0 to 10, so this count must
            // change whenever a slot is added.
            ObjectData = CColumnCount;
        }

        /// <summary>
        /// The deserialization path leaves ObjectData unset here. GetObjectData only calls the
        /// base, so all state must round-trip through the base class.
        /// </summary>
        protected ALPraesDoTypBase(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        public static Type PEntityType
        {
            // Reports the derived ALPraesDoTyp, which is the type the cache and TableInfo are
            // keyed on, not this base class.
            get { return typeof(ALPraesDoTyp); }
        }

        public override IGCache PIGCache
        {
            get
            {
                // Delegates to the static GetIGCache, so every instance shares one cache.
                return GetIGCache();
            }
        }

        public override TableInfo PTableInfo
        {
            get
            {
                // Returns the single static TableInfo built lazily by GetTableInfo.
                return GetTableInfo();
            }
        }

        public override string PTextmarkenPrefix
        {
            get { return txtMarkenPrefix; }
        }

        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                // Lazy creation: a null stored through the setter is replaced by a fresh instance
                // on the next read.
                if (null == journalKeyInterface)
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
        public override IGKeyBase PIGKeyBase
        {
            get
            {
                // Plain pass-through with no lazy creation, unlike PJournalKeyInterface.
                return igKeyBase;
            }

            set
            {
                igKeyBase = value;
            }
        }

        /// <summary>
        /// Filled on the first GetTableInfo call and reused for the life of the process.
        /// </summary>
        private static TableInfo sTableInfo = null;
        /// <summary>
        /// Both format strings are static, so assigning PMutdatetimeDateFormat or
        /// PErfDatumDateFormat on any instance changes the output of every instance.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

        public string PMutdatetimeDateFormat
        {
            // Instance accessor over a static field, so a change made here is visible to all rows.
            get { return pmutdatetimeDateFormat; }
            set { pmutdatetimeDateFormat = value; }
        }
        public string PErfDatumDateFormat
        {
            get { return perfdatumDateFormat; }
            set { perfdatumDateFormat = value; }
        }

        public byte[] PRowid
        {
            get
            {
                // A null rowid is replaced by an empty array and stored, so this getter writes the
                // slot and never returns null.
                if (IsNull(0))
                {
                    PRowid = new byte[0];
                }
                return (byte[])this[0];
            }
            set
            {
                // Unlike most setters, this one passes a third argument of false to SetValue;
                // PMutUser and PErfUser do the same.
                this.SetValue(0, value, false);
            }
        }




        // PPraesDoTypNr
        public  int PPraesDoTypNrKey
        {
            get
            {
                // An empty key slot becomes 0 and stays stored. Insert later overwrites it from
                // ALNummerator unless disableNumerator is set.
                if (IsNull(1))
                {
                    PPraesDoTypNrKey = 0;
                }
                return (int)this[1];
            }
            set
            {
                this.SetValue(1, value);
            }
        }
        // PPraesArtNr
        public  int PPraesArtNr
        {
            get
            {
                // A null slot is defaulted to 0 and stored before the cast, so the unboxing to int
                // cannot see a null.
                if (IsNull(2))
                {
                    PPraesArtNr = 0;
                }
                return (int)this[2];
            }
            set
            {
                this.SetValue(2, value);
            }
        }
        // PObjTypNr
        public  int PObjTypNr
        {
            get
            {
                // Same default-to-0 rule as PPraesArtNr, applied to slot 3.
                if (IsNull(3))
                {
                    PObjTypNr = 0;
                }
                return (int)this[3];
            }
            set
            {
                this.SetValue(3, value);
            }
        }
        // PModul
        public  int PModulKey
        {
            get
            {
                // Uses IsFilled rather than IsNull. An unfilled module slot takes the logged-in
                // user's module and keeps it, so the first read fixes this key part for later
                // saves and cache keys.
                if (false == IsFilled(4))
                {
                    PModulKey = LoginUser.PUserInfo.PModul;
                }
                return (int)this[4];
            }
            set
            {
                this.SetValue(4, value);
            }
        }
        // PMandant
        public  int PMandantKey
        {
            get
            {
                // Like PModulKey: the first read of an unfilled slot stores the current user's
                // mandant, and that value becomes part of the composite key.
                if (false == IsFilled(5))
                {
                    PMandantKey = LoginUser.PUserInfo.PMandant;
                }
                return (int)this[5];
            }
            set
            {
                this.SetValue(5, value);
            }
        }
        // PMutdatetime
        public  object PMutdatetime
        {
            get
            {
                // Read-only. The value only arrives through RefreshTimeStamp writing slot 6
                // directly; a null date comes back as DBNull instead of a DateTime.
                if (IsNullDate(6))
                {
                    return System.DBNull.Value;
                }
                return (DateTime)this[6];
            }
        }
        // PMutdatetimeFormattedStringDate
        public string PMutdatetimeFormattedStringDate
        {
            get
            {
                // A DBNull from PMutdatetime gives an empty string. Otherwise the shared format is
                // applied with invariant culture, so separators do not follow the current UI
                // culture.
                if (IsNull(PMutdatetime))
                    return "";
                return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
        // PMutUser
        public  int PMutUser
        {
            get
            {
                if (false == IsFilled(7))
                {
                    // An unfilled modifying-user slot is stored as -1, and that -1 is also what
                    // PMutUserNameVorname passes to the user lookup.
                    PMutUser = -1;
                }
                return (int)this[7];
            }
            set
            {
                this.SetValue(7, value, false);
            }
        }
        public string PMutUserNameVorname
        {
            get
            {
                // Looks the user up on every read with no caching here. A lookup that returns null
                // yields an empty string.
                Services.UserInfo lUserInfo = Services.ISServices.GetUserInfoTryMiaPartner(this.PMutUser);
                if (null != lUserInfo)
                {
                    return lUserInfo.PBenutzerNameVorname;
                }
                return "";
            }
        }
        // PMandHerk
        public  int PMandHerk
        {
            get
            {
                // Defaults to the logged-in user's mandant, the same source PMandantKey uses, and
                // stores it on first read.
                if (false == IsFilled(8))
                {
                    PMandHerk = LoginUser.PUserInfo.PMandant;
                }
                return (int)this[8];
            }
            set
            {
                this.SetValue(8, value);
            }
        }
        // PErfDatum
        public  object PErfDatum
        {
            get
            {
                // Read-only mirror of slot 9. It is filled only by RefreshTimeStamp, and a null
                // date returns DBNull.
                if (IsNullDate(9))
                {
                    return System.DBNull.Value;
                }
                return (DateTime)this[9];
            }
        }
        // PErfDatumFormattedStringDate
        public string PErfDatumFormattedStringDate
        {
            get
            {
                // Same empty-string rule for DBNull and the same invariant-culture formatting as
                // PMutdatetimeFormattedStringDate, using the static creation-date format.
                if (IsNull(PErfDatum))
                    return "";
                return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
        // PErfUser
        public  int PErfUser
        {
            get
            {
                if (false == IsFilled(10))
                {
                    // An unfilled creating-user slot is stored as -1 on first read.
                    PErfUser = -1;
                }
                return (int)this[10];
            }
            set
            {
                this.SetValue(10, value, false);
            }
        }
        public string PErfUserNameVorname
        {
            get
            {
                // Resolves PErfUser to a display name on each read; a missing user gives an empty
                // string.
                Services.UserInfo lUserInfo = Services.ISServices.GetUserInfoTryMiaPartner(this.PErfUser);
                if (null != lUserInfo)
                {
                    return lUserInfo.PBenutzerNameVorname;
                }
                return "";
            }
        }



        public ALPraesenzArt PFkPraesDoTypPraesenzArt
        {
            // Passes a null handler to the lookup and never returns null, because
            // GetFkPraesDoTypPraesenzArt substitutes an empty ALPraesenzArt.
            get { return GetFkPraesDoTypPraesenzArt(null); }
        }


        #region Serialisation

        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            // Adds nothing of its own; all serialized state comes from the base.
            base.GetObjectData(pInfo, pContext);
        }

        #endregion

        #region Cache

        public static void ClearCache()
        {
            // Clears every cached set and entity of this type through the shared cache, passing
            // false to Clear.
            GetIGCache().Clear(false);
        }

        public static ALPraesDoTypSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALPraesDoTypBase), "GetAll ");
            // The fixed key ignores pSelectColumns. A call with a column subset still returns the
            // full cached set once one exists, and a subset result is never cached.
            string lCacheKeyGetAll = "GetAll";
            ALPraesDoTypSet lSet = (ALPraesDoTypSet)GetIGCache().GetSet(lCacheKeyGetAll);
            if (null == lSet)
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "(uncached) GetAll ", LoggerIG.Priority.MAJOR);
                lSet = new ALPraesDoTypSet();
                lSet.Tables.Add(CTableName);
                // The schema must exist on the empty table before the stored-procedure wrapper
                // fills it; the cast relies on the wrapper returning the ALPraesDoTypSet it was
                // given.
                ALDataSetHelper.FillSchemaForTablePraesDoTyp(lSet.PTable, "");
                lSet = (ALPraesDoTypSet)ALStoredProcCallBase.ALe0054GetAll(pHandler, lSet.PTable, pSelectColumns);
                // Only full-column results are cached, so a partial set never answers later full
                // requests.
                if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
                {
                    // The set returned by AddSet is the one handed back, so callers get whatever
                    // instance the cache keeps.
                    lSet = (ALPraesDoTypSet)GetIGCache().AddSet(lCacheKeyGetAll, lSet);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "(cached) get GetAll ", LoggerIG.Priority.MAJOR);
            }
            LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "GetAll aSet.PCount: {0}", lSet.PCount);
            return lSet;
        }

        public static ALPraesDoTyp GetById(DataBaseHandler pHandler, int pPraesDoTypNr, params string[] pSelectColumns)
        {
            // Convenience overload that takes module and mandant from the logged-in user.
            return GetById(pHandler, pPraesDoTypNr, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant, pSelectColumns);
        }
        public static ALPraesDoTyp GetById(DataBaseHandler pHandler, int pPraesDoTypNr, int pModul, int pMandant, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALPraesDoTypBase), "GetById ");
            // When the cache loads on GetById and the full load is not done, GetAll runs first
            // with no column subset, so the full set can be cached before the single-key lookup.
            if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
            {
                GetAll(pHandler);
            }
            // The key order is number, module, mandant, the same as GetIGCacheKey; for example 12,
            // 3, 1 gives "12_3_1". QueryByDoTypNr orders mandant before module.
            string lCacheKeyGetById = GetString(pPraesDoTypNr) + "_" + GetString(pModul) + "_" + GetString(pMandant);
            ALPraesDoTyp lEntity = (ALPraesDoTyp)GetIGCache().GetEntity(lCacheKeyGetById);
            // A key present in the cache with a null entity goes to the else branch and returns
            // null without a query. Only an unknown key reaches the database.
            if (lEntity == null && !GetIGCache().ContainsEntityKey(lCacheKeyGetById))
            {
                // With the full load done, no query runs. lEntity stays null, and when no column
                // subset was requested AddEntity is called with null under this key.
                if (!GetIGCache().PAllDone)
                {
                    LoggerIG.Perform(typeof(ALPraesDoTypBase), "(uncached) GetById pPraesDoTypNr: {0},pModul: {1},pMandant: {2}", pPraesDoTypNr, pModul, pMandant);
                    ALPraesDoTypSet lSet = new ALPraesDoTypSet();
                    lSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTablePraesDoTyp(lSet.PTable, "");
                    lSet = (ALPraesDoTypSet)ALStoredProcCallBase.ALe0054GetById(pHandler, lSet.PTable, pPraesDoTypNr, pModul, pMandant, pSelectColumns);
                    // Takes the first row of the result as the entity.
                    lEntity = (ALPraesDoTyp)lSet.GetEntity(0);
                }
                if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
                {
                    // Stores the result under the key so later calls with the same number, module
                    // and mandant are served from the cache.
                    lEntity = (ALPraesDoTyp)GetIGCache().AddEntity(lCacheKeyGetById, lEntity);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "(cached) GetById: pPraesDoTypNr: {0},pModul: {1},pMandant: {2}", pPraesDoTypNr, pModul, pMandant);
            }
            LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "GetById ");
            return lEntity;
        }

        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            // Starts with an empty array so that, when the database returns no row, the comparison
            // is made against an empty rowid.
            byte[] lRowidDB = new byte[0];
            byte[] lRowidLocal = new byte[0];
            // Reading PRowid stores an empty array if the slot was null, so lRowidLocal is never
            // null.
            lRowidLocal = this.PRowid;
            // Uses the key getters, which may first default module and mandant from the logged-in
            // user.
            string sqlCommand = "Select rowid From PRAES_DO_TYP where PRAES_DO_TYP_NR=" + PPraesDoTypNrKey +
            " and MODUL=" + PModulKey +
            " and MANDANT=" + PMandantKey;
            DataTable dt = new DataTable();
            DataHelper.AddNewColumn(dt, "rowid", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlCommand, dt);
            // Only the first returned row is read; with no row, lRowidDB stays empty.
            if (dt.Rows.Count > 0)
            {
                lRowidDB = (byte[])dt.Rows[0][0];
            }
            // Any difference between the local and database rowid counts as a newer version,
            // including a row that no longer exists while the local rowid is non-empty.
            if (IGCompare.AssertEqual(lRowidLocal, lRowidDB) == false)
            {
                return true;
            }
            return false;
        }
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            // Writes the creation date straight to the database column. Slot 9 keeps its old value
            // until RefreshTimeStamp runs.
            UpdateField(pHandler, "ERF_DATUM", pValue);
        }

        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            // Writes the modification date directly; the local PMutdatetime stays as it was.
            UpdateField(pHandler, "MUTDATETIME", pValue);
        }

        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            // The field name goes into the SQL text both as column and as parameter name, so only
            // identifier-shaped names pass. "ERF_DATUM" matches; "ERF-DATUM" or a null name throws
            // ArgumentException.
            if (!Regex.IsMatch(pFieldName ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                throw new ArgumentException("Invalid field name", "pFieldName");
            }
            DataBaseHandler lHandler = pHandler;
            // Without a caller handler, this method opens its own handler and transaction and
            // commits it at the end. A caller-supplied handler keeps control of its transaction.
            if (lHandler == null)
            {
                lHandler = new ALDataBaseHandler();
                lHandler.BeginTransaction();
            }
            // For example, field ERF_DATUM gives "Update <dbo>PRAES_DO_TYP SET
            // ERF_DATUM=@ERF_DATUM WHERE PRAES_DO_TYP_NR=@PRAES_DO_TYP_NR AND MODUL=@MODUL AND
            // MANDANT=@MANDANT", with the prefix from GetDBO placed directly before the table
            // name.
            string command = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
                            DataBaseFactory.GetDBO(lHandler),
                            CTableName,
                            pFieldName,
                            "PRAES_DO_TYP_NR=@PRAES_DO_TYP_NR AND MODUL=@MODUL AND MANDANT=@MANDANT");
            IDbCommand lCmd = DataBaseFactory.CreateTextCommand(lHandler, command);
            DataBaseFactory.AddParameter(lCmd, lHandler, "PRAES_DO_TYP_NR", this.PPraesDoTypNrKey, false);
            DataBaseFactory.AddParameter(lCmd, lHandler, "MODUL", this.PModulKey, false);
            DataBaseFactory.AddParameter(lCmd, lHandler, "MANDANT", this.PMandantKey, false);
            // The value parameter is named after the field, matching the @ placeholder built from
            // pFieldName above.
            DataBaseFactory.AddParameter(lCmd, lHandler, pFieldName, pValue, false);
            ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCmd);
            if (pHandler == null)
            {
                // Commits only the transaction this method opened itself.
                lHandler.Commit();
            }
        }

        /// <summary>
        /// Gets the current where clause
        /// </summary>
        /// <returns>Current where clause</returns>
        public override string GetWhereClause()
        {
            // Starts with a space so it can be appended directly after a table name; the key
            // getters may fill module and mandant defaults.
            return " where PRAES_DO_TYP_NR=" + PPraesDoTypNrKey +
            " and MODUL=" + PModulKey +
            " and MANDANT=" + PMandantKey;
        }

        public static ALPraesDoTypSet QueryByDoTypNr(DataBaseHandler pHandler, int pObjTypNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALPraesDoTypBase), "QueryByDoTypNr ");
            string lCacheKeyQueryByDoTypNr = null;
            try
            {
                // The key order here is object type, mandant, module. If composing the key throws,
                // lCacheKeyQueryByDoTypNr stays null and is passed to GetSet as it is.
                lCacheKeyQueryByDoTypNr = "ALe0054ByDoTypNr_" + GetString(pObjTypNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            }
            catch
            {
            }
            // Unlike GetAll and GetById, this lookup and the later AddSet pass an extra false
            // argument to the cache.
            ALPraesDoTypSet lSet = (ALPraesDoTypSet)GetIGCache().GetSet(lCacheKeyQueryByDoTypNr, false);
            if (null == lSet)
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "(uncached) QueryByDoTypNr pObjTypNr: {0},pMandant: {1},pModul: {2}", pObjTypNr, pMandant, pModul);
                lSet = new ALPraesDoTypSet();
                lSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTablePraesDoTyp(lSet.PTable, "");
                // Tables[0] is the table added just above, since the new set holds no other table.
                lSet = (ALPraesDoTypSet)(ALStoredProcCallBase.ALe0054ByDoTypNr(pHandler, lSet.Tables[0], pObjTypNr, pMandant, pModul, pSelectColumns));
                // As elsewhere, only results without a column subset are cached.
                if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
                {
                    lSet = (ALPraesDoTypSet)GetIGCache().AddSet(lCacheKeyQueryByDoTypNr, lSet, false);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "(cached) QueryByDoTypNr pObjTypNr: {0},pMandant: {1},pModul: {2}", pObjTypNr, pMandant, pModul);
            }
            LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "QueryByDoTypNr aSet.PCount: {0}", lSet.PCount);
            return lSet;
        }

        public static ALPraesDoTypSet GetForFKALPraesenzArt_FkPraesDoTypPraesenzArt(DataBaseHandler pHandler, int pPraesArtNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALPraesDoTypBase), "GetForFKALPraesenzArt_FkPraesDoTypPraesenzArt ");
            // This key uses the same text as the count method below, so both share one cache key
            // for a given art, mandant and module.
            string lCacheKeyGetForFKALPraesenzArt_FkPraesDoTypPraesenzArt = "FKFkPraesDoTypPraesenzArt_" + GetString(pPraesArtNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            ALPraesDoTypSet lSet = (ALPraesDoTypSet)GetIGCache().GetSet(lCacheKeyGetForFKALPraesenzArt_FkPraesDoTypPraesenzArt);
            if (null == lSet)
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "(uncached) GetForFKALPraesenzArt_FkPraesDoTypPraesenzArt pPraesArtNr: {0},pMandant: {1},pModul: {2}", pPraesArtNr, pMandant, pModul);
                lSet = new ALPraesDoTypSet();
                lSet.Tables.Add(CTableName);
                // Only this lookup builds a partial schema for a column subset, using a throwaway
                // ALPraesDoTyp. The other lookups always load the full table schema.
                if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    (new ALPraesDoTyp()).FillSchemaForPartialSelect(lSet.PTable, "", pSelectColumns);
                }
                else
                {
                    ALDataSetHelper.FillSchemaForTablePraesDoTyp(lSet.PTable, "");
                }
                // The set filled here holds the rows whose PRAES_ART_NR, mandant and module match
                // the arguments.
                lSet = (ALPraesDoTypSet)(ALStoredProcCallBase.ALe0054gf0053_1(pHandler, lSet.Tables[0], pPraesArtNr, pMandant, pModul, pSelectColumns));
                if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
                {
                    lSet = (ALPraesDoTypSet)(GetIGCache().AddSet(lCacheKeyGetForFKALPraesenzArt_FkPraesDoTypPraesenzArt, lSet));
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "(cached) get GetForFKALPraesenzArt_FkPraesDoTypPraesenzArt pPraesArtNr: {0},pMandant: {1},pModul: {2}", pPraesArtNr, pMandant, pModul);
            }
            LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "GetForFKALPraesenzArt_FkPraesDoTypPraesenzArt aSet.PCount: {0}", lSet.PCount);
            return lSet;
        }

        public static int GetForFKALPraesenzArt_FkPraesDoTypPraesenzArtCount(DataBaseHandler pHandler, int pPraesArtNr, int pMandant, int pModul)
        {
            int lResult = 0;
            string lCacheKeyString = "FKFkPraesDoTypPraesenzArt_" + GetString(pPraesArtNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            // A negative value means no count is cached for this key yet, so the database is
            // queried.
            lResult = GetIGCache().GetRowCount(lCacheKeyString);
            if (lResult >= 0)
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "(cached) get GetForFKALPraesenzArt_FkPraesDoTypPraesenzArtCount pPraesArtNr: {0},pMandant: {1},pModul: {2}", pPraesArtNr, pMandant, pModul);
            }
            else
            {
                LoggerIG.Perform(typeof(ALPraesDoTypBase), "get GetForFKALPraesenzArt_FkPraesDoTypPraesenzArtCount pPraesArtNr: {0},pMandant: {1},pModul: {2}", pPraesArtNr, pMandant, pModul);
                // Counts rows with the same filter fields as the matching FK set query. The values
                // are ints put directly into the text.
                string lComandString = "Select Count(*) From PRAES_DO_TYP where PRAES_ART_NR=" + pPraesArtNr +
                                        " and MANDANT=" + pMandant +
                                        " and MODUL=" + pModul + "";
                DataSet lTable = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, lComandString);
                // Reads the single cell of the first table, converts it to int, and caches it
                // under the shared key.
                lResult = Convert.ToInt32(lTable.Tables[0].Rows[0][0]);
                GetIGCache().AddRowCount(lCacheKeyString, lResult);
            }
            return lResult;
        }


        #endregion

        #region Property-FK-Methods

        public ALPraesenzArt GetFkPraesDoTypPraesenzArt(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            // Looks up the referenced art by this row's art number, module and mandant. A null
            // result becomes a new empty ALPraesenzArt, so callers can read properties without a
            // null check.
            ALPraesenzArt lResult = ALPraesenzArtBase.GetById(pHandler, PPraesArtNr, PModulKey, PMandantKey, pSelectColumns);
            if (lResult == null)
            {
                lResult = new ALPraesenzArt();
            }
            return lResult;
        }
        #endregion


        /// <summary>
        /// Returns the key as number, mandant, module, an order that differs from the
        /// number_module_mandant cache key. Reading the properties may store default values.
        /// </summary>
        public object[] GetPKs()
        {
            ArrayList lList = new ArrayList();
            lList.Add(PPraesDoTypNrKey);
            lList.Add(PMandantKey);
            lList.Add(PModulKey);
            return (object[])lList.ToArray(typeof(object));
        }

        public int Save(DataBaseHandler pHandler)
        {
            int lResult = 0;
            // A failed CheckBeforeSave returns 0 before any flag is inspected or database call is
            // made.
            if (CheckBeforeSave() == false)
            {
                return 0;
            }
            // Delete wins over insert, so a row flagged both new and to-delete goes to Delete.
            if (PIsToDelete)
            {
                return Delete(pHandler);
            }
            else if (PIsNew)
            {
                // New rows are inserted whether or not they are dirty; the dirty check applies
                // only to updates.
                return Insert(pHandler);
            }
            else
            {
                object[] tempArray1 = new object[] {            this.PRowid, 
                                                                PPraesDoTypNrKey, 
                                                                PPraesArtNr, 
                                                                PObjTypNr, 
                                                                PModulKey, 
                                                                PMandantKey, 
                                                                PMutdatetime, 
                                                                PMutUser, 
                                                                PMandHerk, 
                                                                PErfDatum, 
                                                                PErfUser};
                // An unchanged existing row is skipped and Save returns 0.
                if (PIsDirty)
                {
                    lResult = SaveChanges(pHandler);
                }
                else
                {
                    LoggerIG.Debug(typeof(ALPraesDoTypBase), "Save ignored object is not dirty ", LoggerIG.Priority.INFORM);
                }
            }
            return lResult;
        }

        private int Insert(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALPraesDoTypBase), "Insert ");
            // Assigns the next number for this table unless numbering is disabled, in which case
            // the key already in slot 1 is used.
            if (!disableNumerator)
            {
                this.PPraesDoTypNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
            }
            // The user id from PUserInfo is passed twice; the modification date is not passed and
            // is read back afterwards.
            int lResult = ALStoredProcCallBase.ALe0054Create(pHandler, 
                PPraesDoTypNrKey, this.PPraesArtNr, this.PObjTypNr, 
            this.PModulKey, this.PMandantKey, this.PUserInfo.PBenutzerID, this.PMandHerk, this.PUserInfo.PBenutzerID);
            // Zero or fewer affected rows means failure. The cache is told of the error, the
            // performance timer is closed and a localized exception is thrown.
            if (lResult <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "Insert ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }
            // Reloads rowid and audit values before the cache is notified, so the cached entity
            // already carries the database-assigned rowid.
            RefreshTimeStamp(pHandler);
            GetIGCache().EntityInserted(this);
            // The row now exists, so later saves take the update path.
            PIsNew = false;
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.INSERT);
            IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "Insert ");
            return lResult;
        }
        private int SaveChanges(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALPraesDoTypBase), "SaveChanges ");
            // Passes the current rowid along with the key and the editable columns.
            int lResult = ALStoredProcCallBase.ALe0054Update(pHandler, this.PRowid, this.PPraesDoTypNrKey, this.PPraesArtNr, this.PObjTypNr, 
            this.PModulKey, this.PMandantKey
            , this.PUserInfo.PBenutzerID, this.PMandHerk
            );
            // A non-positive result is handled like a failed insert: cache error, timer closed,
            // localized exception.
            if (lResult <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "Update ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }
            // Picks up the new rowid and modification values so the next update and
            // HasNewerVersion compare against current data.
            RefreshTimeStamp(pHandler);
            GetIGCache().EntityUpdated(this);
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.UPDATE);
            IGDBEvents.EntityChanged(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "SaveChanges ");
            return lResult;
        }

        private int Delete(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALPraesDoTypBase), "Delete ");
            
            // Identifies the row by rowid and key; no timestamp refresh follows because the row is
            // gone.
            int lResult = ALStoredProcCallBase.ALe0054Delete(pHandler, 
                this.PRowid, this.PPraesDoTypNrKey, this.PModulKey, this.PMandantKey);
            if (lResult <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }
            GetIGCache().EntityDeleted(this);
            // Marking the entity new again and save-protected with reason DELETED follows from the
            // row no longer existing in the table.
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            SetSaveProtected(Entity.ProtectReason.DELETED);
            FillJournalKeyInterface(ProcessTyp.DELETE);
            IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "Delete ");
            return lResult;
        }

        private void RefreshTimeStamp(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALPraesDoTypBase), "RefreshTimeStamp ");
            try
            {
                // A separate single-table DataSet receives the refresh result; its schema must be
                // filled before the wrapper call.
                DataSet lDataSetALe0054RefTime = new System.Data.DataSet();
                lDataSetALe0054RefTime.Tables.Add("RefreshTimeStampPraesDoTyp");
                ALDataSetHelper.FillSchemaForALe0054RefTime(lDataSetALe0054RefTime.Tables[0], "");
                lDataSetALe0054RefTime = ALStoredProcCallBase.ALe0054RefTime(pHandler, lDataSetALe0054RefTime.Tables[0], this.PPraesDoTypNrKey,
            this.PModulKey, this.PMandantKey
            );
                // Result columns 0 to 4 map to slots 0, 6, 7, 9 and 10 (rowid, modification date,
                // modifying user, creation date, creating user). This indexer path is the only one
                // that sets the two date slots.
                this[0] = lDataSetALe0054RefTime.Tables[0].Rows[0][0];
            this[6] = lDataSetALe0054RefTime.Tables[0].Rows[0][1];
            this[7] = lDataSetALe0054RefTime.Tables[0].Rows[0][2];
            this[9] = lDataSetALe0054RefTime.Tables[0].Rows[0][3];
            this[10] = lDataSetALe0054RefTime.Tables[0].Rows[0][4];
            }
            finally
            {
                // The timer is closed even when the refresh throws, for example when the result
                // has no row.
                LoggerIG.EndPerformance(typeof(ALPraesDoTypBase), "RefreshTimeStamp ");
            }
        }

        public ALPraesDoTyp CloneEntity(bool pIncludeVirtual)
        {
            ALPraesDoTyp lResult = new ALPraesDoTyp();
            // Copies the values into a fresh ALPraesDoTyp; pIncludeVirtual is passed to the base
            // unchanged.
            CloneEntityBase(lResult, pIncludeVirtual);
            return lResult;
        }

        public static IGCache GetIGCache()
        {
            // Lookup order: the cache on TableInfo, then the global collection, then a new cache.
            IGCache lResult = GetTableInfo().PIGCache;
            if (lResult == null)
            {
                lResult = IGCacheCollection.PInstance.GetCache(typeof(ALPraesDoTyp));
                if (lResult == null)
                {
                    // Creates a SmallTable cache for this type and set type with the arguments 500
                    // and false, and registers ALPraesenzArt as a dependent cache. The new cache
                    // is not stored on TableInfo here.
                    lResult = IGCacheCollection.PInstance.CreateCache(typeof(ALPraesDoTyp), typeof(ALPraesDoTypSet), IGCache.IGCacheTyp.SmallTable, 500, false);
                    lResult.AddDependCache(typeof(ALPraesenzArt));
                }    
            }
            return lResult;
        }


        public override string GetIGCacheKey()
        {
            // Same number_module_mandant format as the GetById key, so inserted or updated
            // entities land under the key GetById looks up; 12, 3, 1 gives "12_3_1".
            return GetString(PPraesDoTypNrKey) + "_" + GetString(PModulKey) + "_" + GetString(PMandantKey);
        }

        public static TableInfo GetTableInfo()
        {
            // Built only once; later calls return the stored instance.
            if (sTableInfo != null)
                return sTableInfo;
            TableInfo result = new TableInfo(CTableName, typeof(ALPraesDoTyp), 
                    typeof(ALPraesDoTypSet), "AL_", true, false, false);
            ColumnInfoCollection columnInfos = new ColumnInfoCollection();
            // The first constructor argument is the slot index and the second the database column
            // name. The first flag after the two PColC/PColP names is true only for the three key
            // columns.
            columnInfos.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp,
                -1, -1, "", -1,
                "PColCRowid", "PColPRowid", false, true,
                false, false, false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(1, "PRAES_DO_TYP_NR", CPPraesDoTypNrKey, typeof(int), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", 10,
                "PColCPraesDoTypNr", "PColPPraesDoTypNrKey", true, false,
                false, false, false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(2, "PRAES_ART_NR", CPPraesArtNr, typeof(int), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", 10,
                "PColCPraesArtNr", "PColPPraesArtNr", false, false,
                true, false, false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(3, "OBJ_TYP_NR", CPObjTypNr, typeof(int), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", 10,
                "PColCObjTypNr", "PColPObjTypNr", false, false,
                false, false, false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(4, "MODUL", CPModulKey, typeof(int), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", 10,
                "PColCModul", "PColPModulKey", true, false,
                true, false, false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(5, "MANDANT", CPMandantKey, typeof(int), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", 10,
                "PColCMandant", "PColPMandantKey", true, false,
                true, false, false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime,
                -1, -1, "", -1,
                "PColCMutdatetime", "PColPMutdatetime", false, false,
                false, false, false, false, true, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            // A derived display column that reuses slot 6 of its source date column; it is listed
            // here but has no slot of its own.
            columnInfos.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime,
                -1, -1, "", -1,
                "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false,
                false, false, false, false, true, false, false, false, false, false, true, false, false, false, 
                false, true, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(7, "MUT_USER", CPMutUser, typeof(int), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", 10,
                "PColCMutUser", "PColPMutUser", false, false,
                false, false, true, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            // Display name for the modifying user, sharing slot 7 with MUT_USER.
            columnInfos.Add(new ColumnInfo(7, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", -1,
                "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false,
                false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", 10,
                "PColCMandHerk", "PColPMandHerk", false, false,
                false, false, false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime,
                -1, -1, "", -1,
                "PColCErfDatum", "PColPErfDatum", false, false,
                false, false, false, true, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            // Formatted creation date sharing slot 9 with ERF_DATUM.
            columnInfos.Add(new ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime,
                -1, -1, "", -1,
                "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false,
                false, false, false, true, false, false, false, false, false, false, true, false, false, false, 
                false, true, false, false, false, false, false, result));
            columnInfos.Add(new ColumnInfo(10, "ERF_USER", CPErfUser, typeof(int), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", 10,
                "PColCErfUser", "PColPErfUser", false, false,
                false, true, false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, result));
            // Display name for the creating user, sharing slot 10 with ERF_USER.
            columnInfos.Add(new ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int,
                -1, -1, "", -1,
                "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false,
                false, true, false, false, false, false, false, false, false, true, false, false, false, false,
                false, true, false, false, false, false, false, result));
            FKInfoCollection fKInfos = new FKInfoCollection();
            // The single foreign key points to PRAESENZ_ART and is named after the
            // PFkPraesDoTypPraesenzArt property.
            fKInfos.Add(new FKInfo("PFkPraesDoTypPraesenzArt", "PRAESENZ_ART", result));
            result.PColumnInfos = columnInfos;
            result.PFKInfos = fKInfos;
            result.PDataBaseHandlerType = typeof(ALDataBaseHandler);
            // Stored only after columns, foreign keys and handler type are set, so a returned
            // TableInfo is always complete.
            sTableInfo = result;
            return sTableInfo;
        }

        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            try
            {
                // Any exception from the lookup is swallowed, and the method then returns null.
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch
            {
            }
            return null;
        }

        public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            try
            {
                // Like GetColumnInfoForProperty, but looked up by database column name; an
                // exception gives null.
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch
            {
            }
            return null;
        }
        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
            DataTable result = null;
            // The schema is filled only when the table is first added. An existing table is
            // returned as it is, so pPrefix has no effect then.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                result = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTablePraesDoTyp(result, pPrefix);
            }
            result = pDataSet.Tables[CTableName];
            return result;  
        }

    }
#pragma warning restore 1591
}
