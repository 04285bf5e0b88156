namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die einen Bindnav oder die fenster zum bearbeiten eines datensatzes haben
    /// Legt die IsDirty-Funktionalitaet fest
    /// </summary>
    public interface IStepIsDirty
    {
        /// <summary>
        /// Lets the caller ask about unsaved edits before closing or moving to another record.
        /// </summary>
        bool IsDirty();
    }
}
