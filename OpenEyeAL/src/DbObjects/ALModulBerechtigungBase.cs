/*
 * Maps one row of the MODUL_BERECHTIGUNG table onto an Entity whose slots 0 to 10 hold the rowid,
 * the key parts MANDANT, MODUL and MB_NR, a flag, a function number and the audit columns. GetAll
 * and GetById read through one shared IGCache per entity type and fall back to the ALe0066 stored
 * procedures on a miss. They store results in that cache only when no column subset was requested.
 * Save sends the entity to Delete, Insert or SaveChanges based on its flags. After a successful
 * write, those methods reload the rowid and audit fields from the database, tell the cache, reset
 * the flags, fill the journal interface and raise an IGDBEvents notification. GetTableInfo builds
 * the column metadata once into a static field, and GetIGCache and the instance properties
 * PTableInfo and PIGCache all reach it through that field.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Globalization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  /// <summary>
  /// Holds the generated persistence logic for ALModulBerechtigung; PEntityType, GetIGCache,
  /// GetTableInfo and CloneEntity all name the derived type, so instances and cache entries are of
  /// that type, not of this base.
  /// </summary>
  public class ALModulBerechtigungBase : Ch.Norrolix.DBLayer.Entity, IConcurrentEntity, IEntity
  {
    public const string txtMarkenPrefix = "";

    #region Table and Columns
    public const string CTableName = "MODUL_BERECHTIGUNG";
   
    /// <summary>
    /// Property-name constants; GetTableInfo passes them to its ColumnInfo entries, and the
    /// FormattedStringDate and NameVorname names share the slot index of the column they are
    /// derived from.
    /// </summary>
    public const string CPRowIndex = "PRowIndex";
    public const string CPRowid = "PRowid";
    public const string CPMandantKey = "PMandantKey";
    public const string CPModulKey = "PModulKey";
    public const string CPMbNrKey = "PMbNrKey";
    public const string CPMbFlag = "PMbFlag";
    public const string CPFunkNr = "PFunkNr";
  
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
    /// Number of data slots (indexes 0 to 10 used by the properties and RefreshTimeStamp); adding a
    /// stored column means raising this and extending GetTableInfo.
    /// </summary>
    public const int CColumnCount = 11;

    #endregion Table and Columns

    #region IG Members
    /// <summary>
    /// Created on first read through PJournalKeyInterface.
    /// </summary>
    private JournalKeyInterface journalKeyInterface = null;
    /// <summary>
    /// Has no default and is only reached through PIGKeyBase, so it stays null until a caller
    /// assigns it.
    /// </summary>
    private IGKeyBase igKeyBase = null;
    #endregion IG Members

    #region Constructors
    protected ALModulBerechtigungBase()
    {
      
      // Hands CColumnCount to ObjectData, matching the 11 slot indexes 0 to 10 that the properties
      // below read and write.
      this.ObjectData = CColumnCount;
    
    }

    /// <summary>
    /// Serialization constructor; it adds nothing to the base, just as GetObjectData only calls the
    /// base.
    /// </summary>
    protected ALModulBerechtigungBase(SerializationInfo pInfo, StreamingContext pContext)
      : base(pInfo, pContext)
    {
    }
    #endregion Constructors

    #region PメEntityType
    public static Type PEntityType
    {
      get
      {
        // Returns the derived entity type rather than this base class.
        return typeof(ALModulBerechtigung);
      }
    }
    #endregion PメEntityType

    #region PメIGCache
    public override IGCache PIGCache
    {
      get
      {
        // Delegates to the static GetIGCache so instance and static code share one cache.
        return ALModulBerechtigung.GetIGCache();
      }
    }
    #endregion PメIGCache

    #region PメTableInfo
    public override Entity.TableInfo PTableInfo
    {
      get
      {
        // Delegates to the static GetTableInfo, so every instance sees the same metadata object.
        return ALModulBerechtigung.GetTableInfo();
      }
    }
    #endregion PメTableInfo

    #region PメTextmarkenPrefix
    public override string PTextmarkenPrefix
    {
      get
      {
        return txtMarkenPrefix;
      }
    }
    #endregion PメTextmarkenPrefix

    #region PメJournalKeyInterface
    public override JournalKeyInterface PJournalKeyInterface
    {
      get 
      {
        // Because the getter recreates the object whenever the field is null, it never returns
        // null, even after null has been assigned through the setter.
        if (this.journalKeyInterface == null)
        {
          this.journalKeyInterface = new JournalKeyInterface();
        }
        
        return this.journalKeyInterface; 
      }
      set
      {
        // ok
        this.journalKeyInterface = value; 
      }
    }
    #endregion PメJournalKeyInterface

    #region PメIGKeyBase
    public override IGKeyBase PIGKeyBase
    {
      get
      { 
        return this.igKeyBase; 
      }
      set
      {
        // ok
        this.igKeyBase = value; 
      }
    }
    #endregion PメIGKeyBase

    #region PメMutdatetimeDateFormat

    /// <summary>
    /// Static backing field: setting PMutdatetimeDateFormat on any instance changes the format used
    /// by every instance.
    /// </summary>
    static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";

    public string PMutdatetimeDateFormat
    {
      get
      {
        return pmutdatetimeDateFormat;
      }
      set
      {
        pmutdatetimeDateFormat = value;
      }
    }
    #endregion PメMutdatetimeDateFormat

    #region PメErfDatumDateFormat

    /// <summary>
    /// Static backing field, shared by all instances in the same way as pmutdatetimeDateFormat.
    /// </summary>
    static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

    public string PErfDatumDateFormat
    {
      get
      {
        return perfdatumDateFormat;
      }
      set
      {
        perfdatumDateFormat = value;
      }
    }
    #endregion PメErfDatumDateFormat
    #region PメProperties

    public byte[] PRowid
    {
      get
      {
        // A null rowid is replaced by an empty array and stored, so callers such as
        // HasNewerVersion and the ALe0066 calls never receive null.
        if (this.IsNull(0))
          this.PRowid = new byte[0];
        

        return (byte[]) this[0];
      }

      set
      {
       // Like PMutUser and PErfUser, this setter passes false as the third SetValue argument,
       // unlike the other setters.
       this.SetValue(0, value, false);
      }
    }

    public Int32 PMandantKey
    {
      get
      {
        // Uses IsFilled rather than IsNull: an unfilled key takes the logged-in user's mandant and
        // writes it into slot 1, so merely reading the key on a new entity fixes it.
        if (!this.IsFilled(1))
          this.PMandantKey = LoginUser.PUserInfo.PMandant;
        

        return (Int32) this[1];
      }

      set
      {
       this.SetValue(1, value);
      }
    }


    public Int32 PModulKey
    {
      get
      {
        // Same defaulting as PMandantKey, but from the logged-in user's module.
        if (!this.IsFilled(2))
          this.PModulKey = LoginUser.PUserInfo.PModul;
        

        return (Int32) this[2];
      }

      set
      {
       this.SetValue(2, value);
      }
    }

    
    public Int32 PMbNrKey
    {
      get
      {
        // A null number reads as 0; Insert replaces it with the next ALNummerator value unless
        // disableNumerator is set.
        if (this.IsNull(3))
          this.PMbNrKey = 0;
        

        return (Int32) this[3];
      }
      set
      {
       this.SetValue(3, value);
      }
    }

    public short PMbFlag
    {
      get
      {
        // A null flag is stored as 0 before the short cast, which would otherwise fail on a null
        // slot.
        if (this.IsNull(4))
        {
          this.PMbFlag = 0;
        }

        return  (short) this[4];
      }
      set
      {
       this.SetValue(4, value);
      }
    }

    public Int32 PFunkNr
    {
      get
      {
        if (this.IsNull(5))
          this.PFunkNr = 0;
        

        return (Int32) this[5];
      }
      set
      {
       this.SetValue(5, value);
      }
    }

    public object PMutdatetime
    {
      get
      {
        // Typed as object so it can return DBNull.Value for an empty date; the property has no
        // setter and slot 6 is written only by RefreshTimeStamp.
        if (this.IsNullDate(6))
          return DBNull.Value;

        return (DateTime) this[6];
      }
    }

    public string PMutdatetimeFormattedStringDate
    {
      get
      {
        // An empty date yields an empty string; otherwise the shared format is applied with the
        // invariant culture, so separators do not follow the current thread culture.
        if (IsNull(PMutdatetime)) return "";
        return ((System.DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
      }
    }

    public Int32 PMutUser
    {
      get
      {
        // An unfilled modifying user defaults to -1 and is stored, so the lookup in
        // PMutUserNameVorname always has a number to pass.
        if (!this.IsFilled(7))
          this.PMutUser = -1;
        

        return (Int32) this[7];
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
        // Every read queries ISServices again; nothing is kept here, and a null result, for
        // example for the default user -1 if no user matches, produces an empty string.
        UserInfo lCreateUserInfo = ISServices.GetUserInfoTryMiaPartner(this.PMutUser);

        if (lCreateUserInfo != null)
        {
            return lCreateUserInfo.PBenutzerNameVorname;
        }

        return "";
      }

    }

    public Int32 PMandHerk
    {
      get
      {
        // The origin mandant defaults to the logged-in user's mandant, like PMandantKey.
        if (!this.IsFilled(8))
          this.PMandHerk = LoginUser.PUserInfo.PMandant;
        

        return (Int32) this[8];
      }

      set
      {
       this.SetValue(8, value);
      }
    }

    public object PErfDatum
    {
      get
      {
        // Same pattern as PMutdatetime for the creation date in slot 9.
        if (this.IsNullDate(9))
          return DBNull.Value;

        return (DateTime) this[9];
      }
    }

    public string PErfDatumFormattedStringDate
    {
      get
      {
        // Empty creation date yields an empty string; otherwise formatted with the shared
        // PErfDatumDateFormat and the invariant culture.
        if (IsNull(PErfDatum)) return "";
        return ((System.DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
      }
    }

    public Int32 PErfUser
    {
      get
      {
        // An unfilled creating user defaults to -1, as PMutUser does.
        if (!this.IsFilled(10))
          this.PErfUser = -1;
        

        return (Int32) this[10];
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
        // Resolves the creating user's display name per read and falls back to an empty string
        // when no user info is returned.
        UserInfo lCreateUserInfo = ISServices.GetUserInfoTryMiaPartner(this.PErfUser);

        if (lCreateUserInfo != null)
        {
            return lCreateUserInfo.PBenutzerNameVorname;
        }

        return "";
      }

    }

    
    #endregion PメProperties

    #region GetObjectData
    public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
    {
      base.GetObjectData(pInfo, pContext);
    }
    #endregion GetObjectData

    #region ClearCache
    public static void ClearCache()
    {
      // Clears the shared cache, dropping both the GetAll set and every entity cached by GetById.
      GetIGCache().Clear();
    }
    #endregion ClearCache

    #region GetAll
    /// <summary>
    /// Loads all rows through one cache entry keyed by "GetAll"; once cached, later calls return
    /// that set even if they pass pSelectColumns.
    /// </summary>
    public static ALModulBerechtigungSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof (ALModulBerechtigungBase), "GetAll ");
      
      string lKey = "GetAll";
      ALModulBerechtigungSet lSet = (ALModulBerechtigungSet) GetIGCache().GetSet(lKey);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof (ALModulBerechtigungBase), "(uncached) GetAll ");

        lSet = new ALModulBerechtigungSet();// all is cached by IG
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTableModulBerechtigung(lSet.PTable, "");

        // The stored procedure call replaces lSet with the set it returns, which is cast back to
        // the typed set.
        lSet = (ALModulBerechtigungSet) ALStoredProcCallBase.ALe0066GetAll(pHandler, lSet.PTable, pSelectColumns);

        // Only full-column results are cached, so a partial-column set is never served later to a
        // caller expecting complete rows.
        if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns))
        { 
          // The value returned by AddSet is used, so the caller gets whatever instance the cache
          // now holds for the key.
          lSet = (ALModulBerechtigungSet) GetIGCache().AddSet(lKey, lSet);
        }
      }
      else
      {
        LoggerIG.Perform(typeof (ALModulBerechtigungBase), "(cached) get GetAll ");
      }

      LoggerIG.EndPerformance(typeof (ALModulBerechtigungBase), "GetAll aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }
    #endregion GetAll



    #region GetById
    /// <summary>
    /// find the row in the independend application data set. if not found use the right stored proc to select it from the database, second time it is found from the cached data set.
    /// </summary>
    /// <param name="pHandler">The DataBase handler</param>
    /// <param name="pMbNr">The key of type Number<"MB_NR"> for table MODUL_BERECHTIGUNG</param>
    /// <param name="pSelectColumns">The list of columns to get with the stored proc call (the columns might differ to the GetAll call for the complete entity)</param>
    /// <returns>the loaded entity</returns>
    public static ALModulBerechtigung GetById(DataBaseHandler pHandler, Int32 pMbNr, params string[] pSelectColumns)
    {
      // Completes the key with the logged-in user's mandant and module; a caller working for
      // another mandant must use the four-key overload.
      return GetById(pHandler, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pMbNr, pSelectColumns);
    }
    #endregion GetById

    #region GetById pMandant pModul
    /// <summary>
    /// find the row in the application data set. First try to find it in the
    /// cached date set. If not found use the right stored proc
    /// to select it from the database, second time it is found from
    /// the cached data
    /// </summary>
    /// <param name="pHandler">The DataBase handler</param>
    /// <param name="pMandant">part of PK</param>
    /// <param name="pModul">part of PK</param>
    /// <param name="pMbNr">part of PK</param>
   /// <param name="pSelectColumns"> the columns to return</param>
    /// <returns>the loaded entity</returns>
    public static ALModulBerechtigung GetById(DataBaseHandler pHandler, Int32 pMandant, Int32 pModul, Int32 pMbNr, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALModulBerechtigungBase), "GetById ");

      // The key parts are joined with underscores in the same order as GetIGCacheKey, so a lookup
      // here matches entries the cache keys from entity instances.
      string lPKKey = Entity.GetString(pMandant) + "_" + Entity.GetString(pModul) + "_" + Entity.GetString(pMbNr);
      ALModulBerechtigung lEntity = (ALModulBerechtigung) GetIGCache().GetEntity(lPKKey);

      // The database is queried only when the cache both returns null and does not hold the key,
      // so a key recorded without an entity does not cause a repeated query.
      if (lEntity == null
        //if cache exists and does not contains
        //--------> retrieve from DB.....
        && ! (GetIGCache().ContainsEntityKey(lPKKey))
        )
      {  
        // When the cache reports PAllDone, no query is made and lEntity stays null for a key the
        // cache does not hold.
        if (GetIGCache().PAllDone == false)
        { 
          LoggerIG.Perform(typeof(ALModulBerechtigungBase),
            "(uncached) GetById " +
                                  "pMandant: {0},pModul: {1},pMbNr: {2}",
                                                                       pMandant,
                                                                       pModul,
                                                                       pMbNr
            );

          ALModulBerechtigungSet lSet = new ALModulBerechtigungSet();
          lSet.Tables.Add(CTableName);
          ALDataSetHelper.FillSchemaForTableModulBerechtigung(lSet.PTable, "");

          // The stored procedure returns the filled set, which replaces the empty schema set built
          // above.
          lSet = ( ALModulBerechtigungSet) ALStoredProcCallBase.ALe0066GetById(pHandler, lSet.PTable, pMandant, pModul, pMbNr, pSelectColumns);
          // Takes the first row of the result as the entity.
          lEntity = lSet.GetEntity(0);

        }

        // As in GetAll, the cache is updated only for full-column loads, and the instance returned
        // by AddEntity replaces lEntity.
        if ( !StoredProcCallBase.HasSelectColumns(pSelectColumns))
        { 
          lEntity = (ALModulBerechtigung) GetIGCache().AddEntity(lPKKey, lEntity);
        }
        
      }
        
      else
      {
        LoggerIG.Perform(typeof(ALModulBerechtigungBase), "(cached) GetById: " +
                                                          "pMandant: {0},pModul: {1},pMbNr: {2}",
                                                                                                pMandant,
                                                                                                pModul,
                                                                                                pMbNr);
      }

      LoggerIG.EndPerformance(typeof(ALModulBerechtigungBase), "GetById ");

      return lEntity;
    }
    #endregion GetById pMandant pModul

    #region HasNewerVersion
    /// <summary>
    /// per select before save checks if there is a change in the database. if there is one exclude this entity from save 
    /// </summary>
    /// <returns>if a row for primary key has a different rowid then we have a version mismatch</returns>
    public override bool HasNewerVersion(DataBaseHandler pHandler)
    {
      byte[] lPRowidFromDB = new byte[0];
      byte[] lPRowid = new byte[0];
      
      lPRowid = this.PRowid;

      // The key values are concatenated into the SQL text as numbers, using the same condition as
      // GetWhereClause.
      String lCommand = "Select rowid From " + CTableName + 
        " where " + 
        "MANDANT" + "=" + this.PMandantKey +
        " and " + "MODUL" + "=" + this.PModulKey +
        " and " + "MB_NR" + "=" + this.PMbNrKey + "";
      DataTable lDataTable = new DataTable();

      DataHelper.AddNewColumn(lDataTable, "rowid" , typeof(byte[]));
      ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lCommand, lDataTable);
      // If the row no longer exists, lPRowidFromDB stays an empty array, so a loaded entity with a
      // non-empty rowid is then reported as newer.
      if (lDataTable.Rows.Count > 0)
      {
        lPRowidFromDB = (byte[]) lDataTable.Rows[0][0];
      }
      
      // Equal rowids, as judged by IGCompare.AssertEqual, mean the row is unchanged since it was
      // loaded or last refreshed.
      if (IGCompare.AssertEqual(lPRowid, lPRowidFromDB))
      {
        return false ;
      }
      return true;
    }
    #endregion HasNewerVersion

    #region SetCDate
    /// <summary>
    /// Writes the creation date directly to the database through UpdateField; slot 9 of this object
    /// is not changed.
    /// </summary>
    public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
    {
      UpdateField(pHandler, "ERF_DATUM", pValue);
    }
    #endregion SetCDate

    #region SetMDate
    /// <summary>
    /// Writes the modification date directly to the database; slot 6 keeps its old value until
    /// RefreshTimeStamp runs.
    /// </summary>
    public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
    {
      UpdateField(pHandler, "MUTDATETIME", pValue);
    }
    #endregion SetMDate

    #region UpdateField
    /// <summary>
    /// Updates one column of this row by key. Without a handler, the method opens its own
    /// ALDataBaseHandler transaction and commits or rolls it back itself. A passed-in handler is
    /// left for the caller to commit.
    /// </summary>
    public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
    {

      //if transactionality needed
      DataBaseHandler lHandler = pHandler;
      if (lHandler == null)
      {
        lHandler = new ALDataBaseHandler();
        lHandler.BeginTransaction();
      }

      try
      {

      // pFieldName serves as both the column name and the parameter name, giving for example "SET
      // MUTDATETIME=@MUTDATETIME", with the table name prefixed by the database-specific owner
      // from GetDBO.
      string lUpdate = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}"
                                         , DataBaseFactory.GetDBO(lHandler)
                                         , CTableName                                         
                                         , pFieldName
                                         , "MANDANT=@MANDANT AND MODUL=@MODUL AND MB_NR=@MB_NR");

      IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lHandler, lUpdate);
      // The key parameters are read through the properties, so unfilled MANDANT or MODUL take
      // their login defaults here as well.
      DataBaseFactory.AddParameter(lCommand, lHandler, "MANDANT", this.PMandantKey);
      DataBaseFactory.AddParameter(lCommand, lHandler, "MODUL", this.PModulKey);
      DataBaseFactory.AddParameter(lCommand, lHandler, "MB_NR", this.PMbNrKey);
      DataBaseFactory.AddParameter(lCommand, lHandler, pFieldName, pValue);

      // If execution throws while a private handler is in use, its transaction is rolled back.
      ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCommand);      
      // The commit happens only for the handler created in this method; a passed-in handler is
      // left for the caller.
      if (pHandler == null)
      {
        lHandler.Commit();
      }
      }
      catch
      {
        if (pHandler == null)
        {
          lHandler.Rollback();
        }
        // The exception is rethrown after any rollback, so callers still see the failure.
        throw;
      }
    }
    #endregion UpdateField

    #region GetWhereClause
    /// <summary>
    /// get where clause for persistent unit.(format: " where igcol=param1 and igcol2=param2 ....")
    /// </summary>
    /// <returns>where clause for persistent unit</returns>
    public override string GetWhereClause()
    {
      // Builds " where MANDANT=… and MODUL=… and MB_NR=…" from the current key properties, which
      // fill their defaults on read.
      return " where " + "MANDANT" + "=" + this.PMandantKey +
        " and " + "MODUL" + "=" + this.PModulKey +
        " and " + "MB_NR" + "=" + this.PMbNrKey + "";
    }
    #endregion GetWhereClause

    #region Fill
    /// <summary>
    /// Sets only the flag and function number; the key fields come from their defaults, the
    /// numerator or the caller.
    /// </summary>
    public void Fill(
        short pMbFlag
      , Int32 pFunkNr
    )
    {
        this.PMbFlag = pMbFlag;
        this.PFunkNr = pFunkNr;
    }
    #endregion Fill
    #region GetPKs
    /// <summary>
    /// Returns the key values in the order MANDANT, MODUL, MB_NR, the same order used by the cache
    /// key and GetWhereClause.
    /// </summary>
    public Object[] GetPKs()
    {
      ArrayList PKList = new ArrayList();

      PKList.Add(this.PMandantKey);
      PKList.Add(this.PModulKey);
      PKList.Add(this.PMbNrKey);

      return (Object[]) PKList.ToArray(typeof(object));
    }
    #endregion GetPKs
    #region Save
    /// <summary>
    /// Returns the row count from the stored procedure call that ran, or 0 when CheckBeforeSave
    /// fails or nothing is dirty.
    /// </summary>
    public int Save (DataBaseHandler pHandler)
    {
      // check IG internal variables: like flags; PKs are set; rowid not changed
      if ( ! CheckBeforeSave()) return 0 ; 

      // check if entity is set to delete
      if (this.PIsToDelete)
      {
        // Deletion is checked before newness, so an entity flagged both new and to-delete goes to
        // Delete.
        return this.Delete(pHandler);
      }
      
      // check if new 
      if (this.PIsNew)
      {
        return this.Insert(pHandler);
      }       
      
      Object [] x = new Object[]{                                                                                                                                       
       this.PRowid
      , this.PMandantKey 
      , this.PModulKey
      , this.PMbNrKey
      , this.PMbFlag
      , this.PFunkNr
      , this.PMutdatetime
      , this.PMutUser 
      , this.PMandHerk 
      , this.PErfDatum
      , this.PErfUser };

      
      //  now consider dirty
      if (this.PIsDirty)
      {
        // Only dirty, non-new entities reach the update path.
        return this.SaveChanges(pHandler);
      }

      LoggerIG.Debug(typeof(ALModulBerechtigungBase), "Save ignored object is not dirty ");
      return 0;
    }
    #endregion Save

    #region Insert
    /// <summary>
    /// Inserts the row, then reloads the database-set fields so the object matches the stored row.
    /// </summary>
    private int Insert(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALModulBerechtigungBase), "Insert ");
      
      // Unless disableNumerator is set, any MB_NR set beforehand is replaced by the next number
      // for this table.
      if ( ! this.disableNumerator)
        this.PMbNrKey = ALNummerator.GetNextNr(pHandler, CTableName );

      // The current user's PBenutzerID is passed twice to the create call, in the two user
      // positions of the argument list.
      int lRetVal = ALStoredProcCallBase.ALe0066Create(pHandler, this.PMandantKey, this.PModulKey, this.PMbNrKey, this.PMbFlag, this.PFunkNr, this.PUserInfo.PBenutzerID, this.PMandHerk, this.PUserInfo.PBenutzerID);

      // A result of 0 or less counts as failure: the cache is told of the error, the timing log is
      // closed and a localized exception is thrown.
      if (lRetVal <= 0)  
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof (ALModulBerechtigungBase), "Insert ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
      }
      
      else
      {
        // Reloads the rowid and audit fields before the cache is notified, so the cached object
        // already carries the rowid that HasNewerVersion will compare against.
        this.RefreshTimeStamp(pHandler);

        GetIGCache().EntityInserted(this);
        
        // Clearing PIsNew makes the next Save take the update path instead of inserting again.
        this.PIsNew = false;
        this.PIsDirty = false;
        
          this.FillJournalKeyInterface(ProcessTyp.NEW);
        
        IGDBEvents.EntityInserted(pHandler, this);
      }

      LoggerIG.EndPerformance(typeof(ALModulBerechtigungBase), "Insert ");
      return lRetVal;
    }
    #endregion Insert

    #region SaveChanges
    /// <summary>
    /// Sends the current rowid with the key and value fields to the update procedure, then
    /// refreshes them so a following save sends the new rowid.
    /// </summary>
    private int SaveChanges(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALModulBerechtigungBase), "SaveChanges ");

      int lRetVal = 0;
      lRetVal = ALStoredProcCallBase.ALe0066Update(pHandler, this.PRowid, this.PMandantKey, this.PModulKey, this.PMbNrKey, this.PMbFlag, this.PFunkNr, this.PUserInfo.PBenutzerID, this.PMandHerk);

      // As in Insert, a result of 0 or less marks a cache error and throws.
      if (lRetVal <= 0) 
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof (ALModulBerechtigungBase), "Update ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
      }
      else
      {
        this.RefreshTimeStamp(pHandler);
      
        GetIGCache().EntityUpdated(this);
      
        this.PIsDirty = false;

        this.FillJournalKeyInterface(ProcessTyp.UPDATE);

        IGDBEvents.EntityChanged(pHandler, this);
      }
      LoggerIG.EndPerformance(typeof(ALModulBerechtigungBase), "SaveChanges ");
      return lRetVal;
    }
    #endregion SaveChanges

    #region Delete
    private int Delete(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALModulBerechtigungBase), "Delete ");
      
      int lRetVal = 0;

     
      // Deletes by rowid and key; on success no RefreshTimeStamp runs, since the row is gone.
      lRetVal = ALStoredProcCallBase.ALe0066Delete(pHandler, this.PRowid, this.PMandantKey, this.PModulKey, this.PMbNrKey);

      if (lRetVal <= 0) 
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof (ALModulBerechtigungBase), "Delete ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
      }
      else
      {
      
        GetIGCache().EntityDeleted(this);
       
        // After deletion, the object is flagged new with its dirty and delete flags cleared. It is
        // then save-protected with POST_DELETE.
        this.PIsNew = true;
        this.PIsDirty = false;
        this.PIsToDelete = false;
        this.SetSaveProtected(ProtectReason.POST_DELETE);

        this.FillJournalKeyInterface(ProcessTyp.DELETE);

        IGDBEvents.EntityDeleted(pHandler, this);
      }
      LoggerIG.EndPerformance(typeof(ALModulBerechtigungBase), "Delete ");
      return lRetVal;
    }


    #endregion Delete
   #region RefreshTimeStamp
    /// <summary>
    /// Loads the database-maintained values for the current key through ALe0066RefTime and writes
    /// them straight into the slots, bypassing the property setters.
    /// </summary>
    private void RefreshTimeStamp(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALModulBerechtigungBase), "RefreshTimeStamp ");
      try
      {
        DataSet lDataSet = new DataSet();
        lDataSet.Tables.Add("RefreshTimeStampModulBerechtigung");
        
        ALDataSetHelper.FillSchemaForALe0066RefTime(lDataSet.Tables[0], "");
        
        lDataSet = ALStoredProcCallBase.ALe0066RefTime(pHandler, lDataSet.Tables[0], this.PMandantKey, this.PModulKey, this.PMbNrKey);
        
        // Result columns 0 to 4 are copied to slots 0, 6, 7, 9 and 10 (rowid, MUTDATETIME,
        // MUT_USER, ERF_DATUM, ERF_USER); an empty result makes Rows[0] throw, and the finally
        // block still closes the timing log.
        this[0] = lDataSet.Tables[0].Rows[0][0];
        this[6] = lDataSet.Tables[0].Rows[0][1];
        this[7] = lDataSet.Tables[0].Rows[0][2];
        this[9] = lDataSet.Tables[0].Rows[0][3];
        this[10] = lDataSet.Tables[0].Rows[0][4];
        
      }
      finally
      {
        LoggerIG.EndPerformance(typeof(ALModulBerechtigungBase), "RefreshTimeStamp ");
      }
      
    }
    #endregion RefreshTimeStamp

    #region CloneEntity
    /// <summary>
    /// Creates a new derived instance and lets CloneEntityBase copy the data; pIncludeVirtual is
    /// passed through unchanged.
    /// </summary>
    public ALModulBerechtigung CloneEntity(bool pIncludeVirtual)
    {
      ALModulBerechtigung lEntityClone = new ALModulBerechtigung();
      
      this.CloneEntityBase(lEntityClone, pIncludeVirtual);
      
      return lEntityClone;      
    }

    #endregion CloneEntity

      
    #region Cache Fields and Methods
      // Cache declaration
    public static IGCache GetIGCache()
    {
      // Looks for the cache first on the table info, then in the global collection by entity type,
      // and creates a STABLE cache with the arguments 500 and false only if neither has one.
      IGCache lCache = GetTableInfo().PIGCache;
      if (lCache == null)
      {
        lCache = IGCacheCollection.PInstance.GetCache(typeof(ALModulBerechtigung));
        if (lCache == null)
        {
          lCache =
            IGCacheCollection.PInstance.CreateCache(
            typeof(ALModulBerechtigung)
            , typeof(ALModulBerechtigungSet)
            , IGCache.IGCacheTyp.STABLE
            , 500
            , false
            );
        }
      }

      return lCache;
    }

    public override string GetIGCacheKey()
    {
      // Gives the same underscore-joined key as GetById builds, so instances and lookups meet in
      // the same cache slot.
      return
      GetString( this.PMandantKey ) + "_"
       + GetString( this.PModulKey ) + "_"
       + GetString( this.PMbNrKey ) + "";
    }


    #endregion Cache Fields and Methods


#region TableInfo and ColumnInfoCollection

    /// <summary>
    /// Filled once by GetTableInfo and returned on every later call.
    /// </summary>
    private static Entity.TableInfo sTableInfo = null;

    public static Entity.TableInfo GetTableInfo()
    {
    
      if (ALModulBerechtigung.sTableInfo != null)
      {
        return ALModulBerechtigung.sTableInfo;
      }
      
      // The table info links the table name to the entity and set types and the prefix "AL_"; its
      // columns are attached below before it is published.
      Entity.TableInfo lTableInfo = new Entity.TableInfo(CTableName, typeof(ALModulBerechtigung),typeof(ALModulBerechtigungSet), "AL_"
      ,true, false
      ,false
      );

      Entity.ColumnInfoCollection lColumnInfoCollection = new Entity.ColumnInfoCollection();
      // Each entry gives the slot index, the database column, the property name, the .NET types
      // and the SqlDbType, then a row of flags; the flag after the two property-name strings is
      // true only for MANDANT, MODUL and MB_NR.
      lColumnInfoCollection.Add(new Entity.ColumnInfo(0, "rowid", ALModulBerechtigung.CPRowid, typeof(Byte[]), typeof(Byte[]), System.Data.SqlDbType.Timestamp
      , -1, -1, "", -1, "PColCRowid", "PColPRowid", false
      , true, false, false, false, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(1, "MANDANT", ALModulBerechtigung.CPMandantKey, typeof(Int32), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true
      , false, false, false, false, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(2, "MODUL", ALModulBerechtigung.CPModulKey, typeof(Int32), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", 10, "PColCModul", "PColPModulKey", true
      , false, false, false, false, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(3, "MB_NR", ALModulBerechtigung.CPMbNrKey, typeof(Int32), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", 10, "PColCMbNr", "PColPMbNrKey", true
      , false, false, false, false, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(4, "MB_FLAG", ALModulBerechtigung.CPMbFlag, typeof(short), typeof(short), System.Data.SqlDbType.SmallInt
      , -1, -1, "", 5, "PColCMbFlag", "PColPMbFlag", false
      , false, false, false, false, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(5, "FUNK_NR", ALModulBerechtigung.CPFunkNr, typeof(Int32), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", 10, "PColCFunkNr", "PColPFunkNr", false
      , false, false, false, false, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(6, "MUTDATETIME", ALModulBerechtigung.CPMutdatetime, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime
      , -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false
      , false, false, false, false, false, true, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      // The formatted date shares slot 6 with MUTDATETIME but declares a string property type over
      // a DateTime column.
      lColumnInfoCollection.Add(new Entity.ColumnInfo(6, "MutdatetimeFormattedStringDate", ALModulBerechtigung.CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime
      , -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false
      , false, false, false, false, false, true, false, false, false, false, false
      , true, false, false, false, false, true, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(7, "MUT_USER", ALModulBerechtigung.CPMutUser, typeof(Int32), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false
      , false, false, false, true, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      // The display name shares slot 7 with MUT_USER, pairing a string property with the integer
      // user column.
      lColumnInfoCollection.Add(new Entity.ColumnInfo(7, "MutUserNameVorname", ALModulBerechtigung.CPMutUserNameVorname, typeof(string), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false
      , false, false, false, true, false, false, false, false, false, false, true
      , false, false, false, false, false, true, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(8, "MAND_HERK", ALModulBerechtigung.CPMandHerk, typeof(Int32), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false
      , false, false, false, false, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(9, "ERF_DATUM", ALModulBerechtigung.CPErfDatum, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime
      , -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false
      , false, false, false, false, true, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      // Shares slot 9 with ERF_DATUM in the same way as the MUTDATETIME formatted entry.
      lColumnInfoCollection.Add(new Entity.ColumnInfo(9, "ErfDatumFormattedStringDate", ALModulBerechtigung.CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime
      , -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false
      , false, false, false, false, true, false, false, false, false, false, false
      , true, false, false, false, false, true, false, false, false, false, false
      , lTableInfo));

      lColumnInfoCollection.Add(new Entity.ColumnInfo(10, "ERF_USER", ALModulBerechtigung.CPErfUser, typeof(Int32), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false
      , false, false, true, false, false, false, false, false, false, false, false
      , false, false, false, false, false, false, false, false, false, false, false
      , lTableInfo));

      // Shares slot 10 with ERF_USER, as MutUserNameVorname does with MUT_USER.
      lColumnInfoCollection.Add(new Entity.ColumnInfo(10, "ErfUserNameVorname", ALModulBerechtigung.CPErfUserNameVorname, typeof(string), typeof(Int32), System.Data.SqlDbType.Int
      , -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false
      , false, false, true, false, false, false, false, false, false, false, true
      , false, false, false, false, false, true, false, false, false, false, false
      , lTableInfo));

      // The foreign-key collection is left empty; no foreign keys are registered for this table.
      Entity.FKInfoCollection lFKInfos = new Entity.FKInfoCollection();


      lTableInfo.PColumnInfos = lColumnInfoCollection;
      lTableInfo.PFKInfos = lFKInfos;
      lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
      // The static field is set only after the columns, foreign keys and handler type are
      // attached, so a returned table info is always complete.
      sTableInfo = lTableInfo;
      return sTableInfo;
  }

  public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
  {
    try
    {
      // Any exception from the lookup is swallowed and reported as null.
      return ALModulBerechtigung.GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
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
      // Looks up by database column name, also returning null instead of throwing.
      return ALModulBerechtigung.GetTableInfo().PColumnInfos.Find(pColumnName);
    }
    catch
    {
      return null;
    }
  }
#endregion TableInfo and ColumnInfoCollection

  #region DataSet functions
    public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
    {
      DataTable lDataTable = null;
      
      // The table and its schema are added only when the data set lacks them; an existing table is
      // returned unchanged and pPrefix is then not applied.
      if ( ! pDataSet.Tables.Contains(CTableName))
      {
        lDataTable = pDataSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTableModulBerechtigung(lDataTable, pPrefix);
      }
    
      lDataTable = pDataSet.Tables[CTableName];
      return lDataTable;
   
    }
    #endregion DataSet functions
  }
}
