namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALPostleitzahlSet record set, as its service creator returns it.
    /// </summary>
    public interface IALPostleitzahlSet : IALPostleitzahlSetBase, IServiceInfoSet
    {
    }
}
