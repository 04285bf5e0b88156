namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the RPReportObjTypSet record set, as its service creator returns it.
    /// </summary>
    public interface IRPReportObjTypSet : IRPReportObjTypSetBase, IServiceInfoSet
    {
    }
}
