using System;
using System.Data;
using System.Collections;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Builderview for the Entity ALModul
	/// </summary>
	public abstract class ALbvModulBase : Ch.Norrolix.DBLayer.BuilderViewBase
	{
        #region Declaration

        /// <summary>
        /// Default prefix for columns in the builderview.
        /// </summary>
        public const string CViewDefaultPrefix = "AL_MO_";
        /// <summary>
        /// Default name of the builderview.
        /// </summary>
        public const string CViewDefaultName = "ALbv_Modul";
        /// <summary>
        /// Prefix for the column names in the caption file.
        /// </summary>
        public const string CCaptionPrefix = "AL_ALModul_";
        /// <summary>
        /// Name of the builderview column "AL_MO_rowid".
        /// </summary>
        public const string CRowid = "AL_MO_rowid";
        /// <summary>
        /// Name of the builderview column "AL_MO_MANDANT".
        /// </summary>
        public const string CMandant = "AL_MO_MANDANT";
        /// <summary>
        /// Name of the builderview column "AL_MO_MODUL".
        /// </summary>
        public const string CModul = "AL_MO_MODUL";
        /// <summary>
        /// Name of the builderview column "AL_MO_MODUL_BEZ_NR".
        /// </summary>
        public const string CModulBezNr = "AL_MO_MODUL_BEZ_NR";
        /// <summary>
        /// Name of the builderview column "AL_MO_BP_IND_ZEN".
        /// </summary>
        public const string CBpIndZen = "AL_MO_BP_IND_ZEN";
        /// <summary>
        /// Name of the builderview column "AL_MO_BEL_NUM".
        /// </summary>
        public const string CBelNum = "AL_MO_BEL_NUM";
        /// <summary>
        /// Name of the builderview column "AL_MO_MODUL_STAT".
        /// </summary>
        public const string CModulStat = "AL_MO_MODUL_STAT";
        /// <summary>
        /// Name of the builderview column "AL_MO_MUTDATETIME".
        /// </summary>
        public const string CMutdatetime = "AL_MO_MUTDATETIME";
        /// <summary>
        /// Name of the builderview column "AL_MO_MutdatetimeFormattedStringDate".
        /// </summary>
        public const string CMutdatetimeFormattedStringDate = "AL_MO_MutdatetimeFormattedStringDate";
        /// <summary>
        /// Name of the builderview column "AL_MO_MUT_USER".
        /// </summary>
        public const string CMutUser = "AL_MO_MUT_USER";
        /// <summary>
        /// Name of the builderview column "AL_MO_MutUserNameVorname".
        /// </summary>
        public const string CMutUserNameVorname = "AL_MO_MutUserNameVorname";
        /// <summary>
        /// Name of the builderview column "AL_MO_MAND_HERK".
        /// </summary>
        public const string CMandHerk = "AL_MO_MAND_HERK";
        /// <summary>
        /// Name of the builderview column "AL_MO_ERF_DATUM".
        /// </summary>
        public const string CErfDatum = "AL_MO_ERF_DATUM";
        /// <summary>
        /// Name of the builderview column "AL_MO_ErfDatumFormattedStringDate".
        /// </summary>
        public const string CErfDatumFormattedStringDate = "AL_MO_ErfDatumFormattedStringDate";
        /// <summary>
        /// Name of the builderview column "AL_MO_ERF_USER".
        /// </summary>
        public const string CErfUser = "AL_MO_ERF_USER";
        /// <summary>
        /// Name of the builderview column "AL_MO_ErfUserNameVorname".
        /// </summary>
        public const string CErfUserNameVorname = "AL_MO_ErfUserNameVorname";
        /// <summary>
        /// Name of the builderview column "AL_MO_ModulBezNrText".
        /// </summary>
        public const string CModulBezNrText = "AL_MO_ModulBezNrText";

        #endregion

        #region Constructor

        /// <summary>
        /// Builderview Konstruktor mit default Prefix und default Label-Prefix
        /// </summary>
        public ALbvModulBase() : base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix)
		{
		}

        /// <summary>
        /// Builderview Konstruktor. Es wird der default Label-Prefix 'ALModul' verwendet
        /// </summary>
        /// <param name="pPrefix">Prefix. Beispiel 'ALMO_'</param>
        public ALbvModulBase(string pPrefix) : base(CViewDefaultName,pPrefix,CCaptionPrefix)
		{
		}
        #endregion

        /// <summary>
        /// Database-Columns mit dem Prefix ausgestattet,die fuer die Tabelle als PK dienen
        /// </summary>
        public override string[] PPkKeys
        {
            // The key columns come back in a fixed order: client first, then module. Callers that
            // match keys by position depend on this order.
            get
            {
                ArrayList pkKeys = new ArrayList();
                // PViewPrefix2 is placed in front of the full column name, which already starts
                // with "AL_MO_". The key names therefore change with the view's second prefix.
                pkKeys.Add(this.PViewPrefix2 + CMandant);
                pkKeys.Add(this.PViewPrefix2 + CModul);
                // ToArray(typeof(string)) builds a string array, so the cast holds only while
                // every entry added above is a string.
                return (string[])pkKeys.ToArray(typeof(string));
            }
        }


        #region GridExColumns

        /// <summary>
        /// Spalte 'rowid' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCRowid
        {
            get
            {
                // rowid sets no length or format, so the column keeps whatever GetGridExColumn
                // gives it.
                return this.GetGridExColumn(CRowid, CCaptionPrefix + "rowid");
            }
        }


        /// <summary>
        /// Spalte 'MANDANT' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCMandant
        {
            get
            {
                // The caption key is the caption prefix plus the raw column part. For example,
                // "AL_ALModul_" + "MANDANT" gives "AL_ALModul_MANDANT", the same key
                // FillLabelColumns reads for this column.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CMandant, CCaptionPrefix + "MANDANT");
                // Ten characters suit the format below. "#########0" shows up to ten digits and
                // always prints the last one, so a value of 0 shows as "0" rather than as an empty
                // cell.
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'MODUL' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCModul
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CModul, CCaptionPrefix + "MODUL");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'MODUL_BEZ_NR' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCModulBezNr
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CModulBezNr, CCaptionPrefix + "MODUL_BEZ_NR");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'BP_IND_ZEN' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCBpIndZen
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CBpIndZen, CCaptionPrefix + "BP_IND_ZEN");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'BEL_NUM' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCBelNum
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CBelNum, CCaptionPrefix + "BEL_NUM");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'MODUL_STAT' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCModulStat
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CModulStat, CCaptionPrefix + "MODUL_STAT");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'MUTDATETIME' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCMutdatetime
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CMutdatetime, CCaptionPrefix + "MUTDATETIME");
                // Date columns show two-digit day and month, a four-digit year and 24-hour time
                // with seconds. The fixed width of 80 is set here, not left to the grid.
                col.FormatString = "dd.MM.yyyy HH:mm:ss";
                col.Width = 80;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'MUT_USER' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCMutUser
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CMutUser, CCaptionPrefix + "MUT_USER");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'MUT_USER' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCMutUserNameVorname
        {
            get
            {
                // The name column reuses the MUT_USER caption key, so it carries the same heading
                // as the user number column.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CMutUserNameVorname, CCaptionPrefix + "MUT_USER");                
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'MAND_HERK' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCMandHerk
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CMandHerk, CCaptionPrefix + "MAND_HERK");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'ERF_DATUM' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCErfDatum
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CErfDatum, CCaptionPrefix + "ERF_DATUM");
                // Same date layout and width as the mutation date, so both audit dates line up in
                // the grid.
                col.FormatString = "dd.MM.yyyy HH:mm:ss";
                col.Width = 80;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'ERF_USER' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCErfUser
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CErfUser, CCaptionPrefix + "ERF_USER");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'ERF_USER' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCErfUserNameVorname
        {
            get
            {
                // Like the mutation user pair, this column shares the ERF_USER caption key with
                // the user number column.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CErfUserNameVorname, CCaptionPrefix + "ERF_USER");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'ModulBezNrText' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCModulBezNrText
        {
            get
            {
                // No length or format is set, so the text column takes the defaults of
                // GetGridExColumn.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CModulBezNrText, CCaptionPrefix + "ModulBezNrText");
                return col;
            }
        }
        #endregion


        /// <summary>
		/// Fills the DataTable with the corresponding data of the Entity property fields and the virtual properties by
		/// calling the GetAll of the Entity.
		/// </summary>
		/// <param name="pMainTable">DataTable which shall be updated with the Builderview DataColumns</param>
		public override void AddDataColumns(System.Data.DataTable pMainTable)
		{
			// The order matters: base columns first, then the entity schema, then the virtual
			// columns. AddVirtualColumns leaves out entity properties, so those must already exist
			// from the schema step.
			base.AddDataColumns (pMainTable); // Editierbar                  
			// Felder fuer Entity
			ALDataSetHelper.FillSchemaForTableModul(pMainTable, PViewPrefix);
			
            AddVirtualColumns(pMainTable);    
			// PDataTable is set only here. GetALModul(int) reads it, so that overload relies on
			// AddDataColumns having run first.
			PDataTable = pMainTable;               
		}

        /// <summary>
        /// Adds virtual columns of the ALModul Entity Object to the passed DataTable
        /// </summary>
        /// <param name="pDataTable">data table</param>
        public override void AddVirtualColumns(System.Data.DataTable pDataTable)
        {
            // Only virtual columns that are neither shared nor entity properties get a column of
            // their own.
            foreach (DBLayer.Entity.ColumnInfo columnInfo in Ch.Norrolix.OpenEyeAL.DbObjects.ALModulBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
            {
                if (columnInfo.PHasSharedColumn) continue;
                if (columnInfo.PIsEntityProperty) continue;

                // The name uses PViewPrefix, so these columns carry the same prefix as the
                // schema columns. PViewPrefix already holds PViewPrefix2, which the view's
                // AddNewColumn would add again.
                QuaroRa.DataHelper.AddNewColumn(pDataTable, this.PViewPrefix + columnInfo.PColumnName, columnInfo.PPropertyType);
            }
        }
        /// <summary>
        /// Fills the virtual columns from the DataTable
        /// </summary>
        /// <param name="pDataRow">DataRow from DataTable</param>
        protected override void FillVirtualColumns(System.Data.DataRow pDataRow, System.Collections.ArrayList pWishedColumnList)
        {
            // A temporary entity reads the row and writes the wished virtual values back into the
            // same row. The extra true in UpdateFromDataRow is not passed in GetALModul.
            Ch.Norrolix.OpenEyeAL.DbObjects.ALModul entity = new Ch.Norrolix.OpenEyeAL.DbObjects.ALModul();
            entity.UpdateFromDataRow(pDataRow, this.PViewPrefix,true);
            entity.UpdateDataRow(pDataRow, this.PViewPrefix, pWishedColumnList);
        }

		
        /// <summary>
        /// Fills the lable columns
        /// </summary>
		/// <param name="pLabelRow">DataRow</param>
		protected override void FillLabelColumns(System.Data.DataRow pLabelRow)
		{
            // The caption dialog is off while labels are looked up. It is switched back on after
            // the try/catch, which swallows every exception, so the flag is restored whether or
            // not a lookup failed.
            QuaroRa.ResourceManagerIG.PEnableCaptionDialog = false;
			try
			{
					
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CRowid, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_rowid"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CMandant, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MANDANT"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CModul, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MODUL"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CModulBezNr, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MODUL_BEZ_NR"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CBpIndZen, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_BP_IND_ZEN"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CBelNum, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_BEL_NUM"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CModulStat, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MODUL_STAT"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CMutdatetime, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MUTDATETIME"),typeof(string));
                // The formatted date column has no caption key of its own and shows the raw date
                // column's label.
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CMutdatetimeFormattedStringDate, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MUTDATETIME"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CMutUser, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MUT_USER"),typeof(string));
                // Name columns take the label of the user number column, matching the grid
                // captions above.
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CMutUserNameVorname, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MUT_USER"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CMandHerk, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_MAND_HERK"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CErfDatum, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_ERF_DATUM"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_ERF_DATUM"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CErfUser, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_ERF_USER"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_ERF_USER"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CModulBezNrText, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALModul_ModulBezNrText"),typeof(string));
            }
			catch(Exception ex)
			{
				// The failure is only logged. Label cells set before the failing lookup keep their
				// text and later ones stay unset; the caller gets no exception.
				QuaroRa.LoggerIG.FatalEx(this, ex);
			}
            QuaroRa.ResourceManagerIG.PEnableCaptionDialog = true;
		}

        /// <summary>
        /// Fills the lable columns
        /// </summary>
		/// <param name="pLabelTable">DataTable</param>
        /// <param name="pSprachen">Array der unterstuetzten Sprachen</param>
        protected override void FillLabelColumns(System.Data.DataTable pLabelTable, Ch.Norrolix.Services.SpracheInfo[] pSprachen)
        {
            // Only delegates, so labels for every language come entirely from the base class.
            base.FillLabelColumns(pLabelTable, pSprachen);
        }

        /// <summary>
        /// Liefert die Entity ALModul
        /// </summary>
        /// <param name="pRow">Zeile aus der DataTable, z.B. Current Zeile im BindingSource.Row()</param>
        /// <returns>Entity ALModul</returns>
        public ALModul GetALModul(int pRow)
        {
            // Reads from PDataTable, so it returns data only after AddDataColumns has stored the
            // table.
            return GetALModul(this.PDataTable, pRow);
        }


        /// <summary>
        /// Liefert die Entity ALModul
        /// </summary>
        /// <param name="pDataTable">DataTable, z.B. Tabelle im dsRba.ALbvModulDataTable</param>
        /// <param name="pRow">Zeile aus der DataTable, z.B. Current Zeile im BindingSource.Row()</param>
        /// <returns>Entity ALModul</returns>
        public ALModul GetALModul(System.Data.DataTable pDataTable, int pRow)
        {
            System.Data.DataRow datarow = null;
            try
            {
                // A negative or too large index, or a null table, throws here and ends in the
                // catch, so the caller gets null.
                datarow = pDataTable.Rows[pRow];

                return GetALModul(datarow);
            }
            catch (Exception ex)
            {
                QuaroRa.LoggerIG.FatalEx(this, ex);
                return null;
            }
        }


        /// <summary>
        /// Liefert die Entity ALModul
        /// </summary>
        /// <param name="pDataRow">DataRow, z.B. Current DataRow ala CType(Me.Manager.DataSources("dsLia").CurrentRow, DataRowView).Row</param>
        /// <returns>Entity ALModul</returns>
        public ALModul GetALModul(System.Data.DataRow pDataRow)
        {
            try
            {
                Ch.Norrolix.OpenEyeAL.DbObjects.ALModul Entity = new ALModul();
                // The entity is marked save-protected before loading, with the reason that it was
                // built from view data.
                Entity.SetSaveProtected(Ch.Norrolix.DBLayer.Entity.ProtectReason.LockGetEntityFromDataView);
                Entity.UpdateFromDataRow(pDataRow, PViewPrefix);
                // The dirty flag is reset after loading, so values copied from the row do not
                // count as edits.
                Entity.ResetIsDirty();
                return Entity;
            }
            catch (Exception ex)
            {
                QuaroRa.LoggerIG.FatalEx(this, ex);
                // Any failure in building the entity is logged and turned into null; callers must
                // check for null.
                return null;
            }
        }


	}
}
