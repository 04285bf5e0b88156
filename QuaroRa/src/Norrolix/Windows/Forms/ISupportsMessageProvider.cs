namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Marks a control that shows the messages of a MessageProviderHandler itself (as GridExIG
    /// does per cell) instead of next to the control.
    /// </summary>
    public interface ISupportsMessageProvider
    {
    }
}
