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
    /// <para>Objekt für das Aufnehmen der einzelnen Berechtigungen. Die nachfolgende Sammlung von Berechtigungobjekten wird zurückgeliefert.</para>
	///  
    /// </summary>
    /// <remarks>
    /// <para>Diese Datei darf von Hand beliebig erweitert werden. Es folgt das Original von SpezialisierungText. []</para>
    /// </remarks>
    /// 
    ///
    [System.Serializable]
    public class ALModulBerechtigung : ALModulBerechtigungBase
    {              
        #region Constructors
		    public ALModulBerechtigung() {
			}
        #endregion
		
        #region Serializer
		 
		    /// <summary>
		    /// Deserialization constructor; the base restores every stored field, since this class
		    /// declares none.
		    /// </summary>
		    protected ALModulBerechtigung(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {        
		    }
		    
			/// <summary>
			/// Declared with new, hiding the base method; it writes nothing beyond what the base
			/// writes.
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
