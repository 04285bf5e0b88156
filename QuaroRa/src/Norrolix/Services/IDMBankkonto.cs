namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the DMBankkonto record, as its service creator returns it.
    /// </summary>
    public interface IDMBankkonto : IDMBankkontoBase, IServiceInfo
    {
    }
}
