/*
 * Builds DataTable schemas for a set of database tables by adding typed columns to a caller's
 * DataTable and setting its name, with two static methods per table. Each FillSchemaForTable*
 * method copies every column flagged as a database column from that table's GetTableInfo()
 * metadata, in metadata order, and names the table only when its name is still empty. The matching
 * FillSchemaFor*RefTime method instead adds a fixed, hand-written list of date, user and row-id
 * columns and always overwrites the table name. Both put an optional column prefix in front of
 * every column name and treat null as no prefix. No state is shared between calls; the methods
 * only change the DataTable passed in.
 */
using System;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Hilfsklasse für Arbeit mit DataSets (Schema und Data)
	/// </summary>
	[Serializable]
	public partial class ALDataSetHelper
	{
		#region Constants
		/// <summary>
		/// Table names for the schemas built below, assigned to DataTable.TableName by the fill
		/// methods. Editing a value renames every table these methods produce, so any code that
		/// finds such a table by name must use the same constant. Spelling varies: most are upper
		/// case with underscores, a few such as BuFassade are mixed case, and each value is used
		/// exactly as written.
		/// </summary>
		public const string CTnBeruf = "BERUF"; //$NON-NLS-1$
		public const string CTnChildObjBez = "CHILD_OBJ_BEZ"; //$NON-NLS-1$
		public const string CTnKorSprache = "KOR_SPRACHE"; //$NON-NLS-1$
		public const string CTnNummerator = "NUMMERATOR"; //$NON-NLS-1$
		public const string CTnPostleitzahl = "POSTLEITZAHL"; //$NON-NLS-1$
		public const string CTnStaat = "STAAT"; //$NON-NLS-1$
		public const string CTnStaatCd = "STAAT_CD"; //$NON-NLS-1$
		public const string CTnTabEintrag = "TAB_EINTRAG"; //$NON-NLS-1$
		public const string CTnTabVerzeichnis = "TAB_VERZEICHNIS"; //$NON-NLS-1$
		public const string CTnTextverz = "TEXTVERZ"; //$NON-NLS-1$
		public const string CTnKlientArt = "KLIENT_ART"; //$NON-NLS-1$
		public const string CTnBuFassade = "BuFassade"; //$NON-NLS-1$
		public const string CTnBerechtObjTyp = "BERECHT_OBJ_TYP"; //$NON-NLS-1$
		public const string CTnFunktion = "FUNKTION"; //$NON-NLS-1$
		public const string CTnFunktionsinhaber = "FUNKTIONSINHABER"; //$NON-NLS-1$
		public const string CTnBuFaObjektTyp = "BuFaObjektTyp"; //$NON-NLS-1$
		public const string CTnALXmlAblage = "ALXmlAblage"; //$NON-NLS-1$
		public const string CTnModul = "MODUL"; //$NON-NLS-1$
		public const string CTnInit = "INIT"; //$NON-NLS-1$
		public const string CTnNummeratorDok = "NUMMERATOR_DOK"; //$NON-NLS-1$
		public const string CTnBerechtigung = "BERECHTIGUNG"; //$NON-NLS-1$
		public const string CTnMaGrpBez = "MA_GRP_BEZ"; //$NON-NLS-1$
		public const string CTnMaGruppe = "MA_GRUPPE"; //$NON-NLS-1$
		public const string CTnBuFaRole = "BuFaRole"; //$NON-NLS-1$
		public const string CTnKliArtObjTyp = "KLI_ART_OBJ_TYP"; //$NON-NLS-1$
		public const string CTnOrgaStruktur = "ORGA_STRUKTUR"; //$NON-NLS-1$
		public const string CTnObjTypVariabel = "ObjTypVariabel"; //$NON-NLS-1$
		public const string CTnObjTypVarLayout = "ObjTypVarLayout"; //$NON-NLS-1$
		public const string CTnWhereZusatz = "WHERE_ZUSATZ"; //$NON-NLS-1$
		public const string CTnBfsBerufe = "BFS_BERUFE"; //$NON-NLS-1$
		public const string CTnBfsObjfelder = "BFS_OBJFELDER"; //$NON-NLS-1$
		public const string CTnBfsObjpara = "BFS_OBJPARA"; //$NON-NLS-1$
		public const string CTnMandant = "MANDANT"; //$NON-NLS-1$
		public const string CTnGemeinden = "GEMEINDEN"; //$NON-NLS-1$
		public const string CTnBildobjekt = "BILDOBJEKT"; //$NON-NLS-1$
		public const string CTnXmlDiverse = "XmlDiverse"; //$NON-NLS-1$
		public const string CTnObjVerz = "OBJ_VERZ"; //$NON-NLS-1$
		public const string CTnAppSprache = "APP_SPRACHE"; //$NON-NLS-1$
		public const string CTnPraesDoTyp = "PRAES_DO_TYP"; //$NON-NLS-1$
		public const string CTnPraesenzArt = "PRAESENZ_ART"; //$NON-NLS-1$
		public const string CTnVerzQa = "VERZ_QA"; //$NON-NLS-1$
		public const string CTnInitMa = "INIT_MA"; //$NON-NLS-1$
		public const string CTnSchrittBeschr = "SCHRITT_BESCHR"; //$NON-NLS-1$
		public const string CTnSchrittDef = "SCHRITT_DEF"; //$NON-NLS-1$
		public const string CTnSchrittStatus = "SCHRITT_STATUS"; //$NON-NLS-1$
		public const string CTnAktZeitraum = "AKT_ZEITRAUM"; //$NON-NLS-1$
		public const string CTnAltersGrp = "ALTERS_GRP"; //$NON-NLS-1$
		public const string CTnAttr = "ATTR"; //$NON-NLS-1$
		public const string CTnAttrModul = "ATTR_MODUL"; //$NON-NLS-1$
		public const string CTnReportDef = "REPORT_DEF"; //$NON-NLS-1$
		public const string CTnModulBerechtigung = "MODUL_BERECHTIGUNG"; //$NON-NLS-1$
		public const string CTnHistTabDef = "HIST_TAB_DEF"; //$NON-NLS-1$
		public const string CTnBaZuordAlim = "BA_ZUORD_ALIM"; //$NON-NLS-1$
		public const string CTnStrassenverzeichnis = "Strassenverzeichnis"; //$NON-NLS-1$
		public const string CTnFeldVerzBez = "FELD_VERZ_BEZ"; //$NON-NLS-1$
		public const string CTnFremdFeldBez = "FREMD_FELD_BEZ"; //$NON-NLS-1$
		public const string CTnGemeindenZus = "GEMEINDEN_ZUS"; //$NON-NLS-1$
		public const string CTnTabAbhaengig = "TAB_ABHAENGIG"; //$NON-NLS-1$
		public const string CTnTextKonserve = "TEXT_KONSERVE"; //$NON-NLS-1$
		public const string CTnObjDefBez = "OBJ_DEF_BEZ"; //$NON-NLS-1$
		public const string CTnFremdSystemKey = "FremdSystemKey"; //$NON-NLS-1$
		public const string CTnGrpMenFuBez = "GRP_MEN_FU_BEZ"; //$NON-NLS-1$
		public const string CTnGruppeMenue = "GRUPPE_MENUE"; //$NON-NLS-1$
		public const string CTnMenueFunktion = "MENUE_FUNKTION"; //$NON-NLS-1$
		public const string CTnUserCustom = "UserCustom"; //$NON-NLS-1$
		public const string CTnZahllInvalideTage = "ZAHLL_INVALIDE_TAGE"; //$NON-NLS-1$
		public const string CTnZahllItHist = "ZAHLL_IT_HIST"; //$NON-NLS-1$
		public const string CTnBildobjektBez = "BILDOBJEKT_BEZ"; //$NON-NLS-1$
		public const string CTnDatenTransfer = "DATEN_TRANSFER"; //$NON-NLS-1$
		public const string CTnDatenTransferDefs = "DATEN_TRANSFER_DEFS"; //$NON-NLS-1$
		public const string CTnCursorDef = "CURSOR_DEF"; //$NON-NLS-1$
		public const string CTnAbfrage = "ABFRAGE"; //$NON-NLS-1$
		public const string CTnKompetenzen = "Kompetenzen"; //$NON-NLS-1$
		public const string CTnPauschDef = "PAUSCH_DEF"; //$NON-NLS-1$
		public const string CTnSecurityCodes = "SecurityCodes"; //$NON-NLS-1$
		public const string CTnFachBereich = "FachBereich"; //$NON-NLS-1$
		public const string CTnFachBereichMitarbeiterBez = "FachBereichMitarbeiterBez"; //$NON-NLS-1$
		public const string CTnPostLaenderCodes = "PostLaenderCodes"; //$NON-NLS-1$
		public const string CTnTexteAlg = "TexteAlg"; //$NON-NLS-1$

		/// <summary>
		/// A second set of name constants with the CALu prefix. None of them is assigned as a table
		/// name by the methods below, so changing one leaves the schemas built here unchanged.
		/// </summary>
		public const string CALu0005MaxFileNrGT1208 = "ALu0005MaxFileNrGT1208"; //$NON-NLS-1$
		public const string CALu0024DistinctFiPaNr = "ALu0024DistinctFiPaNr"; //$NON-NLS-1$
		public const string CALuBerufTextVerz = "ALuBerufTextVerz"; //$NON-NLS-1$
		public const string CALuBerufTextVerzByID = "ALuBerufTextVerzByID"; //$NON-NLS-1$
		public const string CALuBuFaObjektTypUebersicht = "ALuBuFaObjektTypUebersicht"; //$NON-NLS-1$
		public const string CALuBuFassadeByBuFaObjTyp = "ALuBuFassadeByBuFaObjTyp"; //$NON-NLS-1$
		public const string CALuBuFassadeByRole = "ALuBuFassadeByRole"; //$NON-NLS-1$
		public const string CALuGemeindenInstBfs = "ALuGemeindenInstBfs"; //$NON-NLS-1$
		public const string CALuGetLandAnzahl = "ALuGetLandAnzahl"; //$NON-NLS-1$
		public const string CALuPostleitzahlSuchen = "ALuPostleitzahlSuchen"; //$NON-NLS-1$
		public const string CALuRepAlimenteForDossierNr = "ALuRepAlimenteForDossierNr"; //$NON-NLS-1$
		public const string CALuRepAlimenteForPartner = "ALuRepAlimenteForPartner"; //$NON-NLS-1$
		public const string CALusp_BerufTextVerz = "ALusp_BerufTextVerz"; //$NON-NLS-1$
		public const string CALusp_BerufTextVerzByID = "ALusp_BerufTextVerzByID"; //$NON-NLS-1$
		public const string CALusp_PostleitzahlSuchen = "ALusp_PostleitzahlSuchen"; //$NON-NLS-1$

		#endregion

		#region Tabellen - Schematas

		/// <summary>
		/// Fuellt Schema für Tabelle Beruf
		/// </summary>
		public static void FillSchemaForTableBeruf(DataTable pDataTable, string pColumnPrefix)
		{
			// A table name that is already set is kept, so a caller can build this schema into a
			// table it named itself; only an empty name is replaced by CTnBeruf. A null pDataTable
			// throws a NullReferenceException here, before any column is added.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnBeruf;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				// A null prefix becomes empty so the concatenation below yields bare metadata
				// names; with prefix "B_" a metadata column X would be added as B_X.
				pColumnPrefix = "";
			}
			// Walks the Beruf column metadata in its listed order, so the DataTable's column order
			// follows that metadata rather than any order chosen here.
			foreach (ColumnInfo tColumnInfo in ALBerufBase.GetTableInfo().PColumnInfos)
			{
				// Only entries flagged as database columns become DataTable columns; any other
				// metadata entry is skipped and gets no column.
				if (tColumnInfo.PIsDBColumn)
				{
					// Column name is prefix plus metadata name, and the type comes straight from
					// the metadata. Calling this method twice on one table asks AddNewColumn to
					// add the same names a second time.
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle Beruf
		/// </summary>
		public static void FillSchemaForALe0001RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Unlike FillSchemaForTableBeruf, this overwrites any existing table name with
			// CTnBeruf every time, so a name the caller set beforehand is lost.
			pDataTable.TableName = CTnBeruf;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Five fixed columns in this order, with names and types written here instead of read
			// from metadata: MUTDATETIME and ERF_DATUM as DateTime, MUT_USER and ERF_USER as int,
			// rowid as byte[]. With prefix "R_" the first column is R_MUTDATETIME.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle ChildObjBez
		/// </summary>
		public static void FillSchemaForTableChildObjBez(DataTable pDataTable, string pColumnPrefix)
		{
			// Same pattern as for Beruf; only an unnamed table receives CTnChildObjBez, a named
			// one keeps its name.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnChildObjBez;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns come from ALChildObjBezBase metadata, in its order, each with the prefix in
			// front.
			foreach (ColumnInfo tColumnInfo in ALChildObjBezBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle ChildObjBez
		/// </summary>
		public static void FillSchemaForALe0003RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Always sets CTnChildObjBez, replacing any name the caller chose.
			pDataTable.TableName = CTnChildObjBez;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Same five columns and order as the Beruf reference-time schema; the lists are
			// written out separately, so a change to one is not carried to the other.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle KorSprache
		/// </summary>
		public static void FillSchemaForTableKorSprache(DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps a caller-set name; an empty name becomes CTnKorSprache.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnKorSprache;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALKorSpracheBase metadata; entries not flagged as database columns
			// are left out.
			foreach (ColumnInfo tColumnInfo in ALKorSpracheBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle KorSprache
		/// </summary>
		public static void FillSchemaForALe0004RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the table name with CTnKorSprache unconditionally.
			pDataTable.TableName = CTnKorSprache;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Same five audit-style columns and order as for Beruf and ChildObjBez: MUTDATETIME,
			// MUT_USER, ERF_DATUM, ERF_USER, rowid.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle Nummerator
		/// </summary>
		public static void FillSchemaForTableNummerator(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnNummerator; an existing one is left alone.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnNummerator;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALNummeratorBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALNummeratorBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle Nummerator
		/// </summary>
		public static void FillSchemaForALe0005RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Always replaces the table name with CTnNummerator.
			pDataTable.TableName = CTnNummerator;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Only three columns, with rowid first: no MUTDATETIME or MUT_USER column is added
			// here, so the resulting table has no column of those names.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle Postleitzahl
		/// </summary>
		public static void FillSchemaForTablePostleitzahl(DataTable pDataTable, string pColumnPrefix = "")
		{
			// pColumnPrefix defaults to empty, so callers may omit it; an explicit null is still
			// mapped to empty below.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnPostleitzahl;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				// Needed even with the default, because a caller passing null explicitly bypasses
				// the default value.
				pColumnPrefix = "";
			}
			// Columns follow ALPostleitzahlBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALPostleitzahlBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle Postleitzahl
		/// </summary>
		public static void FillSchemaForALe0006RefTime(DataTable pDataTable, string pColumnPrefix = "")
		{
			// Also has an empty default prefix; the table name is overwritten with CTnPostleitzahl
			// regardless of what it was.
			pDataTable.TableName = CTnPostleitzahl;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Three columns with rowid last: ERF_DATUM, ERF_USER, rowid. This order differs from
			// the Nummerator variant, where rowid comes first.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle Staat
		/// </summary>
		public static void FillSchemaForTableStaat(DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps a caller-set name; an empty name becomes CTnStaat.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnStaat;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALStaatBase metadata in order, prefixed; non-database entries are
			// skipped.
			foreach (ColumnInfo tColumnInfo in ALStaatBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle Staat
		/// </summary>
		public static void FillSchemaForALe0007RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the table name with CTnStaat.
			pDataTable.TableName = CTnStaat;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Same three columns and order as the Postleitzahl variant: ERF_DATUM, ERF_USER,
			// rowid, with no MUT columns.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle StaatCd
		/// </summary>
		public static void FillSchemaForTableStaatCd(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnStaatCd; an existing one stays.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnStaatCd;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALStaatCdBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALStaatCdBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle StaatCd
		/// </summary>
		public static void FillSchemaForALe0008RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Always replaces the table name with CTnStaatCd.
			pDataTable.TableName = CTnStaatCd;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Same three columns as for Staat: ERF_DATUM as DateTime, ERF_USER as int, rowid as
			// byte[].
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle TabEintrag
		/// </summary>
		public static void FillSchemaForTableTabEintrag(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnTabEintrag; an existing one stays.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnTabEintrag;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALTabEintragBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALTabEintragBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle TabEintrag
		/// </summary>
		public static void FillSchemaForALe0009RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the table name with CTnTabEintrag.
			pDataTable.TableName = CTnTabEintrag;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Five columns with rowid last, matching the Beruf reference-time list.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle TabVerzeichnis
		/// </summary>
		public static void FillSchemaForTableTabVerzeichnis(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnTabVerzeichnis; an existing one stays.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnTabVerzeichnis;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALTabVerzeichnisBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALTabVerzeichnisBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle TabVerzeichnis
		/// </summary>
		public static void FillSchemaForALe0010RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Always replaces the table name with CTnTabVerzeichnis.
			pDataTable.TableName = CTnTabVerzeichnis;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Same five columns and order as the TabEintrag variant.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle TextVerz
		/// </summary>
		public static void FillSchemaForTableTextverz(DataTable pDataTable, string pColumnPrefix = "")
		{
			// Prefix defaults to empty here as well; an empty table name becomes CTnTextverz.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnTextverz;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALTextverzBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALTextverzBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle TextVerz
		/// </summary>
		public static void FillSchemaForALe0002RefTime(DataTable pDataTable, string pColumnPrefix = "")
		{
			// Pairs with Textverz although its number is ALe0002; the table name is overwritten
			// with CTnTextverz.
			pDataTable.TableName = CTnTextverz;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Five columns with rowid last, matching the Beruf reference-time list.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		/// <summary>
		/// Fuellt Schema für Tabelle KlientArt
		/// </summary>
		public static void FillSchemaForTableKlientArt(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnKlientArt; an existing one stays.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnKlientArt;
			}

			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALKlientArtBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALKlientArtBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}

		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle KlientArt
		/// </summary>
		public static void FillSchemaForALe0014RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the table name with CTnKlientArt.
			pDataTable.TableName = CTnKlientArt;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Five columns with rowid last, matching the Beruf reference-time list.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		/// <summary>
		/// Fuellt Schema für Tabelle BuFassade
		/// </summary>
		public static void FillSchemaForTableBuFassade(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnBuFassade, which is mixed case unlike most table names
			// here.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnBuFassade;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALBuFassadeBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALBuFassadeBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle BuFassade
		/// </summary>
		public static void FillSchemaForALe0020RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Always replaces the table name with CTnBuFassade.
			pDataTable.TableName = CTnBuFassade;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Column names differ from every other reference-time schema here: RowID first, then
			// CDate and CUser, then MDate and MUser. Code reading this table must use these names,
			// not MUTDATETIME or ERF_DATUM.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowID", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(int));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle BerechtObjTyp
		/// </summary>
		public static void FillSchemaForTableBerechtObjTyp(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnBerechtObjTyp; an existing one stays.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnBerechtObjTyp;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALBerechtObjTypBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALBerechtObjTypBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle BerechtObjTyp
		/// </summary>
		public static void FillSchemaForALe0025RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the table name with CTnBerechtObjTyp.
			pDataTable.TableName = CTnBerechtObjTyp;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// rowid first, then four columns; the int column after MUTDATETIME is named MUT_USR,
			// not MUT_USER, so a lookup by MUT_USER finds no column in this table.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USR", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle Funktion
		/// </summary>
		public static void FillSchemaForTableFunktion(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnFunktion; an existing one stays.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnFunktion;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALFunktionBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALFunktionBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle Funktion
		/// </summary>
		public static void FillSchemaForALe0023RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Always replaces the table name with CTnFunktion.
			pDataTable.TableName = CTnFunktion;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// rowid first, then MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}
		
		/// <summary>
		/// Fuellt Schema für Tabelle Funktionsinhaber
		/// </summary>
		public static void FillSchemaForTableFunktionsinhaber(DataTable pDataTable, string pColumnPrefix)
		{
			// An empty name becomes CTnFunktionsinhaber; an existing one stays.
			if (!StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnFunktionsinhaber;
			}
			
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}
			// Columns follow ALFunktionsinhaberBase metadata in order, prefixed.
			foreach (ColumnInfo tColumnInfo in ALFunktionsinhaberBase.GetTableInfo().PColumnInfos)
			{
				if (tColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + tColumnInfo.PColumnName, tColumnInfo.PColumnType);
				}
			}
		}
		
		/// <summary>
		/// Fuellt Schema für Referenzzeit bei Tabelle Funktionsinhaber
		/// </summary>
		public static void FillSchemaForALe0024RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the table name with CTnFunktionsinhaber.
			pDataTable.TableName = CTnFunktionsinhaber;
			// Prefix
			if (pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Same five names and order as the Funktion variant; with an empty prefix the first
			// column is plain rowid.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion	
	}
}
