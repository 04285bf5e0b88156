/*
 * Wraps the generic EntitySet as a typed set of ALMaGruppe entities and describes how each entity
 * property appears as a Janus GridEX column. Both constructors run Setup, so the base set knows
 * its entity type before anything else is used. The list properties, GetEntity overloads and
 * GetRelatedFor overloads all take Entity results from the base set and cast them down to
 * ALMaGruppe. The column properties each call GetGridExColumn with a property name and a caption
 * key built from CCaptionPrefix_, then set length, format, width or check-box behaviour on the
 * result. The explicit interface members forward the count and the shared columns to the base set.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Data.SqlTypes;
  using System.ComponentModel;
  using Ch.Norrolix.Services;
  using Ch.Norrolix.DBLayer;
  using Janus.Windows.GridEX;

  /// <summary>
  /// ToolboxItem(false) keeps the Windows Forms designer from offering this class in its toolbox.
  /// </summary>
  [ToolboxItem(false)]
  public class ALMaGruppeSetBase : EntitySet, IEnumerable, IALMaGruppeSetBase, IServiceInfoSet
  {

    #region Constants

    /// <summary>
    /// Every caption key below is this prefix plus a field name, e.g. "AL_ALMaGruppe_" + "PRIO"
    /// gives "AL_ALMaGruppe_PRIO".
    /// </summary>
    public const string CCaptionPrefix_ = "AL_ALMaGruppe_";

    #endregion

    #region Constructors

    /// <summary>
    /// Both constructors end in Setup so PEntityType is set on every construction path; the
    /// table-name overload first hands pTableName to the base constructor.
    /// </summary>
    protected ALMaGruppeSetBase()
    {
      Setup();
    }

    protected ALMaGruppeSetBase(string pTableName):base(pTableName)
    {
      Setup();
    }

    #endregion
  
    #region Properties

    /// <summary>
    /// A new list is built on every read by enumerating the set and casting each item, so adding to
    /// or removing from the returned list leaves the set unchanged; an item that is not an
    /// ALMaGruppe throws InvalidCastException during the loop.
    /// </summary>
    public List<ALMaGruppe> PEntityList
    {
      get
      {
        List<ALMaGruppe> vList = new List<ALMaGruppe>();
        foreach (ALMaGruppe vItem in this)
        {
          vList.Add(vItem);
        }
        return vList;
      }
    }

    /// <summary>
    /// Same snapshot as PEntityList, but typed to the IALMaGruppe interface for callers that work
    /// through the service contract.
    /// </summary>
    public List<IALMaGruppe> PIServiceList
    {
      get
      {
        List<IALMaGruppe> vList = new List<IALMaGruppe>();
        foreach (IALMaGruppe vItem in this)
        {
          vList.Add(vItem);
        }
        return vList;
      }
    }

    public virtual GridEXColumn PColPRowid
    {
      get
      {
        // The row id column gets only its caption; no length or format is set here.
        return GetGridExColumn("PRowid", CCaptionPrefix_ + "rowid");
      }
    }

    public virtual GridEXColumn PColPMaGrpNrKey
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PMaGrpNrKey", CCaptionPrefix_ + "MA_GRP_NR");
        // MaxLength 10 caps typed input at ten characters; "#########0" prints an integer without
        // group separators and with at least one digit, so 0 shows as "0" and 1234 as "1234".
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPPrio
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PPrio", CCaptionPrefix_ + "PRIO");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPMaGrpBez
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PMaGrpBez", CCaptionPrefix_ + "MA_GRP_BEZ");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPMandantKey
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PMandantKey", CCaptionPrefix_ + "MANDANT");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPModulKey
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PModulKey", CCaptionPrefix_ + "MODUL");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPMutdatetime
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PMutdatetime", CCaptionPrefix_ + "MUTDATETIME");
        // Date columns show day, month, four-digit year and 24-hour time with seconds, in an
        // 80-pixel-wide column.
        vColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
        vColumn.Width = 80;
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPMutUsr
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PMutUsr", CCaptionPrefix_ + "MUT_USR");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPMutUsrNameVorname
    {
      get
      {
        // Uses the same MUT_USR caption key as PColPMutUsr, so both columns carry the same heading
        // key.
        GridEXColumn vColumn = GetGridExColumn("PMutUsrNameVorname", CCaptionPrefix_ + "MUT_USR");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPMandHerk
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PMandHerk", CCaptionPrefix_ + "MAND_HERK");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPErfDatum
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PErfDatum", CCaptionPrefix_ + "ERF_DATUM");
        vColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
        vColumn.Width = 80;
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPErfUser
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PErfUser", CCaptionPrefix_ + "ERF_USER");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPErfUserNameVorname
    {
      get
      {
        // Shares the ERF_USER caption key with PColPErfUser in the same way.
        GridEXColumn vColumn = GetGridExColumn("PErfUserNameVorname", CCaptionPrefix_ + "ERF_USER");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPGrpLeiter
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PGrpLeiter", CCaptionPrefix_ + "GRP_LEITER");
        vColumn.MaxLength = 10;
        vColumn.FormatString = "#########0";
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPGrpLeiterText
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PGrpLeiterText", CCaptionPrefix_ + "GrpLeiterText");
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPIsDefault
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PIsDefault", CCaptionPrefix_ + "IsDefault");
        // Shown and edited as a check box, with checked mapped to true and unchecked to false.
        vColumn.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
        vColumn.EditType = Janus.Windows.GridEX.EditType.CheckBox;
			  vColumn.CheckBoxTrueValue = true;
			  vColumn.CheckBoxFalseValue = false;
        vColumn.Width = 40;
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPMaGrpBezText
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PMaGrpBezText", CCaptionPrefix_ + "MaGrpBezText");
        return vColumn;
      }
    }

    public virtual GridEXColumn PColPFkMaGruppeTvMandBez_PTextInh
    {
      get
      {
        GridEXColumn vColumn = GetGridExColumn("PFkMaGruppeTvMandBez_PTextInh", CCaptionPrefix_ + "PFkMaGruppeTvMandBez_PTextInh");
        // Longer limit of 254 characters for this text column.
        vColumn.MaxLength = 254;
        return vColumn;
      }
    }

    public override GridEXColumn[] PDefaultGridExColumns
    {
      get
      {
        // The base default array is filled only while it is empty, and the base value is then
        // returned; the array assigned here lists no columns.
        if (base.PDefaultGridExColumns.Length == 0)
        {
          GridEXColumn[] vColumns = new GridEXColumn[]{
          };
          base.PDefaultGridExColumns = vColumns;
        }
        return base.PDefaultGridExColumns;
      }
    }
    #endregion

    #region Methods

    private void Setup()
    {
      // Records ALMaGruppe as the base set's entity type, which the casts in this class rely on.
      base.PEntityType = typeof(ALMaGruppe);
    }

    public new ALMaGruppe GetEntity(int pIndex)
    {
      // new hides the base method with a typed one; a null result passes through the cast as null.
      return (ALMaGruppe)base.GetEntity(pIndex);
    }

    public new ALMaGruppe GetEntity(int pIndex, bool pReturnNewObject)
    {
      // pReturnNewObject is passed to the base unchanged, and the base decides what it means.
      return (ALMaGruppe)base.GetEntity(pIndex, pReturnNewObject);
    }

    public static List<ALMaGruppe> ConvertList(List<Entity> pEntities)
    {
      // ConvertAll returns a new list with the same length and order; null elements stay null, and
      // a wrong element type throws InvalidCastException.
      List<ALMaGruppe> vList = pEntities.ConvertAll<ALMaGruppe>(delegate(Entity item) {
        return (ALMaGruppe)item;
      });
      return vList;
    }

    /// <summary>
    /// Hides the base overload and applies the same cast as ConvertList; being virtual, a subclass
    /// can override the typed version.
    /// </summary>
    public new virtual List<ALMaGruppe> GetRelatedFor(string pGroupKey)
    {
      List<ALMaGruppe> vList = base.GetRelatedFor(pGroupKey).ConvertAll<ALMaGruppe>(delegate(Entity item) {
        return (ALMaGruppe)item;
      });
      return vList;
    }

    public new virtual List<ALMaGruppe> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
    {
      // The entity and property names go to the base unchanged, and only the result is cast.
      List<ALMaGruppe> vList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALMaGruppe>(delegate(Entity item) {
        return (ALMaGruppe)item;
      });
      return vList;
    }

    /// <summary>
    /// Explicit implementations are reachable only through the interface and forward to the
    /// existing base members, which meets the interface contracts without adding public members.
    /// </summary>
    int IALMaGruppeSetBase.PCount { get { return base.PCount; } }
    GridEXColumn IServiceInfoSet.PColPIsToDelete { get { return base.PColPIsToDelete; } }
    GridEXColumn IServiceInfoSet.PColPIsViewSelected { get { return base.PColPIsViewSelected; } }
    GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis { get { return base.PColPHasTermineOrAufgabenVerweis; } }
    #endregion  
  }
}
