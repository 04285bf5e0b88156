/*
 * Thin set type over ALAbfrageSetBase, hidden from the designer toolbox; both constructors just
 * forward to the matching base constructor.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for ALAbfrageSet.
	/// </summary>
	[ToolboxItem(false)]
	public class ALAbfrageSet : ALAbfrageSetBase
	{
		#region constructors
		public ALAbfrageSet():base()
		{}

		public ALAbfrageSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion


	}
}
