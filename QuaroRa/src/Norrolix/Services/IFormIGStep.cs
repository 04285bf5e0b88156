/*
 * Adds a read-only MessageProviderHandler to IControlIG.
 */
namespace Ch.Norrolix.Services
{
    public interface IFormIGStep : IControlIG
    {
        Ch.Norrolix.Windows.Common.MessageProviderHandler PMessageProvider { get; }
    }
}
