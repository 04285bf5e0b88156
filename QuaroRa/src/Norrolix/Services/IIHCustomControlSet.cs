namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHCustomControlSet record set, as its service creator returns it.
    /// </summary>
    public interface IIHCustomControlSet : IIHCustomControlSetBase, IServiceInfoSet
    {
    }
}
