/*
 * Applies a dated series of database update steps through three handlers: PECDataBaseHandler,
 * PALDataBaseHandler and PICDataBaseHandler. Each step is guarded by CheckUpdateToDo and wrapped
 * in its own transaction. The step begins, changes schema or data, commits, and on any exception
 * rolls back and rethrows. The steps check table schemas found through FindTable, rewrite texts in
 * eDokumente and eObj, rebuild a lookup list, add report definitions for every mandant and module
 * pair, drop tables and add columns. Each step commits separately and a rethrow leaves the method,
 * so after a failure the earlier steps stay committed and all later ones are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using StringHandler = Ch.QuaroRa.StringHandler;

namespace Ch.Norrolix.DBLayer.Updater
{
	public partial class DataBaseUpdater : DBUpdaterBase
	{

		/// <summary>
		/// Takes no arguments and returns nothing. All input comes from inherited members such as
		/// the handlers, PMandantenAll, PModuleAll and PProgressBar. Steps run strictly top to
		/// bottom, so a step that relies on a column or row created by an earlier step must stay
		/// below it.
		/// </summary>
		private void Update_2016_06()
		{
			// The block runs only when CheckUpdateToDo returns true for this handler and pair of
			// strings. Every step below opens with the same kind of guard.
			if (CheckUpdateToDo(PECDataBaseHandler, "Tabelle eDV Felder vergrössern 02.06.2016", "Tabelle eDV Felder vergrössern"))
			{
				try
				{
					// The transaction is opened on the same handler the guard was checked against.
					// Every step keeps its guard, BeginTransaction, Commit and Rollback on one
					// handler.
					PECDataBaseHandler.BeginTransaction();
					// The table name comes from the _TableName of a fresh ECColName.ECeDV instance
					// rather than from a literal. FindTable therefore looks up the same name the
					// column-name class declares.
					DBUpdaterTable tbl = FindTable(PECDataBaseHandler, new ECColName.ECeDV()._TableName);
					tbl.CheckSchema(true); // neues Feld MIME_Type eingefügt
					PECDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					// Undoes whatever this step wrote in its transaction before the exception
					// leaves the method. The same catch shape closes every step.
					PECDataBaseHandler.Rollback();
					// Rethrowing ends Update_2016_06, so none of the later steps are attempted
					// after a failure here.
					throw ex;
				}
			}
			//-----------------------------------------
			if (CheckUpdateToDo(PECDataBaseHandler, "Korrektur Dok-Bezeichnungen 08.06.2016", "Korrektur Dok-Bezeichnungen", true))
			{
				try
				{
					PECDataBaseHandler.BeginTransaction();
					// The LIKE '%{%' filter returns every row whose Bezeichnung contains a curly
					// brace anywhere, and the C# check below narrows this further. Column 0 is
					// ObjID and column 1 is Bezeichnung, matching the indexes passed to
					// dr.GetInt32 and dr.GetString.
					foreach (DataRowReader dr in DataBaseFactory.GetResults(PECDataBaseHandler, "Select ObjID,Bezeichnung from eDokumente where Bezeichnung like '%{%'"))
					{
						string bez = dr.GetString(1, null);
						// Only texts holding both "{201" and "}" are rewritten. A row returned by
						// the query with a brace but no "{201", such as one containing just "{x}",
						// is read and left unchanged.
						if (bez.Contains("{201") && bez.Contains("}")) // falls die Schreibweise verändert wurde, max kleine Datenbasis (ca 40 DS.) heisst grosse Aenderung nicht rentabel
						{
							// Annahme: Datum, beteiligte und Source wurden verändert
							string rechts = StringHandler.TruncAfter(bez, "{201", false, false, true);
							// bez is overwritten here, so rechts must be taken from the original
							// text first. Swapping these two lines would feed the already
							// shortened text to TruncAfter.
							bez = StringHandler.TruncBefore(bez, "}", false, false, true);
							// Rejoins the two parts with rechts first and a single space between
							// them. For parts " Akte " and "Brief ", rechts.Trim() gives "Akte",
							// and joining gives "Akte Brief ".
							bez = rechts.Trim() + " " + bez;
							// The final Trim removes the trailing blank left by the join. It also
							// removes the joining space when rechts is empty: "" plus " " plus
							// "Brief" gives " Brief", which trims to "Brief".
							bez = bez.Trim();
							// Single quotes are doubled for the SQL literal, so l'Aide is written
							// as l''Aide. The row is addressed by the ObjID read in column 0 of
							// the same result row.
							DataBaseFactory.ExecuteCommand(PECDataBaseHandler, String.Format("Update eDokumente Set Bezeichnung = '{0}' where Objid = {1}", bez.Replace("'", "''"), dr.GetInt32(0, -1)));
						}
					}
					// Repeats the same rewrite for eObj. Both tables are changed inside one
					// transaction, so an error in the eObj pass also rolls back the eDokumente
					// updates.
					foreach (DataRowReader dr in DataBaseFactory.GetResults(PECDataBaseHandler, "Select ObjID,Bezeichnung from eObj where Bezeichnung like '%{%'"))
					{
						string bez = dr.GetString(1, null);
						if (bez.Contains("{201") && bez.Contains("}")) // falls die Schreibweise verändert wurde, max kleine Datenbasis (ca 40 DS.) heisst grosse Aenderung nicht rentabel
						{
							// Annahme: Datum, beteiligte und Source wurden verändert
							string rechts = StringHandler.TruncAfter(bez, "{201", false, false, true);
							bez = StringHandler.TruncBefore(bez, "}", false, false, true);
							bez = rechts.Trim() + " " + bez;
							bez = bez.Trim();
							// Differs from the eDokumente update only in the table name, so any
							// change to the rewrite rule has to be made in both loops.
							DataBaseFactory.ExecuteCommand(PECDataBaseHandler, String.Format("Update eObj Set Bezeichnung = '{0}' where Objid = {1}", bez.Replace("'", "''"), dr.GetInt32(0, -1)));
						}
					}
					// One commit covers the updates in both tables.
					PECDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PECDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// ---------------------------------------
			if (CheckUpdateToDo(PECDataBaseHandler, "Neues Feld in eObjTypControlUse 08.06.2016", "Neues Feld in eObjTypControlUse"))
			{
				try
				{
					PECDataBaseHandler.BeginTransaction();
					// Same single-table schema step as the eDV one, here for the table named by
					// ECColName.ECeObjTypControlUse.
					DBUpdaterTable tbl = FindTable(PECDataBaseHandler, new ECColName.ECeObjTypControlUse()._TableName);
					tbl.CheckSchema(true); // neues Feld ListeSuchKriterientyp eingefügt
					PECDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PECDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// ---------------------------------------
			if (CheckUpdateToDo(PALDataBaseHandler, "Neues Feld in Tabelle PARTNER 09.06.2016", "Neues Feld in Tabelle PARTNER"))
			{
				try
				{
					// From here on, steps on PAL tables use PALDataBaseHandler for the guard and
					// the transaction alike.
					PALDataBaseHandler.BeginTransaction();
					// The fully qualified DBUpdaterBase.FindTable call takes a handler and a table
					// name, just like the unqualified FindTable calls elsewhere in this method.
					DBUpdaterTable tbl = Ch.Norrolix.DBLayer.Updater.DBUpdaterBase.FindTable(PALDataBaseHandler, new PDColName.PDPartner()._TableName);
					// Called without the true argument, unlike the PEC schema steps above.
					tbl.CheckSchema(); // neues Feld HERKUNFT_DAFUER_COMMUNITY,HERKUNFT_DETAILS
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// ---------------------------------------
			if (CheckUpdateToDo(PALDataBaseHandler, "TabVerz/TabEinträge für FAI Export Status 10.06.2016 (2)", "TabVerz/TabEinträge für FAI Export Status"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();

					// Deletes both the directory row and its entries for number 2088 before
					// reinserting them. If the step runs again, it replaces the rows instead of
					// adding a second set.
					DataBaseFactory.ExecuteTransaction(PALDataBaseHandler, "delete from TAB_VERZEICHNIS where TAB_VERZ_NR = 2088");
					// Neither delete filters by mandant or module, so both clear number 2088 for
					// all of them at once before the loops rebuild it.
					DataBaseFactory.ExecuteTransaction(PALDataBaseHandler, "delete from TAB_EINTRAG where TAB_VERZ_NR = 2088");
					// The nested loops run once per mandant and module pair. With 3 mandants and 2
					// modules that is 6 passes, each making one directory call and six entry
					// calls: 42 calls in total.
					foreach (MandantInfo aMandant in PMandantenAll)
					{
						foreach (ModulInfo aModul in PModuleAll)
						{
							// Every call in this loop passes 2088 first and the current mandant
							// and module IDs last, so each pair gets its own copy of the list.
							InsertTabVerzeichnisAlleSprachen(2088, "FAI Export Status", 2, 1, 0, aMandant.PMandantID, aModul.PModulID);
							// The entry numbers run from 1 to 6 in the third argument, each paired
							// with its own two-letter code in the fourth. The remaining middle
							// arguments are the same for all six entries.
							InsertTabEintragAlleSprachen(2088, "Neuer FAI Klient, in Schnittstelle übertragen", 1, "SN", 2, "1", 0, "", aMandant.PMandantID, aModul.PModulID);
							InsertTabEintragAlleSprachen(2088, "Aktives Mandat, in eCase neu erstellt", 2, "MA", 2, "1", 0, "", aMandant.PMandantID, aModul.PModulID);
							InsertTabEintragAlleSprachen(2088, "Mandatsübernahme in eCase abgelehnt", 3, "MX", 2, "1", 0, "", aMandant.PMandantID, aModul.PModulID);
							InsertTabEintragAlleSprachen(2088, "Adressmutation, in Schnittstelle übertragen", 4, "SM", 2, "1", 0, "", aMandant.PMandantID, aModul.PModulID);
							InsertTabEintragAlleSprachen(2088, "Aktives Mandat, Adressmutation in eCase erfolgt", 5, "MM", 2, "1", 0, "", aMandant.PMandantID, aModul.PModulID);
							InsertTabEintragAlleSprachen(2088, "Mandat in eCase abgeschlossen", 6, "MG", 2, "1", 0, "", aMandant.PMandantID, aModul.PModulID);
						}
					}

					// Commit is reached only after every pass has finished. An exception in any
					// pass goes to the Rollback below instead.
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// ---------------------------------------
			if (CheckUpdateToDo(PALDataBaseHandler, "Tabelle DATEN_TRANSFER verändert 13.06.2016 (2)", "Tabelle DATEN_TRANSFER verändert"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// The table name comes from ALColName.ALDatenTransfer.
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, new ALColName.ALDatenTransfer()._TableName);
					if (dt.Exists())
					{
					}

					// CheckSchema runs after the Exists call whatever it returned, so the schema
					// check is the only change this step makes.
					dt.CheckSchema();
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// ---------------------------------------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef PartnerKlient nachfuehren 13.06.2016 (2)", "Reportdef PartnerKlient nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// infog supplies both the table name and the column identifiers passed to
					// SetParam. The inserts below therefore use the names declared by ALReportDef.
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					// The schema check runs before the loop, so the table has been checked before
					// any row is inserted. Each report step below keeps the same order.
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					// Visits every mandant and module pair. With 4 mandants and 3 modules, the
					// lookup below runs 12 times and up to 12 rows are inserted.
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							string infog_bez = "PartnerKlient.rdlc";
							// Looks for an existing definition with this report file for the
							// current mandant and module. The file name and the two IDs are
							// formatted straight into the SQL text.
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							// Inserts only when the lookup found no row. Pairs that already have
							// PartnerKlient.rdlc are skipped, so running the step again adds no
							// duplicates.
							if (!infoglist.PHasRow)
							{
								// GetNextNr is called once per insert, so each new row gets its
								// own REPORT_DEF_NR from it rather than one number shared across
								// the loop.
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Partner Klient");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								// OHNE_VORSCHAU is written as 0 for every report definition this
								// method inserts.
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								// Both the creating user and the last changing user are set to 1,
								// for this and every other report inserted here.
								dt.SetParam(infog.ERF_USER, 1);
								// DateTime.Now is read separately for ERF_DATUM and MUTDATETIME,
								// so the two stamps are local time and can differ by a few ticks.
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								// MAND_HERK and MANDANT both receive the current mandant ID.
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								// dt is reused for every pair. All eleven parameters are set again
								// before each InsertParam, so each insert carries values set for
								// its own pair.
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// ---------------------------------------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef PartnerKontakt nachfuehren 13.06.2016", "Reportdef PartnerKontakt nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// Same lookup-then-insert pattern as the PartnerKlient step, with its own
					// table object and its own transaction.
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Only the file name and the BESCHREIBUNG text differ from the
							// PartnerKlient step. The lookup keys on this file name, not on the
							// description.
							string infog_bez = "PartnerKontakt.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Partner Kontakt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Partnerspiegel nachfuehren 13.06.2016", "Reportdef Partnerspiegel nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// A pair that already has a row with Partnerspiegel.rdlc keeps it
							// unchanged, whatever description that row holds.
							string infog_bez = "Partnerspiegel.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Partnerspiegel");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Arbeitsvertrag nachfuehren 13.06.2016", "Reportdef Arbeitsvertrag nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Arbeitsvertrag.rdlc is stored with the same word as its description.
							string infog_bez = "Arbeitsvertrag.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Arbeitsvertrag");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Mietvertrag nachfuehren 13.06.2016", "Reportdef Mietvertrag nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Mietvertrag.rdlc is stored with the description Mietvertragsblatt.
							// The description is written only for new rows and plays no part in
							// the lookup.
							string infog_bez = "Mietvertrag.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Mietvertragsblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Beitraege nachfuehren 13.06.2016", "Reportdef Beitraege nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Beitraege.rdlc is described as Beitragsblatt.
							string infog_bez = "Beitraege.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Beitragsblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Abklaerung nachfuehren 13.06.2016", "Reportdef Abklaerung nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Abklaerung.rdlc is described as Abklärungsblatt, with the umlaut
							// that the file name writes as ae.
							string infog_bez = "Abklaerung.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Abklärungsblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Versicherungsvertrag nachfuehren 13.06.2016", "Reportdef Versicherungsvertrag nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Versicherungsvertrag.rdlc is stored with the same word as its
							// description.
							string infog_bez = "Versicherungsvertrag.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Versicherungsvertrag");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Vermoegenblatt nachfuehren 13.06.2016", "Reportdef Vermoegenblatt nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Vermoegenblatt.rdlc is described as Vermögensblatt.
							string infog_bez = "Vermoegenblatt.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Vermögensblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Unterstuetzung nachfuehren 13.06.2016", "Reportdef Unterstuetzung nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Unterstuetzung.rdlc keeps the spelled-out ue in its description as
							// well.
							string infog_bez = "Unterstuetzung.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Unterstuetzung");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Fremdfinanzierung nachfuehren 13.06.2016", "Reportdef Fremdfinanzierung nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Fremdfinanzierung.rdlc is described as Fremdfinanzierungsblatt.
							string infog_bez = "Fremdfinanzierung.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Fremdfinanzierungsblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Passationsblatt nachfuehren 13.06.2016", "Reportdef Passationsblatt nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Passationsblatt.rdlc is stored with the same word as its
							// description.
							string infog_bez = "Passationsblatt.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Passationsblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Pflegeplatz nachfuehren 13.06.2016", "Reportdef Pflegeplatz nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// The description Pflegeplatz/Heimblatt goes through SetParam rather
							// than the formatted lookup SQL, so its slash needs no escaping.
							string infog_bez = "Pflegeplatz.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Pflegeplatz/Heimblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Sozialversicherung nachfuehren 13.06.2016", "Reportdef Sozialversicherung nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld FAVORITEN
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Sozialversicherung.rdlc is described as Sozialversicherungsblatt.
							string infog_bez = "Sozialversicherung.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Sozialversicherungsblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Sozialversicherung nachfuehren 13.06.2016", "Reportdef Sozialversicherung nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// This step uses the same two key strings and the same file name as
							// the step above. When it runs, the lookup skips pairs that already
							// got Sozialversicherung.rdlc there. Only pairs still without one
							// receive the description Sozialversicherung.
							string infog_bez = "Sozialversicherung.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Sozialversicherung");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Rechtsdienst nachfuehren 13.06.2016", "Reportdef Rechtsdienst nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Rechtsdienst.rdlc is stored with the same word as its description.
							string infog_bez = "Rechtsdienst.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Rechtsdienst");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef KoKontRueckstellung nachfuehren 13.06.2016", "Reportdef KoKontRueckstellung nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// KoKontRueckstellung.rdlc is described as Rückstellung.
							string infog_bez = "KoKontRueckstellung.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Rückstellung");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef KoKontKostendach nachfuehren 13.06.2016", "Reportdef KoKontKostendach nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// KoKontKostendach.rdlc is described as Kostendach.
							string infog_bez = "KoKontKostendach.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Kostendach");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Kostengutsprache nachfuehren 13.06.2016", "Reportdef Kostengutsprache nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// The file looked up and inserted is KoKontKostengutsprache.rdlc,
							// while both key strings of this step mention only Kostengutsprache.
							string infog_bez = "KoKontKostengutsprache.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Kostengutsprache");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Abtretung / Zession nachfuehren 13.06.2016", "Reportdef Abtretung / Zession nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// KoKontAbtretungZession.rdlc is described as "Abtretung / Zession",
							// with spaces around the slash.
							string infog_bez = "KoKontAbtretungZession.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Abtretung / Zession");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Rückerstattung nachfuehren 13.06.2016", "Reportdef Rückerstattungnachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Rueckerstattung.rdlc is described as Rückerstattung.
							string infog_bez = "Rueckerstattung.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Rückerstattung");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Auflage Anordnung nachfuehren 13.06.2016", "Reportdef Auflage Anordnung nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// AuflagenAnordnungen.rdlc is described in the singular as "Auflage
							// Anordnung".
							string infog_bez = "AuflagenAnordnungen.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Auflage Anordnung");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Zielvereinbarung nachfuehren 13.06.2016", "Reportdef Zielvereinbarung nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Zielvereinbarung.rdlc is stored with the same word as its
							// description.
							string infog_bez = "Zielvereinbarung.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Zielvereinbarung");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Report_Def Spalte KundenReports konvertieren 13.06.2016", "Report_Def Spalte KundenReports konvertieren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// This step converts existing report definitions instead of inserting new
					// ones. It sits after the report steps above, so the rows added by those steps
					// already exist when it runs.
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, new ALColName.ALReportDef()._TableName);
					dt.CheckSchema(true);
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// ReportDefConvertKundenReports receives the PAL handler with the
							// current mandant and module, so it is called once per pair before the
							// single Commit below.
							ALServices.ReportDefConvertKundenReports(PALDataBaseHandler, aMand, aModul);
						}
					}

					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Tabelle Dokumenttyp neue Felder 14.06.2016", "Tabelle Dokumenttyp neue Felder"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// The document type table comes from PDColName.PDDokTyp and gets a schema
					// check only.
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, new PDColName.PDDokTyp()._TableName);
					dt.CheckSchema();
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Dossierblatt nachfuehren 14.06.2016", "Reportdef Dossierblatt"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// Dossierblatt.rdlc is stored with the same word as its description.
							string infog_bez = "Dossierblatt.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Dossierblatt");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef ObjektUebersicht2 nachfuehren 14.06.2016", "Reportdef ObjektUebersicht2"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// ObjektUebersicht2.rdlc is looked up by its own full file name, so it
							// does not match rows for ObjektUebersicht.rdlc handled in the next
							// step.
							string infog_bez = "ObjektUebersicht2.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "ObjektUebersicht2");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef ObjektUebersicht nachfuehren 14.06.2016", "Reportdef ObjektUebersicht"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// ObjektUebersicht.rdlc gets its own lookup and insert, independent of
							// the ObjektUebersicht2 rows.
							string infog_bez = "ObjektUebersicht.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "ObjektUebersicht");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef DoPaInfos nachfuehren 14.06.2016", "Reportdef DoPaInfos"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// DoPaInfos.rdlc is stored with the same word as its description.
							string infog_bez = "DoPaInfos.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "DoPaInfos");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Reportdef Finanzenbericht nachfuehren 16.06.2016", "Reportdef Finanzenbericht nachfuehren"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					ALColName.ALReportDef infog = new ALColName.ALReportDef();
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, infog._TableName);
					dt.CheckSchema(); // neues Feld REPORT_SPRACHE wird eingeführt / teilweise auch Feld ALREPORT_SPRACHE
					foreach (Services.MandantInfo aMand in PMandantenAll)
					{
						foreach (Services.ModulInfo aModul in PModuleAll)
						{
							// The file inserted here is DoPaObj_Quer.rdlc, described as
							// Finanzenbericht. A pair that already has DoPaObj_Quer.rdlc under
							// another description gets no new row.
							string infog_bez = "DoPaObj_Quer.rdlc";
							DataRowReader infoglist = DataBaseFactory.GetResult(PALDataBaseHandler, String.Format("SELECT REPORT_DEF_NR FROM REPORT_DEF WHERE REPORT_NORROLIX = '{0}' AND MANDANT = {1} AND MODUL = {2}", infog_bez, aMand.PMandantID, aModul.PModulID));
							if (!infoglist.PHasRow)
							{
								dt.SetParam(infog.REPORT_DEF_NR, GetNextNr(infog._TableName));
								dt.SetParam(infog.BESCHREIBUNG, "Finanzenbericht");
								dt.SetParam(infog.REPORT_NORROLIX, infog_bez);
								dt.SetParam(infog.OHNE_VORSCHAU, 0);
								dt.SetParam(infog.ERF_USER, 1);
								dt.SetParam(infog.ERF_DATUM, System.DateTime.Now);
								dt.SetParam(infog.MUT_USER, 1);
								dt.SetParam(infog.MUTDATETIME, System.DateTime.Now);
								dt.SetParam(infog.MAND_HERK, aMand.PMandantID);
								dt.SetParam(infog.MANDANT, aMand.PMandantID);
								dt.SetParam(infog.MODUL, aModul.PModulID);
								dt.InsertParam();
							}
						}
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Tabelle Auszahlungsblatt neuer Index 15.06.2016", "Tabelle Auszahlungsblatt"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// The table named by PDColName.PDAsbhAuszBlatt gets a schema check only.
					DBUpdaterTable dt = FindTable(PALDataBaseHandler, new PDColName.PDAsbhAuszBlatt()._TableName);
					dt.CheckSchema();
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PECDataBaseHandler, "Neues Feld in eSucheFilter 19.06.2016", "Neues Feld in eSucheFilter"))
			{
				try
				{
					PECDataBaseHandler.BeginTransaction();
					// FindTable and CheckSchema are chained in one expression, and the returned
					// table object is not kept.
					DBUpdaterBase.FindTable(PECDataBaseHandler, new ECColName.ECeSucheFilter()._TableName).CheckSchema(true);
					PECDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PECDataBaseHandler.Rollback();
					throw ex;
				}
			}
			//-----------------------------------------
			if (CheckUpdateToDo(PECDataBaseHandler, "Neue Felder eBOB_Datverzeichnis (Kompatibilität BOB.NET) 21.06.2016", "Neue Felder eBOB_* (Kompatibilität BOB.NET)"))
			{
				try
				{
					PECDataBaseHandler.BeginTransaction();
					// Checks every DBUpdaterTable that GetObjects returns for the PEC handler
					// whose PTableName begins with eBOB. StartsWith here is case-sensitive, so a
					// name beginning with ebob is not matched.
					foreach (DBUpdaterTable tbl in DBUpdaterBase.GetObjects(PECDataBaseHandler, typeof(DBUpdaterTable)))
					{
						if (tbl.PTableName.StartsWith("eBOB"))
						{
							tbl.CheckSchema(true);
						}
					}
					PECDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PECDataBaseHandler.Rollback();
					throw ex;
				}
			}

			//-----------------------------------------
			if (CheckUpdateToDo(PECDataBaseHandler, "Neue Felder eBOB_Datverzeichnis (Kompatibilität BOB.NET) 21.06.2016 - 1", "Neue Felder eBOB_Datverzeichnis (Kompatibilität BOB.NET)"))
			{
				try
				{
					PECDataBaseHandler.BeginTransaction();
					// eBOBDatVerzeichnis is checked once more on its own under a separate key,
					// whether or not the prefix loop above already covered it.
					DBUpdaterTable tbl = FindTable(PECDataBaseHandler, new ECColName.ECeBOBDatVerzeichnis()._TableName);
					tbl.CheckSchema(true);
					PECDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PECDataBaseHandler.Rollback();
					throw ex;
				}
			}
			//-----------------------------------------
			if (CheckUpdateToDo(PALDataBaseHandler, "Tabellen bereinigen  23.06.2016", "Tabellen bereinigen"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// Twenty table names are dropped one by one in list order.
					List<string> tbls = new List<string>(new string[] { "Account", "Action", "Activity", "ActivityParty", "Address", "Annotation", "Billing", "Contact", "Contract", "ContractPos", "Einstellungen", "Folder", "FolderAction", "Lead", "Product", "ProductEinheit", "ProductPos", "Quote", "SalesOrder", "StringMap" });
					foreach (string tblname in tbls)
					{
						// Each DBUpdaterTable is built directly from the handler and the name, not
						// through FindTable.
						DBUpdaterTable dbt = new DBUpdaterTable(PALDataBaseHandler, tblname);
						dbt.Drop();
					}
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// ---------------------------------------
			if (CheckUpdateToDo(PECDataBaseHandler, "Neue Seriendruckfelder eCase-Belegung 23.06.2016-1", "Neue Seriendruckfelder eCase-Belegung 23.06.2016"))
			{
				try
				{
					PECDataBaseHandler.BeginTransaction();
					// The table is looked up by the literal name eBV_BelegungWord rather than
					// through a column-name class.
					DBUpdaterTable dt = FindTable(PECDataBaseHandler, "eBV_BelegungWord"); // ist ein Dossier-Objekt; für Termine: eBV_BelegungWordTermin 
					dt.CheckSchema(true);

					// The schema change is committed before UpdaterFunctions runs, so the Word
					// field update below runs after this transaction has ended.
					PECDataBaseHandler.Commit();
					try
					{
						// UpdaterFunctions reports success as a bool and receives PProgressBar. A
						// false result becomes an exception, so the step fails the same way as any
						// other error and the method stops.
						if (Services.ECFMServices.UpdaterFunctions("UpdateWordBelegung", PProgressBar) == false)
						{
							throw new System.Exception("Neue Seriendruckfelder eCase-Belegung eCase 23.06.2016-1 failed");
						}
					}
					catch (Exception ex)
					{
						// The inner catch rethrows the exception unchanged to the outer catch.
						throw ex;
					}
				}
				catch (Exception ex)
				{
					PECDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// ---------------------------------------
			if (CheckUpdateToDo(PICDataBaseHandler, "Check IADokGenArt Tabelle Feldlänge 23.06.2016", "Check IADokGenArt Tabelle Feldlänge"))
			{
				try
				{
					PICDataBaseHandler.BeginTransaction();
					// The only step in this method that works on PICDataBaseHandler. It uses the
					// table named by IAColName.IADokGenArt.
					FindTable(PICDataBaseHandler, new IAColName.IADokGenArt()._TableName).CheckSchema(true);
					PICDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PICDataBaseHandler.Rollback();
					throw ex;
				}
			}
			//-----------------------------------------
			if (CheckUpdateToDo(PECDataBaseHandler, "Neue Felder in eAufenthalt 30.06.2016-1", "Tabellen eAufenthalt neue Felder (Monate,Monatstarif,Caption)", true))
			{
				try
				{
					PECDataBaseHandler.BeginTransaction();
					// Each column is added only if DataBaseFactory.Exists reports it missing. A
					// rerun therefore skips columns that are already there instead of issuing a
					// second ALTER TABLE for them.
					if (!DataBaseFactory.Exists(PECDataBaseHandler, "eAufenthalt_Budget", "Monate"))
					{
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "ALTER TABLE eAufenthalt_Budget ADD Monate decimal(10,2) NULL");
						// A newly added numeric column is filled with 0 for all existing rows
						// right after the ALTER, so those rows hold 0 rather than NULL. A column
						// that already existed keeps its values, because its UPDATE sits inside
						// the same if.
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "UPDATE eAufenthalt_Budget SET Monate = 0");
					}
					if (!DataBaseFactory.Exists(PECDataBaseHandler, "eAufenthalt_Budget", "Monatstarif"))
					{
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "ALTER TABLE eAufenthalt_Budget ADD Monatstarif decimal(10,2) NULL");
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "UPDATE eAufenthalt_Budget SET Monatstarif = 0");
					}
					// eAufenthalt_Rechnung gets only Monate here, while eAufenthalt_Budget gets
					// both Monate and Monatstarif.
					if (!DataBaseFactory.Exists(PECDataBaseHandler, "eAufenthalt_Rechnung", "Monate"))
					{
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "ALTER TABLE eAufenthalt_Rechnung ADD Monate decimal(10,2) NULL");
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "UPDATE eAufenthalt_Rechnung SET Monate = 0");
					}
					if (!DataBaseFactory.Exists(PECDataBaseHandler, "eAufenthalt_Caption", "CaptionMonate"))
					{
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "ALTER TABLE eAufenthalt_Caption ADD CaptionMonate varchar(50) NULL");
						// Each new caption column gets a default German label for every existing
						// row: Anzahl Monate here and Monatstarif in the next block.
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "UPDATE eAufenthalt_Caption SET CaptionMonate ='Anzahl Monate'");
					}
					if (!DataBaseFactory.Exists(PECDataBaseHandler, "eAufenthalt_Caption", "CaptionMonatstarif"))
					{
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "ALTER TABLE eAufenthalt_Caption ADD CaptionMonatstarif varchar(50) NULL");
						DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "UPDATE eAufenthalt_Caption SET CaptionMonatstarif ='Monatstarif'");
					}
					// All five column checks and their fills commit together.
					PECDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PECDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Partnertabelle pruefen 27.06.2016", "Partnertabelle pruefen"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// Repeats the Partner schema check from earlier in this method, under a
					// different key.
					DBUpdaterTable tbl = FindTable(PALDataBaseHandler, new PDColName.PDPartner()._TableName);
					tbl.CheckSchema(); // neues Feld HERKUNFT_DAFUER_COMMUNITY,HERKUNFT_DETAILS
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
			// -------
			if (CheckUpdateToDo(PALDataBaseHandler, "Handlungsbedarftabelle pruefen 28.06.2016", "Handlungsbedarf pruefen"))
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// The table named by PDColName.PDDossierHbedarf gets a schema check. This is
					// the last step of the method.
					DBUpdaterTable tbl = FindTable(PALDataBaseHandler, new PDColName.PDDossierHbedarf()._TableName);
					tbl.CheckSchema();
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex)
				{
					PALDataBaseHandler.Rollback();
					throw ex;
				}
			}
		}
	}
}
