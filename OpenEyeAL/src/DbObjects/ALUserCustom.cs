/*
 * A serializable wrapper over ALUserCustomBase that hands construction, deserialization and
 * GetObjectData to the base class and adds the eCustomArt enumeration.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALUserCustom.
    /// </summary>
    [Serializable()]
    public class ALUserCustom : ALUserCustomBase
    {
        /// <summary>
        /// Values 0 and 1 are set explicitly, so reordering the members does not change the stored
        /// numbers.
        /// </summary>
        public enum eCustomArt
        {
            ApplGroup = 0,
            ApplOrdner = 1
        }

        #region constructors...
		public ALUserCustom(){}
        #endregion constructors...

        #region ISerializable members...
        protected ALUserCustom(SerializationInfo pInfo, StreamingContext pContext)
        : base(pInfo, pContext) { }

        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        } 
        #endregion ISerializable members...
    }
}
