/*
 * Names the FDThema table and its properties as constants, with a MaxLength beside each name that
 * has a size limit. The names that start with PFK combine an entity name with _PText, and two of
 * them carry a 1000 limit.
 */
using System.Data.OleDb;

using Ch.QuaroRa;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
public class IFDThemaInfoServBase
{
    public const string CTableName = "FDThema";
    public const string CPRowID = "PRowID";
    public const string CPThemaIDKey = "PThemaIDKey";
    public const string CPDienstID = "PDienstID";
    public const string CPTextID = "PTextID";
    /// <summary>
    /// 36 is the length of a GUID written with hyphens, the same limit as CPHelpTextID and
    /// CPReleaseGuid.
    /// </summary>
    public const int CPTextIDMaxLength = 36;
    public const string CPImageName = "PImageName";
    public const int CPImageNameMaxLength = 50;
    public const string CPBackColorString = "PBackColorString";
    public const int CPBackColorStringMaxLength = 50;
    /// <summary>
    /// PPrio has no length limit, and neither do the date, user and image names after
    /// CPReleaseGuid.
    /// </summary>
    public const string CPPrio = "PPrio";
    public const string CPTextMarke = "PTextMarke";
    public const int CPTextMarkeMaxLength = 100;
    public const string CPHelpTextID = "PHelpTextID";
    public const int CPHelpTextIDMaxLength = 36;
    public const string CPReleaseGuid = "PReleaseGuid";
    public const int CPReleaseGuidMaxLength = 36;
    public const string CPCDate = "PCDate";
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    public const string CPCUser = "PCUser";
    public const string CPCUserNameVorname = "PCUserNameVorname";
    public const string CPMDate = "PMDate";
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    public const string CPMUser = "PMUser";
    public const string CPMUserNameVorname = "PMUserNameVorname";
    public const string CPBackColor = "PBackColor";
    public const string CPBackColorImage = "PBackColorImage";
    public const string CPImage = "PImage";
    public const string CPStatus = "PStatus";
    public const string CPText = "PText";
    public const string CPTextMitDienst = "PTextMitDienst";
    public const string CPFKFDDienstForFDThema_PText = "PFKFDDienstForFDThema_PText";
    public const string CPFKFDHelpTextForFDThema_PText = "PFKFDHelpTextForFDThema_PText";
    /// <summary>
    /// The help text and text references share a 1000 limit, while the Dienst reference and
    /// CPFKSprache have none.
    /// </summary>
    public const int CPFKFDHelpTextForFDThema_PTextMaxLength = 1000;
    public const string CPFKFDTextForFDThema_PText = "PFKFDTextForFDThema_PText";
    public const int CPFKFDTextForFDThema_PTextMaxLength = 1000;
    public const string CPFKSprache = "PFKSprache";
}   /// eof norrolixrow base
} /// eof namespace
