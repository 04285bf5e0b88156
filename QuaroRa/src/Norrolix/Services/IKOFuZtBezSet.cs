namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOFuZtBezSet record set, as its service creator returns it.
    /// </summary>
    public interface IKOFuZtBezSet : IKOFuZtBezSetBase, IServiceInfoSet
    {
    }
}
