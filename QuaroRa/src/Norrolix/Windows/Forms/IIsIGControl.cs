namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Marks a control as one of the framework's own (IG) controls.
    /// </summary>
    public interface IIsIGControl
    {
    }
}
