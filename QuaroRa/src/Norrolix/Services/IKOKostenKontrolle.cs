namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOKostenKontrolle record, as its service creator returns it.
    /// </summary>
    public interface IKOKostenKontrolle : IKOKostenKontrolleBase, IServiceInfo
    {
    }
}
