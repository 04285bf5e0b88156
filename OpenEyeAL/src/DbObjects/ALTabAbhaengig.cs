/*
 * Serializable record of a dependency between two table entries, with a static check of whether
 * one entry depends on another; serialization is passed to ALTabAbhaengigBase.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALTabAbhaengig : ALTabAbhaengigBase
    {

        public ALTabAbhaengig()
        {
            
        }

        protected ALTabAbhaengig(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
        /// The order of the arguments matters: CheckAbhaengig(5, 7) is true only if a row has
        /// PTabEtrWenn 5 and PTabEtrAusw 7, so CheckAbhaengig(7, 5) can be false.
        /// </summary>
        public static bool CheckAbhaengig(int pTabEintrNr1, int pTabEintrNr2)
        {
            // Any exception from the query or the loop is swallowed and gives false, the same
            // result as no match.
            try
            {
                var abhaeng = ALTabAbhaengigBase.QueryByTabEintrNr(null, pTabEintrNr1);
                foreach (ALTabAbhaengig a in abhaeng)
                {
                    if (a.PTabEtrWenn == pTabEintrNr1 && a.PTabEtrAusw == pTabEintrNr2)
                    {
                        return true;
                    }
                }
            }
            catch
            { }
            return false;
        }


    }
}
