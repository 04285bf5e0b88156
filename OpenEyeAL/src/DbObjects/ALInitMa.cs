using System;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALInitMa.
    /// </summary>
	[Serializable]
	public class ALInitMa : ALInitMaBase, IALInitMa
	{
		#region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ALInitMa"/> class.
        /// </summary>
		public ALInitMa() :
			base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ALInitMa"/> class.
		/// </summary>
		protected ALInitMa (System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : 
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
	}
}
