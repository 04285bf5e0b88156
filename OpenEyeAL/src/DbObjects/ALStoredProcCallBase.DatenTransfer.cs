/*
 * Static data-access calls for the DATEN_TRANSFER table: inserting a row, deleting one, and
 * reading all rows, one row, or the audit columns of one row. Every call follows the same path: it
 * wraps the given handler in a DBHandlerHolder together with a new ALDataBaseHandler, uses the
 * handler the holder exposes, builds the SQL text, adds typed parameters, passes the command
 * through DataBaseFactory.TranslateCommand and only then executes it, all inside a using block on
 * the holder. Rows are addressed by EXPORT_NR, and deleting a row also requires its current ROWID,
 * such as the one read by ALe0106RefTime. The read calls fill the caller's DataTable and return
 * its DataSet.
 */
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        /// <summary>
        /// Erstellen einer Zeile
        /// </summary>
        public static int ALe0106Create(DataBaseHandler pHandler,
                object pPaNumer,
                object pTransferStatus,
                object pExportDatum,
                object pExportDurch,
                object pImportDatum,
                object pImportDurch,
                object pAnrede,
                object pTitel,
                object pName,
                object pVorname,
                object pZustatz,
                object pStrasse,
                object pPlz,
                object pOrt,
                object pPostfach,
                object pTelefonP,
                object pTelefonM,
                object pFax,
                object pEmail,
                object pGeschlecht,
                object pGeburtsdatum,
                object pPaAlter,
                object pZivilstand,
                object pAusweiskategorie,
                object pAusweisGueltigAb,
                object pAusweisGueltigBis,
                object pNation,
                object pSvnr,
                object pKrankenkasse,
                object pUnfallversicherung,
                object pAnmeldungArt,
                object pAnmeldungFuer,
                object pMandatsphase,
                object pKanton,
                object pKorrSprache,
                object pReligion,
                object pKlientNrExtern,
                object pLetzterBeruf,
                object pHoechsteAusbildung,
                object pPensum,
                object pEthnie,
                object pGeburtsort,
                object pFremdNr1,
                object pFremdNr2,
                object pFremdNr3,
                object pFremdNr4,
                object pFremdNr5,
                object pFremdNr6,
                object pFremdNr7,
                object pFremdNr8,
                object pZuzugKanton,
                object pZuzugGemeinde,
                object pZuzugSchweiz,
                object pAsylEntscheidDatum,
                object pMandant,
                object pErfUser,
                object pMutUser)
        {
            // The holder gets both the caller's handler and a fresh ALDataBaseHandler; the next
            // line replaces the argument with the holder's PHandler, so every later step uses the
            // holder's handler rather than the argument itself.
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;
            // ERF_DATUM and MUTDATETIME are not parameters: getDate() fills both with the database
            // server's current time at insert, so a new row starts with both values equal. Columns
            // and placeholders match pairwise by position, so adding a column means extending both
            // lists and adding a matching AddInputParameter below.
            string lSql = @"insert into DATEN_TRANSFER (PA_NUMER, TRANSFER_STATUS, EXPORT_DATUM, EXPORT_DURCH, IMPORT_DATUM, IMPORT_DURCH, Anrede, Titel, Name, Vorname, Zustatz, Strasse, PLZ, Ort, Postfach, TelefonP, TelefonM, Fax, Email, Geschlecht, Geburtsdatum, PaAlter, Zivilstand, Ausweiskategorie, AusweisGueltigAb, AusweisGueltigBis, Nation, SVNR, Krankenkasse, Unfallversicherung, AnmeldungArt, AnmeldungFuer, Mandatsphase, Kanton, KorrSprache, Religion, KlientNrExtern, LetzterBeruf, HoechsteAusbildung, Pensum, Ethnie, Geburtsort, FremdNr1, FremdNr2, FremdNr3, FremdNr4, FremdNr5, FremdNr6, FremdNr7, FremdNr8, ZuzugKanton, ZuzugGemeinde, ZuzugSchweiz, AsylEntscheidDatum, MANDANT, ERF_USER, ERF_DATUM, MUT_USER, MUTDATETIME) values (@pPaNumer, @pTransferStatus, @pExportDatum, @pExportDurch, @pImportDatum, @pImportDurch, @pAnrede, @pTitel, @pName, @pVorname, @pZustatz, @pStrasse, @pPlz, @pOrt, @pPostfach, @pTelefonP, @pTelefonM, @pFax, @pEmail, @pGeschlecht, @pGeburtsdatum, @pPaAlter, @pZivilstand, @pAusweiskategorie, @pAusweisGueltigAb, @pAusweisGueltigBis, @pNation, @pSvnr, @pKrankenkasse, @pUnfallversicherung, @pAnmeldungArt, @pAnmeldungFuer, @pMandatsphase, @pKanton, @pKorrSprache, @pReligion, @pKlientNrExtern, @pLetzterBeruf, @pHoechsteAusbildung, @pPensum, @pEthnie, @pGeburtsort, @pFremdNr1, @pFremdNr2, @pFremdNr3, @pFremdNr4, @pFremdNr5, @pFremdNr6, @pFremdNr7, @pFremdNr8, @pZuzugKanton, @pZuzugGemeinde, @pZuzugSchweiz, @pAsylEntscheidDatum, @pMandant, @pErfUser, getDate(), @pMutUser, getDate())";
            // The key retrieval depends on the database dialect and is appended to the same
            // statement, so the new key comes back through the pIdentity output parameter from the
            // same ExecuteNonQuery call.
            if (pHandler.PIsMSSql)
            {
                // @@IDENTITY yields the last identity value generated in the session, here the key
                // of the row just inserted.
                lSql += " Set @pIdentity = @@IDENTITY";
            }
            if (pHandler.PIsOracle)
            {
                // Oracle hands back the inserted EXPORT_NR directly through RETURNING into the
                // output parameter.
                lSql += " RETURNING EXPORT_NR INTO @pIDENTITY";
            }
            // Leaving this block disposes the holder, also when execution or the cast at the end
            // throws.
            using (lDBHandlerHolder)
            {
                System.Data.IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSql);
                // Each parameter name is the placeholder in lSql without the @ sign; non-string
                // types pass -1 as size, while VarChar parameters pass the column length, e.g. 50
                // for pName. Every input here passes true as the last flag, whereas the delete and
                // lookup calls pass false for their key parameters.
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pPaNumer", System.Data.SqlDbType.Int, -1, pPaNumer, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pTransferStatus", System.Data.SqlDbType.Int, -1, pTransferStatus, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pExportDatum", System.Data.SqlDbType.DateTime, -1, pExportDatum, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pExportDurch", System.Data.SqlDbType.VarChar, 50, pExportDurch, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pImportDatum", System.Data.SqlDbType.DateTime, -1, pImportDatum, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pImportDurch", System.Data.SqlDbType.VarChar, 50, pImportDurch, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pAnrede", System.Data.SqlDbType.VarChar, 10, pAnrede, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pTitel", System.Data.SqlDbType.VarChar, 15, pTitel, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pName", System.Data.SqlDbType.VarChar, 50, pName, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pVorname", System.Data.SqlDbType.VarChar, 50, pVorname, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pZustatz", System.Data.SqlDbType.VarChar, 50, pZustatz, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pStrasse", System.Data.SqlDbType.VarChar, 100, pStrasse, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pPlz", System.Data.SqlDbType.VarChar, 10, pPlz, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pOrt", System.Data.SqlDbType.VarChar, 80, pOrt, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pPostfach", System.Data.SqlDbType.VarChar, 30, pPostfach, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pTelefonP", System.Data.SqlDbType.VarChar, 30, pTelefonP, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pTelefonM", System.Data.SqlDbType.VarChar, 30, pTelefonM, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFax", System.Data.SqlDbType.VarChar, 30, pFax, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pEmail", System.Data.SqlDbType.VarChar, 180, pEmail, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pGeschlecht", System.Data.SqlDbType.VarChar, 20, pGeschlecht, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pGeburtsdatum", System.Data.SqlDbType.DateTime, -1, pGeburtsdatum, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pPaAlter", System.Data.SqlDbType.Int, -1, pPaAlter, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pZivilstand", System.Data.SqlDbType.VarChar, 30, pZivilstand, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pAusweiskategorie", System.Data.SqlDbType.VarChar, 50, pAusweiskategorie, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pAusweisGueltigAb", System.Data.SqlDbType.DateTime, -1, pAusweisGueltigAb, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pAusweisGueltigBis", System.Data.SqlDbType.DateTime, -1, pAusweisGueltigBis, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pNation", System.Data.SqlDbType.VarChar, 50, pNation, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pSvnr", System.Data.SqlDbType.VarChar, 50, pSvnr, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pKrankenkasse", System.Data.SqlDbType.VarChar, 80, pKrankenkasse, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pUnfallversicherung", System.Data.SqlDbType.VarChar, 30, pUnfallversicherung, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pAnmeldungArt", System.Data.SqlDbType.VarChar, 50, pAnmeldungArt, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pAnmeldungFuer", System.Data.SqlDbType.VarChar, 50, pAnmeldungFuer, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pMandatsphase", System.Data.SqlDbType.VarChar, 50, pMandatsphase, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pKanton", System.Data.SqlDbType.VarChar, 30, pKanton, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pKorrSprache", System.Data.SqlDbType.VarChar, 30, pKorrSprache, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pReligion", System.Data.SqlDbType.VarChar, 50, pReligion, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pKlientNrExtern", System.Data.SqlDbType.VarChar, 20, pKlientNrExtern, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pLetzterBeruf", System.Data.SqlDbType.VarChar, 50, pLetzterBeruf, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pHoechsteAusbildung", System.Data.SqlDbType.VarChar, 50, pHoechsteAusbildung, true);
                // Pensum is the only Decimal parameter; like the other non-string types it carries
                // no size.
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pPensum", System.Data.SqlDbType.Decimal, -1, pPensum, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pEthnie", System.Data.SqlDbType.VarChar, 50, pEthnie, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pGeburtsort", System.Data.SqlDbType.VarChar, 50, pGeburtsort, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFremdNr1", System.Data.SqlDbType.VarChar, 30, pFremdNr1, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFremdNr2", System.Data.SqlDbType.VarChar, 30, pFremdNr2, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFremdNr3", System.Data.SqlDbType.VarChar, 30, pFremdNr3, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFremdNr4", System.Data.SqlDbType.VarChar, 30, pFremdNr4, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFremdNr5", System.Data.SqlDbType.VarChar, 30, pFremdNr5, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFremdNr6", System.Data.SqlDbType.VarChar, 30, pFremdNr6, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFremdNr7", System.Data.SqlDbType.VarChar, 30, pFremdNr7, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pFremdNr8", System.Data.SqlDbType.VarChar, 30, pFremdNr8, true);
                // ZuzugKanton, ZuzugGemeinde and ZuzugSchweiz are bound as DateTime, not VarChar,
                // so callers must supply date values for them.
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pZuzugKanton", System.Data.SqlDbType.DateTime, -1, pZuzugKanton, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pZuzugGemeinde", System.Data.SqlDbType.DateTime, -1, pZuzugGemeinde, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pZuzugSchweiz", System.Data.SqlDbType.DateTime, -1, pZuzugSchweiz, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pAsylEntscheidDatum", System.Data.SqlDbType.DateTime, -1, pAsylEntscheidDatum, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
                // The output parameter starts without a value; after execution its Value holds the
                // EXPORT_NR written by the clause appended above.
                System.Data.IDbDataParameter lIdentity = DataBaseFactory.AddOutputParameter (lCmd, pHandler, "pIdentity", System.Data.SqlDbType.Int, -1, null, false);
                // Translation runs only after every parameter has been added, so it works on the
                // complete command.
                DataBaseFactory.TranslateCommand(pHandler, lCmd);
                // The affected-row count from ExecuteNonQuery is not used; the method returns the
                // generated key instead.
                lCmd.ExecuteNonQuery();
                // The cast unboxes, so it succeeds only when one of the two dialect clauses has
                // put a boxed int into Value; DBNull or another numeric type raises
                // InvalidCastException.
                return (int) lIdentity.Value;
            }
        }

        /// <summary>
        /// Löschen einer Zeile
        /// </summary>
        public static int ALe0106Delete(DataBaseHandler pHandler, 
                byte[] pRowid, int pExportNr)
        {
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;
            // Matching on ROWID as well as EXPORT_NR deletes the row only if its ROWID still
            // equals the bytes the caller holds; if it differs, no row matches.
            string lSql = @"delete DATEN_TRANSFER   where EXPORT_NR=@pExportNr and ROWID=@pRowid";
            using (lDBHandlerHolder)
            {
                System.Data.IDbCommand lCmd = DataBaseFactory.CreateTextCommand (pHandler, lSql);
                // ROWID is bound as Timestamp with the byte array read earlier, for example
                // through ALe0106RefTime.
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pExportNr", System.Data.SqlDbType.Int, -1, pExportNr, false);
                DataBaseFactory.TranslateCommand(pHandler, lCmd);
                // The affected-row count is returned, so 0 means that no row matched both
                // EXPORT_NR and ROWID.
                int lResult = lCmd.ExecuteNonQuery();
                return lResult;
            }
        }

        /// <summary>
        /// Liest sämtliche Zeilen
        /// </summary>
        public static System.Data.DataSet ALe0106GetAll(DataBaseHandler pHandler, 
                System.Data.DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;
            // GetColumnList combines the target DataTable, the table description from
            // ALDatenTransferBase and the optional column names into the text placed after select;
            // when no names are passed, pSelectColumns is an empty array.
            string lColumnList = GetColumnList(pDataTable, ALDatenTransferBase.GetTableInfo(), pSelectColumns);
            // Rows come back sorted by EXPORT_NR in ascending order.
            string lSql = @"select " + lColumnList + @" from DATEN_TRANSFER   order by EXPORT_NR";
            using (lDBHandlerHolder)
            {
                System.Data.IDbCommand lCmd = DataBaseFactory.CreateTextCommand (pHandler, lSql);
                DataBaseFactory.TranslateCommand(pHandler, lCmd);
                // Rows are loaded into the caller's DataTable, so the results are reachable
                // through pDataTable as well as through the returned DataSet.
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
                // DataTable.DataSet is null when the table belongs to no DataSet, so callers that
                // use the return value must pass a table that has been added to one.
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Liest eine Zeile
        /// </summary>
        public static System.Data.DataSet ALe0106GetById(DataBaseHandler pHandler, 
                System.Data.DataTable pDataTable, int pExportNr, params string[] pSelectColumns)
        {
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;
            string lColumnList = GetColumnList(pDataTable, ALDatenTransferBase.GetTableInfo(), pSelectColumns);
            // Uses the same column selection as ALe0106GetAll, restricted to one EXPORT_NR; a
            // number with no matching row adds no rows to pDataTable.
            string lSql = @"select " + lColumnList + @" from DATEN_TRANSFER   where EXPORT_NR=@pExportNr   order by EXPORT_NR";
            using (lDBHandlerHolder)
            {
                System.Data.IDbCommand lCmd = DataBaseFactory.CreateTextCommand (pHandler, lSql);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pExportNr", System.Data.SqlDbType.Int, -1, pExportNr, false);
                DataBaseFactory.TranslateCommand(pHandler, lCmd);
                // Fills the caller's table the same way as ALe0106GetAll, so the lookup results
                // also stay in pDataTable.
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Liest die Rowid + RefTime aller Zeilen
        /// </summary>
        public static System.Data.DataSet ALe0106RefTime(DataBaseHandler pHandler, 
                System.Data.DataTable pDataTable, int pExportNr)
        {
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;
            // The column list is fixed here instead of coming from GetColumnList, so the query
            // returns only ROWID and the creation and change audit columns of the row with this
            // EXPORT_NR.
            string lSql = @"select ROWID, ERF_USER, ERF_DATUM, MUT_USER, MUTDATETIME from DATEN_TRANSFER   where EXPORT_NR=@pExportNr";
            using (lDBHandlerHolder)
            {
                System.Data.IDbCommand lCmd = DataBaseFactory.CreateTextCommand (pHandler, lSql);
                DataBaseFactory.AddInputParameter (lCmd, pHandler, "pExportNr", System.Data.SqlDbType.Int, -1, pExportNr, false);
                DataBaseFactory.TranslateCommand(pHandler, lCmd);
                // The ROWID loaded here is the value ALe0106Delete expects for pRowid.
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

    }
}
