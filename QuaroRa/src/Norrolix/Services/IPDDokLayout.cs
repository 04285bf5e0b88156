namespace Ch.Norrolix.Services {

    /// <summary>
    ///Diese Datei wird einmalig generiert. Passen Sie auf die Groß-/Kleinschreibung der Methoden auf.
    ///</summary>
    public interface IPDDokLayout : IPDDokLayoutBase {
        
        /// <summary>
        /// Settable full path, kept apart from the separate PLayoutPath and PLayoutFile values.
        /// </summary>
        string PFullpath { get; set; }
    }
}
