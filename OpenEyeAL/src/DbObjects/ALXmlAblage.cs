/*
 * A serializable wrapper over ALXmlAblageBase whose constructors and GetObjectData all defer to
 * the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALXmlAblage.
    /// </summary>
    [Serializable()]
    public class ALXmlAblage : ALXmlAblageBase
    {
        #region constructors...
		public ALXmlAblage(){}
        #endregion constructors...

        #region ISerializable members...
        protected ALXmlAblage(SerializationInfo pInfo, StreamingContext pContext)
        : base(pInfo, pContext) { }

        /// <summary>
        /// Hides the base GetObjectData with new instead of overriding it, and adds nothing to what
        /// the base writes.
        /// </summary>
        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        } 
        #endregion ISerializable members...
    }
}
