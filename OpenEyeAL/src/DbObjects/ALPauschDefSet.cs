using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALPauschDefSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALPauschDefSet : ALPauschDefSetBase
	{
		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALPauschDefSet</b>-Objekt.</para>
		///<seealso cref="IALPauschDefSetBase"/>
		///</summary>
		public ALPauschDefSet()
		{}

		///<summary>
		///<para>Erstellt ein neues <b>ALPauschDefSet</b>-Objekt mit einem TableName.</para>
		///<seealso cref="IALPauschDefSetBase"/>
		///</summary>
		///<param name="pTableName" type="string">
		///<para>Der TableName des DataSets.</para>
		///</param>
		public ALPauschDefSet(string pTableName) : base(pTableName)
		{}

		#endregion
	}
}
