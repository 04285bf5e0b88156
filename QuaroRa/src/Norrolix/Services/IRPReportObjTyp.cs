namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the RPReportObjTyp record, as its service creator returns it.
    /// </summary>
    public interface IRPReportObjTyp : IRPReportObjTypBase, IServiceInfo
    {
    }
}
