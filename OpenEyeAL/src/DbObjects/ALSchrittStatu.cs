/*
 * Serializable status record over ALSchrittStatuBase whose own logic turns the status text number
 * into text through ALTextverz; serialization is passed to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALSchrittStatu : ALSchrittStatuBase
	{
		public ALSchrittStatu() 
		{}

        public override string PStatusTextNrText
        {
            get
            {
                // A number of zero or below means no text, so "" is returned without a lookup.
                if (PStatusTextNr > 0)
                {
                    return ALTextverz.GetText(PStatusTextNr);
                }
                else
                    return "";
            }
        }

        protected ALSchrittStatu(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }


    }
}
