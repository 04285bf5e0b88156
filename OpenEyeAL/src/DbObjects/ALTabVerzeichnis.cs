/*
 * Represents a table-directory record whose entries are ALTabEintrag rows, with helpers for its
 * display name, its entry count and its French and Italian versions. Static lookups resolve a
 * number to a designation using the logged-in user's language, mandant and module from
 * LoginUser.PUserInfo; GetTabVerzText falls back to a fixed resource catalog. Instance state
 * includes an entry count that stays 0 until a SetAnzEintraege overload fills it, and one lazily
 * created sibling record per translation language. PTabVerzBezFranz and PTabVerzBezItal read and
 * write through those siblings, and SetFieldDom seeds a newly created sibling from this record.
 */
using System;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using System.Drawing;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALTabVerzeichnis : ALTabVerzeichnisBase, IALTabVerzeichnis, IALTabVerzeichnisBase, IServiceInfo
    {
        /// <summary>
        /// Held in memory only: GetObjectData below adds nothing for it, and nothing in this class
        /// loads it from the database.
        /// </summary>
        private Image image = null;

        public ALTabVerzeichnis() : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; all restored state comes from the base, so the image, entry
        /// count and translation caches start at their defaults.
        /// </summary>
        protected ALTabVerzeichnis(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// Delegates entirely to the base, so the fields declared in this class are not written to
        /// pInfo.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
        /// Resolves a directory number to a display name. It first queries by number with the
        /// user's language, mandant and module. On a miss it builds a catalog of localized resource
        /// strings for numbers 1000 to 1028 and looks the number up there, otherwise returning an
        /// empty string. For example, 1005 with no matching row returns the resource text for
        /// IC_Dossierart. The catalog is rebuilt on every miss.
        /// </summary>
        public static string GetTabVerzText(int pTextNr)
        {
            // Requires a logged-in user, since pUserInfo is dereferenced without a null check.
            UserInfo pUserInfo = LoginUser.PUserInfo;

            ALTabVerzeichnis tabV = ALTabVerzeichnis.GetById(null, pTextNr, pUserInfo.PSprache, pUserInfo.PMandant, pUserInfo.PModul);

            if (tabV != null)
            {
                return tabV.PTabVerzBez;
            }
            else
            {
                // Wenn nichts gefunden wurde, suche im Katalog
                System.Collections.Generic.Dictionary<int, string> catalog = new System.Collections.Generic.Dictionary<int, string>();

                catalog[1000] = ResourceManagerIG.GetString("IC_Partnertyp");// "Partnertypen"
                catalog[1001] = ResourceManagerIG.GetString("AL_RollePartnerPartner");// "Rolle Partner im Dossier"
                catalog[1002] = ResourceManagerIG.GetString("AL_RollePartnerDossier");// "Rolle Dossier beim Partner"
                catalog[1003] = ResourceManagerIG.GetString("IC_StaatNationalitaet");// "Staat/Nationalität"
                catalog[1004] = ResourceManagerIG.GetString("IC_Korrespondenzsprache");// "Korrespondenzsprache"
                catalog[1005] = ResourceManagerIG.GetString("IC_Dossierart");// "Dossierarten"
                catalog[1006] = ResourceManagerIG.GetString("IC_Berufsgruppe");// "Berufsgruppen"
                catalog[1007] = ResourceManagerIG.GetString("IC_Verrechnungsadresse");// "Verrechnungsadressen"
                catalog[1008] = ResourceManagerIG.GetString("IC_Betreuer");// "Betreuermodel"
                catalog[1009] = ResourceManagerIG.GetString("AL_ZGBArtikelEinzelmassnahmen");// "ZGB-Artikel Einzelmassnahmen"
                catalog[1010] = ResourceManagerIG.GetString("IC_KontoTyp");// "Kontotypen"
                catalog[1011] = ResourceManagerIG.GetString("IC_Krankenkassen");// "Krankenkassen"
                catalog[1012] = ResourceManagerIG.GetString("AL_Aktivitaetsart");// "Aktivitätsart"
                catalog[1013] = ResourceManagerIG.GetString("AL_KostenpflichtigeStelle");// "kostenpflichtige Stelle"
                catalog[1014] = ResourceManagerIG.GetString("IC_Dossiertyp");// "Dossiertypen"
                catalog[1015] = ResourceManagerIG.GetString("AL_AlimenteArtikel");// "Alimente-Artikel"
                catalog[1016] = ResourceManagerIG.GetString("AL_AlimenteIndexArt");// "Alimente-Indexart"
                catalog[1017] = ResourceManagerIG.GetString("AL_AlimenteZahlartForderung");// "Alimente-Zahlart Forderung"
                catalog[1018] = ResourceManagerIG.GetString("AL_AlimenteZahlartVerpflichtung");// "Alimente-Zahlart Verpflichtung"
                catalog[1019] = ResourceManagerIG.GetString("AL_KantoneEwkDalderio");// "Kantone für elterliche Sorge oder Vormundschaft"
                catalog[1020] = ResourceManagerIG.GetString("AL_EwkMutationsArten");// "Mutationsarten elterliche Sorge/Vormundschaft"
                catalog[1021] = ResourceManagerIG.GetString("AL_Platzierungsstellen");// "Platzierungsstellen"
                catalog[1022] = ResourceManagerIG.GetString("AL_Heimatort");// "Heimatorte"
                catalog[1023] = ResourceManagerIG.GetString("IC_Postleitzahl");// "Ortschaft/-en"
                catalog[1024] = ResourceManagerIG.GetString("IC_Mitarbeiter");// "Betreuer"
                catalog[1025] = ResourceManagerIG.GetString("AL_KostenpflichtigeStelle");// "kostenpflichtige Stelle"
                catalog[1026] = ResourceManagerIG.GetString("AL_Auftraggeber");// "ALAuftraggeber"
                catalog[1027] = ResourceManagerIG.GetString("AL_PartnerPartnerBeziehung");// "Partner - Partner Beziehungen"
                catalog[1028] = ResourceManagerIG.GetString("AL_Dokumenttyp");// "Dokumenttyp"

                if (catalog.ContainsKey(pTextNr))
                {
                    return catalog[pTextNr];
                }

                return ""; // Wenn nicht im Katalog enthalten, ist es dem Benutzer sicher auch nicht bekannt. Keine Info
            }
        }

        /// <summary>
        /// Backing field for PAnzEintr; it stays 0 until the setter or a SetAnzEintraege overload
        /// assigns it, so a new or deserialized instance reports no entries.
        /// </summary>
        private int anzEintraege = 0;

        public override int PAnzEintr
        {
            get
            {
                return this.anzEintraege;
            }
            set
            {
                this.anzEintraege = value;
            }
        }

        /// <summary>
        /// Counts the entries that reference this directory by its number and language keys,
        /// limited to the current user's module and mandant, and stores the set's PCount. Each call
        /// runs the query again, with no handler.
        /// </summary>
        public void SetAnzEintraege()
        {
            UserInfo pUserInfo = LoginUser.PUserInfo;
            ALTabEintragSet alTabEintragSet = ALTabEintrag.GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis(null, this.PTabVerzNrKey, this.PTabVerzSprCdKey, pUserInfo.PModul, pUserInfo.PMandant);
            PAnzEintr = alTabEintragSet.PCount;
        }

        /// <param name="pHandler"></param>
        public void SetAnzEintraege(DataBaseHandler pHandler)
        {
            // Gives the same count as the parameterless overload but runs the query through
            // pHandler when one is given; a null handler takes the same path as that overload. The
            // field is written directly rather than through PAnzEintr.
            UserInfo pUserInfo = LoginUser.PUserInfo;

            if (pHandler == null)
                this.anzEintraege = ALTabEintrag.GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis(null, this.PTabVerzNrKey, this.PTabVerzSprCdKey, pUserInfo.PModul, pUserInfo.PMandant).PCount;
            else
                this.anzEintraege = ALTabEintrag.GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis(pHandler, this.PTabVerzNrKey, this.PTabVerzSprCdKey, pUserInfo.PModul, pUserInfo.PMandant).PCount;
        }


        #region ODM Siblings

        /// <summary>
        /// Overrides the base image with a plain in-memory value; no loading or persistence happens
        /// here.
        /// </summary>
        public override System.Drawing.Image PImage
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
            }
        }

        /// <summary>
        /// Looks up a designation by number and the user's language only, without mandant or
        /// module, unlike GetTabVerzText. It has no catalog fallback, so a miss yields an empty
        /// string.
        /// </summary>
        public static string PTabVerzeichnis(int pTabVerzNr)
        {
            ALTabVerzeichnis vTabVerzeichnis = ALTabVerzeichnis.GetById(null, pTabVerzNr, LoginUser.PUserInfo.PSprache);
            if (vTabVerzeichnis != null)
            {
                return vTabVerzeichnis.PTabVerzBez;
            }
            else return "";
        }

        /// <summary>
        /// Cache for the French sibling record; once filled it is returned as is, even if
        /// PTabVerzNrKey changes later.
        /// </summary>
        private ALTabVerzeichnis tvFranz = null;
        /// <summary>
        /// Returns the French version of this directory. With a positive number key it is loaded
        /// from the database. If the key is 0 or negative, or no row is found, a new unsaved record
        /// is created with this number and the French language code and is seeded through
        /// SetFieldDom. Either way the result is cached in tvFranz.
        /// </summary>
        public ALTabVerzeichnis PTabVerzFranz
        {
            get
            {
                if (tvFranz == null)
                {
                    if (PTabVerzNrKey > 0)
                    {
                        tvFranz = ALTabVerzeichnis.GetById(null, PTabVerzNrKey, (int)Sprache.Franzoesisch);
                    }

                    if (tvFranz == null)
                    {
                        tvFranz = new ALTabVerzeichnis();
                        tvFranz.PTabVerzNrKey = PTabVerzNrKey;
                        tvFranz.PTabVerzSprCdKey = (int)Sprache.Franzoesisch;
                        SetFieldDom(tvFranz);
                    }
                }
                return tvFranz;
            }
        }

        /// <summary>
        /// Copies the number, the module-independence and import flags, the entry length, the
        /// mandant and the module onto pTv. The designation is filled only when pTv has none and
        /// this record has one: code 3 appends " (fr)", code 2 appends " (it)", and any other code
        /// leaves it empty. For example, "Dossierarten" becomes "Dossierarten (fr)" for code 3.
        /// Both designations must be non-null, because Length is read on each.
        /// </summary>
        public void SetFieldDom(ALTabVerzeichnis pTv)
        {
            pTv.PTabVerzNrKey = PTabVerzNrKey;
            pTv.PModulUnabhBooleanValue = PModulUnabhBooleanValue;
            pTv.PImportFeldBooleanValue = PImportFeldBooleanValue;
            pTv.PTabEintrLen = PTabEintrLen;
            pTv.PMandantKey = PMandantKey;
            pTv.PModulKey = PModulKey;
            if (pTv.PTabVerzBez.Length == 0 && PTabVerzBez.Length > 0)
            {
                if (pTv.PTabVerzSprCdKey == 3) pTv.PTabVerzBez = PTabVerzBez + " (fr)";
                else if (pTv.PTabVerzSprCdKey == 2) pTv.PTabVerzBez = PTabVerzBez + " (it)";
            }
        }

        /// <summary>
        /// Cache for the Italian sibling, filled by PTabVerzItal in the same way as tvFranz.
        /// </summary>
        private ALTabVerzeichnis tvItal = null;
        /// <summary>
        /// Italian counterpart of PTabVerzFranz, with the same load-or-create logic and caching.
        /// </summary>
        public ALTabVerzeichnis PTabVerzItal
        {
            get
            {
                if (tvItal == null)
                {
                    if (PTabVerzNrKey > 0)
                    {
                        tvItal = ALTabVerzeichnis.GetById(null, PTabVerzNrKey, (int)Sprache.Italienisch);
                    }

                    if (tvItal == null)
                    {
                        tvItal = new ALTabVerzeichnis();
                        tvItal.PTabVerzNrKey = PTabVerzNrKey;
                        tvItal.PTabVerzSprCdKey = (int)Sprache.Italienisch;
                        SetFieldDom(tvItal);
                    }
                }
                return tvItal;
            }
        }

        // Ergänzung zu ODM-Feldern wegen Übersetzung in Franz und Ital.
        public override String PTabVerzBezFranz
        {
            // A read may trigger the sibling lookup and a database query; reads and writes go to
            // the cached sibling record, never to this record's own fields.
            get { return PTabVerzFranz.PTabVerzBez; }
            set { PTabVerzFranz.PTabVerzBez = value; }
        }
        public override String PTabVerzBezItal
        {
            get { return PTabVerzItal.PTabVerzBez; }
            set { PTabVerzItal.PTabVerzBez = value; }
        }
        
        #endregion

        /// <summary>
        /// Explicit interface implementation that forwards to the base reload. The caches declared
        /// in this class (image, count, siblings) are not reset by this call.
        /// </summary>
        bool IALTabVerzeichnisBase.ReloadFromDB()
        {
            return base.ReloadFromDB();
        }
    }
}
