/*
 * Defines an explorer bar group whose finalizer sets its own Tag to null and then the Tag of every
 * item in its Items collection.
 */
namespace Ch.Norrolix.Windows.Forms
{
	using System.Windows.Forms;

	using Janus.Windows.ExplorerBar;

	using Ch.QuaroRa;


	public class ExplorerBarGroupIG : Janus.Windows.ExplorerBar.ExplorerBarGroup
	{

		public ExplorerBarGroupIG()
		{
		}

		~ExplorerBarGroupIG()
		{
			this.Tag = null;

			foreach (ExplorerBarItem item in this.Items)
			{
				item.Tag = null;
			}
		}

	} // class ExplorerBarGroupIG : Janus.Windows.ExplorerBar.ExplorerBarGroup

} // namespace Ch.Norrolix.Windows.Forms
