/*
 * A typed EntitySet for ALNummerator entities that also supplies ready-made Janus GridEX columns
 * for the fields. Both constructors call Setup, which fixes the entity type. GetEntity,
 * ConvertList, GetRelatedFor and PEntityList cast the base results to ALNummerator. Each PCol
 * property fetches a column through GetGridExColumn by property name and caption key, then sets
 * its maximum length, number or date format, alignment or column type. PDefaultGridExColumns gives
 * an empty array when the base holds none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Janus.Windows.GridEX;


using Ch.Norrolix;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// <para>
	/// Beschreibung: ALNummeratorSet
	/// </para>
	/// </summary>
  [ToolboxItem(false)]
  public class ALNummeratorSetBase : EntitySet
  {
    #region konstants

    /// <summary>
    /// Grid captions passed below are literal strings that begin with this same prefix followed by
    /// the database column name.
    /// </summary>
    public const string CCaptionPrefix_ = "AL_ALNummerator_";

    #endregion
    #region Konstruktoren

    protected ALNummeratorSetBase()
      : base()
    {
      // Both constructors call Setup, so the entity type is set whichever one is used.
      Setup();
    }
    protected ALNummeratorSetBase(string pTableName)
      : base(pTableName)
    {
      Setup();
    }

    #endregion  //Konstruktoren
    #region Properties

    /// <summary>
    /// Liefert alle Entities als typisierte Liste.
    /// </summary>
    public List<ALNummerator> PEntityList
    {
      // Builds a new list on each read, so changes to the list do not touch the set. An element
      // that is not an ALNummerator throws InvalidCastException in the foreach.
      get
      {
        List<ALNummerator> lRetVal = new List<ALNummerator>();
        foreach (ALNummerator lEntity in this)
        {
          lRetVal.Add(lEntity);
        }
        return lRetVal;
      }
    }

    #endregion  //Properties
    #region Methoden

    private void Setup()
    {
      PEntityType = typeof(ALNummerator);
    }
    /// <summary>
    /// Liefert die Entity zu dem Index zurück.
    /// </summary>
    public new ALNummerator GetEntity(int pIndex)
    {
      return (ALNummerator)base.GetEntity(pIndex);
    }

    /// <summary>
    /// Liefert die Entity zu dem Index zurück.
    /// </summary>
    public new ALNummerator GetEntity(int pIndex, bool pReturnNewObject)
    {
      return (ALNummerator)base.GetEntity(pIndex, pReturnNewObject);
    }

    public static List<ALNummerator> ConvertList(List<Entity> pEntities)
    {
      // Casts each element; a null list throws NullReferenceException, and a foreign entity type
      // throws InvalidCastException.
      List<ALNummerator> lRetVal =
          pEntities.ConvertAll<ALNummerator>(delegate(Entity item) { return (ALNummerator)item; });
      return lRetVal;
    }


    /// <summary>
    /// Liefert typesicher eine Liste mit den ALNummerator-Entities der zugehörigen Navigation-Property-Gruppe.
    /// </summary>
    /// <param name="pGroupKey">Gruppen-Id</param>
    public virtual List<ALNummerator> GetRelatedFor(string pGroupKey)
    {
      List<ALNummerator> lRetVal =
          base.GetRelatedFor(pGroupKey).ConvertAll<ALNummerator>(delegate(Entity item) { return (ALNummerator)item; });
      return lRetVal;
    }

    /// <summary>
    /// Liefert typesicher eine FindList mit ALNummerator-Entities der zugehörigen Navigation-Property-Gruppe.
    /// </summary>
    /// <param name="pEntity">Datensatz in ALNummerator</param>
    /// <param name="pPropertyNames">Navigation Properties</param>
    public virtual List<ALNummerator> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
    {
      List<ALNummerator> lRetVal =
          base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALNummerator>(delegate(Entity item)
          { return (ALNummerator)item; });
      return lRetVal;
    }
    #endregion  //Methoden

    #region Properties GridEx GridColumns
    /// <summary>
    /// GridEx-Spalte liefern: Spalte: rowid
    /// </summary>
    public virtual GridEXColumn PColPRowid
    {
      get
      {
        return GetGridExColumn(ALNummerator.CPRowid, "AL_ALNummerator_rowid");
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: FILE_NAME
    /// </summary>
    public virtual GridEXColumn PColPFileNameKey
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPFileNameKey, "AL_ALNummerator_FILE_NAME");
        // Limits typed input to 18 characters.
        lColumn.MaxLength = 18;
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: NEXT_NR
    /// </summary>
    public virtual GridEXColumn PColPNextNr
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPNextNr, "AL_ALNummerator_NEXT_NR");
        lColumn.MaxLength = 10;
        // "#########0" prints at least one digit and no group separators; for example, 1234567
        // shows as 1234567 and 0 as 0.
        lColumn.FormatString = "#########0";
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: FILE_NR
    /// </summary>
    public virtual GridEXColumn PColPFileNr
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPFileNr, "AL_ALNummerator_FILE_NR");
        lColumn.MaxLength = 10;
        lColumn.FormatString = "#########0";
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: TRANSFER
    /// </summary>
    public virtual GridEXColumn PColPTransfer
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPTransfer, "AL_ALNummerator_TRANSFER");
        // A single digit shown right-aligned (TextAlignment.Far).
        lColumn.MaxLength = 1;
        lColumn.FormatString = "0";
        lColumn.TextAlignment = TextAlignment.Far;
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: KEY_COLUMN
    /// </summary>
    public virtual GridEXColumn PColPKeyColumn
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPKeyColumn, "AL_ALNummerator_KEY_COLUMN");
        lColumn.MaxLength = 50;
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: ERF_DATUM
    /// </summary>
    public virtual GridEXColumn PColPErfDatum
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPErfDatum, "AL_ALNummerator_ERF_DATUM");
        // Same pattern as the ERF_DATUM format of the entity classes, with a fixed width of 80.
        lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
        lColumn.Width = 80;
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: ERF_USER
    /// </summary>
    public virtual GridEXColumn PColPErfUser
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPErfUser, "AL_ALNummerator_ERF_USER");
        lColumn.MaxLength = 10;
        lColumn.FormatString = "#########0";
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: ErfUserNameVorname
    /// </summary>
    public virtual GridEXColumn PColPErfUserNameVorname
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPErfUserNameVorname, "AL_ALNummerator_ERF_USER");
        lColumn.MaxLength = 10;
        lColumn.FormatString = "#########0";
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: Image
    /// </summary>
    public virtual GridEXColumn PColPImage
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPImage, "AL_ALNummerator_Image");
        // Shown as an image rather than as text.
        lColumn.ColumnType = ColumnType.Image;
        return lColumn;
      }
    }

    /// <summary>
    /// GridEx-Spalte liefern: Spalte: NextNrBerechnet
    /// </summary>
    public virtual GridEXColumn PColPNextNrBerechnet
    {
      get
      {
        GridEXColumn lColumn = GetGridExColumn(ALNummerator.CPNextNrBerechnet, "AL_ALNummerator_NextNrBerechnet");
        lColumn.MaxLength = 10;
        lColumn.FormatString = "#########0";
        return lColumn;
      }
    }


    public override GridEXColumn[] PDefaultGridExColumns
    {
      get
      {
        // The empty array is stored in the base, so later reads return that same array without
        // building a new one.
        if (base.PDefaultGridExColumns.Length == 0)
        {
          GridEXColumn[] lColumns = new GridEXColumn[] { };
          base.PDefaultGridExColumns = lColumns;
        }
        return base.PDefaultGridExColumns;
      }

    }
    #endregion
  }
}
