using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
#pragma warning disable 1591

    /// <summary>
    /// <para>Objekt für den OTasktypvariabellaoutstabellenbegriff. Die nachfolgende Sammlung von OTasktypvariabellaoutstabellenbegriffsobjekten wird zurückgeliefert.</para>
	///  
    /// </summary>
    /// <remarks>
    /// <para>Diese Datei darf von Hand beliebig erweitert werden. Es folgt das Original von SpezialisierungText. []</para>
    /// </remarks>
    /// 
    ///
    [System.Serializable]
    public class ALObjTypVarLayout : ALObjTypVarLayoutBase
    {              
        #region Constructors
		    public ALObjTypVarLayout() {
			}
        #endregion
		
        #region Serializer
		 
		    /// <summary>
		    /// Deserialization constructor; the base restores every stored field, as this class
		    /// declares none of its own.
		    /// </summary>
		    protected ALObjTypVarLayout(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {        
		    }
		    
			/// <summary>
			/// Hides the base method with new; only the base's data is serialized.
			/// </summary>
			[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
			public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
			{
				base.GetObjectData(pInfo, pContext);
			}
        #endregion
    }
#pragma warning restore 1591
}
