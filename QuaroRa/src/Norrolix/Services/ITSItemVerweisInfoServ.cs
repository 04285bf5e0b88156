using Ch.QuaroRa;
  
namespace Ch.Norrolix.Services
{
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Service "ITSItemVerweisInfoServ"
  /// </summary>
  public class ITSItemVerweisInfoServ : ITSItemVerweisInfoServBase
  {
    #region ITSItemVerweisInfoServ

    #region Constructors

    /// <summary>
    /// The constructor holds no state; the class only exposes the inherited link-table constants.
    /// </summary>
    public ITSItemVerweisInfoServ()
    {
    }

    #endregion

    #endregion ITSItemVerweisInfoServ

  }    


  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Tabelleninformationen "ITSItemVerweis"
  /// </summary>
  public class ITSItemVerweisInfoServBase
  {
    #region Tabellenkonstanten

    /// <summary>
    /// Tabellenname "TSItemVerweis" in der Datenbank
    /// </summary>
    public const string CTableName = "TSItemVerweis";
    /// <summary>
    /// Primaer Key "PRowID" der Tabelle
    /// </summary>
    public const string CPRowID = "PRowID";
    /// <summary>
    /// Datenbankfeld "PVerweisIDKey" der Tabelle
    /// </summary>
    public const string CPVerweisIDKey = "PVerweisIDKey";
    /// <summary>
    /// Datenbankfeld "PItemTyp" der Tabelle
    /// </summary>
    public const string CPItemTyp = "PItemTyp";
    /// <summary>
    /// Datenbankfeld "PMandantID" der Tabelle
    /// </summary>
    public const string CPMandantID = "PMandantID";
    /// <summary>
    /// Datenbankfeld "PModulID" der Tabelle
    /// </summary>
    public const string CPModulID = "PModulID";
    /// <summary>
    /// Datenbankfeld "POwnerID" der Tabelle
    /// </summary>
    public const string CPOwnerID = "POwnerID";
    /// <summary>
    /// Datenbankfeld "PBez" der Tabelle
    /// </summary>
    public const string CPBez = "PBez";
    /// <summary>
    /// Description limited to 250 characters.
    /// </summary>
    public const int CPBezMaxLength = 250;
    /// <summary>
    /// Datenbankfeld "PKeyVerweis2" der Tabelle
    /// </summary>
    public const string CPKeyVerweis2 = "PKeyVerweis2";
    /// <summary>
    /// Second link key limited to 200 characters.
    /// </summary>
    public const int CPKeyVerweis2MaxLength = 200;
    /// <summary>
    /// Datenbankfeld "PVerweisXml" der Tabelle
    /// </summary>
    public const string CPVerweisXml = "PVerweisXml";
    /// <summary>
    /// Datenbankfeld "PItemID" der Tabelle
    /// </summary>
    public const string CPItemID = "PItemID";
    /// <summary>
    /// Holds an item key, so its 36-character limit must match the item key length in the item
    /// table.
    /// </summary>
    public const int CPItemIDMaxLength = 36;
    /// <summary>
    /// Datenbankfeld "PDueDate" der Tabelle
    /// </summary>
    public const string CPDueDate = "PDueDate";
    /// <summary>
    /// Datenbankfeld "PDueDateValue" der Tabelle
    /// </summary>
    public const string CPDueDateValue = "PDueDateValue";
    /// <summary>
    /// Datenbankfeld "PDueDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPDueDateFormattedStringDate = "PDueDateFormattedStringDate";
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

    #region Zusatzberechnete Felder

    /// <summary>
    /// "PAttachmentImage" - Berechnet
    /// </summary>
    public const string CPAttachmentImage = "PAttachmentImage"; 
    /// <summary>
    /// "PAttachments" - Liste der AttachmentNames mit Semikolon getrennt
    /// </summary>
    public const string CPAttachments = "PAttachments"; 
    /// <summary>
    /// "PAufgabeBeginn" - Datum
    /// </summary>
    public const string CPAufgabeBeginn = "PAufgabeBeginn"; 
    /// <summary>
    /// "PAufgabeBeginnObject" - Datum/Zeit
    /// </summary>
    public const string CPAufgabeBeginnObject = "PAufgabeBeginnObject"; 
    /// <summary>
    /// "PAufgabeErledigtAm" - Datum
    /// </summary>
    public const string CPAufgabeErledigtAm = "PAufgabeErledigtAm"; 
    /// <summary>
    /// "PAufgabeErledigtAmObject" - Datum/Zeit
    /// </summary>
    public const string CPAufgabeErledigtAmObject = "PAufgabeErledigtAmObject"; 
    /// <summary>
    /// "PAufgabeFaelligkeit" - Datum
    /// </summary>
    public const string CPAufgabeFaelligkeit = "PAufgabeFaelligkeit"; 
    /// <summary>
    /// "PAufgabeFaelligkeitObject" - Datum/Zeit
    /// </summary>
    public const string CPAufgabeFaelligkeitObject = "PAufgabeFaelligkeitObject"; 
    /// <summary>
    /// "PAufgabeBeginnFormattedStringDate" - Datum
    /// </summary>
    public const string CPAufgabeBeginnFormattedStringDate = "PAufgabeBeginnFormattedStringDate"; 
    /// <summary>
    /// "PAufgabeErledigtAmFormattedStringDate" - Datum
    /// </summary>
    public const string CPAufgabeErledigtAmFormattedStringDate = "PAufgabeErledigtAmFormattedStringDate"; 
    /// <summary>
    /// "PAufgabeFaelligkeitFormattedStringDate" - Datum
    /// </summary>
    public const string CPAufgabeFaelligkeitFormattedStringDate = "PAufgabeFaelligkeitFormattedStringDate"; 
    /// <summary>
    /// "PHashKey2" - LookUp Hashcode fuer Verweise-Vergleich
    /// </summary>
    public const string CPHashKey2 = "PHashKey2"; 
    /// <summary>
    /// "PIsAufgabeVerweis" - IstAufgabeVerweis ? (IsTrue)
    /// </summary>
    public const string CPIsAufgabeVerweis = "PIsAufgabeVerweis"; 
    /// <summary>
    /// "PIsInMyOutlook" - kann nicht vorhanden sein (IsTrue)
    /// </summary>
    public const string CPIsInMyOutlook = "PIsInMyOutlook"; 
    /// <summary>
    /// "PIsMailVerweis" - istMailVerweis ? (IsTrue)
    /// </summary>
    public const string CPIsMailVerweis = "PIsMailVerweis"; 
    /// <summary>
    /// "PIsStartable" - Startreference (wenn nicht leer) (IsTrue)
    /// </summary>
    public const string CPIsStartable = "PIsStartable"; 
    /// <summary>
    /// "PIsTerminVerweis" - istTerminVerweis ? (IsTrue)
    /// </summary>
    public const string CPIsTerminVerweis = "PIsTerminVerweis"; 
    /// <summary>
    /// "PItemImage" - Bild
    /// </summary>
    public const string CPItemImage = "PItemImage"; 
    /// <summary>
    /// "PItemtypText" - Itemtyp-Text
    /// </summary>
    public const string CPItemtypText = "PItemtypText"; 
    /// <summary>
    /// "PMailBcc" - Wenn Mail-Verweis
    /// </summary>
    public const string CPMailBcc = "PMailBcc"; 
    /// <summary>
    /// "PMailCc" - Wenn Mail-Verweis
    /// </summary>
    public const string CPMailCc = "PMailCc"; 
    /// <summary>
    /// "PMailReceivedDate" - Datum
    /// </summary>
    public const string CPMailReceivedDate = "PMailReceivedDate"; 
    /// <summary>
    /// "PMailRecipients" - Wenn Mail-Verweis
    /// </summary>
    public const string CPMailRecipients = "PMailRecipients"; 
    /// <summary>
    /// "PMailSender" - Wenn Mail-Verweis
    /// </summary>
    public const string CPMailSender = "PMailSender"; 
    /// <summary>
    /// "PMailReceivedDateFormattedStringDate" - Datum
    /// </summary>
    public const string CPMailReceivedDateFormattedStringDate = "PMailReceivedDateFormattedStringDate"; 
    /// <summary>
    /// "PObjectTypBez" - von Service
    /// </summary>
    public const string CPObjectTypBez = "PObjectTypBez"; 
    /// <summary>
    /// "PObjectTypBezSubject" - von Service
    /// </summary>
    public const string CPObjectTypBezSubject = "PObjectTypBezSubject"; 
    /// <summary>
    /// "POutlookOwner" - Besitzer des Outlook-Contact-Eintrages
    /// </summary>
    public const string CPOutlookOwner = "POutlookOwner"; 
    /// <summary>
    /// "POwnerNameVorname" - Benutzer Name, Vorname...
    /// </summary>
    public const string CPOwnerNameVorname = "POwnerNameVorname"; 
    /// <summary>
    /// "PStartIcon" - Bild wenn IsStartable=true
    /// </summary>
    public const string CPStartIcon = "PStartIcon"; 
    /// <summary>
    /// "PSubject" - von Service
    /// </summary>
    public const string CPSubject = "PSubject"; 
    /// <summary>
    /// "PTerminEnde" - Wenn Termin-Verweis TerminEnde
    /// </summary>
    public const string CPTerminEnde = "PTerminEnde"; 
    /// <summary>
    /// "PTerminStart" - Wenn Termin-Verweis TerminStart
    /// </summary>
    public const string CPTerminStart = "PTerminStart"; 
    /// <summary>
    /// "PTerminEndeFormattedStringDate" - Berechnet
    /// </summary>
    public const string CPTerminEndeFormattedStringDate = "PTerminEndeFormattedStringDate"; 
    /// <summary>
    /// "PTerminStartFormattedStringDate" - Berechnet
    /// </summary>
    public const string CPTerminStartFormattedStringDate = "PTerminStartFormattedStringDate";
    /// <summary>
    /// "PVerweisObjectTyp" - fuer das StartUp wenn Verweis geoeffnet wird
    /// </summary>
    public const string CPVerweisObjectTyp = "PVerweisObjectTyp";   
    #endregion Zusatzberechnete Felder

  }


}
