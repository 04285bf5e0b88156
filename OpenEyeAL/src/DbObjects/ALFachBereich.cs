/*
 * Serializable department record whose label is resolved through the text directory instead of
 * being read from a stored column.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALFachBereich : ALFachBereichBase
	{
        public ALFachBereich() : base() { }


        protected ALFachBereich(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
        /// Resolves the text for PBezeichnungNr through ALTextverz.GetText on every read, so the
        /// property has no setter and changes follow the text table.
        /// </summary>
        public override string PBezeichnung
        {
            get
            {
                return ALTextverz.GetText(PBezeichnungNr); 
            }
        }
	}
}
