/*
 * Holds two ints as an IGKeyBase value. The constructor adds them to PKeysList at indexes 0 and 1,
 * where PKey1 and PKey2 read them back.
 */
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Key made of two int parts, kept in PKeysList in that order.
    /// </summary>
    public class IGKeyIntInt : IGKeyBase
    {

        protected internal IGKeyIntInt(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeyIntInt(int pObjectTyp, int pKey1, int pKey2)
            : this(pObjectTyp, pKey1, pKey2, false)
        {
        }

        public IGKeyIntInt(int pObjectTyp, int pKey1, int pKey2, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            // The add order fixes the index each getter reads, so swapping these lines would swap
            // PKey1 and PKey2.
            PKeysList.Add(pKey1);
            PKeysList.Add(pKey2);
        }

        public int PKey1
        {
            get { return ((int)PKeysList[0]); }
        }
        public int PKey2
        {
            get { return ((int)PKeysList[1]); }
        }
    }
}
