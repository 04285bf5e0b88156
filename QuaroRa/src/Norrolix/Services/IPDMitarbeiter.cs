namespace Ch.Norrolix.Services {
    /// <summary>
    ///Diese Datei wird einmalig generiert. Passen Sie auf die Groß-/Kleinschreibung der Methoden auf.
    ///</summary>
    public interface IPDMitarbeiter : IPDMitarbeiterBase {
        
        /// <summary>
        /// Read-only decrypted form of PMiPasswort.
        /// </summary>
        string PPasswortDeCrypted { get; }

        /// <summary>
        /// Copies this account into the given UserInfo; the flag decides whether the user is
        /// refreshed as well.
        /// </summary>
        void FillUserInfo(UserInfo pUserInfo, bool pWithRefreshUser);
        
        /// <summary>
        /// Role flags that can only be read.
        /// </summary>
        bool PIsAdmin { get; }
        
        bool PIsSuperAdmin { get; }
    }
}
