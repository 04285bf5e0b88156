/*
 * Declares a generic contract, limited to DBLayer.Entity types, for loading an entity by its ID,
 * setting up its security code and deleting its password; each method takes an optional
 * DataBaseHandler.
 */
using DBLayer = Ch.Norrolix.DBLayer;
namespace Ch.QuaroRa
{
    /// <summary>
    /// Generisches Interface für das Security Utility
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface ISecurityUtil<T> where T : DBLayer.Entity
    {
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
}
