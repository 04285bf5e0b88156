/*
 * Forwards both constructors unchanged to ALBildobjektBezSetBase, and ToolboxItem(false) keeps
 * this class out of the designer toolbox.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBildobjektBezSet : ALBildobjektBezSetBase
	{
		#region constructors
		public ALBildobjektBezSet():base()
		{}

		public ALBildobjektBezSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion
	}
}
