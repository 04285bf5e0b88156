namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHControlValuesSet record set, as its service creator returns it.
    /// </summary>
    public interface IIHControlValuesSet : IIHControlValuesSetBase, IServiceInfoSet
    {
    }
}
