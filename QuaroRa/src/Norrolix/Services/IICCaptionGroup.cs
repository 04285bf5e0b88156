namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ICCaptionGroup record, as its service creator returns it.
    /// </summary>
    public interface IICCaptionGroup : IICCaptionGroupBase, IServiceInfo
    {
    }
}
