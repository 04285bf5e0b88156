/*
 * Wraps an optional bus service for Axioma messages behind static methods. Each method first
 * checks PConnected and otherwise returns a neutral result. The ServicesHelper is built on the
 * first read of PHelper and reused by every member, and PService casts its service object to
 * IVRSGBusServices. CheckAxiomaKeys also reads a setting through ALServices.
 */
using System.Collections.Generic;
using System.IO;

using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    public class DALDERIOBusServices
    {
        public static bool PConnected
        {
            get
            {
                return PHelper.PConnected;
            }
        }

        /// <summary>
        /// Stays null until PHelper is first read, then holds that one helper for all later calls.
        /// </summary>
        private static ServicesHelper helper = null;

        public static ServicesHelper PHelper
        {
            get
            {
                if (helper == null)
                {
                    helper = new ServicesHelper(typeof(DALDERIOBusServices), "DALDERIOBusServices", "DALDERIOBusDll",
                                            "Ch.Norrolix.WebServices.DALDERIOBus.DALDERIOBusServiceInterface", false, true);
                }
                return helper;
            }
        }

        private static IVRSGBusServices PService
        {
            get
            {
                return (IVRSGBusServices)PHelper.PService;
            }
        }


        /// <summary>
        /// The folder list is passed by reference so the service can replace it; without a
        /// connection the list is left untouched and a default IGReturnInfo is returned.
        /// </summary>
        public static IGReturnInfo GetAxiomaMessages(ref List<DirectoryInfo> pImportFolders)
        {
            if (PConnected)
                return PService.GetAxiomaMessages(ref pImportFolders);

            return new IGReturnInfo();
        }

        public static void ShowGetMessageForm()
        {
            if (PConnected)
                PService.ShowGetMessageForm();
        }

        public static IGReturnInfo SendAxiomaMessage(int pObjTypNr, int pObjNummer)
        {
            if (PConnected)
                return PService.SendAxiomaMessage(pObjTypNr, pObjNummer);
            else
                return new IGReturnInfo("No available");
        }

        public static bool CanSendAxiomaMessage(int pObjTypNr, int pObjNummer)
        {
            if (PConnected)
                return PService.CanSendAxiomaMessage(pObjTypNr, pObjNummer);
            return false;
        }

        /// <summary>
        /// True only when connected and StringHandler reports the CheckAxiomaFKKeys setting as not
        /// filled or as a true value, so a missing setting counts as enabled; without a connection
        /// it is false whatever the setting holds.
        /// </summary>
        public static bool CheckAxiomaKeys
        {
            get
            {
                if(PConnected)
                {
                    string  wert = ALServices.ALInitGetWertInDatasetFor(
                                                                   IALInitInfoServBase.InitSchluessel.KESAustauschWebService,
                                                                   IALInitInfoServBase.KESAustauschWebService.CheckAxiomaFKKeys.ToString());
                    if(StringHandler.NotIsFilled(wert) || StringHandler.IsTrueValue(wert))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
