/*
 * Wraps one string as an IGKeyBase value, stored as the only entry of PKeysList.
 */
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Key made of a single string value.
    /// </summary>
    public class IGKeyString : IGKeyBase
    {

        protected internal IGKeyString(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeyString(int pObjectTyp, string pKey)
            : this(pObjectTyp, pKey, false)
        {
        }

        /// <summary>
        /// pIsSuspendedKey goes to the base, and the two-argument constructor passes false.
        /// </summary>
        public IGKeyString(int pObjectTyp, string pKey, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            PKeysList.Add(pKey);
        }

        public string PKey
        {
            get { return ((string)PKeysList[0]); }
        }
    }
}
