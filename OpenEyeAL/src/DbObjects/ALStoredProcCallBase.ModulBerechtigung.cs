namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
   #region Using Directives

   using System;
   using System.Data;
   using System.Data.SqlTypes;

   using Ch.Norrolix.DBLayer;

   #endregion

   /// <summary>
   /// Wird vom OpenEye verwendet um Queries auszuführen.
   /// </summary>
   public partial class ALStoredProcCallBase : StoredProcCallBase
   {
      /// <summary>
      /// Holt ein Report definitionieres ReportDef
      /// </summary>
      /// <param name="pHandler">
      /// Der verwendete DataBaseHandler
      /// </param>
      /// <param name="pDataTable">
      /// Hier landen die Daten
      /// </param>
      /// <param name="pReportDefNr">
      /// Der zu holende Report.
      /// </param>
      /// <param name="pMandant">
      /// Der zu holende oder spezifisch zu herausfildernden Mandant
      /// </param>
      /// <param name="pModul">
      /// Das zu holende oder spezifisch herauszufildende Modul
      /// </param>
      /// <param name="pSelectColumns">
      /// die zu holenden Properties
      /// </param>
      /// <returns>
      /// ein gefülltes DataSet.
      /// </returns>
      public static System.Data.DataSet ALe0065GetById(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pReportDefNr, System.Int32 pMandant, System.Int32 pModul, params System.String[] pSelectColumns)
      {
         // The holder either wraps the given handler or supplies a new ALDataBaseHandler; from
         // here on only __h.PHandler is used so that both cases run on the same connection. The
         // holder is disposed by the using block below, also when the fill throws.
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // The column list comes from GetColumnList with the table info and pSelectColumns, and
         // the result shapes pDataTable; values from the caller go in only as bound parameters.
         // The order by keeps row order stable across repeated loads.
         String __cmdText = "select " + GetColumnList(pDataTable, ALReportDefBase.GetTableInfo(), pSelectColumns) +
                           " from REPORT_DEF " +
                           "  where REPORT_DEF_NR=@pReportDefNr and MANDANT=@pMandant and MODUL=@pModul " +
                           "  order by REPORT_DEF_NR , MANDANT , MODUL";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pReportDefNr", System.Data.SqlDbType.Int, -1, pReportDefNr, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            // TranslateCommand runs after every parameter is added and before execution, so any
            // rewriting of the text it does sees the complete command. New parameters must be
            // added above this call.
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            DataBaseFactory.FillDataTable(pHandler, __cmd, pDataTable);
            // The rows are filled into the caller's table and the method returns that table's
            // DataSet. If pDataTable is not part of a DataSet the return value is null even though
            // the rows were loaded.
            return pDataTable.DataSet;
         }
      }

      /// <summary>
      /// Holt die Zeiten zum Versionsvergleich
      /// </summary>
      /// <param name="pHandler">
      /// Der verwendete DataBaseHandler
      /// </param>
      /// <param name="pDataTable">
      /// Hier landen die Daten
      /// </param>
      /// <param name="pReportDefNr">
      /// zu lesender REPORT_DEF
      /// </param>
      /// <param name="pMandant">
      /// der zu lesende Mandant
      /// </param>
      /// <param name="pModul">
      /// das zu lesende Modul
      /// </param>
      /// <returns>
      /// Gefülltes DataSet
      /// </returns>
      public static System.Data.DataSet ALe0065RefTime(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pReportDefNr, System.Int32 pMandant, System.Int32 pModul)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // Returns only the audit columns and the rowid, so a caller can check whether the row
         // changed since it was loaded without pulling the whole definition including the XML. The
         // rowid read here is what ALe0065Update expects back.
         String __cmdText = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid " +
                           " from REPORT_DEF " +
                           "  where REPORT_DEF_NR=@pReportDefNr and MANDANT=@pMandant and MODUL=@pModul";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pReportDefNr", System.Data.SqlDbType.Int, -1, pReportDefNr, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            DataBaseFactory.FillDataTable(pHandler, __cmd, pDataTable);
            return pDataTable.DataSet;
         }
      }

      /// <summary>
      /// Holt die Reportdefs für einen ReportNorrolixTyp
      /// </summary>
      /// <param name="pHandler">
      /// Der verwendete DataBaseHandler
      /// </param>
      /// <param name="pDataTable">
      /// Hier landen die Daten
      /// </param>
      /// <param name="pReportNorrolix">
      /// der gewünschte ReportNorrolix
      /// </param>
      /// <param name="pMandant">
      /// Der Mandant
      /// </param>
      /// <param name="pModul">
      /// Das Modul
      /// </param>
      /// <param name="pSelectColumns">
      /// Die zu Property Liste
      /// </param>
      /// <returns>
      /// Ein gefülltes DataSet.
      /// </returns>
      public static System.Data.DataSet ALe0065ReportNorrolix(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.String pReportNorrolix, System.Int32 pMandant, System.Int32 pModul, params System.String[] pSelectColumns)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // Filters by report type inside one client and module; rows come back ordered by
         // REPORT_DEF_NR.
         String __cmdText = "select " + GetColumnList(pDataTable, ALReportDefBase.GetTableInfo(), pSelectColumns) +
                           " from REPORT_DEF " +
                           "  where (REPORT_NORROLIX=@pReportNorrolix or " +
                           "        (" + NV(pReportNorrolix) + "=2 and (REPORT_NORROLIX is null or len(REPORT_NORROLIX)<=0))) " +
                           "    and MANDANT=@pMandant and MODUL=@pModul " +
                           "  order by REPORT_DEF_NR";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            // Bound as VarChar of length 254, matching the other text columns of REPORT_DEF.
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pReportNorrolix", System.Data.SqlDbType.VarChar, 254, pReportNorrolix, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            DataBaseFactory.FillDataTable(pHandler, __cmd, pDataTable);
            return pDataTable.DataSet;
         }
      }

      /// <summary>
      /// Aktualisiert die REPORT_DEF in der Datenbank
      /// </summary>
      /// <param name="pHandler">
      /// Der verwendete DataBaseHandler
      /// </param>
      /// <param name="pReportDefNr">
      /// Die REPORT_DEF_NR
      /// </param>
      /// <param name="pReportNorrolix">
      /// Der Typ des Reports
      /// </param>
      /// <param name="pReportKunde">
      /// Der Kundenspezifische Schlüssel für den Report
      /// </param>
      /// <param name="pBeschreibung">
      /// Die Beschreibung (deutsch)
      /// </param>
      /// <param name="pBeschreibungFranz">
      /// Die Beschreibung (franzöisch)
      /// </param>
      /// <param name="pMandant">
      /// Der Mandant
      /// </param>
      /// <param name="pModul">
      /// Das Modul
      /// </param>
      /// <param name="pMutUser">
      /// Der MUT_USER
      /// </param>
      /// <param name="pMandHerk">
      /// Der MAND_HERK
      /// </param>
      /// <param name="pOhneVorschau">
      /// Flag ob zu drucken ist ohne Vorschau
      /// </param>
      /// <param name="pXmlString">
      /// Das XML String mit dem Report
      /// </param>
      /// <param name="pPrinterDevice">
      /// Der Drucker Device
      /// </param>
      /// <param name="pPrinterDriver">
      /// Der Printer-Driver
      /// </param>
      /// <param name="pPrinterPort">
      /// Der Drucker Port
      /// </param>
      /// <param name="pRowid">
      /// Die RowID aus der DB
      /// </param>
      /// <returns>
      /// Die Anzahl veränderter Objekte.
      /// </returns>
      public static System.Int32 ALe0065Update(DataBaseHandler pHandler, System.Int32 pReportDefNr, System.Object pReportNorrolix, System.Object pReportKunde, System.Object pBeschreibung, System.Object pBeschreibungFranz, System.Int32 pMandant, System.Int32 pModul, System.Object pMutUser, System.Object pMandHerk, System.Object pOhneVorschau, System.Object pXmlString, System.Object pPrinterDevice, System.Object pPrinterDriver, System.Object pPrinterPort, System.Byte[] pRowid)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // MUTDATETIME is set from the server clock with getDate(), not from the client, so every
         // writer stamps the same clock. The update also changes the row's timestamp, so a rowid
         // held from before this call no longer matches afterwards.
         String __cmdText = "update REPORT_DEF " +
                           "set REPORT_NORROLIX=@pReportNorrolix, " +
                           "  REPORT_KUNDE=@pReportKunde, " +
                           "  BESCHREIBUNG=@pBeschreibung, " +
                           "  BESCHREIBUNG_FRANZ=@pBeschreibungFranz, " +
                           "  MUTDATETIME=getDate(), " +
                           "  MUT_USER=@pMutUser, " +
                           "  MAND_HERK=@pMandHerk, " +
                           "  OHNE_VORSCHAU=@pOhneVorschau, " +
                           "  XmlString=@pXmlString, " +
                           "  PRINTER_DEVICE=@pPrinterDevice, " +
                           "  PRINTER_DRIVER=@pPrinterDriver, " +
                           "  PRINTER_PORT=@pPrinterPort " +
                           " where REPORT_DEF_NR=@pReportDefNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pReportDefNr", System.Data.SqlDbType.Int, -1, pReportDefNr, false);
            // The trailing true on the nullable fields lets the caller pass a null for them; the
            // key fields and rowid are passed with false.
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pReportNorrolix", System.Data.SqlDbType.VarChar, 254, pReportNorrolix, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pReportKunde", System.Data.SqlDbType.VarChar, 254, pReportKunde, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBeschreibung", System.Data.SqlDbType.VarChar, 254, pBeschreibung, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBeschreibungFranz", System.Data.SqlDbType.VarChar, 254, pBeschreibungFranz, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pOhneVorschau", System.Data.SqlDbType.Int, -1, pOhneVorschau, true);
            // XmlString is bound as Text, not VarChar 254, so the full report XML is not cut to
            // the shorter length.
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pXmlString", System.Data.SqlDbType.Text, -1, pXmlString, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pPrinterDevice", System.Data.SqlDbType.VarChar, 254, pPrinterDevice, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pPrinterDriver", System.Data.SqlDbType.VarChar, 254, pPrinterDriver, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pPrinterPort", System.Data.SqlDbType.VarChar, 254, pPrinterPort, true);
            // The rowid timestamp is the concurrency guard: if another session changed the row
            // since it was read, the stored rowid differs and the update touches 0 rows instead of
            // overwriting. Callers must treat a result of 0 as a conflict or a missing row, not as
            // success.
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            // Returns the number of rows affected: 1 when key and rowid still match, 0 when the
            // row was changed or removed meanwhile.
            return __cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Legt eine neuen MOD_BERECHTIGUNG an
      /// </summary>
      /// <param name="pHandler">
      /// Der verwendet dataBaseHandler
      /// </param>
      /// <param name="pMandant">
      /// der Mandant
      /// </param>
      /// <param name="pModul">
      /// Das Modul
      /// </param>
      /// <param name="pMbNr">
      /// Die neue MbNr
      /// </param>
      /// <param name="pMbFlag">
      /// Die neuen MbFlags
      /// </param>
      /// <param name="pFunkNr">
      /// Die neue FunkNr
      /// </param>
      /// <param name="pMutUser">
      /// Der MUT_USER
      /// </param>
      /// <param name="pMandHerk">
      /// Der MAND_HERK
      /// </param>
      /// <param name="pErfUser">
      /// Der anlegende User
      /// </param>
      /// <returns>
      /// Anzahl angelegter Objekte
      /// </returns>
      public static System.Int32 ALe0066Create(DataBaseHandler pHandler, System.Int32 pMandant, System.Int32 pModul, System.Int32 pMbNr, System.Int16 pMbFlag, System.Int32 pFunkNr, System.Object pMutUser, System.Object pMandHerk, System.Object pErfUser)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // Both MUTDATETIME and ERF_DATUM take the same getDate() value, so a freshly created row
         // shows creation time equal to last change. No rowid is passed; the database assigns it
         // on insert.
         String __cmdText = "insert into MODUL_BERECHTIGUNG (MANDANT, MODUL, MB_NR, MB_FLAG, FUNK_NR, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER) values (@pMandant, @pModul, @pMbNr, @pMbFlag, @pFunkNr, getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMbNr", System.Data.SqlDbType.Int, -1, pMbNr, false);
            // MB_FLAG is bound as SmallInt to match the Int16 argument; a wider type would not fit
            // the column as declared here.
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMbFlag", System.Data.SqlDbType.SmallInt, -1, pMbFlag, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pFunkNr", System.Data.SqlDbType.Int, -1, pFunkNr, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            // A duplicate key makes ExecuteNonQuery throw rather than return 0, so the result is 1
            // on success.
            return __cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Löscht eine MOD_BERECTIGUNG aus der DB
      /// </summary>
      /// <param name="pHandler">
      /// Der verwende dataBaseHandler
      /// </param>
      /// <param name="pRowid">
      /// die zu löschende RowId
      /// </param>
      /// <param name="pMandant">
      /// Der zu mit dem WHERE zu testende Mandant
      /// </param>
      /// <param name="pModul">
      /// Das zu testende Modul
      /// </param>
      /// <param name="pMbNr">
      /// Die zu tsetend MbNr
      /// </param>
      /// <returns>
      /// die Anzahl gelöschter Objekte. Sollte endweder 0 oder 1 sein.
      /// </returns>
      public static System.Int32 ALe0066Delete(DataBaseHandler pHandler, System.Byte[] pRowid, System.Int32 pMandant, System.Int32 pModul, System.Int32 pMbNr)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // The delete also requires the rowid from the last read to match. A row changed by
         // someone else in the meantime is therefore left in place and 0 is returned, so callers
         // can tell a stale delete from a done one.
         String __cmdText = "delete MODUL_BERECHTIGUNG " +
                           " where MANDANT=@pMandant and MODUL=@pModul and MB_NR=@pMbNr and rowid=@pRowid";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMbNr", System.Data.SqlDbType.Int, -1, pMbNr, false);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            return __cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Holt alle Berechtigungen
      /// </summary>
      /// <param name="pHandler">
      /// der verwendete DataBaseHandler
      /// </param>
      /// <param name="pDataTable">
      /// Hier landen die Daten
      /// </param>
      /// <param name="pSelectColumns">
      /// Die zu retournierenden Properties
      /// </param>
      /// <returns>
      /// Gefülltes DataSet
      /// </returns>
      public static System.Data.DataSet ALe0066GetAll(DataBaseHandler pHandler, System.Data.DataTable pDataTable, params System.String[] pSelectColumns)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // No where clause: this reads permissions of every client and module, ordered by MANDANT,
         // MODUL, MB_NR so rows of one client and module stay together.
         String __cmdText = "select " + GetColumnList(pDataTable, ALModulBerechtigungBase.GetTableInfo(), pSelectColumns) +
                           " from MODUL_BERECHTIGUNG " +
                           "  order by MANDANT, MODUL, MB_NR";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            DataBaseFactory.FillDataTable(pHandler, __cmd, pDataTable);
            return pDataTable.DataSet;
         }
      }

      /// <summary>
      /// Holt eine OBBerechtigung
      /// </summary>
      /// <param name="pHandler">
      /// Der verwendete DataBaseHandler
      /// </param>
      /// <param name="pDataTable">
      /// Hier landen die Daten
      /// </param>
      /// <param name="pMandant">
      /// Der zu Holende Mandant (hier)
      /// </param>
      /// <param name="pModul">
      /// Zu holendes Modul
      /// </param>
      /// <param name="pMbNr">
      /// die zu holende Berechtigung
      /// </param>
      /// <param name="pSelectColumns">
      /// Die zu holenden Properties
      /// </param>
      /// <returns>
      /// Gefülltes DataSet
      /// </returns>
      public static System.Data.DataSet ALe0066GetById(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pMandant, System.Int32 pModul, System.Int32 pMbNr, params System.String[] pSelectColumns)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // Filters on the full key MANDANT, MODUL, MB_NR, so at most one row is expected; the
         // order by has no effect for a single row.
         String __cmdText = "select " + GetColumnList(pDataTable, ALModulBerechtigungBase.GetTableInfo(), pSelectColumns) +
                           " from MODUL_BERECHTIGUNG " +
                           "  where MANDANT=@pMandant and MODUL=@pModul and MB_NR=@pMbNr " +
                           "  order by MANDANT , MODUL , MB_NR";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMbNr", System.Data.SqlDbType.Int, -1, pMbNr, false);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            DataBaseFactory.FillDataTable(pHandler, __cmd, pDataTable);
            return pDataTable.DataSet;
         }
      }

      /// <summary>
      /// Holt die Zeiten zum Versionsvergleich einer Berechtigung
      /// </summary>
      /// <param name="pHandler">
      /// Der verwendete DataBaseHandler
      /// </param>
      /// <param name="pDataTable">
      /// Hier landen die Daten
      /// </param>
      /// <param name="pMandant">
      /// der Mandant
      /// </param>
      /// <param name="pModul">
      /// das Modul
      /// </param>
      /// <param name="pMbNr">
      /// die MbNr
      /// </param>
      /// <returns>
      /// Gefülltes DataSet
      /// </returns>
      public static System.Data.DataSet ALe0066RefTime(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pMandant, System.Int32 pModul, System.Int32 pMbNr)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // Light read of rowid plus audit fields for the version check before ALe0066Update or
         // ALe0066Delete; same key as ALe0066GetById, so at most the one matching row comes back.
         String __cmdText = "select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER " +
                           " from MODUL_BERECHTIGUNG " +
                           "  where MANDANT=@pMandant and MODUL=@pModul and MB_NR=@pMbNr";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMbNr", System.Data.SqlDbType.Int, -1, pMbNr, false);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            DataBaseFactory.FillDataTable(pHandler, __cmd, pDataTable);
            return pDataTable.DataSet;
         }
      }

      /// <summary>
      /// Aktualisiert eine OpEyeberechtigung
      /// </summary>
      /// <param name="pHandler">
      /// der verwendete DataBaseHandler
      /// </param>
      /// <param name="pRowid">
      /// die RowId
      /// </param>
      /// <param name="pMandant">
      /// der Mandant
      /// </param>
      /// <param name="pModul">
      /// das Modul
      /// </param>
      /// <param name="pMbNr">
      /// die MBNR
      /// </param>
      /// <param name="pMbFlag">
      /// die zu Updatenden MbFlags
      /// </param>
      /// <param name="pFunkNr">
      /// Die neue FunkNr
      /// </param>
      /// <param name="pMutUser">
      /// Der MUT_USER
      /// </param>
      /// <param name="pMandHerk">
      /// Der MAND_HERK
      /// </param>
      /// <returns>
      /// Anzahl veränderter Objekte
      /// </returns>
      public static System.Int32 ALe0066Update(DataBaseHandler pHandler, System.Byte[] pRowid, System.Int32 pMandant, System.Int32 pModul, System.Int32 pMbNr, System.Int16 pMbFlag, System.Int32 pFunkNr, System.Object pMutUser, System.Object pMandHerk)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // Only MB_FLAG, FUNK_NR and the mutation fields change; MANDANT, MODUL and MB_NR form the
         // key and stay fixed. The match on rowid makes a concurrent edit show up as a 0 result.
         String __cmdText = "update MODUL_BERECHTIGUNG " +
                           "set MB_FLAG=@pMbFlag, " +
                           "  FUNK_NR=@pFunkNr, " +
                           "  MUTDATETIME=getDate(),  " +
                           "  MUT_USER=@pMutUser, " +
                           "  MAND_HERK=@pMandHerk " +
                           " where MANDANT=@pMandant and MODUL=@pModul and MB_NR=@pMbNr and rowid=@pRowid";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMbNr", System.Data.SqlDbType.Int, -1, pMbNr, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMbFlag", System.Data.SqlDbType.SmallInt, -1, pMbFlag, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pFunkNr", System.Data.SqlDbType.Int, -1, pFunkNr, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            return __cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// holt einen anwendungsspezfischen Data-Sets
      /// </summary>
      /// <param name="pHandler">
      /// der verwendete dataBaseHandler
      /// </param>
      /// <param name="pDataTable">
      /// Hier landen die Daten
      /// </param>
      /// <param name="pHistTabDefNr">
      /// die gewünschte HIST_TAB_DEF_NR
      /// </param>
      /// <param name="pMandant">
      /// Der gewünschte Mandant
      /// </param>
      /// <param name="pSelectColumns">
      /// Die zu holenden Properties
      /// </param>
      /// <returns>
      /// Gefülltes DataSet
      /// </returns>
      public static System.Data.DataSet ALe0067GetById(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pHistTabDefNr, System.Int32 pMandant, params System.String[] pSelectColumns)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // HIST_TAB_DEF is scoped by client only; unlike the other tables here it has no MODUL in
         // its key.
         String __cmdText = "select " + GetColumnList(pDataTable, ALHistTabDefBase.GetTableInfo(), pSelectColumns) +
                           " from HIST_TAB_DEF " +
                           "  where HIST_TAB_DEF_NR=@pHistTabDefNr and MANDANT=@pMandant " +
                           "  order by HIST_TAB_DEF_NR , MANDANT";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pHistTabDefNr", System.Data.SqlDbType.Int, -1, pHistTabDefNr, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            DataBaseFactory.FillDataTable(pHandler, __cmd, pDataTable);
            return pDataTable.DataSet;
         }
      }

      /// <summary>
      /// holt die Zuordnungen zur BuArtNr
      /// </summary>
      /// <param name="pHandler">
      /// Der verwendete DataBaseHandler
      /// </param>
      /// <param name="pDataTable">
      /// Hier landen die Daten
      /// </param>
      /// <param name="pBaAuswNr">
      /// die Baauswnr
      /// </param>
      /// <param name="pMandant">
      /// der Mandant
      /// </param>
      /// <param name="pModul">
      /// das Modul
      /// </param>
      /// <param name="pSelectColumns">
      /// die zu holenden properties
      /// </param>
      /// <returns>
      /// Gefülltes DataSet.
      /// </returns>
      public static System.Data.DataSet ALe0068ByBuArtNr(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pBaAuswNr, System.Int32 pMandant, System.Int32 pModul, params System.String[] pSelectColumns)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         String __cmdText = "select " + GetColumnList(pDataTable, ALBaZuordAlimBase.GetTableInfo(), pSelectColumns) +
                           " from BA_ZUORD_ALIM " +
                           "  where (BA_AUSW_NR=@pBaAuswNr or " +
                           "        (" + NV(pBaAuswNr) + "=2 and (BA_AUSW_NR is null or len(BA_AUSW_NR)<=0))) " +
                           "    and MANDANT=@pMandant and MODUL=@pModul " +
                           "  order by BA_AUSW_NR";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBaAuswNr", System.Data.SqlDbType.Int, -1, pBaAuswNr, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            DataBaseFactory.FillDataTable(pHandler, __cmd, pDataTable);
            return pDataTable.DataSet;
         }
      }

      /// <summary>
      /// Legt eine neue BA_zuordAlim an
      /// </summary>
      /// <param name="pHandler">
      /// der verwendete DataBaseHandler
      /// </param>
      /// <param name="pBaZuordNrInt">
      /// Die neue ZuordNr
      /// </param>
      /// <param name="pBaAuswNr">
      /// Die neue AuswNr
      /// </param>
      /// <param name="pBaBevFoNr">
      /// die neue Bev FoNr
      /// </param>
      /// <param name="pBaVpNr">
      /// die betroffene Versandposition
      /// </param>
      /// <param name="pBaBevVpNr">
      /// die betroffene Bev Versandposition
      /// </param>
      /// <param name="pModul">
      /// das Modul
      /// </param>
      /// <param name="pMandant">
      /// der Mandant
      /// </param>
      /// <param name="pMutUser">
      /// der Mut-User
      /// </param>
      /// <param name="pMandHerk">
      /// der Mand_Herk
      /// </param>
      /// <param name="pArtikelVerrSh">
      /// der ArtVerShl
      /// </param>
      /// <param name="pBaVerrShNbev">
      /// der BaVersNbev
      /// </param>
      /// <param name="pBaGebuehr">
      /// die Gebühr
      /// </param>
      /// <param name="pGebuehrProz">
      /// die Gebühr %
      /// </param>
      /// <param name="pGebuehrBetr">
      /// der Gebühr Betrag
      /// </param>
      /// <param name="pErfUser">
      /// Der erstellende User
      /// </param>
      /// <returns>
      /// Anzahl erstellter Objekte
      /// </returns>
      public static System.Int32 ALe0068Create(DataBaseHandler pHandler, System.Int32 pBaZuordNrInt, System.Object pBaAuswNr, System.Object pBaBevFoNr, System.Object pBaVpNr, System.Object pBaBevVpNr, System.Int32 pModul, System.Int32 pMandant, System.Object pMutUser, System.Object pMandHerk, System.Object pArtikelVerrSh, System.Object pBaVerrShNbev, System.Object pBaGebuehr, System.Object pGebuehrProz, System.Object pGebuehrBetr, System.Object pErfUser)
      {
         DBHandlerHolder __h = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
         pHandler = __h.PHandler;
         // BA_ZUORD_NR_INT comes from the caller and is not generated here, so the caller must
         // supply a free number. Audit dates are set on the server as in the other inserts.
         String __cmdText = "insert into BA_ZUORD_ALIM (BA_ZUORD_NR_INT, BA_AUSW_NR, BA_BEV_FO_NR, BA_VP_NR, BA_BEV_VP_NR, MODUL, MANDANT, MUTDATETIME, MUT_USER, MAND_HERK, ARTIKEL_VERR_SH, BA_VERR_SH_NBEV, BA_GEBUEHR, GEBUEHR_PROZ, GEBUEHR_BETR, ERF_DATUM, ERF_USER) values (@pBaZuordNrInt, @pBaAuswNr, @pBaBevFoNr, @pBaVpNr, @pBaBevVpNr, @pModul, @pMandant, getDate(), @pMutUser, @pMandHerk, @pArtikelVerrSh, @pBaVerrShNbev, @pBaGebuehr, @pGebuehrProz, @pGebuehrBetr, getDate(), @pErfUser)";
         using (__h)
         {
            System.Data.IDbCommand __cmd = DataBaseFactory.CreateTextCommand(pHandler, __cmdText);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBaZuordNrInt", System.Data.SqlDbType.Int, -1, pBaZuordNrInt, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBaAuswNr", System.Data.SqlDbType.Int, -1, pBaAuswNr, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBaBevFoNr", System.Data.SqlDbType.Int, -1, pBaBevFoNr, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBaVpNr", System.Data.SqlDbType.Int, -1, pBaVpNr, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBaBevVpNr", System.Data.SqlDbType.Int, -1, pBaBevVpNr, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pArtikelVerrSh", System.Data.SqlDbType.Int, -1, pArtikelVerrSh, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBaVerrShNbev", System.Data.SqlDbType.Int, -1, pBaVerrShNbev, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pBaGebuehr", System.Data.SqlDbType.Int, -1, pBaGebuehr, true);
            // The two fee amounts are bound as Decimal so percentage and amount keep their
            // fractional part; the other numeric fields are Int.
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pGebuehrProz", System.Data.SqlDbType.Decimal, -1, pGebuehrProz, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pGebuehrBetr", System.Data.SqlDbType.Decimal, -1, pGebuehrBetr, true);
            DataBaseFactory.AddInputParameter(__cmd, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true);
            DataBaseFactory.TranslateCommand(pHandler, __cmd);
            return __cmd.ExecuteNonQuery();
         }
      }
   }
}
