/*
 * Maps one row of the BuFassade table to an entity whose ten data columns, indexes 0 (RowID)
 * through 9 (MUser), live in the base Entity's value slots. Typed accessors read those slots and
 * turn null into a default. The static queries GetAll, GetById and QueryByBuFaBez each build a
 * typed set, give it the table schema, fill it through a stored-procedure call and keep the result
 * in one shared per-type IGCache unless a column subset was asked for. Save sends the entity to
 * Delete, Insert or SaveChanges according to its flags. Insert and SaveChanges then reload the
 * version and audit columns, and all three notify the cache, fill the journal key and raise an
 * event. GetTableInfo builds the column metadata once and keeps it in a static field, which
 * GetIGCache and the column lookups reuse.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System;
    using System.Collections;
    using System.Data;

    using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.Services;

    #region class ALBuFassadeBase

    /// <summary>
    /// ALBuFassade
    /// </summary>
    public class ALBuFassadeBase : Entity, IConcurrentEntity, IEntity
    {
        #region Constructors and Destructors 

        #region ALBuFassadeBase 

        /// <summary>
        /// Gives the base ObjectData the value CColumnCount (10), which matches the slot indexes 0
        /// to 9 that every data accessor below reads and writes through this[] and SetValue.
        /// </summary>
        protected ALBuFassadeBase()
        {
            ObjectData = CColumnCount;
        }

        /// <summary>
        /// Deserialization constructor. It hands everything to the base, and GetObjectData below
        /// only calls the base too, so this class adds no state of its own to the serialized form.
        /// </summary>
        protected ALBuFassadeBase(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        #endregion ALBuFassadeBase

        #endregion Constructors and Destructors 

        #region Properties and Indexers (Access Members)

        #region PEntityType

        /// <summary>
        /// Type of the entity.
        /// </summary>
        public static Type PEntityType { get { return typeof (ALBuFassade); } }

        #endregion PEntityType

        #region PIGCache

        /// <summary>
        /// Get access to the cache object for the entity.
        /// </summary>
        public override IGCache PIGCache { get { return GetIGCache(); } }

        #endregion PIGCache

        #region PTableInfo

        /// <summary>
        /// TableInfo object that holds the full database schema.
        /// </summary>
        public override TableInfo PTableInfo { get { return GetTableInfo(); } }

        #endregion PTableInfo
        #region MarkerPrefix

        /// <summary>
        /// Prefix for the marker.
        /// </summary>
        public const string txtMarkenPrefix = "";

        /// <summary>
        /// Prefix for the marker.
        /// </summary>
        public override string PTextmarkenPrefix
        {
            get
            {
                return txtMarkenPrefix;
            }
        }
        #endregion MarkerPrefix

        #region PJournalKeyInterface

        /// <summary>
        /// Filled with the current JournalKeyInterface
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;

        /// <summary>
        /// Filled with the current JournalKeyInterface
        /// </summary>
        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                // Created on first read, so the getter never returns null. Assigning null through
                // the setter makes the next read create a fresh, empty instance.
                if (journalKeyInterface == null)
                {
                    journalKeyInterface = new JournalKeyInterface();
                }
                return journalKeyInterface;
            }
            set { journalKeyInterface = value; }
        }

        #endregion PJournalKeyInterface

        #region PIGKeyBase

        /// <summary>
        /// Filled with the igKey
        /// </summary>
        private IGKeyBase igKeyBase = null;

        /// <summary>
        /// The igKey, built from PBuFaIDKey when first read
        /// </summary>
        public override IGKeyBase PIGKeyBase
        {
            get
            {
                // Built once from the key value present at the first read and then kept. If it is
                // read before Insert stores the generated key, it holds key 0 (the PBuFaIDKey
                // getter turns null into 0). Insert does not reset this field, so only the setter
                // replaces it.
                if (igKeyBase == null)
                    igKeyBase = new IGKeyInt(ObjectTyp.CALBuFassade, PBuFaIDKey);
                return igKeyBase;
            }
            set { igKeyBase = value; }
        }
        #endregion PIGKeyBase

        #region Accessor DateFormatting

        /// <summary>
        /// Primary DateFormating for PCDate
        /// </summary>
        public string PCDateDateFormat
        {
            get
            {
                return pcdateDateFormat;
            }
            // The backing field is static, so setting the format on any one instance changes
            // PCDateFormattedStringDate for every ALBuFassade in the process.
            set
            {
                pcdateDateFormat = value;
            }
        }

        /// <summary>
        /// Primary DateFormating for PMDate
        /// </summary>
        public string PMDateDateFormat
        {
            get
            {
                return pmdateDateFormat;
            }
            // Like PCDateDateFormat, this writes a static field, so the new format applies to the
            // modified-date string of all instances, not just this one.
            set
            {
                pmdateDateFormat = value;
            }
        }

        #endregion Accessor DateFormatting

        #region Accessor Simple

        #region PRowID

        /// <summary>
        /// Column slot 0, which GetTableInfo declares as SqlDbType.Timestamp. SaveChanges and
        /// Delete pass it to the stored procedures, and HasNewerVersion compares it with the
        /// database copy. Only RefreshTimeStamp loads it from the database after a write.
        /// </summary>
        public byte[] PRowID
        {
            get
            {
                // A null slot is replaced with an empty array through the setter, so the slot is
                // filled afterwards and the cast below always sees a byte[].
                if (IsNull(0))
                {
                    PRowID = new byte[0];
                }
                return ((byte[])(this[0]));
            }
            set
            {
                SetValue(0, value, false);
            }
        }
        #endregion PRowID

        #region PBuFaIDKey

        /// <summary>
        /// Primary key in slot 1. A new entity reads 0 here until Insert writes the generated key
        /// straight into this[1]. GetById, GetWhereClause, UpdateField and the related-role lookups
        /// all identify the row by this value.
        /// </summary>
        public int PBuFaIDKey
        {
            get
            {
                // Null becomes 0 and is stored, so repeated reads of an unsaved entity keep
                // returning 0 rather than failing on the int cast.
                if (IsNull(1))
                {
                    PBuFaIDKey = 0;
                }
                return ((int)(this[1]));
            }
            set
            {
                SetValue(1, value);
            }
        }
        #endregion PBuFaIDKey

        #region PBuFaBez

        public string PBuFaBez
        {
            get
            {
                // Slot 2, declared VarChar(50) in GetTableInfo with CPBuFaBezMaxLength. A null
                // value is stored back as an empty string, so the string cast below never sees
                // DBNull. QueryByBuFaBez looks entities up by this value.
                if (IsNull(2))
                {
                    PBuFaBez = "";
                }
                return ((string)(this[2]));
            }
            set
            {
                SetValue(2, value);
            }
        }
        #endregion PBuFaBez

        #region PBuFaKlasse

        public string PBuFaKlasse
        {
            get
            {
                // Slot 3, declared VarChar(200). Null is replaced by an empty string and written
                // back before the cast, in the same way as PBuFaBez.
                if (IsNull(3))
                {
                    PBuFaKlasse = "";
                }
                return ((string)(this[3]));
            }
            set
            {
                SetValue(3, value);
            }
        }
        #endregion PBuFaKlasse

        #region PBuFaDesc

        public string PBuFaDesc
        {
            get
            {
                // Slot 4, also VarChar(200). The same null-to-empty write-back keeps the cast
                // below from failing on DBNull.
                if (IsNull(4))
                {
                    PBuFaDesc = "";
                }
                return ((string)(this[4]));
            }
            set
            {
                SetValue(4, value);
            }
        }
        #endregion PBuFaDesc

        #region PBuFaXsd

        public string PBuFaXsd
        {
            get
            {
                // Slot 5, declared SqlDbType.Text with no max length. Null reads as and is stored
                // as an empty string.
                if (IsNull(5))
                {
                    PBuFaXsd = "";
                }
                return ((string)(this[5]));
            }
            set
            {
                SetValue(5, value);
            }
        }
        #endregion PBuFaXsd

        #region PCDate

        /// <summary>
        /// DateTime.MinValue or DBNull.Value returns DBNull.value
        /// </summary>
        public object PCDate
        {
            // Read-only, because only RefreshTimeStamp fills slot 6 from the database after Insert
            // or SaveChanges. The return type is object so that callers get either DBNull.Value or
            // a boxed DateTime.
            get
            {
                if (IsNullDate(6))
                {
                    return DBNull.Value;
                }
                else
                {
                    return ((DateTime)(this[6]));
                }
            }
        }
        #endregion PCDate

        #region PCDateFormattedStringDate

        public string PCDateFormattedStringDate
        {
            get
            {
                // Tests the value PCDate returns, so a minimum or null date gives an empty string
                // instead of a formatted date.
                if (IsNull(PCDate))
                {
                    return "";
                }
                else
                {
                    // Uses the static PCDateDateFormat pattern with the invariant culture, so the
                    // separators stay as written in the pattern whatever the thread culture is.
                    // With the default "dd.MM.yyyy HH:mm:ss" the result is day, month and year
                    // separated by dots, followed by a 24-hour time.
                    return ((System.DateTime)this.PCDate).ToString(PCDateDateFormat,
                        System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
            }
        }
        #endregion PCDateFormattedStringDate

        #region PCUser

        /// <summary>
        /// Not filled returns -1
        /// </summary>
        public int PCUser
        {
            get
            {
                // Tests IsFilled rather than IsNull, and stores -1 when the slot is not filled, so
                // an unsaved entity reports -1 until RefreshTimeStamp copies the creating user's
                // id into slot 7.
                if (!this.IsFilled(7))
                {
                    PCUser = -1;
                }
                return ((int)(this[7]));
            }
            set
            {
                SetValue(7, value, false);
            }
        }
        #endregion PCUser

        #region PCUserNameVorname

        public string PCUserNameVorname
        {
            get
            {
                // Asks ISServices for the user behind PCUser on every read, with no caching here.
                // It can receive -1 when slot 7 was never filled, and any null answer is turned
                // into an empty string below.
                UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PCUser);
                if (userInfo != null)
                {
                    return userInfo.PBenutzerNameVorname;
                }

                return (string.Empty);
            }
        }
        #endregion PCUserNameVorname

        #region PMDate

        /// <summary>
        /// DateTime.MinValue or DBNull.Value returns DBNull.value
        /// </summary>
        public object PMDate
        {
            get
            {
                if (IsNullDate(8))
                {
                    return DBNull.Value;
                }
                else
                {
                    // Slot 8 is written only by RefreshTimeStamp. Setting the modified date
                    // through SetMDate updates the database alone and does not change the value
                    // this getter returns.
                    return ((DateTime)(this[8]));
                }
            }
        }
        #endregion PMDate

        #region PMDateFormattedStringDate

        public string PMDateFormattedStringDate
        {
            get
            {
                if (IsNull(PMDate))
                {
                    return "";
                }
                else
                {
                    // Formats with the static PMDateDateFormat pattern and the invariant culture,
                    // in the same way as PCDateFormattedStringDate. A null or minimum PMDate gives
                    // an empty string instead.
                    return ((System.DateTime)this.PMDate).ToString(PMDateDateFormat,
                        System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
            }
        }
        #endregion PMDateFormattedStringDate

        #region PMUser

        /// <summary>
        /// Not filled returns -1
        /// </summary>
        public int PMUser
        {
            get
            {
                // Unfilled slot 9 becomes -1 and is stored. After Insert or SaveChanges it holds
                // the value the RefreshTimeStamp procedure returns as its fifth column.
                if (!this.IsFilled(9))
                {
                    PMUser = -1;
                }
                return ((int)(this[9]));
            }
            set
            {
                SetValue(9, value, false);
            }
        }
        #endregion PMUser

        #region PMUserNameVorname

        public string PMUserNameVorname
        {
            get
            {
                // Looks up the user in PMUser on each read and returns an empty string when no
                // user info comes back, including when PMUser is the -1 default.
                UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PMUser);
                if (userInfo != null)
                {
                    return userInfo.PBenutzerNameVorname;
                }

                return (string.Empty);
            }
        }
        #endregion PMUserNameVorname

        #region PDefault

        /// <summary>
        /// Has no value slot: GetTableInfo lists Default with index -1. This base getter throws, so
        /// reading it needs an override in a derived class, and the setter here discards the value.
        /// PHinweis, PRoleText and PSelected below follow the same pattern.
        /// </summary>
        public virtual bool PDefault { get { throw new Exception("Property: ALBuFassade:PDefault not implemented!"); } set { } }
        #endregion PDefault

        #region PHinweis

        public virtual string PHinweis { get { throw new Exception("Property: ALBuFassade:PHinweis not implemented!"); } set { } }
        #endregion PHinweis

        #region PRoleText

        public virtual string PRoleText { get { throw new Exception("Property: ALBuFassade:PRoleText not implemented!"); } set { } }
        #endregion PRoleText

        #region PSelected

        public virtual bool PSelected { get { throw new Exception("Property: ALBuFassade:PSelected not implemented!"); } set { } }
        #endregion PSelected

        #endregion Accessor Simple

        #region Accessor RelatedOneToMany

        #region PRelatedALBuFaRole_FKBuFassadeForBuFaRole

        public ALBuFaRoleSet PRelatedALBuFaRole_FKBuFassadeForBuFaRole
        {
            // Passes a null handler, so the related-role query runs with whatever handling
            // ALBuFaRoleBase applies to a null handler. Use the Get method with an explicit
            // handler to run inside a caller's transaction or to pick columns.
            get { return GetRelatedALBuFaRole_FKBuFassadeForBuFaRole(null); }
        }
        #endregion PRelatedALBuFaRole_FKBuFassadeForBuFaRole

        #region PRelatedALBuFaRole_FKBuFassadeForBuFaRoleCount

        public int PRelatedALBuFaRole_FKBuFassadeForBuFaRoleCount
        {
            // Counts the related ALBuFaRole rows for this key with a null handler. Each read calls
            // through again, and no count is cached here.
            get { return GetRelatedALBuFaRole_FKBuFassadeForBuFaRoleCount(null); }
        }
        #endregion PRelatedALBuFaRole_FKBuFassadeForBuFaRoleCount

        #endregion Accessor RelatedOneToMany

        #endregion Properties and Indexers (Access Members) 
        #region Methods 

        #region GetObjectData

        /// <summary>
        /// Only delegates to the base, which pairs with the deserialization constructor. Any field
        /// added to this class is not serialized unless it is written here.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo,
                                           System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion GetObjectData
        #region ClearCache

        /// <summary>
        /// Clears the cache of all entities, the cache simulates database lookup
        /// performance without database access.<br />
        /// Is usefull if the data need to be refreshed from database, or to free memory.
        /// </summary>
        public static void ClearCache()
        {
            // Empties the shared cache that GetIGCache returns, so the next GetAll, GetById or
            // QueryByBuFaBez call misses and goes back to the stored procedures.
            GetIGCache().Clear(false);
        }
        #endregion ClearCache

        #region GetAll

        /// <summary>
        /// Retrieves all entities from the database, ordered by the primary key.
        /// </summary>
        /// <param name="pHandler">A valid DataBaseHandler with open DataBaseConnection is required.</param>
        /// <param name="pSelectColumns">Zero or the column names you want loaded.</param>
        /// <returns>A <see cref="ALBuFassadeSet"/> with all entities.</returns>
        public static ALBuFassadeSet GetAll(DataBaseHandler pHandler = null, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALBuFassadeBase), "GetAll ");
            // One fixed cache key for every GetAll call. A cached set is therefore returned
            // whatever columns the caller asks for.
            string lCacheIdentifier = "GetAll";

            ALBuFassadeSet lALBuFassadeSet = (ALBuFassadeSet)GetIGCache().GetSet(lCacheIdentifier);

            if (lALBuFassadeSet == null)
            {
                LoggerIG.Perform(typeof(ALBuFassadeBase), "(uncached) GetAll ",
                    LoggerIG.Priority.NORMAL);

                lALBuFassadeSet = new ALBuFassadeSet();
                // The set needs a table named CTableName before FillSchemaForTableBuFassade can
                // put the schema on PTable. The stored-procedure call then fills that table and
                // returns the set it belongs to.
                lALBuFassadeSet.Tables.Add(CTableName);

                ALDataSetHelper.FillSchemaForTableBuFassade(
                    lALBuFassadeSet.PTable, "");

                lALBuFassadeSet = (ALBuFassadeSet)
                    ALStoredProcCallBase.ALe0020GetAll(pHandler, lALBuFassadeSet.PTable, pSelectColumns);

                // Only full-column results are cached. Because the cache key ignores
                // pSelectColumns, caching a partial set would serve missing columns to every later
                // GetAll caller.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    // Keeps the set AddSet returns, not the local one, so callers work with the
                    // instance the cache holds.
                    lALBuFassadeSet = (ALBuFassadeSet)GetIGCache().AddSet(lCacheIdentifier, lALBuFassadeSet);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALBuFassadeBase), "(cached) get GetAll ",
                    LoggerIG.Priority.NORMAL);
            }

            LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "GetAll aSet.PCount: {0}",
                                 lALBuFassadeSet.PCount);

            return lALBuFassadeSet;
        }
        #endregion GetAll
        #region GetById

        /// <summary>
        /// Retrieves a specific Entity with primary key pBuFaId.
        /// </summary>
        /// <param name="pHandler">A valid and open DataBaseHandler is required.</param>
        /// <param name="pBuFaID">ID to identify Record in database</param>
        /// <param name="pSelectColumns">Zero or the column names you want loaded.</param>
        /// <returns>ALBuFassade of given ID.</returns>
		public static ALBuFassade GetById(DataBaseHandler pHandler,
                                              int pBuFaID, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALBuFassadeBase), "GetById ");

            // When the cache is set to load everything on the first by-id request, one GetAll
            // fills it. The lookups below then hit the cache, and PAllDone lets misses skip the
            // database.
            if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
            {
                GetAll(pHandler); // we need to specify pHandle due to an uninitialized DataBaseHandler
            }

            // Same key format as GetIGCacheKey uses for an entity with this id, so inserted or
            // loaded entities and id lookups meet under one key.
            string lIGCacheKey = GetString(pBuFaID);

            ALBuFassade lALBuFassade = (ALBuFassade)GetIGCache().GetEntity(lIGCacheKey);
            // A cache miss needs both a null entity and an absent key. A key present with a null
            // entity is a recorded "not found" and goes to the cached branch, returning null
            // without a query.
            if (lALBuFassade == null && !GetIGCache().ContainsEntityKey(lIGCacheKey))
            {
                // Once a full load has been done, an id missing from the cache means no such row
                // exists, so the database call is skipped and lALBuFassade stays null.
                if (!GetIGCache().PAllDone)
                {
                    LoggerIG.Perform(typeof(ALBuFassadeBase), "(uncached) GetById pBuFaID: {0}",
                                      pBuFaID);

                    ALBuFassadeSet lALBuFassadeSet = new ALBuFassadeSet();
                    lALBuFassadeSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableBuFassade(lALBuFassadeSet.PTable, "");
                    lALBuFassadeSet = (ALBuFassadeSet)
                                  ALStoredProcCallBase.ALe0020GetById(pHandler, lALBuFassadeSet.PTable,
                                      pBuFaID, pSelectColumns);

                    lALBuFassade = lALBuFassadeSet.GetEntity(0);
                }

                // Caches the result even when it is null, which records the miss. For example, a
                // GetById for an absent id with no select columns stores null under its key, so
                // the next call for that id returns null from the cache.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    lALBuFassade = (ALBuFassade)GetIGCache().AddEntity(lIGCacheKey, lALBuFassade);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALBuFassadeBase), "(cached) GetById: pBuFaID: {0}",
                                  pBuFaID);
            }

            LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "GetById ");
            return lALBuFassade;
        }
        #endregion GetById

        #region HasNewerVersion

        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            // Both start empty. If the query finds no row, lNewerRowID stays empty, so any entity
            // holding a non-empty RowID then reports a newer version.
            byte[] lNewerRowID = new Byte[] { };
            byte[] lCurrentRowID = new Byte[] { };

            /* store current state */
            lCurrentRowID = PRowID;

            string lCommandText = "Select RowID From BuFassade where BuFaID=" + PBuFaIDKey;

            DataTable lDataTable = new DataTable();
            // The single byte[] column named RowID is what makes Rows[0][0] the database version
            // value below.
            DataHelper.AddNewColumn(lDataTable, "RowID", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lCommandText, lDataTable);

            if (lDataTable.Rows.Count > 0)
            {
                lNewerRowID = (byte[])lDataTable.Rows[0][0];
            }

            // we do not expect that the record has been deleted in the meantime
            if (!IGCompare.AssertEqual(lCurrentRowID, lNewerRowID))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion HasNewerVersion
        #region SetCDate

        /// <summary>
        /// Sets the create date of an entity in the database.
        /// </summary>
        /// <param name="pHandler">A valid and open DataBaseHandler is required.</param>
        /// <param name="pValue">The value you which to set.</param>
        public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
        {
            // Writes CDate straight to the database through UpdateField. Save, the dirty flags and
            // slot 6 are all left untouched, so PCDate keeps the old value until a later
            // RefreshTimeStamp.
            UpdateField(pHandler, "CDate", pValue);
        }
        #endregion SetCDate

        #region SetMDate

        /// <summary>
        /// Sets the modification date of an entity in the database.
        /// </summary>
        /// <param name="pHandler">A valid and open DataBaseHandler is required.</param>
        /// <param name="pValue">The value you which to set.</param>
        public override void SetMDate(DataBaseHandler pHandler, System.DateTime pValue)
        {
            // Writes MDate directly with UpdateField. Slot 8 and PMDate stay unchanged in memory
            // until RefreshTimeStamp runs after a later Insert or SaveChanges.
            UpdateField(pHandler, "MDate", pValue);
        }
        #endregion SetMDate

        #region UpdateField

        public override void UpdateField(
            DataBaseHandler pHandler,
			string pFieldName,
            object pValue)
        {
            DataBaseHandler lHandler = pHandler;
            // With no handler supplied, the method opens its own ALDataBaseHandler and transaction
            // and commits it at the end. A caller-supplied handler is used as is and never
            // committed here, so that caller owns the commit.
            if (lHandler == null)
            {
                lHandler = new ALDataBaseHandler();
                lHandler.BeginTransaction();
            }

            string lDBO = DataBaseFactory.GetDBO(lHandler);

            // Builds one parameterised update. For example, pFieldName "MDate" gives "Update " +
            // DBO + "BuFassade SET MDate=@MDate WHERE BuFaID=@BuFaID". The parameter names added
            // below must match these placeholders.
            string lCommandText = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
                lDBO, CTableName, pFieldName, "BuFaID=@BuFaID");

            IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(lHandler, lCommandText);

		    DataBaseFactory.AddParameter(lDbCommand, lHandler, "BuFaID", this.PBuFaIDKey, false);
		    DataBaseFactory.AddParameter(lDbCommand, lHandler, pFieldName, pValue, false);

            ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lDbCommand);

            // Commits only the transaction this method began. An exception from ExecuteSqlCommand
            // skips this step.
            if (pHandler == null)
            {
                lHandler.Commit();
            }
        }
        #endregion UpdateField
        #region GetWhereClause

        public override string GetWhereClause()
        {
            // The leading space lets callers append it directly to a statement. For example, key
            // 42 gives " where BuFaID=42".
            return " where BuFaID=" + PBuFaIDKey;
        }
        #endregion GetWhereClause
        #region QueryByBuFaBez

		public static ALBuFassade QueryByBuFaBez(
                      DataBaseHandler pHandler,
                      string pBuFaBez, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALBuFassadeBase), "QueryByBuFaBez ");

            string lCacheIdentifier = null;
            // Any exception from GetString is swallowed and leaves lCacheIdentifier null, and that
            // null key is then passed to the cache calls below.
            try
            {
                lCacheIdentifier = "ALe0020ByBuFaBez_" + ALBuFassade.GetString(pBuFaBez);
            }
            catch
            {
            }

            ALBuFassadeSet lALBuFassadeSet = (ALBuFassadeSet)GetIGCache().GetSet(lCacheIdentifier, true);
            if (lALBuFassadeSet == null)
            {

                LoggerIG.Perform(typeof(ALBuFassadeBase), "(uncached) QueryByBuFaBez pBuFaBez: {0}",
                                  pBuFaBez);

                lALBuFassadeSet = new ALBuFassadeSet();
                lALBuFassadeSet.Tables.Add(CTableName);

                ALDataSetHelper.FillSchemaForTableBuFassade(
                    lALBuFassadeSet.PTable, "");

                lALBuFassadeSet = (ALBuFassadeSet)
                    ALStoredProcCallBase.ALe0020ByBuFaBez(
                    pHandler, lALBuFassadeSet.Tables[0], 
                    pBuFaBez, pSelectColumns);

                // Like GetAll, only full-column results are cached. The set is cached before the
                // count check below, so a set with two or more rows keeps making this method throw
                // from the cache until ClearCache.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    lALBuFassadeSet = (ALBuFassadeSet)GetIGCache().AddSet(lCacheIdentifier, lALBuFassadeSet, true);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALBuFassadeBase), "(cached) QueryByBuFaBez pBuFaBez: {0}",
                                  pBuFaBez);
            }

            // Timing is closed before the count check, so the measurement ends even when the
            // duplicate-name case throws below.
            LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "QueryByBuFaBez aSet.PCount: {0}",
                                     lALBuFassadeSet.PCount);

            // BuFaBez is treated as unique. Two or more matches are logged as fatal and raised as
            // an exception with the count and the name, one match returns that entity, and none
            // returns null.
            if (lALBuFassadeSet.PCount > 1)
            {
                LoggerIG.Fatal(typeof(ALBuFassadeBase),
                    "Query: QueryByBuFaBez should return 0-1 but returns  aSet.PCount: {0},pBuFaBez: {1}",
                    lALBuFassadeSet.PCount, pBuFaBez);
                string lMessage = LoggerIG.GetRawMessageString(
                    "Query: QueryByBuFaBez should return 0-1 but returns  aSet.PCount: {0},pBuFaBez: {1}",
                    lALBuFassadeSet.PCount, pBuFaBez);
                throw new Exception(lMessage);
            }
            else if (lALBuFassadeSet.PCount == 1)
            {
                return lALBuFassadeSet.GetEntity(0);
            }
            else
            {
                return null;
            }
        }
        #endregion QueryByBuFaBez
		
        #region GetRelatedALBuFaRole_FKBuFassadeForBuFaRole

        public ALBuFaRoleSet GetRelatedALBuFaRole_FKBuFassadeForBuFaRole(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            // Looks up ALBuFaRole rows whose foreign key is this entity's PBuFaIDKey. For an
            // unsaved entity that key is 0.
            ALBuFaRoleSet lALBuFaRoleSet =
                  ALBuFaRoleBase.GetForFKALBuFassade_FKBuFassadeForBuFaRole(pHandler, PBuFaIDKey,pSelectColumns);

            // A null result is replaced by an empty set, so callers can always iterate or count
            // without a null check.
            if (lALBuFaRoleSet == null)
            {
                lALBuFaRoleSet = new ALBuFaRoleSet();
            }

            return lALBuFaRoleSet;
        }
        #endregion GetRelatedALBuFaRole_FKBuFassadeForBuFaRole

        #region GetRelatedALBuFaRole_FKBuFassadeForBuFaRoleCount

        public int GetRelatedALBuFaRole_FKBuFassadeForBuFaRoleCount(DataBaseHandler pHandler)
        {
            // Returns the related-role count straight from ALBuFaRoleBase for this key, without
            // loading the rows.
            return ALBuFaRoleBase.GetForFKALBuFassade_FKBuFassadeForBuFaRoleCount(pHandler, PBuFaIDKey);
        }
        #endregion GetRelatedALBuFaRole_FKBuFassadeForBuFaRoleCount

        #region Fill

        /// <summary>
        /// Fills the Entity with content.
        /// </summary>
        /// <param name="pBuFaBez">Value for BuFaBez.</param>		
        public void Fill(string pBuFaBez)
        {
            // Sets only BuFaBez. The other string columns read as empty strings until they are
            // set, and Insert sends those values to the create procedure.
            PBuFaBez = pBuFaBez;
        }
        #endregion Fill
        #region GetPKs
		
        public object[] GetPKs()
        {
            // The primary key has one column, so the array always holds one element, the current
            // PBuFaIDKey (0 before Insert).
            ArrayList lPKs = new ArrayList();
            lPKs.Add(PBuFaIDKey);

            return (object[])lPKs.ToArray(typeof(object));
        }
        #endregion GetPKs

        #region Save

        public int Save(DataBaseHandler pHandler)
        {
            int aResult = 0;
            // A failed CheckBeforeSave returns 0 without touching the database, the same result as
            // an entity that is not dirty.
            if (!this.CheckBeforeSave())
            {
                return aResult;
            }
            // The delete flag is checked before PIsNew, so an entity marked for deletion always
            // goes to Delete, whatever its other flags are.
            if (PIsToDelete)
            {
                aResult = this.Delete(pHandler);
                return aResult;
            }

            if (PIsNew)
            {
                // Insert returns 1 on success and throws on failure, so the check on the next line
                // only passes a successful result through.
                aResult = Insert(pHandler);
                if (aResult <= 0) return aResult;

            }
            else
            {

                object[] columnValues = new object[]
                {
                    this.PRowID, 
                    this.PBuFaIDKey, 
                    this.PBuFaBez, 
                    this.PBuFaKlasse, 
                    this.PBuFaDesc, 
                    this.PBuFaXsd, 
                    this.PCDate, 
                    this.PCUser, 
                    this.PMDate, 
                    this.PMUser
                };

                // A loaded entity is written only when dirty. Otherwise Save logs at low priority
                // and returns 0.
                if (PIsDirty)
                {
                    aResult = SaveChanges(pHandler);
                    if (aResult <= 0) return aResult;
                }
                else
                {
                    LoggerIG.Debug(typeof(ALBuFassadeBase), "Save ignored object is not dirty ",
                                    LoggerIG.Priority.LOW);
                    return 0;
                }
            }

            return aResult;

        }
        /// <summary>
        /// Insert this ALBuFassade.
        /// </summary>
        /// <remarks>If the ALBuFassade already has an valid primary key (<see cref="PIsNew"/> is loaded
        /// from database.</remarks>
        private int Insert(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALBuFassadeBase), "Insert ");

            // The create procedure gets the four editable columns and then PUserInfo.PBenutzerID
            // twice. The generated BuFaID is its return value.
            int aBuFaIDKey = ALStoredProcCallBase.ALe0020Create(pHandler,

                PBuFaBez,			    			
                PBuFaKlasse,			    			
                PBuFaDesc,			    			
                PBuFaXsd,			    
                PUserInfo.PBenutzerID,			    
                PUserInfo.PBenutzerID			    
);

            // Any key of 0 or less is treated as a failed insert. The cache is told through
            // EntityError, timing is closed, and a localized exception is thrown.
            if (!(aBuFaIDKey > 0))
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "Insert ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }

            // Writes the generated key directly into slot 1. RefreshTimeStamp, GetIGCacheKey and
            // every later query then use the new id.
            this[1] = aBuFaIDKey;

            // Has to run after the key is stored, because RefreshTimeStamp queries by PBuFaIDKey.
            // It loads RowID, the create and modify dates, and both user ids.
            RefreshTimeStamp(pHandler);

            // The cache is notified only after the key and version columns are set, so the entity
            // it receives already carries its database identity.
            GetIGCache().EntityInserted(this);

            // Clearing PIsNew makes the next Save take the update path. The journal key and the
            // insert event are produced after the flags are reset.
            PIsNew = false;
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.INSERT);

            IGDBEvents.EntityInserted(pHandler, this);

            LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "Insert ");
            return 1;

        }
        /// <summary>
        /// Save all changes to this ALBuFassade.	
        /// </summary>
        private int SaveChanges(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALBuFassadeBase), "SaveChanges ");

            // Passes the in-memory RowID and the key with the four editable columns and the
            // current user's id. The procedure's return value is treated as the number of rows
            // updated.
            int lResult = ALStoredProcCallBase.ALe0020Update(pHandler,

                    PRowID,
                    PBuFaIDKey,			    			
			    
				     PBuFaBez,			    			
                    PBuFaKlasse,			    			
                    PBuFaDesc,			    			
                    PBuFaXsd,			    
                    PUserInfo.PBenutzerID			    
);
            // A result of 0 or less counts as a failed update. EntityError is reported and the
            // localized "could not update" exception is thrown, and the entity stays dirty.
            if (!(lResult > 0))
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "Update ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }

            // Reloads RowID and the audit columns, so the next SaveChanges or HasNewerVersion
            // compares against the version this update produced.
            RefreshTimeStamp(pHandler);

            GetIGCache().EntityUpdated(this);
            PIsDirty = false;

            FillJournalKeyInterface(ProcessTyp.UPDATE);

            IGDBEvents.EntityChanged(pHandler, this);

            LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "SaveChanges ");
            return lResult;
        }
        /// <summary>
        /// Delete this ALBuFassade from database.
        /// </summary>
        /// <remarks>After deletition this instance holds no valid data and should be discarded.
        /// </remarks>
        private int Delete(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALBuFassadeBase), "Delete ");

            // Deletes by key together with the in-memory RowID. A result of 0 or less is handled
            // like the other write failures: EntityError, then an exception.
            int lResult = ALStoredProcCallBase.ALe0020Delete(pHandler, PRowID, PBuFaIDKey);
            if (!(lResult > 0))
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }

            GetIGCache().EntityDeleted(this);
            // After a delete the entity is flagged new again and save-protected with the reason
            // DELETED. Its slots, including the old key, are not cleared.
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            SetSaveProtected(ProtectReason.DELETED);

            FillJournalKeyInterface(ProcessTyp.DELETE);

            IGDBEvents.EntityDeleted(pHandler, this);

            LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "Delete ");
            return lResult;
        }

        #endregion Save
        #region RefreshTimeStamp

        // called after Update , Insert
        private void RefreshTimeStamp(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALBuFassadeBase), "RefreshTimeStamp ");
            try
            {
                // Builds a one-table DataSet with the ALe0020RefTime schema. The procedure then
                // fills it for this entity's key.
                DataSet lDataSet = new DataSet();
                lDataSet.Tables.Add("RefreshTimeStampBuFassade");
                ALDataSetHelper.FillSchemaForALe0020RefTime(lDataSet.Tables[0], "");
                lDataSet = ALStoredProcCallBase.ALe0020RefTime(pHandler,
                                                                lDataSet.Tables[0], PBuFaIDKey);

                // Copies the first returned row, columns 0 to 4, into slots 0, 6, 7, 8 and 9
                // (RowID, CDate, CUser, MDate, MUser), so the procedure's column order must match.
                // At least one row must come back.
                this[0] = lDataSet.Tables[0].Rows[0][0];
                this[6] = lDataSet.Tables[0].Rows[0][1];
                this[7] = lDataSet.Tables[0].Rows[0][2];
                this[8] = lDataSet.Tables[0].Rows[0][3];
                this[9] = lDataSet.Tables[0].Rows[0][4];
            }
            finally
            {
                // The finally block only closes the timing entry. Exceptions from the procedure or
                // the row access still reach Insert or SaveChanges.
                LoggerIG.EndPerformance(typeof(ALBuFassadeBase), "RefreshTimeStamp ");
            }
        }
        #endregion RefreshTimeStamp
        #region CloneEntity

        public ALBuFassade CloneEntity(bool pIncludeVirtual)
        {
            // Creates a fresh ALBuFassade and lets the base copy values into it. pIncludeVirtual
            // is passed through unchanged.
            ALBuFassade lALBuFassade = new ALBuFassade();
            this.CloneEntityBase(lALBuFassade, pIncludeVirtual);

            return lALBuFassade;
        }
        #endregion CloneEntity

        #region GetIGCache

        public static IGCache GetIGCache()
        {
            // Prefers a cache already attached to the table info. Otherwise it asks the global
            // collection and creates a RECORDS cache for ALBuFassade with ALBuFassadeSet when none
            // is registered. The result is not stored back on the table info.
            IGCache lIGCache = GetTableInfo().PIGCache;

            if (lIGCache == null)
            {
                lIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALBuFassade));

                if (lIGCache == null)
                {
                    lIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALBuFassade),
                                      typeof(ALBuFassadeSet),
                                      IGCache.IGCacheTyp.RECORDS, 500,
                                      false);
                }
            }

            return lIGCache;
        }
        #endregion GetIGCache
        #region GetIGCacheKey

        /// <summary>
        /// Uses the same GetString form of the key that GetById builds from an id. An entity with
        /// key 42 and a GetById(…, 42) call therefore meet under one cache entry.
        /// </summary>
        public override string GetIGCacheKey()
        {
            // pKeyString = PBuFaIDKey
            return ALBuFassade.GetString(PBuFaIDKey);
        }
        #endregion GetIGCacheKey
        #region GetTableInfo

        public static TableInfo GetTableInfo()
        {
            // The table info is built on the first call and then reused from the static sTableInfo
            // for the life of the process.
            if (sTableInfo != null) return (sTableInfo);

            TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALBuFassade), typeof(ALBuFassadeSet),
                               "AL_", false, true, false);

            ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
            // The first argument is the value-slot index the accessors use. Data columns take 0 to
            // 9, matching CColumnCount.
            lColumnInfos.Add(new ColumnInfo(0, "RowID", ALBuFassade.CPRowID, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp,
                -1, -1, "", -1, "PColCRowID", "PColPRowID",
                false, true, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(1, "BuFaID", ALBuFassade.CPBuFaIDKey, typeof(int), typeof(int), 
                SqlDbType.Int, -1, -1, "", ALBuFassade.CColumnCount, "PColCBuFaID", "PColPBuFaIDKey", 
                true, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(2, "BuFaBez", ALBuFassade.CPBuFaBez, typeof(string), typeof(string), SqlDbType.VarChar,
                50, -1, "", ALBuFassade.CPBuFaBezMaxLength, "PColCBuFaBez", "PColPBuFaBez",
                false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(3, "BuFaKlasse", ALBuFassade.CPBuFaKlasse, typeof(string), typeof(string), SqlDbType.VarChar,
                200, -1, "", ALBuFassade.CPBuFaKlasseMaxLength, "PColCBuFaKlasse", "PColPBuFaKlasse",
                false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(4, "BuFaDesc", ALBuFassade.CPBuFaDesc, typeof(string), typeof(string), SqlDbType.VarChar,
                200, -1, "", ALBuFassade.CPBuFaDescMaxLength, "PColCBuFaDesc", "PColPBuFaDesc",
                false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(5, "BuFaXsd", ALBuFassade.CPBuFaXsd, typeof(string), typeof(string), SqlDbType.Text,
                -1, -1, "", -1, "PColCBuFaXsd", "PColPBuFaXsd",
                false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            // CDate's property type is object because PCDate returns DBNull.Value or a boxed
            // DateTime, while the database type stays DateTime.
            lColumnInfos.Add(new ColumnInfo(6, "CDate", ALBuFassade.CPCDate, typeof(object), typeof(System.DateTime), 
                SqlDbType.DateTime, -1, -1, "", -1, "PColCCDate", "PColPCDate",
                false, false, false, false, false, true, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            // This derived string property shares slot 6 with CDate, since
            // PCDateFormattedStringDate only formats that slot. CUserNameVorname,
            // MDateFormattedStringDate and MUserNameVorname likewise reuse the index of their
            // source column.
            lColumnInfos.Add(new ColumnInfo(6, "CDateFormattedStringDate", ALBuFassade.CPCDateFormattedStringDate, 
                typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, 
                "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate", 
                false, false, false, false, false, true, false, false, false, false, false, false,
                true, false, false, false, false, true, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(7, "CUser", ALBuFassade.CPCUser, typeof(int), typeof(int), SqlDbType.Int,
                -1, -1, "", ALBuFassade.CColumnCount, "PColCCUser", "PColPCUser",
                false, false, false, true, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(7, "CUserNameVorname", ALBuFassade.CPCUserNameVorname, typeof(string), typeof(int),
                SqlDbType.Int, -1, -1, "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname",
                false, false, false, true, false, false, false, false, false, false, false, true,
                false, false, false, false, false, true, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(8, "MDate", ALBuFassade.CPMDate, typeof(object), typeof(System.DateTime),
                SqlDbType.DateTime, -1, -1, "", -1, "PColCMDate", "PColPMDate",
                false, false, false, false, false, false, true, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(8, "MDateFormattedStringDate", ALBuFassade.CPMDateFormattedStringDate, 
                typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1,
                "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate",
                false, false, false, false, false, false, true, false, false, false, false, false,
                true, false, false, false, false, true, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(9, "MUser", ALBuFassade.CPMUser, typeof(int), typeof(int), SqlDbType.Int,
                -1, -1, "", ALBuFassade.CColumnCount, "PColCMUser", "PColPMUser",
                false, false, false, false, true, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(9, "MUserNameVorname", ALBuFassade.CPMUserNameVorname, typeof(string), typeof(int),
                SqlDbType.Int, -1, -1, "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname",
                false, false, false, false, true, false, false, false, false, false, false, true,
                false, false, false, false, false, true, false, false, false, false, false,
                lTableInfo));
            // Index -1 marks the four properties with no value slot: Default, Hinweis, RoleText
            // and Selected. Their base getters throw.
            lColumnInfos.Add(new ColumnInfo(-1, "Default", ALBuFassade.CPDefault, typeof(bool), typeof(bool), SqlDbType.Bit,
                0, 0, "", -1, "PColCDefault", "PColPDefault",
                false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, true, false, true, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(-1, "Hinweis", ALBuFassade.CPHinweis, typeof(string), typeof(string), SqlDbType.VarChar,
                50, 0, "", ALBuFassade.CPHinweisMaxLength, "PColCHinweis", "PColPHinweis",
                false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, true, false, true, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(-1, "RoleText", ALBuFassade.CPRoleText, typeof(string), typeof(string), SqlDbType.VarChar,
                50, 0, "", ALBuFassade.CPRoleTextMaxLength, "PColCRoleText", "PColPRoleText",
                false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, true, false, true, false, false, false,
                lTableInfo));
            lColumnInfos.Add(new ColumnInfo(-1, "Selected", ALBuFassade.CPSelected, typeof(bool), typeof(bool), SqlDbType.Bit,
                0, 0, "", -1, "PColCSelected", "PColPSelected",
                false, false, false, false, false, false, false, false, false, false, false, false,
                false, false, false, false, false, true, false, true, false, false, false,
                lTableInfo));
            // No foreign keys are registered for this table. The ALBuFaRole relation is reached
            // only through the GetRelated methods.
            FKInfoCollection lFKInfos = new FKInfoCollection();

            lTableInfo.PColumnInfos = lColumnInfos;
            lTableInfo.PFKInfos = lFKInfos;
            // The same handler type that UpdateField creates when it is called without a handler.
            lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

            // Stored only after the whole object is built, so other callers see either null or a
            // complete table info.
            sTableInfo = lTableInfo;
            return lTableInfo;
        }
        #endregion GetTableInfo
        #region GetColumnInfoForProperty

        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            ColumnInfo aColumnInfo;
            try
            {
                // Searches by property name, for example CPBuFaBez ("PBuFaBez"). Any exception
                // from the lookup is turned into a null result.
                aColumnInfo = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch
            {
                aColumnInfo = null;
            }

            return aColumnInfo;
        }
        #endregion GetColumnInfoForProperty

        #region GetColumnInfoForColumn

        public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            ColumnInfo aColumnInfo;
            try
            {
                // Searches by database column name, for example "BuFaBez" rather than "PBuFaBez".
                // Any exception gives null.
                aColumnInfo = GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch
            {
                aColumnInfo = null;
            }

            return aColumnInfo;
        }
        #endregion GetColumnInfoForColumn

        #region FillSchema

        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
            DataTable lDataTable = null;
            // The table is created, and its schema filled with pPrefix, only when no table named
            // CTableName exists yet. On later calls the existing table is returned unchanged and
            // pPrefix has no effect.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                lDataTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBuFassade(lDataTable, pPrefix);
            }
            lDataTable = pDataSet.Tables[CTableName];
            return lDataTable;
        }
        #endregion FillSchema

        #endregion Methods 

        #region Data Members (in alphabetical order)

        #region CTableName

        /// <summary>
        /// Used as the table name in every set and in UpdateField's SQL. HasNewerVersion writes the
        /// same name literally in its query.
        /// </summary>
        public const string CTableName = "BuFassade";

        #endregion CTableName

        #region CPRowIndex
        /// <summary>
        /// Property name for lookup by  index.
        /// </summary>
        public const string CPRowIndex = "PRowIndex";
        #endregion CPRowIndex

        #region CPRowID
        /// <summary>
        /// Zugriff auf die Spalte: RowID
        /// </summary>
        public const string CPRowID = "PRowID";
        #endregion CPRowID

        #region CPBuFaIDKey
        /// <summary>
        /// Zugriff auf die Spalte: BuFaID
        /// </summary>
        public const string CPBuFaIDKey = "PBuFaIDKey";
        #endregion CPBuFaIDKey

        #region CPBuFaBez
        /// <summary>
        /// Zugriff auf die Spalte: BuFaBez
        /// </summary>
        public const string CPBuFaBez = "PBuFaBez";
        /// <summary>
        /// Max Length for property/column BuFaBez.
        /// </summary>
        public const int CPBuFaBezMaxLength = 50;
        #endregion CPBuFaBez

        #region CPBuFaKlasse
        /// <summary>
        /// Zugriff auf die Spalte: BuFaKlasse
        /// </summary>
        public const string CPBuFaKlasse = "PBuFaKlasse";
        /// <summary>
        /// Max Length for property/column BuFaKlasse.
        /// </summary>
        public const int CPBuFaKlasseMaxLength = 200;
        #endregion CPBuFaKlasse

        #region CPBuFaDesc
        /// <summary>
        /// Zugriff auf die Spalte: BuFaDesc
        /// </summary>
        public const string CPBuFaDesc = "PBuFaDesc";
        /// <summary>
        /// Max Length for property/column BuFaDesc.
        /// </summary>
        public const int CPBuFaDescMaxLength = 200;
        #endregion CPBuFaDesc

        #region CPBuFaXsd
        /// <summary>
        /// Zugriff auf die Spalte: BuFaXsd
        /// </summary>
        public const string CPBuFaXsd = "PBuFaXsd";
        #endregion CPBuFaXsd

        #region CPCDate
        /// <summary>
        /// Zugriff auf die Spalte: CDate
        /// </summary>
        public const string CPCDate = "PCDate";
        #endregion CPCDate

        #region CPCDateFormattedStringDate
        /// <summary>
        /// Zugriff auf die Properti: CDateFormattedStringDate
        /// </summary>
        public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
        #endregion CPCDateFormattedStringDate

        #region CPCUser
        /// <summary>
        /// Zugriff auf die Spalte: CUser
        /// </summary>
        public const string CPCUser = "PCUser";
        #endregion CPCUser

        #region CPCUserNameVorname
        /// <summary>
        /// Zugriff auf die Properti: CUserNameVorname
        /// </summary>
        public const string CPCUserNameVorname = "PCUserNameVorname";
        #endregion CPCUserNameVorname

        #region CPMDate
        /// <summary>
        /// Zugriff auf die Spalte: MDate
        /// </summary>
        public const string CPMDate = "PMDate";
        #endregion CPMDate

        #region CPMDateFormattedStringDate
        /// <summary>
        /// Zugriff auf die Properti: MDateFormattedStringDate
        /// </summary>
        public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
        #endregion CPMDateFormattedStringDate

        #region CPMUser
        /// <summary>
        /// Zugriff auf die Spalte: MUser
        /// </summary>
        public const string CPMUser = "PMUser";
        #endregion CPMUser

        #region CPMUserNameVorname
        /// <summary>
        /// Zugriff auf die Properti: MUserNameVorname
        /// </summary>
        public const string CPMUserNameVorname = "PMUserNameVorname";
        #endregion CPMUserNameVorname

        #region CPDefault
        /// <summary>
        /// Zugriff auf die Spalte: Default
        /// </summary>
        public const string CPDefault = "PDefault";
        #endregion CPDefault

        #region CPHinweis
        /// <summary>
        /// Zugriff auf die Spalte: Hinweis
        /// </summary>
        public const string CPHinweis = "PHinweis";
        /// <summary>
        /// Max Length for property/column Hinweis.
        /// </summary>
        public const int CPHinweisMaxLength = 50;
        #endregion CPHinweis

        #region CPRoleText
        /// <summary>
        /// Zugriff auf die Spalte: RoleText
        /// </summary>
        public const string CPRoleText = "PRoleText";
        /// <summary>
        /// Max Length for property/column RoleText.
        /// </summary>
        public const int CPRoleTextMaxLength = 50;
        #endregion CPRoleText

        #region CPSelected
        /// <summary>
        /// Zugriff auf die Spalte: Selected
        /// </summary>
        public const string CPSelected = "PSelected";
        #endregion CPSelected
       
        #region Column Information

        #region CColumnCount

        /// <summary>
        /// Number of value slots the constructor gives the base. The accessors and RefreshTimeStamp
        /// use indexes 0 to 9 only.
        /// </summary>
        public const int CColumnCount = 10;

        #endregion CColumnCount
        #endregion Column Information
        #region Column Added Information

        /// <summary>
        /// Cached schema information of the table.
        /// </summary>
        private static TableInfo sTableInfo = null;
        /// <summary>
        /// Primary DateFormating for PCDate
        /// </summary>
        private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Primary DateFormating for PMDate
        /// </summary>
        private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";

        #endregion Column Added Information
        #endregion Data Members (in alphabetical order)
    }
    #endregion class ALBuFassadeBase
}
