/*
 * Maps one row of the XmlDiverse table onto an entity with 18 indexed column slots, and provides
 * the loading, querying and saving around it. Property getters read those slots by index. Some
 * fill in a default on first read, others the logged-in user's Mandant or Modul, and the date
 * columns come back as objects holding DBNull.Value when empty. Every static loader first asks the
 * type-wide IGCache returned by GetIGCache. On a miss it builds a schema-filled ALXmlDiverseSet,
 * calls the matching stored procedure and caches the result when no select columns were requested.
 * Save dispatches to Delete, Insert or SaveChanges; Insert and SaveChanges then call
 * RefreshTimeStamp to read back RowID and the audit columns before notifying the cache, the
 * journal and IGDBEvents. GetTableInfo builds the column metadata once and keeps it in a static
 * field that the cache lookup and the cache-facing properties rely on.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  using System;
  using System.Collections;
  using System.Data;
  using System.Data.SqlTypes;
  using System.Globalization;
  using System.Resources;
  using System.Runtime.Serialization;
  using Ch.Norrolix.DBLayer;
  using Ch.Norrolix.Services;
  using Ch.QuaroRa;
  using Common = Ch.QuaroRa;
  
  #region Class ALXmlDiverseBase
  /// <summary>
  /// Database Object for table 'XmlDiverse'
  /// </summary>
  [Serializable()]
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class ALXmlDiverseBase : Ch.Norrolix.DBLayer.Entity, Ch.Norrolix.DBLayer.IConcurrentEntity, Ch.Norrolix.DBLayer.IEntity
  {
    #region Constructors and Properties
    /// <summary>
    /// Setting ObjectData size to MaxColumns
    /// </summary>
    protected ALXmlDiverseBase()
    : base()
    {
      // Set to CColumnCount (18), which matches the column indexes 0 to 17 that the property
      // accessors and RefreshTimeStamp address directly by number.
      this.ObjectData = CColumnCount;
    }

    /// <summary>
    /// Constructor for serialisation
    /// </summary>
    /// <param name="pInfo"></param>
    /// <param name="pContext"></param>
    protected ALXmlDiverseBase(SerializationInfo pInfo, StreamingContext pContext)
    : base (pInfo, pContext)
    {
    }

    /// <summary>
    /// PEntityType
    /// </summary>
    public static Type PEntityType
    {
      get 
      { 
        // Returns the concrete entity type ALXmlDiverse rather than this base class, the same type
        // GetById, CloneEntity and the single-entity queries hand back to callers.
        return typeof (ALXmlDiverse); 
      }
    }
 
    /// <summary>
    /// PIGCache
    /// </summary>
    public override Ch.Norrolix.DBLayer.IGCache PIGCache
    {
      // Delegates to the static GetIGCache, so every instance works with the one cache resolved
      // for the ALXmlDiverse type rather than a cache of its own.
      get { return GetIGCache(); }
    }

    /// <summary>
    /// PTableInfo
    /// </summary>
    public override Ch.Norrolix.DBLayer.Entity.TableInfo PTableInfo
    {
      // Returns the static metadata that GetTableInfo builds on first use; all instances see the
      // same TableInfo object.
      get { return GetTableInfo(); }
    }

    /// <summary>
    /// Prefix for textmarks
    /// </summary>
    public override string PTextmarkenPrefix 
    {get{return txtMarkenPrefix;}}

    
    /// <summary>
    /// Created lazily on first read of PJournalKeyInterface, so a read through the property gets an
    /// object. The setter can store null, and the next read then replaces it with a new instance.
    /// </summary>
    private JournalKeyInterface journalKeyInterface=null;
    /// <summary>
    /// PJournalKeyInterface
    /// </summary>
    public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface 
    {
      get
      {
        if(journalKeyInterface == null)
          journalKeyInterface = new JournalKeyInterface();
        
        return journalKeyInterface;
      }
      set{journalKeyInterface = value;}
    }
    
    /// <summary>
    /// No default is created for this key base; it stays null until a caller assigns it through the
    /// property.
    /// </summary>
    private IGKeyBase igKeyBase=null;
    /// <summary>
    /// PIGKeyBase
    /// </summary>
    public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase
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
    /// Static, so a format assigned through PXmlBeginnDateFormat on any one instance changes the
    /// formatting for every instance of this type. The default gives two-digit day and month and a
    /// four-digit year, joined by dots.
    /// </summary>
    private static string pxmlbeginnDateFormat="dd.MM.yyyy";
    /// <summary>
    /// DateFormat for PXmlBeginn (PXmlBeginn) 
    /// </summary>
    public string PXmlBeginnDateFormat
    {
      get {return pxmlbeginnDateFormat;}
      set {pxmlbeginnDateFormat = value;}
    }
    
    /// <summary>
    /// Shared by all instances in the same way as the Beginn format, and read by
    /// PXmlEndeFormattedStringDate whenever XmlEnde holds a date.
    /// </summary>
    private static string pxmlendeDateFormat="dd.MM.yyyy";
    /// <summary>
    /// DateFormat for PXmlEnde (PXmlEnde) 
    /// </summary>
    public string PXmlEndeDateFormat
    {
      get {return pxmlendeDateFormat;}
      set {pxmlendeDateFormat = value;}
    }
    
    /// <summary>
    /// Also static and shared. Besides the date it adds hours in 24-hour form, minutes and seconds,
    /// so the audit timestamps keep their time of day when formatted.
    /// </summary>
    private static string pcdateDateFormat="dd.MM.yyyy HH:mm:ss";
    /// <summary>
    /// DateFormat for PCDate (PCDate) 
    /// </summary>
    public string PCDateDateFormat
    {
      get {return pcdateDateFormat;}
      set {pcdateDateFormat = value;}
    }
    
    /// <summary>
    /// Shared by all instances like the other format fields; PMDateFormattedStringDate formats
    /// MDate with it under the invariant culture.
    /// </summary>
    private static string pmdateDateFormat="dd.MM.yyyy HH:mm:ss";
    /// <summary>
    /// DateFormat for PMDate (PMDate) 
    /// </summary>
    public string PMDateDateFormat
    {
      get {return pmdateDateFormat;}
      set {pmdateDateFormat = value;}
    }
    
    #endregion

    #region Body
    /// <summary>
    /// Gets or sets (PRowID) PRowID
		/// Timestamp for Changedetection
  		/// Zugel‰ssige Herkunft: EntityReadOnlyModel
    /// </summary>
    public byte[] PRowID
    {
      get 
      { 
        // A null RowID is replaced through the setter by an empty byte array, so HasNewerVersion,
        // SaveChanges and Delete receive an array rather than DBNull when the column was never
        // filled.
        if (IsNull(0))
          PRowID = new byte[0];

        return (byte[])this[0]; 
      }
      set 
      { 
        // Passes false as the third SetValue argument, as the CUser and MUser setters do; the
        // other column setters use the two-argument form.
        this.SetValue(0, value, false); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlKeyKey) XmlKey
		/// Zugel‰ssige Herkunft: EntityReadOnlyModel
    /// </summary>
    public int PXmlKeyKey
    {
      get 
      { 
        // A null key is written back as 0 before the cast. An entity whose key column was never
        // filled therefore reports 0 until Insert stores the create result in column 1.
        if (IsNull(1))
          PXmlKeyKey = 0;

        return (int)this[1]; 
      }
      set 
      { 
        this.SetValue(1, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PMandant) Mandant
		/// Zugel‰ssige Herkunft: EntityDefaultConstant
    /// </summary>
    public int PMandant
    {
      get 
      { 
        // Tested with IsFilled rather than IsNull. When the column has not been filled, the
        // logged-in user's Mandant is stored, so the first read fixes the value for this entity,
        // and Insert and SaveChanges send that value.
        if (!IsFilled(2))
          PMandant = LoginUser.PUserInfo.PMandant;

        return (int)this[2]; 
      }
      set 
      { 
        this.SetValue(2, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PModul) Modul
		/// Zugel‰ssige Herkunft: EntityDefaultConstant
    /// </summary>
    public int PModul
    {
      get 
      { 
        // Same rule as PMandant, using the logged-in user's Modul. Because Insert reads this
        // getter, an entity never given a Modul is saved under the current user's Modul.
        if (!IsFilled(3))
          PModul = LoginUser.PUserInfo.PModul;

        return (int)this[3]; 
      }
      set 
      { 
        this.SetValue(3, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlProject) XmlProject
    /// </summary>
    public string PXmlProject
    {
      get 
      { 
        // A null project reads as an empty string, stored back through the setter so the string
        // cast below always has a value to cast.
        if (IsNull(4))
          PXmlProject = "";

        return (string)this[4]; 
      }
      set 
      { 
        this.SetValue(4, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlObjektTyp) XmlObjektTyp
    /// </summary>
    public int PXmlObjektTyp
    {
      get 
      { 
        // A null object type is stored as 0 before the cast, so the int cast never meets DBNull.
        if (IsNull(5))
          PXmlObjektTyp = 0;

        return (int)this[5]; 
      }
      set 
      { 
        this.SetValue(5, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlQuartal) XmlQuartal
		/// Default value is: '0'
		/// Zugel‰ssige Herkunft: EntityDefaultConstant
    /// </summary>
    public int PXmlQuartal
    {
      get 
      { 
        // Checked with IsFilled like Mandant and Modul, so the default 0 is applied on the first
        // read of a column that was never filled, not only when it holds null.
        if (!IsFilled(6))
          PXmlQuartal = 0;

        return (int)this[6]; 
      }
      set 
      { 
        this.SetValue(6, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlJahr) XmlJahr
		/// Default value is: '0'
		/// Zugel‰ssige Herkunft: EntityDefaultConstant
    /// </summary>
    public int PXmlJahr
    {
      get 
      { 
        // Same IsFilled rule as the quarter. Insert and SaveChanges read this getter, so an unset
        // year reaches the database as 0.
        if (!IsFilled(7))
          PXmlJahr = 0;

        return (int)this[7]; 
      }
      set 
      { 
        this.SetValue(7, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlBeginn) XmlBeginn
    /// </summary>
    public object PXmlBeginn
    {
      get 
      { 
        // Returns DBNull.Value instead of a DateTime when IsNullDate reports an empty date. That
        // is why the property is typed object and why callers test with IsNull before casting, as
        // the formatted getter does.
        if (IsNullDate(8))
          return DBNull.Value;
        else
        return (DateTime)this[8]; 
      }

      set 
      { 
        // Null input clears the column. Anything else goes through Convert.ToDateTime, so a
        // DateTime passes unchanged, a string is parsed with the current culture, and a value that
        // cannot convert throws.
        if (IsNull(value))
          SetToNull(8);
        else
        SetDateValue(8, Convert.ToDateTime(value)); 
      }
    }

    /// <summary>
    /// Gets or sets (PXmlBeginnFormattedStringDate) XmlBeginn formatted
		/// Zugel‰ssige Herkunft: EntityCalculatedField
    /// </summary>
    public string PXmlBeginnFormattedStringDate
    {
      get 
      { 
        // Gives an empty string for an empty date. Otherwise it formats with the shared
        // PXmlBeginnDateFormat under the invariant culture, so the text does not depend on the
        // thread's culture; single-digit days and months get a leading zero.
        if (IsNull(PXmlBeginn))
          return "";
        else
        return ((DateTime)PXmlBeginn).ToString(PXmlBeginnDateFormat, DateTimeFormatInfo.InvariantInfo); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlEnde) XmlEnde
    /// </summary>
    public object PXmlEnde
    {
      get 
      { 
        // Returns DBNull.Value for an empty end date, mirroring PXmlBeginn, so the caller must
        // check before casting to DateTime.
        if (IsNullDate(9))
          return DBNull.Value;
        else
        return (DateTime)this[9]; 
      }

      set 
      { 
        // Clears column 9 on null input; other values are converted with Convert.ToDateTime and
        // throw if they cannot become a date.
        if (IsNull(value))
          SetToNull(9);
        else
        SetDateValue(9, Convert.ToDateTime(value)); 
      }
    }

    /// <summary>
    /// Gets or sets (PXmlEndeFormattedStringDate) XmlEnde formatted
		/// Zugel‰ssige Herkunft: EntityCalculatedField
    /// </summary>
    public string PXmlEndeFormattedStringDate
    {
      get 
      { 
        // Empty string while XmlEnde is DBNull; otherwise PXmlEndeDateFormat is applied with
        // invariant culture info.
        if (IsNull(PXmlEnde))
          return "";
        else
        return ((DateTime)PXmlEnde).ToString(PXmlEndeDateFormat, DateTimeFormatInfo.InvariantInfo); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlFK1Int) XmlFK1Int
    /// </summary>
    public int PXmlFK1Int
    {
      get 
      { 
        // A null FK1Int is stored as 0 and then returned, so the int cast never meets DBNull.
        if (IsNull(10))
          PXmlFK1Int = 0;

        return (int)this[10]; 
      }
      set 
      { 
        this.SetValue(10, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlZusatzkey) XmlZusatzkey
    /// </summary>
    public string PXmlZusatzkey
    {
      get 
      { 
        // A null Zusatzkey reads as an empty string and is written back first, so
        // QueryForJahrFK1IntZusatz and QueryForJahrZusatz callers that pass this value never pass
        // null.
        if (IsNull(11))
          PXmlZusatzkey = "";

        return (string)this[11]; 
      }
      set 
      { 
        this.SetValue(11, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlArt) XmlArt
    /// </summary>
    public string PXmlArt
    {
      get 
      { 
        // Null becomes an empty string, stored back before the cast.
        if (IsNull(12))
          PXmlArt = "";

        return (string)this[12]; 
      }
      set 
      { 
        this.SetValue(12, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PXmlString) XmlString
    /// </summary>
    public string PXmlString
    {
      get 
      { 
        // Null XmlString becomes an empty string, so Insert and SaveChanges send an empty text
        // instead of null when it was never set.
        if (IsNull(13))
          PXmlString = "";

        return (string)this[13]; 
      }
      set 
      { 
        this.SetValue(13, value); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PCDate) CDate
    /// </summary>
    public object PCDate
    {
      get 
      { 
        // CDate has no setter here. Its value arrives from the database when RefreshTimeStamp
        // writes column 14 directly after Insert or SaveChanges.
        if (IsNullDate(14))
          return DBNull.Value;
        else
        return (DateTime)this[14]; 
      }
    }

    /// <summary>
    /// Gets or sets (PCDateFormattedStringDate) CDate formatted
		/// Zugel‰ssige Herkunft: EntityAfterInsertOrUpdateGetOnly
    /// </summary>
    public string PCDateFormattedStringDate
    {
      get 
      { 
        // Uses PCDateDateFormat, which includes the time, formatted invariantly; empty string
        // while CDate is DBNull.
        if (IsNull(PCDate))
          return "";
        else
        return ((DateTime)PCDate).ToString(PCDateDateFormat, DateTimeFormatInfo.InvariantInfo); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PCUser) CUser
		/// Zugel‰ssige Herkunft: EntityAfterInsertOrUpdateGetOnly
    /// </summary>
    public int PCUser
    {
      get 
      { 
        // An unfilled creator column reads as -1, not 0, and that -1 is what PCUserNameVorname
        // passes to the user lookup until RefreshTimeStamp fills column 15.
        if (!IsFilled(15))
          PCUser = -1;

        return (int)this[15]; 
      }
      set 
      { 
        // Uses the three-argument SetValue with false, the same form as RowID and MUser;
        // RefreshTimeStamp bypasses this setter and writes column 15 by index.
        this.SetValue(15, value, false); 
      }
    }
      
    /// <summary>
    /// Gets (PCUserNameVorname) Benutzername formatted
		/// Zugel‰ssige Herkunft: EntityGetOnlyReference
    /// </summary>
    
    public string PCUserNameVorname
    {
      get 
      { 
        // Reading PCUser here may first store -1. The user info's PBenutzerNameVorname is
        // returned, and a null lookup result yields an empty string instead of an exception.
        UserInfo vUserInfo = ISServices.GetUserInfoTryMiaPartner (PCUser);
        if (vUserInfo != null)
          return vUserInfo.PBenutzerNameVorname;
        else
          return "";
      }
    }

    /// <summary>
    /// Gets or sets (PMDate) MDate
    /// </summary>
    public object PMDate
    {
      get 
      { 
        // Like CDate, readable only; RefreshTimeStamp fills column 16 after each successful insert
        // or update.
        if (IsNullDate(16))
          return DBNull.Value;
        else
        return (DateTime)this[16]; 
      }
    }

    /// <summary>
    /// Gets or sets (PMDateFormattedStringDate) MDate formatted
		/// Zugel‰ssige Herkunft: EntityAfterInsertOrUpdateGetOnly
    /// </summary>
    public string PMDateFormattedStringDate
    {
      get 
      { 
        // Formats MDate with the shared PMDateDateFormat and invariant culture, returning an empty
        // string while MDate is DBNull.
        if (IsNull(PMDate))
          return "";
        else
        return ((DateTime)PMDate).ToString(PMDateDateFormat, DateTimeFormatInfo.InvariantInfo); 
      }
    }
      
    
    /// <summary>
    /// Gets or sets (PMUser) MUser
		/// Zugel‰ssige Herkunft: EntityAfterInsertOrUpdateGetOnly
    /// </summary>
    public int PMUser
    {
      get 
      { 
        // An unfilled modifier column reads as -1, the same placeholder CUser uses before the
        // entity has been refreshed from the database.
        if (!IsFilled(17))
          PMUser = -1;

        return (int)this[17]; 
      }
      set 
      { 
        this.SetValue(17, value, false); 
      }
    }
      
    /// <summary>
    /// Gets (PMUserNameVorname) Benutzername formatted
		/// Zugel‰ssige Herkunft: EntityGetOnlyReference
    /// </summary>
    
    public string PMUserNameVorname
    {
      get 
      { 
        // Looks up the modifier by PMUser, possibly -1, and falls back to an empty string when no
        // user info is found.
        UserInfo vUserInfo = ISServices.GetUserInfoTryMiaPartner (PMUser);
        if (vUserInfo != null)
          return vUserInfo.PBenutzerNameVorname;
        else
          return "";
      }
    }

    /// <summary>
    /// GetObjectData
    /// </summary>
    /// <param name="pInfo"></param>
    /// <param name="pContext"></param>
    public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
    {
      // Only forwards to the base class; neither journalKeyInterface nor igKeyBase is added to the
      // serialization info here.
      base.GetObjectData (pInfo, pContext);
    }
    
    #endregion

    #region Database methods
    /// <summary>
    /// Clear the complete Cache for this Entity
    /// </summary>
    public static void ClearCache()
    {
      // Calls Clear on the cache returned by GetIGCache, the same cache that GetAll, GetById and
      // every query method consult.
      GetIGCache().Clear(false);
    }

    /// <summary>
    /// Reads all entities in the Database o one query
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntitySet</param>
    /// <returns>Filled EntitySet</returns>
    public static ALXmlDiverseSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      // Opens a timing block that the EndPerformance call before the return closes, on both the
      // cached and the uncached path.
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "GetAll ");
      
      // A fixed key, so the cache holds a single all-rows set per type regardless of which handler
      // is passed.
      string vKey =  "GetAll";
      // A cache hit returns the stored full set even when pSelectColumns asks for fewer columns,
      // because the key does not include them.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) GetAll " , Common.LoggerIG.Priority.HIGH);
        vSet = new ALXmlDiverseSet();
        // The new set gets an XmlDiverse table whose schema is filled before the call, so the
        // stored procedure receives a table already shaped like XmlDiverse; its return value
        // replaces vSet.
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050GetAll(pHandler, vSet.PTable, pSelectColumns);
        // Only results loaded without select columns are cached, so a set holding partial columns
        // is never stored under the key full requests use. AddSet's return value replaces vSet, so
        // the caller receives the object the cache keeps.
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) get GetAll " , Common.LoggerIG.Priority.HIGH);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "GetAll aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// Gets by Id the wanted Entity
    /// </summary>
    /// <param name="pHandler">Database Handler or null for Autotransaction</param>
    /// <param name="pXmlKey">PXmlKeyKey</param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverse GetById(DataBaseHandler pHandler, int pXmlKey, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "GetById ");
      
      // The cache key is the key passed through Entity.GetString, the same conversion
      // GetIGCacheKey applies to PXmlKeyKey, so entities cached by either route meet under one
      // key.
      string vKey =  Entity.GetString ( pXmlKey);
      ALXmlDiverse vEntity = (ALXmlDiverse) GetIGCache().GetEntity (vKey);     
      // A key the cache already holds without an entity counts as a hit, so the method returns
      // null without querying; only a key absent from the cache goes on to the database check.
      if(vEntity == null && !GetIGCache().ContainsEntityKey (vKey) ) // Not cached or no pre-filled entity
      {				
        // When PAllDone is set the whole table counts as cached, so a missing key means no such
        // row: no query runs and vEntity stays null.
        if(!GetIGCache().PAllDone) // Not the complete Table is cached
        {
          Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) GetById pXmlKey: {0}" , pXmlKey);
          ALXmlDiverseSet vSet = new ALXmlDiverseSet();
          vSet.Tables.Add ( CTableName);
          ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
          vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050GetById(pHandler, vSet.PTable, pXmlKey, pSelectColumns);
          // The entity is taken from position 0 of the returned set; the query is made by a single
          // key value.
          vEntity = (ALXmlDiverse) vSet.GetEntity (0);           
        }
        // Without select columns the result is handed to AddEntity, including a null from the
        // PAllDone branch, and the object the cache returns is what the caller gets.
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns) )
          vEntity = (ALXmlDiverse) GetIGCache().AddEntity (vKey, vEntity);     
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) GetById: pXmlKey: {0}", pXmlKey);

      // Closes the timing block for both the cached and uncached path; the return value may be
      // null when no entity was found.
      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "GetById ");
      return vEntity;
    }

		/// <summary>
		/// A check for a newer version of the cached object in the Database.
		/// </summary>
		/// <param name="pHandler">DBHandler</param>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Both arrays start empty, so when the database has no row for this key the cached
			// RowID is compared against an empty array.
			byte[] vNewRowID = new byte[0];
			byte[] vOldRowID = new byte[0];
    
			// PRowID yields an empty array instead of null, so an entity whose RowID was never
			// filled is also compared as an empty array.
			vOldRowID = this.PRowID;

			// The key is an int, so the concatenated text holds only digits and an optional minus
			// sign; for key 42 the statement ends in where XmlKey=42.
			string exec = "Select RowID From XmlDiverse where XmlKey=" +this.PXmlKeyKey ;
			DataTable table = new System.Data.DataTable();
			// The result table gets a single byte[] column named RowID, giving the fill a target
			// column of the right type.
			Common.DataHelper.AddNewColumn( table, "RowID", typeof(byte[]));
      ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, exec, table);
			// Only the first row's RowID is used; with no row vNewRowID keeps its empty starting
			// value.
			if (table.Rows.Count > 0 )
			{
				vNewRowID = (byte[]) table.Rows[0][0];
			} 
			// Returns true exactly when IGCompare.AssertEqual reports the stored and the current
			// RowID as not equal, and false otherwise.
			if ( !IGCompare.AssertEqual(vOldRowID, vNewRowID ) )
			{
				return true;
			} 
			else 
			{
				return false;
			}
		}
 
    /// <summary>
    /// SetCDate
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pValue"></param>
    /// <returns></returns>
    public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
    {
      // Writes CDate for this row straight through UpdateField; the in-memory column 14 is not
      // changed by this call.
      UpdateField (pHandler, "CDate", pValue); 
    }
     
    /// <summary>
    /// SetMDate
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pValue"></param>
    /// <returns></returns>
    public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
    {
      // Writes MDate through UpdateField without touching column 16 of this instance, so PMDate
      // keeps its old value until the next refresh.
      UpdateField (pHandler, "MDate", pValue); 
    }

    /// <summary>
    /// UpdateField
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pFieldName"></param>
    /// <param name="pValue"></param>
    public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
    {			
      // With no handler supplied, a new ALDataBaseHandler is created with its own transaction, and
      // only that case is committed at the end; a handler passed in is left for the caller to
      // commit.
      DataBaseHandler vHandler = pHandler;
			
      if (vHandler == null)
      {
        vHandler = new ALDataBaseHandler();
        vHandler.BeginTransaction();
      }
      // pFieldName becomes both the column and the parameter name. For MDate the text is Update,
      // the DBO prefix from DataBaseFactory and XmlDiverse, then SET MDate=@MDate WHERE
      // XmlKey=@XmlKey, so the name must be a plain column name.
      string vSql =  String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(vHandler), CTableName, pFieldName, "XmlKey=@XmlKey");

      IDbCommand vCommand = DataBaseFactory.CreateTextCommand (vHandler, vSql);

      // The key parameter comes from PXmlKeyKey, so the update targets the row this entity
      // represents; an entity whose key reads 0 addresses key 0.
      DataBaseFactory.AddParameter (vCommand, vHandler, "XmlKey", PXmlKeyKey, false);
      DataBaseFactory.AddParameter (vCommand, vHandler, pFieldName, pValue, false);	

      // The value itself goes in as a parameter rather than into the SQL text.
      ALCommandExecutorBase.ExecuteSqlCommand(vHandler, vCommand );

      if (pHandler == null)
        vHandler.Commit();
    }

    /// <summary>
    /// Gets the where clause for the primary keys preceeded by " where ".
    /// </summary>
    /// <returns>The where clause.</returns>
    public override string GetWhereClause()
    {
      // The leading space lets the clause be appended straight after a table name; for key 42 the
      // result is a space followed by where XmlKey=42.
      return " where XmlKey=" + PXmlKeyKey;
    }

    #endregion 

    #region Query methods

    /// <summary>
    /// QueryByXmlKeyObjTypMaMo
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlProject"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverseSet QueryByXmlKeyObjTypMaMo(DataBaseHandler pHandler, string pXmlProject, int pXmlObjektTyp, int pMandant, int pModul, params string[] pSelectColumns)
    {
      // Every query method below follows the same path: build a key from a fixed prefix and all
      // filter values, try the cache, and on a miss fill a new set through the matching stored
      // procedure.
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryByXmlKeyObjTypMaMo ");

      string vKey =  null;
      try
      {
        // Joins a fixed prefix with every filter value separated by underscores, so each
        // combination of project, type, Mandant and Modul gets its own cache entry. If composing
        // the key throws, the empty catch leaves vKey null, and null is still passed to GetSet and
        // AddSet.
        vKey =  "ALe0050ByXmlKeyObjTypMaMo_" + Entity.GetString (pXmlProject) + "_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul);
      }
      catch
      {
      }
      
      // The false second argument matches the other set-returning queries;
      // QueryForBeginnEndeAsKeys, QueryForJahr and QueryForQuartalJahr pass true instead.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, false);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryByXmlKeyObjTypMaMo pXmlProject: {0},pXmlObjektTyp: {1},pMandant: {2},pModul: {3}", pXmlProject, pXmlObjektTyp, pMandant, pModul);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // The stored procedure receives the table just added to the new set, and its returned set
        // replaces vSet.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ByXmlKeyObjTypMaMo(pHandler, vSet.Tables[0], pXmlProject, pXmlObjektTyp, pMandant, pModul, pSelectColumns);
        // As in GetAll, a result loaded with select columns is returned but not cached.
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, false);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryByXmlKeyObjTypMaMo pXmlProject: {0},pXmlObjektTyp: {1},pMandant: {2},pModul: {3}", pXmlProject, pXmlObjektTyp, pMandant, pModul);

      // The count is logged from the set being returned, whether it came from the cache or the
      // database.
      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryByXmlKeyObjTypMaMo aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// QueryByXmlObjTypMandant
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pMandant"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverseSet QueryByXmlObjTypMandant(DataBaseHandler pHandler, int pMandant, int pXmlObjektTyp, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryByXmlObjTypMandant ");

      string vKey =  null;
      try
      {
        // Mandant comes first and the object type second here, in parameter order, so this key has
        // a different shape from the other queries, which start with the type.
        vKey =  "ALe0050ByXmlObjTypMandant_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pXmlObjektTyp);
      }
      catch
      {
      }
      
      // A cached set for the same Mandant and type is returned without going to the database.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, false);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryByXmlObjTypMandant pMandant: {0},pXmlObjektTyp: {1}", pMandant, pXmlObjektTyp);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // Arguments go to the procedure in the same order as the method's parameters, Mandant
        // before type.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ByXmlObjTypMandant(pHandler, vSet.Tables[0], pMandant, pXmlObjektTyp, pSelectColumns);
        // Partial-column results bypass the cache, so a later full-column call still queries.
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, false);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryByXmlObjTypMandant pMandant: {0},pXmlObjektTyp: {1}", pMandant, pXmlObjektTyp);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryByXmlObjTypMandant aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// QueryForBeginnEnde
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pXmlBeginn"></param>
    /// <param name="pXmlEnde"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverseSet QueryForBeginnEnde(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, object pXmlBeginn, object pXmlEnde, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForBeginnEnde ");

      string vKey =  null;
      try
      {
        // The dates are objects, so a DateTime or DBNull passes through Entity.GetString into the
        // key, and each rendered pair of dates gets its own cache entry.
        vKey =  "ALe0050ForBeginnEnde_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul) + "_" + Entity.GetString (pXmlBeginn) + "_" + Entity.GetString (pXmlEnde);
      }
      catch
      {
      }
      
      // A hit on this key returns the earlier set without a new database round trip.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, false);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForBeginnEnde pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlBeginn: {3},pXmlEnde: {4}", pXmlObjektTyp, pMandant, pModul, pXmlBeginn, pXmlEnde);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // pXmlBeginn and pXmlEnde are handed to the procedure unchanged as objects.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ForBeginnEnde(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pXmlBeginn, pXmlEnde, pSelectColumns);
        // Cached only without select columns, with the same false flag used on lookup.
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, false);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForBeginnEnde pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlBeginn: {3},pXmlEnde: {4}", pXmlObjektTyp, pMandant, pModul, pXmlBeginn, pXmlEnde);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForBeginnEnde aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// QueryForBeginnEndeAsKeys
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pXmlBeginn"></param>
    /// <param name="pXmlEnde"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverse QueryForBeginnEndeAsKeys(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, object pXmlBeginn, object pXmlEnde, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForBeginnEndeAsKeys ");

      string vKey =  null;
      try
      {
        // Its prefix differs from the one QueryForBeginnEnde uses, so the two methods never share
        // a cache entry even for identical arguments.
        vKey =  "ALe0050ForBeginnEndeAsKeys_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul) + "_" + Entity.GetString (pXmlBeginn) + "_" + Entity.GetString (pXmlEnde);
      }
      catch
      {
      }
      
      // Passes true to GetSet and AddSet, as the other single-entity queries, QueryForJahr and
      // QueryForQuartalJahr, do.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, true);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForBeginnEndeAsKeys pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlBeginn: {3},pXmlEnde: {4}", pXmlObjektTyp, pMandant, pModul, pXmlBeginn, pXmlEnde);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // The same procedure-call pattern as the set-returning queries, with the result later
        // reduced to one entity.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ForBeginnEndeAsKeys(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pXmlBeginn, pXmlEnde, pSelectColumns);
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, true);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForBeginnEndeAsKeys pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlBeginn: {3},pXmlEnde: {4}", pXmlObjektTyp, pMandant, pModul, pXmlBeginn, pXmlEnde);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForBeginnEndeAsKeys aSet.PCount: {0}", vSet.PCount);
      // More than one row is logged as fatal and thrown, whether the set came from the cache or
      // the database, so a cached set with several rows throws on every later call with the same
      // arguments.
      if(vSet.PCount > 1)
      {
        Common.LoggerIG.Fatal (typeof (ALXmlDiverseBase), "Query: QueryForBeginnEndeAsKeys should return 0-1 but returns  aSet.PCount: {0},pXmlObjektTyp: {1},pMandant: {2},pModul: {3},pXmlBeginn: {4},pXmlEnde: {5}", vSet.PCount, pXmlObjektTyp, pMandant, pModul, pXmlBeginn, pXmlEnde);
        // The same format string and arguments build the exception text, so the log entry and the
        // exception read alike.
        string vMsg = Common.LoggerIG.GetRawMessageString ("Query: QueryForBeginnEndeAsKeys should return 0-1 but returns  aSet.PCount: {0},pXmlObjektTyp: {1},pMandant: {2},pModul: {3},pXmlBeginn: {4},pXmlEnde: {5}", vSet.PCount, pXmlObjektTyp, pMandant, pModul, pXmlBeginn, pXmlEnde);
        throw new Exception (vMsg);
      }

      // Zero rows gives null and exactly one row gives that entity.
      if(vSet.PCount == 1)
        return vSet.GetEntity(0);
      else
        return null;
    }

    /// <summary>
    /// QueryForFk1Int
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pXmlFK1Int"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverseSet QueryForFk1Int(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, int pXmlFK1Int, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForFk1Int ");

      string vKey =  null;
      try
      {
        // Type, Mandant, Modul and FK1Int form the key in parameter order; for different FK1Int
        // values the entries stay separate.
        vKey =  "ALe0050ForFk1Int_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul) + "_" + Entity.GetString (pXmlFK1Int);
      }
      catch
      {
      }
      
      // Looked up with false like the other set-returning queries.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, false);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForFk1Int pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlFK1Int: {3}", pXmlObjektTyp, pMandant, pModul, pXmlFK1Int);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // The procedure receives the four filter values and the select columns in parameter order.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ForFk1Int(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pXmlFK1Int, pSelectColumns);
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, false);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForFk1Int pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlFK1Int: {3}", pXmlObjektTyp, pMandant, pModul, pXmlFK1Int);

      // Returns the whole set, which may be empty; there is no row-count check here.
      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForFk1Int aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// QueryForJahr
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pXmlJahr"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverse QueryForJahr(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForJahr ");

      string vKey =  null;
      try
      {
        // Type, Mandant, Modul and year make the key, so one cached set exists per year and scope.
        vKey =  "ALe0050ForJahr_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul) + "_" + Entity.GetString (pXmlJahr);
      }
      catch
      {
      }
      
      // The true flag marks this as one of the three single-entity queries.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, true);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForJahr pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3}", pXmlObjektTyp, pMandant, pModul, pXmlJahr);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // The procedure result replaces vSet before the row-count check below.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ForJahr(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pXmlJahr, pSelectColumns);
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, true);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForJahr pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3}", pXmlObjektTyp, pMandant, pModul, pXmlJahr);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForJahr aSet.PCount: {0}", vSet.PCount);
      // Two or more rows for one year are treated as an error and thrown after a fatal log.
      if(vSet.PCount > 1)
      {
        Common.LoggerIG.Fatal (typeof (ALXmlDiverseBase), "Query: QueryForJahr should return 0-1 but returns  aSet.PCount: {0},pXmlObjektTyp: {1},pMandant: {2},pModul: {3},pXmlJahr: {4}", vSet.PCount, pXmlObjektTyp, pMandant, pModul, pXmlJahr);
        string vMsg = Common.LoggerIG.GetRawMessageString ("Query: QueryForJahr should return 0-1 but returns  aSet.PCount: {0},pXmlObjektTyp: {1},pMandant: {2},pModul: {3},pXmlJahr: {4}", vSet.PCount, pXmlObjektTyp, pMandant, pModul, pXmlJahr);
        throw new Exception (vMsg);
      }

      // Returns the single matching entity or null when none exists.
      if(vSet.PCount == 1)
        return vSet.GetEntity(0);
      else
        return null;
    }

    /// <summary>
    /// QueryForJahrFK1Int
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pXmlJahr"></param>
    /// <param name="pXmlFK1Int"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverseSet QueryForJahrFK1Int(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, int pXmlFK1Int, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForJahrFK1Int ");

      string vKey =  null;
      try
      {
        // The prefix is spelled with a lower-case f, ALe0050forJahrFK1Int_, distinct from the
        // ALe0050For prefixes, so its entries never collide with QueryForJahr or QueryForFk1Int
        // keys.
        vKey =  "ALe0050forJahrFK1Int_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul) + "_" + Entity.GetString (pXmlJahr) + "_" + Entity.GetString (pXmlFK1Int);
      }
      catch
      {
      }
      
      // A hit returns the stored set for this year and FK1Int.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, false);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForJahrFK1Int pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3},pXmlFK1Int: {4}", pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlFK1Int);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // Year and FK1Int follow the scope values, matching the method's parameter order.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050forJahrFK1Int(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlFK1Int, pSelectColumns);
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, false);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForJahrFK1Int pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3},pXmlFK1Int: {4}", pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlFK1Int);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForJahrFK1Int aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// QueryForJahrFK1IntZusatz
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pXmlJahr"></param>
    /// <param name="pXmlFK1Int"></param>
    /// <param name="pXmlZusatzkey"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverseSet QueryForJahrFK1IntZusatz(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, int pXmlFK1Int, string pXmlZusatzkey, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForJahrFK1IntZusatz ");

      string vKey =  null;
      try
      {
          // Adds the Zusatzkey string to the five values of QueryForJahrFK1Int under its own
          // prefix.
          vKey =  "ALe0050forJahrFK1IntZusatz_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul) + "_" + Entity.GetString (pXmlJahr) + "_" + Entity.GetString (pXmlFK1Int) + "_" + Entity.GetString (pXmlZusatzkey);
      }
      catch
      {
      }
      
      // Set-returning query, so the false flag is used.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, false);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForJahrFK1IntZusatz pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3},pXmlFK1Int: {4},pXmlZusatzkey: {5}", pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlFK1Int, pXmlZusatzkey);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // The string key goes to the procedure unchanged, after the integer filters.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050forJahrFK1IntZusatz(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlFK1Int, pXmlZusatzkey, pSelectColumns);
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, false);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForJahrFK1IntZusatz pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3},pXmlFK1Int: {4},pXmlZusatzkey: {5}", pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlFK1Int, pXmlZusatzkey);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForJahrFK1IntZusatz aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// QueryForJahrZusatz
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pXmlJahr"></param>
    /// <param name="pXmlZusatzkey"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverseSet QueryForJahrZusatz(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, string pXmlZusatzkey, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForJahrZusatz ");

      string vKey =  null;
      try
      {
        // Year and Zusatzkey without FK1Int, under its own prefix, so these entries never collide
        // with the FK1Int variants.
        vKey =  "ALe0050ForJahrZusatz_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul) + "_" + Entity.GetString (pXmlJahr) + "_" + Entity.GetString (pXmlZusatzkey);
      }
      catch
      {
      }
      
      // A hit returns the stored set for this year and Zusatzkey.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, false);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForJahrZusatz pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3},pXmlZusatzkey: {4}", pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlZusatzkey);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // Passes the year and Zusatzkey after the scope values.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ForJahrZusatz(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlZusatzkey, pSelectColumns);
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, false);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForJahrZusatz pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3},pXmlZusatzkey: {4}", pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlZusatzkey);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForJahrZusatz aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// QueryForObjTyp
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverseSet QueryForObjTyp(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForObjTyp ");

      string vKey =  null;
      try
      {
        // The broadest filtered key: only type, Mandant and Modul, so one set covers every row of
        // that type in the scope.
        vKey =  "ALe0050ForObjTyp_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul);
      }
      catch
      {
      }
      
      // False flag, like the other set-returning queries.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, false);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForObjTyp pXmlObjektTyp: {0},pMandant: {1},pModul: {2}", pXmlObjektTyp, pMandant, pModul);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // The three scope values go to the procedure, followed by the select columns.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ForObjTyp(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pSelectColumns);
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, false);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForObjTyp pXmlObjektTyp: {0},pMandant: {1},pModul: {2}", pXmlObjektTyp, pMandant, pModul);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForObjTyp aSet.PCount: {0}", vSet.PCount);
      return vSet;
    }

    /// <summary>
    /// QueryForQuartalJahr
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pXmlObjektTyp"></param>
    /// <param name="pMandant"></param>
    /// <param name="pModul"></param>
    /// <param name="pXmlJahr"></param>
    /// <param name="pXmlQuartal"></param>
    /// <param name="pSelectColumns">Empty for all Columns, comma separated PropertyNames for columns, to pre-fill EntityInstance</param>
    public static ALXmlDiverse QueryForQuartalJahr(DataBaseHandler pHandler, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, int pXmlQuartal, params string[] pSelectColumns)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "QueryForQuartalJahr ");

      string vKey =  null;
      try
      {
        // Year and quarter appear in that order in the key, matching the parameters.
        vKey =  "ALe0050ForQuartalJahr_" + Entity.GetString (pXmlObjektTyp) + "_" + Entity.GetString (pMandant) + "_" + Entity.GetString (pModul) + "_" + Entity.GetString (pXmlJahr) + "_" + Entity.GetString (pXmlQuartal);
      }
      catch
      {
      }
      
      // True flag, like the other single-entity queries.
      ALXmlDiverseSet vSet = (ALXmlDiverseSet) GetIGCache().GetSet (vKey, true);
      if(vSet == null)
      {
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(uncached) QueryForQuartalJahr pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3},pXmlQuartal: {4}", pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlQuartal);
        vSet = new ALXmlDiverseSet();
        vSet.Tables.Add ( CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vSet.PTable, "");
        // The procedure receives year before quarter, as in the parameter list.
        vSet = (ALXmlDiverseSet) ALStoredProcCallBase.ALe0050ForQuartalJahr(pHandler, vSet.Tables[0], pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlQuartal, pSelectColumns);
        if(!StoredProcCallBase.HasSelectColumns (pSelectColumns))
          vSet = (ALXmlDiverseSet) GetIGCache().AddSet (vKey, vSet, true);
      }
      else
        Common.LoggerIG.Perform (typeof (ALXmlDiverseBase), "(cached) QueryForQuartalJahr pXmlObjektTyp: {0},pMandant: {1},pModul: {2},pXmlJahr: {3},pXmlQuartal: {4}", pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlQuartal);

      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "QueryForQuartalJahr aSet.PCount: {0}", vSet.PCount);
      // More than one row for a quarter and year is logged as fatal and thrown.
      if(vSet.PCount > 1)
      {
        Common.LoggerIG.Fatal (typeof (ALXmlDiverseBase), "Query: QueryForQuartalJahr should return 0-1 but returns  aSet.PCount: {0},pXmlObjektTyp: {1},pMandant: {2},pModul: {3},pXmlJahr: {4},pXmlQuartal: {5}", vSet.PCount, pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlQuartal);
        string vMsg = Common.LoggerIG.GetRawMessageString ("Query: QueryForQuartalJahr should return 0-1 but returns  aSet.PCount: {0},pXmlObjektTyp: {1},pMandant: {2},pModul: {3},pXmlJahr: {4},pXmlQuartal: {5}", vSet.PCount, pXmlObjektTyp, pMandant, pModul, pXmlJahr, pXmlQuartal);
        throw new Exception (vMsg);
      }

      // Zero rows gives null and one row gives that entity.
      if(vSet.PCount == 1)
        return vSet.GetEntity(0);
      else
        return null;
    }

    #endregion 

    #region Convenience Functions

    /// <summary>
    /// FillInMandatoryChangeableProperties
    /// </summary>
    public void Fill(string pXmlProject, int pXmlObjektTyp, int pXmlFK1Int, string pXmlArt, string pXmlString)
    {
      // Sets the five changeable fields through their setters; Mandant, Modul, quarter, year, the
      // dates and Zusatzkey are left to their defaults or to separate assignment.
      PXmlProject = pXmlProject;
      PXmlObjektTyp = pXmlObjektTyp;
      PXmlFK1Int = pXmlFK1Int;
      PXmlArt = pXmlArt;
      PXmlString = pXmlString;
      
    }

    /// <summary>
    /// Gets all Primary Keys of the Instance.
    /// </summary>
    /// <returns>array with the primary keys</returns>
    public object[] GetPKs()
    {
      ArrayList vPrimaryKeys = new ArrayList();

      // XmlKey is the only key, so the array always holds one element; for key 42 it is an object
      // array containing 42.
      vPrimaryKeys.Add (PXmlKeyKey);

      return (object[])vPrimaryKeys.ToArray(typeof(object));
    }
    #endregion

    #region SaveableObject Implementation
    /// <summary>
    /// Save
    /// A save to the Database.
    /// </summary>
    /// <param name="pHandler">db connection object</param>
    /// <returns>rows affected</returns>
    public int Save(DataBaseHandler pHandler)
    {
      // CheckBeforeSave runs before anything else; when it returns false nothing is written and 0
      // is returned.
      if(!CheckBeforeSave()) // Overridable function in BusinessObject.
        return 0;
			
      // Deletion is tested before newness, so an entity marked both new and to be deleted goes
      // through Delete.
      if(PIsToDelete)
      {
        return Delete(pHandler);
      }
      // A new entity is inserted whether or not it is dirty.
      if(PIsNew)
      {
        return Insert(pHandler);
      }
			
      object[] vOld = new object[18];

      vOld[ 0] = PRowID;
      vOld[ 1] = PXmlKeyKey;
      vOld[ 2] = PMandant;
      vOld[ 3] = PModul;
      vOld[ 4] = PXmlProject;
      vOld[ 5] = PXmlObjektTyp;
      vOld[ 6] = PXmlQuartal;
      vOld[ 7] = PXmlJahr;
      vOld[ 8] = PXmlBeginn;
      vOld[ 9] = PXmlEnde;
      vOld[ 10] = PXmlFK1Int;
      vOld[ 11] = PXmlZusatzkey;
      vOld[ 12] = PXmlArt;
      vOld[ 13] = PXmlString;
      vOld[ 14] = PCDate;
      vOld[ 15] = PCUser;
      vOld[ 16] = PMDate;
      vOld[ 17] = PMUser;

      // Only a dirty existing entity is updated; otherwise 0 is returned with a low-priority debug
      // log.
      if(PIsDirty)
      {
        return SaveChanges(pHandler);
      }

      Common.LoggerIG.Debug (typeof (ALXmlDiverseBase), "Save ignored object is not dirty " , Common.LoggerIG.Priority.LOW);
      return 0;
    }
    #endregion

    #region Privates

    /// <summary>
    /// Insert
    /// </summary>
    /// <param name="pHandler"></param>
    /// <returns></returns>
    int Insert(DataBaseHandler pHandler)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "Insert ");

      // The current user's id goes into both of the last two arguments. The value the create
      // procedure returns is used below as the new key, and a result of 0 or less counts as
      // failure.
      int vRowAffeteced = ALStoredProcCallBase.ALe0050Create(pHandler, PMandant, PModul, PXmlProject, PXmlObjektTyp, PXmlQuartal, PXmlJahr, PXmlBeginn, PXmlEnde, PXmlFK1Int, PXmlZusatzkey, PXmlArt, PXmlString, this.PUserInfo.PBenutzerID, this.PUserInfo.PBenutzerID);
      if (vRowAffeteced <= 0)
      {	
        // On failure the cache is told through EntityError and the timing block is closed before
        // throwing, because the throw skips the EndPerformance at the end.
        GetIGCache().EntityError (this);
        Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "Insert ");
        throw new Exception (ResourceManagerIG.GetString ("IC_CouldNotInsert")); 
      }


      // The create result is stored as XmlKey, column 1, before RefreshTimeStamp runs, because
      // that refresh queries by PXmlKeyKey.
      this[1]= vRowAffeteced;
      RefreshTimeStamp(pHandler); 

      // The cache is notified only after the key and the refreshed columns are set on the entity.
      GetIGCache().EntityInserted (this);

      // Clearing both flags makes a following Save take the not-dirty branch and return 0 instead
      // of inserting again.
      PIsNew = false;
      PIsDirty = false;

      FillJournalKeyInterface (ProcessTyp.INSERT);
      IGDBEvents.EntityInserted (pHandler, this);
      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "Insert ");
      // Returns 1, not the create result, which was consumed as the key.
      return 1;
    }

    /// <summary>
    /// SaveChanges
    /// </summary>
    /// <param name="pHandler"></param>
    /// <returns></returns>
    int SaveChanges(DataBaseHandler pHandler)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "SaveChanges ");

      // The current RowID travels with the key and all changeable columns. CDate, CUser, MDate and
      // MUser are not sent, only the current user's id.
      int vRowAffected = ALStoredProcCallBase.ALe0050Update(pHandler, PRowID, PXmlKeyKey, PMandant, PModul, PXmlProject, PXmlObjektTyp, PXmlQuartal, PXmlJahr, PXmlBeginn, PXmlEnde, PXmlFK1Int, PXmlZusatzkey, PXmlArt, PXmlString, this.PUserInfo.PBenutzerID);
      if (vRowAffected <= 0)
      {
        // A result of 0 or fewer rows is reported to the cache and thrown with the
        // IC_CouldNotUpdate resource text.
        GetIGCache().EntityError (this);
        Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "Update ");
        throw new Exception (ResourceManagerIG.GetString ("IC_CouldNotUpdate")); 
      }

      // Reloads RowID and the audit columns, so the entity holds the row's current RowID for its
      // next save and for HasNewerVersion.
      RefreshTimeStamp(pHandler); 

      GetIGCache().EntityUpdated (this);

      // PIsNew is already false on this path, so only the dirty flag is reset.
      PIsDirty = false;

      FillJournalKeyInterface (ProcessTyp.UPDATE);
      IGDBEvents.EntityChanged (pHandler, this);
      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "SaveChanges ");
      // Unlike Insert, this returns the procedure's row count.
      return vRowAffected;
    }
    
    /// <summary>
    /// Delete
    /// </summary>
    /// <param name="pHandler"></param>
    /// <returns></returns>
    int Delete(DataBaseHandler pHandler)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "Delete ");

      // Only RowID and key are sent; a result that is not positive counts as a failed delete.
      int vRowAffected = ALStoredProcCallBase.ALe0050Delete(pHandler, PRowID, PXmlKeyKey);

      if (vRowAffected <= 0)
      {
        GetIGCache().EntityError (this);
        Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "Delete ");
        throw new Exception (ResourceManagerIG.GetString ("IC_CouldNotDelete")); 
      }

      // The cache is notified only after a successful delete.
      GetIGCache().EntityDeleted (this);

      // After deletion the entity counts as new and clean again. SetSaveProtected marks it as
      // deleted, and no RefreshTimeStamp runs because the row is gone.
      PIsNew = true;
      PIsDirty = false;
      PIsToDelete = false;

      SetSaveProtected (ProtectReason.IS_DELETED);

      FillJournalKeyInterface (ProcessTyp.DELETE);
      // The journal is filled and IGDBEvents notified with the same handler that ran the delete.
      IGDBEvents.EntityDeleted (pHandler, this);
      Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "Delete ");
      return vRowAffected;
    }

    /// <summary>
    /// RefreshTimeStamp
    /// </summary>
    void RefreshTimeStamp(DataBaseHandler pHandler)
    {
      Common.LoggerIG.StartPerformance (typeof (ALXmlDiverseBase), "RefreshTimeStamp ");

      try
      {

        DataSet vRefreshableDataSet = new DataSet();
        // The table name is local to this DataSet, and its schema comes from
        // FillSchemaForALe0050RefTime rather than the XmlDiverse table schema.
        vRefreshableDataSet.Tables.Add("RefreshTimeStampXmlDiverse");
        ALDataSetHelper.FillSchemaForALe0050RefTime (vRefreshableDataSet.Tables[0], "");
        // Queried by PXmlKeyKey, so in Insert column 1 must already hold the new key.
        vRefreshableDataSet = ALStoredProcCallBase.ALe0050RefTime(pHandler, vRefreshableDataSet.Tables[0], PXmlKeyKey);

        // Result columns map by position: 0 to RowID, 1 to CDate, 2 to CUser, 3 to MDate and 4 to
        // MUser, so reordering the procedure's output would put values in the wrong slots. An
        // empty result throws at Rows[0], and the finally block still closes the timing.
        this[0] = vRefreshableDataSet.Tables[0].Rows[0][0];
        this[14] = vRefreshableDataSet.Tables[0].Rows[0][1];
        this[15] = vRefreshableDataSet.Tables[0].Rows[0][2];
        this[16] = vRefreshableDataSet.Tables[0].Rows[0][3];
        this[17] = vRefreshableDataSet.Tables[0].Rows[0][4];

      }
      finally
      {
        // Runs whether the refresh succeeded or threw, so the timing started above is always
        // closed.
        Common.LoggerIG.EndPerformance (typeof (ALXmlDiverseBase), "RefreshTimeStamp ");
      }
    }

    #endregion Privates

    #region Clone Functions

    /// <summary>
    /// Returns a clone of the entity. 
    /// </summary>
    /// <param name="pIncludeVirtual">True for including virtual properties (like navigation properties (references or relations))</param>
    /// <returns>Returns a new clone of the current instance</returns>
    public ALXmlDiverse CloneEntity(bool pIncludeVirtual)
    {
      // A new ALXmlDiverse receives the copy through CloneEntityBase, with pIncludeVirtual passed
      // on unchanged.
      ALXmlDiverse vTargetEntity = new ALXmlDiverse();
      base.CloneEntityBase(vTargetEntity, pIncludeVirtual);
      return vTargetEntity;
    }

    #endregion Clone Functions

    #region Cache and info functions

    /// <summary>
    /// Returns the GetIGCache
    /// </summary>
    /// <returns>GetIGCache for ALXmlDiverse</returns>
    public static Ch.Norrolix.DBLayer.IGCache GetIGCache()
    {
      // Lookup order is the cache held by the TableInfo, then the cache registered for
      // ALXmlDiverse in IGCacheCollection. Only when both are missing is a new weak-reference
      // cache created for ALXmlDiverse and ALXmlDiverseSet.
      IGCache vIGCache = GetTableInfo().PIGCache;
      
      if(vIGCache == null)
      {
        vIGCache = IGCacheCollection.PInstance.GetCache (typeof (ALXmlDiverse));
        if(vIGCache == null)
          vIGCache = IGCacheCollection.PInstance.CreateCache ( typeof (ALXmlDiverse), typeof (ALXmlDiverseSet), IGCache.IGCacheTyp.WEAK_REFERENCE,500, false);
      }
      return vIGCache;
        
    }

    /// <summary>
    /// </summary>
    /// <returns>string as key for the cache</returns>
    public override string GetIGCacheKey()
    {
      // Must match the key GetById builds, which uses the same Entity.GetString conversion of the
      // key value.
      return Entity.GetString (PXmlKeyKey);
    }
    /// <summary>
    /// Returns the TableInfo
    /// </summary>
    /// <returns>TableInfo for ALXmlDiverse</returns>
    public static Ch.Norrolix.DBLayer.Entity.TableInfo GetTableInfo()
    {
        // Built on the first call and kept in the static sTableInfo; every later call returns the
        // same instance.
        if(sTableInfo != null)
          return sTableInfo;


        // Ties table XmlDiverse to ALXmlDiverse and ALXmlDiverseSet; the remaining arguments are
        // passed as given.
        Entity.TableInfo vTableInfo = new Ch.Norrolix.DBLayer.Entity.TableInfo (CTableName, typeof (ALXmlDiverse), typeof (ALXmlDiverseSet), "AL_", false, true, false);

        Ch.Norrolix.DBLayer.Entity.ColumnInfoCollection vColumnInfos = new Entity.ColumnInfoCollection();

        // Each entry pairs a column index with a database column name and a property constant;
        // RowID is declared with SqlDbType.Timestamp.
        vColumnInfos.Add ( new Entity.ColumnInfo (0, "RowID", CPRowID, typeof (byte[]), typeof (byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowID", "PColPRowID", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (1, "XmlKey", CPXmlKeyKey, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCXmlKey", "PColPXmlKeyKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (2, "Mandant", CPMandant, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCMandant", "PColPMandant", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (3, "Modul", CPModul, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCModul", "PColPModul", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (4, "XmlProject", CPXmlProject, typeof (string), typeof (string), SqlDbType.VarChar, CPXmlProjectMaxLength, -1, "", CPXmlProjectMaxLength, "PColCXmlProject", "PColPXmlProject", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (5, "XmlObjektTyp", CPXmlObjektTyp, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCXmlObjektTyp", "PColPXmlObjektTyp", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (6, "XmlQuartal", CPXmlQuartal, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCXmlQuartal", "PColPXmlQuartal", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (7, "XmlJahr", CPXmlJahr, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCXmlJahr", "PColPXmlJahr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (8, "XmlBeginn", CPXmlBeginn, typeof (object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCXmlBeginn", "PColPXmlBeginn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        // Derived properties share the index of their source column: the formatted dates reuse 8
        // and 9, and CDate, CUser, MDate and MUser pair with their formatted or name variants at
        // 14 to 17. That gives 24 entries over 18 columns.
        vColumnInfos.Add ( new Entity.ColumnInfo (8, "XmlBeginnFormattedStringDate", CPXmlBeginnFormattedStringDate, typeof (string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCXmlBeginnFormattedStringDate", "PColPXmlBeginnFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (9, "XmlEnde", CPXmlEnde, typeof (object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCXmlEnde", "PColPXmlEnde", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (9, "XmlEndeFormattedStringDate", CPXmlEndeFormattedStringDate, typeof (string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCXmlEndeFormattedStringDate", "PColPXmlEndeFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (10, "XmlFK1Int", CPXmlFK1Int, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCXmlFK1Int", "PColPXmlFK1Int", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (11, "XmlZusatzkey", CPXmlZusatzkey, typeof (string), typeof (string), SqlDbType.VarChar, CPXmlZusatzkeyMaxLength, -1, "", CPXmlZusatzkeyMaxLength, "PColCXmlZusatzkey", "PColPXmlZusatzkey", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (12, "XmlArt", CPXmlArt, typeof (string), typeof (string), SqlDbType.VarChar, CPXmlArtMaxLength, -1, "", CPXmlArtMaxLength, "PColCXmlArt", "PColPXmlArt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (13, "XmlString", CPXmlString, typeof (string), typeof (string), SqlDbType.Text, -1, -1, "", -1, "PColCXmlString", "PColPXmlString", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (14, "CDate", CPCDate, typeof (object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCCDate", "PColPCDate", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (14, "CDateFormattedStringDate", CPCDateFormattedStringDate, typeof (string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (15, "CUser", CPCUser, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCCUser", "PColPCUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (15, "CUserNameVorname", CPCUserNameVorname, typeof (string), typeof (int), SqlDbType.Int, -1, -1, "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (16, "MDate", CPMDate, typeof (object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMDate", "PColPMDate", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (16, "MDateFormattedStringDate", CPMDateFormattedStringDate, typeof (string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (17, "MUser", CPMUser, typeof (int), typeof (int), SqlDbType.Int, -1, -1, "", CPXmlArtMaxLength, "PColCMUser", "PColPMUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo));
        vColumnInfos.Add ( new Entity.ColumnInfo (17, "MUserNameVorname", CPMUserNameVorname, typeof (string), typeof (int), SqlDbType.Int, -1, -1, "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, vTableInfo));

        // No foreign keys are declared, so the collection stays empty.
        Entity.FKInfoCollection vFKInfos = new Entity.FKInfoCollection();
      
         
        vTableInfo.PColumnInfos=vColumnInfos;
        vTableInfo.PFKInfos=vFKInfos;

        // Records ALDataBaseHandler, the same handler class UpdateField creates when no handler is
        // passed.
        vTableInfo.PDataBaseHandlerType = typeof (ALDataBaseHandler);

        // Assigned last, after columns, foreign keys and handler type are set on the new
        // TableInfo.
        sTableInfo = vTableInfo;
        return sTableInfo;
    }

    /// <summary>
    /// Gets the ColumnInfo for the given Property name
    /// </summary>
    /// <param name="pPropertyName">Property name</param>
    /// <returns>ColumnInfo or null</returns>
    public static Ch.Norrolix.DBLayer.Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
    {
      try
      {
        // Any exception from the lookup is swallowed and turned into null, so a null result can
        // mean an unknown name or a failed lookup.
        return GetTableInfo().PColumnInfos.FindProperty (pPropertyName);
      }
      catch
      {
      }
      return null;
    }

    /// <summary>
    /// Gets the ColumnInfo for the given Column name
    /// </summary>
    /// <param name="pColumnName">Column name</param>
    /// <returns>ColumnInfo or null</returns>
    public static Ch.Norrolix.DBLayer.Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
    {
      try
      {
        // Same pattern as GetColumnInfoForProperty, but searching by database column name instead
        // of property name.
        return GetTableInfo().PColumnInfos.Find (pColumnName);
      }
      catch
      {
      }
      return null;
    }

    #endregion

    #region FillSchema Functions

    /// <summary>
    /// </summary>
    /// <returns>DataTable for this entity in the given DataSet</returns>
    public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
    {
      DataTable vTable = null;
      // The table is added and its schema filled only when the DataSet lacks an XmlDiverse table;
      // an existing table is returned as it is, so pPrefix takes effect only when the table is
      // created.
      if(!pDataSet.Tables.Contains (CTableName))
      {
        vTable = pDataSet.Tables.Add (CTableName);
        ALDataSetHelper.FillSchemaForTableXmlDiverse (vTable, pPrefix);
      }
      
      // Read back by name in both cases, so the caller always gets the table the DataSet holds.
      vTable = pDataSet.Tables [CTableName];

      return vTable;	
    }

    #endregion

    #region Constant Declarations
    /// <summary>
    ///	Prefix for textmarks
    /// </summary>
    public const string txtMarkenPrefix = "";

    /// <summary>
    /// Name of the Datatable mapped to class ALXmlDiverse
    /// </summary>
    public const string CTableName="XmlDiverse";


    /// <summary>
    /// Constant PRowIndex
    /// table column is: RowID.
    /// </summary>
    public const string CPRowIndex = "PRowIndex";

    /// <summary>
    /// Constant PRowID
    /// table column is: RowID.
    /// </summary>
    public  const string CPRowID = "PRowID";  

    /// <summary>
    /// Constant PXmlKeyKey
    /// table column is: XmlKey.
    /// Generated by Primary Key
    /// </summary>
    public  const string CPXmlKeyKey = "PXmlKeyKey";  

    /// <summary>
    /// Constant PMandant
    /// table column is: Mandant.
    /// Generated by Enumeration,LoginUser
    /// </summary>
    public  const string CPMandant = "PMandant";  

    /// <summary>
    /// Constant PModul
    /// table column is: Modul.
    /// Generated by Enumeration,LoginUser
    /// </summary>
    public  const string CPModul = "PModul";  

    /// <summary>
    /// Constant PXmlProject
    /// table column is: XmlProject.
    /// </summary>
    public  const string CPXmlProject = "PXmlProject";
    /// <summary>
    /// Maximum length of PXmlProject
    /// </summary>
    public const int CPXmlProjectMaxLength = 50;  

    /// <summary>
    /// Constant PXmlObjektTyp
    /// table column is: XmlObjektTyp.
    /// </summary>
    public  const string CPXmlObjektTyp = "PXmlObjektTyp";  

    /// <summary>
    /// Constant PXmlQuartal
    /// table column is: XmlQuartal.
    /// Generated by Enumeration
    /// </summary>
    public  const string CPXmlQuartal = "PXmlQuartal";  

    /// <summary>
    /// Constant PXmlJahr
    /// table column is: XmlJahr.
    /// Generated by Enumeration
    /// </summary>
    public  const string CPXmlJahr = "PXmlJahr";  

    /// <summary>
    /// Constant PXmlBeginn
    /// table column is: XmlBeginn.
    /// </summary>
    public  const string CPXmlBeginn = "PXmlBeginn";  

    /// <summary>
    /// Constant PXmlBeginnFormattedStringDate
    /// </summary>
    public  const string CPXmlBeginnFormattedStringDate = "PXmlBeginnFormattedStringDate";  

    /// <summary>
    /// Constant PXmlEnde
    /// table column is: XmlEnde.
    /// </summary>
    public  const string CPXmlEnde = "PXmlEnde";  

    /// <summary>
    /// Constant PXmlEndeFormattedStringDate
    /// </summary>
    public  const string CPXmlEndeFormattedStringDate = "PXmlEndeFormattedStringDate";  

    /// <summary>
    /// Constant PXmlFK1Int
    /// table column is: XmlFK1Int.
    /// </summary>
    public  const string CPXmlFK1Int = "PXmlFK1Int";  

    /// <summary>
    /// Constant PXmlZusatzkey
    /// table column is: XmlZusatzkey.
    /// </summary>
    public  const string CPXmlZusatzkey = "PXmlZusatzkey";
    /// <summary>
    /// Maximum length of PXmlZusatzkey
    /// </summary>
    public const int CPXmlZusatzkeyMaxLength = 200;  

    /// <summary>
    /// Constant PXmlArt
    /// table column is: XmlArt.
    /// </summary>
    public  const string CPXmlArt = "PXmlArt";
    /// <summary>
    /// Maximum length of PXmlArt
    /// </summary>
    public const int CPXmlArtMaxLength = 10;  

    /// <summary>
    /// Constant PXmlString
    /// table column is: XmlString.
    /// </summary>
    public  const string CPXmlString = "PXmlString";  

    /// <summary>
    /// Constant PCDate
    /// table column is: CDate.
    /// Modify After Insert
    /// </summary>
    public  const string CPCDate = "PCDate";  

    /// <summary>
    /// Constant PCDateFormattedStringDate
    /// </summary>
    public  const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";  

    /// <summary>
    /// Constant PCUser
    /// table column is: CUser.
    /// Modify After Insert
    /// </summary>
    public  const string CPCUser = "PCUser";  

    /// <summary>
    /// Constant PCUserNameVorname
    /// </summary>
    public  const string CPCUserNameVorname = "PCUserNameVorname";  

    /// <summary>
    /// Constant PMDate
    /// table column is: MDate.
    /// Modify After Update
    /// </summary>
    public  const string CPMDate = "PMDate";  

    /// <summary>
    /// Constant PMDateFormattedStringDate
    /// </summary>
    public  const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";  

    /// <summary>
    /// Constant PMUser
    /// table column is: MUser.
    /// Modify After Update
    /// </summary>
    public  const string CPMUser = "PMUser";  

    /// <summary>
    /// Constant PMUserNameVorname
    /// </summary>
    public  const string CPMUserNameVorname = "PMUserNameVorname";  

    #endregion

    #region VarDeclarations
    /// <summary>
    /// Shared by all instances and null until GetTableInfo first runs.
    /// </summary>
    private static TableInfo sTableInfo = null;

    /// <summary>
    /// For Auto compare Tests with EntityInstance class Count max is ColumnCount plus 2
    /// </summary>
    public const int CColumnCount = 18;

    #endregion
  }
  #endregion Class ALXmlDiverseBase
}
