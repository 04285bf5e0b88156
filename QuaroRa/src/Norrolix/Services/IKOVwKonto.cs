namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOVwKonto record, as its service creator returns it.
    /// </summary>
    public interface IKOVwKonto : IKOVwKontoBase, IServiceInfo
    {
    }
}
