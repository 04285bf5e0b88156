using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALPraesenzArtSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALPraesenzArtSet : ALPraesenzArtSetBase
	{
		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALPraesenzArtSet</b>-Objekt.</para>
		///<seealso cref="IALPraesenzArtSetBase"/>
		///</summary>
		public ALPraesenzArtSet()
		{}
        
		///<summary>
		///<para>Erstellt ein neues <b>ALPraesenzArtSet</b>-Objekt mit einem TableName.</para>
		///<seealso cref="IALPraesenzArtSetBase"/>
		///</summary>
		///<param name="pTableName" type="string">
		///<para>Der TableName des DataSets.</para>
		///</param>
		public ALPraesenzArtSet(string pTableName) : base(pTableName)
		{}

		#endregion
	}
}
