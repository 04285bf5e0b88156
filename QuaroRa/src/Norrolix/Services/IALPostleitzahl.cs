namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALPostleitzahl record, as its service creator returns it.
    /// </summary>
    public interface IALPostleitzahl : IALPostleitzahlBase, IServiceInfo
    {
    }
}
