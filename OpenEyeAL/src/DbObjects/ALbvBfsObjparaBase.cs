using System;
using System.Collections;
using System.Data;
using Ch.QuaroRa;
using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Ch.Norrolix.Services;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Einzelsicht: ALbv_BfsObjpara BuilderViewBase.
	/// </summary>
	public abstract class ALbvBfsObjparaBase : BuilderViewBase
	{
		#region CreatedConstants
		/// <summary>
		/// der von OPEN/3 2005 von fix vergebenen Teil-View-Name.
		/// </summary>
		public const string CViewDefaultPrefix = "AL_BFSPARA_";
		/// <summary>
		/// Der von OPEN/3 2005 fest vergebene View-Name.
		/// </summary>
		public const string CViewDefaultName = "ALbv_BfsObjpara";
		/// <summary>
		/// Caption-Prexfix für GetStringWithoutMnemonic().
		/// </summary>
		public const string CCaptionPrefix = "AL_ALBfsObjpara_";
		/// <summary>
		/// View-Spalte AL_BFSPARA_OBPA_NR_INT: 
		/// </summary>
		public const string CObpaNrInt = "AL_BFSPARA_OBPA_NR_INT";
		/// <summary>
		/// View-Spalte AL_BFSPARA_BFS_FELD_NR: 
		/// </summary>
		public const string CBfsFeldNr = "AL_BFSPARA_BFS_FELD_NR";
		/// <summary>
		/// View-Spalte AL_BFSPARA_OBJ_FELD_NR: 
		/// </summary>
		public const string CObjFeldNr = "AL_BFSPARA_OBJ_FELD_NR";
		/// <summary>
		/// View-Spalte AL_BFSPARA_OBJ_ZUSATZ: 
		/// </summary>
		public const string CObjZusatz = "AL_BFSPARA_OBJ_ZUSATZ";
		/// <summary>
		/// View-Spalte AL_BFSPARA_ARTIKEL_ART: 
		/// </summary>
		public const string CArtikelArt = "AL_BFSPARA_ARTIKEL_ART";
		/// <summary>
		/// View-Spalte AL_BFSPARA_PARA_ART: 
		/// </summary>
		public const string CParaArt = "AL_BFSPARA_PARA_ART";
		/// <summary>
		/// View-Spalte AL_BFSPARA_ROLLE_TUT: 
		/// </summary>
		public const string CRolleTut = "AL_BFSPARA_ROLLE_TUT";
		/// <summary>
		/// View-Spalte AL_BFSPARA_ROLLE_BFS: 
		/// </summary>
		public const string CRolleBfs = "AL_BFSPARA_ROLLE_BFS";
		/// <summary>
		/// View-Spalte AL_BFSPARA_SKOS_2005: 
		/// </summary>
		public const string CSkos2005 = "AL_BFSPARA_SKOS_2005";
		/// <summary>
		/// View-Spalte AL_BFSPARA_MANDANT: 
		/// </summary>
		public const string CMandant = "AL_BFSPARA_MANDANT";
		/// <summary>
		/// View-Spalte AL_BFSPARA_MODUL: 
		/// </summary>
		public const string CModul = "AL_BFSPARA_MODUL";
		/// <summary>
		/// View-Spalte AL_BFSPARA_MUTDATETIME: 
		/// </summary>
		public const string CMutdatetime = "AL_BFSPARA_MUTDATETIME";
		/// <summary>
		/// Fuer Eigenschaft AL_BFSPARA_MUTDATETIME : Formatierter String zur Anzeige des Datetime-Wertes in der UI;
		/// </summary>
		public const string CMutdatetimeFormattedStringDate = "AL_BFSPARA_MutdatetimeFormattedStringDate";
		/// <summary>
		/// View-Spalte AL_BFSPARA_MUT_USR: 
		/// </summary>
		public const string CMutUsr = "AL_BFSPARA_MUT_USR";
		/// <summary>
		/// Client-Spalte AL_BFSPARA_MutUsrNameVorname: Bezug auf PERSO<br/>([PERSO_HERK], [PERSO_NR])<br/>Wert 'Name, Vorname'
		/// </summary>
		public const string CMutUsrNameVorname = "AL_BFSPARA_MutUsrNameVorname";
		/// <summary>
		/// View-Spalte AL_BFSPARA_MAND_HERK: 
		/// </summary>
		public const string CMandHerk = "AL_BFSPARA_MAND_HERK";
		/// <summary>
		/// View-Spalte AL_BFSPARA_ERF_DATUM: 
		/// </summary>
		public const string CErfDatum = "AL_BFSPARA_ERF_DATUM";
		/// <summary>
		/// Fuer Eigenschaft AL_BFSPARA_ERF_DATUM : Formatierter String zur Anzeige des Datetime-Wertes in der UI;
		/// </summary>
		public const string CErfDatumFormattedStringDate = "AL_BFSPARA_ErfDatumFormattedStringDate";
		/// <summary>
		/// View-Spalte AL_BFSPARA_ERF_USER: 
		/// </summary>
		public const string CErfUser = "AL_BFSPARA_ERF_USER";
		/// <summary>
		/// Client-Spalte AL_BFSPARA_ErfUserNameVorname: Bezug auf PERSO<br/>([PERSO_HERK], [PERSO_NR])<br/>Wert 'Name, Vorname'
		/// </summary>
		public const string CErfUserNameVorname = "AL_BFSPARA_ErfUserNameVorname";
		/// <summary>
		/// View-Spalte AL_BFSPARA_ROLLE_SP: 
		/// </summary>
		public const string CRolleSp = "AL_BFSPARA_ROLLE_SP";
		/// <summary>
		/// View-Spalte AL_BFSPARA_rowid: 
		/// </summary>
		public const string CRowid = "AL_BFSPARA_rowid";
		/// <summary>
		/// Client-Spalte AL_BFSPARA_ArtikelArtText: Bezug auf ALtt_ArtikelArt<br/>([ALTT_HERK], [ALTT_NR])<br/>Wert 'ABEZ', wenn Wert von AL_BFSPARA_ARTIKEL_ART in ([ALTT_NR])
		/// </summary>
		public const string CArtikelArtText = "AL_BFSPARA_ArtikelArtText";
		/// <summary>
		/// Client-Spalte AL_BFSPARA_ArtikelExtBez: Bezug auf ALv_ArtiExtJoin<br/>(FT_VTR, FT_TEILVERS, FT_PARA3, ROLLE_SP, S_ARTIKEL_HERK, S_ARTIKEL_NR, BARCODE, BARCODE_CHECK_DIGIT, SERIEN_NR, BATCH, GUELTIG_VON, GUELTIG_BIS, LE_NR, MANDLIEFERANT_MGH, LIEF_NR, LIEFER_NAME1, LIEFER_NAME2, VARIANTEN_NR, MENGE_LE, WERT_LE, MENGE_LM, WERT_LM, GEW_LE_BRUTTO, GEW_LE_NETTO_ABTNAHME, GEW_LE_NETTO_VERSAND, GEW_LM_NETTO_ABNAHME, GEW_LM_NETTO_VERSAND, GEWICHTSEINHEIT, GEW_LE_DIFF_ABNAHME, GEW_LE_DIFF_VERSAND, ARTIKEL_ART, MATL_ARTIKEL_NR, MATL_ARTIKELBEZ, PARA1, PARA1_ART, PARA2, PARA3, PARA4, PARA5, PARA5_1, PARA5_2, PARA06_FLAGS, PARA07, PARA08, PARA09, PARA10, PARA11, PARA12, PARA13, PARA14, PARA15, PARA16, PARA17, PARA18, PARA19, PARA20, PARA21, PARA22, PARA23, PARA24, PARA25, PARA26, PARA27, PARA28, PARA29, PARA30, INFOS, INDIVIDUELLE_PARA1, INDIVIDUELLE_PARA2, INDIVIDUELLE_PARA3, INDIVIDUELLE_PARA4, INDIVIDUELLE_PARA5, EXTERNE_NR, LAGER_NR, LAGERBEZ, LAGERORT_NR, LAGERORTBEZ, AKT_LAGERMENGE, VORHAND_LM_BRUTTO, TOTAL_LM_NETTO, INDIV_LM_BRUTTO, INDIV_LM_NETTO, REFERENZ_LE_HERK, REFERENZ_LE_NR, IS_PICKED, ASSIGNED_TU_TPLEID, TPLE_EXT_BEZ, TPLE_INTERNE_NR, ASSIGNED_TU_KOPF, KOPF_BEZ, KOPF_INFOS, NIO_SCANHERK, NIO_SCANNR, NIO_ERF_DATUM, NIO_EH_ID, NIO_ERF_USER, NIO_PARA, PICKED_PLATZ_BEZ, PLATZ_ART, PLATZ_ART_BEZ) mit [ALT_HERK], [ALT_NR]<br/>Wert 'TU_EXTBEZ, ARTIKEL_ART, PARA1ABEZ, BEZPARA1, BEZPARA2, BEZPARA3, BEZPARA4, BEZPARA5'
		/// </summary>
		public const string CArtikelExtBez = "AL_BFSPARA_ArtikelExtBez";
		/// <summary>
		/// Client-Spalte AL_BFSPARA_BfsFeldName: Zuordnung ungueltig.<br/>[ALPAR_BFS_FELD_NR]<br/>Wert 'AL_BFS_FELDBEZ, wenn Wert von AL_BFSPARA_BFS_FELD_NR in AL_BFSPARA_ALPAR_BFS_FELD_NR'
		/// </summary>
		public const string CBfsFeldName = "AL_BFSPARA_BfsFeldName";
		/// <summary>
		/// Client-Spalte AL_BFSPARA_BfsFeldNrText: Zuordnung ungueltig auf  (ALPAR_BFS_FELD_NR)<br/>Wert 'Combobox-Jump-Beispiel'
		/// </summary>
		public const string CBfsFeldNrText = "AL_BFSPARA_BfsFeldNrText";
		/// <summary>
		/// Client-Spalte AL_BFSPARA_ObjektText: Zuordnung ungueltig.<br/>[TABDESC_CBEZ]<br/>Wert 'TABDESC_CBEZ, wenn Wert von [TABDESC_GROUPNR] in TABDESC_GROUPNR'
		/// </summary>
		public const string CObjektText = "AL_BFSPARA_ObjektText";
		#endregion CreatedConstants
		/// <summary>
		/// Konstruktor f. ALbvBfsObjparaBase BuilderViewBase.
		/// </summary>
		public ALbvBfsObjparaBase() : base(CViewDefaultName,CViewDefaultPrefix,CCaptionPrefix) {}
		/// <summary>
		/// Konstruktor f. ALbvBfsObjparaBase BuilderViewBase.
		/// </summary>
		/// <param name="pPrefix">Präfix für View-Spalten</param>
		public ALbvBfsObjparaBase(string pPrefix) : base(CViewDefaultName,pPrefix,CCaptionPrefix) {}

		#region CreatedProperties
		/// <summary>
		/// Liste der fachlichen Key-Spalten, mit Prefix.<br/>
		/// </summary>
		public override string[] PPkKeys
		{
			get
			{
				// The order of the keys is OBPA_NR_INT, MANDANT, MODUL; code that matches keys by
				// position depends on this order. Each name carries PViewPrefix2, so with prefix
				// "X_" the first key reads "X_AL_BFSPARA_OBPA_NR_INT".
				ArrayList pretVal	= new ArrayList();
				pretVal.Add(PViewPrefix2 + CObpaNrInt);
				pretVal.Add(PViewPrefix2 + CMandant);
				pretVal.Add(PViewPrefix2 + CModul);
				// The ArrayList is converted to a typed string array; a new array is built on each
				// get, so callers may change it without affecting the view.
				return ((string[])pretVal.ToArray(typeof(string)));
			}
		}
		/// <summary>View-Spalte AL_BFSPARA_OBPA_NR_INT: </summary>
		public virtual GridEXColumn PColCObpaNrInt
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CObpaNrInt,("AL_ALBfsObjpara_" + "OBPA_NR_INT"));
		pretVal.MaxLength		= 10;
		// The format "#########0" shows whole numbers without grouping and always at least one
		// digit, so 0 shows as "0" and 1234567 as "1234567". MaxLength 10 allows up to ten
		// characters of input, which matches the ten format positions.
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_BFS_FELD_NR: </summary>
		public virtual GridEXColumn PColCBfsFeldNr
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CBfsFeldNr,("AL_ALBfsObjpara_" + "BFS_FELD_NR"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_OBJ_FELD_NR: </summary>
		public virtual GridEXColumn PColCObjFeldNr
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CObjFeldNr,("AL_ALBfsObjpara_" + "OBJ_FELD_NR"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_OBJ_ZUSATZ: </summary>
		public virtual GridEXColumn PColCObjZusatz
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CObjZusatz,("AL_ALBfsObjpara_" + "OBJ_ZUSATZ"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_ARTIKEL_ART: </summary>
		public virtual GridEXColumn PColCArtikelArt
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CArtikelArt,("AL_ALBfsObjpara_" + "ARTIKEL_ART"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_PARA_ART: </summary>
		public virtual GridEXColumn PColCParaArt
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CParaArt,("AL_ALBfsObjpara_" + "PARA_ART"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_ROLLE_TUT: </summary>
		public virtual GridEXColumn PColCRolleTut
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CRolleTut,("AL_ALBfsObjpara_" + "ROLLE_TUT"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_ROLLE_BFS: </summary>
		public virtual GridEXColumn PColCRolleBfs
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CRolleBfs,("AL_ALBfsObjpara_" + "ROLLE_BFS"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_SKOS_2005: </summary>
		public virtual GridEXColumn PColCSkos2005
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CSkos2005,("AL_ALBfsObjpara_" + "SKOS_2005"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_MANDANT: </summary>
		public virtual GridEXColumn PColCMandant
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CMandant,("AL_ALBfsObjpara_" + "MANDANT"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_MODUL: </summary>
		public virtual GridEXColumn PColCModul
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CModul,("AL_ALBfsObjpara_" + "MODUL"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_MUTDATETIME: </summary>
		public virtual GridEXColumn PColCMutdatetime
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CMutdatetime,("AL_ALBfsObjpara_" + "MUTDATETIME"));
		// Date and time are shown in day-first 24-hour form, e.g. 05.03.2012 14:07:09. A width of
		// 80 may cut this off, depending on the font.
		pretVal.FormatString	= "dd.MM.yyyy HH:mm:ss";
		pretVal.Width			= 80;
		return pretVal;}}
		/// <summary>View-Spalte AL_BFSPARA_MUT_USR: </summary>
		public virtual GridEXColumn PColCMutUsr
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CMutUsr,("AL_ALBfsObjpara_" + "MUT_USR"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>Client-Spalte AL_BFSPARA_MutUsrNameVorname: </summary>
		public virtual GridEXColumn PColCMutUsrNameVorname
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CMutUsrNameVorname,("AL_ALBfsObjpara_" + "MUT_USR"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_MAND_HERK: </summary>
		public virtual GridEXColumn PColCMandHerk
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CMandHerk,("AL_ALBfsObjpara_" + "MAND_HERK"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_ERF_DATUM: </summary>
		public virtual GridEXColumn PColCErfDatum
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CErfDatum,("AL_ALBfsObjpara_" + "ERF_DATUM"));
		pretVal.FormatString	= "dd.MM.yyyy HH:mm:ss";
		pretVal.Width			= 80;
		return pretVal;}}
		/// <summary>View-Spalte AL_BFSPARA_ERF_USER: </summary>
		public virtual GridEXColumn PColCErfUser
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CErfUser,("AL_ALBfsObjpara_" + "ERF_USER"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>Client-Spalte AL_BFSPARA_ErfUserNameVorname: </summary>
		public virtual GridEXColumn PColCErfUserNameVorname
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CErfUserNameVorname,("AL_ALBfsObjpara_" + "ERF_USER"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_ROLLE_SP: </summary>
		public virtual GridEXColumn PColCRolleSp
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CRolleSp,("AL_ALBfsObjpara_" + "ROLLE_SP"));
		pretVal.MaxLength		= 10;
		pretVal.FormatString	= "#########0";
		return pretVal;
		}
		}
		/// <summary>View-Spalte AL_BFSPARA_rowid: </summary>
		public virtual GridEXColumn PColCRowid
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CRowid,("AL_ALBfsObjpara_" + "rowid"));
		// rowid and the client text columns below get no format or length here, so they keep
		// whatever GetGridExColumn sets up.
		return pretVal;
		}
		}
		/// <summary>Client-Spalte AL_BFSPARA_ArtikelArtText: </summary>
		public virtual GridEXColumn PColCArtikelArtText
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CArtikelArtText,("AL_ALBfsObjpara_" + "ArtikelArtText"));
		return pretVal;
		}
		}
		/// <summary>Client-Spalte AL_BFSPARA_ArtikelExtBez: </summary>
		public virtual GridEXColumn PColCArtikelExtBez
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CArtikelExtBez,("AL_ALBfsObjpara_" + "ArtikelExtBez"));
		return pretVal;
		}
		}
		/// <summary>Client-Spalte AL_BFSPARA_BfsFeldName: </summary>
		public virtual GridEXColumn PColCBfsFeldName
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CBfsFeldName,("AL_ALBfsObjpara_" + "BfsFeldName"));
		return pretVal;
		}
		}
		/// <summary>Client-Spalte AL_BFSPARA_BfsFeldNrText: </summary>
		public virtual GridEXColumn PColCBfsFeldNrText
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CBfsFeldNrText,("AL_ALBfsObjpara_" + "BfsFeldNrText"));
		return pretVal;
		}
		}
		/// <summary>Client-Spalte AL_BFSPARA_ObjektText: </summary>
		public virtual GridEXColumn PColCObjektText
		{get
		{GridEXColumn pretVal	= GetGridExColumn(CObjektText,("AL_ALBfsObjpara_" + "ObjektText"));
		return pretVal;
		}
		}

		#endregion CreatedProperties
		#region CreatedFunctions

		/// <summary>Fügt die benötigten Datenspalten zu einem DataTable der Objekt-Daten hinzu.</summary>
		/// <param name="pMainTable">DatenTable</param>
		public override void AddDataColumns(DataTable pMainTable)
		{
			// The order matters: base columns first, then the view schema, then the virtual
			// columns, and only then is the table kept in PDataTable. GetALBfsObjpara(int) later
			// reads rows from exactly this table.
			base.AddDataColumns(pMainTable);
			ALDataSetHelper.FillSchemaForTableBfsObjpara(pMainTable, PViewPrefix);
			AddVirtualColumns(pMainTable);
			// This stores the last table passed in; the row-number overload of GetALBfsObjpara
			// works on it, so calling AddDataColumns with another table switches which table that
			// overload reads.
			PDataTable = pMainTable;
		}
		/// <summary>Fügt die definierten virtuellen Datenspalten zu einem DataTable der Objekt-Daten hinzu,<br/>
		///würde bei der Initialisierung nichts ersetzt, so wären keine virtuellen Spalten angelegt.<br/>
		///Bitte auch die Methode 'FillVirtualColumns' aufrufen, die DataRows werden sonst nicht gefüllt.</summary>
		/// <param name="pDataTable">DatenTable</param>
		public override void AddVirtualColumns(DataTable pDataTable)
		{
			// Only virtual columns that neither share a column with the view schema nor map to an
			// entity property get a new data column here; the others are already present after
			// FillSchemaForTableBfsObjpara, and adding them again would create duplicate columns.
			foreach (ColumnInfo columnInfo in ALBfsObjparaBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
			{
				if (columnInfo.PHasSharedColumn || columnInfo.PIsEntityProperty)
					continue;
				// The column name is built from PViewPrefix, so with a custom prefix from the
				// second constructor these virtual columns carry the same prefix as the schema columns.
				// PViewPrefix already holds PViewPrefix2, which the view's AddNewColumn would add again.
				DataHelper.AddNewColumn(pDataTable, PViewPrefix + columnInfo.PColumnName, columnInfo.PPropertyType);
			}
		}
		/// <summary>Fügt die definierten virtuellen Datenspalten zu einem DataTable der Objekt-Daten hinzu.</summary>
		/// <param name="pDataRow">DataRow, ist bereits ins Table eingefügt</param>
		/// <param name="pWishedColumnList">Liste der Spaltennamen, die für eine Darstellung benötigt werden.<br/>
		///Kann genutzt werden um virtuelle Spalten zu ignorieren, die nicht gewünscht werden<br/>
		///ist null, wenn nicht aufrufbar.</param>
		protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
		{
			// A fresh record is filled from the row so that the entity can compute the virtual
			// column values; the row is then written back with only the columns in
			// pWishedColumnList, which may be null.
			ALBfsObjpara ALBfsObjpara	= new ALBfsObjpara();
			// The third argument true differs from the plain UpdateFromDataRow call in
			// GetALBfsObjpara(DataRow); this call only serves to compute values for the same row
			// and is never returned.
			ALBfsObjpara.UpdateFromDataRow(pDataRow, PViewPrefix, true);
			ALBfsObjpara.UpdateDataRow(pDataRow, PViewPrefix, pWishedColumnList);
		}
		/// <summary>Füllt eine Datenzeile mit allen Spalten-Captions der Felder des ALbv_BfsObjpara BuilderViewBase. <br/>
		///Die Captions stehen dann in den Spalten des Suffix '_LabelCaption'.</summary>
		/// <param name="pLabelRow">DataRow mit allen Label-Spalten</param>
		protected override void FillLabelColumns(DataRow pLabelRow)
		{
			// The caption dialog is switched off while the whole batch of captions is read and
			// switched back on after the try/catch. Because the catch only logs, the flag is reset
			// even when one lookup throws, but the remaining captions after the failing one stay
			// unset.
			ResourceManagerIG.PEnableCaptionDialog = false;
			try
			{
				//  'Nr.' für Spalte AL_BFSPARA_OBPA_NR_INT
				DataHelper.SetDataRowValue(pLabelRow, CObpaNrInt, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "OBPA_NR_INT"), typeof(string));
				//  'Feldnr.' für Spalte AL_BFSPARA_BFS_FELD_NR
				DataHelper.SetDataRowValue(pLabelRow, CBfsFeldNr, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "BFS_FELD_NR"), typeof(string));
				//  'Objektnr.' für Spalte AL_BFSPARA_OBJ_FELD_NR
				DataHelper.SetDataRowValue(pLabelRow, CObjFeldNr, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "OBJ_FELD_NR"), typeof(string));
				//  'Objektnr.' für Spalte AL_BFSPARA_OBJ_ZUSATZ
				DataHelper.SetDataRowValue(pLabelRow, CObjZusatz, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "OBJ_ZUSATZ"), typeof(string));
				//  'Artikel_Art' für Spalte AL_BFSPARA_ARTIKEL_ART
				DataHelper.SetDataRowValue(pLabelRow, CArtikelArt, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ARTIKEL_ART"), typeof(string));
				//  'Parameterart' für Spalte AL_BFSPARA_PARA_ART
				DataHelper.SetDataRowValue(pLabelRow, CParaArt, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "PARA_ART"), typeof(string));
				//  'Rolle des Einzelfeldes im Vorgang Teileumschlagen' für Spalte AL_BFSPARA_ROLLE_TUT
				DataHelper.SetDataRowValue(pLabelRow, CRolleTut, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ROLLE_TUT"), typeof(string));
				//  'Rolle des Einzelfeldes im Vorgang Bestandsaufnahme' für Spalte AL_BFSPARA_ROLLE_BFS
				DataHelper.SetDataRowValue(pLabelRow, CRolleBfs, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ROLLE_BFS"), typeof(string));
				//  'Ist die Eingabe erforderlich' für Spalte AL_BFSPARA_SKOS_2005
				DataHelper.SetDataRowValue(pLabelRow, CSkos2005, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "SKOS_2005"), typeof(string));
				//  'Mandant' für Spalte AL_BFSPARA_MANDANT
				DataHelper.SetDataRowValue(pLabelRow, CMandant, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "MANDANT"), typeof(string));
				//  'Modul' für Spalte AL_BFSPARA_MODUL
				DataHelper.SetDataRowValue(pLabelRow, CModul, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "MODUL"), typeof(string));
				//  'letzte Änderung' für Spalte AL_BFSPARA_MUTDATETIME
				DataHelper.SetDataRowValue(pLabelRow, CMutdatetime, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "MUTDATETIME"), typeof(string));
				//  'letzte Änderung' für Spalte AL_BFSPARA_MUTDATETIME
				DataHelper.SetDataRowValue(pLabelRow, CMutdatetimeFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "MUTDATETIME"), typeof(string));
				//  'letzter Bearbeiter (User)' für Spalte AL_BFSPARA_MUT_USR
				DataHelper.SetDataRowValue(pLabelRow, CMutUsr, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "MUT_USR"), typeof(string));
				//  'letzter Bearbeiter (User)' für Spalte AL_BFSPARA_MUT_USR
				DataHelper.SetDataRowValue(pLabelRow, CMutUsrNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "MUT_USR"), typeof(string));
				//  'Mandant Herkunft' für Spalte AL_BFSPARA_MAND_HERK
				DataHelper.SetDataRowValue(pLabelRow, CMandHerk, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "MAND_HERK"), typeof(string));
				//  '1. Erfassungsdatum' für Spalte AL_BFSPARA_ERF_DATUM
				DataHelper.SetDataRowValue(pLabelRow, CErfDatum, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ERF_DATUM"), typeof(string));
				//  '1. Erfassungsdatum' für Spalte AL_BFSPARA_ERF_DATUM
				DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ERF_DATUM"), typeof(string));
				//  'Erfasser (User)' für Spalte AL_BFSPARA_ERF_USER
				DataHelper.SetDataRowValue(pLabelRow, CErfUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ERF_USER"), typeof(string));
				//  'Erfasser (User)' für Spalte AL_BFSPARA_ERF_USER
				DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ERF_USER"), typeof(string));
				//  'Rolle im Scanprozess' für Spalte AL_BFSPARA_ROLLE_SP
				DataHelper.SetDataRowValue(pLabelRow, CRolleSp, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ROLLE_SP"), typeof(string));
				//  'Datenbankinterne Zeilen-ID' für Spalte AL_BFSPARA_rowid
				DataHelper.SetDataRowValue(pLabelRow, CRowid, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "rowid"), typeof(string));
				//  'Artikelart' für Spalte AL_BFSPARA_ArtikelArtText
				DataHelper.SetDataRowValue(pLabelRow, CArtikelArtText, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ArtikelArtText"), typeof(string));
				//  'Artikel' für Spalte AL_BFSPARA_ArtikelExtBez
				DataHelper.SetDataRowValue(pLabelRow, CArtikelExtBez, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ArtikelExtBez"), typeof(string));
				//  'Bezeichnung' für Spalte AL_BFSPARA_BfsFeldName
				DataHelper.SetDataRowValue(pLabelRow, CBfsFeldName, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "BfsFeldName"), typeof(string));
				//  'Feldnr.' für Spalte AL_BFSPARA_BfsFeldNrText
				DataHelper.SetDataRowValue(pLabelRow, CBfsFeldNrText, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "BfsFeldNrText"), typeof(string));
				//  'Parameter Objektdefinition Kurzbez.' für Spalte AL_BFSPARA_ObjektText
				DataHelper.SetDataRowValue(pLabelRow, CObjektText, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBfsObjpara_" + "ObjektText"), typeof(string));
			}
			catch (Exception ex)
			{
				// A failing caption lookup is logged as fatal and not rethrown, so the label row
				// may be only partly filled.
				LoggerIG.FatalEx(this, ex);
			}
			// This reset runs after the catch, not in a finally; an exception thrown inside the
			// catch itself would leave the dialog disabled.
			ResourceManagerIG.PEnableCaptionDialog = true;
		}
		/// <summary>Füllt eine Datenzeile mit den sprachabhängigen Spalten-Captions der Felder des ALbv_BfsObjpara BuilderViewBase. <br/>
		///Die Captions stehen dann in den Spalten des Suffix '_LabelCaption'.</summary>
		/// <param name="pLabelTable">LabelTabelle</param>
		/// <param name="pSprachen">Sprachversionen der Feldbezeichnungen</param> 
		protected override void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen)
		{
			// Only the base implementation runs; the captions for each language come entirely from
			// BuilderViewBase.
			base.FillLabelColumns(pLabelTable, pSprachen);
		}

		/// <summary>Gibt eine ALBfsObjpara-Instanz für die Datenzeile mit der Nr. pRow der aktuellen Ergebnistabelle zurück</summary>
		/// <param name="pRow">Nr. der Datenzeile</param>
		/// <returns></returns>
		public ALBfsObjpara GetALBfsObjpara(int pRow)
		{
			// Relies on PDataTable set by AddDataColumns; before that call the table may be null,
			// and the result is then null after a logged error.
			return GetALBfsObjpara(PDataTable, pRow);
		}
		/// <summary>Gibt eine ALBfsObjpara-Instanz für die Datenzeile mit der Nr. pRow einer Ergebnistabelle zurück</summary>
		/// <returns></returns>
		public ALBfsObjpara GetALBfsObjpara(DataTable pDataTable, int pRow)
		{
			DataRow row = null;

			try
			{
				// An index outside 0..Rows.Count-1, or a null table, throws here, is logged as
				// fatal, and the method returns null instead of propagating the error.
				row = pDataTable.Rows[pRow];
				return GetALBfsObjpara(row);
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
			return null;
		}
		/// <summary>Gibt eine ALBfsObjpara-Instanz für die angegebene Datenzeile zurück.<br/>
		///Diese Instanz wird mit den Daten der Datenzeile gefüllt.</summary>
		/// <returns></returns>
		public ALBfsObjpara GetALBfsObjpara(DataRow pDataRow)
		{
			ALBfsObjpara ALBfsObjpara;

			try
			{
				// A new instance is built for every call, so changes to the returned record never
				// reach the row or the table.
				ALBfsObjpara = new ALBfsObjpara();
				// Marking the record save-protected with ProtectReason.DataSource keeps a record
				// read from the view from being saved as if it were an edited entity.
				ALBfsObjpara.SetSaveProtected(ProtectReason.DataSource);
				ALBfsObjpara.UpdateFromDataRow(pDataRow, PViewPrefix);
				// The dirty flag is cleared after filling, so loading from the row does not count
				// as a user change; only edits made after this return mark the record dirty.
				ALBfsObjpara.ResetIsDirty();
				return ALBfsObjpara;
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
			// Null is returned on any failure (null row, missing column, conversion error) after
			// logging; callers must check for null instead of catching an exception.
			return null;
		}
		#endregion CreatedFunctions
	}
}
