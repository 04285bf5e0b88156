/*
 * Forwards calls to an RP service object that it reaches through a ServicesHelper created on first
 * use and kept in a static field. Each public method checks PConnected and forwards to the
 * helper's service, cast to IRPServices. When not connected, a method does nothing, returns the
 * start info passed in, or returns null.
 */
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	public class RPServices
	{
		private static ServicesHelper helper = null;

        public static bool PConnected
        {
            get { return RPServices.PHelper.PConnected; }
        }

        public static ServicesHelper PHelper
        {
            get
            {
                // Created on the first read and reused afterwards. Unlike PDServices, this class
                // has no way to reset it.
                if(helper==null)
                {
					helper = new ServicesHelper(typeof(RPServices), "RPServices", "RPdll", "Ch.Norrolix.OpenEyeRP.Common.RPServiceInterface", false, true);
                }
                return RPServices.helper;
            }
        }

        private static IRPServices PService
        {
            get { return (IRPServices)RPServices.PHelper.PService; }
        }

        /// <summary>
        /// Reports für ReportInformix generieren
        /// </summary>
        public static void ReportTypEintraegeNeu()
        {
            // Does nothing when not connected.
            if (PConnected)
            {
                RPServices.PService.ReportTypEintraegeNeu();
            }
        }

        public static UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface)
        {
            if (PConnected)
            {
                return PService.StartUseCase(pUseCaseStartInfo, pDataInterface);
            }
            return pUseCaseStartInfo;
        }

        /// <summary>
        /// Returns null when not connected, so callers must check the result before reading the
        /// set.
        /// </summary>
        public static IRPReportObjTypSet ReportObjTypQueryByObjTypSubObjTyp(int pObjTypID, int pSubObjTypID)
        {
            if (PConnected)
            {
                return PService.ReportObjTypQueryByObjTypSubObjTyp(pObjTypID, pSubObjTypID);
            }
            else
            {
                return null;
            }
        }
    }
}
