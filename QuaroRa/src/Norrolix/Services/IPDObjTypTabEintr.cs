namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDObjTypTabEintr record, as its service creator returns it.
    /// </summary>
    public interface IPDObjTypTabEintr : IPDObjTypTabEintrBase, IServiceInfo
    {
    }
}
