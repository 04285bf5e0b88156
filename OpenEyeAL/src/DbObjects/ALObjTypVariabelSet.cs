using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table ObjTypVariabel
	/// </summary>
	[ToolboxItem(false)]
	public class ALObjTypVariabelSet : ALObjTypVariabelSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALObjTypVariabelSet
		/// </summary>
		public ALObjTypVariabelSet() : base() { }

		/// <summary>
		/// Constructor of ALObjTypVariabelSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALObjTypVariabelSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
