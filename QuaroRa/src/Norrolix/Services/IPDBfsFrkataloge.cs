namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDBfsFrkataloge record, as its service creator returns it.
    /// </summary>
    public interface IPDBfsFrkataloge : IPDBfsFrkatalogeBase, IServiceInfo
    {
    }
}
