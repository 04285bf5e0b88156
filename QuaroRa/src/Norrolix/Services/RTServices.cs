/*
 * Static gateway to a run-test service loaded through a lazily created ServicesHelper; RunTest
 * calls the service only while connected and otherwise returns false.
 */
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
    public class RTServices
    {
        private static ServicesHelper helper = null;
        public static bool PConnected
        {
            // Reading this creates the helper on first use.
            get { return PHelper.PConnected; }
        }

        public static ServicesHelper PHelper
        {
            get
            {
                if (helper == null)
                {
                    helper = new ServicesHelper(typeof(RTServices), "RTServices", "RunTestdll", "Ch.WelroRio.RunTest.RTServiceInterface", true, false);
                }
                return helper;
            }
        }
        /// <summary>
        /// Casts the helper's service to IRTServices on every access.
        /// </summary>
        private static IRTServices PService { get { return (IRTServices)PHelper.PService; } }

        public static bool RunTest()
        {
            if (PConnected)
            {
                return PService.RunTest();
            }
            else return false;
        }
    }
}
