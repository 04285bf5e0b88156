using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table Mandant
	/// </summary>
	[ToolboxItem(false)]
	public class ALMandantSet : ALMandantSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALMandantSet
		/// </summary>
		public ALMandantSet() : base() { }

		/// <summary>
		/// Constructor of ALMandantSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALMandantSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
