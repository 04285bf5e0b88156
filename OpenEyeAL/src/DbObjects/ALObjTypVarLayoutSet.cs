using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table ObjTypVarLayout
	/// </summary>
	[ToolboxItem(false)]
	public partial class ALObjTypVarLayoutSet : ALObjTypVarLayoutSetBase
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALObjTypVarLayoutSet
		/// </summary>
		public ALObjTypVarLayoutSet() : base() { }

		/// <summary>
		/// Constructor of ALObjTypVarLayoutSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALObjTypVarLayoutSet( string pTableName ) : base( pTableName ) { }
		#endregion
	}
}
