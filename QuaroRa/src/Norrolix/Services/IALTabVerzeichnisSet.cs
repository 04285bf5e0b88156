namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALTabVerzeichnisSet record set, as its service creator returns it.
    /// </summary>
    public interface IALTabVerzeichnisSet : IALTabVerzeichnisSetBase, IServiceInfoSet
    {
    }
}
