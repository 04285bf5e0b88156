/*
 * Static data-access methods for two tables: one update for DATEN_TRANSFER, and for
 * DATEN_TRANSFER_DEFS three column lookups, a full listing, a key fetch, an audit read, an insert,
 * an update and a delete. Every method follows the same path. It wraps the caller's handler in a
 * DBHandlerHolder, builds SQL text, creates a text command and binds typed parameters. It then
 * calls TranslateCommand and either executes the command or fills the caller's DataTable, all
 * inside a using block on the holder. Updates and deletes match on both the key and ROWID and
 * return the affected row count, so a ROWID that no longer matches yields 0.
 */
using System;
using System.Data;
using Ch.Norrolix.OpenEyeAL;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		
		/// <summary>
		/// Writes every transfer column for one DATEN_TRANSFER row and returns the affected row
		/// count. The row must match both EXPORT_NR and ROWID, so if ROWID no longer holds the
		/// value the caller passed, or the export number does not exist, nothing is written and 0
		/// comes back. Every column argument is an Object, so a caller can pass DBNull or a typed
		/// value; only pExportNr is a typed Int32.
		/// </summary>
		public static int ALe0106Update(DataBaseHandler pHandler, Object pRowid, Int32 pExportNr, Object pPaNumer, Object pTransferStatus, Object pExportDatum, Object pExportDurch, Object pImportDatum, Object pImportDurch, Object pAnrede, Object pTitel, Object pName, Object pVorname, Object pZustatz, Object pStrasse, Object pPlz, Object pOrt, Object pPostfach, Object pTelefonP, Object pTelefonM, Object pFax, Object pEmail, Object pGeschlecht, Object pGeburtsdatum, Object pPaAlter, Object pZivilstand, Object pAusweiskategorie, Object pAusweisGueltigAb, Object pAusweisGueltigBis, Object pNation, Object pSvnr, Object pKrankenkasse, Object pUnfallversicherung, Object pAnmeldungArt, Object pAnmeldungFuer, Object pMandatsphase, Object pKanton, Object pKorrSprache, Object pReligion, Object pKlientNrExtern, Object pLetzterBeruf, Object pHoechsteAusbildung, Object pPensum, Object pEthnie, Object pGeburtsort, Object pFremdNr1, Object pFremdNr2, Object pFremdNr3, Object pFremdNr4, Object pFremdNr5, Object pFremdNr6, Object pFremdNr7, Object pFremdNr8, Object pZuzugKanton, Object pZuzugGemeinde, Object pZuzugSchweiz, Object pAsylEntscheidDatum, Object pMandant, Object pMutUser)
		{
            // The holder is built from the caller's handler and a fresh ALDataBaseHandler; from
            // here on pHandler is whatever the holder exposes, so every command below runs on that
            // handler rather than necessarily on the argument.
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // Each @p name here needs a parameter added below under the same name without the @.
            // MUTDATETIME comes from the server clock via getDate() rather than from an argument,
            // and no ERF_ columns appear, so the creation audit data stays as it was.
            string strSql = @"update DATEN_TRANSFER set PA_NUMER=@pPaNumer,   TRANSFER_STATUS=@pTransferStatus,   EXPORT_DATUM=@pExportDatum,   EXPORT_DURCH=@pExportDurch,   IMPORT_DATUM=@pImportDatum,   IMPORT_DURCH=@pImportDurch,   Anrede=@pAnrede,   Titel=@pTitel,   Name=@pName,   Vorname=@pVorname,   Zustatz=@pZustatz,   Strasse=@pStrasse,   PLZ=@pPlz,   Ort=@pOrt,   Postfach=@pPostfach,   TelefonP=@pTelefonP,   TelefonM=@pTelefonM,   Fax=@pFax,   Email=@pEmail,   Geschlecht=@pGeschlecht,   Geburtsdatum=@pGeburtsdatum,   PaAlter=@pPaAlter,   Zivilstand=@pZivilstand,   Ausweiskategorie=@pAusweiskategorie,   AusweisGueltigAb=@pAusweisGueltigAb,   AusweisGueltigBis=@pAusweisGueltigBis,   Nation=@pNation,   SVNR=@pSvnr,   Krankenkasse=@pKrankenkasse,   Unfallversicherung=@pUnfallversicherung,   AnmeldungArt=@pAnmeldungArt,   AnmeldungFuer=@pAnmeldungFuer,   Mandatsphase=@pMandatsphase,   Kanton=@pKanton,   KorrSprache=@pKorrSprache,   Religion=@pReligion,   KlientNrExtern=@pKlientNrExtern,   LetzterBeruf=@pLetzterBeruf,   HoechsteAusbildung=@pHoechsteAusbildung,   Pensum=@pPensum,   Ethnie=@pEthnie,   Geburtsort=@pGeburtsort,   FremdNr1=@pFremdNr1,   FremdNr2=@pFremdNr2,   FremdNr3=@pFremdNr3,   FremdNr4=@pFremdNr4,   FremdNr5=@pFremdNr5,   FremdNr6=@pFremdNr6,   FremdNr7=@pFremdNr7,   FremdNr8=@pFremdNr8,   ZuzugKanton=@pZuzugKanton,   ZuzugGemeinde=@pZuzugGemeinde,   ZuzugSchweiz=@pZuzugSchweiz,   AsylEntscheidDatum=@pAsylEntscheidDatum,   MANDANT=@pMandant,   MUT_USER=@pMutUser,   MUTDATETIME=getDate()      where EXPORT_NR=@pExportNr and ROWID=@pRowid";
			// The holder is disposed when this block ends, both on the normal return and when the
			// command throws.
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				// ROWID is bound as Timestamp with size -1, like every non-character parameter
				// here. Its final flag is true, while pExportNr's is false; across these methods,
				// Object input arguments get true and typed arguments get false.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pExportNr", SqlDbType.Int, -1, pExportNr, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPaNumer", SqlDbType.Int, -1, pPaNumer, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTransferStatus", SqlDbType.Int, -1, pTransferStatus, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pExportDatum", SqlDbType.DateTime, -1, pExportDatum, true);
				// VarChar parameters carry explicit lengths that differ per column, for example 10
				// for Anrede, 100 for Strasse and 180 for Email, so each length has to be kept in
				// step with its column when the table changes.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pExportDurch", SqlDbType.VarChar, 50, pExportDurch, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pImportDatum", SqlDbType.DateTime, -1, pImportDatum, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pImportDurch", SqlDbType.VarChar, 50, pImportDurch, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAnrede", SqlDbType.VarChar, 10, pAnrede, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTitel", SqlDbType.VarChar, 15, pTitel, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pName", SqlDbType.VarChar, 50, pName, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pVorname", SqlDbType.VarChar, 50, pVorname, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pZustatz", SqlDbType.VarChar, 50, pZustatz, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pStrasse", SqlDbType.VarChar, 100, pStrasse, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pOrt", SqlDbType.VarChar, 80, pOrt, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPostfach", SqlDbType.VarChar, 30, pPostfach, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTelefonP", SqlDbType.VarChar, 30, pTelefonP, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTelefonM", SqlDbType.VarChar, 30, pTelefonM, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFax", SqlDbType.VarChar, 30, pFax, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEmail", SqlDbType.VarChar, 180, pEmail, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pGeschlecht", SqlDbType.VarChar, 20, pGeschlecht, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pGeburtsdatum", SqlDbType.DateTime, -1, pGeburtsdatum, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPaAlter", SqlDbType.Int, -1, pPaAlter, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pZivilstand", SqlDbType.VarChar, 30, pZivilstand, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAusweiskategorie", SqlDbType.VarChar, 50, pAusweiskategorie, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAusweisGueltigAb", SqlDbType.DateTime, -1, pAusweisGueltigAb, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAusweisGueltigBis", SqlDbType.DateTime, -1, pAusweisGueltigBis, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pNation", SqlDbType.VarChar, 50, pNation, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pSvnr", SqlDbType.VarChar, 50, pSvnr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pKrankenkasse", SqlDbType.VarChar, 80, pKrankenkasse, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pUnfallversicherung", SqlDbType.VarChar, 30, pUnfallversicherung, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAnmeldungArt", SqlDbType.VarChar, 50, pAnmeldungArt, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAnmeldungFuer", SqlDbType.VarChar, 50, pAnmeldungFuer, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandatsphase", SqlDbType.VarChar, 50, pMandatsphase, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pKanton", SqlDbType.VarChar, 30, pKanton, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pKorrSprache", SqlDbType.VarChar, 30, pKorrSprache, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pReligion", SqlDbType.VarChar, 50, pReligion, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pKlientNrExtern", SqlDbType.VarChar, 20, pKlientNrExtern, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pLetzterBeruf", SqlDbType.VarChar, 50, pLetzterBeruf, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pHoechsteAusbildung", SqlDbType.VarChar, 50, pHoechsteAusbildung, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPensum", SqlDbType.Decimal, -1, pPensum, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEthnie", SqlDbType.VarChar, 50, pEthnie, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pGeburtsort", SqlDbType.VarChar, 50, pGeburtsort, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFremdNr1", SqlDbType.VarChar, 30, pFremdNr1, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFremdNr2", SqlDbType.VarChar, 30, pFremdNr2, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFremdNr3", SqlDbType.VarChar, 30, pFremdNr3, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFremdNr4", SqlDbType.VarChar, 30, pFremdNr4, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFremdNr5", SqlDbType.VarChar, 30, pFremdNr5, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFremdNr6", SqlDbType.VarChar, 30, pFremdNr6, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFremdNr7", SqlDbType.VarChar, 30, pFremdNr7, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pFremdNr8", SqlDbType.VarChar, 30, pFremdNr8, true);
				// ZuzugKanton, ZuzugGemeinde and ZuzugSchweiz are bound as DateTime, so callers
				// must pass date values or DBNull here, not text.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pZuzugKanton", SqlDbType.DateTime, -1, pZuzugKanton, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pZuzugGemeinde", SqlDbType.DateTime, -1, pZuzugGemeinde, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pZuzugSchweiz", SqlDbType.DateTime, -1, pZuzugSchweiz, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pAsylEntscheidDatum", SqlDbType.DateTime, -1, pAsylEntscheidDatum, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				// TranslateCommand runs once the text and every parameter are in place and before
				// execution, so a parameter added after this call would not have been seen by it.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// ExecuteNonQuery returns the number of rows the UPDATE changed; 0 means no row
				// had both the export number and the ROWID.
				int intReturnValue = cmd.ExecuteNonQuery();
				return intReturnValue;
			}
		}
		
		/// <summary>
		/// Fills pDataTable with DATEN_TRANSFER_DEFS rows selected by eDVTYP, in DEFID order, and
		/// returns the DataSet that owns the table. The SELECT list comes from GetColumnList, using
		/// the table, ALDatenTransferDefBase's table info and pSelectColumns; the params array may
		/// be empty.
		/// </summary>
		public static DataSet ALe0107ByDVTyp(DataBaseHandler pHandler, DataTable pDataTable, Int32 pEdvtyp, params string[] pSelectColumns)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            // The second OR branch inlines NV(pEdvtyp) into the SQL text instead of binding it and
            // compares that with 2. Only when the comparison holds do rows with a null or
            // zero-length eDVTYP match as well as exact matches.
            string strSql = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALDatenTransferDefBase.GetTableInfo(), pSelectColumns) + @" from DATEN_TRANSFER_DEFS   where (eDVTYP=@pEdvtyp or   (" + StoredProcCallBase.NV(pEdvtyp) + @"=2 and (eDVTYP is null or len(eDVTYP)<=0)))   order by DEFID";
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEdvtyp", SqlDbType.Int, -1, pEdvtyp, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// DataTable.DataSet is null when the table has no owning DataSet, so a caller
				// passing a standalone table gets null back while the rows are still in
				// pDataTable.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Same query shape as ALe0107ByDVTyp, filtering on TabVerzNr instead of eDVTYP. It keeps
		/// the NV(...)=2 branch, which also admits rows with a null or empty TabVerzNr.
		/// </summary>
		public static DataSet ALe0107ByTabVerzNr(DataBaseHandler pHandler, DataTable pDataTable, Int32 pTabVerzNr, params string[] pSelectColumns)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string strSql = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALDatenTransferDefBase.GetTableInfo(), pSelectColumns) + @" from DATEN_TRANSFER_DEFS   where (TabVerzNr=@pTabVerzNr or   (" + StoredProcCallBase.NV(pTabVerzNr) + @"=2 and (TabVerzNr is null or len(TabVerzNr)<=0)))   order by DEFID";
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// String variant of the same lookup on Titel. pTitel is bound as VarChar(50), while
		/// NV(pTitel) is concatenated into the SQL text, so the statement text changes with the NV
		/// result for the argument.
		/// </summary>
		public static DataSet ALe0107ByTitel(DataBaseHandler pHandler, DataTable pDataTable, string pTitel, params string[] pSelectColumns)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string strSql = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALDatenTransferDefBase.GetTableInfo(), pSelectColumns) + @" from DATEN_TRANSFER_DEFS   where (Titel=@pTitel or   (" + StoredProcCallBase.NV(pTitel) + @"=2 and (Titel is null or len(Titel)<=0)))   order by DEFID";
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTitel", SqlDbType.VarChar, 50, pTitel, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		
		/// <summary>
		/// Inserts one DATEN_TRANSFER_DEFS row and returns its new DEFID, not a row count.
		/// ERF_DATUM and MUTDATETIME both come from getDate() in the same statement, so a fresh row
		/// starts with creation and mutation stamps taken from the server clock.
		/// </summary>
		public static int ALe0107Create(DataBaseHandler pHandler, Object pTitel, Object pTabVerzNr, Object pTabEintrNr, Object pTabEintrText, Object pEdvtyp, Object pEdvid, Object pEDVText, Object pErfUser, Object pMutUser)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string strSql = @"insert into DATEN_TRANSFER_DEFS (Titel, TabVerzNr, TabEintrNr, TabEintrText, eDVTYP, eDVID, eDVText, ERF_USER, ERF_DATUM, MUT_USER, MUTDATETIME) values (@pTitel, @pTabVerzNr, @pTabEintrNr, @pTabEintrText, @pEdvtyp, @pEdvid, @pEDVText, @pErfUser, getDate(), @pMutUser, getDate())";
			// The new key comes back through the pIdentity output parameter. On SQL Server an
			// assignment from @@IDENTITY is appended after the insert, and on Oracle a RETURNING
			// clause writes DEFID into it. The two flags are checked separately, and the text is
			// complete before the command is created below.
			if (pHandler.PIsMSSql)
			{
				strSql += @" Set @pIdentity = @@IDENTITY";
			}
			if (pHandler.PIsOracle)
			{
				strSql += @" RETURNING DEFID INTO @pIDENTITY";
			}
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTitel", SqlDbType.VarChar, 50, pTitel, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrText", SqlDbType.VarChar, 80, pTabEintrText, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEdvtyp", SqlDbType.Int, -1, pEdvtyp, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEdvid", SqlDbType.Int, -1, pEdvid, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEDVText", SqlDbType.VarChar, 80, pEDVText, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				// The output parameter is added after the inputs and before TranslateCommand, so
				// it is on the command when translation and execution happen; its value is read
				// only after ExecuteNonQuery.
				IDbDataParameter prmIdentity = DataBaseFactory.AddOutputParameter(cmd, pHandler, "pIdentity", SqlDbType.Int, -1, null, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// The affected row count is discarded; the result is the identity value that the
				// appended clause wrote into pIdentity.
				cmd.ExecuteNonQuery();
				return (int) prmIdentity.Value;
			}
		}
		
		/// <summary>
		/// Deletes one definition by DEFID and ROWID and returns the affected row count; 0 means no
		/// row had both values, for example because ROWID no longer matches. Unlike in the update
		/// methods, pRowid is a typed byte array here and its flag is false.
		/// </summary>
		public static int ALe0107Delete(DataBaseHandler pHandler, Byte[] pRowid, Int32 pDefid)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string strSql = @"delete DATEN_TRANSFER_DEFS   where DEFID=@pDefid and ROWID=@pRowid";
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDefid", SqlDbType.Int, -1, pDefid, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int intReturnValue = cmd.ExecuteNonQuery();
				return intReturnValue;
			}
		}

		/// <summary>
		/// Unfiltered read of all definitions, ordered by DEFID. The command has no parameters but
		/// still passes through TranslateCommand before the fill.
		/// </summary>
		public static DataSet ALe0107GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string strSql = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALDatenTransferDefBase.GetTableInfo(), pSelectColumns) + @" from DATEN_TRANSFER_DEFS   order by DEFID";
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Key lookup that fills pDataTable with the rows whose DEFID equals pDefid. The ORDER BY
		/// follows the same query shape as the other reads.
		/// </summary>
		public static DataSet ALe0107GetById(DataBaseHandler pHandler, DataTable pDataTable, Int32 pDefid, params string[] pSelectColumns)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string strSql = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALDatenTransferDefBase.GetTableInfo(), pSelectColumns) + @" from DATEN_TRANSFER_DEFS   where DEFID=@pDefid   order by DEFID";
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDefid", SqlDbType.Int, -1, pDefid, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads only ROWID and the four audit columns for one DEFID, using a fixed column list
		/// instead of GetColumnList. The ROWID read here is the value that ALe0107Update and
		/// ALe0107Delete expect alongside DEFID in their WHERE clause.
		/// </summary>
		public static DataSet ALe0107RefTime(DataBaseHandler pHandler, DataTable pDataTable, Int32 pDefid)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string strSql = @"select ROWID, ERF_USER, ERF_DATUM, MUT_USER, MUTDATETIME from DATEN_TRANSFER_DEFS   where DEFID=@pDefid";
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDefid", SqlDbType.Int, -1, pDefid, false);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}
		
		/// <summary>
		/// Overwrites the editable columns of one definition, matching on DEFID and ROWID, and
		/// returns the affected row count. ERF_USER and ERF_DATUM are left alone; MUT_USER comes
		/// from the caller and MUTDATETIME from getDate().
		/// </summary>
		public static int ALe0107Update(DataBaseHandler pHandler, Object pRowid, Int32 pDefid, Object pTitel, Object pTabVerzNr, Object pTabEintrNr, Object pTabEintrText, Object pEdvtyp, Object pEdvid, Object pEDVText, Object pMutUser)
		{
            DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = holder.PHandler;
            string strSql = @"update DATEN_TRANSFER_DEFS set Titel=@pTitel,   TabVerzNr=@pTabVerzNr,   TabEintrNr=@pTabEintrNr,   TabEintrText=@pTabEintrText,   eDVTYP=@pEdvtyp,   eDVID=@pEdvid,   eDVText=@pEDVText,   MUT_USER=@pMutUser,   MUTDATETIME=getDate()      where DEFID=@pDefid and ROWID=@pRowid";
			using (holder)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, strSql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pDefid", SqlDbType.Int, -1, pDefid, false);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTitel", SqlDbType.VarChar, 50, pTitel, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrText", SqlDbType.VarChar, 80, pTabEintrText, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEdvtyp", SqlDbType.Int, -1, pEdvtyp, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEdvid", SqlDbType.Int, -1, pEdvid, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pEDVText", SqlDbType.VarChar, 80, pEDVText, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// As with the other updates, 0 here means no row had both this DEFID and this
				// ROWID, so nothing was changed.
				int intReturnValue = cmd.ExecuteNonQuery();
				return intReturnValue;
			}
		}

	}
	
}

//end of file:ALDatatypes.cs
