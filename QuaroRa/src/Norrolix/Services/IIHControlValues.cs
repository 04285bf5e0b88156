namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHControlValues record, as its service creator returns it.
    /// </summary>
    public interface IIHControlValues : IIHControlValuesBase, IServiceInfo
    {
    }
}
