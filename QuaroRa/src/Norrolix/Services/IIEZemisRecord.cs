namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IEZemisRecord record, as its service creator returns it.
    /// </summary>
    public interface IIEZemisRecord : IIEZemisRecordBase, IServiceInfo
    {
    }
}
