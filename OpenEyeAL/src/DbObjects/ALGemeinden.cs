/*
 * Caches municipality records in static lists and answers lookups against them by id, internal
 * number, name, and postal code with its two-digit suffix. When the cache is empty, PListGemeinden
 * loads the full list and puts a placeholder in front with both ids 0 and postal code "0000".
 * PListBfsInstitute and most lookups build on that list, so the first call to any of them triggers
 * the load. GetGemeindeText, QueryPlz_Stat_Desc, GetBfsGemIdInstitut and the suffix fallback in
 * GetGemNrIntByPlzPlzZus query the database instead of the cache.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.Serializable()]
    public class ALGemeinden : ALGemeindenBase
    {
        private string meldung = "";
        /// <summary>
        /// Static and shared by every caller in the process; an empty list is the signal to load.
        /// </summary>
        private static List<ALGemeinden> listGemeinden = new List<ALGemeinden>();
        /// <summary>
        /// Derived from listGemeinden once and not rebuilt when SetListGemeindenNew reloads that
        /// list.
        /// </summary>
        private static List<ALGemeinden> listBfsInstitute = new List<ALGemeinden>();
        #region Properties
        public static List<ALGemeinden> PListGemeinden
        {
            get
            {
                // After loading, the list holds at least the placeholder, so this branch does not
                // run again unless the list is replaced by an empty one.
                if (listGemeinden.Count == 0)
                {
                    listGemeinden = ALGemeindenBase.GetAll(null).PEntityList;
                    //Dummyposition am Anfang der Liste hinzufügen

                    ALGemeinden gemeinden = new ALGemeinden();
                    gemeinden.PPlz = "0000";
                    gemeinden.PZusatzzifferPos = 0;
                    gemeinden.PGemNrIntKey = 0;
                    gemeinden.PGemId = 0;
                    gemeinden.PNameGem = "*Keine Auswahl";
                    gemeinden.POrt = "*Keine Auswahl";
                    gemeinden.PStatus = (int)Constants.ObjectStatus.eAktiv;
                    // Index 0 keeps the placeholder first. Its ids of 0 let lookups by id 0 return
                    // it, while the PGemId > 0 checks in the postal-code lookups skip it.
                    listGemeinden.Insert(0, gemeinden);

                }
                return listGemeinden;
            }
        }

        public static void SetListGemeindenNew()
        {
            // Replaces the cache with a fresh load but inserts no placeholder, so id 0 no longer
            // finds one. PListBfsInstitute keeps its earlier content.
            listGemeinden = ALGemeindenBase.GetAll(null).PEntityList;
        }
        public static List<ALGemeinden> PListBfsInstitute
        {
            get
            {
                // Built once. If no municipality has an institute code, the list stays empty and
                // this scan runs again on every read.
                if (listBfsInstitute.Count == 0)
                {
                    foreach (ALGemeinden gemeinde in PListGemeinden)
                    {
                        // A municipality qualifies when any of its five institute codes is filled,
                        // as judged by StringHandler.IsFilled.
                        if (StringHandler.IsFilled(gemeinde.PInstitutSh) || StringHandler.IsFilled(gemeinde.PInstitutAl) || StringHandler.IsFilled(gemeinde.PInstitutKkbb) || StringHandler.IsFilled(gemeinde.PInstitutKb) || StringHandler.IsFilled(gemeinde.PInstitutZh))
                        {
                            listBfsInstitute.Add(gemeinde);
                        }
                    }
                    // Sorting by name comes first. OrderBy is a stable sort, so the next step
                    // groups ascending by PAktiv while keeping names in order inside each group.
                    listBfsInstitute.Sort((x,y) => x.PNameGem.CompareTo(y.PNameGem));
                    listBfsInstitute = listBfsInstitute.OrderBy(x => x.PAktiv).ToList();
                }
                return listBfsInstitute;
            }
        }

        /// <summary>
        /// Linear scan of PListBfsInstitute, so only municipalities with at least one institute
        /// code give true; the first call builds that list.
        /// </summary>
        public static bool IsGemeindeMitInstitutNr(int pGemId)
        {
            foreach (ALGemeinden gemeinde in PListBfsInstitute)
            {
                if (gemeinde.PGemId == pGemId)
                {
                   return true; 
                }
            }
            return false;
        }
        #endregion

        public static string GetGemeindeText(int PGemNrInt)
        {
            // Ids of 0 or below return an empty string without a database call. Otherwise this
            // reads through ALGemeindenBase.GetById, not the cache, and returns POrt rather than
            // the name.
            if (PGemNrInt> 0)
            {
                ALGemeinden gemeinde = ALGemeindenBase.GetById(null, PGemNrInt);
                if (gemeinde != null)
                {
                    return gemeinde.POrt;
                }
            }
            return "";
        }

        /// <summary>
        /// Exact name match among active entries only, first hit wins; the active placeholder is
        /// found by "*Keine Auswahl", and no match gives null.
        /// </summary>
        public static ALGemeinden GetGemeindeByName(string pNameGem)
        {
            foreach (ALGemeinden gemeindeSingle in PListGemeinden)
            {
                if (gemeindeSingle.PNameGem == pNameGem && gemeindeSingle.PStatus == (int)Constants.ObjectStatus.eAktiv)
                {
                    return gemeindeSingle;
                }
            }
            return null;
        }

        #region Constructors/Destructors
        public ALGemeinden() : base() { }

        protected ALGemeinden(System.Runtime.Serialization.SerializationInfo pInfo,
            System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        { }
        #endregion
        #region ISerializable Members

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo,
            System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion

        // Methoden (nicht generiert)
        public static List<ALGemeinden> QueryPlz_Stat_Desc(string pPlz)
        {
            // Reads from the database, not the cache, and copies the set's entities into a typed
            // list.
            ALGemeindenSet gemeindenSet = ALGemeindenBase.QueryPlz(null, pPlz);
            List<ALGemeinden> pBezirke = new List<ALGemeinden>();
            pBezirke = new List<ALGemeinden>((ALGemeinden[])gemeindenSet.PEntities.ToArray(typeof(ALGemeinden)));
            // Comparing g2 to g1 orders by PStatus descending. List.Sort is not stable, so entries
            // with equal status may come in any order.
            pBezirke.Sort(delegate(ALGemeinden g1, ALGemeinden g2) { return g2.PStatus.CompareTo(g1.PStatus); });
            return pBezirke;
        }

        #region Properties (overridden)

        /// <summary>
        /// Nachrichtentext im Server-Exception-Handling.
        /// </summary>
        public override string PMeldung
        {
            get
            {
                return meldung;
            }
            set
            {
                meldung = value;
            }
        }

        public override string PStatusText
        {
            get
            {
                // Only the inactive status gives "Inaktiv"; every other status value, not just the
                // active one, shows as "Aktiv".
                if (base.PStatus == (int)Constants.ObjectStatus.eInaktiv)
                {
                    return "Inaktiv";
                }
                else
                {
                    return "Aktiv";
                }
            }
        }
        #endregion
        // Methoden (nicht generiert)
        public static bool PIsGueltigePlz(string pPlz, string pPlzZus)
        {
            // Null, any length other than four, and "9999" all return true without a lookup; only
            // other four-character codes must match the cache.
            if (pPlz == null)
            {
                return true;
            }
            else if (pPlz.Length < 4 || pPlz.Length > 4)
            {
                return true;
            }
            else if (pPlz == "9999")
            {
                return true;   // Post Zürich Alphalist
            }
            foreach (ALGemeinden gem in PListGemeinden)
            {
                // The suffix is compared as text padded to two digits: PZusatzzifferPos 5 matches
                // "05" but not "5", and 12 matches "12". While the placeholder is cached, "0000"
                // with "00" counts as valid.
                if ((gem.PPlz == pPlz) && (gem.PZusatzzifferPos.ToString().PadLeft(2, '0') == pPlzZus))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same guards as PIsGueltigePlz, but they return 0. The cache search skips the
        /// placeholder through PGemId &gt; 0 and returns the first match's internal number.
        /// </summary>
        public static int GetGemNrIntByPlzPlzZus(string pPlz, string pPlzZus)
        {
            if (pPlz == null)
            {
                return 0;
            }
            else if (pPlz.Length < 4 || pPlz.Length > 4)
            {
                return 0;
            }
            else if (pPlz == "9999")
            {
                return 0;   // Post Zürich Alphalist
            }
            foreach (ALGemeinden gem in PListGemeinden)
            {
                if ((gem.PPlz == pPlz) && (gem.PZusatzzifferPos.ToString().PadLeft(2, '0') == pPlzZus)&&(gem.PGemId > 0))
                { return gem.PGemNrIntKey; }
            }
            // Abfrage falls eine neue Zusatzziffer vorhanden ist.
            ALGemeindenZusSet gemzus = ALGemeindenZusBase.QueryPlzPlzzus(null, pPlz, pPlzZus);
            // Runs only when the cache has no match: the first row of the suffix-table query
            // supplies the number, and an empty result gives 0.
            if (gemzus.PCount > 0)
            {
                return gemzus.GetEntity(0).PGemNrIntKey;
            }
            return 0;
        }

        /// <summary>
        /// Works like GetGemNrIntByPlzPlzZus but returns PGemId and has no suffix-table fallback,
        /// so a suffix missing from the cache yields 0.
        /// </summary>
        public static int GetGemIdByPlzPlzZus(string pPlz, string pPlzZus)
        {
            if (pPlz == null)
            {
                return 0;
            }
            else if (pPlz.Length < 4 || pPlz.Length > 4)
            {
                return 0;
            }
            else if (pPlz == "9999")
            {
                return 0;   // Post Zürich Alphalist
            }
            foreach (ALGemeinden gem in PListGemeinden)
            {
                if ((gem.PPlz == pPlz) && (gem.PZusatzzifferPos.ToString().PadLeft(2, '0') == pPlzZus)&&(gem.PGemId > 0))
                { return gem.PGemId; }
            }
            return 0;
        }

        /// <summary>
        /// Returns the name of the first cached entry with that id, whatever its status, or an
        /// empty string; while the placeholder is present, id 0 gives "*Keine Auswahl".
        /// </summary>
        public static string GetGemeindeName(int pGemId)
        {
            foreach (ALGemeinden gem in PListGemeinden)
            {
                if (gem.PGemId == pGemId)
                {
                    return gem.PNameGem;
                }
            }
            return "";
        }

        /// <summary>
        /// Same search as GetGemeindeName, returning the district name of the first entry with that
        /// id regardless of status.
        /// </summary>
        public static string GetBezirkName(int pGemId)
        {
            foreach (ALGemeinden gem in PListGemeinden)
            {
                if (gem.PGemId == pGemId)
                {
                    return gem.PBezirkName;
                }
            }
            return "";
        }

        public static ALGemeinden GetGemeindeByGemId(int pGemId)
        {
            foreach (ALGemeinden gemeinde in PListGemeinden)
            {
                // Inactive entries are skipped, so an id whose only entries are inactive gives
                // null; the active placeholder answers id 0.
                if (gemeinde.PStatus == (int)Constants.ObjectStatus.eInaktiv)
                {
                    continue;
                }
                else if (gemeinde.PGemId == pGemId)
                {
                    return gemeinde;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike GetGemeindeByGemId there is no status filter here: the first entry with that
        /// internal number wins, and 0 matches the placeholder when present.
        /// </summary>
        public static ALGemeinden GetGemeindeByGemNrInt(int pGemNrInt)
        {
            foreach (ALGemeinden gemeinde in PListGemeinden)
            {
                if (gemeinde.PGemNrIntKey == pGemNrInt)
                {
                    return gemeinde;
                }
            }
            return null;
        }

        /// <summary>
        /// Calls ALuGemeindenInstBfs at most twice and returns true only when a call yields exactly
        /// one row. oGemId comes from that row, and oINSTITUT is the trimmed institute column
        /// chosen by the catalogue.
        /// </summary>
        public static bool GetBfsGemIdInstitut(int pFragekatalog, int pGemId, string pPlz, int pPlzZus, out int oGemId, out string oINSTITUT)
        {
            // The outputs are set before any query so they hold 0 and an empty string on a false
            // return.
            oINSTITUT = "";
            oGemId = 0;
            DataSet ds = null;
            DataRow dr = null;

            // Lookup by municipality id; the postal-code lookup below runs only when this one
            // found no single row.
            if (pGemId > 0)
            {
                ds = ALUSprocBase.ALuGemeindenInstBfs(null, pGemId, pPlz, pPlzZus);
                if (ds != null)
                {
                    // Zero or several rows count as no result, leaving dr null so the postal-code
                    // fallback can run.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        dr = ds.Tables[0].Rows[0];
                    }
                }
            }
            // pPlz is dereferenced whenever the id lookup found no row, so it must not be null
            // then; an empty code skips the fallback and ends with false.
            if (dr == null && pPlz.Length > 0)
            {
                ds = ALUSprocBase.ALuGemeindenInstBfs(null, 0, pPlz, pPlzZus);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        dr = ds.Tables[0].Rows[0];
                    }
                }
            }
            if (dr != null)
            {
                DataRowReader read = new DataRowReader(dr);

                oGemId = read.GetInt32("GEM_ID", -1);
                // ALMB and AI read INSTITUT_AL, KKBB and KB read their own columns, and ZLZ reads
                // INSTITUT_ZH; any other catalogue, SH included, falls to INSTITUT_SH.
                if (pFragekatalog == ALTabEintrag.PBfsKatalogALMB || pFragekatalog == ALTabEintrag.PBfsKatalogAI)
                {
                    oINSTITUT = read.GetString("INSTITUT_AL");
                }
                else if (pFragekatalog == ALTabEintrag.PBfsKatalogKKBB)
                {
                    oINSTITUT = read.GetString("INSTITUT_KKBB");
                }
                else if(pFragekatalog == ALTabEintrag.PBfsKatalogKB)
                {
                    oINSTITUT = read.GetString("INSTITUT_KB");
                }
                else if (pFragekatalog == ALTabEintrag.PBfsKatalogZLZ)
                {
                    oINSTITUT = read.GetString("INSTITUT_ZH");
                }
                else
                {
                    oINSTITUT = read.GetString("INSTITUT_SH");
                }

                oINSTITUT = oINSTITUT.Trim();
                return true;
            }

            return false;
        }

        public string PBfsGemeindeCode
        {
            get
            {
                // Pads the id to at least four digits, so 261 gives "0261"; PadLeft never
                // truncates, so 12345 stays "12345".
                return PGemId.ToString().PadLeft(4, '0');
            }
        }

        /// <summary>
        /// Each catalogue maps to one institute code padded to six characters, so "4711" becomes
        /// "004711"; SH and any unknown catalogue both use PInstitutSh.
        /// </summary>
        public string PBfsInstitutCode(int pFragekatalog)
        {
            if (pFragekatalog == ALTabEintrag.PBfsKatalogSH)
            {
                return PInstitutSh.PadLeft(6, '0');
            }
            else if (pFragekatalog == ALTabEintrag.PBfsKatalogAI)
            {
                return PInstitutAl.PadLeft(6, '0');
            }
            else if (pFragekatalog == ALTabEintrag.PBfsKatalogALMB)
            {
                // The ALMB catalogue reads the AL code, as in GetBfsGemIdInstitut.
                return PInstitutAl.PadLeft(6, '0');
            }
            else if (pFragekatalog == ALTabEintrag.PBfsKatalogKB)
            {
                return PInstitutKb.PadLeft(6, '0');
            }
            else if (pFragekatalog == ALTabEintrag.PBfsKatalogKKBB)
            {
                return PInstitutKkbb.PadLeft(6, '0');
            }
            else if (pFragekatalog == ALTabEintrag.PBfsKatalogZLZ)
            {
                return PInstitutZh.PadLeft(6, '0');
            }
            else
            {
                return PInstitutSh.PadLeft(6, '0');
            }
        }

        public string PGemeindeNameUndNr
        {
            get
            {
                // Joins the name and the id, so id 261 gives the name followed by " (261)".
                return PNameGem + " (" + PGemId + ")";
            }
        }
    }
}
