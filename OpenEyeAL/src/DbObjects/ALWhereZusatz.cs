/*
 * Record class over ALWhereZusatzBase that adds a display text for its PBezNr and orders records
 * by that text through IComparable, so sorted lists follow the text that is shown.
 */
using System;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALWhereZusatz : ALWhereZusatzBase, IComparable
    {
        /// <summary>
        /// Fallback text, used only while PBezNr is 0 or negative.
        /// </summary>
        private string bezNrText = "";

        public ALWhereZusatz() : base()
        {
        }

        /// <param name="pInfo"></param>
        /// <param name="pContext"></param>
        protected ALWhereZusatz(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : base(pInfo, pContext)
        {
        }

        /// <param name="pInfo"></param>
        /// <param name="pContext"></param>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
		/// BezNr als TextVerz. 
		/// </summary>
        public override String PBezNrText
        {
            get
            {
                // A positive PBezNr always takes precedence: the text is fetched through
                // ALTextverz.GetText on every read, and any value assigned through the setter is
                // ignored.
                if (PBezNr > 0)
                {
                    return ALTextverz.GetText(PBezNr);
                }
                else
                {
                    return bezNrText;
                }
            }
            set
            {
                bezNrText = value;
            }
        }

        /// <param name="obj"></param>
        public Int32 CompareTo(Object obj)
        {
            // Orders by PBezNrText using the culture-sensitive string CompareTo. obj must be an
            // ALWhereZusatz: other types throw InvalidCastException, and null throws
            // NullReferenceException.
            return PBezNrText.CompareTo(((ALWhereZusatz)obj).PBezNrText);
        }
    }
}
