/*
 * Extends the module record with lazily cached, process-wide lookups tied to the logged-in user:
 * four document-numbering keys read from table group 460 under codes "1" to "4", and the module
 * record of the user's mandant and module. Each lookup queries the database only while its static
 * cache still holds its sentinel (-1 or null), so a missing entry is queried again on the next
 * read. Instance members fetch the module's label text in the user's language and pack the keys,
 * the label and a 0/1 status into a ModulInfo.
 */
using System;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
#pragma warning disable 1591

    /// <summary>
    /// <para>Objekt für Container zum Aufnehmen der einzelnen Arbeitsbereiche. Die nachfolgende Sammlung von Arbeitsbereichobjekten wird zurückgeliefert.</para>
	///  
    /// </summary>
    /// <remarks>
    /// <para>Diese Datei darf von Hand beliebig erweitert werden. Es folgt das Original von SpezialisierungText. []</para>
    /// </remarks>
    /// 
    ///
    [System.Serializable]
    public class ALModul : ALModulBase
    {              
        #region Constructors
		    public ALModul() {
			}
			
			public static int PBelNumZenAut {
				get
				{
					// While the cache is -1, each read queries group 460, code "1". If no entry is
					// found, or its key is negative, the cache stays -1. Once set, the value stays
					// for the life of the process, even if the login user's language, mandant or
					// module changes later.
					if (belNumZenAut < 0) {
						ALTabEintrag belNum = ALTabEintragBase.QueryByTabEintrCd(null, 460, "1", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul)	;
						if (belNum != null)
							belNumZenAut = belNum.PTabEintrNrKey;
					}
					return belNumZenAut;
				}
			}

			public static int PBelNumZenMan {
				get
				{
					if (belNumZenMan < 0) {
						// Same caching rule as PBelNumZenAut, with code "2".
						ALTabEintrag belNum = ALTabEintragBase.QueryByTabEintrCd(null, 460, "2", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul)	;
						if (belNum != null)
							belNumZenMan = belNum.PTabEintrNrKey;
					}
					return belNumZenMan;
				}					
			}

			public static int PBelNumInd {
				get
				{
					if (belNumInd < 0) {
						// Same caching rule, with code "3".
						ALTabEintrag belNum = ALTabEintragBase.QueryByTabEintrCd(null, 460, "3", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul)	;
						if (belNum != null)
							belNumInd = belNum.PTabEintrNrKey;
					}
					return belNumInd;
				}
			}
			
			public static int PBelNumBelegKreis {
				get
				{
					if (belNumBelegKreis < 0) {
						// Same caching rule, with code "4".
						ALTabEintrag belNum = ALTabEintragBase.QueryByTabEintrCd(null, 460, "4", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul)	;
						if (belNum != null)
							belNumBelegKreis = belNum.PTabEintrNrKey;
					}
					return belNumBelegKreis;
				}
			}
			
			public static ALModul PModul {
				get
				{
					// Loaded once per process for the login user's mandant and module; if the
					// lookup returns null, it is tried again on the next read.
					if (alModul == null)
						alModul = ALModulBase.GetById((DataBaseHandler)null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
					return alModul;
				}
			}

			public DateTime PServerDate 
			{
				get 
				{
					// The local date of the machine running this code, with the time part set to
					// midnight.
					return DateTime.Today;
				}
			}
			
			public override string PModulBezNrText
			{
				get
				{
					ALTextverz text = ALTextverz.GetById((DataBaseHandler)null, PMandantKey, PModulBezNr, LoginUser.PUserInfo.PSprache, PModulKey);
					// A missing text entry yields an empty string rather than null.
					if (text != null)
						return text.PTextInh;
					return "";
				}
			}
        #endregion
		
		#region IALModul
		
			public ModulInfo GetModulInfo()
			{
				ModulInfo modulInfo = new ModulInfo();
				modulInfo.PModulID = this.PModulKey;
				modulInfo.PMandantID = this.PMandantKey;
				modulInfo.PModulBez = this.PModulBezNrText;
				modulInfo.PStatus = 0;
				// PModulStat 7 maps to status 1; every other value leaves the status at 0.
				if (this.PModulStat == 7)
					modulInfo.PStatus = 1;
				return modulInfo;					
			}
			
		#endregion
		#region Serializer
		 
		    protected ALModul(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {        
		    }
		    
			[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
			public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
			{
				base.GetObjectData(pInfo, pContext);
			}
        #endregion
        
        #region Attributes
        
			public static int ModulVM= 1;
			public static int ModulSH= 2;
			
			/// <summary>
			/// The value -1 marks a key not yet loaded; these static fields are shared by all
			/// instances.
			/// </summary>
			private static int belNumZenAut = -1;
			private static int belNumZenMan = -1;
			private static int belNumInd = -1;
			private static int belNumBelegKreis = -1;

			private static ALModul alModul = null;
        #endregion
    }
#pragma warning restore 1591
}
