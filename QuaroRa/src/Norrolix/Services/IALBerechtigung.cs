namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALBerechtigung record, as its service creator returns it.
    /// </summary>
    public interface IALBerechtigung : IALBerechtigungBase, IServiceInfo
    {
    }
}
