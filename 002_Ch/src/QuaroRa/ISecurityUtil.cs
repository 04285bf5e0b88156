namespace Ch.QuaroRa
{
    /// <summary>
    /// Generisches Interface für das Security Utility
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface ISecurityUtil<T> where T : DBLayer.Entity
    {
        /// <summary>
        /// T must derive from DBLayer.Entity, so PEntity and GetById return the caller's own entity
        /// type rather than the base class.
        /// </summary>
        T PEntity { get; }
        string PTableName { get; }
        int PID { get; }
        int PMandant { get; }
        string PPassword { get; }
        string PPwdDecrypted { get; }

        bool InitSecurityCode(DBLayer.DataBaseHandler pHandler = null);
        T GetById(DBLayer.DataBaseHandler pHandler = null);
        bool DeletePassword(DBLayer.DataBaseHandler pHandler = null);
    }

    /// <summary>
    /// Members take implicit values from 0, so None is 0 and the default, and StartsWithArrow is
    /// 13. Inserting a member renumbers every member after it.
    /// </summary>
    public enum StringStyle
    {
        None,
        FirstUpper,
        FirstUpperEndWithDoublePoint,
        FirstUpperEndWithPoint,
        FirstLower,
        FirstLowerEndWithDoublePoint,
        FirstLowerEndWithPoint,
        EndWithDoublePoint,
        EndWithPoint,
        EndWithExclamationMark,
        EndWithQuestionMark,
        InQuotes,
        AndSoOn,
        StartsWithArrow
    }
}
