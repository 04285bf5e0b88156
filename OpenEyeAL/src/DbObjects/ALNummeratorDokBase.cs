/*
 * Maps rows of the NUMMERATOR_DOK table onto an entity whose values sit in five indexed slots of
 * the base Entity. Each row is keyed by a prefix of at most three characters and holds a
 * next-number counter, a capture date and a capture user. GetById reads through a per-type IGCache
 * shared by all instances and calls a stored procedure only on a miss. Save sends each instance to
 * Insert, SaveChanges or Delete according to its flags; insert and update also read rowid, capture
 * date and user back through RefreshTimeStamp. All three write paths notify the cache, fill the
 * journal key and raise the matching IGDBEvents event. Column metadata is built once into a static
 * TableInfo, which GetIGCache reads first.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Runtime.Serialization;
using Janus.Windows.GridEX;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Serialization;

using Ch.Norrolix;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  /// <summary>
  /// <para>
  /// Beschreibung: ALNummeratorDok
  /// </para>
  /// </summary>
  public class ALNummeratorDokBase : Entity, IConcurrentEntity, IEntity
  {
    #region properties
    //--- Misc Zugriff
    private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss"; 
    /// <summary>
    /// Built lazily by GetTableInfo and shared by every instance; stays null until the first call.
    /// </summary>
    private static TableInfo sTableInfo = null;

    public const string txtMarkenPrefix = "";

    /// <summary>
    /// Goes through the static GetIGCache on each access, so every instance works on the same
    /// per-type cache.
    /// </summary>
    public override IGCache PIGCache
    {
      get { return GetIGCache(); }
    }
    public override TableInfo PTableInfo
    {
      get { return GetTableInfo(); }
    }
    public override string PTextmarkenPrefix
    {
      get { return txtMarkenPrefix; }
    }
    /// <summary>
    /// Names the DataTable in GetById and FillSchema and the table in UpdateField's UPDATE;
    /// HasNewerVersion writes the table name out as a literal instead.
    /// </summary>
    public const string CTableName = "NUMMERATOR_DOK";
    /// <summary>
    /// Created on first read of PJournalKeyInterface; the write paths fill it through
    /// FillJournalKeyInterface.
    /// </summary>
    private  JournalKeyInterface journalKeyInterface = null; 
    private  IGKeyBase igKeyBase = null; 
    //Columns:
    public const string CPRowIndex = "PRowIndex";  //Spalten-Index
    /// <summary>
    /// Each property reads a fixed slot (0 rowid, 1 next number, 2 prefix, 3 capture date, 4
    /// capture user), and each slot matches the index of its ColumnInfo in GetTableInfo.
    /// </summary>
    public const string CPRowid = "PRowid";  //Quelle: rowid,  //virtual: False,  //Optional: False,  //SqlDataType: Timestamp,  //DBType: 
    public const string CPNextNr = "PNextNr";  //Quelle: NEXT_NR,  //virtual: False,  //Optional: False,  //SqlDataType: Int,  //DBType: 
    public const string CPPrefixKey = "PPrefixKey";  //Quelle: PREFIX,  //virtual: False,  //Optional: False,  //SqlDataType: VarChar,  //DBType:   //PrimaryKey
    /// <summary>
    /// Matches the maxlength of 3 given to the PREFIX ColumnInfo.
    /// </summary>
    public const int CPPrefixKeyMaxLength = 3;  //Maximale Länge
    public const string CPErfDatum = "PErfDatum";  //Quelle: ERF_DATUM,  //virtual: False,  //Optional: True,  //SqlDataType: DateTime,  //DBType: 
    /// <summary>
    /// Has no slot of its own; it is derived from slot 3 in PErfDatumFormattedStringDate.
    /// </summary>
    public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";  //Quelle: ERF_DATUM,  //virtual: False,  //Optional: True,  //SqlDataType: DateTime,  //DBType: 
    public const string CPErfUser = "PErfUser";  //Quelle: ERF_USER,  //virtual: False,  //Optional: True,  //SqlDataType: Int,  //DBType: ERFASSUNGSUSER ERF_USER
    /// <summary>
    /// Has no slot of its own; the name is looked up from slot 4 on each read of
    /// PErfUserNameVorname.
    /// </summary>
    public const string CPErfUserNameVorname = "PErfUserNameVorname";  //Quelle:  ,  //virtual: True,  //Optional: True,  //SqlDataType: Int,  //DBType: 
    /// <summary>
    /// Stored slots only; the two derived properties reuse indices 3 and 4, so seven ColumnInfos
    /// map onto these five slots.
    /// </summary>
    public const int CColumnCount = 5;  //Anzahl Spalten

    /// <summary>
    /// Never returns null: a null assigned through the setter is replaced by a fresh instance on
    /// the next read.
    /// </summary>
    public override JournalKeyInterface PJournalKeyInterface
    {
      get 
      {
        if (journalKeyInterface == null)
          journalKeyInterface = new JournalKeyInterface();
        return journalKeyInterface;
      }
      set
      {
        journalKeyInterface = value;
      }
    }

    /// <summary>
    /// Plain field with no default; it stays null until a caller assigns it.
    /// </summary>
    public override IGKeyBase PIGKeyBase
    {
      get 
      {
        return igKeyBase;
      }
      set
      {
        igKeyBase = value;
      }
    }
  
    /// <summary>
    /// Backed by a static field, so a value set through one instance changes the format for every
    /// instance.
    /// </summary>
    public string PErfDatumDateFormat
    {
      get { return ALNummeratorDokBase.perfdatumDateFormat; }
      set { ALNummeratorDokBase.perfdatumDateFormat = value; }
    }

    /// <summary>
    /// Slot 0 holds the server row version. An empty slot is filled with a zero-length array on
    /// first read, so callers get an empty array rather than null before the row has been loaded or
    /// refreshed.
    /// </summary>
    public byte[]  PRowid
    {
      set 
      {
        SetValue(0, value, false);
      }
      get 
      {
        if (IsNull(0)) PRowid = new byte[] { };
        return (byte[]) this[0];
      }
    }

    /// <summary>
    /// A null slot is stored as 0 through the setter and then returned, so reads never fail on a
    /// missing value.
    /// </summary>
    public int  PNextNr
    {
      set 
      {
        SetValue(1, value);
      }
      get 
      {
        if (IsNull(1)) PNextNr = 0;
        return (int) this[1];
      }
    }

    /// <summary>
    /// A null slot is stored as an empty string before it is returned. Because the key is used
    /// unchecked in GetById, the cache and the WHERE clauses, such an instance addresses the row
    /// with an empty prefix.
    /// </summary>
    public string  PPrefixKey
    {
      set 
      {
        SetValue(2, value);
      }
      get 
      {
        if (IsNull(2)) PPrefixKey = "";
        return (string) this[2];
      }
    }

    /// <summary>
    /// Has no setter. Slot 3 is filled only from loaded data or by RefreshTimeStamp, and SetCDate
    /// writes only to the database. The type is object so that an empty date can come back as
    /// DBNull.Value instead of a DateTime.
    /// </summary>
    public object  PErfDatum
    {
      get 
      {
        if (IsNullDate(3)) 
          return DBNull.Value;
              return (DateTime) this[3];
      }
    }

    /// <summary>
    /// Formats with InvariantInfo, which fixes the ':' time separator that a custom format
    /// otherwise takes from the current culture; the '.' separators in the default format are
    /// literal.
    /// </summary>
    public string  PErfDatumFormattedStringDate
    {
      get 
      {
              // Catches the DBNull.Value that PErfDatum returns for an empty date before the
              // DateTime cast would throw.
              if (IsNull(PErfDatum)) 
          return "";
        return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
      }
    }

    /// <summary>
    /// Uses IsFilled rather than IsNull: an unfilled slot is stored as -1 and read back as -1.
    /// </summary>
    public int  PErfUser
    {
      set 
      {
        SetValue(4, value, false);
      }
      get 
      {
        if (!IsFilled(4)) PErfUser = -1;
        return (int) this[4];
      }
    }

    public string  PErfUserNameVorname
    {
      get 
      {
              // Runs a fresh user lookup on every read, with no caching here; a null result gives
              // an empty string.
              UserInfo ui = ISServices.GetUserInfoTryMiaPartner(  PErfUser );
        if (ui != null) return ui.PBenutzerNameVorname;
        return "";
      }
    }

    #endregion //properties

    #region Konstruktoren
      /// <summary>
      /// Gives the base the column count of five, which covers slot indices 0 to 4 used by the
      /// properties.
      /// </summary>
      protected ALNummeratorDokBase() : base()
    {
      ObjectData = CColumnCount;
    }
    /// <summary>
    /// Leaves all restoring to the base constructor; GetObjectData likewise adds nothing of its
    /// own.
    /// </summary>
    protected ALNummeratorDokBase(SerializationInfo pInfo, StreamingContext pContext)
      : base(pInfo, pContext)
    {

    }
    #endregion //Konstruktoren
    #region Methoden

    public static Type PEntityType
    {
      get
      {
        // Returns the concrete subclass, which is the type created by the cache, the data set and
        // CloneEntity.
        return typeof(ALNummeratorDok);
      }
    }
    /// <summary>
    /// Serialisiert diese Instanz in die angegebene Info-Instanz
    /// </summary>
    /// <param name="pInfo">Serialisierungs-Instanz</param>
    /// <param name="pContext">Serialisierungskontext-Instanz</param>
    public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
    {
      base.GetObjectData(pInfo, pContext);
    }

    /// <summary>
    /// Löscht den Cache für diesen Objekt-Typ
    /// </summary>
    public static void ClearCache()
    {           
      // Empties the shared cache returned by GetIGCache, so later GetById calls no longer find the
      // earlier entries.
      GetIGCache().Clear(false);
    }

    /// <summary>
    /// Sucht ein Datensatz nach PK und liefert die gefundene Instanz
    /// </summary>
    /// <param name="pHandler">OracleHandler</param>
    /// <param name="pPrefix">Wert</param>
    /// <param name="pSelectColumns">optional: Spaltenauswahl für SQL-Statement; leer: alle Spalten</param>
    /// <returns>ALNummeratorDok-Instanz; Null: nicht gefunden</returns>
    public static ALNummeratorDok GetById(DataBaseHandler pHandler, string pPrefix, params string[] pSelectColumns)
    {
      // The prefix is the cache key. A hit returns at once. On a miss the row is read through
      // ALe0031GetById, unless PAllDone is set on the cache. A full-column result, found or not,
      // is then handed to the cache. For example, a second GetById(h, "ABC") is served from the
      // cache, while GetById(h, "ABC", "PNextNr") queries the database each time and caches
      // nothing.
      LoggerIG.StartPerformance(typeof(ALNummeratorDokBase), "GetById ");

      string key = pPrefix;
      // A null from GetEntity can mean either an unknown key or a key stored without an entity;
      // ContainsEntityKey tells the two apart.
      ALNummeratorDok obj = (ALNummeratorDok)GetIGCache().GetEntity(key);
      if (obj == null && !GetIGCache().ContainsEntityKey(key))
      {
        // When PAllDone is set, the database is skipped and obj stays null for a key the cache
        // does not hold.
        if (!GetIGCache().PAllDone)
        {
          LoggerIG.Perform(typeof(ALNummeratorDokBase), "(uncached) GetById pPrefix: {0}", pPrefix);

          ALNummeratorDokSet objset = new ALNummeratorDokSet();
          objset.Tables.Add(CTableName);
          ALDataSetHelper.FillSchemaForTableNummeratorDok(objset.PTable, "");
          objset = (ALNummeratorDokSet)ALStoredProcCallBase.ALe0031GetById(pHandler, objset.PTable, pPrefix, pSelectColumns);
          obj = (ALNummeratorDok)objset.GetEntity(0);
        }
        // Entities loaded with only some columns stay out of the cache, so later callers never get
        // an incomplete instance. obj is passed even when null.
        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
        {
          // The cache's return value replaces obj, so the caller receives the instance the cache
          // keeps for this key.
          obj = (ALNummeratorDok)GetIGCache().AddEntity(key, obj);
        }
      }
      else
      {
        LoggerIG.Perform(typeof(ALNummeratorDokBase), "(cached) GetById: pPrefix: {0}", pPrefix);
      }
      LoggerIG.EndPerformance(typeof(ALNummeratorDokBase), "GetById ");
      return obj;
    }

    /// <summary>
    /// Prüft ob auf der Datenbank eine neuere Version des Objektes vorhanden ist
    /// </summary>
    /// <param name="pHandler">Datenbank-Handler</param>
    /// <returns>True: es gibt eine neuere version auf der Datenbank</returns>
    public override bool HasNewerVersion(DataBaseHandler pHandler)
    {
      // Compares the rowid held in memory with the one now stored for the same prefix. If no row
      // matches, pRowidDB stays a zero-length array, so a loaded non-empty rowid differs and true
      // is returned.
      byte[] pRowidDB = new byte[0];
      byte[] pRowid = new byte[0];
      pRowid = PRowid;
      // Single quotes in the prefix are doubled inside the literal; for example, A'B becomes
      // PREFIX='A''B'.
      string commandstr = "Select rowid From NUMMERATOR_DOK where PREFIX='" + PPrefixKey.Replace("'", "''") + "'";
      DataTable dt = new DataTable();
      // The byte[] column is declared before the fill, which is what makes the cast a few lines
      // below valid.
      DataHelper.AddNewColumn(dt, "rowid", typeof(byte[]));
      ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, commandstr, dt);
      if (dt.Rows.Count > 0)
        pRowidDB = (byte[])dt.Rows[0][0];
      if (!IGCompare.AssertEqual(pRowid, pRowidDB))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Setzt das Erfassungsdatum direkt in der Datenbank
    /// </summary>
    /// <param name="pHandler">OracleHandler</param>
    /// <param name="pValue">Wert</param>
    public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
    {
      // Changes only the database row: slot 3 keeps its old value until the entity is reloaded or
      // refreshed.
      UpdateField(pHandler, "ERF_DATUM", pValue);
    }

    /// <summary>
    /// Setzt ein Wert direkt in den Feld der DB
    /// </summary>
    /// <param name="pHandler">OracleHandler</param>
    /// <param name="pFieldName">Feldname</param>
    /// <param name="pValue">Wert</param>
    public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
    {
      // With no handler given, a new ALDataBaseHandler and its own transaction are created and
      // committed at the end. With a handler, the caller owns the transaction and the commit.
      DataBaseHandler DataBaseHandler = pHandler;
      if (DataBaseHandler == null)
      {
        DataBaseHandler = new ALDataBaseHandler();
        DataBaseHandler.BeginTransaction();
      }

      // pFieldName serves as both the column and the parameter name. For example, "ERF_DATUM"
      // gives Update <dbo>NUMMERATOR_DOK SET ERF_DATUM=@ERF_DATUM WHERE PREFIX=@PREFIX. It must
      // therefore be a plain column name of this table.
      string sqlText = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(DataBaseHandler), CTableName, pFieldName,
        "PREFIX=@PREFIX");
      IDbCommand cmd = DataBaseFactory.CreateTextCommand(DataBaseHandler, sqlText);
      //Parameter für WHERE-Clause seztem: 
      DataBaseFactory.AddParameter(cmd, DataBaseHandler, "PREFIX", PPrefixKey, false);
      DataBaseFactory.AddParameter(cmd, DataBaseHandler, pFieldName, pValue, false);
      // Only the database row changes; the in-memory slots, the rowid and the cache entry stay as
      // they were.
      ALCommandExecutorBase.ExecuteSqlCommand(DataBaseHandler, cmd);

      // Tests pHandler rather than the local variable, so only a handler created here is
      // committed.
      if (pHandler == null)
      {
        DataBaseHandler.Commit();
      }
    }

    /// <summary>
    /// Liefert den Where-Clause für den Primary Key
    /// </summary>
    public override string GetWhereClause()
    {
      // Quotes are doubled as in HasNewerVersion; prefix A'B yields  where PREFIX='A''B'.
      return " where PREFIX='" + PPrefixKey.Replace("'", "''") + "'";
    }

    /// <summary>
    /// Instanz mit den angegebenen Werten ausfüllen
    /// </summary>
    /// <param name="pNextNr">PNextNr Wert: "Nächste Nr."</param>
    /// <param name="pPrefix">PPrefixKey Wert: "Prefix"</param>
    public void Fill(int pNextNr, 
      string pPrefix)
    {
      // Goes through the property setters, so the values land in slots 1 and 2.
      PNextNr =  pNextNr;
      PPrefixKey =  pPrefix;
    }

    /// <summary>
    /// Liefert die Primarykeys
    /// </summary>
    /// <returns>Array der Primarykeys</returns>
    public object[] GetPKs()
    {
      // Holds a single element, the prefix, since that is the only primary-key column.
      ArrayList pkarraylist = new ArrayList();
      pkarraylist.Add(PPrefixKey);
      return (object[])pkarraylist.ToArray(typeof(object));
    }

    /// <summary>
    /// Speichert die Obejktinstanz
    /// </summary>
    /// <param name="pHandler">Datenbank-Handler</param>
    public int Save(DataBaseHandler pHandler)
    {
      // The order matters: a failed CheckBeforeSave returns 0, the delete flag wins over the new
      // flag, and a clean existing instance is only logged. The return value is the stored
      // procedure's result, or 0 when nothing was written.
      if (!CheckBeforeSave()) 
        return 0;

      if (PIsToDelete)
      {
        return Delete(pHandler);
      }
      if (PIsNew)
      {
        return Insert(pHandler);
      }

      object[] alles = new object[]{
         PRowid
        , PNextNr
        , PPrefixKey
        , PErfDatum
        , PErfUser
      };

      if (PIsDirty)
      {
        return SaveChanges(pHandler);
      }
      else
      {
        LoggerIG.Debug(typeof(ALNummeratorDokBase), "Save ignored object is not dirty ", LoggerIG.Priority.Info);
      }
      return 0;
    }

    private int Insert(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALNummeratorDokBase), "Insert ");
      
      // The capture user is the current PUserInfo.PBenutzerID. Rowid, capture date and capture
      // user come back from the server through RefreshTimeStamp.
      int iRetVal = ALStoredProcCallBase.ALe0031Create(pHandler, 
        PNextNr, 
        PPrefixKey, 
        PUserInfo.PBenutzerID);
      // A result of 0 or less counts as failure. The flags stay unchanged, so the instance is
      // still new and can be saved again.
      if (iRetVal <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALNummeratorDokBase), "Insert ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
      }

      // Runs before the cache and the events are notified, so they see the server-assigned rowid
      // and capture data.
      RefreshTimeStamp(pHandler);

      GetIGCache().EntityInserted(this);

      PIsNew = false;
      PIsDirty = false;

      FillJournalKeyInterface(ProcessTyp.Insert);

      IGDBEvents.EntityInserted(pHandler, this);

      LoggerIG.EndPerformance(typeof(ALNummeratorDokBase), "Insert ");
      return iRetVal;
    }

    private int SaveChanges(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALNummeratorDokBase), "SaveChanges ");
      // The rowid read at load time is sent along with the prefix and the new counter; a result of
      // 0 or less is thrown as an update failure.
      int iRetVal = ALStoredProcCallBase.ALe0031Update(pHandler, PRowid, PNextNr, PPrefixKey);
      if (iRetVal <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALNummeratorDokBase), "Update ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
      }

      RefreshTimeStamp(pHandler);

      GetIGCache().EntityUpdated(this);

      // Cleared only after the update succeeded; the exception path leaves the instance dirty.
      PIsDirty = false;

      FillJournalKeyInterface(ProcessTyp.Update);

      IGDBEvents.EntityChanged(pHandler, this);

      LoggerIG.EndPerformance(typeof(ALNummeratorDokBase), "SaveChanges ");

      return iRetVal;
    }

    private int Delete(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALNummeratorDokBase), "Delete ");

      // Identifies the row by rowid and prefix.
      int iRetVal = ALStoredProcCallBase.ALe0031Delete(pHandler, PRowid, PPrefixKey);

      if (iRetVal <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALNummeratorDokBase), "Delete ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
      }

      //nach dem Löschen sind die Objekte eigentlich nicht mehr vorhanden.
      GetIGCache().EntityDeleted(this);

      // Resets the flags as for an unsaved instance and sets save protection with reason Deleted.
      PIsNew = true;
      PIsDirty = false;
      PIsToDelete = false;
      SetSaveProtected(Entity.ProtectReason.Deleted);    

      FillJournalKeyInterface(ProcessTyp.Delete);

      IGDBEvents.EntityDeleted(pHandler, this);

      LoggerIG.EndPerformance(typeof(ALNummeratorDokBase), "Delete ");

      return iRetVal;
    }
    /// <summary>
    /// Copies row 0 of the ALe0031RefTime result through the indexer, bypassing the property
    /// setters: column 0 goes to slot 0, column 1 to slot 3 and column 2 to slot 4. An empty result
    /// throws at Rows[0] after the database write has already gone through; the finally block still
    /// ends the performance measurement.
    /// </summary>
    private void RefreshTimeStamp(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALNummeratorDokBase), "RefreshTimeStamp ");

      try
      {
        DataSet dsrc = new DataSet();
        dsrc.Tables.Add("RefreshTimeStampNummeratorDok");
        ALDataSetHelper.FillSchemaForALe0031RefTime(dsrc.Tables[0], "");
        dsrc = ALStoredProcCallBase.ALe0031RefTime(pHandler, dsrc.Tables[0], PPrefixKey);
        this[0] =  dsrc.Tables[0].Rows[0][0];
        this[3] = dsrc.Tables[0].Rows[0][1];  //vom Server
        this[4] = dsrc.Tables[0].Rows[0][2];  //vom Server
      }
      finally
      {
        LoggerIG.EndPerformance(typeof(ALNummeratorDokBase), "RefreshTimeStamp ");
      }
    }
    #region IconcurrentEntity

    /// <summary>
    /// Clone-Methode
    /// </summary>
    /// <param name="pIncludeVirtual">Werden die Virtual-Felder mit einbezogen?</param>
    /// <returns>Klon-Instanz</returns>
    public ALNummeratorDok CloneEntity(bool pIncludeVirtual)
    {
      // CloneEntityBase copies the values into a fresh instance, including the virtual fields only
      // when pIncludeVirtual is true.
      ALNummeratorDok lObjectCloned = new ALNummeratorDok();

      CloneEntityBase(lObjectCloned, pIncludeVirtual);

      return lObjectCloned;
    }


    #endregion  //IConcurrentEntity

    #endregion //Methoden
    #region IGCache

    /// <summary>
    /// IGCache
    /// </summary>
    public static IGCache GetIGCache()
    {
      // Looks in three places: the TableInfo's cache, then the cache registered in
      // IGCacheCollection, and finally a newly created FullList cache. A cache found or created
      // here is not stored in the TableInfo, so later calls repeat the collection lookup.
      IGCache iGCacheRet = GetTableInfo().PIGCache;
      if (iGCacheRet == null)
      {
        iGCacheRet = IGCacheCollection.PInstance.GetCache(typeof(ALNummeratorDok));
        if (iGCacheRet == null)
        {
          iGCacheRet = IGCacheCollection.PInstance.CreateCache(typeof(ALNummeratorDok), typeof(ALNummeratorDokSet), IGCache.IGCacheTyp.FullList, 500, false);
        }
      }
      return iGCacheRet;
    }
    public override string GetIGCacheKey()
    {
            // Same key that GetById uses, so inserted and updated entities are filed under their
            // prefix.
            return PPrefixKey;    
    }
    #endregion  //IGCache

    #region Tableinfo / Columninfo

    /// <summary>
    /// TableInfo
    /// </summary>
    public static TableInfo GetTableInfo()
    {
      // Built once and reused. The instance is assigned to sTableInfo only after its columns and
      // foreign keys are set.
      if (sTableInfo != null) 
        return sTableInfo;

      TableInfo lNewTableInfo = new TableInfo(ALNummeratorDokBase.CTableName, typeof(ALNummeratorDok), typeof(ALNummeratorDokSet), "AL_", false, false, true);
      ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
      //Spalten:    
      lColumnInfos.Add(new ColumnInfo(0, "rowid",  //DBColumnName
        ALNummeratorDokBase.CPRowid,  //virtual: False, 
        typeof(byte[]),  //SystemType
        typeof(byte[]),  //ProvideType
        SqlDbType.Timestamp,  //System.Data.SqlDbType
        -1,  //maxlength
        -1,  //maxlengthDisplay
        "",  //FormatString
        -1,  //MaximumWidth
        "PColCRowid", 
        "PColPRowid",  //PropColumnName
        false, true, false, false, false, false, false, false, false, false, false, false,
        false, false, false, false, false, false, false, false, false, false, false,
      lNewTableInfo));  //TableInfo
      lColumnInfos.Add(new ColumnInfo(1, "NEXT_NR",  //DBColumnName
        ALNummeratorDokBase.CPNextNr,  //virtual: False, 
        typeof(int),  //SystemType
        typeof(int),  //ProvideType
        SqlDbType.Int,  //System.Data.SqlDbType
        -1,  //maxlength
        -1,  //maxlengthDisplay
        "",  //FormatString
        10,  //MaximumWidth
        "PColCNextNr", 
        "PColPNextNr",  //PropColumnName
        false, false, false, false, false, false, false, false, false, false, false, false,
        false, false, false, false, false, false, false, false, false, false, false,
      lNewTableInfo));  //TableInfo
      // The only ColumnInfo whose first flag is true, which matches the PrimaryKey note on
      // CPPrefixKey.
      lColumnInfos.Add(new ColumnInfo(2, "PREFIX",  //DBColumnName
        ALNummeratorDokBase.CPPrefixKey,  //virtual: False, 
        typeof(string),  //SystemType
        typeof(string),  //ProvideType
        SqlDbType.VarChar,  //System.Data.SqlDbType
        3,  //maxlength
        -1,  //maxlengthDisplay
        "",  //FormatString
        3,  //MaximumWidth
        "PColCPrefix", 
        "PColPPrefixKey",  //PropColumnName
        true, false, false, false, false, false, false, false, false, false, false, false,
        false, false, false, false, false, false, false, false, false, false, false,
      lNewTableInfo));  //TableInfo
      // SystemType is object while ProvideType is DateTime, matching PErfDatum, which returns
      // DBNull.Value for an empty date.
      lColumnInfos.Add(new ColumnInfo(3, "ERF_DATUM",  //DBColumnName
        ALNummeratorDokBase.CPErfDatum,  //virtual: False, 
        typeof(object),  //SystemType
        typeof(DateTime),  //ProvideType
        SqlDbType.DateTime,  //System.Data.SqlDbType
        -1,  //maxlength
        -1,  //maxlengthDisplay
        "",  //FormatString
        -1,  //MaximumWidth
        "PColCErfDatum", 
        "PColPErfDatum",  //PropColumnName
        false, false, false, false, false, true, false, false, false, false, false, false,
        false, false, false, false, false, false, false, false, false, false, false,
      lNewTableInfo));  //TableInfo
      // Shares index 3 with ERF_DATUM because it is the formatted text of that same slot.
      lColumnInfos.Add(new ColumnInfo(3, "ErfDatumFormattedStringDate",  //DBColumnName
        ALNummeratorDokBase.CPErfDatumFormattedStringDate,
        typeof(string),  //SystemType
        typeof(DateTime),  //ProvideType
        SqlDbType.DateTime,  //System.Data.SqlDbType
        -1,  //maxlength
        -1,  //maxlengthDisplay
        "",  //FormatString
        -1,  //MaximumWidth
        "PColCErfDatumFormattedStringDate", 
        "PColPErfDatumFormattedStringDate",  //PropColumnName
        false, false, false, false, false, true, false, false, false, false, false, false,
        true, false, false, false, false, true, false, false, false, false, false,
      lNewTableInfo));  //TableInfo
      lColumnInfos.Add(new ColumnInfo(4, "ERF_USER",  //DBColumnName
        ALNummeratorDokBase.CPErfUser,  //virtual: False, 
        typeof(int),  //SystemType
        typeof(int),  //ProvideType
        SqlDbType.Int,  //System.Data.SqlDbType
        -1,  //maxlength
        -1,  //maxlengthDisplay
        "",  //FormatString
        10,  //MaximumWidth
        "PColCErfUser", 
        "PColPErfUser",  //PropColumnName
        false, false, false, true, false, false, false, false, false, false, false, false,
        false, false, false, false, false, false, false, false, false, false, false,
      lNewTableInfo));  //TableInfo
      // Shares index 4 with ERF_USER; the name text comes from PErfUserNameVorname.
      lColumnInfos.Add(new ColumnInfo(4, "ErfUserNameVorname",  //DBColumnName
        ALNummeratorDokBase.CPErfUserNameVorname,
        typeof(string),  //SystemType
        typeof(int),  //ProvideType
        SqlDbType.Int,  //System.Data.SqlDbType
        -1,  //maxlength
        -1,  //maxlengthDisplay
        "",  //FormatString
        -1,  //MaximumWidth
        "PColCErfUserNameVorname", 
        "PColPErfUserNameVorname",  //PropColumnName
        false, false, false, true, false, false, false, false, false, false, false, true,
        false, false, false, false, false, true, false, false, false, false, false,
      lNewTableInfo));  //TableInfo
      
      // Left empty: no foreign keys are declared for this table.
      FKInfoCollection lFKInfos = new FKInfoCollection();

      lNewTableInfo.PColumnInfos = lColumnInfos;
      lNewTableInfo.PFKInfos = lFKInfos;
      lNewTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
      sTableInfo = lNewTableInfo;
      return sTableInfo;
    }
    /// <summary>
    /// Liefert ColumnInfo anhand des angegebenen Property-Namen
    /// </summary>
    public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
    {
      try
      {
        // Any exception is swallowed and null is returned, so a null result can mean either an
        // unknown name or a failed lookup.
        return GetTableInfo().PColumnInfos.FindProperty(pPropertyName); //das Property ALNummeratorDok.PropertyXY entspricht der ColumnInfo-Instanz
      }
      catch
      {
      }
      return null;
    }
    /// <summary>
    /// Liefert ColumnInfo anhand des angegebenen Spaltennamens
    /// </summary>
    public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
    {
      try
      {
        return GetTableInfo().PColumnInfos.Find(pColumnName); //das Property ALNummeratorDok.PropertyXY entspricht der ColumnInfo-Instanz
      }
      catch
      {
      }
      return null;
    }
    #endregion //Tableinfo
   #region Utils


    /// <summary>
    /// Fill Schema --> macht einen Datasets fertig
    /// </summary>
    public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
    {
      // Adds and prepares the table only when the DataSet lacks it. An existing table is returned
      // unchanged, and pPrefix is then not used.
      DataTable tblRet = null;
      if (!pDataSet.Tables.Contains(CTableName))
      {
        tblRet = pDataSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTableNummeratorDok(tblRet, pPrefix);
      }
      tblRet = pDataSet.Tables[CTableName];
      return tblRet;
    }

    #endregion //Utils
  }
}
