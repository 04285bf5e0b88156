/*
 * Declares what an entity must offer: writing its values into a DataRow under a column prefix,
 * tracking whether it is new, dirty or to be deleted, undoing changes, and saving through a
 * DataBaseHandler.
 */
using System.Data;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Interface für Entitys
    /// </summary>
    public interface IEntity
    {
        void UpdateDataRow(DataRow pRow, string pPrefix);
        /// <summary>
        /// These overloads add a pUsePropertyNames flag beside the row and prefix; how the flag
        /// picks column names is left to each implementer.
        /// </summary>
        void UpdateDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix);
        void UpdateRow(DataRow pRow, string pPrefix);
        void UpdateRow(bool pUsePropertyNames, DataRow pRow, string pPrefix);

        string PDataRowPrefix { get; set; }
        bool PIsNew { get; set; }
        bool PIsDirty { get; set; }
        bool PIsToDelete { get; set; }

        void UndoChanges();
        int Save(DataBaseHandler pDataBaseHandler);
        void ChangeBoundProperty(Ch.Norrolix.Windows.Common.MessageCollection pCol, object pBoundObject, string pViewPrefix);

        Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface { get; set; }
        Ch.Norrolix.Services.IGKeyBase PIGKeyBase { get; set; }
        Entity.TableInfo PTableInfo { get; }
    }
}
