using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Service "IRPReportObjTypInfoServ"
  /// </summary>
  public class IRPReportObjTypInfoServ : IRPReportObjTypInfoServBase
  {
    #region IRPReportObjTypInfoServ

    #region Constructors

    /// <summary>
    /// The constructor holds no state; everything callers use is the inherited constants, so an
    /// instance is only needed where a service object is required by type.
    /// </summary>
    public IRPReportObjTypInfoServ()
    {
    }

    #endregion

    #endregion IRPReportObjTypInfoServ

  }    


  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Tabelleninformationen "ReportObjTyp"
  /// </summary>
  public class IRPReportObjTypInfoServBase
  {
    #region Tabellenkonstanten

    /// <summary>
    /// Tabellenname "ReportObjTyp" in der Datenbank
    /// </summary>
    public const string CTableName = "ReportObjTyp";
    /// <summary>
    /// Primaer Key "PRowID" der Tabelle
    /// </summary>
    public const string CPRowID = "PRowID";
    /// <summary>
    /// Datenbankfeld "PRepObjTypIDKey" der Tabelle
    /// </summary>
    public const string CPRepObjTypIDKey = "PRepObjTypIDKey";
    /// <summary>
    /// Datenbankfeld "PRepTypID" der Tabelle
    /// </summary>
    public const string CPRepTypID = "PRepTypID";
    /// <summary>
    /// Datenbankfeld "PBuFaObjektTypID" der Tabelle
    /// </summary>
    public const string CPBuFaObjektTypID = "PBuFaObjektTypID";
    /// <summary>
    /// Datenbankfeld "PObjTypID" der Tabelle
    /// </summary>
    public const string CPObjTypID = "PObjTypID";
    /// <summary>
    /// Datenbankfeld "PSubObjTypID" der Tabelle
    /// </summary>
    public const string CPSubObjTypID = "PSubObjTypID";
    /// <summary>
    /// Datenbankfeld "PCDate" der Tabelle
    /// </summary>
    public const string CPCDate = "PCDate";
    /// <summary>
    /// Datenbankfeld "PCDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PCUser" der Tabelle
    /// </summary>
    public const string CPCUser = "PCUser";
    /// <summary>
    /// Datenbankfeld "PCUserNameVorname" der Tabelle
    /// </summary>
    public const string CPCUserNameVorname = "PCUserNameVorname";
    /// <summary>
    /// Datenbankfeld "PMDate" der Tabelle
    /// </summary>
    public const string CPMDate = "PMDate";
    /// <summary>
    /// Datenbankfeld "PMDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PMUser" der Tabelle
    /// </summary>
    public const string CPMUser = "PMUser";
    /// <summary>
    /// Datenbankfeld "PMUserNameVorname" der Tabelle
    /// </summary>
    public const string CPMUserNameVorname = "PMUserNameVorname";

    #endregion Tabellenkonstanten

    #region Zusatzberechnete Felder

    /// <summary>
    /// "PImage" - Link auf Image (wird berechnet)
    /// </summary>
    public const string CPImage = "PImage";
    /// <summary>
    /// "PObjTypBez" - Objekt Typ-Bez
    /// </summary>
    public const string CPObjTypBez = "PObjTypBez";
    /// <summary>
    /// "PSelected" - Nur fuer Outlook (Auswahl der ObjektTypen)
    /// </summary>
    public const string CPSelected = "PSelected";
    /// <summary>
    /// "PSubObjTypBez" - Subobjekt-Typ-Nummer-Bezeichnung
    /// </summary>
    public const string CPSubObjTypBez = "PSubObjTypBez";


    
    #endregion Zusatzberechnete Felder

  }    


}
