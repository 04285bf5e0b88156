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
  /// Base Class to <see cref="ALbvBfsBerufe" />
  /// </summary>
  ///<remarks>
  ///   - provides all Table Columns (with Prefix Alias)
  ///   - provides all Label Columns (with Prefix CaptionAlias)
  ///   - provides  ALBfsBerufe
  ///</remarks>
  public abstract class ALbvBfsBerufeBase : BuilderViewBase
  {

    // *** Basic-Infos of this View
    public const string CViewDefaultPrefix = "AL_BFSBER_";
    /// <summary>
    /// The view name is fixed. Only the data prefix can be replaced through the second constructor.
    /// </summary>
    public const string CViewDefaultName = "ALbv_BfsBerufe";
    public const string CCaptionPrefix = "AL_ALBfsBerufe_";


    // *** Table-Columns of this view
    public const string CBerufNr = CViewDefaultPrefix + "BERUF_NR";
    /// <summary>
    /// Like every column constant here, this already includes "AL_BFSBER_", for example
    /// "AL_BFSBER_BEZ_M".
    /// </summary>
    public const string CBezM = CViewDefaultPrefix + "BEZ_M";
    public const string CBezW = CViewDefaultPrefix + "BEZ_W";
    public const string CMandant = CViewDefaultPrefix + "MANDANT";
    public const string CMutdatetime = CViewDefaultPrefix + "MUTDATETIME";
    public const string CMutdatetimeFormattedStringDate = CViewDefaultPrefix + "MutdatetimeFormattedStringDate";
    /// <summary>
    /// This column is spelled MUT_USR, while the creation column is ERF_USER. The caption keys
    /// follow the same spelling.
    /// </summary>
    public const string CMutUsr = CViewDefaultPrefix + "MUT_USR";
    public const string CMutUsrNameVorname = CViewDefaultPrefix + "MutUsrNameVorname";
    public const string CMandHerk = CViewDefaultPrefix + "MAND_HERK";
    public const string CErfDatum = CViewDefaultPrefix + "ERF_DATUM";
    public const string CErfDatumFormattedStringDate = CViewDefaultPrefix + "ErfDatumFormattedStringDate";
    public const string CErfUser = CViewDefaultPrefix + "ERF_USER";
    public const string CErfUserNameVorname = CViewDefaultPrefix + "ErfUserNameVorname";
    public const string CBezMFranz = CViewDefaultPrefix + "BEZ_M_FRANZ";
    public const string CRowid = CViewDefaultPrefix + "rowid";


    // *** Virtual-Columns of this view
    public const string CBezUserSprache = CViewDefaultPrefix + "BezUserSprache";



    /// <summary>
    /// The default constructor uses CViewDefaultPrefix as the data prefix.
    /// </summary>
    public ALbvBfsBerufeBase() : base(CViewDefaultName,  CViewDefaultPrefix , CCaptionPrefix)
    {
    }

    /// <summary>
    /// pPrefix replaces the data prefix. The column constants still carry CViewDefaultPrefix.
    /// </summary>
    public ALbvBfsBerufeBase(string pPrefix)  : base(CViewDefaultName, pPrefix , CCaptionPrefix)
   {
    }


    /// <summary>
    /// PKey of this view
    /// </summary>
    public override string[] PPkKeys
    {
      get 
      {
        ArrayList key = new ArrayList();
        // Key order is BerufNr, then Mandant. Each entry is PViewPrefix2 followed by the full
        // constant.
        key.Add(this.PViewPrefix2 + CBerufNr);
        key.Add(this.PViewPrefix2 + CMandant);
        return (string[])key.ToArray(typeof(string));
      }
    }




    // *** GridEXColumns For SmartControls
    #region GridEXColumns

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
        // Zero shows as "0" and 42 shows as "42". At most ten digits appear, which matches
        // MaxLength 10.
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CBezM" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCBezM
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CBezM, CCaptionPrefix + "BEZ_M");
        // This is free text of up to 254 characters, with no numeric format.
        gridEXColumn.MaxLength = 254;
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CBezW" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCBezW
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CBezW, CCaptionPrefix + "BEZ_W");
        gridEXColumn.MaxLength = 254;
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CMandant" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCMandant
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CMandant, CCaptionPrefix + "MANDANT");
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
        // The format uses the 24-hour clock with seconds, in a column 80 wide.
        gridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
        gridEXColumn.Width = 80;
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CMutUsr" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCMutUsr
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CMutUsr, CCaptionPrefix + "MUT_USR");
        gridEXColumn.MaxLength = 10;
        gridEXColumn.FormatString = "#########0";
        return gridEXColumn;
      }
    }

    /// <summary>
    /// GridEx-Column <see cref="CMutUsrNameVorname" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCMutUsrNameVorname
    {
      get
      {
		    // This reuses the MUT_USR caption key, so the name column and the id column share a
		    // header.
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CMutUsrNameVorname, CCaptionPrefix + "MUT_USR");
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
    /// GridEx-Column <see cref="CBezMFranz" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCBezMFranz
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CBezMFranz, CCaptionPrefix + "BEZ_M_FRANZ");
        gridEXColumn.MaxLength = 254;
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
    /// GridEx-Column <see cref="CBezUserSprache" />
    /// <para>Scale Type: <see cref="Ch.Norrolix.DBLayer.ScaleType" /> </para>
    /// <para>Delivers the standard-properties for this column</para>
    /// </summary>
    public virtual GridEXColumn PColCBezUserSprache
    {
      get
      {
		    GridEXColumn gridEXColumn = this.GetGridExColumn(CBezUserSprache, CCaptionPrefix + "BezUserSprache");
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
      base.AddDataColumns(pMainTable);
      // Order matters. First the base columns, then the BfsBerufe schema under PViewPrefix, then
      // the virtual columns. The table is stored last.
      ALDataSetHelper.FillSchemaForTableBfsBerufe(pMainTable, this.PViewPrefix);
        AddVirtualColumns(pMainTable);
      this.PDataTable = pMainTable;
    }


    /// <summary>
    /// Add the necessary Virtual Columns to the given Table
    /// </summary>
    /// <param name="pDataTable">DataTable to add the Columns to</param>
    public override void AddVirtualColumns(DataTable pDataTable)
    {
      // The virtual columns come from the entity's table info, not from the constants in this
      // class.
      foreach (ColumnInfo colInf in ALBfsBerufeBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
      {
        // These columns are skipped: one that shares a physical column would duplicate it, and one
        // that is an entity property is not added here.
        if (colInf.PHasSharedColumn || colInf.PIsEntityProperty) continue;

        // The name is built with the data prefix the view was constructed with. PViewPrefix
        // already holds PViewPrefix2, which the view's AddNewColumn would add again.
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
      // A temporary entity computes the virtual values from the row and then writes them back into
      // it.
      ALBfsBerufe oEntity = new ALBfsBerufe();
      oEntity.UpdateFromDataRow(pDataRow, this.PViewPrefix, true);
     // Only the columns in pWishedColumnList are written back into the row.
     oEntity.UpdateDataRow(pDataRow, this.PViewPrefix, pWishedColumnList);
    }

    /// <summary>
    /// Given <see cref="DataRow"/> will be filled with Label Content
    /// <para>This Row can later will be added to a DataTable to get Labels for e.g. GridEx</para>
    /// </summary>
    /// <param name="pLabelRow">DataRow to insert Label-Strings</param>
    protected override void FillLabelColumns(DataRow pLabelRow)
    {
      // The caption dialog is turned off during the lookups. It is turned back on after the
      // try/catch, even when a lookup throws.
      ResourceManagerIG.PEnableCaptionDialog = false;
      try
      {
        DataHelper.SetDataRowValue(pLabelRow, CBerufNr, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BERUF_NR"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CBezM, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BEZ_M"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CBezW, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BEZ_W"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMandant, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MANDANT"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMutdatetime, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MUTDATETIME"), typeof(string));
        // The formatted-date column takes the caption of its source column.
        DataHelper.SetDataRowValue(pLabelRow, CMutdatetimeFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MUTDATETIME"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMutUsr, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MUT_USR"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMutUsrNameVorname, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MUT_USR"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CMandHerk, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "MAND_HERK"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CErfDatum, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "ERF_DATUM"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "ERF_DATUM"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CErfUser, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "ERF_USER"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "ERF_USER"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CBezMFranz, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BEZ_M_FRANZ"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CRowid, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "rowid"), typeof(string));
        DataHelper.SetDataRowValue(pLabelRow, CBezUserSprache, ResourceManagerIG.GetStringWithoutMnemonic (CCaptionPrefix + "BezUserSprache"), typeof(string));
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
      // This only delegates to the base per-language fill. It is kept as an override point.
      base.FillLabelColumns(pLabelTable, pSprachen);
    }




    #endregion



    #region Entity
    /// <summary>
    /// Provides given Row (<paramref name="pRow"/>) as <see cref="ALBfsBerufe"/> Entity
    /// </summary>
    /// <param name="pRow">Row to work with</param>
    public  ALBfsBerufe GetALBfsBerufe(int pRow) 
    {
      // aktueller DataTable verwenden
      return GetALBfsBerufe(this.PDataTable, pRow);
    }

    /// <summary>
    /// Provides given Row (<paramref name="pRow"/>) from <paramref name="pDataTable"/> as <see cref="ALBfsBerufe"/> Entity
    /// </summary>
    /// <param name="pDataTable">DataTable to work with</param>
    /// <param name="pRow">Row to work with</param>
    public  ALBfsBerufe GetALBfsBerufe(DataTable pDataTable, int pRow) 
    {
      // A null table, an index out of range or a failing entity build is logged, and the method
      // returns null. Callers must check for null.
      DataRow oDataRow = null;
      try
      {
        oDataRow = pDataTable.Rows[pRow];
        return this.GetALBfsBerufe(oDataRow);
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
      return null;
    }


    /// <summary>
    /// Provides given DataRow (<paramref name="pDataRow"/>) as <see cref="ALBfsBerufe"/> Entity
    /// </summary>
    /// <param name="pDataRow">DataRow to work with</param>
    public  ALBfsBerufe GetALBfsBerufe(DataRow pDataRow) 
    {
      try
      {
        ALBfsBerufe entity = new ALBfsBerufe();
        // The entity is marked read-only before loading, so this view cannot be used to save it.
        entity.SetSaveProtected(ProtectReason.ReadOnly);
        entity.UpdateFromDataRow(pDataRow, this.PViewPrefix);
        // The dirty flag is cleared after loading, so the values read from the row do not count as
        // changes.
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
