/*
 * Adds only an empty public constructor to the inherited ICCaption name constants.
 */
using System.Data.OleDb;
using System.Windows.Forms;

using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	public class IICCaptionInfoServ : IICCaptionInfoServBase
	{
		#region constructors


		public IICCaptionInfoServ()
		{

		}
		#endregion
	}
} /// eof namespace
