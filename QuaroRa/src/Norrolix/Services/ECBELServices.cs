/*
 * Exposes a static gateway to an IECBELServices implementation held by a ServicesHelper that is
 * created on first use. The connection flags read through to that helper. PService casts the
 * helper's service object to the interface. DoAction forwards its eleven arguments unchanged, but
 * only while PConnectedToDB is true; otherwise it logs an error and returns false.
 */
using System.Security.Permissions;
using Ch.QuaroRa;
using System.Security.Principal;

namespace Ch.Norrolix.Services
{
    public class ECBELServices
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

        /// <summary>
        /// The helper is built on the first read and kept in the static helper field. Every other
        /// member reaches the service through this property.
        /// </summary>
        public static ServicesHelper PHelper
        {
            get
            {
                if (helper == null)
                {
                    helper = new ServicesHelper(typeof(ECBELServices), "ECBELServices", "ECaseBELdll", "Ch.Norrolix.ECase.Belegung.ECBELServiceInterface", false, true);
                }
                return helper;
            }
        }


        /// <summary>
        /// The cast via object compiles for any return type of PHelper.PService. At run time it
        /// throws InvalidCastException if that object does not implement IECBELServices.
        /// </summary>
        private static IECBELServices PService
        {
            get
            {
                return (IECBELServices)(object)PHelper.PService;
            }
        }


        public static bool DoAction(int iFunktion,
        int iInt1, int iInt2,
        int iInt3, int iInt4,
        int iInt5,
        string sString1,
        string sString2,
        string sString3,
        string sString4,
        string sString5)
        {
            // PConnected is not checked here. Only the DB flag, which callers can also change
            // through the setter above, decides whether the call is forwarded or ends with false.
            if (PConnectedToDB)
            {
                return PService.DoAction(iFunktion,
                        iInt1, iInt2,
                        iInt3, iInt4,
                        iInt5,
                        sString1,
                        sString2,
                        sString3,
                        sString4,
                        sString5);
            }
            else
            {
                LoggerIG.Error(typeof(ECBELServices), "Die DLL 'ECaseBEL.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
                return false;
            }
        }

        private static ServicesHelper helper = null;
    }
}
