namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Marks the Tag of a context menu item that a use case added to a GridExIG; such items are
    /// listed apart from the application's own and disposed when the use cases are refreshed.
    /// </summary>
    public interface IUCMenuItem
    {
    }
}
