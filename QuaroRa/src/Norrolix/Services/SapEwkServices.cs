/*
 * Passes one call, made up of an action code, an external client number and two untyped objects,
 * to an optional service reached through a ServicesHelper built on first use. It returns the
 * service's string when connected.
 */
using System;

using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    public class SapEwkServices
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
                    helper = new ServicesHelper(typeof(SapEwkServices), "SapEwkServices", "SapEwkDll",
                                                "Ch.Norrolix.SapEwk.SapEwkServiceInterface", false, true);
                }
                return helper;
            }
        }

        private static ISapEwkServices PService
        {
            get
            {
                return (ISapEwkServices)PHelper.PService;
            }
        }

        /// <summary>
        /// Returns an empty string without a connection, the same value as an empty service answer;
        /// pFallaufnahme and pFallende are forwarded as plain objects without checks.
        /// </summary>
        public static String SapCallSetSozialHelp(int pAction,String pKlientNrExt, Object pFallaufnahme, Object pFallende)
        {
            if (PConnected)
            {
                return PService.SapCallSetSozialHelp(pAction, pKlientNrExt, pFallaufnahme, pFallende);
            }
            return "";
        }
    }
}
