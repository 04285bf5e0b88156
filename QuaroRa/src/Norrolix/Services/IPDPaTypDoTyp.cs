namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDPaTypDoTyp record, as its service creator returns it.
    /// </summary>
    public interface IPDPaTypDoTyp : IPDPaTypDoTypBase, IServiceInfo
    {
    }
}
