using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table Modul
	/// </summary>
	[ToolboxItem(false)]
	public class ALModulSet : ALModulSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALModulSet
		/// </summary>
		public ALModulSet() : base() { }

		/// <summary>
		/// Constructor of ALModulSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALModulSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
