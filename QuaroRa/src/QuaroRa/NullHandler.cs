/*
 * Treats both null and DBNull.Value as null, and classifies a pair of values by which of them is
 * null.
 */
using System;

namespace Ch.QuaroRa
{
    public class NullHandler
    {
        public static bool IsNull(object pObject)
        {
            if (pObject == null || pObject == DBNull.Value)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Für Vergleich mit null
        /// </summary>
        public static int CompareNull(Object pValue1, Object pValue2)
        {
            bool v1Null = IsNull(pValue1);
            bool v2Null = IsNull(pValue2);

            //beide Null => 0
            if ((v1Null) && (v2Null)) { return 0; }
            //Wert 1 Null => 1
            else if ((v1Null) && (!v2Null)) { return 1; }
            //Wert 2 Null => 2
            else if ((!v1Null) && (v2Null)) { return 2; }

            // -1 means neither value is null, so the caller still has to compare the actual values
            // itself.
            return -1;
        }
    }
}
