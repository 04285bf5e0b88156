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
	public class ALMaGruppeSet : ALMaGruppeSetBase, IALMaGruppeSet
	{
		#region Constructors
		/// <summary>
		/// Constructor of ALMaGruppeSet
		/// </summary>
		public ALMaGruppeSet() : base() { }

		/// <summary>
		/// Constructor of ALMaGruppeSet
		/// </summary>
        /// <param name="pTableName">Description for new Table</param>
		public ALMaGruppeSet( string pTableName ) : base( pTableName ) { }
		#endregion

		#region Properties
		/// <summary>
		/// Forwards the interface members to the inherited implementations so callers holding only
		/// the interface see the base set's count and grid columns.
		/// </summary>
		int IALMaGruppeSetBase.PCount { get { return PCount; } }
		/// <summary>
		/// The delete, view-selected and appointment-reference columns are exposed unchanged from
		/// the base set.
		/// </summary>
		GridEXColumn IServiceInfoSet.PColPIsToDelete { get { return base.PColPIsToDelete; } }
		GridEXColumn IServiceInfoSet.PColPIsViewSelected { get { return base.PColPIsViewSelected; } }
		GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis { get { return base.PColPHasTermineOrAufgabenVerweis; } }
		#endregion Properties
    }
}
