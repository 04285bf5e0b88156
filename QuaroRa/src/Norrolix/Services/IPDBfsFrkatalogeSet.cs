namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDBfsFrkatalogeSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDBfsFrkatalogeSet : IPDBfsFrkatalogeSetBase, IServiceInfoSet
    {
    }
}
