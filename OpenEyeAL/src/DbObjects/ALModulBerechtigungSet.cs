using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table ModulBerechtigung
	/// </summary>
	[ToolboxItem(false)]
	public class ALModulBerechtigungSet : ALModulBerechtigungSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALModulBerechtigungSet
		/// </summary>
		public ALModulBerechtigungSet() : base() { }

		/// <summary>
		/// Constructor of ALModulBerechtigungSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALModulBerechtigungSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
