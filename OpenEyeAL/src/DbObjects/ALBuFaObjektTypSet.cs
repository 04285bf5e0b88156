/*
 * Forwards both constructors unchanged to ALBuFaObjektTypSetBase, and ToolboxItem(false) keeps
 * this class out of the designer toolbox.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBuFaObjektTypSet : ALBuFaObjektTypSetBase
	{
		#region constructors
		public ALBuFaObjektTypSet():base()
		{}

		public ALBuFaObjektTypSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion
	}
}
