namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALInitSet record set, as its service creator returns it.
    /// </summary>
    public interface IALInitSet : IALInitSetBase, IServiceInfoSet
    {
    }
}
