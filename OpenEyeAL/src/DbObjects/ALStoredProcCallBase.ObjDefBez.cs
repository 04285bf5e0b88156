/*
 * Static data-access methods that each run one parameterised SQL statement against the
 * TEXT_KONSERVE, OBJ_DEF_BEZ or FremdSystemKey tables and hand back either a filled DataSet or an
 * int. Every method follows the same sequence: wrap the caller's handler in a DBHandlerHolder, use
 * the holder's handler from then on, build the SQL text, create a text command, add the
 * parameters, call TranslateCommand, then execute. Read methods fill the caller-supplied
 * DataTable, while write methods return ExecuteNonQuery's affected-row count or, for the
 * FremdSystemKey insert, the generated ID. Updates and deletes match on the row's timestamp rowid
 * as well as its key, so the rowid read beforehand (for example by a RefTime method) must be
 * passed back in.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	public partial class ALStoredProcCallBase: StoredProcCallBase {
		/// <summary>
		/// Reads the TEXT_KONSERVE rows for one key (TEXT_KONSERVE_NR, MODUL, MANDANT) into
		/// pDataTable. Only the columns chosen by GetColumnList from pDataTable, the table info and
		/// pSelectColumns are selected.
		/// </summary>
		public static DataSet ALe0089GetById(DataBaseHandler pHandler, DataTable pDataTable, int pTextKonserveNr, int pModul, int pMandant, params string[] pSelectColumns)
		{
		  // The holder gets the caller's handler plus a fresh ALDataBaseHandler, and its PHandler
		  // replaces pHandler for every later call in this method.
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  // The column list is spliced into the text, while all filter values go in as
		  // @-parameters. Because every matched row shares the three ordered key values, the order
		  // by clause does not change the order among the matches.
		  string lSqlString = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALTextKonserveBase.GetTableInfo(), pSelectColumns) + " from TEXT_KONSERVE " +
" where TEXT_KONSERVE_NR=@pTextKonserveNr and MODUL=@pModul and MANDANT=@pMandant " +
" order by TEXT_KONSERVE_NR , MODUL , MANDANT";
		  // Leaving this block, whether by return or by exception, disposes the holder created
		  // above.
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextKonserveNr", SqlDbType.Int, -1, pTextKonserveNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
							 // Runs after every parameter has been added and just before
							 // execution, so it sees the complete command text and parameter set.
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
								DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
								// Returns the DataSet that owns pDataTable rather than the table
								// itself. If pDataTable belongs to no DataSet, this is null even
								// though the table was filled.
								return pDataTable.DataSet;
							}
		}

		/// <summary>
		/// Reads only the rowid and the audit columns (MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER)
		/// of one TEXT_KONSERVE row. The rowid fetched here is the value ALe0089Update needs in its
		/// where clause.
		/// </summary>
		public static DataSet ALe0089RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pTextKonserveNr, int pModul, int pMandant)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "select ROWID, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER from TEXT_KONSERVE " +
" where TEXT_KONSERVE_NR=@pTextKonserveNr and MODUL=@pModul and MANDANT=@pMandant";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextKonserveNr", SqlDbType.Int, -1, pTextKonserveNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
								DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
								return pDataTable.DataSet;
							}
		}

		/// <summary>
		/// Overwrites the editable TEXT_KONSERVE columns of one row and stamps MUTDATETIME with the
		/// server's getDate(). The where clause includes ROWID, so if the row changed after pRowid
		/// was read, nothing matches and the method returns 0 instead of overwriting.
		/// </summary>
		public static int ALe0089Update(DataBaseHandler pHandler, byte[] pRowid, int pTextKonserveNr, int pTextKonserveTyp, Object pKonserve, Object pStichwort, int pSysBenutzer, int pModul, int pMandant, int pMutUser, int pMandHerk)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "update TEXT_KONSERVE " +
" set TEXT_KONSERVE_TYP=@pTextKonserveTyp, " +
" KONSERVE=@pKonserve, " +
" STICHWORT=@pStichwort, " +
" SYS_BENUTZER=@pSysBenutzer, " +
" MUTDATETIME=getDate(), " +
" MUT_USER=@pMutUser, " +
" MAND_HERK=@pMandHerk " +
" where TEXT_KONSERVE_NR=@pTextKonserveNr and MODUL=@pModul and MANDANT=@pMandant and ROWID=@pRowid";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								// pRowid is bound as a Timestamp, the row-version value the where
								// clause compares against.
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextKonserveNr", SqlDbType.Int, -1, pTextKonserveNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextKonserveTyp", SqlDbType.Int, -1, pTextKonserveTyp, false);
								// KONSERVE is bound as unbounded Text, while STICHWORT on the next
								// line is VarChar with size 50. These two Object parameters are
								// the only ones here whose last flag is true.
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pKonserve", SqlDbType.Text, -1, pKonserve, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStichwort", SqlDbType.VarChar, 50, pStichwort, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pSysBenutzer", SqlDbType.Int, -1, pSysBenutzer, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
							 // The affected-row count: 1 when key and rowid match, 0 when the key
							 // is unknown or the rowid is stale.
							 int lReturnValue = lCmd.ExecuteNonQuery();
							 return lReturnValue;
							}
		}

		/// <summary>
		/// Inserts one OBJ_DEF_BEZ row with the caller-supplied OBJ_DEF_BEZ_NR as its key, and
		/// returns ExecuteNonQuery's row count rather than any generated value.
		/// </summary>
		public static int ALe0090Create(DataBaseHandler pHandler, int pObjDefBezNr, Object pObjTypNr, Object pFeldTyp, Object pFeldBez, Object pFeldName, Object pTrennzeichen, Object pPrio, int pMandant, int pModul, Object pMutUser, Object pMandHerk, Object pErfUser)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  // MUTDATETIME and ERF_DATUM both come from getDate() on the server, so a new row starts
		  // with equal creation and change stamps and the client clock plays no part.
		  string lSqlString = "insert into OBJ_DEF_BEZ " +
" (OBJ_DEF_BEZ_NR, OBJ_TYP_NR, FELD_TYP, FELD_BEZ, FELD_NAME, TRENNZEICHEN, PRIO, MANDANT, MODUL, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER) " +
" values " +
" (@pObjDefBezNr, @pObjTypNr, @pFeldTyp, @pFeldBez, @pFeldName, @pTrennzeichen, @pPrio, @pMandant, @pModul, getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";
		  using(lDH)
							{
								// The Object-typed arguments (type, texts, priority, users) are
								// added with the last flag true, and the int key parts with false.
								// The three VarChar texts are sized 254.
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjDefBezNr", SqlDbType.Int, -1, pObjDefBezNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFeldTyp", SqlDbType.Int, -1, pFeldTyp, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFeldBez", SqlDbType.VarChar, 254, pFeldBez, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFeldName", SqlDbType.VarChar, 254, pFeldName, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTrennzeichen", SqlDbType.VarChar, 254, pTrennzeichen, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
							 int lReturnValue = lCmd.ExecuteNonQuery();
							 return lReturnValue;
							}
		}

		/// <summary>
		/// Deletes one OBJ_DEF_BEZ row only if key and rowid both match. A stale rowid gives 0 and
		/// leaves the row in place.
		/// </summary>
		public static int ALe0090Delete(DataBaseHandler pHandler, int pObjDefBezNr, int pMandant, int pModul, byte[] pRowid)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "delete OBJ_DEF_BEZ " +
" where OBJ_DEF_BEZ_NR=@pObjDefBezNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjDefBezNr", SqlDbType.Int, -1, pObjDefBezNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
							 int lReturnValue = lCmd.ExecuteNonQuery();
							 return lReturnValue;
							}
		}

		/// <summary>
		/// Same pattern as ALe0089GetById, here for OBJ_DEF_BEZ keyed by OBJ_DEF_BEZ_NR, MANDANT
		/// and MODUL, with columns taken from ALObjDefBezBase's table info.
		/// </summary>
		public static DataSet ALe0090GetById(DataBaseHandler pHandler, DataTable pDataTable, int pObjDefBezNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALObjDefBezBase.GetTableInfo(), pSelectColumns) + " from OBJ_DEF_BEZ " +
" where OBJ_DEF_BEZ_NR=@pObjDefBezNr and MANDANT=@pMandant and MODUL=@pModul " +
" order by OBJ_DEF_BEZ_NR , MANDANT , MODUL";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjDefBezNr", SqlDbType.Int, -1, pObjDefBezNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
								DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
								return pDataTable.DataSet;
							}
		}

		/// <summary>
		/// Lists the OBJ_DEF_BEZ entries of one object type within MANDANT and MODUL, ordered by
		/// PRIO and then OBJ_DEF_BEZ_NR, so equal priorities come back in key order.
		/// </summary>
		public static DataSet ALe0090ObjTypNr(DataBaseHandler pHandler, DataTable pDataTable, int pObjTypNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  // Besides the @pObjTypNr match, the text that NV produces from pObjTypNr is written
		  // straight into the SQL and compared with 2. Where that comparison holds, rows whose
		  // OBJ_TYP_NR is null or has zero length also match. Otherwise only exact OBJ_TYP_NR
		  // matches return.
		  string lSqlString = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALObjDefBezBase.GetTableInfo(), pSelectColumns) + " from OBJ_DEF_BEZ " +
" where (OBJ_TYP_NR=@pObjTypNr or " +
" (" + StoredProcCallBase.NV(pObjTypNr)+"=2 and (OBJ_TYP_NR is null or len(OBJ_TYP_NR)<=0))) and MANDANT=@pMandant and MODUL=@pModul " +
" order by PRIO , OBJ_DEF_BEZ_NR";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
								DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
								return pDataTable.DataSet;
							}
		}

		/// <summary>
		/// Fetches the audit columns and rowid of one OBJ_DEF_BEZ row, supplying the pRowid that
		/// ALe0090Update and ALe0090Delete require.
		/// </summary>
		public static DataSet ALe0090RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pObjDefBezNr, int pMandant, int pModul)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from OBJ_DEF_BEZ " +
" where OBJ_DEF_BEZ_NR=@pObjDefBezNr and MANDANT=@pMandant and MODUL=@pModul";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjDefBezNr", SqlDbType.Int, -1, pObjDefBezNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
								DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
								return pDataTable.DataSet;
							}
		}

		/// <summary>
		/// Overwrites the descriptive OBJ_DEF_BEZ columns and stamps MUTDATETIME with getDate(). As
		/// with the other updates, the rowid in the where clause makes a stale caller's update
		/// affect 0 rows.
		/// </summary>
		public static int ALe0090Update(DataBaseHandler pHandler, int pObjDefBezNr, Object pObjTypNr, Object pFeldTyp, Object pFeldBez, Object pFeldName, Object pTrennzeichen, Object pPrio, int pMandant, int pModul, Object pMutUser, Object pMandHerk, byte[] pRowid)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "update OBJ_DEF_BEZ " +
" set OBJ_TYP_NR=@pObjTypNr, " +
" FELD_TYP=@pFeldTyp, " +
" FELD_BEZ=@pFeldBez, " +
" FELD_NAME=@pFeldName, " +
" TRENNZEICHEN=@pTrennzeichen, " +
" PRIO=@pPrio, " +
" MUTDATETIME=getDate(), " +
" MUT_USER=@pMutUser, " +
" MAND_HERK=@pMandHerk " +
" where OBJ_DEF_BEZ_NR=@pObjDefBezNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
		  using(lDH)
							{
								// The parameters mirror ALe0090Create, with pRowid in place of
								// pErfUser, because the creation user is not changed here.
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjDefBezNr", SqlDbType.Int, -1, pObjDefBezNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFeldTyp", SqlDbType.Int, -1, pFeldTyp, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFeldBez", SqlDbType.VarChar, 254, pFeldBez, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFeldName", SqlDbType.VarChar, 254, pFeldName, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTrennzeichen", SqlDbType.VarChar, 254, pTrennzeichen, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
							 int lReturnValue = lCmd.ExecuteNonQuery();
							 return lReturnValue;
							}
		}

		/// <summary>
		/// Looks up FremdSystemKey mappings where the internal key reference, external system name
		/// and external key reference all match within Mandant and Modul, ordered by ID. The three
		/// strings go in as VarChar 100, 50 and 100.
		/// </summary>
		public static DataSet ALe0091BothKeys(DataBaseHandler pHandler, DataTable pDataTable, string pIGKeyVerweis, string pFremdSystemName, string pFremdKeyVerweis, int pMandant, int pModul, params string[] pSelectColumns)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALFremdSystemKeyBase.GetTableInfo(), pSelectColumns) + " from FremdSystemKey " +
" where IGKeyVerweis=@pIGKeyVerweis and FremdSystemName=@pFremdSystemName and FremdKeyVerweis=@pFremdKeyVerweis and Mandant=@pMandant and Modul=@pModul " +
" order by ID";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pIGKeyVerweis", SqlDbType.VarChar, 100, pIGKeyVerweis, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFremdSystemName", SqlDbType.VarChar, 50, pFremdSystemName, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFremdKeyVerweis", SqlDbType.VarChar, 100, pFremdKeyVerweis, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
								DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
								return pDataTable.DataSet;
							}
		}

		/// <summary>
		/// Inserts one FremdSystemKey mapping and returns the ID the database generated for it, not
		/// a row count. CDate and MDate are both set by getDate().
		/// </summary>
		public static int ALe0091Create(DataBaseHandler pHandler, int pMandant, int pModul, int pObjTypNr, string pIGKeyVerweis, string pIGKeyVerweis2, string pIGKeyType, string pIGKeyXml, string pFremdSystemName, string pFremdKeyVerweis, string pFremdKeyType, string pFremdKeyXml, int pCUser, int pMUser)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "insert into FremdSystemKey " +
" (Mandant, Modul, ObjTypNr, IGKeyVerweis, IGKeyVerweis2, IGKeyType, IGKeyXml, FremdSystemName, FremdKeyVerweis, FremdKeyType, FremdKeyXml, CUser, CDate, MUser, MDate) " +
" values " +
" (@pMandant, @pModul, @pObjTypNr, @pIGKeyVerweis, @pIGKeyVerweis2, @pIGKeyType, @pIGKeyXml, @pFremdSystemName, @pFremdKeyVerweis, @pFremdKeyType, @pFremdKeyXml, @pCUser, getDate(), @pMUser, getDate())";
		  // For MS SQL, an extra statement after the insert copies @@IDENTITY into the output
		  // parameter pIdentity.
		  if (pHandler.PIsMSSql)
							{
								lSqlString += " Set @pIdentity = @@IDENTITY";
							}
		  // For Oracle, a RETURNING clause writes the new ID column into the same output
		  // parameter.
		  if (pHandler.PIsOracle)
							{
								lSqlString += " RETURNING ID INTO @pIDENTITY";
							}
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pIGKeyVerweis", SqlDbType.VarChar, 100, pIGKeyVerweis, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pIGKeyVerweis2", SqlDbType.VarChar, 100, pIGKeyVerweis2, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pIGKeyType", SqlDbType.VarChar, 50, pIGKeyType, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pIGKeyXml", SqlDbType.VarChar, 1000, pIGKeyXml, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFremdSystemName", SqlDbType.VarChar, 50, pFremdSystemName, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFremdKeyVerweis", SqlDbType.VarChar, 100, pFremdKeyVerweis, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFremdKeyType", SqlDbType.VarChar, 50, pFremdKeyType, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFremdKeyXml", SqlDbType.VarChar, 1000, pFremdKeyXml, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pCUser", SqlDbType.Int, -1, pCUser, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
							 // The output parameter is added unconditionally, whichever branch
							 // above extended the SQL. Its value is only readable after the
							 // command has run.
							 IDbDataParameter pIdentity = DataBaseFactory.AddOutputParameter(lCmd, pHandler, "pIdentity", SqlDbType.Int, -1, null, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
							 lCmd.ExecuteNonQuery();
							 // Casts the output value to int after ExecuteNonQuery, so the insert
							 // must have produced an identity for this to succeed.
							 return (int)pIdentity.Value;
							}
		}

		/// <summary>
		/// Deletes one FremdSystemKey row by ID and RowID only; Mandant and Modul play no part. A
		/// stale pRowID gives 0.
		/// </summary>
		public static int ALe0091Delete(DataBaseHandler pHandler, byte[] pRowID, int pId)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "delete FremdSystemKey " +
" where ID=@pId and RowID=@pRowID";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pId", SqlDbType.Int, -1, pId, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
							 int lReturnValue = lCmd.ExecuteNonQuery();
							 return lReturnValue;
							}
		}

		/// <summary>
		/// Lists all mappings for one external key reference within Mandant and Modul, whatever the
		/// system name, ordered by ID.
		/// </summary>
		public static DataSet ALe0091FremdKey(DataBaseHandler pHandler, DataTable pDataTable, string pFremdKeyVerweis, int pMandant, int pModul, params string[] pSelectColumns)
		{
		  DBHandlerHolder lDH = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		  pHandler = lDH.PHandler;
		  string lSqlString = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALFremdSystemKeyBase.GetTableInfo(), pSelectColumns) + " from FremdSystemKey " +
" where FremdKeyVerweis=@pFremdKeyVerweis and Mandant=@pMandant and Modul=@pModul " +
" order by ID";
		  using(lDH)
							{
								IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSqlString);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFremdKeyVerweis", SqlDbType.VarChar, 100, pFremdKeyVerweis, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
								DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
							 DataBaseFactory.TranslateCommand(pHandler, lCmd);
								DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
								return pDataTable.DataSet;
							}
		}
	}
}
