using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
  /// <summary>
  /// Inhalt eines Tabs des Hauptdialogs: oben die Ansicht (Panel1), unten die Detailansicht
  /// (Panel2, eingeklappt solange kein Detail geladen ist)
  /// </summary>
  public class MainApplContent : UserControl
  {
    private SplitContainerIG splitter;

    public MainApplContent()
    {
      splitter = new SplitContainerIG();
      splitter.Dock = DockStyle.Fill;
      splitter.Orientation = Orientation.Horizontal;
      splitter.Panel2Collapsed = true;
      this.Dock = DockStyle.Fill;
      this.Controls.Add(splitter);
    }

    public SplitContainerIG PSplitter
    {
      get { return splitter; }
    }
  }
}
