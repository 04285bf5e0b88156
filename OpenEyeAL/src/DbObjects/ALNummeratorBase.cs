using System.ComponentModel;  //for EntityFieldHelperAttribute / UI-Model
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Drawing;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
public class ALNummeratorBase : global::Ch.Norrolix.DBLayer.Entity, IConcurrentEntity, IEntity
{
  public const string txtMarkenPrefix = "";
  public const string CTableName = "NUMMERATOR";
  public const string CPRowIndex = "PRowIndex";
  public const string CPRowid = "PRowid";         //data type: byte[] / not nullable
  public const string CPFileNameKey = "PFileNameKey";         //data type: string / not nullable / also stored in column(s): FILE_NAME (VarChar) nullable: 18
  public const int CPFileNameKeyMaxLength = 18;
  public const string CPNextNr = "PNextNr";         //data type: int / not nullable / also stored in column(s): NEXT_NR (Int) nullable: 10
  public const string CPFileNr = "PFileNr";         //data type: int / not nullable / also stored in column(s): FILE_NR (Int) nullable: 10
  public const string CPTransfer = "PTransfer";         //data type: decimal / not nullable / also stored in column(s): TRANSFER (Decimal) nullable: 1
  public const int CPTransferMaxLength = 1;
  public const int CPTransferNumericScale = 0;
  public const string CPKeyColumn = "PKeyColumn";         //data type: string / not nullable / also stored in column(s): KEY_COLUMN (VarChar) nullable: 50
  public const int CPKeyColumnMaxLength = 50;
  public const string CPErfDatum = "PErfDatum";             //data type: DateTime? / not nullable
  public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";        //data type: string
  public const string CPErfUser = "PErfUser";         //data type: int / not nullable / also stored in column(s): ERF_USER (Int) nullable: 10
  public const string CPErfUserNameVorname = "PErfUserNameVorname";         //data type: string

  public const string CPImage = "PImage";                    //data type: Image
  public const string CPNextNrBerechnet = "PNextNrBerechnet";                    //data type: numeric


  /// <summary>
  /// Counts only the stored columns 0 to 7; RefreshTimeStamp uses CColumnCount - 2 and - 1 to reach
  /// ERF_DATUM and ERF_USER, so the column order must keep those two last.
  /// </summary>
  public const int CColumnCount = 8;  //Number of columns in database

  /// <summary>
  /// Built once by GetTableInfo and shared by all instances; there is no lock, so two threads may
  /// each build one at first use.
  /// </summary>
  private static TableInfo sTableInfo = null;
  private JournalKeyInterface journalKeyInterface = null;
  private IGKeyBase igKeyBase = null;

  protected ALNummeratorBase()
  {
    // Sizes the value array to the eight stored columns before any indexer access.
    ObjectData = CColumnCount;
  }

  protected ALNummeratorBase(SerializationInfo pInfo, StreamingContext pContext)
    : base(pInfo, pContext)
  { 
  }
  
  public new static Type PEntityType 
  {
    get
    {
      return typeof(ALNummerator);
    }
  }


  public override IGCache PIGCache 
  {
    get
    {
      return GetIGCache();
    }
  }
  
  public override TableInfo PTableInfo 
  {
    get
    {
      return GetTableInfo();
    }
  }
  
  
  public override string PTextmarkenPrefix 
  {
    get
    {
      return txtMarkenPrefix;
    }
  }
  
  
  public override JournalKeyInterface PJournalKeyInterface
  {
    set
    {
      journalKeyInterface = value;
    }
    get
    {

      // Created lazily so a getter never returns null, even when nothing was assigned.
      if (journalKeyInterface == null)
      {
        journalKeyInterface = new JournalKeyInterface();
      }
      return journalKeyInterface;
    }
  }


  public override IGKeyBase PIGKeyBase
  {
    set
    {
      igKeyBase = value;
    }
    get
    {
      return igKeyBase;
    }
  }

  /// <summary>
  /// Format for ErfDatum, used for StringDate-Accessors
  /// defaults to dd.MM.yyyy HH:mm:ss
  /// </summary>

  static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
  /// <summary>
  /// Backed by a static field, so setting it on one instance changes the format for all instances.
  /// </summary>
  public string PErfDatumDateFormat
  {
    set
    {
      perfdatumDateFormat = value;
    }
    get
    {
      return perfdatumDateFormat;
    }
  }



  public byte[] PRowid
  {
    set
    {
      // Passes false as the third argument, unlike the editable columns, as ERF_USER does too; the
      // database sets this value.
      SetValue(0, value, false);
    }
    get
    {
      // A null row version reads as an empty array; comparing it with a stored version in
      // HasNewerVersion then reports a newer version.
      if (IsNull(0))
      {
        PRowid = new byte[] { };
      }
      return (byte[])this[0];
    }
  }
  
  ///<summary>
  ///BO('NUMMERATOR'), Sequence Nummer
  ///Dateiname: SELECT FILE_NAME FROM NUMMERATOR WHERE ROWIDTOCHAR( ROWID ) = ? 
  ///Business Object: BO('NUMMERATOR')
  ///BO-Feldname: FILE_NAME
  ///
  ///</summary> 
  public string PFileNameKey
  {
    set
    {
      SetValue(1, value);
    }
    get
    {
      // A null value is written back as an empty string, so reading it can change the stored value
      // and the entity's state.
      if (IsNull(1))
      {
        PFileNameKey = "";
      }
      return (string)this[1];
    }
  }


  ///<summary>
  ///BO('NUMMERATOR'), SEQUENCE.FILE_NR
  ///Nummer der Notiz/Datei: SELECT FILE_NR FROM NUMMERATOR WHERE ROWIDTOCHAR( ROWID ) = ? 
  ///Business Object: BO('NUMMERATOR')
  ///BO-Feldname: NEXT_NR
  ///
  ///</summary> 
  public int PNextNr
  {
    set
    {
      SetValue(2, value);
    }
    get
    {
      // Null is written back as 0; a read can therefore change the entity.
      if (IsNull(2))
      {
        PNextNr = 0;
      }
      return (int)this[2];
    }
  }


  ///<summary>
  ///BO('NUMMERATOR'), KEINE SOLL-KONFIG
  ///Nummer der Notiz/Datei: SELECT FILE_NR FROM NUMMERATOR WHERE ROWIDTOCHAR( ROWID ) = ? 
  ///Business Object: BO('NUMMERATOR')
  ///BO-Feldname: FILE_NR
  ///
  ///</summary> 
  public int PFileNr
  {
    set
    {
      SetValue(3, value);
    }
    get
    {
      if (IsNull(3))
      {
        PFileNr = 0;
      }
      return (int)this[3];
    }
  }


  ///<summary>
  ///BO('NUMMERATOR'), Zahl erhöhen um 
  ///Dateiname: SELECT FILE_NAME FROM NUMMERATOR WHERE ROWIDTOCHAR( ROWID ) = ? 
  ///Business Object: BO('NUMMERATOR')
  ///BO-Feldname: TRANSFER
  ///
  ///</summary> 
  public decimal PTransfer
  {
    set
    {
      SetValue(4, value);
    }
    get
    {
      if (IsNull(4))
      {
        // Null is written back as 0, matching the database default.
        PTransfer = 0;  //default gemäss DB
      }
      return (decimal)this[4];
    }
  }


  ///<summary>
  ///BO('NUMMERATOR'), KEINE SOLL-KONFIG
  ///Dateiname: SELECT FILE_NAME FROM NUMMERATOR WHERE ROWIDTOCHAR( ROWID ) = ? 
  ///Business Object: BO('NUMMERATOR')
  ///BO-Feldname: KEY_COLUMN
  ///
  ///</summary> 
  public string PKeyColumn
  {
    set
    {
      SetValue(5, value);
    }
    get
    {
      if (IsNull(5))
      {
        PKeyColumn = "";
      }
      return (string)this[5];
    }
  }


  ///<summary>
  ///BO('NUMMERATOR'), erste Erfassung
  ///Erfassungsdatum: SELECT ERF_DATUM FROM NUMMERATOR WHERE ROWIDTOCHAR( ROWID ) = ? 
  ///Business Object: BO('NUMMERATOR')
  ///BO-Feldname: ERF_DATUM
  ///
  ///</summary> 
  public object PErfDatum
  {
    get
    {
      // Returns DBNull.Value rather than null for an empty date, so callers must test with IsNull,
      // not against null.
      if (IsNullDate(6))
      {
        return DBNull.Value;
      }
      else
      {
        return (DateTime)this[6];
      }
    }
  }


  public string PErfDatumFormattedStringDate
  {
    get
    {
      // The date text uses the invariant culture, so the output does not depend on the user's
      // regional settings.
      if (IsNull(PErfDatum))
      {
        return "";
      }
      return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
    }
  }


  ///<summary>
  ///BO('NUMMERATOR'), erste Erfassung
  ///Dateiname: SELECT FILE_NAME FROM NUMMERATOR WHERE ROWIDTOCHAR( ROWID ) = ? 
  ///Business Object: BO('NUMMERATOR')
  ///BO-Feldname: ERF_USER
  ///
  ///</summary> 
  public int PErfUser
  {
    set
    {
      SetValue(7, value, false);
    }
    get
    {
      // Uses IsFilled rather than IsNull, and an unfilled user is written back as -1.
      if (!IsFilled(7))
      {
        PErfUser = -1;
      }
      return (int)this[7];
    }
  }


  public string PErfUserNameVorname
  {
    get
    {
      // Runs a user lookup on every read; an unknown user id gives an empty string.
      UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
      if (aUserInfo != null)
      {
        return aUserInfo.PBenutzerNameVorname;
      }
      return "";
    }
  }



  /// <summary>
  /// Only for use with virtual databases or user defined datatypes
  /// </summary>
  public virtual global::System.Drawing.Image PImage
  {
    set
    {
    }
    get
    {
      // Throws unless a subclass overrides it; the setter ignores the value.
      throw new Exception("Property: ALNummerator:PImage not implemented!");
    }
  }


  /// <summary>
  /// Only for use with virtual databases or user defined datatypes
  /// </summary>
  public virtual int PNextNrBerechnet
  {
    set
    {
    }
    get
    {
      // Throws unless a subclass overrides it; the setter ignores the value.
      throw new Exception("Property: ALNummerator:PNextNrBerechnet not implemented!");
    }
  }


  public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
  {

    base.GetObjectData(pInfo, pContext);
  }


  public static void ClearCache()
  {
    GetIGCache().Clear(false);
  }


  /// <summary>
  /// </summary>
  /// <param name="pHandler"></param>
  /// <param name="pSelectColumns">You may optionally specify which columns you wan't to read. Empty = everything.</param>
  /// <returns></returns>
  public static ALNummeratorSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
  {
    LoggerIG.StartPerformance(typeof(ALNummeratorBase), "GetAll ");

    // One fixed cache key holds the whole table.
    string aKey = "GetAll";
    ALNummeratorSet aSet = (ALNummeratorSet)GetIGCache().GetSet(aKey);
    if (aSet == null)
    {
      LoggerIG.Perform(typeof(ALNummeratorBase), "(uncached) GetAll ", LoggerIG.Priority.LOW);

      aSet = new ALNummeratorSet();
      aSet.Tables.Add(CTableName);
      ALDataSetHelper.FillSchemaForTableNummerator(aSet.PTable, "");

      // A load with a column list does not go into the cache, so a later full GetAll cannot return
      // a set with missing columns.
      aSet = (ALNummeratorSet)ALStoredProcCallBase.ALe0005GetAll(pHandler, aSet.PTable, pSelectColumns);  //Loads all and keeps NOT cached
      if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
      {
        aSet = (ALNummeratorSet)GetIGCache().AddSet(aKey, aSet);  //Load all with partial columns must not go into cache
      }
    }
    else
    {
      LoggerIG.Perform(typeof(ALNummeratorBase), "(cached) get GetAll ", LoggerIG.Priority.LOW);
    }

    LoggerIG.EndPerformance(typeof(ALNummeratorBase), "GetAll aSet.PCount: {0}", aSet.PCount);
    return aSet;
  }

  /// <summary>
  /// Function uses the SQL primary key for reading an entry from the database. If there is no row with
  /// the given primary key null is returned.
  /// </summary>
  /// <param name="pHandler"></param>
  /// <param name="pSelectColumns">You may optionally specify which columns you wan't to read. Empty = everything.</param>
  /// <returns></returns>
  public static ALNummerator GetById(DataBaseHandler pHandler, string pFileName, params string[] pSelectColumns)
  {
    LoggerIG.StartPerformance(typeof(ALNummeratorBase), "GetById ");

    string aKey = pFileName;
    ALNummerator aEntity = (ALNummerator)GetIGCache().GetEntity(aKey);
    // A key may be cached with a null entity, meaning "no such row"; the ContainsEntityKey check
    // keeps that result from being fetched again.
    if (aEntity == null && !GetIGCache().ContainsEntityKey(aKey)) //Not cached yet
    {
      // Once the whole table is cached, a missing key means no row exists, so the database is
      // skipped and null is cached under the key.
      if (!GetIGCache().PAllDone)
      {
        LoggerIG.Perform(typeof(ALNummeratorBase), "(uncached) GetById pFileName: {0}", pFileName);
        ALNummeratorSet aSet = new ALNummeratorSet();
        aSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTableNummerator(aSet.PTable, "");

        aSet = (ALNummeratorSet)ALStoredProcCallBase.ALe0005GetById(pHandler, aSet.PTable, pFileName, pSelectColumns);
        // Index 0 of the result; an empty result leaves the entity to be whatever GetEntity
        // returns for a missing row.
        aEntity = aSet.GetEntity(0);
      }

      // Partial column loads are not cached, as in GetAll.
      if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
      {
        aEntity = (ALNummerator)GetIGCache().AddEntity(aKey, aEntity);
      }
    }
    else
    {
      LoggerIG.Perform(typeof(ALNummeratorBase), "(cached) GetById: pFileName: {0}", pFileName);
    }
    LoggerIG.EndPerformance(typeof(ALNummeratorBase), "GetById ");
    return aEntity;
  }

  /// <summary>
  /// Returns true if there is a newer version in the database
  /// </summary>
  /// <returns></returns>
  public override bool HasNewerVersion(DataBaseHandler pHandler)
  {

    byte[] aDBTimeStamp = new byte[]{};
    byte[] aTimeStamp = new byte[] { };
    aTimeStamp = PRowid;

    // The file name is the key; single quotes are doubled to keep the SQL literal closed.
    string aSql = "Select rowid From NUMMERATOR where FILE_NAME='" + PFileNameKey.Replace("'", "''") + "'";
    DataTable aTable = new DataTable();
    DataHelper.AddNewColumn(aTable, "rowid", typeof(byte[]));
    ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, aSql, aTable);
    // A missing row leaves the stored version empty, which differs from any loaded version and
    // counts as newer.
    if (aTable.Rows.Count > 0)
    {
      aDBTimeStamp = (byte[])aTable.Rows[0][0];
    }

    if (!IGCompare.AssertEqual(aTimeStamp, aDBTimeStamp))
    {
      return true;
    }
    return false;
  }

  public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
  {
    UpdateField(pHandler, "ERF_DATUM", pValue);
  }

  public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
  {
    DataBaseHandler aHandler = pHandler;
    // Without a handler a private one is opened and committed here; with a caller's handler the
    // caller owns commit and rollback.
    if (aHandler == null)
    {
      aHandler = new ALDataBaseHandler();
      aHandler.BeginTransaction();
    }

    // The field name goes into the SQL text without quoting, so only real column names may be
    // passed; the value goes as a parameter.
    string aSql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(aHandler), CTableName, pFieldName, "FILE_NAME=@FILE_NAME");
    IDbCommand aSqlCommand = DataBaseFactory.CreateTextCommand(aHandler, aSql);
    DataBaseFactory.AddParameter(aSqlCommand, aHandler, "FILE_NAME", PFileNameKey, false);
    DataBaseFactory.AddParameter(aSqlCommand, aHandler, pFieldName, pValue, false);
            
    ALCommandExecutorBase.ExecuteSqlCommand(aHandler, aSqlCommand);
    if (pHandler == null)
    {
      aHandler.Commit();
    }
  }

  public override string GetWhereClause()
  {
    return " where FILE_NAME='" + PFileNameKey.Replace("'", "''") + "'";
  }

  /// <summary>
  /// Sets only the key and the two counters; TRANSFER and KEY_COLUMN keep their current or default
  /// values.
  /// </summary>
  public void Fill(string pFileName, int pNextNr, int pFileNr)
  {
    PFileNameKey = pFileName;
    PNextNr = pNextNr;
    PFileNr = pFileNr;
  }

  /// <summary>
  /// Returns Objects PKs ! Warning: PK Field in database must have different name !
  /// </summary>
  /// <returns></returns>
  public object[] GetPKs()
  {
    ArrayList aPKs = new ArrayList();
    aPKs.Add(PFileNameKey);
    return (object[])aPKs.ToArray(typeof(object));
  }

  /// <summary>
  /// Saves the object to database.
  /// </summary>
  /// <param name="pHandler">DatabaseHandler, must not be null.</param>
  /// <returns>Number of rows updated/inserted</returns>
  public int Save(DataBaseHandler pHandler)
  {
    // A failed check skips saving and returns 0 rows, with no exception.
    if (!CheckBeforeSave())
    {
      return 0;
    }

    // Delete takes precedence over insert and update when several flags are set.
    if (PIsToDelete)
    {
      return Delete(pHandler);
    }

    if (PIsNew)
    {
      return Insert(pHandler);
    }

    object[] aDbCompareRead =
    {
      PRowid, PFileNameKey, PNextNr, PFileNr, PTransfer, PKeyColumn, PErfDatum, PErfUser, 
    };


    if (PIsDirty)
    {
      return SaveChanges(pHandler);
    }
    LoggerIG.Debug(typeof(ALNummeratorBase), "Save ignored object is not dirty ", LoggerIG.Priority.MEDIUM);
    return 0;
  }

  private int Insert(DataBaseHandler pHandler)
  {
    LoggerIG.StartPerformance(typeof(ALNummeratorBase), "Insert ");
    int aResult = ALStoredProcCallBase.ALe0005Create(pHandler, 
    PFileNameKey, 
    PNextNr, 
    PFileNr, 
    PTransfer, 
    PKeyColumn,
    PUserInfo.PBenutzerID);
    // Zero affected rows throws; the cache is told of the error before the exception, so it does
    // not keep a stale state.
    if (aResult <= 0)
    {
      GetIGCache().EntityError(this);
      LoggerIG.EndPerformance(typeof(ALNummeratorBase), "Insert ");
      throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
    }

    // Reloads the row version and the ERF columns the database assigned, so the next update and
    // HasNewerVersion compare against current values.
    RefreshTimeStamp(pHandler);

    GetIGCache().EntityInserted(this);

    // Flags are cleared only after the cache is updated; an exception earlier leaves the entity
    // new and dirty, so a retry inserts again.
    PIsNew = false;
    PIsDirty = false;
    FillJournalKeyInterface(ProcessTyp.INSERT);

    IGDBEvents.EntityInserted(pHandler, this);

    LoggerIG.EndPerformance(typeof(ALNummeratorBase), "Insert ");
    return aResult;
  }

  private int SaveChanges(DataBaseHandler pHandler)
  {
    LoggerIG.StartPerformance(typeof(ALNummeratorBase), "SaveChanges ");
    // Passes the loaded row version, so an update against a changed row affects no rows and throws
    // below.
    int aResult = ALStoredProcCallBase.ALe0005Update(pHandler, PRowid,
    PFileNameKey, 
    PNextNr, 
    PFileNr, 
    PTransfer, 
    PKeyColumn);
    if (aResult <= 0)
    {
      GetIGCache().EntityError(this);
      LoggerIG.EndPerformance(typeof(ALNummeratorBase), "Update ");
      throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
    }

    RefreshTimeStamp(pHandler);

    GetIGCache().EntityUpdated(this);

    PIsDirty = false;
    FillJournalKeyInterface(ProcessTyp.UPDATE_);

    IGDBEvents.EntityChanged(pHandler, this);

    LoggerIG.EndPerformance(typeof(ALNummeratorBase), "SaveChanges ");
    return aResult;
  }

  private int Delete(DataBaseHandler pHandler)
  {
    LoggerIG.StartPerformance(typeof(ALNummeratorBase), "Delete ");
    // The row version is passed with the key; if another user changed the row, no rows are deleted
    // and this throws.
    int aResult = ALStoredProcCallBase.ALe0005Delete(pHandler, PRowid, PFileNameKey);
    if (aResult <= 0)
    {
      GetIGCache().EntityError(this);
      LoggerIG.EndPerformance(typeof(ALNummeratorBase), "Delete ");
      throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
    }

    GetIGCache().EntityDeleted(this);
    // After deletion the object counts as new but save-protected, so it cannot be inserted again
    // by accident.
    PIsNew = true;
    PIsDirty = false;
    PIsToDelete = false;
    SetSaveProtected(Entity.ProtectReason.DEPRECATED);

    FillJournalKeyInterface(ProcessTyp.DELETE);

    IGDBEvents.EntityDeleted(pHandler, this);

    LoggerIG.EndPerformance(typeof(ALNummeratorBase), "Delete ");
    return aResult;
  }

  private void RefreshTimeStamp(DataBaseHandler pHandler)
  {
    LoggerIG.StartPerformance(typeof(ALNummeratorBase), "RefreshTimeStamp ");
    try
    {
      DataSet aTempSet = new DataSet();
      aTempSet.Tables.Add("RefreshTimeStampNummerator");
      ALDataSetHelper.FillSchemaForALe0005RefTime(aTempSet.Tables[0], "");

      // Expects exactly one row with three columns (row version, ERF_DATUM, ERF_USER); a missing
      // row throws IndexOutOfRange.
      aTempSet = ALStoredProcCallBase.ALe0005RefTime(pHandler, aTempSet.Tables[0], PFileNameKey);

      this[0] = aTempSet.Tables[0].Rows[0][0];
      this[CColumnCount - 2] = aTempSet.Tables[0].Rows[0][1];
      this[CColumnCount - 1] = aTempSet.Tables[0].Rows[0][2];
    }
    finally
    {
      LoggerIG.EndPerformance(typeof(ALNummeratorBase), "RefreshTimeStamp ");
    }
  }

  /// <summary>
  /// Clone this entity (independant of cache)
  /// </summary>
  public ALNummerator CloneEntity(bool pIncludeVirtual)
  {
    ALNummerator aClone = new ALNummerator();
    base.CloneEntityBase(aClone, pIncludeVirtual);
    return aClone;
  }

  public static IGCache GetIGCache()
  {    
    // The cache from the table info wins; else one registered for the type is used, and else a
    // primary-key cache is created.
    IGCache aCache = GetTableInfo().PIGCache;
    if (aCache == null)
    {
      aCache = IGCacheCollection.PInstance.GetCache(typeof(ALNummerator));      
      if (aCache == null)
      {
        aCache = IGCacheCollection.PInstance.CreateCache(typeof(ALNummerator), typeof(ALNummeratorSet),
        IGCache.IGCacheTyp.PRIMARY_KEY, 0, false);
      }
    }
    return aCache;
  }

  public override string GetIGCacheKey()
  {
    return PFileNameKey;
  }

  /// <summary>
  /// Singleton access to my table info instance
  /// </summary>
  /// <returns></returns>
  public static TableInfo GetTableInfo()
  {
    if (sTableInfo != null)
    {
      return sTableInfo;
    }
    // Column indexes in the list below must match the SetValue and indexer positions in the
    // properties above.
    TableInfo aTableInfo = new TableInfo(CTableName, typeof(ALNummerator), typeof(ALNummeratorSet), "AL_", false, false, true);
    ColumnInfoCollection aColumnInfos = new ColumnInfoCollection();
    aColumnInfos.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
    aColumnInfos.Add(new ColumnInfo(1, "FILE_NAME", CPFileNameKey, typeof(string), typeof(string), SqlDbType.VarChar, 18, -1, "", CPFileNameKeyMaxLength, "PColCFileName", "PColPFileNameKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
    aColumnInfos.Add(new ColumnInfo(2, "NEXT_NR", CPNextNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCNextNr", "PColPNextNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
    aColumnInfos.Add(new ColumnInfo(3, "FILE_NR", CPFileNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCFileNr", "PColPFileNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
    aColumnInfos.Add(new ColumnInfo(4, "TRANSFER", CPTransfer, typeof(decimal), typeof(decimal), SqlDbType.Decimal, 1, 0, "", 1, "PColCTransfer", "PColPTransfer", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
    aColumnInfos.Add(new ColumnInfo(5, "KEY_COLUMN", CPKeyColumn, typeof(string), typeof(string), SqlDbType.VarChar, 50, -1, "", CPKeyColumnMaxLength, "PColCKeyColumn", "PColPKeyColumn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
    aColumnInfos.Add(new ColumnInfo(6, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
    // Shares index 6 with ERF_DATUM: a derived text view of the same stored value.
    aColumnInfos.Add(new ColumnInfo(6, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
    aColumnInfos.Add(new ColumnInfo(7, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
    // Shares index 7 with ERF_USER: a derived name looked up from the stored user id.
    aColumnInfos.Add(new ColumnInfo(7, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
    // Index -1 marks a virtual column with no database storage.
    aColumnInfos.Add(new ColumnInfo(-1, "Image", CPImage, typeof(Image), typeof(Image), SqlDbType.VarBinary, 0, 0, "", -1, "PColCImage", "PColPImage", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
    aColumnInfos.Add(new ColumnInfo(-1, "NextNrBerechnet", CPNextNrBerechnet, typeof(int), typeof(int), SqlDbType.Int, 0, 0, "", 10, "PColCNextNrBerechnet", "PColPNextNrBerechnet", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
    FKInfoCollection aFKInfos = new FKInfoCollection();

    aTableInfo.PColumnInfos = aColumnInfos;
    aTableInfo.PFKInfos = aFKInfos;

    aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
    sTableInfo = aTableInfo;
    return sTableInfo;
  }

  /// <summary>
  /// Singleton column info access by clr propertyname
  /// </summary>
  /// <param name="pPropertyName"></param>
  /// <returns></returns>
  public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
  {
    try
    {
      // Lookup failures are turned into null, so callers must check for null.
      return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
    }
    catch
    {
      return null;
    }
  }

  /// <summary>
  /// Singleton column info access by columnName
  /// </summary>
  /// <param name="pColumnName"></param>
  /// <returns></returns>
  public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
  {
    try
    {
      return GetTableInfo().PColumnInfos.Find(pColumnName);
    }
    catch
    {
      return null;
    }
  }
  
  public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
  {
    DataTable aDataTable = null;
    // The schema is filled only when the table is new; an existing table is returned unchanged and
    // the prefix is ignored.
    if (!pDataSet.Tables.Contains(CTableName))
    {
      aDataTable = pDataSet.Tables.Add(CTableName);
      ALDataSetHelper.FillSchemaForTableNummerator(aDataTable, pPrefix);
    }
    aDataTable = pDataSet.Tables[CTableName];
    return aDataTable;
  }
}//Class
}//Namespace
