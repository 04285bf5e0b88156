namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHUsageLoginSet record set, as its service creator returns it.
    /// </summary>
    public interface IIHUsageLoginSet : IIHUsageLoginSetBase, IServiceInfoSet
    {
    }
}
