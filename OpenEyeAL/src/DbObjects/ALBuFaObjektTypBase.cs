namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Globalization;
    using System.Runtime.Serialization;
    using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.Services;

    /// <summary>
    ///    Entity object class <c>ALBuFaObjektTypBase</c>.<br />
    ///    The database table <c>BuFaObjektTyp</c>.<br />
    ///    Key property for column BuFaObjektTypID is PBuFaObjektTypID.<br />
    ///    Key property for column CDate is PCDate.<br />
    ///    Key property for column CUser is PCUser.<br />
    ///    Key property for column MDate is PMDate.<br />
    ///    Key property for column MUser is PMUser.<br />
    /// </summary>
    public class ALBuFaObjektTypBase : Entity, IConcurrentEntity, IEntity
    {
        private static Entity.TableInfo sTableInfo = null;

        /// <summary>
        /// Prefix for text marks for embedded texts.
        /// </summary>
        public const string txtMarkenPrefix = "";

        private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";

        /// <summary>
        /// Created on first read by the property getter.
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;
        private IGKeyBase igKeyBase = null;

        #region Column and Property constants

        // Table name constant
        public const string CTableName = "BuFaObjektTyp";

        // PropertyName constants for table BuFaObjektTyp
        public const string CPRowIndex = "PRowIndex";
        public const string CPRowID = "PRowID";
        public const string CPBuFaObjektTypIDKey = "PBuFaObjektTypIDKey";
        public const string CPObjektTypID = "PObjektTypID";
        public const string CPSubObjektTypID = "PSubObjektTypID";
        public const string CPObjektTypBez = "PObjektTypBez";
        public const int CPObjektTypBezMaxLength = 50;
        public const string CPBspObjektNrID = "PBspObjektNrID";
        public const string CPBspObjektVersID = "PBspObjektVersID";
        public const string CPBspXml = "PBspXml";
        public const string CPCDate = "PCDate";
        public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
        public const string CPCUser = "PCUser";
        public const string CPCUserNameVorname = "PCUserNameVorname";
        public const string CPMDate = "PMDate";
        public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
        public const string CPMUser = "PMUser";
        public const string CPMUserNameVorname = "PMUserNameVorname";
        public const string CPDefault = "PDefault";
        public const string CPHinweis = "PHinweis";
        public const int CPHinweisMaxLength = 50;
        public const string CPRoleIndex = "PRoleIndex";
        public const string CPRoleText = "PRoleText";
        public const int CPRoleTextMaxLength = 50;
        public const string CPSelected = "PSelected";

        // Column count constant

        public const int CColumnCount = 12;

        #endregion Column and Property constants

        /// <summary>
        /// Standard constructor.
        /// </summary>
        protected ALBuFaObjektTypBase() : base()
        {
            // The row storage is sized for the 12 stored columns, ordinals 0 to 11.
            ObjectData = CColumnCount;
        }

        /// <summary>
        /// Deserialization constructor. Use this constructor for other layers such as the bussiness layer.
        /// </summary>
        protected ALBuFaObjektTypBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// Gets the entity type.
        /// </summary>
        /// <returns>Entity type</returns>
        public static Type PEntityType
        {
            get { return typeof (ALBuFaObjektTyp); }
        }

        /// <summary>
        /// Gets the IGCache object.
        /// </summary>
        /// <returns>IGCache</returns>
        public override IGCache PIGCache
        {
            get { return GetIGCache(); }
        }

        /// <summary>
        /// Gets the TableInfo object.
        /// </summary>
        /// <returns>TableInfo</returns>
        public override TableInfo PTableInfo
        {
            get { return GetTableInfo(); }
        }

        #region Formatting

        /// <summary>
        /// Returns the prefix of the texts marks of this type of objects.
        /// </summary>
        public override string PTextmarkenPrefix
        {
            get { return txtMarkenPrefix; }
        }

        /// <summary>
        /// Gets or sets the JournalKeyInterface, which enables the JournalKeys resolution.
        /// </summary>
        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                if (journalKeyInterface == null)
                {
                    journalKeyInterface = new JournalKeyInterface();
                }

                return journalKeyInterface;
            }

            set { journalKeyInterface = value; }
        }

        /// <summary>
        /// Gets or sets the IGKeyBase.
        /// </summary>
        public override IGKeyBase PIGKeyBase
        {
            get { return igKeyBase; }

            set { igKeyBase = value; }
        }

        /// <summary>
        /// Gets or sets the CDate format string StandardDateTime. The set method is used to optimize the CDateFormattedString property. The value is stored once formatted for each row and can be reused.
        /// </summary>
        public string PCDateDateFormat
        {
            // The format is held in a static field, so setting it on one instance changes it for
            // all instances of this type.
            get { return pcdateDateFormat; }
            set { pcdateDateFormat = value; }
        }

        /// <summary>
        /// Gets or sets the MDate format string StandardDateTime. The set method is used to optimize the MDateFormattedString property. The value is stored once formatted for each row and can be reused.
        /// </summary>
        public string PMDateDateFormat
        {
            get { return pmdateDateFormat; }
            set { pmdateDateFormat = value; }
        }

        #endregion Formatting

        #region Access

        #region Properties

        /// <summary>
        /// Gets the value of the column RowID. This is the concurrency stamp mapped as property. The Set method sets the local copy including the control version. Furthermore there is the new value returned after the Save method. It must be set again with the Set method, before you can edit the object again.
        /// </summary>
        public byte[] PRowID
        {
            get
            {
                // A null stamp is replaced by an empty array without the change flag, so reading
                // RowID never makes the entity dirty.
                if (IsNull(0))
                {
                    PRowID = new byte[] {};
                }

                return (byte[]) this[0];
            }

            // The false flag keeps setting the stamp from marking the entity dirty; the value must
            // be set again after each Save before the object is edited again.
            set { SetValue(0, value, false); }
        }

        /// <summary>
        /// Gets or sets the value of the column BuFaObjektTypID. Primary Key of the BuFaObjektTyp. Technische Eindeutigkeit des Datensatzes.
        /// </summary>
        public int PBuFaObjektTypIDKey
        {
            get
            {
                // Reading a null column writes a default into the row through the setter, so a
                // plain read can change the row state. The same pattern is used by the other typed
                // getters.
                if (IsNull(1))
                {
                    PBuFaObjektTypIDKey = 0;
                }

                return  (int) this[1];
            }

            set { SetValue(1, value); }
        }

        /// <summary>
        /// Gets or sets the value of the column ObjektTypID. Fachlicher Objekt-Typschlüssel.
        /// </summary>
        public int PObjektTypID
        {
            get
            {
                if (IsNull(2))
                {
                    PObjektTypID = 0;
                }

                return  (int) this[2];
            }

            set { SetValue(2, value); }
        }

        /// <summary>
        /// Gets or sets the value of the column SubObjektTypID. Fachlicher Sub-Typschlüssel.
        /// </summary>
        public int PSubObjektTypID
        {
            get
            {
                // Here IsFilled is checked rather than IsNull, so an unloaded column, for example
                // when a query selected only some columns, also yields 0.
                if (!IsFilled(3))
                {
                    PSubObjektTypID = 0;
                }

                return  (int) this[3];
            }

            set { SetValue(3, value); }
        }

        /// <summary>
        /// Gets or sets the value of the column ObjektTypBez.
        /// </summary>
        public string PObjektTypBez
        {
            get
            {
                if (IsNull(4))
                {
                    PObjektTypBez = "";
                }

                return  (string) this[4];
            }

            set { SetValue(4, value); }
        }

        /// <summary>
        /// Gets or sets the value of the column BspObjektNrID. ID des Beispielobjektes (Key of "objektnr" table in OpenEye).
        /// </summary>
        public int PBspObjektNrID
        {
            get
            {
                if (IsNull(5))
                {
                    PBspObjektNrID = 0;
                }

                return  (int) this[5];
            }

            set { SetValue(5, value); }
        }

        /// <summary>
        /// Gets or sets the value of the column BspObjektVersID. ID der Beispielobjektversion (Key of "objversnr" table in OpenEye).
        /// </summary>
        public int PBspObjektVersID
        {
            get
            {
                if (IsNull(6))
                {
                    PBspObjektVersID = 0;
                }

                return  (int) this[6];
            }

            set { SetValue(6, value); }
        }

        /// <summary>
        /// Gets or sets the value of the column BspXml. Ursprüngliche Beispiel-xml.
        /// </summary>
        public string PBspXml
        {
            get
            {
                if (IsNull(7))
                {
                    PBspXml = "";
                }

                return  (string) this[7];
            }

            set { SetValue(7, value); }
        }

        /// <summary>
        /// Gets the value of the column CDate. 
        /// </summary>
        public object PCDate
        {
            get
            {
                // Null dates come back as DBNull.Value instead of a DateTime, which is why this
                // property is typed as object.
                if (IsNullDate(8))
                {
                    return DBNull.Value;
                }

                return  (DateTime) this[8];
            }
        }

        /// <summary>
        /// Gets the value of the column CDate as a formatted string.
        /// </summary>
        public string PCDateFormattedStringDate
        {
            get
            {
                if (IsNull(PCDate))
                {
                    return "";
                }

                // The invariant culture keeps the output independent of the machine locale; with
                // the default format a date comes out as, for example, 05.03.2024 14:07:09.
                return ((DateTime) PCDate).ToString(PCDateDateFormat, DateTimeFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Gets or sets the value of the column CUser. 
        /// </summary>
        public int PCUser
        {
            get
            {
                // -1 is the value for an unknown creating user; the setter passes false, so this
                // default does not make the entity dirty.
                if (!IsFilled(9))
                {
                    PCUser = -1;
                }

                return  (int) this[9];
            }

            set { SetValue(9, value, false); }
        }

        /// <summary>
        /// Gets the value of the column CUserNameVorname. 
        /// </summary>
        public string PCUserNameVorname
        {
            get
            {
                // Each read calls the user lookup service; when no user is found, an empty string
                // is returned instead of null.
                UserInfo aUI = ISServices.GetUserInfoTryMiaPartner(PCUser);
                if (aUI != null)
                {
                    return aUI.PBenutzerNameVorname;
                }

                return "";
            }
        }

        /// <summary>
        /// Gets the value of the column MDate. 
        /// </summary>
        public object PMDate
        {
            get
            {
                if (IsNullDate(10))
                {
                    return DBNull.Value;
                }

                return  (DateTime) this[10];
            }
        }

        /// <summary>
        /// Gets the value of the column MDate as a formatted string.
        /// </summary>
        public string PMDateFormattedStringDate
        {
            get
            {
                if (IsNull(PMDate))
                {
                    return "";
                }

                return ((DateTime) PMDate).ToString(PMDateDateFormat, DateTimeFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Gets or sets the value of the column MUser. 
        /// </summary>
        public int PMUser
        {
            get
            {
                if (!IsFilled(11))
                {
                    PMUser = -1;
                }

                return  (int) this[11];
            }

            set { SetValue(11, value, false); }
        }

        /// <summary>
        /// Gets the value of the column MUserNameVorname. 
        /// </summary>
        public string PMUserNameVorname
        {
            get
            {
                UserInfo aUI = ISServices.GetUserInfoTryMiaPartner(PMUser);
                if (aUI != null)
                {
                    return aUI.PBenutzerNameVorname;
                }

                return "";
            }
        }

        /// <summary>
        /// Gets the value of the column Default.
        /// </summary>
        public virtual bool PDefault
        {
            // These extra columns have no table column (index -1 in GetTableInfo); reading them
            // throws here and setting them is ignored, so a derived type must override them.
            get { throw new Exception("Property: ALBuFaObjektTyp:PDefault not implemented!"); }
            set { }
        }

        /// <summary>
        /// Gets the value of the column Hinweis.
        /// </summary>
        public virtual string PHinweis
        {
            get { throw new Exception("Property: ALBuFaObjektTyp:PHinweis not implemented!"); }
            set { }
        }

        /// <summary>
        /// Gets the value of the column RoleIndex.
        /// </summary>
        public virtual int PRoleIndex
        {
            get { throw new Exception("Property: ALBuFaObjektTyp:PRoleIndex not implemented!"); }
            set { }
        }

        /// <summary>
        /// Gets the value of the column RoleText.
        /// </summary>
        public virtual string PRoleText
        {
            get { throw new Exception("Property: ALBuFaObjektTyp:PRoleText not implemented!"); }
            set { }
        }

        /// <summary>
        /// Gets the value of the column Selected.
        /// </summary>
        public virtual bool PSelected
        {
            get { throw new Exception("Property: ALBuFaObjektTyp:PSelected not implemented!"); }
            set { }
        }

        #endregion Properties

        #region Accessors

        /// <summary>
        /// Returns the objects in the foreign key relation FkALXmlAblageBuFaObjektTyp. 
        /// </summary>
        public ALXmlAblageSet PRelatedALXmlAblage_FkALXmlAblageBuFaObjektTyp
        {
            get { return GetRelatedALXmlAblage_FkALXmlAblageBuFaObjektTyp(null); }
        }

        /// <summary>
        /// Returns the related objects count in the foreign key relation FkALXmlAblageBuFaObjektTyp. 
        /// </summary>
        public int PRelatedALXmlAblage_FkALXmlAblageBuFaObjektTypCount
        {
            get { return GetRelatedALXmlAblage_FkALXmlAblageBuFaObjektTypCount(null); }
        }

        /// <summary>
        /// Returns the objects in the foreign key relation BuFaObjektTypForBuFaRole. 
        /// </summary>
        public ALBuFaRoleSet PRelatedALBuFaRole_FKBuFaObjektTypForBuFaRole
        {
            get { return GetRelatedALBuFaRole_FKBuFaObjektTypForBuFaRole(null); }
        }

        /// <summary>
        /// Returns the related objects count in the foreign key relation BuFaObjektTypForBuFaRole. 
        /// </summary>
        public int PRelatedALBuFaRole_FKBuFaObjektTypForBuFaRoleCount
        {
            get { return GetRelatedALBuFaRole_FKBuFaObjektTypForBuFaRoleCount(null); }
        }

        #endregion Accessors

        #endregion Access

        #region Serialization

        /// <summary>
        /// Gets the object data (property values) for serialization.
        /// </summary>
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion Serialization

        #region Retrieval

        /// <summary>
        /// Clears the cache for all queries of this type.
        /// </summary>
        public static void ClearCache()
        {
            GetIGCache().Clear(false);
        }

        /// <summary>
        /// Gets all ALBuFaObjektTyps.
        /// </summary>
        public static ALBuFaObjektTypSet GetAll(DataBaseHandler pHandler = null, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof (ALBuFaObjektTypBase), "GetAll ");
            
            // A single cache key is used for the full table, and only complete-column results are
            // stored under it.
            const string CKeyGetAll = "GetAll";
            ALBuFaObjektTypSet aSet = (ALBuFaObjektTypSet) GetIGCache().GetSet(CKeyGetAll);
            
            if (aSet == null)
            {
                LoggerIG.Perform(typeof (ALBuFaObjektTypBase), "(uncached) GetAll ", LoggerIG.Priority.Low);
                aSet = new ALBuFaObjektTypSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBuFaObjektTyp(aSet.PTable, "");

                // The procedure call returns the set that is used from here on, replacing the one
                // built above.
                aSet = (ALBuFaObjektTypSet) ALStoredProcCallBase.ALe0026GetAll(pHandler, aSet.PTable, pSelectColumns);

                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    // AddSet returns the instance kept in the cache, which may not be the set
                    // passed in, so its result is what gets returned.
                    aSet = (ALBuFaObjektTypSet) GetIGCache().AddSet(CKeyGetAll, aSet);
                }
            }
            else
            {
                LoggerIG.Perform(typeof (ALBuFaObjektTypBase), "(cached) get GetAll ", LoggerIG.Priority.Low);
            }

            LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "GetAll aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }

        /// <summary>
        /// Gets the by key.
        /// </summary>
        public static ALBuFaObjektTyp GetById(DataBaseHandler pHandler, int pBuFaObjektTypID, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof (ALBuFaObjektTypBase), "GetById ");
            
            // With load-on-get-by-id enabled, the first lookup by key fills the cache with every
            // row, so later lookups are served from memory.
            if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
            {
                // load all
                GetAll(pHandler);
            }

            string aKeyEntity = GetString(pBuFaObjektTypID);
            ALBuFaObjektTyp aALBuFaObjektTyp = (ALBuFaObjektTyp) GetIGCache().GetEntity(aKeyEntity);

            // A key present in the cache with a null entity records a known miss, so a missing ID
            // is not queried again until the cache is cleared.
            if (aALBuFaObjektTyp == null && !GetIGCache().ContainsEntityKey(aKeyEntity))
            {
                // Once the whole table has been loaded, a key absent from the cache cannot exist
                // in the database, so no query is issued and null is cached for this key.
                if (!GetIGCache().PAllDone)
                {
                    LoggerIG.Perform(typeof (ALBuFaObjektTypBase), "(uncached) GetById pBuFaObjektTypID: {0}", pBuFaObjektTypID);
                    ALBuFaObjektTypSet aSet = new ALBuFaObjektTypSet();
                    aSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableBuFaObjektTyp(aSet.PTable, "");

                    aSet = (ALBuFaObjektTypSet) ALStoredProcCallBase.ALe0026GetById(pHandler, aSet.PTable, pBuFaObjektTypID, pSelectColumns);
                    // GetEntity(0) is used on a set that may hold no row; whatever it returns for
                    // an empty result is what gets cached for this key.
                    aALBuFaObjektTyp = aSet.GetEntity(0);
                }

                // A result built from a column subset must never enter the cache, because later
                // callers would receive an entity with unfilled columns. The same rule applies to
                // every query in this class.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aALBuFaObjektTyp = (ALBuFaObjektTyp) GetIGCache().AddEntity(aKeyEntity, aALBuFaObjektTyp);
                }
            }
            else
            {
                LoggerIG.Perform(typeof (ALBuFaObjektTypBase), "(cached) GetById: pBuFaObjektTypID: {0}", pBuFaObjektTypID);
            }

            LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "GetById ");
            return aALBuFaObjektTyp;
        }

        #endregion Retrieval

        #region Persistence

        /// <summary>
        /// Returns true if the entity has a newer version in the database the the cached copy. This is done by comparing the current RowID in the DB with the current RowID in this entity. You have to refresh the cached copy if there is a newer version of this entity in the database.
        /// </summary>
        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            byte[] aRowIDNew = new byte[] {};
            byte[] aRowIDToCheck = new byte[] {};

            aRowIDToCheck = PRowID;

            // The key is an int, so concatenating it into the SQL text cannot inject text.
            string selectCommand = "Select RowID From BuFaObjektTyp where BuFaObjektTypID=" + this.PBuFaObjektTypIDKey;
            DataTable aTable = new DataTable();
            DataHelper.AddNewColumn(aTable, "RowID", typeof (byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, selectCommand, aTable);

            // When no row is found, the new stamp stays empty, so a deleted row counts as a newer
            // version unless this entity's stamp is also empty.
            if (aTable.Rows.Count > 0)
            {
                aRowIDNew = (byte[]) aTable.Rows[0][0];
            }

            if (!(IGCompare.AssertEqual(aRowIDToCheck, aRowIDNew)))
            {
                return true;
            }

            return false;
        }

        #region Specialized Updates

        /// <summary>
        /// Updates the CDate of this entity directly in the database.
        /// Remark: Please use the Save() method if possible.
        /// </summary>
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            UpdateField(pHandler, "CDate", pValue);
        }
        
        /// <summary>
        /// Updates the MDate of this entity directly in the database.
        /// Remark: Please use the Save() method if possible.
        /// </summary>
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            UpdateField(pHandler, "MDate", pValue);
        }
        
        /// <summary>
        /// Updates one field of this entity directly in the database.
        /// Remark: Please use the Save() method if possible.
        /// </summary>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            // Without a caller handler, a private handler and transaction are opened and committed
            // here. With a caller handler, commit is left to the caller.
            DataBaseHandler aHandler = pHandler;
            if (aHandler == null)
            {
                aHandler = new ALDataBaseHandler();
                aHandler.BeginTransaction();
            }
            // Only the value is passed as a parameter; the field name is placed into the SQL text
            // as given, so it must be a real column name. The statement looks like "Update
            // <dbo>BuFaObjektTyp SET MDate=@MDate WHERE BuFaObjektTypID=@BuFaObjektTypID".
            string aSQLStatement = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(aHandler), CTableName,  pFieldName,  "BuFaObjektTypID" + "=@BuFaObjektTypID");

            IDbCommand aCommand = DataBaseFactory.CreateTextCommand(aHandler, aSQLStatement);
            DataBaseFactory.AddParameter(aCommand, aHandler, "BuFaObjektTypID", PBuFaObjektTypIDKey, false);
            DataBaseFactory.AddParameter(aCommand, aHandler, pFieldName, pValue, false);
            // This write changes RowID in the database without refreshing this entity's stamp, so
            // a later Save through the stored procedure may be rejected as a concurrency conflict.
            ALCommandExecutorBase.ExecuteSqlCommand(aHandler, aCommand);

            if (null == pHandler)
            {
                aHandler.Commit();
            }
        }

        /// <summary>
        /// Returns the clause to identify one row of this entity (Key must NOT be the RowID).
        /// </summary>
        public override string GetWhereClause()
        {
            // This identifies the row by primary key only. RowID is kept out of the clause because
            // it changes with each write.
            return " where " + "BuFaObjektTypID" + "=" + PBuFaObjektTypIDKey;
        }

        #endregion

        #region Specialized Get Methods

        /// <summary>
        /// Returns all ALBuFaObjektTyps filtered by ObjektTypID, SubObjektTypID.
        /// </summary>
        /// <param name="pHandler">Current DataBaseHandler.</param>
        /// <param name="pObjektTypID">property pObjektTypID of BuFaObjektTyp.</param>
        /// <param name="pSubObjektTypID">property pSubObjektTypID of BuFaObjektTyp.</param>
        ///<param name="pSelectColumns">Optional list of column names to query. Supported are all columns of this entity. Remark: If at least one column is specified, available caches will not be used for this query!</param>
        /// <returns> ALBuFaObjektTypSet </returns>
        public static ALBuFaObjektTypSet QueryGetByObjTypSubTyp(DataBaseHandler pHandler, int pObjektTypID, int pSubObjektTypID, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof (ALBuFaObjektTypBase), "QueryGetByObjTypSubTyp ");

            string aCacheKey = null;
            try 
            {
              // If building the key throws, the key stays null and the cache is queried and filled
              // under a null key.
              aCacheKey = "ALe0026GetByObjTypSubTyp_" + GetString(pObjektTypID) + "_" + GetString(pSubObjektTypID);
            }
            catch {}
            // The false argument is passed to both GetSet and AddSet below, so reads and writes of
            // these filtered sets use the same cache mode.
            ALBuFaObjektTypSet aALBuFaObjektTypSet = (ALBuFaObjektTypSet) GetIGCache().GetSet(aCacheKey, false);
            if (aALBuFaObjektTypSet == null)
            {
                LoggerIG.Perform(typeof (ALBuFaObjektTypBase), "(uncached) QueryGetByObjTypSubTyp pObjektTypID: {0},pSubObjektTypID: {1}", pObjektTypID, pSubObjektTypID);
                aALBuFaObjektTypSet = new ALBuFaObjektTypSet();
                aALBuFaObjektTypSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBuFaObjektTyp(aALBuFaObjektTypSet.PTable, "");
                aALBuFaObjektTypSet = (ALBuFaObjektTypSet) ALStoredProcCallBase.ALe0026GetByObjTypSubTyp(pHandler, aALBuFaObjektTypSet.Tables[0], pObjektTypID, pSubObjektTypID, pSelectColumns);

                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aALBuFaObjektTypSet = (ALBuFaObjektTypSet) GetIGCache().AddSet(aCacheKey, aALBuFaObjektTypSet, false);
                }
            }
            else
            {
                LoggerIG.Perform(typeof (ALBuFaObjektTypBase), "(cached) QueryGetByObjTypSubTyp pObjektTypID: {0},pSubObjektTypID: {1}", pObjektTypID, pSubObjektTypID);
            }

            LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "QueryGetByObjTypSubTyp aSet.PCount: {0}", aALBuFaObjektTypSet.PCount);
            return aALBuFaObjektTypSet;
        }

        /// <summary>
        /// Returns the object in the foreign key relation FkALXmlAblageBuFaObjektTyp. 
        /// </summary>
        public ALXmlAblageSet GetRelatedALXmlAblage_FkALXmlAblageBuFaObjektTyp(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            ALXmlAblageSet aSet = ALXmlAblageBase.GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTyp(pHandler, PBuFaObjektTypIDKey, pSelectColumns);

            if (aSet == null)
            {
                aSet = new ALXmlAblageSet();
            }

            return aSet;
        }

        /// <summary>
        /// Returns the related objects count in the foreign key relation FkALXmlAblageBuFaObjektTyp. 
        /// </summary>
        public int GetRelatedALXmlAblage_FkALXmlAblageBuFaObjektTypCount(DataBaseHandler pHandler)
        {
           return ALXmlAblageBase.GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTypCount(pHandler, PBuFaObjektTypIDKey);
        }

        /// <summary>
        /// Returns the object in the foreign key relation BuFaObjektTypForBuFaRole. 
        /// </summary>
        public ALBuFaRoleSet GetRelatedALBuFaRole_FKBuFaObjektTypForBuFaRole(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            ALBuFaRoleSet aSet = ALBuFaRoleBase.GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole(pHandler, PBuFaObjektTypIDKey, pSelectColumns);

            if (aSet == null)
            {
                aSet = new ALBuFaRoleSet();
            }

            return aSet;
        }

        /// <summary>
        /// Returns the related objects count in the foreign key relation BuFaObjektTypForBuFaRole. 
        /// </summary>
        public int GetRelatedALBuFaRole_FKBuFaObjektTypForBuFaRoleCount(DataBaseHandler pHandler)
        {
           return ALBuFaRoleBase.GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRoleCount(pHandler, PBuFaObjektTypIDKey);
        }

        #endregion Specialized Get Methods

        /// <summary>
        /// Fills the key properties of this instance with the given point. 
        /// The dataset is not changed, no automatic save is done.
        /// </summary>
        /// <param name="pObjektTypID">Property: <c>ObjektTypID</c></param>
        public void Fill(int pObjektTypID)
        {
            // Despite the summary, this sets only ObjektTypID and leaves the primary key
            // unchanged.
            PObjektTypID = pObjektTypID;
        }

        /// <summary>
        /// Returns an object array containing this objects key values.
        /// </summary>
        public object[] GetPKs()
        {
            // The table has a single key column, so the array always holds exactly one value.
            ArrayList aList = new ArrayList();
            aList.Add(PBuFaObjektTypIDKey);
            
            return (object[]) aList.ToArray(typeof (object));
        }

        /// <summary>
        /// Inserts or updates the current object in the database.
        /// </summary>
        /// <returns>Row affected</returns>
        public int Save(DataBaseHandler pHandler)
        {
            // Delete is checked before the new flag, so an entity that is both new and marked for
            // deletion is sent to Delete.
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

            // This array is built but never read; the update below passes its values to the stored
            // procedure directly.
            object[] aValues = new object[] {PRowID, PBuFaObjektTypIDKey, PObjektTypID, PSubObjektTypID, PObjektTypBez, PBspObjektNrID, PBspObjektVersID, PBspXml, PCDate, PCUser, PMDate, PMUser};

            // A loaded entity that is not dirty produces no database call and returns 0, the same
            // value as a failed pre-save check.
            if (PIsDirty)
            {
                return SaveChanges(pHandler);
            }

            LoggerIG.Debug(typeof (ALBuFaObjektTypBase), "Save ignored object is not dirty ", LoggerIG.Priority.Medium);
            return 0;
        }

        /// <summary>
        /// Creates a new entity.
        /// </summary>
        /// <returns>Rows affected</returns>
        private int Insert(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof (ALBuFaObjektTypBase), "Insert ");

            int aResult = ALStoredProcCallBase.ALe0026Create(pHandler, PObjektTypID, PSubObjektTypID, PObjektTypBez, PBspObjektNrID, PBspObjektVersID, PBspXml, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);
            
            // A result of zero or less means no row was created. The cache is told of the error
            // before the throw, so it does not keep a half-saved entity.
            if (!(aResult > 0))
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "Insert ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }

            // The create procedure returns the new identity value, and column 1 must be set before
            // RefreshTimeStamp, which reads the stamp row by this key.
            this[1] = aResult;
            // The database sets RowID, the creation and change dates and the users, so they are
            // read back here. Without this, the next update would send a stale RowID and fail its
            // concurrency check.
            RefreshTimeStamp(pHandler);

            GetIGCache().EntityInserted(this);

            // AfterSave actions
            PIsNew = false;
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.Insert);

            IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "Insert ");
            
            return 1;
        }

        /// <summary>
        /// Updates an entity with the current values.
        /// </summary>
        /// <returns>Rows affected</returns>
        private int SaveChanges(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof (ALBuFaObjektTypBase), "SaveChanges ");

            // The current RowID is passed so that the procedure can reject the update when another
            // writer changed the row after it was loaded. A zero result then surfaces below as an
            // exception.
            int aResult = ALStoredProcCallBase.ALe0026Update(pHandler, PRowID, PBuFaObjektTypIDKey, PObjektTypID, PSubObjektTypID, PObjektTypBez, PBspObjektNrID, PBspObjektVersID, PBspXml, PUserInfo.PBenutzerID);
            
            if (!(aResult > 0))
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "Update ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }

            // The update gives the row a new RowID, so the stamp must be read back before another
            // Save can succeed.
            RefreshTimeStamp(pHandler);

            GetIGCache().EntityUpdated(this);

            // AfterSave actions
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.Update);

            IGDBEvents.EntityChanged(pHandler, this);
            LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "SaveChanges ");
            
            return aResult;
        }

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        /// <returns>Rows affected</returns>
        private int Delete(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof (ALBuFaObjektTypBase), "Delete ");

            // The delete is also guarded by the RowID, so a row changed by someone else since
            // loading is not removed.
            int aResult = ALStoredProcCallBase.ALe0026Delete(pHandler, PRowID, PBuFaObjektTypIDKey);
            
            if (!(aResult > 0))
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }

            GetIGCache().EntityDeleted(this);

            // AfterSave actions
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            SetSaveProtected(ProtectReason.Deleted);

            FillJournalKeyInterface(ProcessTyp.Delete);

            IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "Delete ");

            return aResult;
        }

        /// <summary>
        /// RefreshTimeStamp.
        /// </summary>
        private void RefreshTimeStamp(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof (ALBuFaObjektTypBase), "RefreshTimeStamp ");
            try
            {
                DataSet aRefreshDataSet = new DataSet();
                aRefreshDataSet.Tables.Add("RefreshTimeStampBuFaObjektTyp");
                ALDataSetHelper.FillSchemaForALe0026RefTime(aRefreshDataSet.Tables[0], "");
                // If the procedure returns no row, Rows[0] throws. The finally block still closes
                // the performance measurement.
                aRefreshDataSet = ALStoredProcCallBase.ALe0026RefTime(pHandler, aRefreshDataSet.Tables[0], PBuFaObjektTypIDKey);

                // The refresh result columns are expected in the order RowID, CDate, CUser, MDate,
                // MUser, matching entity columns 0, 8, 9, 10 and 11. Reordering the procedure
                // output would store wrong values.
                this[0] = aRefreshDataSet.Tables[0].Rows[0][0];
                this[8] = aRefreshDataSet.Tables[0].Rows[0][1];
                this[9] = aRefreshDataSet.Tables[0].Rows[0][2];
                this[10] = aRefreshDataSet.Tables[0].Rows[0][3];
                this[11] = aRefreshDataSet.Tables[0].Rows[0][4];
            }
            finally
            {
                LoggerIG.EndPerformance(typeof (ALBuFaObjektTypBase), "RefreshTimeStamp ");
            }
        }

        /// <summary>
        /// Clones the entity.
        /// </summary>
        /// <returns>Cloned entity</returns>
        public ALBuFaObjektTyp CloneEntity(bool pIncludeVirtual)
        {
            ALBuFaObjektTyp aNewEntity = new ALBuFaObjektTyp();
            CloneEntityBase(aNewEntity, pIncludeVirtual);

            return aNewEntity;
        }

        #endregion Persistence

        #region Meta Information

        /// <summary>
        /// Gets the IGCache object, when available. 
        /// If not available, the cache object will be created.
        /// </summary>
        /// <returns>IGCache</returns>
        public static IGCache GetIGCache()
        {
            // Lookup order: cache held on the table info, then the global cache collection, and
            // finally a new cache, so every caller of this type shares one cache.
            IGCache aCache = GetTableInfo().PIGCache;

            if (aCache == null)
            {
                aCache = IGCacheCollection.PInstance.GetCache(typeof (ALBuFaObjektTyp));
                
                if (aCache == null)
                {
                    // The new cache expires entries a fixed time after they are read; 500 and true
                    // are passed on to the cache collection unchanged.
                    aCache = IGCacheCollection.PInstance.CreateCache(typeof (ALBuFaObjektTyp), typeof (ALBuFaObjektTypSet), IGCache.IGCacheTyp.AbsoluteExpirationAfterRead, 500, true);
                }
            }

            return aCache;
        }

        /// <summary>
        /// The cache key is the primary key as a string, the same key format GetById uses for its
        /// lookups.
        /// </summary>
        public override string GetIGCacheKey()
        {
             return GetString(PBuFaObjektTypIDKey);
        }

        /// <summary>
        /// GetTableInfo.
        /// </summary>
        /// <returns>TableInfo</returns>
        public static Entity.TableInfo GetTableInfo()
        {
            // The table info is built once and kept in a static field. Two threads may build it at
            // the same time; the last assignment wins.
            if (sTableInfo != null)
            {
                return sTableInfo;
            }
            
            // The first argument is the table name and "AL_" is passed as a prefix; the three
            // flags are passed to TableInfo as they stand.
            Entity.TableInfo aInfo = new Entity.TableInfo(CTableName, 
                                                          typeof (ALBuFaObjektTyp), 
                                                          typeof (ALBuFaObjektTypSet), 
                                                          "AL_", false, true, false);

            Entity.ColumnInfoCollection aColCol = new Entity.ColumnInfoCollection();
            aColCol.Add(new Entity.ColumnInfo(0, "RowID", CPRowID, typeof (byte[]), typeof (byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowID", "PColPRowID", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(1, "BuFaObjektTypID", CPBuFaObjektTypIDKey, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCBuFaObjektTypID", "PColPBuFaObjektTypIDKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(2, "ObjektTypID", CPObjektTypID, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCObjektTypID", "PColPObjektTypID", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(3, "SubObjektTypID", CPSubObjektTypID, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCSubObjektTypID", "PColPSubObjektTypID", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(4, "ObjektTypBez", CPObjektTypBez, typeof (string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCObjektTypBez", "PColPObjektTypBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(5, "BspObjektNrID", CPBspObjektNrID, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCBspObjektNrID", "PColPBspObjektNrID", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(6, "BspObjektVersID", CPBspObjektVersID, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCBspObjektVersID", "PColPBspObjektVersID", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(7, "BspXml", CPBspXml, typeof (string), typeof (string), SqlDbType.Text, -1, -1, "", -1, "PColCBspXml", "PColPBspXml", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            // Each formatted-date and user-name column shares the ordinal of its source column (8,
            // 9, 10, 11). They are derived views without storage of their own, so CColumnCount
            // stays 12.
            aColCol.Add(new Entity.ColumnInfo(8, "CDate", CPCDate, typeof (System.Object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCCDate", "PColPCDate", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(8, "CDateFormattedStringDate", CPCDateFormattedStringDate, typeof (string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(9, "CUser", CPCUser, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCCUser", "PColPCUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(9, "CUserNameVorname", CPCUserNameVorname, typeof (string), typeof (int), SqlDbType.Int, -1, -1, "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(10, "MDate", CPMDate, typeof (System.Object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMDate", "PColPMDate", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(10, "MDateFormattedStringDate", CPMDateFormattedStringDate, typeof (string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(11, "MUser", CPMUser, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCMUser", "PColPMUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(11, "MUserNameVorname", CPMUserNameVorname, typeof (string), typeof (int), SqlDbType.Int, -1, -1, "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aInfo));
            // Ordinal -1 marks a property with no storage in the row; these columns match the
            // virtual properties that throw in this class.
            aColCol.Add(new Entity.ColumnInfo(-1, "Default", CPDefault, typeof (bool), typeof (bool), SqlDbType.Bit, 0, 0, "", -1, "PColCDefault", "PColPDefault", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(-1, "Hinweis", CPHinweis, typeof (string), typeof (string), SqlDbType.VarChar, 50, 0, "", 50, "PColCHinweis", "PColPHinweis", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(-1, "RoleIndex", CPRoleIndex, typeof (int), typeof (int), SqlDbType.Int, 0, 0, "", 10, "PColCRoleIndex", "PColPRoleIndex", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(-1, "RoleText", CPRoleText, typeof (string), typeof (string), SqlDbType.VarChar, 50, 0, "", 50, "PColCRoleText", "PColPRoleText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false, aInfo));
            aColCol.Add(new Entity.ColumnInfo(-1, "Selected", CPSelected, typeof (bool), typeof (bool), SqlDbType.Bit, 0, 0, "", -1, "PColCSelected", "PColPSelected", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false, aInfo));
            Entity.FKInfoCollection aFKCol = new Entity.FKInfoCollection();
            aInfo.PColumnInfos = aColCol;
            aInfo.PFKInfos = aFKCol;
            aInfo.PDataBaseHandlerType = typeof (ALDataBaseHandler);
            sTableInfo = aInfo;
            return sTableInfo;
        }

        /// <summary>
        /// Gets the ColumnInfo for a given property name.
        /// </summary>
        /// <returns>ColumnInfo</returns>
        public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            try
            {
                // Any lookup failure is swallowed and reported as null, so callers must handle
                // null instead of catching an exception.
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch {}
            return null;
        }

        /// <summary>
        /// Gets the ColumnInfo for a given column name.
        /// </summary>
        /// <returns>ColumnInfo</returns>
        public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            try
            {
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch {}
            return null;
        }

        /// <summary>
        /// Returns the dataset table reference for the table ALBuFaObjektTyp after it's creation from the TableInfo.
        /// </summary>
        /// <param name="pPrefix">Prefix, which references the DataSet.</param>
        /// <returns>DataTable</returns>
        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
            DataTable aTable = null;
            // An existing table is reused without refreshing its schema, so the prefix only takes
            // effect when the table is created.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                aTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableBuFaObjektTyp(aTable, pPrefix);
            }
            aTable = pDataSet.Tables[CTableName];
            return aTable;
        }

        #endregion Meta Information
    }
}
