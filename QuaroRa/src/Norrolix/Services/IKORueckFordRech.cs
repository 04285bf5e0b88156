namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KORueckFordRech record, as its service creator returns it.
    /// </summary>
    public interface IKORueckFordRech : IKORueckFordRechBase, IServiceInfo
    {
    }
}
