namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDAlimentePos record, as its service creator returns it.
    /// </summary>
    public interface IPDAlimentePos : IPDAlimentePosBase, IServiceInfo
    {
    }
}
