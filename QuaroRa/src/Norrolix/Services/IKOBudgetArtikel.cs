namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOBudgetArtikel record, as its service creator returns it.
    /// </summary>
    public interface IKOBudgetArtikel : IKOBudgetArtikelBase, IServiceInfo
    {
    }
}
