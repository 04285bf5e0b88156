/*
 * Defines an explorer bar item that adds only a finalizer, which sets the item's Tag to null, to
 * the Janus base item.
 */
namespace Ch.Norrolix.Windows.Forms
{
	using System.Windows.Forms;

	using Janus.Windows.ExplorerBar;

	using Ch.QuaroRa;

	public class ExplorerBarItemIG : Janus.Windows.ExplorerBar.ExplorerBarItem 
	{
        public ExplorerBarItemIG ()
        {

        }

        ~ExplorerBarItemIG ()
        {
            this.Tag = null;
                
        } // ~ExplorerBarItemIG

	} // class ExplorerBarItemIG : Janus.Windows.ExplorerBar.ExplorerBarItem 

} // namespace Ch.Norrolix.Windows.Forms
