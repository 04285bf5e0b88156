namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDPartnerSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDPartnerSet : IPDPartnerSetBase, IServiceInfoSet
    {
    }
}
