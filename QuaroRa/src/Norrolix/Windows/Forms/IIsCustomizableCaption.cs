namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Marks a control whose caption the user may customize; ControlSupervisor treats it like a
    /// form or a UserControlIG.
    /// </summary>
    public interface IIsCustomizableCaption
    {
    }
}
