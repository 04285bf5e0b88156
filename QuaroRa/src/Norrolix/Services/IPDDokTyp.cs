namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDDokTyp record, as its service creator returns it.
    /// </summary>
    public interface IPDDokTyp : IPDDokTypBase, IServiceInfo
    {
    }
}
