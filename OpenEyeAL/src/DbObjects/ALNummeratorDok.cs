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
    /// <para>Objekt für den Zähler der Beleg Nummern. Die nachfolgende Sammlung von Objekten (Zählern) mit der ID = Präfix wird zurückgeliefert.</para>
	///  
    /// </summary>
    /// <remarks>
    /// <para>Diese Datei darf von Hand beliebig erweitert werden. Es folgt das Original von SpezialisierungText. []</para>
    /// </remarks>
    /// 
    ///
    [System.Serializable]
    public class ALNummeratorDok : ALNummeratorDokBase
    {              
        #region Constructors
		    public ALNummeratorDok() {
			}
        #endregion
		
        #region Serializer
		 
		    protected ALNummeratorDok(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {        
		    }
		    
			[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
			public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
			{
				base.GetObjectData(pInfo, pContext);
			}
        #endregion
        
        #region Functions
        
			/// <summary>
			/// Raises the counter for the prefix by one in its own transaction and returns the new
			/// value, e.g. stored 41 becomes 42. Up to ten attempts are made; when all fail, the last
			/// attempt's exception is thrown.
			/// </summary>
			public static int NextNr(string pPrefix) { // z.B. 'p' (p-wie ProdDbBestellNr)
				int nextNr = -1;
				for (int trial = 0; trial < 10; trial++) 
				{
					ALDataBaseHandler dbH = new ALDataBaseHandler();
					try {
						dbH.BeginTransaction();
						ALNummeratorDok nr = ALNummeratorDok.GetById(dbH, pPrefix);
						nextNr = nr.PNextNr + 1;
						nr.PNextNr = nextNr;
						nr.Save(dbH);
						dbH.Commit();
					}  catch (Exception e) {
						// Rollback discards the uncommitted increment so the next attempt rereads
						// the stored value with a new handler.
						dbH.Rollback();
						LoggerIG.FatalEx(new ALNummeratorDok(), e);
						if (trial == 9) throw;
						continue;
					}
					// Reached only after a successful commit.
					break;
				}
				return nextNr;
			}
        #endregion
    }
#pragma warning restore 1591
}
