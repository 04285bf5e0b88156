/*
 * Exposes a use-case start on an optional service through a ServicesHelper built on first access,
 * with PConnected and PConnectedToDB read from that helper.
 */
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    public class DMServices
    {
        public static bool PConnected
        {
            get
            {
                return PHelper.PConnected;
            }
        }

        public static bool PConnectedToDB
        {
            get
            {
                return PHelper.PConnectedToDB;
            }
        }

        /// <summary>
        /// Built on the first PHelper read and kept for every later call.
        /// </summary>
        private static ServicesHelper helper = null;

        public static ServicesHelper PHelper
        {
            get
            {
                if (helper == null)
                {
                    helper = new ServicesHelper(typeof(IHServices), "DMServices", "DMdll",
                                                "Ch.Norrolix.Demo.Common.DMServiceInterface", false, true);
                }
                return helper;
            }
        }

        private static IDMServices PService
        {
            get
            {
                return (IDMServices)PHelper.PService;
            }
        }

        /// <summary>
        /// When connected, the start info returned by the service replaces the caller's; otherwise
        /// the same instance passed in is handed back unchanged.
        /// </summary>
        public static UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo,
                                                    DataInterface pDataInterface)
        {
            if (PConnected)
                return PService.StartUseCase(pUseCaseStartInfo, pDataInterface);
            return pUseCaseStartInfo;
        }
    }
}
