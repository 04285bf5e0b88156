using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table MenueFunktion
	/// </summary>
	[ToolboxItem(false)]
	public class ALMenueFunktionSet : ALMenueFunktionSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALMenueFunktionSet
		/// </summary>
		public ALMenueFunktionSet() : base() { }

		/// <summary>
		/// Constructor of ALMenueFunktionSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALMenueFunktionSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
