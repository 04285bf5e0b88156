namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KODaBuchungSet record set, as its service creator returns it.
    /// </summary>
    public interface IKODaBuchungSet : IKODaBuchungSetBase, IServiceInfoSet
    {
    }
}
