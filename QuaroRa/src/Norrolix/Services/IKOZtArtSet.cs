namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOZtArtSet record set, as its service creator returns it.
    /// </summary>
    public interface IKOZtArtSet : IKOZtArtSetBase, IServiceInfoSet
    {
    }
}
