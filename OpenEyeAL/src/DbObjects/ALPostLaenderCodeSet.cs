using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALPostLaenderCodeSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALPostLaenderCodeSet : ALPostLaenderCodeSetBase
	{
		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALPostLaenderCodeSet</b>-Objekt.</para>
		///<seealso cref="IALPostLaenderCodeSetBase"/>
		///</summary>
		public ALPostLaenderCodeSet()
		{}

		///<summary>
		///<para>Erstellt ein neues <b>ALPostLaenderCodeSet</b>-Objekt mit einem TableName.</para>
		///<seealso cref="IALPostLaenderCodeSetBase"/>
		///</summary>
		///<param name="pTableName" type="string">
		///<para>Der TableName des DataSets.</para>
		///</param>
		public ALPostLaenderCodeSet(string pTableName) : base(pTableName)
		{}

		#endregion
	}
}
