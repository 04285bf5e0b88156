using System.Data.OleDb;

using Ch.QuaroRa;
using Ch.QuaroRa.Interface;
using Norrolix;
using Norrolix.Gui;
using Ch.QuaroRa.Filter.Interface;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
}  /// eof namespace
