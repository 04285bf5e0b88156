using System;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Implements DB object 'ALBaZuordAlim' and inherits from ALBaZuordAlimBase
    /// </summary>
    [Serializable()]
    public class ALBaZuordAlim : ALBaZuordAlimBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ALBaZuordAlim()
        {
        }

        /// <summary>
        /// Important for remoting
        /// </summary>
        protected ALBaZuordAlim(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// Override function
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
                // Adds nothing of its own. The serialized state is whatever the base class writes,
                // and the protected constructor above reads it back through the base.
                base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
        /// Funktion prüft anhand der IGAL_BA_ZUORDALIM ob die Artikelnummer
        /// zu einem Bevorschusser gehört
        /// </summary>
        /// <param name="pArtikelNr">Artikelnummer die zu prüfen ist</param>
        /// <returns>Boolean</returns>
        public static bool IsArtikelBev(int pArtikelNr)
        {
            // Reloads all assignments for the logged-in user's mandant and module on every call.
            // An article counts if it equals either of the two numbers of any row.
            ALBaZuordAlimSet lBaZuordSet = ALBaZuordAlim.QueryMandantModul(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            foreach (ALBaZuordAlim lBaZuordAlim in lBaZuordSet)
            {
                if (lBaZuordAlim.PBaBevFoNr == pArtikelNr || lBaZuordAlim.PBaBevVpNr == pArtikelNr)
                    return true;
            }
            // Also reached when the set is empty.
            return false;
        }
    }
}
