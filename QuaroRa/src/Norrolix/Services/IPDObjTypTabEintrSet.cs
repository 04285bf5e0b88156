namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDObjTypTabEintrSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDObjTypTabEintrSet : IPDObjTypTabEintrSetBase, IServiceInfoSet
    {
    }
}
