namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOZusatzleistungenAbr record, as its service creator returns it.
    /// </summary>
    public interface IKOZusatzleistungenAbr : IKOZusatzleistungenAbrBase, IServiceInfo
    {
    }
}
