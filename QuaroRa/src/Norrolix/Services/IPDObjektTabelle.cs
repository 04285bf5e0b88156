namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the PDObjektTabelle record, as its service creator returns it.
    /// </summary>
    public interface IPDObjektTabelle : IPDObjektTabelleBase, IServiceInfo
    {
    }
}
