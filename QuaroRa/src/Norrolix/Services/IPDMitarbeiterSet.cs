namespace Ch.Norrolix.Services {
    /// <summary>
    ///Diese Datei wird einmalig generiert. Passen Sie auf die Groß-/Kleinschreibung der Methoden auf.
    ///</summary>
    public interface IPDMitarbeiterSet : IPDMitarbeiterSetBase {
        
        /// <summary>
        /// Returns the entry at the given position, typed as IPDMitarbeiter.
        /// </summary>
        IPDMitarbeiter GetEntityI(int pPos);
    }
}
