/*
 * Defines the KOSTEN_KONTROLLE table name and its field keys as const members, with each string
 * other than CTableName equal to its identifier minus the leading C. Related keys add a suffix to
 * a base key, for example CPBewilligtDatum and CPBewilligtDatumFormattedStringDate, or
 * CPBetrifftPa and CPBetrifftPaNameVorname. Int constants carry a length and scale for numeric
 * keys and a length alone for CPBez.
 */
namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Base of IKOKostenKontrolleInfoServ, which adds nothing, so
  /// IKOKostenKontrolleInfoServ.CTableName gives the same value as this class's CTableName.
  /// </summary>
  public class IKOKostenKontrolleInfoServBase
  {
    public const string CTableName = "KOSTEN_KONTROLLE";
    public const string CPObjZustNrKey = "PObjZustNrKey";
    public const string CPObjNummer = "PObjNummer";
    public const string CPObjTypNrKey = "PObjTypNrKey";
    public const string CPObjNummerUeb = "PObjNummerUeb";
    public const string CPObjTypUeb = "PObjTypUeb";
    public const string CPBez = "PBez";
    /// <summary>
    /// CPBez is the only key here with a length but no scale.
    /// </summary>
    public const int CPBezMaxLength = 60;
    public const string CPBeginn = "PBeginn";
    public const string CPBeginnFormattedStringDate = "PBeginnFormattedStringDate";
    public const string CPEnde = "PEnde";
    public const string CPEndeFormattedStringDate = "PEndeFormattedStringDate";
    public const string CPSortierNr = "PSortierNr";
    public const string CPModulKey = "PModulKey";
    public const string CPMandantKey = "PMandantKey";
    public const string CPMutdatetime = "PMutdatetime";
    public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
    public const string CPMutUser = "PMutUser";
    public const string CPMutUserNameVorname = "PMutUserNameVorname";
    public const string CPMandHerk = "PMandHerk";
    public const string CPErfDatum = "PErfDatum";
    public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
    public const string CPErfUser = "PErfUser";
    public const string CPErfUserNameVorname = "PErfUserNameVorname";
    public const string CPKontrollArt = "PKontrollArt";
    public const string CPKontrollStatus = "PKontrollStatus";
    public const string CPPaNrDt = "PPaNrDt";
    public const string CPBetrifftPa = "PBetrifftPa";
    public const string CPKtoNrInt = "PKtoNrInt";
    public const string CPBewilligtDatum = "PBewilligtDatum";
    public const string CPBewilligtDatumFormattedStringDate = "PBewilligtDatumFormattedStringDate";
    public const string CPBewilligtDurch = "PBewilligtDurch";
    /// <summary>
    /// Uses a lower-case d, matching the FU_ZT_BEZ and KONTIERUNG classes but not the RueckFord
    /// classes, whose CPRowId is "PRowId". String comparisons that respect case treat the two as
    /// different.
    /// </summary>
    public const string CPRowid = "PRowid";
    public const string CPBetragAusgabeErfasst = "PBetragAusgabeErfasst";
    /// <summary>
    /// Every Betrag and Saldo key in this class pairs length 19 with scale 2. The constants are
    /// independent, so changing one value leaves the other and every other key untouched.
    /// </summary>
    public const int CPBetragAusgabeErfasstMaxLength = 19;
    public const int CPBetragAusgabeErfasstNumericScale = 2;
    public const string CPBetragAusgabeVerbucht = "PBetragAusgabeVerbucht";
    public const int CPBetragAusgabeVerbuchtMaxLength = 19;
    public const int CPBetragAusgabeVerbuchtNumericScale = 2;
    public const string CPBetragBeteiligung = "PBetragBeteiligung";
    public const int CPBetragBeteiligungMaxLength = 19;
    public const int CPBetragBeteiligungNumericScale = 2;
    public const string CPBetragEinnahmeErfasst = "PBetragEinnahmeErfasst";
    public const int CPBetragEinnahmeErfasstMaxLength = 19;
    public const int CPBetragEinnahmeErfasstNumericScale = 2;
    public const string CPBetragEinnahmeVerbucht = "PBetragEinnahmeVerbucht";
    public const int CPBetragEinnahmeVerbuchtMaxLength = 19;
    public const int CPBetragEinnahmeVerbuchtNumericScale = 2;
    public const string CPBetragVergleich = "PBetragVergleich";
    public const int CPBetragVergleichMaxLength = 19;
    public const int CPBetragVergleichNumericScale = 2;
    /// <summary>
    /// Display keys from here down follow a base key: CPBetrifftPa, CPBewilligtDurch, CPKontrollArt
    /// and CPKontrollStatus each get a NameVorname or Text companion.
    /// </summary>
    public const string CPBetrifftPaNameVorname = "PBetrifftPaNameVorname";
    public const string CPBewilligtDurchNameVorname = "PBewilligtDurchNameVorname";
    public const string CPKontrollArtText = "PKontrollArtText";
    public const string CPKontrollStatusText = "PKontrollStatusText";
    public const string CPSaldoAnzeigen = "PSaldoAnzeigen";
    public const int CPSaldoAnzeigenMaxLength = 19;
    public const int CPSaldoAnzeigenNumericScale = 2;
    public const string CPSaldoBeteiligung = "PSaldoBeteiligung";
    public const int CPSaldoBeteiligungMaxLength = 19;
    public const int CPSaldoBeteiligungNumericScale = 2;
    public const string CPSaldoErfasst = "PSaldoErfasst";
    public const int CPSaldoErfasstMaxLength = 19;
    public const int CPSaldoErfasstNumericScale = 2;
    public const string CPSaldoErfasstVerbucht = "PSaldoErfasstVerbucht";
    public const int CPSaldoErfasstVerbuchtMaxLength = 19;
    public const int CPSaldoErfasstVerbuchtNumericScale = 2;
    public const string CPSaldoVerbucht = "PSaldoVerbucht";
    public const int CPSaldoVerbuchtMaxLength = 19;
    public const int CPSaldoVerbuchtNumericScale = 2;
  }
}
