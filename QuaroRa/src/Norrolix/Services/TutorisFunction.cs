/*
 * Holds one function record. The constructors fix its ids and its Bez; afterwards only POsNr and
 * PIsToDelete can be set. Doss types and a map from ZtArt number to BelKreis number are gathered
 * through the Add methods, which ignore repeats. POsBez looks up the org structure text through
 * ALServices on every read. PColPBez supplies a Janus grid column bound to PBez, and CompareTo
 * sorts records by Bez.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Janus.Windows.GridEX;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    public class TutorisFunction : IComparable
    {
        /// <summary>
        /// Property names used as grid column keys and data members, so they must match the
        /// property names PId and PBez exactly.
        /// </summary>
        public const string CPId = "PId";
        public const string CPBez = "PBez";
        
        private bool isToDelete = false;

        /// <summary>
        /// Every id stays -1 unless a constructor sets it. The four-argument constructor leaves
        /// PFiNrKey, POsNr and PFunktionsInhaberID at -1.
        /// </summary>
        private int id = -1;
        private int mandantId = -1;
        private int modulId = -1;
        private int inhaberId = -1;
        private int fiNrKey = -1;
        private int osNr = -1;
        private string bez = "";
        /// <summary>
        /// AddDossTyp keeps this list free of duplicates, but PObjTypen hands out the list itself,
        /// so items added through it are not checked.
        /// </summary>
        List<int> dossTypList = new List<int>();
        private Dictionary<int, int> ztArtBelKreisDic = new Dictionary<int, int>();

        public TutorisFunction()
        { 
        }
        public TutorisFunction(int pId, int pMandantID, int pModulID, string pBez)
        {
            id = pId;
            mandantId = pMandantID;
            modulId = pModulID;
            bez = pBez;
        }
        public TutorisFunction(int pId, int pMandantID, int pModulID, int pFiNrKey, int pOsNr, int pFunktionsInhaberID, string pBez)
        {
            id = pId;
            mandantId = pMandantID;
            modulId = pModulID;
            fiNrKey = pFiNrKey;
            osNr = pOsNr;
            inhaberId = pFunktionsInhaberID;
            bez = pBez;
        }
        public bool PIsToDelete
        {
            get
            {
                return isToDelete;
            }
            set
            {
                isToDelete = value;
            }
        }
        public int PId
        {
            get
            {
                return id;
            }
        }
        public int PMandantID
        {
            get
            {
                return mandantId;
            }
        }
        public int PModulID
        {
            get
            {
                return modulId;
            }
        }
        public int PFunktionsInhaberID
        {
            get
            {
                return inhaberId;
            }
        }
        public int PFiNrKey
        {
            get
            {
                return fiNrKey;
            }
        }
        public int POsNr
        {
            get
            {
                return osNr;
            }
            set
            {
                osNr = value;
            }
        }
        public string POsBez
        {
            get
            {
                // Looked up again on each read with the current POsNr and PMandantID, so changing
                // POsNr changes the text. When no entry is found the result is an empty string.
                IALOrgaStruktur item = ALServices.GetOrgaStruktur(POsNr, PMandantID);
                if (item == null)
                {
                    return "";
                }
                else
                {
                    return item.PFkOrgaStrukturTvMandBez_PTextInh;
                }
            }
        }
        public string PBez
        {
            get
            {
                return bez;
            }
        }
        public string PObjTypString
        {
            get
            {
                // Copies the doss types, in the order they were added, into an ArrayList and
                // passes it to StringHandler.ArrayListToString with ',' as separator.
                return StringHandler.ArrayListToString(new ArrayList(dossTypList), ',');
            }
        }
        public List<int> PObjTypen
        {
            get
            {
                // Returns the live list, not a copy; changes made by the caller show up in
                // HasDossTyp and PObjTypString.
                return dossTypList;
            }
        }
        public Dictionary<int, int> PZtArtBelKreis
        {
            get
            {
                return ztArtBelKreisDic;
            }
        }

        public void AddDossTyp(int pDossTyp)
        {
            if (!dossTypList.Contains(pDossTyp))
            {
                dossTypList.Add(pDossTyp);
            }
        }
        public void AddZtArtBelKreis(int pZtArtNr, int pBelKreisNr)
        {
            // Only the first BelKreis number per ZtArt number is kept: after AddZtArtBelKreis(5,
            // 1), a call to AddZtArtBelKreis(5, 2) changes nothing.
            if (!ztArtBelKreisDic.ContainsKey(pZtArtNr))
            {
                ztArtBelKreisDic.Add(pZtArtNr, pBelKreisNr);
            }
        }
        public bool HasDossTyp(int pDossTyp)
        {
            return dossTypList.Contains(pDossTyp);
        }

        #region Columns
        /// <summary>
        /// Returns the column for the Bez property
        /// </summary>
        public GridEXColumn PColPBez
        {
            get
            {
                // A new column is built on each read. Its Key and DataMember use CPBez, so the
                // grid binds it to the PBez property; the caption comes from the resource key
                // IC_TutorisFunktion.
                GridEXColumn col = new GridEXColumn();
                col.Key = CPBez;
                col.DataMember = CPBez;
                col.Caption = ResourceManagerIG.GetString("IC_TutorisFunktion");
                return col;
            }
        }
        #endregion

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Compares bez with culture-sensitive string ordering. obj must be a TutorisFunction
            // or the cast throws InvalidCastException, and a null obj or a null bez throws
            // NullReferenceException.
            return bez.CompareTo(((TutorisFunction)obj).PBez);
        }

        #endregion
    }
}
