namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDAdrNachweiSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDAdrNachweiSet : IPDAdrNachweiSetBase, IServiceInfoSet
    {
    }
}
