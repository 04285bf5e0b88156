/*
 * Adds only an empty public constructor on top of IICCaptionGroupInfoServBase, from which all its
 * other members are inherited.
 */
using System.Data.OleDb;
using System.Windows.Forms;

using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	public class IICCaptionGroupInfoServ : IICCaptionGroupInfoServBase
	{
		#region constructors

		public IICCaptionGroupInfoServ()
		{

		}
		#endregion
	}
} /// eof namespace
