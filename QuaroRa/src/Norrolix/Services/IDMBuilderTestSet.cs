namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the DMBuilderTestSet record set, as its service creator returns it.
    /// </summary>
    public interface IDMBuilderTestSet : IDMBuilderTestSetBase, IServiceInfoSet
    {
    }
}
