/*
 * Key holding a main and a sub object type as two ints, at positions 0 and 1 of PKeysList. The
 * getters cast by index.
 */
namespace Ch.Norrolix.Services
{
    public class IGKeySubTyp : IGKeyBase
    {

        /// <summary>
        /// Adds no key values, so the getters below need both entries to be present before they are
        /// read.
        /// </summary>
        protected internal IGKeySubTyp(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeySubTyp(int pObjectTyp, int pMainObjectTyp, int pSubObjectTyp)
            : this(pObjectTyp, pMainObjectTyp, pSubObjectTyp, false)
        {
        }

        public IGKeySubTyp(int pObjectTyp, int pMainObjectTyp, int pSubObjectTyp, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            // The main type is added before the sub type, which matches the indexes used by the
            // getters.
            PKeysList.Add(pMainObjectTyp);
            PKeysList.Add(pSubObjectTyp);
        }

        public int PMainObjectTyp
        {
            get { return ((int)PKeysList[0]); }
        }
        public int PSubObjectTyp
        {
            get { return ((int)PKeysList[1]); }
        }
    }
}
