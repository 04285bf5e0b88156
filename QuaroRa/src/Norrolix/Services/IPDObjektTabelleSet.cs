namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDObjektTabelleSet record set, as its service creator returns it.
    /// </summary>
    public interface IPDObjektTabelleSet : IPDObjektTabelleSetBase, IServiceInfoSet
    {
    }
}
