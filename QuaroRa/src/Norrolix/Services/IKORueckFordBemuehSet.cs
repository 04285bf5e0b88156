namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KORueckFordBemuehSet record set, as its service creator returns it.
    /// </summary>
    public interface IKORueckFordBemuehSet : IKORueckFordBemuehSetBase, IServiceInfoSet
    {
    }
}
