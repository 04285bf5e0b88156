/*
 * Holds one address record keyed by an object ID and a long ID, with name, postal, contact, search
 * and flag fields plus a set of named classification flags. The long constructor fills the record
 * and normalises it. A legal person without a salutation gets Firma, a hyphenated postal code with
 * no country is split into country and code, and country and language get defaults. The two short
 * constructors only set keys. Classifications are collected through SetKlassifikationForCRM and
 * read back with GetKlassifikationenForCRM as key lists filtered by flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    public class CRMAbacusAdresse
    {
        public enum AdrSubjecttyp
        {
            /// <summary>
            /// None is -999, not 0, so a PSubjecttyp left at 0 by the short constructors does not
            /// equal None.
            /// </summary>
            None = -999,
            NatPers = 1,
            JurPers = 2,
        }

        public enum AdrAnredeNr
        {
            Herr = 1,
            Frau = 2,
            Firma = 3,
        }

        public enum AdrVerwendung
        {
            BW = 1,
            BI = 2,
        }

        /// <summary>
        /// Eindeutiger Schüssel in der CRM_Adresse Tabelle
        /// </summary>
        public int PObjID { get; set; }
        public long PAbacusID { get; set; }

        public string PTitel { get; set; }
        public string PName { get; set; }
        public string PVorname { get; set; }

        public string PStrasse { get; set; }
        public string PPlz { get; set; }
        public string POrt { get; set; }

        public string PZusatz1 { get; set; }
        public string PZusatz2 { get; set; }
        public string PZusatz3 { get; set; }
        public string PPostfach { get; set; }

        public string PLand { get; set; }

        public string PTelefon1 { get; set; }
        public string PTelefon2 { get; set; }
        public string PMobile1 { get; set; }
        public string PFax1 { get; set; }

        public string PEMail1 { get; set; }
        public string PWebsite1 { get; set; }

        public int PSubjecttyp { get; set; }
        public int PAnredeNr { get; set; }

        public bool PVerwendungBW { get; set; }
        public bool PVerwendungBI { get; set; }

        public int PInaktiv { get; set; }
        public int PGeloescht { get; set; }

        public string PSuchName { get; set; }
        public string PSuchVorname { get; set; }

        public string PSuchStrasse { get; set; }
        public string PSuchPLZ { get; set; }
        public string PSuchOrt { get; set; }

        public string PSuchZusatz1 { get; set; }
        public string PSuchZusatz2 { get; set; }
        public string PSuchZusatz3 { get; set; }
        public string PSuchPostfach { get; set; }

        public string PSprache { get; set; }

        public string PBemerkung { get; set; }

        /// <summary>
        /// Maps a CRM user field name to whether it is used; SetKlassifikationForCRM never turns a
        /// key that is true back to false.
        /// </summary>
        private Dictionary<string, bool> klassifikationenList = new Dictionary<string, bool>();
        /// <summary>
        /// Returns the live dictionary, not a copy, so entries written through it bypass the
        /// keep-true rule of SetKlassifikationForCRM.
        /// </summary>
        public Dictionary<string, bool> PKlassifikationen 
        {
            get { return klassifikationenList; }
        }

        public long PHauptAdrIDzuKontakt { get; set; }

        public IGReturnInfo PReturnInfo { get; set; }

        /// <summary>
        /// Erstellt ein leeres CrmAbacusAdresse-Objekt
        /// </summary>
        public CRMAbacusAdresse()
        {
        }

        /// <summary>
        /// Erstellt ein CrmAbacusAdresse-Objekt mit Adressdaten
        /// </summary>
        public CRMAbacusAdresse(int pObjID, long pAbacusID, 
                                AdrSubjecttyp pTyp, AdrAnredeNr pAnrede,
                                string pTitel,
                                string pName, string pVorname,
                                string pZusatz1, string pZusatz2, string pZusatz3,
                                string pPostfach,
                                string pStrasse, string pPlz, string pOrt, string pLand,
                                string pTelefon1, string pTelefon2, string pMobile1, string pFax1,
                                string pEMail1, string pWebsite1)
        {
            this.PObjID = pObjID;
            this.PAbacusID = pAbacusID;

            this.PTitel = pTitel;

            this.PName = pName;
            this.PVorname = pVorname;

            this.PZusatz1 = pZusatz1;
            this.PZusatz2 = pZusatz2;
            this.PZusatz3 = pZusatz3;
            this.PPostfach = pPostfach;

            this.PStrasse = pStrasse;
            this.PPlz = pPlz;
            this.POrt = pOrt;
            this.PLand = pLand;

            this.PTelefon1 = pTelefon1;
            this.PTelefon2 = pTelefon2;
            this.PMobile1 = pMobile1;
            this.PFax1 = pFax1;

            this.PEMail1 = pEMail1;
            this.PWebsite1 = pWebsite1;

            this.PSubjecttyp = (int) pTyp;
            this.PAnredeNr = (int) pAnrede;

            // Only a legal person with a salutation of zero or below is changed: JurPers with
            // (AdrAnredeNr)0 ends with PAnredeNr 3 (Firma), while a natural person keeps 0.
            if ((this.PAnredeNr <= 0) && (this.PSubjecttyp == (int) AdrSubjecttyp.JurPers)) this.PAnredeNr = (int) AdrAnredeNr.Firma;
            this.PInaktiv = 0;

            // Runs only when no country was passed and the postal code contains a hyphen; the code
            // is split at the hyphen, the TruncAfter part going to PLand and the TruncBefore part
            // replacing PPlz.
            if ( StringHandler.NotIsFilled( pLand )
                && ( pPlz != null )
                && ( pPlz.Contains("-") ) )
            {
                string pCh = StringHandler.TruncAfter(pPlz, "-", false, false, true);
                this.PLand = pCh;
                this.PPlz = StringHandler.TruncBefore(pPlz, "-", false, false, true);
            }

            // Tests the property rather than pLand, so a country taken from the postal code above
            // is kept and CH is used only when neither source gave one.
            if ( StringHandler.NotIsFilled(this.PLand) ) this.PLand = "CH";
            this.PSprache = "D";
        }

        /// <summary>
        /// Like the key-only constructor, this leaves PLand, PSprache and PInaktiv unset and
        /// PSubjecttyp at 0; it also links the contact to the ID of its main address.
        /// </summary>
        public CRMAbacusAdresse(int pKontaktObjID, long pKontaktID, long pHauptID)
        {
            this.PObjID = pKontaktObjID;
            this.PAbacusID = pKontaktID;
            this.PHauptAdrIDzuKontakt = pHauptID;
        }

        /// <summary>
        /// Erstellt ein CrmAbacusAdresse-Objekt mit Schlüsseln
        /// </summary>
        public CRMAbacusAdresse(int pObjID, long pAbacusID)
        {
            this.PObjID = pObjID;
            this.PAbacusID = pAbacusID;
        }

        public void SetKlassifikationForCRM( string pCRMUserField, bool pUsed)
        {
            // Example: setting true and then false for the same key leaves true; false and then
            // true ends as true; a new key takes pUsed as given.
            if ( klassifikationenList.ContainsKey( pCRMUserField )
                 && ( klassifikationenList[pCRMUserField] ) )
            {
                // Ein Key kann nicht zugleich Ja und Nein sein -> hier keine Änderung
            }
            else klassifikationenList[pCRMUserField] = pUsed;
        }

        /// <summary>
        /// Collects the keys whose flag equals pAktive, in dictionary enumeration order; returns an
        /// empty list, not null, when none match.
        /// </summary>
        public List<string> GetKlassifikationenForCRM( bool pAktive )
        {
            List<string> result = new List<string>();
            foreach (KeyValuePair<string, bool> kvp in this.PKlassifikationen)
            {
                if (kvp.Value == pAktive)
                {
                    result.Add(kvp.Key);
                }
            }
            return result;
        }
    }
}
