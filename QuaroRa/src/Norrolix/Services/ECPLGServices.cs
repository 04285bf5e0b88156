/*
 * Exposes a static gateway to an IECPLGServices implementation held by a ServicesHelper that is
 * created on first use. The connection flags read through to that helper. DoAction forwards its
 * arguments only while PConnectedToDB is true; otherwise it logs an error and returns false.
 * Unlike its sibling gateways, DoAction gives every argument after the third a default value.
 */
using System.Security.Permissions;
using Ch.QuaroRa;
using System.Security.Principal;

namespace Ch.Norrolix.Services
{
    public class ECPLGServices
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
            set
            {
                PHelper.PConnectedToDB = value;
            }
        }

        public static ServicesHelper PHelper
        {
            get
            {
                if (helper == null)
                {
                    // The helper is built on the first read and reused afterwards. Every other
                    // member reaches the service through this property.
                    helper = new ServicesHelper(typeof(ECPLGServices), "ECPLGServices", "ECasePLGDll", "Ch.Norrolix.ECase.ProzessLog.ECPLGServiceInterface", false, true);
                }
                return helper;
            }
        }


        private static IECPLGServices PService
        {
            get
            {
                // The cast via object throws InvalidCastException at run time if the helper's
                // service object does not implement IECPLGServices.
                return (IECPLGServices)(object)PHelper.PService;
            }
        }


        /// <summary>
        /// Callers may pass only function, object id and step id. The other integers default to 0
        /// and the strings to "", and all eleven are forwarded in this same positional order.
        /// </summary>
        public static bool DoAction(
                int iFunktion,
                int iObjID,
                int iProzessSchrittID,
                int iBereichID = 0,
                int iBelegungID = 0,
                int iInt5 = 0,
                string sDatum = "",
                string sString2 = "",
                string sString3 = "",
                string sString4 = "",
                string sString5 = "")
        {
            // Only the DB flag decides whether the call is forwarded; PConnected is not checked.
            if (PConnectedToDB)
            {
                return PService.DoAction(
                        iFunktion,
                        iObjID,
                        iProzessSchrittID,
                        iBereichID,
                        iBelegungID,
                        iInt5,
                        sDatum,
                        sString2,
                        sString3,
                        sString4,
                        sString5);
            }
            else
            {
                LoggerIG.Error(typeof(ECPLGServices), "Die DLL 'ECasePLG.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
                return false;
            }
        }

        private static ServicesHelper helper = null;
    }
}
