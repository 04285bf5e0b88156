/*
 * Names the RueckFordRech table and its field keys as const strings, each key equal to its
 * identifier without the leading C, with int lengths and scales alongside. Date keys pair with
 * FormattedStringDate variants and user keys with NameVorname variants. Audit keys use the same
 * MUser, MDate, CUser and CDate forms as RueckFordBemueh.
 */
namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Base of IKORueckFordRechInfoServ; since that class adds nothing, both names give the same
  /// constant values.
  /// </summary>
  public class IKORueckFordRechInfoServBase
  {
    public const string CTableName = "RueckFordRech";
    public const string CPObjZustNrKey = "PObjZustNrKey";
    public const string CPMandantKey = "PMandantKey";
    public const string CPModulKey = "PModulKey";
    public const string CPObjTypNrKey = "PObjTypNrKey";
    public const string CPObjNummer = "PObjNummer";
    public const string CPObjNummerUeb = "PObjNummerUeb";
    public const string CPObjTypUeb = "PObjTypUeb";
    public const string CPRechStellerNr = "PRechStellerNr";
    public const string CPMitarbeiterNr = "PMitarbeiterNr";
    public const string CPPartnerNr = "PPartnerNr";
    public const string CPBetrifftPartnerNr = "PBetrifftPartnerNr";
    public const string CPBezeichnung = "PBezeichnung";
    /// <summary>
    /// At 254, CPBezeichnung has the largest length here. The other text lengths are 50, 50, 100
    /// and 60, for CPRechnungNrExt, CPRechnungZusatz, CPRechEsrZeile and CPBuchungstext.
    /// </summary>
    public const int CPBezeichnungMaxLength = 254;
    public const string CPStatus = "PStatus";
    /// <summary>
    /// CPStatus and CPTabRechStatus are distinct keys with distinct values. So are the Tab-prefixed
    /// keys and their unprefixed counterparts further down, such as CPRechStatus, CPRechArt,
    /// CPZahlungDurch and CPZahlungsStatus.
    /// </summary>
    public const string CPTabRechStatus = "PTabRechStatus";
    public const string CPTabZahlungsStatus = "PTabZahlungsStatus";
    public const string CPTabRechArt = "PTabRechArt";
    public const string CPTabZahlungDurch = "PTabZahlungDurch";
    public const string CPRechBetrag = "PRechBetrag";
    /// <summary>
    /// Length 12 and scale 2 also apply to CPRueckerstattungen and CPSaldo below, so all three
    /// numeric keys in this class share one size.
    /// </summary>
    public const int CPRechBetragMaxLength = 12;
    public const int CPRechBetragNumericScale = 2;
    public const string CPRechnungNrExt = "PRechnungNrExt";
    public const int CPRechnungNrExtMaxLength = 50;
    public const string CPRechnungZusatz = "PRechnungZusatz";
    public const int CPRechnungZusatzMaxLength = 50;
    public const string CPRechEsrZeile = "PRechEsrZeile";
    public const int CPRechEsrZeileMaxLength = 100;
    public const string CPBuchungstext = "PBuchungstext";
    public const int CPBuchungstextMaxLength = 60;
    public const string CPRechEingDatum = "PRechEingDatum";
    public const string CPRechEingDatumFormattedStringDate = "PRechEingDatumFormattedStringDate";
    public const string CPRechDatum = "PRechDatum";
    public const string CPRechDatumFormattedStringDate = "PRechDatumFormattedStringDate";
    public const string CPRechFaelligDatum = "PRechFaelligDatum";
    public const string CPRechFaelligDatumFormattedStringDate = "PRechFaelligDatumFormattedStringDate";
    public const string CPLeistungVon = "PLeistungVon";
    public const string CPLeistungVonFormattedStringDate = "PLeistungVonFormattedStringDate";
    public const string CPLeistungBis = "PLeistungBis";
    public const string CPLeistungBisFormattedStringDate = "PLeistungBisFormattedStringDate";
    /// <summary>
    /// CPBemerkung has no length constant, unlike the other text keys above.
    /// </summary>
    public const string CPBemerkung = "PBemerkung";
    public const string CPErledigtAm = "PErledigtAm";
    public const string CPErledigtAmFormattedStringDate = "PErledigtAmFormattedStringDate";
    public const string CPZahlFreigabeDatum = "PZahlFreigabeDatum";
    public const string CPZahlFreigabeDatumFormattedStringDate = "PZahlFreigabeDatumFormattedStringDate";
    public const string CPBezahltAm = "PBezahltAm";
    public const string CPBezahltAmFormattedStringDate = "PBezahltAmFormattedStringDate";
    public const string CPMUser = "PMUser";
    public const string CPMUserNameVorname = "PMUserNameVorname";
    public const string CPMDate = "PMDate";
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    public const string CPCUser = "PCUser";
    public const string CPCUserNameVorname = "PCUserNameVorname";
    public const string CPCDate = "PCDate";
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    public const string CPRowId = "PRowId";
    public const string CPBetrifftPartner = "PBetrifftPartner";
    public const string CPMitarbeiter = "PMitarbeiter";
    public const string CPPartner = "PPartner";
    public const string CPPartnerGebDatum = "PPartnerGebDatum";
    public const string CPRechArt = "PRechArt";
    public const string CPRechnungssteller = "PRechnungssteller";
    public const string CPRechStatus = "PRechStatus";
    public const string CPRueckerstattungen = "PRueckerstattungen";
    public const int CPRueckerstattungenMaxLength = 12;
    public const int CPRueckerstattungenNumericScale = 2;
    public const string CPSaldo = "PSaldo";
    public const int CPSaldoMaxLength = 12;
    public const int CPSaldoNumericScale = 2;
    public const string CPZahlungDurch = "PZahlungDurch";
    public const string CPZahlungsStatus = "PZahlungsStatus";
    /// <summary>
    /// Two keys share the ZustMA stem, one ending in Initialen and one in NameVorname, with no
    /// ZustMA base key declared in this class.
    /// </summary>
    public const string CPZustMAInitialen = "PZustMAInitialen";
    public const string CPZustMANameVorname = "PZustMANameVorname";
  }
}
