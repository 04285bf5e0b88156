namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALKompetenzenSet record set, as its service creator returns it.
    /// </summary>
    public interface IALKompetenzenSet : IALKompetenzenSetBase, IServiceInfoSet
    {
    }
}
