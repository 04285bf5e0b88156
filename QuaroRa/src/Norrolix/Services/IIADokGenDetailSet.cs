namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IADokGenDetailSet record set, as its service creator returns it.
    /// </summary>
    public interface IIADokGenDetailSet : IIADokGenDetailSetBase, IServiceInfoSet
    {
    }
}
