namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Int key of a record that belongs to one mandant and modul: key, mandant, modul in that
    /// order.
    /// </summary>
    public class IGKeyIntMandMod : IGKeyBase
    {

        protected internal IGKeyIntMandMod(int pObjectTyp)
            : base(pObjectTyp)
        {
        }

        public IGKeyIntMandMod(int pObjectTyp, int pKey, int pMandant, int pModul)
            : this(pObjectTyp, pKey, pMandant, pModul, false)
        {
        }

        public IGKeyIntMandMod(int pObjectTyp, int pKey, int pMandant, int pModul, bool pIsSuspendedKey)
            : base(pObjectTyp, pIsSuspendedKey)
        {
            PKeysList.Add(pKey);
            PKeysList.Add(pMandant);
            PKeysList.Add(pModul);
        }

        public int PKey
        {
            get { return ((int)PKeysList[0]); }
        }
        public int PMandant
        {
            get { return ((int)PKeysList[1]); }
        }
        public int PModul
        {
            get { return ((int)PKeysList[2]); }
        }
    }
}
