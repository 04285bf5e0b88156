namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOZusatzleistungenAbrSet record set, as its service creator returns it.
    /// </summary>
    public interface IKOZusatzleistungenAbrSet : IKOZusatzleistungenAbrSetBase, IServiceInfoSet
    {
    }
}
