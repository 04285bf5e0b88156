namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die einen Bindnav mit Save-Button haben
    /// Legt die Save-Funktionalitaet fest
    /// </summary>
    public interface IStepBindNav
    {
        /// <summary>
        /// Save reports success as bool, so callers can stop a navigation step when it returns
        /// false.
        /// </summary>
        bool Save();
        bool IsDirty();
        /// <summary>
        /// Discards pending edits; IsDirty is expected to return false after this.
        /// </summary>
        void RejectChanges();
    }
}
