/*
 * Collection class over ALTextverzSetBase, hidden from the toolbox, whose constructors forward to
 * the base. Explicit interface members expose the base's PCount and three Janus GridEX columns to
 * callers that use the set through IALTextverzSetBase or IServiceInfoSet.
 */
using System.ComponentModel;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALTextverzSet : ALTextverzSetBase, IALTextverzSet, IALTextverzSetBase, IServiceInfoSet
	{
		public ALTextverzSet() : base()
		{
		}

		/// <param name="pTableName"></param>
		public ALTextverzSet(string pTableName) : base(pTableName)
		{
		}

        int IALTextverzSetBase.PCount
        {
            get
            {
                return base.PCount;
            }
        }
        /// <summary>
        /// These three getters return the base columns unchanged, as in ALTabVerzeichnisSet.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsToDelete { get { return base.PColPIsToDelete; } }
        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsViewSelected { get { return base.PColPIsViewSelected; } }
        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis { get { return base.PColPHasTermineOrAufgabenVerweis; } }
    }
}
