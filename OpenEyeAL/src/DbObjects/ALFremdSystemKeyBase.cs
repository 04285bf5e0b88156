/*
 * Maps one row of the FremdSystemKey table onto an entity with 17 value slots and provides the
 * table-level reads and writes for it. The static query methods first look in a shared IGCache
 * under a string key built from their arguments. On a miss they create an empty DataSet table,
 * give it the FremdSystemKey schema through ALDataSetHelper, fill it through an
 * ALStoredProcCallBase procedure and cache the result when no column subset was requested. Save
 * sends an instance to Insert, SaveChanges or Delete, and each of these calls a stored procedure
 * and then updates the cache, the journal interface and IGDBEvents. The TableInfo and the cache
 * are static, so every instance and every static method works on the same objects.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using System;
    using System.Diagnostics;
    using System.Data;
    using System.Text;
    using System.Collections;
    using System.Runtime.Serialization;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.Services;
    using Ch.QuaroRa;

    // This class is for internal usage only and ensures Table Level methods are only implemented in one place.
    // Please do not change anything in this class, all changes within ALFremdSystemKeyBase will be overwritten
    //    by the code generator. 

    [Serializable]
    public class ALFremdSystemKeyBase : Entity, IConcurrentEntity , IALFremdSystemKeyBase, IEntity
    {
        /// <summary>
        /// Returned unchanged by PTextmarkenPrefix.
        /// </summary>
        public const string txtMarkenPrefix  ="";
        /// <summary>
        /// Used as the SQL table name in UpdateField, as the DataSet table name in every query and
        /// in FillSchema, and as the TableInfo name. HasNewerVersion writes the same table name
        /// into its SQL text directly, so renaming the table means editing both places.
        /// </summary>
        public const string CTableName = "FremdSystemKey";
        /// <summary>
        /// Each CP constant holds the name of a property of this class. GetColumnInfoForProperty
        /// looks up these strings, and GetTableInfo passes them as each column's property name.
        /// CPRowIndex gets no ColumnInfo entry in GetTableInfo.
        /// </summary>
        public const string CPRowIndex = "PRowIndex";
        public const string CPRowID = "PRowID";
        public const string CPIdKey = "PIdKey";
        public const string CPMandant = "PMandant";   
        public const string CPModul = "PModul";   
        public const string CPObjTypNr = "PObjTypNr"; 
        public const string CPIGKeyVerweis = "PIGKeyVerweis";     
        /// <summary>
        /// Each MaxLength constant equals the length given for the same column in GetTableInfo, for
        /// example 100 here and 100 in the IGKeyVerweis ColumnInfo. The two must be changed
        /// together or length checks built on either will disagree.
        /// </summary>
        public const int CPIGKeyVerweisMaxLength = 100; 
        public const string CPIGKeyVerweis2 = "PIGKeyVerweis2";     
        public const int CPIGKeyVerweis2MaxLength = 100; 
        public const string CPIGKeyType = "PIGKeyType";     
        public const int CPIGKeyTypeMaxLength = 50; 
        public const string CPIGKeyXml = "PIGKeyXml";     
        public const int CPIGKeyXmlMaxLength = 1000; 
        public const string CPFremdSystemName = "PFremdSystemName";     
        public const int CPFremdSystemNameMaxLength = 50; 
        public const string CPFremdKeyVerweis = "PFremdKeyVerweis";     
        public const int CPFremdKeyVerweisMaxLength = 100; 
        public const string CPFremdKeyType = "PFremdKeyType";     
        public const int CPFremdKeyTypeMaxLength = 50; 
        public const string CPFremdKeyXml = "PFremdKeyXml";     
        public const int CPFremdKeyXmlMaxLength = 1000; 
        public const string CPCUser = "PCUser";   
        /// <summary>
        /// The VIRTUAL names belong to computed, read-only properties. In GetTableInfo they have no
        /// slot of their own and reuse the index of the column they derive from: 13 for CUser, 14
        /// for CDate, 15 for MUser and 16 for MDate.
        /// </summary>
        public const string CPCUserNameVorname = "PCUserNameVorname";   //VIRTUAL
        public const string CPCDate = "PCDate";   
        public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";   //VIRTUAL
        public const string CPMUser = "PMUser";   
        public const string CPMUserNameVorname = "PMUserNameVorname";   //VIRTUAL
        public const string CPMDate = "PMDate";   
        public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";   //VIRTUAL
        /// <summary>
        /// Matches the stored slots 0 to 16 used by the indexer calls below. The four virtual
        /// entries in GetTableInfo are not counted because they share slot numbers with real
        /// columns.
        /// </summary>
        public const int CColumnCount = 17;

        /// <summary>
        /// Built lazily by GetTableInfo on its first call and then shared by all instances and all
        /// static methods for the rest of the process.
        /// </summary>
        private static TableInfo sTableInfo = null;
        /// <summary>
        /// Stays null until PJournalKeyInterface is first read, so a fresh object is created per
        /// entity only when it is needed.
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;
        /// <summary>
        /// Has no default and is only changed through PIGKeyBase, so readers must allow for null.
        /// </summary>
        private IGKeyBase igKeyBase = null;
        
        // Virtual parameters and fields
        private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Both date formats are static fields, even though the properties that set them are
        /// instance properties. Setting PCDateDateFormat or PMDateDateFormat on any entity changes
        /// the formatted output of every entity.
        /// </summary>
        private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";
    
        // Constructors        

        // Normal usage

        protected ALFremdSystemKeyBase()
            : base()
        {
            // Sizes the value store to the 17 slots that the property getters and setters index
            // with fixed numbers 0 to 16.
            ObjectData = CColumnCount;
        }
    
        // Needed for .NET serialization technics
        protected ALFremdSystemKeyBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo,pContext)
        {
        }
    
        // Properties
    
            public static Type PEntityType
            {
                get
                {
                    // Gives the derived type rather than this base type. Every instance that this
                    // class creates, caches or casts to is an ALFremdSystemKey.
                    return typeof(ALFremdSystemKey);
                }
            }

            public override IGCache PIGCache
            {
                get
                {
                    // Forwards to the static GetIGCache, so instance code and static query code
                    // use the same cache object.
                    return GetIGCache();
                }
            }

            public override TableInfo PTableInfo
            {
                get
                {
                    // Forwards to the static GetTableInfo, so every instance sees the one shared
                    // TableInfo.
                    return GetTableInfo();
                }
            }

            public override string PTextmarkenPrefix
            {
                get
                {
                    // Gives back the txtMarkenPrefix constant, which is the same value for every
                    // instance.
                    return  txtMarkenPrefix;
                }
            }
            
            public override JournalKeyInterface PJournalKeyInterface
            {
                get
                {
                    // Lazy creation means the getter never returns null, unless a caller first
                    // sets the property to null and then reads it, in which case a new object is
                    // created again.
                    if (journalKeyInterface == null)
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
                    // A plain pass-through with no default, unlike PJournalKeyInterface.
                    return igKeyBase;
                }

                set
                {
                    igKeyBase = value;
                }
            }
            public string PCDateDateFormat
            {
                get
                {
                    // Reads the static format shared by all entities. PCDateFormattedStringDate
                    // uses it together with invariant culture.
                    return pcdateDateFormat;
                }
                set
                {
                    pcdateDateFormat = value;
                }
            }
            public string PMDateDateFormat
            {
                get
                {
                    return pmdateDateFormat;
                }
                set
                {
                    pmdateDateFormat = value;
                }
            }
            /// <summary>
            /// Slot 0 holds the RowID timestamp. A null slot reads as an empty byte array. Like
            /// PCUser and PMUser, the setter passes false as the third SetValue argument, while the
            /// user-editable columns use the two-argument form. These three values, together with
            /// the two dates, are the ones RefreshTimeStamp overwrites from the database.
            /// </summary>
            public byte[] PRowID
            {
                get
                {
                    // A read of a null slot writes the default back through the setter. Reading a
                    // property can therefore change the stored slot value, and the same pattern is
                    // used by every nullable getter below.
                    if (this.IsNull(0))
                    {
                        this.PRowID = new byte[0];
                    }
                    return (byte[])this[0];
                }
                
                set
                {
                    this.SetValue(0, value,false);
                }
            }
            public int PIdKey
            {
                get
                {
                    // A null ID reads as 0, so a new entity that has not been saved reports ID 0
                    // until Insert writes the returned ID into slot 1.
                    if (this.IsNull(1))
                    {
                        this.PIdKey = 0;
                    }
                    return (int)this[1];
                }
                
                set
                {
                    this.SetValue(1, value);
                }
            }
            public int PMandant
            {
                get
                {
                    // Checks IsFilled rather than IsNull. An entity that never had a Mandant set
                    // takes the logged-in user's Mandant on first read. Because Fill does not set
                    // Mandant, Insert then sends that user's Mandant to the create procedure.
                    if (!this.IsFilled(2))
                    {
                        this.PMandant = LoginUser.PUserInfo.PMandant;
                    }
                    return (int)this[2];
                }
                
                set
                {
                    this.SetValue(2, value);
                }
            }
            public int PModul
            {
                get
                {
                    // Modul and ObjTypNr both read as 0 when null, so 0 cannot be told apart from
                    // a missing value after the first read.
                    if (this.IsNull(3))
                    {
                        this.PModul = 0;
                    }
                    return (int)this[3];
                }
                
                set
                {
                    this.SetValue(3, value);
                }
            }
            public int PObjTypNr
            {
                get
                {
                    if (this.IsNull(4))
                    {
                        this.PObjTypNr = 0;
                    }
                    return (int)this[4];
                }
                
                set
                {
                    this.SetValue(4, value);
                }
            }
            public string PIGKeyVerweis
            {
                get
                {
                    // Every string column reads as an empty string when null and writes that empty
                    // string back. A null from the database is therefore saved as an empty string
                    // on the next Insert or SaveChanges.
                    if (this.IsNull(5))
                    {
                        this.PIGKeyVerweis = "";
                    }
                    return (string)this[5];
                }
                
                set
                {
                    this.SetValue(5, value);
                }
            }
            public string PIGKeyVerweis2
            {
                get
                {
                    if (this.IsNull(6))
                    {
                        this.PIGKeyVerweis2 = "";
                    }
                    return (string)this[6];
                }
                
                set
                {
                    this.SetValue(6, value);
                }
            }
            public string PIGKeyType
            {
                get
                {
                    if (this.IsNull(7))
                    {
                        this.PIGKeyType = "";
                    }
                    return (string)this[7];
                }
                
                set
                {
                    this.SetValue(7, value);
                }
            }
            public string PIGKeyXml
            {
                get
                {
                    if (this.IsNull(8))
                    {
                        this.PIGKeyXml = "";
                    }
                    return (string)this[8];
                }
                
                set
                {
                    this.SetValue(8, value);
                }
            }
            /// <summary>
            /// Shared by several of the lookups below, and part of the cache keys of QueryBothKeys,
            /// QueryFremdSystemFremdKey, QueryIGKeyFremdSys and QueryIGKeyOrFremdKey.
            /// </summary>
            public string PFremdSystemName
            {
                get
                {
                    if (this.IsNull(9))
                    {
                        this.PFremdSystemName = "";
                    }
                    return (string)this[9];
                }
                
                set
                {
                    this.SetValue(9, value);
                }
            }
            public string PFremdKeyVerweis
            {
                get
                {
                    if (this.IsNull(10))
                    {
                        this.PFremdKeyVerweis = "";
                    }
                    return (string)this[10];
                }
                
                set
                {
                    this.SetValue(10, value);
                }
            }
            public string PFremdKeyType
            {
                get
                {
                    if (this.IsNull(11))
                    {
                        this.PFremdKeyType = "";
                    }
                    return (string)this[11];
                }
                
                set
                {
                    this.SetValue(11, value);
                }
            }
            public string PFremdKeyXml
            {
                get
                {
                    if (this.IsNull(12))
                    {
                        this.PFremdKeyXml = "";
                    }
                    return (string)this[12];
                }
                
                set
                {
                    this.SetValue(12, value);
                }
            }
            public int PCUser
            {
                get
                {
                    // An unfilled creator slot reads as -1. Insert does not send this value; it
                    // sends PUserInfo.PBenutzerID, and RefreshTimeStamp then overwrites slot 13
                    // with the stored value.
                    if (!this.IsFilled(13))
                    {
                        this.PCUser = -1;
                    }
                    return (int)this[13];
                }
                
                set
                {
                    this.SetValue(13, value, false);
                }
            }
            public string PCUserNameVorname
            {
                get
                {
                    // Looks up the user on every read, with no caching in this class. If PCUser is
                    // -1 or the user is unknown and the lookup returns null, the result is an
                    // empty string.
                    UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PCUser);
                    if (userInfo != null)
                    {
                        return userInfo.PBenutzerNameVorname;
                    }
                    return "";
                }
            }
            public object PCDate
            {
                get
                {
                    // Returns object rather than DateTime so that a missing date can be given as
                    // DBNull.Value. There is no setter: slot 14 changes only through
                    // RefreshTimeStamp, while SetCDate writes to the database alone.
                    if (this.IsNullDate(14))
                    {
                        return DBNull.Value;
                    }
                    return (DateTime)this[14];
                }
            }
            public string PCDateFormattedStringDate
            {
                get
                {
                    // Checks whether PCDate is null-like before casting. If it skipped this,
                    // casting DBNull.Value to DateTime would throw. With the default format the
                    // result has a two-digit day and month separated by dots, a four-digit year
                    // and a 24-hour time with seconds.
                    if (IsNull(PCDate))
                    {
                        return "";
                    }
                    return ((DateTime)PCDate).ToString(PCDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
            }
            public int PMUser
            {
                get
                {
                    // The modifier slot reads as -1 when unfilled, in the same way as PCUser.
                    // SaveChanges sends PUserInfo.PBenutzerID instead of this value.
                    if (!this.IsFilled(15))
                    {
                        this.PMUser = -1;
                    }
                    return (int)this[15];
                }
                
                set
                {
                    this.SetValue(15, value, false);
                }
            }
            public string PMUserNameVorname
            {
                get
                {
                    // Resolved through the same lookup as PCUserNameVorname, but keyed by PMUser.
                    // It yields an empty string when no user is found.
                    UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PMUser);
                    if (userInfo != null)
                    {
                        return userInfo.PBenutzerNameVorname;
                    }
                    return "";
                }
            }
            public object PMDate
            {
                get
                {
                    // Read-only like PCDate. Slot 16 is written only by RefreshTimeStamp after a
                    // successful insert or update.
                    if (this.IsNullDate(16))
                    {
                        return DBNull.Value;
                    }
                    return (DateTime)this[16];
                }
            }
            public string PMDateFormattedStringDate
            {
                get
                {
                    if (IsNull(PMDate))
                    {
                        return "";
                    }
                    // Uses the static PMDateDateFormat with invariant culture, so the output does
                    // not depend on the thread's culture.
                    return ((DateTime)PMDate).ToString(PMDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
            }

            public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
            {
                // Adds nothing of its own. All slot data is serialized by the base Entity.
                base.GetObjectData(pInfo, pContext);
            }                
    
        // Statics
    
    
        // Methods

            public static void ClearCache()
            {
                // Empties the cache shared by every static query and every instance of this type.
                // The false argument is passed straight to Clear.
                GetIGCache().Clear(false);
            }

            /// <summary>
            /// Returns all rows under the fixed cache key "GetAll". A cached set is returned as it
            /// is, with no database call.
            /// </summary>
            public static ALFremdSystemKeySet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "GetAll ");
                String entityQueryKey = "GetAll";
                ALFremdSystemKeySet resultSet = (ALFremdSystemKeySet) GetIGCache().GetSet(entityQueryKey);
                if (resultSet == null)
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(uncached) GetAll ");
                    resultSet = new ALFremdSystemKeySet();
                    resultSet.Tables.Add(CTableName);
                    // The empty table must get the FremdSystemKey schema before the stored
                    // procedure fills it, since the procedure receives only this table.
                    ALDataSetHelper.FillSchemaForTableFremdSystemKey(resultSet.PTable,"");
                    resultSet = (ALFremdSystemKeySet) ALStoredProcCallBase.ALe0091GetAll(pHandler, resultSet.PTable,pSelectColumns);
                    // Caches only complete rows. A call with a column subset always goes to the
                    // database and never replaces the cached full set. The result is taken from
                    // AddSet's return value rather than the local set, so later callers share the
                    // cached instance.
                    if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                    {
                        resultSet = (ALFremdSystemKeySet) GetIGCache().AddSet(entityQueryKey, resultSet);
                    }
                }
                else
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(cached) get GetAll ");
                }
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "GetAll aSet.PCount: {0}", resultSet.PCount);
                return resultSet;
            }

            
            

            /// <summary>
            /// Gets one entity by ID. The cache key is Entity.GetString of the ID, the same key
            /// that GetIGCacheKey produces from PIdKey, so entities stored by Insert and
            /// SaveChanges are found here.
            /// </summary>
            public static ALFremdSystemKey GetById(DataBaseHandler pHandler
                                                , int pId   
                                                                                           , params string[] pSelectColumns)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "GetById ");
                String entityKey = Entity.GetString(pId);
                ALFremdSystemKey entity = (ALFremdSystemKey) GetIGCache().GetEntity(entityKey);
                
                // The database path runs only when there is no cached entity and the cache has no
                // entry for the key. A key stored with a null entity therefore takes the cached
                // branch and returns null without querying.
                if (entity == null && ! GetIGCache().ContainsEntityKey(entityKey))
                {
                    // When the cache reports PAllDone, the database is skipped and entity stays
                    // null. The following AddEntity then records the key with a null entity, so
                    // later lookups for this ID take the cached branch.
                    if (!GetIGCache().PAllDone)
                    {
                        LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(uncached) GetById pId: {0}", pId);
                        ALFremdSystemKeySet set = new ALFremdSystemKeySet();
                        set.Tables.Add(CTableName);
                        ALDataSetHelper.FillSchemaForTableFremdSystemKey(set.PTable,"");
                        set = (ALFremdSystemKeySet) ALStoredProcCallBase.ALe0091GetById(pHandler, set.PTable
                                                                           ,pId
                                                                                                                                        , pSelectColumns);
                        entity = set.GetEntity(0);
                    }
                    if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                    {
                        // Only stores the entity when no column subset was requested. The returned
                        // instance replaces the local one so callers share the cached object.
                        entity = (ALFremdSystemKey) GetIGCache().AddEntity(entityKey, entity);
                    }
                }
                else
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(cached) GetById: pId: {0}", pId);
                }
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "GetById ");
                return entity;
            }
        
            

            /// <summary>
            /// Tells whether the database row changed since this entity was read, by comparing its
            /// RowID with the one now stored.
            /// </summary>
            public override bool HasNewerVersion(DataBaseHandler pHandler)
            {
                
                // Defaults to an empty array. If the row no longer exists, the comparison is made
                // against an empty timestamp, and a loaded entity with a non-empty RowID then
                // reports a newer version.
                byte[] lTimeStamp = new byte[0];
                byte[] lOldTimeStamp = new byte[0];

                lOldTimeStamp = PRowID; 
                // PIdKey is an int, so the SQL text contains only digits. The query reads only the
                // RowID column, which the one-column table below is shaped to receive.
                String sql = "Select RowID From FremdSystemKey where ID=" + PIdKey;
                DataTable lTable = new DataTable();
                DataHelper.AddNewColumn(lTable,"RowID",typeof(byte[]));
                ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sql, lTable);
                if (lTable.Rows.Count > 0)
                {
                    lTimeStamp  = (byte[]) lTable.Rows[0][0];
                }
                if (!IGCompare.AssertEqual(lOldTimeStamp, lTimeStamp))
                {
                    return true;
                }
                return false;
            }

            

            public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
            {
                // Writes only the database column. Slot 14 in memory keeps its old value until
                // RefreshTimeStamp runs or the entity is reloaded.
                this.UpdateField(pHandler, "CDate", pValue);
            }
        
            public override void SetMDate(DataBaseHandler pHandler, System.DateTime pValue)
            {
                this.UpdateField(pHandler, "MDate", pValue);
            }

            /// <summary>
            /// Updates one column of this row by ID. Without a handler it opens its own
            /// ALDataBaseHandler with a transaction and commits it after the command. With a
            /// handler it leaves commit and rollback to the caller.
            /// </summary>
            public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
            {
                DataBaseHandler lHandler = pHandler; 
                if (lHandler == null)
                {
                    lHandler = new ALDataBaseHandler();
                    lHandler.BeginTransaction();
                }
                // The result takes the form "Update <dbo>FremdSystemKey SET CDate=@CDate WHERE
                // ID=@ID", where the prefix comes from DataBaseFactory.GetDBO. The field name goes
                // into the text both as the column and as the parameter name, while the value and
                // the ID are passed as parameters.
                string lSQLCommand = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",DataBaseFactory.GetDBO(lHandler),CTableName,pFieldName,"ID=@ID");
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lHandler, lSQLCommand);
                DataBaseFactory.AddParameter(lCommand, lHandler, "ID", PIdKey);
                DataBaseFactory.AddParameter(lCommand, lHandler, pFieldName, pValue);
                ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCommand); 
                // Commits only the transaction this method opened itself. The check uses pHandler
                // rather than lHandler because lHandler is never null at this point.
                if (pHandler == null)
                {
                    lHandler.Commit();
                }
            }

            public override string GetWhereClause()
            {
                // Starts with a space and the keyword so that callers can append it directly after
                // a table name. It gives " where ID=5" for ID 5.
                return " where ID=" + PIdKey;
            }


            /// <summary>
            /// Returns the single row matching all five arguments, or null. The cache key joins a
            /// fixed prefix with the Entity.GetString form of each argument, separated by
            /// underscores. The order of the parts is fixed, so the same argument values always map
            /// to the same key.
            /// </summary>
            public  static ALFremdSystemKey QueryBothKeys(DataBaseHandler pHandler
                                                                    , String pIGKeyVerweis
                                                                    , String pFremdSystemName
                                                                    , String pFremdKeyVerweis
                                                                    , int pMandant
                                                                    , int pModul
                                                                     , params string[] pSelectColumns)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "QueryBothKeys ");
                String entityQueryKey = null;
                // If building the key throws, entityQueryKey stays null and that null is passed to
                // GetSet and AddSet.
                try 
                {
                  entityQueryKey = "ALe0091BothKeys_" + Entity.GetString(pIGKeyVerweis) + "_" + Entity.GetString(pFremdSystemName) + "_" + Entity.GetString(pFremdKeyVerweis) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
                } 
                catch 
                {
                }
                // The four lookups that return a single entity pass true as the second GetSet and
                // AddSet argument. The two that return a set, QueryFremdKey and QueryIGKey, pass
                // false.
                ALFremdSystemKeySet resultSet = (ALFremdSystemKeySet) GetIGCache().GetSet(entityQueryKey, true);
                if (resultSet == null)
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(uncached) QueryBothKeys pIGKeyVerweis: {0},pFremdSystemName: {1},pFremdKeyVerweis: {2},pMandant: {3},pModul: {4}", pIGKeyVerweis, pFremdSystemName, pFremdKeyVerweis, pMandant, pModul);
                    resultSet = new ALFremdSystemKeySet();
                    resultSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableFremdSystemKey(resultSet.PTable,"");
                    resultSet = (ALFremdSystemKeySet) ALStoredProcCallBase.ALe0091BothKeys(pHandler, resultSet.Tables[0] 
                                                                                                         , pIGKeyVerweis 
                                                                                                         , pFremdSystemName 
                                                                                                         , pFremdKeyVerweis 
                                                                                                         , pMandant 
                                                                                                         , pModul 
                                                                                                                , pSelectColumns);
                    if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                    {
                       resultSet = (ALFremdSystemKeySet) GetIGCache().AddSet(entityQueryKey, resultSet, true);
                    }
                }
                else
                {
                     LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(cached) QueryBothKeys pIGKeyVerweis: {0},pFremdSystemName: {1},pFremdKeyVerweis: {2},pMandant: {3},pModul: {4}", pIGKeyVerweis, pFremdSystemName, pFremdKeyVerweis, pMandant, pModul);
                }
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "QueryBothKeys aSet.PCount: {0}", resultSet.PCount);
                // Runs after caching, so a set with more than one row is cached and throws again
                // on every later call with the same arguments until the cache is cleared. The
                // message is logged as Fatal and then thrown with the same text.
                if (resultSet.PCount > 1)
                {
                    LoggerIG.Fatal(typeof(ALFremdSystemKeyBase), "Query: QueryBothKeys should return 0-1 but returns  aSet.PCount: {0},pIGKeyVerweis: {1},pFremdSystemName: {2},pFremdKeyVerweis: {3},pMandant: {4},pModul: {5}", resultSet.PCount, pIGKeyVerweis, pFremdSystemName, pFremdKeyVerweis, pMandant, pModul);
                    String msg = LoggerIG.GetRawMessageString("Query: QueryBothKeys should return 0-1 but returns  aSet.PCount: {0},pIGKeyVerweis: {1},pFremdSystemName: {2},pFremdKeyVerweis: {3},pMandant: {4},pModul: {5}", resultSet.PCount, pIGKeyVerweis, pFremdSystemName, pFremdKeyVerweis, pMandant, pModul);
                    throw new Exception(msg);
                }
                // Zero rows give null; exactly one row gives that entity from the shared cached
                // set.
                if (resultSet.PCount == 1)
                {
                    return resultSet.GetEntity(0);
                }
                return null;
            }
                            
            /// <summary>
            /// Can match several rows, since the key is only the FremdKeyVerweis with Mandant and
            /// Modul. It returns the whole set, possibly empty, and never throws on the row count.
            /// </summary>
            public  static ALFremdSystemKeySet QueryFremdKey(DataBaseHandler pHandler
                                                                    , String pFremdKeyVerweis
                                                                    , int pMandant
                                                                    , int pModul
                                                                     , params string[] pSelectColumns)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "QueryFremdKey ");
                String entityQueryKey = null;
                try 
                {
                  entityQueryKey = "ALe0091FremdKey_" + Entity.GetString(pFremdKeyVerweis) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
                } 
                catch 
                {
                }
                // Uses false in the lookup, like QueryIGKey, the other method that returns a set.
                ALFremdSystemKeySet resultSet = (ALFremdSystemKeySet) GetIGCache().GetSet(entityQueryKey, false);
                if (resultSet == null)
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(uncached) QueryFremdKey pFremdKeyVerweis: {0},pMandant: {1},pModul: {2}", pFremdKeyVerweis, pMandant, pModul);
                    resultSet = new ALFremdSystemKeySet();
                    resultSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableFremdSystemKey(resultSet.PTable,"");
                    resultSet = (ALFremdSystemKeySet) ALStoredProcCallBase.ALe0091FremdKey(pHandler, resultSet.Tables[0] 
                                                                                                         , pFremdKeyVerweis 
                                                                                                         , pMandant 
                                                                                                         , pModul 
                                                                                                                , pSelectColumns);
                    // As in the other queries, a column subset bypasses caching, so a later full
                    // query does not return partial rows.
                    if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                    {
                       resultSet = (ALFremdSystemKeySet) GetIGCache().AddSet(entityQueryKey, resultSet, false);
                    }
                }
                else
                {
                     LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(cached) QueryFremdKey pFremdKeyVerweis: {0},pMandant: {1},pModul: {2}", pFremdKeyVerweis, pMandant, pModul);
                }
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "QueryFremdKey aSet.PCount: {0}", resultSet.PCount);
                return resultSet;
            }
                            
            /// <summary>
            /// Looks up one row by foreign system name and FremdKeyVerweis within Mandant and
            /// Modul. It applies the same zero-or-one rule as QueryBothKeys.
            /// </summary>
            public  static ALFremdSystemKey QueryFremdSystemFremdKey(DataBaseHandler pHandler
                                                                    , String pFremdSystemName
                                                                    , String pFremdKeyVerweis
                                                                    , int pMandant
                                                                    , int pModul
                                                                     , params string[] pSelectColumns)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "QueryFremdSystemFremdKey ");
                String entityQueryKey = null;
                try 
                {
                  entityQueryKey = "ALe0091FremdSystemFremdKey_" + Entity.GetString(pFremdSystemName) + "_" + Entity.GetString(pFremdKeyVerweis) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
                } 
                catch 
                {
                }
                ALFremdSystemKeySet resultSet = (ALFremdSystemKeySet) GetIGCache().GetSet(entityQueryKey, true);
                if (resultSet == null)
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(uncached) QueryFremdSystemFremdKey pFremdSystemName: {0},pFremdKeyVerweis: {1},pMandant: {2},pModul: {3}", pFremdSystemName, pFremdKeyVerweis, pMandant, pModul);
                    resultSet = new ALFremdSystemKeySet();
                    resultSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableFremdSystemKey(resultSet.PTable,"");
                    resultSet = (ALFremdSystemKeySet) ALStoredProcCallBase.ALe0091FremdSystemFremdKey(pHandler, resultSet.Tables[0] 
                                                                                                         , pFremdSystemName 
                                                                                                         , pFremdKeyVerweis 
                                                                                                         , pMandant 
                                                                                                         , pModul 
                                                                                                                , pSelectColumns);
                    if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                    {
                       resultSet = (ALFremdSystemKeySet) GetIGCache().AddSet(entityQueryKey, resultSet, true);
                    }
                }
                else
                {
                     LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(cached) QueryFremdSystemFremdKey pFremdSystemName: {0},pFremdKeyVerweis: {1},pMandant: {2},pModul: {3}", pFremdSystemName, pFremdKeyVerweis, pMandant, pModul);
                }
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "QueryFremdSystemFremdKey aSet.PCount: {0}", resultSet.PCount);
                // More than one match throws after logging, because this lookup must identify one
                // row.
                if (resultSet.PCount > 1)
                {
                    LoggerIG.Fatal(typeof(ALFremdSystemKeyBase), "Query: QueryFremdSystemFremdKey should return 0-1 but returns  aSet.PCount: {0},pFremdSystemName: {1},pFremdKeyVerweis: {2},pMandant: {3},pModul: {4}", resultSet.PCount, pFremdSystemName, pFremdKeyVerweis, pMandant, pModul);
                    String msg = LoggerIG.GetRawMessageString("Query: QueryFremdSystemFremdKey should return 0-1 but returns  aSet.PCount: {0},pFremdSystemName: {1},pFremdKeyVerweis: {2},pMandant: {3},pModul: {4}", resultSet.PCount, pFremdSystemName, pFremdKeyVerweis, pMandant, pModul);
                    throw new Exception(msg);
                }
                if (resultSet.PCount == 1)
                {
                    return resultSet.GetEntity(0);
                }
                return null;
            }
                            
            /// <summary>
            /// Returns every row for one IGKeyVerweis within Mandant and Modul. Like QueryFremdKey,
            /// it returns a set and does no count check.
            /// </summary>
            public  static ALFremdSystemKeySet QueryIGKey(DataBaseHandler pHandler
                                                                    , String pIGKeyVerweis
                                                                    , int pMandant
                                                                    , int pModul
                                                                     , params string[] pSelectColumns)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "QueryIGKey ");
                String entityQueryKey = null;
                try 
                {
                  entityQueryKey = "ALe0091IGKey_" + Entity.GetString(pIGKeyVerweis) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
                } 
                catch 
                {
                }
                ALFremdSystemKeySet resultSet = (ALFremdSystemKeySet) GetIGCache().GetSet(entityQueryKey, false);
                if (resultSet == null)
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(uncached) QueryIGKey pIGKeyVerweis: {0},pMandant: {1},pModul: {2}", pIGKeyVerweis, pMandant, pModul);
                    resultSet = new ALFremdSystemKeySet();
                    resultSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableFremdSystemKey(resultSet.PTable,"");
                    resultSet = (ALFremdSystemKeySet) ALStoredProcCallBase.ALe0091IGKey(pHandler, resultSet.Tables[0] 
                                                                                                         , pIGKeyVerweis 
                                                                                                         , pMandant 
                                                                                                         , pModul 
                                                                                                                , pSelectColumns);
                    if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                    {
                       resultSet = (ALFremdSystemKeySet) GetIGCache().AddSet(entityQueryKey, resultSet, false);
                    }
                }
                else
                {
                     LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(cached) QueryIGKey pIGKeyVerweis: {0},pMandant: {1},pModul: {2}", pIGKeyVerweis, pMandant, pModul);
                }
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "QueryIGKey aSet.PCount: {0}", resultSet.PCount);
                return resultSet;
            }
                            
            /// <summary>
            /// Finds the one row for an IGKeyVerweis in a given foreign system within Mandant and
            /// Modul. It returns null when nothing matches and throws on more than one match.
            /// </summary>
            public  static ALFremdSystemKey QueryIGKeyFremdSys(DataBaseHandler pHandler
                                                                    , String pIGKeyVerweis
                                                                    , String pFremdSystemName
                                                                    , int pMandant
                                                                    , int pModul
                                                                     , params string[] pSelectColumns)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "QueryIGKeyFremdSys ");
                String entityQueryKey = null;
                try 
                {
                  entityQueryKey = "ALe0091IGKeyFremdSys_" + Entity.GetString(pIGKeyVerweis) + "_" + Entity.GetString(pFremdSystemName) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
                } 
                catch 
                {
                }
                ALFremdSystemKeySet resultSet = (ALFremdSystemKeySet) GetIGCache().GetSet(entityQueryKey, true);
                if (resultSet == null)
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(uncached) QueryIGKeyFremdSys pIGKeyVerweis: {0},pFremdSystemName: {1},pMandant: {2},pModul: {3}", pIGKeyVerweis, pFremdSystemName, pMandant, pModul);
                    resultSet = new ALFremdSystemKeySet();
                    resultSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableFremdSystemKey(resultSet.PTable,"");
                    resultSet = (ALFremdSystemKeySet) ALStoredProcCallBase.ALe0091IGKeyFremdSys(pHandler, resultSet.Tables[0] 
                                                                                                         , pIGKeyVerweis 
                                                                                                         , pFremdSystemName 
                                                                                                         , pMandant 
                                                                                                         , pModul 
                                                                                                                , pSelectColumns);
                    if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                    {
                       resultSet = (ALFremdSystemKeySet) GetIGCache().AddSet(entityQueryKey, resultSet, true);
                    }
                }
                else
                {
                     LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(cached) QueryIGKeyFremdSys pIGKeyVerweis: {0},pFremdSystemName: {1},pMandant: {2},pModul: {3}", pIGKeyVerweis, pFremdSystemName, pMandant, pModul);
                }
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "QueryIGKeyFremdSys aSet.PCount: {0}", resultSet.PCount);
                if (resultSet.PCount > 1)
                {
                    LoggerIG.Fatal(typeof(ALFremdSystemKeyBase), "Query: QueryIGKeyFremdSys should return 0-1 but returns  aSet.PCount: {0},pIGKeyVerweis: {1},pFremdSystemName: {2},pMandant: {3},pModul: {4}", resultSet.PCount, pIGKeyVerweis, pFremdSystemName, pMandant, pModul);
                    String msg = LoggerIG.GetRawMessageString("Query: QueryIGKeyFremdSys should return 0-1 but returns  aSet.PCount: {0},pIGKeyVerweis: {1},pFremdSystemName: {2},pMandant: {3},pModul: {4}", resultSet.PCount, pIGKeyVerweis, pFremdSystemName, pMandant, pModul);
                    throw new Exception(msg);
                }
                if (resultSet.PCount == 1)
                {
                    return resultSet.GetEntity(0);
                }
                return null;
            }
                            
            /// <summary>
            /// The argument order here differs from the other lookups: the system name, Mandant and
            /// Modul come first, then both Verweis values. The cache key follows this same order,
            /// so the key parts line up differently than in QueryBothKeys even for the same values.
            /// </summary>
            public  static ALFremdSystemKey QueryIGKeyOrFremdKey(DataBaseHandler pHandler
                                                                    , String pFremdSystemName
                                                                    , int pMandant
                                                                    , int pModul
                                                                    , String pIGKeyVerweis
                                                                    , String pFremdKeyVerweis
                                                                     , params string[] pSelectColumns)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "QueryIGKeyOrFremdKey ");
                String entityQueryKey = null;
                try 
                {
                  entityQueryKey = "ALe0091IGKeyOrFremdKey_" + Entity.GetString(pFremdSystemName) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul) + "_" + Entity.GetString(pIGKeyVerweis) + "_" + Entity.GetString(pFremdKeyVerweis);
                } 
                catch 
                {
                }
                ALFremdSystemKeySet resultSet = (ALFremdSystemKeySet) GetIGCache().GetSet(entityQueryKey, true);
                if (resultSet == null)
                {
                    LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(uncached) QueryIGKeyOrFremdKey pFremdSystemName: {0},pMandant: {1},pModul: {2},pIGKeyVerweis: {3},pFremdKeyVerweis: {4}", pFremdSystemName, pMandant, pModul, pIGKeyVerweis, pFremdKeyVerweis);
                    resultSet = new ALFremdSystemKeySet();
                    resultSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableFremdSystemKey(resultSet.PTable,"");
                    resultSet = (ALFremdSystemKeySet) ALStoredProcCallBase.ALe0091IGKeyOrFremdKey(pHandler, resultSet.Tables[0] 
                                                                                                         , pFremdSystemName 
                                                                                                         , pMandant 
                                                                                                         , pModul 
                                                                                                         , pIGKeyVerweis 
                                                                                                         , pFremdKeyVerweis 
                                                                                                                , pSelectColumns);
                    if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                    {
                       resultSet = (ALFremdSystemKeySet) GetIGCache().AddSet(entityQueryKey, resultSet, true);
                    }
                }
                else
                {
                     LoggerIG.Perform(typeof(ALFremdSystemKeyBase), "(cached) QueryIGKeyOrFremdKey pFremdSystemName: {0},pMandant: {1},pModul: {2},pIGKeyVerweis: {3},pFremdKeyVerweis: {4}", pFremdSystemName, pMandant, pModul, pIGKeyVerweis, pFremdKeyVerweis);
                }
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "QueryIGKeyOrFremdKey aSet.PCount: {0}", resultSet.PCount);
                // Any result with more than one row, whichever of the two keys produced the
                // matches, is logged as Fatal and thrown.
                if (resultSet.PCount > 1)
                {
                    LoggerIG.Fatal(typeof(ALFremdSystemKeyBase), "Query: QueryIGKeyOrFremdKey should return 0-1 but returns  aSet.PCount: {0},pFremdSystemName: {1},pMandant: {2},pModul: {3},pIGKeyVerweis: {4},pFremdKeyVerweis: {5}", resultSet.PCount, pFremdSystemName, pMandant, pModul, pIGKeyVerweis, pFremdKeyVerweis);
                    String msg = LoggerIG.GetRawMessageString("Query: QueryIGKeyOrFremdKey should return 0-1 but returns  aSet.PCount: {0},pFremdSystemName: {1},pMandant: {2},pModul: {3},pIGKeyVerweis: {4},pFremdKeyVerweis: {5}", resultSet.PCount, pFremdSystemName, pMandant, pModul, pIGKeyVerweis, pFremdKeyVerweis);
                    throw new Exception(msg);
                }
                if (resultSet.PCount == 1)
                {
                    return resultSet.GetEntity(0);
                }
                return null;
            }
        
            

            /// <summary>
            /// Sets every user-editable column except Mandant. On the first read of PMandant, the
            /// entity then takes the Mandant of the logged-in user.
            /// </summary>
            public  void Fill(int pModul
                             , int pObjTypNr
                             , String pIGKeyVerweis
                             , String pIGKeyVerweis2
                             , String pIGKeyType
                             , String pIGKeyXml
                             , String pFremdSystemName
                             , String pFremdKeyVerweis
                             , String pFremdKeyType
                             , String pFremdKeyXml
                             )
            {
                PModul = pModul;
                PObjTypNr = pObjTypNr;
                PIGKeyVerweis = pIGKeyVerweis;
                PIGKeyVerweis2 = pIGKeyVerweis2;
                PIGKeyType = pIGKeyType;
                PIGKeyXml = pIGKeyXml;
                PFremdSystemName = pFremdSystemName;
                PFremdKeyVerweis = pFremdKeyVerweis;
                PFremdKeyType = pFremdKeyType;
                PFremdKeyXml = pFremdKeyXml;
            }
           
            /// <summary>
            /// Same as Fill but also sets Mandant. Use it when the row belongs to a Mandant other
            /// than the current user's.
            /// </summary>
            public  void FillFields(int pPMandant
                                   , int pPModul
                                   , int pPObjTypNr
                                   , String pPIGKeyVerweis
                                   , String pPIGKeyVerweis2
                                   , String pPIGKeyType
                                   , String pPIGKeyXml
                                   , String pPFremdSystemName
                                   , String pPFremdKeyVerweis
                                   , String pPFremdKeyType
                                   , String pPFremdKeyXml
                                   )
            {
                PMandant = pPMandant;
                PModul = pPModul;
                PObjTypNr = pPObjTypNr;
                PIGKeyVerweis = pPIGKeyVerweis;
                PIGKeyVerweis2 = pPIGKeyVerweis2;
                PIGKeyType = pPIGKeyType;
                PIGKeyXml = pPIGKeyXml;
                PFremdSystemName = pPFremdSystemName;
                PFremdKeyVerweis = pPFremdKeyVerweis;
                PFremdKeyType = pPFremdKeyType;
                PFremdKeyXml = pPFremdKeyXml;
            }
        
            

            /// <summary>
            /// Sets only the ID slot. Save still decides between insert and update from PIsNew, not
            /// from this value.
            /// </summary>
            public  void FillKey(int pPIdKey)
            {
                 PIdKey = pPIdKey;
            }
        
            /// <summary>
            /// Builds a one-element array holding only PIdKey, which is the single key column of
            /// this table.
            /// </summary>
            public Object[] GetPKs()
            {
                ArrayList lAListPKs = new ArrayList();
                lAListPKs.Add(PIdKey);
        
                return (Object[]) lAListPKs.ToArray(typeof(Object));
            }

            /// <summary>
            /// Returns 0 when CheckBeforeSave fails or nothing is dirty. Otherwise it returns the
            /// result of Insert, SaveChanges or Delete. The delete flag is checked first, so an
            /// entity marked for deletion is deleted even when it is also new or dirty.
            /// </summary>
            public int Save(DataBaseHandler pHandler)
            {
                if (!CheckBeforeSave())
                {
                    return 0;
                }
                if (PIsToDelete)
                {
                    return Delete(pHandler);
                }
                if (PIsNew)
                {
                    return Insert(pHandler);
                }
                object[] lPKs = new object[] {
                                              this.PRowID,
                                              this.PIdKey,
                                              this.PMandant,
                                              this.PModul,
                                              this.PObjTypNr,
                                              this.PIGKeyVerweis,
                                              this.PIGKeyVerweis2,
                                              this.PIGKeyType,
                                              this.PIGKeyXml,
                                              this.PFremdSystemName,
                                              this.PFremdKeyVerweis,
                                              this.PFremdKeyType,
                                              this.PFremdKeyXml,
                                              this.PCUser,
                                              this.PCDate,
                                              this.PMUser,
                                              this.PMDate};
                // Only dirty entities reach the update procedure. A clean, loaded entity is logged
                // and skipped.
                if (PIsDirty)
                {
                    return SaveChanges(pHandler);
                }
                LoggerIG.Debug(typeof(ALFremdSystemKeyBase), "Save ignored object is not dirty ");
                return 0;
            }

            /// <summary>
            /// Runs the create procedure, stores the new ID and then reloads the server-set fields.
            /// Any return value of 0 or less is treated as failure: the cache is told of the error
            /// and an exception with a localized message is thrown before any flag changes.
            /// </summary>
            private int Insert(DataBaseHandler pHandler)
            {
                // This block handles the HOOK in Entity definition
                // BEGIN Preprocess.InsertALFremdSystemKey
                // END Preprocess.InsertALFremdSystemKey
            
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "Insert ");
                // Sends no ID, RowID or dates, and passes the current user's ID in both of the
                // last two positions. The return value is the new row's ID.
                int lReturn = ALStoredProcCallBase.ALe0091Create(pHandler, this.PMandant, this.PModul, this.PObjTypNr, this.PIGKeyVerweis, this.PIGKeyVerweis2, this.PIGKeyType, this.PIGKeyXml, this.PFremdSystemName, this.PFremdKeyVerweis, this.PFremdKeyType, this.PFremdKeyXml, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);
                if (lReturn <= 0)
                {
                    GetIGCache().EntityError(this);
                    LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "Insert ");
                    throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
                }
                // The ID must be set before RefreshTimeStamp, because that method queries by
                // PIdKey.
                this[1] = lReturn;
                // Reloads RowID and the user and date slots before the cache is notified. The
                // cached entity therefore has its new RowID for later update, delete or
                // HasNewerVersion calls.
                RefreshTimeStamp(pHandler);
                GetIGCache().EntityInserted(this);
                // Clearing both flags makes a later Save with no further changes a no-op.
                PIsNew = false;
                PIsDirty = false;
                FillJournalKeyInterface(ProcessTyp.INSERT);
                IGDBEvents.EntityInserted(pHandler, this);
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "Insert ");
             
                // This block handles the HOOK in Entity definition
                // BEGIN Postprocess.InsertALFremdSystemKey
                // END Postprocess.InsertALFremdSystemKey
            
                return 1;
            }

            private int SaveChanges(DataBaseHandler pHandler)
            {
                // This block handles the HOOK in Entity definition
                // BEGIN Preprocess.UpdateALFremdSystemKey
                // END Preprocess.UpdateALFremdSystemKey
            
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "SaveChanges ");
                // Sends the RowID held in memory along with all editable columns and the current
                // user's ID. A return of 0 or less is treated as failure and throws.
                int lReturn = ALStoredProcCallBase.ALe0091Update(pHandler, this.PRowID, this.PIdKey, this.PMandant, this.PModul, this.PObjTypNr, this.PIGKeyVerweis, this.PIGKeyVerweis2, this.PIGKeyType, this.PIGKeyXml, this.PFremdSystemName, this.PFremdKeyVerweis, this.PFremdKeyType, this.PFremdKeyXml, PUserInfo.PBenutzerID);
                if (lReturn <= 0)
                {
                    GetIGCache().EntityError(this);
                    LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "Update ");
                    throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
                }
                // Refreshes RowID, the users and the dates, so the next update sends the new RowID
                // rather than the old one.
                RefreshTimeStamp(pHandler);
                GetIGCache().EntityUpdated(this);
                PIsDirty = false;
                FillJournalKeyInterface(ProcessTyp.UPDATE);
                IGDBEvents.EntityChanged(pHandler, this);
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "SaveChanges ");
            
                // This block handles the HOOK in Entity definition
                // BEGIN Postprocess.UpdateALFremdSystemKey
                // END Postprocess.UpdateALFremdSystemKey
            
                return lReturn;
            }

            private int Delete(DataBaseHandler pHandler)
            {
                // This block handles the HOOK in Entity definition
                // BEGIN Preprocess.DeleteALFremdSystemKey
                // END Preprocess.DeleteALFremdSystemKey
            
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "Delete ");
                // Identifies the row by both RowID and ID. A return of 0 or less throws and leaves
                // the entity's flags unchanged.
                int lReturn = ALStoredProcCallBase.ALe0091Delete(pHandler, this.PRowID, this.PIdKey);
                if (lReturn <= 0)
                {
                    GetIGCache().EntityError(this);
                    LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "Delete ");
                    throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
                }
                GetIGCache().EntityDeleted(this);
                // After a successful delete the entity is marked new, clean and no longer marked
                // for deletion. SetSaveProtected with DELETED records why the object is protected
                // from saving.
                PIsNew = true;
                PIsDirty = false;
                PIsToDelete = false;
                SetSaveProtected(ProtectReason.DELETED);
                FillJournalKeyInterface(ProcessTyp.DELETE);
                IGDBEvents.EntityDeleted(pHandler, this);
                LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "Delete ");
            
                // This block handles the HOOK in Entity definition
                // BEGIN Postprocess.DeleteALFremdSystemKey
                // END Postprocess.DeleteALFremdSystemKey
            
                return lReturn;
            }

            /// <summary>
            /// Reloads the server-maintained values of this row by PIdKey. Row 0 of the result
            /// supplies five columns in a fixed order: RowID into slot 0, then CUser, CDate, MUser
            /// and MDate into slots 13 to 16.
            /// </summary>
            private void RefreshTimeStamp(DataBaseHandler pHandler)
            {
                LoggerIG.StartPerformance(typeof(ALFremdSystemKeyBase), "RefreshTimeStamp ");
                try 
                {
                    DataSet ds = new DataSet();
                    ds.Tables.Add("RefreshTimeStampFremdSystemKey");
                    ALDataSetHelper.FillSchemaForALe0091RefTime(ds.Tables[0],"");
                        ds = ALStoredProcCallBase.ALe0091RefTime(pHandler, ds.Tables[0] 
                                                , PIdKey
                                                );
                        // Writes through the indexer rather than the properties, since PCDate and
                        // PMDate have no setters. If the procedure returns no row, Rows[0] throws,
                        // and the finally block still closes the performance log.
                        this[0] = ds.Tables[0].Rows[0][0];
                        this[13] = ds.Tables[0].Rows[0][1];
                        this[14] = ds.Tables[0].Rows[0][2];
                        this[15] = ds.Tables[0].Rows[0][3];
                        this[16] = ds.Tables[0].Rows[0][4];
                }
                finally
                {
                    LoggerIG.EndPerformance(typeof(ALFremdSystemKeyBase), "RefreshTimeStamp ");
                }
            }

            public ALFremdSystemKey CloneEntity(bool pIncludeVirtual)
            {
                // The copy is a new, separate ALFremdSystemKey. CloneEntityBase fills its slots,
                // including the virtual values when pIncludeVirtual is true.
                ALFremdSystemKey lEntity = new ALFremdSystemKey();
                CloneEntityBase(lEntity, pIncludeVirtual);
                return lEntity;
            }

            /// <summary>
            /// Finds the cache in three steps: first the TableInfo's own cache, then the global
            /// collection by entity type, and finally a new PARTIAL_CACHED cache created with the
            /// arguments shown. Repeated calls after creation find the same cache in the
            /// collection.
            /// </summary>
            public static IGCache GetIGCache()
            {
                IGCache lCache = GetTableInfo().PIGCache;
                if (lCache == null)
                {
                    lCache = IGCacheCollection.PInstance.GetCache(typeof(ALFremdSystemKey));
                    if (lCache == null)
                    {
                        lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALFremdSystemKey), typeof(ALFremdSystemKeySet), IGCache.IGCacheTyp.PARTIAL_CACHED, 500, false);
                    }
                }
                return lCache;
            }

            public override string GetIGCacheKey()
            {
                // Produces the same key string that GetById builds from its ID argument, so cache
                // entries written on insert and update are found by ID.
                return Entity.GetString(PIdKey);
            }
            /// <summary>
            /// Builds the column metadata on first use and keeps it in sTableInfo. Each ColumnInfo
            /// gives the slot index, database column name, property name, .NET types, SQL type and
            /// length, and the boolean settings shown.
            /// </summary>
            public static TableInfo GetTableInfo()
            {
                if (sTableInfo == null)
                {
                    TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALFremdSystemKey), typeof(ALFremdSystemKeySet), "AL_", false, true, false);
                    ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
                        // RowID is a Timestamp column in slot 0. It is read back by
                        // RefreshTimeStamp and compared by HasNewerVersion.
                        lColumnInfos.Add(new ColumnInfo(0, "RowID", CPRowID, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowID", "PColPRowID", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(1, "ID", CPIdKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCId", "PColPIdKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(2, "Mandant", CPMandant, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandant", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(3, "Modul", CPModul, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModul", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(4, "ObjTypNr", CPObjTypNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCObjTypNr", "PColPObjTypNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(5, "IGKeyVerweis", CPIGKeyVerweis, typeof(string), typeof(string), SqlDbType.VarChar, 100, -1, "", 100, "PColCIGKeyVerweis", "PColPIGKeyVerweis", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(6, "IGKeyVerweis2", CPIGKeyVerweis2, typeof(string), typeof(string), SqlDbType.VarChar, 100, -1, "", 100, "PColCIGKeyVerweis2", "PColPIGKeyVerweis2", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(7, "IGKeyType", CPIGKeyType, typeof(string), typeof(string), SqlDbType.VarChar, 50, -1, "", 50, "PColCIGKeyType", "PColPIGKeyType", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(8, "IGKeyXml", CPIGKeyXml, typeof(string), typeof(string), SqlDbType.VarChar, 1000, -1, "", 1000, "PColCIGKeyXml", "PColPIGKeyXml", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(9, "FremdSystemName", CPFremdSystemName, typeof(string), typeof(string), SqlDbType.VarChar, 50, -1, "", 50, "PColCFremdSystemName", "PColPFremdSystemName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(10, "FremdKeyVerweis", CPFremdKeyVerweis, typeof(string), typeof(string), SqlDbType.VarChar, 100, -1, "", 100, "PColCFremdKeyVerweis", "PColPFremdKeyVerweis", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(11, "FremdKeyType", CPFremdKeyType, typeof(string), typeof(string), SqlDbType.VarChar, 50, -1, "", 50, "PColCFremdKeyType", "PColPFremdKeyType", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(12, "FremdKeyXml", CPFremdKeyXml, typeof(string), typeof(string), SqlDbType.VarChar, 1000, -1, "", 1000, "PColCFremdKeyXml", "PColPFremdKeyXml", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));                        
                        // CUser and CUserNameVorname share slot 13. The name entry declares string
                        // as its property type but int and SqlDbType.Int for storage, because it
                        // is computed from the stored user ID.
                        lColumnInfos.Add(new ColumnInfo(13, "CUser", CPCUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCCUser", "PColPCUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(13, "CUserNameVorname", CPCUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, lTableInfo));                        
                        // CDate and CDateFormattedStringDate share slot 14, with the formatted
                        // entry typed as string over a stored DateTime. The MUser and MDate
                        // entries below are paired the same way in slots 15 and 16.
                        lColumnInfos.Add(new ColumnInfo(14, "CDate", CPCDate, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCCDate", "PColPCDate", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(14, "CDateFormattedStringDate", CPCDateFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(15, "MUser", CPMUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMUser", "PColPMUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(15, "MUserNameVorname", CPMUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(16, "MDate", CPMDate, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMDate", "PColPMDate", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));                        
                        lColumnInfos.Add(new ColumnInfo(16, "MDateFormattedStringDate", CPMDateFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, lTableInfo));                        
                    // The collection stays empty, so this table declares no foreign keys in its
                    // metadata.
                    FKInfoCollection lFKInfos = new FKInfoCollection();
                    lTableInfo.PColumnInfos = lColumnInfos;
                    lTableInfo.PFKInfos = lFKInfos;
                    lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
                    // Assigned only after every column has been added, so the field is never set
                    // to a half-built TableInfo.
                    sTableInfo = lTableInfo;
                }
                return sTableInfo;
            }
            /// <summary>
            /// Searches by property name, such as "PIdKey", and turns any exception from the lookup
            /// into a null result.
            /// </summary>
            public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
            {
                try
                {
                    return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
                }
                catch
                {
                }
                return null;
            }

            /// <summary>
            /// Searches by database column name, such as "ID", rather than by property name. Like
            /// the property lookup, it gives null when the lookup throws.
            /// </summary>
            public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
            {
                try
                {
                    return GetTableInfo().PColumnInfos.Find(pColumnName);
                }
                catch
                {
                }
                return null;
            }
            /// <summary>
            /// Adds and shapes the FremdSystemKey table only when the DataSet does not already have
            /// it. An existing table is returned as it is, and pPrefix is then ignored.
            /// </summary>
            public static DataTable FillSchema(DataSet pDataSet,string pPrefix)
            {
                DataTable lTable = null;
                if (!pDataSet.Tables.Contains(CTableName))
                {
                    lTable = pDataSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableFremdSystemKey(lTable, pPrefix);
                }
                // Reads the table back by name in both cases, so callers get the existing table or
                // the newly added one through the same line.
                lTable = pDataSet.Tables[CTableName];
                return lTable;
            }
    
    }   // End of Class ALFremdSystemKeyBase

}   // End of Namespace
