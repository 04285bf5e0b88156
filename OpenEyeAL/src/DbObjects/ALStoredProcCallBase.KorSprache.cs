/*
 * Runs parameterised SQL text against the CHILD_OBJ_BEZ, KOR_SPRACHE, NUMMERATOR and POSTLEITZAHL
 * tables through DataBaseFactory. Every method follows the same sequence: wrap the supplied
 * handler in a DBHandlerHolder, build the command text, create a text command on the handler the
 * holder exposes, add any input parameters, pass the command through TranslateCommand, and then
 * either execute it and return the affected row count or fill the caller's DataTable and return
 * that table's DataSet. Each update and delete matches on a Timestamp-typed rowid as well as its
 * key columns. A caller therefore reads the row first, for example through a RefTime query, to
 * obtain the current rowid value.
 */
using System;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		// ************************************************
		// CHILD_OBJ_BEZ:
		// ************************************************

		public static int ALe0003Update(DataBaseHandler pHandler, int pChildObjBezNr, Object pWindowName, Object pChildObjName, Object pChildObjBez, int pModul, int pMandant, Object pMutUser, Object pMandHerk, Object pChildObjBezf, Object pChildObjBezi, Object pObjTypNr, Object pMainControlName, Object pControlName, Object pMussfeld, Object pVorgabeWert, Byte[] pRowid) {
			// Rewrites the descriptive columns of one CHILD_OBJ_BEZ row located by
			// CHILD_OBJ_BEZ_NR, MODUL, MANDANT and rowid, and stamps MUTDATETIME with the server
			// clock through getDate(). The result is the affected row count from ExecuteNonQuery.
			// A result of 0 means no row matched all four conditions, which includes the case
			// where the row was written again after pRowid was read.
			DBHandlerHolder vHandlerHolder;
			// From here on the method works with the handler the holder exposes, not necessarily
			// the argument; the holder also receives a fresh ALDataBaseHandler.
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			// Every value goes in through an @-named parameter, and only table and column names
			// are literal text; the blank segment before the where clause adds nothing but
			// whitespace.
			vCommandText = "update CHILD_OBJ_BEZ "+
				"set WINDOW_NAME=@pWindowName,   "+
				"CHILD_OBJ_NAME=@pChildObjName,   "+
				"CHILD_OBJ_BEZ=@pChildObjBez,   "+
				"MUTDATETIME=getDate(),   "+
				"MUT_USER=@pMutUser,   "+
				"MAND_HERK=@pMandHerk,   "+
				"CHILD_OBJ_BEZF=@pChildObjBezf,   "+
				"CHILD_OBJ_BEZI=@pChildObjBezi,   "+
				"OBJ_TYP_NR=@pObjTypNr,   "+
				"MainControlName=@pMainControlName,   "+
				"ControlName=@pControlName,   "+
				"MUSSFELD=@pMussfeld,   "+
				"VORGABE_WERT=@pVorgabeWert   "+
				"   "+
				"where CHILD_OBJ_BEZ_NR=@pChildObjBezNr and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";
			// The using block disposes the holder both on a normal return and when an exception
			// escapes from the command code inside it.
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				// The command is created on the handler taken from the holder, so it runs against
				// whatever connection that handler supplies.
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pChildObjBezNr", System.Data.SqlDbType.Int, -1, pChildObjBezNr);
				// The declared sizes are 30 for the name and label columns and 254 for
				// VORGABE_WERT further down.
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pWindowName", System.Data.SqlDbType.VarChar, 30, pWindowName, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pChildObjName", System.Data.SqlDbType.VarChar, 30, pChildObjName, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pChildObjBez", System.Data.SqlDbType.VarChar, 30, pChildObjBez, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				// MUT_USER and MAND_HERK are declared Int although they arrive as Object, so the
				// caller's value has to be convertible to an integer by the time the command
				// executes.
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pChildObjBezf", System.Data.SqlDbType.VarChar, 30, pChildObjBezf, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pChildObjBezi", System.Data.SqlDbType.VarChar, 30, pChildObjBezi, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pObjTypNr", System.Data.SqlDbType.Int, -1, pObjTypNr, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMainControlName", System.Data.SqlDbType.VarChar, 30, pMainControlName, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pControlName", System.Data.SqlDbType.VarChar, 30, pControlName, true);
				// MUSSFELD is declared SmallInt, so only values from -32768 to 32767 can be sent
				// for it.
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMussfeld", System.Data.SqlDbType.SmallInt, -1, pMussfeld, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pVorgabeWert", System.Data.SqlDbType.VarChar, 254, pVorgabeWert, true);
				// SQL Server gives a row a new timestamp value on every write, so the rowid
				// condition only matches the row version the caller last read. If two callers read
				// the same row and both update it, the first gets 1 and the second gets 0.
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid);
				// TranslateCommand is called only after all parameters are attached, so it works
				// on the finished command.
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				int vReturnVar = vCommand.ExecuteNonQuery();
				return vReturnVar;
			}
		}
	
		/// <summary>
		/// Loads the CHILD_OBJ_BEZ rows for one window name and child object name within one
		/// MANDANT and MODUL into pDataTable, ordered by CHILD_OBJ_BEZ_NR. GetColumnList receives
		/// the table, the CHILD_OBJ_BEZ table info and pSelectColumns, and it builds the select
		/// list.
		/// </summary>
		public static System.Data.DataSet ALe0003WindowNameChildObj(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.String pWindowName, System.String pChildObjName, int pMandant, int pModul, params System.String[] pSelectColumns) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			// For each name, a row qualifies when the column equals the parameter. It also
			// qualifies when the term produced by NV from the argument equals 2 and the column is
			// null or has length 0. NV's result is placed into the SQL text itself rather than
			// bound, so the text can differ from call to call. T-SQL len() ignores trailing
			// spaces, so a column holding only spaces also counts as length 0.
			vCommandText = "select "+ GetColumnList(pDataTable, ALChildObjBezBase.GetTableInfo(), pSelectColumns)+" "+
				"from CHILD_OBJ_BEZ   "+
				"where (WINDOW_NAME=@pWindowName or   ("+NV(pWindowName)+"=2 and (WINDOW_NAME is null or len(WINDOW_NAME)<=0))) "+
				"and (CHILD_OBJ_NAME=@pChildObjName or   ("+NV(pChildObjName)+"=2 and (CHILD_OBJ_NAME is null or len(CHILD_OBJ_NAME)<=0))) "+
				"and MANDANT=@pMandant and MODUL=@pModul   "+
				"order by CHILD_OBJ_BEZ_NR";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pWindowName", System.Data.SqlDbType.VarChar, 30, pWindowName);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pChildObjName", System.Data.SqlDbType.VarChar, 30, pChildObjName);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				
				// FillDataTable loads the result into the caller's table. The method returns
				// pDataTable.DataSet, which is null when the table belongs to no DataSet, so
				// callers that need the set must add the table to one beforehand.
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}

		// ************************************************
		// KOR_SPRACHE:
		// ************************************************

		public static int ALe0004Create(DataBaseHandler pHandler, int pMandant, int pSprache, int pSpracheTextNr, Object pMutUser, Object pMandHerk, Object pErfUser) {
			// Inserts one KOR_SPRACHE row. MUTDATETIME and ERF_DATUM both come from getDate() on
			// the server, and the caller never supplies them. rowid is not in the column list, so
			// its value comes from the database, and a later update or delete has to read it back
			// first. The method returns the affected row count from ExecuteNonQuery.
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "insert into KOR_SPRACHE (MANDANT, SPRACHE, SPRACHE_TEXT_NR, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER) "+
				"values (@pMandant, @pSprache, @pSpracheTextNr, getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pSpracheTextNr", System.Data.SqlDbType.Int, -1, pSpracheTextNr);
				// The user and origin values are optional Object arguments, while the three key
				// and text numbers are plain ints.
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				int vReturnVar = vCommand.ExecuteNonQuery();
				return vReturnVar;
			}
		}
	
		/// <summary>
		/// Deletes the KOR_SPRACHE row that matches MANDANT, SPRACHE and rowid. It returns 0 when
		/// the row was changed or removed after pRowid was read, so a stale rowid leaves the row in
		/// place.
		/// </summary>
		public static int ALe0004Delete(DataBaseHandler pHandler, int pMandant, int pSprache, Byte[] pRowid) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "delete KOR_SPRACHE   "+
				"where MANDANT=@pMandant and SPRACHE=@pSprache and rowid=@pRowid";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				int vReturnVar = vCommand.ExecuteNonQuery();
				return vReturnVar;
			}
		}
	
		/// <summary>
		/// Reads every KOR_SPRACHE row across all MANDANT values, ordered by MANDANT and then
		/// SPRACHE. The command has no parameters, so it goes straight from TranslateCommand to
		/// FillDataTable.
		/// </summary>
		public static System.Data.DataSet ALe0004GetAll(DataBaseHandler pHandler, System.Data.DataTable pDataTable, params System.String[] pSelectColumns) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select "+ GetColumnList(pDataTable, ALKorSpracheBase.GetTableInfo(), pSelectColumns)+" "+
				"from KOR_SPRACHE   "+
				"order by MANDANT, SPRACHE";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Same select as ALe0004GetAll, but limited to one MANDANT and ordered only by SPRACHE.
		/// </summary>
		public static System.Data.DataSet ALe0004GetAllOrderSprache(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, params System.String[] pSelectColumns) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select "+ GetColumnList(pDataTable, ALKorSpracheBase.GetTableInfo(), pSelectColumns)+" "+
				"from KOR_SPRACHE   "+
				"where MANDANT=@pMandant   "+
				"order by SPRACHE";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Filters on both MANDANT and SPRACHE. The order by repeats the filtered columns, so it
		/// only decides the order among rows that share both values.
		/// </summary>
		public static System.Data.DataSet ALe0004GetById(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, int pSprache, params System.String[] pSelectColumns) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select "+ GetColumnList(pDataTable, ALKorSpracheBase.GetTableInfo(), pSelectColumns)+" "+
				"from KOR_SPRACHE   "+
				"where MANDANT=@pMandant and SPRACHE=@pSprache   "+
				"order by MANDANT , SPRACHE";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Reads only the change and creation columns and rowid for one MANDANT and SPRACHE pair,
		/// with a fixed select list instead of GetColumnList. The rowid read here is the value
		/// ALe0004Update and ALe0004Delete expect in pRowid.
		/// </summary>
		public static System.Data.DataSet ALe0004RefTime(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, int pSprache) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid "+
				"from KOR_SPRACHE   "+
				"where MANDANT=@pMandant and SPRACHE=@pSprache";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Changes SPRACHE_TEXT_NR, MUT_USER and MAND_HERK, and sets MUTDATETIME with getDate(). It
		/// leaves ERF_DATUM and ERF_USER, which were set at creation, as they are. MANDANT and
		/// SPRACHE only locate the row, so this method cannot move a row to another key.
		/// </summary>
		public static int ALe0004Update(DataBaseHandler pHandler, int pMandant, int pSprache, int pSpracheTextNr, Object pMutUser, Object pMandHerk, Byte[] pRowid) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "update KOR_SPRACHE "+
				"set SPRACHE_TEXT_NR=@pSpracheTextNr,   "+
				"MUTDATETIME=getDate(),   "+
				"MUT_USER=@pMutUser,   "+
				"MAND_HERK=@pMandHerk   "+
				"   "+
				"where MANDANT=@pMandant and SPRACHE=@pSprache and rowid=@pRowid";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pSpracheTextNr", System.Data.SqlDbType.Int, -1, pSpracheTextNr);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				int vReturnVar = vCommand.ExecuteNonQuery();
				return vReturnVar;
			}
		}

		// ************************************************
		// NUMMERATOR:
		// ************************************************

		public static int ALe0005Create(DataBaseHandler pHandler, System.String pFileName, int pNextNr, int pFileNr, Object pTransfer, Object pKeyColumn, Object pErfUser) {
			// Inserts one NUMMERATOR row from a file name, a next number and a file number.
			// ERF_DATUM comes from getDate(). Unlike KOR_SPRACHE, no MUT columns are written here
			// or by ALe0005Update. The method returns the affected row count.
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, KEY_COLUMN, ERF_DATUM, ERF_USER) "+
				"values (@pFileName, @pNextNr, @pFileNr, @pTransfer, @pKeyColumn, getDate(), @pErfUser)";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pFileName", System.Data.SqlDbType.VarChar, 18, pFileName);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pNextNr", System.Data.SqlDbType.Int, -1, pNextNr);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pFileNr", System.Data.SqlDbType.Int, -1, pFileNr);
				// TRANSFER is bound as Decimal with no precision or scale given in this call.
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pTransfer", System.Data.SqlDbType.Decimal, -1, pTransfer, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pKeyColumn", System.Data.SqlDbType.VarChar, 50, pKeyColumn, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				int vReturnVar = vCommand.ExecuteNonQuery();
				return vReturnVar;
			}
		}
	
		/// <summary>
		/// Deletes a NUMMERATOR row only when both the file name and rowid match. UPPER on both
		/// sides makes the name comparison ignore case whatever the column's collation, so an
		/// argument of 'abc' matches a stored 'ABC'.
		/// </summary>
		public static int ALe0005Delete(DataBaseHandler pHandler, Byte[] pRowid, System.String pFileName) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "delete NUMMERATOR   "+
				"where UPPER(FILE_NAME)=UPPER(@pFileName) and rowid=@pRowid";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pFileName", System.Data.SqlDbType.VarChar, 18, pFileName);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				int vReturnVar = vCommand.ExecuteNonQuery();
				return vReturnVar;
			}
		}
	
		/// <summary>
		/// Reads all NUMMERATOR rows, ordered by FILE_NAME, with no parameters.
		/// </summary>
		public static System.Data.DataSet ALe0005GetAll(DataBaseHandler pHandler, System.Data.DataTable pDataTable, params System.String[] pSelectColumns) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select "+ GetColumnList(pDataTable, ALNummeratorBase.GetTableInfo(), pSelectColumns)+" "+
				"from NUMMERATOR   "+
				"order by FILE_NAME";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Looks up NUMMERATOR by file name with the same UPPER comparison as ALe0005Delete. Names
		/// that differ only in case, such as 'Abc' and 'ABC', are all returned, and the order by
		/// FILE_NAME only arranges those rows.
		/// </summary>
		public static System.Data.DataSet ALe0005GetById(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.String pFileName, params System.String[] pSelectColumns) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select "+ GetColumnList(pDataTable, ALNummeratorBase.GetTableInfo(), pSelectColumns)+" "+
				"from NUMMERATOR   "+
				"where UPPER(FILE_NAME)=UPPER(@pFileName)   "+
				"order by FILE_NAME";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pFileName", System.Data.SqlDbType.VarChar, 18, pFileName);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Reads rowid, ERF_DATUM and ERF_USER for one file name and supplies the rowid that
		/// ALe0005Update and ALe0005Delete need. The name comparison here is a plain =, unlike the
		/// UPPER form in ALe0005GetById and ALe0005Delete. Whether 'abc' finds 'ABC' therefore
		/// depends on the column's collation.
		/// </summary>
		public static System.Data.DataSet ALe0005RefTime(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.String pFileName) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select rowid, ERF_DATUM, ERF_USER "+
				"from NUMMERATOR   "+
				"where FILE_NAME=@pFileName";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pFileName", System.Data.SqlDbType.VarChar, 18, pFileName);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Sets NEXT_NR, FILE_NR, TRANSFER and KEY_COLUMN, and writes no date or user column. It
		/// matches FILE_NAME with a plain = and requires the rowid to match. If two callers read
		/// NEXT_NR 10 and both try to write 11, only the first succeeds, and the second receives 0.
		/// </summary>
		public static int ALe0005Update(DataBaseHandler pHandler, Byte[] pRowid, System.String pFileName, int pNextNr, int pFileNr, Object pTransfer, Object pKeyColumn) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "update NUMMERATOR "+
				"set NEXT_NR=@pNextNr,   "+
				"FILE_NR=@pFileNr,   "+
				"TRANSFER=@pTransfer,   "+
				"KEY_COLUMN=@pKeyColumn   "+
				"   "+
				"where FILE_NAME=@pFileName and rowid=@pRowid";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pFileName", System.Data.SqlDbType.VarChar, 18, pFileName);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pNextNr", System.Data.SqlDbType.Int, -1, pNextNr);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pFileNr", System.Data.SqlDbType.Int, -1, pFileNr);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pTransfer", System.Data.SqlDbType.Decimal, -1, pTransfer, true);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pKeyColumn", System.Data.SqlDbType.VarChar, 50, pKeyColumn, true);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				// A return value of 0 means the file name or rowid no longer matched, and no
				// column was changed.
				int vReturnVar = vCommand.ExecuteNonQuery();
				return vReturnVar;
			}
		}

		// ************************************************
		// POSTLEITZAHL:
		// ************************************************

		public static System.Data.DataSet ALe0006Ausland(DataBaseHandler pHandler, System.Data.DataTable pDataTable, params System.String[] pSelectColumns) {
			// Reads the POSTLEITZAHL rows whose AUSL_ADR_JN equals the literal 1, ordered by
			// PLZ_ORT. The filter is fixed text, so the command takes no parameters.
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select "+ GetColumnList(pDataTable, ALPostleitzahlBase.GetTableInfo(), pSelectColumns)+" "+
				"from POSTLEITZAHL   "+
				"where    AUSL_ADR_JN =1 "+
				"  "+
				"order by PLZ_ORT";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Reads POSTLEITZAHL rows by exact PLZ, declared VarChar 10, and PLZZUS, declared VarChar
		/// 2, using a plain = comparison. The order by repeats both filtered columns, so it only
		/// arranges rows that share both values.
		/// </summary>
		public static System.Data.DataSet ALe0006ByID(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.String pPlz, System.String pPlzzus, params System.String[] pSelectColumns) {
			DBHandlerHolder vHandlerHolder;
			vHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = vHandlerHolder.PHandler;

			System.String vCommandText;
			vCommandText = "select "+ GetColumnList(pDataTable, ALPostleitzahlBase.GetTableInfo(), pSelectColumns)+" "+
				"from POSTLEITZAHL   "+
				"where PLZ=@pPlz and PLZZUS=@pPlzzus   "+
				"order by PLZ , PLZZUS";
			using (vHandlerHolder) {
				System.Data.IDbCommand vCommand;
				vCommand = DataBaseFactory.CreateTextCommand(pHandler, vCommandText);
				
				// Parameters for command:
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pPlz", System.Data.SqlDbType.VarChar, 10, pPlz);
				DataBaseFactory.AddInputParameter(vCommand, pHandler, "pPlzzus", System.Data.SqlDbType.VarChar, 2, pPlzzus);
				DataBaseFactory.TranslateCommand(pHandler, vCommand);
				
				// The result goes into the caller's table, and the return value is that table's
				// DataSet, which is null when the table is not in one.
				DataBaseFactory.FillDataTable(pHandler, vCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	}
}
