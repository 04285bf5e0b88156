namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOZtArt record, as its service creator returns it.
    /// </summary>
    public interface IKOZtArt : IKOZtArtBase, IServiceInfo
    {
    }
}
