/*
 * Supplies keyword lists for stored text snippets of a given type, limited to the logged-in user's
 * mandant and module and, in the second method, to one user. The serialization members only pass
 * through to ALTextKonserveBase.
 */
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    /// <summary>
    /// This object represents the properties and methods of a ALTextKonserve.
    /// </summary>
    [Serializable()]
    public class ALTextKonserve : ALTextKonserveBase {
        #region constructors...
        public ALTextKonserve() {
        }
        #endregion constructors...

        #region ISerializable members...
        protected ALTextKonserve(SerializationInfo pInfo, StreamingContext pContext)
        : base(pInfo, pContext) { }

        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
            base.GetObjectData(pInfo, pContext);
        } 
        #endregion ISerializable members...

        /// <summary>
        /// Builds a choice list with an empty first entry, then each distinct PStichwort in the
        /// order QueryByTyp returns them. ArrayList.Contains drops duplicates, so keywords A, B, A
        /// give "", A, B, and an empty keyword never appears twice.
        /// </summary>
        public static ArrayList GetListStichworte(int pTextKonserveTyp) {
            ArrayList vRes = new ArrayList();
            ALTextKonserveSet vSet = ALTextKonserveBase.QueryByTyp(null, pTextKonserveTyp, LoginUser.PUserInfo.PMandant
                , LoginUser.PUserInfo.PModul);
            vRes.Add("");
            foreach (ALTextKonserve pTxtKonsv in vSet) {
                if (!vRes.Contains(pTxtKonsv.PStichwort)) {
                    vRes.Add(pTxtKonsv.PStichwort);
                }
            }
            return vRes;
        }


        /// <summary>
        /// Builds the same list as GetListStichworte, but the query is also narrowed to the entries
        /// of pUser.
        /// </summary>
        public static ArrayList GetListStichworteByUser(int pTextKonserveTyp, int pUser) {
            ArrayList vRes = new ArrayList();
            ALTextKonserveSet vSet = ALTextKonserveBase.QueryByBenutzer(null, pTextKonserveTyp, pUser, LoginUser.PUserInfo.PMandant
               , LoginUser.PUserInfo.PModul);
            vRes.Add("");
            foreach (ALTextKonserve pTxtKonsv in vSet) {
                if (!vRes.Contains(pTxtKonsv.PStichwort)) {
                    vRes.Add(pTxtKonsv.PStichwort);
                }
            }
            return vRes;
        }
    }
}
