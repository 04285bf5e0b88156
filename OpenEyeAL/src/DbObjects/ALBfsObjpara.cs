/*
 * Adds display texts and cached lookups to the BFS object-parameter record. The instance
 * properties turn related numbers into texts through ALTabEintrag, ALBfsObjfelder and the PD and
 * KO services. The static part fills four static dictionaries on first use, from queries for the
 * current user's mandant and modul, and then answers lookups from them. They hold article lists
 * per BFS field name and, per field, a table-entry translation plus a DO code that selects one of
 * ten DO columns. GetTabEintrNrBfsByDoCode combines both: it picks a column from the DO code, then
 * translates that column's value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALBfsObjpara.
    /// </summary>
    [Serializable]
    public class ALBfsObjpara : ALBfsObjparaBase
    {
        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ALBfsObjpara"/> class.
        /// </summary>
        public ALBfsObjpara()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ALBfsObjpara"/> class.
        /// </summary>
        protected ALBfsObjpara(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        #endregion // Ctor

        #region Serialization

        // add serialization support, probably needed if object was inherited
        public new void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion // Serialization

        #region Completions

        /// <summary>
        /// Gets the formatted completion 'Artikel_art_text'
        /// Jedes Objekt hat eine eigene Artikel-Art, Artikel für Budget, Waldwege, Wirkungsziel(Gebäude), Gefahrenklasse
        /// </summary>
        /// <value>The P artikel art text.</value>
        public override string PArtikelArtText
        {
            get
            {
                // Resolved on every read, using the logged-in user's language, mandant and modul
                // rather than the record's own keys.
                return ALTabEintrag.GetTabEintrText(this.PArtikelArt, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, 
                    LoginUser.PUserInfo.PModul);
            }
        }

        public override string PArtikelExtBez
        {
            get
            {
                // Only a positive field number is looked up; zero or a negative number yields the
                // empty string without any query.
                if (this.PBfsFeldNr > 0)
                {
                    ALBfsObjfelder bfsFeld = ALBfsObjfelder.GetById((Ch.Norrolix.DBLayer.DataBaseHandler)null, this.PBfsFeldNr);
                    // The budget article text applies only when the referenced field's
                    // object-field name is exactly "BUDGET"; any other field, a missing field or a
                    // missing article gives "".
                    if (bfsFeld != null && bfsFeld.PObjFeldName == "BUDGET")
                    {
                        // PObjFeldNr is passed as the article number for the budget lookup, with
                        // the current user's mandant and modul.
                        IKOBudgetArtikel budgetArtikel = KOServices.GetBudgetArtikel(this.PObjFeldNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                        if (budgetArtikel != null)
                            return budgetArtikel.PArtikelBezNrText;
                    }
                }
                return "";
            }
        }

        public override string PObjektText
        {
            get
            {
                // Returns the object field's number-and-name text, or "" when the guard fails or
                // no field is found.
                if( this.PObjFeldNr > 0)
                {
                    ALBfsObjfelder bfsFeld = ALBfsObjfelder.GetById((Ch.Norrolix.DBLayer.DataBaseHandler)null, this.PBfsFeldNr);
                    if (bfsFeld != null)
                        return bfsFeld.PObjFeldBezNrText;
                }
                return "";

            }
        }

        public override string PBfsFeldNrText
        {
            get
            {
                // Looked up with the current user's mandant and modul; an unknown field number
                // gives "".
                IPDBfsFelder bfsFeld = PDServices.GetBfsFeld(this.PBfsFeldNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (bfsFeld != null)
                    return bfsFeld.PFeldBezNrText;
                else
                    return "";
            }
        }
        public override string PBfsFeldName
        {
            get
            {
                // Unlike the text properties, this one uses the record's own mandant and modul
                // keys, and a missing field is logged as an error before "" is returned. The
                // loaders below use this property as their dictionary key, so rows with an unknown
                // field end up grouped under the empty name.
                IPDBfsFelder bfsFeld = PDServices.GetBfsFeld(this.PBfsFeldNr, this.PMandantKey, this.PModulKey);
                if (bfsFeld != null)
                    return bfsFeld.PFeldName;
                else
                {
                    LoggerIG.Error(this, true, "BFS-Feld-Nr: " + this.PBfsFeldNr.ToString() + " existiert nicht in Tabelle BFS_FELDER!");
                    return "";
                }
            }
        }

        #endregion // Completions

        #region Static Methods

        /// <summary>
        /// Returns the BFS role of the first record found for pPaPaRolleNr and pRolle12 in the
        /// current mandant and modul, or 0 when the query returns nothing.
        /// </summary>
        public static int GetBfsRolleForPaPaRolle(int pPaPaRolleNr, int pRolle12 )
        {
            ALBfsObjparaSet objpara = ALBfsObjpara.QueryPaPaRolle(null, pPaPaRolleNr, pRolle12, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul );
            if( objpara.PCount > 0)
            {
                ALBfsObjpara bfsObjpara = objpara.GetEntity(0);
                return bfsObjpara.PRolleBfs;
            }

            return 0; // Wenn kein BFS-Feld gehört, dann wird auch kein PaPa-Feld verknüpft
        }

        // Liste der Artikel für BFS-Feld
        static Dictionary<string, List<int>> dicBfsFeldArtikel = new Dictionary<string, List<int>>();
        /// <summary>
        /// Both caches map a BFS field name to its article numbers: the first is filled from the
        /// TutBH query, this one from the DzBH query with every number negated. Being static, they
        /// are shared by all callers.
        /// </summary>
        static Dictionary<string, List<int>> dicBfsFeldArtikelDZ = new Dictionary<string, List<int>>();
        /// <summary>
        /// Loads the matching cache if it is still empty, then returns the cached list itself, not
        /// a copy, so changes made by the caller alter the cache; an unknown field name gives null,
        /// not an empty list.
        /// </summary>
        public static List<int> GetListArtikel(bool pDzBH, string pBfsFeld)
        {
            LoadDictionaryFeldName_ArtikelListe(pDzBH);
            if (!pDzBH)
            {
                if (dicBfsFeldArtikel.ContainsKey(pBfsFeld))
                    return dicBfsFeldArtikel[pBfsFeld];
                else
                    return null;
            }
            else
            {
                if (dicBfsFeldArtikelDZ.ContainsKey(pBfsFeld))
                    return dicBfsFeldArtikelDZ[pBfsFeld];
                else
                    return null;
            }
        }

        private static void LoadDictionaryFeldName_ArtikelListe(bool pDzBH)
        {
            ALBfsObjparaSet objparas = null;
            if (!pDzBH)
            {
                // The cache is loaded only while empty, and nothing in this class empties it
                // afterwards, so it keeps the mandant and modul of the first load. An empty query
                // result leaves it empty, so the query runs again on the next call.
                if (dicBfsFeldArtikel.Count == 0)
                {
                    dicBfsFeldArtikel.Clear();
                    objparas = ALBfsObjpara.QueryTutBHbyMaMo(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    foreach (ALBfsObjpara objpara in objparas)
                    {
                        if (objpara.PObjZusatz == 0)  //nix machen bei Jahreswert Leerartikel
                            continue;
                        if (!dicBfsFeldArtikel.ContainsKey(objpara.PBfsFeldName))
                            dicBfsFeldArtikel.Add(objpara.PBfsFeldName, new List<int>());
                        // Articles are appended in query order; a number that occurs twice for a
                        // field is stored twice.
                        dicBfsFeldArtikel[objpara.PBfsFeldName].Add(objpara.PObjZusatz);
                    }
                }
            }
            else
            {
                if (dicBfsFeldArtikelDZ.Count == 0)
                {
                    dicBfsFeldArtikelDZ.Clear();
                    objparas = ALBfsObjpara.QueryDzBHbyMaMo(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    foreach (ALBfsObjpara objpara in objparas)
                    {
                        if (objpara.PObjZusatz == 0)  //nix machen bei Leerartikel
                            continue;
                        if (!dicBfsFeldArtikelDZ.ContainsKey(objpara.PBfsFeldName))
                            dicBfsFeldArtikelDZ.Add(objpara.PBfsFeldName, new List<int>());
                        // DZ article numbers are stored negated, e.g. a PObjZusatz of 5 is kept as
                        // -5, so DZ entries come back negative from GetListArtikel and
                        // GetListArtikelJahrOhneWoGe.
                        dicBfsFeldArtikelDZ[objpara.PBfsFeldName].Add(objpara.PObjZusatz*-1);
                    }
                }
            }
        }

        /// <summary>
        /// Artikel für PD ohne Schadensart, ohne Jahreswert z.B. Bergsturz, Muren
        /// </summary>
        public static List<int> GetListArtikelJahrOhneWoGe(bool pDzBH)
        {
            List<int> listArt = new List<int>();
            try
            {
                LoadDictionaryFeldName_ArtikelListe(pDzBH);
                // Chooses the TutBH or the DzBH cache; the result is the union of article numbers
                // over all fields except the four names skipped below, in first-seen order without
                // duplicates.
                Dictionary<string, List<int>> dic = dicBfsFeldArtikel;
                if (pDzBH)
                    dic = dicBfsFeldArtikelDZ;
                foreach (var kv in dic)
                {
                    if (kv.Key == "WO0603" || kv.Key == "WO0604" || kv.Key == "GE0905" || kv.Key == "GE9062")
                        continue;
                    foreach (int art in dic[kv.Key])
                    {
                        if (!listArt.Contains(art))
                            listArt.Add(art);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception the error is logged and the list collected so far is returned,
                // so callers may get a partial list but no exception.
                LoggerIG.ErrorEx(System.Reflection.MethodBase.GetCurrentMethod().Name, true, ex);
            }
            return listArt;
        }

        /// <summary>
        /// Dictionary-Struktur:
        /// Key = BFS-Feldname, Value = dictionary with key = TabverzNr und Value = Übergangswert DO-Code
        /// Beispiel: dicBfsFeldTabVerz["PD_FGPF_LV"][1] = 23; BFS-Feld "PD_FGPF_LV" hat den Tab. Verz. 23 und mit dem BFS-PrivateViews werden die Werte nach BFS-DO übersetzt
        /// </summary>
        private static Dictionary<string, Dictionary<int, int>> dicBfsFeldTabVerz = new Dictionary<string,Dictionary<int,int>>();
        /// <summary>
        /// Maps a BFS field name to the DO code taken from that field's first qualifying row; read
        /// by GetDosCodeNrByBfsFeldName.
        /// </summary>
        private static Dictionary<string, int> dicBfsFeldDoCode = new Dictionary<string, int>();

        /// <summary>
        /// Fills dicBfsFeldTabVerz and dicBfsFeldDoCode in one pass, only while dicBfsFeldTabVerz
        /// is empty; like the article caches, it is not rebuilt once filled.
        /// </summary>
        private static void LoadDictionaryTabVerz_BfsBez()
        {
            ALBfsObjparaSet objparas = null;
            if (dicBfsFeldTabVerz.Count == 0)  //nach Logout wieder löschen
            {
                objparas = ALBfsObjpara.QueryTabVerzBfsTabVerzByMaMo(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                foreach (ALBfsObjpara objpara in objparas)
                {
                    // Rows without an object-field number or without a BFS role carry no
                    // translation and are skipped, so they never set a DO code either.
                    if (objpara.PObjFeldNr == 0 || objpara.PRolleBfs == 0)
                        continue;
                    if (!dicBfsFeldTabVerz.ContainsKey(objpara.PBfsFeldName))
                    {
                        // The DO code is read only from the row that creates the field's entry;
                        // later rows of the same field cannot set or change it, even when the
                        // first row's PObjZusatz lies outside the DO range.
                        dicBfsFeldTabVerz.Add(objpara.PBfsFeldName, new Dictionary<int, int>());
                        // Do-Code's finden
                        if (objpara.PObjZusatz >= (int)DOCode.BUNDESGESETZ_GEFAHR && objpara.PObjZusatz <= (int)DOCode.SCHUTZWALD)
                        {
                            if (!dicBfsFeldDoCode.ContainsKey(objpara.PBfsFeldName))
                                dicBfsFeldDoCode.Add(objpara.PBfsFeldName, objpara.PObjZusatz);
                        }
                    }
                    // For a repeated object-field number the first BFS role wins, e.g. rows (F, 1
                    // → 23) then (F, 1 → 24) leave dicBfsFeldTabVerz["F"][1] = 23.
                    if (!dicBfsFeldTabVerz[objpara.PBfsFeldName].ContainsKey(objpara.PObjFeldNr))
                        dicBfsFeldTabVerz[objpara.PBfsFeldName].Add(objpara.PObjFeldNr, objpara.PRolleBfs);
                }
            }
        }

        /// <summary>
        /// ergibt Do-Spalten-Nr (1-10) Dosiert /n1-10 für BFS-Felder; ev. bessere Lösung: in DO ObjZusatz-feld die Feldnummer (1-10) damit es direkt für BFS-Felder suchbar ist
        /// </summary>
        public static int GetDosCodeNrByBfsFeldName(string pFeldName)
        {
            // Makes sure the caches are loaded, then maps the field's DO code to its column number
            // 1 to 10, e.g. a field whose code is DOCode.MAPTIPP yields 6.
            LoadDictionaryTabVerz_BfsBez();

            if (dicBfsFeldDoCode.ContainsKey(pFeldName))
            {
                switch (dicBfsFeldDoCode[pFeldName])
                {
                    case (int)DOCode.BUNDESGESETZ_GEFAHR:
                        return 1;
                    case (int)DOCode.KANTONALE_GEFAHRENCODE:
                        return 2;
                    case (int)DOCode.GEMEINDE_GEFAHRENCODE:
                        return 3;
                    case (int)DOCode.EXTERNE_SYSTEME1:
                        return 4;
                    case (int)DOCode.EXTERNE_SYSTEME2:
                        return 5;
                    case (int)DOCode.MAPTIPP:
                        return 6;
                    case (int)DOCode.Schlüsselzahlen1:
                        return 7;
                    case (int)DOCode.Schlüsselzahlen2:
                        return 8;
                    case (int)DOCode.Schlüsselzahlen3:
                        return 9;
                    case (int)DOCode.SCHUTZWALD:
                        return 10;
                }
            }
            // Unknown fields, fields without a DO code, and codes inside the loaded range that
            // match none of the ten cases all give 0.
            return 0;
        }

        /// <summary>
        /// phasenabhängig: Value im BFS-Feld = pTabEintrNr, ermittelt Tabelleneintragnr., z.B. im BFS-Feld die Gefahrenkarte, ermittelt Dosiert-Do-Wert, also Eintrag in FG-Report, nur wenn Phase im BFS-Feld richtig
        /// </summary>
        public static int GetTabEintrNrBfs(string pBfsFeld, int pTabEintrNr)
        {
            int nFoundTabEintrNr = 0;
            try
            {
                //pTabEintrNr ist ez.B. ZO_GESAMT_WIRKUNGSGRAD im Abo-FIG-Blatt Wert
                LoadDictionaryTabVerz_BfsBez();
                // Two-step lookup, first by field name and then by the incoming table-entry
                // number; a miss at either level leaves 0. E.g. with dicBfsFeldTabVerz["F"][1] =
                // 23, GetTabEintrNrBfs("F", 1) returns 23 and GetTabEintrNrBfs("F", 2) returns 0.
                if (dicBfsFeldTabVerz.ContainsKey(pBfsFeld))
                {
                    if (dicBfsFeldTabVerz[pBfsFeld].ContainsKey(pTabEintrNr))
                        nFoundTabEintrNr = dicBfsFeldTabVerz[pBfsFeld][pTabEintrNr];
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and 0 is returned, the same value as a failed lookup.
                LoggerIG.ErrorEx(System.Reflection.MethodBase.GetCurrentMethod().Name, true, ex);
            }
            return nFoundTabEintrNr;
        }
        /// <summary>
        /// phasenunabhängig: der Feldname wird zuerst auf den DO-Typ geprüft, z.B. Gefahrenkarte (BundesGesetz Gefahr), dann auf die phasenabhagige Übereinstimmung des DO-Codes des Objektes mit dem Konfigurierten DO-Code
        /// </summary>
        public static int GetTabEintrNrBfsByDoCode(string pFeldName, int pDoCode1, int pDoCode2, int pDoCode3, int pDoCode4, int pDoCode5, int pDoCode6, int pDoCode7, int pDoCode8, int pDoCode9, int pDoCode10)
        {
            try
            {
                // The field's DO column decides which of the ten arguments is used; 0 means the
                // field has no DO code and the method ends with 0.
                int feldNr = GetDosCodeNrByBfsFeldName(pFeldName);
                if (feldNr > 0)
                {
                    int foundTabEintrNr = 0;

                    switch (feldNr)
                    {
                        case 1:
                            foundTabEintrNr = pDoCode1;
                            break;
                        case 2:
                            foundTabEintrNr = pDoCode2;
                            break;
                        case 3:
                            foundTabEintrNr = pDoCode3;
                            break;
                        case 4:
                            foundTabEintrNr = pDoCode4;
                            break;
                        case 5:
                            foundTabEintrNr = pDoCode5;
                            break;
                        case 6:
                            foundTabEintrNr = pDoCode6;
                            break;
                        case 7:
                            foundTabEintrNr = pDoCode7;
                            break;
                        case 8:
                            foundTabEintrNr = pDoCode8;
                            break;
                        case 9:
                            foundTabEintrNr = pDoCode9;
                            break;
                        case 10:
                            foundTabEintrNr = pDoCode10;
                            break;
                    }

                    // Only a positive value in the selected column is translated, e.g. a field on
                    // column 3 with pDoCode3 = 12 returns GetTabEintrNrBfs(pFeldName, 12).
                    if (foundTabEintrNr > 0)
                        return GetTabEintrNrBfs(pFeldName, foundTabEintrNr);

                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(System.Reflection.MethodBase.GetCurrentMethod().Name, true, ex);
            }
            return 0;
        }

        /// <summary>
        /// prüft phasenabhagig die Übereinstimmung des Doppel-DO-Codes von DO_DEFINITION mit dem Konfigurierten DO-Code, Feldname gibt Dosiert-Do-Wert an, also welcher Eintrag in FG-Report bzw. BK_REPORT
        /// </summary>
        public static int GetTabEintrNrBfsByDoCode(string pFeldName, int pDoCodeNr, int pTabEintrNr)
        {
            try
            {
                int keyNr = GetDosCodeNrByBfsFeldName(pFeldName);
                // Translates only when the caller's column number equals the field's configured
                // column and both that column and the entry number are positive; otherwise 0.
                if (pDoCodeNr == keyNr && keyNr > 0 && pTabEintrNr > 0)
                    return GetTabEintrNrBfs(pFeldName, pTabEintrNr);

                return 0;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(System.Reflection.MethodBase.GetCurrentMethod().Name, true, ex);
            }
            return 0;
        }
        #endregion
    }
}
