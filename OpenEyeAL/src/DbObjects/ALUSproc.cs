using System;
using System.Runtime.Serialization;

using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// BusinessObject IC_Sproc AL
	/// </summary>
	[Serializable]
	public class ALUSproc : ALUSprocBase
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ALUSproc() : base() {}
		/// <summary>
		/// Serialization constructor.
		/// </summary>
		protected ALUSproc(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {}
		/// <summary>
		/// To retrieve the serialization-specific data this member uses the given serialization-info to make this instance serializable.
		/// </summary>
		/// <param name="pInfo">SerializationInfo to use.</param>
		/// <param name="pContext">StreamingContext to use.</param>
		public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
			// All serialized state lives in the base type and this class declares no fields, so
			// forwarding the same info and context is all that is needed.
			base.GetObjectData(pInfo, pContext);
		}
		#endregion Constructors
	}
}
