namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the FDVerlaufSet record set, as its service creator returns it.
    /// </summary>
    public interface IFDVerlaufSet : IFDVerlaufSetBase, IServiceInfoSet
    {
    }
}
