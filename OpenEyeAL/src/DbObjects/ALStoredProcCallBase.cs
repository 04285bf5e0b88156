/*
 * Static methods that read and write the TEXTVERZ and CHILD_OBJ_BEZ tables. Each builds an SQL
 * text command, binds typed parameters through DataBaseFactory, and then either fills a DataTable
 * the caller supplies or runs a non-query. Every method wraps the passed handler in a
 * DBHandlerHolder together with a new ALDataBaseHandler, switches to holder.PHandler, and disposes
 * the holder when its using block ends. Readers return the DataSet that owns the filled table,
 * while insert, update and delete return the affected row count. The RefTime readers return a
 * row's rowid; Update and Delete match a row on its key plus that rowid, so a row whose stored
 * rowid no longer equals the passed value is left alone and 0 comes back.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using Ch.Norrolix.DBLayer;
    using System.Data;

    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        /// <summary>
        /// Reads every TEXTVERZ row of one text number and mandant, across all languages and
        /// modules. Because MANDANT and TEXT_NR are fixed by the where clause, the ordering works
        /// out to SPRACHE and then MODUL. The selected columns come from GetColumnList, which is
        /// given pDataTable, the TEXTVERZ table info and pSelectColumns; an empty params array is
        /// passed to it as is.
        /// </summary>
        public static DataSet ALe0002gf0033_1(DataBaseHandler pHandler, DataTable pDataTable, int pTextNr, int pMandant, params string[] pSelectColumns)
        {
            // pHandler is reassigned to the holder's handler on the next line, and every later
            // DataBaseFactory call uses that value rather than the argument. The holder is
            // disposed by the using block below, also when filling throws.
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Only the column list is spliced into the SQL text; the filter values are passed as
            // the @pTextNr and @pMandant parameters.
            string sqlStatement = "select " + GetColumnList(pDataTable, ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ " +
                                  "  where TEXT_NR=@pTextNr and MANDANT=@pMandant order by MANDANT, TEXT_NR, SPRACHE, MODUL";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                // Plain int, string and byte[] arguments in this class are bound with false as the
                // last argument; only arguments typed object get true.
                DataBaseFactory.AddInputParameter(command, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                // Rows are written into the caller's table. The return value is the DataSet
                // containing that table, which is null when pDataTable belongs to no DataSet, so
                // such callers must read pDataTable itself.
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Runs the same TEXTVERZ query as ALe0002gf0033_1, with identical parameters and ordering.
        /// </summary>
        public static DataSet ALe0002gf0037_1(DataBaseHandler pHandler, DataTable pDataTable, int pTextNr, int pMandant, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string sqlStatement = "select " + GetColumnList(pDataTable, ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ " +
                                  "  where TEXT_NR=@pTextNr and MANDANT=@pMandant order by MANDANT, TEXT_NR, SPRACHE, MODUL";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Runs the same TEXTVERZ query as ALe0002gf0033_1, with identical parameters and ordering.
        /// </summary>
        public static DataSet ALe0002gf0060_1(DataBaseHandler pHandler, DataTable pDataTable, int pTextNr, int pMandant, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string sqlStatement = "select " + GetColumnList(pDataTable, ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ " +
                                  "  where TEXT_NR=@pTextNr and MANDANT=@pMandant order by MANDANT, TEXT_NR, SPRACHE, MODUL";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Runs the same TEXTVERZ query as ALe0002gf0033_1, with identical parameters and ordering.
        /// </summary>
        public static DataSet ALe0002gf0114_1(DataBaseHandler pHandler, DataTable pDataTable, int pTextNr, int pMandant, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string sqlStatement = "select " + GetColumnList(pDataTable, ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ " +
                                  "  where TEXT_NR=@pTextNr and MANDANT=@pMandant order by MANDANT, TEXT_NR, SPRACHE, MODUL";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Reads the audit columns and rowid of the TEXTVERZ row with the given mandant, text
        /// number, language and module. The column list is fixed: no pSelectColumns are taken and
        /// GetColumnList is not used. The rowid read here is the byte array ALe0002Update expects
        /// in pRowid.
        /// </summary>
        public static DataSet ALe0002RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pTextNr, int pSprache, int pModul)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string sqlStatement = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from TEXTVERZ " +
                                  "  where MANDANT=@pMandant and TEXT_NR=@pTextNr and SPRACHE=@pSprache and MODUL=@pModul";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Rewrites TEXT_INH, MUT_USER and MAND_HERK of one TEXTVERZ row and sets MUTDATETIME from
        /// the database server's getDate() rather than the client clock. The row must match the
        /// full key and the passed rowid, so the result is the count of rows that still carry that
        /// rowid. For example, a rowid read before the row's rowid changed now matches nothing and
        /// the method returns 0.
        /// </summary>
        public static int ALe0002Update(DataBaseHandler pHandler, int pMandant, int pTextNr, int pSprache, object pTextInh, object pMutUser, object pMandHerk, int pModul, byte[] pRowid)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // ERF_DATUM and ERF_USER are not in the set list, so the row's creation data is kept.
            string sqlStatement = "update TEXTVERZ set TEXT_INH=@pTextInh, " +
                                    "  MUTDATETIME=getDate(), " +
                                    "  MUT_USER=@pMutUser, " +
                                    "  MAND_HERK=@pMandHerk    " +
                                    "  where MANDANT=@pMandant and TEXT_NR=@pTextNr and SPRACHE=@pSprache and MODUL=@pModul and rowid=@pRowid";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                // The text is bound as VarChar with size 0xfe; pMutUser and pMandHerk are typed
                // object but bound as Int.
                DataBaseFactory.AddInputParameter(command, pHandler, "pTextInh", SqlDbType.VarChar, 0xfe, pTextInh, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // pRowid is the byte array the caller read from the rowid column, bound with
                // SqlDbType.Timestamp.
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                // Runs directly on the command rather than through DataBaseFactory; the
                // affected-row count becomes the method's result.
                int num = command.ExecuteNonQuery();
                return num;
            }
        }

        /// <summary>
        /// Finds the CHILD_OBJ_BEZ rows of a mandant and module whose MainControlName and
        /// ControlName match the given names, ordered by CHILD_OBJ_BEZ. Each name test has a
        /// fallback branch. When the text NV produces for that argument, spliced into the SQL and
        /// compared with 2, makes the comparison true, rows whose column is null or empty also
        /// pass.
        /// </summary>
        public static DataSet ALe0003ByControlName(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, string pMainControlName, string pControlName, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Example with pMainControlName "pnlHead": a row holding "pnlHead" passes the equality
            // test, while a row with a null MainControlName passes only through the fallback. The
            // NV text is part of the statement itself, not a parameter, so the SQL sent differs
            // with the arguments. SQL Server's len ignores trailing blanks, so a value made only
            // of spaces also counts as empty here.
            string sqlStatement = "select " + GetColumnList(pDataTable, ALChildObjBezBase.GetTableInfo(), pSelectColumns) + " from CHILD_OBJ_BEZ " +
                                  "  where MANDANT=@pMandant and MODUL=@pModul " +
                                  "  and (MainControlName=@pMainControlName or " +
                                  "  (" + NV(pMainControlName) + "=2" +
                                  " and (MainControlName is null or len(MainControlName)<=0))) " +
                                  "  and (ControlName=@pControlName or " +
                                  "  (" + NV(pControlName) + "=2" +
                                  " and (ControlName is null or len(ControlName)<=0))) " +
                                  "  order by CHILD_OBJ_BEZ";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // Both names are bound as VarChar with size 30.
                DataBaseFactory.AddInputParameter(command, pHandler, "pMainControlName", SqlDbType.VarChar, 30, pMainControlName, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pControlName", SqlDbType.VarChar, 30, pControlName, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Works like ALe0003ByControlName and adds an OBJ_TYP_NR filter with its own null-or-empty
        /// fallback. The column order of the where clause differs, but the parameters are bound by
        /// name.
        /// </summary>
        public static DataSet ALe0003ByObjTypControl(DataBaseHandler pHandler, DataTable pDataTable, int pObjTypNr, string pMainControlName, string pControlName, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // For a numeric OBJ_TYP_NR, len is at least 1 for any non-null value (len(0) is 1,
            // len(-7) is 2). That leaves only null OBJ_TYP_NR rows for the fallback branch to
            // admit.
            string sqlStatement = "select " + GetColumnList(pDataTable, ALChildObjBezBase.GetTableInfo(), pSelectColumns) + " from CHILD_OBJ_BEZ " +
                                  "  where (OBJ_TYP_NR=@pObjTypNr or " +
                                  "  (" + NV(pObjTypNr) + "=2" +
                                  " and (OBJ_TYP_NR is null or len(OBJ_TYP_NR)<=0))) " +
                                  "  and (MainControlName=@pMainControlName or " +
                                  "  (" + NV(pMainControlName) + "=2" +
                                  " and (MainControlName is null or len(MainControlName)<=0))) " +
                                  "  and (ControlName=@pControlName or " +
                                  "  (" + NV(pControlName) + "=2" +
                                  " and (ControlName is null or len(ControlName)<=0))) " +
                                  "  and MANDANT=@pMandant and MODUL=@pModul " +
                                  "  order by CHILD_OBJ_BEZ";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMainControlName", SqlDbType.VarChar, 30, pMainControlName, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pControlName", SqlDbType.VarChar, 30, pControlName, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Filters CHILD_OBJ_BEZ by object type and WINDOW_NAME within one mandant and module. Each
        /// of the two filters can also admit null or empty values through its NV fallback, in the
        /// same way as ALe0003ByObjTypControl.
        /// </summary>
        public static DataSet ALe0003ByObjTypWindowName(DataBaseHandler pHandler, DataTable pDataTable, int pObjTypNr, string pWindowName, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string sqlStatement = "select " + GetColumnList(pDataTable, ALChildObjBezBase.GetTableInfo(), pSelectColumns) + " from CHILD_OBJ_BEZ " +
                                  "  where (OBJ_TYP_NR=@pObjTypNr or " +
                                  "  (" + NV(pObjTypNr) + "=2" +
                                  " and (OBJ_TYP_NR is null or len(OBJ_TYP_NR)<=0))) " +
                                  "  and (WINDOW_NAME=@pWindowName or " +
                                  "  (" + NV(pWindowName) + "=2" +
                                  " and (WINDOW_NAME is null or len(WINDOW_NAME)<=0))) " +
                                  "  and MANDANT=@pMandant and MODUL=@pModul " +
                                  "  order by CHILD_OBJ_BEZ";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pWindowName", SqlDbType.VarChar, 30, pWindowName, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Inserts one CHILD_OBJ_BEZ row whose key, pChildObjBezNr with pModul and pMandant, is
        /// supplied by the caller and not generated here. MUTDATETIME and ERF_DATUM are both filled
        /// by the server's getDate(). Any error the database raises for the insert propagates out
        /// of ExecuteNonQuery after the using block has disposed the holder.
        /// </summary>
        public static int ALe0003Create(DataBaseHandler pHandler, int pChildObjBezNr, object pWindowName, object pChildObjName, object pChildObjBez, int pModul, int pMandant, object pMutUser, object pMandHerk, object pChildObjBezf, object pChildObjBezi, object pObjTypNr, object pMainControlName, object pControlName, object pMussfeld, object pVorgabeWert, object pErfUser)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // The column list and values list pair up by position: eighteen columns match sixteen
            // parameters plus two getDate() calls. A new column therefore needs an entry in both
            // lists at the same place and a new AddInputParameter call below.
            string sqlStatement = "insert into " +
                                  "CHILD_OBJ_BEZ (CHILD_OBJ_BEZ_NR, WINDOW_NAME, CHILD_OBJ_NAME, CHILD_OBJ_BEZ, MODUL, MANDANT, " +
                                  "MUTDATETIME, MUT_USER, MAND_HERK, CHILD_OBJ_BEZF, CHILD_OBJ_BEZI, OBJ_TYP_NR, MainControlName, ControlName, MUSSFELD, VORGABE_WERT, " +
                                  "ERF_DATUM, ERF_USER) " +
                                  "values " +
                                  "(@pChildObjBezNr, @pWindowName, @pChildObjName, @pChildObjBez, @pModul, @pMandant, getDate(), @pMutUser, @pMandHerk, " +
                                  "@pChildObjBezf, @pChildObjBezi, @pObjTypNr, @pMainControlName, @pControlName, @pMussfeld, @pVorgabeWert, " +
                                  "getDate(), @pErfUser) ";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                // Only the key and module values are typed int. Every other value arrives as
                // object, with pMussfeld bound as SmallInt, pVorgabeWert as VarChar of size 0xfe,
                // the names and labels as VarChar of size 30, and the user, origin and object type
                // as Int.
                DataBaseFactory.AddInputParameter(command, pHandler, "pChildObjBezNr", SqlDbType.Int, -1, pChildObjBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pWindowName", SqlDbType.VarChar, 30, pWindowName, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pChildObjName", SqlDbType.VarChar, 30, pChildObjName, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pChildObjBez", SqlDbType.VarChar, 30, pChildObjBez, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pChildObjBezf", SqlDbType.VarChar, 30, pChildObjBezf, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pChildObjBezi", SqlDbType.VarChar, 30, pChildObjBezi, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMainControlName", SqlDbType.VarChar, 30, pMainControlName, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pControlName", SqlDbType.VarChar, 30, pControlName, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMussfeld", SqlDbType.SmallInt, -1, pMussfeld, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pVorgabeWert", SqlDbType.VarChar, 0xfe, pVorgabeWert, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.TranslateCommand(pHandler, command);
                // The affected-row count is returned as is.
                int num = command.ExecuteNonQuery();
                return num;
            }
        }

        /// <summary>
        /// Deletes the CHILD_OBJ_BEZ row with the given key only while its rowid still equals
        /// pRowid, as read by ALe0003RefTime. The result is the affected-row count, which is 0 when
        /// the key is gone or the rowid differs. T-SQL accepts delete without FROM, as written
        /// here.
        /// </summary>
        public static int ALe0003Delete(DataBaseHandler pHandler, int pChildObjBezNr, int pModul, int pMandant, byte[] pRowid)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string sqlStatement = "delete CHILD_OBJ_BEZ " +
                                  "  where CHILD_OBJ_BEZ_NR=@pChildObjBezNr and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pChildObjBezNr", SqlDbType.Int, -1, pChildObjBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                int num = command.ExecuteNonQuery();
                return num;
            }
        }

        /// <summary>
        /// Reads every CHILD_OBJ_BEZ row with no filter, across all mandants and modules, ordered
        /// by the three key columns. No parameters are added before TranslateCommand and the fill.
        /// </summary>
        public static DataSet ALe0003GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // The result can be large because nothing limits the rows; the column choice still
            // goes through GetColumnList with the CHILD_OBJ_BEZ table info.
            string sqlStatement = "select " + GetColumnList(pDataTable, ALChildObjBezBase.GetTableInfo(), pSelectColumns) + " from CHILD_OBJ_BEZ " +
                                  "  order by CHILD_OBJ_BEZ_NR, MODUL, MANDANT";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Reads the CHILD_OBJ_BEZ rows with the given number, module and mandant. All three
        /// order-by columns are fixed by the where clause, so the ordering does not change which
        /// rows come back or their relative order by key.
        /// </summary>
        public static DataSet ALe0003GetById(DataBaseHandler pHandler, DataTable pDataTable, int pChildObjBezNr, int pModul, int pMandant, params string[] pSelectColumns)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string sqlStatement = "select " + GetColumnList(pDataTable, ALChildObjBezBase.GetTableInfo(), pSelectColumns) + " from CHILD_OBJ_BEZ " +
                                  "  where CHILD_OBJ_BEZ_NR=@pChildObjBezNr and MODUL=@pModul and MANDANT=@pMandant " +
                                  "  order by CHILD_OBJ_BEZ_NR , MODUL , MANDANT";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pChildObjBezNr", SqlDbType.Int, -1, pChildObjBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Reads the audit columns and rowid of one CHILD_OBJ_BEZ key through a fixed five-column
        /// list. The rowid obtained here is the value ALe0003Delete compares against.
        /// </summary>
        public static DataSet ALe0003RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pChildObjBezNr, int pModul, int pMandant)
        {
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string sqlStatement = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from CHILD_OBJ_BEZ " +
                                  "  where CHILD_OBJ_BEZ_NR=@pChildObjBezNr and MODUL=@pModul and MANDANT=@pMandant";
            using (holder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sqlStatement);
                DataBaseFactory.AddInputParameter(command, pHandler, "pChildObjBezNr", SqlDbType.Int, -1, pChildObjBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                // The caller's table now holds at most the rows for this key, and the owning
                // DataSet is returned as in the other readers.
                return pDataTable.DataSet;
            }
        }
    }
}
