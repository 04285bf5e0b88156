/*
 * Runs fixed SQL text against the BERECHTIGUNG and MA_GRUPPE tables as static calls on the partial
 * ALStoredProcCallBase. Each public method wraps the caller's handler in a DBHandlerHolder built
 * with a new ALDataBaseHandler. It then builds a text command, binds each value as a typed
 * parameter, hands the finished command to DataBaseFactory.TranslateCommand, and only then runs
 * it. Readers fill either the caller's DataTable or a fresh table in a new DataSet and return that
 * table's DataSet; writers return the ExecuteNonQuery row count. Update and delete also match a
 * rowid bound as Timestamp, so they change nothing and return 0 once that value no longer matches
 * the row. ALe0033GetIn builds its 'in' list through AddInParameters, which binds each list value
 * separately or passes the temp-table subselect through unchanged.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary> Contains static method to call stored procedures </summary>
    /// <remarks> This class contains only static method to call stored procedures. One method call correspons to one stored procedure.</remarks>
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        /// <summary> Returns all rows as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0032GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            // The holder lives for the whole call and is disposed when the using block is left,
            // including when a statement inside throws. All work below uses the holder's PHandler
            // rather than the handler passed in.
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                // The parameter is overwritten here, so every DataBaseFactory call from this point
                // on works with the holder's handler and not with the argument.
                pHandler = lHolder.PHandler;

                // GetColumnList receives pDataTable before the null check below, so it can get
                // null here. The selected columns come from pDataTable, the BERECHTIGUNG table
                // info and pSelectColumns. Rows are sorted by BER_NR, MANDANT and MODUL, the same
                // three columns that GetById, RefTime and Update filter on.
                string lCommandText = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns)
                              + " from BERECHTIGUNG " +
              ""
                              + " order by BER_NR, MANDANT, MODUL";

                // The command is created from the finished text because this reader binds no
                // parameters.
                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // TranslateCommand is the last step before the command runs. Here there is nothing
                // to bind; in the other methods it follows the last AddInputParameter call, so it
                // sees the complete command.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // With no target table, a new DataSet with one added table is created, so the
                // method still has a DataSet to return.
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                // FillDataTable loads the query result into the target table, whether the caller
                // supplied it or it was created just above.
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                // Returns the DataSet that owns the filled table. If the caller passed a DataTable
                // that belongs to no DataSet, DataTable.DataSet is null and so is the result.
                return pDataTable.DataSet;
            }
        }

        /// <summary> Returns one row specified by the pkey as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0032GetById(DataBaseHandler pHandler, DataTable pDataTable, int pBerNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            // Same holder pattern as ALe0032GetAll: everything below runs on lHolder.PHandler, and
            // the holder is disposed on leaving the block.
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Filters on BER_NR, MANDANT and MODUL together. These are the same three values
                // that ALe0032RefTime and ALe0032Update use to find a single row.
                string lCommandText = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns)
                              + " from BERECHTIGUNG " +
                  " where BER_NR=@pBerNr and MANDANT=@pMandant and MODUL=@pModul " +
              ""
                              + " order by BER_NR , MANDANT , MODUL";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // Each value is bound under the placeholder's name without the @. Every Int,
                // SmallInt, Decimal and Timestamp parameter in this class passes -1 as the fourth
                // argument, while the VarChar ones pass 100 or 30.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pBerNr", SqlDbType.Int, -1, pBerNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                // Called only after all three parameters have been added.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                // An empty result leaves the table with no rows but still returns its DataSet.
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary> Returns no columns/nof rows as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0032gf0023_1(DataBaseHandler pHandler, DataTable pDataTable, int pFunkNr, int pModul, int pMandant, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Filters on FUNK_NR within one MODUL and MANDANT. BER_NR is not part of the
                // filter, so several rows can come back, sorted by BER_NR, MANDANT and MODUL.
                string lCommandText = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns)
                              + " from BERECHTIGUNG " +
                  " where FUNK_NR=@pFunkNr and MODUL=@pModul and MANDANT=@pMandant " +
              "order by BER_NR, MANDANT, MODUL";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // pFunkNr, pModul and pMandant are all bound as Int, each under the name used by
                // its placeholder.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                // Translation follows the last of the three parameters.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary> Returns no columns/nof rows as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0032gf0051_1(DataBaseHandler pHandler, DataTable pDataTable, string pObjName, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Matches OBJ_NAME within one MODUL. MANDANT is not in the filter, so rows of
                // every MANDANT for that object come back.
                string lCommandText = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns)
                              + " from BERECHTIGUNG " +
                  " where OBJ_NAME=@pObjName and MODUL=@pModul " +
              "order by BER_NR, MANDANT, MODUL";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // OBJ_NAME is bound as VarChar with 100, the same arguments used for it everywhere
                // in this class.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                // The caller's table, when given, receives the rows; otherwise the new table
                // created above does.
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0032MandantModul(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Returns every BERECHTIGUNG row of one MANDANT and MODUL. Sorting is by BER_NR
                // alone, since the filter already fixes the other two sort columns.
                string lCommandText = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns)
                              + " from BERECHTIGUNG " +
                  " where MANDANT=@pMandant and MODUL=@pModul " +
              ""
                              + " order by BER_NR";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // Only the two filter values are bound; no BER_NR is needed.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0032ObjNameFunkNrMandMod(DataBaseHandler pHandler, DataTable pDataTable, string pObjName, int pFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // The narrowest OBJ_NAME reader: name, function number, MANDANT and MODUL must all
                // match. Results are sorted by BER_NR.
                string lCommandText = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns)
                              + " from BERECHTIGUNG " +
                  " where OBJ_NAME=@pObjName and FUNK_NR=@pFunkNr and MANDANT=@pMandant and MODUL=@pModul " +
              ""
                              + " order by BER_NR";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // Four parameters are bound, one per placeholder in the where clause.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0032ObjNameMandMod(DataBaseHandler pHandler, DataTable pDataTable, string pObjName, int pMandant, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Same filter as ALe0032ObjNameFunkNrMandMod without the FUNK_NR condition, so
                // rows for every function number of the object come back.
                string lCommandText = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns)
                              + " from BERECHTIGUNG " +
                  " where OBJ_NAME=@pObjName and MANDANT=@pMandant and MODUL=@pModul " +
              ""
                              + " order by BER_NR";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // The same three parameter types as the other OBJ_NAME readers: VarChar with 100
                // for the name, Int for MANDANT and MODUL.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0032ObjNameObjTypFunkMdMo(DataBaseHandler pHandler, DataTable pDataTable, string pObjName, string pObjTypNr, int pFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // A row matches when OBJ_TYP_NR equals the passed type. When the passed type is
                // exactly '2', rows whose OBJ_TYP_NR is null or has length 0 match as well. For
                // example, "2" returns rows typed '2' plus untyped rows, while "5" returns only
                // rows typed '5'. Name, FUNK_NR, MANDANT and MODUL must match in every case.
                string lCommandText = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns)
                              + " from BERECHTIGUNG " +
                  " where OBJ_NAME=@pObjName and (OBJ_TYP_NR=@pObjTypNr or "
                              + "  (@pObjTypNrCheck='2' and (OBJ_TYP_NR is null or len(OBJ_TYP_NR)<=0))) and FUNK_NR=@pFunkNr and MANDANT=@pMandant and MODUL=@pModul " +
              ""
                              + " order by BER_NR";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
                // The type is bound as VarChar with 30 for the equality test.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjTypNr", SqlDbType.VarChar, 30, pObjTypNr);
                // The same pObjTypNr value is bound a second time under the name used by the '2'
                // check in the where clause.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjTypNrCheck", SqlDbType.VarChar, 30, pObjTypNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                // Translation runs once all six parameters are present.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        public static DataSet ALe0032RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pBerNr, int pMandant, int pModul)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Uses a fixed column list instead of GetColumnList, so pDataTable only receives
                // the rows. It reads the rowid and the change and entry stamps for one key, with
                // no order by. The rowid read here is the value that ALe0032Update compares in its
                // where clause.
                string lCommandText = "select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER"
                              + " from BERECHTIGUNG " +
                  " where BER_NR=@pBerNr and MANDANT=@pMandant and MODUL=@pModul " +
              "";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // The key is bound exactly as in ALe0032GetById.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pBerNr", SqlDbType.Int, -1, pBerNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                // The caller's table, or the new one, gets at most the rows matching the three key
                // values.
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        public static int ALe0032Update(DataBaseHandler pHandler, byte[] pRowid, int pBerNr, string pObjName, int pFunkNr, short pStatus, int pMandant, short pMaEigene, object pMutUser, object pMandHerk, int pModul, decimal pMaGruppe, decimal pNurAnzeigen, object pObjTypNr, int pLoeschenJn)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Updates one BERECHTIGUNG row found by BER_NR, MANDANT, MODUL and rowid. The key
                // columns appear only in the where clause, the ERF_ columns are not written, and
                // MUTDATETIME comes from getDate() on the server rather than from a parameter.
                string lCommandText =
              " update BERECHTIGUNG " +
              " set OBJ_NAME=@pObjName, " +
              "  FUNK_NR=@pFunkNr, " +
              "  STATUS=@pStatus, " +
              "  MA_EIGENE=@pMaEigene, " +
              "  MUTDATETIME=getDate(), " +
              "  MUT_USER=@pMutUser, " +
              "  MAND_HERK=@pMandHerk, " +
              "  MA_GRUPPE=@pMaGruppe, " +
              "  NUR_ANZEIGEN=@pNurAnzeigen, " +
              "  OBJ_TYP_NR=@pObjTypNr, " +
              "  LOESCHEN_JN=@pLoeschenJn " +
              " where BER_NR=@pBerNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // pRowid is bound as Timestamp. If the stored rowid no longer equals this value,
                // the where clause matches no row and nothing is written.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pBerNr", SqlDbType.Int, -1, pBerNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pStatus", SqlDbType.SmallInt, -1, pStatus);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMaEigene", SqlDbType.SmallInt, -1, pMaEigene);
                // pMutUser, pMandHerk and pObjTypNr are object-typed arguments. Unlike the other
                // parameters, they are added with an extra true argument.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                // pMaGruppe and pNurAnzeigen are bound as Decimal, matching their decimal
                // arguments; pStatus and pMaEigene are bound as SmallInt for their short
                // arguments.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMaGruppe", SqlDbType.Decimal, -1, pMaGruppe);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pNurAnzeigen", SqlDbType.Decimal, -1, pNurAnzeigen);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjTypNr", SqlDbType.VarChar, 30, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pLoeschenJn", SqlDbType.Int, -1, pLoeschenJn);
                // Translation follows the last of the fourteen parameters.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // The result is the number of rows changed. It is 0 when the key together with the
                // rowid matched nothing, which lets a caller see that the row was changed or
                // removed after it was read.
                int lRetValue = lDbCommand.ExecuteNonQuery();

                return lRetValue;
            }
        }


        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        public static int ALe0033Create(DataBaseHandler pHandler, int pMaGrpNr, int pPrio, int pMaGrpBez, int pMandant, int pModul, int pMutUsr, object pMandHerk, object pErfUser, object pGrpLeiter)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Inserts one MA_GRUPPE row. MUTDATETIME and ERF_DATUM are both filled by
                // getDate() on the server rather than by caller values, and no rowid value is
                // supplied.
                string lCommandText =
              " insert into MA_GRUPPE" +
              "  (" +
              " MA_GRP_NR," +
              " PRIO," +
              " MA_GRP_BEZ," +
              " MANDANT," +
              " MODUL," +
              " MUTDATETIME," +
              " MUT_USR," +
              " MAND_HERK," +
              " ERF_DATUM," +
              " ERF_USER," +
              " GRP_LEITER" +
              "  )" +
              " values" +
              "  (" +
              "@pMaGrpNr," +
              "@pPrio," +
              "@pMaGrpBez," +
              "@pMandant," +
              "@pModul," +
              "getDate()," +
              "@pMutUsr," +
              "@pMandHerk," +
              "getDate()," +
              "@pErfUser," +
              "@pGrpLeiter" +
              "  )";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMaGrpNr", SqlDbType.Int, -1, pMaGrpNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pPrio", SqlDbType.Int, -1, pPrio);
                // MA_GRP_BEZ is bound as Int, like the int argument it comes from.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMaGrpBez", SqlDbType.Int, -1, pMaGrpBez);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr);
                // The three object-typed values are added with the extra true argument, as in
                // ALe0032Update.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pGrpLeiter", SqlDbType.Int, -1, pGrpLeiter, true);
                // Translation runs after all nine parameters are bound.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // Returns the affected-row count from ExecuteNonQuery.
                int lRetValue = lDbCommand.ExecuteNonQuery();

                return lRetValue;
            }
        }


        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        public static int ALe0033Delete(DataBaseHandler pHandler, byte[] pRowid, int pMaGrpNr, int pMandant, int pModul)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Deletes by key plus rowid, so a row whose rowid has changed since the caller
                // read it is left in place.
                string lCommandText =
              " delete MA_GRUPPE " +
              " where MA_GRP_NR=@pMaGrpNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // pRowid is bound as Timestamp, as in ALe0032Update.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMaGrpNr", SqlDbType.Int, -1, pMaGrpNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // A result of 0 means no row matched both the key and the rowid.
                int lRetValue = lDbCommand.ExecuteNonQuery();

                return lRetValue;
            }
        }

        /// <summary> Returns all rows as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0033GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Same shape as ALe0032GetAll, but for MA_GRUPPE: columns come from
                // ALMaGruppeBase's table info, and rows are sorted by MA_GRP_NR, MANDANT and
                // MODUL.
                string lCommandText = "select " + GetColumnList(pDataTable, ALMaGruppeBase.GetTableInfo(), pSelectColumns)
                              + " from MA_GRUPPE " +
              ""
                              + " order by MA_GRP_NR, MANDANT, MODUL";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // No parameters are bound, so the command is translated right away.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary> Returns one row specified by the pkey as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0033GetById(DataBaseHandler pHandler, DataTable pDataTable, int pMaGrpNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Filters on the MA_GRUPPE key columns MA_GRP_NR, MANDANT and MODUL, the same
                // columns ALe0033Delete matches.
                string lCommandText = "select " + GetColumnList(pDataTable, ALMaGruppeBase.GetTableInfo(), pSelectColumns)
                              + " from MA_GRUPPE " +
                  " where MA_GRP_NR=@pMaGrpNr and MANDANT=@pMandant and MODUL=@pModul " +
              ""
                              + " order by MA_GRP_NR , MANDANT , MODUL";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // The three key values are bound as Int.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMaGrpNr", SqlDbType.Int, -1, pMaGrpNr);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        /// <param name="pColumnName">name of the column which should be used in the 'in' part</param>
        /// <param name="pInString">String with the values (separated by ,) which are to be used in the 'in' part</param>
        public static DataSet ALe0033GetIn(DataBaseHandler pHandler, DataTable pDataTable, string pColumnName, string pInString, int pMandant, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // The command is created with empty text because AddInParameters must add the @pIn
                // parameters to this very command while the text is still being assembled.
                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, "");
                // pColumnName is placed into the SQL text as given, so it must name a column of
                // MA_GRUPPE. The brackets receive whatever AddInParameters returns. For example,
                // MA_GRP_NR with "4,9" gives "where MA_GRP_NR in (@pIn0,@pIn1) and
                // MANDANT=@pMandant and MODUL=@pModul"; CGetInTempTable gives "in (Select KeyID
                // from #GetIn)".
                lDbCommand.CommandText = "select " + GetColumnList(pDataTable, ALMaGruppeBase.GetTableInfo(), pSelectColumns)
                              + " from MA_GRUPPE " +
                  " where " + pColumnName + " in (" + AddInParameters(lDbCommand, pHandler, pInString) + ") and MANDANT=@pMandant and MODUL=@pModul " +
              ""
                              + " order by MA_GRP_NR, MANDANT, MODUL";

                // pMandant and pModul are added after the list parameters; the pIn-prefixed names
                // do not collide with them.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                // TranslateCommand runs only once every parameter, list values included, is bound.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                // Rows are sorted by MA_GRP_NR, MANDANT and MODUL, whatever column the 'in' filter
                // uses.
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// The subselect on the temp table #GetIn that ALMaGruppeBase.GetIn and ALMaGrpBezBase.GetIn
        /// pass instead of a value list for 1000 keys or more.
        /// </summary>
        internal const string CGetInTempTable = "Select KeyID from #GetIn";

        /// <summary>
        /// The 'in' part for a value list (separated by ,): each value is bound as its own parameter
        /// @pIn0, @pIn1, ..., a value in quotes as a string (e.g. 'AB' as AB), any other as an int.
        /// CGetInTempTable is returned as it is.
        /// </summary>
        private static string AddInParameters(IDbCommand pCommand, DataBaseHandler pHandler, string pInString)
        {
            // Only the exact text of CGetInTempTable passes through unchanged, and no parameter is
            // added for it. Any other spelling is split as a value list.
            if (pInString == CGetInTempTable)
                return pInString;
            // A null pInString throws at this Split. An empty one yields a single empty value,
            // which Convert.ToInt32 rejects with a FormatException.
            string[] lValues = pInString.Split(',');
            for (int i = 0; i < lValues.Length; i++)
            {
                // Spaces around each value are dropped, so "3, 7" and "3,7" bind the same values.
                string lValue = lValues[i].Trim();
                // A trimmed value starting with a quote loses its first and last character, and
                // doubled quotes become single: 'O''B' is bound as the VarChar O'B. Any other
                // value must parse as an int, or Convert.ToInt32 throws.
                if (lValue.StartsWith("'"))
                    DataBaseFactory.AddInputParameter(pCommand, pHandler, "pIn" + i, SqlDbType.VarChar, -1, lValue.Substring(1, lValue.Length - 2).Replace("''", "'"));
                else
                    DataBaseFactory.AddInputParameter(pCommand, pHandler, "pIn" + i, SqlDbType.Int, -1, Convert.ToInt32(lValue));
                // Each value is replaced by its placeholder in the same array, and the index in
                // the name keeps the names unique within the command. For example, "3, 'X', 7"
                // becomes "@pIn0,@pIn1,@pIn2", with 3, X and 7 bound.
                lValues[i] = "@pIn" + i;
            }
            // The placeholders are joined with commas for the 'in' brackets.
            return String.Join(",", lValues);
        }

        /// <summary>  as a n'th. yet un-implemented  '.</summary>
        /// <param name="pHandler">DataBase handler</param>
        /// <param name="pDataTable">Target datatable (can be NULL)</param>
        /// <param name="pSelectColumns">array of columnnames which are to be returned</param>
        public static DataSet ALe0033MandMod(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = lHolder.PHandler;

                // Unlike the other MA_GRUPPE readers, rows of one MANDANT and MODUL are sorted by
                // PRIO.
                string lCommandText = "select " + GetColumnList(pDataTable, ALMaGruppeBase.GetTableInfo(), pSelectColumns)
                              + " from MA_GRUPPE " +
                  " where MANDANT=@pMandant and MODUL=@pModul " +
              ""
                              + " order by PRIO";

                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
                // Only the two filter values are bound, both as Int.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

    }

}
