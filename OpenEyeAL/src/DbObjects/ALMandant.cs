/*
 * Business object for a tenant row that builds display data from the partner service. The name is
 * read from the partner that matches the tenant key and description and is kept as a fallback.
 * GetMandantInfo joins the partner's address data with the info of every module the tenant has,
 * and GetMandantNrNextBefore steps through the tenants in the order GetAll returns them. A grid
 * check flag lives only on the instance and is cleared by Refresh.
 */
using System;
using System.Runtime.Serialization;
using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;
using System.Drawing;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// BO-class for table Mandant
	/// </summary>
	[Serializable]
	public class ALMandant : ALMandantBase
	{
        /// <summary>
        /// Grid mark held only in memory; it is never saved and Refresh sets it back to false.
        /// </summary>
        private bool check = false;
		#region Constructors
		/// <summary>
		/// Constructor of ALMandant
		/// </summary>
		public ALMandant() : base() {}

		/// <summary>
		/// Constructor for deserialization of a instance
		/// </summary>
		protected ALMandant(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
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
        /// refresh the instance from DB
        /// </summary>
        public override void Refresh()
        {
            // Cleared before the base reload so a refreshed instance starts unmarked.
            check = false;
            base.Refresh();
        }

        private string mandantBez = "";
        /// <summary>
        /// When the key is nonzero and a partner is found, its name is returned and also kept in
        /// mandantBez; otherwise the last kept or assigned name is returned, which starts as an
        /// empty string.
        /// </summary>
        public override string PMandantBezText
        {
            get
            {
                if (PMandantKey != 0)
                {
                    IPDPartner p = PDServices.GetPartner(PMandantKey,PMandantBez);
                    if (p != null)
                    {
                        mandantBez = p.PPaName;
                        return p.PPaName;
                    }
                }
                return mandantBez;
            }
            set
            {
                mandantBez = value;
            }
        }

        /// <summary>
        /// Reads the partner by tenant key and description and maps its name, street, post box and
        /// postcode plus town onto the address lines. The status is fixed at 1, and one module info
        /// is added for each module that QueryMand returns for this tenant.
        /// </summary>
        public MandantInfo GetMandantInfo()
        {
            IPDPartner p = PDServices.GetPartner(PMandantKey, PMandantBez);
            MandantInfo mand = new MandantInfo();
            mand.PMandantLangBez = p.PPaName;
            mand.PMandantID = PMandantKey;
            mand.PEmail = p.PPaEmail;
            mand.PAdressZeile1 = p.PPaName;
            mand.PAdressZeile2 = p.PPaStrasse;
            mand.PAdressZeile3 = p.PPaPostfach;
            mand.PAdressZeile4 = p.PPaPlz + " " + p.PPaOrt;
            mand.PPlz = p.PPaPlz;
            mand.POrt = p.PPaOrt;
            mand.PStatus = 1;
            mand.PTelefon = p.PPaTelG;
            foreach (ALModul modul in ALModul.QueryMand(null, PMandantKey))
            {
                mand.AddModule(modul.GetModulInfo());
            }

            return mand;
        }

        /// <summary>
        /// Walks all tenants in GetAll order. With "-" it returns the key just before pMandantNr,
        /// and with "+" the key just after it. Example with keys 3, 5, 9: ("-", 5) gives 3, ("-",
        /// 3) gives 1, ("+", 5) gives 9, and ("+", 9) gives 1.
        /// </summary>
        public static int GetMandantNrNextBefore(string pNextBefore, int pMandantNr)
        {
            int mandantNrBefore = 0;
            bool start = false;
            ALMandantSet mandSet = ALMandant.GetAll(null);
            foreach (ALMandant mand in mandSet)
            {
                if (pNextBefore == "-")
                {
                    if (pMandantNr == mand.PMandantKey)
                    {
                        // The first tenant has no predecessor, so 1 is returned in its place.
                        if (mandantNrBefore == 0)
                            mandantNrBefore = 1;

                        return mandantNrBefore;
                    }
                    mandantNrBefore = mand.PMandantKey;
                }
                if (pNextBefore == "+")
                {
                    if (pMandantNr == mand.PMandantKey)
                    {
                        start = true;
                    }
                    else
                    {
                        if (start) return mand.PMandantKey;
                    }
                }
            }
            // Reached when the number is not found, when it is the last tenant going "+", or when
            // the direction is neither "-" nor "+".
            return 1;
        }
		
        /// <summary>
        /// icon for dataObject
        /// </summary>
        public override Image PIcon
        {
            get
            {
                // Every tenant shows the same image.
                return ImageListIG.PInstance.GetImageForIconTyp(IconTyp.SoftwarePaketM);
            }
        }

        /// <summary>
        /// To mark the instance in a grid
        /// </summary>
        public override bool PChecked
        {
            get { return check; }
            set { check = value; }
        }

		#endregion Properties
	}
}
