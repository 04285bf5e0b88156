/*
 * Applies a dated set of schema and data updates to two databases, reached through the PEC and PAL
 * handlers. Each step runs only when CheckUpdateToDo approves it for its handler and its two
 * description texts. A step opens a transaction, brings tables in line with their column-name
 * definitions through FindTable(...).CheckSchema, and in some steps inserts rows for every mandant
 * and module combination. It then commits; on any exception it rolls back and rethrows, so none of
 * the later steps in the method run. The largest step registers the case-documentation rights,
 * gives them to functions that already hold older case-documentation rights, and rebuilds the
 * 'Falldokumentation' entry above them.
 */
using System;
using System.Collections.Generic;
using Ch.QuaroRa;
using static Ch.QuaroRa.ECColName; 
using Ch.Norrolix.Services;


namespace Ch.Norrolix.DBLayer.Updater
{
    public partial class DataBaseUpdater : DBUpdaterBase

    {

        /// <summary>
        /// The steps run in source order, each with its own transaction, so a failure leaves the
        /// earlier steps committed and the failing one rolled back. The two text arguments of
        /// CheckUpdateToDo are identical in some steps and differ in others, and they are passed
        /// exactly as written. Changing either text changes what CheckUpdateToDo is asked about for
        /// that step.
        /// </summary>
        private void Update_2013_06(){


            // Runs on the PEC handler. Both tables are checked with CheckSchema(true), the same
            // form the other PEC steps use, while the PAL steps call the parameterless overload.
            if (CheckUpdateToDo(this.PECDataBaseHandler,
                "Neue Spalten ePEP_OEKLIUse und ePEP_OEMAUse PEP 05.06.2013",
                "Neue Spalten ePEP_OEKLIUse und ePEP_OEMAUse PEP 05.06.2013")) 
                    {
                // The same try/catch shape repeats in every step below. BeginTransaction comes
                // first inside the try, so a failure in any later call reaches the Rollback on the
                // same handler.
                try
                {
                    PECDataBaseHandler.BeginTransaction();
                    // A throwaway instance of each column-name class is created only to read its
                    // _TableName. FindTable then resolves the updater table for that name on the
                    // PEC handler.
                    FindTable(this.PECDataBaseHandler, new ECePEPOEKLIUse()._TableName).CheckSchema(true);
                    FindTable(this.PECDataBaseHandler, new ECePEPOEMAUse()._TableName).CheckSchema(true);
                    PECDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    // The rollback is on the same handler that began the transaction. The
                    // exception is then passed on to the caller, which stops the remaining steps.
                    PECDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }
            }

            // Adds one table on the PEC handler in its own transaction. The table is therefore
            // committed even if a later step fails.
            if (CheckUpdateToDo(this.PECDataBaseHandler, 
                "Neue Tabelle ePRE_ProzessData für das Modul Präsenzerfassung 05.06.2013",
                "Neue Tabelle ePRE_ProzessData für das Modul Präsenzerfassung 05.06.2013"))
            {
                try
                {
                    PECDataBaseHandler.BeginTransaction();

                    // CheckSchema(true) on a single table is the whole content of this step.
                    FindTable(this.PECDataBaseHandler, new ECePREProzessData()._TableName).CheckSchema(true);                  
                    
                    PECDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    PECDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }
            }            
            
            // Runs on the PAL handler, with a description text different from its label. The step
            // checks the report-definition table and then inserts one report definition per
            // mandant and module.
            if (CheckUpdateToDo(PALDataBaseHandler,
                "Reportdefinitionen nachführen 12.06.2013",
                "Reportdefinitionen nachführen"))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();

                    // The instance xObjects supplies both the table name and the column
                    // identifiers used as SetParam keys below.
                    Ch.QuaroRa.ALColName.ALReportDef xObjects = new Ch.QuaroRa.ALColName.ALReportDef();
                    DBUpdaterTable RepDefTable = FindTable(this.PALDataBaseHandler, xObjects._TableName);
                    // The schema is checked before any insert, so the columns set below are
                    // expected to exist when InsertParam runs.
                    RepDefTable.CheckSchema();

                    // One row per mandant and module combination. For example, 2 mandants and 3
                    // modules give 6 inserted rows, each with its own REPORT_DEF_NR.
                    foreach (MandantInfo xMandInfo in this.PMandantenAll)
                    {
                        foreach (ModulInfo xModulInfo in this.PModuleAll)
                        {
                            // GetNextNr is called once per row, so each inserted definition takes
                            // a fresh number for this table.
                            RepDefTable.SetParam(xObjects.REPORT_DEF_NR, GetNextNr(xObjects._TableName));
                            RepDefTable.SetParam(xObjects.BESCHREIBUNG, "Prov. Forderung/Verpflichtung Beleg");
                            RepDefTable.SetParam(xObjects.REPORT_NORROLIX, @"ProvFoVpDet.qrp");
                            RepDefTable.SetParam(xObjects.OHNE_VORSCHAU, 0);
                            RepDefTable.SetParam(xObjects.ERF_USER, 1);
                            // DateTime.Now is read separately for ERF_DATUM and MUTDATETIME. The
                            // two values can therefore differ slightly within one row.
                            RepDefTable.SetParam(xObjects.ERF_DATUM, DateTime.Now);
                            RepDefTable.SetParam(xObjects.MUT_USER, 1);
                            RepDefTable.SetParam(xObjects.MUTDATETIME, DateTime.Now);
                            // MAND_HERK and MANDANT both receive the current mandant ID, and MODUL
                            // receives the current module ID. These are the only values that vary
                            // between rows apart from the number and the timestamps.
                            RepDefTable.SetParam(xObjects.MAND_HERK, xMandInfo.PMandantID);
                            RepDefTable.SetParam(xObjects.MANDANT, xMandInfo.PMandantID);
                            RepDefTable.SetParam(xObjects.MODUL, xModulInfo.PModulID);
                            // All parameters are set again before each InsertParam, so no value
                            // from the previous row carries into the next one.
                            RepDefTable.InsertParam();
                        }
                    }
               
                    // A single commit covers every row inserted in the nested loops. If any insert
                    // fails, all of them are rolled back.
                    PALDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    PALDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }
            }

            
            // Runs on the PEC handler and checks three tables in one transaction, in the order
            // shown.
            if (CheckUpdateToDo(PECDataBaseHandler,
                "Zuordnungs-Tabellen PRE 04.06.2012",
                "Zuordnungs-Tabellen für das Modul Präsenzerfassung"))
            {
                try
                {
                    PECDataBaseHandler.BeginTransaction();

                    // The three tables are checked one after another. If the second or third check
                    // throws, the catch rolls back the whole step.
                    FindTable(this.PECDataBaseHandler, new ECePREPREField()._TableName).CheckSchema(true);
                    FindTable(this.PECDataBaseHandler, new ECePREeCaseField()._TableName).CheckSchema(true);
                    FindTable(this.PECDataBaseHandler, new ECePREeCaseFieldUse()._TableName).CheckSchema(true);


                    PECDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    PECDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }
            }


            // Two PAL tables are checked in one transaction: the history table named by
            // KOInkassoVerlauf and the booking table named by KOBuchung.
            if (CheckUpdateToDo(this.PALDataBaseHandler,
                "Neue Tabelle InkassoVerlauf 12.06.2013-1",
                "Neue Tabelle InkassoVerlauf / neue Felder Buchung")) 
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();

                    Ch.QuaroRa.KOColName.KOInkassoVerlauf xObjects = new Ch.QuaroRa.KOColName.KOInkassoVerlauf();
                    DBUpdaterTable InkassoVerlaufTable = FindTable(this.PALDataBaseHandler, xObjects._TableName);
                    // The history table is checked before the booking table. An exception in the
                    // first check means the second is never reached.
                    InkassoVerlaufTable.CheckSchema();

                    Ch.QuaroRa.KOColName.KOBuchung xObjects2 = new Ch.QuaroRa.KOColName.KOBuchung();
                    DBUpdaterTable BuchungTable = FindTable(this.PALDataBaseHandler, xObjects2._TableName);
                    BuchungTable.CheckSchema();

                    PALDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    PALDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }    
            }

            // Checks eight PAL tables from the PDColName set in the order written. Any failure
            // rolls back the whole step.
            if (CheckUpdateToDo(this.PALDataBaseHandler,
                "Neue Tabellen AS(Schlüssel/Proj/Budget) 21.06.2013-2",
                "Neue Tabelle AS_Schlüssel_Projekt_Budget"))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();

                    // Each table follows the same pattern: create a column-name instance, resolve
                    // its table by _TableName, then call CheckSchema.
                    Ch.QuaroRa.PDColName.PDAsSchluessel xObjects3 = new Ch.QuaroRa.PDColName.PDAsSchluessel();
                    DBUpdaterTable AsSchluesselTable = FindTable(this.PALDataBaseHandler, xObjects3._TableName);
                    AsSchluesselTable.CheckSchema();

                    Ch.QuaroRa.PDColName.PDAsSchluesselAbgabe xObjects4 = new Ch.QuaroRa.PDColName.PDAsSchluesselAbgabe();
                    DBUpdaterTable AsSchluesselAbgabeTable = FindTable(this.PALDataBaseHandler, xObjects4._TableName);
                    AsSchluesselAbgabeTable.CheckSchema();

                    Ch.QuaroRa.PDColName.PDAsbhBuchung xObjects5 = new Ch.QuaroRa.PDColName.PDAsbhBuchung();
                    DBUpdaterTable AsbhBuchungTable = FindTable(this.PALDataBaseHandler, xObjects5._TableName);
                    AsbhBuchungTable.CheckSchema();

                    Ch.QuaroRa.PDColName.PDAsZimmer xObjects6 = new Ch.QuaroRa.PDColName.PDAsZimmer();
                    DBUpdaterTable AsZimmerTable = FindTable(this.PALDataBaseHandler, xObjects6._TableName);
                    AsZimmerTable.CheckSchema();


                    Ch.QuaroRa.PDColName.PDAsProjekt xObjects7 = new Ch.QuaroRa.PDColName.PDAsProjekt();
                    DBUpdaterTable AsProjektTable = FindTable(this.PALDataBaseHandler, xObjects7._TableName);
                    AsProjektTable.CheckSchema();

                    Ch.QuaroRa.PDColName.PDAsProjektEinsatz xObjects8 = new Ch.QuaroRa.PDColName.PDAsProjektEinsatz();
                    DBUpdaterTable AsProjektEinsatzTable = FindTable(this.PALDataBaseHandler, xObjects8._TableName);
                    AsProjektEinsatzTable.CheckSchema();

                    Ch.QuaroRa.PDColName.PDAsbhBudget xObjects9 = new Ch.QuaroRa.PDColName.PDAsbhBudget();
                    DBUpdaterTable AsbhBudgetTable = FindTable(this.PALDataBaseHandler, xObjects9._TableName);
                    AsbhBudgetTable.CheckSchema();

                    Ch.QuaroRa.PDColName.PDAsbhZahlung xObjects10 = new Ch.QuaroRa.PDColName.PDAsbhZahlung();
                    DBUpdaterTable AsbhZahlungTable = FindTable(this.PALDataBaseHandler, xObjects10._TableName);
                    AsbhZahlungTable.CheckSchema();

                    // One commit covers all eight schema checks.
                    PALDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    PALDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }
            }

            // Checks the remark table from PDColName in its own PAL transaction.
            if (CheckUpdateToDo(this.PALDataBaseHandler,
                "Neue Felder(Guid) Bemerkung 12.06.2013-0",
                "Neue Felder(Guid) Bemerkung"))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();

                    Ch.QuaroRa.PDColName.PDBemerkung xObjects = new Ch.QuaroRa.PDColName.PDBemerkung();
                    DBUpdaterTable BemerkungTable = FindTable(this.PALDataBaseHandler, xObjects._TableName);
                    BemerkungTable.CheckSchema();
                    
                    PALDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    PALDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }
            }
            
            // Adds three table entries per mandant and module, all inside one PAL transaction.
            if (CheckUpdateToDo(this.PALDataBaseHandler,
                "TabEintrag Falldokumentation für Berechtigung Gruppe 17.06.2013",
                "TabEintrag Falldokumentation für Berechtigung Gruppe"))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();

                    foreach (MandantInfo xMandInfo in this.PMandantenAll)
                    {
                        foreach (ModulInfo xModulInfo in this.PModuleAll)
                        {
                            // The three calls differ only in their fourth argument, 1, 2 and 3.
                            // With 2 mandants and 3 modules this gives 18 calls in total.
                            this.InsertTabEintrag(3000, 999, "Falldokumentation", 1, 27, "27", 3, "1", 0, "", xMandInfo.PMandantID, xModulInfo.PModulID);                            
                            this.InsertTabEintrag(3000, 999, "Falldokumentation", 2, 27, "27", 3, "1", 0, "", xMandInfo.PMandantID, xModulInfo.PModulID);
                            this.InsertTabEintrag(3000, 999, "Falldokumentation", 3, 27, "27", 3, "1", 0, "", xMandInfo.PMandantID, xModulInfo.PModulID);
                        }
                    }
                    
                    PALDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    PALDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }
            }


            // berechtigungen
            if (CheckUpdateToDo(this.PALDataBaseHandler,
                "Berechtigungen Falldokumentation 20.06.2013",
                "Berechtigungen Falldokumentation"))
            {
                try
                {
                    // This schema check runs before BeginTransaction. It therefore lies outside
                    // the transaction that this step later commits or rolls back.
                    FindTable(this.PALDataBaseHandler, new Ch.QuaroRa.TSColName.TSItemVerweis()._TableName).CheckSchema();
                    // xAll collects every new right name as it is registered. It ends with 15
                    // names, which the insert loop below uses for each mandant and module.
                    List<string> xAll = new List<string>();

                    PALDataBaseHandler.BeginTransaction();
                    // The rights table is checked inside the transaction, ahead of the inserts and
                    // UPDATEs against BERECHTIGUNG that follow.
                    FindTable(this.PALDataBaseHandler, new Ch.QuaroRa.ALColName.ALBerechtigung()._TableName).CheckSchema();

                    // Each new right gets one InsertObjVerz call per module. Mandants do not
                    // appear in these calls; mandants are only used when the rights themselves are
                    // inserted further down.
                    string dtt = "FD_DienstBerichte_Manage";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 1 FD_DienstBerichte_Manage  F"Falldokuberichte auswerten erlauben"
                        InsertObjVerz("Falldokuberichte auswerten erlauben", dtt, 3010, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }

                    // The third numeric argument steps by 10 for each right, from 3010 to 3160,
                    // with 3080 not used. The eleventh argument is 3000 for all of them.
                    dtt = "FD_DienstStatistik_Manage";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {                        
                        // 1 FD_DienstStatistik_Manage F"Falldokustatistiken auswerten erlauben"
                        InsertObjVerz("Falldokustatistiken auswerten erlauben", dtt, 3020, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }

                    dtt = "FD_EreignisseVerwalten_New";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 2 FD_EreignisseVerwalten_New	   F"Neues Ereignis erstellen"
                        InsertObjVerz("Neues Ereignis erstellen", dtt, 3030, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    
                    dtt = "FD_EreignisseVerwalten_Update";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 2 FD_EreignisseVerwalten_Update F"Notizdialog öffnen / Ereignis sichern"
                        InsertObjVerz("Notizdialog öffnen / Ereignis sichern", dtt, 3040, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_EreignisseVerwalten_Move";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 2 FD_EreignisseVerwalten_Move   F"Verschieben/Kopieren von Ereignissen"
                        InsertObjVerz("Verschieben/Kopieren von Ereignissen", dtt, 3050, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_EreignisseVerwalten_Delete";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 2 FD_EreignisseVerwalten_Delete F"Notizdialog öffnen / Ereignis löschen"
                        InsertObjVerz("Notizdialog öffnen / Ereignis löschen", dtt, 3060, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_NotizVerwalten_Move";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 2 FD_NotizVerwalten_Move 	   F"Verschieben/Kopieren von Notizen"
                        InsertObjVerz("Verschieben/Kopieren von Notizen", dtt, 3070, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    
                    dtt = "FD_PhaseVerwalten_New";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 3 FD_PhaseVerwalten_New         F"Phasedialog öffnen / Phase neu"
                        InsertObjVerz("Phasedialog öffnen / Phase neu", dtt, 3090, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_PhaseVerwalten_Update";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 3 FD_PhaseVerwalten_Update       F"Phasedialog öffnen / Phase sichern"
                        InsertObjVerz("Phasedialog öffnen / Phase sichern", dtt, 3100, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_PhaseVerwalten_Grant";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 3 FD_PhaseVerwalten_Grant        F"Erlaubnis im Verlaufdialog die Phase zu bewilligen"
                        InsertObjVerz("Erlaubnis im Verlaufdialog die Phase zu bewilligen", dtt, 3110, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_PhaseVerwalten_Delete";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 3 FD_PhaseVerwalten_Delete       F"Phasedialog öffnen / Phase löschen"
                        InsertObjVerz("Phasedialog öffnen / Phase löschen", dtt, 3120, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    
                    // The last group of four rights uses 3130 to 3160. Its entries are added to
                    // xAll in the same way as the others.
                    dtt = "FD_VerlaufVerwalten_New";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 4 FD_VerlaufVerwalten_New        F"Verlaufdialog öffnen / Verlauf neu"
                        InsertObjVerz("Verlaufdialog öffnen / Verlauf neu", dtt, 3130, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_VerlaufVerwalten_Update";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 4 FD_VerlaufVerwalten_Update     F"Verlaufdialog öffnen / Verlauf sichern"
                        InsertObjVerz("Verlaufdialog öffnen / Verlauf sichern", dtt, 3140, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_VerlaufVerwalten_Manage";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 4 FD_VerlaufVerwalten_Manage     F"Falldokuverwaltung erlauben"
                        InsertObjVerz("Falldokuverwaltung erlauben", dtt, 3150, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    dtt = "FD_VerlaufVerwalten_Delete";
                    xAll.Add(dtt);
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        // 4 FD_VerlaufVerwalten_Delete     F"Verlaufdialog öffnen / Verlauf löschen"
                        InsertObjVerz("Verlaufdialog öffnen / Verlauf löschen", dtt, 3160, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }
                    

                    // insert all rights for everyone in 
                    foreach (MandantInfo xMandInfo in this.PMandantenAll)
                    {
                        foreach (ModulInfo xModulInfo in this.PModuleAll)
                        {
                            // Each of the 15 names in xAll is inserted for every mandant and
                            // module. For example, 2 mandants and 3 modules give 6 calls per
                            // right, 90 calls in all.
                            foreach (string xRight in xAll)
                            {
                                this.InsertBerechtigungAlleFunktionen(xRight, 0, "", xMandInfo.PMandantID, xModulInfo.PModulID);
                            }
                        }
                    }

                    // grant the new rights to the functions that hold an existing case documentation right
                    List<string> xRecht1_2  = new List<string> { "FD_EreignisseVerwalten_Delete", "FD_EreignisseVerwalten_Move", "FD_EreignisseVerwalten_New",
                                                                  "FD_EreignisseVerwalten_Update", "FD_NotizVerwalten_Move" };
                    // The four lists build on each other. xRecht1_2 has 5 names, xRecht1_2b adds 6
                    // more for 11, xRecht2 adds the Grant right for 12, and xRecht3 adds 3 more
                    // for 15. xRecht3 holds the same 15 names as xAll.
                    List<string> xRecht1_2b = new List<string>(xRecht1_2);
                    xRecht1_2b.AddRange(new string[]{"FD_VerlaufVerwalten_Delete", "FD_VerlaufVerwalten_New", "FD_VerlaufVerwalten_Update",
                                                     "FD_PhaseVerwalten_Delete", "FD_PhaseVerwalten_New", "FD_PhaseVerwalten_Update"});
                    List<string> xRecht2    = new List<string>(xRecht1_2b);
                    xRecht2.AddRange(new string[]{"FD_PhaseVerwalten_Grant"});
                    List<string> xRecht3    = new List<string>(xRecht2);
                    xRecht3.AddRange(new string[]{"FD_VerlaufVerwalten_Manage", 
                                                  "FD_DienstBerichte_Manage", 
                                                  "FD_DienstStatistik_Manage"});

                    // For every mandant and module, each of four older rights is mapped to one of
                    // those lists. FalldokuAdmin maps to xRecht3, FalldokuBewilligen to xRecht2,
                    // FalldokuVerwalten to xRecht1_2b, and FalldokuBearbeiten to xRecht1_2.
                    foreach (MandantInfo xMandInfo in this.PMandantenAll)
                    {
                        foreach (ModulInfo xModulInfo in this.PModuleAll)
                        {
                            List<Ch.QuaroRa.DataRowReader> tmpResult = null;                            
                            // This reads only active rows (STATUS = 1) of the older right, limited
                            // to the current mandant and module. The right name is passed already
                            // wrapped in single quotes so that it forms an SQL string literal.
                            tmpResult = DataBaseFactory.GetResults(PALDataBaseHandler, String.Format("SELECT BER_NR, FUNK_NR FROM BERECHTIGUNG WHERE STATUS = 1 AND MANDANT = {0} AND MODUL = {1} AND OBJ_NAME = {2}", xMandInfo.PMandantID, xModulInfo.PModulID, "'FalldokuAdmin'"));
                            // An empty result skips the loop, so no new right is switched on for
                            // that mandant and module.
                            foreach (Ch.QuaroRa.DataRowReader item in tmpResult)
                            {
                                int xBerNr = item.GetInt32(0, -1);
                                // Only FUNK_NR is used for the UPDATEs. BER_NR is read into xBerNr
                                // but is not used afterwards.
                                int xFunkNr = item.GetInt32(1, -1);
                                foreach (string xRight in xRecht3)
                                {
                                    // Sets STATUS = 1 on the new right for the same function,
                                    // mandant and module. For example, if FUNK_NR 7 holds an
                                    // active FalldokuAdmin in mandant 1, module 2, it gets STATUS
                                    // = 1 on all 15 new rights there. These UPDATEs only change
                                    // rows that already exist, which is why they follow the insert
                                    // loop above.
                                    DataBaseFactory.ExecuteCommand(PALDataBaseHandler, String.Format("UPDATE BERECHTIGUNG SET STATUS = 1 WHERE FUNK_NR = {0} AND OBJ_NAME = {1} AND MANDANT = {2} AND MODUL = {3}", xFunkNr, "'" + xRight + "'", xMandInfo.PMandantID, xModulInfo.PModulID));
                                }
                            }
                            // A function holding several of the older rights is matched several
                            // times. That only sets STATUS = 1 again on rows already set to 1.
                            tmpResult = DataBaseFactory.GetResults(PALDataBaseHandler, String.Format("SELECT BER_NR, FUNK_NR FROM BERECHTIGUNG WHERE STATUS = 1 AND MANDANT = {0} AND MODUL = {1} AND OBJ_NAME = {2}", xMandInfo.PMandantID, xModulInfo.PModulID, "'FalldokuBewilligen'"));
                            foreach (Ch.QuaroRa.DataRowReader item in tmpResult)
                            {
                                int xBerNr = item.GetInt32(0, -1);
                                int xFunkNr = item.GetInt32(1, -1);
                                foreach (string xRight in xRecht2)
                                {
                                    DataBaseFactory.ExecuteCommand(PALDataBaseHandler, String.Format("UPDATE BERECHTIGUNG SET STATUS = 1 WHERE FUNK_NR = {0} AND OBJ_NAME = {1} AND MANDANT = {2} AND MODUL = {3}", xFunkNr, "'" + xRight + "'", xMandInfo.PMandantID, xModulInfo.PModulID));
                                }
                            }
                            tmpResult = DataBaseFactory.GetResults(PALDataBaseHandler, String.Format("SELECT BER_NR, FUNK_NR FROM BERECHTIGUNG WHERE STATUS = 1 AND MANDANT = {0} AND MODUL = {1} AND OBJ_NAME = {2}", xMandInfo.PMandantID, xModulInfo.PModulID, "'FalldokuVerwalten'"));
                            foreach (Ch.QuaroRa.DataRowReader item in tmpResult)
                            {
                                int xBerNr = item.GetInt32(0, -1);
                                int xFunkNr = item.GetInt32(1, -1);
                                foreach (string xRight in xRecht1_2b)
                                {
                                    DataBaseFactory.ExecuteCommand(PALDataBaseHandler, String.Format("UPDATE BERECHTIGUNG SET STATUS = 1 WHERE FUNK_NR = {0} AND OBJ_NAME = {1} AND MANDANT = {2} AND MODUL = {3}", xFunkNr, "'" + xRight + "'", xMandInfo.PMandantID, xModulInfo.PModulID));
                                }
                            }
                            // FalldokuBearbeiten gives the smallest set: the four event rights and
                            // the note move right.
                            tmpResult = DataBaseFactory.GetResults(PALDataBaseHandler, String.Format("SELECT BER_NR, FUNK_NR FROM BERECHTIGUNG WHERE STATUS = 1 AND MANDANT = {0} AND MODUL = {1} AND OBJ_NAME = {2}", xMandInfo.PMandantID, xModulInfo.PModulID, "'FalldokuBearbeiten'"));
                            foreach (Ch.QuaroRa.DataRowReader item in tmpResult)
                            {
                                int xBerNr = item.GetInt32(0, -1);
                                int xFunkNr = item.GetInt32(1, -1);
                                foreach (string xRight in xRecht1_2)
                                {
                                    DataBaseFactory.ExecuteCommand(PALDataBaseHandler, String.Format("UPDATE BERECHTIGUNG SET STATUS = 1 WHERE FUNK_NR = {0} AND OBJ_NAME = {1} AND MANDANT = {2} AND MODUL = {3}", xFunkNr, "'" + xRight + "'", xMandInfo.PMandantID, xModulInfo.PModulID));
                                }
                            }
                        }
                    }


                    // The four older rights were read above, before these deletes. The first
                    // DELETE matches every OBJ_VERZ name starting with 'Falldoku' but only where
                    // IsRolleId is greater than 0. The next two remove all 'Falldokumentation'
                    // rows from OBJ_VERZ and from BERECHTIGUNG.
                    DataBaseFactory.ExecuteCommand(this.PALDataBaseHandler, "DELETE FROM OBJ_VERZ WHERE OBJ_NAME LIKE 'Falldoku%' AND IsRolleId > 0");
                    DataBaseFactory.ExecuteCommand(this.PALDataBaseHandler, "DELETE FROM OBJ_VERZ WHERE OBJ_NAME = 'Falldokumentation'");
                    DataBaseFactory.ExecuteCommand(this.PALDataBaseHandler, "DELETE FROM BERECHTIGUNG WHERE OBJ_NAME = 'Falldokumentation'");

                    // 'Falldokumentation' is used both as the display text and as the key of the
                    // new object entry. It takes the value 3000 that all the new rights above
                    // carry as their eleventh argument.
                    dtt = "Falldokumentation";
                    foreach (ModulInfo xModulInfo in this.PModuleAll)
                    {
                        InsertObjVerz(dtt, dtt, 3000, 0, 0, 1, 0, "", 1, 0, 3000, "", xModulInfo.PModulID);
                    }

                    // create the 'Falldokumentation' right
                    foreach (MandantInfo xMandInfo in this.PMandantenAll)
                    {
                        foreach (ModulInfo xModulInfo in this.PModuleAll)
                        {
                            // This recreates the 'Falldokumentation' right for every mandant and
                            // module after its old BERECHTIGUNG rows were deleted.
                            this.InsertBerechtigungAlleFunktionen(dtt, 0, "", xMandInfo.PMandantID, xModulInfo.PModulID);
                        }
                    }
                
                    // The UPDATE has no module filter, so it sets GRUPPE_NR and PRIO to 3000 on
                    // the 'Falldokumentation' entry of every module.
                    DataBaseFactory.ExecuteCommand(this.PALDataBaseHandler, "UPDATE OBJ_VERZ SET GRUPPE_NR = 3000, PRIO = 3000 WHERE OBJ_NAME = 'Falldokumentation'");

                    foreach (MandantInfo xMandInfo in this.PMandantenAll)
                    {
                        foreach (ModulInfo xModulInfo in this.PModuleAll)
                        {
                            this.InsertBerechtigungAlleFunktionen("Falldokumentation", 0, "", xMandInfo.PMandantID, xModulInfo.PModulID);
                        }
                    }

                    //abhängen
                    foreach (MandantInfo xMandInfo in this.PMandantenAll)
                    {
                        foreach (ModulInfo xModulInfo in this.PModuleAll)
                        {
                            foreach (string xRight in xRecht3)
                            {
                                // For each new right, any function holding it with STATUS = 1 in
                                // this mandant and module also gets 'Falldokumentation' set to
                                // STATUS = 1. This must run after the grants above, because those
                                // grants decide which functions hold a new right. For example, a
                                // function with only FalldokuBearbeiten received
                                // FD_NotizVerwalten_Move above and so receives 'Falldokumentation'
                                // here.
                                DataBaseFactory.ExecuteCommand(PALDataBaseHandler, String.Format("UPDATE BERECHTIGUNG SET STATUS = 1 WHERE OBJ_NAME = 'Falldokumentation' AND MANDANT = {0} AND MODUL = {1} AND FUNK_NR IN (SELECT FUNK_NR FROM BERECHTIGUNG WHERE STATUS = 1 AND MANDANT = {0} AND MODUL = {1} AND OBJ_NAME = {2}) ", xMandInfo.PMandantID, xModulInfo.PModulID, "'" + xRight + "'"));
                            }
                        }
                    }
                    // This one commit covers everything in the step from BeginTransaction onward:
                    // the rights inserts, the grants, the deletes and the rebuilt
                    // 'Falldokumentation' entry.
                    PALDataBaseHandler.Commit();
                }
                catch (System.Exception ex)
                {
                    PALDataBaseHandler.Rollback();
                    throw ex;
                }
                finally
                {
                }
            }

                // The last step checks the table named by PDKesbBeschluss in its own PAL
                // transaction. It runs only if every step before it completed without an
                // exception.
                if (CheckUpdateToDo(this.PALDataBaseHandler,
                    "Tabellen KesbBeschluss neue View 25.06.2013",
                    "Tabellen KesbBeschluss neue View"))
                {
                    try
                    {
                        PALDataBaseHandler.BeginTransaction();

                        Ch.QuaroRa.PDColName.PDKesbBeschluss xObjects = new Ch.QuaroRa.PDColName.PDKesbBeschluss();
                        DBUpdaterTable KesbBeschlussTable = FindTable(this.PALDataBaseHandler, xObjects._TableName);
                        // Commit follows directly after the single CheckSchema call. A failure
                        // there is rolled back by the catch below.
                        KesbBeschlussTable.CheckSchema();
                        PALDataBaseHandler.Commit();
                    }
                    catch (System.Exception ex)
                    {
                        PALDataBaseHandler.Rollback();
                        throw ex;
                    }
                    finally
                    {
                    }
                }


        }
    }
}
