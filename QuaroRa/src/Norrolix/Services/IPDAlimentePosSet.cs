namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDAlimentePosSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDAlimentePosSet : IPDAlimentePosSetBase, IServiceInfoSet
    {
    }
}
