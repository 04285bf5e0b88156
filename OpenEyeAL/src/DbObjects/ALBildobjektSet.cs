/*
 * Forwards both constructors unchanged to ALBildobjektSetBase, and ToolboxItem(false) keeps the
 * class out of the designer toolbox.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBildobjektSet : ALBildobjektSetBase
	{
		#region constructors
		public ALBildobjektSet():base()
		{}

		public ALBildobjektSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion
	}
}
