using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALPraesDoTypSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALPraesDoTypSet : ALPraesDoTypSetBase
	{
		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALPraesDoTypSet</b>-Objekt.</para>
		///<seealso cref="IALPraesDoTypSetBase"/>
		///</summary>
		public ALPraesDoTypSet()
		{}
        
		///<summary>
		///<para>Erstellt ein neues <b>ALPraesDoTypSet</b>-Objekt mit einem TableName.</para>
		///<seealso cref="IALPraesDoTypSetBase"/>
		///</summary>
		///<param name="pTableName" type="string">
		///<para>Der TableName des DataSets.</para>
		///</param>
		public ALPraesDoTypSet(string pTableName) : base(pTableName)
		{}

		#endregion
	}
}
