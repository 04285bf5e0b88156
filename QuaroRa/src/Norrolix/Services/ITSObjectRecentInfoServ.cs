using Ch.QuaroRa;


namespace Ch.Norrolix.Services
{
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Service "ITSObjectRecentInfoServ"
  /// </summary>
  public class ITSObjectRecentInfoServ : ITSObjectRecentInfoServBase
  {
    #region ITSObjectRecentInfoServ

    #region Constructors

    /// <summary>
    /// The constructor holds no state; the class only exposes the inherited recent-object
    /// constants.
    /// </summary>
    public ITSObjectRecentInfoServ()
    {
    }

    #endregion

    #endregion ITSObjectRecentInfoServ

  }    


  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Tabelleninformationen "ITSObjectRecent"
  /// </summary>
  public class ITSObjectRecentInfoServBase
  {
    #region Tabellenkonstanten

    /// <summary>
    /// Tabellenname "TSObjectRecent" in der Datenbank
    /// </summary>
    public const string CTableName = "TSObjectRecent";
    /// <summary>
    /// Primaer Key "PRowID" der Tabelle
    /// </summary>
    public const string CPRowID = "PRowID";
    /// <summary>
    /// Datenbankfeld "PObjRecentIDKey" der Tabelle
    /// </summary>
    public const string CPObjRecentIDKey = "PObjRecentIDKey";
    /// <summary>
    /// Datenbankfeld "PMandantID" der Tabelle
    /// </summary>
    public const string CPMandantID = "PMandantID";
    /// <summary>
    /// Datenbankfeld "PModulID" der Tabelle
    /// </summary>
    public const string CPModulID = "PModulID";
    /// <summary>
    /// Datenbankfeld "PBenutzerID" der Tabelle
    /// </summary>
    public const string CPBenutzerID = "PBenutzerID";
    /// <summary>
    /// Datenbankfeld "PSubject" der Tabelle
    /// </summary>
    public const string CPSubject = "PSubject";
    /// <summary>
    /// Subject limited to 250 characters, the same as in the item table.
    /// </summary>
    public const int CPSubjectMaxLength = 250;
    /// <summary>
    /// Datenbankfeld "PDossierTypCode" der Tabelle
    /// </summary>
    public const string CPDossierTypCode = "PDossierTypCode";
    /// <summary>
    /// The dossier type is a single-character code.
    /// </summary>
    public const int CPDossierTypCodeMaxLength = 1;
    /// <summary>
    /// Datenbankfeld "PBeschreibung" der Tabelle
    /// </summary>
    public const string CPBeschreibung = "PBeschreibung";
    /// <summary>
    /// Datenbankfeld "PAccessDateTime" der Tabelle
    /// </summary>
    public const string CPAccessDateTime = "PAccessDateTime";
    /// <summary>
    /// Datenbankfeld "PAccessDateTimeFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPAccessDateTimeFormattedStringDate = "PAccessDateTimeFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PObjectTyp" der Tabelle
    /// </summary>
    public const string CPObjectTyp = "PObjectTyp";
    /// <summary>
    /// Datenbankfeld "PObjTypNr" der Tabelle
    /// </summary>
    public const string CPObjTypNr = "PObjTypNr";
    /// <summary>
    /// Datenbankfeld "PObjNummer" der Tabelle
    /// </summary>
    public const string CPObjNummer = "PObjNummer";
    /// <summary>
    /// Datenbankfeld "PKeyObject" der Tabelle
    /// </summary>
    public const string CPKeyObject = "PKeyObject";
    /// <summary>
    /// Object key limited to 200 characters.
    /// </summary>
    public const int CPKeyObjectMaxLength = 200;
    /// <summary>
    /// Datenbankfeld "PKeyObjectXml" der Tabelle
    /// </summary>
    public const string CPKeyObjectXml = "PKeyObjectXml";
    /// <summary>
    /// Datenbankfeld "PCUser" der Tabelle
    /// </summary>
    public const string CPCUser = "PCUser";
    /// <summary>
    /// Datenbankfeld "PCUserNameVorname" der Tabelle
    /// </summary>
    public const string CPCUserNameVorname = "PCUserNameVorname";
    /// <summary>
    /// Datenbankfeld "PCDate" der Tabelle
    /// </summary>
    public const string CPCDate = "PCDate";
    /// <summary>
    /// Datenbankfeld "PCDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PMUser" der Tabelle
    /// </summary>
    public const string CPMUser = "PMUser";
    /// <summary>
    /// Datenbankfeld "PMUserNameVorname" der Tabelle
    /// </summary>
    public const string CPMUserNameVorname = "PMUserNameVorname";
    /// <summary>
    /// Datenbankfeld "PMDate" der Tabelle
    /// </summary>
    public const string CPMDate = "PMDate";
    /// <summary>
    /// Datenbankfeld "PMDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    #endregion Tabellenkonstanten
  }


}
