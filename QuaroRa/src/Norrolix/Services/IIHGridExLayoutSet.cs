namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHGridExLayoutSet record set, as its service creator returns it.
    /// </summary>
    public interface IIHGridExLayoutSet : IIHGridExLayoutSetBase, IServiceInfoSet
    {
    }
}
