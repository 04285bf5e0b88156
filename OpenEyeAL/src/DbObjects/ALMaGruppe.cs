/*
 * Business object for a group name row that derives its display values on demand rather than
 * storing them. The group name comes from a text the caller sets or, failing that, from the text
 * directory, and the leader's name comes from the partner service. The default flag is either set
 * by hand or worked out from the user's default group in the database. The list of language texts
 * is loaded once from the text directory and can then be replaced or added to in memory.
 */
using System;
using System.Runtime.Serialization;
using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using System.Collections.Generic;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// BO-class for table MaGrpBez
	/// </summary>
	[Serializable]
	public class ALMaGruppe : ALMaGruppeBase, IALMaGruppe
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALMaGruppe
		/// </summary>
		public ALMaGruppe() : base() {}

		/// <summary>
		/// Constructor for deserialization of a instance
		/// </summary>
		protected ALMaGruppe(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		}
		/// <summary>
		/// Serialization implementation to get data for serialization
		/// </summary>
		/// <param name="pInfo">Serialization object to fill with data for serialization</param>
		/// <param name="pContext">Context for serialization process</param>
		public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion

		#region Properties

        /// <summary>
        /// Null means the texts have not been loaded yet; PTexte fills it on first read and AddText
        /// creates it empty.
        /// </summary>
        private List<IALMaGruppeInfoServ.Text> texte = null;
        private bool isDefault = false;
        /// <summary>
        /// Once PIsDefault has been assigned, this stays true for the life of the instance, so the
        /// database is no longer asked.
        /// </summary>
        private bool isDefaultManuallySet = false;

        private string maGrpBezText = "";
        /// <summary>
        /// A text assigned through the setter always wins; the text directory is read only when the
        /// text is empty and a positive text number exists, e.g. PMaGrpBez 12 with no text gives
        /// ALTextverz.GetText(12) on every read.
        /// </summary>
        public override string PMaGrpBezText
        {
            get
            {
                if (PMaGrpBez > 0 && !StringHandler.IsFilled(maGrpBezText))
                {
                    return ALTextverz.GetText(PMaGrpBez);
                }
                else
                {
                    return maGrpBezText;
                }
            }
            set
            {
                maGrpBezText = value;
            }
        }

        /// <summary>
        /// Gives an empty string when no leader number is set or the partner service finds no
        /// partner; nothing is cached, so each read asks the service again.
        /// </summary>
        public override string PGrpLeiterText
        {
            get 
            {
                string leiter = "";
                if (PGrpLeiter > 0)
                {
                    IPDPartner p = PDServices.GetPartner(PGrpLeiter);
                    if (p != null)
                    {
                        leiter = p.PPaNameVorname;
                    }
                }
                return leiter;
            }
        }

        public override bool PIsDefault
        {
            get
            {
                // After a manual set, the stored value wins even if the database default changes
                // later.
                if (isDefaultManuallySet)
                {
                    return isDefault;
                }
                else
                    return IsDefaultForUser(PUserInfo);
            }
            set
            {
                isDefault = value;
                isDefaultManuallySet = true;
            }
        }

        /// <summary>
        /// The query runs on every call, and pUserInfo is dereferenced, so it must not be null.
        /// </summary>
        public bool IsDefaultForUser(UserInfo pUserInfo)
        {
            // True only if the default group found for the user's id, tenant and module is this
            // group.
            ALMaGrpBez result = ALMaGrpBez.QueryGetDefaultForUser(null, pUserInfo.PBenutzerID, pUserInfo.PMandant, pUserInfo.PModul);
            if (result != null && result.PMaGrpNr == PMaGrpNrKey)
                return true;
            else
                return false;
        }

        /// <summary>
        /// If AddText or the setter runs before the first read, the list is already non-null and
        /// the database load is skipped.
        /// </summary>
        public List<IALMaGruppeInfoServ.Text> PTexte
        {
            get
            {                
                if (texte == null)
                {
                    texte = new List<IALMaGruppeInfoServ.Text>();
                    // Texts are selected by the tenant, module and text number of this group; each
                    // one keeps its language key and content.
                    foreach (ALTextverz t in ALTextverz.QueryAllForTextNr(null, PMandantKey, PModulKey, PMaGrpBez))
                    {
                        IALMaGruppeInfoServ.Text infoText = new IALMaGruppeInfoServ.Text(t.PSpracheKey, t.PTextInh);
                        texte.Add(infoText);
                    }
                }
                return texte;
            }
            set 
            {
                texte = value;
            }
        }

        /// <summary>
        /// A null text is ignored.
        /// </summary>
        public void AddText(IALMaGruppeInfoServ.Text pText)
        {
            if (pText != null)
            {
                if (texte == null)
                    texte = new List<IALMaGruppeInfoServ.Text>();
                
                texte.Add(pText);
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to the inherited ReloadFromDB.
        /// </summary>
        bool IALMaGruppeBase.ReloadFromDB() { return ReloadFromDB(); }
		
		#endregion Properties
    }
}
