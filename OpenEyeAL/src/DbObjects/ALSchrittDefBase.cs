/*
 * Maps rows of the SCHRITT_DEF table to an entity that keeps its values in twenty indexed slots.
 * Typed properties store a default on first read, and read-only properties derive formatted dates
 * and user names. Static GetAll and GetById read through one shared per-type cache, keyed either
 * by "GetAll" or by the SCHR_DEF_NR, MANDANT and MODUL values, and cache only loads made without a
 * column subset. Save chooses delete, insert or update from the entity's flags; each path calls an
 * ALe0059 stored procedure and throws when its return value is zero or less. On success it updates
 * the cache, the journal key and the database events. Insert and update then reread the server-set
 * date, user and rowid columns, and the rowid feeds HasNewerVersion, updates and deletes.
 */
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using System.Data;
using System.Collections;
using System.Text.RegularExpressions;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  /// <summary>
  /// Base entity class for Janus interface SCHRITT_DEF
  /// </summary>
  [Serializable()]
  public class ALSchrittDefBase : Entity, IConcurrentEntity, IEntity
  {
    /// <summary>
    /// used for multilingual
    /// </summary>
    public const string txtMarkenPrefix = "";

    #region Constants

    /// <summary>
    /// Table name used as the DataTable name in the sets built by GetAll, GetById and FillSchema,
    /// in the UPDATE text of UpdateField, and as the counter name passed to ALNummerator on insert.
    /// </summary>
    public const string CTableName = "SCHRITT_DEF";

    /// <summary>
    /// The string constants from here on hold property names, including the read-only
    /// formatted-date and user-name properties, so column lookups such as GetColumnInfoForProperty
    /// can be called without literal strings.
    /// </summary>
    public const string CPRowIndex = "PRowIndex";
    public const string CPSchrDefNrKey = "PSchrDefNrKey";
    public const string CPObjTypNr = "PObjTypNr";
    public const string CPTextNr = "PTextNr";
    public const string CPPrio = "PPrio";
    public const string CPArtNr = "PArtNr";
    public const string CPAllocateNr = "PAllocateNr";
    public const string CPErfDatum = "PErfDatum";
    public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
    public const string CPErfUser = "PErfUser";
    public const string CPErfUserNameVorname = "PErfUserNameVorname";
    public const string CPMandantKey = "PMandantKey";
    public const string CPModulKey = "PModulKey";
    public const string CPMutdatetime = "PMutdatetime";
    public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
    public const string CPMutUser = "PMutUser";
    public const string CPMutUserNameVorname = "PMutUserNameVorname";
    public const string CPMandHerk = "PMandHerk";
    public const string CPNrExt = "PNrExt";
    public const string CPTextNrFeld1 = "PTextNrFeld1";
    public const string CPTextNrFeld2 = "PTextNrFeld2";
    public const string CPTextNrFeld3 = "PTextNrFeld3";
    public const string CPTextNrFeld4 = "PTextNrFeld4";
    public const string CPPrioSa = "PPrioSa";
    public const string CPRowid = "PRowid";

    /// <summary>
    /// Number of stored value slots; the indexed properties below use slots 0 through 19, so this
    /// must stay one more than the highest slot index used.
    /// </summary>
    public const int CColumnCount = 20;
    #endregion

    ///<summary>
    /// for deserialization
    /// </summary>
    protected ALSchrittDefBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
    {
    }

    ///<summary>
    /// constructor 
    /// </summary>
    protected ALSchrittDefBase()
    {
      // Gives the base class the slot count on normal construction; the deserialization
      // constructor only calls the base constructor and does not assign this.
      ObjectData = CColumnCount;
    }

    #region Properties

    /// <summary>
    /// PEntityType
    /// </summary>
    public static Type PEntityType
    {
      // Returns the derived ALSchrittDef type rather than this base type, the same type that
      // GetTableInfo and GetIGCache register.
      get { return typeof(ALSchrittDef); }
    }

    ///<summary>
    /// get IGCache object from entity 
    /// </summary>
    public override IGCache PIGCache
    {
      get
      {
        // Forwards to the static GetIGCache, so instance access and the static GetAll and GetById
        // paths work on the same cache object.
        return GetIGCache();
      }
    }

    ///<summary>
    /// get TableInfo object from entity 
    /// </summary>
    public override Entity.TableInfo PTableInfo
    {
      get
      {
        // Forwards to the static GetTableInfo, which builds the metadata once and afterwards
        // returns the stored instance.
        return GetTableInfo();
      }
    }

    ///<summary>
    /// textmarkenprefix of entity (for internationalization)
    /// </summary>
    public override string PTextmarkenPrefix
    {
      get
      {
        return txtMarkenPrefix;
      }
    }

    ///<summary>
    /// PJournalKeyInterface
    /// </summary>
    public override JournalKeyInterface PJournalKeyInterface
    {
      get
      {
        // The getter never returns null: an unset or null-assigned value is replaced by a new
        // JournalKeyInterface on the next read.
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

    ///<summary>
    /// PIGKeyBase
    /// </summary>
    public override IGKeyBase PIGKeyBase
    {
      get
      {
        // Plain backing-field access with no default; the value stays null until a caller assigns
        // one.
        return igKeyBase;
      }
      set
      {
        igKeyBase = value;
      }
    }
    private JournalKeyInterface journalKeyInterface = null;
    private IGKeyBase igKeyBase = null;

    /// <summary>
    /// PErfDatumDateFormat
    /// </summary>
    public string PErfDatumDateFormat
    {
      // The backing field is static, so setting this format on one entity changes it for every
      // ALSchrittDef instance and for all later PErfDatumFormattedStringDate reads.
      get{return perfdatumDateFormat;}
      set{perfdatumDateFormat = value;}
    }

    /// <summary>
    /// PMutdatetimeDateFormat
    /// </summary>
    public string PMutdatetimeDateFormat
    {
      // Also backed by a static field, so a change here applies to PMutdatetimeFormattedStringDate
      // on every instance.
      get{return pmutdatetimeDateFormat;}
      set{pmutdatetimeDateFormat = value;}
    }

    /// <summary>
    /// PSchrDefNrKey
    /// </summary>
    public int PSchrDefNrKey
    {
      get
      {
        // A null slot is first set to 0 through the setter, because casting a null or DBNull slot
        // value to int would throw; after the first read the slot holds 0.
        if (IsNull(0)) PSchrDefNrKey = 0;
        return (int) this[0];
      }
      // Part of the three-column key; Insert overwrites it with the next ALNummerator number
      // unless disableNumerator is set.
      set {SetValue(0, value);}
    }

    /// <summary>
    /// PObjTypNr
    /// </summary>
    public int PObjTypNr
    {
      get
      {
        if (IsNull(1)) PObjTypNr = 0;
        return (int) this[1];
      }
      set {SetValue(1, value);}
    }

    /// <summary>
    /// PTextNr
    /// </summary>
    public int PTextNr
    {
      get
      {
        if (IsNull(2)) PTextNr = 0;
        return (int) this[2];
      }
      set {SetValue(2, value);}
    }

    /// <summary>
    /// PPrio
    /// </summary>
    public int PPrio
    {
      get
      {
        // Unlike most int properties here, this one tests IsFilled rather than IsNull before
        // storing the default 0.
        if (!IsFilled(3)) PPrio = 0;
        return (int) this[3];
      }
      set {SetValue(3, value);}
    }

    /// <summary>
    /// PArtNr
    /// </summary>
    public int PArtNr
    {
      get
      {
        if (IsNull(4)) PArtNr = 0;
        return (int) this[4];
      }
      set {SetValue(4, value);}
    }

    /// <summary>
    /// PAllocateNr
    /// </summary>
    public int PAllocateNr
    {
      get
      {
        if (IsNull(5)) PAllocateNr = 0;
        return (int) this[5];
      }
      set {SetValue(5, value);}
    }

    /// <summary>
    /// PErfDatum
    /// </summary>
    public object PErfDatum
    {
      get
      {
        // There is no setter; in this class the slot is written by RefreshTimeStamp through the
        // base indexer. An unset date yields DBNull.Value, which is why the property type is
        // object rather than DateTime.
        if (IsNullDate(6)) return DBNull.Value;
        return (DateTime) this[6];
      }
    }

    /// <summary>
    /// PErfDatum
    /// </summary>
    public string PErfDatumFormattedStringDate
    {
      get
      {
        // Returns an empty string for a missing date; otherwise formats with the shared static
        // pattern and invariant culture, giving two-digit day, month, hour, minute and second and
        // a four-digit year, joined by dots, a space and colons.
        if (IsNull(PErfDatum)) return "";
        return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
      }
    }

    /// <summary>
    /// PErfUser
    /// </summary>
    public int PErfUser
    {
      get
      {
        // Tests IsFilled and defaults to -1 rather than 0; the setter passes false as SetValue's
        // third argument, as PMutUser and PRowid also do.
        if (!IsFilled(7)) PErfUser = -1;
        return (int) this[7];
      }
      set {SetValue(7, value, false);}
    }

    /// <summary>
    /// PErfUser
    /// </summary>
    public string PErfUserNameVorname
    {
      get
      {
        // Reading PErfUser may first store -1 in its slot; the name comes from the lookup result's
        // PBenutzerNameVorname, or is an empty string when the lookup returns null.
        UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
        if (lUserInfo != null)
        {
          return lUserInfo.PBenutzerNameVorname;
        }else{
          return "";
        }
      }
    }
    /// <summary>
    /// PMandantKey
    /// </summary>
    public int PMandantKey
    {
      get
      {
        // When unset, the key defaults to the current login's PMandant, so a new entity saved
        // without setting it is written under that login's value.
        if (!IsFilled(8)) PMandantKey = LoginUser.PUserInfo.PMandant;
        return (int) this[8];
      }
      set {SetValue(8, value);}
    }

    /// <summary>
    /// PModulKey
    /// </summary>
    public int PModulKey
    {
      get
      {
        // Same default rule as PMandantKey, taking PModul from the current login.
        if (!IsFilled(9)) PModulKey = LoginUser.PUserInfo.PModul;
        return (int) this[9];
      }
      set {SetValue(9, value);}
    }

    /// <summary>
    /// PMutdatetime
    /// </summary>
    public object PMutdatetime
    {
      get
      {
        // Same as PErfDatum for slot 10: no setter, DBNull.Value when unset, and refreshed from
        // the server after insert and update.
        if (IsNullDate(10)) return DBNull.Value;
        return (DateTime) this[10];
      }
    }

    /// <summary>
    /// PMutdatetime
    /// </summary>
    public string PMutdatetimeFormattedStringDate
    {
      get
      {
        // Empty string for a missing value, otherwise the shared static pattern with invariant
        // culture.
        if (IsNull(PMutdatetime)) return "";
        return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
      }
    }

    /// <summary>
    /// PMutUser
    /// </summary>
    public int PMutUser
    {
      get
      {
        // Defaults to -1 when unset; SaveChanges sends the current user ID in this column's
        // position rather than this value.
        if (!IsFilled(11)) PMutUser = -1;
        return (int) this[11];
      }
      set {SetValue(11, value, false);}
    }

    /// <summary>
    /// PMutUser
    /// </summary>
    public string PMutUserNameVorname
    {
      get
      {
        // Same lookup as PErfUserNameVorname, using PMutUser and falling back to an empty string.
        UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
        if (lUserInfo != null)
        {
          return lUserInfo.PBenutzerNameVorname;
        }else{
          return "";
        }
      }
    }
    /// <summary>
    /// PMandHerk
    /// </summary>
    public int PMandHerk
    {
      get
      {
        // Defaults to the login's PMandant like PMandantKey, but it is not one of the three key
        // columns used in lookups and WHERE clauses.
        if (!IsFilled(12)) PMandHerk = LoginUser.PUserInfo.PMandant;
        return (int) this[12];
      }
      set {SetValue(12, value);}
    }

    /// <summary>
    /// PNrExt
    /// </summary>
    public int PNrExt
    {
      get
      {
        if (IsNull(13)) PNrExt = 0;
        return (int) this[13];
      }
      set {SetValue(13, value);}
    }

    /// <summary>
    /// PTextNrFeld1
    /// </summary>
    public int PTextNrFeld1
    {
      get
      {
        // The four TEXT_NR_FELD properties follow the same null-to-0 rule in slots 14 to 17.
        if (IsNull(14)) PTextNrFeld1 = 0;
        return (int) this[14];
      }
      set {SetValue(14, value);}
    }

    /// <summary>
    /// PTextNrFeld2
    /// </summary>
    public int PTextNrFeld2
    {
      get
      {
        if (IsNull(15)) PTextNrFeld2 = 0;
        return (int) this[15];
      }
      set {SetValue(15, value);}
    }

    /// <summary>
    /// PTextNrFeld3
    /// </summary>
    public int PTextNrFeld3
    {
      get
      {
        if (IsNull(16)) PTextNrFeld3 = 0;
        return (int) this[16];
      }
      set {SetValue(16, value);}
    }

    /// <summary>
    /// PTextNrFeld4
    /// </summary>
    public int PTextNrFeld4
    {
      get
      {
        if (IsNull(17)) PTextNrFeld4 = 0;
        return (int) this[17];
      }
      set {SetValue(17, value);}
    }

    /// <summary>
    /// PPrioSa
    /// </summary>
    public int PPrioSa
    {
      get
      {
        if (IsNull(18)) PPrioSa = 0;
        return (int) this[18];
      }
      set {SetValue(18, value);}
    }

    /// <summary>
    /// PRowid
    /// </summary>
    public byte[] PRowid
    {
      get
      {
        // A null slot becomes an empty byte array; HasNewerVersion, SaveChanges and Delete all use
        // this value, and RefreshTimeStamp replaces it with the server value after insert and
        // update.
        if (IsNull(19)) PRowid = new byte[0];
        return (byte[]) this[19];
      }
      set {SetValue(19, value, false);}
    }

    #endregion

    ///<summary>
    /// GetObjectData
    /// </summary>
    public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
    {
      // Only delegates to the base class; neither instance field declared here is added to pInfo.
      base.GetObjectData(pInfo, pContext);
    }

    #region Methods

    /// <summary>
    /// ClearCache  
    /// </summary>
    public static void ClearCache()
    {
      // Clears the shared cache that GetAll and GetById read from, so their next calls query the
      // database again.
      GetIGCache().Clear(false);
    }

    /// <summary>
    /// GetAll class method to select data into data structs
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    ///<param name="pSelectColumns">columns of select as String[]</param>
    ///<returns>ALSchrittDefSet typed set</returns>
    public static ALSchrittDefSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALSchrittDefBase), "GetAll ");

      // Fixed key, so every full GetAll call shares one cached set whatever handler is passed.
      string lCacheKey = "GetAll";
      ALSchrittDefSet lALSchrittDefSet = (ALSchrittDefSet) GetIGCache().GetSet(lCacheKey);

      if (lALSchrittDefSet == null)
      {
        LoggerIG.Perform(typeof(ALSchrittDefBase), "(uncached) GetAll ", LoggerIG.Priority.MEDIUM);
        // On a miss, builds an empty typed set with the SCHRITT_DEF schema for ALe0059GetAll to
        // fill; the set it returns replaces the local one.
        lALSchrittDefSet = new ALSchrittDefSet();
        lALSchrittDefSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTableSchrittDef(lALSchrittDefSet.PTable, "");
        lALSchrittDefSet = (ALSchrittDefSet) ALStoredProcCallBase.ALe0059GetAll(pHandler, lALSchrittDefSet.PTable, pSelectColumns);

        // Only loads with no column subset are cached, so a set with only some columns is never
        // returned to a later full GetAll call.
        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
        {
          // AddSet's return value is used instead of the local set, so callers get whichever
          // instance the cache keeps under the key.
          lALSchrittDefSet = (ALSchrittDefSet) GetIGCache().AddSet(lCacheKey, lALSchrittDefSet);
        }
      }else{                                         
        LoggerIG.Perform(typeof(ALSchrittDefBase), "(cached) get GetAll ", LoggerIG.Priority.MEDIUM);
      }

      LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "GetAll aSet.PCount: {0}", lALSchrittDefSet.PCount);

      return lALSchrittDefSet;
    }
  
    /// <summary>
    /// GetById class method to return data by table keys
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    /// <param name="pSchrDefNr">Key: pSchrDefNr</param>
    ///<param name="pSelectColumns">columns of select as String[]</param>
    ///<returns>ALSchrittDef</returns>
    public static ALSchrittDef GetById(DataBaseHandler pHandler, 
                     int pSchrDefNr, 
                     params string[] pSelectColumns)
    {
      // Takes PMandant and PModul from the current login, so the same pSchrDefNr can resolve to
      // different rows for different logins.
      return GetById(pHandler, pSchrDefNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
    }

    /// <summary>
    /// GetById class method to return data by table keys
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    /// <param name="pSchrDefNr">Key: pSchrDefNr</param>
    ///<param name="pMandant">Key: pMandant</param>
    ///<param name="pModul">Key: pModul</param>
    ///<param name="pSelectColumns">columns of select as String[]</param>
    ///<returns>ALSchrittDef</returns>
    public static ALSchrittDef GetById(DataBaseHandler pHandler, 
                     int pSchrDefNr, 
                     int pMandant, 
                     int pModul, 
                     params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALSchrittDefBase), "GetById ");

      // Same format as GetIGCacheKey: the three key values joined by underscores, in the order
      // SCHR_DEF_NR, MANDANT, MODUL.
      string lCacheKey = GetString(pSchrDefNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
      ALSchrittDef lALSchrittDef = (ALSchrittDef) GetIGCache().GetEntity(lCacheKey);

      // A null entity whose key is present means an earlier lookup stored a miss; that case takes
      // the else branch and returns null without querying again.
      if (lALSchrittDef == null && !GetIGCache().ContainsEntityKey(lCacheKey))
      {
        // When the cache reports PAllDone, no query runs and lALSchrittDef stays null.
        if (!GetIGCache().PAllDone)
        {
          LoggerIG.Perform(typeof(ALSchrittDefBase), "(uncached) GetById pSchrDefNr: {0},pMandant: {1},pModul: {2}", pSchrDefNr, pMandant, pModul);
        
          ALSchrittDefSet lALSchrittDefSet = new ALSchrittDefSet();
          lALSchrittDefSet.Tables.Add(ALSchrittDefBase.CTableName);
          ALDataSetHelper.FillSchemaForTableSchrittDef(lALSchrittDefSet.PTable, "");
          lALSchrittDefSet = (ALSchrittDefSet) ALStoredProcCallBase.ALe0059GetById(pHandler, lALSchrittDefSet.PTable, 
                                                   pSchrDefNr, 
                                                   pMandant, 
                                                   pModul, 
                                                   pSelectColumns);
          // The entity is taken from the first row of the filled set.
          lALSchrittDef = lALSchrittDefSet.GetEntity(0);
        }
        // As in GetAll, the result is cached only when no column subset was requested; the value
        // passed can be null when the PAllDone branch skipped the query, which is what the key
        // check above later relies on.
        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
        {
          lALSchrittDef = (ALSchrittDef) GetIGCache().AddEntity(lCacheKey, lALSchrittDef);
        }
      }else{                                         
        LoggerIG.Perform(typeof(ALSchrittDefBase), "(cached) GetById: pSchrDefNr: {0},pMandant: {1},pModul: {2}", pSchrDefNr, pMandant, pModul);
      }

      LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "GetById ");

      return lALSchrittDef;
    }
    /// <summary>
    /// HasNewerVersion
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    /// <returns></returns>
    public override bool HasNewerVersion(DataBaseHandler pHandler)
    {
      // Both arrays start empty, and reading PRowid stores an empty array if the slot is null;
      // when no database row matches, lRowIDDB stays empty and is compared as such.
      byte[] lRowIDDB = new byte[0];
      byte[] lRowIDMy = new byte[0];
      lRowIDMy = PRowid;
      // Selects only rowid for the row with this entity's three key values; keys 12, 3 and 7 give
      // a condition ending in "SCHR_DEF_NR=12 and MANDANT=3 and MODUL=7".
      string lSelect = "Select rowid From SCHRITT_DEF where SCHR_DEF_NR=" +  
        PSchrDefNrKey +
        " and MANDANT=" +  
        PMandantKey +
        " and MODUL=" +  
        PModulKey;
      DataTable lTable = new DataTable();
      // The single column is typed byte[] before filling, so the first cell can be cast to byte[]
      // afterwards.
      DataHelper.AddNewColumn(lTable, "rowid", typeof(byte[]));
      ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSelect, lTable);
      if (lTable.Rows.Count > 0)
      {
        lRowIDDB = (byte[])lTable.Rows[0][0];
      }
      // Any difference between the local and the stored rowid is reported as a newer version.
      if (!IGCompare.AssertEqual(lRowIDMy, lRowIDDB))
      {
        return true;
      }
      return false; //no newer versions
    }

    /// <summary>
    /// SetCDate
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    /// <param name="pValue"></param>
    public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
    {
      // Writes ERF_DATUM straight to the table through UpdateField, bypassing the stored-procedure
      // update and leaving the local PErfDatum slot unchanged.
      UpdateField(pHandler, "ERF_DATUM", pValue);
    }

    /// <summary>
    /// SetMDate
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    /// <param name="pValue"></param>
    public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
    {
      // Writes MUTDATETIME the same way; the local PMutdatetime slot is not updated.
      UpdateField(pHandler, "MUTDATETIME", pValue);
    }

    /// <summary>
    /// UpdateField
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    /// <param name="pFieldName"></param>
    /// <param name="pValue"></param>
    public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
    {
      // The field name is formatted directly into the statement text and reused as the parameter
      // name, so a non-empty name must consist only of letters, digits and underscores:
      // "ERF_DATUM" passes, while "ERF DATUM" or "A;B" throw ArgumentException.
      if (!string.IsNullOrEmpty(pFieldName) && !Regex.IsMatch(pFieldName, "^[A-Za-z0-9_]+$"))
      {
        throw new ArgumentException("Invalid field name", "pFieldName");
      }
      DataBaseHandler lALDataBaseHandlerH = pHandler;
      // With no handler, a new ALDataBaseHandler opens its own transaction here and commits it at
      // the end; a handler passed in by the caller is used as it is, and its transaction is left
      // to the caller.
      if (lALDataBaseHandlerH == null) {
        lALDataBaseHandlerH = new ALDataBaseHandler();
        lALDataBaseHandlerH.BeginTransaction();
      }
      // For pFieldName ERF_DATUM the text becomes "Update " plus the GetDBO prefix plus
      // "SCHRITT_DEF SET ERF_DATUM=@ERF_DATUM WHERE SCHR_DEF_NR=@SCHR_DEF_NR AND MANDANT=@MANDANT
      // AND MODUL=@MODUL".
      string lSqlString = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(lALDataBaseHandlerH), CTableName, pFieldName, "SCHR_DEF_NR=@SCHR_DEF_NR AND MANDANT=@MANDANT AND MODUL=@MODUL");
      IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lALDataBaseHandlerH, lSqlString);
      // Key values come from the properties, so reading them may first store defaults: 0 for
      // PSchrDefNrKey and the login's values for PMandantKey and PModulKey.
      DataBaseFactory.AddParameter(lCommand, lALDataBaseHandlerH, "SCHR_DEF_NR", PSchrDefNrKey, false);
      DataBaseFactory.AddParameter(lCommand, lALDataBaseHandlerH, "MANDANT", PMandantKey, false);
      DataBaseFactory.AddParameter(lCommand, lALDataBaseHandlerH, "MODUL", PModulKey, false);
      DataBaseFactory.AddParameter(lCommand, lALDataBaseHandlerH, pFieldName, pValue, false);
      ALCommandExecutorBase.ExecuteSqlCommand(lALDataBaseHandlerH, lCommand);
      // Commits only the handler created in this method.
      if (pHandler == null) {
        lALDataBaseHandlerH.Commit();
      }
    }

    /// <summary>
    /// GetWhereClause
    /// </summary>
    /// <returns></returns>
    public override string GetWhereClause()
    {
      // Starts with a space and the keyword so it can be appended directly; keys 12, 3 and 7 give
      // " where SCHR_DEF_NR=12 and MANDANT=3 and MODUL=7".
      return " where SCHR_DEF_NR=" + PSchrDefNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
    }

    /// <summary>
    /// GetPKs
    /// </summary>
    /// <returns></returns>
    public object[] GetPKs()
    {
      // Keys are returned in the order SCHR_DEF_NR, MANDANT, MODUL, the same order used by
      // GetById, the cache key and the WHERE clauses.
      ArrayList lResult = new ArrayList();
      lResult.Add(PSchrDefNrKey);
      lResult.Add(PMandantKey);
      lResult.Add(PModulKey);
      return (object[])lResult.ToArray(typeof(object));
    }
    /// <summary>
    /// Save
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// Returns 1 (entity saved), 0 (entity not saved) or -1 (error)
    /// </summary>
    /// <returns></returns>
    public int Save(DataBaseHandler pHandler)
    {
      // Returns 0 without touching the database when CheckBeforeSave rejects the entity.
      if (!CheckBeforeSave())
      {
        return 0;
      }
      // The delete flag is checked before PIsNew, so an entity flagged for deletion takes the
      // Delete path even when it is new.
      if (PIsToDelete)
      {
        return Delete(pHandler);
      }
      if (PIsNew)
      {
        return Insert(pHandler);
      }
      object[] lState = new object[]
      {
        PSchrDefNrKey, 
        PObjTypNr, 
        PTextNr, 
        PPrio, 
        PArtNr, 
        PAllocateNr, 
        PErfDatum, 
        PErfUser, 
        PMandantKey, 
        PModulKey, 
        PMutdatetime, 
        PMutUser, 
        PMandHerk, 
        PNrExt, 
        PTextNrFeld1, 
        PTextNrFeld2, 
        PTextNrFeld3, 
        PTextNrFeld4, 
        PPrioSa, 
        PRowid, 
      };

      // An existing entity that has not changed is not written; Save then logs at low priority and
      // returns 0.
      if (PIsDirty)
      {
        return SaveChanges(pHandler);
      }
      LoggerIG.Debug(typeof(ALSchrittDefBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);
      return 0;
    }

    /// <summary>
    /// Insert
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    private int Insert(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALSchrittDefBase), "Insert ");

      // Unless disableNumerator is set, any value already in PSchrDefNrKey is replaced by the next
      // number ALNummerator gives for the SCHRITT_DEF name, using the same handler.
      if (!disableNumerator)
      {
        PSchrDefNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
      }

      // Arguments follow the column order without the two date columns and rowid; the current
      // PUserInfo.PBenutzerID fills both the ERF_USER and the MUT_USER positions, and the
      // server-set values come back through RefreshTimeStamp.
      int lRetVal = ALStoredProcCallBase.ALe0059Create(pHandler, 
        PSchrDefNrKey, 
        PObjTypNr, 
        PTextNr, 
        PPrio, 
        PArtNr, 
        PAllocateNr, 
        PUserInfo.PBenutzerID, 
        PMandantKey, 
        PModulKey, 
        PUserInfo.PBenutzerID, 
        PMandHerk, 
        PNrExt, 
        PTextNrFeld1, 
        PTextNrFeld2, 
        PTextNrFeld3, 
        PTextNrFeld4, 
        PPrioSa);
      
      // A return value of zero or less counts as failure: the cache is told of the error, the
      // timing is closed and an exception with the IC_CouldNotInsert resource text is thrown,
      // leaving PIsNew and PIsDirty unchanged.
      if (lRetVal <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "Insert ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
      }
      // Reloads the server-set columns before the cache and event listeners are notified, so they
      // receive the entity with its current rowid, date and user values.
      RefreshTimeStamp(pHandler);
      GetIGCache().EntityInserted(this);

      // Cleared only after success, so the next Save takes the update path, and only once
      // something has changed.
      PIsNew = false;
      PIsDirty = false;

      // The journal key is filled with ProcessTyp.New before the insert event is raised.
      FillJournalKeyInterface(ProcessTyp.New);

      IGDBEvents.EntityInserted(pHandler, this);

      LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "Insert ");
      return lRetVal;
    }

    /// <summary>
    /// SaveChanges
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    private int SaveChanges(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALSchrittDefBase), "SaveChanges ");

      // Unlike Insert, no ERF_USER value is sent; the current user ID goes in the MUT_USER
      // position and the local PRowid is passed last, so the procedure receives the row version
      // this entity last saw.
      int lRetVal = ALStoredProcCallBase.ALe0059Update(pHandler, 
        PSchrDefNrKey, 
        PObjTypNr, 
        PTextNr, 
        PPrio, 
        PArtNr, 
        PAllocateNr, 
        PMandantKey, 
        PModulKey, 
        PUserInfo.PBenutzerID, 
        PMandHerk, 
        PNrExt, 
        PTextNrFeld1, 
        PTextNrFeld2, 
        PTextNrFeld3, 
        PTextNrFeld4, 
        PPrioSa, 
        PRowid);

      // On failure PIsDirty stays set, so a later Save tries the update again; the exception
      // carries the IC_CouldNotUpdate resource text.
      if (lRetVal <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "Update ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
      }
      // Refreshes rowid, so the next update or delete sends the version just written.
      RefreshTimeStamp(pHandler);
      GetIGCache().EntityUpdated(this);

      PIsDirty = false;

      FillJournalKeyInterface(ProcessTyp.Change);

      IGDBEvents.EntityChanged(pHandler, this);

      LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "SaveChanges ");
      return lRetVal;
    }

    /// <summary>
    /// Delete
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    private int Delete(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALSchrittDefBase), "Delete ");
      // Only the three keys and the current PRowid are sent.
      int lRetVal =  ALStoredProcCallBase.ALe0059Delete(pHandler, 
        PSchrDefNrKey, 
        PMandantKey, 
        PModulKey, 
        PRowid);
      // Failure handling matches Insert and SaveChanges, with the IC_CouldNotDelete resource text.
      if (lRetVal <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "Delete ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
      }

      GetIGCache().EntityDeleted(this);

      // After a delete the entity counts as new and clean with its delete flag cleared, and
      // SetSaveProtected is called with ProtectReason.Deleted; no RefreshTimeStamp call follows on
      // this path.
      PIsNew = true;
      PIsDirty = false;
      PIsToDelete = false;
      SetSaveProtected(ProtectReason.Deleted);

      FillJournalKeyInterface(ProcessTyp.Delete);

      IGDBEvents.EntityDeleted(pHandler, this);

      LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "Delete ");
      return lRetVal;
    }

    /// <summary>
    /// RefreshTimeStamp
    /// <param name="pHandler">maintains the database connection and the transaction</param>
    /// </summary>
    private void RefreshTimeStamp(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALSchrittDefBase), "RefreshTimeStamp ");
      try
      {
        // A one-table DataSet with the ALe0059RefTime schema receives the procedure's result for
        // this entity's three keys.
        DataSet lRefreshTimeStampSchrittDefDataSet = new DataSet();
        lRefreshTimeStampSchrittDefDataSet.Tables.Add("RefreshTimeStampSchrittDef");
        ALDataSetHelper.FillSchemaForALe0059RefTime(lRefreshTimeStampSchrittDefDataSet.Tables[0], "");
        lRefreshTimeStampSchrittDefDataSet = ALStoredProcCallBase.ALe0059RefTime(pHandler, 
          lRefreshTimeStampSchrittDefDataSet.Tables[0], 
          PSchrDefNrKey, 
          PMandantKey, 
          PModulKey);

        // Result column order matters: columns 0 to 4 go to slots 6 (ERF_DATUM), 7 (ERF_USER), 10
        // (MUTDATETIME), 11 (MUT_USER) and 19 (rowid). Writing through the base indexer also
        // covers the date properties, which have no setters. An empty result makes Rows[0] throw,
        // and the finally block still closes the timing.
        base[6] = lRefreshTimeStampSchrittDefDataSet.Tables[0].Rows[0][0];
        base[7] = lRefreshTimeStampSchrittDefDataSet.Tables[0].Rows[0][1];
        base[10] = lRefreshTimeStampSchrittDefDataSet.Tables[0].Rows[0][2];
        base[11] = lRefreshTimeStampSchrittDefDataSet.Tables[0].Rows[0][3];
        base[19] = lRefreshTimeStampSchrittDefDataSet.Tables[0].Rows[0][4];
      }
      finally
      {
        LoggerIG.EndPerformance(typeof(ALSchrittDefBase), "RefreshTimeStamp ");
      }
    }

    /// <summary>
    /// CloneEntity
    /// </summary>
    public ALSchrittDef CloneEntity(bool pIncludeVirtual)
    {
      // Creates a fresh derived instance and lets CloneEntityBase copy into it, passing
      // pIncludeVirtual through unchanged.
      ALSchrittDef lALSchrittDef = new ALSchrittDef();

      base.CloneEntityBase(lALSchrittDef, pIncludeVirtual);

      return lALSchrittDef;
    }

    /// <summary>
    /// GetIGCache
    /// </summary>
    public static IGCache GetIGCache()
    {
      // Lookup runs in three steps: the cache held by the table info, then the collection's cache
      // for ALSchrittDef, and only if both are null a new Standard cache created with the
      // arguments shown.
      IGCache lIGCache = GetTableInfo().PIGCache;
      if (lIGCache == null)
      {
        lIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALSchrittDef));
        if (lIGCache == null)
        {
          lIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALSchrittDef), typeof(ALSchrittDefSet), IGCache.IGCacheTyp.Standard, 500, false);
        }
      }
      return lIGCache;
    }

    /// <summary>
    /// GetIGCacheKey
    /// </summary>
    public override string GetIGCacheKey()
    {
      // Matches the key format built in GetById, so entities from both paths use the same cache
      // key.
      return GetString(PSchrDefNrKey) + "_" + GetString(PMandantKey) + "_" + GetString(PModulKey);
    }

    /// <summary>
    /// GetTableInfo
    /// </summary>
    public static Entity.TableInfo GetTableInfo()
    {
      // Built on the first call and kept in the static sTableInfo; later calls return that same
      // object.
      if (sTableInfo != null)
      {
        return sTableInfo;
      }

      // Registers ALSchrittDef and ALSchrittDefSet under the table name with the "AL_" prefix and
      // the three flags as given.
      Entity.TableInfo lTableInfo = new Entity.TableInfo(CTableName, typeof(ALSchrittDef), typeof(ALSchrittDefSet), "AL_", true, false, false);
      Entity.ColumnInfoCollection lColumnInfos = new Entity.ColumnInfoCollection();
      // Each ColumnInfo gives the slot index, column name, property name, property type, stored
      // type, SqlDbType and a run of flags; the first flag is true only for SCHR_DEF_NR, MANDANT
      // and MODUL, the three columns used in every key lookup here.
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          0,
          "SCHR_DEF_NR",
          "PSchrDefNrKey",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCSchrDefNr",
          "PColPSchrDefNrKey",
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          1,
          "OBJ_TYP_NR",
          "PObjTypNr",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCObjTypNr",
          "PColPObjTypNr",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          2,
          "TEXT_NR",
          "PTextNr",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCTextNr",
          "PColPTextNr",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          3,
          "PRIO",
          "PPrio",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCPrio",
          "PColPPrio",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          4,
          "ART_NR",
          "PArtNr",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCArtNr",
          "PColPArtNr",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          5,
          "ALLOCATE_NR",
          "PAllocateNr",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCAllocateNr",
          "PColPAllocateNr",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      // ERF_DATUM is the only real column with the sixth flag set, and MUTDATETIME the only one
      // with the seventh; ERF_USER uses the fourth and MUT_USER the fifth.
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          6,
          "ERF_DATUM",
          "PErfDatum",
          typeof(System.Object),
          typeof(System.DateTime),
          SqlDbType.DateTime,
          -1,
          -1,
          "",
          -1,
          "PColCErfDatum",
          "PColPErfDatum",
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      // A derived entry sharing slot 6 with ERF_DATUM: it maps the string property
      // PErfDatumFormattedStringDate onto the same stored DateTime and sets extra flags that real
      // columns leave false. The user-name and MUTDATETIME entries follow the same pattern on
      // slots 7, 10 and 11, giving 24 entries for 20 slots.
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          6,
          "ErfDatumFormattedStringDate",
          "PErfDatumFormattedStringDate",
          typeof(System.String),
          typeof(System.DateTime),
          SqlDbType.DateTime,
          -1,
          -1,
          "",
          -1,
          "PColCErfDatumFormattedStringDate",
          "PColPErfDatumFormattedStringDate",
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          7,
          "ERF_USER",
          "PErfUser",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCErfUser",
          "PColPErfUser",
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          7,
          "ErfUserNameVorname",
          "PErfUserNameVorname",
          typeof(System.String),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          -1,
          "PColCErfUserNameVorname",
          "PColPErfUserNameVorname",
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          8,
          "MANDANT",
          "PMandantKey",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCMandant",
          "PColPMandantKey",
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          9,
          "MODUL",
          "PModulKey",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCModul",
          "PColPModulKey",
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          10,
          "MUTDATETIME",
          "PMutdatetime",
          typeof(System.Object),
          typeof(System.DateTime),
          SqlDbType.DateTime,
          -1,
          -1,
          "",
          -1,
          "PColCMutdatetime",
          "PColPMutdatetime",
          false,
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          10,
          "MutdatetimeFormattedStringDate",
          "PMutdatetimeFormattedStringDate",
          typeof(System.String),
          typeof(System.DateTime),
          SqlDbType.DateTime,
          -1,
          -1,
          "",
          -1,
          "PColCMutdatetimeFormattedStringDate",
          "PColPMutdatetimeFormattedStringDate",
          false,
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          11,
          "MUT_USER",
          "PMutUser",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCMutUser",
          "PColPMutUser",
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          11,
          "MutUserNameVorname",
          "PMutUserNameVorname",
          typeof(System.String),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          -1,
          "PColCMutUserNameVorname",
          "PColPMutUserNameVorname",
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          12,
          "MAND_HERK",
          "PMandHerk",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCMandHerk",
          "PColPMandHerk",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          13,
          "NR_EXT",
          "PNrExt",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCNrExt",
          "PColPNrExt",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          14,
          "TEXT_NR_FELD1",
          "PTextNrFeld1",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCTextNrFeld1",
          "PColPTextNrFeld1",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          15,
          "TEXT_NR_FELD2",
          "PTextNrFeld2",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCTextNrFeld2",
          "PColPTextNrFeld2",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          16,
          "TEXT_NR_FELD3",
          "PTextNrFeld3",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCTextNrFeld3",
          "PColPTextNrFeld3",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          17,
          "TEXT_NR_FELD4",
          "PTextNrFeld4",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCTextNrFeld4",
          "PColPTextNrFeld4",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          18,
          "PRIO_SA",
          "PPrioSa",
          typeof(System.Int32),
          typeof(System.Int32),
          SqlDbType.Int,
          -1,
          -1,
          "",
          10,
          "PColCPrioSa",
          "PColPPrioSa",
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      // rowid is the only column typed SqlDbType.Timestamp and the only one with the second flag
      // set; its byte-array value is what HasNewerVersion compares and what SaveChanges and Delete
      // send.
      lColumnInfos.Add(
        new Entity.ColumnInfo(
          19,
          "rowid",
          "PRowid",
          typeof(System.Byte[]),
          typeof(System.Byte[]),
          SqlDbType.Timestamp,
          -1,
          -1,
          "",
          -1,
          "PColCRowid",
          "PColPRowid",
          false,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          lTableInfo)
      );
      // No foreign keys are registered, so the collection is assigned empty.
      Entity.FKInfoCollection lFKInfos = new Entity.FKInfoCollection();
      lTableInfo.PColumnInfos = lColumnInfos;
      lTableInfo.PFKInfos = lFKInfos;
      // Names ALDataBaseHandler, the same handler class that UpdateField creates when it is given
      // none.
      lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

      // Stored only after all column entries and collections are assigned, so the returned object
      // is complete.
      sTableInfo = lTableInfo;
      return sTableInfo;
    }
    public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
    {
      try
      {
        // Any exception from the lookup, including one thrown while building the table info, is
        // caught and reported as null.
        return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
      }
      catch
      {
        return null;
      }
    }
    public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
    {
      try
      {
        // Matches by database column name, for example "SCHR_DEF_NR" rather than "PSchrDefNrKey";
        // the derived entries are found under names such as "ErfDatumFormattedStringDate".
        return GetTableInfo().PColumnInfos.Find(pColumnName);
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// FillSchema
    /// </summary>
    /// <param name="pDataSet">DataSet to which should be aded</param>
    /// <param name="pPrefix">prefix passed on to the schema</param>
    public static DataTable FillSchema(DataSet pDataSet , string pPrefix)
    {
      DataTable lTable = null;
      // Adds and shapes the table only when the DataSet has none named SCHRITT_DEF; an existing
      // table is returned with its current schema, and pPrefix is then not applied.
      if (!pDataSet.Tables.Contains(CTableName))
      {
        lTable = pDataSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTableSchrittDef(lTable, pPrefix);
      }
      lTable = pDataSet.Tables[CTableName];
      return lTable;
    }
    #endregion

    /// <summary>
    /// Holds the TableInfo built by GetTableInfo; it stays null until the first call.
    /// </summary>
    private static Entity.TableInfo sTableInfo = null;
    /// <summary>
    /// Shared format for PErfDatumFormattedStringDate; changing it through PErfDatumDateFormat on
    /// any instance affects all instances.
    /// </summary>
    private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
    /// <summary>
    /// Shared format for PMutdatetimeFormattedStringDate, changed through PMutdatetimeDateFormat in
    /// the same class-wide way.
    /// </summary>
    private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
  }
}
#pragma warning restore 1591
