/*
 * Demonstrates, as one private method of guarded update steps, how the updater helpers work
 * against the PAL and PIC database handlers. Each step runs only when CheckUpdateToDo returns true
 * for its key text. Each does its work between BeginTransaction and Commit, and rolls back and
 * rethrows on any exception. The steps build and drop a table, insert and then delete catalog
 * rows, check a schema and repair nulls, rename a column, and run a parameterized bulk insert and
 * update. The last step reads Oracle triggers and sequences of the current user and sorts them by
 * name and type.
 */
using System;
using System.Collections.Generic; 
using System.Text;
using System.Data;
using System.IO;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa; 
using static Ch.QuaroRa.ALColName;
using System.Security.Cryptography;

namespace Ch.Norrolix.DBLayer.Updater
{	 
	public partial class DataBaseUpdater : DBUpdaterBase
	{
		/// <summary>
		/// Beispiel wie DBUpdater aufgerufen werden kann
		/// </summary>
		private void RunExample()
		{
			//Beispiel mit Tabelle
			if (CheckUpdateToDo(PALDataBaseHandler, "Example 1 01.01.2010", "Test-Tabelle erstellen",false,false)) //hier evtl ein oder mehrere Properties setzen = true
			{	PALDataBaseHandler.BeginTransaction();
				try
				{
					// Columns are only described in memory here; Drop, Create, Drop leaves the
					// database without the table, so the step just runs the DDL round trip.
					DBUpdaterTable TestTable = new DBUpdaterTable(PALDataBaseHandler, "TestTest");
					TestTable.AddColumn(new DBUpdaterColumn("rowid", SqlDbType.Timestamp, false));
					// This overload takes an extra leading integer, given here only for ID.
					TestTable.AddColumn(new DBUpdaterColumn(1,"ID", SqlDbType.Int, true));
					TestTable.AddColumn(new DBUpdaterColumn("Name", SqlDbType.VarChar, 50, true));
					TestTable.AddColumn(new DBUpdaterColumn("Vorname", SqlDbType.VarChar, 50, true));
					TestTable.AddColumn(new DBUpdaterColumn("MDate", SqlDbType.DateTime, false));
					TestTable.AddColumn(new DBUpdaterColumn("MUser", SqlDbType.Int, false));
					TestTable.AddColumn(new DBUpdaterColumn("CDate", SqlDbType.DateTime, false));
					TestTable.AddColumn(new DBUpdaterColumn("CUser", SqlDbType.Int, false));
					TestTable.Drop();
					TestTable.Create();
					TestTable.Drop();
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex) { PALDataBaseHandler.Rollback(); throw ex; }
			}
			
			//Berechtigungen, Obj_Verz, Init, Tab_VerzeichnisEintrag und Tab_Verzeichnis
			if (CheckUpdateToDo(PALDataBaseHandler, "Example 2 01.01.2010", "Example 2 ", false,false)) //hier evtl ein oder mehrere Properties setzen = true
			{	
				try
				{
					PALDataBaseHandler.BeginTransaction();
					// One marker string serves as key, name and text in every insert, so the
					// deletes below can find each row again by it.
					string objvz = "testtesttest";
					InsertBerechtigung(objvz, 1, 1, "", 1, 2);
					InsertInit(objvz, objvz, objvz, objvz, 1, 2, false);
					InsertObjVerz(objvz, objvz, 1, 0, 0, 1, 0, objvz, 0, 0, 0, objvz, 2);
					InsertTabEintrag(-900, -900, objvz, 1, 1, "1", 5, "1", 1, "", 1, 2);
					InsertTabVerzeichnis(-900, objvz, 5, 1, 1, 1, 1, 2);
					// The two TEXTVERZ rows differ only in the second argument; the deletes below
					// match them with SPRACHE 1 and 2, MANDANT 1 and MODUL 2.
					InsertTextverz(objvz, 1, 1, 2);
					InsertTextverz(objvz, 2, 1, 2);
					// The inserts commit in their own transaction, so a failure during the deletes
					// rolls back only the second transaction.
					PALDataBaseHandler.Commit();
					//Löschen
					PALDataBaseHandler.BeginTransaction();
					DBUpdaterTable MyTablex1 = FindTable(PALDataBaseHandler, "BERECHTIGUNG");
					// DeleteFormat takes the where clause as finished text with the value
					// formatted in, while DeleteParam binds values set through SetParamWhere to
					// the matching @name in the clause.
					MyTablex1.DeleteFormat(string.Format("Where OBJ_NAME='{0}'",objvz));
					//
					MyTablex1 = FindTable(PALDataBaseHandler, "INIT");
					MyTablex1.SetParamWhere("SCHLUESSEL", objvz);
					MyTablex1.DeleteParam("Where SCHLUESSEL=@SCHLUESSEL");
					//
					MyTablex1 = FindTable(PALDataBaseHandler, "OBJ_VERZ");
					MyTablex1.SetParamWhere("OBJ_NAME", objvz);
					MyTablex1.DeleteParam("Where OBJ_NAME=@OBJ_NAME");
					//
					MyTablex1 = FindTable(PALDataBaseHandler, "TAB_EINTRAG");
					MyTablex1.DeleteFormat(string.Format("Where TAB_EINTR_BEZ='{0}'", objvz));
					//
					MyTablex1 = FindTable(PALDataBaseHandler, "TAB_VERZEICHNIS");
					MyTablex1.DeleteFormat(string.Format("Where TAB_VERZ_BEZ='{0}'", objvz));
					//
					MyTablex1 = FindTable(PALDataBaseHandler, "TEXTVERZ");
					MyTablex1.SetParamWhere("TEXT_INH", objvz);
					MyTablex1.SetParamWhere("SPRACHE", 1);
					MyTablex1.SetParamWhere("MANDANT", 1);
					MyTablex1.SetParamWhere("MODUL", 2);
					MyTablex1.DeleteParam("Where TEXT_INH=@TEXT_INH AND SPRACHE=@SPRACHE AND MANDANT=@MANDANT AND MODUL=@MODUL");
					//
					MyTablex1 = FindTable(PALDataBaseHandler, "TEXTVERZ");
					MyTablex1.SetParamWhere("TEXT_INH", objvz);
					MyTablex1.SetParamWhere("SPRACHE", 2);
					MyTablex1.SetParamWhere("MANDANT", 1);
					MyTablex1.SetParamWhere("MODUL", 2);
					MyTablex1.DeleteParam("Where TEXT_INH=@TEXT_INH AND SPRACHE=@SPRACHE AND MANDANT=@MANDANT AND MODUL=@MODUL");				
					
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex) { PALDataBaseHandler.Rollback(); throw ex; }
			}
			
			//CheckSchema
			if (CheckUpdateToDo(PALDataBaseHandler, "Example 3 01.01.2010", "Example 3", false, false)) //hier evtl ein oder mehrere Properties setzen = true
			{
				try
				{
					PALDataBaseHandler.BeginTransaction();
					DBUpdaterTable PartnerTabl = FindTable(PALDataBaseHandler, "PARTNER");
					PartnerTabl.CheckSchema();
					//recherchiert Datenproblem und korrigiert es:
					PartnerTabl.FindColumn("MANDANT").UpdateFormat("SET {0}=1 WHERE {0} IS NULL");
					PALDataBaseHandler.Commit();
				}
				catch (Exception ex) { PALDataBaseHandler.Rollback(); throw ex; }
			}


				//Rename column
				if (CheckUpdateToDo(PALDataBaseHandler, "Example 4 01.01.2010", "Example 4", false, false)) //hier evtl ein oder mehrere Properties setzen = true
				{
					try
					{
						PALDataBaseHandler.BeginTransaction();
						DBUpdaterTable StaatTabl = FindTable(PALDataBaseHandler, "STAAT");
						// Renaming only when STAATBEZ_Neu is absent lets the step run again
						// without renaming twice; Commit still runs when nothing changed.
						if (!StaatTabl.FindColumn("STAATBEZ_Neu").Exists())
						{
							StaatTabl.RenamedColumn("STAATBEZ_Neu", "STAATBEZ", true);
							StaatTabl.CheckSchema(true);
						}
						PALDataBaseHandler.Commit();
					}
					catch (Exception ex) { PALDataBaseHandler.Rollback(); throw ex; }
				}

				//either PIC or RepNet or other database
				if (CheckUpdateToDo(PICDataBaseHandler, "Example 5 01.01.2010 ", "Example 5",false,false))
				{
					PICDataBaseHandler.BeginTransaction();
					try
					{
						 
						//Neue Tabelle
						DBUpdaterTable MyTablex = new DBUpdaterTable(PICDataBaseHandler, "tomtest");
						MyTablex.AddColumn(new DBUpdaterColumn("wert1", SqlDbType.VarChar, 50, true));
						MyTablex.AddColumn(new DBUpdaterColumn("wert2", SqlDbType.VarChar, 50, true));
						// Drop followed by CheckSchema starts the step from the column list
						// defined above.
						MyTablex.Drop();
						MyTablex.CheckSchema();

						ALTabEintrag T2 = new ALTabEintrag();

						// Every pass sets both parameters before InsertParam, giving 100 rows
						// whose two columns both hold 0 to 99.
						for (int i1 = 0; i1 < 100; i1++)
						{
							MyTablex.SetParam(MyTablex.FindColumn("wert1"), i1);
							MyTablex.SetParam(MyTablex.FindColumn("wert2"), i1);
							MyTablex.InsertParam();
						}
						// The @wert names below are where-parameters, not columns. Read as
						// numbers, the 100 rows give matches 3, 10, 20 and 61 through 69, twelve
						// rows, each set to 200 and 300.
						MyTablex.SetParam(MyTablex.FindColumn("wert1"), 200);
						MyTablex.SetParam(MyTablex.FindColumn("wert2"), 300);
						MyTablex.SetParamWhere("wert3", 3);
						MyTablex.SetParamWhere("wert10", 10);
						MyTablex.SetParamWhere("wert20", 20);
						MyTablex.SetParamWhere("wert60", 60);
						MyTablex.SetParamWhere("wert70", 70);
						MyTablex.UpdateParam( "wert1=@wert3 or wert2=@wert10 or wert1=@wert20 or (wert2>@wert60 and wert2<@wert70)"); //wichtig vorsicht

						PICDataBaseHandler.Commit();
					}
					catch (Exception ex) { PICDataBaseHandler.Rollback(); throw ex; }
				}
				
				//Oracle Informationen holen über Trigger
				if (CheckUpdateToDo(PALDataBaseHandler, "Example 6 01.01.2010 ", "Example 6", false, false))
				{
					//Trigger erkennen
					string cmdtext = string.Format("select table_name,trigger_name from all_Triggers where not table_name is null and upper(owner)='{0}'", PALDataBaseHandler.PDataBaseUser.ToUpper().Replace("'", "''"));
					List<DataRowReader> ResList1 = DataBaseFactory.GetResults(PALDataBaseHandler, cmdtext);
					foreach (DataRowReader dr1 in ResList1)
					{
						// Column 0 is the table name and column 1 the trigger name; PTyp then
						// gives the trigger's kind.
						DBUpdaterTrigger MyTrigger = new DBUpdaterTrigger(PALDataBaseHandler, dr1.GetString(0), dr1.GetString(1), true);
						DBUpdaterTrigger.TriggerTyp Typ = MyTrigger.PTyp;

						//Trigger erkennen und nur Spezielle behandeln
						if (MyTrigger.PName.ToLower().StartsWith("objtab"))
						{
							continue;
						}
						else if ((MyTrigger.PName.ToLower().EndsWith("_tr1")) && Typ == DBUpdaterTrigger.TriggerTyp.RowID_Trg)
						{
							continue;
						}
						else if ((MyTrigger.PName.ToLower().EndsWith("_tr_1")) && Typ == DBUpdaterTrigger.TriggerTyp.RowID_Trg)
						{
							continue;
						}
						else if ((MyTrigger.PName.ToLower().EndsWith("_inc")) && Typ == DBUpdaterTrigger.TriggerTyp.Incr_Trg)
						{
							continue;
						}
						else if (Typ==DBUpdaterTrigger.TriggerTyp.Diverse_Trg)
						{
							string tt = Typ.ToString();
						}
						else
						{
							string tt = Typ.ToString();
						}
					}

					//Sequenzen erkennen
					cmdtext = string.Format("select sequence_name from ALL_SEQUENCES where upper(sequence_owner)='{0}'", PALDataBaseHandler.PDataBaseUser.ToUpper().Replace("'", "''"));
					List<DataRowReader> ResList2 = DataBaseFactory.GetResults(PALDataBaseHandler, cmdtext);
					foreach (DataRowReader dr1 in ResList2)
					{
						DBUpdaterSequence MySeq = new DBUpdaterSequence(PALDataBaseHandler, "", dr1.GetString(0), false);
						DBUpdaterSequence.SeqTyp Typ = MySeq.PTyp;
						// Sequences of type Incr_Seq are skipped; for any other type, only the
						// type is turned into text.
						if (MySeq.PTyp == DBUpdaterSequence.SeqTyp.Incr_Seq)
						{
							continue;
						}
						else
						{
							string tt = Typ.ToString();
						}
					}
				}
		}

	}
}
