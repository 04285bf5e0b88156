/*
 * Joins ALBerechtigungSetBase with the IALBerechtigungSet interface, adding no members beyond two
 * forwarding constructors.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBerechtigungSet : ALBerechtigungSetBase, IALBerechtigungSet
    {
		public ALBerechtigungSet():base()
		{}
		public ALBerechtigungSet(string pTableName)
			: base(pTableName)
		{}
	}
}
