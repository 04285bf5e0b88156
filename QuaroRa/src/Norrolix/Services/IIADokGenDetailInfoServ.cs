/*
 * Adds only an empty public constructor to the inherited IADokGenDetail name constants and
 * ControlArt enum.
 */
using System.Data.OleDb;
using System.Windows.Forms;

using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	public class IIADokGenDetailInfoServ : IIADokGenDetailInfoServBase
	{
		#region constructors

		public IIADokGenDetailInfoServ()
		{

		}
		#endregion
	}
} /// eof namespace
