/*
 * Rewrites a mask string by character substitution: N becomes L, n becomes A, 9 becomes 0, and
 * every X is removed.
 */
using System;

namespace Ch.QuaroRa
{
    public class MaskIG
    {
        public static string MapTutorisMaskToJanus(string pMask)
        {
            string mask = pMask;
            mask = mask.Replace("N", "L");
            mask = mask.Replace("n", "A");
            mask = mask.Replace("9", "0");
            mask = mask.Replace("X", "");
            return mask;
        }
    }
}
