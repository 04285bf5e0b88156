/*
 * Declares a two-method contract for a main application control. LoadData and RefreshData both
 * take a DataInterface, so the caller supplies the data source on every call.
 */
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.Common;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Microsoft.Win32;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Janus.Windows.ExplorerBar;
using System.Xml.Serialization;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Services
{
  public interface IUcMainAppl
  {
    void LoadData(DataInterface pDataInterface);
    void RefreshData(DataInterface pDataInterface);
  }
}
