using Ch.QuaroRa;
  
namespace Ch.Norrolix.Services
{
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Service "ITSLayoutInfoServ"
  /// </summary>
  public class ITSLayoutInfoServ : ITSLayoutInfoServBase
  {
    #region ITSLayoutInfoServ

    #region Constructors

    /// <summary>
    /// The constructor holds no state; the class only exposes the inherited layout-table constants.
    /// </summary>
    public ITSLayoutInfoServ()
    {
    }

    #endregion

    #endregion ITSLayoutInfoServ

  }    


  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Tabelleninformationen "ITSLayout"
  /// </summary>
  public class ITSLayoutInfoServBase
  {
    #region Tabellenkonstanten

    /// <summary>
    /// Tabellenname "TSLayout" in der Datenbank
    /// </summary>
    public const string CTableName = "TSLayout";
    /// <summary>
    /// Primaer Key "PRowID" der Tabelle
    /// </summary>
    public const string CPRowID = "PRowID";
    /// <summary>
    /// Datenbankfeld "PBenutzerIDKey" der Tabelle
    /// </summary>
    public const string CPBenutzerIDKey = "PBenutzerIDKey";
    /// <summary>
    /// Datenbankfeld "PLayout" der Tabelle
    /// </summary>
    public const string CPLayout = "PLayout";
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
