namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ALInitMaSet record set, as its service creator returns it.
    /// </summary>
    public interface IALInitMaSet : IALInitMaSetBase, IServiceInfoSet
    {
    }
}
