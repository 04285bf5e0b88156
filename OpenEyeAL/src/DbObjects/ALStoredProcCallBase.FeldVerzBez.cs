using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// A base class for stored procedure calls.
    /// </summary>
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {

        /// <summary>
        /// Insert Stored Procedure.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pFeldVerzBezNr">Field FELD_VERZ_BEZ_NR, Data type int.</param>
        /// <param name="pObjTypNr">Field OBJ_TYP_NR, Data type int.</param>
        /// <param name="pFeldDb">Field FELD_DB, Data type varchar(30).</param>
        /// <param name="pTabVerzNr">Field TAB_VERZ_NR, Data type int.</param>
        /// <param name="pStatement">Field STATEMENT, Data type text.</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <param name="pMutUser">Field MUT_USER, Data type int.</param>
        /// <param name="pMandHerk">Field MAND_HERK, Data type int.</param>
        /// <param name="pErfUser">Field ERF_USER, Data type int.</param>
        /// <returns>Number of records changed.</returns>
        public static int ALe0070Create(DataBaseHandler pHandler,
            int pFeldVerzBezNr
            , object pObjTypNr
            , object pFeldDb
            , object pTabVerzNr
            , object pStatement
            , int pModul
            , int pMandant
            , object pMutUser
            , object pMandHerk
            , object pErfUser
        )
        {
            // The holder supplies a handler when the caller passes none and is disposed by the
            // using block below; pHandler is reassigned so every later call works on the handler
            // the holder chose.
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // Both MUTDATETIME and ERF_DATUM take the database server time via getDate(), not the
            // client clock, so all clients share one time source. The rowid column is not listed;
            // the database assigns it and it must be read back with ALe0070RefTime before the
            // first update or delete.
            string sqlStatement = "insert into FELD_VERZ_BEZ (FELD_VERZ_BEZ_NR, OBJ_TYP_NR, FELD_DB, TAB_VERZ_NR, STATEMENT, MODUL, MANDANT, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER) values (@pFeldVerzBezNr, @pObjTypNr, @pFeldDb, @pTabVerzNr, @pStatement, @pModul, @pMandant, getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                // The key values and MODUL/MANDANT are passed as not nullable; the object-typed
                // fields below are nullable and may be null to store NULL.
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldVerzBezNr", SqlDbType.Int, -1, pFeldVerzBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldDb", SqlDbType.VarChar, 30, pFeldDb, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pStatement", SqlDbType.Text, -1, pStatement, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                // TranslateCommand is applied after all parameters are added and before execution,
                // so it sees the complete command text and parameter set.
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                int recordCount = dbCommand.ExecuteNonQuery();
                return recordCount;
            }
        }
        /// <summary>
        /// Delete Stored Procedure for id given.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pFeldVerzBezNr">Field FELD_VERZ_BEZ_NR, Data type int.</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <param name="pRowid">field internal use only, Data type timestamp.</param>
        public static int ALe0070Delete(DataBaseHandler pHandler, int pFeldVerzBezNr, int pModul, int pMandant, byte[] pRowid)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // The row-version match makes this delete optimistic: if another user changed the row
            // since it was read, rowid differs and nothing is deleted. A return of 0 means either
            // the row is gone or it was changed meanwhile; callers must treat 0 as a conflict, not
            // as success.
            string sqlStatement = "delete FELD_VERZ_BEZ   where FELD_VERZ_BEZ_NR=@pFeldVerzBezNr and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";
            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldVerzBezNr", SqlDbType.Int, -1, pFeldVerzBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                // The timestamp row version is passed as a byte array and must be the value last
                // read for this row.
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                int recordCount = dbCommand.ExecuteNonQuery();
                return recordCount;
            }
        }
        /// <summary>
        /// select all the entries for a table
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pSelectColumns">Select only to be performed for the column names in the array. If no columns are given every column is selected</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0070GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // The column list is built from the given DataTable and the table info; with no
            // pSelectColumns every column is selected. The result is sorted by the full key so the
            // order is stable across calls.
            string sqlStatement = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALFeldVerzBezBase.GetTableInfo(), pSelectColumns) + " from FELD_VERZ_BEZ   order by FELD_VERZ_BEZ_NR, MODUL, MANDANT";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                // The filled rows live in pDataTable; the returned DataSet is the one that table
                // belongs to.
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Id select statement for id given.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pFeldVerzBezNr">Field FELD_VERZ_BEZ_NR, Data type int.</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <param name="pSelectColumns">Select only to be performed for the column names in the array. If no columns are given every column is selected</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0070GetById(DataBaseHandler pHandler, DataTable pDataTable, int pFeldVerzBezNr, int pModul, int pMandant, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // The three key columns together address one row per module and tenant, so at most one
            // row is expected.
            string sqlStatement = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALFeldVerzBezBase.GetTableInfo(), pSelectColumns) + " from FELD_VERZ_BEZ   where FELD_VERZ_BEZ_NR=@pFeldVerzBezNr and MODUL=@pModul and MANDANT=@pMandant   order by FELD_VERZ_BEZ_NR , MODUL , MANDANT";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldVerzBezNr", SqlDbType.Int, -1, pFeldVerzBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Get reference columns Statement.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pFeldVerzBezNr">Field FELD_VERZ_BEZ_NR, Data type int.</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0070RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pFeldVerzBezNr, int pModul, int pMandant)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // Reads the audit columns together with rowid so a caller can fetch the current row
            // version before an update or delete. A row changed after this read will make that
            // later update or delete affect 0 rows.
            string sqlStatement = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from FELD_VERZ_BEZ   where FELD_VERZ_BEZ_NR=@pFeldVerzBezNr and MODUL=@pModul and MANDANT=@pMandant";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldVerzBezNr", SqlDbType.Int, -1, pFeldVerzBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Update Stored Procedure for id given.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pFeldVerzBezNr">Field FELD_VERZ_BEZ_NR, Data type int.</param>
        /// <param name="pObjTypNr">Field OBJ_TYP_NR, Data type int.</param>
        /// <param name="pFeldDb">Field FELD_DB, Data type varchar(30).</param>
        /// <param name="pTabVerzNr">Field TAB_VERZ_NR, Data type int.</param>
        /// <param name="pStatement">Field STATEMENT, Data type text.</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <param name="pMutUser">Field MUT_USER, Data type int.</param>
        /// <param name="pMandHerk">Field MAND_HERK, Data type int.</param>
        /// <param name="pRowid">field internal use only, Data type timestamp.</param>
        /// <returns>Number of records changed.</returns>
        public static int ALe0070Update(DataBaseHandler pHandler,
            int pFeldVerzBezNr
            , object pObjTypNr
            , object pFeldDb
            , object pTabVerzNr
            , object pStatement
            , int pModul
            , int pMandant
            , object pMutUser
            , object pMandHerk
            , byte[] pRowid
        )
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // The rowid condition guards against lost updates: the update only applies if the row
            // still carries the version the caller read. A return of 0 means the row was changed
            // or deleted in between and the caller's data is stale. The key columns and
            // ERF_DATUM/ERF_USER are not in the set list, so an update never moves a row to
            // another module or tenant and never alters who created it.
            string sqlStatement = "update FELD_VERZ_BEZ set OBJ_TYP_NR=@pObjTypNr,   FELD_DB=@pFeldDb,   TAB_VERZ_NR=@pTabVerzNr,   STATEMENT=@pStatement,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser,   MAND_HERK=@pMandHerk      where FELD_VERZ_BEZ_NR=@pFeldVerzBezNr and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldVerzBezNr", SqlDbType.Int, -1, pFeldVerzBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldDb", SqlDbType.VarChar, 30, pFeldDb, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pStatement", SqlDbType.Text, -1, pStatement, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                int recordCount = dbCommand.ExecuteNonQuery();
                return recordCount;
            }
        }
        /// <summary>
        /// Insert Stored Procedure.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pFremdFeldBezNr">Field FREMD_FELD_BEZ_NR, Data type int.</param>
        /// <param name="pFremdSchluessel">Field FREMD_SCHLUESSEL, Data type varchar(60).</param>
        /// <param name="pObjTypNr">Field OBJ_TYP_NR, Data type int.</param>
        /// <param name="pFeldDb">Field FELD_DB, Data type varchar(30).</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <param name="pMutUser">Field MUT_USER, Data type int.</param>
        /// <param name="pMandHerk">Field MAND_HERK, Data type int.</param>
        /// <param name="pNurCode">Field NUR_CODE, Data type smallint.</param>
        /// <param name="pErfUser">Field ERF_USER, Data type int.</param>
        /// <returns>Number of records changed.</returns>
        public static int ALe0071Create(DataBaseHandler pHandler,
            int pFremdFeldBezNr
            , object pFremdSchluessel
            , object pObjTypNr
            , object pFeldDb
            , int pModul
            , int pMandant
            , object pMutUser
            , object pMandHerk
            , object pNurCode
            , object pErfUser
        )
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // As with FELD_VERZ_BEZ, both time stamps come from getDate() on the server and rowid
            // is set by the database, not by this insert.
            string sqlStatement = "insert into FREMD_FELD_BEZ (FREMD_FELD_BEZ_NR, FREMD_SCHLUESSEL, OBJ_TYP_NR, FELD_DB, MODUL, MANDANT, MUTDATETIME, MUT_USER, MAND_HERK, NUR_CODE, ERF_DATUM, ERF_USER) values (@pFremdFeldBezNr, @pFremdSchluessel, @pObjTypNr, @pFeldDb, @pModul, @pMandant, getDate(), @pMutUser, @pMandHerk, @pNurCode, getDate(), @pErfUser)";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFremdFeldBezNr", SqlDbType.Int, -1, pFremdFeldBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFremdSchluessel", SqlDbType.VarChar, 60, pFremdSchluessel, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldDb", SqlDbType.VarChar, 30, pFeldDb, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                // NUR_CODE is smallint, so values outside the smallint range are rejected at
                // execution.
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pNurCode", SqlDbType.SmallInt, -1, pNurCode, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                int recordCount = dbCommand.ExecuteNonQuery();
                return recordCount;
            }
        }
        /// <summary>
        /// Delete Stored Procedure for id given.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pFremdFeldBezNr">Field FREMD_FELD_BEZ_NR, Data type int.</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <param name="pRowid">field internal use only, Data type timestamp.</param>
        public static int ALe0071Delete(DataBaseHandler pHandler, int pFremdFeldBezNr, int pModul, int pMandant, byte[] pRowid)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // Deletes only when the caller's rowid still matches; 0 affected rows means a
            // concurrent change or an already deleted row.
            string sqlStatement = "delete FREMD_FELD_BEZ   where FREMD_FELD_BEZ_NR=@pFremdFeldBezNr and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";
            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFremdFeldBezNr", SqlDbType.Int, -1, pFremdFeldBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                int recordCount = dbCommand.ExecuteNonQuery();
                return recordCount;
            }
        }
        /// <summary>
        /// select all the entries for a table
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pSelectColumns">Select only to be performed for the column names in the array. If no columns are given every column is selected</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0071GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            string sqlStatement = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALFremdFeldBezBase.GetTableInfo(), pSelectColumns) + " from FREMD_FELD_BEZ   order by FREMD_FELD_BEZ_NR, MODUL, MANDANT";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Id select statement for id given.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pFremdFeldBezNr">Field FREMD_FELD_BEZ_NR, Data type int.</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <param name="pSelectColumns">Select only to be performed for the column names in the array. If no columns are given every column is selected</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0071GetById(DataBaseHandler pHandler, DataTable pDataTable, int pFremdFeldBezNr, int pModul, int pMandant, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            string sqlStatement = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALFremdFeldBezBase.GetTableInfo(), pSelectColumns) + " from FREMD_FELD_BEZ   where FREMD_FELD_BEZ_NR=@pFremdFeldBezNr and MODUL=@pModul and MANDANT=@pMandant   order by FREMD_FELD_BEZ_NR , MODUL , MANDANT";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFremdFeldBezNr", SqlDbType.Int, -1, pFremdFeldBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Get reference columns Statement.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pFremdFeldBezNr">Field FREMD_FELD_BEZ_NR, Data type int.</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0071RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pFremdFeldBezNr, int pModul, int pMandant)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // Returns audit data and the current rowid for the given key; pass this rowid to
            // ALe0071Update or ALe0071Delete.
            string sqlStatement = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from FREMD_FELD_BEZ   where FREMD_FELD_BEZ_NR=@pFremdFeldBezNr and MODUL=@pModul and MANDANT=@pMandant";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFremdFeldBezNr", SqlDbType.Int, -1, pFremdFeldBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Update Stored Procedure for id given.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pFremdFeldBezNr">Field FREMD_FELD_BEZ_NR, Data type int.</param>
        /// <param name="pFremdSchluessel">Field FREMD_SCHLUESSEL, Data type varchar(60).</param>
        /// <param name="pObjTypNr">Field OBJ_TYP_NR, Data type int.</param>
        /// <param name="pFeldDb">Field FELD_DB, Data type varchar(30).</param>
        /// <param name="pModul">Field MODUL, Data type int.</param>
        /// <param name="pMandant">Field MANDANT, Data type int.</param>
        /// <param name="pMutUser">Field MUT_USER, Data type int.</param>
        /// <param name="pMandHerk">Field MAND_HERK, Data type int.</param>
        /// <param name="pNurCode">Field NUR_CODE, Data type smallint.</param>
        /// <param name="pRowid">field internal use only, Data type timestamp.</param>
        /// <returns>Number of records changed.</returns>
        public static int ALe0071Update(DataBaseHandler pHandler,
            int pFremdFeldBezNr
            , object pFremdSchluessel
            , object pObjTypNr
            , object pFeldDb
            , int pModul
            , int pMandant
            , object pMutUser
            , object pMandHerk
            , object pNurCode
            , byte[] pRowid
        )
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // Same optimistic concurrency rule as the other update: the row must still carry the
            // caller's rowid, otherwise 0 rows are changed. FREMD_FELD_BEZ_NR, MODUL and MANDANT
            // only identify the row and are never rewritten here.
            string sqlStatement = "update FREMD_FELD_BEZ set FREMD_SCHLUESSEL=@pFremdSchluessel,   OBJ_TYP_NR=@pObjTypNr,   FELD_DB=@pFeldDb,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser,   MAND_HERK=@pMandHerk,   NUR_CODE=@pNurCode      where FREMD_FELD_BEZ_NR=@pFremdFeldBezNr and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFremdFeldBezNr", SqlDbType.Int, -1, pFremdFeldBezNr, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFremdSchluessel", SqlDbType.VarChar, 60, pFremdSchluessel, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pFeldDb", SqlDbType.VarChar, 30, pFeldDb, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pNurCode", SqlDbType.SmallInt, -1, pNurCode, true);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                int recordCount = dbCommand.ExecuteNonQuery();
                return recordCount;
            }
        }
        /// <summary>
        /// Id select statement for id given.
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pGemNrInt">Field GEM_NR_INT, Data type int.</param>
        /// <param name="pPlz">Field PLZ, Data type varchar(4).</param>
        /// <param name="pPlzzus">Field PLZZUS, Data type varchar(2).</param>
        /// <param name="pSelectColumns">Select only to be performed for the column names in the array. If no columns are given every column is selected</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0085GetById(DataBaseHandler pHandler, DataTable pDataTable, int pGemNrInt, string pPlz, string pPlzzus, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // This lookup compares PLZ and PLZZUS through UPPER on both sides, so it matches
            // regardless of case, while ALe0085Plz and ALe0085PlzPlzzus compare as stored.
            // Changing one of them changes which rows are found for mixed-case input.
            string sqlStatement = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALGemeindenZusBase.GetTableInfo(), pSelectColumns) + " from GEMEINDEN_ZUS   where GEM_NR_INT=@pGemNrInt and UPPER(PLZ)=UPPER(@pPlz) and UPPER(PLZZUS)=UPPER(@pPlzzus)   order by GEM_NR_INT , PLZ , PLZZUS";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pGemNrInt", SqlDbType.Int, -1, pGemNrInt, false);
                // PLZ is sent as varchar(4) and PLZZUS below as varchar(2), matching the column
                // sizes; longer input does not fit the declared parameter size.
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pPlz", SqlDbType.VarChar, 4, pPlz, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pPlzzus", SqlDbType.VarChar, 2, pPlzzus, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Suche f갻 PLZ
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pPlz">Field PLZ, Data type varchar(4).</param>
        /// <param name="pSelectColumns">Select only to be performed for the column names in the array. If no columns are given every column is selected</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0085Plz(DataBaseHandler pHandler, DataTable pDataTable, string pPlz, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // Only PLZ filters here, so every suffix under one postal code is returned, ordered by
            // suffix. No row means an empty table, not an error.
            string sqlStatement = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALGemeindenZusBase.GetTableInfo(), pSelectColumns) + " from GEMEINDEN_ZUS   where PLZ=@pPlz   order by PLZ , PLZZUS";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pPlz", SqlDbType.VarChar, 4, pPlz, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Suche im Plz-Verzeichnis f갻 PLZ und Zusatz
        /// 
        /// </summary>
        /// <param name="pHandler">Database handler.</param>
        /// <param name="pDataTable">Datatable to be filled as strongly typed DataTable. One of the columns밻 name should correspond to the db column name.</param>
        /// <param name="pPlz">Field PLZ, Data type varchar(4).</param>
        /// <param name="pPlzzus">Field PLZZUS, Data type varchar(2).</param>
        /// <param name="pSelectColumns">Select only to be performed for the column names in the array. If no columns are given every column is selected</param>
        /// <returns>Filled DataSet on success, otherwise empty DataSet.</returns>
        public static DataSet ALe0085PlzPlzzus(DataBaseHandler pHandler, DataTable pDataTable, string pPlz, string pPlzzus, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // Exact match on postal code and suffix, without the UPPER comparison used in
            // ALe0085GetById.
            string sqlStatement = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALGemeindenZusBase.GetTableInfo(), pSelectColumns) + " from GEMEINDEN_ZUS   where PLZ=@pPlz and PLZZUS=@pPlzzus   order by PLZ , PLZZUS";

            using (handlerHolder)
            {
                IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pPlz", SqlDbType.VarChar, 4, pPlz, false);
                DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pPlzzus", SqlDbType.VarChar, 2, pPlzzus, false);
                DataBaseFactory.TranslateCommand(pHandler, dbCommand);
                DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

    }
}
