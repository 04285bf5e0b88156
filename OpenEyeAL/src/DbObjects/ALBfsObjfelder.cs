using System;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Implements DB object 'ALBfsObjfelder' and inherits from ALBfsObjfelderBase
    /// </summary>
    [Serializable()]
    public class ALBfsObjfelder : ALBfsObjfelderBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ALBfsObjfelder()
        {
        }

        /// <summary>
        /// Important for remoting
        /// </summary>
        protected ALBfsObjfelder(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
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
        /// Holt den Text für PObjFeldBezNr. Der Text wird über ALTextverz aus 
        /// IGAL_TEXTVERZ ermittelt
        /// </summary>
        public override string PObjFeldBezNrText
        {
            get
            {
                // Zero and negative text numbers return an empty string without any lookup.
                if (PObjFeldBezNr > 0)
                    return ALTextverz.GetText(PObjFeldBezNr);
                else
                    return "";
            }
        }

    }
}
