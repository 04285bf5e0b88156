/*
 * Serializable cursor-definition record that adds nothing beyond the base class except
 * serialization plumbing.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALCursorDef : ALCursorDefBase
	{
        public ALCursorDef() : base() { }


        protected ALCursorDef(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }
        /// <summary>
        /// Callers need serialization-formatter permission; all field writing is left to the base.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
	}
}
