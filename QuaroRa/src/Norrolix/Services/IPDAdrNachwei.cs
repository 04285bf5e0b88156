namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDAdrNachwei record, as its service creator returns it.
    /// </summary>
    public interface IPDAdrNachwei : IPDAdrNachweiBase, IServiceInfo
    {
    }
}
