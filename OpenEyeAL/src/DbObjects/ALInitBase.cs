using System;
using System.Runtime.Serialization;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Text;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using ColumnList = Ch.Norrolix.OpenEyeAL.DbObjects.ALInit.ColumnList;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region INIT

    /// <summary>
    /// Entity type for handling INIT
    /// Derived from: Ch.Norrolix.DBLayer.Entity
    /// 
    /// Begin CPSchluesselKeyMaxLength
    /// maximum length of PSchluesselKey is '100'
    /// End CPSchluesselKeyMaxLength
    /// Begin CPWertMaxLength
    /// maximum length of PWert is '4000'
    /// End CPWertMaxLength
    /// Begin CPAbtutversionMaxLength
    /// maximum length of PAbtutversion is '50'
    /// End CPAbtutversionMaxLength
    /// 
    /// </summary>
    public class ALInitBase : Entity, IConcurrentEntity, IALInitBase, IEntity
    {
        // NotifyBeginOfAddedExtraCode

        // NotifyEndOfAddedExtraCode

        #region Members

        /// <summary>
        /// textmarkers prefix
        /// </summary>
        public const string txtMarkenPrefix = "";
        /// <summary>
        /// Name of the table
        /// </summary>
        public const string CTableName = "INIT";
        /// <summary>
        /// PRowIndex is column name
        /// </summary>
        public const string CPRowIndex = "PRowIndex";
        /// <summary>
        /// PRowid is column name CRowid
        /// </summary>
        public const string CPRowid = "PRowid";
        /// <summary>
        /// PSchluesselKey is column name CSchluessel
        /// </summary>
        public const string CPSchluesselKey = "PSchluesselKey";
        /// <summary>
        /// Maximum length of PSchluesselKey
        /// </summary>
        public const int CPSchluesselKeyMaxLength = 100;
        /// <summary>
        /// PWert is column name CWert
        /// </summary>
        public const string CPWert = "PWert";
        /// <summary>
        /// Maximum length of PWert
        /// </summary>
        public const int CPWertMaxLength = 4000;
        /// <summary>
        /// PWertlong is column name CWertlong
        /// </summary>
        public const string CPWertlong = "PWertlong";
        /// <summary>
        /// PMandantKey is column name CMandant
        /// </summary>
        public const string CPMandantKey = "PMandantKey";
        /// <summary>
        /// PModulKey is column name CModul
        /// </summary>
        public const string CPModulKey = "PModulKey";
        /// <summary>
        /// PMutUser is column name CMutUser
        /// </summary>
        public const string CPMutUser = "PMutUser";
        /// <summary>
        /// PMutUserNameVorname is column name CMutUserNameVorname
        /// </summary>
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        /// <summary>
        /// PMutdatetime is column name CMutdatetime
        /// </summary>
        public const string CPMutdatetime = "PMutdatetime";
        /// <summary>
        /// PMutdatetimeFormattedStringDate is column name CMutdatetimeFormattedStringDate
        /// </summary>
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        /// <summary>
        /// PBemerkung is column name CBemerkung
        /// </summary>
        public const string CPBemerkung = "PBemerkung";
        /// <summary>
        /// PErfDatum is column name CErfDatum
        /// </summary>
        public const string CPErfDatum = "PErfDatum";
        /// <summary>
        /// PErfDatumFormattedStringDate is column name CErfDatumFormattedStringDate
        /// </summary>
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        /// <summary>
        /// PErfUser is column name CErfUser
        /// </summary>
        public const string CPErfUser = "PErfUser";
        /// <summary>
        /// PErfUserNameVorname is column name CErfUserNameVorname
        /// </summary>
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        /// <summary>
        /// PBeschreibung is column name CBeschreibung
        /// </summary>
        public const string CPBeschreibung = "PBeschreibung";
        /// <summary>
        /// PAbtutversion is column name CAbtutversion
        /// </summary>
        public const string CPAbtutversion = "PAbtutversion";
        /// <summary>
        /// Maximum length of PAbtutversion
        /// </summary>
        public const int CPAbtutversionMaxLength = 50;
        /// <summary>
        /// PImage is column name Image
        /// </summary>
        public const string CPImage = "PImage";

        /// <summary>
        /// Count of columns
        /// </summary>
        public const int CColumnCount = 13;

        /// <summary>
        /// holds reference to simple data type for properties,
        /// is a kind of memory catch for PMutdatetime
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// holds reference to simple data type for properties,
        /// is a kind of memory catch for PErfDatum
        /// </summary>
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Holds all table info
        /// </summary>
        static TableInfo sTableInfo = null;

        /// <summary>
        /// the journalkeyinterface of this entity
        /// </summary>
        JournalKeyInterface journalKeyInterface = null;

        /// <summary>
        /// extended virtual property for IG Key 
        /// </summary>
        IGKeyBase igKeyBase = null;


        #endregion


        /// <summary>
        /// Protected default constructor 
        /// </summary>
        protected ALInitBase()
        {
            // Column count must match select!!
            ObjectData = CColumnCount;
        }

        /// <summary>
        /// Constructor for serializable data, used for .NET-Remoting
        /// </summary>
        protected ALInitBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// static method to get the typeof this class, needed for mapper method i.e. DataBaseHandler.GetEntity
        /// </summary>
        public static Type PEntityType
        {
            get { return typeof(ALInit); }
        }


        /// <summary>
        /// Overrides PIGCache
        /// </summary>
        public override IGCache PIGCache
        {
            get { return GetIGCache(); }
        }

        /// <summary>
        /// overrides PTableInfo
        /// </summary>
        public override Entity.TableInfo PTableInfo
        {
            get { return GetTableInfo(); }
        }

        /// <summary>
        /// overrides PTextmarkenPrefix
        /// </summary>
        public override string PTextmarkenPrefix
        {
            get { return txtMarkenPrefix; }
        }


        /// <summary>
        /// Strongly typed version of PJournalKeyInterface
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
            set
            {
                // The cast makes a value of another type fail at assignment time.
                journalKeyInterface = (JournalKeyInterface)value;
            }
        }

        /// <summary>
        /// extended virtual property for IG Key
        /// </summary>
        public override IGKeyBase PIGKeyBase
        {
            get { return igKeyBase; }
            set { igKeyBase = value; }
        }


        /// <summary>
        /// get/sets PMutdatetimeDateFormat
        /// </summary>
        public string PMutdatetimeDateFormat
        {
            // The format is static, so setting it on one instance changes formatting for every
            // ALInit.
            set { pmutdatetimeDateFormat = value; }
            get { return pmutdatetimeDateFormat; }
        }

        /// <summary>
        /// get/sets PErfDatumDateFormat
        /// </summary>
        public string PErfDatumDateFormat
        {
            // The format is static, so setting it on one instance changes formatting for every
            // ALInit.
            set { perfdatumDateFormat = value; }
            get { return perfdatumDateFormat; }
        }


        /// <summary>
        /// get/sets ImageType value
        /// 
        /// </summary>
        public byte[] PRowid
        {
            get
            {
                // A null rowid is replaced by an empty array and stored, so callers never get
                // null.
                if (IsNull((int)ColumnList.Rowid))
                {
                    PRowid = new byte[0];
                }
                return (byte[])this[(int)ColumnList.Rowid];
            }
            set
            {
                SetValue((int)ColumnList.Rowid, value, false);
            }
        }
        /// <summary>
        /// get/sets NVarCharType value
        /// Maximum length: 100
        /// </summary>
        public string PSchluesselKey
        {
            get
            {
                if (IsNull((int)ColumnList.Schluessel))
                {
                    // A null value is stored as "" so the getter never returns null. The same
                    // applies to the other text columns.
                    PSchluesselKey = "";
                }
                return (string)this[(int)ColumnList.Schluessel];
            }
            set
            {
                SetValue((int)ColumnList.Schluessel, value);
            }
        }
        /// <summary>
        /// get/sets NVarCharType value
        /// Maximum length: 4000
        /// </summary>
        public string PWert
        {
            get
            {
                if (IsNull((int)ColumnList.Wert))
                {
                    PWert = "";
                }
                return (string)this[(int)ColumnList.Wert];
            }
            set
            {
                SetValue((int)ColumnList.Wert, value);
            }
        }
        /// <summary>
        /// get/sets NTextType value
        /// </summary>
        public string PWertlong
        {
            get
            {
                if (IsNull((int)ColumnList.Wertlong))
                {
                    PWertlong = "";
                }
                return (string)this[(int)ColumnList.Wertlong];
            }
            set
            {
                SetValue((int)ColumnList.Wertlong, value);
            }
        }
        /// <summary>
        /// get/sets IntType value
        /// FilterColumn
        /// </summary>
        public int PMandantKey
        {
            get
            {
                // An unset client defaults to the logged-in user's client and is stored, so a new
                // setting belongs to the current client.
                if (!IsFilled((int)ColumnList.Mandant))
                {
                    PMandantKey = LoginUser.PUserInfo.PMandant;
                }
                return (int)this[(int)ColumnList.Mandant];
            }
            set
            {
                SetValue((int)ColumnList.Mandant, value);
            }
        }
        /// <summary>
        /// get/sets IntType value
        /// FilterColumn
        /// </summary>
        public int PModulKey
        {
            get
            {
                if (!IsFilled((int)ColumnList.Modul))
                {
                    // An unset module defaults to the logged-in user's module and is stored.
                    PModulKey = LoginUser.PUserInfo.PModul;
                }
                return (int)this[(int)ColumnList.Modul];
            }
            set
            {
                SetValue((int)ColumnList.Modul, value);
            }
        }
        /// <summary>
        /// get/sets IntType value
        /// </summary>
        public int PMutUser
        {
            get
            {
                if (!IsFilled((int)ColumnList.MutUser))
                {
                    // -1 marks an unset user. The name lookup for it may then yield "".
                    PMutUser = -1;    // NotifyMember PInitialSetDefault
                }
                return (int)this[(int)ColumnList.MutUser];
            }
            set
            {
                SetValue((int)ColumnList.MutUser, value, false);
            }
        }

        /// <summary>
        /// gets MutUserNameVorname
        /// </summary>
        public string PMutUserNameVorname
        {
            get
            {
                // An empty string is returned when no user info is found for the number.
                UserInfo info = ISServices.GetUserInfoTryMiaPartner(PMutUser);
                if (info != null) return info.PBenutzerNameVorname;
                else return "";
            }
        }

        /// <summary>
        /// get/sets Generic Type Value
        /// </summary>
        public object PMutdatetime
        {
            get
            {
                // DBNull instead of a DateTime marks a missing date. That is why the property is
                // typed object.
                if (IsNullDate((int)ColumnList.Mutdatetime))
                    return System.DBNull.Value;
                else
                    return (DateTime)this[(int)ColumnList.Mutdatetime];
            }
        }

        /// <summary>
        /// gets Mutdatetime for formatted date string
        /// </summary>
        public string PMutdatetimeFormattedStringDate
        {
            get
            {
                if (IsNull(PMutdatetime))
                    return "";
                else
                    return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat,
                        System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
        /// <summary>
        /// get/sets NTextType value
        /// Maximum length: 2147483647
        /// </summary>
        public string PBemerkung
        {
            get
            {
                if (IsNull((int)ColumnList.Bemerkung))
                {
                    PBemerkung = "";
                }
                return (string)this[(int)ColumnList.Bemerkung];
            }
            set
            {
                SetValue((int)ColumnList.Bemerkung, value);
            }
        }
        /// <summary>
        /// get/sets Generic Type Value
        /// </summary>
        public object PErfDatum
        {
            get
            {
                if (IsNullDate((int)ColumnList.ErfDatum))
                    return System.DBNull.Value;
                else
                    return (DateTime)this[(int)ColumnList.ErfDatum];
            }
        }

        /// <summary>
        /// gets ErfDatum for formatted date string
        /// </summary>
        public string PErfDatumFormattedStringDate
        {
            get
            {
                if (IsNull(PErfDatum))
                    return "";
                else
                    return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat,
                        System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
        /// <summary>
        /// get/sets IntType value
        /// </summary>
        public int PErfUser
        {
            get
            {
                if (!IsFilled((int)ColumnList.ErfUser))
                {
                    PErfUser = -1;    // NotifyMember PInitialSetDefault
                }
                return (int)this[(int)ColumnList.ErfUser];
            }
            set
            {
                SetValue((int)ColumnList.ErfUser, value, false);
            }
        }

        /// <summary>
        /// gets ErfUserNameVorname
        /// </summary>
        public string PErfUserNameVorname
        {
            get
            {
                UserInfo info = ISServices.GetUserInfoTryMiaPartner(PErfUser);
                if (info != null) return info.PBenutzerNameVorname;
                else return "";
            }
        }
        /// <summary>
        /// get/sets NTextType value
        /// Maximum length: 2147483647
        /// </summary>
        public string PBeschreibung
        {
            get
            {
                if (IsNull((int)ColumnList.Beschreibung))
                {
                    PBeschreibung = "";
                }
                return (string)this[(int)ColumnList.Beschreibung];
            }
            set
            {
                SetValue((int)ColumnList.Beschreibung, value);
            }
        }
        /// <summary>
        /// get/sets NVarCharType value
        /// Maximum length: 50
        /// </summary>
        public string PAbtutversion
        {
            get
            {
                if (IsNull((int)ColumnList.Abtutversion))
                {
                    PAbtutversion = "";
                }
                return (string)this[(int)ColumnList.Abtutversion];
            }
            set
            {
                SetValue((int)ColumnList.Abtutversion, value);
            }
        }
        /// <summary>
        /// get/sets Image value
        /// Is not handled here, an implementation was required
        /// </summary>
        public virtual System.Drawing.Image PImage
        {
            get
            {
                throw new Exception("Property: ALInit:PImage not implemented!");
            }
            set
            {
            }
        }
        #region Methods

        /// <summary>
        /// implements GetObjectData
        /// </summary>
        /// <param name="pInfo"></param>
        /// <param name="pContext"></param>
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }


        /// <summary>
        /// Clears all cache entries
        /// </summary>
        public static void ClearCache()
        {
            // Clear(false) is called on the shared cache of this type, so the effect reaches all
            // cached sets and entities.
            GetIGCache().Clear(false);
        }


        /// <summary>
        /// Retrieves all data for INIT in a strong typed instance
        /// </summary>
        /// <param name="pHandler">IG Database handler</param>
        /// <param name="pSelectColumns">All columns </param>
        public static ALInitSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "GetAll ");
            string methodName = "GetAll";
            ALInitSet aSet = (ALInitSet)GetIGCache().GetSet(methodName);
            if (aSet == null)
            {
                LoggerIG.Perform(typeof(ALInitBase), "(uncached) GetAll ", LoggerIG.Priority.NORMAL);
                aSet = new ALInitSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableInit(aSet.PTable, "");
                aSet = (ALInitSet)ALStoredProcCallBase.ALe0030GetAll(pHandler, aSet.PTable, pSelectColumns);
                // Only a full-column result is stored as the cached set for GetAll. A restricted
                // select is returned once and not kept.
                if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALInitSet)GetIGCache().AddSet(methodName, aSet);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALInitBase), "(cached) get GetAll ", LoggerIG.Priority.NORMAL);
            }
            LoggerIG.EndPerformance(typeof(ALInitBase), "GetAll aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }

        /// <summary>
        /// gets one entity by primary keys
        /// </summary>
        /// <param name="pHandler">IG Database handler</param>
        /// <param name="pSchluessel">Description</param>
        /// <param name="pSelectColumns">Strings with columns that are to be returned. All other column values will
        /// be ignored. Leave empty to get all.</param>
        public static ALInit GetById(DataBaseHandler pHandler, string pSchluessel, params string[] pSelectColumns)
        {
            // This overload always uses the logged-in user's client and module.
            return GetById(pHandler, pSchluessel, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
        }

        /// <summary>
        /// gets one entity by primary keys
        /// </summary>
        /// <param name="pHandler">IG Database handler</param>
        /// <param name="pMandant">Description</param>
        /// <param name="pModul">Description</param>
        /// <param name="pSchluessel">Description</param>
        /// <param name="pSelectColumns">Strings with columns that are to be returned. All other column values will
        /// be ignored. Leave empty to get all.</param>
        public static ALInit GetById(DataBaseHandler pHandler, string pSchluessel, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "GetById ");
            // With load-on-GetById, the first single lookup loads the whole table with GetAll.
            // That lookup and every later one are then served from the cache.
            if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
            {
                GetAll(pHandler);
            }
            // The key must match GetIGCacheKey so entities cached on save are found here. For
            // example, key "A", client 3 and module 7 give "A_3_7".
            string aKey = pSchluessel + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
            ALInit aEntity = (ALInit)GetIGCache().GetEntity(aKey);
            // A key can be cached with no entity. ContainsEntityKey tells a known miss from a key
            // never looked up, so a setting known to be absent does not cause a query each time.
            if (aEntity == null && !GetIGCache().ContainsEntityKey(aKey))
            {
                // Once the whole table is cached, a miss means the row does not exist. The query
                // is skipped, and the null result is cached under the key below.
                if (!GetIGCache().PAllDone)
                {
                    LoggerIG.Perform(typeof(ALInitBase), "(uncached) GetById pSchluessel: {0},pMandant: {1},pModul: {2}",
                        pSchluessel, pMandant, pModul);
                    ALInitSet aSet = new ALInitSet();
                    aSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableInit(aSet.PTable, "");
                    aSet = (ALInitSet)ALStoredProcCallBase.ALe0030GetById(pHandler, aSet.PTable, pSchluessel, pMandant, pModul, pSelectColumns);
                    aEntity = aSet.GetEntity(0);
                }
                // Only results with all columns are cached. A lookup restricted to some columns
                // must not be returned to later callers that expect full rows.
                if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aEntity = (ALInit)GetIGCache().AddEntity(aKey, aEntity);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALInitBase), "(cached) GetById: pSchluessel: {0},pMandant: {1},pModul: {2}",
                    pSchluessel, pMandant, pModul);
            }
            LoggerIG.EndPerformance(typeof(ALInitBase), "GetById ");
            return aEntity;
        }

        /// <summary>
        /// checks, if there is a newer version of this entity in the db
        /// </summary>
        /// <param name="pHandler"></param>
        /// <returns></returns>
        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            byte[] aNewRowid = new byte[0];
            byte[] aOldRowid = new byte[0];
            aOldRowid = this.PRowid;
            // Single quotes in the key are doubled so the key stays one SQL string literal. The
            // client and module are integers and are appended as they are.
            string aSelect = "Select rowid From INIT where SCHLUESSEL='" + PSchluesselKey.Replace("'", "''") +
                "' and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
            DataTable aTable = new DataTable();
            DataHelper.AddNewColumn(aTable, "rowid", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, aSelect, aTable);
            if (aTable.Rows.Count > 0)
            {
                aNewRowid = (byte[])aTable.Rows[0][0];
            }

            // If the row no longer exists, the new rowid stays empty. Any stored rowid then
            // differs, so a deleted row also counts as a newer version.
            if (!IGCompare.AssertEqual(aOldRowid, aNewRowid))
            {
                return true;
            }
            return false;
        }



    
        /// <summary>
        /// sets creation date in db
        /// </summary>
        /// <param name="pHandler"></param>
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            UpdateField(pHandler, "ERF_DATUM", pValue);
        }
    
        /// <summary>
        /// sets modification date in db
        /// </summary>
        /// <param name="pHandler"></param>
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            UpdateField(pHandler, "MUTDATETIME", pValue);
        }

        /// <summary>
        /// sets single field in db
        /// </summary>
        /// <param name="pHandler"></param>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            DataBaseHandler aHandler = pHandler;
            // Without a caller handler, a handler and a transaction are opened here and committed
            // below. With a caller handler, the commit is left to the caller.
            if (aHandler == null)
            {
                aHandler = new ALDataBaseHandler();
                aHandler.BeginTransaction();
            }

            // The field name is used both as the column name and as the parameter name. It must
            // therefore be a plain column name such as ERF_DATUM or MUTDATETIME.
            string sqlText = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
                DataBaseFactory.GetDBO(aHandler), CTableName, pFieldName, "SCHLUESSEL=@SCHLUESSEL AND MANDANT=@MANDANT AND MODUL=@MODUL");
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(aHandler, sqlText);
            DataBaseFactory.AddParameter(cmd, aHandler, "SCHLUESSEL", PSchluesselKey, false);
            DataBaseFactory.AddParameter(cmd, aHandler, "MANDANT", PMandantKey, false);
            DataBaseFactory.AddParameter(cmd, aHandler, "MODUL", PModulKey, false);
            DataBaseFactory.AddParameter(cmd, aHandler, pFieldName, pValue, false);
            ALCommandExecutorBase.ExecuteSqlCommand(aHandler, cmd);

            if (pHandler == null)
            {
                aHandler.Commit();
            }
        }

        /// <summary>
        /// the actual where clause of the update where clause (without the where)
        /// </summary>
        /// <returns></returns>
        public override string GetWhereClause()
        {
            // The key is quoted in the same way as in HasNewerVersion. The text starts with "
            // where", and callers append it directly.
            return " where SCHLUESSEL='" + PSchluesselKey.Replace("'", "''") + "' and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
        }

        
        /// <summary>
        /// Queries ...
        /// Query aleo030AllMandMod for all entities based on key columns MANDANT, MODUL
        /// </summary>
        /// <param name="pHandler">Database handler of norrolix</param>
        /// <param name="pMandant">Description</param>
        /// <param name="pModul">Description</param>
        /// <param name="pSelectColumns">Strings with columns that are to be returned. All other column values will
        /// be ignored. Leave empty to get all.</param>
        public static ALInitSet QueryAllMandMod(DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "QueryAllMandMod ");
            string methodName = null;
            try
            {
                // The cache name carries both filter values, for example "ALe0030AllMandMod_3_7",
                // so each client and module pair gets its own cached set.
                methodName = "ALe0030AllMandMod_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
            }
            catch
            {
            }
            ALInitSet aSet = (ALInitSet)GetIGCache().GetSet(methodName, false);
            if (aSet == null)
            {
                LoggerIG.Perform(typeof(ALInitBase), "(uncached) QueryAllMandMod pMandant: {0},pModul: {1}",
                    pMandant, pModul);
                aSet = new ALInitSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableInit(aSet.PTable, "");
                aSet = (ALInitSet)ALStoredProcCallBase.ALe0030AllMandMod(pHandler, aSet.Tables[0], pMandant, pModul, pSelectColumns);
                // A result restricted to some columns is not cached, so a later full query does
                // not get partial rows.
                if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALInitSet)GetIGCache().AddSet(methodName, aSet, false);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALInitBase), "(cached) QueryAllMandMod pMandant: {0},pModul: {1}",
                    pMandant, pModul);
            }
            LoggerIG.EndPerformance(typeof(ALInitBase), "QueryAllMandMod aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        
        /// <summary>
        /// Queries ...
        /// Query aleo030Schluessel for all entities based on key columns SCHLUESSEL
        /// </summary>
        /// <param name="pHandler">Database handler of norrolix</param>
        /// <param name="pSchluessel">Description</param>
        /// <param name="pSelectColumns">Strings with columns that are to be returned. All other column values will
        /// be ignored. Leave empty to get all.</param>
        public static ALInitSet QuerySchluessel(DataBaseHandler pHandler, string pSchluessel, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "QuerySchluessel ");
            string methodName = null;
            try
            {
                methodName = "ALe0030Schluessel_" + Entity.GetString(pSchluessel);
            }
            catch
            {
            }
            ALInitSet aSet = (ALInitSet)GetIGCache().GetSet(methodName, false);
            if (aSet == null)
            {
                LoggerIG.Perform(typeof(ALInitBase), "(uncached) QuerySchluessel pSchluessel: {0}",
                    pSchluessel);
                aSet = new ALInitSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableInit(aSet.PTable, "");
                aSet = (ALInitSet)ALStoredProcCallBase.ALe0030Schluessel(pHandler, aSet.Tables[0], pSchluessel, pSelectColumns);
                // A result restricted to some columns is not cached, so a later full query does
                // not get partial rows.
                if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALInitSet)GetIGCache().AddSet(methodName, aSet, false);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALInitBase), "(cached) QuerySchluessel pSchluessel: {0}",
                    pSchluessel);
            }
            LoggerIG.EndPerformance(typeof(ALInitBase), "QuerySchluessel aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        
        /// <summary>
        /// Queries ...
        /// Query aleo030SchluesselWert for all entities based on key columns SCHLUESSEL, WERT
        /// </summary>
        /// <param name="pHandler">Database handler of norrolix</param>
        /// <param name="pSchluessel">Description</param>
        /// <param name="pWert">Description</param>
        /// <param name="pSelectColumns">Strings with columns that are to be returned. All other column values will
        /// be ignored. Leave empty to get all.</param>
        public static ALInitSet QuerySchluesselWert(DataBaseHandler pHandler, string pSchluessel, string pWert, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "QuerySchluesselWert ");
            string methodName = null;
            try
            {
                // The cache name joins key and short value with "_". Different pairs can only
                // share a name if the values themselves contain "_".
                methodName = "ALe0030SchluesselWert_" + Entity.GetString(pSchluessel) + "_" + Entity.GetString(pWert);
            }
            catch
            {
            }
            ALInitSet aSet = (ALInitSet)GetIGCache().GetSet(methodName, false);
            if (aSet == null)
            {
                LoggerIG.Perform(typeof(ALInitBase), "(uncached) QuerySchluesselWert pSchluessel: {0},pWert: {1}",
                    pSchluessel, pWert);
                aSet = new ALInitSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableInit(aSet.PTable, "");
                aSet = (ALInitSet)ALStoredProcCallBase.ALe0030SchluesselWert(pHandler, aSet.Tables[0], pSchluessel, pWert, pSelectColumns);
                // A result restricted to some columns is not cached, so a later full query does
                // not get partial rows.
                if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALInitSet)GetIGCache().AddSet(methodName, aSet, false);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALInitBase), "(cached) QuerySchluesselWert pSchluessel: {0},pWert: {1}",
                    pSchluessel, pWert);
            }
            LoggerIG.EndPerformance(typeof(ALInitBase), "QuerySchluesselWert aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        

        /// <summary>
        /// Fills table INIT from query
        /// </summary>
        /// <param name="pSchluessel"></param>
        public void Fill(string pSchluessel)
        {
            // Only the key is set. The client and module keep their defaults until they are read
            // or set.
            PSchluesselKey = pSchluessel;
        }

        /// <summary>
        /// Fills Column from query
        /// </summary>
        /// <param name="pPWert"></param>
        /// <param name="pPWertlong"></param>
        /// <param name="pPBemerkung"></param>
        /// <param name="pPBeschreibung"></param>
        /// <param name="pPAbtutversion"></param>
        public void FillFields(string pPWert, string pPWertlong, string pPBemerkung, string
         pPBeschreibung, string pPAbtutversion)
        {
            PWert = pPWert;
            PWertlong = pPWertlong;
            PBemerkung = pPBemerkung;
            PBeschreibung = pPBeschreibung;
            PAbtutversion = pPAbtutversion;
        }

        /// <summary>
        /// Fills Key from query
        /// </summary>
        /// <param name="pPSchluesselKey"></param>
        /// <param name="pPMandantKey"></param>
        /// <param name="pPModulKey"></param>
        public void FillKey(string pPSchluesselKey, int pPMandantKey, int pPModulKey)
        {
            PSchluesselKey = pPSchluesselKey;
            PMandantKey = pPMandantKey;
            PModulKey = pPModulKey;
        }

        /// <summary>
        /// gives you all primary key columns
        /// </summary>
        /// <returns>array with object</returns>
        public object[] GetPKs()
        {
            System.Collections.ArrayList aRet = new System.Collections.ArrayList();
            aRet.Add(PSchluesselKey);
            aRet.Add(PModulKey);
            // The keys are returned in the order key, module, client.
            aRet.Add(PMandantKey);
            return (object[])aRet.ToArray(typeof(object));
        }


        #region Save methods

        /// <summary>
        /// saves the entity
        /// </summary>
        /// <param name="pHandler">IG Database handler</param>
        public int Save(DataBaseHandler pHandler)
        {
            // A failed CheckBeforeSave returns 0 without touching the database. The delete flag is
            // checked before the new flag, so a deleted new entity is deleted rather than
            // inserted.
            if (!CheckBeforeSave())
            {
                return 0;
            }
            if (PIsToDelete)
            {
                return Delete(pHandler);
            }
            else if (PIsNew)
            {
                return Insert(pHandler);
            }
            else
            {
                 {
                    // NotifyBeginOfPartOfModificationTest

                    // NotifyEndOfPartOfModificationTest
                    object[] aValues = { PRowid, PSchluesselKey, PWert, PWertlong, PMandantKey, PModulKey, PMutUser, PMutdatetime, PBemerkung, PErfDatum, PErfUser, PBeschreibung, PAbtutversion };

                    // An unchanged existing entity is not written and returns 0. A caller cannot
                    // tell this from a failed check by the return value alone.
                    if (PIsDirty)
                    // NotifyBeginOfPartOfPerformance

                        // NotifyEndOfPartOfPerformance
                    {
                        return SaveChanges(pHandler);
                        // NotifyBeginOfPartOfModificationTest

                        // NotifyEndOfPartOfModificationTest, NotifyBeginOfPartOfElseModificationTest

                        // NotifyEndOfPartOfElseModificationTest
                    }
                    else
                    {
                        // NotifyBeginOfPartOfElsePerformance

                        // NotifyEndOfPartOfElsePerformance
                        LoggerIG.Debug(typeof(ALInitBase), "Save ignored object is not dirty ",
                           LoggerIG.Priority.HIGH);
                        return 0;
                    }
                }
            }
        }


        /// <summary>
        /// saves this entity as new db record
        /// </summary>
        /// <param name="pHandler">IG Database handler</param>
        int Insert(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "Insert ");
            // NotifyBeginOfModificationsOfInsert

            // NotifyEndOfModificationsOfInsert
            int retValue = ALStoredProcCallBase.ALe0030Create(pHandler, PSchluesselKey, PWert, PWertlong, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PBemerkung, PUserInfo.PBenutzerID, PBeschreibung, PAbtutversion);
            // A result of zero or less counts as failure. The cache is told about the error before
            // the exception, so it does not keep the entity as inserted.
            if (retValue <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALInitBase), "Insert ");
                throw (new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert")));
            }
            else
            {
                // The refresh comes before the cache update, so the cached entity holds the
                // database rowid and audit values.
                RefreshTimeStamp(pHandler);
                GetIGCache().EntityInserted(this);
                PIsNew = false;
                PIsDirty = false;
                FillJournalKeyInterface(ProcessTyp.INSERT);
                IGDBEvents.EntityInserted(pHandler, this);
            }
            LoggerIG.EndPerformance(typeof(ALInitBase), "Insert ");
            return retValue;
        }

        /// <summary>
        /// updates the entity to db
        /// </summary>
        /// <param name="pHandler">IG Database handler</param>
        int SaveChanges(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "SaveChanges ");
            // NotifyBeginOfModificationsOfUpdate

            // NotifyEndOfModificationsOfUpdate
            int retValue = ALStoredProcCallBase.ALe0030Update(pHandler, PRowid, PSchluesselKey, PWert, PWertlong, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PBemerkung, PBeschreibung, PAbtutversion);
            // A result of zero or less counts as failure. The rowid is passed to the update, so
            // the update is tied to the row version last read.
            if (retValue <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALInitBase), "Update ");
                throw (new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate")));
            }
            else
            {
                RefreshTimeStamp(pHandler);
                GetIGCache().EntityUpdated(this);
                PIsDirty = false;
                FillJournalKeyInterface(ProcessTyp.UPDATE);
                IGDBEvents.EntityChanged(pHandler, this);
            }
            LoggerIG.EndPerformance(typeof(ALInitBase), "SaveChanges ");
            return retValue;
        }

        /// <summary>
        /// deletes the entity from db
        /// </summary>
        /// <param name="pHandler">IG Database handler</param>
        int Delete(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "Delete ");
            // NotifyBeginOfModificationsOfDelete

            // NotifyEndOfModificationsOfDelete
            int retValue = ALStoredProcCallBase.ALe0030Delete(pHandler, PRowid, PSchluesselKey, PMandantKey, PModulKey);
            // A failed delete leaves the flags unchanged, so the entity stays marked for deletion.
            if (retValue <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALInitBase), "Delete ");
                throw (new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete")));
            }
            else
            {
                GetIGCache().EntityDeleted(this);
                // After a delete, the entity counts as new again and is save-protected, so a later
                // Save does not silently re-insert it.
                PIsNew = true;
                PIsDirty = false;
                PIsToDelete = false;
                SetSaveProtected(ProtectReason.ENTITY_DELETED);
                FillJournalKeyInterface(ProcessTyp.DELETE);
                IGDBEvents.EntityDeleted(pHandler, this);
            }
            LoggerIG.EndPerformance(typeof(ALInitBase), "Delete ");
            return retValue;
        }
        // NotifyBeginOfExtraCode

        // NotifyEndOfExtraCode
        #endregion // Save methods


        /// <summary>
        /// refreshes the column in memory by reloading from database
        /// ( after update in v.1.4 )
        /// </summary>
        /// <param name="pHandler"></param>
        private void RefreshTimeStamp(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALInitBase), "RefreshTimeStamp ");
            try
            {
                DataSet aSet = new DataSet();
                aSet.Tables.Add("RefreshTimeStampInit");
                ALDataSetHelper.FillSchemaForALe0030RefTime(aSet.Tables[0], "");
                // Only the database sets the rowid, the audit users and the audit dates, so they
                // are reloaded after every insert and update. Without this, the next
                // HasNewerVersion or update would still see the old rowid.
                aSet = ALStoredProcCallBase.ALe0030RefTime(pHandler, aSet.Tables[0], PSchluesselKey, PMandantKey, PModulKey);
                // The raw indices follow the column order of the value array in Save: 0 is rowid,
                // 6 MutUser, 7 Mutdatetime, 9 ErfDatum and 10 ErfUser. If ColumnList is reordered,
                // these indices must change with it.
                this[0] = aSet.Tables[0].Rows[0][0];
                this[6] = aSet.Tables[0].Rows[0][1];
                this[7] = aSet.Tables[0].Rows[0][2];
                this[9] = aSet.Tables[0].Rows[0][3];
                this[10] = aSet.Tables[0].Rows[0][4];
            }
            finally
            {
                LoggerIG.EndPerformance(typeof(ALInitBase), "RefreshTimeStamp ");
            }
        }

        /// <summary>
        /// see also LoginUser:Clone
        /// </summary>
        /// <returns></returns>
        public ALInit CloneEntity(bool pIncludeVirtual)
        {
            ALInit clonedPosition = new ALInit();
            CloneEntityBase(clonedPosition, pIncludeVirtual);
            return clonedPosition;
        }

        /// <summary>
        /// Retrieves the cache of this entity. May be overwritten for non standard
        /// cache
        /// </summary>
        public static IGCache GetIGCache()
        {
            IGCache aCache = GetTableInfo().PIGCache;
            if (aCache == null)
            {
                aCache = IGCacheCollection.PInstance.GetCache(typeof(ALInit));
                if (aCache == null)
                // NotifyBeginOfModificationsOfUncachedTable

                // NotifyEndOfModificationsOfUncachedTable
                {
                    // The cache is created once per type, per entity, with a size of 500. Later
                    // calls find it in the collection or in the table info.
                    aCache = IGCacheCollection.PInstance.CreateCache(typeof(ALInit), typeof(ALInitSet), IGCache.IGCacheTyp.PER_ENTITY, 500, true);
                }
            }
            return aCache;
        }

        /// <summary>
        /// gets cache key to be used for caching single entities.
        /// </summary>
        public override string GetIGCacheKey()
        {
            // The format is key, client and module joined by "_", for example "A_3_7". It must
            // stay identical to the key built in GetById.
            return PSchluesselKey + "_" + Entity.GetString(PMandantKey) + "_" + Entity.GetString(PModulKey);
        }

        /// <summary>
        /// Retrieves the table info of this entity
        /// </summary>
        public static Entity.TableInfo GetTableInfo()
        {
            // The table info is built once and kept in a static field that all instances share.
            if (sTableInfo != null)
                return sTableInfo;
            Entity.TableInfo aInfo = new Entity.TableInfo(CTableName, typeof(ALInit), typeof(ALInitSet), "AL_", false, false, true);
            Entity.ColumnInfoCollection colInfos = new Entity.ColumnInfoCollection();
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Rowid, "rowid", CPRowid, typeof(byte[]),
                typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", /*isKey*/false,
                /*fKey*/true, /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*rowid;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Schluessel, "SCHLUESSEL", CPSchluesselKey,
                typeof(string), typeof(string), SqlDbType.VarChar, CPSchluesselKeyMaxLength, -1,
                "", CPSchluesselKeyMaxLength, "PColCSchluessel", "PColPSchluesselKey", /*isKey*/true, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Schluessel;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Wert, "WERT", CPWert,
                typeof(string), typeof(string), SqlDbType.VarChar, CPWertMaxLength, -1,
                "", CPWertMaxLength, "PColCWert", "PColPWert", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Wert;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Wertlong, "WERTLONG", CPWertlong,
                typeof(string), typeof(string), SqlDbType.Text, -1, -1,
                "", -1, "PColCWertlong", "PColPWertlong", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Wertlong;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Mandant, "MANDANT", CPMandantKey, typeof(int), typeof(int),
                SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", /*isKey*/true, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Mandant;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Modul, "MODUL", CPModulKey, typeof(int), typeof(int),
                SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", /*isKey*/true, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Modul;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.MutUser, "MUT_USER", CPMutUser, typeof(int),
                typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/true, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/false, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Mut User;*/
            // This second entry reuses the MutUser index. The display name is derived from the
            // user number and is not a column of its own.
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.MutUser, "MutUserNameVorname", CPMutUserNameVorname,
                typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/true, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/true, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/false, /*indUITableRelatedClick*/true, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Mut User NameVorname;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Mutdatetime, "MUTDATETIME", CPMutdatetime,
                typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1,
                "", -1, "PColCMutdatetime", "PColPMutdatetime", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/true, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/false, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Mutdatetime;*/
            // This entry reuses the Mutdatetime index to expose the formatted date string.
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Mutdatetime, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate,
                typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/true, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/true, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/false, /*indUITableRelatedClick*/true, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Mutdatetime FormattedStringDate;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Bemerkung, "BEMERKUNG", CPBemerkung,
                typeof(string), typeof(string), SqlDbType.Text, -1, -1,
                "", -1, "PColCBemerkung", "PColPBemerkung", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Bemerkung;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.ErfDatum, "ERF_DATUM", CPErfDatum, typeof(object),
                typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/true, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/false, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*ErfDatum;*/
            // This entry reuses the ErfDatum index to expose the formatted date string.
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.ErfDatum, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate,
                typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/true, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/true, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/false, /*indUITableRelatedClick*/true, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*ErfDatum FormattedStringDate;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.ErfUser, "ERF_USER", CPErfUser, typeof(int),
                typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/true, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/false, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Erf User;*/
            // This entry reuses the ErfUser index to expose the user's display name.
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.ErfUser, "ErfUserNameVorname", CPErfUserNameVorname,
                typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/true, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/true, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/false, /*indUITableRelatedClick*/true, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Erf User NameVorname;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Beschreibung, "BESCHREIBUNG", CPBeschreibung,
                typeof(string), typeof(string), SqlDbType.Text, -1, -1,
                "", -1, "PColCBeschreibung", "PColPBeschreibung", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Beschreibung;*/
            colInfos.Add(new Entity.ColumnInfo((int)ALInit.ColumnList.Abtutversion, "ABTUTVERSION", CPAbtutversion,
                typeof(string), typeof(string), SqlDbType.VarChar, CPAbtutversionMaxLength, -1,
                "", CPAbtutversionMaxLength, "PColCAbtutversion", "PColPAbtutversion", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/false, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*Abtutversion;*/
            // Index -1 means the image has no column in the row data.
            colInfos.Add(new Entity.ColumnInfo(-1, "image", CPImage,
                typeof(System.Drawing.Image), typeof(System.Drawing.Image), SqlDbType.VarBinary, 0, 0,
                "", -1, "PColCImage", "PColPImage", /*isKey*/false, /*fKey*/false,
                /*indMandant*/false, /*indLink*/false, /*indMut*/false, /*indAdd*/false, /*indUpd*/false, /*indShortformat*/false,
                /*indTextmarker*/false, /*indUpdate*/false, /*indEdit*/false, /*indDelete*/false, /*indPK*/false, /*indE2ETextmarker*/false,
                /*indNoList*/false, /*indNoNullable*/true, /*indReadonly*/true, /*indUITableRelatedClick*/true, /*indUIMutLink*/false, /*indDefaultEqualInFilter*/false, /*indmutable*/false,
                /*indnull*/  /*indPropertywindow*/false,  /*1indexed*/ false, /*base info*/ aInfo)); /*PImage;*/
            Entity.FKInfoCollection fkInfos = new Entity.FKInfoCollection();
            aInfo.PColumnInfos = colInfos;
            aInfo.PFKInfos = fkInfos;
            aInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
            sTableInfo = aInfo;
            return sTableInfo;
        }

        /// <summary>
        /// Gets the column info object of a column based on property name. 
        /// </summary>
        /// <returns>ColumnInfo</returns>
        public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            try
            {
                // Any failure in the lookup yields null instead of an exception.
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Gets the column info object of a column based on column name. 
        /// </summary>
        /// <returns>ColumnInfo</returns>
        public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            try
            {
                // Any failure in the lookup yields null instead of an exception.
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch
            {
            }
            return null;
        }


        #region EntityExport methods

        /// <summary>
        /// Export of actual entity
        /// </summary>
        /// <param name="pDBExport">the data base export instance</param>
        public override void EntityExport(DataBaseExportImport pDBExport)
        {
            // Entities that are not yet saved are never exported.
            if (PIsNew)
            // NotifyBeginOfWhenInvolvedInExport
            // NotifyEndOfWhenInvolvedInExport
            {
            }
            else
            {
                // NotifyBeginOfWhenToBeExported
                if (pDBExport.IsExcludedFromExport(CTableName)) return;
                // NotifyEndOfWhenToBeExported
                LoggerIG.StartPerformance(typeof(ALInitBase), "EntityExport ");

                DataTable aTable = FillSchema(pDBExport.PDataSet, "");
                // NotifyBeginOfInExport
                bool keyExists = false;
                // The key text marks a row as exported. A key seen before is skipped, so each
                // setting appears only once per export.
                string keyText = "INIT_" + PSchluesselKey.ToString() + "_" +
                    PMandantKey.ToString() + "_" + PModulKey.ToString();
                // NotifyBeginOfModificationsOfExport
                // NotifyEndOfModificationsOfExport
                if (pDBExport.PKeyList.ContainsKey(keyText))
                {
                    keyExists = true;
                }

                if (!keyExists)
                {
                    pDBExport.PKeyList.Add(keyText, "");
                    // NotifyBeginOfRelatedOmittedInExport
                    pDBExport.suppressRelatedLevel++;
                    // NotifyEndOfRelatedOmittedInExport
                    // NotifyBeginOfBeforeExportRelated

                    // NotifyEndOfBeforeExportRelated
                    pDBExport.suppressRelatedLevel--;
                    // NotifyBeginOfAfterExportRelated

                    // NotifyEndOfAfterExportRelated
                    DataRow aRow = aTable.NewRow();
                    aTable.Rows.Add(aRow);
                    if (pDBExport.PExportWithVirtual)
                    {
                        UpdateDataRow(aRow, "", true);
                    }
                    else
                    {
                        UpdateDataRow(aRow, "", false);
                    }
                }
                LoggerIG.EndPerformance(typeof(ALInitBase), " ");
            }
        }



        /// <summary>
        /// Import of collected entities
        /// </summary>
        /// <param name="pDBImport">the actual import database export instance</param>
        /// <param name="pAllList">list with all objects</param>
        public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
        {
            // An import without an INIT table does nothing.
            if (!pDBImport.PDataSet.Tables.Contains(CTableName))
            {
                // NotifyBeginOfIfIsExcludedFromImport

                // NotifyEndOfIfIsExcludedFromImport
                return;
            }
            LoggerIG.StartPerformance(typeof(ALInitBase), "EntityImport ");
            // NotifyBeginOfModificationsOfImport

            // NotifyEndOfModificationsOfImport
            DataTable aTableImport = pDBImport.PDataSet.Tables[CTableName];
            DataTable aTableEqual = new DataTable();

            if (pDBImport.PDataSetEqual.Tables.Contains(CTableName))
            {
                aTableEqual = pDBImport.PDataSetEqual.Tables[CTableName];
            }
            ArrayList aEntityList = new ArrayList();
            foreach (DataRow aRowImport in aTableImport.Rows)
            {
                ALInit aEntity = new ALInit();
                aEntity.UpdateFromDataRow(aRowImport, "", false);
                string aImpKey = aEntity.PSchluesselKey.ToString() + "_#_" +
                 aEntity.PMandantKey.ToString() + "_#_" + aEntity.PModulKey.ToString();
                aEntityList.Add(new EntityImportObject(pDBImport, aEntity, aRowImport, aImpKey));
            }
            ArrayList aEqualList = new ArrayList();
            foreach (DataRow aRowEqual in aTableEqual.Rows)
            {
                ALInit aEntity = new ALInit();
                aEntity.UpdateFromDataRow(aRowEqual, "", false);
                string aImpKeyEq = aEntity.PSchluesselKey.ToString() + "_#_" +
                 aEntity.PMandantKey.ToString() + "_#_" + aEntity.PModulKey.ToString();
                // NotifyBeginOfEqualsLower

                aEqualList.Add(aImpKeyEq.ToLower());
                // NotifyEndOfEqualsLower
            }
            Hashtable aDBDictionary = new Hashtable();
            // The list is copied before it is iterated, so changes to pAllList during the loop
            // cannot break the enumeration.
            foreach (ALInit aEntity in new ArrayList(pAllList))
            {
                string aImpKey = aEntity.PSchluesselKey.ToString() + "_#_" +
                 aEntity.PMandantKey.ToString() + "_#_" + aEntity.PModulKey.ToString();
                EntityImportObject obj = new EntityImportObject(pDBImport, aEntity, aImpKey);
                // A later entity with the same lowercased key replaces the earlier one.
                aDBDictionary[aImpKey.ToLower()] = obj;
            }
            pDBImport.MergeEntity(CTableName, aEntityList, aEqualList, aDBDictionary);
            // NotifyBeginOfModificationsOfCounters

            // NotifyEndOfModificationsOfCounters
            LoggerIG.EndPerformance(typeof(ALInitBase), " ");
        }

        /// <summary>
        /// Fills Dataset for import/export
        /// </summary>
        /// <param name="pDataSet">Dataset to manipulate</param>
        /// <param name="pPrefix">optional prefix for table</param>
        /// <returns>the table</returns>
        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
            DataTable aTable = null;
            // The table and its schema are added only once. Later calls reuse the existing table.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                aTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableInit(aTable, pPrefix);
            }

            aTable = pDataSet.Tables[CTableName];
            return aTable;
        }


        #endregion EntityExport methods

        #endregion // Methods
        /// <summary>
        /// see IALInitBase, IALInitBase
        /// </summary>
        bool IALInitBase.ReloadFromDB()
        {
            return base.ReloadFromDB();
        }


}
#endregion EntityClass INIT
}
