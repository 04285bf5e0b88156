/*
 * Forwards calls to a PD service object that it reaches through a ServicesHelper created on first
 * use and kept in a static field. Most public methods check PConnected, cast the helper's service
 * to IPDServices and pass their arguments on; when not connected they return a fallback. The
 * fallback differs by method: an empty array or list, "", false, null, the start info passed in,
 * or an object from IPDServiceCreator. Reconnect drops the helper so that the next access builds a
 * new one. A few methods add logic of their own: GetMitarbeiterInfo(int) builds its UserInfo
 * locally, GetPartner(int) supplies a mandant ID of -1, and SynchronizeObjTyps runs only for
 * mandant 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
    public class PDServices
    {
        /// <summary>
        /// Null at start and after Reconnect. Otherwise it holds the single helper that every call
        /// in this class goes through.
        /// </summary>
        private static ServicesHelper helper = null;

        /// <summary>
        /// Asks the helper every time. Right after Reconnect, this read is what creates the new
        /// helper.
        /// </summary>
        public static bool PConnected
        {
            get { return PDServices.PHelper.PConnected; }
        }

        /// <summary>
        /// Clearing the field forces PHelper to construct a fresh ServicesHelper. Reading
        /// PConnected then triggers that construction at once and returns its connection state.
        /// </summary>
        public static bool Reconnect()
        {
            helper = null;
            return PDServices.PConnected;
        }

        public static ServicesHelper PHelper
        {
            get
            {
                // The first read, and the first read after Reconnect, builds the helper with the
                // PD type, names and interface name. Reads in between return the same instance.
                if(helper==null)
                {
                    helper = new ServicesHelper(typeof(PDServices), "PDServices", "PDdll", "Ch.Norrolix.OpenEyePD.Common.PDServiceInterface", false, true);
                }
                return PDServices.helper;
            }
        }

        /// <summary>
        /// A null service object yields null from the cast, and an object of another type throws
        /// InvalidCastException. Callers read this only after PConnected is true.
        /// </summary>
        private static IPDServices PService
        {
            get { return (IPDServices)PDServices.PHelper.PService; }
        }

        public static UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface)
        {
            if(PConnected)
            {
                return PDServices.PService.StartUseCase(pUseCaseStartInfo, pDataInterface);
            }
            return pUseCaseStartInfo;
        }

        /// <summary>
        /// Returns false when not connected, and pUserInfo is then left untouched.
        /// </summary>
        public static bool FillPartnerInfo(UserInfo pUserInfo)
        {
            if(PConnected)
            {
				return PDServices.PService.FillPartnerInfo(pUserInfo);
            }
            return false;
        }

        public static bool FillMitarbeiterInfo(UserInfo pUserInfo)
        {
            if(PConnected)
            {
                return PDServices.PService.FillMitarbeiterInfo(pUserInfo);
            }
            return false;
        }

        /// <summary>
        /// Builds a UserInfo that carries only the given PBenutzerID and hands it to the UserInfo
        /// overload.
        /// </summary>
        public static UserInfo GetMitarbeiterInfo(int pBenutzerID)
        {
            UserInfo lUserInfo = new UserInfo();
            lUserInfo.PBenutzerID = pBenutzerID;
            // The overload's return value is ignored. The result is whatever was set on lUserInfo,
            // which is just the ID when not connected.
            GetMitarbeiterInfo(lUserInfo);
            return lUserInfo;
        }

        /// <summary>
        /// Returns null when not connected, while the int overload above still returns a UserInfo
        /// with only its ID set.
        /// </summary>
        public static UserInfo GetMitarbeiterInfo(UserInfo pUserInfo)
        {
            if(PConnected)
            {
                return PDServices.PService.GetMitarbeiterInfo(pUserInfo);
            }
            return null;
        }

        /// <summary>
        /// The UserInfo[] getters fall back to an empty array, so callers can iterate without a
        /// null check.
        /// </summary>
        public static UserInfo[] GetMitarbeiterInfos()
        {
            if (PConnected)
            {
                return PDServices.PService.GetMitarbeiterInfos();
            }
            return new UserInfo[0];
        }

        public static UserInfo[] GetMitarbeiterInfosForGruppe(IALMaGruppe pGruppe)
        {
            if(PConnected)
            {
                return PDServices.PService.GetMitarbeiterInfosForGruppe(pGruppe);
            }
            return new UserInfo[0];
        }

        public static UserInfo[] GetMitarbeiterInfosForGrpMandMod(int pMaGrpNr, int pMandant, int pModul)
        {
            if (PConnected)
            {
                return PDServices.PService.GetMitarbeiterInfosForGrpMandMod(pMaGrpNr, pMandant, pModul);
            }
            return new UserInfo[0];
        }

        /// <summary>
        /// Returns "" when not connected, which callers cannot tell apart from an empty
        /// description.
        /// </summary>
        public static string GetObjektTabelleBez(IGKeyBase pKey)
        {
            if(PConnected)
            {
                return PDServices.PService.GetObjektTabelleBez(pKey);
            }
            return "";
        }

        /// <summary>
        /// Returns an empty IGKeyBase array when not connected.
        /// </summary>
        public static IGKeyBase[] GetForObjektTabelleBez(int pMandant, int pModul, string pBezeichnung)
        {
            if(PConnected)
            {
                return PDServices.PService.GetForObjektTabelleBez(pMandant, pModul, pBezeichnung);
            }
            return new IGKeyBase[0];
        }

        public static IPDDokTyp[] GetAllDokumentTypen()
        {
            if(PConnected)
            {
                return PDServices.PService.GetAllDokumentTypen();
            }
            return new IPDDokTyp[0];
        }

        public static IPDDokTyp GetDokumentTyp(int pDocTyp)
        {
            if (PConnected)
            {
                return PDServices.PService.GetDokumentTyp(pDocTyp);
            }
            return null;
        }

        public static IPDDokTyp[] GetDokumentTypen()
        {
            if(PConnected)
            {
                return PDServices.PService.GetDokumentTypen();
            }
            return new IPDDokTyp[0];
        }

        public static IPDDokTyp[] GetDokumentTypen(int pMandant, int pModul)
        {
            if (PConnected)
            {
                return PDServices.PService.GetDokumentTypen(pMandant, pModul);
            }
            return new IPDDokTyp[0];
        }

        public static IPDDokTyp[] GetDokumentTypen(int pMandant, int pModul, int pObjTyp)
        {
            if (PConnected)
            {
                return PDServices.PService.GetDokumentTypen(pMandant, pModul, pObjTyp);
            }
            return new IPDDokTyp[0];
        }

        /// <summary>
        /// The list overload falls back to an empty list, while the single-layout overload below
        /// falls back to null.
        /// </summary>
        public static List<IPDDokLayout> GetDokLayoutForDokTyp(int pDocTyp)
        {
            if(PConnected)
            {
                return PDServices.PService.GetDokLayoutForDokTyp(pDocTyp);
            }
            return new List<IPDDokLayout>();
        }

        public static IPDDokLayout GetDokLayoutForDokTyp(int pDocTyp, int pSprache)
        {
            if(PConnected)
            {
                return PDServices.PService.GetDokLayoutForDokTyp(pDocTyp, pSprache);
            }
            return null;
        }

        public static IPDDokumente GetDokument(PDKeyVersion pKey)
        {
            if(PConnected)
            {
                return PDServices.PService.GetDokument(pKey);
            }
            return null;
        }

        public static IPDDokumente[] GetDokumente(PDKeyVersion pKey)
        {
            if(PConnected)
            {
                return PDServices.PService.GetDokumente(pKey);
            }
            return new IPDDokumente[0];
        }

        public static IPDDokumente[] GetDokumente(PDKeyVersion pKey, int pObjTyp, int pObjNummer, int pObjZustNr)
        {
            if(PConnected)
            {
                return PDServices.PService.GetDokumente(pKey, pObjTyp, pObjNummer, pObjZustNr);
            }
            return new IPDDokumente[0];
        }

        /// <summary>
        /// Returns "" when not connected. The document object is passed to the service unchanged.
        /// </summary>
        public static string SaveDokument(IPDDokumente pDok)
        {
            if(PConnected)
            {
                return PDServices.PService.SaveDokument(pDok);
            }
            return "";
        }

        public static IGKeyBase[] SearchDossierTraeger(String pTraegerNameVorname)
        {
            if(PConnected)
            {
                return PDServices.PService.SearchDossierTraeger(pTraegerNameVorname);
            }
            return new IGKeyBase[0];
        }

        /// <summary>
        /// Runs only for mandant 1 and only when connected; for every other mandant the call does
        /// nothing.
        /// </summary>
        public static void SynchronizeObjTyps()
        {
            // @@ -> Don't modify this!!
            if (LoginUser.PUserInfo.PMandant == 1)
            {
                if(PConnected)
                {
                    PDServices.PService.SynchronizeObjTyps();
                    // Runs only after SynchronizeObjTyps has returned; if the synchronize throws,
                    // this list in ALServices is not cleared.
                    ALServices.ClearSubObjectTypList();
                }
            }
        }

        /// <summary>
        /// Gibt eine Instanz des SearchAndCreateVerweisControl zurück. Bitte daran denken wenn fertig,
        /// diese Objekt zu disposen. Gibt selbst wenn es nicht möglich ist, eine Instanz nicht null zurück.
        /// Es gibt n fall, dass es nicht je nur allein konstruiert werden kann, ein Dummy, dass nur "Nicht verfügbar" ausgeben wird.
        /// </summary>
        /// <returns>SearchAndCreateVerweisControl</returns>
        public static TSServices.ISearchAndCreateVerweis GetISearchAndCreateVerweisControl()
        {
            // When not connected this returns null, so callers need a null check in that case
            // before using or disposing the control.
            if(PConnected)
            {
                return PService.GetISearchAndCreateVerweisControl();
            }
            return null;
        }

        public static IPDPartner GetPartnerInfo(IGKeyBase pIGKeyBase, bool pWithVirtualColumns)
        {
            if(PConnected)
            {
                return PDServices.PService.GetPartnerInfo(pIGKeyBase,pWithVirtualColumns);
            }
            return null;
        }

        /// <summary>
        /// Unlike the document-type getters, the IPDObjTyp and IPDPaTyp array getters here return
        /// null when not connected, not an empty array.
        /// </summary>
        public static IPDObjTyp[] GetDossierTypen(int pMandant)
        {
            if(PConnected)
            {
                return PDServices.PService.GetDossierTypen(pMandant);
            }
            return null;
        }

        public static IPDObjTyp GetDossierTyp(int pMandant, int pDossierTyp)
        {
            if(PConnected)
            {
                return PDServices.PService.GetDossierTyp(pMandant, pDossierTyp);
            }
            return null;
        }

		public static IPDObjTyp[] GetObjektAlgTypen(int pMandant)
		{
			if(PConnected)
			{
                return PDServices.PService.GetObjektAlgTypen(pMandant);
			}
			return null;
		}

		public static IPDObjTyp GetObjektAlgTyp(int pObjTypNr, int pMandant)
		{
            if(PConnected)
            {
                return PDServices.PService.GetObjektAlgTyp(pObjTypNr, pMandant);
            }
            return null;
		}

        public static IPDPaTyp[] GetPartnerTypen(int pMandant, int pModul)
        {
            if(PConnected)
            {
                return PDServices.PService.GetPartnerTypen(pMandant, pModul);
            }
            return null;
        }

        /// <summary>
        /// Returns false when not connected. The number, initials and mandant are forwarded
        /// unchanged.
        /// </summary>
        public static bool CheckInitialen(int pPaNummer, string pInitialen, int pMandant)
        {
            if (PConnected)
            {
                return PDServices.PService.CheckInitialen(pPaNummer, pInitialen, pMandant);
            }
            return false;
        }

        //Getter für Benamsung der "Fremdnummer 1-10"-Felder" (aus Tabelle 03,40-49)
        public static string GetFremdNrLabel(int pIndex)
        {
            // Returns "" when not connected, so any label built from it is empty text.
            if (PConnected)
            {
                return PDServices.PService.GetFremdNrLabel(pIndex);
            }
            return "";
        }

        /// <summary>
        /// The IPDPartner and IPDObjektTabelle array getters return null when not connected.
        /// </summary>
        public static IPDPartner[] GetPDPartnerGetAll(bool pWithVirtualColumns)
        {
            if(PConnected)
            {
                return PDServices.PService.GetPDPartnerGetAll(pWithVirtualColumns);
            }
            return null;
        }

        public static IPDPartner[] GetPDPartnerGetByPaTyp(int pPaTyp, int pMandant, bool pWithVirtualColumns)
        {
            if(PConnected)
            {
                return PDServices.PService.GetPDPartnerGetByPaTyp(pPaTyp,pMandant,pWithVirtualColumns);
            }
            return null;
        }

        public static IPDObjektTabelle[] GetPDObjektTabelleGetAll(bool pWithVirtualColumns)
        {
            if(PConnected)
            {
                return PDServices.PService.GetPDObjektTabelleGetAll(pWithVirtualColumns);
            }
            return null;
        }

        public static IPDObjektTabelle[] GetPDObjektTabelleGetByObjTypNr(int pObjTypNr, int pMandant, int pModul)
        {
            if(PConnected)
            {
                return PDServices.PService.GetPDObjektTabelleGetByObjTypNr(pObjTypNr, pMandant, pModul);
            }
            return null;
        }

        /// <summary>
        /// pUserInfo is passed on as given. The fallback is an empty array.
        /// </summary>
        public static IPDObjTypTabEintr[] GetObjTypTabEintr(int pObjTypNr, int pTabVerzNr, UserInfo pUserInfo)
        {
            if(PConnected)
            {
                return PDServices.PService.GetObjTypTabEintr(pObjTypNr, pTabVerzNr, pUserInfo);
            }
            return new IPDObjTypTabEintr[0];
        }

        public static IPDBfsFrkataloge[] GetBfsFrkatalogeByTabVerzNr(int pTabVerzNr, UserInfo pUserInfo)
        {
            if (PConnected)
            {
                return PDServices.PService.GetBfsFrkatalogeByTabVerzNr(pTabVerzNr, pUserInfo);
            }
            return new IPDBfsFrkataloge[0];
        }

        public static IPDBfsFelder GetBfsFeld(int pBfsFeldNr, int pMandant, int pModul)
        {
            if (PConnected)
            {
                IPDBfsFelder lBfsFelder = PDServices.PService.GetBfsFeld(pBfsFeldNr, pMandant, pModul);
                // This test does not change the result. A null from the service and the
                // not-connected case both end at the final return null.
                if (lBfsFelder != null)
                {
                    return lBfsFelder;
                }
            }
            return null;
        }

        public static void UpdatePaTypModulWithControlTyp()
        {
            if(PConnected)
            {
                PDServices.PService.UpdatePaTypModulWithControlTyp();
            }
        }

        /// <summary>
        /// When not connected, returns the object made by IPDServiceCreator.CreateIPDPartner
        /// instead of the service result.
        /// </summary>
        public static IPDPartner GetPaMandantDruck()
        {
            if (PConnected)
            {
                return PDServices.PService.GetPaMandantDruck();
            }
            return IPDServiceCreator.CreateIPDPartner();
        }

        public static IPDPartner GetPartner(int pPaNummer)
        {
            // Forwards to the two-argument overload with -1 as the mandant ID.
            return PDServices.GetPartner(-1, pPaNummer);
        }

        public static IPDPartner GetPartner(int pMandantID, int pPaNummer)
        {
            if (PConnected)
            {
                // When not connected, falls back to IPDServiceCreator.CreateIPDPartner, like
                // GetPaMandantDruck.
                return PDServices.PService.GetPartner(pMandantID, pPaNummer);
            }
            return IPDServiceCreator.CreateIPDPartner();
        }

        /// <summary>
        /// Returns an empty list when not connected.
        /// </summary>
        public static List<string> CheckStaatVerwendet(int pStaatcd)
        {
            if (PConnected)
            {
                return PDServices.PService.CheckStaatVerwendet(pStaatcd);
            }
            return new List<string>();
        }

        public static IPDAdrNachwei GetAdrNachweis(int pObjNummer, int pObjTypNr)
        {
            if(PConnected)
            {
                return PDServices.PService.GetAdrNachweis(pObjNummer,pObjTypNr);
            }
            return null;
        }

        /// <summary>
        /// Does nothing when not connected.
        /// </summary>
        public static void CheckStrassen(bool pCheckAll)
        {
            if(PConnected)
            {
                PDServices.PService.CheckStrassen(pCheckAll);
            }
        }

        public static bool VersVertragInNeustesDossier(int pMandant, int pModul)
        {
            if (PConnected)
            {
                return PDServices.PService.VersVertragInNeustesDossier(pMandant, pModul);
            }
            return false;
        }

        /// <summary>
        /// Gibt ein Liste der verfügbaren Sprachen zurück
        /// </summary>
        /// <param name="pUserInfo">UserInfo mit allen nötigen Angaben for das WebService-Aufruf</param>
        /// <returns>Liste der SpracheInfo</returns>
        public static List<SpracheInfo> GetSpracheInfos(UserInfo pUserInfo)
        {
            // The fallback is an empty list, so callers can bind or iterate the result directly.
            if (PConnected)
            {
                return PDServices.PService.GetSpracheInfos(pUserInfo);
            }
            return new List<SpracheInfo>();
        }

        /// <summary>
        /// Gibt ein Liste der zur Verfügung stehenden Mandanten zurück, für die Benutzer eingetragen sind.
        /// </summary>
        /// <param name="pUserInfo">UserInfo mit allen nötigen Angaben for das WebService-Aufruf</param>
        /// <returns>Liste der MandantInfo</returns>
        public static List<MandantInfo> GetMandantInfosForUser(UserInfo pUserInfo)
        {
            // Returns an empty list when not connected.
            if (PConnected)
            {
                return PDServices.PService.GetMandantInfosForUser(pUserInfo);
            }
            return new List<MandantInfo>();
        }

        public static IPDMitarbeiter GetMitarbeiter(int pMitarbeiterId, int pMandantId)
        {
            if (PConnected)
            {
                return PDServices.PService.GetMitarbeiter(pMitarbeiterId, pMandantId);
            }
            return null;
        }

        /// <summary>
        /// When not connected, returns the object from IPDServiceCreator.CreateIPDMitarbeiterSet
        /// instead of null.
        /// </summary>
        public static IPDMitarbeiterSet GetMitarbeiter(string pLoginName)
        {
            if (PConnected)
            {
                return PDServices.PService.GetMitarbeiter(pLoginName);
            }
            return IPDServiceCreator.CreateIPDMitarbeiterSet();
        }

        /// <summary>
        /// Returns an empty array when not connected. The mandant and the pOnlyAktiv flag are
        /// forwarded unchanged.
        /// </summary>
        public static UserInfo[] GetMitarbeiterInfos(int pMandant, bool pOnlyAktiv)
        {
            if (PConnected)
            {
                return PDServices.PService.GetMitarbeiterInfos(pMandant, pOnlyAktiv);
            }
            return new UserInfo[0];
        }

        /// <summary>
        /// Does nothing when not connected; the service is only asked to write to the log when the
        /// connection is up.
        /// </summary>
        public static void ListDossierTypenToLog()
        {
            if (PConnected)
            {
                PDServices.PService.ListDossierTypenToLog();
            }
        }

        public static void ListDossierTypenDokTypenToLog()
        {
            if (PConnected)
            {
                PDServices.PService.ListDossierTypenDokTypenToLog();
            }
        }

        /// <summary>
        /// Returns an empty list when not connected.
        /// </summary>
        public static List<IPDPaTypDoTyp> GetStrukturDossierTypen(int pMandant, int pModul)
        {
            if (PConnected)
            {
                return PDServices.PService.GetStrukturDossierTypen(pMandant, pModul);
            }
            return new List<IPDPaTypDoTyp>();
        }

        /// <summary>
        /// Does nothing when not connected, so the DataSet stays as passed in.
        /// </summary>
        public static void PrepareVerweisCache(Type pType, DataSet pDataSet, string pRowPrefix)
        {
            if (PConnected)
            {
                PDServices.PService.PrepareVerweisCache(pType, pDataSet, pRowPrefix);
            }
        }

        //Triboni PBSI.Microfix
        public static bool SaveDocumentFromTriboni(FileInfo pDokument, string pFremdNr4, string pDokTypTriboni, string pScanDateTime)
        {
            if (PConnected)
            {
                // Returns false when not connected. The file and the three strings, including the
                // scan time kept as a string, are forwarded unchanged.
                return PDServices.PService.SaveDocumentFromTriboni(pDokument, pFremdNr4, pDokTypTriboni, pScanDateTime);
            }
            return false;
        }

        /// <summary>
        /// Passes the caller's DataBaseHandler through. Returns false when not connected.
        /// </summary>
        public static bool InsertAsBhAnpassungByAsBhSperre(DataBaseHandler pHandler)
        {
            if (PConnected)
            {
                return PDServices.PService.InsertAsBhAnpassungByAsBhSperre(pHandler);
            }
            return false;
        }

        public static bool SaveKlibNetXmlInTutoris(FileInfo pFileInfo)
        {
            if (PConnected)
            {
                // Returns false when not connected.
                return PDServices.PService.SaveKlibNetXmlInTutoris(pFileInfo);
            }
            return false;
        }

        public static bool CreateTransferDatenECase(DataBaseHandler pHandler, int pPaNummer, int pMandant, int pModul)
        {
            // Returns false when not connected. The handler, partner number, mandant and module
            // are forwarded unchanged.
            if (PConnected)
            {
                return PDServices.PService.CreateTransferDatenECase(pHandler, pPaNummer, pMandant, pModul);
            }
            return false;
        }
    }
}
