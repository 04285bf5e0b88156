/*
 * Wraps one int as an IGKeyBase value, stored as the only entry of PKeysList and read back by
 * PKey.
 */
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Key made of a single int value.
    /// </summary>
    public class IGKeyInt : IGKeyBase
    {

        protected internal IGKeyInt(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        /// <summary>
        /// Creates a key that is not marked as suspended.
        /// </summary>
        public IGKeyInt(int pObjectTyp, int pKey)
            : this(pObjectTyp, pKey, false)
        {
        }

        public IGKeyInt(int pObjectTyp, int pKey, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            PKeysList.Add(pKey);
        }

        public int PKey
        {
            get { return ((int)PKeysList[0]); }
        }
    }
}
