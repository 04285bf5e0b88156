/*
 * Copies a fixed set of fifteen reference tables between the database and a DataSet-based exchange
 * format, configured for the export/import framework of the base class. LoadLists and the three
 * Fill… methods fill the base class's lists and hashes, which tell it how each table is shown,
 * numbered, related and exported. Export walks the requested tables in one fixed order, sends each
 * entity to EntityExport with this object, and then hands the same array to the base export.
 * DoImport first shapes the incoming data with FillSchemas and then AddRelations, in that order.
 * It then imports each table present in the incoming set and saves the result, clearing the caches
 * before and after.
 */
using System;
using System.Data;
using System.Collections;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Class to import / export data
	/// </summary>
	public class ALDataBaseExportImport : DataBaseExportImport
	{
	#region Constructor
	
		/// <summary>
		/// Constructor for the Export / Import class... 
		/// </summary>
		public ALDataBaseExportImport() : base()
		{
			// The handler set here is the one DoImport passes to every GetAll call and to
			// SaveImport, so all import reads and the final save go through it; Export calls
			// GetAll with null instead.
			PDataBaseHandler = new ALDataBaseHandler();
		}
		
	#endregion
	#region Methods

        /// <summary>
		/// Loads lists describing the export behaviour for each table (Table must be exporteable)
		/// </summary>
		protected override void  LoadLists()
		{
			// load all tables
            PAllTables.AddRange(new string[] { "BERUF", "CHILD_OBJ_BEZ", "KOR_SPRACHE", "POSTLEITZAHL", "STAAT", "STAAT_CD", "TAB_EINTRAG", "TAB_VERZEICHNIS", "TEXTVERZ", "KLIENT_ART", "FUNKTION", "FUNKTIONSINHABER", "INIT", "MA_GRP_BEZ", "MA_GRUPPE" });
			
			// witch tables should be shown in tables to export (optional - all are shown)
            PShowTables.AddRange(new string[] { "BERUF", "CHILD_OBJ_BEZ", "KOR_SPRACHE", "POSTLEITZAHL", "STAAT", "TAB_EINTRAG", "TAB_VERZEICHNIS", "TEXTVERZ", "KLIENT_ART", "FUNKTION", "FUNKTIONSINHABER", "INIT", "MA_GRP_BEZ", "MA_GRUPPE" });
			
			// numerator should not be increased for theses tables
            PDisableNumeratorTables.AddRange(new string[] { "BERUF", "CHILD_OBJ_BEZ", "KOR_SPRACHE", "TAB_EINTRAG", "TEXTVERZ", "KLIENT_ART", "FUNKTION", "FUNKTIONSINHABER", "MA_GRP_BEZ", "MA_GRUPPE" });
			
			// date of a tables shouemore newer than given date
			PCheckDateTables.AddRange(new string[] { });
			
			// theses tables should only be deleted if their parent (last part of the tablename of the relation id) is deleted...
            PDeleteOnlyIfParentDeleted.AddRange(new string[] { });
			
			// theses tables are checked when opening the export window
            PExportDialogChecked.AddRange(new string[] { });
			
			// theses tables are checked only if their parent (last part of the tablename of the relation id) is checked...
            PExportOnlyIfChecked.AddRange(new string[] { });
			
			// theses tables are deleted even if parent is skipped
            PDeleteEvenParentIsSkipped.AddRange(new string[] { });
			
			// theses tables are never updated...
            PNeverUpdate.AddRange(new string[] { });
			
			// theses tables should be changed dir on mother client
            PChangedDirRelations.AddRange(new string[] { "BERUF_TEXTVERZ_1", "FUNKTION_TEXTVERZ_3", "KLIENT_ART_TEXTVERZ_4", "KOR_SPRACHE_TEXTVERZ_5", "MA_GRUPPE_TEXTVERZ_7" });

			// here you add the aggregation relations wich are not to be exported....
            PAggregationRelations.AddRange(new string[] { "BERUF_TEXTVERZ_1", "FUNKTION_TEXTVERZ_3", "KLIENT_ART_TEXTVERZ_4", "KOR_SPRACHE_TEXTVERZ_5", "MA_GRUPPE_TEXTVERZ_7" });
			
            // PChangedDirRelations and PAggregationRelations hold the same five relation names,
            // and each is created under that exact name in AddRelations, always with TEXTVERZ as
            // the child table, which is the single table listed here. Renaming a relation there
            // without renaming it in these lists breaks the match. STAAT_CD is in PAllTables but
            // not in PShowTables. POSTLEITZAHL, STAAT, STAAT_CD, TAB_VERZEICHNIS and INIT are the
            // tables left out of PDisableNumeratorTables.
            PChangedDirFKTables.AddRange(new string[] { "TEXTVERZ" });
		}
		
		
		/// <summary>
		/// Exports all data for the passed tables
		/// </summary>
		/// <param name="pExportTables">String array with all tables to export...</param>
		public override void Export(string[] pExportTables)
		{
			// Wrapping the array in an ArrayList gives each block below a Contains lookup, which
			// compares strings exactly and is case-sensitive. "beruf" therefore exports nothing.
			// The tables always run in the order of the blocks below, not in the order of the
			// array: {"STAAT", "BERUF"} exports BERUF first and then STAAT, and skips the other
			// thirteen tables.
			ArrayList alExports = new ArrayList(pExportTables);
			
			// Clear all caches before doing anything else...
			ALCacheClearer.ClearAllCaches();
			
			
           		// Each table block below follows the same steps: open a performance scope named
           		// with PExportTitlePrefix plus the table name, load every row through the table's
           		// GetAll, size the progress bar to the row count, export each entity, then close
           		// the scope. A new table needs a block with exactly these steps, and its name must
           		// also be added to PAllTables in LoadLists.
           		if (alExports.Contains("BERUF")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "BERUF");
				
				// Passing null here differs from DoImport, which passes PDataBaseHandler to the
				// same GetAll methods.
				ALBerufSet lBerufSet = ALBerufBase.GetAll(null);
				
				// PCount sets the progress bar's size, so the bar reaches its end after exactly
				// one PerformStep per entity in the loop below.
				PProgressBar.Init(PExportTitlePrefix + "BERUF", lBerufSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALBeruf lBeruf in lBerufSet) {
					// The step comes before the export, so the bar also advances for the entity
					// whose export is about to run.
					PProgressBar.PerformStep();
					// The entity receives this object, so whatever it writes goes into the state
					// held by this export instance. The base Export call at the end of the method
					// works on that same instance.
					lBeruf.EntityExport(this);
				}
				
				// Each EndPerformance closes the StartPerformanceDebug scope that its block
				// opened, so the start and end calls must stay paired inside the same if.
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("CHILD_OBJ_BEZ")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "CHILD_OBJ_BEZ");
				
				ALChildObjBezSet lChildObjBezSet = ALChildObjBezBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "CHILD_OBJ_BEZ", lChildObjBezSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALChildObjBez lChildObjBez in lChildObjBezSet) {
					PProgressBar.PerformStep();
					lChildObjBez.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("KOR_SPRACHE")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "KOR_SPRACHE");
				
				ALKorSpracheSet lKorSpracheSet = ALKorSpracheBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "KOR_SPRACHE", lKorSpracheSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALKorSprache lKorSprache in lKorSpracheSet) {
					PProgressBar.PerformStep();
					lKorSprache.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("POSTLEITZAHL")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "POSTLEITZAHL");
				
				ALPostleitzahlSet lPostleitzahlSet = ALPostleitzahlBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "POSTLEITZAHL", lPostleitzahlSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALPostleitzahl lPostleitzahl in lPostleitzahlSet) {
					PProgressBar.PerformStep();
					lPostleitzahl.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("STAAT")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "STAAT");
				
				ALStaatSet lStaatSet = ALStaatBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "STAAT", lStaatSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALStaat lStaat in lStaatSet) {
					PProgressBar.PerformStep();
					lStaat.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		// STAAT_CD is exported even though LoadLists leaves it out of PShowTables; it runs
           		// whenever the caller's array names it.
           		if (alExports.Contains("STAAT_CD")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "STAAT_CD");
				
				ALStaatCdSet lStaatCdSet = ALStaatCdBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "STAAT_CD", lStaatCdSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALStaatCd lStaatCd in lStaatCdSet) {
					PProgressBar.PerformStep();
					lStaatCd.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("TAB_EINTRAG")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "TAB_EINTRAG");
				
				ALTabEintragSet lTabEintragSet = ALTabEintragBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "TAB_EINTRAG", lTabEintragSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALTabEintrag lTabEintrag in lTabEintragSet) {
					PProgressBar.PerformStep();
					lTabEintrag.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("TAB_VERZEICHNIS")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "TAB_VERZEICHNIS");
				
				ALTabVerzeichnisSet lTabVerzeichnisSet = ALTabVerzeichnisBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "TAB_VERZEICHNIS", lTabVerzeichnisSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALTabVerzeichnis lTabVerzeichnis in lTabVerzeichnisSet) {
					PProgressBar.PerformStep();
					lTabVerzeichnis.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		// TEXTVERZ is exported as a table of its own here, while AddRelations links it as
           		// the child of BERUF, FUNKTION, KLIENT_ART, KOR_SPRACHE and MA_GRUPPE.
           		if (alExports.Contains("TEXTVERZ")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "TEXTVERZ");
				
				ALTextverzSet lTextverzSet = ALTextverzBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "TEXTVERZ", lTextverzSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALTextverz lTextverz in lTextverzSet) {
					PProgressBar.PerformStep();
					lTextverz.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("KLIENT_ART")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "KLIENT_ART");
				
				ALKlientArtSet lKlientArtSet = ALKlientArtBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "KLIENT_ART", lKlientArtSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALKlientArt lKlientArt in lKlientArtSet) {
					PProgressBar.PerformStep();
					lKlientArt.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("FUNKTION")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "FUNKTION");
				
				ALFunktionSet lFunktionSet = ALFunktionBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "FUNKTION", lFunktionSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALFunktion lFunktion in lFunktionSet) {
					PProgressBar.PerformStep();
					lFunktion.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("FUNKTIONSINHABER")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "FUNKTIONSINHABER");
				
				ALFunktionsinhaberSet lFunktionsinhaberSet = ALFunktionsinhaberBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "FUNKTIONSINHABER", lFunktionsinhaberSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALFunktionsinhaber lFunktionsinhaber in lFunktionsinhaberSet) {
					PProgressBar.PerformStep();
					lFunktionsinhaber.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("INIT")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "INIT");
				
				ALInitSet lInitSet = ALInitBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "INIT", lInitSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALInit lInit in lInitSet) {
					PProgressBar.PerformStep();
					lInit.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		if (alExports.Contains("MA_GRP_BEZ")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "MA_GRP_BEZ");
				
				ALMaGrpBezSet lMaGrpBezSet = ALMaGrpBezBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "MA_GRP_BEZ", lMaGrpBezSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALMaGrpBez lMaGrpBez in lMaGrpBezSet) {
					PProgressBar.PerformStep();
					lMaGrpBez.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
           		// MA_GRUPPE is exported after its child MA_GRP_BEZ, because the blocks follow the
           		// order of PAllTables and not the parent-child order.
           		if (alExports.Contains("MA_GRUPPE")) {
				LoggerIG.StartPerformanceDebug(this, PExportTitlePrefix + "MA_GRUPPE");
				
				ALMaGruppeSet lMaGruppeSet = ALMaGruppeBase.GetAll(null);
				
				PProgressBar.Init(PExportTitlePrefix + "MA_GRUPPE", lMaGruppeSet.PCount, 0, 1, true, false, false, true);
				
				foreach (ALMaGruppe lMaGruppe in lMaGruppeSet) {
					PProgressBar.PerformStep();
					lMaGruppe.EntityExport(this);
				}
				
				LoggerIG.EndPerformance();
			}
			
			
			//base export
			base.Export (pExportTables);
		}
		
		
		/// <summary>
		/// Imports the data...
		/// </summary>
		protected override void  DoImport()
		{
			// A null DataSet, or one without tables, ends the import at once. No caches are
			// cleared and no schemas, relations or saves are touched in that case.
			if (PDataSet == null || PDataSet.Tables.Count <= 0)
			{
				// Status exit is the only result on this path, and nothing else in this method
				// changes PStatus except the exception handler.
				PStatus = DataBaseExportImportBase.ImportStatus.exit;
			}
			else
			{
				// The status is set only on failure inside this try. After success or failure, the
				// code continues to the cache clear that follows the catch.
				try
				{
					// Clear ALL caches before doing anything
					ALCacheClearer.ClearAllCaches();
					
					// Fill Schemas of Database from Datasets...
					FillSchemas ();
				
					// AddRelations must run after FillSchemas. It looks up key columns by name in
					// PDataSet and PDataSetOld, and FillSchemas is what gives those tables their
					// columns and adds the tables to PDataSetOld in the first place.
					AddRelations ();
					
					
           					// Tables are imported in alphabetical order here, not in the export
           					// order. Only the tables present in the incoming DataSet are imported.
           					// Each one is given the current rows from GetAll(PDataBaseHandler)
           					// along with this object. Example: a DataSet holding only BERUF and
           					// TEXTVERZ imports BERUF first, then TEXTVERZ, and skips the rest.
           					if (PDataSet.Tables.Contains("BERUF")) {
						// Each EntityImport receives this object together with the entities
						// already in the database, read through the handler set in the
						// constructor.
						ALBerufBase.EntityImport(this, ALBerufBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("CHILD_OBJ_BEZ")) {
						ALChildObjBezBase.EntityImport(this, ALChildObjBezBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("FUNKTION")) {
						ALFunktionBase.EntityImport(this, ALFunktionBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("FUNKTIONSINHABER")) {
						ALFunktionsinhaberBase.EntityImport(this, ALFunktionsinhaberBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("INIT")) {
						ALInitBase.EntityImport(this, ALInitBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("KLIENT_ART")) {
						ALKlientArtBase.EntityImport(this, ALKlientArtBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("KOR_SPRACHE")) {
						ALKorSpracheBase.EntityImport(this, ALKorSpracheBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("MA_GRP_BEZ")) {
						ALMaGrpBezBase.EntityImport(this, ALMaGrpBezBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("MA_GRUPPE")) {
						ALMaGruppeBase.EntityImport(this, ALMaGruppeBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("POSTLEITZAHL")) {
						ALPostleitzahlBase.EntityImport(this, ALPostleitzahlBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("STAAT")) {
						ALStaatBase.EntityImport(this, ALStaatBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("STAAT_CD")) {
						ALStaatCdBase.EntityImport(this, ALStaatCdBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("TAB_EINTRAG")) {
						ALTabEintragBase.EntityImport(this, ALTabEintragBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("TAB_VERZEICHNIS")) {
						ALTabVerzeichnisBase.EntityImport(this, ALTabVerzeichnisBase.GetAll(PDataBaseHandler).PEntities);
					}
					
           					if (PDataSet.Tables.Contains("TEXTVERZ")) {
						ALTextverzBase.EntityImport(this, ALTextverzBase.GetAll(PDataBaseHandler).PEntities);
					}
					// The save runs once, after every present table has been imported, and uses
					// the same handler as the reads above. An exception in any earlier step skips
					// it entirely.
					SaveImport(PDataBaseHandler);
				}
				catch (Exception e)
				{
					// Any exception from the cache clear, FillSchemas, AddRelations, an
					// EntityImport or SaveImport lands here. It sets the status and is logged
					// rather than rethrown, so callers must check PStatus. The cache clear after
					// the catch still runs.
					PStatus = DataBaseExportImportBase.ImportStatus.exception;
					LoggerIG.FatalEx(this, e);
				}
				
				// Clear ALL caches again after import...
				ALCacheClearer.ClearAllCaches();
			}
		}
		
		/// <summary>
		/// Retrieves all schemas (FillSchemas)...
		/// </summary>
		private void  FillSchemas()
		{
			// For every table present in PDataSet, the same schema is applied to three DataSets,
			// so that PDataSet, PDataSetOld and PDataSetSave end up with tables of matching shape
			// under the same name. Tables absent from PDataSet are left untouched in all three.
			LoggerIG.StartPerformanceDebug(this, "FillSchemas");
					
			// The schema helper is applied to the incoming table first; the copies in PDataSetOld
			// and PDataSetSave get the same helper call next.
			if (PDataSet.Tables.Contains("BERUF")) {
				ALDataSetHelper.FillSchemaForTableBeruf(PDataSet.Tables["BERUF"], "");
				
				// DataTableCollection.Add(string) creates an empty table with that name. The
				// Contains check keeps a second run from adding a duplicate name, and the schema
				// is filled again either way.
				if (!PDataSetOld.Tables.Contains("BERUF")) {
					PDataSetOld.Tables.Add("BERUF");
				}
				// This call is what gives PDataSetOld's table the key columns that AddRelations
				// later reads from PDataSetOld.
				ALDataSetHelper.FillSchemaForTableBeruf(PDataSetOld.Tables["BERUF"], "");
				
				// PDataSetSave is shaped the same way, but AddRelations neither clears nor adds
				// relations on it.
				if (!PDataSetSave.Tables.Contains("BERUF")) {
					PDataSetSave.Tables.Add("BERUF");
				}
				ALDataSetHelper.FillSchemaForTableBeruf(PDataSetSave.Tables["BERUF"], "");
			}
			
			if (PDataSet.Tables.Contains("CHILD_OBJ_BEZ")) {
				ALDataSetHelper.FillSchemaForTableChildObjBez(PDataSet.Tables["CHILD_OBJ_BEZ"], "");
				
				if (!PDataSetOld.Tables.Contains("CHILD_OBJ_BEZ")) {
					PDataSetOld.Tables.Add("CHILD_OBJ_BEZ");
				}
				ALDataSetHelper.FillSchemaForTableChildObjBez(PDataSetOld.Tables["CHILD_OBJ_BEZ"], "");
				
				if (!PDataSetSave.Tables.Contains("CHILD_OBJ_BEZ")) {
					PDataSetSave.Tables.Add("CHILD_OBJ_BEZ");
				}
				ALDataSetHelper.FillSchemaForTableChildObjBez(PDataSetSave.Tables["CHILD_OBJ_BEZ"], "");
			}
			
			if (PDataSet.Tables.Contains("FUNKTION")) {
				ALDataSetHelper.FillSchemaForTableFunktion(PDataSet.Tables["FUNKTION"], "");
				
				if (!PDataSetOld.Tables.Contains("FUNKTION")) {
					PDataSetOld.Tables.Add("FUNKTION");
				}
				ALDataSetHelper.FillSchemaForTableFunktion(PDataSetOld.Tables["FUNKTION"], "");
				
				if (!PDataSetSave.Tables.Contains("FUNKTION")) {
					PDataSetSave.Tables.Add("FUNKTION");
				}
				ALDataSetHelper.FillSchemaForTableFunktion(PDataSetSave.Tables["FUNKTION"], "");
			}
			
			if (PDataSet.Tables.Contains("FUNKTIONSINHABER")) {
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(PDataSet.Tables["FUNKTIONSINHABER"], "");
				
				if (!PDataSetOld.Tables.Contains("FUNKTIONSINHABER")) {
					PDataSetOld.Tables.Add("FUNKTIONSINHABER");
				}
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(PDataSetOld.Tables["FUNKTIONSINHABER"], "");
				
				if (!PDataSetSave.Tables.Contains("FUNKTIONSINHABER")) {
					PDataSetSave.Tables.Add("FUNKTIONSINHABER");
				}
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(PDataSetSave.Tables["FUNKTIONSINHABER"], "");
			}
			
			if (PDataSet.Tables.Contains("INIT")) {
				ALDataSetHelper.FillSchemaForTableInit(PDataSet.Tables["INIT"], "");
				
				if (!PDataSetOld.Tables.Contains("INIT")) {
					PDataSetOld.Tables.Add("INIT");
				}
				ALDataSetHelper.FillSchemaForTableInit(PDataSetOld.Tables["INIT"], "");
				
				if (!PDataSetSave.Tables.Contains("INIT")) {
					PDataSetSave.Tables.Add("INIT");
				}
				ALDataSetHelper.FillSchemaForTableInit(PDataSetSave.Tables["INIT"], "");
			}
			
			if (PDataSet.Tables.Contains("KLIENT_ART")) {
				ALDataSetHelper.FillSchemaForTableKlientArt(PDataSet.Tables["KLIENT_ART"], "");
				
				if (!PDataSetOld.Tables.Contains("KLIENT_ART")) {
					PDataSetOld.Tables.Add("KLIENT_ART");
				}
				ALDataSetHelper.FillSchemaForTableKlientArt(PDataSetOld.Tables["KLIENT_ART"], "");
				
				if (!PDataSetSave.Tables.Contains("KLIENT_ART")) {
					PDataSetSave.Tables.Add("KLIENT_ART");
				}
				ALDataSetHelper.FillSchemaForTableKlientArt(PDataSetSave.Tables["KLIENT_ART"], "");
			}
			
			if (PDataSet.Tables.Contains("KOR_SPRACHE")) {
				ALDataSetHelper.FillSchemaForTableKorSprache(PDataSet.Tables["KOR_SPRACHE"], "");
				
				if (!PDataSetOld.Tables.Contains("KOR_SPRACHE")) {
					PDataSetOld.Tables.Add("KOR_SPRACHE");
				}
				ALDataSetHelper.FillSchemaForTableKorSprache(PDataSetOld.Tables["KOR_SPRACHE"], "");
				
				if (!PDataSetSave.Tables.Contains("KOR_SPRACHE")) {
					PDataSetSave.Tables.Add("KOR_SPRACHE");
				}
				ALDataSetHelper.FillSchemaForTableKorSprache(PDataSetSave.Tables["KOR_SPRACHE"], "");
			}
			
			if (PDataSet.Tables.Contains("MA_GRP_BEZ")) {
				ALDataSetHelper.FillSchemaForTableMaGrpBez(PDataSet.Tables["MA_GRP_BEZ"], "");
				
				if (!PDataSetOld.Tables.Contains("MA_GRP_BEZ")) {
					PDataSetOld.Tables.Add("MA_GRP_BEZ");
				}
				ALDataSetHelper.FillSchemaForTableMaGrpBez(PDataSetOld.Tables["MA_GRP_BEZ"], "");
				
				if (!PDataSetSave.Tables.Contains("MA_GRP_BEZ")) {
					PDataSetSave.Tables.Add("MA_GRP_BEZ");
				}
				ALDataSetHelper.FillSchemaForTableMaGrpBez(PDataSetSave.Tables["MA_GRP_BEZ"], "");
			}
			
			if (PDataSet.Tables.Contains("MA_GRUPPE")) {
				ALDataSetHelper.FillSchemaForTableMaGruppe(PDataSet.Tables["MA_GRUPPE"], "");
				
				if (!PDataSetOld.Tables.Contains("MA_GRUPPE")) {
					PDataSetOld.Tables.Add("MA_GRUPPE");
				}
				ALDataSetHelper.FillSchemaForTableMaGruppe(PDataSetOld.Tables["MA_GRUPPE"], "");
				
				if (!PDataSetSave.Tables.Contains("MA_GRUPPE")) {
					PDataSetSave.Tables.Add("MA_GRUPPE");
				}
				ALDataSetHelper.FillSchemaForTableMaGruppe(PDataSetSave.Tables["MA_GRUPPE"], "");
			}
			
			if (PDataSet.Tables.Contains("POSTLEITZAHL")) {
				ALDataSetHelper.FillSchemaForTablePostleitzahl(PDataSet.Tables["POSTLEITZAHL"], "");
				
				if (!PDataSetOld.Tables.Contains("POSTLEITZAHL")) {
					PDataSetOld.Tables.Add("POSTLEITZAHL");
				}
				ALDataSetHelper.FillSchemaForTablePostleitzahl(PDataSetOld.Tables["POSTLEITZAHL"], "");
				
				if (!PDataSetSave.Tables.Contains("POSTLEITZAHL")) {
					PDataSetSave.Tables.Add("POSTLEITZAHL");
				}
				ALDataSetHelper.FillSchemaForTablePostleitzahl(PDataSetSave.Tables["POSTLEITZAHL"], "");
			}
			
			if (PDataSet.Tables.Contains("STAAT")) {
				ALDataSetHelper.FillSchemaForTableStaat(PDataSet.Tables["STAAT"], "");
				
				if (!PDataSetOld.Tables.Contains("STAAT")) {
					PDataSetOld.Tables.Add("STAAT");
				}
				ALDataSetHelper.FillSchemaForTableStaat(PDataSetOld.Tables["STAAT"], "");
				
				if (!PDataSetSave.Tables.Contains("STAAT")) {
					PDataSetSave.Tables.Add("STAAT");
				}
				ALDataSetHelper.FillSchemaForTableStaat(PDataSetSave.Tables["STAAT"], "");
			}
			
			// STAAT_CD is the parent of STAAT through its single STAATCD column, so both schemas
			// must be filled for AddRelations to link them.
			if (PDataSet.Tables.Contains("STAAT_CD")) {
				ALDataSetHelper.FillSchemaForTableStaatCd(PDataSet.Tables["STAAT_CD"], "");
				
				if (!PDataSetOld.Tables.Contains("STAAT_CD")) {
					PDataSetOld.Tables.Add("STAAT_CD");
				}
				ALDataSetHelper.FillSchemaForTableStaatCd(PDataSetOld.Tables["STAAT_CD"], "");
				
				if (!PDataSetSave.Tables.Contains("STAAT_CD")) {
					PDataSetSave.Tables.Add("STAAT_CD");
				}
				ALDataSetHelper.FillSchemaForTableStaatCd(PDataSetSave.Tables["STAAT_CD"], "");
			}
			
			if (PDataSet.Tables.Contains("TAB_EINTRAG")) {
				ALDataSetHelper.FillSchemaForTableTabEintrag(PDataSet.Tables["TAB_EINTRAG"], "");
				
				if (!PDataSetOld.Tables.Contains("TAB_EINTRAG")) {
					PDataSetOld.Tables.Add("TAB_EINTRAG");
				}
				ALDataSetHelper.FillSchemaForTableTabEintrag(PDataSetOld.Tables["TAB_EINTRAG"], "");
				
				if (!PDataSetSave.Tables.Contains("TAB_EINTRAG")) {
					PDataSetSave.Tables.Add("TAB_EINTRAG");
				}
				ALDataSetHelper.FillSchemaForTableTabEintrag(PDataSetSave.Tables["TAB_EINTRAG"], "");
			}
			
			if (PDataSet.Tables.Contains("TAB_VERZEICHNIS")) {
				ALDataSetHelper.FillSchemaForTableTabVerzeichnis(PDataSet.Tables["TAB_VERZEICHNIS"], "");
				
				if (!PDataSetOld.Tables.Contains("TAB_VERZEICHNIS")) {
					PDataSetOld.Tables.Add("TAB_VERZEICHNIS");
				}
				ALDataSetHelper.FillSchemaForTableTabVerzeichnis(PDataSetOld.Tables["TAB_VERZEICHNIS"], "");
				
				if (!PDataSetSave.Tables.Contains("TAB_VERZEICHNIS")) {
					PDataSetSave.Tables.Add("TAB_VERZEICHNIS");
				}
				ALDataSetHelper.FillSchemaForTableTabVerzeichnis(PDataSetSave.Tables["TAB_VERZEICHNIS"], "");
			}
			
			// TEXTVERZ is filled last, but its place in this method does not matter for the
			// relations. AddRelations runs only after all of FillSchemas has finished.
			if (PDataSet.Tables.Contains("TEXTVERZ")) {
				ALDataSetHelper.FillSchemaForTableTextverz(PDataSet.Tables["TEXTVERZ"], "");
				
				if (!PDataSetOld.Tables.Contains("TEXTVERZ")) {
					PDataSetOld.Tables.Add("TEXTVERZ");
				}
				ALDataSetHelper.FillSchemaForTableTextverz(PDataSetOld.Tables["TEXTVERZ"], "");
				
				if (!PDataSetSave.Tables.Contains("TEXTVERZ")) {
					PDataSetSave.Tables.Add("TEXTVERZ");
				}
				ALDataSetHelper.FillSchemaForTableTextverz(PDataSetSave.Tables["TEXTVERZ"], "");
			}
			
			// This EndPerformance closes the "FillSchemas" scope opened at the start of this
			// method.
			LoggerIG.EndPerformance();
		}		
		
		/// <summary>
		/// Add the relations to the datasets...
		/// </summary>
		private void  AddRelations()
		{
			// Nine relations are built, each one only in a DataSet that holds both its parent and
			// its child table. Each is built separately for PDataSet and for PDataSetOld. Parent
			// and child column arrays pair up by position, so the first parent column maps to the
			// first child column, and so on.
			LoggerIG.StartPerformanceDebug(this, "AddRelations");
			
			// Clearing first means each call rebuilds the relations from scratch, instead of
			// trying to add the same names a second time.
			PDataSet.Relations.Clear();
			// PDataSetSave's relations are not cleared or rebuilt here.
			PDataSetOld.Relations.Clear();
			DataTable parentTable = null;
			DataTable childTable = null;

			
           		// The PDataSet and PDataSetOld checks are independent of each other. After
           		// FillSchemas, PDataSetOld holds every table that PDataSet holds, so both
           		// conditions normally agree.
           		if (PDataSet.Tables.Contains("BERUF") && PDataSet.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSet.Tables["BERUF"];
				childTable = PDataSet.Tables["TEXTVERZ"];
				// BERUF.BERUF_TEXT_NR pairs with TEXTVERZ.TEXT_NR, and MANDANT pairs with MANDANT.
				// A BERUF row with BERUF_TEXT_NR 10 and MANDANT 1 is thus linked to the TEXTVERZ
				// rows with TEXT_NR 10 and MANDANT 1. The name matches an entry in
				// PAggregationRelations.
				AddRelation(PDataSet, "BERUF_TEXTVERZ_1", new DataColumn[]{parentTable.Columns["BERUF_TEXT_NR"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			// The same relation is built again on PDataSetOld, using the tables and columns that
			// FillSchemas created there.
			if (PDataSetOld.Tables.Contains("BERUF") && PDataSetOld.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSetOld.Tables["BERUF"];
				childTable = PDataSetOld.Tables["TEXTVERZ"];
				AddRelation(PDataSetOld, "BERUF_TEXTVERZ_1", new DataColumn[]{parentTable.Columns["BERUF_TEXT_NR"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			
           		// This relation has three key columns: FUNK_NR pairs with FI_FUNK_NR, and MODUL
           		// and MANDANT pair with columns of the same name. Its name is not in
           		// PAggregationRelations.
           		if (PDataSet.Tables.Contains("FUNKTION") && PDataSet.Tables.Contains("FUNKTIONSINHABER")) {
				parentTable = PDataSet.Tables["FUNKTION"];
				childTable = PDataSet.Tables["FUNKTIONSINHABER"];
				AddRelation(PDataSet, "FUNKTION_FUNKTIONSINHABER_2", new DataColumn[]{parentTable.Columns["FUNK_NR"], parentTable.Columns["MODUL"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["FI_FUNK_NR"], childTable.Columns["MODUL"], childTable.Columns["MANDANT"]}, false);
			}
			
			if (PDataSetOld.Tables.Contains("FUNKTION") && PDataSetOld.Tables.Contains("FUNKTIONSINHABER")) {
				parentTable = PDataSetOld.Tables["FUNKTION"];
				childTable = PDataSetOld.Tables["FUNKTIONSINHABER"];
				AddRelation(PDataSetOld, "FUNKTION_FUNKTIONSINHABER_2", new DataColumn[]{parentTable.Columns["FUNK_NR"], parentTable.Columns["MODUL"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["FI_FUNK_NR"], childTable.Columns["MODUL"], childTable.Columns["MANDANT"]}, false);
			}
			
           		if (PDataSet.Tables.Contains("FUNKTION") && PDataSet.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSet.Tables["FUNKTION"];
				childTable = PDataSet.Tables["TEXTVERZ"];
				// In this relation FUNKTION's own TEXT_NR column is the key, paired with
				// TEXTVERZ.TEXT_NR and MANDANT.
				AddRelation(PDataSet, "FUNKTION_TEXTVERZ_3", new DataColumn[]{parentTable.Columns["TEXT_NR"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			if (PDataSetOld.Tables.Contains("FUNKTION") && PDataSetOld.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSetOld.Tables["FUNKTION"];
				childTable = PDataSetOld.Tables["TEXTVERZ"];
				AddRelation(PDataSetOld, "FUNKTION_TEXTVERZ_3", new DataColumn[]{parentTable.Columns["TEXT_NR"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			
           		if (PDataSet.Tables.Contains("KLIENT_ART") && PDataSet.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSet.Tables["KLIENT_ART"];
				childTable = PDataSet.Tables["TEXTVERZ"];
				// Here the parent column is KLI_ART_BEZ, which pairs with TEXTVERZ.TEXT_NR, so a
				// KLIENT_ART row links to the TEXTVERZ rows whose TEXT_NR equals its KLI_ART_BEZ
				// for the same MANDANT.
				AddRelation(PDataSet, "KLIENT_ART_TEXTVERZ_4", new DataColumn[]{parentTable.Columns["KLI_ART_BEZ"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			if (PDataSetOld.Tables.Contains("KLIENT_ART") && PDataSetOld.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSetOld.Tables["KLIENT_ART"];
				childTable = PDataSetOld.Tables["TEXTVERZ"];
				AddRelation(PDataSetOld, "KLIENT_ART_TEXTVERZ_4", new DataColumn[]{parentTable.Columns["KLI_ART_BEZ"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			
           		if (PDataSet.Tables.Contains("KOR_SPRACHE") && PDataSet.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSet.Tables["KOR_SPRACHE"];
				childTable = PDataSet.Tables["TEXTVERZ"];
				AddRelation(PDataSet, "KOR_SPRACHE_TEXTVERZ_5", new DataColumn[]{parentTable.Columns["SPRACHE_TEXT_NR"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			if (PDataSetOld.Tables.Contains("KOR_SPRACHE") && PDataSetOld.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSetOld.Tables["KOR_SPRACHE"];
				childTable = PDataSetOld.Tables["TEXTVERZ"];
				AddRelation(PDataSetOld, "KOR_SPRACHE_TEXTVERZ_5", new DataColumn[]{parentTable.Columns["SPRACHE_TEXT_NR"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			
           		if (PDataSet.Tables.Contains("MA_GRUPPE") && PDataSet.Tables.Contains("MA_GRP_BEZ")) {
				parentTable = PDataSet.Tables["MA_GRUPPE"];
				childTable = PDataSet.Tables["MA_GRP_BEZ"];
				// MA_GRUPPE is the parent of MA_GRP_BEZ, keyed on MA_GRP_NR, MANDANT and MODUL.
				// This relation's name is not in PAggregationRelations or PChangedDirRelations.
				AddRelation(PDataSet, "MA_GRUPPE_MA_GRP_BEZ_6", new DataColumn[]{parentTable.Columns["MA_GRP_NR"], parentTable.Columns["MANDANT"], parentTable.Columns["MODUL"]}, new DataColumn[]{childTable.Columns["MA_GRP_NR"], childTable.Columns["MANDANT"], childTable.Columns["MODUL"]}, false);
			}
			
			if (PDataSetOld.Tables.Contains("MA_GRUPPE") && PDataSetOld.Tables.Contains("MA_GRP_BEZ")) {
				parentTable = PDataSetOld.Tables["MA_GRUPPE"];
				childTable = PDataSetOld.Tables["MA_GRP_BEZ"];
				AddRelation(PDataSetOld, "MA_GRUPPE_MA_GRP_BEZ_6", new DataColumn[]{parentTable.Columns["MA_GRP_NR"], parentTable.Columns["MANDANT"], parentTable.Columns["MODUL"]}, new DataColumn[]{childTable.Columns["MA_GRP_NR"], childTable.Columns["MANDANT"], childTable.Columns["MODUL"]}, false);
			}
			
           		if (PDataSet.Tables.Contains("MA_GRUPPE") && PDataSet.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSet.Tables["MA_GRUPPE"];
				childTable = PDataSet.Tables["TEXTVERZ"];
				// The parent column MA_GRP_BEZ pairs with TEXTVERZ.TEXT_NR. It has the same name
				// as the MA_GRP_BEZ table, but here it is a column of MA_GRUPPE.
				AddRelation(PDataSet, "MA_GRUPPE_TEXTVERZ_7", new DataColumn[]{parentTable.Columns["MA_GRP_BEZ"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			if (PDataSetOld.Tables.Contains("MA_GRUPPE") && PDataSetOld.Tables.Contains("TEXTVERZ")) {
				parentTable = PDataSetOld.Tables["MA_GRUPPE"];
				childTable = PDataSetOld.Tables["TEXTVERZ"];
				AddRelation(PDataSetOld, "MA_GRUPPE_TEXTVERZ_7", new DataColumn[]{parentTable.Columns["MA_GRP_BEZ"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TEXT_NR"], childTable.Columns["MANDANT"]}, false);
			}
			
			
           		if (PDataSet.Tables.Contains("STAAT_CD") && PDataSet.Tables.Contains("STAAT")) {
				parentTable = PDataSet.Tables["STAAT_CD"];
				childTable = PDataSet.Tables["STAAT"];
				// This is the only relation without MANDANT. It is keyed on STAATCD alone, so one
				// STAAT_CD row links to every STAAT row with that code.
				AddRelation(PDataSet, "STAAT_CD_STAAT_8", new DataColumn[]{parentTable.Columns["STAATCD"]}, new DataColumn[]{childTable.Columns["STAATCD"]}, false);
			}
			
			if (PDataSetOld.Tables.Contains("STAAT_CD") && PDataSetOld.Tables.Contains("STAAT")) {
				parentTable = PDataSetOld.Tables["STAAT_CD"];
				childTable = PDataSetOld.Tables["STAAT"];
				AddRelation(PDataSetOld, "STAAT_CD_STAAT_8", new DataColumn[]{parentTable.Columns["STAATCD"]}, new DataColumn[]{childTable.Columns["STAATCD"]}, false);
			}
			
			
           		if (PDataSet.Tables.Contains("TAB_VERZEICHNIS") && PDataSet.Tables.Contains("TAB_EINTRAG")) {
				parentTable = PDataSet.Tables["TAB_VERZEICHNIS"];
				childTable = PDataSet.Tables["TAB_EINTRAG"];
				// The language columns differ in name: TAB_VERZ_SPR_CD in the parent pairs with
				// TAB_EINTR_SPR_CD in the child, next to TAB_VERZ_NR, MODUL and MANDANT, all
				// paired by position.
				AddRelation(PDataSet, "TAB_VERZEICHNIS_TAB_EINTRAG_9", new DataColumn[]{parentTable.Columns["TAB_VERZ_NR"], parentTable.Columns["TAB_VERZ_SPR_CD"], parentTable.Columns["MODUL"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TAB_VERZ_NR"], childTable.Columns["TAB_EINTR_SPR_CD"], childTable.Columns["MODUL"], childTable.Columns["MANDANT"]}, false);
			}
			
			if (PDataSetOld.Tables.Contains("TAB_VERZEICHNIS") && PDataSetOld.Tables.Contains("TAB_EINTRAG")) {
				parentTable = PDataSetOld.Tables["TAB_VERZEICHNIS"];
				childTable = PDataSetOld.Tables["TAB_EINTRAG"];
				AddRelation(PDataSetOld, "TAB_VERZEICHNIS_TAB_EINTRAG_9", new DataColumn[]{parentTable.Columns["TAB_VERZ_NR"], parentTable.Columns["TAB_VERZ_SPR_CD"], parentTable.Columns["MODUL"], parentTable.Columns["MANDANT"]}, new DataColumn[]{childTable.Columns["TAB_VERZ_NR"], childTable.Columns["TAB_EINTR_SPR_CD"], childTable.Columns["MODUL"], childTable.Columns["MANDANT"]}, false);
			}
			
			
			// This closes the "AddRelations" scope opened at the start of the method.
			LoggerIG.EndPerformance();
		}
		
        /// <summary>
		/// Fill Child Tables
		/// </summary>
		public override void  FillChildTables()
		{
			// BERUF
			if (!PChildHash.ContainsKey("BERUF"))
            {
            	// Each entry maps a parent table to its child table names, matching the
            	// parent-child pairs that AddRelations links. The ContainsKey guard means a
            	// repeated call keeps the first list and never adds a duplicate key.
            	PChildHash.Add("BERUF", new ArrayList(new string[]{"TEXTVERZ"}));
			}
			
			// FUNKTION
			if (!PChildHash.ContainsKey("FUNKTION"))
            {
            	// FUNKTION has two children, matching its two relations,
            	// FUNKTION_FUNKTIONSINHABER_2 and FUNKTION_TEXTVERZ_3.
            	PChildHash.Add("FUNKTION", new ArrayList(new string[]{"FUNKTIONSINHABER", "TEXTVERZ"}));
			}
			
			// KLIENT_ART
			if (!PChildHash.ContainsKey("KLIENT_ART"))
            {
            	PChildHash.Add("KLIENT_ART", new ArrayList(new string[]{"TEXTVERZ"}));
			}
			
			// KOR_SPRACHE
			if (!PChildHash.ContainsKey("KOR_SPRACHE"))
            {
            	PChildHash.Add("KOR_SPRACHE", new ArrayList(new string[]{"TEXTVERZ"}));
			}
			
			// MA_GRUPPE
			if (!PChildHash.ContainsKey("MA_GRUPPE"))
            {
            	// Here MA_GRUPPE lists both MA_GRP_BEZ and TEXTVERZ, while PExportChildHash below
            	// lists only TEXTVERZ for it.
            	PChildHash.Add("MA_GRUPPE", new ArrayList(new string[]{"MA_GRP_BEZ", "TEXTVERZ"}));
			}
			
			// STAAT_CD
			if (!PChildHash.ContainsKey("STAAT_CD"))
            {
            	// STAAT_CD's only child is STAAT, matching the single-column relation
            	// STAAT_CD_STAAT_8.
            	PChildHash.Add("STAAT_CD", new ArrayList(new string[]{"STAAT"}));
			}
			
			// TAB_VERZEICHNIS
			if (!PChildHash.ContainsKey("TAB_VERZEICHNIS"))
            {
            	PChildHash.Add("TAB_VERZEICHNIS", new ArrayList(new string[]{"TAB_EINTRAG"}));
			}
			
		}
		
		/// <summary>
		/// Fill Export Child Tables
		/// </summary>
		public override void  FillExportChildTables()
		{
			// BERUF
			if (!PExportChildHash.ContainsKey("BERUF"))
            {
            	PExportChildHash.Add("BERUF", new ArrayList(new string[]{"TEXTVERZ"}));
			}
			
			// FUNKTION
			if (!PExportChildHash.ContainsKey("FUNKTION"))
            {
            	PExportChildHash.Add("FUNKTION", new ArrayList(new string[]{"FUNKTIONSINHABER", "TEXTVERZ"}));
			}
			
			// KLIENT_ART
			if (!PExportChildHash.ContainsKey("KLIENT_ART"))
            {
            	PExportChildHash.Add("KLIENT_ART", new ArrayList(new string[]{"TEXTVERZ"}));
			}
			
			// KOR_SPRACHE
			if (!PExportChildHash.ContainsKey("KOR_SPRACHE"))
            {
            	PExportChildHash.Add("KOR_SPRACHE", new ArrayList(new string[]{"TEXTVERZ"}));
			}
			
			// MA_GRUPPE
			if (!PExportChildHash.ContainsKey("MA_GRUPPE"))
            {
            	// Unlike PChildHash, this export mapping gives MA_GRUPPE only TEXTVERZ as a child,
            	// so the two hashes differ for this table alone. Every other parent has the same
            	// children in both.
            	PExportChildHash.Add("MA_GRUPPE", new ArrayList(new string[]{"TEXTVERZ"}));
			}
			
			// STAAT_CD
			if (!PExportChildHash.ContainsKey("STAAT_CD"))
            {
            	PExportChildHash.Add("STAAT_CD", new ArrayList(new string[]{"STAAT"}));
			}
			
			// TAB_VERZEICHNIS
			if (!PExportChildHash.ContainsKey("TAB_VERZEICHNIS"))
            {
            	PExportChildHash.Add("TAB_VERZEICHNIS", new ArrayList(new string[]{"TAB_EINTRAG"}));
			}
			
		}
		
		
		
		/// <summary>
		/// Fill Show Columns
		/// </summary>
		public override void FillShowColumns()
		{
			// TAB_VERZEICHNIS
			if (!PShowColumnHash.ContainsKey("TAB_VERZEICHNIS"))
            {
            	// TAB_VERZEICHNIS is the only table given a column list here. The names are stored
            	// as given, and the guard keeps a repeated call from replacing or duplicating the
            	// entry.
            	PShowColumnHash.Add("TAB_VERZEICHNIS", new ArrayList(new string[]{"PColPImportFeldCheckBox", "PColPMandantKey", "PColPMandHerk", "PColPModulKey", "PColPModulUnabhCheckBox", "PColPTabEintrLen", "PColPTabVerzBez", "PColPTabVerzNrKey", "PColPTabVerzSprCdKey"}));
			}
			
		}
		
		#endregion
	}// end of class ALDataBaseExportImport...
}// end of namespace Ch.Norrolix.OpenEyeAL.DbObjects
