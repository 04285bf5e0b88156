/*
 * Serializable data-transfer definition record that adds only the serialization constructor and a
 * GetObjectData override to its base.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALDatenTransferDef : ALDatenTransferDefBase
	{
        public ALDatenTransferDef() : base() { }


        protected ALDatenTransferDef(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }
        /// <summary>
        /// Demands serialization-formatter permission and leaves all field writing to the base
        /// class.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
	}
}
