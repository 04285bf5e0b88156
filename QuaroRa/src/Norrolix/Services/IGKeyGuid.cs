/*
 * Wraps one Guid as an IGKeyBase value, stored as the only entry of PKeysList.
 */
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Key made of a single System.Guid value.
    /// </summary>
    public class IGKeyGuid : IGKeyBase
    {

        /// <summary>
        /// Adds no value, so PKey has nothing to read at index 0 until one is put into PKeysList.
        /// </summary>
        protected internal IGKeyGuid(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeyGuid(int pObjectTyp, System.Guid pKey)
            : this(pObjectTyp, pKey, false)
        {
        }

        public IGKeyGuid(int pObjectTyp, System.Guid pKey, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            PKeysList.Add(pKey);
        }

        public System.Guid PKey
        {
            get { return ((System.Guid)PKeysList[0]); }
        }
    }
}
