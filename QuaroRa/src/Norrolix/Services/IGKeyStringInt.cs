namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Key made of a string part and an int part, kept in PKeysList in that order.
    /// </summary>
    public class IGKeyStringInt : IGKeyBase
    {

        protected internal IGKeyStringInt(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeyStringInt(int pObjectTyp, string pString, int pInt)
            : this(pObjectTyp, pString, pInt, false)
        {
        }

        public IGKeyStringInt(int pObjectTyp, string pString, int pInt, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            PKeysList.Add(pString);
            PKeysList.Add(pInt);
        }

        public string PString
        {
            get { return ((string)PKeysList[0]); }
        }

        public int PInt
        {
            get { return ((int)PKeysList[1]); }
        }
    }
}
