/*
 * Describes one database view for the grid and the data layer. String constants name each view
 * column, and the PCol properties build Janus grid columns configured for those keys.
 * AddDataColumns shapes a DataTable for the view and keeps it in PDataTable, which
 * GetALKlientArt(int) later reads. FillVirtualColumns and the GetALKlientArt overloads move data
 * between a DataRow and an ALKlientArt object, using PViewPrefix to map column names.
 * FillLabelColumns writes captions from resources into a label row. The AddRel overloads link this
 * view to a child view through its AL_TV_TEXT_NR and AL_TV_MANDANT columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Janus.Data;
using Janus.Windows.GridEX;
using Ch.Norrolix.OpenEyeAL.Common;
using System.Drawing;
using Ch.Norrolix.OpenEyeAL;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region bvALKlientArtBase
	///<summary>
	///Generated Database Wrapper Class
	///Source Table: ALbv_KlientArt
	///Generated at: 2016-08-15 13:46:49
	///</summary>
	public abstract class ALbvKlientArtBase : BuilderViewBase
	{
		#region Constants
		/// <summary>
		/// Default view prefix that the parameterless constructor passes to the base. Every column
		/// constant below starts with it, so a key such as CKliArtInt already carries it.
		/// </summary>
		public const string CViewDefaultPrefix	            = "AL_DOART_";
		public const string CViewDefaultName	            = "ALbv_KlientArt";
		/// <summary>
		/// Start of every resource key used for captions. For example, the caption of CKliArtInt is
		/// looked up under CCaptionPrefix plus "KLI_ART_INT", which gives
		/// "AL_ALKlientArt_KLI_ART_INT".
		/// </summary>
		public const string CCaptionPrefix                  = "AL_ALKlientArt_";

		/// <summary>
		/// Column keys of the view. PPkKeys and the relation methods put PViewPrefix2 in front of
		/// them, while FillLabelColumns writes its captions under the bare keys.
		/// </summary>
		public const string CKliArtInt                      = "AL_DOART_KLI_ART_INT";
		public const string CKliArtBez                      = "AL_DOART_KLI_ART_BEZ";
		public const string CModul                          = "AL_DOART_MODUL";
		public const string CMandant                        = "AL_DOART_MANDANT";
		public const string CPrio                           = "AL_DOART_PRIO";
		public const string CKliArtExt                      = "AL_DOART_KLI_ART_EXT";
		public const string CMutdatetime                    = "AL_DOART_MUTDATETIME";
		public const string CMutdatetimeFormattedStringDate = "AL_DOART_MutdatetimeFormattedStringDate";
		public const string CMutUser                        = "AL_DOART_MUT_USER";
		/// <summary>
		/// CMutUserNameVorname and CErfUserNameVorname reuse the MUT_USER and ERF_USER caption keys
		/// in their grid columns and in FillLabelColumns, so they show the same caption as the user
		/// number columns.
		/// </summary>
		public const string CMutUserNameVorname             = "AL_DOART_MutUserNameVorname";
		public const string CMandHerk                       = "AL_DOART_MAND_HERK";
		public const string CVwKtoNrAufw                    = "AL_DOART_VW_KTO_NR_AUFW";
		public const string CVwKtoNrErtr                    = "AL_DOART_VW_KTO_NR_ERTR";
		public const string CDossierKli                     = "AL_DOART_DOSSIER_KLI";
		public const string CDossierBeh                     = "AL_DOART_DOSSIER_BEH";
		public const string CLastAusglJn                    = "AL_DOART_LAST_AUSGL_JN";
		public const string CRueckJn                        = "AL_DOART_RUECK_JN";
		public const string CKstErsatzJn                    = "AL_DOART_KST_ERSATZ_JN";
		public const string CZtArtFord                      = "AL_DOART_ZT_ART_FORD";
		public const string CZtArtVerp                      = "AL_DOART_ZT_ART_VERP";
		public const string CZtArtFordKk                    = "AL_DOART_ZT_ART_FORD_KK";
		public const string CZtArtVerpKk                    = "AL_DOART_ZT_ART_VERP_KK";
		public const string CBetrPeriodiz                   = "AL_DOART_BETR_PERIODIZ";
		public const string CErfDatum                       = "AL_DOART_ERF_DATUM";
		public const string CErfDatumFormattedStringDate    = "AL_DOART_ErfDatumFormattedStringDate";
		public const string CErfUser                        = "AL_DOART_ERF_USER";
		public const string CErfUserNameVorname             = "AL_DOART_ErfUserNameVorname";
		public const string CKstNr                          = "AL_DOART_KST_NR";
		public const string CRowid                          = "AL_DOART_rowid";
		public const string CMitZimmerBelegung              = "AL_DOART_MitZimmerBelegung";
		public const string CSperrenAnzTag                  = "AL_DOART_SperrenAnzTag";
		public const string COhneDefaultBetraege            = "AL_DOART_OhneDefaultBetraege";
		public const string CBfsLeistungsart                = "AL_DOART_BfsLeistungsart";
		public const string CKeinBFS                        = "AL_DOART_KeinBFS";
		public const string CChecked                        = "AL_DOART_Checked";
		public const string CIcon                           = "AL_DOART_Icon";
		public const string CKliArtBezInh                   = "AL_DOART_KliArtBezInh";
		public const string CTag                            = "AL_DOART_Tag";
		/// <summary>
		/// Key of the text column tied to the FkKlientArtTvMandBez relation. Its grid column and
		/// its label look up the caption under "PFkKlientArtTvMandBez_PTextInh", which has a
		/// leading P that the key itself lacks.
		/// </summary>
		public const string CFkKlientArtTvMandBezPTextInh   = "AL_DOART_FkKlientArtTvMandBez_PTextInh";


		/// <summary>
		/// Name under which AddRel_bvALTextverz_fkKlientArtTvMandBez registers the relation in the
		/// DataSet; every overload uses this same name.
		/// </summary>
		public const string CRel_bvALTextverz_fkKlientArtTvMandBez = "FkKlientArtTvMandBez";

		#endregion Constants
	
		#region Constructors
		///<summary>
		///Constructor.
		///Active/InActiveHandling deactivated.
		///</summary>
		public ALbvKlientArtBase(
		) : base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix)
		{
		}

		///<summary>
		///Pass prefix only now.
		///</summary>
		public ALbvKlientArtBase(
					string pPrefix
		) : base(CViewDefaultName, pPrefix, CCaptionPrefix)
		{
		}
		#endregion Constructors
	
		#region Properties
		/// <summary>
		/// Composite primary key of the view, built anew on each read. The order is KliArtInt,
		/// Mandant, Modul, which is not the order of the constants. With a PViewPrefix2 of "V_",
		/// the first entry is "V_AL_DOART_KLI_ART_INT".
		/// </summary>
		public override string[] PPkKeys
		{
			get
			{
				ArrayList	lKeys = new ArrayList();
				lKeys.Add(this.PViewPrefix2 + CKliArtInt);
				lKeys.Add(this.PViewPrefix2 + CMandant);
				lKeys.Add(this.PViewPrefix2 + CModul);
				
				// ToArray with typeof(string) returns an array of that element type, so the cast
				// to string[] holds.
				return (string[])lKeys.ToArray(typeof(string));
			}
		}
		#endregion Properties

		#region properties bvALKlientArtGridEXColumns
		/// <summary>
		/// Each PCol property asks the base for the column of its key, with CCaptionPrefix plus the
		/// column name as the caption key, and then sets display options on the returned column.
		/// The getters run on every read, so the options are applied again each time. The format
		/// "#########0" allows up to ten digits and always shows at least one, so a zero value
		/// appears as 0.
		/// </summary>
		public virtual GridEXColumn PColCKliArtInt 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CKliArtInt, CCaptionPrefix + "KLI_ART_INT");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCKliArtBez 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CKliArtBez, CCaptionPrefix + "KLI_ART_BEZ");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCModul 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CModul, CCaptionPrefix + "MODUL");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCMandant 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CMandant, CCaptionPrefix + "MANDANT");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCPrio 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CPrio, CCaptionPrefix + "PRIO");
				// Five-digit limit and format for the priority: 42 shows as "42" and 0 as "0".
				lColumn.MaxLength = 5;
				lColumn.FormatString = "####0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCKliArtExt 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CKliArtExt, CCaptionPrefix + "KLI_ART_EXT");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCMutdatetime 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CMutdatetime, CCaptionPrefix + "MUTDATETIME");
				// Day-first date and time with seconds. Both date columns in this class,
				// MUTDATETIME and ERF_DATUM, get this format and a width of 80.
				lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lColumn.Width = 80;
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCMutUser 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CMutUser, CCaptionPrefix + "MUT_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCMutUserNameVorname 
		{
			get	
			{
				// Shares the MUT_USER caption key with PColCMutUser.
				GridEXColumn lColumn = base.GetGridExColumn(CMutUserNameVorname, CCaptionPrefix + "MUT_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCMandHerk 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CMandHerk, CCaptionPrefix + "MAND_HERK");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCVwKtoNrAufw 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CVwKtoNrAufw, CCaptionPrefix + "VW_KTO_NR_AUFW");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCVwKtoNrErtr 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CVwKtoNrErtr, CCaptionPrefix + "VW_KTO_NR_ERTR");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCDossierKli 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CDossierKli, CCaptionPrefix + "DOSSIER_KLI");
				// One-character column that uses a single-digit format and is aligned to the far
				// side, which is the right side in left-to-right layouts.
				lColumn.MaxLength = 1;
				lColumn.FormatString = "0";
				lColumn.TextAlignment = TextAlignment.Far;
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCDossierBeh 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CDossierBeh, CCaptionPrefix + "DOSSIER_BEH");
				lColumn.MaxLength = 1;
				lColumn.FormatString = "0";
				lColumn.TextAlignment = TextAlignment.Far;
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCLastAusglJn 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CLastAusglJn, CCaptionPrefix + "LAST_AUSGL_JN");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCRueckJn 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CRueckJn, CCaptionPrefix + "RUECK_JN");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCKstErsatzJn 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CKstErsatzJn, CCaptionPrefix + "KST_ERSATZ_JN");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCZtArtFord 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CZtArtFord, CCaptionPrefix + "ZT_ART_FORD");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCZtArtVerp 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CZtArtVerp, CCaptionPrefix + "ZT_ART_VERP");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCZtArtFordKk 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CZtArtFordKk, CCaptionPrefix + "ZT_ART_FORD_KK");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCZtArtVerpKk 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CZtArtVerpKk, CCaptionPrefix + "ZT_ART_VERP_KK");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCBetrPeriodiz 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CBetrPeriodiz, CCaptionPrefix + "BETR_PERIODIZ");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCErfDatum 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CErfDatum, CCaptionPrefix + "ERF_DATUM");
				lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lColumn.Width = 80;
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCErfUser 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CErfUser, CCaptionPrefix + "ERF_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCErfUserNameVorname 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CErfUserNameVorname, CCaptionPrefix + "ERF_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCKstNr 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CKstNr, CCaptionPrefix + "KST_NR");
				// Only a length limit of 30 is set; unlike the numeric columns above, no format
				// string is applied.
				lColumn.MaxLength = 30;
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCRowid 
		{
			get	
			{
				// Returned with no options set, so it keeps whatever settings the base gives it.
				GridEXColumn lColumn = base.GetGridExColumn(CRowid, CCaptionPrefix + "rowid");
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCMitZimmerBelegung 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CMitZimmerBelegung, CCaptionPrefix + "MitZimmerBelegung");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCSperrenAnzTag 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CSperrenAnzTag, CCaptionPrefix + "SperrenAnzTag");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCOhneDefaultBetraege 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(COhneDefaultBetraege, CCaptionPrefix + "OhneDefaultBetraege");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCBfsLeistungsart 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CBfsLeistungsart, CCaptionPrefix + "BfsLeistungsart");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCKeinBFS 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CKeinBFS, CCaptionPrefix + "KeinBFS");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>
		/// Second column over the same CKeinBFS key as PColCKeinBFS, presented as a check box. The
		/// integer 1 shows as checked and 0 as unchecked.
		/// </summary>
		public virtual GridEXColumn PColCKeinBFSCheckBox 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CKeinBFS, CCaptionPrefix + "KeinBFS");
				lColumn.ColumnType = ColumnType.CheckBox;
				lColumn.EditType = EditType.CheckBox;
				lColumn.CheckBoxTrueValue = 1;
				lColumn.CheckBoxFalseValue = 0;
				lColumn.Width = 40;
				return lColumn;
			}
		}
		/// <summary>
		/// Check box over CChecked that uses Boolean true and false as its values, unlike
		/// PColCKeinBFSCheckBox, which uses the integers 1 and 0.
		/// </summary>
		public virtual GridEXColumn PColCChecked 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CChecked, CCaptionPrefix + "Checked");
				lColumn.ColumnType = ColumnType.CheckBox;
				lColumn.EditType = EditType.CheckBox;
				lColumn.CheckBoxTrueValue = true;
				lColumn.CheckBoxFalseValue = false;
				lColumn.Width = 40;
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCIcon 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CIcon, CCaptionPrefix + "Icon");
				// Image column type, so the cell is drawn as a picture rather than as text.
				lColumn.ColumnType = ColumnType.Image;
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCKliArtBezInh 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CKliArtBezInh, CCaptionPrefix + "KliArtBezInh");
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCTag 
		{
			get	
			{
				GridEXColumn lColumn = base.GetGridExColumn(CTag, CCaptionPrefix + "Tag");
				return lColumn;
			}
		}
		public virtual GridEXColumn PColCFkKlientArtTvMandBezPTextInh 
		{
			get	
			{
				// MaxLength 254 bounds the text that the grid cell accepts.
				GridEXColumn lColumn = base.GetGridExColumn(CFkKlientArtTvMandBezPTextInh, CCaptionPrefix + "PFkKlientArtTvMandBez_PTextInh");
				lColumn.MaxLength = 254;
				return lColumn;

			}
		}
		
		#endregion properties bvALKlientArtGridEXColumns
		
		#region datamanagement
		/// <summary>
		/// Shapes pMainTable in a fixed order: first the base columns, then the KlientArt schema
		/// columns under PViewPrefix, then the virtual columns. Only after that is the table stored
		/// in PDataTable. GetALKlientArt(int) reads PDataTable, so it sees this table only once
		/// this method has run.
		/// </summary>
		public override void AddDataColumns(DataTable pMainTable)
		{
			base.AddDataColumns(pMainTable);
			ALDataSetHelper.FillSchemaForTableKlientArt(pMainTable, this.PViewPrefix);
			this.AddVirtualColumns(pMainTable);
			this.PDataTable				= pMainTable;
		}
		

		/// <summary>
		/// Adds one column for each virtual column in ALKlientArtBase's table info, named with
		/// PViewPrefix and typed with the column's property type. Columns that have a shared column
		/// or are backed by an entity property are not added by this loop.
		/// </summary>
		public override void AddVirtualColumns(DataTable pDataTable)
		{
			foreach (ColumnInfo lColumn in ALKlientArtBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
			{
				if(lColumn.PHasSharedColumn || lColumn.PIsEntityProperty)
					continue;

				// The column name is built with this.PViewPrefix, as for the schema and the fill. It
				// already holds PViewPrefix2, which base.AddNewColumn would add again.
				DataHelper.AddNewColumn(pDataTable, this.PViewPrefix + lColumn.PColumnName, lColumn.PPropertyType);
			}
		}
		
		/// <summary>
		/// Computes the virtual values through a temporary ALKlientArt. The row is first loaded
		/// into the object under PViewPrefix, and the object then writes back into the same row,
		/// limited to the columns in pWishedColumnList. The load must come first, because the
		/// write-back takes its values from the loaded object; the object is not kept afterwards.
		/// </summary>
		protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
		{
			ALKlientArt lALKlientArt = new ALKlientArt();
			// The third argument true is passed only here, not in GetALKlientArt(DataRow).
			lALKlientArt.UpdateFromDataRow(pDataRow, this.PViewPrefix, true);
			
			lALKlientArt.UpdateDataRow(pDataRow, this.PViewPrefix, pWishedColumnList);
		}
		/// <summary>
		/// Writes one caption per column into pLabelRow, keyed by the bare column constants and
		/// read from resources without mnemonics. The caption dialog is switched off for the
		/// duration and switched back on afterwards. Because the catch logs and swallows the
		/// exception, the flag is restored after a failure too, but every label after the failing
		/// line stays unset.
		/// </summary>
		protected override void FillLabelColumns(DataRow pLabelRow)
		{
			ResourceManagerIG.PEnableCaptionDialog = false;
			try 
			{
				DataHelper.SetDataRowValue(pLabelRow, CKliArtInt	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "KLI_ART_INT")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CKliArtBez	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "KLI_ART_BEZ")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CModul	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MODUL")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMandant	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MANDANT")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CPrio	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "PRIO")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CKliArtExt	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "KLI_ART_EXT")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMutdatetime, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MUTDATETIME"),typeof(string));
				// The formatted date column takes the caption of MUTDATETIME, just as
				// CErfDatumFormattedStringDate below takes the caption of ERF_DATUM.
				DataHelper.SetDataRowValue(pLabelRow, CMutdatetimeFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MUTDATETIME"),typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMutUser	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MUT_USER")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMutUserNameVorname	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MUT_USER")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMandHerk	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MAND_HERK")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CVwKtoNrAufw	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "VW_KTO_NR_AUFW")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CVwKtoNrErtr	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "VW_KTO_NR_ERTR")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CDossierKli	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "DOSSIER_KLI")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CDossierBeh	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "DOSSIER_BEH")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CLastAusglJn	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "LAST_AUSGL_JN")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CRueckJn	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "RUECK_JN")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CKstErsatzJn	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "KST_ERSATZ_JN")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CZtArtFord	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ZT_ART_FORD")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CZtArtVerp	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ZT_ART_VERP")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CZtArtFordKk	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ZT_ART_FORD_KK")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CZtArtVerpKk	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ZT_ART_VERP_KK")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CBetrPeriodiz	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "BETR_PERIODIZ")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CErfDatum, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ERF_DATUM"),typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ERF_DATUM"),typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CErfUser	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ERF_USER")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ERF_USER")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CKstNr	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "KST_NR")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CRowid	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "rowid")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMitZimmerBelegung	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MitZimmerBelegung")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CSperrenAnzTag	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "SperrenAnzTag")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, COhneDefaultBetraege	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "OhneDefaultBetraege")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CBfsLeistungsart	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "BfsLeistungsart")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CKeinBFS	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "KeinBFS")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CChecked	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "Checked")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CIcon	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "Icon")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CKliArtBezInh	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "KliArtBezInh")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CTag	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "Tag")	,typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CFkKlientArtTvMandBezPTextInh	, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "PFkKlientArtTvMandBez_PTextInh")	,typeof(string));
			} 
			catch (Exception e) 
			{
				// The failure is logged and not rethrown, so the caller gets a partly filled label
				// row.
				LoggerIG.FatalEx(this, e);
			}
			ResourceManagerIG.PEnableCaptionDialog = true;

		}
		/// <summary>
		/// Adds nothing to the base behaviour for multi-language labels; this class fills captions
		/// itself only in the single-row overload above.
		/// </summary>
		protected override void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen)
		{
			base.FillLabelColumns(pLabelTable, pSprachen);
		}
		#endregion datamanagement
		#region datarelations
		/// <summary>
		/// Links the table pParentTable to pChildTable. The column arrays pair up by position:
		/// parent KliArtBez matches child AL_TV_TEXT_NR, and parent Mandant matches AL_TV_MANDANT,
		/// each with its own table prefix. With the prefixes "P_" and "C_", the first pair is
		/// "P_AL_DOART_KLI_ART_BEZ" and "C_AL_TV_TEXT_NR". pWithConstraint is handed on to
		/// AddDataRelation unchanged.
		/// </summary>
		public DataRelation AddRel_bvALTextverz_fkKlientArtTvMandBez(
			DataSet			pDataSet, 
			string			pParentTable,
			string			pParentPrefix2,
			string			pChildTable,
			string			pChildPrefix2,
			bool			pWithConstraint)
		{
			string[] lParent = new string[2] {pParentPrefix2 + CKliArtBez,pParentPrefix2 + CMandant};
			string[] lChild = new string[2] {pChildPrefix2 + "AL_TV_TEXT_NR",pChildPrefix2 + "AL_TV_MANDANT"};
			return AddDataRelation(pDataSet, CRel_bvALTextverz_fkKlientArtTvMandBez, pParentTable, pChildTable, lParent, lChild, pWithConstraint);
		}

		/// <summary>
		/// Same relation, with pWithConstraint fixed to true.
		/// </summary>
		public DataRelation AddRel_bvALTextverz_fkKlientArtTvMandBez(
			DataSet			pDataSet, 
			string			pParentTable,
			string			pParentPrefix2,
			string			pChildTable,
			string			pChildPrefix2)
		{
			return AddRel_bvALTextverz_fkKlientArtTvMandBez(pDataSet, pParentTable, pParentPrefix2, pChildTable, pChildPrefix2, true);
		}

		/// <summary>
		/// Uses this view as the parent and pChildView as the child, taking each view's name and
		/// PViewPrefix2, with the constraint on.
		/// </summary>
		public DataRelation AddRel_bvALTextverz_fkKlientArtTvMandBez(
			DataSet				pDataSet,
			BuilderViewBase		pChildView)
		{
			return AddRel_bvALTextverz_fkKlientArtTvMandBez(pDataSet, this.PViewName, this.PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, true);
		}

		/// <summary>
		/// As above, but the caller chooses whether the constraint is created.
		/// </summary>
		public DataRelation AddRel_bvALTextverz_fkKlientArtTvMandBez(
			DataSet				pDataSet,
			BuilderViewBase		pChildView,
			bool				pWithConstraint)
		{
			return AddRel_bvALTextverz_fkKlientArtTvMandBez(pDataSet, this.PViewName, this.PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, pWithConstraint);
		}
		#endregion datarelations
		#region methods
		/// <summary>
		/// Reads from PDataTable, which AddDataColumns sets.
		/// </summary>
		public ALKlientArt GetALKlientArt(int pRow)
		{
			return GetALKlientArt(this.PDataTable, pRow);
		}
		/// <summary>
		/// Returns null instead of throwing when the row cannot be read. For example, on a table of
		/// 3 rows, pRow 3 raises an index error inside the try; it is logged and null comes back. A
		/// null pDataTable ends the same way.
		/// </summary>
		public ALKlientArt GetALKlientArt(DataTable pDataTable, int pRow)
		{
			DataRow	lDataRow	= null;

			try 
			{
				lDataRow	= pDataTable.Rows[pRow];
				return GetALKlientArt(lDataRow);
			} 
			catch (Exception e) 
			{
				LoggerIG.FatalEx(this, e);
			}
			return null;
		}
		
		
		/// <summary>
		/// Builds an ALKlientArt from a view row. The object is marked save-protected with
		/// ProtectReason.IncompleteData before the load, and its dirty state is reset afterwards,
		/// so the values just loaded do not count as changes. Any failure is logged and yields
		/// null, so callers must check the result.
		/// </summary>
		public ALKlientArt GetALKlientArt(DataRow pDataRow)
		{
			try 
			{
				ALKlientArt lALKlientArt = new ALKlientArt();
				lALKlientArt.SetSaveProtected(ProtectReason.IncompleteData);
				// Column names are matched under PViewPrefix, the same prefix AddDataColumns used
				// for the schema.
				lALKlientArt.UpdateFromDataRow(pDataRow, this.PViewPrefix);
				lALKlientArt.ResetIsDirty();
				return lALKlientArt;
			} 
			catch (Exception e) 
			{
				LoggerIG.FatalEx(this, e);
			}
			return null;
		}
		#endregion methods
	}
	#endregion bvALKlientArtBase
}
