/*
 * Forwards two operations on detail records tied to a document object ID to an optional service,
 * reached through a ServicesHelper built on first access.
 */
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    public class IAServices
    {
        public static bool PConnected
        {
            get
            {
                return PHelper.PConnected;
            }
        }

        private static ServicesHelper helper = null;

        public static ServicesHelper PHelper
        {
            get
            {
                if (helper == null)
                {
                    helper = new ServicesHelper(typeof(IAServices), "IAServices", "IAdll",
                                                "Ch.Norrolix.NorrolixIA.Common.IAServiceInterface", false, true);
                }
                return helper;
            }
        }

        private static IIAServices PService
        {
            get
            {
                return (IIAServices)PHelper.PService;
            }
        }

        /// <summary>
        /// Returns false without a connection, so a caller cannot tell a missing detail from an
        /// unavailable service.
        /// </summary>
        public static bool IADetailForECaseDokExists(int pEcaseDokObjID)
        {
            if (PConnected)
                return PService.IADetailForECaseDokExists(pEcaseDokObjID);
            else
                return false;
        }

        /// <summary>
        /// bCheckFMDok defaults to true and is passed on unchanged; without a connection nothing is
        /// deleted and false is returned.
        /// </summary>
        public static bool DeleteIADetailForECaseDok(int pEcaseDokObjID, bool bCheckFMDok = true)
        {
            if (PConnected)
                return PService.DeleteIADetailForECaseDok(pEcaseDokObjID, bCheckFMDok);
            else
                return false;
        }
    }
}
