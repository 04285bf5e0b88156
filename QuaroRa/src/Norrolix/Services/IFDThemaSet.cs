namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the FDThemaSet record set, as its service creator returns it.
    /// </summary>
    public interface IFDThemaSet : IFDThemaSetBase, IServiceInfoSet
    {
    }
}
