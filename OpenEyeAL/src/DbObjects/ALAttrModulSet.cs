/*
 * Hidden from the toolbox, this type only forwards its two constructors to ALAttrModulSetBase.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALAttrModulSet : ALAttrModulSetBase
	{
		public ALAttrModulSet():base()
		{}
		public ALAttrModulSet(string pTableName)
			: base(pTableName)
		{}
	}
}
