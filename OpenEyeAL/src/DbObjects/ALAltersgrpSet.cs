/*
 * Adds no behaviour to ALAltersGrpSetBase beyond two forwarding constructors and hiding the type
 * from the toolbox.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALAltersGrpSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALAltersGrpSet : ALAltersGrpSetBase
	{
		public ALAltersGrpSet():base()
		{}

		public ALAltersGrpSet(string pTableName)
			: base(pTableName)
		{
		}

	}
}
