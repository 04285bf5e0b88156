using System;
using System.Data;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Class containing the methods for the Stored Proc Fascade.
	/// </summary>
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{		
		#region Methods

		#region ALe0020ByBuFaBez

		/// <summary>
		/// ALe0020ByBuFaBezMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> BuFaked</br> </param>
		/// <param name="pBuFaBez"> </param>
		/// <param name="pSelectColumns">Selected Columns from the table that you want to Fill, Either table column names or "*" can be sent in.</param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0020ByBuFaBez(DataBaseHandler pHandler, DataTable pDataTable, string pBuFaBez, params string[] pSelectColumns)
		{
			// Every select in this class first wraps pHandler in a DBHandlerHolder, which is also
			// given a new ALDataBaseHandler. pHandler is then replaced by the holder's handler, so
			// all following calls use that one. The using block disposes the holder once the
			// command has run, including when it throws.
			TableInfo tableInfo 				= ALBuFassadeBase.GetTableInfo();
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			// The column list is built from the table's TableInfo and pSelectColumns, and either
			// column names or "*" are accepted. Only the values are sent as parameters.
			string columnList					= StoredProcCallBase.GetColumnList(pDataTable, tableInfo, pSelectColumns);
			string sql							= "select " + columnList + " from BuFassade " +
												"  where BuFaBez=@pBuFaBez " +
												"  order by BuFaBez";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				// The length 50 matches the one used for BuFaBez in create and update. The last
				// argument false marks the value as not nullable.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaBez", SqlDbType.VarChar, 50, pBuFaBez, false);
				// TranslateCommand runs after every parameter is added and before the command
				// executes, so it sees the whole command for the current database.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// The filled table is returned through its DataSet. A table that belongs to no
				// DataSet gives null here, although the rows are still filled in pDataTable.
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0020Create

		/// <summary>
		/// ALe0020CreateMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pBuFaBez"> </param>
		/// <param name="pBuFaKlasse"> </param>
		/// <param name="pBuFaDesc"> </param>
		/// <param name="pBuFaXsd"> </param>
		/// <param name="pCUser"> </param>
		/// <param name="pMUser"> </param>
		/// <returns>Returns an Indentity Value</returns>
		public static int ALe0020Create(DataBaseHandler pHandler, string pBuFaBez, object pBuFaKlasse, object pBuFaDesc, object pBuFaXsd, int pCUser, int pMUser)
		{
			// Creates a BuFassade row with CDate and MDate both set to the database server time.
			// It returns the new BuFaID, which a caller can later pass to ALe0020GetById,
			// ALe0020Update or ALe0020Delete.
			DBHandlerHolder objDBHandlerHolder				= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler													= objDBHandlerHolder.PHandler;
			string sql													= "insert into BuFassade (BuFaBez, BuFaKlasse, BuFaDesc, BuFaXsd, CDate, CUser, MDate" +
																		", MUser) " +
																		"values (@pBuFaBez, @pBuFaKlasse, @pBuFaDesc, @pBuFaXsd, getDate(), @pCUser, " +
																		"getDate(), @pMUser)" ;
			// The key of the new row comes back through the output parameter pIdentity, and each
			// database needs its own suffix to fill it. MSSql sets it from @@IDENTITY after the
			// insert, and Oracle uses RETURNING on the BUFAID column.
			if(pHandler.PIsMSSql)
			{
					sql											+= " Set @pIdentity = @@IDENTITY";
			}
			if(pHandler.PIsOracle)
			{
					sql											+= " RETURNING BUFAID INTO @pIDENTITY";
			}
			using(objDBHandlerHolder)
			{
				IDbCommand cmd									= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaBez", SqlDbType.VarChar, 50, 
					pBuFaBez, false);
				// Arguments typed object are the nullable columns and are added with true. Value
				// types such as the user IDs are always given and are added with false.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaKlasse", SqlDbType.VarChar, 200, 
					pBuFaKlasse, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaDesc", SqlDbType.VarChar, 200, 
					pBuFaDesc, true);
				// BuFaXsd is sent as Text with size -1, so no length is set for it, unlike the
				// VarChar columns of 50 and 200.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaXsd", SqlDbType.Text, -1, 
					pBuFaXsd, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pCUser", SqlDbType.Int, -1, 
					pCUser, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMUser", SqlDbType.Int, -1, 
					pMUser, false);
				IDbDataParameter parIdentity					= DataBaseFactory.AddOutputParameter(
					cmd, pHandler, "pIdentity", System.Data.SqlDbType.Int, -1, null, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// Both the insert and the identity hand-back run as one command, so the output
				// parameter is filled by the time ExecuteNonQuery returns.
				cmd.ExecuteNonQuery();
				// The cast needs a non-null value in the output parameter, which only the MSSql or
				// Oracle suffix added above puts there.
				return (int) parIdentity.Value;

			}

		}
		#endregion

		#region ALe0020Delete

		/// <summary>
		/// ALe0020DeleteMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pRowID"> </param>
		/// <param name="pBuFaID"> </param>
		/// <returns>Returns the number of rows affected</returns>
		public static int ALe0020Delete(DataBaseHandler pHandler, byte[] pRowID, int pBuFaID)
		{
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			// Both BuFaID and RowID must match, so a row changed since it was read is not deleted.
			// The method then returns 0, just as it does when the ID no longer exists.
			string sql							= "delete BuFassade " +
												"  where BuFaID=@pBuFaID and RowID=@pRowID";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				// The RowID is the Timestamp value read with the row, for example through
				// ALe0020RefTime. It has to be passed back unchanged.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowID", System.Data.SqlDbType.Timestamp, -1, 
					pRowID, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaID", System.Data.SqlDbType.Int, -1, 
					pBuFaID, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int iRetVal						= cmd.ExecuteNonQuery();
				return iRetVal;

			}
		}
		#endregion

		#region ALe0020GetAll

		/// <summary>
		/// ALe0020GetAllMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> BuFaked</br> </param>
		/// <param name="pSelectColumns">Selected Columns from the table that you want to Fill, Either table column names or "*" can be sent in.</param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0020GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			TableInfo tableInfo 				= ALBuFassadeBase.GetTableInfo();
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			string columnList					= StoredProcCallBase.GetColumnList(pDataTable, tableInfo, pSelectColumns);
			// Reads every facade, ordered by BuFaID, which follows insertion order for identity
			// keys.
			string sql							= "select " + columnList + " from BuFassade " +
												"  order by BuFaID";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0020GetById

		/// <summary>
		/// ALe0020GetByIdMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> BuFaked</br> </param>
		/// <param name="pBuFaID"> </param>
		/// <param name="pSelectColumns">Selected Columns from the table that you want to Fill, Either table column names or "*" can be sent in.</param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0020GetById(DataBaseHandler pHandler, DataTable pDataTable, int pBuFaID, params string[] pSelectColumns)
		{
			TableInfo tableInfo 				= ALBuFassadeBase.GetTableInfo();
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			string columnList					= StoredProcCallBase.GetColumnList(pDataTable, tableInfo, pSelectColumns);
			// BuFaID is the key, so this fills at most one row.
			string sql							= "select " + columnList + " from BuFassade " +
												"  where BuFaID=@pBuFaID " +
												"  order by BuFaID";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaID", System.Data.SqlDbType.Int, -1, 
					pBuFaID, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0020RefTime

		/// <summary>
		/// ALe0020RefTimeMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> BuFaked</br> </param>
		/// <param name="pBuFaID"> </param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0020RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pBuFaID)
		{
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			// Reads only the RowID and the audit columns of one facade. A caller can use this
			// after a save to get the new RowID needed for the next update or delete, without
			// reloading the whole row.
			string sql							= "select RowID, CDate, CUser, MDate, MUser " +
												"from BuFassade " +
												"  where BuFaID=@pBuFaID";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaID", System.Data.SqlDbType.Int, -1, 
					pBuFaID, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0020Update

		/// <summary>
		/// ALe0020UpdateMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pRowID"> </param>
		/// <param name="pBuFaID"> </param>
		/// <param name="pBuFaBez"> </param>
		/// <param name="pBuFaKlasse"> </param>
		/// <param name="pBuFaDesc"> </param>
		/// <param name="pBuFaXsd"> </param>
		/// <param name="pMUser"> </param>
		/// <returns>Returns the number of rows affected</returns>
		public static int ALe0020Update(DataBaseHandler pHandler, byte[] pRowID, int pBuFaID, string pBuFaBez, object pBuFaKlasse, object pBuFaDesc, object pBuFaXsd
													, int pMUser)
		{
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			// The update is optimistic. It only hits the row while its RowID still equals pRowID,
			// so a return of 0 means the row was changed or deleted by someone else in the
			// meantime.
			string sql							= "update BuFassade set " +
												"BuFaBez=@pBuFaBez, " +
												"  BuFaKlasse=@pBuFaKlasse, " +
												"  BuFaDesc=@pBuFaDesc, " +
												"  BuFaXsd=@pBuFaXsd, " +
												"  MDate=getDate(), " +
												"  MUser=@pMUser " + 
												"  where BuFaID=@pBuFaID and RowID=@pRowID";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowID", System.Data.SqlDbType.Timestamp, -1, 
					pRowID, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaID", System.Data.SqlDbType.Int, -1, 
					pBuFaID, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaBez", System.Data.SqlDbType.VarChar, 50, 
					pBuFaBez, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaKlasse", System.Data.SqlDbType.VarChar, 200, 
					pBuFaKlasse, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaDesc", System.Data.SqlDbType.VarChar, 200, 
					pBuFaDesc, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBuFaXsd", System.Data.SqlDbType.Text, -1, 
					pBuFaXsd, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMUser", System.Data.SqlDbType.Int, -1, 
					pMUser, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int iRetVal						= cmd.ExecuteNonQuery();
				return iRetVal;

			}
		}
		#endregion


		#region ALe0023Create

		/// <summary>
		/// ALe0023CreateMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pFunkNr"> </param>
		/// <param name="pMandant"> </param>
		/// <param name="pTextNr"> </param>
		/// <param name="pFunkStatus"> </param>
		/// <param name="pMutUser"> </param>
		/// <param name="pMandHerk"> </param>
		/// <param name="pModul"> </param>
		/// <param name="pAbstimmBelJn"> </param>
		/// <param name="pErfUser"> </param>
		/// <param name="pBelegNrPrefix"> </param>
		/// <returns>Returns the number of rows affected</returns>
		public static int ALe0023Create(DataBaseHandler pHandler, int pFunkNr, int pMandant, int pTextNr, int pFunkStatus, object pMutUser, object pMandHerk
													, int pModul, decimal pAbstimmBelJn, object pErfUser, object pBelegNrPrefix)
		{
			DBHandlerHolder objDBHandlerHolder				= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler													= objDBHandlerHolder.PHandler;
			// FUNKTION has no identity column. The caller supplies the whole key FUNK_NR, MANDANT
			// and MODUL, so inserting a key that already exists is left to the database to reject.
			// MUTDATETIME and ERF_DATUM both take the server time.
			string sql													= "insert into FUNKTION (FUNK_NR, MANDANT, TEXT_NR, FUNK_STATUS, MUTDATETIME, MUT_USER, MAND_HERK" +
																		", MODUL, ABSTIMM_BEL_JN, ERF_DATUM, ERF_USER, BELEG_NR_PREFIX) " +
																		"values (@pFunkNr, @pMandant, @pTextNr, @pFunkStatus, getDate(), " +
																		"@pMutUser, @pMandHerk, @pModul, @pAbstimmBelJn, getDate(), @pErfUser, " +
																		"@pBelegNrPrefix)" ;
						
			using(objDBHandlerHolder)
			{
				IDbCommand cmd									= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", SqlDbType.Int, -1, 
					pFunkNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, 
					pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNr", SqlDbType.Int, -1, 
					pTextNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkStatus", SqlDbType.Int, -1, 
					pFunkStatus, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, 
					pMutUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, 
					pMandHerk, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, 
					pModul, false);
				// ABSTIMM_BEL_JN is passed as a decimal and always given, while BELEG_NR_PREFIX is
				// an optional SmallInt.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAbstimmBelJn", SqlDbType.Decimal, -1, 
					pAbstimmBelJn, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, 
					pErfUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBelegNrPrefix", SqlDbType.SmallInt, -1, 
					pBelegNrPrefix, true);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int iRetVal										= cmd.ExecuteNonQuery();
				return iRetVal;


			}

		}
		#endregion

		#region ALe0023Delete

		/// <summary>
		/// ALe0023DeleteMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pRowid"> </param>
		/// <param name="pFunkNr"> </param>
		/// <param name="pMandant"> </param>
		/// <param name="pModul"> </param>
		/// <returns>Returns the number of rows affected</returns>
		public static int ALe0023Delete(DataBaseHandler pHandler, byte[] pRowid, int pFunkNr, int pMandant, int pModul)
		{
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			// A function row is identified by FUNK_NR, MANDANT and MODUL together. The rowid check
			// makes the delete return 0 when the row has changed since it was read.
			string sql							= "delete FUNKTION " +
												"  where FUNK_NR=@pFunkNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, 
					pRowid, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", System.Data.SqlDbType.Int, -1, 
					pFunkNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, 
					pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, 
					pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int iRetVal						= cmd.ExecuteNonQuery();
				return iRetVal;

			}
		}
		#endregion

		#region ALe0023GetAll

		/// <summary>
		/// ALe0023GetAllMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> FUNKTIONked</br> </param>
		/// <param name="pSelectColumns">Selected Columns from the table that you want to Fill, Either table column names or "*" can be sent in.</param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0023GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			TableInfo tableInfo 				= ALFunktionBase.GetTableInfo();
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			string columnList					= StoredProcCallBase.GetColumnList(pDataTable, tableInfo, pSelectColumns);
			string sql							= "select " + columnList + " from FUNKTION " +
												"  order by FUNK_NR, MANDANT, MODUL";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0023GetById

		/// <summary>
		/// ALe0023GetByIdMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> FUNKTIONked</br> </param>
		/// <param name="pFunkNr"> </param>
		/// <param name="pMandant"> </param>
		/// <param name="pModul"> </param>
		/// <param name="pSelectColumns">Selected Columns from the table that you want to Fill, Either table column names or "*" can be sent in.</param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0023GetById(DataBaseHandler pHandler, DataTable pDataTable, int pFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			TableInfo tableInfo 				= ALFunktionBase.GetTableInfo();
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			string columnList					= StoredProcCallBase.GetColumnList(pDataTable, tableInfo, pSelectColumns);
			// All three key columns are bound, so this fills at most one row.
			string sql							= "select " + columnList + " from FUNKTION " +
												"  where FUNK_NR=@pFunkNr and MANDANT=@pMandant and MODUL=@pModul " +
												"  order by FUNK_NR , MANDANT , MODUL";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", System.Data.SqlDbType.Int, -1, 
					pFunkNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, 
					pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, 
					pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0023MandMod

		/// <summary>
		/// ALe0023MandModMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> FUNKTIONked</br> </param>
		/// <param name="pMandant"> </param>
		/// <param name="pModul"> </param>
		/// <param name="pSelectColumns">Selected Columns from the table that you want to Fill, Either table column names or "*" can be sent in.</param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0023MandMod(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
		{
			TableInfo tableInfo 				= ALFunktionBase.GetTableInfo();
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			string columnList					= StoredProcCallBase.GetColumnList(pDataTable, tableInfo, pSelectColumns);
			// Lists the functions of one client and module, ordered by function number.
			string sql							= "select " + columnList + " from FUNKTION " +
												"  where MANDANT=@pMandant and MODUL=@pModul " +
												"  order by FUNK_NR";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, 
					pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, 
					pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0023RefTime

		/// <summary>
		/// ALe0023RefTimeMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> FUNKTIONked</br> </param>
		/// <param name="pFunkNr"> </param>
		/// <param name="pMandant"> </param>
		/// <param name="pModul"> </param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0023RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pFunkNr, int pMandant, int pModul)
		{
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			// Returns the rowid and the audit columns of one function. The rowid is what the next
			// ALe0023Update or ALe0023Delete must pass.
			string sql							= "select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER " +
												"from FUNKTION " +
												"  where FUNK_NR=@pFunkNr and MANDANT=@pMandant and MODUL=@pModul";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", System.Data.SqlDbType.Int, -1, 
					pFunkNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, 
					pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, 
					pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0023Update

		/// <summary>
		/// ALe0023UpdateMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pRowid"> </param>
		/// <param name="pFunkNr"> </param>
		/// <param name="pMandant"> </param>
		/// <param name="pTextNr"> </param>
		/// <param name="pFunkStatus"> </param>
		/// <param name="pMutUser"> </param>
		/// <param name="pMandHerk"> </param>
		/// <param name="pModul"> </param>
		/// <param name="pAbstimmBelJn"> </param>
		/// <param name="pBelegNrPrefix"> </param>
		/// <returns>Returns the number of rows affected</returns>
		public static int ALe0023Update(DataBaseHandler pHandler, byte[] pRowid, int pFunkNr, int pMandant, int pTextNr, int pFunkStatus, object pMutUser
													, object pMandHerk, int pModul, decimal pAbstimmBelJn, object pBelegNrPrefix)
		{
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			// The key columns and the ERF_ fields are not in the SET list, so an update never
			// moves a row to another key and keeps its creation details. The rowid condition makes
			// a concurrent change show up as 0 affected rows.
			string sql							= "update FUNKTION set " +
												"  TEXT_NR=@pTextNr, " +
												"  FUNK_STATUS=@pFunkStatus, " +
												"  MUTDATETIME=getDate(), " +
												"  MUT_USER=@pMutUser, " +
												"  MAND_HERK=@pMandHerk, " +
												"  ABSTIMM_BEL_JN=@pAbstimmBelJn, " +
												"  BELEG_NR_PREFIX=@pBelegNrPrefix " + 
												"  where FUNK_NR=@pFunkNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, 
					pRowid, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", System.Data.SqlDbType.Int, -1, 
					pFunkNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, 
					pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, 
					pTextNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkStatus", System.Data.SqlDbType.Int, -1, 
					pFunkStatus, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, 
					pMutUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, 
					pMandHerk, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, 
					pModul, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAbstimmBelJn", System.Data.SqlDbType.Decimal, -1, 
					pAbstimmBelJn, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBelegNrPrefix", System.Data.SqlDbType.SmallInt, -1, 
					pBelegNrPrefix, true);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int iRetVal						= cmd.ExecuteNonQuery();
				return iRetVal;

			}
		}
		#endregion


		#region ALe0024ByPartnerMaMo

		/// <summary>
		/// ALe0024ByPartnerMaMoMethod
		/// </summary>
		/// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
		/// <param name="pDataTable"> DataTable types it should be: <br> FUNKTIONSINHABERked</br> </param>
		/// <param name="pFiPaNr"> </param>
		/// <param name="pMandant"> </param>
		/// <param name="pModul"> </param>
		/// <param name="pSelectColumns">Selected Columns from the table that you want to Fill, Either table column names or "*" can be sent in.</param>
		/// <returns>Returns a DataSet which has the one table as specified above</returns>
		public static DataSet ALe0024ByPartnerMaMo(DataBaseHandler pHandler, DataTable pDataTable, int pFiPaNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			TableInfo tableInfo 				= ALFunktionsinhaberBase.GetTableInfo();
			DBHandlerHolder objDBHandlerHolder	= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler							= objDBHandlerHolder.PHandler;
			string columnList					= StoredProcCallBase.GetColumnList(pDataTable, tableInfo, pSelectColumns);
			// Lists the function assignments of one partner, FI_PA_NR, within a client and module,
			// ordered by function number.
			string sql							= "select " + columnList + " from FUNKTIONSINHABER " +
												"  where FI_PA_NR=@pFiPaNr and MANDANT=@pMandant and MODUL=@pModul " +
												"  order by FI_FUNK_NR";
			using(objDBHandlerHolder)
			{
				IDbCommand cmd						= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiPaNr", System.Data.SqlDbType.Int, -1, 
					pFiPaNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, 
					pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, 
					pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;

			}

		}
		#endregion

		#region ALe0024Create

        /// <summary>
        /// ALe0024CreateMethod
        /// </summary>
        /// <param name="pHandler"> DataBaseHandler object that stores the connection information</param>
        /// <param name="pFiNr"> </param>
        /// <param name="pFiPaNr"> </param>
        /// <param name="pFiFunkNr"> </param>
        /// <param name="pFiOsNr"> </param>
        /// <param name="pMandant"> </param>
        /// <param name="pPrio"> </param>
        /// <param name="pMutUser"> </param>
        /// <param name="pMandHerk"> </param>
        /// <param name="pModul"> </param>
        /// <param name="pErfUser"> </param>
        /// <param name="pDefaultJn"> </param>
        /// <returns>Returns the number of rows affected</returns>
        public static int ALe0024Create(DataBaseHandler pHandler, int pFiNr, int pFiPaNr, int pFiFunkNr, int pFiOsNr, int pMandant, int pPrio
													, object pMutUser, object pMandHerk, int pModul, object pErfUser, object pDefaultJn)
		{
			DBHandlerHolder objDBHandlerHolder				= new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler													= objDBHandlerHolder.PHandler;
			// FI_NR and all the other numbers come from the caller, because nothing is generated
			// here. The method returns the affected row count, which is 1 on success, not a key.
			string sql													= "insert into FUNKTIONSINHABER (FI_NR, FI_PA_NR, FI_FUNK_NR, FI_OS_NR, MANDANT, " +
																		"PRIO, MUTDATETIME, MUT_USER, MAND_HERK, MODUL, ERF_DATUM, ERF_USER, " +
																		"DEFAULT_JN) " +
																		"values (@pFiNr, @pFiPaNr, @pFiFunkNr, @pFiOsNr, @pMandant, @pPrio, " +
																		"getDate(), @pMutUser, @pMandHerk, @pModul, getDate(), @pErfUser, " +
																		"@pDefaultJn)" ;
						
			using(objDBHandlerHolder)
			{
				IDbCommand cmd									= DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiNr", SqlDbType.Int, -1, 
					pFiNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiPaNr", SqlDbType.Int, -1, 
					pFiPaNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiFunkNr", SqlDbType.Int, -1, 
					pFiFunkNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFiOsNr", SqlDbType.Int, -1, 
					pFiOsNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, 
					pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, 
					pPrio, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, 
					pMutUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, 
					pMandHerk, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, 
					pModul, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, 
					pErfUser, true);
				// DEFAULT_JN is sent as a nullable Int, so passing null leaves the column NULL.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDefaultJn", SqlDbType.Int, -1, 
					pDefaultJn, true);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int iRetVal										= cmd.ExecuteNonQuery();
				return iRetVal;


			}

		}
		#endregion
		#endregion
	}
}
