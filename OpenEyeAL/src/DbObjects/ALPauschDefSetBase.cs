/*
 * Exposes a set of ALPauschDef entities from the DBLayer EntitySet, both as typed entities and as
 * preconfigured Janus GridEX columns. Each constructor routes through Setup, so every instance
 * records ALPauschDef as its entity type before use. The column properties ask the base class for
 * a column by property name and caption key, then apply formatting, width and alignment.
 * GetEntity, ConvertList and the GetRelatedFor overloads wrap untyped base results and cast each
 * element to ALPauschDef.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using Ch.Norrolix.DBLayer;
  using Janus.Windows.GridEX;
  
  /// <summary>
  /// Hides the class from the Windows Forms designer toolbox.
  /// </summary>
  [ToolboxItem(false)]
  public class ALPauschDefSetBase : EntitySet, IEnumerable
  {
    /// <summary>
    /// Caption keys are formed as this prefix plus the upper-case column name, e.g.
    /// "AL_ALPauschDef_" + "ROWID" gives "AL_ALPauschDef_ROWID".
    /// </summary>
    public const string CCaptionPrefix_ = "AL_ALPauschDef_";
    
    protected ALPauschDefSetBase() : base()
    {
      Setup();
    }
    
    protected ALPauschDefSetBase(string pTableName) : base(pTableName)
    {
      Setup();
    }
    
    /// <summary>
    /// Builds a new list on every call by enumerating this set and casting each element, so adding
    /// to or removing from the returned list leaves the set unchanged.
    /// </summary>
    public List<ALPauschDef> PEntityList
    {
      get
      {
        var lList = new List<ALPauschDef>();
        foreach(ALPauschDef lEntity in this) { lList.Add(lEntity); };
        return lList;
      }
    }
    
    public virtual GridEXColumn PColPRowid
    {
      get { return GetGridExColumn("PRowid", CCaptionPrefix_ + "ROWID"); }  // VarChar
    }
    public virtual GridEXColumn PColPPauschDefNrIntKey
    {
      get
      {
        // Integer columns allow ten characters, and "#########0" shows up to ten digits, with a
        // value of zero still printed as "0".
        var lColumn = GetGridExColumn("PPauschDefNrIntKey", CCaptionPrefix_ + "PAUSCH_DEF_NR_INT");
      	lColumn.MaxLength = 10;
      	lColumn.FormatString = "#########0";
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPUstuetzUbring
    {
      get
      {
        // Amounts use three decimals with group separators, e.g. 1234.5 shows as "1,234.500" under
        // a culture that uses a comma and a point, and are right-aligned via TextAlignment.Far.
        var lColumn = GetGridExColumn("PUstuetzUbring", CCaptionPrefix_ + "USTUETZ_UBRING");
        lColumn.MaxLength = 15;
        lColumn.FormatString = "###,###,###,##0.000";
        lColumn.TextAlignment = TextAlignment.Far;
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPBesUbring
    {
      get
      {
        var lColumn = GetGridExColumn("PBesUbring", CCaptionPrefix_ + "BES_UBRING");
        lColumn.MaxLength = 15;
        lColumn.FormatString = "###,###,###,##0.000";
        lColumn.TextAlignment = TextAlignment.Far;
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPKkFranchErw
    {
      get
      {
        var lColumn = GetGridExColumn("PKkFranchErw", CCaptionPrefix_ + "KK_FRANCH_ERW");
        lColumn.MaxLength = 15;
        lColumn.FormatString = "###,###,###,##0.000";
        lColumn.TextAlignment = TextAlignment.Far;
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPKkFranchMind
    {
      get
      {
        var lColumn = GetGridExColumn("PKkFranchMind", CCaptionPrefix_ + "KK_FRANCH_MIND");
        lColumn.MaxLength = 15;
        lColumn.FormatString = "###,###,###,##0.000";
        lColumn.TextAlignment = TextAlignment.Far;
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPAlterMinderj
    {
      get
      {
        var lColumn = GetGridExColumn("PAlterMinderj", CCaptionPrefix_ + "ALTER_MINDERJ");
      	lColumn.MaxLength = 10;
      	lColumn.FormatString = "#########0";
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPGueltigVon
    {
      get
      {
        // Validity dates get a calendar drop-down editor and a day.month.year format, e.g.
        // "05.03.2021", in a fixed 80-pixel column.
        var lColumn = GetGridExColumn("PGueltigVon", CCaptionPrefix_ + "GUELTIG_VON");
        lColumn.EditType = EditType.CalendarCombo;
        lColumn.FormatString = "dd.MM.yyyy";
        lColumn.Width = 80;
        return lColumn;
      }  // Date
    }
    public virtual GridEXColumn PColPGueltigBis
    {
      get
      {
        var lColumn = GetGridExColumn("PGueltigBis", CCaptionPrefix_ + "GUELTIG_BIS");
        lColumn.EditType = EditType.CalendarCombo;
        lColumn.FormatString = "dd.MM.yyyy";
        lColumn.Width = 80;
        return lColumn;
      }  // Date
    }
    public virtual GridEXColumn PColPMandantKey
    {
      get
      {
        var lColumn = GetGridExColumn("PMandantKey", CCaptionPrefix_ + "MANDANT");
      	lColumn.MaxLength = 10;
      	lColumn.FormatString = "#########0";
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPMutdatetime
    {
      get
      {
        // Unlike the validity dates, no calendar editor is set here, and the format adds the time
        // to the second.
        var lColumn = GetGridExColumn("PMutdatetime", CCaptionPrefix_ + "MUTDATETIME");
        lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
		
        lColumn.Width = 80;
        return lColumn;
      }  // Date
    }
    public virtual GridEXColumn PColPModulKey
    {
      get
      {
        var lColumn = GetGridExColumn("PModulKey", CCaptionPrefix_ + "MODUL");
      	lColumn.MaxLength = 10;
      	lColumn.FormatString = "#########0";
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPMutUser
    {
      get
      {
        var lColumn = GetGridExColumn("PMutUser", CCaptionPrefix_ + "MUT_USER");
      	lColumn.MaxLength = 10;
      	lColumn.FormatString = "#########0";
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPMutUserNameVorname
    {
      get
      {
        // Uses the same MUT_USER caption key and numeric format as PColPMutUser, so both columns
        // share one caption.
        var lColumn = GetGridExColumn("PMutUserNameVorname", CCaptionPrefix_ + "MUT_USER");
      	lColumn.MaxLength = 10;
      	lColumn.FormatString = "#########0";
        return lColumn;
      }
    }
    public virtual GridEXColumn PColPMandHerk
    {
      get
      {
        var lColumn = GetGridExColumn("PMandHerk", CCaptionPrefix_ + "MAND_HERK");
      	lColumn.MaxLength = 10;
      	lColumn.FormatString = "#########0";
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPPauschaleAsyl
    {
      get
      {
        // These two amounts use two decimals and an 11-character limit, unlike the three-decimal
        // amounts above.
        var lColumn = GetGridExColumn("PPauschaleAsyl", CCaptionPrefix_ + "PAUSCHALE_ASYL");
        lColumn.MaxLength = 11;
        lColumn.FormatString = "###,###,##0.00";
        lColumn.TextAlignment = TextAlignment.Far;
        return lColumn;
      }  // Number
    }
    public virtual GridEXColumn PColPPauschaleNoth
    {
      get
      {
        var lColumn = GetGridExColumn("PPauschaleNoth", CCaptionPrefix_ + "PAUSCHALE_NOTH");
        lColumn.MaxLength = 11;
        lColumn.FormatString = "###,###,##0.00";
        lColumn.TextAlignment = TextAlignment.Far;
        return lColumn;
      }  // Number
    }
    
    public override GridEXColumn[] PDefaultGridExColumns
    {
      get
      {
        // When the base already holds default columns they are returned unchanged; otherwise the
        // array defined here is stored and returned.
        if (base.PDefaultGridExColumns.Length == 0)
        {
          var lCols = new GridEXColumn[] {
          };
          base.PDefaultGridExColumns = lCols;
        };          
        return base.PDefaultGridExColumns ; 
      }
     }
    
    /// <summary>
    /// Both constructors call this, so the entity type is set no matter which base constructor ran.
    /// </summary>
    private void Setup()
    {
      PEntityType = typeof(ALPauschDef);
    }
    
    /// <summary>
    /// Zugriff auf ein bestimmtes Element in dieser Entitaetsmenge
    /// </summary>
    ///
    public new ALPauschDef GetEntity(int pIndex)
    { return (ALPauschDef) base.GetEntity(pIndex); }
    
    /// <summary>
    /// Zugriff auf ein bestimmtes Element in dieser Entitaetsmenge
    /// </summary>
    ///
    public new ALPauschDef GetEntity(int pIndex, bool pReturnNewObject)
    { return (ALPauschDef) base.GetEntity(pIndex, pReturnNewObject); }

    /// <summary>
    /// ConvertAll returns a new typed list; an element that is not an ALPauschDef makes the cast
    /// throw InvalidCastException.
    /// </summary>
    public static List<ALPauschDef> ConvertList(List<Entity> pEntities)
    {
      var lList = pEntities.ConvertAll(delegate(Entity item)
      { return (ALPauschDef) item; });
      return lList;
    }
    
    /// <summary>
    /// Casts each entity the base lookup returns for the group key into a new typed list.
    /// </summary>
    public virtual List<ALPauschDef> GetRelatedFor(String pGroupKey)
    {
      var lList = base.GetRelatedFor(pGroupKey).ConvertAll(delegate(Entity item)
      { return (ALPauschDef) item; });
      return lList;
    }

    /// <summary>
    /// Same typed conversion for entities related to pEntity through the given property names.
    /// </summary>
    public virtual List<ALPauschDef> GetRelatedFor(Entity pEntity, params String[] pPropertyNames)
    {
      var lList = base.GetRelatedFor(pEntity,  pPropertyNames).ConvertAll(delegate(Entity item)
      { return (ALPauschDef) item; });
      return lList;
    }
  }
}
