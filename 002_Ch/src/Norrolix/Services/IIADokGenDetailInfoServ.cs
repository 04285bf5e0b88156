using System.Data.OleDb;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.QuaroRa.DataAccess;
using Ch.QuaroRa.Filter;
using Ch.QuaroRa.Interface;
using Ch.QuaroRa.Parameter;
using Ch.QuaroRa.Parameter.Interface;
using Ch.Norrolix.Bl;
using Ch.QuaroRa.Error;
using Ch.QuaroRa.Exceptions;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Declares no members of its own; it exposes the inherited IADokGenDetail constants.
	/// </summary>
	public class IIADokGenDetailInfoServ : IIADokGenDetailInfoServBase
	{
		#region constructors

		public IIADokGenDetailInfoServ()
		{

		}
		#endregion
	}
} /// eof namespace
