/*
 * Combines the generic DoAction entry point with document calls keyed by pDocID, caption
 * customisation through IICCaption, and the SyncPartnerdaten and SyncAdressdaten calls.
 */
namespace Ch.Norrolix.Services {
    public interface IECSSServices : IServicesInterface {
        bool DoAction(int iFunktion, int iInt1, int iInt2, int iInt3, int iInt4, int iInt5, string sString1, string sString2, string sString3, string sString4, string sString5);
        string SetCustomCaption(IICCaption pCaption, string pText);
        bool UpdateDokumentInDB(int pDocID, string pFilepath);
        bool DokBinExists(int pDocID);
        /// <summary>
        /// pZielPfad defaults to null. The method returns a string.
        /// </summary>
        string LoadDokumentFromDB(int pDocID, string pZielPfad = null);
        bool SyncPartnerdaten(int pKlientID);
        bool SyncAdressdaten(int pAdrObjD);
    }
}
