namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the IHCustomControl record, as its service creator returns it.
    /// </summary>
    public interface IIHCustomControl : IIHCustomControlBase, IServiceInfo
    {
    }
}
