namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KORueckFordRechSet record set, as its service creator returns it.
    /// </summary>
    public interface IKORueckFordRechSet : IKORueckFordRechSetBase, IServiceInfoSet
    {
    }
}
