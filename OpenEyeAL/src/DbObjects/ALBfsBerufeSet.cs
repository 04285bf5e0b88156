/*
 * Set type deriving from ALBfsBerufeSetBase with nothing of its own but two forwarding
 * constructors and a toolbox-hiding attribute.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALBfsBerufeSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALBfsBerufeSet : ALBfsBerufeSetBase
	{
		public ALBfsBerufeSet():base()
		{}

		public ALBfsBerufeSet(string pTableName)
			: base(pTableName)
		{
		}

	}
}
