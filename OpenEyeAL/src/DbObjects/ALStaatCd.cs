/*
 * Serializable class over ALStaatCdBase that adds no members, so construction and serialization
 * state are handled entirely by the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALStaatCd : ALStaatCdBase
    {
        public ALStaatCd()
        { }

        protected ALStaatCd(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

    }
}
