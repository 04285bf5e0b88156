namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALBerechtigungSet record set, as its service creator returns it.
    /// </summary>
    public interface IALBerechtigungSet : IALBerechtigungSetBase, IServiceInfoSet
    {
    }
}
