namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDDokLayoutSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDDokLayoutSet : IPDDokLayoutSetBase, IServiceInfoSet
    {
    }
}
