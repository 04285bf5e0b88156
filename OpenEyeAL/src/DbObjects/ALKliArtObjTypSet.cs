/*
 * Concrete set over ALKliArtObjTypSetBase whose default and table-name constructors only pass
 * through to the base.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALKliArtObjTypSet : ALKliArtObjTypSetBase
	{
		#region constructors
		public ALKliArtObjTypSet():base()
		{}

		public ALKliArtObjTypSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion
	}
}
