namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALTextverz record, as its service creator returns it.
    /// </summary>
    public interface IALTextverz : IALTextverzBase, IServiceInfo
    {
    }
}
