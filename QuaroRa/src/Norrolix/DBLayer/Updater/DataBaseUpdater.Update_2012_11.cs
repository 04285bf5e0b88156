/*
 * Runs eight database update steps in source order. Each is guarded by CheckUpdateToDo with a
 * handler, a dated key, a description and two false flags, and does its work only when that call
 * returns true. Every step begins a transaction on the handler its guard names and commits on
 * success. On any exception it rolls back and rethrows, which also leaves the method, so no later
 * step is tried in that call. The work is either CheckSchema on tables found by FindTable, or
 * inserts repeated over the shared PModuleAll and PMandantenAll collections.
 */
using System;
using System.Data.Common;
using System.Resources;
using System.Collections.Generic;

using Ch.Norrolix;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer.Updater
{
	public partial class DataBaseUpdater : DBUpdaterBase
	{

		/// <summary>
		/// Takes no arguments and returns nothing. Its only effects are the database changes of the
		/// steps whose guards return true, plus any exception passed on from a failing step. Each
		/// step commits on its own, so a failure in one step keeps the commits of the steps before
		/// it and skips every step after it. What a given call changes therefore depends on the
		/// eight guard results and on where, if anywhere, the first exception occurs.
		/// </summary>
		private void Update_2012_11()
		{
			// The PEP tables belong to the database behind PECDataBaseHandler; every step after
			// this except the PEP step of 26.11.2012 uses PALDataBaseHandler. The key text here differs
			// from that step's only in its date, so the two are checked independently.
			if (CheckUpdateToDo(base.PECDataBaseHandler, "Neue Felder/Tabelle PEP 16.06.2012", "Neue Felder/Tabelle für das Modul Personaleinsatzplanung", false, false))
			{
				// BeginTransaction sits inside the try, so even a failure to open the transaction
				// reaches the catch. The catch then calls Rollback on the same handler before
				// rethrowing. The same try, catch and empty finally shape repeats for every step
				// in this method, always with the handler that the step's guard was called with.
				try
				{
					base.PECDataBaseHandler.BeginTransaction();
					// One variable serves all four lookups. Each result is schema-checked before
					// the next FindTable call replaces it, so the four checks run strictly in the
					// order written and only the current table is ever held.
					DBUpdaterTable _Table = null;
					
					// Looks the table up by its literal name through the PEC handler. If FindTable
					// returned null, the CheckSchema call that follows would throw a
					// NullReferenceException inside the try. The step would then roll back and
					// rethrow instead of going on to the next table.
					_Table = DBUpdaterBase.FindTable(base.PECDataBaseHandler, "ePEP_Dienst");
					// Every PEP table in this method is checked with the argument true, while the
					// PAL tables are checked with no argument. A table added to this step should
					// be called the same way as its neighbours so that all PEP tables are checked
					// alike.
					_Table.CheckSchema(true);
					
					// Runs only after the first table's check returned normally. An exception here
					// abandons the remaining two tables and rolls back the whole step.
					_Table = DBUpdaterBase.FindTable(base.PECDataBaseHandler, "ePEP_Arbeitsgesetz");
					_Table.CheckSchema(true);
					
					// Third table, again looked up by a literal name rather than through one of
					// the name classes that the PAL steps use.
					_Table = DBUpdaterBase.FindTable(base.PECDataBaseHandler, "ePEP_Organisationseinheit");
					_Table.CheckSchema(true);
					
					// Last of the four; the Commit below is reached only once this check returns.
					_Table = DBUpdaterBase.FindTable(base.PECDataBaseHandler, "ePEP_Teamtermine");
					_Table.CheckSchema(true);

					// All four checks share one transaction, so they commit together. There is no
					// commit point after, say, two of the four tables, and a later failure cannot
					// leave the first two committed on their own.
					base.PECDataBaseHandler.Commit();
				}
				catch (Exception _E)
				{
					// Rollback runs on the handler that began the transaction, never on the other
					// one. The rethrow that follows ends this method, so a failure in this first
					// step prevents all seven later steps from running in this call.
					base.PECDataBaseHandler.Rollback();
					throw _E;
				}
				finally
				{ }
			}
			// Guarded by its own key on the PAL handler, so it runs or is skipped independently of
			// the PEP step above. It depends on that step only in needing no exception to have
			// come out of it.
			if (CheckUpdateToDo(base.PALDataBaseHandler, "Objekttabelle Felder angepasst 09.11.2012", "Objekttabelle Felder angepasst", false, false))
			{
				try
				{
					// Any PEC transaction from the step above has either committed or ended in a
					// rethrow that left the method. Only one transaction is open at a time here,
					// even though two handlers are in use.
					base.PALDataBaseHandler.BeginTransaction();

					DBUpdaterTable _Table = null;
					// The table name is read from the _TableName field of a new
					// PDColName.PDObjektTabelle instance instead of a string literal. Changing the
					// name in that class changes which table this step checks without touching
					// this file.
					_Table = DBUpdaterBase.FindTable(base.PALDataBaseHandler, new PDColName.PDObjektTabelle()._TableName);
					// Called with no argument, unlike the PEP checks that pass true.
					_Table.CheckSchema();
					
					// Commits the single schema check; this step does nothing else.
					base.PALDataBaseHandler.Commit();
				}
				catch (Exception _E)
				{
					// The step is second in the sequence, so a failure here skips the remaining
					// six steps after the rollback.
					base.PALDataBaseHandler.Rollback();
					throw _E;
				}
				finally
				{ }
			}

			// Handles two object numbers in one transaction, ScanningModul first and
			// ScanToDossierAllowPool second. Both are committed together at the end of the step,
			// so an exception while handling the second number also rolls back everything done for
			// the first.
			if (CheckUpdateToDo(base.PALDataBaseHandler, "Berechtigung Scanning Modul 20.11.2012", "Berechtigung Scanning Modul", false, false))
			{
				try
				{
					base.PALDataBaseHandler.BeginTransaction();
				
					// _ObjNrScan carries the current object number into both the InsertObjVerz
					// loop and the permission loop. It is reassigned halfway through, so each pair
					// of loops must stay between its own assignment and the next one. Moving a
					// loop across the reassignment would apply it to the other object number.
					string _ObjNrScan = "ScanningModul";
					// Makes one InsertObjVerz call per module, with no check in this code for an
					// existing entry. With three modules, ScanningModul is passed three times,
					// once for each PModulID.
					foreach (ModulInfo _AktModul in base.PModuleAll)
					{
						// Here the display text "Scanning Modul" and the object number
						// ScanningModul differ, whereas the ScanToDossierAllowPool and SVA calls
						// pass one string for both. The third argument is 1000 here and for SVA,
						// and 1001 for the second object number. All remaining arguments are
						// identical across the three InsertObjVerz calls in this method, except
						// the last, which is the module ID.
						this.InsertObjVerz("Scanning Modul", _ObjNrScan, 1000, 0, 0, 1, 0, "", 1, 0, (int)DBUpdaterEnum.TutorisFensterGruppe.Extras, "", _AktModul.PModulID);
					}
					// Runs only after the InsertObjVerz loop has finished for every module. The
					// nested loops call InsertBerechtigungAlleFunktionen once per mandant and
					// module pair, so the call count is mandants times modules. For example, 2
					// mandants and 3 modules give 6 calls, each passing 0 and an empty string
					// between the object number and the two IDs.
					foreach (MandantInfo _AktMand in base.PMandantenAll)
					{
						// The inner loop has no braces and the module varies fastest, so all
						// modules of one mandant are handled before the next mandant begins.
						foreach (ModulInfo _AktModul in base.PModuleAll) this.InsertBerechtigungAlleFunktionen(_ObjNrScan, 0, "", _AktMand.PMandantID, _AktModul.PModulID);
					}
	
					// From here on both loops use ScanToDossierAllowPool. The ScanningModul calls
					// made above already belong to the open transaction and are not touched again.
					_ObjNrScan = "ScanToDossierAllowPool";
					foreach (ModulInfo _AktModul in base.PModuleAll)
					{
						// Same call as for ScanningModul apart from the text, which now equals the
						// object number, and the third argument 1001.
						this.InsertObjVerz(_ObjNrScan, _ObjNrScan, 1001, 0, 0, 1, 0, "", 1, 0, (int)DBUpdaterEnum.TutorisFensterGruppe.Extras, "", _AktModul.PModulID);
					}
					foreach (MandantInfo _AktMand in base.PMandantenAll)
					{
						// Same mandant-by-module fan-out as above, so this half adds another
						// mandants times modules permission calls for the second object number.
						foreach (ModulInfo _AktModul in base.PModuleAll) this.InsertBerechtigungAlleFunktionen(_ObjNrScan, 0, "", _AktMand.PMandantID, _AktModul.PModulID);
					}
	
					// One commit covers both object numbers and all their permission calls. With 2
					// mandants and 3 modules, that is 6 InsertObjVerz and 12
					// InsertBerechtigungAlleFunktionen calls committed at once.
					base.PALDataBaseHandler.Commit();
				}
				catch (Exception _E)
				{
					// Undoes both object numbers together, then rethrows, so the five later steps,
					// starting with SVA, are not attempted.
					base.PALDataBaseHandler.Rollback();
					throw _E;
				}
				finally
				{ }
			}
			// Same two-loop pattern as the scanning step, applied to a single object number. Its
			// guard is checked separately from the scanning step's guard, so either step can run
			// without the other.
			if (CheckUpdateToDo(base.PALDataBaseHandler, "Berechtigung SVA Zürich Kontoauszug 20.11.2012", "SVA Zürich Kontoauszug", false, false))
			{
				try
				{
					// Opens a fresh PAL transaction; nothing from the scanning step is still open,
					// because that step either committed or left the method.
					base.PALDataBaseHandler.BeginTransaction();
					
					// _ObjNr serves as both display text and object number. The string contains a
					// space and an umlaut and is passed to every call exactly as written.
					string _ObjNr = "SVA Zürich Kontoauszug";
					foreach (ModulInfo _AktModul in base.PModuleAll)
					{
						// Passes 1000 as the third argument, the same value the ScanningModul
						// entry uses.
						this.InsertObjVerz(_ObjNr, _ObjNr, 1000, 0, 0, 1, 0, "", 1, 0, (int)DBUpdaterEnum.TutorisFensterGruppe.Extras, "", _AktModul.PModulID);
					}
					// With 4 mandants and 2 modules, this loop makes 8
					// InsertBerechtigungAlleFunktionen calls, after the 2 InsertObjVerz calls
					// above.
					foreach (MandantInfo _AktMand in base.PMandantenAll)
					{
						foreach (ModulInfo _AktModul in base.PModuleAll) this.InsertBerechtigungAlleFunktionen(_ObjNr, 0, "", _AktMand.PMandantID, _AktModul.PModulID);
					}
	
					// Commits the InsertObjVerz and permission calls for this one object number
					// together.
					base.PALDataBaseHandler.Commit();
				}
				catch (Exception _E)
				{
					// A failure here skips the four remaining steps.
					base.PALDataBaseHandler.Rollback();
					throw _E;
				}
				finally
				{ }
			}
			// A one-table schema step like the Objekttabelle step, with the table named by
			// PDColName.PDPaObjBez and checked without an argument.
			if (CheckUpdateToDo(base.PALDataBaseHandler, "Tabelle PaObjbez Trigger angepasst 20.11.2012", "Tabelle PaObjbez Trigger angepasst", false, false))
			{
				try
				{
					base.PALDataBaseHandler.BeginTransaction();
					
					// Declared and assigned in one statement. Each step's variables live inside
					// its own try block, so reusing the name _Table across steps causes no clash,
					// and no table carries over from an earlier step.
					DBUpdaterTable _Table = DBUpdaterBase.FindTable(base.PALDataBaseHandler, new PDColName.PDPaObjBez()._TableName);
					_Table.CheckSchema();
					
					// Commit follows the single check directly.
					base.PALDataBaseHandler.Commit();
				}
				catch (Exception _E)
				{
					// A failure here skips the three remaining steps.
					base.PALDataBaseHandler.Rollback();
					throw _E;
				}
				finally
				{ }
			}
			// Takes the table name from ALColName.ALReportDef, a different name class from the PD
			// ones above, but still works through the PAL handler.
			if (CheckUpdateToDo(base.PALDataBaseHandler, "Tabelle ReportDef neue Felder 22.11.2012", "Tabelle ReportDef neue Felder", false, false))
			{
				try
				{
					base.PALDataBaseHandler.BeginTransaction();

					DBUpdaterTable _Table = DBUpdaterBase.FindTable(base.PALDataBaseHandler, new ALColName.ALReportDef()._TableName);
					// Called with no argument, matching the other PAL schema checks.
					_Table.CheckSchema();
				
					base.PALDataBaseHandler.Commit();
				}
				catch (Exception _E)
				{
					// A failure here keeps the PEP 26.11 step and the KES step from running in
					// this call.
					base.PALDataBaseHandler.Rollback();
					throw _E;
				}
				finally
				{ }
			}
			// Checks three PEP tables in order, ePEP_Pensum, ePEP_Mitarbeiter and ePEP_PEMAUse,
			// all with true, inside one PEC transaction.
			if (CheckUpdateToDo(base.PECDataBaseHandler, "Neue Felder/Tabelle PEP 26.11.2012", "Neue Felder/Tabelle für das Modul Personaleinsatzplanung", false, false))
			{
				try
				{
					// Opens a PEC transaction even though the step just before used the PAL
					// handler. Each step begins, commits and rolls back only on its own handler.
					base.PECDataBaseHandler.BeginTransaction();
					DBUpdaterTable _Table = null;
					
					// Found by literal name, as in the earlier PEP step, not through a name class.
					_Table = DBUpdaterBase.FindTable(base.PECDataBaseHandler, "ePEP_Pensum");
					_Table.CheckSchema(true);
					
					_Table = DBUpdaterBase.FindTable(base.PECDataBaseHandler, "ePEP_Mitarbeiter");
					_Table.CheckSchema(true);
					
					// Last of the three. An exception from any of them rolls back the whole step
					// before the KES step is reached.
					_Table = DBUpdaterBase.FindTable(base.PECDataBaseHandler, "ePEP_PEMAUse");
					_Table.CheckSchema(true);

					// The three PEP checks commit together.
					base.PECDataBaseHandler.Commit();
				}
				catch (Exception _E)
				{
					// Rolled back on PEC, the handler this step began with, then rethrown, so the
					// KES step does not run.
					base.PECDataBaseHandler.Rollback();
					throw _E;
				}
				finally
				{ }
			}
			// Adds rows to TAB_EINTRAG under TAB_VERZ_NR 601, one per authority code for each
			// mandant and module pair, and only for codes not yet present for that pair. It is the
			// only step that calls GetResults. Because each insert waits on an existence check,
			// running the body again adds nothing for codes already there.
			if (CheckUpdateToDo(base.PALDataBaseHandler, "KES-Behörde TabEinträge 30.11.2012", "KES-Behörde TabEinträge", false, false))
			{
				try
				{
					// Every lookup and insert below runs after this call and before the single
					// Commit. The whole step is one transaction, however many mandant and module
					// pairs there are.
					base.PALDataBaseHandler.BeginTransaction();
					
					// The ALTabVerzeichnis schema is checked first, inside the same transaction. A
					// failing check stops the step before any lookup or insert takes place.
					DBUpdaterTable _Table_601 = DBUpdaterBase.FindTable(base.PALDataBaseHandler, new ALColName.ALTabVerzeichnis()._TableName);
					_Table_601.CheckSchema();
					// _Rows is replaced by every GetResults call below, and only its Count is
					// read. The selected TAB_EINTR_NR values themselves are never used.
					List<DataRowReader> _Rows = new List<DataRowReader>();
	
					// Visits every mandant and module pair and looks up 149 codes one by one for
					// each. With 2 mandants and 3 modules, that is 6 pairs, 894 SELECT queries and
					// at most 894 inserts, all in one transaction, so the work grows with both
					// collections. If either collection is empty, the body never runs and the step
					// commits with only the schema check done.
					foreach (MandantInfo _AktMand in base.PMandantenAll)
					{
						// Everything inside this loop repeats one lookup-then-insert shape per
						// code. The blocks differ only in the code, the text and the three-digit
						// running number, and they are grouped into regions by canton in
						// alphabetical order of code prefix within each region.
						foreach (ModulInfo _AktModul in base.PModuleAll)
						{
							#region Kanton Aargau
							// For mandant 1 and module 2, the formatted query ends with BLINK_CODE
							// = 'AG-01' AND MANDANT = 1 AND MODUL = 2. The single quotes belong to
							// the argument, not the template, so a new code must be written as
							// "'XX-nn'" with its quotes, while the IDs are inserted unquoted. The
							// query runs through the PAL handler that holds the open transaction.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-01'", _AktMand.PMandantID, _AktModul.PModulID));
							// Inserts only when no row matched. One or more existing rows with
							// this code for the pair skip the insert, so existing entries are
							// neither duplicated nor changed, even if their text differs. The
							// arguments are 601, the text, 1001, the running number as a
							// three-digit string, 3, "1", 0, the code and the pair's IDs.
							// Existence is decided by the code alone, not by the running number or
							// the text.
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Aarau, Abteilung Familiengericht", 1001, "001", 3, "1", 0, "AG-01", _AktMand.PMandantID, _AktModul.PModulID);
							// Each lookup repeats the full template; within one pair, only the
							// quoted code changes from one lookup to the next.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-02'", _AktMand.PMandantID, _AktModul.PModulID));
							// Within Aargau the code suffix and the running number coincide, so
							// AG-02 takes 002, up to AG-11 at 011.
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Baden, Abteilung Familiengericht", 1001, "002", 3, "1", 0, "AG-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Bremgarten, Abteilung Familiengericht", 1001, "003", 3, "1", 0, "AG-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Brugg, Abteilung Familiengericht", 1001, "004", 3, "1", 0, "AG-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Kulm, Abteilung Familiengericht", 1001, "005", 3, "1", 0, "AG-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Laufenburg, Abteilung Familiengericht", 1001, "006", 3, "1", 0, "AG-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Lenzburg, Abteilung Familiengericht", 1001, "007", 3, "1", 0, "AG-07", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-08'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Muri, Abteilung Familiengericht", 1001, "008", 3, "1", 0, "AG-08", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-09'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Rheinfelden, Abteilung Familiengericht", 1001, "009", 3, "1", 0, "AG-09", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-10'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Zofingen, Abteilung Familiengericht", 1001, "010", 3, "1", 0, "AG-10", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AG-11'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AG Bezirksgericht Zurzach, Abteilung Familiengericht", 1001, "011", 3, "1", 0, "AG-11", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Appenzell Ausserrhoden
							// Single-entry cantons take the next running number in the sequence,
							// here 012, directly after Aargau's eleven entries.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AR-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AR KESB Appenzell Ausserrhoden", 1001, "012", 3, "1", 0, "AR-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Appenzell Innerrhoden
							// AI-01 takes 013, so BL starts at 014.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'AI-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "AI KESB Appenzell Innerrhoden", 1001, "013", 3, "1", 0, "AI-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Obtario Landschaft
							// Six entries from 014 to 019. BL-nn takes 013 plus nn, so BL-06 gets
							// 019.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BL-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BL KESB Frenkentäler", 1001, "014", 3, "1", 0, "BL-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BL-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BL KESB Leimental", 1001, "015", 3, "1", 0, "BL-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BL-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BL KESB Laufental", 1001, "016", 3, "1", 0, "BL-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BL-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BL KESB Birstal", 1001, "017", 3, "1", 0, "BL-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BL-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BL KESB Kreis Liestal", 1001, "018", 3, "1", 0, "BL-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BL-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BL KESB Kreis Gelterkinden Sissach", 1001, "019", 3, "1", 0, "BL-06", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Obtario Stadt
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BS-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BS KESB Obtario-Stadt", 1001, "020", 3, "1", 0, "BS-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Bern
							// The Bern entries continue the running number at "021" after
							// Obtario-Stadt's "020"; inserting an entry earlier in the list would
							// shift every later value.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-01'", _AktMand.PMandantID, _AktModul.PModulID));
							// BE-nn takes 020 plus nn, so BE-10 gets 030 and BE-12 gets 032, and
							// Freiburg then starts at 033.
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Oberland West", 1001, "021", 3, "1", 0, "BE-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Oberland Ost", 1001, "022", 3, "1", 0, "BE-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Thun", 1001, "023", 3, "1", 0, "BE-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Mittelland Süd", 1001, "024", 3, "1", 0, "BE-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Mittelland Nord", 1001, "025", 3, "1", 0, "BE-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Bern", 1001, "026", 3, "1", 0, "BE-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Oberaargau", 1001, "027", 3, "1", 0, "BE-07", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-08'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Emmental", 1001, "028", 3, "1", 0, "BE-08", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-09'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Seeland", 1001, "029", 3, "1", 0, "BE-09", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-10'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE KESB Biel/APEA Bienne", 1001, "030", 3, "1", 0, "BE-10", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-11'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE APEA Jura bernois", 1001, "031", 3, "1", 0, "BE-11", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'BE-12'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "BE Burgerliche Kindes- und Erwachsenenschutzbehörde", 1001, "032", 3, "1", 0, "BE-12", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Freiburg
							// FR-nn takes 032 plus nn, so the seven entries run from 033 to 039.
							// German and French texts are mixed as written.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'FR-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "FR Friedensgericht des Sensebezirks", 1001, "033", 3, "1", 0, "FR-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'FR-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "FR Justice de paix du cercle de la Broye", 1001, "034", 3, "1", 0, "FR-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'FR-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "FR Justice de paix du cercle de la Gruyère", 1001, "035", 3, "1", 0, "FR-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'FR-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "FR Friedensgericht des Seebezirks", 1001, "036", 3, "1", 0, "FR-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'FR-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "FR Justice de paix du cercle de la Glâne", 1001, "037", 3, "1", 0, "FR-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'FR-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "FR Justice de paix du cercle de la Veveyse", 1001, "038", 3, "1", 0, "FR-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'FR-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "FR Justice de paix du cercle de la Sarine", 1001, "039", 3, "1", 0, "FR-07", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Genf
							// GE-01 takes 040, and GL-01 below takes 041.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'GE-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "GE Tribunal de protection de l'adulte et de l'enfant (TPAE)", 1001, "040", 3, "1", 0, "GE-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Glarus
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'GL-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "GL KESB Glarus", 1001, "041", 3, "1", 0, "GL-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Graubünden
							// GR-nn takes 041 plus nn, from 042 to 046.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'GR-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "GR KESB Engadin/Südtäler", 1001, "042", 3, "1", 0, "GR-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'GR-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "GR KESB Mittelbünden/Moesa", 1001, "043", 3, "1", 0, "GR-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'GR-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "GR KESB Nordbünden", 1001, "044", 3, "1", 0, "GR-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'GR-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "GR KESB Prättigau/Davos ", 1001, "045", 3, "1", 0, "GR-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'GR-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "GR KESB Surselva", 1001, "046", 3, "1", 0, "GR-05", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Jura
							// JU-01 takes 047, the single entry between Graubünden and Luzern.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'JU-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "JU APEA Jura", 1001, "047", 3, "1", 0, "JU-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Luzern
							// LU-nn takes 047 plus nn, running from 048 to 054.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'LU-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "LU KESB Luzern ", 1001, "048", 3, "1", 0, "LU-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'LU-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "LU KESB Kriens und Schwarzenberg ", 1001, "049", 3, "1", 0, "LU-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'LU-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "LU KESB Regionen Hochdorf und Sursee ", 1001, "050", 3, "1", 0, "LU-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'LU-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "LU KESB Kreis Emmen ", 1001, "051", 3, "1", 0, "LU-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'LU-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "LU KESB Region Willisau-Wigertal ", 1001, "052", 3, "1", 0, "LU-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'LU-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "LU KESB Region Entlebuch, Ruswil, Wolhusen ", 1001, "053", 3, "1", 0, "LU-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'LU-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "LU KESB Luzern-Land ", 1001, "054", 3, "1", 0, "LU-07", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Newenburg
							// NE-nn takes 054 plus nn, from 055 to 057.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'NE-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "NE Tribunal régional du Littoral et du Val-de-Travers, site de Neuchâtel", 1001, "055", 3, "1", 0, "NE-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'NE-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "NE Tribunal régional du Littoral et du Val-de-Travers, site de Boudry", 1001, "056", 3, "1", 0, "NE-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'NE-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "NE Tribunal régional des Montagnes et du Val-de-Ruz", 1001, "057", 3, "1", 0, "NE-03", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Nidwalden
							// NW-01 takes 058, and OW-01 below takes 059.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'NW-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "NW KESB Nidwalden", 1001, "058", 3, "1", 0, "NW-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Obwalden
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'OW-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "OW KESB Obwalden", 1001, "059", 3, "1", 0, "OW-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Schwyz
							// SZ-01 and SZ-02 take 060 and 061.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SZ-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SZ KESB Innerschwyz", 1001, "060", 3, "1", 0, "SZ-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SZ-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SZ KESB Ausserschwyz ", 1001, "061", 3, "1", 0, "SZ-02", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton St.Gallen
							// Nine entries, with SG-nn at 061 plus nn, from 062 to 070.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB St.Gallen", 1001, "062", 3, "1", 0, "SG-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB Rorschach", 1001, "063", 3, "1", 0, "SG-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB Rheintal", 1001, "064", 3, "1", 0, "SG-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB Werdenberg", 1001, "065", 3, "1", 0, "SG-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB Sarganserland", 1001, "066", 3, "1", 0, "SG-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB Linth", 1001, "067", 3, "1", 0, "SG-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB Toggenburg", 1001, "068", 3, "1", 0, "SG-07", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-08'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB Wil-Uzwil", 1001, "069", 3, "1", 0, "SG-08", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SG-09'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SG KESB Region Gossau", 1001, "070", 3, "1", 0, "SG-09", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Schaffhsausen
							// SH-01 takes 071, the single entry between St.Gallen and Solothurn.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SH-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SH KESB des Kantons Schaffhausen", 1001, "071", 3, "1", 0, "SH-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Solothurn
							// SO-nn takes 071 plus nn, from 072 to 074.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SO-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SO KESB Olten-Gösgen", 1001, "072", 3, "1", 0, "SO-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SO-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SO KESB Solothurn-Lebern, Bucheggberg-Wasseramt", 1001, "073", 3, "1", 0, "SO-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'SO-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "SO KESB Thal-Gäu, Dorneck-Thierstein", 1001, "074", 3, "1", 0, "SO-03", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Thurgau
							// TG-nn takes 074 plus nn, from 075 to 079.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TG-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TG KESB Arbon", 1001, "075", 3, "1", 0, "TG-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TG-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TG KESB Frauenfeld", 1001, "076", 3, "1", 0, "TG-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TG-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TG KESB Kreuzlingen", 1001, "077", 3, "1", 0, "TG-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TG-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TG KESB Münchwilen", 1001, "078", 3, "1", 0, "TG-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TG-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TG KESB Weinfelden", 1001, "079", 3, "1", 0, "TG-05", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Tessin
							// Eighteen entries, with TI-nn at 079 plus nn, from 080 to 097. The
							// number at the end of each text equals the code suffix without its
							// leading zero, but the running number is offset from both, so TI-10
							// gets 089.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 1", 1001, "080", 3, "1", 0, "TI-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 2", 1001, "081", 3, "1", 0, "TI-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 3", 1001, "082", 3, "1", 0, "TI-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 4", 1001, "083", 3, "1", 0, "TI-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 5", 1001, "084", 3, "1", 0, "TI-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 6", 1001, "085", 3, "1", 0, "TI-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 7", 1001, "086", 3, "1", 0, "TI-07", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-08'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 8", 1001, "087", 3, "1", 0, "TI-08", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-09'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 9", 1001, "088", 3, "1", 0, "TI-09", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-10'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 10", 1001, "089", 3, "1", 0, "TI-10", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-11'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 11", 1001, "090", 3, "1", 0, "TI-11", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-12'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 12", 1001, "091", 3, "1", 0, "TI-12", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-13'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 13", 1001, "092", 3, "1", 0, "TI-13", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-14'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 14", 1001, "093", 3, "1", 0, "TI-14", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-15'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 15", 1001, "094", 3, "1", 0, "TI-15", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-16'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 16", 1001, "095", 3, "1", 0, "TI-16", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-17'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 17", 1001, "096", 3, "1", 0, "TI-17", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'TI-18'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "TI Autorità regionale di protezione 18", 1001, "097", 3, "1", 0, "TI-18", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Uri
							// UR-01 takes 098, just before Vaud.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'UR-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "UR KESB Uri", 1001, "098", 3, "1", 0, "UR-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Waadt
							// VD-nn takes 098 plus nn, from 099 to 107. VD-02 is the first to use
							// a three-digit value, 100, and the running number stays a
							// three-character string throughout.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district d'Aigle", 1001, "099", 3, "1", 0, "VD-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district de la Broye-Vully", 1001, "100", 3, "1", 0, "VD-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district du Jura-Nord vaudois et du Gros-de-Vaud", 1001, "101", 3, "1", 0, "VD-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district de Lausanne", 1001, "102", 3, "1", 0, "VD-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district de l'Ouest lausannois", 1001, "103", 3, "1", 0, "VD-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district de Lavaux-Oron", 1001, "104", 3, "1", 0, "VD-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district de Morges", 1001, "105", 3, "1", 0, "VD-07", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-08'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district de Nyon", 1001, "106", 3, "1", 0, "VD-08", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VD-09'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VD Justice de paix du district de la Riviera-Pays-d'Enhaut", 1001, "107", 3, "1", 0, "VD-09", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
							
							#region Kanton Wallis
							// The largest group, with 28 entries: VS-nn takes 107 plus nn, from
							// 108 to 135. German KESB and French APEA texts share one numbering
							// within the canton.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Mittelgoms", 1001, "108", 3, "1", 0, "VS-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Untergoms", 1001, "109", 3, "1", 0, "VS-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Östlich-Raron", 1001, "110", 3, "1", 0, "VS-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Brig", 1001, "111", 3, "1", 0, "VS-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Nikolaital", 1001, "112", 3, "1", 0, "VS-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Region Stalden-Saastal", 1001, "113", 3, "1", 0, "VS-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Schulregion Visp", 1001, "114", 3, "1", 0, "VS-07", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-08'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Raron", 1001, "115", 3, "1", 0, "VS-08", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-09'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS KESB Region Leuk ", 1001, "116", 3, "1", 0, "VS-09", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-10'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Miège, Mollens, Venthône, Veyras", 1001, "117", 3, "1", 0, "VS-10", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-11'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Chalais, Chippis, Grône, St-Léonard", 1001, "118", 3, "1", 0, "VS-11", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-12'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Sierre", 1001, "119", 3, "1", 0, "VS-12", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-13'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Anniviers", 1001, "120", 3, "1", 0, "VS-13", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-14'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Icogne, Lens, Chermignon, Montana", 1001, "121", 3, "1", 0, "VS-14", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-15'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Randogne", 1001, "122", 3, "1", 0, "VS-15", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-16'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Arbaz, Ayent, Grimisuat, Savièse", 1001, "123", 3, "1", 0, "VS-16", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-17'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Sion, Salins, Veysonnaz, Agettes", 1001, "124", 3, "1", 0, "VS-17", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-18'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Val d'Hérens", 1001, "125", 3, "1", 0, "VS-18", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-19'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Ardon, Chamoson, Conthey, Vétroz", 1001, "126", 3, "1", 0, "VS-19", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-20'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Nendaz", 1001, "127", 3, "1", 0, "VS-20", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-21'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Martigny, Bovernier, Martigny-Combe, Trient", 1001, "128", 3, "1", 0, "VS-21", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-22'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Les Deux Rives", 1001, "129", 3, "1", 0, "VS-22", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-23'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Fully, Charrat", 1001, "130", 3, "1", 0, "VS-23", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-24'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Entremont", 1001, "131", 3, "1", 0, "VS-24", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-25'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA St-Maurice", 1001, "132", 3, "1", 0, "VS-25", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-26'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Monthey", 1001, "133", 3, "1", 0, "VS-26", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-27'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Vallée d'Illiez", 1001, "134", 3, "1", 0, "VS-27", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'VS-28'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "VS APEA Haut-Lac", 1001, "135", 3, "1", 0, "VS-28", _AktMand.PMandantID, _AktModul.PModulID);

							#endregion

							#region Kanton Zug
							// ZG-01 takes 136.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZG-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZG KESB Zug", 1001, "136", 3, "1", 0, "ZG-01", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion

							#region Kanton Zürich
							// ZH-nn takes 136 plus nn, from 137 to 149. Because the running
							// numbers climb from 001 without gaps, 149 also equals the number of
							// codes checked per pair. To keep the sequence gapless, a code
							// appended after ZH-13 would take 150.
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-01'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Bezirk Affoltern", 1001, "137", 3, "1", 0, "ZH-01", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-02'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Kreis Bülach Nord", 1001, "138", 3, "1", 0, "ZH-02", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-03'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Kreis Bülach Süd", 1001, "139", 3, "1", 0, "ZH-03", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-04'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Bezirk Dielsdorf", 1001, "140", 3, "1", 0, "ZH-04", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-05'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Bezirk Dietikon", 1001, "141", 3, "1", 0, "ZH-05", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-06'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Kreis Dübendorf", 1001, "142", 3, "1", 0, "ZH-06", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-07'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Bezirk Hinwil", 1001, "143", 3, "1", 0, "ZH-07", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-08'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Bezirk Horgen", 1001, "144", 3, "1", 0, "ZH-08", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-09'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Bezirk Meilen", 1001, "145", 3, "1", 0, "ZH-09", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-10'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Bezirk Pfäffikon ZH", 1001, "146", 3, "1", 0, "ZH-10", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-11'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Kreis Uster", 1001, "147", 3, "1", 0, "ZH-11", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-12'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Bezirke Winterthur und Andelfingen", 1001, "148", 3, "1", 0, "ZH-12", _AktMand.PMandantID, _AktModul.PModulID);
							_Rows = DataBaseFactory.GetResults(base.PALDataBaseHandler, string.Format("SELECT TAB_EINTR_NR FROM TAB_EINTRAG WHERE TAB_VERZ_NR = 601 AND BLINK_CODE = {0} AND MANDANT = {1} AND MODUL = {2}", "'ZH-13'", _AktMand.PMandantID, _AktModul.PModulID));
							if (_Rows.Count == 0) InsertTabEintragAlleSprachen(601, "ZH KESB Stadt Zürich", 1001, "149", 3, "1", 0, "ZH-13", _AktMand.PMandantID, _AktModul.PModulID);
							#endregion
						}
					}
					
					// A single commit covers every insert for every pair. An exception at the last
					// code of the last pair rolls back the inserts of all earlier pairs as well.
					base.PALDataBaseHandler.Commit();
				}
				catch (Exception _E)
				{
					// Rolled back on the PAL handler and rethrown. This is the last step, so no
					// other step is skipped.
					base.PALDataBaseHandler.Rollback();
					throw _E;
				}
				finally
				{ }
			}
		}
	}
}
