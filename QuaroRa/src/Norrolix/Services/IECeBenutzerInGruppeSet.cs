namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ECeBenutzerInGruppeSet record set, as its service creator returns it.
    /// </summary>
    public interface IECeBenutzerInGruppeSet : IECeBenutzerInGruppeSetBase, IServiceInfoSet
    {
    }
}
