/*
 * Serializable entity type that adds nothing to ALPostLaenderCodeBase beyond constructors and a
 * GetObjectData that only delegates. All data and behaviour come from the base class.
 */
using System;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Zusammenfassung für ALPostLaenderCode.
	/// </summary>
	[Serializable()]
	public class ALPostLaenderCode : ALPostLaenderCodeBase
	{
		#region Constructors
		public ALPostLaenderCode() { }
        /// <summary>
        /// Needed so runtime serialization can rebuild an instance. It forwards everything to the
        /// base.
        /// </summary>
        protected ALPostLaenderCode( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext ) : base( pInfo, pContext ) { }

        public void GetObjectData( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext )
        {
            base.GetObjectData( pInfo, pContext );
        }
        #endregion Constructors

	}//public class
}//namespace
