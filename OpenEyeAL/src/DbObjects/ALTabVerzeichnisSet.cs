/*
 * Collection type for ALTabVerzeichnis records, built on ALTabVerzeichnisSetBase and hidden from
 * the designer toolbox. Its constructors forward to the base, one of them with a table name. Its
 * explicit interface members hand the base's count and Janus GridEX columns to callers that use
 * the set through IALTabVerzeichnisSetBase or IServiceInfoSet.
 */
using System.ComponentModel;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALTabVerzeichnisSet : ALTabVerzeichnisSetBase, IALTabVerzeichnisSet, IALTabVerzeichnisSetBase, IServiceInfoSet
	{
		public ALTabVerzeichnisSet() : base()
		{
		}

		/// <param name="pTableName"></param>
		public ALTabVerzeichnisSet(string pTableName) : base(pTableName)
		{
		}

        int IALTabVerzeichnisSetBase.PCount
        {
            get { return base.PCount; }
        }

        /// <summary>
        /// Each column getter returns the base column unchanged; only the access path through the
        /// interface is added.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsToDelete
        {
            get { return base.PColPIsToDelete; }
        }

        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsViewSelected
        {
            get { return base.PColPIsViewSelected; }
        }

        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
        {
            get { return base.PColPHasTermineOrAufgabenVerweis; }
        }
    }
}
