/*
 * Holds the shared data of a main-application entry: its kind (group, action or content), a
 * per-instance id, a number, a name, a title and an image. Name and title read back as empty
 * strings instead of null. An entry answers content lookups only while an InfoManager is attached
 * through iManager. Disposing, whether called directly or from the finalizer, marks the entry as
 * disposed and drops its manager and image references.
 */
using Ch.QuaroRa;
using System;
using System.Drawing;
using Ch.Norrolix.Windows.Forms;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
  public class MainApplInfo : IDisposable
  {

    /// <summary>
    /// Set from outside the class; GetContentInfo uses it, and it is cleared again by Dispose.
    /// </summary>
    internal InfoManager iManager = null;

    #region "Properties"
    /// <summary>
    /// Stays -1 until a value is assigned through PNr.
    /// </summary>
    private Int32 nr = -1;
    /// <summary>
    /// Each instance gets its own id at construction, so two entries with equal names still differ
    /// by PId; a clone of a content (MainApplInfoContent.Clone) keeps the id of its original.
    /// </summary>
    private Guid id = Guid.NewGuid();
    private MainApplInfo.Typ typ = Typ.None;
    private String name = "";
    private String title = "";
    private Image image = null;
    protected bool isDisposed = false;
    #endregion

    #region "Constructors"
    internal MainApplInfo(MainApplInfo.Typ pTyp)
    {
      typ = pTyp;
    }
    protected MainApplInfo(MainApplInfo.Typ pTyp, String pName, IconTyp pImage)
    {
      typ = pTyp;
      this.name = pName;
      // Resolves the icon kind to an image once, at construction, through the shared image list.
      image = Common.ImageListIG.PInstance.GetImageForIconTyp(pImage);
    }
    protected MainApplInfo(MainApplInfo.Typ pTyp, String pName, Image pImage)
    {
      typ = pTyp;
      this.name = pName;
      image = pImage;
    }

    /// <summary>
    /// Only clears references; the image object itself is not disposed here.
    /// </summary>
    public virtual void Dispose()
    {
      isDisposed = true;
      iManager = null;
      image = null;
    }
    ~MainApplInfo()
    {
      this.Dispose();
    }
    #endregion

    #region "Methods"

    /// <summary>
    /// Delegates the lookup to the attached manager and returns null when none is attached,
    /// including after Dispose.
    /// </summary>
    public MainApplInfoContent GetContentInfo(String pContentInfoName)
    {
      if (iManager != null)
      {
        return iManager.FindContent(pContentInfoName);
      }
      return null;
    }
    #endregion

    #region "Access Methods"

    internal Guid PId
    {
      set { id = value; }
      get { return id; }
    }

    internal Int32 PNr
    {
      set { nr = value; }
      get { return nr; }
    }

    internal Typ PTyp
    {
      set { typ = value; }
      get { return typ; }
    }

    public String PName
    {
      set { name = value; }
      get
      {
        if (name == null)
        {
          name = "";
        }
        return name;
      }
    }

    public String PTitle
    {
      set { title = value; }
      get
      {
        if (title == null)
        {
          title = "";
        }
        return title;
      }
    }

    public Image PImage
    {
      set { image = value; }
      get
      {
        return image;
      }
    }
    #endregion
    #region "Enums"
    public enum Typ
    {
      None,
      Group,
      Action,
      Content
    }
    #endregion

    /// <summary>
    /// Returns the control cast to UcMainApplBase, or null for null or any other control type.
    /// </summary>
    internal static UcMainApplBase GetUcMainApplBase(Control pControl)
    {
      if (pControl != null)
      {
        if (pControl is UcMainApplBase)
        {
          return (UcMainApplBase)pControl;
        }
      }
      return null;
    }
  }
}
