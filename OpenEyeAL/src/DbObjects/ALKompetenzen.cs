/*
 * Wraps one row of a competence table (who may complete, check or financially approve invoices,
 * and up to which amount) and adds a static cache that answers permission questions.
 * LoadKompetenzen reads all entries for the logged-in user's client and module into listKomp. It
 * indexes them by organisation number and then by partner number, adding a cloned entry for each
 * substitute whose absence period includes today. GetListKompetenzen,
 * HasKompetenzByOrgaNrPaNrStatusCode, GetListStatus, GetIsAbwesend and GetListOrgaByPaNr read from
 * that cache, so LoadKompetenzen must run before them. Instance methods validate and save a
 * position template or a person's competence through ALKompetenzenBO and log failures instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.DBLayer;
using System.Data.SqlClient;
using Culture = System.Globalization.CultureInfo;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region ALKompetenzen 
    /// <summary>
    /// Die Klasse <c>ALKompetenzen </c> bildet die Tabelle <STable />
    /// </summary>
    [Serializable]
    public class ALKompetenzen : ALKompetenzenBase, IALKompetenzen
    {
        /// <summary>
        /// Backs PCheck; it is only read and written through that property and has no other effect
        /// in this class.
        /// </summary>
        private bool check = false;
        /// <summary>
        /// Cached organisation entry for POrgaStrukturNr, refreshed lazily by the POrgaStruktur
        /// getter when the number changes.
        /// </summary>
        private ALOrgaStruktur orgaStruktur = null;
        /// <summary>
        /// Cached partner for PPartnerNr, filled and refreshed by GetPartner; the name, e-mail and
        /// phone getters read it after calling GetPartner.
        /// </summary>
        private IPDPartner partner = null;

        public ALKompetenzen() : base() { }
        /// <summary>
        /// Deserialization constructor; all field restoring is done by the base class.
        /// </summary>
        protected ALKompetenzen(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
        /// <summary>
        /// Hides the base method with 'new' and only forwards to it, so the cache fields above are
        /// not written into the serialized data.
        /// </summary>
        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
         }

        #region IALKompetenzen Members
        public ALOrgaStruktur POrgaStruktur
        {
            get
            {
                // Reloads when a positive number is set and either nothing is cached or the cached
                // entry belongs to another number; with number 0 a previously cached entry is
                // kept.
                if (POrgaStrukturNr > 0 && (orgaStruktur == null || orgaStruktur.POsNrKey != POrgaStrukturNr))
                {
                    orgaStruktur = ALOrgaStrukturBase.GetById(null, POrgaStrukturNr);
                }
                // The getter never returns null: if the lookup finds nothing, an empty
                // ALOrgaStruktur is returned, so callers such as POrgaBezeichnung can read members
                // directly.
                if (orgaStruktur == null) orgaStruktur = new ALOrgaStruktur();
                return orgaStruktur;
            }
            set { orgaStruktur = value; }

        }
        public override string PPaNameVorname
        {
            get
            {
                // GetPartner both refreshes and returns the field, so after a non-null result the
                // field can be read directly.
                if (GetPartner() != null)
                    return partner.PPaNameVorname;
                return "";
            }
        }
        private IPDPartner GetPartner()
        {
            // Loads the partner when none is cached and the number is positive, or when the cached
            // partner's number no longer matches PPartnerNr; with PPartnerNr 0 and nothing cached
            // it returns null.
            if ((partner == null && PPartnerNr > 0) || (partner != null && PPartnerNr != partner.PPaNummerKey))
                partner = PDServices.GetPartner(PPartnerNr);
            return partner;
        }
        public override string PDokumentPoolName
        {
            get
            {
                // Calling the getter fills the orgaStruktur field, which is then read directly.
                if (POrgaStruktur != null)
                    return orgaStruktur.PDokumentPoolName;
                return "";
            }
        }

        public override int PDokumentPoolNr
        {
            get
            {
                if (POrgaStruktur != null)
                    return POrgaStruktur.PDokumentPoolNr;
                return 0;
            }
        }


        public override string POrgaBezeichnung
        {
            get
            {
                // Safe to dereference because the POrgaStruktur getter falls back to an empty
                // object.
                return POrgaStruktur.POsBezCodeText;
            }
        }

        public override string PPfadImportRech
        {
            get
            {
                return POrgaStruktur.PPfadImportRech;
            }
            set
            {
                // The value is written only to the cached organisation object; it is persisted
                // only if that object is saved elsewhere.
                if (POrgaStruktur != null)
                    orgaStruktur.PPfadImportRech = value;
            }
        }



        public override bool PCheck
        {
            get
            {
                return check;
            }
            set
            {
                check = value;
            }
        }
        public override string PTutorisUser
        {
            get
            {
                // Looks the employee up on every access, using this entry's partner number and the
                // client of the logged-in user; returns the initials or an empty string.
                IPDMitarbeiter mitarbeiter = PDServices.GetMitarbeiter(PPartnerNr, LoginUser.PUserInfo.PMandant);
                if (mitarbeiter != null) return mitarbeiter.PInitialien;
                return "";
            }
        }
        public override string PEMail
        {
            get {
                if (GetPartner() != null)
                    return partner.PPaEmail;
                return "";
            }
        }

        public override string PTelefon
        {
            get
            {
                if (GetPartner() != null)
                    return partner.PPaTelG;
                return "";
            }
        }


        #endregion

        #region Statics
        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns></returns>
        public ALKompetenzenBO SaveStelle()
        {
            // Saves this entry as a position template (PIsStelle set on the BO) and returns the
            // BO, so the caller can read its messages whether the save failed or threw.
            ALKompetenzenBO bo = new ALKompetenzenBO();
            try
            {
                // Messages are cleared first so the returned BO only carries messages from this
                // save.
                bo.ClearAllMessages();
                bo.PALKompetenzen = this;
                bo.PIsStelle = true;
                if (!bo.Save())
                {
                    LoggerIG.Error("Save Stelle", true, bo.PMessages.PMessagesStringWithPropertyNames);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);

            }
            return bo;
        }
        /// <summary>
        /// Copies the eight competence values from a position template onto a person's entry;
        /// partner, organisation, substitute and dates are left unchanged on the target.
        /// </summary>
        public static void UebertragenWerte(ALKompetenzen pVonStelle, ALKompetenzen pAufKompetenz)
        {
            pAufKompetenz.PStellenBez = pVonStelle.PStellenBez;
            pAufKompetenz.PVervollstaendigen = pVonStelle.PVervollstaendigen;
            pAufKompetenz.PSachlichesVisum = pVonStelle.PSachlichesVisum;
            pAufKompetenz.PFinanzellesVisum = pVonStelle.PFinanzellesVisum;
            pAufKompetenz.PVonCHF = pVonStelle.PVonCHF;
            pAufKompetenz.PBisCHF = pVonStelle.PBisCHF;
            pAufKompetenz.PIsUnbeschraenkt = pVonStelle.PIsUnbeschraenkt;
            pAufKompetenz.PIsAktiv = pVonStelle.PIsAktiv;
        }
        /// <summary>
        /// Returns 0 when valid, otherwise an error code: 1 or 2 when a partner or organisation is
        /// set (a template has neither), 3 when no right is granted, 4 for a missing or inverted
        /// amount range, 5 or 6 when another template has the same name. If an exception occurs it
        /// is logged and 0 is returned.
        /// </summary>
        public int ValidateStelle()
        {
            try
            {
                if (PPartnerNr != 0) return 1;
                if (POrgaStrukturNr != 0) return 2;
                if (!PSachlichesVisumBooleanValue && !PFinanzellesVisumBooleanValue && !PVervollstaendigenBooleanValue) return 3;
                // && binds tighter than ||, so this is (financial right and PBisCHF 0 and not
                // unlimited) or PVonCHF > PBisCHF; e.g. Von 5000, Bis 1000 returns 4 even without
                // the financial right.
                if (PFinanzellesVisumBooleanValue && PBisCHF == 0 && !PIsUnbeschraenktBooleanValue || PVonCHF > PBisCHF)
                    return 4;// BKoText: "Erfassen Sie bitte den Betrag."
                // Searches templates with the same name in the same client and module; code 5
                // applies to a new entry, code 6 only when the match found first is a different
                // entry.
                ALKompetenzenSet set = ALKompetenzenBase.ALuGetKompetenzenByKriterien(null, 1, 0, 0, PStellenBez, 0, 0, 0, 0, 0, PMandantKey, PModulKey);
                if (PIsNew && set.PCount > 0) return 5;// BKoText: "Es existiert bereits eine Stelle mit diesem Namen."
                if (!PIsNew && set.PCount > 0 && set.GetEntity(0).PKompetenzIDKey != PKompetenzIDKey) return 6;// BKoText: "Es existiert bereits eine Stelle mit diesem Namen."

            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
            return 0;
        }
        /// <summary>
        /// Largest PBisCHF seen by AddKompetenz; LoadKompetenzen does not reset it, so it only
        /// grows while the process runs.
        /// </summary>
        private static decimal maxBetrag = 0;
        public static decimal PMaxBetrag
        {
            get { return maxBetrag; }
        }


        /// <summary>
        /// Builds the competence list for an organisation screen: the stored entries of that
        /// organisation plus one unsaved placeholder for each type-2 partner that has no entry yet.
        /// </summary>
        public static List<ALKompetenzen> GetListKompetenzen(ALOrgaStruktur pOrga, string pStellenBez, int pMandant, int pModul)
        {
            // A null organisation or one with number 0 yields an empty list.
            if (pOrga == null) return new List<ALKompetenzen>();

            // The passed-in name is replaced by an empty string, so only entries with an empty
            // position name mark a partner as already present.
            pStellenBez = "";
            if (pOrga == null || pOrga.POsNrKey == 0) return new List<ALKompetenzen>();
            ALKompetenzenSet set = ALKompetenzenBase.ALuGetKompetenzenByKriterien(null, 0, pOrga.POsNrKey, 0, "", 0, 0, 0, 0, 0, pMandant, pModul);
            List<ALKompetenzen> list = set.PEntityList;
            IPDPartner[] arrPartner = PDServices.GetPDPartnerGetByPaTyp(2, pMandant, false);
            List<int> listPaNrs = new List<int>();
            foreach (ALKompetenzen komp in list)
            {
                // Collects distinct positive partner numbers; entries with partner 0 never
                // suppress a placeholder.
                if (komp.PStellenBez == pStellenBez && !listPaNrs.Contains(komp.PPartnerNr) && komp.PPartnerNr > 0)
                    listPaNrs.Add(komp.PPartnerNr);
            }
            foreach (IPDPartner par in arrPartner)
            {
                if (listPaNrs.Contains(par.PPaNummerKey)) continue;
                // Placeholders get only partner, organisation and document pool, so all rights
                // stay at their defaults until the user edits them.
                ALKompetenzen komp = new ALKompetenzen();
                komp.PPartnerNr = par.PPaNummerKey;
                komp.POrgaStrukturNr = pOrga.POsNrKey;
                komp.PDokumentPoolNr = pOrga.PDokumentPoolNr;
                list.Add(komp);
            }
            return list;
        }

        public static List<ALKompetenzen> GetListKompetenzen()
        {
            // Reads all entries of the logged-in user's client and module directly from the
            // database, bypassing the static cache.
            return ALKompetenzenBase.ALuGetKompetenzenByKriterien(null, 0, 0, 0, "", 0, 0, 0, 0, 0, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul).PEntityList;
        }

        /// <summary>
        /// Copies the template values onto this entry unless it is flagged for deletion, then saves
        /// it; returns true only when the BO save succeeds, and failures or exceptions are logged
        /// and give false.
        /// </summary>
        public bool UpdateKompetenz(ALKompetenzen pStelle)
        {
            try
            {
                if (!PIsToDelete)
                    UebertragenWerte(pStelle, this);
                ALKompetenzenBO bo = new ALKompetenzenBO();
                bo.PALKompetenzen = this;
                if (bo.Save()) return true;
                LoggerIG.Error(this, true, bo.PMessages.PMessagesStringWithPropertyNames);
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
            return false;

        }
        /// <summary>
        /// Entries as loaded from the database, without substitute clones; null until
        /// LoadKompetenzen runs.
        /// </summary>
        private static List<ALKompetenzen> listKomp = null;
        /// <summary>
        /// Index organisation number, then partner number, to that partner's entries; holds both
        /// loaded entries and substitute clones.
        /// </summary>
        private static Dictionary<int, Dictionary<int, List<ALKompetenzen>>> dicOrgaNrPaNrKomp = new Dictionary<int, Dictionary<int, List<ALKompetenzen>>>();
        public static void LoadKompetenzen()
        {
            // The index is cleared and rebuilt completely, so entries removed from the database
            // disappear after a reload.
            dicOrgaNrPaNrKomp.Clear();
            listKomp = ALKompetenzenBase.ALuGetKompetenzenByKriterien(null, 0, 0, 0, "", 0, 0, 0, 0, 1, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul).PEntityList;
            foreach (ALKompetenzen komp in listKomp)
            {
                AddKompetenz(komp);

                // The as-casts give null when PVon or PBis is not a date, and comparisons with
                // null are false, so substitutes without both dates are not added.
                if (komp.PPartnerNrStv > 0 && DateTime.Today >= (komp.PVon as DateTime?) && DateTime.Today <= (komp.PBis as DateTime?))
                {
                    // The clone is indexed under the substitute's partner number, so
                    // GetListKompetenzen and HasKompetenz give the substitute the same rights as
                    // the absent person for the day of loading.
                    ALKompetenzen vert = (ALKompetenzen)komp.CloneEntity(false);
                    vert.PPartnerNr = komp.PPartnerNrStv;
                    AddKompetenz(vert);
                }
            }
        }

        /// <summary>
        /// Reads listKomp rather than the index, so substitute clones are left out; LoadKompetenzen
        /// must have run first.
        /// </summary>
        public static List<ALKompetenzen> GetListKompByPaNrOhneStv(int pPaNr)
        {
            List<ALKompetenzen> temp = new List<ALKompetenzen>();
            foreach (ALKompetenzen komp in listKomp)
            {
                if (komp.PPartnerNr == pPaNr)
                    temp.Add(komp);
            }
            return temp;
        }

        private static void AddKompetenz(ALKompetenzen komp)
        {
            // Creates the inner dictionary and list on first use, so each (organisation, partner)
            // pair has exactly one list that further entries are appended to.
            if (!dicOrgaNrPaNrKomp.ContainsKey(komp.POrgaStrukturNr))
            {
                Dictionary<int, List<ALKompetenzen>> dic = new Dictionary<int, List<ALKompetenzen>>();
                List<ALKompetenzen> temp = new List<ALKompetenzen>();
                temp.Add(komp);
                dic.Add(komp.PPartnerNr, temp);
                dicOrgaNrPaNrKomp.Add(komp.POrgaStrukturNr, dic);
            }
            else
            {
                if (!dicOrgaNrPaNrKomp[komp.POrgaStrukturNr].ContainsKey(komp.PPartnerNr))
                {
                    List<ALKompetenzen> temp = new List<ALKompetenzen>();
                    temp.Add(komp);
                    dicOrgaNrPaNrKomp[komp.POrgaStrukturNr].Add(komp.PPartnerNr, temp);
                }
                else
                {
                    dicOrgaNrPaNrKomp[komp.POrgaStrukturNr][komp.PPartnerNr].Add(komp);
                }
            }
            // Updates the running maximum; entries with PBisCHF 0 or less never change it.
            if (komp.PBisCHF > 0 && komp.PBisCHF > maxBetrag)
                maxBetrag = komp.PBisCHF;
        }
        /// <summary>
        /// Get die Listen der Kompetenzen.
        /// </summary>
        /// <param name="pOrgaNr">Der p orga nr.</param>
        /// <param name="pPaNr">Partner Nr. Wenn pPaNr 0 ist, dann werden alle Kompetenzen der Orga gegeben.
        /// Wenn pPaNr grösser 1 ist, dann kommen nur partnerspezifische</param>
        /// <returns></returns>
        public static List<ALKompetenzen> GetListKompetenzen(int pOrgaNr, int pPaNr = 0)
        {
            try
            {
                // Branches: pPaNr > 1 with organisation 0 gathers the partner's entries across all
                // organisations; pPaNr > 1 with an organisation gives that pair's list; otherwise
                // an organisation > 0 gives all its entries; pPaNr 1 with organisation 0 gives
                // everything; anything else gives an empty list.
                if (pPaNr > 1)
                {
                    if (pOrgaNr == 0)
                    {
                        //partnerspezifisch zusammensetzen
                        List<ALKompetenzen> listPa = new List<ALKompetenzen>();
                        foreach (int orgaNr in dicOrgaNrPaNrKomp.Keys)
                        {
                            if (dicOrgaNrPaNrKomp.ContainsKey(orgaNr))
                            {

                                if (dicOrgaNrPaNrKomp[orgaNr].ContainsKey(pPaNr))
                                {
                                    listPa.AddRange(dicOrgaNrPaNrKomp[orgaNr][pPaNr]);
                                }
                            }
                        }
                        return listPa;

                    }
                    else
                    {
                        if (dicOrgaNrPaNrKomp.ContainsKey(pOrgaNr))
                        {
                            if (dicOrgaNrPaNrKomp[pOrgaNr].ContainsKey(pPaNr))
                            {
                                // Returns the cached list itself, not a copy, so a caller that
                                // changes it changes the index.
                                return dicOrgaNrPaNrKomp[pOrgaNr][pPaNr];
                            }
                        }
                    }
                }
                else if (pOrgaNr > 0)
                {
                    List<ALKompetenzen> list = new List<ALKompetenzen>();
                    if (dicOrgaNrPaNrKomp.ContainsKey(pOrgaNr))
                    {
                        // With pPaNr 0 or 1 and an organisation, all partners' entries for it are
                        // merged; e.g. organisation 7 with partners 20 and 21 gives both partners'
                        // lists in one list.
                        foreach (int paNr in dicOrgaNrPaNrKomp[pOrgaNr].Keys)
                        {
                            list.AddRange(dicOrgaNrPaNrKomp[pOrgaNr][paNr]);
                        }
                        return list;
                    }
                }
                else if (pPaNr == 1)
                {
                    List<ALKompetenzen> list = new List<ALKompetenzen>();
                    foreach (int orgaNr in dicOrgaNrPaNrKomp.Keys)
                    {
                        foreach (int paNr in dicOrgaNrPaNrKomp[orgaNr].Keys)
                            list.AddRange(dicOrgaNrPaNrKomp[orgaNr][paNr]);
                    }
                    return list;
                }

            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx("GetListKompetenzen", true, ex);
            }
            // Also reached when the requested organisation or partner is absent from the index.
            return new List<ALKompetenzen>();
        }

        /// <summary>
        /// Def. geprueft welche Kompetenz braucht man für die Rechnung, welche auf welchem Status ist und was soll der naechste Status sein.
        /// </summary>
        /// <param name="pOrgaNr"></param>
        /// <param name="pPaNr"></param>
        /// <param name="pStatusCode"></param>
        /// <param name="pBetrag"></param>
        /// <returns></returns>
        public static bool HasKompetenzByOrgaNrPaNrStatusCode(int pOrgaNr, int pPaNr, int pStatusCode, decimal pBetrag)
        {
            try
            {
                // Partner number 1 is granted every status change without looking at the cache.
                if (pPaNr == 1) return true; //Sicherheitsapparat
                // Only entries of this partner in this organisation (including substitute clones)
                // are checked; any one matching entry is enough.
                List<ALKompetenzen> list = GetListKompetenzen(pOrgaNr, pPaNr);
                foreach (ALKompetenzen komp in list)
                {
                    //Stat 0-2
                    if (pStatusCode <= 2 && komp.PVervollstaendigenBooleanValue) return true;
                    //Stat 3-4
                    if (pStatusCode >= 3 && pStatusCode <= 4 && komp.PSachlichesVisumBooleanValue) return true;
                    //nur Betragskompetenz
                    // von 5-6 od. 9-10
                    // -- inkl Gen Kompetenz
                    if (((pStatusCode >= 5 && pStatusCode <= 6) || (pStatusCode >= 9 && pStatusCode <= 10)) &&
                        komp.PFinanzellesVisumBooleanValue && pBetrag >= komp.PVonCHF && pBetrag <= komp.PBisCHF) return true;

                    //finanziell Kompetenz unbeschraenkt
                    if (pStatusCode >= 7 && pStatusCode <= 10 && komp.PFinanzellesVisumBooleanValue && komp.PIsUnbeschraenktBooleanValue) return true;

                    // Statuses 11 and 12 pass only when the partner has at least one entry, since
                    // this check sits inside the loop.
                    if (pStatusCode >= 11 && pStatusCode <= 12)
                        return true;//kann immer auf soeben abgeschlossene zusetzen oder ein echtes Original

                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx("HasKompetenz", true, ex);
            }
            // Returned when no entry matches, when the partner has no entries, or after a logged
            // exception.
            return false;
        }


        /// <summary>
        /// Lists the organisations of the partner's loaded entries (all of them for partner 1), one
        /// per positive document pool number; substitute clones are not included because listKomp
        /// is read.
        /// </summary>
        public static List<ALOrgaStruktur> GetListOrgaByPaNr(int pPaNr)
        {
            List<int> listDoupoNr = new List<int>();
            List<ALOrgaStruktur> list = new List<ALOrgaStruktur>();
            try
            {
                foreach (ALKompetenzen komp in listKomp)
                {
                    if (komp.PPartnerNr == pPaNr || pPaNr == 1)
                    {
                        ALOrgaStruktur orga = komp.PFkKompetenzenOrgaStruktur;
                        // Deduplicates by document pool number, so two organisations sharing a
                        // pool appear once, in load order.
                        if (orga != null && !listDoupoNr.Contains(orga.PDokumentPoolNr) && orga.PDokumentPoolNr > 0)
                        {
                            list.Add(komp.PFkKompetenzenOrgaStruktur);
                            listDoupoNr.Add(orga.PDokumentPoolNr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx("GetListOrgaByPaNr", true, ex);
            }
            return list;
        }


        /// <summary>
        /// Returns the status table entries the partner may use in this organisation and sets
        /// oStatusVorgabe to the suggested default status.
        /// </summary>
        public static List<ALTabEintrag> GetListStatus(int pOrgaNr, int pPaNr, bool pMitAbschlussStati, out ALTabEintrag oStatusVorgabe)
        {
            List<ALTabEintrag> list = new List<ALTabEintrag>();
            oStatusVorgabe = null;
            try
            {
                // Default suggestion; each entry's flags overwrite it in the order checked, so the
                // last matching flag of the last entry wins, e.g. an entry with both completion
                // and unlimited financial rights gives "07".
                string illuStatus = "01";
                List<string> listIntCodes = new List<string>();

                // This local list hides the static listKomp field within this method.
                List<ALKompetenzen> listKomp = GetListKompetenzen(pOrgaNr, pPaNr);
                foreach (ALKompetenzen komp in listKomp)
                {
                    if (komp.PVervollstaendigenBooleanValue)
                    {
                        // Codes may be added several times; only membership is tested below.
                        listIntCodes.Add("00");
                        listIntCodes.Add("01");
                        listIntCodes.Add("02");
                        illuStatus = "01";
                    }
                    if (komp.PSachlichesVisumBooleanValue)
                    {
                        listIntCodes.Add("03");
                        listIntCodes.Add("04");
                        illuStatus = "03";
                    }
                    if (komp.PFinanzellesVisumBooleanValue)
                    {
                        listIntCodes.Add("05");
                        listIntCodes.Add("06");
                        listIntCodes.Add("09");
                        illuStatus = "05";
                    }
                    if (komp.PFinanzellesVisumBooleanValue && komp.PIsUnbeschraenktBooleanValue)
                    {
                        listIntCodes.Add("07");
                        listIntCodes.Add("08");
                        listIntCodes.Add("09");
                        illuStatus = "07";
                    }
                    if (pMitAbschlussStati)
                    {
                        listIntCodes.Add("10");
                        listIntCodes.Add("11");
                        listIntCodes.Add("12");
                    }
                }
                // Loads all entries of table 2099 in the user's language, client and module; only
                // those whose code was collected above are kept.
                ALTabEintragSet setAll = ALTabEintragBase.QueryByVerzNrSprMandMod(null, 2099, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                foreach (ALTabEintrag sprache in setAll)
                {
                    // User ID 1 also sees every status except 10, 11 and 12, whatever the
                    // competences.
                    if (listIntCodes.Contains(sprache.PTabEintrCd) || (LoginUser.PUserInfo.PBenutzerID == 1 && sprache.PTabEintrCdInt != 10 && sprache.PTabEintrCdInt != 11 && sprache.PTabEintrCdInt != 12))
                    {
                        list.Add(sprache);
                        // The default is set only if its code is in the returned list, otherwise
                        // oStatusVorgabe stays null.
                        if (illuStatus == sprache.PTabEintrCd)
                            oStatusVorgabe = sprache;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx("GetListStatus", true, ex);
            }
            return list;
        }

        /// <summary>
        /// Removes the substitute and the absence period and saves immediately; returns false and
        /// logs the BO messages when the save fails.
        /// </summary>
        public bool LoeschenStellvertretung()
        {

            PPartnerNrStv = 0;
            PVon = null;
            PBis = null;
            ALKompetenzenBO bo = new ALKompetenzenBO();
            bo.PALKompetenzen = this;
            if (!bo.Save())
            {
                LoggerIG.Error("Save ALKompetenz", true, "Save abgebrochen " + bo.PMessages.PMessagesStringWithPropertyNames);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Saves this entry as is, without template validation; returns false and logs the BO
        /// messages on failure.
        /// </summary>
        public bool SaveKompetenz()
        {
            ALKompetenzenBO bo = new ALKompetenzenBO();
            bo.PALKompetenzen = this;
            if (!bo.Save())
            {
                LoggerIG.Error("Save ALKompetenz", true, "Save abgebrochen " + bo.PMessages.PMessagesStringWithPropertyNames);
                return false;
            }
            return true;
        }



        /// <summary>
        /// Unlike PPaNameVorname this is not cached: each access fetches the substitute partner.
        /// </summary>
        public override string PPaNameVornameStv
        {
            get
            {
                if (PPartnerNrStv > 0)
                {
                    IPDPartner par = PDServices.GetPartner(PPartnerNrStv);
                    if (par != null)
                        return par.PPaNameVorname;
                }
                return "";
            }
        }

        /// <summary>
        /// Returns true when the partner is a substitute in at least one entry whose absence period
        /// includes today; entries without both dates never match.
        /// </summary>
        public static bool GetHasStellvertretung(int pPaNr, int pMandant, int pModul)
        {
            try
            {
                ALKompetenzenSet set = ALKompetenzenBase.QueryByPaNrStellvertreterIn(null, pPaNr,pMandant,pModul);
                foreach (ALKompetenzen komp in set)
                {
                    if (DateTime.Today >= (komp.PVon as DateTime?) && DateTime.Today <= (komp.PBis as DateTime?))
                        return true;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx("GetHasStellvertreterIn", true, ex);
            }
            return false;
        }

        /// <summary>
        /// Returns the first cached entry of this partner that has a substitute and whose absence
        /// period contains the given start or end date, or null if none does.
        /// </summary>
        public static ALKompetenzen GetIsAbwesend(int pPaNr, DateTime pVon, DateTime pBis)
        {
            List<ALKompetenzen> list = GetListKompetenzen(0, pPaNr);
            foreach (ALKompetenzen komp in list)
            {
                // Only the two endpoints are tested against the stored period; e.g. stored 10th to
                // 20th matches a requested 15th to 25th through its start date.
                if (komp.PPartnerNrStv > 0 && ((pVon >= (komp.PVon as DateTime?) && pVon <= (komp.PBis as DateTime?)) || (pBis >= (komp.PVon as DateTime?) && pBis <= (komp.PBis as DateTime?))))
                {
                    return komp;
                }
            }
            return null;

        }

        /// <summary>
        /// An empty dictionary means valid; keys 1 to 3 mark a missing substitute, start or end,
        /// and key 4 carries the entry showing that the substitute is absent in that period.
        /// </summary>
        public Dictionary<int, ALKompetenzen> ValidierenStellvertretung()
        {
            Dictionary<int, ALKompetenzen> dic = new Dictionary<int, ALKompetenzen>();
            try
            {
                if (PPartnerNrStv == 0)
                {
                    dic.Add(1, null);
                }
                if (!StringHandler.IsFilled(PVon))
                {
                    dic.Add(2, null);
                }
                if (!StringHandler.IsFilled(PBis))
                {
                    dic.Add(3, null);
                }
                // The overlap check runs only when all three fields are filled, so PVon and
                // PBis hold dates here.
                if (dic.Count == 0)
                {
                    // The substitute's own absences are checked, so a substitute who is away in
                    // that period is rejected.
                    ALKompetenzen komp = GetIsAbwesend(PPartnerNrStv, (DateTime)PVon, (DateTime)PBis);
                    if (komp != null)
                        dic.Add(4, komp);
                }

            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
            return dic;
        }

        public static bool PUserHasKompetenz
        {
            get
            {
                // Queries the database on every access with the logged-in user's ID as partner
                // number.
                ALKompetenzenSet setKomp = ALKompetenzenBase.QueryByPartnerNr(null, LoginUser.PUserInfo.PBenutzerID, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant);
                if (setKomp.PCount > 0) return true;
                return false;
            }

        }

        /// <summary>
        /// Returns the distinct partners that have at least one loaded entry, sorted by name; loads
        /// the cache first if it is empty.
        /// </summary>
        public static List<IPDPartner> GetListPaMitKompetenz()
        {
            if (listKomp == null || listKomp.Count == 0)
            {
                LoadKompetenzen();
            }
            List<IPDPartner> list = new List<IPDPartner>();
            foreach (ALKompetenzen komp in listKomp)
            {
                if (komp.PPartnerNr == 0) continue;
                // Linear search keeps the list free of duplicates; partners that cannot be loaded
                // are skipped.
                IPDPartner par = list.Find((IPDPartner k) => { if (k.PPaNummerKey == komp.PPartnerNr) return true; return false; });
                if (par == null)
                {
                    if (komp.GetPartner() != null)
                    {
                        list.Add(komp.partner);
                    }
                }
            }
            // Sorting calls CompareTo on each partner's name with the current culture.
            list.Sort((x, y) => { return x.PPaNameVorname.CompareTo(y.PPaNameVorname); });
            return list;
        }


        #endregion


        #region IALKompetenzenBase Members

        /// <summary>
        /// Explicit interface implementation that forwards to the base reload.
        /// </summary>
        bool IALKompetenzenBase.ReloadFromDB()
        {
            return base.ReloadFromDB();
        }

        #endregion
    }
    #endregion

    #region ALKompetenzenSet 
    /// <summary>
    /// Die Klasse <c>ALKompetenzenSet</c> bildet die Tabelle <STable />
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ALKompetenzenSet : ALKompetenzenSetBase, IALKompetenzenSet
    {
        /// <summary>
        /// Construktor 
        /// </summary>		
        public ALKompetenzenSet() : base() { }
        /// <summary>
        /// Construktor 
        /// </summary>
        /// <param name="pTableName">Tabellenname einer <see cref="ALKompetenzenSet"/></param>    	
        public ALKompetenzenSet(string pTableName) : base(pTableName) { }
        #region IALKompetenzenSet Members

        /// <summary>
        /// Explicit interface members here only forward to the base set so the set satisfies its
        /// interfaces.
        /// </summary>
        int IALKompetenzenSetBase.PCount
        {
            get { return base.PCount; }
        }

        /// <summary>
        /// Returns the base set's Janus grid column for the delete flag.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsToDelete
        {
            get { return base.PColPIsToDelete; }
        }

        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsViewSelected
        {
            get { return base.PColPIsViewSelected; }
        }

        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
        {
            get { return base.PColPHasTermineOrAufgabenVerweis; }
        }

        #endregion
    }
    #endregion

    #region ALKorSpracheSet 
    /// <summary>
    /// Die Klasse <c>ALKorSpracheSet</c> bildet die Tabelle <STable />
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ALKorSpracheSet : ALKorSpracheSetBase
    {
        /// <summary>
        /// Construktor 
        /// </summary>		
        public ALKorSpracheSet() : base() { }
        /// <summary>
        /// Construktor 
        /// </summary>
        /// <param name="pTableName">Tabellenname einer <see cref="ALKorSpracheSet"/></param>		
        public ALKorSpracheSet(string pTableName) : base(pTableName) { }
    }
    #endregion
}
