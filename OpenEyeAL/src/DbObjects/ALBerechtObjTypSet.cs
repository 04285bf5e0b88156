/*
 * Thin set over ALBerechtObjTypSetBase, hidden from the toolbox, with both constructors passing
 * straight to the base.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBerechtObjTypSet : ALBerechtObjTypSetBase
	{
		public ALBerechtObjTypSet():base()
		{}

		public ALBerechtObjTypSet(string pTableName)
			: base(pTableName)
		{
		}

	}
}
