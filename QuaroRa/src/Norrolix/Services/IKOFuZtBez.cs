namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOFuZtBez record, as its service creator returns it.
    /// </summary>
    public interface IKOFuZtBez : IKOFuZtBezBase, IServiceInfo
    {
    }
}
