namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the TSObjectRecentSet record set, as its service creator returns it.
    /// </summary>
    public interface ITSObjectRecentSet : ITSObjectRecentSetBase, IServiceInfoSet
    {
    }
}
