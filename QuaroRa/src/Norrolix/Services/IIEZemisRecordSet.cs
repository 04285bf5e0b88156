namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IEZemisRecordSet record set, as its service creator returns it.
    /// </summary>
    public interface IIEZemisRecordSet : IIEZemisRecordSetBase, IServiceInfoSet
    {
    }
}
