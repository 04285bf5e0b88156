using System.Data;
using System.Data.SqlClient;

using Ch.Norrolix.DBLayer;

//this file has been generated - do not edit

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// class for stored proc. calls.
	/// </summary>
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		/// <summary>
		/// updates row(s) in all table(s) used.
		/// All parameters of corresponding stored procedure are parameters of this method. Returned value is the number of affected rows
		/// </summary>
		public static int ALe0042Update( DataBaseHandler pHandler, int pBerufNr, object pBezM, object pBezW, int pMandant, object pMutUsr, object pMandHerk, object pBezMFranz, byte[] pRowid)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
			string mStatement = @"update BFS_BERUFE set BEZ_M=@pBezM,   BEZ_W=@pBezW,   MUTDATETIME=getDate(),   MUT_USR=@pMutUsr,   MAND_HERK=@pMandHerk,   BEZ_M_FRANZ=@pBezMFranz      where BERUF_NR=@pBerufNr and MANDANT=@pMandant and rowid=@pRowid";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pBerufNr", SqlDbType.Int, -1, pBerufNr, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pBezM", SqlDbType.VarChar, 254, pBezM, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pBezW", SqlDbType.VarChar, 254, pBezW, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pBezMFranz", SqlDbType.VarChar, 254, pBezMFranz, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.TranslateCommand( pHandler, cmd);
				

				//execute it now

				int mRetValue = cmd.ExecuteNonQuery();

				return mRetValue;

			}
		}

		/// <summary>
		/// creates row(s) in all table(s) used.
		/// All parameters of corresponding stored procedure are parameters of this method. Returned value is the number of affected rows
		/// </summary>
		public static int ALe0043Create( DataBaseHandler pHandler, int pObjFeldNr, object pObjName, object pObjFeldName, object pObjFeldBezNr, object pObjZusatz, int pMandant, int pModul, object pMutUsr, object pMandHerk, object pErfUser)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
			string mStatement = @"insert into BFS_OBJFELDER (OBJ_FELD_NR, OBJ_NAME, OBJ_FELD_NAME, OBJ_FELD_BEZ_NR, OBJ_ZUSATZ, MANDANT, MODUL, MUTDATETIME, MUT_USR, MAND_HERK, ERF_DATUM, ERF_USER) values (@pObjFeldNr, @pObjName, @pObjFeldName, @pObjFeldBezNr, @pObjZusatz, @pMandant, @pModul, getDate(), @pMutUsr, @pMandHerk, getDate(), @pErfUser)";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjName", SqlDbType.VarChar, 20, pObjName, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldName", SqlDbType.VarChar, 20, pObjFeldName, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldBezNr", SqlDbType.Int, -1, pObjFeldBezNr, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjZusatz", SqlDbType.Int, -1, pObjZusatz, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.TranslateCommand( pHandler, cmd);
				

				//execute it now

				int mRetValue = cmd.ExecuteNonQuery();

				return mRetValue;

			}
		}

		/// <summary>
		/// deletes row(s) from all table(s) used.
		/// All parameters of corresponding stored procedure are parameters of this method. Returned value is the number of affected rows
		/// </summary>
		public static int ALe0043Delete( DataBaseHandler pHandler, int pObjFeldNr, int pMandant, int pModul, byte[] pRowid)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
			string mStatement = @"delete BFS_OBJFELDER   where OBJ_FELD_NR=@pObjFeldNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.TranslateCommand( pHandler, cmd);
				

				//execute it now

				int mRetValue = cmd.ExecuteNonQuery();

				return mRetValue;

			}
		}

		/// <summary>
		/// gets all row(s) from all table(s) used and fills pDataTable with values.
		/// Returns the DataSet of pDataTable, or will create a new one and adds pDataTable to it
		/// </summary>
		public static DataSet ALe0043GetAll( DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
            string mStatement = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALBfsObjfelderBase.GetTableInfo(), pSelectColumns) + @" from BFS_OBJFELDER   order by OBJ_FELD_NR, MANDANT, MODUL";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, mStatement);

				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;

			}
		}

		/// <summary>
		/// gets all row(s) from all table(s) used and fills pDataTable with values.
		/// Returns the DataSet of pDataTable, or will create a new one and adds pDataTable to it
		/// </summary>
		public static DataSet ALe0043GetById( DataBaseHandler pHandler, DataTable pDataTable, int pObjFeldNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
            string mStatement = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALBfsObjfelderBase.GetTableInfo(), pSelectColumns) + @" from BFS_OBJFELDER   where OBJ_FELD_NR=@pObjFeldNr and MANDANT=@pMandant and MODUL=@pModul   order by OBJ_FELD_NR , MANDANT , MODUL";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;

			}
		}

		/// <summary>
		/// gets all row(s) from all table(s) used and fills pDataTable with values.
		/// Returns the DataSet of pDataTable, or will create a new one and adds pDataTable to it
		/// </summary>
		public static DataSet ALe0043ManMod( DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
            string mStatement = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALBfsObjfelderBase.GetTableInfo(), pSelectColumns) + @" from BFS_OBJFELDER   where MANDANT=@pMandant and MODUL=@pModul   order by OBJ_FELD_NR";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;

			}
		}

		/// <summary>
		/// gets all row(s) from all table(s) used and fills pDataTable with values.
		/// Returns the DataSet of pDataTable, or will create a new one and adds pDataTable to it
		/// </summary>
		public static DataSet ALe0043ObjName( DataBaseHandler pHandler, DataTable pDataTable, string pObjName, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
			string mStatement = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALBfsObjfelderBase.GetTableInfo(), pSelectColumns) + @" from BFS_OBJFELDER   where (OBJ_NAME=@pObjName or   (" + StoredProcCallBase.NV(pObjName) + @"=2 and (OBJ_NAME is null or len(OBJ_NAME)<=0))) and MANDANT=@pMandant and MODUL=@pModul   order by OBJ_NAME";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjName", SqlDbType.VarChar, 20, pObjName, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;

			}
		}

		/// <summary>
		/// gets all row(s) from all table(s) used and fills pDataTable with values.
		/// Returns the DataSet of pDataTable, or will create a new one and adds pDataTable to it
		/// </summary>
		public static DataSet ALe0043RefTime( DataBaseHandler pHandler, DataTable pDataTable, int pObjFeldNr, int pMandant, int pModul)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
            string mStatement = @"select MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER, rowid from BFS_OBJFELDER   where OBJ_FELD_NR=@pObjFeldNr and MANDANT=@pMandant and MODUL=@pModul";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;

			}
		}

		/// <summary>
		/// updates row(s) in all table(s) used.
		/// All parameters of corresponding stored procedure are parameters of this method. Returned value is the number of affected rows
		/// </summary>
		public static int ALe0043Update( DataBaseHandler pHandler, int pObjFeldNr, object pObjName, object pObjFeldName, object pObjFeldBezNr, object pObjZusatz, int pMandant, int pModul, object pMutUsr, object pMandHerk, byte[] pRowid)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
			string mStatement = @"update BFS_OBJFELDER set OBJ_NAME=@pObjName,   OBJ_FELD_NAME=@pObjFeldName,   OBJ_FELD_BEZ_NR=@pObjFeldBezNr,   OBJ_ZUSATZ=@pObjZusatz,   MUTDATETIME=getDate(),   MUT_USR=@pMutUsr,   MAND_HERK=@pMandHerk      where OBJ_FELD_NR=@pObjFeldNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjName", SqlDbType.VarChar, 20, pObjName, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldName", SqlDbType.VarChar, 20, pObjFeldName, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldBezNr", SqlDbType.Int, -1, pObjFeldBezNr, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjZusatz", SqlDbType.Int, -1, pObjZusatz, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.TranslateCommand( pHandler, cmd);
				

				//execute it now

				int mRetValue = cmd.ExecuteNonQuery();

				return mRetValue;

			}
		}

		/// <summary>
		/// gets all row(s) from all table(s) used and fills pDataTable with values.
		/// Returns the DataSet of pDataTable, or will create a new one and adds pDataTable to it
		/// </summary>
		public static DataSet ALe0044CheckParaVorh( DataBaseHandler pHandler, DataTable pDataTable, int pBfsFeldNr, int pObjFeldNr, int pObjZusatz, int pSkos2005, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
			string mStatement = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns) + @" from BFS_OBJPARA   where (BFS_FELD_NR=@pBfsFeldNr or   (" + StoredProcCallBase.NV(pBfsFeldNr) + @"=2 and (BFS_FELD_NR is null or len(BFS_FELD_NR)<=0))) and (OBJ_FELD_NR=@pObjFeldNr or   (" + StoredProcCallBase.NV(pObjFeldNr) + @"=2 and (OBJ_FELD_NR is null or len(OBJ_FELD_NR)<=0))) and (OBJ_ZUSATZ=@pObjZusatz or   (" + StoredProcCallBase.NV(pObjZusatz) + @"=2 and (OBJ_ZUSATZ is null or len(OBJ_ZUSATZ)<=0))) and (SKOS_2005=@pSkos2005 or   (" + StoredProcCallBase.NV(pSkos2005) + @"=2 and (SKOS_2005 is null or len(SKOS_2005)<=0))) and MANDANT=@pMandant and MODUL=@pModul   order by OBPA_NR_INT";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pBfsFeldNr", SqlDbType.Int, -1, pBfsFeldNr, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjZusatz", SqlDbType.Int, -1, pObjZusatz, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pSkos2005", SqlDbType.Int, -1, pSkos2005, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;

			}
		}

		/// <summary>
		/// creates row(s) in all table(s) used.
		/// All parameters of corresponding stored procedure are parameters of this method. Returned value is the number of affected rows
		/// </summary>
		public static int ALe0044Create( DataBaseHandler pHandler, int pObpaNrInt, object pBfsFeldNr, object pObjFeldNr, object pObjZusatz, object pArtikelArt, object pParaArt, object pRolleTut, object pRolleBfs, object pSkos2005, int pMandant, int pModul, object pMutUsr, object pMandHerk, object pErfUser, object pRolleSp)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
			string mStatement = @"insert into BFS_OBJPARA (OBPA_NR_INT, BFS_FELD_NR, OBJ_FELD_NR, OBJ_ZUSATZ, ARTIKEL_ART, PARA_ART, ROLLE_TUT, ROLLE_BFS, SKOS_2005, MANDANT, MODUL, MUTDATETIME, MUT_USR, MAND_HERK, ERF_DATUM, ERF_USER, ROLLE_SP) values (@pObpaNrInt, @pBfsFeldNr, @pObjFeldNr, @pObjZusatz, @pArtikelArt, @pParaArt, @pRolleTut, @pRolleBfs, @pSkos2005, @pMandant, @pModul, getDate(), @pMutUsr, @pMandHerk, getDate(), @pErfUser, @pRolleSp)";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObpaNrInt", SqlDbType.Int, -1, pObpaNrInt, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pBfsFeldNr", SqlDbType.Int, -1, pBfsFeldNr, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObjZusatz", SqlDbType.Int, -1, pObjZusatz, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pArtikelArt", SqlDbType.Int, -1, pArtikelArt, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pParaArt", SqlDbType.Int, -1, pParaArt, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pRolleTut", SqlDbType.Int, -1, pRolleTut, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pRolleBfs", SqlDbType.Int, -1, pRolleBfs, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pSkos2005", SqlDbType.Int, -1, pSkos2005, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pRolleSp", SqlDbType.Int, -1, pRolleSp, true);
				DataBaseFactory.TranslateCommand( pHandler, cmd);
				

				//execute it now

				int mRetValue = cmd.ExecuteNonQuery();

				return mRetValue;

			}
		}

		/// <summary>
		/// deletes row(s) from all table(s) used.
		/// All parameters of corresponding stored procedure are parameters of this method. Returned value is the number of affected rows
		/// </summary>
		public static int ALe0044Delete( DataBaseHandler pHandler, int pObpaNrInt, int pMandant, int pModul, byte[] pRowid)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
			string mStatement = @"delete BFS_OBJPARA   where OBPA_NR_INT=@pObpaNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pObpaNrInt", SqlDbType.Int, -1, pObpaNrInt, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.TranslateCommand( pHandler, cmd);
				

				//execute it now

				int mRetValue = cmd.ExecuteNonQuery();

				return mRetValue;

			}
		}

		/// <summary>
		/// gets all row(s) from all table(s) used and fills pDataTable with values.
		/// Returns the DataSet of pDataTable, or will create a new one and adds pDataTable to it
		/// </summary>
		public static DataSet ALe0044DzBHbyMaMo( DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
            string mStatement = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns) + @" from BFS_OBJPARA   where MANDANT=@pMandant and MODUL=@pModul   and OBJ_ZUSATZ < 0 AND (OBJ_ZUSATZ * -1)  in (Select ARTIKEL_NR FROM ASBH_ARTIKEL)   order by BFS_FELD_NR";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, mStatement);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter( cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;

			}
		}

		/// <summary>
		/// gets all row(s) from all table(s) used and fills pDataTable with values.
		/// Returns the DataSet of pDataTable, or will create a new one and adds pDataTable to it
		/// </summary>
		public static DataSet ALe0044GetAll( DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder mHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = mHolder.PHandler;

			
			// create the command
            string mStatement = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns) + @" from BFS_OBJPARA   order by OBPA_NR_INT, MANDANT, MODUL";
			using(mHolder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, mStatement);

				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;

			}
		}
	}
}
