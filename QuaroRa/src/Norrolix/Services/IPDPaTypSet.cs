namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDPaTypSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDPaTypSet : IPDPaTypSetBase, IServiceInfoSet
    {
    }
}
