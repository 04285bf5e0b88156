/*
 * Collection class over ALXmlAblageSetBase, hidden from the toolbox; both constructors forward to
 * the base, one of them passing a table name.
 */
using System;
using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Datenimplementation der ALXmlAblageSet-Klasse
    /// </summary>
    [ToolboxItem(false)]
    public class ALXmlAblageSet : ALXmlAblageSetBase
    {
        public ALXmlAblageSet() : base()
        {
		}

		/// <param name="pTableName"></param>
		public ALXmlAblageSet(String pTableName) : base(pTableName)
        {
		}
    }
}
