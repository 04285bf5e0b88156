/*
 * Maps rows of the ABFRAGE table onto an entity whose sixteen value slots are read and written by
 * index through the base Entity's indexer, IsNull and SetValue. The static GetTableInfo builds the
 * column metadata once, and GetIGCache uses it to find or create the cache that all instances
 * share. GetAll fills a set through a stored-procedure call and keeps the result in that cache
 * under a fixed key. HasNewerVersion queries the current rowid of this row and compares it with
 * the one the entity holds. Save checks CheckBeforeSave, then logs a warning for the delete,
 * insert or update case and returns 0.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Windows.Forms;

using Ch.Norrolix.Services;

using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Typed data access for ABFRAGE; PEntityType and CloneEntity both work with the derived
    /// ALAbfrage rather than this base class.
    /// </summary>
    public class ALAbfrageBase : Entity, IEntity
    {
        #region members

        public const string txtMarkenPrefix = "";

        /// <summary>
        /// Also used as the DataTable name that GetAll and FillSchema add to a DataSet.
        /// </summary>
        public const string CTableName = "ABFRAGE";

        public const string CPRowIndex = "PRowIndex";

        /// <summary>
        /// These property-name constants are passed to ColumnInfo in GetTableInfo, which links each
        /// property name to its database column and slot index.
        /// </summary>
        public const string CPAbfrageNrInt = "PAbfrageNrInt";
        public const string CPAbfragebez = "PAbfragebez";
        /// <summary>
        /// Matches the VarChar length 254 given to ABFRAGEBEZ in GetTableInfo;
        /// CPWindowNameMaxLength matches WINDOW_NAME the same way.
        /// </summary>
        public const int CPAbfragebezMaxLength = 254;

        public const string CPWindowName = "PWindowName";
        public const int CPWindowNameMaxLength = 254;

        public const string CPErfassUser = "PErfassUser";
        public const string CPMandant = "PMandant";
        public const string CPModul = "PModul";

        public const string CPMutdatetime = "PMutdatetime";
        /// <summary>
        /// Names of derived virtual columns; in GetTableInfo each one shares the slot index of the
        /// real column it is computed from.
        /// </summary>
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";

        public const string CPMandHerk = "PMandHerk";
        public const string CPDefaultJn = "PDefaultJn";
        public const string CPAutoSuchenJn = "PAutoSuchenJn";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPAbfrageNrGlob = "PAbfrageNrGlob";
        public const string CPRowid = "PRowid";
        public const string CPMandantUebergreif = "PMandantUebergreif";
        /// <summary>
        /// Slot indexes 0 to 15 used by the property getters; GetTableInfo lists 18 column entries,
        /// but four of them reuse indexes 6, 7, 11 and 12.
        /// </summary>
        public const int CColumnCount = 16;

        /// <summary>
        /// Excluded from serialization, so after deserialization this is null and
        /// PJournalKeyInterface creates a fresh one on its next read.
        /// </summary>
        [NonSerialized]
        private JournalKeyInterface journalKeyInterface = null;
        /// <summary>
        /// Also excluded from serialization; unlike journalKeyInterface, nothing recreates it, so
        /// after deserialization it stays null until PIGKeyBase is set.
        /// </summary>
        [NonSerialized]
        private IGKeyBase igKeyBase = null;

        /// <summary>
        /// Static, so setting PMutdatetimeDateFormat on any one instance changes the format used by
        /// every instance; the same holds for perfdatumDateFormat.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

        #endregion

        #region constructors
        /// <summary>
        /// Protected, so instances come from a derived type such as ALAbfrage, which is what
        /// CloneEntity constructs.
        /// </summary>
        protected ALAbfrageBase()
        {
            ObjectData = CColumnCount;
        }


        /// <summary>
        /// Deserialization constructor; it leaves all restoring to the base, and the non-serialized
        /// fields keep their null defaults.
        /// </summary>
        protected ALAbfrageBase(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        #endregion

        #region properties
        public static Type PEntityType
        {
            get { return typeof(ALAbfrage);}
        }
        /// <summary>
        /// Every instance returns the same static cache, because the lookup goes through the static
        /// GetIGCache.
        /// </summary>
        public override IGCache PIGCache
        {
          get
          {
            return GetIGCache();
          }
        }

        /// <summary>
        /// Returns the single static TableInfo, which is built on the first call to GetTableInfo.
        /// </summary>
        public override Entity.TableInfo PTableInfo
        {
            get
            {
                return GetTableInfo();
            }
        }
        public override string PTextmarkenPrefix
        {
            get { return "";}
        }

        public override JournalKeyInterface PJournalKeyInterface
        {
            // Lazy creation: if the setter assigns null, the next read creates a new
            // JournalKeyInterface instead of returning null.
            get { if (journalKeyInterface == null)
                              {
                                  journalKeyInterface = new JournalKeyInterface();
                              }
                              return journalKeyInterface; 
            }
            set { journalKeyInterface = value; }
        }


        public override IGKeyBase PIGKeyBase
        {
            // No lazy default here, so callers can get null.
            get { return igKeyBase; }
            set { igKeyBase = value; }
        }

        public string PMutdatetimeDateFormat
        {
            get { return pmutdatetimeDateFormat; }
            set{ pmutdatetimeDateFormat = value;}
        }

        public string PErfDatumDateFormat
        {
            get { return perfdatumDateFormat; }
            set{ perfdatumDateFormat = value;}
        }





        /// <summary>
        /// Reading a null slot first stores 0 through the setter and then casts the slot, so a
        /// plain read can write into the entity; the other int getters follow the same pattern.
        /// </summary>
        public  int PAbfrageNrInt
        {
            get
            {
                if (IsNull(0))
				{
					this.PAbfrageNrInt=0;
				}
                return (int) this[0];
            }
            set{ SetValue(0, value)	;}
        }
        
        /// <summary>
        /// A null slot is replaced by an empty string before the cast, so this getter never returns
        /// null.
        /// </summary>
        public  string PAbfragebez
        {
            get
            {
                if (IsNull(1))
				{
					this.PAbfragebez="";
				}
                return (string) this[1];
            }
            set{ SetValue(1, value)	;}
        }
        
        public  string PWindowName
        {
            get
            {
                if (IsNull(2))
				{
					this.PWindowName="";
				}
                return (string) this[2];
            }
            set{ SetValue(2, value)	;}
        }
        
        public  int PErfassUser
        {
            get
            {
                if (IsNull(3))
				{
					this.PErfassUser=0;
				}
                return (int) this[3];
            }
            set{ SetValue(3, value)	;}
        }
        
        public  int PMandant
        {
            get
            {
                if (IsNull(4))
				{
					this.PMandant=0;
				}
                return (int) this[4];
            }
            set{ SetValue(4, value)	;}
        }
        
        public  int PModul
        {
            get
            {
                if (IsNull(5))
				{
					this.PModul=0;
				}
                return (int) this[5];
            }
            set{ SetValue(5, value)	;}
        }
        
        /// <summary>
        /// Read-only, and typed object so that it can return DBNull.Value for a missing date;
        /// otherwise it returns a boxed DateTime. It is written only through SetMDate.
        /// </summary>
        public  object PMutdatetime
        {
            get
            {
                if (IsNullDate(6))
				{
					return DBNull.Value;
				}
                return (DateTime) this[6];
            }
            
        }

        public string PMutdatetimeFormattedStringDate
        {
		    get
		    {
                // PMutdatetime yields DBNull.Value when no date is set, which this check turns
                // into an empty string instead of a failing cast.
                if (this.IsNull(this.PMutdatetime))
                {
                    return "";
                }
                else return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
		    }
        }

        public  int PMutUser
        {
            get
            {
                if (IsNull(7))
				{
					this.PMutUser=0;
				}
                return (int) this[7];
            }
            // Unlike most setters here, this passes false as the third SetValue argument, as the
            // PErfUser and PRowid setters do.
            set{ SetValue(7,value,false)	;}
        }

        public string PMutUserNameVorname
        {
		    get
		    {
                // The user is looked up again on every read, with no caching here; if no user is
                // found, the result is an empty string.
                UserInfo lUser = ISServices.GetUserInfoTryMiaPartner(this.PMutUser);
                if(lUser != null)
                {
                    return lUser.PBenutzerNameVorname;
                }
                return "";
		    }
        }
        
        public  int PMandHerk
        {
            get
            {
                if (IsNull(8))
				{
					this.PMandHerk=0;
				}
                return (int) this[8];
            }
            set{ SetValue(8, value)	;}
        }
        
        public  int PDefaultJn
        {
            get
            {
                if (IsNull(9))
				{
					this.PDefaultJn=0;
				}
                return (int) this[9];
            }
            set{ SetValue(9, value)	;}
        }
        
        public  int PAutoSuchenJn
        {
            get
            {
                if (IsNull(10))
				{
					this.PAutoSuchenJn=0;
				}
                return (int) this[10];
            }
            set{ SetValue(10, value)	;}
        }
        
        /// <summary>
        /// Read-only like PMutdatetime; it returns DBNull.Value when the date is missing and is
        /// written only through SetCDate.
        /// </summary>
        public  object PErfDatum
        {
            get
            {
                if (IsNullDate(11))
				{
					return DBNull.Value;
				}
                return (DateTime) this[11];
            }
            
        }

        public string PErfDatumFormattedStringDate
        {
		    get
		    {
                if (this.IsNull(this.PErfDatum))
                {
                    return "";
                }
                else return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
		    }
        }

        public  int PErfUser
        {
            get
            {
                if (IsNull(12))
				{
					this.PErfUser=0;
				}
                return (int) this[12];
            }
            set{ SetValue(12,value,false)	;}
        }

        public string PErfUserNameVorname
        {
		    get
		    {
                UserInfo lUser = ISServices.GetUserInfoTryMiaPartner(this.PErfUser);
                if(lUser != null)
                {
                    return lUser.PBenutzerNameVorname;
                }
                return "";
		    }
        }
        
        public  int PAbfrageNrGlob
        {
            get
            {
                if (IsNull(13))
				{
					this.PAbfrageNrGlob=0;
				}
                return (int) this[13];
            }
            set{ SetValue(13, value)	;}
        }
        
        /// <summary>
        /// A null rowid becomes a stored zero-length array, so HasNewerVersion always compares two
        /// non-null arrays.
        /// </summary>
        public  byte[] PRowid
        {
            get
            {
                if (IsNull(14))
				{
					this.PRowid= new byte[0];
				}
                return (byte[]) this[14];
            }
            set{ SetValue(14,value,false)	;}
        }
        
        public  int PMandantUebergreif
        {
            get
            {
                // Checks IsFilled rather than IsNull, so which slot states get the default 0
                // depends on that base method, not on the null check used by the other getters.
                if (!IsFilled(15))
				{
					this.PMandantUebergreif=0;
				}
                return (int) this[15];
            }
            set{ SetValue(15, value)	;}
        }
        
        #endregion

        #region methods
        /// <summary>
        /// Adds nothing of its own, so journalKeyInterface and igKeyBase are not written.
        /// </summary>
        public override void  GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        public static void ClearCache()
        {
          // Clears the shared cache in which GetAll stores its set under the key "GetAll".
          GetIGCache().Clear(false);
        }

        /// <summary>
        /// Looks in the shared cache first; only on a miss does it build a typed set, give it the
        /// ABFRAGE schema and fill it through the stored-procedure call.
        /// </summary>
        public static ALAbfrageSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
          LoggerIG.StartPerformance(typeof(ALAbfrageBase), "GetAll ");
          // The key ignores both the handler and pSelectColumns, and the lookup happens before the
          // select-column check, so once a full set is cached, a call with select columns also
          // gets that cached full set.
          string lCacheKey = "GetAll";
          ALAbfrageSet lSet = (ALAbfrageSet)GetIGCache().GetSet(lCacheKey);
          if (lSet == null)
          {
            LoggerIG.Perform(typeof(ALAbfrageBase), "(uncached) GetAll ", LoggerIG.Priority.DEBUG);
            lSet = new ALAbfrageSet();
            // The table must exist and carry its schema before the stored-procedure call fills
            // lSet.PTable; the empty prefix leaves column names without a prefix.
            lSet.Tables.Add(CTableName);
            ALDataSetHelper.FillSchemaForTableAbfrage(lSet.PTable, "");
            // lSet is replaced by the set the call returns, cast back to ALAbfrageSet.
            lSet = (ALAbfrageSet)ALStoredProcCallBase.ALe0109GetAll(pHandler, lSet.PTable, pSelectColumns);

            // A set read with only some columns is not cached; otherwise later callers asking for
            // all columns would get the partial set under the same key.
            if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
            {
                // The set that AddSet returns is the one passed on, so callers get whatever
                // instance the cache now holds.
                lSet = (ALAbfrageSet)GetIGCache().AddSet(lCacheKey, lSet);
            }
          }
          else
          {
            LoggerIG.Perform(typeof(ALAbfrageBase), "(cached) get GetAll ", LoggerIG.Priority.DEBUG);
          }
          LoggerIG.EndPerformance(typeof(ALAbfrageBase), "GetAll aSet.PCount: {0}", lSet.PCount);
          return lSet;
        }
        
        
        
        
        /// <summary>
        /// Make an attemt to find out whether this object is outdated
        /// compares rowid in db with PRowid
        /// you should do a .Reload() if you call this on outdated objects and you want to save them
        /// obligatory.
        /// </summary>
        public override bool HasNewerVersion( DataBaseHandler pHandler)
        {
            // Both arrays start empty, so a row that no longer exists leaves lRowidInDb at zero
            // length and it is compared as such.
            byte[] lRowidInDb = new byte[0];
            byte[] lRowidCheck = new byte[0];

            lRowidCheck = this.PRowid;

            DataTable lTable = new DataTable();
            DataHelper.AddNewColumn(lTable,"rowid",typeof(byte[]));
            // The command runs on the holder's PHandler, and the using block disposes the holder
            // once the table is filled.
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(lHolder.PHandler, "Select rowid From ABFRAGE where ABFRAGE_NR_INT=@pAbfrageNrInt");
                // Reading PAbfrageNrInt stores 0 first if the slot is null, so an entity with no
                // id queries row 0.
                DataBaseFactory.AddInputParameter(lCmd, lHolder.PHandler, "pAbfrageNrInt", SqlDbType.Int, -1, this.PAbfrageNrInt);
                DataBaseFactory.TranslateCommand(lHolder.PHandler, lCmd);
                ALCommandExecutorBase.FillDataTableForSqlCommand(lHolder.PHandler, lCmd, lTable);
            }
            // Only the first row is read; GetTableInfo declares rowid as a Timestamp column held
            // as byte[].
            if(lTable.Rows.Count > 0) lRowidInDb = (byte[]) lTable.Rows[0][0];

            // IGCompare.AssertEqual decides equality; any difference it reports, such as a rowid
            // changed by another save, makes the method return true.
            if(! IGCompare.AssertEqual(lRowidCheck, lRowidInDb))
            {
                return true;  
            }

            return false;
        }
        
        
        
        
        
        

        /// <summary>
        /// Writes the creation date straight to ERF_DATUM through the handler, because PErfDatum
        /// has no setter.
        /// </summary>
        public override void SetCDate( DataBaseHandler pHandler, System.DateTime pValue)
        {
            this.UpdateField(pHandler, "ERF_DATUM", pValue);
        }

        /// <summary>
        /// Writes MUTDATETIME the same way, because PMutdatetime has no setter.
        /// </summary>
        public override void SetMDate( DataBaseHandler pHandler, System.DateTime pValue)
        {
            this.UpdateField(pHandler, "MUTDATETIME", pValue);
        }
        
        public override string GetWhereClause()
        {
            return     "";
        }
        
        /// <summary>
        /// The list receives no elements, so the result is a zero-length object array.
        /// </summary>
        public object[] GetPKs()
        {
            ArrayList lList = new ArrayList()            ;
            return (object[])lList.ToArray(typeof(object));
        }
                
        public int Save(DataBaseHandler pHandler)
        {
          // When CheckBeforeSave fails, the method returns 0 before any branch is chosen.
          if (!this.CheckBeforeSave())
            return 0;

          // PIsToDelete is tested before PIsNew, so an entity flagged both ways takes the delete
          // branch; each branch only logs at WARN priority.
          if (this.PIsToDelete)
          {
            LoggerIG.Error(typeof(ALAbfrageBase), "delete is not implemented ", LoggerIG.Priority.WARN);
          }
          else if (this.PIsNew)
          {
            LoggerIG.Error(typeof(ALAbfrageBase), "insert is not implemented ", LoggerIG.Priority.WARN);
          }
          else
          {
            LoggerIG.Error(typeof(ALAbfrageBase), "update is not implemented ", LoggerIG.Priority.WARN);
          }

          // Every path returns 0, and no branch sends a command to the database.
          return 0;


        }
        
        public ALAbfrage CloneEntity(bool pIncludeVirtual)
        {
        // A new ALAbfrage is created, and the base copies the values into it, including virtual
        // columns when pIncludeVirtual is true.
        ALAbfrage lTarget = new ALAbfrage();
        base.CloneEntityBase(lTarget, pIncludeVirtual)        ;
        return lTarget;
        }
        

        public static IGCache GetIGCache()
        {
          // Lookup order: the cache on the TableInfo, then the global collection by entity type,
          // then a new TotalCache of size 500 for ALAbfrage and ALAbfrageSet.
          IGCache lCache = GetTableInfo().PIGCache;
          if (lCache == null)
          {
              // The cache found or created here is not assigned back to the TableInfo, so while
              // PIGCache is null every call repeats the collection lookup.
              lCache = IGCacheCollection.PInstance.GetCache(typeof(ALAbfrage));
              if (lCache == null)
              {
                  lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALAbfrage), typeof(ALAbfrageSet), IGCache.IGCacheTyp.TotalCache, 500, false);
              }
          }
          return lCache;
        }

          public override string GetIGCacheKey()
          {
            
            return null;
          }
        



        static TableInfo sTableInfo = null;
        public static TableInfo GetTableInfo()
        {
            // Built on first use, then the same static instance is returned on every later call.
            if (sTableInfo != null) return sTableInfo;
            TableInfo lTableInfo = new TableInfo("ABFRAGE", //TableName 
            typeof(ALAbfrage), 
            typeof(ALAbfrageSet), 
            "AL_", // VirtualColumn-Prefix 
            false, //IsTimeRelevant 
            false, // SupportsServerLink
            true); // TellsTheTruthWhenSayingHasNewerVersion

            ColumnInfoCollection lC = new ColumnInfoCollection();

            // The first argument is the slot index used by the matching property getter; the last
            // argument links each column back to lTableInfo.
            lC.Add(new ColumnInfo(0, "ABFRAGE_NR_INT", CPAbfrageNrInt, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAbfrageNrInt", "PColPAbfrageNrInt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(1, "ABFRAGEBEZ", CPAbfragebez, typeof(string), typeof(string), SqlDbType.VarChar, 254, -1, "", 254, "PColCAbfragebez", "PColPAbfragebez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(2, "WINDOW_NAME", CPWindowName, typeof(string), typeof(string), SqlDbType.VarChar, 254, -1, "", 254, "PColCWindowName", "PColPWindowName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(3, "ERFASS_USER", CPErfassUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfassUser", "PColPErfassUser", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(4, "MANDANT", CPMandant, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandant", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(5, "MODUL", CPModul, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModul", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            // Virtual column for the formatted date; it reuses slot 6 of MUTDATETIME and differs
            // from it in several of the flag arguments.
            lC.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(7, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            // Virtual name column reusing slot 7 of MUT_USER, in line with PMutUserNameVorname
            // being computed from PMutUser.
            lC.Add(new ColumnInfo(7, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(9, "DEFAULT_JN", CPDefaultJn, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCDefaultJn", "PColPDefaultJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(10, "AUTO_SUCHEN_JN", CPAutoSuchenJn, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAutoSuchenJn", "PColPAutoSuchenJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(11, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(11, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(12, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(12, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(13, "ABFRAGE_NR_GLOB", CPAbfrageNrGlob, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAbfrageNrGlob", "PColPAbfrageNrGlob", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            // The rowid is a SQL Server timestamp held as byte[]; HasNewerVersion reads it to
            // detect changes.
            lC.Add(new ColumnInfo(14, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
            lC.Add(new ColumnInfo(15, "MANDANT_UEBERGREIF", CPMandantUebergreif, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandantUebergreif", "PColPMandantUebergreif", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));

            // Stays empty, so no foreign keys are declared for ABFRAGE.
            FKInfoCollection lFK = new FKInfoCollection();


            lTableInfo.PColumnInfos = lC;
            lTableInfo.PFKInfos = lFK;
            // The same handler type HasNewerVersion passes to DBHandlerHolder as its second
            // argument.
            lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
            sTableInfo = lTableInfo;
            return sTableInfo;
        }

        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            try
            {
                // Any exception from the lookup is swallowed, so null means either that no column
                // matched or that the lookup failed.
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch
            {
                return null;
            }
        }

        public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            try
            {
                // Same behavior as GetColumnInfoForProperty, but it searches by database column
                // name.
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch
            {
                return null;
            }
        }

        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
            DataTable lTable = null;
            // The schema is filled only when the table is added here; an existing ABFRAGE table is
            // returned unchanged and pPrefix is ignored.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                lTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableAbfrage(lTable, pPrefix);
            } 
            lTable = pDataSet.Tables[CTableName];
        
            return lTable;
        }
        #endregion
      }
}
