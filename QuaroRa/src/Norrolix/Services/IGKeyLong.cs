/*
 * Wraps one long as an IGKeyBase value, stored as the only entry of PKeysList.
 */
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Key made of a single long value.
    /// </summary>
    public class IGKeyLong : IGKeyBase
    {

        protected internal IGKeyLong(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeyLong(int pObjectTyp, long pKey)
            : this(pObjectTyp, pKey, false)
        {
        }

        public IGKeyLong(int pObjectTyp, long pKey, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            PKeysList.Add(pKey);
        }

        public long PKey
        {
            // The unboxing cast needs a boxed long at index 0. A boxed int there would throw
            // InvalidCastException.
            get { return ((long)PKeysList[0]); }
        }
    }
}
