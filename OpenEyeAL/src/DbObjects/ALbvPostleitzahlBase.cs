using System;
using System.Data;
using System.Collections;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Builderview for the Entity ALPostleitzahl
	/// </summary>
	public abstract class ALbvPostleitzahlBase : Ch.Norrolix.DBLayer.BuilderViewBase
	{
        #region Declaration

        /// <summary>
        /// Default prefix for columns in the builderview.
        /// </summary>
        public const string CViewDefaultPrefix = "AL_PLZ_";
        /// <summary>
        /// Default name of the builderview.
        /// </summary>
        public const string CViewDefaultName = "ALbv_Postleitzahl";
        /// <summary>
        /// Prefix for the column names in the caption file.
        /// </summary>
        public const string CCaptionPrefix = "AL_ALPostleitzahl_";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_PLZ".
        /// </summary>
        public const string CPlz = "AL_PLZ_PLZ";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_PLZZUS".
        /// </summary>
        public const string CPlzzus = "AL_PLZ_PLZZUS";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_PLZ_ORT".
        /// </summary>
        public const string CPlzOrt = "AL_PLZ_PLZ_ORT";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_PLZ_KANTON".
        /// </summary>
        public const string CPlzKanton = "AL_PLZ_PLZ_KANTON";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_AUSL_ADR_JN".
        /// </summary>
        public const string CAuslAdrJn = "AL_PLZ_AUSL_ADR_JN";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_BFSNR".
        /// </summary>
        public const string CBfsnr = "AL_PLZ_BFSNR";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_ONRP_ERSATZ".
        /// </summary>
        public const string COnrpErsatz = "AL_PLZ_ONRP_ERSATZ";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_ONRP".
        /// </summary>
        public const string COnrp = "AL_PLZ_ONRP";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_POSTLEITZAHL_KEY".
        /// </summary>
        public const string CPostleitzahlKey = "AL_PLZ_POSTLEITZAHL_KEY";        
        /// <summary>
        /// Name of the builderview column "AL_PLZ_ERF_DATUM".
        /// </summary>
        public const string CErfDatum = "AL_PLZ_ERF_DATUM";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_ErfDatumFormattedStringDate".
        /// </summary>
        public const string CErfDatumFormattedStringDate = "AL_PLZ_ErfDatumFormattedStringDate";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_ERF_USER".
        /// </summary>
        public const string CErfUser = "AL_PLZ_ERF_USER";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_ErfUserNameVorname".
        /// </summary>
        public const string CErfUserNameVorname = "AL_PLZ_ErfUserNameVorname";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_rowid".
        /// </summary>
        public const string CRowid = "AL_PLZ_rowid";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_KeinHeimatOrt".
        /// </summary>
        public const string CKeinHeimatOrt = "AL_PLZ_KeinHeimatOrt";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_Check".
        /// </summary>
        public const string CCheck = "AL_PLZ_Check";
        /// <summary>
        /// Name of the builderview column "AL_PLZ_PostleitzahlKey1".
        /// </summary>
        public const string CPostleitzahlKey1 = "AL_PLZ_PostleitzahlKey1";

        #endregion

        #region Constructor

        /// <summary>
        /// Builderview Konstruktor mit default Prefix und default Label-Prefix
        /// </summary>
        public ALbvPostleitzahlBase() : base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix)
		{
		}

        /// <summary>
        /// Builderview Konstruktor. Es wird der default Label-Prefix 'ALPostleitzahl' verwendet
        /// </summary>
        /// <param name="pPrefix">Prefix. Beispiel 'ALPLZ_'</param>
        public ALbvPostleitzahlBase(string pPrefix) : base(CViewDefaultName,pPrefix,CCaptionPrefix)
		{
		}
        #endregion

        /// <summary>
        /// Database-Columns mit dem Prefix ausgestattet,die fuer die Tabelle als PK dienen
        /// </summary>
        public override string[] PPkKeys
        {
            // The key is postal code first, then the PLZZUS column, in this fixed order.
            get
            {
                ArrayList pkKeys = new ArrayList();
                // As in the other views, PViewPrefix2 is put in front of names that already carry
                // "AL_PLZ_".
                pkKeys.Add(this.PViewPrefix2 + CPlz);
                pkKeys.Add(this.PViewPrefix2 + CPlzzus);
                return (string[])pkKeys.ToArray(typeof(string));
            }
        }


        #region GridExColumns

        /// <summary>
        /// Spalte 'PLZ' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCPlz
        {
            get
            {
                // The postal code gets a length limit but no numeric format, so it is shown as
                // stored.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CPlz, CCaptionPrefix + "PLZ");
                col.MaxLength = 10;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'PLZZUS' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCPlzzus
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CPlzzus, CCaptionPrefix + "PLZZUS");
                // Two characters at most, the same limit as the canton column below.
                col.MaxLength = 2;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'PLZ_ORT' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCPlzOrt
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CPlzOrt, CCaptionPrefix + "PLZ_ORT");
                // The town name is limited to 30 characters in the grid.
                col.MaxLength = 30;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'PLZ_KANTON' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCPlzKanton
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CPlzKanton, CCaptionPrefix + "PLZ_KANTON");
                col.MaxLength = 2;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'AUSL_ADR_JN' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCAuslAdrJn
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CAuslAdrJn, CCaptionPrefix + "AUSL_ADR_JN");
                // Plain numeric view of the foreign address flag. The check box variant below
                // binds to the same data column.
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'AUSL_ADR_JN' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCAuslAdrJnCheckBox
        {
            get
            {
                // It binds to the same column and caption key as PColCAuslAdrJn; only the display
                // differs. Use one of the two per grid.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CAuslAdrJn, CCaptionPrefix + "AUSL_ADR_JN");
                col.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                col.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                // The check box maps to the integers 1 and 0. Other stored values match neither
                // state.
                col.CheckBoxTrueValue = 1;
                col.CheckBoxFalseValue = 0;
                col.Width = 40;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'BFSNR' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCBfsnr
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CBfsnr, CCaptionPrefix + "BFSNR");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'ONRP_ERSATZ' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCOnrpErsatz
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(COnrpErsatz, CCaptionPrefix + "ONRP_ERSATZ");
                // The ONRP columns set no format string, so their values are shown as stored,
                // unlike BFSNR.
                col.MaxLength = 10;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'ONRP' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCOnrp
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(COnrp, CCaptionPrefix + "ONRP");
                col.MaxLength = 10;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'POSTLEITZAHL_KEY' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCPostleitzahlKey
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CPostleitzahlKey, CCaptionPrefix + "POSTLEITZAHL_KEY");
                // The key column allows 13 characters, more than the ten-character numeric
                // columns.
                col.MaxLength = 13;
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
                // Day-first date with 24-hour time and seconds, with the fixed width of 80 used
                // for all audit dates.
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
                // The name column shares the ERF_USER caption key with the user number column.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CErfUserNameVorname, CCaptionPrefix + "ERF_USER");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'rowid' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCRowid
        {
            get
            {
                // rowid sets no length or format, only the caption.
                return this.GetGridExColumn(CRowid, CCaptionPrefix + "rowid");
            }
        }


        /// <summary>
        /// Spalte 'KeinHeimatOrt' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCKeinHeimatOrt
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CKeinHeimatOrt, CCaptionPrefix + "KeinHeimatOrt");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }


        /// <summary>
        /// Spalte 'KeinHeimatOrt' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCKeinHeimatOrtCheckBox
        {
            get
            {
                // It binds to the same column as PColCKeinHeimatOrt and shows the integer flag as
                // a check box.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CKeinHeimatOrt, CCaptionPrefix + "KeinHeimatOrt");
                col.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                col.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                // Integer 1 means checked and 0 means unchecked, as for the foreign address flag.
                col.CheckBoxTrueValue = 1;
                col.CheckBoxFalseValue = 0;
                col.Width = 40;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'Check' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCCheck
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CCheck, CCaptionPrefix + "Check");
                col.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                col.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                // Unlike the two integer flags, Check uses the boolean values true and false, so
                // its data column must hold booleans.
                col.CheckBoxTrueValue = true;
                col.CheckBoxFalseValue = false;
                col.Width = 40;
                return col;
            }
        }


        /// <summary>
        /// Spalte 'PostleitzahlKey1' mit Beschriftung
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColCPostleitzahlKey1
        {
            get
            {
                // No length or format is set; defaults come from GetGridExColumn.
                Janus.Windows.GridEX.GridEXColumn col = this.GetGridExColumn(CPostleitzahlKey1, CCaptionPrefix + "PostleitzahlKey1");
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
			// Base columns first, then the schema for the postal code table, then the virtual
			// columns, which leave out entity properties and rely on the schema step.
			base.AddDataColumns (pMainTable); // Editierbar                  
			// Felder fuer Entity
			ALDataSetHelper.FillSchemaForTablePostleitzahl(pMainTable, PViewPrefix);
			
            AddVirtualColumns(pMainTable);    
			// Stored last; the GetALPostleitzahl(int) overload reads this table.
			PDataTable = pMainTable;               
		}

        /// <summary>
        /// Adds virtual columns of the ALPostleitzahl Entity Object to the passed DataTable
        /// </summary>
        /// <param name="pDataTable">data table</param>
        public override void AddVirtualColumns(System.Data.DataTable pDataTable)
        {
            // Shared columns and entity properties are left out; every other virtual column gets
            // its own data column.
            foreach (DBLayer.Entity.ColumnInfo columnInfo in Ch.Norrolix.OpenEyeAL.DbObjects.ALPostleitzahlBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
            {
                if (columnInfo.PHasSharedColumn) continue;
                if (columnInfo.PIsEntityProperty) continue;

                // The name is built with PViewPrefix, the same prefix the schema and
                // FillVirtualColumns use. PViewPrefix already holds PViewPrefix2, which the
                // view's AddNewColumn would add again.
                QuaroRa.DataHelper.AddNewColumn(pDataTable, PViewPrefix + columnInfo.PColumnName, columnInfo.PPropertyType);
            }
        }
        /// <summary>
        /// Fills the virtual columns from the DataTable
        /// </summary>
        /// <param name="pDataRow">DataRow from DataTable</param>
        protected override void FillVirtualColumns(System.Data.DataRow pDataRow, System.Collections.ArrayList pWishedColumnList)
        {
            // A temporary entity loads the row and writes only the wished virtual columns back
            // into it.
            Ch.Norrolix.OpenEyeAL.DbObjects.ALPostleitzahl entity = new Ch.Norrolix.OpenEyeAL.DbObjects.ALPostleitzahl();
            entity.UpdateFromDataRow(pDataRow, this.PViewPrefix,true);
            entity.UpdateDataRow(pDataRow, this.PViewPrefix, pWishedColumnList);
        }

		
        /// <summary>
        /// Fills the lable columns
        /// </summary>
		/// <param name="pLabelRow">DataRow</param>
		protected override void FillLabelColumns(System.Data.DataRow pLabelRow)
		{
            // The caption dialog stays off during the lookups. It is turned back on after the
            // block even when a lookup throws, because the catch swallows the exception.
            QuaroRa.ResourceManagerIG.PEnableCaptionDialog = false;
			try
			{
					
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CPlz, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_PLZ"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CPlzzus, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_PLZZUS"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CPlzOrt, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_PLZ_ORT"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CPlzKanton, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_PLZ_KANTON"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CAuslAdrJn, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_AUSL_ADR_JN"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CBfsnr, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_BFSNR"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, COnrpErsatz, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_ONRP_ERSATZ"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, COnrp, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_ONRP"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CPostleitzahlKey, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_POSTLEITZAHL_KEY"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CErfDatum, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_ERF_DATUM"),typeof(string));
                // The formatted date reuses the ERF_DATUM label.
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_ERF_DATUM"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CErfUser, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_ERF_USER"),typeof(string));
                // The name column reuses the ERF_USER label, matching its grid caption.
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_ERF_USER"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CRowid, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_rowid"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CKeinHeimatOrt, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_KeinHeimatOrt"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CCheck, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_Check"),typeof(string));
                QuaroRa.DataHelper.SetDataRowValue(pLabelRow, CPostleitzahlKey1, QuaroRa.ResourceManagerIG.GetStringWithoutMnemonic("AL_ALPostleitzahl_PostleitzahlKey1"),typeof(string));
            }
			catch(Exception ex)
			{
				// The failure is only logged. Labels set before it remain, the rest stay empty,
				// and no exception reaches the caller.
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
            // Labels for each supported language come from the base class; nothing is added here.
            base.FillLabelColumns(pLabelTable, pSprachen);
        }

        /// <summary>
        /// Liefert die Entity ALPostleitzahl
        /// </summary>
        /// <param name="pRow">Zeile aus der DataTable, z.B. Current Zeile im BindingSource.Row()</param>
        /// <returns>Entity ALPostleitzahl</returns>
        public ALPostleitzahl GetALPostleitzahl(int pRow)
        {
            // Depends on PDataTable having been set by AddDataColumns.
            return GetALPostleitzahl(this.PDataTable, pRow);
        }


        /// <summary>
        /// Liefert die Entity ALPostleitzahl
        /// </summary>
        /// <param name="pDataTable">DataTable, z.B. Tabelle im dsRba.ALbvPostleitzahlDataTable</param>
        /// <param name="pRow">Zeile aus der DataTable, z.B. Current Zeile im BindingSource.Row()</param>
        /// <returns>Entity ALPostleitzahl</returns>
        public ALPostleitzahl GetALPostleitzahl(System.Data.DataTable pDataTable, int pRow)
        {
            System.Data.DataRow datarow = null;
            try
            {
                // An invalid index or null table throws here and is turned into a null result by
                // the catch.
                datarow = pDataTable.Rows[pRow];

                return GetALPostleitzahl(datarow);
            }
            catch (Exception ex)
            {
                QuaroRa.LoggerIG.FatalEx(this, ex);
                return null;
            }
        }


        /// <summary>
        /// Liefert die Entity ALPostleitzahl
        /// </summary>
        /// <param name="pDataRow">DataRow, z.B. Current DataRow ala CType(Me.Manager.DataSources("dsLia").CurrentRow, DataRowView).Row</param>
        /// <returns>Entity ALPostleitzahl</returns>
        public ALPostleitzahl GetALPostleitzahl(System.Data.DataRow pDataRow)
        {
            try
            {
                Ch.Norrolix.OpenEyeAL.DbObjects.ALPostleitzahl Entity = new ALPostleitzahl();
                // The entity is marked save-protected before loading, with the reason that it came
                // from view data.
                Entity.SetSaveProtected(Ch.Norrolix.DBLayer.Entity.ProtectReason.LockGetEntityFromDataView);
                Entity.UpdateFromDataRow(pDataRow, PViewPrefix);
                // The dirty flag is cleared after loading, so the values read from the row are not
                // seen as changes.
                Entity.ResetIsDirty();
                return Entity;
            }
            catch (Exception ex)
            {
                QuaroRa.LoggerIG.FatalEx(this, ex);
                // Any failure yields null after logging, so callers must check the result.
                return null;
            }
        }


	}
}
