namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDDokumente record, as its service creator returns it.
    /// </summary>
    public interface IPDDokumente : IPDDokumenteBase, IServiceInfo
    {
    }
}
