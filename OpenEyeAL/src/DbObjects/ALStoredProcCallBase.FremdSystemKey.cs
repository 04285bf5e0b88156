/*
 * Builds and runs parameterized SQL text commands against two tables, FremdSystemKey and
 * GRP_MEN_FU_BEZ. Reads fill a caller-supplied DataTable and return the DataSet that holds it,
 * while insert, update and delete return the affected row count. Every method follows the same
 * sequence: wrap the incoming handler in a DBHandlerHolder along with a new ALDataBaseHandler,
 * switch to the holder's PHandler, build the SQL, then create the command, add parameters, call
 * TranslateCommand and execute inside a using block that disposes the holder. Updates and deletes
 * also match on a row-version value passed in as byte[], which a caller gets from a prior read
 * such as the RefTime methods, so a row whose stored value no longer equals it is not touched.
 */
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Implementation of access to external Stored Procedures 
	/// that require the use of the transaction manager classes
	/// </summary>
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
        #region FremdSystemKey

        #region ALe0091FremdSystemFremdKey

        /// <summary>
        /// SP Table : FremdSystemKey / XML CIS_NR=51 
        /// Select FremdSystemKey by FremdSystemKeyName, FremdKeyVerweis, Mandant, Modul
        /// </summary>
        public static DataSet ALe0091FremdSystemFremdKey(DataBaseHandler pHandler, DataTable pDataTable, string pFremdSystemName, string pFremdKeyVerweis, int pMandant, int pModul, params string[] pSelectColumns)
        {
            // The holder gets the caller's handler and a freshly created ALDataBaseHandler. From
            // the next line on, every call uses dbHolder.PHandler, so pHandler is overwritten and
            // the command runs on whichever handler the holder exposes, not necessarily the
            // argument.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // The column list is whatever GetColumnList returns for pDataTable, the FremdSystemKey
            // table info and pSelectColumns, and it is concatenated into the SQL text; only the
            // four filter values travel as parameters. Ordering by ID keeps the fill order stable
            // across repeated calls.
            string strSQL = "select " + GetColumnList(pDataTable, ALFremdSystemKeyBase.GetTableInfo(), pSelectColumns)
                 + " from FremdSystemKey "
            + "  where FremdSystemName=@pFremdSystemName and FremdKeyVerweis=@pFremdKeyVerweis and Mandant=@pMandant and Modul=@pModul"
            + "  order by ID";
            // The holder is disposed when this block ends, both on the normal return and when any
            // command call throws. The DataSet is returned from inside the block, after the fill
            // has finished.
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                // Parameter names are given without the @ that the SQL text uses. The lengths
                // passed (50 for the system name, 100 for the reference) are the declared VarChar
                // sizes, and the Int parameters pass -1 instead of a length.
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdSystemName", SqlDbType.VarChar, 50, pFremdSystemName);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdKeyVerweis", SqlDbType.VarChar, 100, pFremdKeyVerweis);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                // TranslateCommand runs only after every parameter has been added and just before
                // execution. Every method in this file keeps that order, so new parameters belong
                // above this call.
                DataBaseFactory.TranslateCommand(pHandler, command);
                // Rows matching all four filters are loaded into pDataTable. If none match, the
                // table gets no new rows and the method still returns normally.
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                // This returns the DataSet that owns pDataTable; a table not added to any DataSet
                // yields null here, while the rows are still in pDataTable.
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0091GetAll

        /// <summary>
        /// SP Table : FremdSystemKey / XML CIS_NR=51 
        /// All Fremdsystemkeys
        /// </summary>
        public static DataSet ALe0091GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            // Same holder setup as the filtered reads; the handler argument is replaced by the
            // holder's PHandler before use.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // There is no where clause, so every FremdSystemKey row is read, ordered by ID. The
            // filled table therefore grows with the whole table content.
            string strSQL = "select " + GetColumnList(pDataTable, ALFremdSystemKeyBase.GetTableInfo(), pSelectColumns)
                 + " from FremdSystemKey "
            + "  order by ID";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                // No parameters are added, yet TranslateCommand still runs before the fill,
                // keeping the shared command sequence.
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0091GetById

        /// <summary>
        /// SP Table : FremdSystemKey / XML CIS_NR=51 
        /// Speziell container elementeausgabe nach ID
        /// </summary>
        public static DataSet ALe0091GetById(DataBaseHandler pHandler, DataTable pDataTable, int pId, params string[] pSelectColumns)
        {
            // Same holder setup; the handler used below comes from dbHolder.PHandler.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // Filters on ID alone, without Mandant or Modul, unlike the other filtered reads on
            // this table.
            string strSQL = "select " + GetColumnList(pDataTable, ALFremdSystemKeyBase.GetTableInfo(), pSelectColumns)
                 + " from FremdSystemKey "
            + "  where ID=@pId"
            + "  order by ID";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                DataBaseFactory.AddInputParameter(command, pHandler, "pId", SqlDbType.Int, -1, pId);
                DataBaseFactory.TranslateCommand(pHandler, command);
                // An unknown pId leaves pDataTable without new rows and still returns the owning
                // DataSet.
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0091IGKey

        /// <summary>
        /// SP Table : FremdSystemKey / XML CIS_NR=51 
        /// Select By IGKey
        /// </summary>
        public static DataSet ALe0091IGKey(DataBaseHandler pHandler, DataTable pDataTable, string pIGKeyVerweis, int pMandant, int pModul, params string[] pSelectColumns)
        {
            // Same holder setup; pHandler is replaced by the holder's handler.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // Same shape as ALe0091FremdSystemFremdKey but filtered on IGKeyVerweis instead of the
            // system name and external reference. Rows from every external system that carry this
            // IGKeyVerweis for the given Mandant and Modul come back, ordered by ID.
            string strSQL = "select " + GetColumnList(pDataTable, ALFremdSystemKeyBase.GetTableInfo(), pSelectColumns)
                 + " from FremdSystemKey "
            + "  where IGKeyVerweis=@pIGKeyVerweis and Mandant=@pMandant and Modul=@pModul"
            + "  order by ID";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                // IGKeyVerweis is declared as VarChar 100, the same length used for it in
                // ALe0091Update.
                DataBaseFactory.AddInputParameter(command, pHandler, "pIGKeyVerweis", SqlDbType.VarChar, 100, pIGKeyVerweis);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0091IGKeyFremdSys

        /// <summary>
        /// SP Table : FremdSystemKey / XML CIS_NR=51 
        /// Auswahl IG mit Fremd..
        /// </summary>
        public static DataSet ALe0091IGKeyFremdSys(DataBaseHandler pHandler, DataTable pDataTable, string pIGKeyVerweis, string pFremdSystemName, int pMandant, int pModul, params string[] pSelectColumns)
        {
            // Same holder setup; the handler used below comes from the holder.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // Combines both filters: a row must match IGKeyVerweis and FremdSystemName as well as
            // Mandant and Modul. For example, IGKeyVerweis 'X' with system 'S' returns only rows
            // carrying both, whereas ALe0091IGKey would also return rows of other systems with
            // 'X'.
            string strSQL = "select " + GetColumnList(pDataTable, ALFremdSystemKeyBase.GetTableInfo(), pSelectColumns)
                 + " from FremdSystemKey "
            + "  where IGKeyVerweis=@pIGKeyVerweis and FremdSystemName=@pFremdSystemName and Mandant=@pMandant and Modul=@pModul"
            + "  order by ID";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                DataBaseFactory.AddInputParameter(command, pHandler, "pIGKeyVerweis", SqlDbType.VarChar, 100, pIGKeyVerweis);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdSystemName", SqlDbType.VarChar, 50, pFremdSystemName);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0091IGKeyOrFremdKey

        /// <summary>
        /// SP Table : FremdSystemKey / XML CIS_NR=51 
        /// Select with IGKey or FremdSystemKey Value for Norrolix Masterdata Usage
        /// </summary>
        public static DataSet ALe0091IGKeyOrFremdKey(DataBaseHandler pHandler, DataTable pDataTable, string pFremdSystemName, int pMandant, int pModul, string pIGKeyVerweis, string pFremdKeyVerweis, params string[] pSelectColumns)
        {
            // The two string references are the last two value arguments, IGKeyVerweis before
            // FremdKeyVerweis. Since both are strings, swapping them still compiles but changes
            // which column each value is compared with.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // The parenthesised or lets a row qualify when either reference matches, always within
            // the same FremdSystemName, Mandant and Modul. With pIGKeyVerweis 'A' and
            // pFremdKeyVerweis 'B', a row with IGKeyVerweis 'A' matches whatever its
            // FremdKeyVerweis is, and so does one with FremdKeyVerweis 'B'. There is no order by,
            // so row order is left to the database.
            string strSQL = "select " + GetColumnList(pDataTable, ALFremdSystemKeyBase.GetTableInfo(), pSelectColumns)
                 + " from FremdSystemKey "
            + "  where FremdSystemName=@pFremdSystemName and Mandant=@pMandant and Modul=@pModul"
            + "  and (IGKeyVerweis=@pIGKeyVerweis or FremdKeyVerweis=@pFremdKeyVerweis)" ?? "";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdSystemName", SqlDbType.VarChar, 50, pFremdSystemName);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                // Both reference parameters are added even when only one of them is meant to
                // match, because the SQL text always references both names.
                DataBaseFactory.AddInputParameter(command, pHandler, "pIGKeyVerweis", SqlDbType.VarChar, 100, pIGKeyVerweis);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdKeyVerweis", SqlDbType.VarChar, 100, pFremdKeyVerweis);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0091RefTime

        /// <summary>
        /// SP Table : FremdSystemKey / XML CIS_NR=51 
        /// </summary>
        public static DataSet ALe0091RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pId)
        {
            // Same holder setup; this read takes no column selection.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // Reads a fixed set of columns, RowID plus the creation and modification user and
            // date, ignoring any column selection. The RowID read here is the value ALe0091Update
            // expects as pRowID.
            string strSQL = "select RowID, CUser, CDate, MUser, MDate from FremdSystemKey "
            + "  where ID=@pId";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                DataBaseFactory.AddInputParameter(command, pHandler, "pId", SqlDbType.Int, -1, pId);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0091Update

        /// <summary>
        /// SP Table : FremdSystemKey / XML CIS_NR=51 
        /// </summary>
        public static int ALe0091Update(DataBaseHandler pHandler, byte[] pRowID, int pId, int pMandant, int pModul, int pObjTypNr, string pIGKeyVerweis, string pIGKeyVerweis2, string pIGKeyType, string pIGKeyXml, string pFremdSystemName, string pFremdKeyVerweis, string pFremdKeyType, string pFremdKeyXml, int pMUser)
        {
            // Same holder setup; the handler argument is replaced before the command is built.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // Every data column except ID is overwritten, Mandant and Modul included, so callers
            // must pass the current values of fields they do not mean to change. CUser and CDate
            // are left alone, and MDate takes the database server's getDate() rather than a client
            // time. The row is matched by ID and RowID together.
            string strSQL = "update FremdSystemKey set Mandant=@pMandant, "
            + "  Modul=@pModul, "
            + "  ObjTypNr=@pObjTypNr, "
            + "  IGKeyVerweis=@pIGKeyVerweis, "
            + "  IGKeyVerweis2=@pIGKeyVerweis2, "
            + "  IGKeyType=@pIGKeyType, "
            + "  IGKeyXml=@pIGKeyXml, "
            + "  FremdSystemName=@pFremdSystemName, "
            + "  FremdKeyVerweis=@pFremdKeyVerweis, "
            + "  FremdKeyType=@pFremdKeyType, "
            + "  FremdKeyXml=@pFremdKeyXml, "
            + "  MUser=@pMUser, "
            + "  MDate=getDate()  "
            + "  where ID=@pId and RowID=@pRowID";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                // pRowID goes in typed as Timestamp. A row whose stored RowID differs from the
                // value read earlier is not matched and stays unchanged.
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID);
                DataBaseFactory.AddInputParameter(command, pHandler, "pId", SqlDbType.Int, -1, pId);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(command, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr);
                DataBaseFactory.AddInputParameter(command, pHandler, "pIGKeyVerweis", SqlDbType.VarChar, 100, pIGKeyVerweis);
                DataBaseFactory.AddInputParameter(command, pHandler, "pIGKeyVerweis2", SqlDbType.VarChar, 100, pIGKeyVerweis2);
                DataBaseFactory.AddInputParameter(command, pHandler, "pIGKeyType", SqlDbType.VarChar, 50, pIGKeyType);
                // The two XML columns are declared at 1000 characters, far longer than the 100
                // used for the key references.
                DataBaseFactory.AddInputParameter(command, pHandler, "pIGKeyXml", SqlDbType.VarChar, 1000, pIGKeyXml);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdSystemName", SqlDbType.VarChar, 50, pFremdSystemName);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdKeyVerweis", SqlDbType.VarChar, 100, pFremdKeyVerweis);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdKeyType", SqlDbType.VarChar, 50, pFremdKeyType);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFremdKeyXml", SqlDbType.VarChar, 1000, pFremdKeyXml);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMUser", SqlDbType.Int, -1, pMUser);
                DataBaseFactory.TranslateCommand(pHandler, command);
                // The count from ExecuteNonQuery is returned unchanged. It is 0 when no row has
                // both this ID and this RowID, which callers can read as the row having been
                // changed or removed since it was read.
                int rowCount = command.ExecuteNonQuery();
                return rowCount;
            }
        }

        #endregion

        #endregion

        #region GRP_MEN_FU_BEZ

        #region ALe0096Create

        /// <summary>
        /// SP Table : GRP_MEN_FU_BEZ / XML CIS_NR=96 
        /// </summary>
        public static int ALe0096Create(DataBaseHandler pHandler, int pGrpMenFuBezNr, object pGruppeMenueNr, object pMenueFunktionNr, object pBezeichnung, object pErfassUser, int pMandant, int pModul, object pMutUser, object pMandHerk, object pPrio, object pErfUser, object pAbfrageNrInt, object pGrpMenFuGlob)
        {
            // Same holder setup; the handler used for the insert comes from dbHolder.PHandler.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // GRP_MEN_FU_BEZ_NR is supplied by the caller rather than generated here. MUTDATETIME
            // and ERF_DATUM both come from getDate() on the database server, not from the client.
            string strSQL = "insert into GRP_MEN_FU_BEZ (GRP_MEN_FU_BEZ_NR, "
            + "  GRUPPE_MENUE_NR, "
            + "  MENUE_FUNKTION_NR, "
            + "  BEZEICHNUNG, "
            + "  ERFASS_USER, "
            + "  MANDANT, "
            + "  MODUL, "
            + "  MUTDATETIME, "
            + "  MUT_USER, "
            + "  MAND_HERK, "
            + "  PRIO, "
            + "  ERF_DATUM, "
            + "  ERF_USER, "
            + "  ABFRAGE_NR_INT, "
            + "  GRP_MEN_FU_GLOB"
            + "  ) values ("
            + "  @pGrpMenFuBezNr, "
            + "  @pGruppeMenueNr, "
            + "  @pMenueFunktionNr, "
            + "  @pBezeichnung, "
            + "  @pErfassUser, "
            + "  @pMandant, "
            + "  @pModul, "
            + "  getDate(), "
            + "  @pMutUser, "
            + "  @pMandHerk, "
            + "  @pPrio, "
            + "  getDate(), "
            + "  @pErfUser, "
            + "  @pAbfrageNrInt, "
            + "  @pGrpMenFuGlob"
            + "  )";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                // Only the number, Mandant and Modul are typed int and use the plain
                // AddInputParameter call. The other values arrive as object and go through the
                // overload with the trailing true argument.
                DataBaseFactory.AddInputParameter(command, pHandler, "pGrpMenFuBezNr", SqlDbType.Int, -1, pGrpMenFuBezNr);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGruppeMenueNr", SqlDbType.Int, -1, pGruppeMenueNr, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMenueFunktionNr", SqlDbType.Int, -1, pMenueFunktionNr, true);
                // BEZEICHNUNG is the only text column here, declared as VarChar 254; both Create
                // and Update use that length.
                DataBaseFactory.AddInputParameter(command, pHandler, "pBezeichnung", SqlDbType.VarChar, 254, pBezeichnung, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pErfassUser", SqlDbType.Int, -1, pErfassUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pAbfrageNrInt", SqlDbType.Int, -1, pAbfrageNrInt, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGrpMenFuGlob", SqlDbType.Int, -1, pGrpMenFuGlob, true);
                DataBaseFactory.TranslateCommand(pHandler, command);
                // Returns the insert's affected row count. If the database rejects the row,
                // ExecuteNonQuery throws instead, and the holder is still disposed by the using
                // block.
                int rowCount = command.ExecuteNonQuery();
                return rowCount;
            }
        }

        #endregion

        #region ALe0096Delete

        /// <summary>
        /// SP Table : GRP_MEN_FU_BEZ / XML CIS_NR=96 
        /// </summary>
        public static int ALe0096Delete(DataBaseHandler pHandler, int pGrpMenFuBezNr, int pMandant, int pModul, byte[] pRowid)
        {
            // Same holder setup; the delete runs on the holder's handler.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // The row is removed only when number, Mandant, Modul and rowid all match. A rowid
            // read before the stored value changed no longer matches, so nothing is deleted and
            // the count is 0.
            string strSQL = "delete GRP_MEN_FU_BEZ "
            + "  where GRP_MEN_FU_BEZ_NR=@pGrpMenFuBezNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGrpMenFuBezNr", SqlDbType.Int, -1, pGrpMenFuBezNr);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                // pRowid goes in typed as Timestamp, like the RowID parameter of ALe0091Update.
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
                DataBaseFactory.TranslateCommand(pHandler, command);
                // A count of 0 means no row with this key and rowid exists any more; it is
                // returned without raising an error.
                int rowCount = command.ExecuteNonQuery();
                return rowCount;
            }
        }

        #endregion

        #region ALe0096GetById

        /// <summary>
        /// SP Table : GRP_MEN_FU_BEZ / XML CIS_NR=96 
        /// Speziell Ausgabe aller Felder plus opt. cont
        /// </summary>
        public static DataSet ALe0096GetById(DataBaseHandler pHandler, DataTable pDataTable, int pGrpMenFuBezNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            // Same holder setup; the handler used below comes from the holder.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // Looks up by the full key of number, Mandant and Modul. The order by lists the same
            // three columns, which the where clause already fixes to single values.
            string strSQL = "select " + GetColumnList(pDataTable, ALGrpMenFuBezBase.GetTableInfo(), pSelectColumns)
                 + " from GRP_MEN_FU_BEZ "
            + "  where GRP_MEN_FU_BEZ_NR=@pGrpMenFuBezNr and MANDANT=@pMandant and MODUL=@pModul"
            + "  order by GRP_MEN_FU_BEZ_NR , MANDANT , MODUL";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGrpMenFuBezNr", SqlDbType.Int, -1, pGrpMenFuBezNr);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0096RefTime

        /// <summary>
        /// SP Table : GRP_MEN_FU_BEZ / XML CIS_NR=96 
        /// </summary>
        public static DataSet ALe0096RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pGrpMenFuBezNr, int pMandant, int pModul)
        {
            // Same holder setup; this read uses a fixed column list.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // Returns the audit columns plus rowid, the value that ALe0096Update and ALe0096Delete
            // require. Reading it right before those calls lets their match use the current rowid.
            string strSQL = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from GRP_MEN_FU_BEZ "
            + "  where GRP_MEN_FU_BEZ_NR=@pGrpMenFuBezNr and MANDANT=@pMandant and MODUL=@pModul";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGrpMenFuBezNr", SqlDbType.Int, -1, pGrpMenFuBezNr);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion

        #region ALe0096Update

        /// <summary>
        /// SP Table : GRP_MEN_FU_BEZ / XML CIS_NR=96 
        /// </summary>
        public static int ALe0096Update(DataBaseHandler pHandler, int pGrpMenFuBezNr, object pGruppeMenueNr, object pMenueFunktionNr, object pBezeichnung, object pErfassUser, int pMandant, int pModul, object pMutUser, object pMandHerk, object pPrio, object pAbfrageNrInt, object pGrpMenFuGlob, byte[] pRowid)
        {
            // Same holder setup; the update runs on the holder's handler.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;
            // Unlike ALe0096Create, ERF_DATUM and ERF_USER are not in the set list, so creation
            // data survives updates. The key columns appear only in the where clause, so a row
            // cannot be moved to another number, Mandant or Modul here. MUTDATETIME is taken from
            // the server's getDate().
            string strSQL = "update GRP_MEN_FU_BEZ set GRUPPE_MENUE_NR=@pGruppeMenueNr, "
            + "  MENUE_FUNKTION_NR=@pMenueFunktionNr, "
            + "  BEZEICHNUNG=@pBezeichnung, "
            + "  ERFASS_USER=@pErfassUser, "
            + "  MUTDATETIME=getDate(), "
            + "  MUT_USER=@pMutUser, "
            + "  MAND_HERK=@pMandHerk, "
            + "  PRIO=@pPrio, "
            + "  ABFRAGE_NR_INT=@pAbfrageNrInt, "
            + "  GRP_MEN_FU_GLOB=@pGrpMenFuGlob  "
            + "  where GRP_MEN_FU_BEZ_NR=@pGrpMenFuBezNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
            using (dbHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, strSQL);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGrpMenFuBezNr", SqlDbType.Int, -1, pGrpMenFuBezNr);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGruppeMenueNr", SqlDbType.Int, -1, pGruppeMenueNr, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMenueFunktionNr", SqlDbType.Int, -1, pMenueFunktionNr, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBezeichnung", SqlDbType.VarChar, 254, pBezeichnung, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pErfassUser", SqlDbType.Int, -1, pErfassUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pAbfrageNrInt", SqlDbType.Int, -1, pAbfrageNrInt, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGrpMenFuGlob", SqlDbType.Int, -1, pGrpMenFuGlob, true);
                // The rowid parameter is added last but takes part in the match like the key
                // columns; a stale value means no row is updated.
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
                DataBaseFactory.TranslateCommand(pHandler, command);
                // Returns the matched row count: 0 when the key or rowid no longer matches, with
                // no exception raised for that case.
                int rowCount = command.ExecuteNonQuery();
                return rowCount;
            }
        }

        #endregion

        #endregion
    }
}
