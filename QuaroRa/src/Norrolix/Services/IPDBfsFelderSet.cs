namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDBfsFelderSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDBfsFelderSet : IPDBfsFelderSetBase, IServiceInfoSet
    {
    }
}
