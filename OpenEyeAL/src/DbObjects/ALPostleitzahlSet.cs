using System.ComponentModel;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALPostleitzahlSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALPostleitzahlSet : ALPostleitzahlSetBase, IALPostleitzahlSet
	{
		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALPostleitzahlSet</b>-Objekt.</para>
		///<seealso cref="IALPostleitzahlSetBase"/>
		///</summary>
		public ALPostleitzahlSet()
		{}
        
		///<summary>
		///<para>Erstellt ein neues <b>ALPostleitzahlSet</b>-Objekt mit einem TableName.</para>
		///<seealso cref="IALPostleitzahlSetBase"/>
		///</summary>
		///<param name="pTableName" type="string">
		///<para>Der TableName des DataSets.</para>
		///</param>
		public ALPostleitzahlSet(string pTableName) : base(pTableName)
		{}

	    #endregion

        #region IALPostleitzahlSetBase Members

        /// <summary>
        /// Explicit interface members forward to the base, so the interface view shows the same
        /// count and grid columns as the class.
        /// </summary>
        int IALPostleitzahlSetBase.PCount
        {
            get { return base.PCount; }
        }

        #endregion

        #region IServiceInfoSet Members

        /// <summary>
        /// Grid columns are handed out as the base set builds them.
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
