using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table NummeratorDOK
	/// </summary>
	[ToolboxItem(false)]
	public class ALNummeratorDokSet : ALNummeratorDokSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALNummeratorDokSet
		/// </summary>
		public ALNummeratorDokSet() : base() { }

		/// <summary>
		/// Constructor of ALNummeratorDokSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALNummeratorDokSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
