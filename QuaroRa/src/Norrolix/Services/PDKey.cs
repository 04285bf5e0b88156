/*
 * Key holding an object type number and a state number as ints at positions 0 and 1 of PKeysList.
 * PDKeyVersion extends it.
 */
namespace Ch.Norrolix.Services
{
    public class PDKey : IGKeyBase
    {

        /// <summary>
        /// Leaves PKeysList without values from this class, so the getters assume it has been
        /// filled some other way.
        /// </summary>
        protected internal PDKey(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public PDKey(int pObjectTyp, int pObjTypNrKey, int pObjZustNrKey) : this(pObjectTyp, pObjTypNrKey, pObjZustNrKey, false)
        {
        }

        public PDKey(int pObjectTyp, int pObjTypNrKey, int pObjZustNrKey, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            // Index order here is relied on by the getters and by PDKeyVersion, which appends its
            // own value at index 2.
            PKeysList.Add(pObjTypNrKey);
            PKeysList.Add(pObjZustNrKey);
        }

        public int PObjTypNr
        {
            get { return ((int)PKeysList[0]); }
        }
        public int PObjZustNr
        {
            get { return ((int)PKeysList[1]); }
        }
    }   // end of class PDKey
}   // end of namespace
