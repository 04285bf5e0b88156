namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALKompetenzen record, as its service creator returns it.
    /// </summary>
    public interface IALKompetenzen : IALKompetenzenBase, IServiceInfo
    {
    }
}
