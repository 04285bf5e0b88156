/*
 * Maps rows of the POSTLEITZAHL table to an entity whose column values sit in an indexed
 * object-data store addressed by the Columns enum, with typed properties that substitute defaults
 * for null cells. Static readers (GetAll, GetById and the Query and ALu0006 methods) fetch rows
 * through ALStoredProcCallBase into ALPostleitzahlSet instances and keep the results in one shared
 * IGCache, except when a column subset is requested. Save sends an entity to Delete, Insert or
 * SaveChanges according to its state flags. Each of those writers then reloads the
 * database-assigned values where needed, tells the cache, fills the journal key and raises an
 * IGDBEvents notification. GetTableInfo builds the static column metadata once, and GetIGCache,
 * the lookup helpers and the export and import code all read from it.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Data;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  ///<summary> ALPostleitzahlBase</summary>
  public class ALPostleitzahlBase : Entity, IConcurrentEntity, IALPostleitzahlBase, IEntity
  {
    /// <summary>
    /// Returned by PTextmarkenPrefix; because it is a const, its value is compiled into any
    /// assembly that reads it, so changing it means rebuilding those callers.
    /// </summary>
    public const string txtMarkenPrefix = "";

    /// <summary>
    /// Column and key metadata built lazily by GetTableInfo on first use and then shared by every
    /// instance and static method; GetIGCache looks for its cache through it first.
    /// </summary>
    private static Entity.TableInfo sTableInfo = null;

    /// <summary>
    /// Names the DataTable added to every result set, the table in UpdateField's SQL and the table
    /// looked for during export and import; HasNewerVersion and EntityExport spell the same name
    /// out as a literal instead of using this constant.
    /// </summary>
    public const string
      CTableName = "POSTLEITZAHL";

    /// <summary>
    /// Property-name keys passed as the third ColumnInfo argument in GetTableInfo, which is what
    /// GetColumnInfoForProperty searches by. The BooleanValue, FormattedStringDate and NameVorname
    /// names are second views of stored columns, while CPCheck and CPPostleitzahlKey1 belong to
    /// entries with slot -1 and no stored column.
    /// </summary>
    public const string
      CPRowIndex = "PRowIndex",
      CPPlzKey = "PPlzKey",
      CPPlzzusKey = "PPlzzusKey",
      CPPlzOrt = "PPlzOrt",
      CPPlzKanton = "PPlzKanton",
      CPAuslAdrJn = "PAuslAdrJn",
      CPAuslAdrJnBooleanValue = "PAuslAdrJnBooleanValue",
      CPBfsnr = "PBfsnr",
      CPOnrpErsatz = "POnrpErsatz",
      CPOnrp = "POnrp",
      CPPostleitzahlKey = "PPostleitzahlKey",
      CPErfDatum = "PErfDatum",
      CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate",
      CPErfUser = "PErfUser",
      CPErfUserNameVorname = "PErfUserNameVorname",
      CPRowid = "PRowid",
      CPKeinHeimatOrt = "PKeinHeimatOrt",
      CPKeinHeimatOrtBooleanValue = "PKeinHeimatOrtBooleanValue",
      CPCheck = "PCheck",
      CPPostleitzahlKey1 = "PPostleitzahlKey1";
    
	
    /// <summary>
    /// Maximum lengths handed to the VarChar ColumnInfo entries. CColumnCount is the number of
    /// stored slots and must equal the count of Columns values, 0 through 12, or the property
    /// indexes would fall outside the object data.
    /// </summary>
    public const int
      CPPlzKeyMaxLength = 10,
      CPPlzzusKeyMaxLength = 2,
      CPPlzOrtMaxLength = 30,
      CPPlzKantonMaxLength = 2,
      CPOnrpErsatzMaxLength = 10,
      CPOnrpMaxLength = 10,
      CPPostleitzahlKeyMaxLength = 13,
      CColumnCount = 13;

    /// <summary>
    /// Format for PErfDatumFormattedStringDate: two-digit day, month, hours on a 24-hour clock,
    /// minutes and seconds, plus a four-digit year. The field is static while its
    /// PErfDatumDateFormat accessor is an instance property, so setting it on one entity changes
    /// the text produced by all of them.
    /// </summary>
    private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

    /// <summary>
    /// Created on first read of PJournalKeyInterface and filled by FillJournalKeyInterface after
    /// each successful insert, update or delete.
    /// </summary>
    private JournalKeyInterface journalKeyInterface = null;

    /// <summary>
    /// Only stored and returned by PIGKeyBase; no other member of this class reads it.
    /// </summary>
    private IGKeyBase igKeyBase = null;

    /// <summary> Index of the columns in the object data </summary>
    protected enum Columns
    {
      /// <summary>
      /// Each value is the slot of one stored column in the object data and is also the first
      /// ColumnInfo argument. Property accessors cast these values to int to read and write that
      /// slot, so renumbering one means changing both places together.
      /// </summary>
      PlzKey = 0,
      PlzzusKey = 1,
      PlzOrt = 2,
      PlzKanton = 3,
      AuslAdrJn = 4,
      Bfsnr = 5,
      OnrpErsatz = 6,
      Onrp = 7,
      PostleitzahlKey = 8,
      ErfDatum = 9,
      ErfUser = 10,
      Rowid = 11,
      KeinHeimatOrt = 12
    }

    /// <summary>
    /// Sets ObjectData from CColumnCount before any property is read, so every Columns slot from 0
    /// to 12 exists.
    /// </summary>
    protected ALPostleitzahlBase()
    {
      ObjectData = CColumnCount;
    }

    /// <summary>
    /// Serialization path: only the base constructor runs and ObjectData is not assigned here,
    /// unlike the parameterless constructor.
    /// </summary>
    protected ALPostleitzahlBase(SerializationInfo pInfo, StreamingContext pContext)
      : base(pInfo, pContext)
    {
    }

    /// <summary>
    /// Reports the concrete ALPostleitzahl type, the same type that GetTableInfo registers,
    /// GetIGCache creates a cache for and CloneEntity instantiates.
    /// </summary>
    public static Type PEntityType
    {
      get { return typeof(ALPostleitzahl); }
    }

    /// <summary> Cache of object </summary>
    public override Ch.Norrolix.DBLayer.IGCache PIGCache
    {
      // Goes through the static GetIGCache so instances and static readers all use one cache.
      get { return GetIGCache(); }
    }

    public override TableInfo PTableInfo
    {
      // Delegates to the static GetTableInfo, so every instance sees the same metadata object.
      get { return GetTableInfo(); }
    }
    
    public override string PTextmarkenPrefix
    {
      get { return txtMarkenPrefix; }
    }

    public override JournalKeyInterface PJournalKeyInterface
    {
      get
      {
        // Creates the holder on first read, so readers never get null; if a caller sets the
        // property to null, the next read creates a fresh one.
        if (journalKeyInterface == null)
          journalKeyInterface = new JournalKeyInterface();
        return journalKeyInterface;
      }
      set { journalKeyInterface = value; }
    }

    public override IGKeyBase PIGKeyBase
    {
      get { return igKeyBase; }
      // A plain pass-through to the field; no member of this class sets it.
      set { igKeyBase = value; }
    }

    public string PErfDatumDateFormat
    {
      // Reads and writes the shared static format, not a per-entity copy.
      get { return perfdatumDateFormat; }
      set { perfdatumDateFormat = value; }
    }

    #region Properties
    /// <summary> PPlzKey, Format: Text, </summary>
    public string PPlzKey
    {
      // String getters all follow this pattern: a null cell is replaced by writing an empty string
      // through the setter and then read back. The property therefore never returns null, and the
      // cell stays filled after the first read.
      get
      {
        if (IsNull((int)Columns.PlzKey)) PPlzKey = "";
        return (string)this[(int)Columns.PlzKey];
      }
      // Setters write through SetValue with the slot index; the key setters are also what FillKey
      // and Fill use.
      set { SetValue((int)Columns.PlzKey, value); }
    }
    /// <summary> PPlzzusKey, Format: Text, </summary>
    public string PPlzzusKey
    {
      get
      {
        if (IsNull((int)Columns.PlzzusKey)) PPlzzusKey = "";
        return (string)this[(int)Columns.PlzzusKey];
      }
      set { SetValue((int)Columns.PlzzusKey, value); }
    }
    /// <summary> PPlzOrt, Format: Text, </summary>
    public string PPlzOrt
    {
      get
      {
        if (IsNull((int)Columns.PlzOrt)) PPlzOrt = "";
        return (string)this[(int)Columns.PlzOrt];
      }
      set { SetValue((int)Columns.PlzOrt, value); }
    }
    /// <summary> PPlzKanton, Format: Text, </summary>
    public string PPlzKanton
    {
      get
      {
        // Same null-to-empty rule as the other text columns.
        if (IsNull((int)Columns.PlzKanton)) PPlzKanton = "";
        return (string)this[(int)Columns.PlzKanton];
      }
      set { SetValue((int)Columns.PlzKanton, value); }
    }
    /// <summary> PAuslAdrJn, Format: Number, </summary>
    public int PAuslAdrJn
    {
      get
      {
        // Int getters test !IsFilled rather than IsNull and store 0 before reading, so an unset
        // cell both reads as 0 and holds 0 from then on.
        if (!IsFilled((int)Columns.AuslAdrJn)) PAuslAdrJn = 0;
        return (int)this[(int)Columns.AuslAdrJn];
      }
      set { SetValue((int)Columns.AuslAdrJn, value); }
    }
    /// <summary> PAuslAdrJnBooleanValue, Format: Number, </summary>
    public bool PAuslAdrJnBooleanValue
    {
      get
      {
        // Only the exact value 1 maps to true; 0, 2 or -1 all read as false. The setter writes
        // back 1 or 0, so any other stored value is replaced once the flag is set through this
        // property.
        if (1 == PAuslAdrJn)
          return true;
        return false;
      }
      set
      {
        if (true == value)
        {
          PAuslAdrJn = 1;
        }
        else
        {
          PAuslAdrJn = 0;
        }
      }
    }
    /// <summary> PBfsnr, Format: Number, </summary>
    public int PBfsnr
    {
      get
      {
        // Same default-to-0 rule as PAuslAdrJn.
        if (!IsFilled((int)Columns.Bfsnr)) PBfsnr = 0;
        return (int)this[(int)Columns.Bfsnr];
      }
      set { SetValue((int)Columns.Bfsnr, value); }
    }
    /// <summary> POnrpErsatz, Format: Text, </summary>
    public string POnrpErsatz
    {
      get
      {
        // Same null-to-empty rule; the OnrpErsatz and Onrp columns are filled separately, through
        // FillFields or their setters.
        if (IsNull((int)Columns.OnrpErsatz)) POnrpErsatz = "";
        return (string)this[(int)Columns.OnrpErsatz];
      }
      set { SetValue((int)Columns.OnrpErsatz, value); }
    }
    /// <summary> POnrp, Format: Text, </summary>
    public string POnrp
    {
      get
      {
        if (IsNull((int)Columns.Onrp)) POnrp = "";
        return (string)this[(int)Columns.Onrp];
      }
      set { SetValue((int)Columns.Onrp, value); }
    }
    /// <summary> PPostleitzahlKey, Format: Text, </summary>
    public string PPostleitzahlKey
    {
      get
      {
        // Same null-to-empty rule; this is an ordinary data column, distinct from the PLZ and
        // PLZZUS key pair.
        if (IsNull((int)Columns.PostleitzahlKey)) PPostleitzahlKey = "";
        return (string)this[(int)Columns.PostleitzahlKey];
      }
      set { SetValue((int)Columns.PostleitzahlKey, value); }
    }
    /// <summary> PErfDatum, Format: DateTime, </summary>
    public Object PErfDatum
    {
      get
      {
        // Read-only: a cell that IsNullDate reports as empty yields DBNull.Value instead of a
        // DateTime, which is why the type is Object. In this class the value is written only by
        // RefreshTimeStamp, from the database.
        if (IsNullDate((int)Columns.ErfDatum))
          return System.DBNull.Value;
        return (DateTime)this[(int)Columns.ErfDatum];
      }
    }
    /// <summary> PErfDatumFormattedStringDate, Format: <not defined>, </summary>
    public string PErfDatumFormattedStringDate
    {
      get
      {
        // IsNull is given the property value itself here, so the DBNull case yields empty text.
        // Otherwise the date is formatted with the invariant culture, so the output does not
        // depend on the current thread's culture.
        if (IsNull(PErfDatum)) return "";
        return ((DateTime)PErfDatum).ToString(
          PErfDatumDateFormat,
          System.Globalization.DateTimeFormatInfo.InvariantInfo);
      }
    }
    /// <summary> PErfUser, Format: Number, </summary>
    public int PErfUser
    {
      get
      {
        // An unset creator id defaults to -1, not 0 as for the other int columns. Like PRowid, it
        // is written with the three-argument SetValue passing false.
        if (!IsFilled((int)Columns.ErfUser)) PErfUser = -1;
        return (int)this[(int)Columns.ErfUser];
      }
      set { SetValue((int)Columns.ErfUser, value, false); }
    }
    /// <summary> PErfUserNameVorname, Format: <not defined>, </summary>
    public string PErfUserNameVorname
    {
      get
      {
        // Reading PErfUser may first store -1 into the cell; the lookup's PBenutzerNameVorname is
        // returned, or empty text when no user info is found.
        UserInfo userinfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
        if (userinfo != null)
          return userinfo.PBenutzerNameVorname;
        return "";
      }
    }
    /// <summary> PRowid, Format: Column-Data not in aEntity ignoreDB</summary>
    public Byte[] PRowid
    {
      get
      {
        // A null rowid becomes a zero-length array. HasNewerVersion compares this value against
        // the database value, and SaveChanges and Delete pass it to their stored procedures.
        if (IsNull((int)Columns.Rowid)) PRowid = new Byte[0];
        return (Byte[])this[(int)Columns.Rowid];
      }
      set { SetValue((int)Columns.Rowid, value, false); }
    }
    /// <summary> PKeinHeimatOrt, Format: Number, </summary>
    public int PKeinHeimatOrt
    {
      get
      {
        if (!IsFilled((int)Columns.KeinHeimatOrt)) PKeinHeimatOrt = 0;
        // Same 0 default as the other int columns.
        return (int)this[(int)Columns.KeinHeimatOrt];
      }
      set { SetValue((int)Columns.KeinHeimatOrt, value); }
    }
    /// <summary> PKeinHeimatOrtBooleanValue, Format: Number, </summary>
    public bool PKeinHeimatOrtBooleanValue
    {
      get
      {
        // Same 1-only mapping as PAuslAdrJnBooleanValue: only 1 is true, and the setter writes 1
        // or 0.
        if (1 == PKeinHeimatOrt)
          return true;
        return false;
      }
      set
      {
        if (true == value)
        {
          PKeinHeimatOrt = 1;
        }
        else
        {
          PKeinHeimatOrt = 0;
        }
      }
    }
    /// <summary> PCheck data is not saved to DB, Format: Boolean, </summary>
    public virtual bool PCheck
    {
      get
      { throw new Exception("Property: ALPostleitzahl:PCheck not implemented!"); }
      set { }
    }
    /// <summary> PPostleitzahlKey1 data is not saved to DB, Format: Text, </summary>
    public virtual string PPostleitzahlKey1
    {
      get
      { throw new Exception("Property: ALPostleitzahl:PPostleitzahlKey1 not implemented!"); }
      set { }
    }
    #endregion

    #region Implemented Serializable members
    public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
    {
      // Adds no fields of its own, so the serialized state is whatever the base class writes.
      base.GetObjectData(pInfo, pContext);
    }
    #endregion Implemented Serializable members

    #region  Methods
    public static void ClearCache()
    {
      // Empties the shared cache; the next GetAll, GetById or query call finds no cached set or
      // entity and reads from the database again.
      GetIGCache().Clear(false);
    }

    #region Get's returning ALPostleitzahlSet
    public static ALPostleitzahlSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "GetAll ");
      string lCacheKey = "GetAll";
      // Cached under the fixed key "GetAll", so every caller shares one full-table set.
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) GetAll ", LoggerIG.Priority.HIGH);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        // The set built here only carries the table and schema into ALe0006GetAll; the set it
        // returns replaces it.
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALe0006GetAll(pHandler, lSet.PTable, pSelectColumns);

        // Results fetched with a column subset are returned but never cached, so a partial set
        // cannot later be served as the full table. The set AddSet returns replaces the local one,
        // so callers get the cache's instance.
        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) get GetAll ", LoggerIG.Priority.HIGH);
      // lSet is never null at this point, because it came either from the cache or from the stored
      // procedure call.
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "GetAll aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }

    public static ALPostleitzahl GetById(DataBaseHandler pHandler, string pPlz, string pPlzzus, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "GetById ");
      // With PLoadOnGetById set, the first lookup loads the whole table through GetAll so that
      // later lookups are served from the cache; once PAllDone is true, this step is skipped.
      if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
        GetAll(pHandler);
      // The key must match GetIGCacheKey; for PLZ 8000 and PLZZUS 01 it is "8000_01".
      string lCacheKey = pPlz + "_" + pPlzzus;
      ALPostleitzahl lEntity = (ALPostleitzahl)GetIGCache().GetEntity(lCacheKey);
      // ContainsEntityKey stops a key the cache already holds from being queried again, even when
      // GetEntity returned null. When the cache reports PAllDone, no database call is made,
      // lEntity stays null, and that null is what gets passed to AddEntity for the key.
      if (lEntity == null && !GetIGCache().ContainsEntityKey(lCacheKey))
      {
        if (!GetIGCache().PAllDone)
        {
          LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) GetById pPlz: {0},pPlzzus: {1}", pPlz, pPlzzus);
          ALPostleitzahlSet lSet = new ALPostleitzahlSet();
          lSet.Tables.Add(CTableName);
          ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
          lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALe0006GetById(pHandler, lSet.PTable, pPlz, pPlzzus, pSelectColumns);
          // Takes the entity from row 0 of the result.
          lEntity = lSet.GetEntity(0);
        }

        // As in GetAll, an entity read with a column subset is returned but not cached.
        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lEntity = (ALPostleitzahl)GetIGCache().AddEntity(lCacheKey, lEntity);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) GetById: pPlz: {0},pPlzzus: {1}", pPlz, pPlzzus);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "GetById ");
      return lEntity;
    }
    #endregion Get's returning ALPostleitzahlSet
    
    #region Other methods
    public override string GetIGCacheKey()
    {
      // Must produce the same key format as GetById's lCacheKey, because lookups and cache updates
      // meet on it; reading the key properties first turns null keys into empty strings.
      return this.PPlzKey + "_" + this.PPlzzusKey;
    }

    public override bool HasNewerVersion(DataBaseHandler pHandler)
    {
      byte[] latestrowid = new byte[] { };
      byte[] currentrowid = new byte[] { };

      currentrowid = PRowid;
      // Single quotes in the keys are doubled before being put in the literal, so a key O'X
      // appears as 'O''X'.
      string selectstring = "Select rowid From POSTLEITZAHL where PLZ='" + PPlzKey.Replace("'", "''") + "' and PLZZUS='" + PPlzzusKey.Replace("'", "''") + "'";
      DataTable getDataTable = new DataTable();
      DataHelper.AddNewColumn(getDataTable, "rowid", typeof(byte[]));
      ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, selectstring, getDataTable);
      // Only row 0 is used. If no row is found, latestrowid stays a zero-length array, so an
      // entity holding a non-empty rowid reports true, while one holding an empty rowid reports
      // false.
      if (getDataTable.Rows.Count > 0)
        latestrowid = (byte[])getDataTable.Rows[0][0];

      //Entry has not been changed by a other user?
      if (!IGCompare.AssertEqual(currentrowid, latestrowid))
        return true;
      return false;
    }

    public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
    {
      // Writes ERF_DATUM in the database through UpdateField; the in-memory PErfDatum is left as
      // it was until RefreshTimeStamp runs.
      UpdateField(pHandler, "ERF_DATUM", pValue);
    }

    public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
    {
      // Without a handler, the method opens its own ALDataBaseHandler and transaction and commits
      // at the end. With a caller's handler, it neither begins nor commits, leaving the
      // transaction to the caller.
      DataBaseHandler dbh = pHandler;
      if (dbh == null)
      {
        dbh = new ALDataBaseHandler();
        dbh.BeginTransaction();
      }
      // pFieldName goes into the SQL text and is also the parameter name, so for "ERF_DATUM" the
      // statement is Update <dbo prefix>POSTLEITZAHL SET ERF_DATUM=@ERF_DATUM WHERE PLZ=@PLZ AND
      // PLZZUS=@PLZZUS. Only the value and the two keys are passed as parameters.
      string sqlUpdateLocation = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
        DataBaseFactory.GetDBO(dbh),
        CTableName,
        pFieldName,
        "PLZ=@PLZ AND PLZZUS=@PLZZUS");
      IDbCommand updateLocationCmd = DataBaseFactory.CreateTextCommand(dbh, sqlUpdateLocation);
      DataBaseFactory.AddParameter(updateLocationCmd, dbh, "PLZ", PPlzKey);
      DataBaseFactory.AddParameter(updateLocationCmd, dbh, "PLZZUS", PPlzzusKey);
      DataBaseFactory.AddParameter(updateLocationCmd, dbh, pFieldName, pValue);
      ALCommandExecutorBase.ExecuteSqlCommand(dbh, updateLocationCmd);

      // The commit depends on the original argument, not on dbh, so only a handler created here is
      // committed.
      if (pHandler == null)
        dbh.Commit();
    }

    public override string GetWhereClause()
    {
      // Same quoted key filter as HasNewerVersion's select. It begins with a space and the where
      // keyword so it can be appended directly to a statement.
      return " where PLZ='" + PPlzKey.Replace("'", "''") + "' and PLZZUS='" + PPlzzusKey.Replace("'", "''") + "'";
    }
    #endregion Other methods

    #region Query methods returning ALPostleitzahlSet
    // Methode: Ausland
    public static ALPostleitzahlSet QueryAusland(DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      // The query methods share one shape: a cache key built from the procedure name plus each
      // argument, a cache lookup, and on a miss a freshly schemed set filled by the matching
      // ALStoredProcCallBase call and cached only when no column subset was requested. Unlike
      // GetAll, they pass false as the extra argument to GetSet and AddSet.
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "QueryAusland ");
      string lCacheKey = null;
      try
      {
        lCacheKey = "ALe0006Ausland";
      }
      catch { }
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey, false);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) QueryAusland ", LoggerIG.Priority.HIGH);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        // Passes lSet.Tables[0], the table just added, where GetAll passes lSet.PTable.
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALe0006Ausland(pHandler, lSet.Tables[0], pSelectColumns);

        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet, false);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) QueryAusland ", LoggerIG.Priority.HIGH);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "QueryAusland aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }

    // Methode: ByID
    public static ALPostleitzahlSet QueryByID(DataBaseHandler pHandler, string pPlz, string pPlzzus, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "QueryByID ");
      string lCacheKey = null;
      try
      {
        // Both arguments go into the key, as ALe0006ByID_ followed by GetString(pPlz), an
        // underscore and GetString(pPlzzus), so each key pair gets its own cached set, separate
        // from the entity entries stored by GetById.
        lCacheKey = "ALe0006ByID"
          + "_" + GetString(pPlz)
          + "_" + GetString(pPlzzus);
      }
      catch { }
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey, false);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) QueryByID pPlz: {0},pPlzzus: {1}", pPlz, pPlzzus);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALe0006ByID(pHandler, lSet.Tables[0], pPlz, pPlzzus, pSelectColumns);

        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet, false);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) QueryByID pPlz: {0},pPlzzus: {1}", pPlz, pPlzzus);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "QueryByID aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }

    // Methode: GetAllSorted
    public static ALPostleitzahlSet QueryGetAllSorted(DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "QueryGetAllSorted ");
      string lCacheKey = null;
      try
      {
        // A fixed key, so all callers share one cached sorted set until the cache is cleared.
        lCacheKey = "ALe0006GetAllSorted";
      }
      catch { }
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey, false);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) QueryGetAllSorted ", LoggerIG.Priority.HIGH);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALe0006GetAllSorted(pHandler, lSet.Tables[0], pSelectColumns);

        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet, false);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) QueryGetAllSorted ", LoggerIG.Priority.HIGH);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "QueryGetAllSorted aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }

    // Methode: Heimatort
    public static ALPostleitzahlSet QueryHeimatort(DataBaseHandler pHandler, string pPlzOrt, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "QueryHeimatort ");
      string lCacheKey = null;
      try
      {
        // The key varies only with pPlzOrt, so one set is cached per place text.
        lCacheKey = "ALe0006Heimatort"
          + "_" + GetString(pPlzOrt);
      }
      catch { }
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey, false);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) QueryHeimatort pPlzOrt: {0}", pPlzOrt);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALe0006Heimatort(pHandler, lSet.Tables[0], pPlzOrt, pSelectColumns);

        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet, false);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) QueryHeimatort pPlzOrt: {0}", pPlzOrt);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "QueryHeimatort aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }

    // Methode: Inland
    public static ALPostleitzahlSet QueryInland(DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "QueryInland ");
      string lCacheKey = null;
      try
      {
        // A fixed key like QueryAusland; the Inland and Ausland results are cached as two separate
        // sets.
        lCacheKey = "ALe0006Inland";
      }
      catch { }
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey, false);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) QueryInland ", LoggerIG.Priority.HIGH);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALe0006Inland(pHandler, lSet.Tables[0], pSelectColumns);

        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet, false);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) QueryInland ", LoggerIG.Priority.HIGH);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "QueryInland aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }

    // Methode: Plz
    public static ALPostleitzahlSet QueryPlz(DataBaseHandler pHandler, string pPlz, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "QueryPlz ");
      string lCacheKey = null;
      try
      {
        // One cached set per pPlz value, regardless of PLZZUS.
        lCacheKey = "ALe0006Plz"
          + "_" + GetString(pPlz);
      }
      catch { }
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey, false);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) QueryPlz pPlz: {0}", pPlz);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALe0006Plz(pHandler, lSet.Tables[0], pPlz, pSelectColumns);

        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet, false);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) QueryPlz pPlz: {0}", pPlz);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "QueryPlz aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }

    // Methode: U0006_Ort
    public static ALPostleitzahlSet ALu0006Ort(DataBaseHandler pHandler, string pPlzOrt, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "ALu0006Ort ");
      string lCacheKey = null;
      try
      {
        // The key starts with ALu0006Ort rather than an ALe0006 name, matching the procedure this
        // method calls.
        lCacheKey = "ALu0006Ort"
          + "_" + GetString(pPlzOrt);
      }
      catch { }
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey, false);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) ALu0006Ort pPlzOrt: {0}", pPlzOrt);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALu0006Ort(pHandler, lSet.Tables[0], pPlzOrt, pSelectColumns);

        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet, false);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) ALu0006Ort pPlzOrt: {0}", pPlzOrt);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "ALu0006Ort aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }

    // Methode: U0006_PlzOrt
    public static ALPostleitzahlSet ALu0006PlzOrt(DataBaseHandler pHandler, string pPlz, string pPlzOrt, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "ALu0006PlzOrt ");
      string lCacheKey = null;
      try
      {
        // Both pPlz and pPlzOrt go into the key, so the same PLZ with different place text is
        // cached separately.
        lCacheKey = "ALu0006PlzOrt"
          + "_" + GetString(pPlz)
          + "_" + GetString(pPlzOrt);
      }
      catch { }
      ALPostleitzahlSet lSet = (ALPostleitzahlSet)GetIGCache().GetSet(lCacheKey, false);
      if (lSet == null)
      {
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(uncached) ALu0006PlzOrt pPlz: {0},pPlzOrt: {1}", pPlz, pPlzOrt);
        lSet = new ALPostleitzahlSet();
        lSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lSet.PTable);
        lSet = (ALPostleitzahlSet)ALStoredProcCallBase.ALu0006PlzOrt(pHandler, lSet.Tables[0], pPlz, pPlzOrt, pSelectColumns);

        if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
          lSet = (ALPostleitzahlSet)GetIGCache().AddSet(lCacheKey, lSet, false);
      }
      else
        LoggerIG.Perform(typeof(ALPostleitzahlBase), "(cached) ALu0006PlzOrt pPlz: {0},pPlzOrt: {1}", pPlz, pPlzOrt);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "ALu0006PlzOrt aSet.PCount: {0}", lSet.PCount);
      return lSet;
    }


    #endregion Queries

    #region FillFields, FillMethods, SetMethods
    #region "Fill" and "FillKey"
    public void Fill(
      string pPlz
      , string pPlzzus
      , string pPlzOrt
      )
    {
      // Sets the two key columns plus the place text; all other columns keep whatever they held.
      this.PPlzKey = pPlz;
      this.PPlzzusKey = pPlzzus;
      this.PPlzOrt = pPlzOrt;
    }

    public void FillFields(
      string pPPlzOrt
      , string pPPlzKanton
      , int pPAuslAdrJn
      , int pPBfsnr
      , string pPOnrpErsatz
      , string pPOnrp
      , string pPPostleitzahlKey
      , int pPKeinHeimatOrt
      )
    {
      // Sets every stored non-key column except ERF_DATUM, ERF_USER and rowid, which come from the
      // database through RefreshTimeStamp.
      this.PPlzOrt = pPPlzOrt;
      this.PPlzKanton = pPPlzKanton;
      this.PAuslAdrJn = pPAuslAdrJn;
      this.PBfsnr = pPBfsnr;
      this.POnrpErsatz = pPOnrpErsatz;
      this.POnrp = pPOnrp;
      this.PPostleitzahlKey = pPPostleitzahlKey;
      this.PKeinHeimatOrt = pPKeinHeimatOrt;
    }

    public void FillKey(
      string pPPlzKey
      , string pPPlzzusKey
      )
    {
      // Sets only the key pair used by GetIGCacheKey, GetWhereClause, UpdateField and the stored
      // procedure calls.
      this.PPlzKey = pPPlzKey;
      this.PPlzzusKey = pPPlzzusKey;
    }
    #endregion

    /// <summary> Method for fast access. Primary key returned in array of base type. </summary>
    public object[] GetPKs()
    {
      // Returns PLZ first and then PLZZUS, the same order in which GetById and QueryByID take
      // them; reading them turns null keys into empty strings.
      ArrayList lArray = new ArrayList();
      lArray.Add(this.PPlzKey);
      lArray.Add(this.PPlzzusKey);
      return (object[])lArray.ToArray(typeof(object));
    }
    #endregion FillFields, FillMethods, SetMethods

    #region Save, Insert, Update, Delete
    /// <summary>
    /// Save data to DB.
    /// </summary>
    /// <returns>Number of inserted or updated entities. -1 means error.</returns>
    public int Save(DataBaseHandler pHandler)
    {
      // Order matters here. A failed CheckBeforeSave returns 0 before anything else, the delete
      // flag wins over the new flag, and only an existing entity not marked for deletion reaches
      // the dirty check. For example, a new entity marked for delete goes to Delete, not Insert.
      if (!CheckBeforeSave())
        return 0;

      if (PIsToDelete)
        return Delete(pHandler);

      if (PIsNew)
        return Insert(pHandler);

      object[] lValues = new object[] {
        PPlzKey,
        PPlzzusKey,
        PPlzOrt,
        PPlzKanton,
        PAuslAdrJn,
        PBfsnr,
        POnrpErsatz,
        POnrp,
        PPostleitzahlKey,
        PErfDatum,
        PErfUser,
        PRowid, //old rowid, not rowid of database
        PKeinHeimatOrt
        };

      // A clean existing entity returns 0 without a database call. Failures in any branch surface
      // as exceptions thrown by Insert, SaveChanges or Delete, not as a return value.
      if (PIsDirty)
        return SaveChanges(pHandler);

      LoggerIG.Debug(typeof(ALPostleitzahlBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);
      return 0;
    }

    /// <summary>
    /// Inserts a ALPostleitzahl Entity.
    /// </summary>
    /// <param name="pHandler"></param>
    /// <returns></returns>
    private int Insert(DataBaseHandler pHandler)
    {
      // ERF_DATUM and rowid are not sent. The creator passed is PUserInfo.PBenutzerID, not
      // PErfUser, and the values the database stored are read back afterwards.
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "Insert ");
      int lResultCount = ALStoredProcCallBase.ALe0006Create(
        pHandler,
        PPlzKey,
        PPlzzusKey,
        PPlzOrt,
        PPlzKanton,
        PAuslAdrJn,
        PBfsnr,
        POnrpErsatz,
        POnrp,
        PPostleitzahlKey,
        PUserInfo.PBenutzerID,
        PKeinHeimatOrt);

      // A result count of zero or less marks the entity as errored in the cache and throws the
      // localized IC_CouldNotInsert message, leaving PIsNew and PIsDirty set so the entity still
      // counts as unsaved.
      if (lResultCount <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "Insert ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
      }
      // RefreshTimeStamp runs before the cache and the event listeners are told, so they see the
      // row's ERF_DATUM, ERF_USER and rowid as read back from the database; only after that are
      // the state flags cleared.
      RefreshTimeStamp(pHandler);
      GetIGCache().EntityInserted(this);

      PIsNew = false;
      PIsDirty = false;
      // The journal key is filled after the flags are cleared and before IGDBEvents.EntityInserted
      // is raised.
      FillJournalKeyInterface(ProcessTyp.Insert);

      IGDBEvents.EntityInserted(pHandler, this);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "Insert ");
      return lResultCount;
    }

    /// <summary>
    /// Save changes Normal update.
    /// </summary>
    /// <param name="pHandler"></param>
    /// <returns></returns>
    private int SaveChanges(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "SaveChanges ");
      // Sends the rowid the entity currently holds; the update passes neither ERF_DATUM nor
      // ERF_USER.
      int lResultCount = ALStoredProcCallBase.ALe0006Update(
        pHandler,
        PPlzKey,
        PPlzzusKey,
        PPlzOrt,
        PPlzKanton,
        PAuslAdrJn,
        PBfsnr,
        POnrpErsatz,
        POnrp,
        PPostleitzahlKey,
        PRowid, //old rowid, not rowid of database
        PKeinHeimatOrt);
      // A count of zero or less marks a cache error and throws IC_CouldNotUpdate, with PIsDirty
      // still set.
      if (lResultCount <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "Update ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
      }
      // The rowid is reloaded, so a later HasNewerVersion check or SaveChanges uses the row's new
      // value.
      RefreshTimeStamp(pHandler);

      GetIGCache().EntityUpdated(this);

      PIsDirty = false;
      FillJournalKeyInterface(ProcessTyp.Update);

      IGDBEvents.EntityChanged(pHandler, this);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "SaveChanges ");
      return lResultCount;
    }

    /// <summary>
    /// Delete a entity
    /// </summary>
    /// <param name="pHandler"></param>
    /// <returns></returns>
    private int Delete(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "Delete ");
      // Deletes by the key pair and the rowid the entity holds.
      int lResultCount = ALStoredProcCallBase.ALe0006Delete(
        pHandler,
        PPlzKey,
        PPlzzusKey,
        PRowid);
      if (lResultCount <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "Delete ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
      }
      // After a successful delete, the entity reads as new, clean and not marked for deletion, so
      // a later Save would take the Insert branch. It is also given the
      // ProtectReason.CurrentlyDeleted save protection.
      GetIGCache().EntityDeleted(this);
      PIsNew = true;
      PIsDirty = false;
      PIsToDelete = false;
      SetSaveProtected(ProtectReason.CurrentlyDeleted);
      FillJournalKeyInterface(ProcessTyp.Delete);

      IGDBEvents.EntityDeleted(pHandler, this);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "Delete ");
      return lResultCount;
    }
    #endregion Save, Insert, Update, Delete

    #region RefreshTimeStamp
    /// <summary>
    /// Refresh ERF_DATUM, ERF_USER and rowid from DB 
    /// </summary>
    /// <param name="pHandler"></param>
    private void RefreshTimeStamp(DataBaseHandler pHandler)
    {
      // Asks ALe0006RefTime for the row by its keys and copies items 0, 1 and 2 of its first row
      // into ERF_DATUM, ERF_USER and rowid, writing through the indexer rather than the property
      // setters. If no row comes back, Rows[0] throws; the finally block still closes the
      // performance entry.
      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase), "RefreshTimeStamp ");
      try
      {
        DataSet ds = new DataSet();
        ds.Tables.Add("RefreshTimeStampPostleitzahl");
        ALDataSetHelper.FillSchemaForALe0006RefTime(ds.Tables[0]);
        ds = ALStoredProcCallBase.ALe0006RefTime(pHandler
          , ds.Tables[0]
          , PPlzKey
          , PPlzzusKey);

        this[(int)Columns.ErfDatum] = ds.Tables[0].Rows[0].ItemArray[0];
        this[(int)Columns.ErfUser] = ds.Tables[0].Rows[0].ItemArray[1];
        this[(int)Columns.Rowid] = ds.Tables[0].Rows[0].ItemArray[2];
      }
      finally
      {
        LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), "RefreshTimeStamp ");
      }
    }
    #endregion RefreshTimeStamp

    #region Clone, GetIGCache, GetTableInfo, GetColumnInfoForProperty, GetColumnInfoForColumn
    /// <summary> Clone</summary>
    /// <param name="pIncludeVirtual">true - virtual properties are automatically loaded from the database; 
    /// false - virtual properties are not loaded from the database. Instead these properties are set to null reference.</param>
    public ALPostleitzahl CloneEntity(bool pIncludeVirtual)
    {
      // Builds a new ALPostleitzahl and lets CloneEntityBase fill it, so the clone is a separate
      // object from this entity.
      ALPostleitzahl lClone = new ALPostleitzahl();

      //base class cloning
      base.CloneEntityBase(lClone, pIncludeVirtual);

      return lClone;
    }

    public static Ch.Norrolix.DBLayer.IGCache GetIGCache()
    {
      // Prefers the cache held on the table info, then one already registered in IGCacheCollection
      // for ALPostleitzahl, and creates a Static cache only if neither exists. The created cache
      // is not assigned back to the table info here, so while PIGCache stays null, each call
      // repeats the collection lookup.
      Ch.Norrolix.DBLayer.IGCache lCache = GetTableInfo().PIGCache;
      if (lCache == null)
      {
        lCache = IGCacheCollection.PInstance.GetCache(typeof(ALPostleitzahl));
        if (lCache == null)
        {
          lCache = IGCacheCollection.PInstance.CreateCache(
            typeof(ALPostleitzahl),
            typeof(ALPostleitzahlSet),
            IGCache.IGCacheTyp.Static,
            5000,
            false
            );
        }
      }
      return lCache;
    }

    public static TableInfo GetTableInfo()
    {
      // After the first build, the stored instance is returned and the column list is not rebuilt.
      if (sTableInfo != null)
        return sTableInfo;

      TableInfo lTableInfo = new TableInfo(
        CTableName,
        typeof(ALPostleitzahl),
        typeof(ALPostleitzahlSet),
        "AL_",
        false,
        false,
        true);

    // Nineteen entries describe thirteen stored slots. AUSL_ADR_JN, ERF_DATUM, ERF_USER and
    // KeinHeimatOrt each appear twice, once for the raw property and once for a derived view on
    // the same slot, and Check and PostleitzahlKey1 use slot -1. Only the PLZ and PLZZUS entries
    // have the first flag set, matching the key pair used everywhere else.
    ColumnInfoCollection lColumns = new ColumnInfoCollection();
      lColumns.Add(new ColumnInfo((int)Columns.PlzKey, "PLZ", CPPlzKey, typeof(string), typeof(string), SqlDbType.VarChar, CPPlzKeyMaxLength, -1, "", CPPlzKeyMaxLength, "PColCPlz", "PColPPlzKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.PlzzusKey, "PLZZUS", CPPlzzusKey, typeof(string), typeof(string), SqlDbType.VarChar, CPPlzzusKeyMaxLength, -1, "", CPPlzzusKeyMaxLength, "PColCPlzzus", "PColPPlzzusKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.PlzOrt, "PLZ_ORT", CPPlzOrt, typeof(string), typeof(string), SqlDbType.VarChar, CPPlzOrtMaxLength, -1, "", CPPlzOrtMaxLength, "PColCPlzOrt", "PColPPlzOrt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.PlzKanton, "PLZ_KANTON", CPPlzKanton, typeof(string), typeof(string), SqlDbType.VarChar, CPPlzKantonMaxLength, -1, "", CPPlzKantonMaxLength, "PColCPlzKanton", "PColPPlzKanton", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.AuslAdrJn, "AUSL_ADR_JN", CPAuslAdrJn, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAuslAdrJn", "PColPAuslAdrJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.AuslAdrJn, "AUSL_ADR_JN", CPAuslAdrJnBooleanValue, typeof(bool), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCAuslAdrJnCheckBox", "PColPAuslAdrJnCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.Bfsnr, "BFSNR", CPBfsnr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCBfsnr", "PColPBfsnr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.OnrpErsatz, "ONRP_ERSATZ", CPOnrpErsatz, typeof(string), typeof(string), SqlDbType.VarChar, CPOnrpErsatzMaxLength, -1, "", CPOnrpErsatzMaxLength, "PColCOnrpErsatz", "PColPOnrpErsatz", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.Onrp, "ONRP", CPOnrp, typeof(string), typeof(string), SqlDbType.VarChar, CPOnrpMaxLength, -1, "", CPOnrpMaxLength, "PColCOnrp", "PColPOnrp", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.PostleitzahlKey, "POSTLEITZAHL_KEY", CPPostleitzahlKey, typeof(string), typeof(string), SqlDbType.VarChar, CPPostleitzahlKeyMaxLength, -1, "", CPPostleitzahlKeyMaxLength, "PColCPostleitzahlKey", "PColPPostleitzahlKey", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.ErfDatum, "ERF_DATUM", CPErfDatum, typeof(Object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.ErfDatum, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.ErfUser, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.ErfUser, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, lTableInfo));
      // rowid is declared as a SqlDbType.Timestamp column of bytes, the value that HasNewerVersion
      // compares and that SaveChanges and Delete send.
      lColumns.Add(new ColumnInfo((int)Columns.Rowid, "rowid", CPRowid, typeof(Byte[]), typeof(Byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.KeinHeimatOrt, "KeinHeimatOrt", CPKeinHeimatOrt, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCKeinHeimatOrt", "PColPKeinHeimatOrt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo((int)Columns.KeinHeimatOrt, "KeinHeimatOrt", CPKeinHeimatOrtBooleanValue, typeof(bool), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCKeinHeimatOrtCheckBox", "PColPKeinHeimatOrtCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo(-1, "Check", CPCheck, typeof(bool), typeof(bool), SqlDbType.Bit, 0, 0, "", -1, "PColCCheck", "PColPCheck", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, lTableInfo));
      lColumns.Add(new ColumnInfo(-1, "PostleitzahlKey1", CPPostleitzahlKey1, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCPostleitzahlKey1", "PColPPostleitzahlKey1", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, lTableInfo));

      // No foreign keys are registered, so the collection stays empty.
      Entity.FKInfoCollection lFKInfoCollection = new Entity.FKInfoCollection();

      lTableInfo.PColumnInfos = lColumns;
      lTableInfo.PFKInfos = lFKInfoCollection;
      lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
      // The table info is fully populated before it is published to sTableInfo.
      sTableInfo = lTableInfo;
      return sTableInfo;
    }

    public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
    {
      try
      {
        // Any lookup failure is swallowed and reported as null, so callers must check the result;
        // for example, CPAuslAdrJnBooleanValue finds the bool view of AUSL_ADR_JN.
        return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
      }
      catch { }
      return null;
    }

    public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
    {
      try
      {
        // Same null-on-failure rule, but searched by database column name, such as PLZ_ORT.
        return GetTableInfo().PColumnInfos.Find(pColumnName);
      }
      catch { }
      return null;
    }
    #endregion 

    #region Export, Import
    public override void EntityExport(DataBaseExportImport pDBExport)
    {
      // Entities that were never saved are skipped, as are exports that exclude POSTLEITZAHL.
      if (this.PIsNew)
        return;

      if (pDBExport.IsExcludedFromExport(CTableName))
        return;

      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase)
        , "EntityExport ");
      //Create a dataTable with schema
      DataTable lDataTable = FillSchema(pDBExport.PDataSet, "");
      bool lIsInKeyList = false;
      // The export key joins the table name and both keys; for PLZ 8000 and PLZZUS 01 it is
      // "POSTLEITZAHL_8000_01". A key already in PKeyList means this entity was exported before,
      // so no second row is written.
      string lKey = "POSTLEITZAHL"
        + "_" + this.PPlzKey.ToString()
        + "_" + this.PPlzzusKey.ToString();
      if (pDBExport.PKeyList.ContainsKey(lKey))
        lIsInKeyList = true;

      if (!lIsInKeyList)
      {
        pDBExport.PKeyList.Add(lKey, "");

          pDBExport.suppressRelatedLevel++;
          pDBExport.suppressRelatedLevel--;

        // The row is added to the table first and then filled from the entity, with virtual
        // properties included only when PExportWithVirtual is set.
        DataRow lDataRow = lDataTable.NewRow();
        lDataTable.Rows.Add(lDataRow);
        if (pDBExport.PExportWithVirtual)
          this.UpdateDataRow(lDataRow, "", true);
        else
          this.UpdateDataRow(lDataRow, "", false);
      }
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), " ");
    }

    public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
    {
      // Nothing happens unless the import data set holds a POSTLEITZAHL table.
      if (!pDBImport.PDataSet.Tables.Contains(CTableName))
        return;

      LoggerIG.StartPerformance(typeof(ALPostleitzahlBase)
        , "EntityImport ");
      DataTable lDataTable = pDBImport.PDataSet.Tables[CTableName];
      DataTable lDataTableEqual = new DataTable();
      // Without a matching table in PDataSetEqual, an empty table is used, so the equal-key list
      // stays empty.
      if (pDBImport.PDataSetEqual.Tables.Contains(CTableName))
        lDataTableEqual = pDBImport.PDataSetEqual.Tables[CTableName];
      ArrayList lOriginalImportObjectList = new ArrayList();
      foreach (DataRow dataRow in lDataTable.Rows)
      {
        ALPostleitzahl newEntry = new ALPostleitzahl();
        newEntry.UpdateFromDataRow(dataRow, "", false);
        // Import keys use "_#_" between the parts, for example "8000_#_01". The original-object
        // list keeps the key's case, while the equal list and the target table lower-case theirs.
        string lKey = newEntry.PPlzKey.ToString()
          + "_#_" + newEntry.PPlzzusKey.ToString();
        lOriginalImportObjectList.Add(new EntityImportObject(pDBImport, newEntry, dataRow, lKey));
      }

      ArrayList lEqualImportKeyList = new ArrayList();
      foreach (DataRow dataRow in lDataTableEqual.Rows)
      {
        ALPostleitzahl newEntry = new ALPostleitzahl();
        newEntry.UpdateFromDataRow(dataRow, "", false);
        string lKey = newEntry.PPlzKey.ToString()
          + "_#_" + newEntry.PPlzzusKey.ToString();
        // Lower-casing here and in the target table means keys that differ only in letter case
        // count as the same entry.
        lEqualImportKeyList.Add(lKey.ToLower());
      }

      Hashtable lAllEntityOnTargetDB = new Hashtable(); // key: entity key
      // Iterates a copy of pAllList, and every element must be an ALPostleitzahl or the cast
      // throws. A later entry with the same lower-cased key overwrites the earlier one in the
      // hashtable.
      foreach (ALPostleitzahl allEntity in new ArrayList(pAllList))
      {
        string lKey = allEntity.PPlzKey.ToString()
          + "_#_" + allEntity.PPlzzusKey.ToString();
        EntityImportObject newImport = new EntityImportObject(pDBImport, allEntity, lKey); // no Keys needed
        lAllEntityOnTargetDB[lKey.ToLower()] = newImport;
      }
      // The table name and all three collections are handed to MergeEntity in one call.
      pDBImport.MergeEntity(CTableName, lOriginalImportObjectList, lEqualImportKeyList, lAllEntityOnTargetDB);
      LoggerIG.EndPerformance(typeof(ALPostleitzahlBase), " ");
    }
    #endregion Export, Import

    #region Entity specific methods
    /// <summary>
    /// Adds the table ALPostleitzahl with its schema to the data set if it is missing and returns it.
    /// </summary>
    public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
    {
      DataTable lDataTable = null;
      // An existing table is returned unchanged, so pPrefix only affects a table added by this
      // call.
      if (!pDataSet.Tables.Contains(CTableName))
      {
        lDataTable = pDataSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTablePostleitzahl(lDataTable, pPrefix);
      }
      lDataTable = pDataSet.Tables[CTableName];
      return lDataTable;
    }
    #endregion Entity specific methods
    #endregion
	
	#region Explicit Interfaces
		bool IALPostleitzahlBase.ReloadFromDB()
		{
			// Exposes the base reload through the interface without adding any logic.
			return base.ReloadFromDB();
		}
	#endregion
  }
}
