using System;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
  /// <summary>
  /// Leere Ansicht für Gruppen und Aktionen ohne eigenen Inhalt
  /// </summary>
  public class UcMainApplDummy : UcMainApplBase
  {
    public UcMainApplDummy()
      : base()
    {
    }

    protected override void LoadData()
    {
    }

    protected override void RefreshData()
    {
    }
  }
}
