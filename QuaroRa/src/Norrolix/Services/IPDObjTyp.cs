namespace Ch.Norrolix.Services {
    /// <summary>
    ///Diese Datei wird einmalig generiert. Passen Sie auf die Groß-/Kleinschreibung der Methoden auf.
    ///</summary>
    public interface IPDObjTyp : IPDObjTypBase {
        
        /// <summary>
        /// Text entries typed by IPDObjTypInfoServ.Text.
        /// </summary>
        IPDObjTypInfoServ.Text[] PTexte { get; }
    }
}
