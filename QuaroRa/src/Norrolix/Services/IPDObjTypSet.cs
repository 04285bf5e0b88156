namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDObjTypSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDObjTypSet : IPDObjTypSetBase, IServiceInfoSet
    {
    }
}
