using System;
using System.Runtime.Serialization;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using System.Drawing;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for IALOrgaStruktur.
	/// </summary>
	[Serializable]
	public class ALOrgaStruktur : ALOrgaStrukturBase, IALOrgaStruktur
	{
		#region fields

        /// <summary>
        /// These fields hold UI state only and are not read from the data row; Refresh resets tag,
        /// icon and check.
        /// </summary>
        private object tag              = null;
        private Image icon              = null;
        private bool check              = false;
        private string osCodeText       = "";

		#endregion


		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALOrgaStruktur</b>-Objekt mit evtl. vorgegebenem DataRow.</para>
		///<seealso cref="CollectionBase"/>
		///</summary>
		public ALOrgaStruktur() 
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ALOrgaStruktur"/> class.
		/// </summary>
		/// <param name="pInfo">The p info.</param>
		/// <param name="pContext">The p context.</param>
		protected ALOrgaStruktur(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{}

		#endregion


		#region public methods

		/// <summary>
		/// Gets the object data.
		/// </summary>
		/// <param name="pInfo">The p info.</param>
		/// <param name="pContext">The p context.</param>
		public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) 
		{
			base.GetObjectData(pInfo, pContext);
		}

		/// <summary>
		/// Refreshes the object from the DataRow
		/// </summary>
		public override void Refresh()
		{
			// Clear the UI-only state before reloading, so a refreshed row does not keep the old
			// selection or icon.
			this.tag = null;
			this.icon = null;
			this.check = false;
			base.Refresh();
		}

		/// <summary>
		/// Gets the sub objects.
		/// </summary>
		/// <returns>IALOrgaStruktur[]</returns>
		public IALOrgaStruktur[] GetSubObjects()
		{
            // Children are looked up by this entry's key within the same mandant, so two mandants
            // never mix sub entries.
            return ALServices.GetSubOrgaStrukturen(POsNrKey, PMandantKey);
		}

		#endregion


		#region public Properties
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ALOrgaStruktur"/> is Check.
		/// </summary>
		/// <value>
		///   <c>true</c> if Check; otherwise, <c>false</c>.
		/// </value>
        public override bool PCheck
        {
            get { return this.check; }
            set { this.check = value; }
        }

		/// <summary>
		/// Gets or sets the Icon.
		/// </summary>
		/// <value>The icon.</value>
        public override Image PIcon
        {
            get { return this.icon; }
            set { this.icon = value; }
        }

		/// <summary>
		/// Gets or sets the OsBezCodeText.
		/// </summary>
		/// <value>The text of the os bez code.</value>
        public override string POsBezCodeText
        {
            get
            {
                // With code 0 there is nothing to look up, and a text already set or read is
                // kept, so the text last set from outside is returned (ALOrgaStrukturBO saves it).
                if (this.POsBezCode == 0 || !string.IsNullOrEmpty(this.osCodeText))
                {
                    return this.osCodeText;
                }
                else
                {
                    // Otherwise the text of the code is looked up.
                    this.osCodeText = ALTextverz.GetText(this.POsBezCode, this.PMandantKey, this.PUserInfo.PModul);
                    return this.osCodeText;
                }
            }
            set { this.osCodeText = value; }
        }

		/// <summary>
		/// Gets or sets the Tag.
		/// </summary>
		/// <value>The tag.</value>
        public override object PTag
        {
            get
            {
                return this.tag;
            }
            set
            {
                this.tag = value;
            }
        }

        /// <summary>
        /// Gets the PA name vorname.
        /// </summary>
        /// <value>The name of the PA name vorname.</value>
        public override string PPaNameVorname
        {
            get
            {
                // Zero or a negative number means no owner, and an owner that cannot be found
                // yields "" too, never null.
                if (this.POsPaNr > 0)
                {
                    IPDPartner part = PDServices.GetPartner(this.POsPaNr);
                    if (part != null)
                        return part.PPaNameVorname;
                }
                return "";
            }
        }

    
        /// <summary>
        /// Gets or sets the Z tz art bez.
        /// </summary>
        /// <value>The z tz art bez.</value>
        public override string PZtArtBez
        {
            get
            {
                // The time type is always resolved fresh from the stored key, so the getter
                // ignores whatever was written through the setter.
                IKOZtArt ikoZtArt = KOServices.GetZtArtByID(this.PZtArt, this.PMandantKey, LoginUser.PUserInfo.PModul);
                if (ikoZtArt != null)
                    return ikoZtArt.PZtArtBezNrText;
                else
                    return "";
            }
            set
            {
                base.PZtArtBez = value;
            }
        }

        #endregion


        ///<summary>
        ///<para>Saves the OrgaStruk object.</para>
        ///</summary>
        public bool SaveOrgaStruk()
        {
            ALOrgaStrukturBO ALOsBO = new ALOrgaStrukturBO();
            ALOsBO.PALOrgaStruktur = this;
            bool returnValue = ALOsBO.Save();
            // On failure the business object's messages are logged with property names, and the
            // caller still gets false.
            if (!returnValue)
            {
                LoggerIG.Error(this, true, ALOsBO.PMessages.PMessagesStringWithPropertyNames);
            }
            return returnValue;
        }

        /// <summary>
        /// Gets the orga mandant.
        /// </summary>
        /// <returns>int</returns>
        public static int GetOrgaMandant()
        {
            try
            {
                // The first root entry is taken as the orga mandant; 0 is returned when there is
                // no root or the query throws.
                ALOrgaStrukturSet set = ALOrgaStrukturBase.QueryForRoot(null);
                if (set.PCount > 0)
                    return set.GetEntity(0).POsNrKey;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx("GetOrgaMandant", true, ex);
            }
            return 0;
        }

    }
}
