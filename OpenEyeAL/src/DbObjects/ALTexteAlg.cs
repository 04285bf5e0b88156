/*
 * A serializable wrapper over ALTexteAlgBase that adds no behaviour of its own.
 */
using Ch.Norrolix.DBLayer;
using System;
using System.Runtime.Serialization;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    /// <summary>
    /// This object represents the properties and methods of a ALTexteAlg.
    /// </summary>
    [Serializable()]
    public class ALTexteAlg : ALTexteAlgBase {

		#region constructors...
		public ALTexteAlg() {}
		#endregion constructors...

		#region ISerializable members...
		protected ALTexteAlg(SerializationInfo pInfo, StreamingContext pContext)
		: base(pInfo, pContext){}

		/// <summary>
		/// Declared with new, so it hides the base method rather than overriding it, and it only
		/// calls that method.
		/// </summary>
		public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion ISerializable members...

    }
}
