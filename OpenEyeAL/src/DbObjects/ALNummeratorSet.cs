using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table Nummerator
	/// </summary>
	[ToolboxItem(false)]
	public class ALNummeratorSet : ALNummeratorSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALNummeratorSet
		/// </summary>
		public ALNummeratorSet() : base() { }

		/// <summary>
		/// Constructor of ALNummeratorSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALNummeratorSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
