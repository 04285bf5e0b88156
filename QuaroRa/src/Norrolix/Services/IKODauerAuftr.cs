namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KODauerAuftr record, as its service creator returns it.
    /// </summary>
    public interface IKODauerAuftr : IKODauerAuftrBase, IServiceInfo
    {
    }
}
