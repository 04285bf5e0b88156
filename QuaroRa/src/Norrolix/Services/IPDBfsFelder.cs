namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDBfsFelder record, as its service creator returns it.
    /// </summary>
    public interface IPDBfsFelder : IPDBfsFelderBase, IServiceInfo
    {
    }
}
