using System;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALKlientArt.
    /// </summary>
	[Serializable]
	public class ALKlientArt : ALKlientArtBase
	{
		#region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ALKlientArt"/> class.
        /// </summary>
		public ALKlientArt() :
			base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ALKlientArt"/> class.
		/// </summary>
		protected ALKlientArt (System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : 
			base (pInfo, pContext)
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

		#region DossierTyp

		/// <summary>
		/// Alle Klientarten (Dossierarten), die in KLI_ART_OBJ_TYP dem Dossiertyp zugeordnet sind.
		/// </summary>
		public static ALKlientArt[] GetKlientArtForDossierTyp(int pDossierTyp)
		{
			System.Collections.Generic.List<ALKlientArt> lList = new System.Collections.Generic.List<ALKlientArt>();
			ALKliArtObjTypSet lSet = ALKliArtObjTypBase.QueryDossierTyp(null, pDossierTyp, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
			for (int i = 0; i < lSet.PCount; i++)
			{
				ALKlientArt lKlientArt = GetById(null, lSet.GetEntity(i).PDossierArt, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant);
				if (lKlientArt != null)
					lList.Add(lKlientArt);
			}

			return lList.ToArray();
		}

		#endregion
	}
}
