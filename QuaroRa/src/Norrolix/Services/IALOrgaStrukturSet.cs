namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALOrgaStrukturSet record set, as its service creator returns it.
    /// </summary>
    public interface IALOrgaStrukturSet : IALOrgaStrukturSetBase, IServiceInfoSet
    {
    }
}
