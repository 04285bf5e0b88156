namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KODaKontierungSet record set, as its service creator returns it.
    /// </summary>
    public interface IKODaKontierungSet : IKODaKontierungSetBase, IServiceInfoSet
    {
    }
}
