namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALMaGruppeSet record set, as its service creator returns it.
    /// </summary>
    public interface IALMaGruppeSet : IALMaGruppeSetBase, IServiceInfoSet
    {
    }
}
