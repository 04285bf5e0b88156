/*
 * Serializable class over ALStrassenverzeichnisBase that adds no fields; the deserialization
 * constructor and GetObjectData hand all state straight to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALStrassenverzeichnis : ALStrassenverzeichnisBase
	{
		public ALStrassenverzeichnis() 
		{}

        protected ALStrassenverzeichnis(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
    }
}
