/*
 * Runs parameterized SQL against two tables, TAB_VERZEICHNIS and KLIENT_ART, as static calls on
 * the partial ALStoredProcCallBase class. Each method follows the same sequence. It wraps the
 * caller's handler in a DBHandlerHolder with a fresh ALDataBaseHandler, builds the SQL text,
 * creates a text command and binds named inputs. It then passes the command to TranslateCommand
 * and either fills the caller's DataTable or executes the command and returns the affected-row
 * count. Update and Delete also match on a rowid value, which ALe0010RefTime reads, so a missing
 * or changed row yields 0.
 */
using System;
using System.Data;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		/// <summary>
		/// Reads the TAB_VERZEICHNIS rows of one language code, tenant and module, ordered by
		/// TAB_VERZ_NR. The select list comes from GetColumnList, given the target table, the table
		/// info of ALTabVerzeichnisBase and the requested names. Rows go into pDataTable itself;
		/// the return value is only that table's owning DataSet.
		/// </summary>
		public static DataSet ALe0010BySprMaMoOrderVerzNr(DataBaseHandler pHandler, DataTable pDataTable,
			int pTabVerzSprCd, int pMandant, int pModul,
			params string[] pSelectColumns)
		{
			// pHandler is reassigned to the holder's PHandler, so command creation, binding,
			// translation and filling all use the one handler the holder exposes rather than the
			// raw argument.
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			// Only the column list is spliced into the text; the filter values travel as bound
			// parameters whose names must match the @ names here.
			string sqlCommandText =
				@"select " + GetColumnList(pDataTable, ALTabVerzeichnisBase.GetTableInfo(), pSelectColumns) + @"
 from TAB_VERZEICHNIS
 where TAB_VERZ_SPR_CD=@pTabVerzSprCd and MANDANT=@pMandant and MODUL=@pModul
 order by TAB_VERZ_NR";

			// The holder is disposed when this block ends, both on a normal return and when any
			// call inside throws.
			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzSprCd", SqlDbType.Int, -1, pTabVerzSprCd, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				// Sits after the last AddInputParameter and before the command runs, the order
				// every method here keeps.
				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
				// DataTable.DataSet is null when pDataTable is not in a DataSet, so callers should
				// not rely on this return value alone to reach the rows.
				return pDataTable.DataSet;
			}
		}
	
		/// <summary>
		/// Same read as ALe0010BySprMaMoOrderVerzNr, but filtered by TAB_VERZ_NR instead of
		/// language code. All returned rows share that TAB_VERZ_NR, so the order by leaves their
		/// relative order open, e.g. rows with language codes 1 and 2 may arrive either way.
		/// </summary>
		public static DataSet ALe0010ByVerzNrMaMo(DataBaseHandler pHandler, DataTable pDataTable,
			int pTabVerzNr, int pMandant, int pModul,
			params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			string sqlCommandText =
				@"select " + GetColumnList(pDataTable, ALTabVerzeichnisBase.GetTableInfo(), pSelectColumns) + @"
 from TAB_VERZEICHNIS
 where TAB_VERZ_NR=@pTabVerzNr and MANDANT=@pMandant and MODUL=@pModul
 order by TAB_VERZ_NR";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Inserts one TAB_VERZEICHNIS row and returns ExecuteNonQuery's affected-row count. The
		/// key values and pTabEintrLen are value types; the description and user columns are typed
		/// as Object.
		/// </summary>
		public static int ALe0010Create(DataBaseHandler pHandler,
   short pTabEintrLen, Object pTabVerzBez, int pTabVerzNr, int pTabVerzSprCd, int pMandant, Object pMutUser, Object pMandHerk, int pModul, Object pModulUnabh, Object pImportFeld, Object pErfUser)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			// MUTDATETIME and ERF_DATUM both take getDate() on the database server, not the client
			// clock. Columns and values pair up by position, so a new column must go at the same
			// place in both lists and get its own binding below.
			string sqlCommandText =
				@"insert into TAB_VERZEICHNIS
 (TAB_EINTR_LEN, TAB_VERZ_BEZ, TAB_VERZ_NR, TAB_VERZ_SPR_CD, MANDANT, MUTDATETIME, MUT_USER, MAND_HERK, MODUL, MODUL_UNABH, IMPORT_FELD, ERF_DATUM, ERF_USER)
 values (@pTabEintrLen, @pTabVerzBez, @pTabVerzNr, @pTabVerzSprCd, @pMandant, getDate(), @pMutUser, @pMandHerk, @pModul, @pModulUnabh, @pImportFeld, getDate(), @pErfUser)";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				// Fixed-size types pass -1 as size; only the VarChar gives a length, 30. The final
				// argument is true for each Object-typed value and false for the value types.
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabEintrLen", SqlDbType.SmallInt, -1, pTabEintrLen, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzBez", SqlDbType.VarChar, 30, pTabVerzBez, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzSprCd", SqlDbType.Int, -1, pTabVerzSprCd, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModulUnabh", SqlDbType.Int, -1, pModulUnabh, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pImportFeld", SqlDbType.Int, -1, pImportFeld, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				int recordsAffected = dbCommand.ExecuteNonQuery();
				return recordsAffected;
			}
		}

		/// <summary>
		/// Deletes the row with the given four key values and rowid and returns the affected count.
		/// If the key is absent or the stored rowid differs from pRowid, nothing is deleted and 0
		/// comes back without an exception, so callers must check the count.
		/// </summary>
		public static int ALe0010Delete(DataBaseHandler pHandler,
   int pTabVerzNr, int pTabVerzSprCd, int pMandant, int pModul,
   byte[] pRowid)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			string sqlCommandText =
				@"delete TAB_VERZEICHNIS
 where TAB_VERZ_NR=@pTabVerzNr and TAB_VERZ_SPR_CD=@pTabVerzSprCd and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzSprCd", SqlDbType.Int, -1, pTabVerzSprCd, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				// pRowid is bound as SqlDbType.Timestamp, the SQL Server row-version type, to
				// match the rowid column compared in the where clause.
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				int recordsAffected = dbCommand.ExecuteNonQuery();
				return recordsAffected;
			}
		}

		/// <summary>
		/// Reads every TAB_VERZEICHNIS row, across all tenants and modules, ordered by the four key
		/// columns so rows of one TAB_VERZ_NR stay together. No parameters are bound, but
		/// TranslateCommand still runs before the fill.
		/// </summary>
		public static DataSet ALe0010GetAll(DataBaseHandler pHandler, DataTable pDataTable,
			params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			string sqlCommandText =
				@"select " + GetColumnList(pDataTable, ALTabVerzeichnisBase.GetTableInfo(), pSelectColumns) + @"
 from TAB_VERZEICHNIS
 order by TAB_VERZ_NR, TAB_VERZ_SPR_CD, MANDANT, MODUL";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Filters on the same four columns that Update and Delete use, so it finds the row those
		/// calls would address, given a matching rowid.
		/// </summary>
		public static DataSet ALe0010GetById(DataBaseHandler pHandler, DataTable pDataTable,
   int pTabVerzNr, int pTabVerzSprCd, int pMandant, int pModul,
			params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			string sqlCommandText =
				@"select " + GetColumnList(pDataTable, ALTabVerzeichnisBase.GetTableInfo(), pSelectColumns) + @"
 from TAB_VERZEICHNIS
 where TAB_VERZ_NR=@pTabVerzNr and TAB_VERZ_SPR_CD=@pTabVerzSprCd and MANDANT=@pMandant and MODUL=@pModul
 order by TAB_VERZ_NR , TAB_VERZ_SPR_CD , MANDANT , MODUL";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzSprCd", SqlDbType.Int, -1, pTabVerzSprCd, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// The select list is fixed to the audit columns and rowid and ignores any column choice. A
		/// rowid read here and passed to ALe0010Update or ALe0010Delete lets those calls hit the
		/// row only while its rowid still equals the value read.
		/// </summary>
		public static DataSet ALe0010RefTime(DataBaseHandler pHandler, DataTable pDataTable,
   int pTabVerzNr, int pTabVerzSprCd, int pMandant, int pModul)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			string sqlCommandText =
				@"select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid
 from TAB_VERZEICHNIS
 where TAB_VERZ_NR=@pTabVerzNr and TAB_VERZ_SPR_CD=@pTabVerzSprCd and MANDANT=@pMandant and MODUL=@pModul";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzSprCd", SqlDbType.Int, -1, pTabVerzSprCd, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Changes only non-key columns. TAB_VERZ_NR, TAB_VERZ_SPR_CD, MANDANT and MODUL appear
		/// only in the where clause, so this call cannot alter them. ERF_DATUM and ERF_USER keep
		/// their creation values, while MUTDATETIME is reset to server time. A return of 0 means
		/// the key is absent or the rowid no longer matches.
		/// </summary>
		public static int ALe0010Update(DataBaseHandler pHandler,
   short pTabEintrLen, Object pTabVerzBez, int pTabVerzNr, int pTabVerzSprCd, int pMandant, Object pMutUser, Object pMandHerk, int pModul, Object pModulUnabh, Object pImportFeld,
   byte[] pRowid)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			string sqlCommandText =
				@"update TAB_VERZEICHNIS set TAB_EINTR_LEN=@pTabEintrLen,
  TAB_VERZ_BEZ=@pTabVerzBez,
  MUTDATETIME=getDate(),
  MUT_USER=@pMutUser,
  MAND_HERK=@pMandHerk,
  MODUL_UNABH=@pModulUnabh,
  IMPORT_FELD=@pImportFeld
 where TAB_VERZ_NR=@pTabVerzNr and TAB_VERZ_SPR_CD=@pTabVerzSprCd and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabEintrLen", SqlDbType.SmallInt, -1, pTabEintrLen, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzBez", SqlDbType.VarChar, 30, pTabVerzBez, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pTabVerzSprCd", SqlDbType.Int, -1, pTabVerzSprCd, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModulUnabh", SqlDbType.Int, -1, pModulUnabh, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pImportFeld", SqlDbType.Int, -1, pImportFeld, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				int recordsAffected = dbCommand.ExecuteNonQuery();
				return recordsAffected;
			}
		}


		/// <summary>
		/// Reads the KLIENT_ART rows of one tenant and module by their OhneDefaultBetraege value,
		/// ordered by KLI_ART_EXT.
		/// </summary>
		public static DataSet ALe0014ByOhneDefBetraege(DataBaseHandler pHandler, DataTable pDataTable,
			int pMandant, int pModul, int pOhneDefaultBetraege,
			params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			// The second branch is not a bound parameter: the NV term is spliced into the text and
			// compared with 2. If it reads 2, rows holding 2 and rows where the column is null or
			// has zero length both return. If it reads 1, only rows holding 1 return, since a null
			// column never equals the parameter.
			string sqlCommandText =
				@"select " + GetColumnList(pDataTable, ALKlientArtBase.GetTableInfo(), pSelectColumns) + @"
 from KLIENT_ART
 where MANDANT=@pMandant and MODUL=@pModul and (OhneDefaultBetraege=@pOhneDefaultBetraege or 
  (" + NV(pOhneDefaultBetraege) + @"=2 and (OhneDefaultBetraege is null or len(OhneDefaultBetraege)<=0)))
 order by KLI_ART_EXT";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pOhneDefaultBetraege", SqlDbType.Int, -1, pOhneDefaultBetraege, false);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	

		/// <summary>
		/// Same selection as ALe0014ByOhneDefBetraege, applied to MitZimmerBelegung. It matches on
		/// equality, and when the spliced NV term reads 2 it also matches rows where the column is
		/// null or empty.
		/// </summary>
		public static DataSet ALe0014ByZimBelegung(DataBaseHandler pHandler, DataTable pDataTable,
			int pMandant, int pModul, int pMitZimmerBelegung,
			params string[] pSelectColumns)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			string sqlCommandText =
				@"select " + GetColumnList(pDataTable, ALKlientArtBase.GetTableInfo(), pSelectColumns) + @"
 from KLIENT_ART
 where MANDANT=@pMandant and MODUL=@pModul and (MitZimmerBelegung=@pMitZimmerBelegung or 
  (" + NV(pMitZimmerBelegung) + @"=2 and (MitZimmerBelegung is null or len(MitZimmerBelegung)<=0)))
 order by KLI_ART_EXT";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMitZimmerBelegung", SqlDbType.Int, -1, pMitZimmerBelegung, false);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				DataBaseFactory.FillDataTable(pHandler, dbCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}


		/// <summary>
		/// Inserts one KLIENT_ART row and returns the affected-row count. Only pKliArtInt, pModul,
		/// pMandant, pBfsLeistungsart and pKeinBFS are value types bound with the final flag false;
		/// each other input is Object and bound with true.
		/// </summary>
		public static int ALe0014Create(DataBaseHandler pHandler,
			int pKliArtInt, Object pKliArtBez, int pModul, int pMandant, Object pPrio, Object pKliArtExt, Object pMutUser, Object pMandHerk,
  Object pVwKtoNrAufw, Object pVwKtoNrErtr, Object pDossierKli, Object pDossierBeh, Object pLastAusglJn, Object pRueckJn, Object pKstErsatzJn,
  Object pZtArtFord, Object pZtArtVerp, Object pZtArtFordKk, Object pZtArtVerpKk, Object pBetrPeriodiz, Object pErfUser,
  Object pKstNr,
			Object pMitZimmerBelegung,
			Object pSperrenAnzTag,
			Object pOhneDefaultBetraege,
			int pBfsLeistungsart, int pKeinBFS)
		{
			DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = handlerHolder.PHandler;

			// Lists 29 columns. MUTDATETIME and ERF_DATUM come from getDate(), leaving 27 bound
			// values that must line up by position with the columns. A column added or moved on
			// one side only shifts later values into the wrong columns, or fails the insert on a
			// count mismatch.
			string sqlCommandText =
				@"insert into KLIENT_ART
 (KLI_ART_INT, KLI_ART_BEZ, MODUL, MANDANT, PRIO, KLI_ART_EXT, MUTDATETIME, MUT_USER, MAND_HERK, VW_KTO_NR_AUFW, VW_KTO_NR_ERTR, DOSSIER_KLI, DOSSIER_BEH, LAST_AUSGL_JN, RUECK_JN, KST_ERSATZ_JN, ZT_ART_FORD, ZT_ART_VERP, ZT_ART_FORD_KK, ZT_ART_VERP_KK, BETR_PERIODIZ, ERF_DATUM, ERF_USER, KST_NR, MitZimmerBelegung, SperrenAnzTag, OhneDefaultBetraege, BfsLeistungsart, KeinBFS)
 values (@pKliArtInt, @pKliArtBez, @pModul, @pMandant, @pPrio, @pKliArtExt, getDate(), @pMutUser, @pMandHerk, @pVwKtoNrAufw, @pVwKtoNrErtr, @pDossierKli, @pDossierBeh, @pLastAusglJn, @pRueckJn, @pKstErsatzJn, @pZtArtFord, @pZtArtVerp, @pZtArtFordKk, @pZtArtVerpKk, @pBetrPeriodiz, getDate(), @pErfUser, @pKstNr, @pMitZimmerBelegung, @pSperrenAnzTag, @pOhneDefaultBetraege, @pBfsLeistungsart, @pKeinBFS)";

			using (handlerHolder)
			{
				IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(pHandler, sqlCommandText);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pKliArtInt", SqlDbType.Int, -1, pKliArtInt, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pKliArtBez", SqlDbType.Int, -1, pKliArtBez, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pPrio", SqlDbType.SmallInt, -1, pPrio, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pKliArtExt", SqlDbType.Int, -1, pKliArtExt, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pVwKtoNrAufw", SqlDbType.Int, -1, pVwKtoNrAufw, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pVwKtoNrErtr", SqlDbType.Int, -1, pVwKtoNrErtr, true);
				// pDossierKli and pDossierBeh are the only Decimal bindings, passed with size -1
				// like the other fixed-size types.
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pDossierKli", SqlDbType.Decimal, -1, pDossierKli, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pDossierBeh", SqlDbType.Decimal, -1, pDossierBeh, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pLastAusglJn", SqlDbType.Int, -1, pLastAusglJn, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pRueckJn", SqlDbType.Int, -1, pRueckJn, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pKstErsatzJn", SqlDbType.Int, -1, pKstErsatzJn, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pZtArtFord", SqlDbType.Int, -1, pZtArtFord, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pZtArtVerp", SqlDbType.Int, -1, pZtArtVerp, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pZtArtFordKk", SqlDbType.Int, -1, pZtArtFordKk, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pZtArtVerpKk", SqlDbType.Int, -1, pZtArtVerpKk, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pBetrPeriodiz", SqlDbType.Int, -1, pBetrPeriodiz, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				// pKstNr is the only VarChar in this insert, bound with a length of 30.
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pKstNr", SqlDbType.VarChar, 30, pKstNr, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pMitZimmerBelegung", SqlDbType.Int, -1, pMitZimmerBelegung, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pSperrenAnzTag", SqlDbType.Int, -1, pSperrenAnzTag, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pOhneDefaultBetraege", SqlDbType.Int, -1, pOhneDefaultBetraege, true);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pBfsLeistungsart", SqlDbType.Int, -1, pBfsLeistungsart, false);
				DataBaseFactory.AddInputParameter(dbCommand, pHandler, "pKeinBFS", SqlDbType.Int, -1, pKeinBFS, false);

				DataBaseFactory.TranslateCommand(pHandler, dbCommand);
				int recordsAffected = dbCommand.ExecuteNonQuery();
				return recordsAffected;
			}
		}
	}
}
