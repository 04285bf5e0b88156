using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Janus.Windows.GridEX;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  /// <summary>
  /// Base Class to <see cref="ALbvBeruf" />
  /// </summary>
  ///<remarks>
  ///   - provides all Table Columns (with Prefix Alias)
  ///   - provides all Label Columns (with Prefix CaptionAlias)
  ///   - provides  ALBeruf
  ///   - provides Relation - 'bvALTextverz_fkBerufTvMandBez'
  ///</remarks>
  public abstract class ALbvBerufBase : BuilderViewBase
  {

    // *** Basic-Infos of this View
    public const string CViewDefaultPrefix = "AL_BR_";
    /// <summary>
    /// The view name goes to the base constructor in both constructors. Only the data prefix can be
    /// replaced.
    /// </summary>
    public const string CViewDefaultName = "ALbv_Beruf";
    public const string CCaptionPrefix = "AL_ALBeruf_";


    // *** Table-Columns of this view
    public const string CMandant = CViewDefaultPrefix + "MANDANT";
    /// <summary>
    /// Every column constant already includes CViewDefaultPrefix, for example "AL_BR_" + "BERUF_NR"
    /// gives "AL_BR_BERUF_NR". A prefix passed to the second constructor does not change these
    /// constants.
    /// </summary>
    public const string CBerufNr = CViewDefaultPrefix + "BERUF_NR";
    public const string CBerufTextNr = CViewDefaultPrefix + "BERUF_TEXT_NR";
    public const string CMutdatetime = CViewDefaultPrefix + "MUTDATETIME";
    public const string CMutdatetimeFormattedStringDate = CViewDefaultPrefix + "MutdatetimeFormattedStringDate";
    public const string CMutUser = CViewDefaultPrefix + "MUT_USER";
    public const string CMutUserNameVorname = CViewDefaultPrefix + "MutUserNameVorname";
    public const string CMandHerk = CViewDefaultPrefix + "MAND_HERK";
    public const string CBfsCode = CViewDefaultPrefix + "BFS_CODE";
    public const string CErfDatum = CViewDefaultPrefix + "ERF_DATUM";
    public const string CErfDatumFormattedStringDate = CViewDefaultPrefix + "ErfDatumFormattedStringDate";
    public const string CErfUser = CViewDefaultPrefix + "ERF_USER";
    public const string CErfUserNameVorname = CViewDefaultPrefix + "ErfUserNameVorname";
    public const string CRowid = CViewDefaultPrefix + "rowid";


    // *** Virtual-Columns of this view
    public const string CBerufTextNrText = CViewDefaultPrefix + "BerufTextNrText";
    public const string CFkBerufTvMandBezPTextInh = CViewDefaultPrefix + "FkBerufTvMandBez_PTextInh";


    // *** Relations of this view
    public const string CRel_bvALTextverz_fkBerufTvMandBez = "FkBerufTvMandBez";


    /// <summary>
    /// The default constructor uses CViewDefaultPrefix as the data prefix.
    /// </summary>
    public ALbvBerufBase() : base(CViewDefaultName,  CViewDefaultPrefix , CCaptionPrefix)
    {
    }

    /// <summary>
    /// pPrefix replaces the data prefix. The view name and the caption prefix stay fixed.
    /// </summary>
    public ALbvBerufBase(string pPrefix)  : base(CViewDefaultName, pPrefix , CCaptionPrefix)
   {
    }


    /// <summary>
    /// PKey of this view
    /// </summary>
    public override string[] PPkKeys
    {
      // The key is rebuilt on every read, so a change to PViewPrefix2 shows up at once.
      get 
      {
        ArrayList key = new ArrayList();
        // Key order is BerufNr first, then Mandant. Each entry is PViewPrefix2 followed by the
        // full constant, so it looks like PViewPrefix2 + "AL_BR_BERUF_NR".
        key.Add(this.PViewPrefix2 + CBerufNr);
        key.Add(this.PViewPrefix2 + CMandant);
        return (string[])key.ToArray(typeof(string));
      }
    }




    // *** GridEXColumns For SmartControls
    #region GridEXColumns

    /// <summary>
    /// GridEx-Column <see cref="CMandant" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCMandant
    {
      get
      {
		    // The caption key is CCaptionPrefix plus the bare column name, for example
		    // "AL_ALBeruf_MANDANT".
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CMandant, CCaptionPrefix + "MANDANT");
        gridEXColumn.MaxLength = 10;
        // With nine optional digits and one required digit, zero shows as "0" and 42 shows as
        // "42". At most ten digits appear, which matches MaxLength.
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CBerufNr" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCBerufNr
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CBerufNr, CCaptionPrefix + "BERUF_NR");
        gridEXColumn.MaxLength = 10;
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CBerufTextNr" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCBerufTextNr
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CBerufTextNr, CCaptionPrefix + "BERUF_TEXT_NR");
        gridEXColumn.MaxLength = 10;
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CMutdatetime" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCMutdatetime
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CMutdatetime, CCaptionPrefix + "MUTDATETIME");
        // The format uses the 24-hour clock with seconds. The fixed width of 80 applies to this
        // column only.
        gridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
        gridEXColumn.Width = 80;
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CMutUser" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCMutUser
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CMutUser, CCaptionPrefix + "MUT_USER");
        gridEXColumn.MaxLength = 10;
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CMutUserNameVorname" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCMutUserNameVorname
    {
      get
      {
		    // This reuses the MUT_USER caption key, so the name column and the id column get the
		    // same header.
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CMutUserNameVorname, CCaptionPrefix + "MUT_USER");
        gridEXColumn.MaxLength = 10;
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CMandHerk" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCMandHerk
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CMandHerk, CCaptionPrefix + "MAND_HERK");
        gridEXColumn.MaxLength = 10;
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CBfsCode" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCBfsCode
    {
      get
      {
		    // This is a text column limited to 8 characters, with no numeric format.
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CBfsCode, CCaptionPrefix + "BFS_CODE");
        gridEXColumn.MaxLength = 8;
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CErfDatum" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCErfDatum
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CErfDatum, CCaptionPrefix + "ERF_DATUM");
        gridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
        gridEXColumn.Width = 80;
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CErfUser" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCErfUser
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CErfUser, CCaptionPrefix + "ERF_USER");
        gridEXColumn.MaxLength = 10;
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CErfUserNameVorname" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCErfUserNameVorname
    {
      get
      {
		    // This reuses the ERF_USER caption key, like the matching id column.
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CErfUserNameVorname, CCaptionPrefix + "ERF_USER");
        gridEXColumn.MaxLength = 10;
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CRowid" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCRowid
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CRowid, CCaptionPrefix + "rowid");
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CBerufTextNrText" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCBerufTextNrText
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CBerufTextNrText, CCaptionPrefix + "BerufTextNrText");
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CFkBerufTvMandBezPTextInh" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCFkBerufTvMandBezPTextInh
    {
      get
      {
		    // The caption key has an extra leading "P" that the column constant does not have.
		    // FillLabelColumns must use the same key to get the same text.
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CFkBerufTvMandBezPTextInh, CCaptionPrefix + "PFkBerufTvMandBez_PTextInh");
        gridEXColumn.MaxLength = 254;
        return gridEXColumn;
      }
    }
    #endregion


    #region RepositoryMethods

    /// <summary>
    /// creates the <see cref="DataTable"/>-Schema
    /// <para>and the schema for the other objects provided by this view </para>
    /// </summary>
    /// <param name="pMainTable">DataTable to add Schema and Data to it</param>
    public override void AddDataColumns(DataTable pMainTable)
    {
      // Order matters. First the base columns, then the Beruf schema under PViewPrefix, then the
      // virtual columns. The table is stored last, so PDataTable only refers to a table whose
      // schema is complete.
      base.AddDataColumns(pMainTable);
      ALDataSetHelper.FillSchemaForTableBeruf(pMainTable, this.PViewPrefix);
        AddVirtualColumns(pMainTable);
      this.PDataTable = pMainTable;
    }


    /// <summary>
    /// Add the necessary Virtual Columns to the given Table
    /// </summary>
    /// <param name="pDataTable">DataTable to add the Columns to</param>
    public override void AddVirtualColumns(DataTable pDataTable)
    {
      // The virtual column list comes from the entity's table info, not from the constants above.
      foreach (ColumnInfo colInf in ALBerufBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
      {
        // These columns are skipped: one that shares a physical column would duplicate it, and one
        // that is an entity property is not added here.
        if (colInf.PHasSharedColumn || colInf.PIsEntityProperty) continue;

        // The name is built with the view prefix, so it matches the schema and the fill step.
        // PViewPrefix already holds PViewPrefix2, which the view's AddNewColumn would add again.
        DataHelper.AddNewColumn(pDataTable, this.PViewPrefix + colInf.PColumnName, colInf.PPropertyType);
      }
    }

    /// <summary>
    /// Fills Entity Columns
    /// </summary>
    /// <param name="pDataRow">DataRow to work in</param>
    /// <param name="pWishedColumnList">List of wished columns</param>
    protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
    {
      // A temporary entity computes the virtual values. It is loaded from the row and then writes
      // back into the same row.
      ALBeruf oEntity = new ALBeruf();
      oEntity.UpdateFromDataRow(pDataRow, this.PViewPrefix, true);
     // Only the columns in pWishedColumnList are written back. The other columns in the row stay
     // as they are.
     oEntity.UpdateDataRow(pDataRow, this.PViewPrefix, pWishedColumnList);
    }

    /// <summary>
    /// Given <see cref="DataRow"/> will be filled with Label Content
    /// <para>This Row can later will be added to a DataTable to get Labels for e.g. GridEx</para>
    /// </summary>
    /// <param name="pLabelRow">DataRow to insert Label-Strings</param>
    protected override void FillLabelColumns(DataRow pLabelRow)
    {
      // The caption dialog is turned off while captions are looked up. It is turned back on after
      // the try/catch, so it is restored even when a lookup throws.
      ResourceManagerIG.PEnableCaptionDialog = false;
      try
      {
        // Labels are stripped of mnemonic markers so headers do not show access-key characters.
        DataHelper.SetDataRowValue(pLabelRow, CMandant, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MANDANT"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CBerufNr, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BERUF_NR"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CBerufTextNr, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BERUF_TEXT_NR"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMutdatetime, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MUTDATETIME"), typeof(string));
        // The formatted-date column reuses the caption of its source column, so both show the same
        // header.
        DataHelper.SetDataRowValue(pLabelRow, CMutdatetimeFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MUTDATETIME"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMutUser, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MUT_USER"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMutUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MUT_USER"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMandHerk, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MAND_HERK"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CBfsCode, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BFS_CODE"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CErfDatum, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "ERF_DATUM"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "ERF_DATUM"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CErfUser, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "ERF_USER"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "ERF_USER"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CRowid, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "rowid"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CBerufTextNrText, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BerufTextNrText"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CFkBerufTvMandBezPTextInh, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "PFkBerufTvMandBez_PTextInh"), typeof(string));
      }
      catch (Exception ex)
      {
        // An exception is logged and not rethrown. Labels after the failing one stay unset.
        LoggerIG.FatalEx(this, ex);
      }
      ResourceManagerIG.PEnableCaptionDialog = true;
    }

    /// <summary>
    /// Adds Labels to <paramref name="pLabelTable" />
    /// <para>for every given language from <paramref name="pSprachen" /></para>
    /// </summary>
    /// <param name="pLabelTable">DataTable where Labels placed in each Column</param>
    /// <param name="pSprachen">All languages for this project</param>
    protected override void FillLabelColumns(DataTable pLabelTable, Ch.Norrolix.Services.SpracheInfo[] pSprachen)
    {
      // This only delegates to the base per-language fill. It exists as an override point for
      // derived views.
      base.FillLabelColumns(pLabelTable, pSprachen);
    }




    #endregion



    #region Relations
    /// <summary>
    ///  
    /// <para>Create the Relation "FkBerufTvMandBez"         <see cref="ALbvBerufBase" />.bvALTextverz_fkBerufTvMandBez</para>
    /// </summary>
    /// <param name="pDataSet">DataSet where Relation will be added</param>
    /// <param name="pParentTable">Parent Tablename</param>
    /// <param name="pParentPrefix2">Prefix (with Tablename) of Parent-Table </param>
    /// <param name="pChildTable">Child Tablename</param>
    /// <param name="pChildPrefix2">Prefix (with Tablename) of Child-Table</param>
    /// <param name="pWithConstraint">TRUE = must be set, FALSE = optional</param>
    /// <remarks>Because an Alias is used insted of a Tablename you can set this</remarks>
    public DataRelation AddRel_bvALTextverz_fkBerufTvMandBez(DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2, bool pWithConstraint)
    {
      // The parent and child fields are paired by position: text number with TV_TEXT_NR, then
      // Mandant with TV_MANDANT. Reordering one array without the other breaks the relation.
      string[] pParentFields = new string[] {
          pParentPrefix2  + ALbvBerufBase.CBerufTextNr,
          pParentPrefix2  + ALbvBerufBase.CMandant
      };
      string[] pChildFields = new string[] {
          pChildPrefix2  + "AL_TV_TEXT_NR",
          pChildPrefix2  + "AL_TV_MANDANT"
      };
      // pWithConstraint decides whether the relation must be satisfied (true) or is optional
      // (false).
      return  AddDataRelation(pDataSet, CRel_bvALTextverz_fkBerufTvMandBez, pParentTable, pChildTable, pParentFields, pChildFields, pWithConstraint);
    }

    /// <summary>
    ///  
    /// <para>Create the Relation "FkBerufTvMandBez"         <see cref="ALbvBerufBase" />.bvALTextverz_fkBerufTvMandBez</para>
    /// <para>With Constraint</para>
    /// </summary>
    /// <param name="pDataSet">DataSet where Relation will be added</param>
    /// <param name="pParentTable">Parent Tablename</param>
    /// <param name="pParentPrefix2">Prefix (with Tablename) of Parent-Table </param>
    /// <param name="pChildTable">Child Tablename</param>
    /// <param name="pChildPrefix2">Prefix (with Tablename) of Child-Table</param>
    /// <remarks>Because an Alias is used insted of a Tablename you can set this</remarks>
    public DataRelation AddRel_bvALTextverz_fkBerufTvMandBez(DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2)
    {
      // This overload always creates the relation with the constraint.
      return this.AddRel_bvALTextverz_fkBerufTvMandBez(pDataSet, pParentTable, pParentPrefix2, pChildTable, pChildPrefix2, true);
    }

    /// <summary>
    ///   
    /// <para>Create the Relation "FkBerufTvMandBez"        <see cref="ALbvBerufBase" />.bvALTextverz_fkBerufTvMandBez</para>
    /// <para>With Constraint</para>
    /// </summary>
    /// <param name="pDataSet">DataSet where Relation will be added</param>
    /// <param name="pChildView">Child View</param>
    public DataRelation AddRel_bvALTextverz_fkBerufTvMandBez(DataSet pDataSet, BuilderViewBase pChildView)
    {
      // This view is the parent and pChildView is the child. Names and prefixes are taken from
      // both views, and the constraint is on.
      return this.AddRel_bvALTextverz_fkBerufTvMandBez(pDataSet, this.PViewName, this.PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, true);
    }

    /// <summary>
    ///   
    /// <para>Create the Relation "FkBerufTvMandBez"         <see cref="ALbvBerufBase" />.bvALTextverz_fkBerufTvMandBez</para>
    /// </summary>
    /// <param name="pDataSet">DataSet where Relation will be added</param>
    /// <param name="pChildView">Child View</param>
    /// <param name="pWithConstraint">TRUE = must be set, FALSE = optional</param>
    public DataRelation AddRel_bvALTextverz_fkBerufTvMandBez(DataSet pDataSet, BuilderViewBase pChildView, bool pWithConstraint)
    {
      // Same as the overload above, except the caller decides whether the constraint applies.
      return this.AddRel_bvALTextverz_fkBerufTvMandBez(pDataSet, this.PViewName, this.PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, pWithConstraint);
    }
    #endregion

    #region Entity
    /// <summary>
    /// Provides given Row (<paramref name="pRow"/>) as <see cref="ALBeruf"/> Entity
    /// </summary>
    /// <param name="pRow">Row to work with</param>
    public  ALBeruf GetALBeruf(int pRow) 
    {
      // aktueller DataTable verwenden
      return GetALBeruf(this.PDataTable, pRow);
    }

    /// <summary>
    /// Provides given Row (<paramref name="pRow"/>) from <paramref name="pDataTable"/> as <see cref="ALBeruf"/> Entity
    /// </summary>
    /// <param name="pDataTable">DataTable to work with</param>
    /// <param name="pRow">Row to work with</param>
    public  ALBeruf GetALBeruf(DataTable pDataTable, int pRow) 
    {
      // Any failure returns null instead of throwing. This covers a null table, a row index out of
      // range, or a failure while building the entity. Callers must check for null.
      DataRow oDataRow = null;
      try
      {
        oDataRow = pDataTable.Rows[pRow];
        return this.GetALBeruf(oDataRow);
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
      return null;
    }


    /// <summary>
    /// Provides given DataRow (<paramref name="pDataRow"/>) as <see cref="ALBeruf"/> Entity
    /// </summary>
    /// <param name="pDataRow">DataRow to work with</param>
    public  ALBeruf GetALBeruf(DataRow pDataRow) 
    {
      try
      {
        ALBeruf entity = new ALBeruf();
        // The entity is marked read-only before it is loaded. This blocks saving it back through
        // this view.
        entity.SetSaveProtected(ProtectReason.ReadOnly);
        entity.UpdateFromDataRow(pDataRow, this.PViewPrefix);
        // The dirty flag is cleared after loading, so values just read from the row do not count
        // as changes.
        entity.ResetIsDirty();
        return entity;
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
      // This is reached only when building the entity threw. The exception has already been logged
      // as fatal.
      return null;
    }


    #endregion



  }
}
