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
    /// <para>Objekt für den Materialgruppenbegriff. Die nachfolgende Sammlung von Materialgruppenbegriffsobjekten wird zurückgeliefert.</para>
	///  
    /// </summary>
    /// <remarks>
    /// <para>Diese Datei darf von Hand beliebig erweitert werden. Es folgt das Original von SpezialisierungText. []</para>
    /// </remarks>
    /// 
    ///
    [System.Serializable]
    public class ALMaGrpBez : ALMaGrpBezBase, IALMaGrpBez
    {              
        #region Constructors
		    public ALMaGrpBez() {
			}
			
                
		    /// <summary>
		    /// Text comes from the linked material group record, not this term's fields.
		    /// </summary>
		    public override string PMaGrpNrText
		    {
		        get 
		        { 
					return this.PFkMaGrpBezMaGruppe.PMaGrpBezText;
		        }
		    }
		
		
		    
        #endregion
		
        #region Serializer
		 
		    /// <summary>
		    /// Must chain to the base, which restores all stored fields.
		    /// </summary>
		    protected ALMaGrpBez(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {        
		    }
		    
			[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
			public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
			{
				// No own fields; the base writes all serialized data.
				base.GetObjectData(pInfo, pContext);
			}
        #endregion
		
        #region Implementation of IALMaGrpBez
			
			 /// <summary>
			 /// Forwards the interface call to the base reload.
			 /// </summary>
			 bool IALMaGrpBezBase.ReloadFromDB()
			 {
			 	return base.ReloadFromDB();
			 }
	
	    #endregion
    }
#pragma warning restore 1591
}
