/*
 * Reads and writes rows of GRUPPE_MENUE, MENUE_FUNKTION and UserCustom through parameterized SQL
 * text commands, returning either the ExecuteNonQuery row count or the DataSet that holds the
 * caller's filled DataTable. Each method wraps the caller's handler and a new ALDataBaseHandler in
 * a DBHandlerHolder and works only through the holder's PHandler. It then creates the command,
 * adds input parameters, runs TranslateCommand and executes inside a using block that disposes the
 * holder. Updates and deletes on the first two tables also match rowid, which the RefTime readers
 * return with the audit columns, so a caller reads it there first. Audit timestamps come from the
 * server's getDate().
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALStoredProcCallBase : Ch.Norrolix.DBLayer.StoredProcCallBase
	{
		/// <summary>
		/// Inserts one GRUPPE_MENUE row keyed by group menu number, Mandant and Modul, and returns
		/// the ExecuteNonQuery count, which is 1 when the row was written. The key arguments are
		/// typed ints, while the remaining columns take Object; those Object arguments are exactly
		/// the ones added below with the final flag set to true.
		/// </summary>
		public static int ALe0097Create( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pGruppeMenueNr, Object pGruppeBez, Object pErfassUser, Int32 pMandant, Int32 pModul, Object pMutUser, Object pMandHerk, Object pPrio, Object pErfUser)
		{
			// The holder is built from the caller's handler and a fresh ALDataBaseHandler; the
			// using block further down disposes it however the method leaves, including when the
			// insert throws.
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			// Reassigning the parameter means command creation and every later call use the
			// handler the holder exposes, not necessarily the one the caller passed in.
			pHandler = handlerHolder.PHandler;
 			// MUTDATETIME and ERF_DATUM both come from getDate() on the server, so a new row gets
 			// identical creation and mutation stamps from the server clock and no client time is
 			// sent.
 			string sqlCommand = "insert into GRUPPE_MENUE (GRUPPE_MENUE_NR, GRUPPE_BEZ, ERFASS_USER, MANDANT, MODUL, MUTDATETIME, MUT_USER, MAND_HERK, PRIO, ERF_DATUM, ERF_USER) values (@pGruppeMenueNr, @pGruppeBez, @pErfassUser, @pMandant, @pModul, getDate(), @pMutUser, @pMandHerk, @pPrio, getDate(), @pErfUser)";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pGruppeMenueNr", SqlDbType.Int, -1, pGruppeMenueNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pGruppeBez", SqlDbType.VarChar, 254, pGruppeBez, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pErfassUser", SqlDbType.Int, -1, pErfassUser, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true );


				// Runs after every parameter has been added and before execution, so the
				// translation sees the finished text and the complete parameter set; adding a
				// parameter after this line would bypass it.
				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				// ExecuteNonQuery yields the number of affected rows, and that count is returned
				// unchanged to the caller.
				int iRetValue = pCommand.ExecuteNonQuery();
				return iRetValue;
			}
		}
		/// <summary>
		/// Deletes a GRUPPE_MENUE row only when its three key columns and its rowid all match. It
		/// returns 0 when no row has that key or when the row's rowid differs from pRowid, so
		/// callers must check for 0 rather than assume the delete happened.
		/// </summary>
		public static int ALe0097Delete( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pGruppeMenueNr, Int32 pMandant, Int32 pModul, byte[] pRowid)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "delete GRUPPE_MENUE   where GRUPPE_MENUE_NR=@pGruppeMenueNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pGruppeMenueNr", SqlDbType.Int, -1, pGruppeMenueNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
 
				// pRowid is sent as SqlDbType.Timestamp; ALe0097RefTime selects the rowid column
				// for the same key and is where a caller can obtain this value.
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				int iRetValue = pCommand.ExecuteNonQuery();
				return iRetValue;
			}
		}
		/// <summary>
		/// Fills pDataTable with the GRUPPE_MENUE row for the given three-part key and returns the
		/// DataSet that owns the table. DataTable.DataSet is null when the table was never added to
		/// a DataSet, so the rows can be loaded while the return value is null.
		/// </summary>
		public static System.Data.DataSet ALe0097GetById( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pGruppeMenueNr, Int32 pMandant, Int32 pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			// GetColumnList builds the select list from pDataTable, the GRUPPE_MENUE table info
 			// and pSelectColumns, and that list is concatenated into the SQL text, while the key
 			// values travel only as parameters.
 			string sqlCommand = "select " + StoredProcCallBase.GetColumnList( pDataTable, ALGruppeMenueBase.GetTableInfo(), pSelectColumns ) + " from GRUPPE_MENUE   where GRUPPE_MENUE_NR=@pGruppeMenueNr and MANDANT=@pMandant and MODUL=@pModul   order by GRUPPE_MENUE_NR , MANDANT , MODUL";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pGruppeMenueNr", SqlDbType.Int, -1, pGruppeMenueNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				// FillDataTable loads the result into the caller's own table rather than a new
				// one, so the caller sees the rows through that table as well as through the
				// returned DataSet.
				DataBaseFactory.FillDataTable( pHandler, pCommand, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads only MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER and rowid for one GRUPPE_MENUE
		/// key, a narrower fetch than GetById; the rowid returned here is the value ALe0097Update
		/// and ALe0097Delete require.
		/// </summary>
		public static System.Data.DataSet ALe0097RefTime( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pGruppeMenueNr, Int32 pMandant, Int32 pModul)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from GRUPPE_MENUE   where GRUPPE_MENUE_NR=@pGruppeMenueNr and MANDANT=@pMandant and MODUL=@pModul";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pGruppeMenueNr", SqlDbType.Int, -1, pGruppeMenueNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				DataBaseFactory.FillDataTable( pHandler, pCommand, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Updates the non-key columns of one GRUPPE_MENUE row matched by key and rowid, and
		/// returns the affected count. A pRowid that no longer equals the stored rowid makes the
		/// where clause find nothing, so nothing is written and 0 is returned without an error.
		/// </summary>
		public static int ALe0097Update( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pGruppeMenueNr, Object pGruppeBez, Object pErfassUser, Int32 pMandant, Int32 pModul, Object pMutUser, Object pMandHerk, Object pPrio, byte[] pRowid)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			// ERF_DATUM and ERF_USER are absent from the set list, so the creation stamp written
 			// by ALe0097Create survives every update, while MUTDATETIME is refreshed by getDate()
 			// on each call; the key columns cannot be changed here.
 			string sqlCommand = "update GRUPPE_MENUE set GRUPPE_BEZ=@pGruppeBez,   ERFASS_USER=@pErfassUser,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser,   MAND_HERK=@pMandHerk,   PRIO=@pPrio      where GRUPPE_MENUE_NR=@pGruppeMenueNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pGruppeMenueNr", SqlDbType.Int, -1, pGruppeMenueNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pGruppeBez", SqlDbType.VarChar, 254, pGruppeBez, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pErfassUser", SqlDbType.Int, -1, pErfassUser, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				int iRetValue = pCommand.ExecuteNonQuery();
				return iRetValue;
			}
		}
		/// <summary>
		/// Inserts a MENUE_FUNKTION row with ERF_DATUM taken from getDate(); this table's
		/// statements carry no mutation-stamp columns. MENUE_FUNKTION and FUNK_WINS are both sent
		/// as VarChar with size 254 and are added with the final flag true.
		/// </summary>
		public static int ALe0098Create( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMenueFunktionNr, Object pMenueFunktion, Object pErfUser, Object pFunkWins)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "insert into MENUE_FUNKTION (MENUE_FUNKTION_NR, MENUE_FUNKTION, ERF_DATUM, ERF_USER, FUNK_WINS) values (@pMenueFunktionNr, @pMenueFunktion, getDate(), @pErfUser, @pFunkWins)";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMenueFunktionNr", SqlDbType.Int, -1, pMenueFunktionNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMenueFunktion", SqlDbType.VarChar, 254, pMenueFunktion, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pFunkWins", SqlDbType.VarChar, 254, pFunkWins, true );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				int iRetValue = pCommand.ExecuteNonQuery();
				return iRetValue;
			}
		}
		/// <summary>
		/// Deletes one MENUE_FUNKTION row only when both its number and its rowid match, returning
		/// 0 if either does not.
		/// </summary>
		public static int ALe0098Delete( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMenueFunktionNr, byte[] pRowid)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "delete MENUE_FUNKTION   where MENUE_FUNKTION_NR=@pMenueFunktionNr and rowid=@pRowid";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMenueFunktionNr", SqlDbType.Int, -1, pMenueFunktionNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				int iRetValue = pCommand.ExecuteNonQuery();
				return iRetValue;
			}
		}
		/// <summary>
		/// Fills pDataTable with the MENUE_FUNKTION row for one number, using the column list built
		/// from ALMenueFunktionBase's table info and pSelectColumns, and returns the table's
		/// DataSet.
		/// </summary>
		public static System.Data.DataSet ALe0098GetById( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMenueFunktionNr, params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "select " + StoredProcCallBase.GetColumnList( pDataTable, ALMenueFunktionBase.GetTableInfo(), pSelectColumns ) + " from MENUE_FUNKTION   where MENUE_FUNKTION_NR=@pMenueFunktionNr   order by MENUE_FUNKTION_NR";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMenueFunktionNr", SqlDbType.Int, -1, pMenueFunktionNr, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				DataBaseFactory.FillDataTable( pHandler, pCommand, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Returns ERF_DATUM, ERF_USER and rowid for one MENUE_FUNKTION number; the rowid read here
		/// is what ALe0098Update and ALe0098Delete expect in pRowid.
		/// </summary>
		public static System.Data.DataSet ALe0098RefTime( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMenueFunktionNr)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "select ERF_DATUM, ERF_USER, rowid from MENUE_FUNKTION   where MENUE_FUNKTION_NR=@pMenueFunktionNr";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMenueFunktionNr", SqlDbType.Int, -1, pMenueFunktionNr, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				DataBaseFactory.FillDataTable( pHandler, pCommand, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Changes only MENUE_FUNKTION and FUNK_WINS, so ERF_DATUM and ERF_USER keep their insert
		/// values. It returns 0 when the number and rowid together match no row.
		/// </summary>
		public static int ALe0098Update( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMenueFunktionNr, Object pMenueFunktion, Object pFunkWins, byte[] pRowid)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "update MENUE_FUNKTION set MENUE_FUNKTION=@pMenueFunktion,   FUNK_WINS=@pFunkWins      where MENUE_FUNKTION_NR=@pMenueFunktionNr and rowid=@pRowid";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMenueFunktionNr", SqlDbType.Int, -1, pMenueFunktionNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMenueFunktion", SqlDbType.VarChar, 254, pMenueFunktion, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pFunkWins", SqlDbType.VarChar, 254, pFunkWins, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				int iRetValue = pCommand.ExecuteNonQuery();
				return iRetValue;
			}
		}
		/// <summary>
		/// Fills pDataTable with UserCustom rows for one Mandant, KundeID and MI_PA_NR whose
		/// CustomArt qualifies. UserCustomNr is not in the filter, so several rows can come back.
		/// </summary>
		public static System.Data.DataSet ALe0099ByKundeMitarbArt( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, string pKundeID, int pMiPaNr, string pCustomArt, params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			// The CustomArt test lets '2' also stand for rows with no CustomArt. For example,
 			// pCustomArt "2" returns rows whose CustomArt is '2', null or empty, and because SQL
 			// Server's len ignores trailing spaces, an all-blank value counts as empty too.
 			// pCustomArt "7" returns only rows whose CustomArt is '7'.
 			string sqlCommand = "select " + StoredProcCallBase.GetColumnList( pDataTable, ALUserCustomBase.GetTableInfo(), pSelectColumns ) + " from UserCustom   where Mandant=@pMandant and KundeID=@pKundeID and MI_PA_NR=@pMiPaNr and (CustomArt=@pCustomArt or   (@pCustomArt='2' and (CustomArt is null or len(CustomArt)<=0)))";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
 
				// KundeID is sent as VarChar with size 36; in these lookups MI_USER is sized 10
				// and CustomArt 50.
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pKundeID", SqlDbType.VarChar, 36, pKundeID, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMiPaNr", SqlDbType.Int, -1, pMiPaNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pCustomArt", SqlDbType.VarChar, 50, pCustomArt, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				DataBaseFactory.FillDataTable( pHandler, pCommand, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Performs the same lookup as ALe0099ByKundeMitarbArt but selects by MI_USER instead of
		/// MI_PA_NR; the rule that '2' also matches a null or empty CustomArt applies here
		/// unchanged.
		/// </summary>
		public static System.Data.DataSet ALe0099ByKundeUserArt( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, string pKundeID, string pMiUser, string pCustomArt, params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "select " + StoredProcCallBase.GetColumnList( pDataTable, ALUserCustomBase.GetTableInfo(), pSelectColumns ) + " from UserCustom   where Mandant=@pMandant and KundeID=@pKundeID and MI_USER=@pMiUser and (CustomArt=@pCustomArt or   (@pCustomArt='2' and (CustomArt is null or len(CustomArt)<=0)))";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pKundeID", SqlDbType.VarChar, 36, pKundeID, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMiUser", SqlDbType.VarChar, 10, pMiUser, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pCustomArt", SqlDbType.VarChar, 50, pCustomArt, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				DataBaseFactory.FillDataTable( pHandler, pCommand, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Inserts a UserCustom row stamped with getDate() for both MUTDATETIME and ERF_DATUM.
		/// Unlike the GRUPPE_MENUE insert, MutUser and ErfUser are plain ints added with the final
		/// flag false; only CustomArt and CustomXml take Object and are added with the flag true.
		/// </summary>
		public static int ALe0099Create( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pUserCustomNr, string pKundeID, int pMiPaNr, string pMiUser, Object pCustomArt, Object pCustomXml, int pMandant, int pMutUser, int pErfUser)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "insert into UserCustom (UserCustomNr, KundeID, MI_PA_NR, MI_USER, CustomArt, CustomXml, Mandant, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER) values (@pUserCustomNr, @pKundeID, @pMiPaNr, @pMiUser, @pCustomArt, @pCustomXml, @pMandant, getDate(), @pMutUser, getDate(), @pErfUser)";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pUserCustomNr", SqlDbType.Int, -1, pUserCustomNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pKundeID", SqlDbType.VarChar, 36, pKundeID, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMiPaNr", SqlDbType.Int, -1, pMiPaNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMiUser", SqlDbType.VarChar, 10, pMiUser, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pCustomArt", SqlDbType.VarChar, 50, pCustomArt, true );
 
				// CustomXml goes out as SqlDbType.Text with no explicit size, unlike the VarChar
				// parameters, which carry fixed sizes.
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pCustomXml", SqlDbType.Text, -1, pCustomXml, true );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				int iRetValue = pCommand.ExecuteNonQuery();
				return iRetValue;
			}
		}
		/// <summary>
		/// Deletes by UserCustomNr and Mandant with no rowid check, so the row is removed whatever
		/// has changed since it was read; 0 is returned when the pair is not found.
		/// </summary>
		public static int ALe0099Delete( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pUserCustomNr, int pMandant)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "delete UserCustom   where UserCustomNr=@pUserCustomNr and Mandant=@pMandant";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pUserCustomNr", SqlDbType.Int, -1, pUserCustomNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				int iRetValue = pCommand.ExecuteNonQuery();
				return iRetValue;
			}
		}
		/// <summary>
		/// Fills pDataTable with every UserCustom row across all Mandant values, ordered by
		/// UserCustomNr and then Mandant; with no where clause, the result grows with the table.
		/// </summary>
		public static System.Data.DataSet ALe0099GetAll( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "select " + StoredProcCallBase.GetColumnList( pDataTable, ALUserCustomBase.GetTableInfo(), pSelectColumns ) + " from UserCustom   order by UserCustomNr, Mandant";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 

				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				DataBaseFactory.FillDataTable( pHandler, pCommand, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Fills pDataTable with the UserCustom row for one UserCustomNr and Mandant pair and
		/// returns the table's DataSet, which is null when pDataTable does not belong to one.
		/// </summary>
		public static System.Data.DataSet ALe0099GetById( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pUserCustomNr, int pMandant, params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());

			pHandler = handlerHolder.PHandler;
 			string sqlCommand = "select " + StoredProcCallBase.GetColumnList( pDataTable, ALUserCustomBase.GetTableInfo(), pSelectColumns ) + " from UserCustom   where UserCustomNr=@pUserCustomNr and Mandant=@pMandant   order by UserCustomNr , Mandant";
			using ( handlerHolder )
			{
				System.Data.IDbCommand pCommand = DataBaseFactory.CreateTextCommand( pHandler, sqlCommand );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pUserCustomNr", SqlDbType.Int, -1, pUserCustomNr, false );
 
				DataBaseFactory.AddInputParameter( pCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );


				DataBaseFactory.TranslateCommand( pHandler, pCommand );
				DataBaseFactory.FillDataTable( pHandler, pCommand, pDataTable );
				return pDataTable.DataSet;
			}
		}
    }
}
