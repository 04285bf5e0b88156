/*
 * Lists the RueckFordBemueh table name and its field keys as compile-time constants. Unlike
 * FU_ZT_BEZ, KONTIERUNG and KOSTEN_KONTROLLE, CTableName here is mixed case. Each other string is
 * its identifier without the leading C.
 */
namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Base of IKORueckFordBemuehInfoServ, which declares no members of its own.
  /// </summary>
  public class IKORueckFordBemuehInfoServBase
  {
    public const string CTableName = "RueckFordBemueh";
    public const string CPRueckFordBemuehNrKey = "PRueckFordBemuehNrKey";
    public const string CPMandantKey = "PMandantKey";
    public const string CPModulKey = "PModulKey";
    public const string CPObjZustNrUeb = "PObjZustNrUeb";
    public const string CPObjTypNrUeb = "PObjTypNrUeb";
    public const string CPObjZustNrObj = "PObjZustNrObj";
    public const string CPObjNummerObj = "PObjNummerObj";
    public const string CPObjTypObj = "PObjTypObj";
    public const string CPTabRueckStatus = "PTabRueckStatus";
    public const string CPLeistungserbringerNr = "PLeistungserbringerNr";
    public const string CPRueckErstattBetrag = "PRueckErstattBetrag";
    /// <summary>
    /// Every amount key here, from CPRueckErstattBetrag through CPAnderes, has length 12 and scale
    /// 2, the same pair used for CPRechBetrag in RueckFordRech.
    /// </summary>
    public const int CPRueckErstattBetragMaxLength = 12;
    public const int CPRueckErstattBetragNumericScale = 2;
    public const string CPFranchise = "PFranchise";
    public const int CPFranchiseMaxLength = 12;
    public const int CPFranchiseNumericScale = 2;
    public const string CPSelbstbehalt = "PSelbstbehalt";
    public const int CPSelbstbehaltMaxLength = 12;
    public const int CPSelbstbehaltNumericScale = 2;
    public const string CPNichtPflichtLeistung = "PNichtPflichtLeistung";
    public const int CPNichtPflichtLeistungMaxLength = 12;
    public const int CPNichtPflichtLeistungNumericScale = 2;
    public const string CPNichtDurchKKBezahlt = "PNichtDurchKKBezahlt";
    public const int CPNichtDurchKKBezahltMaxLength = 12;
    public const int CPNichtDurchKKBezahltNumericScale = 2;
    public const string CPAnderes = "PAnderes";
    public const int CPAnderesMaxLength = 12;
    public const int CPAnderesNumericScale = 2;
    /// <summary>
    /// Audit keys use the short MUser, MDate, CUser and CDate forms, each with a NameVorname or
    /// FormattedStringDate companion. The FU_ZT_BEZ, KONTIERUNG and KOSTEN_KONTROLLE classes use
    /// Mut and Erf names instead.
    /// </summary>
    public const string CPMUser = "PMUser";
    public const string CPMUserNameVorname = "PMUserNameVorname";
    public const string CPMDate = "PMDate";
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    public const string CPCUser = "PCUser";
    public const string CPCUserNameVorname = "PCUserNameVorname";
    public const string CPCDate = "PCDate";
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    public const string CPRowId = "PRowId";
    public const string CPLeistungserbringer = "PLeistungserbringer";
    public const string CPStatus = "PStatus";
    public const string CPVersicherung = "PVersicherung";
  }
}
