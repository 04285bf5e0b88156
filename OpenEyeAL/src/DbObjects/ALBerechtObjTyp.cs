using System;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Implements DB object 'ALBerechtObjTyp' and inherits from ALBerechtObjTypBase
    /// </summary>
    [Serializable()]
    public class ALBerechtObjTyp : ALBerechtObjTypBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ALBerechtObjTyp()
        {
        }

        /// <summary>
        /// Important for remoting
        /// </summary>
        protected ALBerechtObjTyp(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }
        
        /// <summary>
        /// Override Method
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            // Adds nothing of its own. The serialized state is whatever the base class writes, and
            // the protected constructor above reads it back through the base.
            base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
        /// Gibt den DB PObjTypText zurück (Generische Services)
        /// </summary>
        public override string PObjTypNrText
        {
            get
            {
                // Only positive type numbers are looked up through PDServices for this row's
                // mandant. Zero, negatives and unknown types give an empty string.
                if (PObjTypNr > 0)
                {
                    IPDObjTyp lObjTyp = PDServices.GetDossierTyp(PMandantKey, PObjTypNr);
                    if (lObjTyp != null)
                        return lObjTyp.PObjTypTextInh;
                }
                return "";
            }
        }
    }
}
