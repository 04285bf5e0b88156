namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the ICCaptionSet record set, as its service creator returns it.
    /// </summary>
    public interface IICCaptionSet : IICCaptionSetBase, IServiceInfoSet
    {
    }
}
