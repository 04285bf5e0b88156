using System.ComponentModel;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALReportDefSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALReportDefSet : ALReportDefSetBase, IALReportDefSet
	{
		#region constructors
		///<summary>
		///<para>Erstellt ein neues <b>ALReportDefSet</b>-Objekt.</para>
		///<seealso cref="IALReportDefSetBase"/>
		///</summary>
		public ALReportDefSet()
		{}

		///<summary>
		///<para>Erstellt ein neues <b>ALReportDefSet</b>-Objekt mit einem TableName.</para>
		///<seealso cref="IALReportDefSetBase"/>
		///</summary>
		///<param name="pTableName" type="string">
		///<para>Der TableName des DataSets.</para>
		///</param>
		public ALReportDefSet(string pTableName) : base(pTableName)
		{}

		#endregion


        #region IALReportDefSetBase Members

        /// <summary>
        /// Explicit interface members forward to the base set.
        /// </summary>
        int IALReportDefSetBase.PCount
        {
            get
            {
                return base.PCount;
            }
        }

        #endregion

        #region IServiceInfoSet Members

        /// <summary>
        /// The grid columns are passed through from the base set unchanged.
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
