/*
 * Serializable record for department-employee labels that adds only serialization plumbing to its
 * base class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALFachBereichMitarbeiterBez : ALFachBereichMitarbeiterBezBase
	{
        public ALFachBereichMitarbeiterBez() : base() { }


        protected ALFachBereichMitarbeiterBez(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }
        /// <summary>
        /// Callers need serialization-formatter permission; the base class writes every field.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
	}
}
