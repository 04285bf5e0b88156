/*
 * Static data-access methods for the PAUSCH_DEF, SecurityCodes and FachBereich tables. Each one
 * builds a parameterized SQL text, creates a command through DataBaseFactory, binds typed
 * parameters, calls TranslateCommand and then either fills the caller's DataTable or executes and
 * returns a count or new identity. Every method first wraps the caller's handler in a
 * DBHandlerHolder and uses the holder's handler from then on, and the holder is disposed by a
 * using block. Updates and deletes match a row by its key plus its timestamp column, so callers
 * read that value with a RefTime or GetById method and pass it back.
 */
#pragma warning disable 1591

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	using Ch.Norrolix.DBLayer;

	/// <summary>
	/// Base class for the generated stored procedure calls.
	/// </summary>
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
	
	#region auto-generated code
		/// <summary>
		/// Deletes ALPauschDef table row.
		/// </summary>
  	public static int ALe0112Delete(DataBaseHandler pHandler, Byte[] pRowid, Int32 pPauschDefNrInt, Int32 pMandant, Int32 pModul)
   	{
   	
   		// Every method starts this way: the holder is built from the caller's handler and a new
   		// ALDataBaseHandler, and pHandler is overwritten with the holder's PHandler. Command
   		// creation, parameter binding, translation and filling then all go through the holder's
   		// handler rather than the argument.
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // The row must match its three-part key PAUSCH_DEF_NR_INT, MANDANT, MODUL and also ROWID,
      // the timestamp column; if the row was written after the caller read its ROWID, the values
      // differ and nothing is deleted.
      string sqlString = @"delete PAUSCH_DEF 
  where PAUSCH_DEF_NR_INT=@pPauschDefNrInt and MANDANT=@pMandant and MODUL=@pModul"
         + @" and ROWID=@pRowid";

      // The using block disposes the holder whether the method returns or throws; the row count or
      // DataSet is produced before that disposal.
      using (handler)
      {
      
         IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
            
         // ROWID is bound as SqlDbType.Timestamp with size -1; the byte array must be the value
         // read earlier, for example through ALe0112RefTime, for the delete to match.
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pPauschDefNrInt", SqlDbType.Int, -1, pPauschDefNrInt, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
         
         // TranslateCommand runs after all parameters are in place and before execution, in every
         // method here, so any added parameter belongs above this call.
         DataBaseFactory.TranslateCommand(pHandler, cmd);
            
         // 1 means key and timestamp matched and the row was removed; 0 means the key is absent or
         // the timestamp has changed since it was read.
         Int32 rowsAffected = cmd.ExecuteNonQuery();

         return rowsAffected;
      }
      }

		/// <summary>
		/// Selects all rows from PAUSCH_DEF.
		/// </summary>

		public static DataSet  ALe0112GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // The select list comes from GetColumnList, given the target table, the PAUSCH_DEF table
      // info and pSelectColumns; called with no extra arguments, pSelectColumns is an empty array,
      // not null. Rows are sorted by the full key.
      string sqlString = @"select " + GetColumnList(pDataTable, ALPauschDefBase.GetTableInfo(), pSelectColumns) + @" from PAUSCH_DEF 
 order by PAUSCH_DEF_NR_INT"
         + @", MANDANT"
         + @", MODUL";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         
         // No parameters are added, yet TranslateCommand is still called before the command runs.
         DataBaseFactory.TranslateCommand(pHandler, cmd);

			// FillDataTable loads the rows into the caller's table, and the method returns that
			// table's owning DataSet, which is null when pDataTable has not been added to a
			// DataSet.
			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }

		/// <summary>
		/// Selects PAUSCH_DEF table row.
		/// </summary>

		public static DataSet  ALe0112GetById(DataBaseHandler pHandler, DataTable pDataTable, Int32 pPauschDefNrInt, Int32 pMandant, Int32 pModul, params string[] pSelectColumns)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Same column list as ALe0112GetAll, restricted to rows matching all three key values.
      string sqlString = @"select " + GetColumnList(pDataTable, ALPauschDefBase.GetTableInfo(), pSelectColumns) + @" from PAUSCH_DEF 
  where PAUSCH_DEF_NR_INT=@pPauschDefNrInt and MANDANT=@pMandant and MODUL=@pModul
 order by PAUSCH_DEF_NR_INT"
         + @" , MANDANT"
         + @" , MODUL";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pPauschDefNrInt", SqlDbType.Int, -1, pPauschDefNrInt, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }


		/// <summary>
		/// Gets reftime (optimistc locking columns) for PAUSCH_DEF.
		/// </summary>
		/// <returns> A DataSet with reftime values</returns>

		public static DataSet  ALe0112RefTime(DataBaseHandler pHandler, DataTable pDataTable, Int32 pPauschDefNrInt, Int32 pMandant, Int32 pModul)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Reads only the concurrency and audit columns: ROWID is the value ALe0112Update and
      // ALe0112Delete compare against, and MUTDATETIME and MUT_USER are the columns ALe0112Update
      // writes on each change.
      string sqlString = @"select ROWID
, MUTDATETIME
, MUT_USER from PAUSCH_DEF 
  where PAUSCH_DEF_NR_INT=@pPauschDefNrInt and MANDANT=@pMandant and MODUL=@pModul";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pPauschDefNrInt", SqlDbType.Int, -1, pPauschDefNrInt, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }


		/// <summary>
		/// Updates ALPauschDef table row.
		/// </summary>

		public static Int32  ALe0112Update(DataBaseHandler pHandler, object pRowid, Int32 pPauschDefNrInt, object pUstuetzUbring, object pBesUbring, object pKkFranchErw, object pKkFranchMind, object pAlterMinderj, object pGueltigVon, object pGueltigBis, Int32 pMandant, Int32 pModul, object pMutUser, object pMandHerk, object pPauschaleAsyl, object pPauschaleNoth)
		{
		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // All non-key columns are overwritten, and MUTDATETIME takes the server's getDate() at
      // execution instead of a client value. The key columns are not in the set list, so an update
      // never moves a row to another key.
      string sqlString = @"update PAUSCH_DEF set USTUETZ_UBRING=@pUstuetzUbring
, BES_UBRING=@pBesUbring
, KK_FRANCH_ERW=@pKkFranchErw
, KK_FRANCH_MIND=@pKkFranchMind
, ALTER_MINDERJ=@pAlterMinderj
, GUELTIG_VON=@pGueltigVon
, GUELTIG_BIS=@pGueltigBis
, MUTDATETIME=getDate()
, MUT_USER=@pMutUser
, MAND_HERK=@pMandHerk
, PAUSCHALE_ASYL=@pPauschaleAsyl
, PAUSCHALE_NOTH=@pPauschaleNoth"
         + @"  
  where PAUSCH_DEF_NR_INT=@pPauschDefNrInt and MANDANT=@pMandant and MODUL=@pModul"
         + @" and ROWID=@pRowid";

      using (handler)
      {
      
         IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
            
         // The last argument is true for each value passed as object, here including pRowid, and
         // false for the Int32 key values.
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pPauschDefNrInt", SqlDbType.Int, -1, pPauschDefNrInt, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pUstuetzUbring", SqlDbType.Decimal, -1, pUstuetzUbring, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pBesUbring", SqlDbType.Decimal, -1, pBesUbring, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pKkFranchErw", SqlDbType.Decimal, -1, pKkFranchErw, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pKkFranchMind", SqlDbType.Decimal, -1, pKkFranchMind, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pAlterMinderj", SqlDbType.Int, -1, pAlterMinderj, true);
         // The validity dates are bound as DateTime, the amount-style columns above and below as
         // Decimal, all with size -1.
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pGueltigVon", SqlDbType.DateTime, -1, pGueltigVon, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pGueltigBis", SqlDbType.DateTime, -1, pGueltigBis, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pPauschaleAsyl", SqlDbType.Decimal, -1, pPauschaleAsyl, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pPauschaleNoth", SqlDbType.Decimal, -1, pPauschaleNoth, true);
         		
         DataBaseFactory.TranslateCommand(pHandler, cmd);
         
         // As with the delete, 1 means the key and ROWID matched and the row was written, and 0
         // that no row had that key and timestamp.
         Int32 rowsAffected = cmd.ExecuteNonQuery();

         return rowsAffected;
      }
      }

		/// <summary>
		/// Selects SecurityCodes table row.
		/// </summary>

		public static DataSet  ALe0113ByTabNameIdMandant(DataBaseHandler pHandler, DataTable pDataTable, String pTabellenName, String pId, Int32 pMandant, params string[] pSelectColumns)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Looks code rows up by table name, ID string and Mandant, not by NrIntern; Modul is not in
      // this filter, so rows that differ only in Modul are all returned.
      string sqlString = @"select " + GetColumnList(pDataTable, ALSecurityCodeBase.GetTableInfo(), pSelectColumns) + @" from SecurityCodes 
  where TabellenName=@pTabellenName and ID=@pId and Mandant=@pMandant";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         // Both strings are bound as VarChar of size 256.
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabellenName", SqlDbType.VarChar, 256, pTabellenName, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pId", SqlDbType.VarChar, 256, pId, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }

		/// <summary>
		/// Creates new SecurityCodes table row.
		/// </summary>

		public static Int32  ALe0113Create(DataBaseHandler pHandler, String pTabellenName, String pId, Byte[] pSalt, Byte[] pHash, Int32 pVersion, Int32 pMandant, Int32 pModul, object pCUser, object pMUser)
		{
		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // CDate and MDate both receive the server time. NrIntern is not in the column list, so the
      // database supplies it and the suffix appended below reports it back.
      string sqlString = @"insert into SecurityCodes (TabellenName
, ID
, Salt
, Hash
, Version
, Mandant
, Modul
, CUser
, CDate
, MUser
, MDate) values (@pTabellenName
, @pId
, @pSalt
, @pHash
, @pVersion
, @pMandant
, @pModul
, @pCUser
, getDate()
, @pMUser
, getDate())";
      // On SQL Server, @@IDENTITY is copied into @pIdentity after the insert; on Oracle, the
      // RETURNING clause writes NRINTERN into the bound variable.
      if (pHandler.PIsMSSql) {
         sqlString += " Set @pIdentity = @@IDENTITY";
      }
      if (pHandler.PIsOracle) {
         sqlString += " RETURNING NRINTERN INTO @pIDENTITY";
      }

      using (handler)
      {

         IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);

         // Salt and Hash are bound as VarBinary with size -1 and take false as last argument,
         // unlike the two object-typed user values.
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabellenName", SqlDbType.VarChar, 256, pTabellenName, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pId", SqlDbType.VarChar, 256, pId, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pSalt", SqlDbType.VarBinary, -1, pSalt, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pHash", SqlDbType.VarBinary, -1, pHash, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pVersion", SqlDbType.Int, -1, pVersion, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pCUser", SqlDbType.Int, -1, pCUser, true);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, true);

         // The output parameter is added after all inputs and before TranslateCommand; its Value
         // is read only after ExecuteNonQuery, when the database has filled it.
         IDbDataParameter out_parameter = DataBaseFactory.AddOutputParameter(cmd, pHandler, "pIdentity", SqlDbType.Int, -1, null, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

         cmd.ExecuteNonQuery();

         // Returns the new row's identity, not a row count; the unboxing cast needs the parameter
         // value to be a boxed Int32.
         return (Int32)out_parameter.Value;
      }
   }

		/// <summary>
		/// Deletes SecurityCodes table row.
		/// </summary>

		public static Int32  ALe0113Delete(DataBaseHandler pHandler, Byte[] pRowId, Int32 pNrIntern)
		{
		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // SecurityCodes rows are deleted by their internal number plus the RowId timestamp, so a
      // stale RowId leaves the row in place and the method returns 0.
      string sqlString = @"delete SecurityCodes 
  where NrIntern=@pNrIntern and RowId=@pRowId";

      using (handler)
      {
      
         IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
            
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowId", SqlDbType.Timestamp, -1, pRowId, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pNrIntern", SqlDbType.Int, -1, pNrIntern, false);
         
         DataBaseFactory.TranslateCommand(pHandler, cmd);
            
         Int32 rowsAffected = cmd.ExecuteNonQuery();

         return rowsAffected;
      }
      }

		/// <summary>
		/// Selects SecurityCodes table row.
		/// </summary>

		public static DataSet  ALe0113GetById(DataBaseHandler pHandler, DataTable pDataTable, Int32 pNrIntern, params string[] pSelectColumns)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Lookup by NrIntern, the value ALe0113Create returns.
      string sqlString = @"select " + GetColumnList(pDataTable, ALSecurityCodeBase.GetTableInfo(), pSelectColumns) + @" from SecurityCodes 
  where NrIntern=@pNrIntern
 order by NrIntern";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pNrIntern", SqlDbType.Int, -1, pNrIntern, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }


		/// <summary>
		/// Gets reftime (optimistc locking columns) for SecurityCodes.
		/// </summary>
		/// <returns> A DataSet with reftime values</returns>

		public static DataSet  ALe0113RefTime(DataBaseHandler pHandler, DataTable pDataTable, Int32 pNrIntern)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Returns RowId for ALe0113Update and ALe0113Delete, together with the creation and
      // last-change user and date columns.
      string sqlString = @"select RowId
, CUser
, CDate
, MUser
, MDate from SecurityCodes 
  where NrIntern=@pNrIntern";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pNrIntern", SqlDbType.Int, -1, pNrIntern, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }


		/// <summary>
		/// Updates SecurityCodes table row.
		/// </summary>

		public static Int32  ALe0113Update(DataBaseHandler pHandler, Byte[] pRowId, Int32 pNrIntern, String pTabellenName, String pId, Byte[] pSalt, Byte[] pHash, Int32 pVersion, Int32 pMandant, Int32 pModul, object pMUser)
		{
		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Every column except NrIntern, RowId, CUser and CDate is rewritten, so creation data
      // survives an update, and MDate takes the server time. Example: ALe0113Create returns 42,
      // ALe0113RefTime with 42 yields the RowId, and passing both here changes the row once. A
      // second call with that same RowId returns 0, since the first write changed the timestamp.
      string sqlString = @"update SecurityCodes set TabellenName=@pTabellenName
, ID=@pId
, Salt=@pSalt
, Hash=@pHash
, Version=@pVersion
, Mandant=@pMandant
, Modul=@pModul
, MUser=@pMUser
, MDate=getDate()"
         + @"  
  where NrIntern=@pNrIntern and RowId=@pRowId";

      using (handler)
      {
      
         IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
            
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowId", SqlDbType.Timestamp, -1, pRowId, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pNrIntern", SqlDbType.Int, -1, pNrIntern, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabellenName", SqlDbType.VarChar, 256, pTabellenName, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pId", SqlDbType.VarChar, 256, pId, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pSalt", SqlDbType.VarBinary, -1, pSalt, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pHash", SqlDbType.VarBinary, -1, pHash, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pVersion", SqlDbType.Int, -1, pVersion, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, true);
         		
         DataBaseFactory.TranslateCommand(pHandler, cmd);
         
         Int32 rowsAffected = cmd.ExecuteNonQuery();

         return rowsAffected;
      }
      }

		/// <summary>
		/// Creates new FachBereich table row.
		/// </summary>

		public static Int32  ALe0114Create(DataBaseHandler pHandler, Int32 pFachBereichNr, Int32 pBezeichnungNr, Decimal pBetrag, Int32 pMandant, Int32 pModul, Int32 pMUser, Int32 pCUser)
		{
		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Unlike ALe0113Create, no identity is fetched: the caller supplies the whole key
      // FachBereichNr, Mandant, Modul, and both user columns are required Int32 values.
      string sqlString = @"insert into FachBereich (FachBereichNr
, BezeichnungNr
, Betrag
, Mandant
, Modul
, MUser
, MDate
, CUser
, CDate) values (@pFachBereichNr
, @pBezeichnungNr
, @pBetrag
, @pMandant
, @pModul
, @pMUser
, getDate()
, @pCUser
, getDate())";

      using (handler)
      {
      
         IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
            
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pFachBereichNr", SqlDbType.Int, -1, pFachBereichNr, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pBezeichnungNr", SqlDbType.Int, -1, pBezeichnungNr, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pBetrag", SqlDbType.Decimal, -1, pBetrag, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pCUser", SqlDbType.Int, -1, pCUser, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

         // Returns the number of inserted rows, 1 for this single-row insert when it succeeds.
         Int32 rowsAffected = cmd.ExecuteNonQuery();

         return rowsAffected;
      }
   }

		/// <summary>
		/// Deletes FachBereich table row.
		/// </summary>

		public static Int32  ALe0114Delete(DataBaseHandler pHandler, Int32 pFachBereichNr, Int32 pMandant, Int32 pModul, Byte[] pRowId)
		{
		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Key plus RowId, as in the other deletes; 0 affected rows means the key is absent or the
      // timestamp has moved on.
      string sqlString = @"delete FachBereich 
  where FachBereichNr=@pFachBereichNr and Mandant=@pMandant and Modul=@pModul"
         + @" and RowId=@pRowId";

      using (handler)
      {
      
         IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
            
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pFachBereichNr", SqlDbType.Int, -1, pFachBereichNr, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowId", SqlDbType.Timestamp, -1, pRowId, false);
         
         DataBaseFactory.TranslateCommand(pHandler, cmd);
            
         Int32 rowsAffected = cmd.ExecuteNonQuery();

         return rowsAffected;
      }
      }

		/// <summary>
		/// Selects FachBereich table row.
		/// </summary>

		public static DataSet  ALe0114GetById(DataBaseHandler pHandler, DataTable pDataTable, Int32 pFachBereichNr, Int32 pMandant, Int32 pModul, params string[] pSelectColumns)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Uses the same table info as ALe0114MandantModul; the where clause fixes all three key
      // values.
      string sqlString = @"select " + GetColumnList(pDataTable, ALFachBereichBase.GetTableInfo(), pSelectColumns) + @" from FachBereich 
  where FachBereichNr=@pFachBereichNr and Mandant=@pMandant and Modul=@pModul
 order by FachBereichNr"
         + @" , Mandant"
         + @" , Modul";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pFachBereichNr", SqlDbType.Int, -1, pFachBereichNr, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }

		/// <summary>
		/// Selects FachBereich table rows of a Mandant and Modul.
		/// </summary>

		public static DataSet  ALe0114MandantModul(DataBaseHandler pHandler, DataTable pDataTable, Int32 pMandant, Int32 pModul, params string[] pSelectColumns)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Lists every FachBereich row of one Mandant and Modul, sorted by FachBereichNr.
      string sqlString = @"select " + GetColumnList(pDataTable, ALFachBereichBase.GetTableInfo(), pSelectColumns) + @" from FachBereich 
  where Mandant=@pMandant and Modul=@pModul
 order by FachBereichNr";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }


		/// <summary>
		/// Gets reftime (optimistc locking columns) for FachBereich.
		/// </summary>
		/// <returns> A DataSet with reftime values</returns>

		public static DataSet  ALe0114RefTime(DataBaseHandler pHandler, DataTable pDataTable, Int32 pFachBereichNr, Int32 pMandant, Int32 pModul)
		{
   		
   		DBHandlerHolder handler = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
   		pHandler = handler.PHandler;
   	
      // Same purpose as the other RefTime methods, with RowId listed last here rather than first.
      string sqlString = @"select MUser
, MDate
, CUser
, CDate
, RowId from FachBereich 
  where FachBereichNr=@pFachBereichNr and Mandant=@pMandant and Modul=@pModul";

      using (handler)
      {
      
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlString);
			
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pFachBereichNr", SqlDbType.Int, -1, pFachBereichNr, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
         DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

         DataBaseFactory.TranslateCommand(pHandler, cmd);

			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
					
			return pDataTable.DataSet;
		}
      }


 	#endregion
	}	
}

#pragma warning restore 1591
