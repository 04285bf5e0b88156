namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALTabVerzeichnis record, as its service creator returns it.
    /// </summary>
    public interface IALTabVerzeichnis : IALTabVerzeichnisBase, IServiceInfo
    {
    }
}
