namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the TSItemSet record set, as its service creator returns it.
    /// </summary>
    public interface ITSItemSet : ITSItemSetBase, IServiceInfoSet
    {
    }
}
