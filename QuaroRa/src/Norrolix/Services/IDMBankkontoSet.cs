namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the DMBankkontoSet record set, as its service creator returns it.
    /// </summary>
    public interface IDMBankkontoSet : IDMBankkontoSetBase, IServiceInfoSet
    {
    }
}
