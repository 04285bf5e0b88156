namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDDokTypSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDDokTypSet : IPDDokTypSetBase, IServiceInfoSet
    {
    }
}
