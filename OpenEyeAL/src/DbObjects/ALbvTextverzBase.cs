/*
 * Defines a builder view over rows whose column names all carry the AL_TV_ prefix: its composite
 * primary key, grid column formats, caption labels and two data relations. Setup runs through
 * AddDataColumns, which adds the base columns, fills the schema, adds the virtual columns and then
 * stores the table in PDataTable. FillVirtualColumns and FillLabelColumns then fill computed
 * values and caption text per row. The GetALTextverz overloads read rows of that stored table back
 * into ALTextverz objects. The AddRel methods link this view, as parent, to other views by the
 * TEXT_NR and MANDANT columns.
 */
using System;
using System.Collections;
using System.Data;

using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public abstract partial class ALbvTextverzBase : Ch.Norrolix.DBLayer.BuilderViewBase
    {
        #region Constants
        /// <summary>
        /// The column constants below embed this literal at compile time, so they keep AL_TV_ even
        /// when the one-argument constructor hands a different prefix to the base.
        /// </summary>
        public const string CViewDefaultPrefix = "AL_TV_";
        public const string CViewDefaultName = "ALbv_Textverz";
        
        /// <summary>
        /// Prepended to a column suffix to form a resource key; for example this prefix plus
        /// MANDANT gives AL_ALTextverz_MANDANT, the same key FillLabelColumns looks up literally.
        /// </summary>
        public const string CCaptionPrefix = "AL_ALTextverz_";
        
        public const string CMandant = CViewDefaultPrefix + "MANDANT";
        public const string CTextNr = CViewDefaultPrefix + "TEXT_NR";
        public const string CSprache = CViewDefaultPrefix + "SPRACHE";
        public const string CTextInh = CViewDefaultPrefix + "TEXT_INH";
        public const string CMutdatetime = CViewDefaultPrefix + "MUTDATETIME";
        /// <summary>
        /// This constant has no grid column getter in this class. It still gets a caption in
        /// FillLabelColumns, where it reuses the MUTDATETIME resource key, as
        /// ErfDatumFormattedStringDate reuses ERF_DATUM.
        /// </summary>
        public const string CMutdatetimeFormattedStringDate = CViewDefaultPrefix + "MutdatetimeFormattedStringDate";
        public const string CMutUser = CViewDefaultPrefix + "MUT_USER";
        public const string CMutUserNameVorname = CViewDefaultPrefix + "MutUserNameVorname";
        public const string CMandHerk = CViewDefaultPrefix + "MAND_HERK";
        public const string CModul = CViewDefaultPrefix + "MODUL";
        public const string CErfDatum = CViewDefaultPrefix + "ERF_DATUM";
        public const string CErfDatumFormattedStringDate = CViewDefaultPrefix + "ErfDatumFormattedStringDate";
        public const string CErfUser = CViewDefaultPrefix + "ERF_USER";
        public const string CErfUserNameVorname = CViewDefaultPrefix + "ErfUserNameVorname";
        public const string CRowid = CViewDefaultPrefix + "rowid";
        public const string CSpracheText = CViewDefaultPrefix + "SpracheText";
        public const string CTextFranz = CViewDefaultPrefix + "TextFranz";
        public const string CTextItal = CViewDefaultPrefix + "TextItal";

        
        #endregion Constants

        #region Relationsconstants
		/// <summary>
		/// Relation names passed to AddDataRelation by the AddRel method families below, one name
		/// per family.
		/// </summary>
		public const string CRel_bvALBeruf_fkBerufTvMandBez = "FkBerufTvMandBez";
		public const string CRel_bvALKlientArt_fkKlientArtTvMandBez = "FkKlientArtTvMandBez";
        #endregion Relationsconstants
        
        #region Konstruktor
		public ALbvTextverzBase()
			:base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix)
		{
		}
		
		/// <summary>
		/// Only the prefix given to the base differs from the default constructor; the view name,
		/// the caption prefix and the constants' own AL_TV_ stay unchanged.
		/// </summary>
		public ALbvTextverzBase(string pPrefix)
			:base(CViewDefaultName, pPrefix, CCaptionPrefix)
		{
		}
        #endregion Konstruktor

		#region Public Columns
        /// <summary>
        /// Builds a new array on every read, in the order TextNr, Sprache, Modul, Mandant. Each
        /// entry is PViewPrefix2 followed by the full constant, so with a PViewPrefix2 of X_ the
        /// first key is X_AL_TV_TEXT_NR.
        /// </summary>
        public override string[] PPkKeys
        {
            get
            {
                System.Collections.ArrayList keys = new System.Collections.ArrayList();
                keys.Add(base.PViewPrefix2 + CTextNr);
                keys.Add(base.PViewPrefix2 + CSprache);
                keys.Add(base.PViewPrefix2 + CModul);
                keys.Add(base.PViewPrefix2 + CMandant);
                return (string[])keys.ToArray(typeof(string));
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCMandant
        {
		    get
		    {
                // Nine optional digits and one required digit, so a zero value shows as 0 and at
                // most ten digits appear, matching MaxLength 10. The same pair is set on the other
                // numeric columns below.
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CMandant, CCaptionPrefix + "MANDANT");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCTextNr
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CTextNr, CCaptionPrefix + "TEXT_NR");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCSprache
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CSprache, CCaptionPrefix + "SPRACHE");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCTextInh
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CTextInh, CCaptionPrefix + "TEXT_INH");
                // The text column gets only a length limit of 254 characters and no format string.
                col.MaxLength = 254;
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCMutdatetime
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CMutdatetime, CCaptionPrefix + "MUTDATETIME");
                // Day-first date with 24-hour time to the second; the fixed width of 80 is shared
                // with the ERF_DATUM column.
                col.FormatString = "dd.MM.yyyy HH:mm:ss";
                col.Width = 80;
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCMutUser
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CMutUser, CCaptionPrefix + "MUT_USER");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCMutUserNameVorname
        {
		    get
		    {
                // Looks up the same caption key as the MUT_USER column, so both grid columns show
                // the same header text.
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CMutUserNameVorname, CCaptionPrefix + "MUT_USER");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCMandHerk
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CMandHerk, CCaptionPrefix + "MAND_HERK");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCModul
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CModul, CCaptionPrefix + "MODUL");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCErfDatum
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CErfDatum, CCaptionPrefix + "ERF_DATUM");
                col.FormatString = "dd.MM.yyyy HH:mm:ss";
                col.Width = 80;
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCErfUser
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CErfUser, CCaptionPrefix + "ERF_USER");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCErfUserNameVorname
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CErfUserNameVorname, CCaptionPrefix + "ERF_USER");
                col.MaxLength = 10;
                col.FormatString = "#########0";
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCRowid
        {
		    get
		    {
                // This column and the three after it get only a caption, with no length, format or
                // width set.
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CRowid, CCaptionPrefix + "rowid");
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCSpracheText
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CSpracheText, CCaptionPrefix + "SpracheText");
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCTextFranz
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CTextFranz, CCaptionPrefix + "TextFranz");
		        return col;
		    }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColCTextItal
        {
		    get
		    {
                Janus.Windows.GridEX.GridEXColumn col = base.GetGridExColumn(CTextItal, CCaptionPrefix + "TextItal");
		        return col;
		    }
        }

		#endregion Public Columns

		#region Add/Fill virtual/label columns
        /// <summary>
        /// Order matters: the schema is filled before the virtual columns are added, and PDataTable
        /// is assigned last. The GetALTextverz(int) overload reads PDataTable, so it depends on
        /// this method having run.
        /// </summary>
        public override void AddDataColumns(DataTable pMainTable)
        {
            base.AddDataColumns(pMainTable);
            ALDataSetHelper.FillSchemaForTableTextverz(pMainTable, PViewPrefix);
            AddVirtualColumns(pMainTable);
            PDataTable = pMainTable;
        }

        public override void AddVirtualColumns(DataTable pDataTable)
        {
            // Columns come from ALTextverzBase's table info, not from this view. Virtual columns
            // that have a shared column or are entity properties are skipped and get no DataTable
            // column here.
            foreach (ColumnInfo ci in ALTextverzBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
            {
                if (ci.PHasSharedColumn || ci.PIsEntityProperty)
                    continue;
                // The name is built from the view's prefix and the column name, for example
                // AL_TV_ plus SpracheText gives AL_TV_SpracheText. The prefix already holds
                // PViewPrefix2, which base.AddNewColumn would add again.
                DataHelper.AddNewColumn(pDataTable, base.PViewPrefix + ci.PColumnName, ci.PPropertyType);
	        }
        }
        
        protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
        {
            // A temporary ALTextverz is loaded from the row and then writes back only the columns
            // in pWishedColumnList, so the computed values come from the object rather than from
            // the row itself.
            ALTextverz vbALTextverz = new ALTextverz();
            vbALTextverz.UpdateFromDataRow(pDataRow, PViewPrefix, true);
            vbALTextverz.UpdateDataRow(pDataRow, base.PViewPrefix, pWishedColumnList);
        }

        protected override void FillLabelColumns(DataRow pLabelRow)
        {
            // Caption dialogs are switched off for the lookups below and switched on again after
            // the try/catch. Because the catch takes every Exception, a failing lookup still
            // reaches the line that re-enables them.
            ResourceManagerIG.PEnableCaptionDialog = false;
            try
            {
                // The label row is addressed by the bare constants, without PViewPrefix2, unlike
                // the keys built in PPkKeys.
                DataHelper.SetDataRowValue(pLabelRow, CMandant, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_MANDANT"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CTextNr, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_TEXT_NR"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CSprache, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_SPRACHE"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CTextInh, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_TEXT_INH"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMutdatetime, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_MUTDATETIME"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMutdatetimeFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_MUTDATETIME"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMutUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_MUT_USER"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMutUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_MUT_USER"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMandHerk, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_MAND_HERK"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CModul, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_MODUL"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CErfDatum, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_ERF_DATUM"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_ERF_DATUM"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CErfUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_ERF_USER"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_ERF_USER"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CRowid, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_rowid"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CSpracheText, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_SpracheText"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CTextFranz, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_TextFranz"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CTextItal, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALTextverz_TextItal"), typeof(string));
            }
            catch (Exception ex)
            {
                // Any failure stops the remaining captions from being set; rows already written
                // keep their text.
                LoggerIG.FatalEx(this, ex);
            }
            ResourceManagerIG.PEnableCaptionDialog = true;
        }
        
        protected override void FillLabelColumns(DataTable pLabelTable, Ch.Norrolix.Services.SpracheInfo[] pSprachen)
        {
            // Adds nothing to the base behaviour for the multi-language overload.
            base.FillLabelColumns(pLabelTable, pSprachen);
        }
        #endregion Add/Fill virtual/label columns

        #region Add relations
        public DataRelation AddRel_bvALBeruf_fkBerufTvMandBez(DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2, bool pWithConstraint)
        {
            // Parent columns of this view; they pair by position with the child columns below, so
            // TEXT_NR maps to AL_BR_BERUF_TEXT_NR and MANDANT to AL_BR_MANDANT. Changing the order
            // of one array without the other mismatches the pairs.
            string[] pms = new string[]{
                pParentPrefix2 + CTextNr,  
                pParentPrefix2 + CMandant
                };
                
            // Child column names are literal strings from the other view, prefixed only with
            // pChildPrefix2.
            string[] cms = new string[]{
                pChildPrefix2 + "AL_BR_BERUF_TEXT_NR", 
                pChildPrefix2 + "AL_BR_MANDANT"
                };
                
            return base.AddDataRelation(pDataSet, CRel_bvALBeruf_fkBerufTvMandBez, pParentTable, pChildTable, pms, cms, pWithConstraint);
        }

        /// <summary>
        /// Overload that always requests a constraint with the relation.
        /// </summary>
        public DataRelation AddRel_bvALBeruf_fkBerufTvMandBez(DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2)
        {
            return AddRel_bvALBeruf_fkBerufTvMandBez(pDataSet, pParentTable, pParentPrefix2, pChildTable, pChildPrefix2, true);
        }
        
        /// <summary>
        /// Uses this view's own name and PViewPrefix2 as the parent side, with a constraint.
        /// </summary>
        public DataRelation AddRel_bvALBeruf_fkBerufTvMandBez(DataSet pDataSet, BuilderViewBase pChildView)
        {
            return AddRel_bvALBeruf_fkBerufTvMandBez(pDataSet, base.PViewName, base.PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, true);
        }
        
        /// <summary>
        /// Same as the overload above, but the caller chooses whether a constraint is created.
        /// </summary>
        public DataRelation AddRel_bvALBeruf_fkBerufTvMandBez(DataSet pDataSet, BuilderViewBase pChildView, bool pWithConstraint)
        {
            return AddRel_bvALBeruf_fkBerufTvMandBez(pDataSet, base.PViewName, base.PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, pWithConstraint);
        }        
        
        public DataRelation AddRel_bvALKlientArt_fkKlientArtTvMandBez(DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2, bool pWithConstraint)
        {
            // Same parent pairing as the other relation: TEXT_NR maps to AL_DOART_KLI_ART_BEZ and
            // MANDANT to AL_DOART_MANDANT.
            string[] pms = new string[]{
                pParentPrefix2 + CTextNr,  
                pParentPrefix2 + CMandant
                };
                
            string[] cms = new string[]{
                pChildPrefix2 + "AL_DOART_KLI_ART_BEZ", 
                pChildPrefix2 + "AL_DOART_MANDANT"
                };
                
            return base.AddDataRelation(pDataSet, CRel_bvALKlientArt_fkKlientArtTvMandBez, pParentTable, pChildTable, pms, cms, pWithConstraint);
        }

        /// <summary>
        /// Overload that always requests a constraint with the relation.
        /// </summary>
        public DataRelation AddRel_bvALKlientArt_fkKlientArtTvMandBez(DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2)
        {
            return AddRel_bvALKlientArt_fkKlientArtTvMandBez(pDataSet, pParentTable, pParentPrefix2, pChildTable, pChildPrefix2, true);
        }
        
        /// <summary>
        /// This view is the parent side, with a constraint requested.
        /// </summary>
        public DataRelation AddRel_bvALKlientArt_fkKlientArtTvMandBez(DataSet pDataSet, BuilderViewBase pChildView)
        {
            return AddRel_bvALKlientArt_fkKlientArtTvMandBez(pDataSet, base.PViewName, base.PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, true);
        }
        
        /// <summary>
        /// Same as the overload above, but the caller chooses whether a constraint is created.
        /// </summary>
        public DataRelation AddRel_bvALKlientArt_fkKlientArtTvMandBez(DataSet pDataSet, BuilderViewBase pChildView, bool pWithConstraint)
        {
            return AddRel_bvALKlientArt_fkKlientArtTvMandBez(pDataSet, base.PViewName, base.PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, pWithConstraint);
        }        
        #endregion Add relations

        #region Create one Common.ValueHolder from a DataRow
        public ALTextverz GetALTextverz(int pRow) 
        {
            // Reads from PDataTable, which AddDataColumns assigns; before that call this reads
            // whatever the base holds.
            return GetALTextverz(base.PDataTable, pRow);
        }

        public ALTextverz GetALTextverz(System.Data.DataTable pDataTable, int pRow) 
        {
            System.Data.DataRow dataRow = null;
            try
            {
                // DataRowCollection throws IndexOutOfRangeException for an index outside the rows;
                // that exception is caught, logged, and the method returns null instead.
                dataRow = pDataTable.Rows[pRow];
                return GetALTextverz(dataRow);
            }
            catch (System.Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
            return (ALTextverz) null;
        }

        public ALTextverz GetALTextverz(System.Data.DataRow pDataRow)  
        {
            try
            {
                // Each call builds a new object, so changing the result does not alter the
                // DataRow.
                ALTextverz cALTextverz = new ALTextverz();
                // The object is marked as protected for a view before loading. ResetIsDirty
                // afterwards clears the changes recorded by the load, so a freshly read object
                // does not look edited.
                cALTextverz.SetSaveProtected(ProtectReason.ProtectedForView);
                cALTextverz.UpdateFromDataRow(pDataRow, base.PViewPrefix);
                cALTextverz.ResetIsDirty();
                return cALTextverz;
            }
            catch (System.Exception ex)
            {
                // On failure the exception is logged and null is returned, so callers must check
                // for null.
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
            return (ALTextverz) null;
        }
        #endregion Create one Common.ValueHolder from a DataRow
	}
}
