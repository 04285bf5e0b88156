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
    /// <para>Objekt für den ObjTypVariabeltabellenbegriff. Die nachfolgende Sammlung von ObjTypVariabeltabellenbegriffsobjekten wird zurückgeliefert.</para>
	///  
    /// </summary>
    /// <remarks>
    /// <para>Diese Datei darf von Hand beliebig erweitert werden. Es folgt das Original von SpezialisierungText. []</para>
    /// </remarks>
    /// 
    ///
    [System.Serializable]
    public class ALObjTypVariabel : ALObjTypVariabelBase
    {              
        #region Constructors
		    public ALObjTypVariabel() {
			}
        #endregion
		
        #region Serializer
		 
		    /// <summary>
		    /// Deserialization constructor; chaining to the base restores every stored field, since
		    /// none are declared here.
		    /// </summary>
		    protected ALObjTypVariabel(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {        
		    }
		    
			/// <summary>
			/// Declared with new; writes exactly what the base writes.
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
