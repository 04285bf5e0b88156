/*
 * Names the ICCaption table and its properties as constants, with MaxLength values for the text
 * and key names. The three names ending in Key follow the row ID, and only the first two of them
 * have limits.
 */
using System.Data.OleDb;

using Ch.QuaroRa;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
public class IICCaptionInfoServBase
{
    public const string CTableName = "ICCaption";
    public const string CPRowID = "PRowID";
    public const string CPAppPrefixKey = "PAppPrefixKey";
    /// <summary>
    /// 3 is the smallest limit here, while caption keys allow up to 200.
    /// </summary>
    public const int CPAppPrefixKeyMaxLength = 3;
    public const string CPCaptionKeyKey = "PCaptionKeyKey";
    public const int CPCaptionKeyKeyMaxLength = 200;
    public const string CPSpracheKey = "PSpracheKey";
    public const string CPCaptionText = "PCaptionText";
    /// <summary>
    /// Caption text and customer text share the 3500 limit, the same value used for the caption
    /// texts in DMBuilderTest.
    /// </summary>
    public const int CPCaptionTextMaxLength = 3500;
    public const string CPCustomerText = "PCustomerText";
    public const int CPCustomerTextMaxLength = 3500;
    /// <summary>
    /// AllowCustomEdit has a BooleanValue companion but, unlike the boolean names in
    /// IADokGenDetail, no BooleanText.
    /// </summary>
    public const string CPAllowCustomEdit = "PAllowCustomEdit";
    public const string CPAllowCustomEditBooleanValue = "PAllowCustomEditBooleanValue";
    public const string CPGroupID = "PGroupID";
    public const string CPCUser = "PCUser";
    public const string CPCUserNameVorname = "PCUserNameVorname";
    public const string CPCDate = "PCDate";
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    public const string CPMUser = "PMUser";
    public const string CPMUserNameVorname = "PMUserNameVorname";
    public const string CPMDate = "PMDate";
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    /// <summary>
    /// LastImportDate follows the FormattedStringDate pattern of the C and M dates, and the names
    /// after it carry no limits.
    /// </summary>
    public const string CPLastImportDate = "PLastImportDate";
    public const string CPLastImportDateFormattedStringDate = "PLastImportDateFormattedStringDate";
    public const string CPAufDB = "PAufDB";
    public const string CPCaptionOrCustomerText = "PCaptionOrCustomerText";
    public const string CPHasCustomCaption = "PHasCustomCaption";
    public const string CPHasCustomText = "PHasCustomText";
    public const string CPIsUnusedColumnCaption = "PIsUnusedColumnCaption";
    public const string CPResetToDefault = "PResetToDefault";
    public const string CPSpracheBezKurz = "PSpracheBezKurz";
    public const string CPSpracheBezLang = "PSpracheBezLang";
}   /// eof norrolixrow base
} /// eof namespace
