namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KOBudgetArtikelSet record set, as its service creator returns it.
    /// </summary>
    public interface IKOBudgetArtikelSet : IKOBudgetArtikelSetBase, IServiceInfoSet
    {
    }
}
