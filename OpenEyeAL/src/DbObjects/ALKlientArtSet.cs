/*
 * Concrete set over ALKlientArtSetBase whose default and table-name constructors only pass through
 * to the base.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALKlientArtSet : ALKlientArtSetBase
	{
		#region constructors
		public ALKlientArtSet():base()
		{}

		public ALKlientArtSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion
	}
}
