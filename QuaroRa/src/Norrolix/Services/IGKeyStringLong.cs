/*
 * Key made of a string followed by a long, stored in PKeysList in that order. Each getter reads
 * its value back by position and casts it.
 */
namespace Ch.Norrolix.Services
{
    public class IGKeyStringLong : IGKeyBase
    {

        /// <summary>
        /// Adds no values itself, so the getters rely on the list being filled elsewhere before
        /// they are read.
        /// </summary>
        protected internal IGKeyStringLong(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeyStringLong(int pObjectTyp, string pString, long pLong)
            : this(pObjectTyp, pString, pLong, false)
        {
        }

        public IGKeyStringLong(int pObjectTyp, string pString, long pLong, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            // Order matters: PString reads index 0 and PLong reads index 1.
            PKeysList.Add(pString);
            PKeysList.Add(pLong);
        }

        public string PString
        {
            get { return ((string)PKeysList[0]); }
        }

        public long PLong
        {
            get { return ((long)PKeysList[1]); }
        }

    }   // end of class IGKeyStringLong

}   // end of namespace
