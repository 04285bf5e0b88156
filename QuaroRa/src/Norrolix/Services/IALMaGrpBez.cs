namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALMaGrpBez record, as its service creator returns it.
    /// </summary>
    public interface IALMaGrpBez : IALMaGrpBezBase, IServiceInfo
    {
    }
}
