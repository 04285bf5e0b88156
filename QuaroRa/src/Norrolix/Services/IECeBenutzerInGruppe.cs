namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ECeBenutzerInGruppe record, as its service creator returns it.
    /// </summary>
    public interface IECeBenutzerInGruppe : IECeBenutzerInGruppeBase, IServiceInfo
    {
    }
}
