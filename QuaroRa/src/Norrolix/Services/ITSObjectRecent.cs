namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the TSObjectRecent record, as its service creator returns it.
    /// </summary>
    public interface ITSObjectRecent : ITSObjectRecentBase, IServiceInfo
    {
    }
}
