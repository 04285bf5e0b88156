/*
 * Set type for ALAppSpracheSetBase that is hidden from the toolbox and passes both constructor
 * forms straight to the base.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALAppSpracheSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALAppSpracheSet : ALAppSpracheSetBase
	{
		public ALAppSpracheSet():base()
		{}

		public ALAppSpracheSet(string pTableName)
			: base(pTableName)
		{
		}

	}
}
