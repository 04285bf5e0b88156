namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHGridExLayout record, as its service creator returns it.
    /// </summary>
    public interface IIHGridExLayout : IIHGridExLayoutBase, IServiceInfo
    {
    }
}
