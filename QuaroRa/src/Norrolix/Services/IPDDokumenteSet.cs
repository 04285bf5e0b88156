namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDDokumenteSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDDokumenteSet : IPDDokumenteSetBase, IServiceInfoSet
    {
    }
}
