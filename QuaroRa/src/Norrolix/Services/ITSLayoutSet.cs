namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the TSLayoutSet record set, as its service creator returns it.
    /// </summary>
    public interface ITSLayoutSet : ITSLayoutSetBase, IServiceInfoSet
    {
    }
}
