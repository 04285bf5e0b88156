namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHUsageLogin record, as its service creator returns it.
    /// </summary>
    public interface IIHUsageLogin : IIHUsageLoginBase, IServiceInfo
    {
    }
}
