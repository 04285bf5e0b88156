/*
 * A serializable wrapper over ALVerzQaBase that adds no members or logic of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALVerzQa.
    /// </summary>
    [Serializable()]
    public class ALVerzQa : ALVerzQaBase
    {


        #region constructors...
		public ALVerzQa(){}
        #endregion constructors...

        #region ISerializable members...
        /// <summary>
        /// Deserialization constructor used through ISerializable, which just passes pInfo and
        /// pContext on to the base.
        /// </summary>
        protected ALVerzQa(SerializationInfo pInfo, StreamingContext pContext)
        : base(pInfo, pContext) { }

        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        } 
        #endregion ISerializable members...
    }
}
