namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALReportDef record, as its service creator returns it.
    /// </summary>
    public interface IALReportDef : IALReportDefBase, IServiceInfo
    {
    }
}
