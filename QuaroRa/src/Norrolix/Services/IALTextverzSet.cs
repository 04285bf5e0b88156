namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALTextverzSet record set, as its service creator returns it.
    /// </summary>
    public interface IALTextverzSet : IALTextverzSetBase, IServiceInfoSet
    {
    }
}
