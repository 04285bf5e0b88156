/*
 * Forwards both constructors to ALAttrSetBase and keeps the type off the designer toolbox.
 */
using log4net;
using Janus.Windows.GridEX;
using System.ComponentModel;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALAttrSet : ALAttrSetBase
	{
		public ALAttrSet():base()
		{}
        public ALAttrSet(string pTableName) 
			: base(pTableName)
		{}
	}
}
