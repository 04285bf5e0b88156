using System;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALBildobjektBez.
    /// </summary>
	[Serializable]
	public class ALBildobjektBez : ALBildobjektBezBase
	{
		#region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ALBildobjektBez"/> class.
        /// </summary>
		public ALBildobjektBez() :
			base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ALBildobjektBez"/> class.
		/// </summary>
		protected ALBildobjektBez (System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : 
			base (pInfo, pContext)
		{
		}

		#endregion // Ctor
		#region Serialization

        // add serialization support, probably needed if object was inherited
        public new void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            // Only delegates to the base class. Because "new" hides rather than overrides, a call
            // through the base type or ISerializable runs the base implementation directly.
            base.GetObjectData(pInfo, pContext);
        }
		#endregion // Serialization

	}
        

}
