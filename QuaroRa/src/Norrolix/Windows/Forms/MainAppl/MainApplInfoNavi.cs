using System;
using System.Drawing;

using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms.MainAppl {
  /// <summary>
  /// Gruppenbasisklasse zur Verwendung mit GroupNaviIG
  /// </summary>
  public abstract class MainApplInfoNavi : MainApplInfo, IDisposable {
    /// <summary>
    /// Ressourcen freigeben
    /// </summary>
    public override void Dispose() {
      // Disposes the owned content info first and then clears the reference, so a second Dispose
      // call (for example from the finalizer) skips it.
      if (contentInfo != null) {
        contentInfo.Dispose();
      }
      contentInfo = null;
      base.Dispose();
    }
    /// <summary>
    /// Ressourcen freigeben (Destructor)
    /// </summary>
    ~MainApplInfoNavi() {
      // The finalizer runs the full Dispose, including the base class and the content info, on the
      // finalizer thread.
      Dispose();
    }

    private MainApplInfoContent contentInfo = null;
    private string contentInfoName = "";

    /// <summary>
    /// Erstellen ohne ContentInfo (dann muss der ContentInfoName angegeben werden)
    /// </summary>
    /// <param name="pTyp">Typ (Gruppe, Aktion)</param>
    protected MainApplInfoNavi(MainApplInfo.Typ pTyp)
      : base(pTyp) {
    }
    /// <summary>
    /// Erstellen mit MainApplInfoContent
    /// </summary>
    /// <param name="pTyp">Typ (Gruppe, Aktion)</param>
    protected MainApplInfoNavi(MainApplInfo.Typ pTyp, string pName, IconTyp pImage, MainApplInfoContent pContentInfo)
      : base(pTyp, pName, pImage) {
      contentInfo = pContentInfo;
    }
    /// <summary>
    /// Erstellen ohne MainApplInfoContent (dann wird der Content im Dauerbetrieb erstellt und im Gruppeninfo gespeichert
    /// </summary>
    /// <param name="pTyp">Typ (Gruppe, Aktion)</param>
    protected MainApplInfoNavi(MainApplInfo.Typ pTyp, string pName, IconTyp pImage, string pContentInfoName)
      : base(pTyp, pName, pImage) {
      contentInfoName = pContentInfoName;
    }
    /// <summary>
    /// Erstellen mit MainApplInfoContent
    /// </summary>
    /// <param name="pTyp">Typ (Gruppe, Aktion)</param>
    protected MainApplInfoNavi(MainApplInfo.Typ pTyp, string pName, Image pImage, MainApplInfoContent pContentInfo)
      : base(pTyp, pName, pImage) {
      contentInfo = pContentInfo;
    }
    /// <summary>
    /// Erstellen ohne MainApplInfoContent (dann wird der Content im Dauerbetrieb erstellt und im Gruppeninfo gespeichert
    /// </summary>
    /// <param name="pTyp">Typ (Gruppe, Aktion)</param>
    protected MainApplInfoNavi(MainApplInfo.Typ pTyp, string pName, Image pImage, string pContentInfoName)
      : base(pTyp, pName, pImage) {
      contentInfoName = pContentInfoName;
    }

    /// <summary>
    /// Contentinfo der Aktion
    /// </summary>
    public MainApplInfoContent PContentInfo {
      get {
        // If GetContentInfo finds nothing for contentInfoName, the field is used instead. A
        // placeholder UcMainApplDummy content is created lazily when the field is also null, so
        // this getter never returns null on that path.
        if (GetContentInfo(contentInfoName) == null) {
          if (contentInfo == null) {
            contentInfo = new MainApplInfoContent("", (Image)null, typeof(UcMainApplDummy), true, false);
          }
          if (contentInfo != null) {
            return contentInfo;
          }
        }
        // Reached only when GetContentInfo returned a value for the name; it is looked up a second
        // time rather than reused.
        return GetContentInfo(contentInfoName);
      }
    }
  }
}
