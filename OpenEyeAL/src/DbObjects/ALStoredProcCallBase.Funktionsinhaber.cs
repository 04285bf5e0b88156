/*
 * Static data-access calls for the FUNKTIONSINHABER and BERECHT_OBJ_TYP tables. Each method builds
 * one SQL text statement and runs it through DataBaseFactory. Every method first wraps the
 * caller's handler in a DBHandlerHolder together with a new ALDataBaseHandler, switches pHandler
 * to holder.PHandler, and disposes the holder when its using block ends. Write calls (Delete,
 * Update, Create) attach typed parameters, execute, and return ExecuteNonQuery's affected-row
 * count. Read calls take their select list from pDataTable, the table info and pSelectColumns,
 * fill pDataTable and return the DataSet it belongs to. Update and Delete also match on rowid, so
 * a caller needs the current rowid, which RefTime selects.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    // common stored procedure functions for all generated classes
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        /// <summary>Stored procedure call for Delete for FUNKTIONSINHABER </summary>
        public static Int32 ALe0024Delete(DataBaseHandler pHandler, Byte[] pRowid, Int32 pFiNr, Int32 pMandant, Int32 pModul)
        {
            // The holder gets both the caller's handler and a fresh ALDataBaseHandler; every call
            // in this file opens with this same pair of lines.
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            // From here on pHandler is whatever handler the holder exposes, not necessarily the
            // argument the caller passed, so the command, its parameters and its execution all use
            // that handler.
            pHandler = holder.PHandler;
            // Deletes at most the rows matching the full key FI_NR, MANDANT, MODUL and also the
            // given rowid. If the stored rowid no longer equals pRowid, nothing is deleted and the
            // method returns 0 instead of failing.
            string stmt  =   @"delete FUNKTIONSINHABER  
 where FI_NR=@pFiNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

            // Declared outside the using block so the count survives disposal of the holder and
            // can be returned afterwards.
            int result;
            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                // rowid is bound as SqlDbType.Timestamp from the byte array, the SQL Server
                // rowversion type. The key parameters are plain Int32 values.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiNr", SqlDbType.Int, -1, pFiNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                // Runs after every parameter is attached and before execution, so it sees the
                // complete command. The same order is kept in every method below.
                DataBaseFactory.TranslateCommand(pHandler,cmd);
                // ExecuteNonQuery returns the number of affected rows. For this keyed,
                // rowid-checked delete, that is normally 1 on success and 0 when no row matched.
                result = cmd.ExecuteNonQuery();
            }
            // The holder has already been disposed here; only the plain integer count leaves the
            // method.
            return result;
        }

        /// <summary>Stored procedure call for FunkMandMod for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024FunkMandMod(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFiFunkNr, Int32 pMandant, Int32 pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // The select list comes from GetColumnList with this table's info and the optional
            // pSelectColumns. Rows are filtered by function number, MANDANT and MODUL and sorted
            // by FI_PA_NR, so one function's holders come back in partner order.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALFunktionsinhaberBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from FUNKTIONSINHABER  
 where FI_FUNK_NR=@pFiFunkNr and MANDANT=@pMandant and MODUL=@pModul
  
 order by FI_PA_NR";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiFunkNr", SqlDbType.Int, -1, pFiFunkNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
            // Rows are loaded into the caller's own pDataTable rather than a new table, so
            // anything the caller set up on that table stays in effect.
            DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                // DataTable.DataSet is null when pDataTable is not part of a DataSet. The table is
                // still filled, but the caller then receives null. The value is taken before the
                // holder is disposed by leaving the using block.
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for GetAll for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024GetAll(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // No where clause: every row of FUNKTIONSINHABER across all MANDANT and MODUL values
            // is read, ordered by the three key columns.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALFunktionsinhaberBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from FUNKTIONSINHABER  
 order by FI_NR, MANDANT, MODUL";

            using (holder)
            {
                // With no filter there are no parameters to attach, so the command goes straight
                // to translation.
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
            DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for GetAllForPartner for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024GetAllForPartner(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFiPaNr, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Filters on partner number only, so the result spans every MANDANT and MODUL. It is
            // sorted by function, then MANDANT, then MODUL.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALFunktionsinhaberBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from FUNKTIONSINHABER  
 where FI_PA_NR=@pFiPaNr
  
 order by FI_FUNK_NR , MANDANT , MODUL";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                // The only bound value; an unknown partner number simply yields an empty table.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiPaNr", SqlDbType.Int, -1, pFiPaNr);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
            DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for GetById for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024GetById(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFiNr, Int32 pMandant, Int32 pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Filters on the full key, so the result holds at most the single row for that key.
            // The order by on the same key columns then has nothing to sort.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALFunktionsinhaberBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from FUNKTIONSINHABER  
 where FI_NR=@pFiNr and MANDANT=@pMandant and MODUL=@pModul
  
 order by FI_NR , MANDANT , MODUL";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiNr", SqlDbType.Int, -1, pFiNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
            DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for GetForPartner for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024GetForPartner(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFiPaNr, Int32 pMandant, Int32 pModul,
                                                   params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Same partner filter as GetAllForPartner but narrowed to one MANDANT and MODUL, so
            // sorting by FI_FUNK_NR alone orders the whole result.
            string stmt = @"select " + StoredProcCallBase.GetColumnList(
                                pDataTable, ALFunktionsinhaberBase.GetTableInfo(),
                                pSelectColumns)
                               + @" from FUNKTIONSINHABER  
 where FI_PA_NR=@pFiPaNr and MANDANT=@pMandant and MODUL=@pModul
  
 order by FI_FUNK_NR";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiPaNr", SqlDbType.Int, -1, pFiPaNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for GetForPartnerMand for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024GetForPartnerMand(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFiPaNr, Int32 pMandant, 
                                                   params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Filters on partner and MANDANT only. Since MANDANT is fixed, the sort effectively
            // runs by MODUL, then FI_FUNK_NR. For example, rows (MODUL 2, FUNK 7), (MODUL 1, FUNK
            // 9) and (MODUL 1, FUNK 3) come back as 1/3, 1/9, 2/7.
            string stmt = @"select " + StoredProcCallBase.GetColumnList(
                                pDataTable, ALFunktionsinhaberBase.GetTableInfo(),
                                pSelectColumns)
                               + @" from FUNKTIONSINHABER  
 where FI_PA_NR=@pFiPaNr and MANDANT=@pMandant
  
 order by MANDANT , MODUL , FI_FUNK_NR";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiPaNr", SqlDbType.Int, -1, pFiPaNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for gf0023_1 for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024gf0023_1(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFiFunkNr, Int32 pModul, Int32 pMandant,  params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Same filter columns as FunkMandMod, but the parameters are declared in the order
            // function, MODUL, MANDANT, and the result is sorted by the key columns rather than by
            // FI_PA_NR.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALFunktionsinhaberBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from FUNKTIONSINHABER  
 where FI_FUNK_NR=@pFiFunkNr and MODUL=@pModul and MANDANT=@pMandant
 order by FI_NR, MANDANT, MODUL";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                // Parameters are bound by name, and each name matches its @ placeholder in the
                // statement above.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiFunkNr", SqlDbType.Int, -1, pFiFunkNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
                DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for gf0037_1 for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024gf0037_1(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFiOsNr, Int32 pMandant,  params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Filters by FI_OS_NR and MANDANT, so rows from every MODUL of that MANDANT are
            // returned, ordered by the key columns.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALFunktionsinhaberBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from FUNKTIONSINHABER  
 where FI_OS_NR=@pFiOsNr and MANDANT=@pMandant
 order by FI_NR, MANDANT, MODUL";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiOsNr", SqlDbType.Int, -1, pFiOsNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
                DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for RefTime for FUNKTIONSINHABER </summary>
        public static DataSet ALe0024RefTime(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFiNr, Int32 pMandant, Int32 pModul)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Unlike the other reads, the column list is fixed and takes no pSelectColumns. It
            // returns the rowid that Update and Delete need, plus the mutation and entry date and
            // user columns.
            string stmt  =   @"select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER from FUNKTIONSINHABER  
 where FI_NR=@pFiNr and MANDANT=@pMandant and MODUL=@pModul";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiNr", SqlDbType.Int, -1, pFiNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
            // pDataTable must be able to accept these five columns. The result for an unknown key
            // is an empty table, not an error.
            DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for Update for FUNKTIONSINHABER </summary>
        public static Int32 ALe0024Update(DataBaseHandler pHandler, Byte[] pRowid, Int32 pFiNr, Int32 pFiPaNr, Int32 pFiFunkNr, Int32 pFiOsNr, Int32 pMandant, Int32 pPrio, object pMutUser, object pMandHerk, Int32 pModul, object pDefaultJn)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Key columns FI_NR, MANDANT and MODUL appear only in the where clause and are never
            // changed; ERF_DATUM and ERF_USER are left untouched. MUTDATETIME is set from the
            // database server's getDate(), not from a client clock. As with Delete, a stale rowid
            // makes the update affect 0 rows.
            string stmt  =   @"update FUNKTIONSINHABER set FI_PA_NR=@pFiPaNr,  
 FI_FUNK_NR=@pFiFunkNr,  
 FI_OS_NR=@pFiOsNr,  
 PRIO=@pPrio,  
 MUTDATETIME=getDate(),  
 MUT_USER=@pMutUser,  
 MAND_HERK=@pMandHerk,  
 DEFAULT_JN=@pDefaultJn 
 where FI_NR=@pFiNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

            // Kept outside the using block so the affected-row count can be returned after the
            // holder is disposed.
            int result;
            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                // The rowid guard binds the caller's byte array as a Timestamp, the same way
                // Delete does.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiNr", SqlDbType.Int, -1, pFiNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiPaNr", SqlDbType.Int, -1, pFiPaNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiFunkNr", SqlDbType.Int, -1, pFiFunkNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiOsNr", SqlDbType.Int, -1, pFiOsNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio);
                // pMutUser, pMandHerk and pDefaultJn are typed object, so the caller is not
                // limited to an Int32 value. They go through the AddInputParameter overload with a
                // trailing true, while the Int32 parameters do not.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pDefaultJn", SqlDbType.Int, -1, pDefaultJn, true);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
                // A result of 0 means no row had this key together with this rowid, and no column
                // was changed.
                result = cmd.ExecuteNonQuery();
            }
            return result;
        }


        /// <summary>Stored procedure call for Create for BERECHT_OBJ_TYP </summary>
        public static Int32 ALe0025Create(DataBaseHandler pHandler, Int32 pBetypNrInt, object pFunkNr, object pObjTypNr, Int32 pMandant, Int32 pModul, object pMutUsr, object pMandHerk, object pErfUser)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Both MUTDATETIME and ERF_DATUM take the server's getDate() at insert time, so a
            // fresh row shows the same creation and mutation moment. The audit column here is
            // named MUT_USR, not MUT_USER as in FUNKTIONSINHABER.
            string stmt  =   @"insert into BERECHT_OBJ_TYP (BETYP_NR_INT, FUNK_NR, OBJ_TYP_NR, MANDANT, MODUL, MUTDATETIME, MUT_USR, MAND_HERK, ERF_DATUM, ERF_USER) values (@pBetypNrInt, @pFunkNr, @pObjTypNr, @pMandant, @pModul, getDate(), @pMutUsr, @pMandHerk, getDate(), @pErfUser)";

            int result;
            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBetypNrInt", SqlDbType.Int, -1, pBetypNrInt);
                // FUNK_NR, OBJ_TYP_NR and the user and origin values arrive as object and use the
                // overload with the trailing true. BETYP_NR_INT, MANDANT and MODUL are plain
                // Int32.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
                // The insert has no rowid check, and the returned count comes straight from
                // ExecuteNonQuery.
                result = cmd.ExecuteNonQuery();
            }
            return result;
        }


        /// <summary>Stored procedure call for Delete for BERECHT_OBJ_TYP </summary>
        public static Int32 ALe0025Delete(DataBaseHandler pHandler, Byte[] pRowid, Int32 pBetypNrInt, Int32 pMandant, Int32 pModul)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Same pattern as the FUNKTIONSINHABER delete: the full key plus rowid must match,
            // otherwise 0 is returned and nothing is removed.
            string stmt  =   @"delete BERECHT_OBJ_TYP  
 where BETYP_NR_INT=@pBetypNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

            int result;
            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBetypNrInt", SqlDbType.Int, -1, pBetypNrInt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
                result = cmd.ExecuteNonQuery();
            }
            return result;
        }

        /// <summary>Stored procedure call for FunkNrMandMod for BERECHT_OBJ_TYP </summary>
        public static DataSet ALe0025FunkNrMandMod(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFunkNr, Int32 pMandant, Int32 pModul, 
                                                   params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // The value StoredProcCallBase.NV returns for pFunkNr is written into the SQL text
            // itself, not bound as a parameter. When that text equals 2, rows whose FUNK_NR is
            // null or has length zero also pass; otherwise only FUNK_NR=@pFunkNr matches. For
            // example, if the inserted text is 5, the clause becomes 5=2, which is false, leaving
            // only the parameter match. MANDANT and MODUL must match in both cases.
            string stmt =
                @"select " + StoredProcCallBase.GetColumnList(
                                pDataTable, ALBerechtObjTypBase.GetTableInfo(),
                                pSelectColumns)
                + @" from BERECHT_OBJ_TYP  
 where (FUNK_NR=@pFunkNr or 
  (" + StoredProcCallBase.NV(pFunkNr) +
                @"=2 and (FUNK_NR is null or len(FUNK_NR)<=0))) and MANDANT=@pMandant and MODUL=@pModul
  
 order by BETYP_NR_INT";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, stmt);
                // pFunkNr is bound here as well, because the first branch of the where clause
                // still compares FUNK_NR against @pFunkNr.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for GetAll for BERECHT_OBJ_TYP </summary>
        public static DataSet ALe0025GetAll(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Reads the whole BERECHT_OBJ_TYP table without a filter, sorted by its three key
            // columns.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALBerechtObjTypBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from BERECHT_OBJ_TYP  
 order by BETYP_NR_INT, MANDANT, MODUL";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
            DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for GetById for BERECHT_OBJ_TYP </summary>
        public static DataSet ALe0025GetById(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pBetypNrInt, Int32 pMandant, Int32 pModul,
                                                   params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Full-key lookup that returns at most one row; the order by repeats the key and has
            // no effect on a single row.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALBerechtObjTypBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from BERECHT_OBJ_TYP  
 where BETYP_NR_INT=@pBetypNrInt and MANDANT=@pMandant and MODUL=@pModul
  
 order by BETYP_NR_INT , MANDANT , MODUL";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBetypNrInt", SqlDbType.Int, -1, pBetypNrInt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>Stored procedure call for gf0023_1 for BERECHT_OBJ_TYP </summary>
        public static DataSet ALe0025gf0023_1(DataBaseHandler pHandler, DataTable pDataTable, 
                                                   Int32 pFunkNr, Int32 pModul, Int32 pMandant, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Unlike FunkNrMandMod, there is no special handling of a null or empty FUNK_NR here:
            // only rows whose FUNK_NR equals @pFunkNr, within the given MODUL and MANDANT, are
            // returned.
            string stmt  =   @"select " + StoredProcCallBase.GetColumnList(
                                 pDataTable,ALBerechtObjTypBase.GetTableInfo(),
                                 pSelectColumns)
                                 + @" from BERECHT_OBJ_TYP  
 where FUNK_NR=@pFunkNr and MODUL=@pModul and MANDANT=@pMandant
 order by BETYP_NR_INT, MANDANT, MODUL";

            using (holder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler,stmt);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.TranslateCommand(pHandler,cmd);
                // Fills the caller's table and hands back its DataSet, which is null when the
                // table belongs to none.
                DataBaseFactory.FillDataTable(pHandler,cmd,pDataTable);
                return pDataTable.DataSet;
            }
        }
    }
}
