/*
 * Holds string constants naming the DMBuilderTest table and its row properties, plus integer
 * limits for the sized ones, so callers can refer to columns and lengths without literal strings.
 * Each name constant is the property name with a C in front, and any MaxLength or NumericScale
 * constant follows right after the name it belongs to. Names ending in FormattedStringDate,
 * BooleanValue or NameVorname come after the base name they extend. Because these are const
 * fields, the compiler copies their values into every assembly that references them, so a changed
 * value takes effect there only after those assemblies are rebuilt.
 */
using System.Data.OleDb;

using Ch.QuaroRa;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
/// <summary>
/// Has no instance state, and every member is a compile-time constant reached through the type
/// name.
/// </summary>
public class IDMBuilderTestInfoServBase
{
    public const string CTableName = "DMBuilderTest";
    public const string CPRowID = "PRowID";
    public const string CPTestIDKey = "PTestIDKey";
    public const string CPFBigInt = "PFBigInt";
    public const string CPFBinary50 = "PFBinary50";
    /// <summary>
    /// Limit paired with CPFBinary50; the 50 matches the number in the property name, as with the
    /// other sized fields here.
    /// </summary>
    public const int CPFBinary50MaxLength = 50;
    public const string CPFBit = "PFBit";
    public const string CPFBitBooleanValue = "PFBitBooleanValue";
    public const string CPFChar10 = "PFChar10";
    public const int CPFChar10MaxLength = 10;
    public const string CPFDatetime = "PFDatetime";
    public const string CPFDatetimeFormattedStringDate = "PFDatetimeFormattedStringDate";
    public const string CPFDecimal180 = "PFDecimal180";
    /// <summary>
    /// 18 and 0 match the two numbers embedded in the name PFDecimal180.
    /// </summary>
    public const int CPFDecimal180MaxLength = 18;
    public const int CPFDecimal180NumericScale = 0;
    public const string CPFFloat = "PFFloat";
    public const string CPFImage = "PFImage";
    public const string CPFInt = "PFInt";
    public const string CPFMoney = "PFMoney";
    /// <summary>
    /// 19 and 4 are the precision and scale of the SQL Server money type, so four of the nineteen
    /// digits lie after the decimal point.
    /// </summary>
    public const int CPFMoneyMaxLength = 19;
    public const int CPFMoneyNumericScale = 4;
    public const string CPFNChar10 = "PFNChar10";
    public const int CPFNChar10MaxLength = 10;
    public const string CPFNText = "PFNText";
    public const string CPFNumeric180 = "PFNumeric180";
    public const int CPFNumeric180MaxLength = 18;
    public const int CPFNumeric180NumericScale = 0;
    public const string CPFNVarChar50 = "PFNVarChar50";
    public const int CPFNVarChar50MaxLength = 50;
    public const string CPFNVarCharMax = "PFNVarCharMax";
    public const string CPFReal = "PFReal";
    public const string CPFSmallDatetime = "PFSmallDatetime";
    public const string CPFSmallDatetimeFormattedStringDate = "PFSmallDatetimeFormattedStringDate";
    public const string CPFSmallInt = "PFSmallInt";
    public const string CPFSmallMoney = "PFSmallMoney";
    /// <summary>
    /// Likewise, 10 and 4 are the precision and scale of SQL Server smallmoney.
    /// </summary>
    public const int CPFSmallMoneyMaxLength = 10;
    public const int CPFSmallMoneyNumericScale = 4;
    public const string CPFText = "PFText";
    public const string CPFTinyInt = "PFTinyInt";
    public const string CPFUniqueIdentifier = "PFUniqueIdentifier";
    public const string CPFVarBinary50 = "PFVarBinary50";
    public const int CPFVarBinary50MaxLength = 50;
    public const string CPFVarBinaryMax = "PFVarBinaryMax";
    public const string CPFVarChar50 = "PFVarChar50";
    public const int CPFVarChar50MaxLength = 50;
    public const string CPFVarCharMax = "PFVarCharMax";
    public const string CPFXml = "PFXml";
    public const int CPFXmlMaxLength = 50;
    public const string CPCaptionCFK = "PCaptionCFK";
    /// <summary>
    /// 36 is the length of a GUID written as hex digits with four hyphens, the same limit used for
    /// CPReleaseGuid below.
    /// </summary>
    public const int CPCaptionCFKMaxLength = 36;
    public const string CPCaptionText = "PCaptionText";
    public const int CPCaptionTextMaxLength = 3500;
    public const string CPCaptionTextD = "PCaptionTextD";
    public const int CPCaptionTextDMaxLength = 3500;
    public const string CPCaptionTextF = "PCaptionTextF";
    public const int CPCaptionTextFMaxLength = 3500;
    public const string CPCaptionTextI = "PCaptionTextI";
    public const int CPCaptionTextIMaxLength = 3500;
    public const string CPReleaseGuid = "PReleaseGuid";
    public const int CPReleaseGuidMaxLength = 36;
    public const string CPCUser = "PCUser";
    /// <summary>
    /// The NameVorname and FormattedStringDate names extend CPCUser and CPCDate, and the same pairs
    /// repeat for the M user and date.
    /// </summary>
    public const string CPCUserNameVorname = "PCUserNameVorname";
    public const string CPCDate = "PCDate";
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    public const string CPMUser = "PMUser";
    public const string CPMUserNameVorname = "PMUserNameVorname";
    public const string CPMDate = "PMDate";
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    /// <summary>
    /// Two date properties differ only by NotNull and Null in their names, and each has its own
    /// FormattedStringDate name.
    /// </summary>
    public const string CPDatumDtNotNull = "PDatumDtNotNull";
    public const string CPDatumDtNotNullFormattedStringDate = "PDatumDtNotNullFormattedStringDate";
    public const string CPDatumDtNull = "PDatumDtNull";
    public const string CPDatumDtNullFormattedStringDate = "PDatumDtNullFormattedStringDate";
    public const string CPFirstFileFullName = "PFirstFileFullName";
    public const string CPFirstFileNoGo = "PFirstFileNoGo";
    /// <summary>
    /// The last two names carry no length limit and no companion names.
    /// </summary>
    public const string CPObjektNotNull = "PObjektNotNull";
    public const string CPObjektObjNull = "PObjektObjNull";
}   /// eof norrolixrow base
} /// eof namespace
