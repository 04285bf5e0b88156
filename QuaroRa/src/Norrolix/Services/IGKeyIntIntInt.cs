/*
 * Holds three ints as an IGKeyBase value. The constructor adds them to PKeysList in argument order
 * at indexes 0, 1 and 2, where PKey1 to PKey3 read them back.
 */
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Key made of three int parts, kept in PKeysList in that order.
    /// </summary>
    public class IGKeyIntIntInt : IGKeyBase
    {

        /// <summary>
        /// Adds no values, so PKey1 to PKey3 have nothing to read until values are put into
        /// PKeysList.
        /// </summary>
        protected internal IGKeyIntIntInt(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeyIntIntInt(int pObjectTyp, int pKey1, int pKey2, int pKey3)
            : this(pObjectTyp, pKey1, pKey2, pKey3, false)
        {
        }

        public IGKeyIntIntInt(int pObjectTyp, int pKey1, int pKey2, int pKey3, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            PKeysList.Add(pKey1);
            PKeysList.Add(pKey2);
            PKeysList.Add(pKey3);
        }

        public int PKey1
        {
            get { return ((int)PKeysList[0]); }
        }
        public int PKey2
        {
            get { return ((int)PKeysList[1]); }
        }
        public int PKey3
        {
            get { return ((int)PKeysList[2]); }
        }
    }
}
