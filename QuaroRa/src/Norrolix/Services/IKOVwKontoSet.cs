namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOVwKontoSet record set, as its service creator returns it.
    /// </summary>
    public interface IKOVwKontoSet : IKOVwKontoSetBase, IServiceInfoSet
    {
    }
}
