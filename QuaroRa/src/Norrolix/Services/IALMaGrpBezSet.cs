namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALMaGrpBezSet record set, as its service creator returns it.
    /// </summary>
    public interface IALMaGrpBezSet : IALMaGrpBezSetBase, IServiceInfoSet
    {
    }
}
