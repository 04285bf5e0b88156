/*
 * Serializable class over ALSchrittDefBase that adds no fields of its own; its deserialization
 * constructor and GetObjectData pass all state to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALSchrittDef : ALSchrittDefBase
	{
		public ALSchrittDef() 
		{}
		
        protected ALSchrittDef(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
    }
}
