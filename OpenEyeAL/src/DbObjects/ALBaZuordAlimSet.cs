/*
 * Adds only two constructors forwarding to ALBaZuordAlimSetBase and hides the type from the
 * toolbox.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBaZuordAlimSet : ALBaZuordAlimSetBase
	{
		public ALBaZuordAlimSet():base()
		{}

		public ALBaZuordAlimSet(string pTableName)
			: base(pTableName)
		{
		}

	}
}
