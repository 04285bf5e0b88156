namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALInitMa record, as its service creator returns it.
    /// </summary>
    public interface IALInitMa : IALInitMaBase, IServiceInfo
    {
    }
}
