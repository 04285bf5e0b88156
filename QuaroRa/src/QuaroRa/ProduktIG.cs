/*
 * Builds a product's display name, choosing some texts by the PSprache number of the logged-in
 * user from LoginUser.PUserInfo. Most products have one fixed text, and unlisted ones show their
 * enum member name.
 */
using Ch.Norrolix.Services;

namespace Ch.QuaroRa
{
    public class ProduktIG
    {
        public static string ProduktText(ProduktID pProdukt)
        {
            // The user info is read on every call, but it is only used in the three cases that
            // check PSprache.
            UserInfo oUserInfo = LoginUser.PUserInfo;
            switch (pProdukt)
            {
                case ProduktID.TutorisNET:
                    return "Tutoris";
                case ProduktID.InboxToDossier:
                    // PSprache 1 and 3 each get their own text; any other value gets the last
                    // return.
                    if (oUserInfo.PSprache == 1) return "Dokumente verteilen";
                    if (oUserInfo.PSprache == 3) return "Document -> Dossier";
                    return "Inbox to Dossier";
                case ProduktID.SozialhilfeAbrechnung:
                    if (oUserInfo.PSprache == 1) return "Sozialhilfeabrechnung";
                    // For these products only PSprache 1 gets its own text; every other value
                    // returns the enum name.
                    if (oUserInfo.PSprache == 3) return pProdukt.ToString();
                    return pProdukt.ToString();
                case ProduktID.Steuerbescheinigung:
                    if (oUserInfo.PSprache == 1) return "Steuerbescheinigung";
                    if (oUserInfo.PSprache == 3) return pProdukt.ToString();
                    return pProdukt.ToString();
                // All four eCase variants share one display name.
                case ProduktID.eCasePM:
                case ProduktID.eCaseFM:
                case ProduktID.eCaseAI:
                case ProduktID.ECaseNet:
                    return "eCase";
                case ProduktID.unknown:
                    return "Norrolix";
                // Any product without its own case shows its enum member name.
                default:
                    return pProdukt.ToString();
            }
        }
    }
}
