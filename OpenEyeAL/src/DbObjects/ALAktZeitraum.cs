using System;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Extends DB object 'ALAktZeitraum' for this application
    /// </summary>
    [Serializable()]
    public class ALAktZeitraum : ALAktZeitraumBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ALAktZeitraum()
        {
        }

        /// <summary>
        /// Important for remoting
        /// </summary>
        protected ALAktZeitraum(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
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
    }
}
