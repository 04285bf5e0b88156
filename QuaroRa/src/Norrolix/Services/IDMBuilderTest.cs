namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the DMBuilderTest record, as its service creator returns it.
    /// </summary>
    public interface IDMBuilderTest : IDMBuilderTestBase, IServiceInfo
    {
    }
}
