namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALReportDefSet record set, as its service creator returns it.
    /// </summary>
    public interface IALReportDefSet : IALReportDefSetBase, IServiceInfoSet
    {
    }
}
