/*
 * Applies the June 2017 batch of database updates as one private step of the partial
 * DataBaseUpdater class. Update_2017_06 walks a fixed list of update blocks in source order. Each
 * block runs only when CheckUpdateToDo returns true for its key text, then opens a transaction on
 * PECDataBaseHandler or PALDataBaseHandler, performs schema checks, column and table changes, raw
 * SQL or permission inserts, and commits. Any exception rolls that block back and is rethrown,
 * which ends the method: blocks before it stay committed and blocks after it do not run.
 */
using System;

using static Ch.QuaroRa.KOColName;
using static Ch.QuaroRa.ECColName;
using static Ch.QuaroRa.PDColName;
using static Ch.QuaroRa.FDColName;
using static Ch.QuaroRa.ALColName;
using Ch.Norrolix.Services;
using Ch.QuaroRa;


namespace Ch.Norrolix.DBLayer.Updater
{
	public partial class DataBaseUpdater : DBUpdaterBase
	{
        #region Update 2017_06
        /// <summary>
        /// Blocks share no local state. Each block is gated, transacted and committed on its own,
        /// so a failure in a later block does not undo an earlier block's commit.
        /// </summary>
        private void Update_2017_06()
        {
            // Neue Index 07.06.2017
            if (CheckUpdateToDo(PECDataBaseHandler, "Neue Index 07.06.2017", "Neue Index", DBUpdaterEnum.SchemaFile.EC))
            {
                // The try/catch spans everything from BeginTransaction through Commit. A failure
                // in any step, including CheckSchema, therefore reaches Rollback on the same
                // handler before the exception leaves the block.
                try
                {
                    // The transaction is opened per block, not per method, which is why every
                    // block carries its own Commit and Rollback pair.
                    PECDataBaseHandler.BeginTransaction();
                    // These two tables are looked up by literal name, unlike most later blocks,
                    // which read the name from a table class instance.
                    FindTable(PECDataBaseHandler, "eProjektmapper").CheckSchema();
                    FindTable(PECDataBaseHandler, "eProjektmapperObj").CheckSchema();
                    
                   
                    PECDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PECDataBaseHandler.Rollback();
                    // A bare throw rethrows the caught exception with its original stack trace, so
                    // the caller sees where the handler or CheckSchema failed.
                    throw;
                }
            }
            // Tabelle KO_EGA_DAT ergänzen (KTO_ABS_IBAN&XmlNtry)
            if (CheckUpdateToDo(PALDataBaseHandler, "Tabelle EGA_DAT ergänzen (KTO_ABS_IBAN&XmlNtry) 07.06.2017", "Tabelle EGA_DAT ergänzen (KTO_ABS_IBAN&XmlNtry)", DBUpdaterEnum.SchemaFile.KO))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    // A KOEgaDat instance is created only to read its _TableName, so the table
                    // name is taken from the table class.
                    FindTable(PALDataBaseHandler, new KOEgaDat()._TableName).CheckSchema();
                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }

            // Neues Feld für ArchivLoeschung in Tabelle Rolle 08.06.2017
            if (CheckUpdateToDo(PECDataBaseHandler, "Neues Feld für ArchivLoeschung in Tabelle Rolle 08.06.2017", "Neues Feld auf Rolle", DBUpdaterEnum.SchemaFile.EC))
            {
                try
                {
                    PECDataBaseHandler.BeginTransaction();
                    // Checks the table named by ECeObjTypRolle. The CRM-Abacus block further down
                    // checks the same table again in its own transaction.
                    FindTable(PECDataBaseHandler, new ECeObjTypRolle()._TableName).CheckSchema();
                    PECDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PECDataBaseHandler.Rollback();
                    PECDataBaseHandler.Rollback();
                    throw;
                }
            }
            // Neue Felder Suchbegriff XML-Objekt
            if (CheckUpdateToDo(PALDataBaseHandler, "Neue Felder Suchbegriff XML-Objekt 16.06.2017", "Neue Felder Suchbegriff XML-Objekt", DBUpdaterEnum.SchemaFile.PD))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    FindTable(PALDataBaseHandler, new PDXmlObjekt()._TableName).CheckSchema();
                    
                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }

            // Neue Felder Rechnung PF_BUCHUNG
            if (CheckUpdateToDo(PALDataBaseHandler, "Neue Felder Rechnung PF_BUCHUNG 16.06.2017", "Neue Felder Rechnung PF_BUCHUNG", DBUpdaterEnum.SchemaFile.KO))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    FindTable(PALDataBaseHandler,new KOPfBuchung()._TableName).CheckSchema();
                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }

            // Neue Tabellen CRM-Abacus 15.06.2017-39
            if (CheckUpdateToDo(PECDataBaseHandler, "Neue Tabellen CRM-Abacus 15.06.2017-39", "Neue Tabellen CRM-Abacus", DBUpdaterEnum.SchemaFile.EC))
            {
                try
                {
                    // All CRM-Abacus steps below share this one transaction, so a failure in any
                    // of them issues Rollback for the whole block rather than for a single step.
                    PECDataBaseHandler.BeginTransaction();
                    FindTable(PECDataBaseHandler, new ECeBenutzer()._TableName).CheckSchema();
                    FindTable(PECDataBaseHandler, new ECeObj()._TableName).CheckSchema();
                    FindTable(PECDataBaseHandler, new ECeObjKlassifikation()._TableName).CheckSchema();
                    FindTable(PECDataBaseHandler, new ECeObjTypKlassifikation()._TableName).CheckSchema();
                    FindTable(PECDataBaseHandler, new ECeObjTypRolle()._TableName).CheckSchema();
                    FindTable(PECDataBaseHandler, new ECeBenutzer()._TableName).CheckSchema();
                    
                    FindTable(PECDataBaseHandler, "eCRMAbacus_Adressen").CheckSchema();
                    // Steps on one table run in the written order. FlagID is dropped before
                    // CheckSchema runs on eCRMAbacus_FlagAustausch, and eCaseObjID, ObjektTyp and
                    // ObjektID are dropped after it.
                    FindTable(PECDataBaseHandler, "eCRMAbacus_FlagAustausch").DropColumn("FlagID");
                    FindTable(PECDataBaseHandler, "eCRMAbacus_FlagAustausch").CheckSchema();
                    FindTable(PECDataBaseHandler, "eCRMAbacus_FlagAustausch").DropColumn("eCaseObjID");
                    FindTable(PECDataBaseHandler, "eCRMAbacus_FlagAustausch").DropColumn("ObjektTyp");
                    FindTable(PECDataBaseHandler, "eCRMAbacus_FlagAustausch").DropColumn("ObjektID");
                    FindTable(PECDataBaseHandler, "eCRMAbacus_Kontakte").RenamedColumn("HauptadresseAbacusID", "HauptadresseAcacusID");
                    FindTable(PECDataBaseHandler, "eCRMAbacus_Kontakte").CheckSchema();
                    FindTable(PECDataBaseHandler, "eCRMAbacus_Klassifikationen").CheckSchema();
                    FindTable(PECDataBaseHandler, "eCRMAbacus_Updated").CheckSchema();
                    FindTable(PECDataBaseHandler, "eCRMAbacus_SuchMapping").CheckSchema();
                    FindTable(PECDataBaseHandler, "eCRMAbacus_WebServiceLicence").CheckSchema();
                    // LogID is dropped before eCRMAbacus_WebServiceLog's schema is checked, the
                    // same drop-then-check order used for FlagID above.
                    FindTable(PECDataBaseHandler, "eCRMAbacus_WebServiceLog").DropColumn("LogID");
                    FindTable(PECDataBaseHandler, "eCRMAbacus_WebServiceLog").CheckSchema();
                    //Delete  -eCRMAbacus_ Tables
                    FindTable(PECDataBaseHandler, "eCRMAbacus_Rollenaustausch").Drop();
                    // Whole-table drops come after every kept eCRMAbacus_ table has been handled,
                    // still inside the same transaction.
                    FindTable(PECDataBaseHandler, "eCRMAbacus_Klassifikationaustausch").Drop(); 
                    // This data update has its own empty catch. An error from ExecuteCommand is
                    // therefore ignored here, and the block still goes on to Commit.
                    try
                    {
                        // Copies CRMAbacusID as text into BezeichnungMan. A row with CRMAbacusID
                        // 4711 gets BezeichnungMan '4711'. Rows with an id of 0, a negative id or
                        // NULL fail the > 0 test and keep their current value.
                        DataBaseFactory.ExecuteCommand(PECDataBaseHandler, "update eObj set BezeichnungMan = Convert(varchar(30),CRMAbacusID) where CRMAbacusID>0");
                    }
                    catch 
                    {
                    }
                    PECDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PECDataBaseHandler.Rollback();
                    throw;
                }
            }
           
            // Neue Tabellen BEL 19.06.2017
            if (CheckUpdateToDo(PECDataBaseHandler, "Neue Tabellen BEL 19.06.2017", "Neue Tabellen für das Modul BELEGUNG", DBUpdaterEnum.SchemaFile.EC))
            {
                try
                {
                    PECDataBaseHandler.BeginTransaction();
                    // Every BEL table check in this block passes true to CheckSchema. All other
                    // blocks in this method call it without arguments.
                    FindTable(PECDataBaseHandler, new ECeBELAppSetting()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELBenutzerSetting()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELBELField()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELEcaseFieldUse()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELECaseField()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELBelegungsart()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELKostenstelle()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELBereich()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELMerkmal()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELEintrittsgrund()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELAustrittsgrund()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELRolle()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELSperrgrund()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELStandort()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELArbeitsbereich()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELGeschaeftskalender()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELFeiertage()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELOrganisationseinheit()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELPlatztyp()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELMitarbeiter()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELBelgungsvolumen()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELOEMAUse()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELOeberuse()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELBermerkuse()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELPlatz()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELSTABERUSE()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELBERPLTPUSE()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELPLAMERUSE()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELBEPLUse()._TableName).CheckSchema(true);
                    FindTable(PECDataBaseHandler, new ECeBELSPPLUse()._TableName).CheckSchema(true);
                    
                    // Commit is reached only after all 30 BEL table checks have returned; a
                    // failure in any one of them rolls back the whole set.
                    PECDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PECDataBaseHandler.Rollback();
                    throw;
                }
            }
            // Neue Felder QA-ASYL-ZH-Import 20.06.2017-9
            if (CheckUpdateToDo(PALDataBaseHandler, "Neue Felder QA-ASYL-ZH-Import 20.06.2017-9", "Neue Felder QA-ASYL-ZH-Import", DBUpdaterEnum.SchemaFile.PD))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    // The three QA import tables are checked in one transaction on
                    // PALDataBaseHandler, so they commit or roll back together.
                    FindTable(PALDataBaseHandler, new PDQA2008Imp()._TableName).CheckSchema();
                    FindTable(PALDataBaseHandler, new PDQA2008AsylImp()._TableName).CheckSchema();
                    FindTable(PALDataBaseHandler, new PDQa2008NothImp()._TableName).CheckSchema();

                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }

            // Uses the CheckUpdateToDo overload that takes true instead of a
            // DBUpdaterEnum.SchemaFile value. This block writes rows and checks no table schema.
            if (CheckUpdateToDo(PALDataBaseHandler, "Berechtigung QA-ZH-Import 21.06.2017-1", "Berechtigung QA-ZH-Import", true))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    // One object entry for frmZHQA2018Import is inserted per module in PModuleAll,
                    // before any permission rows, all inside the same transaction.
                    foreach (ModulInfo m in PModuleAll)
                    {
                        // The same IALBerAction.frmZHQA2018Import.ToString() value is also passed
                        // to every permission insert in the nested loop below.
                        InsertObjVerz("frmZHQA2018Import", IALBerAction.frmZHQA2018Import.ToString(), 0, 0, 0, 0, 0, "", 1, 0, (int)DBUpdaterEnum.TutorisFensterGruppe.Asyl_Flüchtling, "", m.PModulID);
                    }
                    // Permissions are inserted for every mandant and module pair. With 3 mandants
                    // and 2 modules, InsertBerechtigungAlleFunktionen runs 6 times. If either
                    // collection is empty, no permission row is inserted and the block still
                    // commits.
                    foreach (MandantInfo Mandant in PMandantenAll)
                    {
                        foreach (ModulInfo m in PModuleAll)
                        {
                            InsertBerechtigungAlleFunktionen(IALBerAction.frmZHQA2018Import.ToString(), 1, "", Mandant.PMandantID, m.PModulID);
                        }
                    }

                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }
            
            // Neue Felder FDPhase 21.06.2017
            if (CheckUpdateToDo(PALDataBaseHandler, "Neue Felder FDPhase 21.06.2017", "Neue Felder FDPhase", DBUpdaterEnum.SchemaFile.FD))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    // Single-table schema check on PALDataBaseHandler for the table named by
                    // FDPhase, following the same begin, check, commit pattern.
                    FindTable(PALDataBaseHandler, new FDPhase()._TableName).CheckSchema();
                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }

            // Neue Tabelle PauschDef 26.06.2017
            if (CheckUpdateToDo(PALDataBaseHandler, "Neue Tabelle PauschDef 26.06.2017", "Neue Tabelle PauschDef", DBUpdaterEnum.SchemaFile.AL))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    // Checks the table named by ALPauschDef, passing the AL schema file value to
                    // the gate above.
                    FindTable(PALDataBaseHandler, new ALPauschDef()._TableName).CheckSchema();
                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }
            // QA2008_ASYL_IMP SetField 28.6.2017
            if (CheckUpdateToDo(PALDataBaseHandler, "Update QA-Import-ZH NNummer-DT 28.06.2017", "Update QA-Import-ZH NNummer-DT", DBUpdaterEnum.SchemaFile.PD))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    // Fills N_NUMMER_DT from N_NUMMER only where it is NULL. A row with N_NUMMER
                    // 12345 and no N_NUMMER_DT gets 12345, while a row whose N_NUMMER_DT is
                    // already set keeps it. Running the statement again therefore touches only
                    // rows that are still NULL.
                    DataBaseFactory.ExecuteCommand(PALDataBaseHandler, "Update QA2008_ASYL_IMP SET N_NUMMER_DT = N_NUMMER WHERE N_NUMMER_DT IS NULL");
                    // The same fill for QA2008_NOTH_IMP. Both statements run in one transaction,
                    // so they commit or roll back together.
                    DataBaseFactory.ExecuteCommand(PALDataBaseHandler, "Update QA2008_NOTH_IMP SET N_NUMMER_DT = N_NUMMER WHERE N_NUMMER_DT IS NULL");
                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }

            // LVB Default Kanton in INIT 29.06.2017
            if (CheckUpdateToDo(PECDataBaseHandler, "LVB Default Kanton in INIT 29.06.2017", "LVB Default Kanton in INIT", true))
            {
                try
                {
                    PALDataBaseHandler.BeginTransaction();
                    // Adds the ECase_LVBDefaultKanton entry through InsertInit; the commit follows
                    // this single call.
                    InsertInit(PALDataBaseHandler, "ECase_LVBDefaultKanton", "", "", "LVB Default Kanton", 1, 1, true);
                    PALDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PALDataBaseHandler.Rollback();
                    throw;
                }
            }

            // Neues Feld in LVB_LAGruppe 29.06.2017
            if (CheckUpdateToDo(PECDataBaseHandler, "Neues Feld in LVB_LAGruppe 29.06.2017", "Neues Feld in LVB_LAGruppe", DBUpdaterEnum.SchemaFile.EC))
            {
                try
                {
                    PECDataBaseHandler.BeginTransaction();
                    // Last block: checks the table named by ECeLVBLAGruppe on PECDataBaseHandler.
                    // An exception here is rethrown out of Update_2017_06 after every earlier
                    // block that ran has already committed.
                    FindTable(PECDataBaseHandler, new ECeLVBLAGruppe()._TableName).CheckSchema();
                    PECDataBaseHandler.Commit();
                }
                catch (Exception)
                {
                    PECDataBaseHandler.Rollback();
                    throw;
                }
            }
        }
      #endregion Update 2017_06  
    }
}
