using System;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region ALTextverz	

	/// <summary>
	/// ALTextverz contains all user coding enhancements like virtual functions
	/// </summary>
	 [Serializable]
	public partial class ALTextverz : ALTextverzBase
	{

		#region ctor...

		/// <summary>
		/// Basic constructor.
		/// Never create the DbObject with the new operator!
		/// Use EntitySet.AddNew() instead.
		/// </summary>
		public ALTextverz()
			: base()
		{ }

    /// <summary>
    /// Deserialization constructor.
    /// Called when remoting.
    /// </summary>
    /// <param name="pInfo"></param>
    /// <param name="pContext"></param>
    public ALTextverz(SerializationInfo pInfo, StreamingContext pContext)
			: base(pInfo, pContext)
		{ }

		#endregion ctor...
	}
	#endregion ALTextverz
}
