namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the TSLayout record, as its service creator returns it.
    /// </summary>
    public interface ITSLayout : ITSLayoutBase, IServiceInfo
    {
    }
}
