namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KODaKontierung record, as its service creator returns it.
    /// </summary>
    public interface IKODaKontierung : IKODaKontierungBase, IServiceInfo
    {
    }
}
