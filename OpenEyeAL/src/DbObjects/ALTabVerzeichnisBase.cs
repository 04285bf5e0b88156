using System;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  /// <summary>
  /// Entity für die Tabelle TAB_VERZEICHNIS.
	///Mit Ihr wird die Tabelle TAB_VERZEICHNIS gewartet. 
  /// </summary>
  /// <history>
  /// Erstellt am: 13.10.2011 12:00:10 von der IG MetaDBObjectsSharpOutput.
  /// Template MetaDBObjectsSharpOutput_E.stg Date: 27.09.2011 13:14 
  /// </history>
  [Serializable()]
  public class ALTabVerzeichnisBase : Ch.Norrolix.DBLayer.Entity, IConcurrentEntity, Ch.Norrolix.Services.IALTabVerzeichnisBase, IEntity
  {
    private static DBLayer.Entity.TableInfo sTableInfo = null;	

		#region Properties

		#region CDatumDateFormat
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";	
		/// <summary>
		///   DateFormat Wird verwendet um MutdatetimeFormattedStringDate mit MarkenMultilngualStringOutput.auszugeben  
		/// </summary>
		///   <value>
		///   string mit einem Date Format for DateTime.ToString( "Format" )
    /// var now = DateTime.Now;
    /// 
    /// var MM = now.ToString ("MM");   // 11
    /// var dd = now.ToString ("dd");   // 19
    /// var yyyy = now.ToString ("yyyy");   // 2008
    ///
    /// var MMM = now.ToString ("MMM");   // Nov
    /// var ddd = now.ToString ("ddd");   // Wed
    ///
    /// var MMMM = now.ToString ("MMMM");   // November
    /// var dddd = now.ToString ("dddd");   // Wednesday
    /// 
    /// var ddMMyy = now.ToString ("dd/MM/yy");   // 19/11/08
    /// var ddMMMMyyyy = now.ToString ("dd/MM/yyyy");   //19/November/2008
    ///
    /// var ddMM = now.ToString ("dd-MM");   // 19-11
    /// var ddMyyyy = now.ToString ("dd-M-yyyy");   // 19-11-2008
    ///
    /// var dMyyyy = now.ToString ("d-M-yyyy");   // 19-11-2008
    /// var dMyyyy2 = now.ToString ("d-M-yyyy", CultureInfo.InvariantCulture);   // 19-11-2008
    /// </value>
    	
	public string PMutdatetimeDateFormat
    {
			set
			{
				pmutdatetimeDateFormat = value;
			}
			get
			{
			  return pmutdatetimeDateFormat;
			}
    }
		#endregion


    #region ErfDatumDateFormat
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";	
		/// <summary>
		///   DateFormat Wird verwendet um ErfDatumFormattedStringDate mit MarkenMultilngualStringOutput.auszugeben  
		/// </summary>
		///   <value>
		///   string mit einem Date Format for DateTime.ToString( "Format" )
    /// var now = DateTime.Now;
    /// 
    /// var MM = now.ToString ("MM");   // 11
    /// var dd = now.ToString ("dd");   // 19
    /// var yyyy = now.ToString ("yyyy");   // 2008
    ///
    /// var MMM = now.ToString ("MMM");   // Nov
    /// var ddd = now.ToString ("ddd");   // Wed
    ///
    /// var MMMM = now.ToString ("MMMM");   // November
    /// var dddd = now.ToString ("dddd");   // Wednesday
    /// 
    /// var ddMMyy = now.ToString ("dd/MM/yy");   // 19/11/08
    /// var ddMMMMyyyy = now.ToString ("dd/MM/yyyy");   //19/November/2008
    ///
    /// var ddMM = now.ToString ("dd-MM");   // 19-11
    /// var ddMyyyy = now.ToString ("dd-M-yyyy");   // 19-11-2008
    ///
    /// var dMyyyy = now.ToString ("d-M-yyyy");   // 19-11-2008
    /// var dMyyyy2 = now.ToString ("d-M-yyyy", CultureInfo.InvariantCulture);   // 19-11-2008
    /// </value>
    	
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
		#endregion
		#endregion
		
    /// <summary>
    /// Name des zugehörigen DB-Tables.
    /// </summary>
		public const string txtMarkenPrefix = "";
    public const string CTableName = "TAB_VERZEICHNIS";

    /// <summary>
    /// Name der Property für den Zeilenindex.
    /// </summary>
    public const string CPRowIndex = "PRowIndex";

    #region Columns

    /// <summary>
    /// Name der Spalte TAB_EINTR_LEN von der Tabelle TAB_VERZEICHNIS.
    /// </summary>
    public const string CPTabEintrLen = "PTabEintrLen";

    /// <summary>
    /// Name der Spalte TAB_VERZ_BEZ von der Tabelle TAB_VERZEICHNIS.
    /// </summary>
    public const string CPTabVerzBez = "PTabVerzBez";
    public const int CPTabVerzBezMaxLength = 30;

    /// <summary>
    /// Name der Spalte TAB_VERZ_NR von der Tabelle TAB_VERZEICHNIS.
    /// Primary Key Column.
    /// </summary>
    public const string CPTabVerzNrKey = "PTabVerzNrKey";

    /// <summary>
    /// Name der Spalte TAB_VERZ_SPR_CD von der Tabelle TAB_VERZEICHNIS.
    /// Primary Key Column.
    /// </summary>
    public const string CPTabVerzSprCdKey = "PTabVerzSprCdKey";

    /// <summary>
    /// Name der Spalte MANDANT von der Tabelle TAB_VERZEICHNIS.
    /// Primary Key Column.
    /// </summary>
    public const string CPMandantKey = "PMandantKey";

    /// <summary>
    /// Name der Spalte MUTDATETIME von der Tabelle TAB_VERZEICHNIS.
    /// Einträge werden zur Datenkonsistenzprüfung verwendet
    /// Das Datum wird bei jeder Änderung der Datensätze upgedated.
    /// </summary>
    public const string CPMutdatetime = "PMutdatetime";
    public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";

    /// <summary>
    /// Name der Spalte MUT_USER von der Tabelle TAB_VERZEICHNIS.
    /// Einträge werden zur Datenkonsistenzprüfung verwendet
    /// Der Benutzer wird bei jeder Änderung der Datensätze upgedated.
    /// </summary>
    public const string CPMutUser = "PMutUser";
    public const string CPMutUserNameVorname = "PMutUserNameVorname";

    /// <summary>
    /// Name der Spalte MAND_HERK von der Tabelle TAB_VERZEICHNIS.
    /// Ist das Dokument von einem Mandant für alle anderen zugreifenden Mandanten vorgesehen,
    /// muss hier der Entscheider-Mandant eingetragen werden. Ist das Dokument von einem Mandant
    /// für alle zugreifenden vorgesehen, ist hier 999 einzutragen.
    /// </summary>
    public const string CPMandHerk = "PMandHerk";

    /// <summary>
    /// Name der Spalte MODUL von der Tabelle TAB_VERZEICHNIS.
    /// Primary Key Column.
    /// Feld um die Tabellen nach Modulen getrennt verwalten zu können    /// 
    /// </summary>
    public const string CPModulKey = "PModulKey";

    /// <summary>
    /// Name der Spalte MODUL_UNABH von der Tabelle TAB_VERZEICHNIS.
    /// </summary>
    public const string CPModulUnabh = "PModulUnabh";
    public const string CPModulUnabhBooleanValue = "PModulUnabhBooleanValue";

    /// <summary>
    /// Name der Spalte IMPORT_FELD von der Tabelle TAB_VERZEICHNIS.
    /// Flag welches angibt, ob beim Import einer neuen ".iar"-Datei die Texte überschrieben werden sollen
    /// </summary>
    public const string CPImportFeld = "PImportFeld";
    public const string CPImportFeldBooleanValue = "PImportFeldBooleanValue";

    /// <summary>
    /// Name der Spalte ERF_DATUM von der Tabelle TAB_VERZEICHNIS.
    /// Einträge werden zur Datenkonsistenzprüfung verwendet
    /// Das Datum wird bei der Neuanlage der Datensätze gesetzt.
    /// </summary>
    public const string CPErfDatum = "PErfDatum";
    public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";

    /// <summary>
    /// Name der Spalte ERF_USER von der Tabelle TAB_VERZEICHNIS.
    /// Einträge werden zur Datenkonsistenzprüfung verwendet
    /// Der Benutzer wird bei der Neuanlage der Datensätze gesetzt.
    /// </summary>
    public const string CPErfUser = "PErfUser";
    public const string CPErfUserNameVorname = "PErfUserNameVorname";

    /// <summary>
    /// Name der Spalte rowid von der Tabelle TAB_VERZEICHNIS.
    /// Muss für Problemerkennung im MultiUser-Betrieb implementiert sein.
    /// </summary>
    public const string CPRowid = "PRowid";

    /// <summary>
    /// Name der Spalte ANZ_EINTR von der Tabelle TAB_VERZEICHNIS.
    /// Anzahl der Einträge dieses Verzeichises im default Mandanten/Modul
    /// </summary>
    public const string CPAnzEintr = "PAnzEintr";

    /// <summary>
    /// Name der Spalte  IMAGE
    /// </summary>
    public const string CPImage = "PImage";

    /// <summary>
    /// Name der Spalte  TAB_VERZ_BEZ_FRANZ
    /// </summary>
    public const string CPTabVerzBezFranz = "PTabVerzBezFranz";

    /// <summary>
    /// Name der Spalte  TAB_VERZ_BEZ_ITAL
    /// </summary>
    public const string CPTabVerzBezItal = "PTabVerzBezItal";
    #endregion Columns

    /// <summary>
    ///   Uninitialisierter Konstruktor welcher lediglich verwendet werden darf,
    ///   um OO-Referenzen zu realisieren.
    /// </summary>
    protected ALTabVerzeichnisBase()
    {
#pragma warning disable 612,618
      // Sizes the value array to the 14 database columns. Ordinals 0 to 13 in the property
      // accessors index into it.
      this.ObjectData = CColumnCount;
#pragma warning restore 612,618
    }

    /// <summary>Konstruktor to support deserialization</summary>
    protected ALTabVerzeichnisBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
    {
    }

    /// <summary>
    /// Anzahl der DB-Spalten dieser Tabelle.
    /// </summary>
    public const int CColumnCount = 14;

    /// <summary>
    /// Type of TableSet.
    /// </summary>
    public static Type PEntityType
    {
      get
      {
        return typeof (ALTabVerzeichnis);
      }
    }

    #region PIGCache
    /// <summary>
    /// The PIGCache
    /// </summary>
    public override DBLayer.IGCache PIGCache
    {
      get
      {
        return GetIGCache();
      }
    }
    #endregion

    #region PTableInfo
    /// <summary>
    /// The PTableInfo
    /// </summary>
    public override DBLayer.Entity.TableInfo PTableInfo
    {
      get
      {
        return GetTableInfo();
      }
    }
    #endregion

    #region PTextmarkenPrefix
    /// <summary>
    /// The PTextmarkenPrefix
    /// </summary>
    public override string PTextmarkenPrefix
    {
      get
      {
        return "";
      }
    }
    #endregion PTextmarkenPrefix

    JournalKeyInterface journalKeyInterface = null;
    /// <summary>
    ///   Implementation für Journal
    /// </summary>
    /// <value>
    ///   NameValue Keys with appropriate Values
    /// </value>
    public override JournalKeyInterface PJournalKeyInterface
    {
      get
      {
        if (this.journalKeyInterface == null)
        {
          this.journalKeyInterface = new JournalKeyInterface ();
        }
        return this.journalKeyInterface;
      }
      set { this.journalKeyInterface = value; }
    }

    IGKeyBase igKeyBase = null;
    /// <summary>
    ///   Implementation für Automatischer Aktualisierungsmechanismus
    /// </summary>
    /// <value>
    ///   IGKeyInt uIGKeyInt
    /// </value>
    public override IGKeyBase PIGKeyBase
    {
      get
      {
        if (this.igKeyBase == null)
          this.igKeyBase = new IGKeyIntInt (1509, this.PTabVerzNrKey, this.PTabVerzSprCdKey);
        return this.igKeyBase;
      }
      set
      {
        this.igKeyBase = value;
        // Assigning a key also copies its first two entries back into the directory number and
        // language code. The key and the entity's primary-key columns stay in step; client and
        // module are left unchanged.
        if (this.igKeyBase != null)
        {
          this.PTabVerzNrKey = (int)this.igKeyBase.PKeysList[0];
          this.PTabVerzSprCdKey = (int)this.igKeyBase.PKeysList[1];
        
        }
      }
    }

    #region Properties

    #region TAB_EINTR_LEN

  /// <summary>
    ///   Gets or sets the TAB_EINTR_LEN.
    ///			Eine Spracheneintragslänge pro Verzeichnis/Sprache muss grufipo hinterlegt sein.
 /// </summary>
 /// <value>
    ///   Long
 ///   <br/>Nullable: False
 ///   <br/>DefaultValue: "0"
 ///   <br/>Required: False
    ///   <br/>ColumnType: SmallInt
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 5
   /// </value>
  public short PTabEintrLen
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNull(0))
        PTabEintrLen = default(short);
 			//gf local variable is need for debugging
      short result = (short)(this[0]);
      return result;
    }
    set
    {
      this.SetValue(0, value);
    }
  }
  #endregion

    #region TAB_VERZ_BEZ

  /// <summary>
    ///   Gets or sets the TAB_VERZ_BEZ.
    ///			Bezeichnung des Verzeichnis
 /// </summary>
 /// <value>
    ///   String
 ///   <br/>Nullable: False
 ///   <br/>DefaultValue: ""
 ///   <br/>Required: False
    ///   <br/>ColumnType: VarChar
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 30
   /// </value>
  public string PTabVerzBez
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNull(1))
        PTabVerzBez = "";
 			//gf local variable is need for debugging
      string result = (string)(this[1]);
      return result;
    }
    set
    {
      this.SetValue(1, value);
    }
  }
  #endregion

    #region TAB_VERZ_NR

  /// <summary>
    ///   Gets or sets the TAB_VERZ_NR.
    ///			Liste der Verzeichnisse
 /// </summary>
 /// <value>
    ///   Int
 ///   <br/>Nullable: False
 ///   <br/>DefaultValue: "0"
 ///   <br/>Required: True
    ///   <br/>PrimaryKey Property
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PTabVerzNrKey
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNull(2))
        PTabVerzNrKey = default(int);
 			//gf local variable is need for debugging
      int result = (int)(this[2]);
      return result;
    }
    set
    {
      this.SetValue(2, value);
    }
  }
  #endregion

    #region TAB_VERZ_SPR_CD

  /// <summary>
    ///   Gets or sets the TAB_VERZ_SPR_CD.
    ///			Liste der Verzeichnisse
 /// </summary>
 /// <value>
    ///   Int
 ///   <br/>Nullable: False
 ///   <br/>DefaultValue: "0"
 ///   <br/>Required: True
    ///   <br/>PrimaryKey Property
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PTabVerzSprCdKey
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNull(3))
        PTabVerzSprCdKey = default(int);
 			//gf local variable is need for debugging
      int result = (int)(this[3]);
      return result;
    }
    set
    {
      this.SetValue(3, value);
    }
  }
  #endregion

    #region MANDANT

  /// <summary>
    ///   Gets or sets the MANDANT.
    ///			Feld um die Tabelle(n) nach Mandaten getrennt verwalten zu koennen    
 /// </summary>
 /// <value>
    ///   Mandant
 ///   <br/>Nullable: False
 ///   <br/>default value for nullable is : "Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant;"
 ///   <br/>Required: True
    ///   <br/>PrimaryKey Property
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PMandantKey
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (!this.IsFilled(4))
        PMandantKey = Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant;
 			//gf local variable is need for debugging
      int result = (int)(this[4]);
      return result;
    }
    set
    {
      this.SetValue(4, value);
    }
  }
  #endregion

    #region MUTDATETIME

  /// <summary>
    ///   Gets the MUTDATETIME.
    ///			Einträge werden zur Datenkonsistenzprüfung verwendet
    ///			Das Datum wird bei jeder Änderung der Datensätze upgedated.
 /// </summary>
 /// <value>
    ///   DateTime
 ///   <br/>Nullable: True
 ///   <br/>DefaultValue: "null"
 ///   <br/>Required: False
    ///   <br/>ColumnType: DateTime
    ///   <br/>TechnicalDataType: SqlDbTypeDateTime
   ///   <br/>MaxLength: -1
   /// </value>
  public object PMutdatetime
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNullDate(5))
        return DBNull.Value;
 			//gf local variable is need for debugging
      DateTime result = (DateTime)(this[5]);
      return result;
    }
  }

  #region MutdatetimeFormattedStringDate

  /// <summary>
    ///   Gets the MutdatetimeFormattedStringDate.
 /// </summary>
 /// <value>
    ///   string
   /// </value>
  public string PMutdatetimeFormattedStringDate
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNull(PMutdatetime))
        return "";
      else
        return ((DateTime)PMutdatetime).ToString (this.PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
      
    }
  }
  #endregion
  #endregion

    #region MUT_USER

  /// <summary>
    ///   Gets or sets the MUT_USER.
    ///			Einträge werden zur Datenkonsistenzprüfung verwendet
    ///			Der Benutzer wird bei jeder Änderung der Datensätze upgedated.
 /// </summary>
 /// <value>
    ///   User
 ///   <br/>Nullable: True
 ///   <br/>default value for not-null is : "-1"
 ///   <br/>Required: False
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PMutUser
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (!this.IsFilled(6))
        PMutUser = -1;
 			//gf local variable is need for debugging
      int result = (int)(this[6]);
      return result;
    }
    set
    {
      this.SetValue(6, value, false);
    }
  }

  #region MutUserNameVorname

  /// <summary>
    ///   Gets the MutUserNameVorname.
 /// </summary>
 /// <value>
    ///   string
   /// </value>
  public string PMutUserNameVorname
  {
    get
    {
			// The user name is looked up on every read. An unknown ID, including the default -1,
			// gives an empty string.
			UserInfo uUserInfo = Services.ISServices.GetUserInfoTryMiaPartner(this.PMutUser);
			if (uUserInfo != null)
			{
				return uUserInfo.PBenutzerNameVorname;
			}
      return "";
    }
  }
  #endregion
  #endregion

    #region MAND_HERK

  /// <summary>
    ///   Gets or sets the MAND_HERK.
    ///			Ist das Dokument von einem Mandant für alle anderen zugreifenden Mandanten vorgesehen,
    ///			muss hier der Entscheider-Mandant eingetragen werden. Ist das Dokument von einem Mandant
    ///			für alle zugreifenden vorgesehen, ist hier 999 einzutragen.
 /// </summary>
 /// <value>
    ///   Mandant
 ///   <br/>Nullable: False
 ///   <br/>default value for nullable is : "Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant;"
 ///   <br/>Required: True
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PMandHerk
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (!this.IsFilled(7))
        PMandHerk = Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant;
 			//gf local variable is need for debugging
      int result = (int)(this[7]);
      return result;
    }
    set
    {
      this.SetValue(7, value);
    }
  }
  #endregion

    #region MODUL

  /// <summary>
    ///   Gets or sets the MODUL.
    ///			Feld um die Tabellen nach Modulen getrennt verwalten zu können    
    ///			
 /// </summary>
 /// <value>
    ///   Modul
 ///   <br/>Nullable: False
 ///   <br/>default value for nullable is : "Ch.Norrolix.Services.LoginUser.PUserInfo.PModul;"
 ///   <br/>Required: True
    ///   <br/>PrimaryKey Property
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PModulKey
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (!this.IsFilled(8))
        PModulKey = Ch.Norrolix.Services.LoginUser.PUserInfo.PModul;
 			//gf local variable is need for debugging
      int result = (int)(this[8]);
      return result;
    }
    set
    {
      this.SetValue(8, value);
    }
  }
  #endregion

    #region MODUL_UNABH

  /// <summary>
    ///   Gets or sets the MODUL_UNABH.
 /// </summary>
 /// <value>
    ///   0 oder 1
 ///   <br/>Nullable: False
 ///   <br/>DefaultValue: "0"
 ///   <br/>Required: False
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PModulUnabh
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (!this.IsFilled(9))
        PModulUnabh = default(int);
 			//gf local variable is need for debugging
      int result = (int)(this[9]);
      return result;
    }
    set
    {
      this.SetValue(9, value);
    }
  }
  #endregion

    #region ModulUnabhBooleanValue

  /// <summary>
    ///   Gets or sets the PModulUnabhBooleanValue.
 /// </summary>
 /// <value>
    ///   true oder false
   /// </value>
  public bool PModulUnabhBooleanValue
  {
    get
    {
			// Any value other than 1 reads as false, so a stored 2 shows as false and is written
			// back as 0 only if the flag is set.
			if (PModulUnabh == 1)
			{
				return true;
			}
			return false;
    }
    set
    {
			if (value == true)
			{
				PModulUnabh = 1;
			}
			else
			{
				PModulUnabh = 0;
			}
    }
  }
  #endregion

    #region IMPORT_FELD

  /// <summary>
    ///   Gets or sets the IMPORT_FELD.
    ///			Flag welches angibt, ob beim Import einer neuen ".iar"-Datei die Texte überschrieben werden sollen
 /// </summary>
 /// <value>
    ///   0 oder 1
 ///   <br/>Nullable: False
 ///   <br/>DefaultValue: "0"
 ///   <br/>Required: False
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PImportFeld
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (!this.IsFilled(10))
        PImportFeld = default(int);
 			//gf local variable is need for debugging
      int result = (int)(this[10]);
      return result;
    }
    set
    {
      this.SetValue(10, value);
    }
  }
  #endregion

    #region ImportFeldBooleanValue

  /// <summary>
    ///   Gets or sets the PImportFeldBooleanValue.
 /// </summary>
 /// <value>
    ///   true oder false
   /// </value>
  public bool PImportFeldBooleanValue
  {
    get
    {
			if (PImportFeld == 1)
			{
				return true;
			}
			return false;
    }
    set
    {
			if (value == true)
			{
				PImportFeld = 1;
			}
			else
			{
				PImportFeld = 0;
			}
    }
  }
  #endregion

    #region ERF_DATUM

  /// <summary>
    ///   Gets the ERF_DATUM.
    ///			Einträge werden zur Datenkonsistenzprüfung verwendet
    ///			Das Datum wird bei der Neuanlage der Datensätze gesetzt.
 /// </summary>
 /// <value>
    ///   DateTime
 ///   <br/>Nullable: True
 ///   <br/>DefaultValue: "null"
 ///   <br/>Required: False
    ///   <br/>ColumnType: DateTime
    ///   <br/>TechnicalDataType: SqlDbTypeDateTime
   ///   <br/>MaxLength: -1
   /// </value>
  public object PErfDatum
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNullDate(11))
        return DBNull.Value;
 			//gf local variable is need for debugging
      DateTime result = (DateTime)(this[11]);
      return result;
    }
  }

  #region ErfDatumFormattedStringDate

  /// <summary>
    ///   Gets the ErfDatumFormattedStringDate.
 /// </summary>
 /// <value>
    ///   string
   /// </value>
  public string PErfDatumFormattedStringDate
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNull(PErfDatum))
        return "";
      else
        return ((DateTime)PErfDatum).ToString (this.PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
      
    }
  }
  #endregion
  #endregion

    #region ERF_USER

  /// <summary>
    ///   Gets or sets the ERF_USER.
    ///			Einträge werden zur Datenkonsistenzprüfung verwendet
    ///			Der Benutzer wird bei der Neuanlage der Datensätze gesetzt.
 /// </summary>
 /// <value>
    ///   User
 ///   <br/>Nullable: True
 ///   <br/>default value for not-null is : "-1"
 ///   <br/>Required: False
    ///   <br/>ColumnType: Int
    ///   <br/>TechnicalDataType: none
   ///   <br/>MaxLength: 10
   /// </value>
  public int PErfUser
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (!this.IsFilled(12))
        PErfUser = -1;
 			//gf local variable is need for debugging
      int result = (int)(this[12]);
      return result;
    }
    set
    {
      this.SetValue(12, value, false);
    }
  }

  #region ErfUserNameVorname

  /// <summary>
    ///   Gets the ErfUserNameVorname.
 /// </summary>
 /// <value>
    ///   string
   /// </value>
  public string PErfUserNameVorname
  {
    get
    {
			UserInfo uUserInfo = Services.ISServices.GetUserInfoTryMiaPartner(this.PErfUser);
			if (uUserInfo != null)
			{
				return uUserInfo.PBenutzerNameVorname;
			}
      return "";
    }
  }
  #endregion
  #endregion

    #region rowid

  /// <summary>
    ///   Gets or sets the rowid.
    ///			Muss für Problemerkennung im MultiUser-Betrieb implementiert sein.
 /// </summary>
 /// <value>
    ///   (System.Byte[])
 ///   <br/>Nullable: False
 ///   <br/>Required: False
    ///   <br/>ColumnType: Timestamp
    ///   <br/>TechnicalDataType: SqlDbTypeImage
   ///   <br/>MaxLength: -1
   /// </value>
  public byte[] PRowid
  {
    get
    {
      // To NOT return the DBNULL-Value we intercept: 
      if (this.IsNull(13))
        PRowid = new byte[0];
 			//gf local variable is need for debugging
      byte[] result = (byte[])(this[13]);
      return result;
    }
    set
    {
      this.SetValue(13, value, false);
    }
  }
  #endregion


		#region PAnzEintr 
		public virtual int PAnzEintr
    {
      get
      {
        // The base class keeps these virtual columns without data. A subclass must override them,
        // otherwise reading them throws.
        throw new Exception ("Property: ALTabVerzeichnis:PAnzEintr not implemented!");
      }
      set
      {
      }
    }
		#endregion PAnzEintr

		#region PImage 
		public virtual System.Drawing.Image PImage
    {
      get
      {
        throw new Exception ("Property: ALTabVerzeichnis:PImage not implemented!");
      }
      set
      {
      }
    }
		#endregion PImage

		#region PTabVerzBezFranz 
		public virtual string PTabVerzBezFranz
    {
      get
      {
        throw new Exception ("Property: ALTabVerzeichnis:PTabVerzBezFranz not implemented!");
      }
      set
      {
      }
    }
		#endregion PTabVerzBezFranz

		#region PTabVerzBezItal 
		public virtual string PTabVerzBezItal
    {
      get
      {
        throw new Exception ("Property: ALTabVerzeichnis:PTabVerzBezItal not implemented!");
      }
      set
      {
      }
    }
		#endregion PTabVerzBezItal
    #endregion Properties

    #region Relations
    #region PRelatedALTabEintrag_FkTabEintragTabVerzeichnis 
    public ALTabEintragSet PRelatedALTabEintrag_FkTabEintragTabVerzeichnis  
    {
      get
      {
        return this.GetRelatedALTabEintrag_FkTabEintragTabVerzeichnis (null);
      }
    }
    #endregion PRelatedALTabEintrag_FkTabEintragTabVerzeichnis 

    #region PRelatedALTabEintrag_FkTabEintragTabVerzeichnisCount 
    public int PRelatedALTabEintrag_FkTabEintragTabVerzeichnisCount  
    {
      get
      {
        return this.GetRelatedALTabEintrag_FkTabEintragTabVerzeichnisCount (null);
      }
    }
    #endregion PRelatedALTabEintrag_FkTabEintragTabVerzeichnis 
    #endregion

    /// <summary>
    ///   GetObjectData ist notwendig für Marshalling.
    /// </summary>
    public override void GetObjectData (SerializationInfo pInfo, StreamingContext pContext)
    {
      base.GetObjectData (pInfo, pContext);
    }

    /// <summary>
    ///    Entfernt alle Buchungssatz-Instanzen aus dem Cache.
    /// </summary>
    public static void ClearCache ()
    {
       // Drops every cached entity and query set of this type. The next read goes to the database.
       GetIGCache().Clear (false);
    }

    /// <summary>
    ///   Liefert alle Datensaetze der Tabelle.
    /// </summary>
    /// <param name="pHandler">Datenbank Handler unter den die Query laufen soll</param>
    /// <param name="pSelectColumns">Liste von Columns, welche bestimmt, welche Columns der DataTable gefüllt werden.
    /// Designiert darf nur aufgerufen werden, wenn die EntitySets nicht im Cache verwendet werden.
    /// </param>
    public static ALTabVerzeichnisSet GetAll (DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "GetAll ");
      string uCacheKey = "GetAll";
		  ALTabVerzeichnisSet aSet = (ALTabVerzeichnisSet)GetIGCache().GetSet (uCacheKey);
      if (aSet == null)
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(uncached) GetAll ", LoggerIG.Priority.DEBUG);
			  aSet = new ALTabVerzeichnisSet();
        aSet.Tables.Add (ALTabVerzeichnisBase.CTableName);
        ALDataSetHelper.FillSchemaForTableTabVerzeichnis (aSet.PTable, "");
			  aSet = (ALTabVerzeichnisSet)ALStoredProcCallBase.ALe0010GetAll (pHandler, aSet.PTable, pSelectColumns);
        // nur wenn alle Spalten des Sets gefüllt wurden, wird im Cache gespeichert!
        if (!StoredProcCallBase.HasSelectColumns (pSelectColumns))
        {
				  //the returned set needs to be cloned due to high performance issues.
				  // Otherwise all set members will get a cache reference!.
				  aSet = (ALTabVerzeichnisSet)GetIGCache().AddSet (uCacheKey, aSet);
        }
		  }
      else
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(cached) get GetAll ", LoggerIG.Priority.DEBUG);
		  }
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "GetAll aSet.PCount: {0}", aSet.PCount);

      return aSet;
    }

    /// <summary>
    ///   Liefert EinzelObjekt, welches mit den PK-Daten gefüllt ist.
    /// </summary>
    /// <param name="pHandler">Datenbank Handler unter den die Query laufen soll</param>
    /// <param name="pIGKeyBase">Struct which represents the Primary Key</param>
    /// <param name="pSelectColumns">
    ///  Liste von Columns, welche bestimmt, welche Columns der DataTable gefüllt werden.
    ///  Designiert darf nur aufgerufen werden, wenn die EntitySets nicht im Cache verwendet werden.
    /// </param>
    public static ALTabVerzeichnis GetById (DataBaseHandler pHandler, IGKeyBase pIGKeyBase, params string[] pSelectColumns)
    {
      // Only the first two key entries are used, in the order directory number, language code. The
      // IGKeyIntInt built in PIGKeyBase follows the same order.
      return GetById (pHandler, (int)pIGKeyBase.PKeysList[0], (int)pIGKeyBase.PKeysList[1], pSelectColumns);
    }

    /// <summary>
    ///   Liefert EinzelObjekt, welches mit den PK-Daten gefüllt ist.
    /// </summary>
    /// <param name="pHandler">Datenbank Handler unter den die Query laufen soll</param>
    /// <param name="pTabVerzNr">PK-Column</param>
    /// <param name="pTabVerzSprCd">PK-Column</param>
    /// <param name="pSelectColumns">
    ///  Liste von Columns, welche bestimmt, welche Columns der DataTable gefüllt werden.
    ///  Designiert darf nur aufgerufen werden, wenn die EntitySets nicht im Cache verwendet werden.
    /// </param>
    public static ALTabVerzeichnis GetById (DataBaseHandler pHandler, int pTabVerzNr, int pTabVerzSprCd, params string[] pSelectColumns)
    {
            // The two-key overload fills MANDANT and MODUL from the logged-in user. The same
            // numbers can therefore return different rows for users of different clients or
            // modules.
            return GetById (pHandler, pTabVerzNr, pTabVerzSprCd, Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant, Ch.Norrolix.Services.LoginUser.PUserInfo.PModul, pSelectColumns);
    }

    /// <summary>
    ///   Liefert EinzelObjekt, welches mit den PK-Daten gefüllt ist.
    /// </summary>
    /// <param name="pHandler">Datenbank Handler unter den die Query laufen soll</param>
    /// <param name="pTabVerzNr">PK-Column</param>
    /// <param name="pTabVerzSprCd">PK-Column</param>
    /// <param name="pMandant">PK-Column</param>
    /// <param name="pModul">PK-Column</param>
    /// <param name="pSelectColumns">
    ///  Liste von Columns, welche bestimmt, welche Columns der DataTable gefüllt werden.
    ///  Designiert darf nur aufgerufen werden, wenn die EntitySets nicht im Cache verwendet werden.
    /// </param>
    public static ALTabVerzeichnis GetById (DataBaseHandler pHandler, int pTabVerzNr, int pTabVerzSprCd, int pMandant, int pModul, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "GetById ");
      // With PLoadOnGetById set, the first lookup loads the whole table into the cache. Every
      // later GetById is then answered from memory.
      if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
      {
        GetAll (pHandler);
      }
      //Einzelabfragen
      string uCacheKey = Ch.Norrolix.DBLayer.Entity.GetString(pTabVerzNr) + "_"+ Ch.Norrolix.DBLayer.Entity.GetString(pTabVerzSprCd) + "_"+ Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_"+ Ch.Norrolix.DBLayer.Entity.GetString(pModul);

		  ALTabVerzeichnis uObject = (ALTabVerzeichnis)GetIGCache().GetEntity (uCacheKey);
    
      // A key that is present but maps to null means an earlier lookup found no row. That miss is
      // cached, and the database is not asked again.
      if (uObject == null && !GetIGCache().ContainsEntityKey(uCacheKey))
      {
        // Once the cache holds the full table (PAllDone), a key not found in it does not exist in
        // the database. The query is skipped and uObject stays null.
        if (!GetIGCache().PAllDone)
        {
          LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(uncached) GetById pTabVerzNr: {0},pTabVerzSprCd: {1},pMandant: {2},pModul: {3}", pTabVerzNr, pTabVerzSprCd, pMandant, pModul);
          ALTabVerzeichnisSet aSet = new ALTabVerzeichnisSet();
          aSet.Tables.Add (ALTabVerzeichnisBase.CTableName);
          ALDataSetHelper.FillSchemaForTableTabVerzeichnis (aSet.PTable, "");
          aSet = (ALTabVerzeichnisSet)ALStoredProcCallBase.ALe0010GetById(pHandler, aSet.PTable, pTabVerzNr, pTabVerzSprCd, pMandant, pModul, pSelectColumns);
          uObject = aSet.GetEntity (0);
        }

        // nur wenn alle Spalten des Sets gefüllt wurden, wird im Cache gespeichert!
        if (!StoredProcCallBase.HasSelectColumns (pSelectColumns))
        {
			    //the returned entity needs to be cloned due to high performance issues.
			    // Otherwise cached entity will get wrong entity reactions.
          uObject = (ALTabVerzeichnis)GetIGCache().AddEntity (uCacheKey, uObject);
        }
      }
      else
      {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(cached) GetById: pTabVerzNr: {0},pTabVerzSprCd: {1},pMandant: {2},pModul: {3}", pTabVerzNr, pTabVerzSprCd, pMandant, pModul);
      }
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "GetById ");
      return uObject;
    }

    /// <override>
    ///   Prüft auf Aktualität der Daten.
    /// </override>
    public override bool HasNewerVersion (DataBaseHandler pHandler)
    {
      byte[] uCurrentRowid = new byte[0];
      byte[] uActualRowid = new byte[0];
      uActualRowid = this.PRowid;
      // The key values are appended as integers rather than as parameters. This is safe only
      // because all four key properties are int, so no quoting is needed.
      System.Text.StringBuilder uAktQuery = new System.Text.StringBuilder (@"Select rowid From TAB_VERZEICHNIS where TAB_VERZ_NR=");
      uAktQuery.Append (PTabVerzNrKey);
      uAktQuery.Append (" and TAB_VERZ_SPR_CD=");
      uAktQuery.Append (PTabVerzSprCdKey);
      uAktQuery.Append (" and MANDANT=");
      uAktQuery.Append (PMandantKey);
      uAktQuery.Append (" and MODUL=");
      uAktQuery.Append (PModulKey);
      DataTable uAktTable = new DataTable ();
      DataHelper.AddNewColumn (uAktTable, "rowid", typeof (byte[]));
      ALCommandExecutorBase.FillDataTableForSqlCommand (pHandler,uAktQuery.ToString(), uAktTable);
      // Hinweis: Wenn noch kein Record vorhanden ist, wird die Row auch leer zurückgegeben.
      if (uAktTable.Rows.Count > 0)
      {
                    // rowid is a SQL Timestamp column and comes back as a byte array. It changes
                    // on every write to the row, which is what makes this comparison work.
                    uCurrentRowid = (Byte[])uAktTable.Rows[0][0];
      }			
      // Returns true when the stored rowid differs from the one held here. If the row is gone, the
      // empty array is compared with the held rowid, so a vanished row also counts as a newer
      // version unless the held rowid is empty too.
      return !IGCompare.AssertEqual(uActualRowid, uCurrentRowid);
    }
				
		/// <override>
    ///   Sets the Date on Database
    /// </override>
    public override void SetCDate (DataBaseHandler pHandler, DateTime pValue)
    {
			this.UpdateField(pHandler, "ERF_DATUM", pValue);
    }

		/// <override>
    ///   Sets the Date on Database
    /// </override>
    public override void SetMDate (DataBaseHandler pHandler, DateTime pValue)
    {
			this.UpdateField(pHandler, "MUTDATETIME", pValue);
    }

		/// <override>
    ///   Updates a field with the value. This is a native function and doesnt need a Entity object!  
    /// </override>
    public override void UpdateField (DataBaseHandler pHandler, string pFieldName, object pValue)
    {
			DataBaseHandler uHandler = pHandler;
      // DAL+ :
			if (uHandler == null)
			{
				uHandler = new ALDataBaseHandler();
				uHandler.BeginTransaction();
			}
      System.Text.StringBuilder uCommandText = new System.Text.StringBuilder ();
      uCommandText.Append ("Update ");
      // GetDBO supplies the schema prefix placed directly before the table name.
      uCommandText.Append (DataBaseFactory.GetDBO (uHandler));
      uCommandText.Append (CTableName);
      uCommandText.Append (" SET ");
      // The field name is inserted into the SQL text as given and also used as the parameter name.
      // It must therefore be a plain column name of TAB_VERZEICHNIS.
      uCommandText.Append (pFieldName);
      uCommandText.Append ("=@");
      uCommandText.Append (pFieldName);
      uCommandText.Append (" WHERE ");
      uCommandText.Append ("TAB_VERZ_NR=@TAB_VERZ_NR AND TAB_VERZ_SPR_CD=@TAB_VERZ_SPR_CD AND MANDANT=@MANDANT AND MODUL=@MODUL");
      IDbCommand uCommand = DataBaseFactory.CreateTextCommand (uHandler, uCommandText.ToString ());
      DataBaseFactory.AddParameter (uCommand, uHandler, "TAB_VERZ_NR", this.PTabVerzNrKey, false);
      DataBaseFactory.AddParameter (uCommand, uHandler, "TAB_VERZ_SPR_CD", this.PTabVerzSprCdKey, false);
      DataBaseFactory.AddParameter (uCommand, uHandler, "MANDANT", this.PMandantKey, false);
      DataBaseFactory.AddParameter (uCommand, uHandler, "MODUL", this.PModulKey, false);
      DataBaseFactory.AddParameter (uCommand, uHandler, pFieldName, pValue, false);
      ALCommandExecutorBase.ExecuteSqlCommand (uHandler, uCommand);
			// DAL+ :
      if (pHandler == null)
      {
        uHandler.Commit ();
      }
		}

		/// <summary>
    /// Gets the current Where clause for the primary keys of the table.
    /// </summary>
    /// <returns>where clasue as string</returns>
    public override string  GetWhereClause ()	
    {
      System.Text.StringBuilder uWhere = new System.Text.StringBuilder ();
      uWhere.Append (" where ");
      uWhere.Append ("TAB_VERZ_NR=");
      uWhere.Append (PTabVerzNrKey);
      uWhere.Append (" and ");
      uWhere.Append ("TAB_VERZ_SPR_CD=");
      uWhere.Append (PTabVerzSprCdKey);
      uWhere.Append (" and ");
      uWhere.Append ("MANDANT=");
      uWhere.Append (PMandantKey);
      uWhere.Append (" and ");
      uWhere.Append ("MODUL=");
      uWhere.Append (PModulKey);
      return uWhere.ToString ();
    }

    #region QueryXYAndOrderZZZ

    /// <summary>
    ///   Liefert alle Datensaetze der Tabelle,
    ///   die dem where Teil genügen.
    /// </summary>
    /// <param name="pHandler">Datenbank Handler unter den die Query laufen soll</param>
    /// <param name="pTabVerzSprCd">Column</param>
    /// <param name="pMandant">Column</param>
    /// <param name="pModul">Column</param>
    /// <param name="pSelectColumns">Liste von Columns, welche bestimmt, welche Columns der DataTable gefüllt werden.
    /// Designiert darf nur aufgerufen werden, wenn die EntitySets nicht im Cache verwendet werden.
    /// </param>
    /// <returns>gefüllte ALTabVerzeichnis Entities vom Typ ALTabVerzeichnisSet</returns>
    public static ALTabVerzeichnisSet QueryBySprMaMo (DataBaseHandler pHandler, int pTabVerzSprCd, int pMandant, int pModul, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "QueryBySprMaMo ");

		  //Einzelabfragen
      string uCacheKey=null;
      try
      {
        // If building the key throws, uCacheKey stays null and the same null key is used for both
        // GetSet and AddSet.
        uCacheKey = "ALe0010BySprMaMo_" + Ch.Norrolix.DBLayer.Entity.GetString(pTabVerzSprCd) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
      }
      catch
      {
        /*nothing*/
      }

      // The false argument is passed on to the cache for these query sets. GetAll calls GetSet and
      // AddSet without it.
      ALTabVerzeichnisSet aSet = (ALTabVerzeichnisSet)GetIGCache().GetSet (uCacheKey, false);
      if (aSet == null)
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(uncached) QueryBySprMaMo pTabVerzSprCd: {0},pMandant: {1},pModul: {2}", pTabVerzSprCd, pMandant, pModul);
#pragma warning disable 612,618
			  aSet = new ALTabVerzeichnisSet ();
        aSet.Tables.Add (ALTabVerzeichnisBase.CTableName);
        ALDataSetHelper.FillSchemaForTableTabVerzeichnis (aSet.PTable, "");
			  aSet = (ALTabVerzeichnisSet)ALStoredProcCallBase.ALe0010BySprMaMo (pHandler, aSet.Tables[0], pTabVerzSprCd, pMandant, pModul, pSelectColumns);
#pragma warning restore 612,618
        // nur wenn alle Spalten des Sets gefüllt wurden, wird im Cache gespeichert!
        if (!StoredProcCallBase.HasSelectColumns (pSelectColumns))
        {
				  //the returned set needs to be cloned due to high performance issues.
				  // Otherwise all set members will get a cache reference!.
          aSet = (ALTabVerzeichnisSet)GetIGCache().AddSet (uCacheKey, aSet, false);
        }
		  }
      else
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(cached) QueryBySprMaMo pTabVerzSprCd: {0},pMandant: {1},pModul: {2}", pTabVerzSprCd, pMandant, pModul);
		  }
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "QueryBySprMaMo aSet.PCount: {0}", aSet.PCount);
      return aSet;
    }

    /// <summary>
    ///   Liefert alle Datensaetze der Tabelle,
    ///   die dem where Teil genügen.
    /// </summary>
    /// <param name="pHandler">Datenbank Handler unter den die Query laufen soll</param>
    /// <param name="pTabVerzSprCd">Column</param>
    /// <param name="pMandant">Column</param>
    /// <param name="pModul">Column</param>
    /// <param name="pSelectColumns">Liste von Columns, welche bestimmt, welche Columns der DataTable gefüllt werden.
    /// Designiert darf nur aufgerufen werden, wenn die EntitySets nicht im Cache verwendet werden.
    /// </param>
    /// <returns>gefüllte ALTabVerzeichnis Entities vom Typ ALTabVerzeichnisSet</returns>
    public static ALTabVerzeichnisSet QueryBySprMaMoOrderVerzNr (DataBaseHandler pHandler, int pTabVerzSprCd, int pMandant, int pModul, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "QueryBySprMaMoOrderVerzNr ");

		  //Einzelabfragen
      string uCacheKey=null;
      try
      {
        uCacheKey = "ALe0010BySprMaMoOrderVerzNr_" + Ch.Norrolix.DBLayer.Entity.GetString(pTabVerzSprCd) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
      }
      catch
      {
        /*nothing*/
      }

      ALTabVerzeichnisSet aSet = (ALTabVerzeichnisSet)GetIGCache().GetSet (uCacheKey, false);
      if (aSet == null)
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(uncached) QueryBySprMaMoOrderVerzNr pTabVerzSprCd: {0},pMandant: {1},pModul: {2}", pTabVerzSprCd, pMandant, pModul);
#pragma warning disable 612,618
			  aSet = new ALTabVerzeichnisSet ();
        aSet.Tables.Add (ALTabVerzeichnisBase.CTableName);
        ALDataSetHelper.FillSchemaForTableTabVerzeichnis (aSet.PTable, "");
			  aSet = (ALTabVerzeichnisSet)ALStoredProcCallBase.ALe0010BySprMaMoOrderVerzNr (pHandler, aSet.Tables[0], pTabVerzSprCd, pMandant, pModul, pSelectColumns);
#pragma warning restore 612,618
        // nur wenn alle Spalten des Sets gefüllt wurden, wird im Cache gespeichert!
        if (!StoredProcCallBase.HasSelectColumns (pSelectColumns))
        {
				  //the returned set needs to be cloned due to high performance issues.
				  // Otherwise all set members will get a cache reference!.
          aSet = (ALTabVerzeichnisSet)GetIGCache().AddSet (uCacheKey, aSet, false);
        }
		  }
      else
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(cached) QueryBySprMaMoOrderVerzNr pTabVerzSprCd: {0},pMandant: {1},pModul: {2}", pTabVerzSprCd, pMandant, pModul);
		  }
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "QueryBySprMaMoOrderVerzNr aSet.PCount: {0}", aSet.PCount);
      return aSet;
    }

    /// <summary>
    ///   Liefert alle Datensaetze der Tabelle,
    ///   die dem where Teil genügen.
    /// </summary>
    /// <param name="pHandler">Datenbank Handler unter den die Query laufen soll</param>
    /// <param name="pTabVerzNr">Column</param>
    /// <param name="pMandant">Column</param>
    /// <param name="pModul">Column</param>
    /// <param name="pSelectColumns">Liste von Columns, welche bestimmt, welche Columns der DataTable gefüllt werden.
    /// Designiert darf nur aufgerufen werden, wenn die EntitySets nicht im Cache verwendet werden.
    /// </param>
    /// <returns>gefüllte ALTabVerzeichnis Entities vom Typ ALTabVerzeichnisSet</returns>
    public static ALTabVerzeichnisSet QueryByVerzNrMaMo (DataBaseHandler pHandler, int pTabVerzNr, int pMandant, int pModul, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "QueryByVerzNrMaMo ");

		  //Einzelabfragen
      string uCacheKey=null;
      try
      {
        uCacheKey = "ALe0010ByVerzNrMaMo_" + Ch.Norrolix.DBLayer.Entity.GetString(pTabVerzNr) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
      }
      catch
      {
        /*nothing*/
      }

      ALTabVerzeichnisSet aSet = (ALTabVerzeichnisSet)GetIGCache().GetSet (uCacheKey, false);
      if (aSet == null)
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(uncached) QueryByVerzNrMaMo pTabVerzNr: {0},pMandant: {1},pModul: {2}", pTabVerzNr, pMandant, pModul);
		  aSet = new ALTabVerzeichnisSet ();
        aSet.Tables.Add (ALTabVerzeichnisBase.CTableName);
        ALDataSetHelper.FillSchemaForTableTabVerzeichnis (aSet.PTable, "");
		  aSet = (ALTabVerzeichnisSet)ALStoredProcCallBase.ALe0010ByVerzNrMaMo (pHandler, aSet.Tables[0], pTabVerzNr, pMandant, pModul, pSelectColumns);
        // nur wenn alle Spalten des Sets gefüllt wurden, wird im Cache gespeichert!
        if (!StoredProcCallBase.HasSelectColumns (pSelectColumns))
        {
				  //the returned set needs to be cloned due to high performance issues.
				  // Otherwise all set members will get a cache reference!.
          aSet = (ALTabVerzeichnisSet)GetIGCache().AddSet (uCacheKey, aSet, false);
        }
		  }
      else
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(cached) QueryByVerzNrMaMo pTabVerzNr: {0},pMandant: {1},pModul: {2}", pTabVerzNr, pMandant, pModul);
		  }
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "QueryByVerzNrMaMo aSet.PCount: {0}", aSet.PCount);
      return aSet;
    }
    /// <summary>
    ///   Liefert alle Datensaetze der Tabelle,
    ///   die dem where Teil genügen.
    /// </summary>
    /// <param name="pHandler">Datenbank Handler unter den die Query laufen soll</param>
    /// <param name="pMandant">Column</param>
    /// <param name="pModul">Column</param>
    /// <param name="pSelectColumns">Liste von Columns, welche bestimmt, welche Columns der DataTable gefüllt werden.
    /// Designiert darf nur aufgerufen werden, wenn die EntitySets nicht im Cache verwendet werden.
    /// </param>
    /// <returns>gefüllte ALTabVerzeichnis Entities vom Typ ALTabVerzeichnisSet</returns>
    public static ALTabVerzeichnisSet ALuTabVerzBySpracheFehlt (DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "ALuTabVerzBySpracheFehlt ");

		  //Einzelabfragen
      string uCacheKey=null;
      try
      {
        uCacheKey = "ALuTabVerzBySpracheFehlt_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
      }
      catch
      {
        /*nothing*/
      }

      ALTabVerzeichnisSet aSet = (ALTabVerzeichnisSet)GetIGCache().GetSet (uCacheKey, false);
      if (aSet == null)
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(uncached) ALuTabVerzBySpracheFehlt pMandant: {0},pModul: {1}", pMandant, pModul);
			aSet = new ALTabVerzeichnisSet ();
        aSet.Tables.Add (ALTabVerzeichnisBase.CTableName);
        ALDataSetHelper.FillSchemaForTableTabVerzeichnis (aSet.PTable, "");
		  aSet = (ALTabVerzeichnisSet)ALStoredProcCallBase.ALuTabVerzBySpracheFehlt (pHandler, aSet.Tables[0], pMandant, pModul, pSelectColumns);
        // nur wenn alle Spalten des Sets gefüllt wurden, wird im Cache gespeichert!
        if (!StoredProcCallBase.HasSelectColumns (pSelectColumns))
        {
				  //the returned set needs to be cloned due to high performance issues.
				  // Otherwise all set members will get a cache reference!.
          aSet = (ALTabVerzeichnisSet)GetIGCache().AddSet (uCacheKey, aSet, false);
        }
		  }
      else
		  {
        LoggerIG.Perform (typeof (ALTabVerzeichnisBase), "(cached) ALuTabVerzBySpracheFehlt pMandant: {0},pModul: {1}", pMandant, pModul);
		  }
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "ALuTabVerzBySpracheFehlt aSet.PCount: {0}", aSet.PCount);
      return aSet;
		}
    #endregion

    #region GetRelated

    /// <summary>
		/// Liefert die in Verbindung stehenden Entities vom Typ ALTabEintragSet
    /// in Zusammenhang mit FkTabEintragTabVerzeichnis.
    /// </summary> 
    public ALTabEintragSet GetRelatedALTabEintrag_FkTabEintragTabVerzeichnis (DataBaseHandler pHandler, params string[] pSelectColumns)
    {
      // The related entries are fetched by client and module as well as by directory and language,
      // so entries of other clients or modules are not included. The argument order here is module
      // before client.
      ALTabEintragSet aRetSet = ALTabEintragBase.GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis (pHandler, this.PTabVerzNrKey, this.PTabVerzSprCdKey, this.PModulKey, this.PMandantKey, pSelectColumns);
      if (aRetSet == null)
      {
// Es darf hier kein NULL geliefert werden. Die Funktion muss immer ein Set liefern.
        aRetSet = new ALTabEintragSet ();
      }
      return aRetSet;
    }

    // Returns the Count
    public int GetRelatedALTabEintrag_FkTabEintragTabVerzeichnisCount (DataBaseHandler pHandler)
    {
      return ALTabEintragBase.GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnisCount (pHandler, this.PTabVerzNrKey, this.PTabVerzSprCdKey, this.PModulKey, this.PMandantKey);
    }
    #endregion GetRelated

    #region Fill
    //Fill
    public void Fill (short pTabEintrLen, int pTabVerzNr, int pTabVerzSprCd)
    {
      this.PTabEintrLen = pTabEintrLen;
      this.PTabVerzNrKey = pTabVerzNr;
      this.PTabVerzSprCdKey = pTabVerzSprCd;
    }

    //FillFields
    public void FillFields (short pPTabEintrLen, string pPTabVerzBez, int pPMandHerk, int pPModulUnabh, int pPImportFeld)
    {
      this.PTabEintrLen = pPTabEintrLen;
      this.PTabVerzBez = pPTabVerzBez;
      this.PMandHerk = pPMandHerk;
      this.PModulUnabh = pPModulUnabh;
      this.PImportFeld = pPImportFeld;
    }

    //FillKey
    public void FillKey (int pPTabVerzNrKey, int pPTabVerzSprCdKey, int pPMandantKey, int pPModulKey)
    {
      this.PTabVerzNrKey = pPTabVerzNrKey;
      this.PTabVerzSprCdKey = pPTabVerzSprCdKey;
      this.PMandantKey = pPMandantKey;
      this.PModulKey = pPModulKey;
    }
    #endregion

    #region GetPK's
    /// <summary>
    ///   Liefert die primary keys als array von object
    /// </summary>
    public object[] GetPKs()
    {
      System.Collections.ArrayList columns = new System.Collections.ArrayList ();
      columns.Add (this.PTabVerzNrKey);
      columns.Add (this.PTabVerzSprCdKey);
      // The key order here is directory number, language code, module, client. Module comes before
      // client, unlike the cache key and the WHERE clauses.
      columns.Add (this.PModulKey);
      columns.Add (this.PMandantKey);
      return columns.ToArray (typeof (object)) as object[];
    }

    /// <summary>
    ///   Liefert die primary keys als array von object
    /// </summary>
    public static object[] GetPKs(IGKeyBase pIGKeyBase, int pModul, int pMandant)
    {
      System.Collections.ArrayList columns = new System.Collections.ArrayList ();
      columns.Add (pIGKeyBase.PKeysList[0]);
      columns.Add (pIGKeyBase.PKeysList[1]);
      columns.Add (pModul);
      columns.Add (pMandant);
      return columns.ToArray (typeof (object)) as object[];
    }

    /// <summary>
    ///   Liefert die primary keys als array von object
    /// </summary>
    public static object[] GetPKs(IGKeyBase pIGKeyBase)
    {
      System.Collections.ArrayList columns = new System.Collections.ArrayList ();
      columns.Add (pIGKeyBase.PKeysList[0]);
      columns.Add (pIGKeyBase.PKeysList[1]);
      // With no client and module given, the logged-in user's values are used.
      columns.Add (Ch.Norrolix.Services.LoginUser.PUserInfo.PModul);
      columns.Add (Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant);
      return columns.ToArray (typeof (object)) as object[];
    }
    #endregion

    #region Save
    /// <summary>
    ///   Einfügen oder Ändern des Entity je nach Stand des Dirty-Flag in Tabelle TAB_VERZEICHNIS.
    /// </summary>
    public int Save(DataBaseHandler pHandler)
    {
      // veranlasst u.U. Alert "FillEntity" bzw. warnt "FillEntity"
      if (!this.CheckBeforeSave())
      {
        return 0;
      }
      // The checks run in order: a pending delete wins over new, and new wins over dirty. An
      // entity marked both new and to-delete is deleted, not inserted.
      if (this.PIsToDelete)
      {
        return this.Delete (pHandler);
      }
      if (this.PIsNew) 
      {
        return this.Insert (pHandler);
      }
      // This array is built but not used further. The save goes on to check only the dirty flag.
      object[] uKeyDataArray = 
					{
 											this.PTabEintrLen,
											this.PTabVerzBez,
											this.PTabVerzNrKey,
											this.PTabVerzSprCdKey,
											this.PMandantKey,
											this.PMutdatetime,
											this.PMutUser,
											this.PMandHerk,
											this.PModulKey,
											this.PModulUnabh,
											this.PImportFeld,
											this.PErfDatum,
											this.PErfUser,
											this.PRowid
					};
      if (this.PIsDirty) 
      {
        return this.SaveChanges (pHandler);
      }
      LoggerIG.Debug (typeof (ALTabVerzeichnisBase), "Save ignored object is not dirty ", LoggerIG.Priority.INFO);
      
      return 0;
    }
    //Hier kommt der InsertCode hin 
    private int Insert(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "Insert ");			

			int erg = ALStoredProcCallBase.ALe0010Create 
						(
  							pHandler,
  							PTabEintrLen,
							PTabVerzBez,
							PTabVerzNrKey,
							PTabVerzSprCdKey,
              PMandantKey,
							PUserInfo.PBenutzerID, 
							PMandHerk,
              PModulKey,
							PModulUnabh,
							PImportFeld,
							PUserInfo.PBenutzerID			  
			);

      // A result of zero or less means the procedure changed no row. The cache is told about the
      // error and an exception ends the save, so the flags and journal stay as they were.
      if (erg <= 0)
      {
        GetIGCache().EntityError (this);
        LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "Insert ");
        throw new Exception (ResourceManagerIG.GetString ("IC_CouldNotInsert"));
      }
      // On insert the database sets the creation and change columns and the rowid. This reads them
      // back so the entity matches the stored row before it goes into the cache.
      this.RefreshTimeStamp (pHandler);
      GetIGCache().EntityInserted (this);
      this.PIsNew = false;
      this.PIsDirty = false;
      this.FillJournalKeyInterface(ProcessTyp.eInsert);
	  
      IGDBEvents.EntityInserted (pHandler, this);
      // The key is rebuilt after every successful write and marked as a refresh key carrying the
      // operation type. This gives listeners of the automatic update mechanism the current
      // directory number and language code.
      this.PIGKeyBase = new IGKeyIntInt (1509, PTabVerzNrKey, PTabVerzSprCdKey);
      this.PIGKeyBase.PIsRefreshKey = true;
      this.PIGKeyBase.PProcessTyp = ProcessTyp.eInsert;
      this.PIGKeyBase.isAutomaticFilled = true;
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "Insert ");
      return erg;
    }
    //Hier kommt der UpdateCode hin 
    private int SaveChanges (DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "SaveChanges ");			
			int erg = ALStoredProcCallBase.ALe0010Update 
						(
  							pHandler,
							PTabEintrLen,
							PTabVerzBez,
							PTabVerzNrKey,
							PTabVerzSprCdKey,
              PMandantKey,
							PUserInfo.PBenutzerID, 
							PMandHerk,
              PModulKey,
							PModulUnabh,
							PImportFeld,
							PRowid			  
			);

      // With an Update, zero rows usually means the rowid no longer matched, because another user
      // changed the record first.
      if (erg <= 0)
      {
        GetIGCache().EntityError (this);
        LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "Update ");
        throw new Exception (ResourceManagerIG.GetString ("IC_CouldNotUpdate"));
      }
      // The timestamp refresh must come before the cache update and the key rebuild. Otherwise the
      // cache and any later Update would still hold the old rowid, and the next save would fail
      // the concurrency check.
      this.RefreshTimeStamp (pHandler);
      GetIGCache().EntityUpdated (this);
      this.PIsDirty = false;
      this.FillJournalKeyInterface(ProcessTyp.eUpdate);
	  
      IGDBEvents.EntityChanged (pHandler, this);
      this.PIGKeyBase = new IGKeyIntInt (1509, PTabVerzNrKey, PTabVerzSprCdKey);
      this.PIGKeyBase.PIsRefreshKey = true;
      this.PIGKeyBase.PProcessTyp = ProcessTyp.eUpdate;
      this.PIGKeyBase.isAutomaticFilled = true;
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "SaveChanges ");
      return erg;
    }
    //Hier kommt der DeleteCode hin
    private int Delete(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "Delete ");
      int erg = ALStoredProcCallBase.ALe0010Delete 
						(
  							pHandler,
							PTabVerzNrKey,
							PTabVerzSprCdKey,
              PMandantKey,
              PModulKey,
							PRowid			  
			);

      if (erg <= 0)
      {
        GetIGCache().EntityError (this);
        LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "Delete ");
        throw new Exception (ResourceManagerIG.GetString ("IC_CouldNotDelete"));
      }
      GetIGCache().EntityDeleted (this);
      // After deletion the instance counts as new and is protected from saving. Saving it again
      // therefore cannot re-insert the deleted row by accident.
      this.PIsNew = true;
      this.PIsDirty = false;
      this.PIsToDelete = false;
      this.SetSaveProtected(DBLayer.Entity.ProtectReason.eNotPossible);
      this.FillJournalKeyInterface(ProcessTyp.eDelete);
	  
      IGDBEvents.EntityDeleted (pHandler, this);
      this.PIGKeyBase = new IGKeyIntInt (1509, PTabVerzNrKey, PTabVerzSprCdKey);
      this.PIGKeyBase.PIsRefreshKey = true;
      this.PIGKeyBase.PProcessTyp = ProcessTyp.eDelete;
      this.PIGKeyBase.isAutomaticFilled = true;
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "Delete ");
      return erg;
    }

		//Hier kommt der Update Code für Zeitstempel und rowid hin
    private void RefreshTimeStamp (DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "RefreshTimeStamp ");
      try
      {
        DataSet aDataSet = new DataSet();
        aDataSet.Tables.Add ("RefreshTimeStampTabVerzeichnis");
        ALDataSetHelper.FillSchemaForALe0010RefTime (aDataSet.Tables[0], "");
        aDataSet = ALStoredProcCallBase.ALe0010RefTime (pHandler, aDataSet.Tables[0], this.PTabVerzNrKey, this.PTabVerzSprCdKey, this.PMandantKey, this.PModulKey);
        // Copies the columns returned by the refresh procedure into ordinals 5, 6, 11, 12 and 13
        // (MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid). The result column order must match
        // these positions. The new rowid is what the next Update or Delete sends for its
        // concurrency check.
        this[5] = aDataSet.Tables[0].Rows[0][0];
        this[6] = aDataSet.Tables[0].Rows[0][1];
        this[11] = aDataSet.Tables[0].Rows[0][2];
        this[12] = aDataSet.Tables[0].Rows[0][3];
        this[13] = aDataSet.Tables[0].Rows[0][4];
      }
      finally
      {
        LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), "RefreshTimeStamp ");
      }
    }
    #endregion
	
		#region Clone 
		public ALTabVerzeichnis CloneEntity (bool pIncludeVirtual)
		{
			ALTabVerzeichnis clone = new ALTabVerzeichnis ();
      base.CloneEntityBase (clone, pIncludeVirtual);
			return clone;
		}
		#endregion Clone
#region CacheService
    /// <summary>
    ///   Liefert den aktuellen IGCache
    ///   Diese Methode erzeugt den Cache wenn nicht vorhanden
    /// </summary>
    public static IGCache GetIGCache ()
    {
			// The cache is taken from the table info first, then from the global collection. It is
			// created only when neither has one, as a weak-reference cache with capacity 5000.
			IGCache uCache = GetTableInfo().PIGCache;
      if (uCache == null)
      {
				uCache = IGCacheCollection.PInstance.GetCache (typeof(ALTabVerzeichnis));
				if (uCache == null)
				{
					uCache = IGCacheCollection.PInstance.CreateCache (typeof(ALTabVerzeichnis)
						, typeof(ALTabVerzeichnisSet)
						, IGCache.IGCacheTyp.eWeakReference
						, 5000
						, false
					);
				}
      }
      return uCache;
    }

    public override string GetIGCacheKey()
    {
        // The key format must match the one built in GetById (directory_language_client_module),
        // or cached entities would not be found.
        return Ch.Norrolix.DBLayer.Entity.GetString(this.PTabVerzNrKey) + "_" +
      Ch.Norrolix.DBLayer.Entity.GetString(this.PTabVerzSprCdKey) + "_" +
      Ch.Norrolix.DBLayer.Entity.GetString(this.PMandantKey) + "_" +
      Ch.Norrolix.DBLayer.Entity.GetString(this.PModulKey);
    }
    #endregion	

		#region ObjectInfo 
    /// <summary>
    ///   Liefert den aktuellen TableInfo
    /// </summary>
    public static DBLayer.Entity.TableInfo GetTableInfo ()
    {
		  // The table info is built once and kept in a static field. Two threads arriving at the
		  // same time may each build one, and the last assignment wins.
		  if (ALTabVerzeichnisBase.sTableInfo != null)
				return ALTabVerzeichnisBase.sTableInfo;

      DBLayer.Entity.TableInfo uInfo = new DBLayer.Entity.TableInfo (
				  CTableName
				, typeof(ALTabVerzeichnis)
				, typeof(ALTabVerzeichnisSet)
				, "AL_"
				, false /*not a view*/
				, false /*is a little table*/
				, true /*Table is modul dependend*/
			);

      DBLayer.Entity.ColumnInfoCollection uColumns = new DBLayer.Entity.ColumnInfoCollection ();
        
    //TableInfo uParent,
    //string pColumn,
    //string pProperty,
    //Type pTypeOfColumn,
    //Type pTypeOfProperty,
    //SqlDbType pColumnType,
    //int pColumnSize,
    //int pPreCommaSize,
    //string pDefaultValue,
    //int pMaxLength,
    //string pPropColSize,
    //string pPropProperty,
    //bool pIsPrimaryKey,
    //bool pIsRowId,
    //bool pIsCommentColumn,
    //bool pIsDerivedFromUser,
    //bool pIsDerivedFromModifyUser,
    //bool pIsDerivedFromCreateUser,
    //bool pIsDerivedFromModifyTS,
    //bool pIsDerivedFromCreateTS,
    //bool pIsDerivedFromTS,
    //bool pIsReplicatable,
    //bool pIsStringColumnType,
    //bool pIsCaptionColumn,
    //bool pIsVirtualColumn,
    //bool pIsRelatedDescriptionColumn,
    //bool pIsVirtualTypeMappingColumn,
    //bool pIsExportAndImport,
    //bool pIsForDisplay,
    //bool pIsForReadWriteAccess,
    //bool pIsForGrid,
    //bool pIsJournalColumn,
    //bool pColInfoCalculated,
    //TableInfo pTableInfo
			uColumns.Add (new DBLayer.Entity.ColumnInfo(0, "TAB_EINTR_LEN", ALTabVerzeichnisBase.CPTabEintrLen, typeof(System.Int16), typeof(System.Int16), SqlDbType.SmallInt, -1, -1, "", 5, "PColCTabEintrLen"
				, "PColPTabEintrLen", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(1, "TAB_VERZ_BEZ", ALTabVerzeichnisBase.CPTabVerzBez, typeof(System.String), typeof(System.String), SqlDbType.VarChar, ALTabVerzeichnisBase.CPTabVerzBezMaxLength, -1, "", ALTabVerzeichnisBase.CPTabVerzBezMaxLength, "PColCTabVerzBez"
				, "PColPTabVerzBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(2, "TAB_VERZ_NR", ALTabVerzeichnisBase.CPTabVerzNrKey, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCTabVerzNr"
				, "PColPTabVerzNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(3, "TAB_VERZ_SPR_CD", ALTabVerzeichnisBase.CPTabVerzSprCdKey, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCTabVerzSprCd"
				, "PColPTabVerzSprCdKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(4, "MANDANT", ALTabVerzeichnisBase.CPMandantKey, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandant"
				, "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(5, "MUTDATETIME", ALTabVerzeichnisBase.CPMutdatetime, typeof(System.Object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime"
				, "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, uInfo));
			// The formatted date and user-name entries reuse the ordinal of their source column.
			// They are display views of the same data value, not extra columns.
			uColumns.Add (new DBLayer.Entity.ColumnInfo(5, "MutdatetimeFormattedStringDate", ALTabVerzeichnisBase.CPMutdatetimeFormattedStringDate, typeof(System.String), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate"
				, "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(6, "MUT_USER", ALTabVerzeichnisBase.CPMutUser, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser"
				, "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(6, "MutUserNameVorname", ALTabVerzeichnisBase.CPMutUserNameVorname, typeof(System.String), typeof(System.Int32), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname"
				, "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(7, "MAND_HERK", ALTabVerzeichnisBase.CPMandHerk, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk"
				, "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(8, "MODUL", ALTabVerzeichnisBase.CPModulKey, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCModul"
				, "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(9, "MODUL_UNABH", ALTabVerzeichnisBase.CPModulUnabh, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCModulUnabh"
				, "PColPModulUnabh", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(9, "MODUL_UNABH", ALTabVerzeichnisBase.CPModulUnabhBooleanValue, typeof(System.Boolean), typeof(System.Int32), SqlDbType.Int, -1, -1, "", -1, "PColCModulUnabhCheckBox"
				, "PColPModulUnabhCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(10, "IMPORT_FELD", ALTabVerzeichnisBase.CPImportFeld, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCImportFeld"
				, "PColPImportFeld", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(10, "IMPORT_FELD", ALTabVerzeichnisBase.CPImportFeldBooleanValue, typeof(System.Boolean), typeof(System.Int32), SqlDbType.Int, -1, -1, "", -1, "PColCImportFeldCheckBox"
				, "PColPImportFeldCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(11, "ERF_DATUM", ALTabVerzeichnisBase.CPErfDatum, typeof(System.Object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum"
				, "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(11, "ErfDatumFormattedStringDate", ALTabVerzeichnisBase.CPErfDatumFormattedStringDate, typeof(System.String), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate"
				, "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(12, "ERF_USER", ALTabVerzeichnisBase.CPErfUser, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser"
				, "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(12, "ErfUserNameVorname", ALTabVerzeichnisBase.CPErfUserNameVorname, typeof(System.String), typeof(System.Int32), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname"
				, "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(13, "rowid", ALTabVerzeichnisBase.CPRowid, typeof(System.Byte[]), typeof(System.Byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid"
				, "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, uInfo));
			// Ordinal -1 marks columns with no place in the data array. Their values come only
			// from the virtual properties.
			uColumns.Add (new DBLayer.Entity.ColumnInfo(-1, "ANZ_EINTR", ALTabVerzeichnisBase.CPAnzEintr, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, 0, "", 10, "PColCAnzEintr"
				, "PColPAnzEintr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(-1, "IMAGE", ALTabVerzeichnisBase.CPImage, typeof(System.Drawing.Image), typeof(System.Drawing.Image), SqlDbType.VarBinary, 0, 0, "", -1, "PColCImage"
				, "PColPImage", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(-1, "TabVerzBezFranz", ALTabVerzeichnisBase.CPTabVerzBezFranz, typeof(System.String), typeof(System.String), SqlDbType.VarChar, 0, 0, "", -1, "PColCTabVerzBezFranz"
				, "PColPTabVerzBezFranz", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, uInfo));
			uColumns.Add (new DBLayer.Entity.ColumnInfo(-1, "TabVerzBezItal", ALTabVerzeichnisBase.CPTabVerzBezItal, typeof(System.String), typeof(System.String), SqlDbType.VarChar, 0, 0, "", -1, "PColCTabVerzBezItal"
				, "PColPTabVerzBezItal", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, uInfo));

      DBLayer.Entity.FKInfoCollection uFKColumns = new DBLayer.Entity.FKInfoCollection ();

			uInfo.PColumnInfos = uColumns;
      uInfo.PFKInfos = uFKColumns;
      uInfo.PDataBaseHandlerType = typeof (ALDataBaseHandler);
      ALTabVerzeichnisBase.sTableInfo = uInfo;
      return ALTabVerzeichnisBase.sTableInfo;
    }

    /// <summary>
    ///   Liefert eine ColumnInfo mit den verfuegbaren Tabelleninformationen
    /// </summary>
    public static DBLayer.Entity.ColumnInfo GetColumnInfoForProperty (string pPropertyName)
    {
      try
      {
        return ALTabVerzeichnisBase.GetTableInfo ().PColumnInfos.FindProperty (pPropertyName);
      }
      catch
      {
      }
      return null;
    }

    /// <summary>
    ///   Liefert eine ColumnInfo mit den verfuegbaren Tabelleninformationen
    /// </summary>
    public static DBLayer.Entity.ColumnInfo GetColumnInfoForColumn (string pColumnName)
    {
      try
      {
        return ALTabVerzeichnisBase.GetTableInfo ().PColumnInfos.Find (pColumnName);
      }
      catch
      {
      }
      return null;
    }
		#endregion ObjectInfo
		#region Export
    /// <summary>
    /// EntityExport
    /// </summary>
    public override void EntityExport (DBLayer.DataBaseExportImport pDBExport)
    {
			// An unsaved entity has no database row, so it is not exported.
			if (this.PIsNew)
			{
        return;
			}
      if (pDBExport.IsExcludedFromExport (ALTabVerzeichnisBase.CTableName))
      {
        return;
      }
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "EntityExport ");
      DataTable uDT = FillSchema (pDBExport.PDataSet, "");
      //Export Löschlock setzen
      bool uResult = false;
      string uKey = "TAB_VERZEICHNIS_" + this.PTabVerzNrKey.ToString () + "_" + this.PTabVerzSprCdKey.ToString () + "_" + this.PMandantKey.ToString () + "_" + this.PModulKey.ToString ();
      // The key list stops a record that is reached again through relations from being exported
      // twice and from recursing endlessly.
      if (pDBExport.PKeyList.ContainsKey (uKey))
      {
        //Objekt ist schon im Export
        uResult = true;
      }
      if (!uResult)
      {
        //Neue UpdateRow erzeugen und mit buchung füllen
        pDBExport.PKeyList.Add (uKey,"");
        pDBExport.suppressRelatedLevel++;
        pDBExport.suppressRelatedLevel--;

        DataRow uRow = uDT.NewRow ();
        uDT.Rows.Add (uRow);
        if (pDBExport.PExportWithVirtual)
        {
          // With PExportWithVirtual set, the virtual columns are written to the row as well.
          this.UpdateDataRow (uRow, "", true);
        }
        else
        {
          this.UpdateDataRow (uRow, "", false);
        }

			  // Reading this property calls the related query with a null handler, not the
			  // export's handler.
			  foreach (ALTabEintrag uBo in this.PRelatedALTabEintrag_FkTabEintragTabVerzeichnis)
			  {
				uBo.EntityExport (pDBExport);
			  }
      }

      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), " ");
    }
		#endregion Export
		#region Import

    public static void EntityImport (DBLayer.DataBaseExportImport pDBImport, System.Collections.ArrayList pAllList)
    {
      if (!pDBImport.PDataSet.Tables.Contains (ALTabVerzeichnisBase.CTableName))
      {
        return;
      }
      LoggerIG.StartPerformance (typeof (ALTabVerzeichnisBase), "EntityImport ");
      DataTable uDT = pDBImport.PDataSet.Tables[ALTabVerzeichnisBase.CTableName];
      DataTable uLocalDT = new DataTable ();
      // When no comparison table exists, an empty table is used, so no local record is reported as
      // equal.
      if (pDBImport.PDataSetEqual.Tables.Contains (ALTabVerzeichnisBase.CTableName))
      {
        uLocalDT = pDBImport.PDataSetEqual.Tables[ALTabVerzeichnisBase.CTableName];
      }

      System.Collections.ArrayList uNewImportListe = new System.Collections.ArrayList ();
      foreach (DataRow uR in uDT.Rows)
      {
				//Erzeugen eine Instanz für die DataRow
        ALTabVerzeichnis uNewInstance = new ALTabVerzeichnis ();
        uNewInstance.UpdateFromDataRow (uR, "", false);
        // Import and database keys use "_#_" as the separator and compare in lower case. Rows that
        // match on all four key parts count as the same record during the merge.
        string uKey = uNewInstance.PTabVerzNrKey.ToString() + "_#_" + uNewInstance.PTabVerzSprCdKey.ToString() + "_#_" + uNewInstance.PMandantKey.ToString() + "_#_" + uNewInstance.PModulKey.ToString();
        uNewImportListe.Add (new Ch.Norrolix.DBLayer.EntityImportObject (pDBImport, uNewInstance, uR, uKey));
      }

      //Neu lokale Equal List erzeugen
      System.Collections.ArrayList uLocalListe;
      uLocalListe = new System.Collections.ArrayList ();
      foreach (DataRow localRow in uLocalDT.Rows)
      {
				//Erzeugen eine Instanz für die DataRow
        ALTabVerzeichnis uNewInstance = new ALTabVerzeichnis ();
        uNewInstance.UpdateFromDataRow (localRow, "", false);
        string uKey = uNewInstance.PTabVerzNrKey.ToString() + "_#_" + uNewInstance.PTabVerzSprCdKey.ToString() + "_#_" + uNewInstance.PMandantKey.ToString() + "_#_" + uNewInstance.PModulKey.ToString();
        uLocalListe.Add (uKey.ToLower ());
      }
      
      //Hashtable mit allen lokal in der DB vorhandenen  Objekten erzeugen
			System.Collections.Hashtable uAllListeAsHT;
			uAllListeAsHT = new System.Collections.Hashtable();
      // The loop works on a copy of pAllList, so that list may change while the table is built
      // without breaking the enumeration.
      foreach (ALTabVerzeichnis b in new System.Collections.ArrayList(pAllList))
      {
        string uKey = b.PTabVerzNrKey.ToString() + "_#_" + b.PTabVerzSprCdKey.ToString() + "_#_" + b.PMandantKey.ToString() + "_#_" + b.PModulKey.ToString();
        DBLayer.EntityImportObject upId = new DBLayer.EntityImportObject (pDBImport, b, uKey);
        // Records with duplicate keys overwrite one another, and the last entity with a given key
        // is kept.
        uAllListeAsHT[uKey.ToLower()] = upId;
      }

      pDBImport.MergeEntity (CTableName, uNewImportListe, uLocalListe, uAllListeAsHT);
      LoggerIG.EndPerformance (typeof (ALTabVerzeichnisBase), " ");
    }

    /// <summary>
    ///   Fügt das Schema für das Datatable hinzu.
    /// </summary>
    /// <param name="pDataSet">DataSet, dem das Schema zugefügt werden soll</param>
    /// <param name="pPrefix">Prefix, falls das Table unter einem anderen Namen erzeugt werden soll</param>
    public static DataTable FillSchema (DataSet pDataSet, string pPrefix)
    {
      DataTable aDataTable = null;
      // The schema is added only once per data set. Later calls return the existing table
      // unchanged and ignore pPrefix.
      if (!pDataSet.Tables.Contains (ALTabVerzeichnisBase.CTableName))
      {
        aDataTable = pDataSet.Tables.Add (ALTabVerzeichnisBase.CTableName);
        ALDataSetHelper.FillSchemaForTableTabVerzeichnis (aDataTable, pPrefix);
      }
      aDataTable = pDataSet.Tables[ALTabVerzeichnisBase.CTableName];
      return aDataTable;
    }
		#endregion Import
  } // End of class ALTabVerzeichnisBase

} // End of namespace Ch.Norrolix.OpenEyeAL.DbObjects
