namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ICCaptionGroupSet record set, as its service creator returns it.
    /// </summary>
    public interface IICCaptionGroupSet : IICCaptionGroupSetBase, IServiceInfoSet
    {
    }
}
