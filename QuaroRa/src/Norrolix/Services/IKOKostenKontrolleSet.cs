namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOKostenKontrolleSet record set, as its service creator returns it.
    /// </summary>
    public interface IKOKostenKontrolleSet : IKOKostenKontrolleSetBase, IServiceInfoSet
    {
    }
}
