#region Assemblies

// ReSharper disable CheckNamespace
using System;
using System.Collections;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Janus.Windows.GridEX;

#endregion

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Abstract view definition for the ALbv_BfsObjfelder table: it names the columns, sets up grid
    /// columns and caption rows, adds relations to the parameter child view and turns rows back
    /// into read-only ALBfsObjfelder entities.
    /// </summary>
    public abstract class ALbvBfsObjfelderBase : BuilderViewBase
    {
        #region Constants

        /// <summary>
        /// Every column-name constant below starts with this prefix, so the constants already hold
        /// the full default column names, such as "AL_BFSFLD_OBJ_FELD_NR".
        /// </summary>
        public const string CViewDefaultPrefix = "AL_BFSFLD_";
        public const string CViewDefaultName = "ALbv_BfsObjfelder";
        /// <summary>
        /// Caption resource keys are formed from this prefix and the column suffix, such as
        /// "AL_ALBfsObjfelder_MANDANT" for the MANDANT column.
        /// </summary>
        public const string CCaptionPrefix = "AL_ALBfsObjfelder_";

        /// <summary>
        /// Nummer Eindeutige Feldnummer des Prüfobjektes (innerhalb des Prüfobjektes)
        /// </summary>
        public const string CObjFeldNr = CViewDefaultPrefix + "OBJ_FELD_NR";

        /// <summary>
        /// Name eine möglicherweise im Modul hinterlegen zusätzlichen Identifikationsnummer für den Prüfobjekt Typus
        /// </summary>
        public const string CObjName = CViewDefaultPrefix + "OBJ_NAME";

        /// <summary>
        /// Nummer Feldnamen, falls vorhanden
        /// (hängt vom jeweiligen Prüfmodul ab)
        /// </summary>
        public const string CObjFeldName = CViewDefaultPrefix + "OBJ_FELD_NAME";

        /// <summary>
        /// Identifikationsnummer der Bezeichnung des Objekts/-Feldtyps für das entsprechenden Modul
        /// (Objekttypen siehe: ALStamTopos.OBJ_TYP bzw. AL_BEZ_OBJTYP)
        /// </summary>
        public const string CObjFeldBezNr = CViewDefaultPrefix + "OBJ_FELD_BEZ_NR";

        /// <summary>
        /// Eigenschaft einer möglichen zusätzlichen Bezeichnungsnummer desPrüfobjektes
        /// (hängt vom jeweiligen Prüfmodul ab)
        /// </summary>
        public const string CObjZusatz = CViewDefaultPrefix + "OBJ_ZUSATZ";

        /// <summary>
        /// Mandant (Domäne)
        /// </summary>
        public const string CMandant = CViewDefaultPrefix + "MANDANT";

        /// <summary>
        /// Modul
        /// OpenEye Basis = 0, Auditlab= 1, Abox= 21, Ausschreibung = 20, CAB/Kosten 40
        ///           ProMan = 100
        /// </summary>
        public const string CModul = CViewDefaultPrefix + "MODUL";
        /// <summary>
        /// Audit columns follow: mutation time and user, origin and capture date and user, with
        /// extra mixed-case names for formatted dates and user names that get their own grid
        /// columns and labels below.
        /// </summary>
        public const string CMutdatetime = CViewDefaultPrefix + "MUTDATETIME";
        public const string CMutdatetimeFormattedStringDate = CViewDefaultPrefix + "MutdatetimeFormattedStringDate";
        public const string CMutUsr = CViewDefaultPrefix + "MUT_USR";
        public const string CMutUsrNameVorname = CViewDefaultPrefix + "MutUsrNameVorname";
        public const string CMandHerk = CViewDefaultPrefix + "MAND_HERK";
        public const string CErfDatum = CViewDefaultPrefix + "ERF_DATUM";
        public const string CErfDatumFormattedStringDate = CViewDefaultPrefix + "ErfDatumFormattedStringDate";
        public const string CErfUser = CViewDefaultPrefix + "ERF_USER";
        public const string CErfUserNameVorname = CViewDefaultPrefix + "ErfUserNameVorname";
        public const string CRowid = CViewDefaultPrefix + "rowid";
        public const string CObjFeldBezNrText = CViewDefaultPrefix + "ObjFeldBezNrText";
        /// <summary>
        /// This relation name has no view prefix, so every overload of
        /// AddRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder adds a relation under this same name.
        /// </summary>
        public const string CRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder = "FkBfsObjparaBfsObjfelder";

        #endregion

        #region Constructors

        /// <summary>
        /// Uses the default column prefix; the view name and caption prefix are the same in both
        /// constructors.
        /// </summary>
        public ALbvBfsObjfelderBase() : base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix)
        {
        }

        /// <summary>
        /// Only the column prefix can be changed here; captions still use CCaptionPrefix, so labels
        /// stay the same whatever prefix is passed.
        /// </summary>
        public ALbvBfsObjfelderBase(String pPrefix) : base(CViewDefaultName, pPrefix, CCaptionPrefix)
        {
        }

        #endregion

        #region Public

        #region Properties

        /// <summary>
        /// The key is made of three columns, in this order: field number, Mandant and Modul. The
        /// parent side of the relation below uses the same three columns in the same order.
        /// </summary>
        public override string[] PPkKeys
        {
            get
            {
                // A new array is built on every call, so callers may change the result without
                // affecting the view. With a PViewPrefix2 of "X_" the first key is
                // "X_AL_BFSFLD_OBJ_FELD_NR", because the constants already contain the default
                // prefix.
                var keyList = new ArrayList();
                keyList.Add(PViewPrefix2 + CObjFeldNr);
                keyList.Add(PViewPrefix2 + CMandant);
                keyList.Add(PViewPrefix2 + CModul);
                return (string[]) keyList.ToArray(typeof (string));
            }
        }

        #region Columns
        /// <summary>
        /// Each column getter asks GetGridExColumn for the column by name and caption key, then
        /// sets its display properties again on every access.
        /// </summary>
        public virtual GridEXColumn PColCObjFeldNr
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CObjFeldNr, CCaptionPrefix + "OBJ_FELD_NR");
                column.MaxLength = 10;
                // Nine optional digits and one required digit: zero shows as "0", there are no
                // group separators, and up to ten digits fit, which matches MaxLength 10.
                column.FormatString = "#########0";
                return column;
            }
        }

        /// <summary>
        /// Text columns such as the object name only get a length limit and no number format.
        /// </summary>
        public virtual GridEXColumn PColCObjName
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CObjName, CCaptionPrefix + "OBJ_NAME");
                column.MaxLength = 20;
                return column;
            }
        }

        public virtual GridEXColumn PColCObjFeldName
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CObjFeldName, CCaptionPrefix + "OBJ_FELD_NAME");
                column.MaxLength = 20;
                return column;
            }
        }

        public virtual GridEXColumn PColCObjFeldBezNr
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CObjFeldBezNr, CCaptionPrefix + "OBJ_FELD_BEZ_NR");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        public virtual GridEXColumn PColCObjZusatz
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CObjZusatz, CCaptionPrefix + "OBJ_ZUSATZ");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        public virtual GridEXColumn PColCMandant
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CMandant, CCaptionPrefix + "MANDANT");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        public virtual GridEXColumn PColCModul
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CModul, CCaptionPrefix + "MODUL");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        /// <summary>
        /// Date columns show day.month.year and 24-hour time with seconds; the width of 80 is set
        /// here because these columns get no MaxLength.
        /// </summary>
        public virtual GridEXColumn PColCMutdatetime
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CMutdatetime, CCaptionPrefix + "MUTDATETIME");
                column.FormatString = "dd.MM.yyyy HH:mm:ss";
                column.Width = 80;
                return column;
            }
        }

        public virtual GridEXColumn PColCMutUsr
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CMutUsr, CCaptionPrefix + "MUT_USR");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        /// <summary>
        /// Uses the same caption key as PColCMutUsr, so the user number column and the user name
        /// column show the same header.
        /// </summary>
        public virtual GridEXColumn PColCMutUsrNameVorname
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CMutUsrNameVorname, CCaptionPrefix + "MUT_USR");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        public virtual GridEXColumn PColCMandHerk
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CMandHerk, CCaptionPrefix + "MAND_HERK");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        public virtual GridEXColumn PColCErfDatum
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CErfDatum, CCaptionPrefix + "ERF_DATUM");
                column.FormatString = "dd.MM.yyyy HH:mm:ss";
                column.Width = 80;
                return column;
            }
        }

        public virtual GridEXColumn PColCErfUser
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CErfUser, CCaptionPrefix + "ERF_USER");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        /// <summary>
        /// Like the mutation user pair, the capture user name column reuses the ERF_USER caption of
        /// the user number column.
        /// </summary>
        public virtual GridEXColumn PColCErfUserNameVorname
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CErfUserNameVorname, CCaptionPrefix + "ERF_USER");
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }

        /// <summary>
        /// The rowid and description text columns only get a caption, with no length or format
        /// settings.
        /// </summary>
        public virtual GridEXColumn PColCRowid
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CRowid, CCaptionPrefix + "rowid");
                return column;
            }
        }

        public virtual GridEXColumn PColCObjFeldBezNrText
        {
            get
            {
                GridEXColumn column = GetGridExColumn(CObjFeldBezNrText, CCaptionPrefix + "ObjFeldBezNrText");
                return column;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Overrides
        /// <summary>
        /// The order matters. The base columns come first, then the table schema under PViewPrefix,
        /// then the virtual columns that still need a column. Only after that is the finished table
        /// stored in PDataTable, which GetALBfsObjfelder(int) reads.
        /// </summary>
        public override void AddDataColumns(DataTable pMainTable)
        {
            base.AddDataColumns(pMainTable);
            ALDataSetHelper.FillSchemaForTableBfsObjfelder(pMainTable, PViewPrefix);
            AddVirtualColumns(pMainTable);
            PDataTable = pMainTable;
        }

        /// <summary>
        /// Only virtual columns that have no shared column and are not entity properties get a new
        /// data column. The other two kinds are left to whatever already supplies them. New columns
        /// use PViewPrefix, the prefix passed to the constructor (PViewPrefix2 included).
        /// </summary>
        public override void AddVirtualColumns(DataTable pDataTable)
        {
            // The virtual columns come from the entity's table metadata, not from the view, so a
            // new virtual property on ALBfsObjfelder shows up here without any change to this
            // method.
            foreach (ColumnInfo ci in ALBfsObjfelderBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
            {
                if (ci.PHasSharedColumn)
                {
                }
                else if (ci.PIsEntityProperty)
                {
                }
                else
                {
                    // The column type is the type of the property, so the values that
                    // FillVirtualColumns writes later fit the column.
                    DataHelper.AddNewColumn(pDataTable, PViewPrefix + ci.PColumnName, ci.PPropertyType);
                }
            }
        }

        /// <summary>
        /// Works in two steps. A new entity is loaded from the row's stored columns under
        /// PViewPrefix. The entity then writes its values back into the same row, but only into the
        /// columns named in pWishedColumnList.
        /// </summary>
        protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
        {
            ALBfsObjfelder line = new ALBfsObjfelder();
            line.UpdateFromDataRow(pDataRow, PViewPrefix, true);
            line.UpdateDataRow(pDataRow, PViewPrefix, pWishedColumnList);
        }

        protected override void FillLabelColumns(DataRow pLabelRow)
        {
            // The caption dialog is turned off during these lookups and turned on again at the
            // end. Because the catch block does not rethrow, the line that turns it back on runs
            // even after an exception.
            ResourceManagerIG.PEnableCaptionDialog = false;
            try
            {
                // The resource keys are written out in full instead of being built from
                // CCaptionPrefix, so if CCaptionPrefix is renamed, these keys must be changed by
                // hand too.
                DataHelper.SetDataRowValue(pLabelRow, CObjFeldNr,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_OBJ_FELD_NR"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CObjName,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_OBJ_NAME"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CObjFeldName,
                                           ResourceManagerIG.GetStringWithoutMnemonic(
                                               "AL_ALBfsObjfelder_OBJ_FELD_NAME"), typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CObjFeldBezNr,
                                           ResourceManagerIG.GetStringWithoutMnemonic(
                                               "AL_ALBfsObjfelder_OBJ_FELD_BEZ_NR"), typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CObjZusatz,
                                           ResourceManagerIG.GetStringWithoutMnemonic(
                                               "AL_ALBfsObjfelder_OBJ_ZUSATZ"), typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CMandant,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_MANDANT"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CModul,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_MODUL"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CMutdatetime,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_MUTDATETIME"),
                                           typeof (String));
                // The formatted-date and name columns use the caption key of their base column, so
                // each pair shows the same label.
                DataHelper.SetDataRowValue(pLabelRow, CMutdatetimeFormattedStringDate,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_MUTDATETIME"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CMutUsr,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_MUT_USR"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CMutUsrNameVorname,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_MUT_USR"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CMandHerk,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_MAND_HERK"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CErfDatum,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_ERF_DATUM"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_ERF_DATUM"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CErfUser,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_ERF_USER"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_ERF_USER"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CRowid,
                                           ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjfelder_rowid"),
                                           typeof (String));
                DataHelper.SetDataRowValue(pLabelRow, CObjFeldBezNrText,
                                           ResourceManagerIG.GetStringWithoutMnemonic(
                                               "AL_ALBfsObjfelder_ObjFeldBezNrText"), typeof (String));
            }
            catch (Exception exception)
            {
                // A failure is only logged. Labels set before the failing call stay, the ones
                // after it are left unset, and the caller is not told.
                LoggerIG.FatalEx(this, exception);
            }

            ResourceManagerIG.PEnableCaptionDialog = true;
        }

        /// <summary>
        /// Only passes the call to the base class, which does the multi-language label work.
        /// </summary>
        protected override void FillLabelColumns(DataTable pLabelTable, Services.SpracheInfo[] pSprachen)
        {
            base.FillLabelColumns(pLabelTable, pSprachen);
        }
        #endregion

        #region Relations
        /// <summary>
        /// Links this view (the parent) to the parameter child view. The parent columns are the
        /// three primary-key columns. The child side uses the hard-coded "AL_BFSPARA_" names,
        /// paired by position, so both arrays must keep the same order.
        /// </summary>
        public DataRelation AddRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder
            (DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2,
            bool pWithConstraint)
        {
            // The parent prefix is added in front of constants that already hold "AL_BFSFLD_". A
            // parent prefix of "P_" gives "P_AL_BFSFLD_MANDANT", and the matching child column for
            // "C_" is "C_AL_BFSPARA_MANDANT".
            var parentColumns = new[] {pParentPrefix2 + CObjFeldNr, pParentPrefix2 + CMandant, pParentPrefix2 + CModul};
            var childColumns = new[]
                               {
                                   pChildPrefix2 + "AL_BFSPARA_OBJ_FELD_NR", pChildPrefix2 + "AL_BFSPARA_MANDANT",
                                   pChildPrefix2 + "AL_BFSPARA_MODUL"
                               };
            return AddDataRelation(pDataSet,
                                   CRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder, pParentTable, pChildTable, parentColumns,
                                   childColumns, pWithConstraint);
        }

        /// <summary>
        /// This overload always adds the relation with a constraint.
        /// </summary>
        public DataRelation AddRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder
            (DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2)
        {
            return AddRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder(pDataSet, pParentTable, pParentPrefix2, pChildTable,
                                                                  pChildPrefix2, true);
        }

        /// <summary>
        /// Uses this view's own name and PViewPrefix2 as the parent and takes the child's name and
        /// prefix from the child view, with a constraint.
        /// </summary>
        public DataRelation AddRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder(DataSet pDataSet,
                                                                           BuilderViewBase pChildView)
        {
            return AddRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder(pDataSet, PViewName, PViewPrefix2, pChildView.PViewName,
                                                                  pChildView.PViewPrefix2, true);
        }

        /// <summary>
        /// Same as the overload above, but the caller decides whether a constraint is created.
        /// </summary>
        public DataRelation AddRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder
            (DataSet pDataSet, BuilderViewBase pChildView, bool pWithConstraint)
        {
            return AddRel_bvALBfsObjpara_fkBfsObjparaBfsObjfelder(pDataSet, PViewName, PViewPrefix2, pChildView.PViewName,
                                                                  pChildView.PViewPrefix2, pWithConstraint);
        }


        #endregion

        #region ALBfsObjfelder

        /// <summary>
        /// Reads from PDataTable, which AddDataColumns sets, so that method must run first for the
        /// row to come from the view's own table.
        /// </summary>
        public ALBfsObjfelder GetALBfsObjfelder(int pRow)
        {
            return GetALBfsObjfelder(PDataTable, pRow);
        }

        /// <summary>
        /// A row index out of range throws inside the try block; the exception is logged and null
        /// is returned, so callers must check for null.
        /// </summary>
        public ALBfsObjfelder GetALBfsObjfelder(DataTable pDataTable, int pRow)
        {
            DataRow dataRow = null;
            try
            {
                dataRow = pDataTable.Rows[pRow];
                return GetALBfsObjfelder(dataRow);
            }
            catch (Exception exception)
            {
                LoggerIG.FatalEx(this, exception);
            }

            return null;
        }

        /// <summary>
        /// Builds a detached entity from one row. It is marked save-protected as read-only, filled
        /// from the columns under PViewPrefix, and then its dirty flag is cleared so that loading
        /// the values does not count as a user change.
        /// </summary>
        public ALBfsObjfelder GetALBfsObjfelder(DataRow pDataRow)
        {
            try
            {
                var line = new ALBfsObjfelder();
                line.SetSaveProtected(ProtectReason.ReadOnlyUser);
                line.UpdateFromDataRow(pDataRow, PViewPrefix);
                // Without this reset, the values set by UpdateFromDataRow would leave the new
                // entity marked as changed.
                line.ResetIsDirty();
                return line;
            }
            catch (Exception exception)
            {
                // Any failure while building the entity, including a row with missing or badly
                // typed columns, is logged and ends in a null result instead of an exception.
                LoggerIG.FatalEx(this, exception);
            }

            return null;
        }


        #endregion

        #endregion

        #endregion
    }
}
