namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KORueckFordBemueh record, as its service creator returns it.
    /// </summary>
    public interface IKORueckFordBemueh : IKORueckFordBemuehBase, IServiceInfo
    {
    }
}
