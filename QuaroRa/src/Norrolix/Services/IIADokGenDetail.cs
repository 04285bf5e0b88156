namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IADokGenDetail record, as its service creator returns it.
    /// </summary>
    public interface IIADokGenDetail : IIADokGenDetailBase, IServiceInfo
    {
    }
}
