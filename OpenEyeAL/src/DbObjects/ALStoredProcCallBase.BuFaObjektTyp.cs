/*
 * Static data-access methods that run fixed SQL against three tables: BERECHT_OBJ_TYP,
 * BuFaObjektTyp and MODUL. Every method follows the same sequence: wrap the handler in a
 * DBHandlerHolder, build the command text, add the parameters, call TranslateCommand, then either
 * fill a caller-supplied DataTable or execute a non-query. Read methods return the DataSet that
 * owns the filled table. Write methods return the number of affected rows, except ALe0026Create,
 * which returns the identity value generated for the new row. Updates and deletes also match on
 * the row's rowid, and the audit timestamps come from the server's getDate().
 */
using System.Data;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{

		/// <summary>
		/// Fills pDataTable with the rowid and audit columns of the one BERECHT_OBJ_TYP row
		/// matching the three key values. The column list is fixed here; unlike the
		/// GetColumnList-based reads, no caller-chosen column subset applies.
		/// </summary>
		public static DataSet ALe0025RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pBetypNrInt, int pMandant, int pModul)
		{
			// The caller's handler goes into a DBHandlerHolder together with a new
			// ALDataBaseHandler, and pHandler is reassigned to the holder's PHandler. That way
			// every later factory call uses the handler the holder selected; every method here
			// opens with these same two lines.
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			const string lCommandText = 
@"select rowid, MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER from BERECHT_OBJ_TYP 
  where BETYP_NR_INT=@pBetypNrInt and MANDANT=@pMandant and MODUL=@pModul";
			// The holder is disposed when this block exits. The return sits inside the block, so
			// disposal also runs after the result has been taken, and it runs on an exception from
			// the fill.
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				// Parameter names are passed without the @ that the SQL text uses. Int parameters
				// pass -1 as the size, and arguments typed int pass false as the last flag.
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBetypNrInt", SqlDbType.Int, -1, pBetypNrInt, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				// Every method keeps this order: add all parameters first, then call
				// TranslateCommand, then execute the command.
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			// DataTable.DataSet is null when pDataTable has not been added to a DataSet, so
			// callers that need the return value must pass a table that belongs to one.
			return pDataTable.DataSet;
			}
		}


		/// <summary>
		/// Sets FUNK_NR, OBJ_TYP_NR, MUT_USR and MAND_HERK on one BERECHT_OBJ_TYP row and returns
		/// the affected row count. The where clause also requires rowid to equal pRowid. If the
		/// three keys match but the stored rowid differs from pRowid, nothing is changed and 0 is
		/// returned.
		/// </summary>
		public static int ALe0025Update(DataBaseHandler pHandler, byte[] pRowid, int pBetypNrInt, object pFunkNr, object pObjTypNr, int pMandant, int pModul, object pMutUsr, object pMandHerk)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			// MUTDATETIME is stamped by the server, not taken from a parameter. The key columns
			// and the ERF_ columns are not touched by this statement.
			const string lCommandText = 
@"update BERECHT_OBJ_TYP set FUNK_NR=@pFunkNr, 
  OBJ_TYP_NR=@pObjTypNr, 
  MUTDATETIME=getDate(), 
  MUT_USR=@pMutUsr, 
  MAND_HERK=@pMandHerk 
  where BETYP_NR_INT=@pBetypNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				// The row version travels as SqlDbType.Timestamp with the raw byte[] value, as in
				// every rowid guard in this class.
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBetypNrInt", SqlDbType.Int, -1, pBetypNrInt, false);
				// Arguments typed object are added with the last flag set to true, while the
				// int-typed keys use false. Every method here keeps this pattern.
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);

				// ExecuteNonQuery returns the number of rows the update touched, and that number
				// is passed straight back to the caller.
				int lCommandResult = lCommand.ExecuteNonQuery();
			return lCommandResult;
			}
		}
		/// <summary>
		/// Inserts a BuFaObjektTyp row with CDate and MDate both set by the server, and returns the
		/// identity value the database generated for it. Unlike the other write methods, the return
		/// is this new ID and not a row count.
		/// </summary>
		public static int ALe0026Create(DataBaseHandler pHandler, int pObjektTypID, int pSubObjektTypID, object pObjektTypBez, object pBspObjektNrID, object pBspObjektVersID, object pBspXml, int pCUser, int pMUser)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			// The text is a plain string rather than a const because a provider-specific suffix
			// may be appended below.
			string lCommandText = 
@"insert into BuFaObjektTyp (ObjektTypID, SubObjektTypID, ObjektTypBez, BspObjektNrID, BspObjektVersID, BspXml, CDate, CUser, MDate, MUser) 
  values (@pObjektTypID, @pSubObjektTypID, @pObjektTypBez, @pBspObjektNrID, @pBspObjektVersID, @pBspXml, getDate(), @pCUser, getDate(), @pMUser)";
			// On SQL Server the batch assigns @@IDENTITY to @pIdentity right after the insert, so
			// the output parameter carries the new key.
			if (pHandler.PIsMSSql)
			{
				 lCommandText += @" Set @pIdentity = @@IDENTITY";
			}
			// On Oracle the insert itself returns BUFAOBJEKTTYPID into the output parameter.
			if (pHandler.PIsOracle)
			{
				lCommandText += @" RETURNING BUFAOBJEKTTYPID INTO @pIDENTITY";
			}
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjektTypID", SqlDbType.Int, -1, pObjektTypID, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pSubObjektTypID", SqlDbType.Int, -1, pSubObjektTypID, false);
				// ObjektTypBez is the only parameter in this class sized explicitly (50), matching
				// VarChar. BspXml uses Text with -1.
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjektTypBez", SqlDbType.VarChar, 50, pObjektTypBez, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBspObjektNrID", SqlDbType.Int, -1, pBspObjektNrID, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBspObjektVersID", SqlDbType.Int, -1, pBspObjektVersID, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBspXml", SqlDbType.Text, -1, pBspXml, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pCUser", SqlDbType.Int, -1, pCUser, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
				// The output parameter is created with a null value and is read only after
				// ExecuteNonQuery has run.
				IDbDataParameter lCommandResultIdent = DataBaseFactory.AddOutputParameter(lCommand, pHandler, "pIdentity", SqlDbType.Int, -1, null, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				lCommand.ExecuteNonQuery();

			// The unboxing cast needs the output parameter to hold an int. Only the two suffixes
			// above assign it, so the handler must report one of those providers for this line to
			// succeed.
			return (int)lCommandResultIdent.Value;
			}
		}
		/// <summary>
		/// Deletes the BuFaObjektTyp row with this ID only if its RowID still equals pRowID, and
		/// returns the deleted row count. The result is 0 when the ID is unknown or the RowID
		/// differs.
		/// </summary>
		public static int ALe0026Delete(DataBaseHandler pHandler, byte[] pRowID, int pBuFaObjektTypID)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			const string lCommandText = 
@"delete BuFaObjektTyp 
  where BuFaObjektTypID=@pBuFaObjektTypID and RowID=@pRowID";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBuFaObjektTypID", SqlDbType.Int, -1, pBuFaObjektTypID, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);

				int lCommandResult = lCommand.ExecuteNonQuery();
			return lCommandResult;
			}
		}
		/// <summary>
		/// Reads every BuFaObjektTyp row, ordered by ObjektTypID then SubObjektTypID. GetColumnList
		/// builds the select list from pDataTable, the table info of ALBuFaObjektTypBase and the
		/// optional pSelectColumns.
		/// </summary>
		public static DataSet ALe0026GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			// The column list is concatenated into the SQL text, so the text can differ from call
			// to call; only the filter values travel as parameters.
			string lCommandText = 
@"select " + GetColumnList(pDataTable, ALBuFaObjektTypBase.GetTableInfo(), pSelectColumns) + @" from BuFaObjektTyp  
  order by ObjektTypID, SubObjektTypID";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads the single row with the given BuFaObjektTypID into pDataTable, using the same
		/// column selection as ALe0026GetAll. If no row matches, the table gets no rows from this
		/// query.
		/// </summary>
		public static DataSet ALe0026GetById(DataBaseHandler pHandler, DataTable pDataTable, int pBuFaObjektTypID, params string[] pSelectColumns)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			string lCommandText = 
@"select " + GetColumnList(pDataTable, ALBuFaObjektTypBase.GetTableInfo(), pSelectColumns) + @" from BuFaObjektTyp  
  where BuFaObjektTypID=@pBuFaObjektTypID  
  order by BuFaObjektTypID";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBuFaObjektTypID", SqlDbType.Int, -1, pBuFaObjektTypID, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads the rows matching both ObjektTypID and SubObjektTypID, for example 3 and 0. The
		/// query places no limit on how many rows match.
		/// </summary>
		public static DataSet ALe0026GetByObjTypSubTyp(DataBaseHandler pHandler, DataTable pDataTable, int pObjektTypID, int pSubObjektTypID, params string[] pSelectColumns)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			string lCommandText = 
@"select " + GetColumnList(pDataTable, ALBuFaObjektTypBase.GetTableInfo(), pSelectColumns) + @" from BuFaObjektTyp  
  where ObjektTypID=@pObjektTypID and SubObjektTypID=@pSubObjektTypID  
  order by ObjektTypID , SubObjektTypID";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjektTypID", SqlDbType.Int, -1, pObjektTypID, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pSubObjektTypID", SqlDbType.Int, -1, pSubObjektTypID, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads only RowID and the audit columns for one BuFaObjektTyp row. Its RowID column has
		/// the form that ALe0026Update and ALe0026Delete expect in pRowID.
		/// </summary>
		public static DataSet ALe0026RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pBuFaObjektTypID)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			const string lCommandText = 
@"select RowID, CDate, CUser, MDate, MUser from BuFaObjektTyp 
  where BuFaObjektTypID=@pBuFaObjektTypID";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBuFaObjektTypID", SqlDbType.Int, -1, pBuFaObjektTypID, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Overwrites all editable BuFaObjektTyp columns and refreshes MDate and MUser, leaving
		/// CDate and CUser as inserted. It returns the affected row count, which is 0 when pRowID
		/// no longer matches the stored RowID.
		/// </summary>
		public static int ALe0026Update(DataBaseHandler pHandler, byte[] pRowID, int pBuFaObjektTypID, int pObjektTypID, int pSubObjektTypID, object pObjektTypBez, object pBspObjektNrID, object pBspObjektVersID, object pBspXml, int pMUser)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			const string lCommandText = 
@"update BuFaObjektTyp set ObjektTypID=@pObjektTypID, 
  SubObjektTypID=@pSubObjektTypID, 
  ObjektTypBez=@pObjektTypBez, 
  BspObjektNrID=@pBspObjektNrID, 
  BspObjektVersID=@pBspObjektVersID, 
  BspXml=@pBspXml, 
  MDate=getDate(), 
  MUser=@pMUser 
  where BuFaObjektTypID=@pBuFaObjektTypID and RowID=@pRowID";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBuFaObjektTypID", SqlDbType.Int, -1, pBuFaObjektTypID, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjektTypID", SqlDbType.Int, -1, pObjektTypID, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pSubObjektTypID", SqlDbType.Int, -1, pSubObjektTypID, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjektTypBez", SqlDbType.VarChar, 50, pObjektTypBez, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBspObjektNrID", SqlDbType.Int, -1, pBspObjektNrID, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBspObjektVersID", SqlDbType.Int, -1, pBspObjektVersID, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBspXml", SqlDbType.Text, -1, pBspXml, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);

				int lCommandResult = lCommand.ExecuteNonQuery();
			return lCommandResult;
			}
		}
		/// <summary>
		/// Inserts a MODUL row whose key (MANDANT, MODUL) is supplied by the caller, so nothing is
		/// read back. The server stamps both MUTDATETIME and ERF_DATUM, and the return value is the
		/// affected row count.
		/// </summary>
		public static int ALe0027Create(DataBaseHandler pHandler, int pMandant, int pModul, object pModulBezNr, object pBpIndZen, object pBelNum, object pModulStat, object pMutUser, object pMandHerk, object pErfUser)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			string lCommandText = 
@"insert into MODUL 
(MANDANT, MODUL, MODUL_BEZ_NR, BP_IND_ZEN, BEL_NUM, MODUL_STAT, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER) 
  values 
(@pMandant, @pModul, @pModulBezNr, @pBpIndZen, @pBelNum, @pModulStat, getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModulBezNr", SqlDbType.Int, -1, pModulBezNr, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBpIndZen", SqlDbType.Int, -1, pBpIndZen, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBelNum", SqlDbType.Int, -1, pBelNum, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModulStat", SqlDbType.Int, -1, pModulStat, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);

				int lCommandResult = lCommand.ExecuteNonQuery();
			return lCommandResult;
			}
		}
		/// <summary>
		/// Deletes the MODUL row for this Mandant and Modul only while its rowid equals pRowid, and
		/// returns the number of rows removed.
		/// </summary>
		public static int ALe0027Delete(DataBaseHandler pHandler, byte[] pRowid, int pMandant, int pModul)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			const string lCommandText = 
@"delete MODUL 
  where MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);

				int lCommandResult = lCommand.ExecuteNonQuery();
			return lCommandResult;
			}
		}
		/// <summary>
		/// Works like ALe0027GetById but also requires MODUL_STAT to equal the literal 7 in the
		/// text. An empty result can mean either that no row exists for the key or that the row has
		/// another status.
		/// </summary>
		public static DataSet ALe0027GetAktiv(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			string lCommandText = 
@"select " + GetColumnList(pDataTable, ALModulBase.GetTableInfo(), pSelectColumns) + @" from MODUL  
  where MANDANT=@pMandant and MODUL=@pModul   AND MODUL_STAT = 7";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads every MODUL row ordered by MANDANT then MODUL, with the column selection built by
		/// GetColumnList from ALModulBase's table info.
		/// </summary>
		public static DataSet ALe0027GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			string lCommandText = 
@"select " + GetColumnList(pDataTable, ALModulBase.GetTableInfo(), pSelectColumns) + @" from MODUL  
  order by MANDANT, MODUL";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads the MODUL row for one Mandant and Modul. Both parts of the key are required;
		/// ALe0027Mand covers the single-key case.
		/// </summary>
		public static DataSet ALe0027GetById(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			string lCommandText = 
@"select " + GetColumnList(pDataTable, ALModulBase.GetTableInfo(), pSelectColumns) + @" from MODUL  
  where MANDANT=@pMandant and MODUL=@pModul  
  order by MANDANT , MODUL";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads all MODUL rows of one Mandant, ordered by MODUL. For example, pMandant 1 returns
		/// every module row of that Mandant.
		/// </summary>
		public static DataSet ALe0027Mand(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, params string[] pSelectColumns)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			string lCommandText = 
@"select " + GetColumnList(pDataTable, ALModulBase.GetTableInfo(), pSelectColumns) + @" from MODUL  
  where MANDANT=@pMandant  
  order by MODUL";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads rowid and the audit columns of one MODUL row. The column here is MUT_USER, while
		/// the BERECHT_OBJ_TYP query uses MUT_USR, so each query must keep its own spelling.
		/// </summary>
		public static DataSet ALe0027RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			const string lCommandText = 
@"select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER from MODUL 
  where MANDANT=@pMandant and MODUL=@pModul";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);
				DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

			return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Sets the six non-key MODUL columns and stamps MUTDATETIME, leaving MANDANT, MODUL and
		/// the ERF_ columns unchanged. The rowid guard makes it return 0 when the stored rowid
		/// differs from pRowid.
		/// </summary>
		public static int ALe0027Update(DataBaseHandler pHandler, byte[] pRowid, int pMandant, int pModul, object pModulBezNr, object pBpIndZen, object pBelNum, object pModulStat, object pMutUser, object pMandHerk)
		{
			DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHolder.PHandler;

			const string lCommandText = 
@"update MODUL set MODUL_BEZ_NR=@pModulBezNr, 
  BP_IND_ZEN=@pBpIndZen, 
  BEL_NUM=@pBelNum, 
  MODUL_STAT=@pModulStat, 
  MUTDATETIME=getDate(), 
  MUT_USER=@pMutUser, 
  MAND_HERK=@pMandHerk 
  where MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (lHolder)
 			{
				IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommandText);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModulBezNr", SqlDbType.Int, -1, pModulBezNr, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBpIndZen", SqlDbType.Int, -1, pBpIndZen, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBelNum", SqlDbType.Int, -1, pBelNum, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModulStat", SqlDbType.Int, -1, pModulStat, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.TranslateCommand(pHandler, lCommand);

				// The count from ExecuteNonQuery is returned unchanged. A caller that checks for 1
				// can tell a successful write from a rowid mismatch.
				int lCommandResult = lCommand.ExecuteNonQuery();
			return lCommandResult;
			}
		}
	}

}
