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
    /// <para>Objekt für die Auflistung der Menüpunkte. Die nachfolgende Sammlung von Menüpunktobjekten wird zurückgeliefert.</para>
	///  
    /// </summary>
    /// <remarks>
    /// <para>Diese Datei darf von Hand beliebig erweitert werden. Es folgt das Original von SpezialisierungText. []</para>
    /// </remarks>
    /// 
    ///
    [System.Serializable]
    public class ALMenueFunktion : ALMenueFunktionBase
    {              
        #region Constructors
		    public ALMenueFunktion() {
			}
        #endregion
		
        #region Serializer
		 
		    /// <summary>
		    /// Deserialization constructor; chaining to the base restores all stored fields, as
		    /// this class adds none.
		    /// </summary>
		    protected ALMenueFunktion(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {        
		    }
		    
			/// <summary>
			/// Hides the base method with new and writes only what the base writes.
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
