namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDPaTypDoTypSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDPaTypDoTypSet : IPDPaTypDoTypSetBase, IServiceInfoSet
    {
    }
}
