/*
 * Hidden from the designer toolbox, this type wraps ALBfsObjfelderSetBase and passes both
 * constructor forms directly to the base.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALBfsObjfelderSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALBfsObjfelderSet : ALBfsObjfelderSetBase
	{
		public ALBfsObjfelderSet():base()
		{}

		public ALBfsObjfelderSet(string pTableName)
			: base(pTableName)
		{
		}

	}
}
