/*
 * Extends the two-int key with an object number at index 2 and overrides PKeyVerweis2 to build a
 * reference string from chosen entries.
 */
namespace Ch.Norrolix.Services
{
    public class PDKeyVersion : PDKey
    {
        protected internal PDKeyVersion(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public PDKeyVersion(int pObjectTyp, int pObjTypNr, int pObjZustNr, int pObjNummer)
            : this(pObjectTyp, pObjTypNr, pObjZustNr, pObjNummer, false)
        {
        }

        /// <summary>
        /// The base constructor runs first and adds indexes 0 and 1, so pObjNummer always lands at
        /// index 2.
        /// </summary>
        public PDKeyVersion(int pObjectTyp, int pObjTypNr, int pObjZustNr, int pObjNummer, bool pIsSuspendedKey)
            : base(pObjectTyp, pObjTypNr, pObjZustNr, pIsSuspendedKey)
        {
            PKeysList.Add(pObjNummer);
        }

        public int PObjNummer
        {
            get { return ((int)PKeysList[2]); }
        }

        public override string PKeyVerweis2
        {
            get
            {
                // Joins the object type, index 0 and index 2 with semicolons and skips the state
                // at index 1; for example type 5, type number 12, state 3 and number 7 give
                // "5;12;7".
                return (PObjectTyp + ";" + PKeysList[0] + ";" + PKeysList[2]);
            }
        }

    }
}
