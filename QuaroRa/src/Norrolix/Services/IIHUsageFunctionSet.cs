namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHUsageFunctionSet record set, as its service creator returns it.
    /// </summary>
    public interface IIHUsageFunctionSet : IIHUsageFunctionSetBase, IServiceInfoSet
    {
    }
}
