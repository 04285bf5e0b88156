namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDPartner record, as its service creator returns it.
    /// </summary>
    public interface IPDPartner : IPDPartnerBase, IServiceInfo
    {
    }
}
