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
	/// Inherits from IICCaptionGroupInfoServBase and adds only an empty constructor.
	/// </summary>
	public class IICCaptionGroupInfoServ : IICCaptionGroupInfoServBase
	{
		#region constructors

		public IICCaptionGroupInfoServ()
		{

		}
		#endregion
	}
} /// eof namespace
