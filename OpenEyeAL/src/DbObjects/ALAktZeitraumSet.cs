/*
 * Thin set type over ALAktZeitraumSetBase, kept off the designer toolbox, whose two constructors
 * only forward to the base.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALAktZeitraumSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALAktZeitraumSet : ALAktZeitraumSetBase
	{
		public ALAktZeitraumSet():base()
		{}

		public ALAktZeitraumSet(string pTableName)
			: base(pTableName)
		{
		}

	}
}
