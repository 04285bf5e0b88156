/*
 * Wraps entries of the TAB_EINTRAG code tables and offers static lookups that turn a directory
 * number plus a code, AF value, BFS code or key into an entry, its key or its text. Most lookups
 * take language, mandant and modul from LoginUser.PUserInfo. Several static properties cache a
 * looked-up key in a static field on first access, so once found the value stays fixed for the
 * process under the login context of that moment. Instances add comparers for sorting, a grid
 * drop-down builder, and French and Italian counterparts that are loaded lazily, share the entry
 * key and are built from this entry's fields when the database has none.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using System.Collections.Generic;
using Janus.Windows.GridEX;

using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALTabEintrag : ALTabEintragBase, IComparable
    {
        private bool check = false;
        private object tag = null;
        /// <summary>
        /// Filled lazily by PTabEintrFranz and PTabEintrItal and never reloaded, so later database
        /// changes to the translations are not seen by this instance.
        /// </summary>
        private ALTabEintrag teFranz = null;
        private ALTabEintrag teItal = null;

        public ALTabEintrag()
        {
        }

        protected ALTabEintrag(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        { 
        }

        /// <summary>
        /// Writes only what the base class serializes; check, tag and the cached translations are
        /// not added, so after deserialization they hold their field initializer defaults.
        /// </summary>
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #region public static int PBfsFinSit
        /// <summary>
        /// Zero means not looked up yet; a lookup that finds no entry leaves the field at zero, so
        /// the query runs again on the next access.
        /// </summary>
        private static int bfsFinSitDetail = 0;
        private static int bfsFinSitMonat = 0;
        private static int bfsFinSitJahr = 0;

        public static int PBfsFinSitDetail
        {
            get
            {
                if (bfsFinSitDetail == 0)
                {
                    // 49 Finanzielle Situation, 1 detailliert, Sprache 1, Mandant, Modul
                    ALTabEintrag tabEintrag = QueryByTabEintrCd(null, 49, "1", 1, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    if (tabEintrag != null)
                    {
                        // The entry's key is cached, not its code; language 1 is fixed here while
                        // mandant and modul come from the login at first access.
                        bfsFinSitDetail = tabEintrag.PTabEintrNrKey;
                    }
                }
                return bfsFinSitDetail;
            }
        }
        public static int PBfsFinSitMonat
        {
            get
            {
                if (bfsFinSitMonat == 0)
                {
                    // 49 Finanzielle Situation, 2 monatliches Nettoeinkommen, Sprache 1, Mandant, Modul
                    ALTabEintrag tabEintrag = QueryByTabEintrCd(null, 49, "2", 1, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    if (tabEintrag != null)
                    {
                        bfsFinSitMonat = tabEintrag.PTabEintrNrKey;
                    }
                }
                return bfsFinSitMonat;
            }
        }
        public static int PBfsFinSitJahr
        {
            get
            {
                if (bfsFinSitJahr == 0)
                {
                    // 49 Finanzielle Situation, 3 Geschätztes Jahresnettoeinkommen, Sprache 1, Mandant, Modul
                    ALTabEintrag tabEintrag = QueryByTabEintrCd(null, 49, "3", 1, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    if (tabEintrag != null)
                    {
                        bfsFinSitJahr = tabEintrag.PTabEintrNrKey;
                    }
                }
                return bfsFinSitJahr;
            }
        }
        #endregion

        #region bfs Weiterführen Abklärung
        /// <summary>
        /// Same zero-means-unset caching as the financial situation keys above, here for directory
        /// 37.
        /// </summary>
        private static int bfsAbf_Ja = 0;
        private static int bfsAbf_Nein = 0;
        private static int bfsAbf_Abklaeren = 0;

        public static int PBfsAbf_Ja
        {
            get
            {
                if (bfsAbf_Ja == 0)
                {
                    // 37 Weiterführen Abklärung, 1 Weiterführen ja, Sprache 1, Mandant, Modul
                    ALTabEintrag tabEintrag = QueryByTabEintrCd(null, 37, "1", 1, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    if (tabEintrag != null)
                    {
                        bfsAbf_Ja = tabEintrag.PTabEintrNrKey;
                    }
                }
                return bfsAbf_Ja;
            }
        }

        public static int PBfsAbf_Nein
        {
            get
            {
                if (bfsAbf_Nein == 0)
                {
                    // 37 Weiterführen Abklärung, 2 Weiterführen nein, Sprache 1, Mandant, Modul
                    ALTabEintrag tabEintrag = QueryByTabEintrCd(null, 37, "2", 1, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    if (tabEintrag != null)
                    {
                        bfsAbf_Nein = tabEintrag.PTabEintrNrKey;
                    }
                }
                return bfsAbf_Nein;
            }
        }

        public static int PBfsAbf_Abklaeren
        {
            get
            {
                if (bfsAbf_Abklaeren == 0)
                {
                    // 37 Weiterführen Abklärung, 3 Abklären, Sprache 1, Mandant, Modul
                    ALTabEintrag tabEintrag = QueryByTabEintrCd(null, 37, "3", 1, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    if (tabEintrag != null)
                    {
                        bfsAbf_Abklaeren = tabEintrag.PTabEintrNrKey;
                    }
                }
                return bfsAbf_Abklaeren;
            }
        }
        #endregion


        /// <summary>
        /// Converts the string code, e.g. "001" gives 1, while a non-numeric code such as "A1"
        /// makes Convert throw and yields -1.
        /// </summary>
        public int PTabEintrCdInt
        {
            get
            {
                try
                {
                    return Convert.ToInt32(PTabEintrCd);
                }
                catch
                {
                    return -1;
                }
            }
        }
        public static int CBfsLaufenderFall = 7322;
        public static int CBfsWiederaufnahme = 7323;
        public static int CBfsNeuerFall = 7324;

        #region Katalogberechtigung
        //Tab-Nr 50, 1 = SH, 2 = AL/MB
        //Tab-Verz-Nr. 45, 1 = Kataloge

        private static int bfsKatalogSH = int.MinValue;
        private static int bfsKatalogALMB = int.MinValue;
        private static int bfsKatalogAI = int.MinValue;
        private static int bfsKatalogKKBB = int.MinValue;
        private static int bfsKatalogKB = int.MinValue;
        private static int bfsKatalogZLZ = int.MinValue;

        /// <summary>
        /// TAB_VERZ_NR.TAB_VERZ_NR = 50 
        /// TAB_EINTRAG.TAB_EINTR_CD = 1 ( Spalte B)
        /// </summary>
        public static int PBfsKatalogSH
        {
            get
            {
                // int.MinValue marks the field as unset; the first access stores whatever key
                // GetByTabEintrCd returns, including the key of a newly created entry when code 1
                // is missing.
                if (bfsKatalogSH <= int.MinValue)
                {
                    bfsKatalogSH = GetByTabEintrCd(50, "1").PTabEintrNrKey;
                }
                return bfsKatalogSH;
            }
        }
        /// <summary>
        /// TAB_VERZ_NR.TAB_VERZ_NR = 50 
        /// TAB_EINTRAG.TAB_EINTR_CD = 2 ( Spalte B)
        /// </summary>
        public static int PBfsKatalogALMB
        {
            get
            {
                if (bfsKatalogALMB <= int.MinValue)
                {
                    bfsKatalogALMB = GetByTabEintrCd(50, "2").PTabEintrNrKey;
                }
                return bfsKatalogALMB;
            }
        }
        /// <summary>
        /// TAB_VERZ_NR.TAB_VERZ_NR = 50 
        /// TAB_EINTRAG.TAB_EINTR_CD = 3 ( Spalte B)
        /// </summary>
        public static int PBfsKatalogAI
        {
            get
            {
                if (bfsKatalogAI <= int.MinValue)
                {
                    bfsKatalogAI = GetByTabEintrCd(50, "3").PTabEintrNrKey;
                }
                return bfsKatalogAI;
            }
        }

        /// <summary>
        /// TAB_VERZ_NR.TAB_VERZ_NR = 50 
        /// TAB_EINTRAG.TAB_EINTR_CD = 4 ( Spalte B)
        /// </summary>
        public static int PBfsKatalogKKBB
        {
            get
            {
                if (bfsKatalogKKBB <= int.MinValue)
                {
                    bfsKatalogKKBB = GetByTabEintrCd(50, "4").PTabEintrNrKey;
                }
                return bfsKatalogKKBB;
            }
        }

        /// <summary>
        /// TAB_VERZ_NR.TAB_VERZ_NR = 50 
        /// TAB_EINTRAG.TAB_EINTR_CD = 5 ( Spalte B)
        /// </summary>
        public static int PBfsKatalogKB
        {
            get
            {
                if (bfsKatalogKB <= int.MinValue)
                {
                    bfsKatalogKB = GetByTabEintrCd(50, "5").PTabEintrNrKey;
                }
                return bfsKatalogKB;
            }
        }

        /// <summary>
        /// TAB_VERZ_NR.TAB_VERZ_NR = 50 
        /// TAB_EINTRAG.TAB_EINTR_CD = 6 ( Spalte B)
        /// </summary>
        public static int PBfsKatalogZLZ
        {
            get
            {
                if (bfsKatalogZLZ <= int.MinValue)
                {
                    bfsKatalogZLZ = GetByTabEintrCd(50, "6").PTabEintrNrKey;
                }
                return bfsKatalogZLZ;
            }
        }

        #endregion

        #region VermArtikel
        public static int PVermArtikelArtFluessigMittel
        {
            get
            {
                // Not cached: each access runs a query on directory 2040, and a missing code
                // yields the key of a newly created entry instead of an error.
                return GetByTabEintrCd(2040, "001").PTabEintrNrKey;
            }
        }
        public static int PVermArtikelArtNichtFluessigeMittel
        {
            get
            {
                return GetByTabEintrCd(2040, "002").PTabEintrNrKey;
            }
        }
        public static int PVermArtikelArtFreibetrag
        {
            get
            {
                return GetByTabEintrCd(2040, "003").PTabEintrNrKey;
            }
        }
        #endregion



        #region Static Methods
        /// <summary>
        /// The key is parsed from the object's ToString, so boxed ints and numeric strings both
        /// work. Values that don't parse, or parse to zero or less, return an empty string without
        /// a query. This overload takes language, mandant and modul explicitly, while the overloads
        /// below fill the missing ones from LoginUser.PUserInfo.
        /// </summary>
        public static string GetTabEintrText(object TabEintrNr, int pSprache, int pMandant, int pModul)
        {
            int tabNr = -1;
            if (int.TryParse(TabEintrNr.ToString(), out tabNr))
            {
                if (tabNr > 0)
                {
                    ALTabEintrag tabEintr = GetById(null, tabNr, pSprache, pMandant, pModul);
                    if (tabEintr != null)
                    {
                        return tabEintr.PTabEintrBez;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Only the mandant is given; e.g. "15" with mandant 2 looks up key 15 for mandant 2 in the
        /// login's language and modul.
        /// </summary>
        public static string GetTabEintrText(object TabEintrNr, int pMandant)
        {
            int tabNr = -1;
            if (int.TryParse(TabEintrNr.ToString(), out tabNr))
            {
                if (tabNr > 0)
                {
                    UserInfo ui = LoginUser.PUserInfo;
                    ALTabEintrag tabEintr = GetById(null, tabNr, ui.PSprache, pMandant, ui.PModul);
                    if (tabEintr != null)
                    {
                        return tabEintr.PTabEintrBez;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// All three context values come from the login.
        /// </summary>
        public static string GetTabEintrText(object TabEintrNr)
        {
            int tabNr = -1;
            if (int.TryParse(TabEintrNr.ToString(), out tabNr))
            {
                if (tabNr > 0)
                {
                    UserInfo ui = LoginUser.PUserInfo;
                    ALTabEintrag tabEintr = GetById(null, tabNr, ui.PSprache, ui.PMandant, ui.PModul);
                    if (tabEintr != null)
                    {
                        return tabEintr.PTabEintrBez;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Int-typed variant that hands the caller's handler on to GetById, while the language
        /// still comes from the login.
        /// </summary>
        public static string GetTabEintrText(int pTabEintrNr, int pMandant, int pModul, DataBaseHandler pHandler)
        {
            if (pTabEintrNr > 0)
            {
                ALTabEintrag tabEintr = GetById(pHandler, pTabEintrNr, LoginUser.PUserInfo.PSprache, pMandant, pModul);
                if (tabEintr != null)
                {
                    return tabEintr.PTabEintrBez;
                }
            }
            return "";
        }

        /// <summary>
        /// Looks up by directory and code instead of key; an unknown code gives an empty string.
        /// </summary>
        public static string GetTabEintrText(int pTabVerzNr, string pTabEintrCd)
        {
            ALTabEintrag tabEintrag = QueryByTabEintrCd(null, pTabVerzNr, pTabEintrCd, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            if (tabEintrag != null)
            {
                return tabEintrag.PTabEintrBez;
            }
            return "";
        }

        /// <summary>
        /// Chosen over the string overload only when the second argument is typed short; it matches
        /// on the AF field rather than the code.
        /// </summary>
        public static string GetTabEintrText(int pTabVerzNr, short pTabEintrAf)
        {
            ALTabEintrag tabEintrag = QueryByTabEintrAf(null, pTabVerzNr, pTabEintrAf, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            if (tabEintrag != null)
            {
                return tabEintrag.PTabEintrBez;
            }
            return "";
        }

        /// <summary>
        /// Returns the code of the entry found by AF value, or an empty string when none matches.
        /// </summary>
        public static string GetTabEintrCode(int pTabVerzNr, short pTabEintrAf)
        {
            ALTabEintrag tabEintrag = QueryByTabEintrAf(null, pTabVerzNr, pTabEintrAf, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            if (tabEintrag != null)
            {
                return tabEintrag.PTabEintrCd;
            }
            return "";
        }

        /// <summary>
        ///Gibt den Eintrag des des Tabellenverzeichnisses unter dem Code zurück
        /// </summary>
        /// <param name="pTabVerzNr">Nr des Tabellenverzeichnisses</param>
        /// <param name="pTabEintrCd">Code</param>
        /// <returns>Der gefundene Tabelleneintrag oder eine neu instantiertes Objekt.</returns>
        public static ALTabEintrag GetByTabEintrCd(int pTabVerzNr, string pTabEintrCd)
        {
            ALTabEintrag tabEintrag = QueryByTabEintrCd(null, pTabVerzNr, pTabEintrCd, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            // Callers can use the result without a null check, but a missing code then shows up
            // only through the values of the new object.
            if (tabEintrag == null)
            {
                tabEintrag = new ALTabEintrag();
            }
            return tabEintrag;
        }

        /// <summary>
        /// Returns 0 when no entry matches, unlike GetByTabEintrCd, which returns a new object.
        /// </summary>
        public static int GetTabEintrNrByCd(int pTabVerzNr, string pTabEintrCd)
        {
            ALTabEintrag tabEintrag = QueryByTabEintrCd(null, pTabVerzNr, pTabEintrCd, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            if (tabEintrag == null)
            {
                return 0;
            }
            else
            {
                return tabEintrag.PTabEintrNrKey;
            }
        }
        /// <summary>
        /// If several entries share the BFS code, the first one in the set wins; without any match
        /// the result is 0.
        /// </summary>
        public static int GetTabEintrNrByBFSCode(int pTabVerzNr, int pTabEintrBFSCode)
        {
            ALTabEintragSet tabEintrSet = QueryByTabVerzNrBfsCode(null, pTabVerzNr, pTabEintrBFSCode, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            if (tabEintrSet.PCount > 0)
            {
                return tabEintrSet.GetEntity(0).PTabEintrNrKey;
            }
            return 0;
        }

        /// <summary>
        /// Returns null both when the directory number is zero or less and when the directory has
        /// no entries, so callers must test for null rather than an empty list.
        /// </summary>
        public static ArrayList GetTabWithText(int pTabVerzNr, string pTabEintrText)
        {

            ALTabEintragSet tabEintrSet = new ALTabEintragSet();
            if (pTabVerzNr > 0)
            {
                UserInfo userInfo = LoginUser.PUserInfo;
                if (StringHandler.IsFilled(pTabEintrText))
                {
                    tabEintrSet = QueryByText(null, pTabVerzNr, userInfo.PSprache, userInfo.PMandant, userInfo.PModul, pTabEintrText);
                }
                // Falls back to the whole directory when the text filter matched nothing or no
                // text was given; e.g. text "xyz" with no match returns every entry of the
                // directory.
                if (tabEintrSet.PCount == 0 || !StringHandler.IsFilled(pTabEintrText))
                {
                    tabEintrSet = QueryByTabVerzNr(null, pTabVerzNr, userInfo.PSprache, userInfo.PMandant, userInfo.PModul);
                }
                if (tabEintrSet.PCount > 0)
                {
                    ArrayList map = new ArrayList();
                    foreach (ALTabEintrag entry in tabEintrSet.PEntities)
                    {
                        // Arguments go in the order key, code, text, matching the ALTabEintragXY
                        // constructor.
                        map.Add(new ALTabEintragXY(entry.PTabEintrNrKey, entry.PTabEintrCd, entry.PTabEintrBez));
                    }
                    return map;
                }
            }
            return null;
        }

        public static List<ALTabEintrag> GetBfsKataloge()
        {
            int tabVerzNr = 50; // BFS-Kataloge
            List<ALTabEintrag> retVal = new List<ALTabEintrag>();
            // An entry of table 50 is kept when its key equals some PKatalogNr from directory 45,
            // and it is added once for each matching row there.
            IPDBfsFrkataloge[] pdFrkataloge = PDServices.GetBfsFrkatalogeByTabVerzNr(45, LoginUser.PUserInfo);
            ALTabEintragSet setKataloge = QueryByTabVerzNr(null, tabVerzNr, LoginUser.PUserInfo.PSprache,
                                                           LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            foreach (ALTabEintrag katalog in setKataloge)
            {
                foreach (IPDBfsFrkataloge frka in pdFrkataloge)
                {
                    if (frka.PKatalogNr == katalog.PTabEintrNrKey)
                    {
                        retVal.Add(katalog);
                    }
                }
            }
            // Sorts by description through CompareTo below.
            retVal.Sort();
            return retVal;
        }
        #endregion



        #region IComparble
        /// <summary>
        /// Orders by description with string.CompareTo, which compares culture-sensitively;
        /// List.Sort in GetBfsKataloge depends on this.
        /// </summary>
        public int CompareTo(object obj)
        {
            return PTabEintrBez.CompareTo(((ALTabEintrag)obj).PTabEintrBez);
        }
        #endregion

        #region DropDown
        public static GridEXDropDown CreateTabEintragDropDown(GridExIG pGrid, GridEXColumn pTabEintragColumn, int pTabVerzNr, bool pMitKeinEintrag)
        {
            // Turns the column into a multi-column drop-down filled with every entry of the
            // directory, which shows the description and stores the entry key as the cell value.
            pTabEintragColumn.EditType = EditType.MultiColumnDropDown;
            GridEXDropDown dropDown = null;
            try
            {
                GridEXColumn column = pTabEintragColumn;
                ALTabVerzeichnis.GetById(null, pTabVerzNr, LoginUser.PUserInfo.PSprache);
                // The key depends only on the directory number, so all columns of one grid bound
                // to the same directory share one drop-down, and each call refills its data
                // source.
                string dropDownKey = "TabVerzeichnis" + pTabVerzNr.ToString();
                if (!pGrid.DropDowns.Contains(dropDownKey))
                {
                    dropDown = pGrid.DropDowns.Add(dropDownKey);
                }
                // Read by key in both cases so that an existing drop-down is reused.
                dropDown = pGrid.DropDowns[dropDownKey];
                pGrid.RootTable.Columns[column.Key].DropDown = dropDown;
                ALTabEintragSet tabEintrSet = QueryByTabVerzNr(null, pTabVerzNr, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                ArrayList entries = tabEintrSet.PEntities;
                // The placeholder has key 0 and goes first, so an unset value shows the localized
                // no-selection text.
                if (pMitKeinEintrag)
                {
                    ALTabEintrag keinEintrag = new ALTabEintrag();
                    keinEintrag.PTabEintrNrKey = 0;
                    keinEintrag.PTabEintrBez = ResourceManagerIG.GetString("AL_KeineAuswahl");
                    entries.Insert(0, keinEintrag);
                }
                dropDown.ValueMember = CPTabEintrNrKey;
                dropDown.DisplayMember = CPTabEintrBez;
                pGrid.RootTable.Columns[column.Key].DropDown.DataSource = entries;
                // Clearing before adding leaves the description as the only visible column, even
                // if the drop-down was configured earlier.
                pGrid.RootTable.Columns[column.Key].DropDown.Columns.Clear();
                pGrid.RootTable.Columns[column.Key].DropDown.Columns.Add(new ALTabEintragSet().PColPTabEintrBez);
            }
            catch (Exception e)
            {
                // Failures are only logged. The method returns null if it failed before the
                // drop-down was looked up, and otherwise the partly configured drop-down.
                LoggerIG.FatalEx(typeof(ALTabEintrag), e);
            }
            return dropDown;
        }
        #endregion

        #region Sortierung - IComparer

        /// <summary>
        /// Orders by the numeric entry key.
        /// </summary>
        public class SortTabEintragKey : IComparer
        {

            public int Compare(object obj1, object obj2)
            {
                return ((ALTabEintrag)obj1).PTabEintrNrKey.CompareTo(((ALTabEintrag)obj2).PTabEintrNrKey);
            }
        }
        public class SortTabEintrCd : IComparer
        {

            public int Compare(object obj1, object obj2)
            {
                // Plain string order, so code "10" sorts before "9"; equal codes fall back to the
                // description.
                int retVal = ((ALTabEintrag)obj1).PTabEintrCd.CompareTo(((ALTabEintrag)obj2).PTabEintrCd);
                if (retVal == 0)
                {
                    retVal = ((ALTabEintrag)obj1).PTabEintrBez.CompareTo(((ALTabEintrag)obj2).PTabEintrBez);
                }
                return retVal;
            }
        }
        public class SortTabEintrCdInt : IComparer
        {

            public int Compare(object obj1, object obj2)
            {
                // Numeric order through PTabEintrCdInt, so "9" comes before "10"; non-numeric
                // codes map to -1 and sort first; ties fall back to the description.
                int retVal = ((ALTabEintrag)obj1).PTabEintrCdInt.CompareTo(((ALTabEintrag)obj2).PTabEintrCdInt);
                if (retVal == 0)
                {
                    retVal = ((ALTabEintrag)obj1).PTabEintrBez.CompareTo(((ALTabEintrag)obj2).PTabEintrBez);
                }
                return retVal;
            }
        }
        public class SortBlinkCode : IComparer
        {
            /// <summary>
            /// Entries with a blink code come before those without it, and two codes compare as
            /// strings; only when both are empty does the entry code decide, e.g. blink codes ("",
            /// "A") give 1 and ("B", "A") give 1 by string order.
            /// </summary>
            public int Compare(object obj1, object obj2)
            {
                // This first result only survives when both blink codes are empty, where it is 0
                // and leads on to the code comparison.
                int retVal = ((ALTabEintrag)obj1).PBlinkCode.CompareTo(((ALTabEintrag)obj2).PBlinkCode);
                if (((ALTabEintrag)obj1).PBlinkCode.Length <= 0 && ((ALTabEintrag)obj2).PBlinkCode.Length > 0)
                {
                    retVal = 1;
                }
                else if (((ALTabEintrag)obj1).PBlinkCode.Length > 0 && ((ALTabEintrag)obj2).PBlinkCode.Length <= 0)
                {
                    retVal = -1;
                }
                else if (((ALTabEintrag)obj1).PBlinkCode.Length > 0 && ((ALTabEintrag)obj2).PBlinkCode.Length > 0)
                {
                    retVal = ((ALTabEintrag)obj1).PBlinkCode.CompareTo(((ALTabEintrag)obj2).PBlinkCode);
                }
                else if (retVal == 0)
                {
                    retVal = ((ALTabEintrag)obj1).PTabEintrCd.CompareTo(((ALTabEintrag)obj2).PTabEintrCd);
                }

                return retVal;

            }
        }
        #endregion

        #region Controller Stuff

        /// <summary>
        /// Plain in-memory values; GetObjectData in this class writes neither tag nor check.
        /// </summary>
        public override object PTag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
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
        #endregion

        public ALTabEintrag PTabEintrFranz
        {
            get
            {
                if (teFranz == null)
                {
                    // Loads the French row with the same key, mandant and modul once; if the
                    // database has none, a new entry is built in memory from this one.
                    teFranz = GetById(null, PTabEintrNrKey, (int)Sprache.Franzoesisch, PMandantKey, PModulKey);
                    if (teFranz == null)
                    {
                        teFranz = new ALTabEintrag();
                        teFranz.PTabEintrNrKey = PTabEintrNrKey;
                        // The language must be set before SetFieldsTabEintrag, because that method
                        // picks the description suffix from PTabEintrSprCdKey.
                        teFranz.PTabEintrSprCdKey = (int)Sprache.Franzoesisch;
                        SetFieldsTabEintrag(teFranz);
                    }
                }
                return teFranz;
            }
        }
        public ALTabEintrag PTabEintrItal
        {
            get
            {
                if (teItal == null)
                {
                    // Same lazy pattern as PTabEintrFranz, for the Italian row.
                    teItal = GetById(null, PTabEintrNrKey, (int)Sprache.Italienisch, PMandantKey, PModulKey);
                    if (teItal == null)
                    {
                        teItal = new ALTabEintrag();
                        teItal.PTabEintrNrKey = PTabEintrNrKey;
                        teItal.PTabEintrSprCdKey = (int)Sprache.Italienisch;
                        SetFieldsTabEintrag(teItal);
                    }
                }
                return teItal;
            }
        }

        /// <summary>
        /// Copies the language-independent fields from this entry into pTE and sets its status to
        /// "1". The description is filled only when pTE has none: "Text" becomes "Text (fr)" for
        /// language key 3 and "Text (it)" for key 2, and any other key leaves it empty.
        /// </summary>
        public void SetFieldsTabEintrag(ALTabEintrag pTE)
        {
            pTE.PTabEintrNrKey = PTabEintrNrKey;
            pTE.PMandantKey = PMandantKey;
            pTE.PModulKey = PModulKey;
            pTE.PTabVerzNr = PTabVerzNr;
            pTE.PTabEintrAf = PTabEintrAf;
            pTE.PTabEintrCd = PTabEintrCd;
            pTE.PTabEintrLen = PTabEintrLen;
            pTE.PBlinkCode = PBlinkCode;
            pTE.PTabEintrStatus = "1";
            pTE.PBfsCode = PBfsCode;

            if (pTE.PTabEintrBez.Length == 0 && PTabEintrBez.Length > 0)
            {
                if (pTE.PTabEintrSprCdKey == 3)
                {
                    pTE.PTabEintrBez = PTabEintrBez + " (fr)";
                }
                else if (pTE.PTabEintrSprCdKey == 2)
                {
                    pTE.PTabEintrBez = PTabEintrBez + " (it)";
                }
            }

        }

        /// <summary>
        /// Reads and writes go to the lazily loaded French entry, so the first access may query the
        /// database and a write changes that cached object, not this one.
        /// </summary>
        public override string PTabEintrBezFranz
        {
            get { return PTabEintrFranz.PTabEintrBez; }
            set { PTabEintrFranz.PTabEintrBez = value; }
        }
        public override string PTabEintrBezItal
        {
            get { return PTabEintrItal.PTabEintrBez; }
            set { PTabEintrItal.PTabEintrBez = value; }
        }


        /// <summary>
        /// Sets every NULL BFS_CODE in TAB_EINTRAG to 0 in one transaction on a new handler. Errors
        /// are logged at maximum priority and not rethrown, so callers get no failure signal.
        /// </summary>
        public static void UpdateTabEintrBfsCode()
        {
            try
            {
                ALDataBaseHandler handler = (ALDataBaseHandler)new ALDataBaseHandler();
                handler.BeginTransaction();
                // AL
                System.Text.StringBuilder s = new System.Text.StringBuilder();
                s.AppendLine(" UPDATE TAB_EINTRAG SET BFS_CODE = 0 ");
                s.AppendLine(" WHERE BFS_CODE is null");
                DataBaseFactory.ExecuteCommand(handler, s.ToString());
                // Reached only if the command ran without throwing.
                handler.Commit();
            }
            catch (Exception e)
            {
                LoggerIG.ErrorEx("Update TAB_EINTRAG", true, e, LoggerIG.Priority.MAX);
            }

        }
    }
}
