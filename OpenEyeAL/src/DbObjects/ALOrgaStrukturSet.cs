using System.ComponentModel;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALOrgaStrukturSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALOrgaStrukturSet : ALOrgaStrukturSetBase, IALOrgaStrukturSet
	{
		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALOrgaStrukturSet</b>-Objekt.</para>
		///<seealso cref="IALOrgaStrukturSetBase"/>
		///</summary>
		public ALOrgaStrukturSet()
		{}
        
		///<summary>
		///<para>Erstellt ein neues <b>ALOrgaStrukturSet</b>-Objekt mit einem TableName.</para>
		///<seealso cref="IALOrgaStrukturSetBase"/>
		///</summary>
		///<param name="pTableName" type="string">
		///<para>Der TableName des DataSets.</para>
		///</param>
		public ALOrgaStrukturSet(string pTableName) : base(pTableName)
		{}

	    #endregion
        #region IALOrgaStrukturSetBase Members

        /// <summary>
        /// Explicit interface members just forward to the base, so callers through the interface
        /// see the same count and grid columns.
        /// </summary>
        int IALOrgaStrukturSetBase.PCount
        {
            get { return base.PCount; }
        }
        #endregion

        #region IServiceInfoSet Members

        /// <summary>
        /// The grid column objects come from the base set; the interface exposes them unchanged.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsToDelete
        {
            get { return base.PColPIsToDelete; }
        }

        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsViewSelected
        {
            get { return base.PColPIsViewSelected; }
        }

        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
        {
            get { return base.PColPHasTermineOrAufgabenVerweis; }
        } 
        #endregion
    }
}
