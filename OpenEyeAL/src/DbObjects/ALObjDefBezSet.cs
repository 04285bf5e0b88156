using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table ObjDefBez
	/// </summary>
	[ToolboxItem(false)]
	public class ALObjDefBezSet : ALObjDefBezSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALObjDefBezSet
		/// </summary>
		public ALObjDefBezSet() : base() { }

		/// <summary>
		/// Constructor of ALObjDefBezSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALObjDefBezSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
