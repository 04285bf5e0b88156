/*
 * Serializable record holding a salt and hash for one row, keyed by table name and ID, with a
 * version and optional PMandant and PModul values; serialization is passed to ALSecurityCodeBase.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALSecurityCode : ALSecurityCodeBase
	{
        public ALSecurityCode()
        {
        }

        /// <summary>
        /// pMandant and pModul default to -1 when omitted, and this() runs the parameterless
        /// constructor before the properties are set.
        /// </summary>
        public ALSecurityCode(
            string pTabellenName,
            string pID,
            byte[] pSalt,
            byte[] pHash,
            int pVersion,
            int pMandant = -1,
            int pModul = -1)
            : this()
		{
			PTabellenName = pTabellenName;
			PId = pID;
			PSalt = pSalt;
			PHash = pHash;
			PVersion = pVersion;
			PMandant = pMandant;
			PModul = pModul;
		}

        protected ALSecurityCode(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

    }
}
