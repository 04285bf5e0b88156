/*
 * Converts between underscore-joined number strings and int arrays. SetObjectTypKey builds a
 * two-number key that GetObjectTypKey splits back into numbers.
 */
namespace Ch.Norrolix.OpenEyeAL.Common
{
    public class ALHelper
    {
        public static System.DateTime DateTimeMinSqlServer = new System.DateTime(1753, 12, 31, 0, 0, 0, 0);

        public static int[] GetObjectTypKey(object pKey)
        {
            // pKey must be a string, or the cast throws.
            var vKey = (string) pKey;
            var vKeyArr = vKey.Split('_');
            var vKeyInt = new int[vKeyArr.Length];

            var vInt = 0;
            foreach (var vStr in vKeyArr)
            {
                // Each part must parse as an int, or Convert.ToInt32 throws; "3_7" yields {3, 7}.
                vKeyInt[vInt] = System.Convert.ToInt32(vStr);
                vInt++;
            }

            return vKeyInt;
        }

        public static object SetObjectTypKey(int pObjTypNr, int pObjZustNr)
        {
            var vKeyInt = new int[2];
            vKeyInt[0] = pObjTypNr;
            vKeyInt[1] = pObjZustNr;

            // Starting from null adds no separator before the first number; 3 and 7 give "3_7".
            string key = null;
            foreach (var k in vKeyInt)
            {
                if (key != null)
                {
                    key += "_";
                }
                key += System.Convert.ToString(k);
            }

            return key;
        }
    }
}
