namespace Ch.Norrolix.Services {
    /// <summary>
    ///Dies ist eine um die PDBfsFrkatalogeSet generierte Schnittstelle und sollte nicht geändert werden.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDBfsFrkatalogeSetBase : IServiceInfoSet {
        
        /// <summary>
        /// Number of records; this set exposes no grid columns.
        /// </summary>
        int PCount { get; }
    }
}
