using System;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Vergleiche von Werten (z.B. Rowid-Timestamps beim Speichern)
    /// </summary>
    public static class IGCompare
    {
        /// <summary>
        /// true, wenn beide Werte gleich sind. Arrays (z.B. byte[] einer Rowid) werden Element für
        /// Element verglichen; zwei null-Werte sind gleich, null und ein Wert nicht.
        /// </summary>
        public static bool AssertEqual(object pValue1, object pValue2)
        {
            if (pValue1 == null || pValue2 == null)
            {
                return pValue1 == null && pValue2 == null;
            }
            Array array1 = pValue1 as Array;
            Array array2 = pValue2 as Array;
            if (array1 != null && array2 != null)
            {
                if (array1.Length != array2.Length)
                {
                    return false;
                }
                for (int i = 0; i < array1.Length; i++)
                {
                    if (!AssertEqual(array1.GetValue(i), array2.GetValue(i)))
                    {
                        return false;
                    }
                }
                return true;
            }
            return pValue1.Equals(pValue2);
        }
    }
}
