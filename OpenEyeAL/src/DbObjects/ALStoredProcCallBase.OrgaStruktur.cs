/*
 * Static data-access calls for the ORGA_STRUKTUR table, plus one update on KLI_ART_OBJ_TYP and one
 * read from ObjTypVariabel, each run as a single SQL text command. Every method follows the same
 * path: it wraps the caller's handler in a DBHandlerHolder together with a new ALDataBaseHandler
 * and then uses the handler the holder exposes. It builds parameterised SQL, adds typed input
 * parameters and passes the command through TranslateCommand. It then either executes the command
 * or fills the caller's DataTable. Reads return the DataSet that owns that table, and writes
 * return the affected row count. Updates and deletes also match on the rowid timestamp, so a
 * caller needs the row's current rowid before changing it.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System.Data;
	using System.Data.SqlTypes;

	using Ch.Norrolix.DBLayer;

	public partial class ALStoredProcCallBase : Ch.Norrolix.DBLayer.StoredProcCallBase
	{
		/// <summary>
		/// Updates one KLI_ART_OBJ_TYP row located by KLOB_NR_INT, MANDANT, MODUL and its rowid
		/// timestamp. The key values arrive as ints and a byte[], and they get false as the last
		/// AddInputParameter argument. The updatable columns arrive as objects and get true.
		/// MUTDATETIME comes from the database server clock via getDate(), not from a parameter.
		/// </summary>
		public static int ALe0036Update(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			int pKlobNrInt,
			object pDossierArt,
			object pObjTyp,
			object pObjTypHierNr,
			int pMandant,
			int pModul,
			object pMutUsr,
			object pMandHerk,
			byte[] pRowid
			)
		{
			// The holder is disposed when the using block ends, also when the command throws. From
			// the next line on the method works only with holder.PHandler, so that reassignment
			// has to stay ahead of CreateTextCommand.
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				// Matching on rowid as well as on the key makes this an optimistic check. If
				// another writer changed the row after the caller read it, its timestamp differs
				// and no row matches. ExecuteNonQuery then returns 0 instead of overwriting that
				// change.
				string sqlToExecute="update KLI_ART_OBJ_TYP set DOSSIER_ART=@pDossierArt,"
					+"   OBJ_TYP=@pObjTyp,"
					+"   OBJ_TYP_HIER_NR=@pObjTypHierNr,"
					+"   MUTDATETIME=getDate(),"
					+"   MUT_USR=@pMutUsr,"
					+"   MAND_HERK=@pMandHerk    "
					+"  where KLOB_NR_INT=@pKlobNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pKlobNrInt", SqlDbType.Int, -1, pKlobNrInt, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDossierArt", SqlDbType.Int, -1, pDossierArt, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjTyp", SqlDbType.Int, -1, pObjTyp, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjTypHierNr", SqlDbType.Int, -1, pObjTypHierNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				// The byte[] has to be the rowid value read together with the row; any other value
				// simply matches nothing.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				// Called after every parameter has been added and right before execution, the same
				// order every method here keeps.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
                // Returns the affected row count. A key or rowid mismatch gives 0 without an
                // exception, so callers must check the result themselves.
                return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Reads the rows of one MANDANT whose IsPoolImportRechnung is 1, sorted by
		/// DokumentPoolName. GetColumnList builds the select list from pDataTable, the
		/// ORGA_STRUKTUR table info and pSelectColumns. The rows are filled into pDataTable.
		/// </summary>
		public static DataSet ALe0037ByIsImportPool(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			int pMandant,
			params string[] pSelectColumns
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				// Only the column list is concatenated into the SQL text; the MANDANT filter value
				// goes in as a parameter.
				string sqlToExecute="select "+GetColumnList(pDataTable,ALOrgaStrukturBase.GetTableInfo(),pSelectColumns)+" from ORGA_STRUKTUR "
					+"  where MANDANT=@pMandant"
					+"   and IsPoolImportRechnung = 1 "
					+"  order by DokumentPoolName";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// DataTable.DataSet is null for a standalone table, so a caller that uses the
				// return value must pass a table that belongs to a DataSet.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads all ORGA_STRUKTUR rows of one MANDANT, without the import flag filter, ordered by
		/// PRIO.
		/// </summary>
		public static DataSet ALe0037ByMandant(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			int pMandant,
			params string[] pSelectColumns
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="select "+GetColumnList(pDataTable,ALOrgaStrukturBase.GetTableInfo(),pSelectColumns)+" from ORGA_STRUKTUR "
					+"  where MANDANT=@pMandant"
					+"  order by PRIO";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Works like ALe0037ByIsImportPool but is restricted to one DokumentPoolNr and ordered by
		/// PRIO. The flag test is fixed in the SQL, so a pool number whose rows all have
		/// IsPoolImportRechnung other than 1 leaves the table empty.
		/// </summary>
		public static DataSet ALe0037ByPoolNr(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			int pDokumentPoolNr,
			int pMandant,
			params string[] pSelectColumns
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="select "+GetColumnList(pDataTable,ALOrgaStrukturBase.GetTableInfo(),pSelectColumns)+" from ORGA_STRUKTUR "
					+"  where DokumentPoolNr=@pDokumentPoolNr and MANDANT=@pMandant"
					+"   and IsPoolImportRechnung = 1 "
					+"  order by PRIO";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDokumentPoolNr", SqlDbType.Int, -1, pDokumentPoolNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Inserts one ORGA_STRUKTUR row with every column named explicitly. MUTDATETIME and
		/// ERF_DATUM both come from getDate() in the same statement. rowid is not in the column
		/// list, so a caller that wants to update or delete the new row has to read its rowid
		/// afterwards, for example with ALe0037RefTime.
		/// </summary>
		public static int ALe0037Create(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			int pOsNr,
			object pOsPaNr,
			object pOsBezCode,
			object pOsUebgNr,
			object pPrio,
			int pIsPoolImportRechnung,
			int pDokumentPoolNr,
			object pDokumentPoolName,
			object pPfadImportRech,
			object pPfadImportXml,
			int pZtArt,
			int pMandant,
			object pMutUser,
			object pMandHerk,
			object pErfUser
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="insert into ORGA_STRUKTUR (OS_NR,"
					+"   OS_PA_NR,"
					+"   OS_BEZ_CODE,"
					+"   OS_UEBG_NR,"
					+"   PRIO,"
					+"   IsPoolImportRechnung,"
					+"   DokumentPoolNr,"
					+"   DokumentPoolName,"
					+"   PfadImportRech,"
					+"   PfadImportXml,"
					+"   ZtArt,"
					+"   MANDANT,"
					+"   MUTDATETIME,"
					+"   MUT_USER,"
					+"   MAND_HERK,"
					+"   ERF_DATUM,"
					+"   ERF_USER) "
					+"  values (@pOsNr,"
					+"   @pOsPaNr,"
					+"   @pOsBezCode,"
					+"   @pOsUebgNr,"
					+"   @pPrio,"
					+"   @pIsPoolImportRechnung,"
					+"   @pDokumentPoolNr,"
					+"   @pDokumentPoolName,"
					+"   @pPfadImportRech,"
					+"   @pPfadImportXml,"
					+"   @pZtArt,"
					+"   @pMandant,"
					+"   getDate(),"
					+"   @pMutUser,"
					+"   @pMandHerk,"
					+"   getDate(),"
					+"   @pErfUser)";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsNr", SqlDbType.Int, -1, pOsNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsPaNr", SqlDbType.Int, -1, pOsPaNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsBezCode", SqlDbType.Int, -1, pOsBezCode, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsUebgNr", SqlDbType.Int, -1, pOsUebgNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pIsPoolImportRechnung", SqlDbType.Int, -1, pIsPoolImportRechnung, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDokumentPoolNr", SqlDbType.Int, -1, pDokumentPoolNr, false);
				// DokumentPoolName is the only parameter with an explicit size, 200, as VarChar.
				// The two path parameters use Text, and every other parameter passes -1 as its
				// size.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDokumentPoolName", SqlDbType.VarChar, 200, pDokumentPoolName, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPfadImportRech", SqlDbType.Text, -1, pPfadImportRech, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPfadImportXml", SqlDbType.Text, -1, pPfadImportXml, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pZtArt", SqlDbType.Int, -1, pZtArt, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
                // Returns the inserted row count. A constraint violation surfaces as an exception
                // from ExecuteNonQuery, not as a return of 0.
                return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Deletes one row by OS_NR, MANDANT and rowid. Example: the caller reads rowid A, then
		/// another user updates the row so its rowid becomes B. This call with A then deletes
		/// nothing and returns 0.
		/// </summary>
		public static int ALe0037Delete(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			byte[] pRowid,
			int pOsNr,
			int pMandant
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="delete ORGA_STRUKTUR "
					+"  where OS_NR=@pOsNr and MANDANT=@pMandant and rowid=@pRowid";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsNr", SqlDbType.Int, -1, pOsNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
                return cmd.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Reads rows of every MANDANT whose OS_UEBG_NR is zero or negative, ordered by MANDANT,
		/// PRIO and OS_NR. No parameter is added, so TranslateCommand gets a command without
		/// parameters. A comparison with NULL is never true in SQL, so values 0 and -1 match while
		/// 5 and NULL do not.
		/// </summary>
		public static DataSet ALe0037ForRoot(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			params string[] pSelectColumns
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="select "+GetColumnList(pDataTable,ALOrgaStrukturBase.GetTableInfo(),pSelectColumns)+" from ORGA_STRUKTUR "
					+"  where "
					+"   OS_UEBG_NR<=0"
					+"  order by MANDANT "
					+"  , PRIO "
					+"  , OS_NR";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

	
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads every ORGA_STRUKTUR row across all MANDANT values without any filter, so the
		/// result grows with the whole table. Sorting by OS_NR then MANDANT puts rows that share an
		/// OS_NR but belong to different MANDANT values next to each other.
		/// </summary>
		public static DataSet ALe0037GetAll(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			params string[] pSelectColumns
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="select "+GetColumnList(pDataTable,ALOrgaStrukturBase.GetTableInfo(),pSelectColumns)+" from ORGA_STRUKTUR "
					+"  order by OS_NR"
					+"  , MANDANT";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

	
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads the rows with the given OS_NR and MANDANT; an unknown pair leaves the table empty
		/// rather than throwing.
		/// </summary>
		public static DataSet ALe0037GetById(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			int pOsNr,
			int pMandant,
			params string[] pSelectColumns
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="select "+GetColumnList(pDataTable,ALOrgaStrukturBase.GetTableInfo(),pSelectColumns)+" from ORGA_STRUKTUR "
					+"  where OS_NR=@pOsNr and MANDANT=@pMandant"
					+"  order by OS_NR "
					+"  , MANDANT";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsNr", SqlDbType.Int, -1, pOsNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
				}
		}
		/// <summary>
		/// Reads the rows of one MANDANT whose OS_UEBG_NR equals the given value, ordered by OS_NR.
		/// Unlike ALe0037ForRoot this is an exact match: passing 0 returns rows with 0 only, not
		/// those with negative values.
		/// </summary>
		public static DataSet ALe0037gf0037_1(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			int pOsUebgNr,
			int pMandant,
			params string[] pSelectColumns
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="select "+GetColumnList(pDataTable,ALOrgaStrukturBase.GetTableInfo(),pSelectColumns)+" from ORGA_STRUKTUR "
					+"  where OS_UEBG_NR=@pOsUebgNr and MANDANT=@pMandant"
					+" order by OS_NR,"
					+" MANDANT";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsUebgNr", SqlDbType.Int, -1, pOsUebgNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}
		
		/// <summary>
		/// Reads only rowid and the four audit columns of one row. It uses a fixed column list
		/// instead of GetColumnList, so the select list depends neither on pDataTable nor on a
		/// column selection.
		/// </summary>
		public static DataSet ALe0037RefTime(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			int pOsNr,
			int pMandant
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="select rowid, "
					+"   MUTDATETIME, "
					+"   MUT_USER, "
					+"   ERF_DATUM, "
					+"   ERF_USER "
					+"  from ORGA_STRUKTUR "
					+"  where OS_NR=@pOsNr and MANDANT=@pMandant";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsNr", SqlDbType.Int, -1, pOsNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Overwrites every non-key column of one ORGA_STRUKTUR row except ERF_DATUM and ERF_USER,
		/// which keep the values written at insert. OS_NR and MANDANT only locate the row and
		/// cannot be changed here. It uses the same rowid check as ALe0037Delete: a result of 0
		/// means the row was not found or has changed since its rowid was read.
		/// </summary>
		public static int ALe0037Update(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			byte[] pRowid,
			int pOsNr,
			object pOsPaNr,
			object pOsBezCode,
			object pOsUebgNr,
			object pPrio,
			int pIsPoolImportRechnung,
			int pDokumentPoolNr,
			object pDokumentPoolName,
			object pPfadImportRech,
			object pPfadImportXml,
			int pZtArt,
			int pMandant,
			object pMutUser,
			object pMandHerk
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
				string sqlToExecute="update ORGA_STRUKTUR set OS_PA_NR=@pOsPaNr,"
					+"   OS_BEZ_CODE=@pOsBezCode,"
					+"   OS_UEBG_NR=@pOsUebgNr,"
					+"   PRIO=@pPrio,"
					+"   IsPoolImportRechnung=@pIsPoolImportRechnung,"
					+"   DokumentPoolNr=@pDokumentPoolNr,"
					+"   DokumentPoolName=@pDokumentPoolName,"
					+"   PfadImportRech=@pPfadImportRech,"
					+"   PfadImportXml=@pPfadImportXml,"
					+"   ZtArt=@pZtArt,"
					+"   MUTDATETIME=getDate(),"
					+"   MUT_USER=@pMutUser,"
					+"   MAND_HERK=@pMandHerk"
					+"   "
					+"  where OS_NR=@pOsNr and MANDANT=@pMandant and rowid=@pRowid";

				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsNr", SqlDbType.Int, -1, pOsNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsPaNr", SqlDbType.Int, -1, pOsPaNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsBezCode", SqlDbType.Int, -1, pOsBezCode, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOsUebgNr", SqlDbType.Int, -1, pOsUebgNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pIsPoolImportRechnung", SqlDbType.Int, -1, pIsPoolImportRechnung, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDokumentPoolNr", SqlDbType.Int, -1, pDokumentPoolNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDokumentPoolName", SqlDbType.VarChar, 200, pDokumentPoolName, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPfadImportRech", SqlDbType.Text, -1, pPfadImportRech, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPfadImportXml", SqlDbType.Text, -1, pPfadImportXml, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pZtArt", SqlDbType.Int, -1, pZtArt, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
                return cmd.ExecuteNonQuery();
			}
		}



		/// <summary>
		/// Reads ObjTypVariabel rows that match all four of ObjTypID, SubObjTypID, MandantNr and
		/// Modul, ordered by NrInt. The select list is built against the ALObjTypVariabelBase table
		/// info rather than ORGA_STRUKTUR's, so pSelectColumns refers to that table's columns.
		/// </summary>
		public static DataSet ALe0038ByObjTypSubTyp(
			Ch.Norrolix.DBLayer.DataBaseHandler pHandler,
			DataTable pDataTable,
			int pObjTypID,
			int pSubObjTypID,
			int pMandantNr,
			int pModul,
			params string[] pSelectColumns
			)
		{
			using(DBHandlerHolder holder = new DBHandlerHolder(pHandler,new ALDataBaseHandler())) 
			{
				pHandler = holder.PHandler;
			string sqlToExecute="select "+GetColumnList(pDataTable,ALObjTypVariabelBase.GetTableInfo(),pSelectColumns)+" from ObjTypVariabel "
				+"  where ObjTypID=@pObjTypID and SubObjTypID=@pSubObjTypID and MandantNr=@pMandantNr and Modul=@pModul"
				+"  order by NrInt";

			IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlToExecute);

			DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjTypID", SqlDbType.Int, -1, pObjTypID, false);
			DataBaseFactory.AddInputParameter(cmd, pHandler, "pSubObjTypID", SqlDbType.Int, -1, pSubObjTypID, false);
			DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandantNr", SqlDbType.Int, -1, pMandantNr, false);
			DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			DataBaseFactory.TranslateCommand(pHandler, cmd);
			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
			return pDataTable.DataSet;
			}
		}
	}
}
