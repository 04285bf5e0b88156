namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOKontierungSet record set, as its service creator returns it.
    /// </summary>
    public interface IKOKontierungSet : IKOKontierungSetBase, IServiceInfoSet
    {
    }
}
