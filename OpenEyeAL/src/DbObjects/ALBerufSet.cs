/*
 * Thin set over ALBerufSetBase, hidden from the toolbox, whose constructors only pass through to
 * the base.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBerufSet : ALBerufSetBase
	{
		#region constructors
		public ALBerufSet():base()
		{}

		public ALBerufSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion


	}
}
