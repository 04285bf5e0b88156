namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALFremdSystemKeySet record set, as its service creator returns it.
    /// </summary>
    public interface IALFremdSystemKeySet : IALFremdSystemKeySetBase, IServiceInfoSet
    {
    }
}
