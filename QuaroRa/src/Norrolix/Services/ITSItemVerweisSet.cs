namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the TSItemVerweisSet record set, as its service creator returns it.
    /// </summary>
    public interface ITSItemVerweisSet : ITSItemVerweisSetBase, IServiceInfoSet
    {
    }
}
