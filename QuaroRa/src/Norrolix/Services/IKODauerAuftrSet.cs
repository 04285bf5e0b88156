namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KODauerAuftrSet record set, as its service creator returns it.
    /// </summary>
    public interface IKODauerAuftrSet : IKODauerAuftrSetBase, IServiceInfoSet
    {
    }
}
