/*
 * Describes a collection of themes meant for a Janus GridEX. Besides the count, it exposes a
 * GridEXColumn for almost every IFDThemaBase property, so code can reach a column through a typed
 * property. The two formatted date strings have no column.
 */
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IFDThemaSetBase : IServiceInfoSet
    {
        int PCount { get; }
        GridEXColumn PColPRowID { get; }
        GridEXColumn PColPThemaIDKey { get; }
        GridEXColumn PColPDienstID { get; }
        GridEXColumn PColPTextID { get; }
        GridEXColumn PColPImageName { get; }
        GridEXColumn PColPBackColorString { get; }
        GridEXColumn PColPPrio { get; }
        GridEXColumn PColPTextMarke { get; }
        GridEXColumn PColPHelpTextID { get; }
        GridEXColumn PColPReleaseGuid { get; }
        GridEXColumn PColPCDate { get; }
        GridEXColumn PColPCUser { get; }
        GridEXColumn PColPMDate { get; }
        GridEXColumn PColPMUser { get; }
        GridEXColumn PColPCUserNameVorname { get; }
        GridEXColumn PColPMUserNameVorname { get; }
        GridEXColumn PColPBackColor { get; }
        GridEXColumn PColPBackColorImage { get; }
        GridEXColumn PColPImage { get; }
        GridEXColumn PColPStatus { get; }
        GridEXColumn PColPText { get; }
        GridEXColumn PColPTextMitDienst { get; }
        GridEXColumn PColPFKFDDienstForFDThema_PText { get; }
        GridEXColumn PColPFKFDHelpTextForFDThema_PText { get; }
        GridEXColumn PColPFKFDTextForFDThema_PText { get; }

    }
}
