using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// DatasetKomponente for table MaGrpBez
	/// </summary>
	[ToolboxItem(false)]
	public class ALMaGrpBezSet : ALMaGrpBezSetBase, IALMaGrpBezSet
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALMaGrpBezSet
		/// </summary>
		public ALMaGrpBezSet() : base() { }

		/// <summary>
		/// Constructor of ALMaGrpBezSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALMaGrpBezSet( string pTableName ) : base( pTableName ) { }
		#endregion

		#region Properties
		/// <summary>
		/// Explicit interface implementations forward to the inherited members, so callers holding
		/// only the interface see the same count and grid columns as the base set.
		/// </summary>
		int IALMaGrpBezSetBase.PCount { get { return PCount; } }
		/// <summary>
		/// The delete, view-selected and appointment-reference columns come from the base set and
		/// are exposed unchanged.
		/// </summary>
		GridEXColumn IServiceInfoSet.PColPIsToDelete { get { return base.PColPIsToDelete; } }
		GridEXColumn IServiceInfoSet.PColPIsViewSelected { get { return base.PColPIsViewSelected; } }
		GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis { get { return base.PColPHasTermineOrAufgabenVerweis; } }
		#endregion Properties
    }
}
