/*
 * Runs read queries against the AL database layer and loads each result into a DataTable the
 * caller supplies, returning the DataSet that table belongs to. All seventeen static methods
 * follow one path: wrap the incoming handler in a DBHandlerHolder paired with a new
 * ALDataBaseHandler, take the handler it exposes, build a command, bind the arguments as input
 * parameters, pass the command through TranslateCommand and then fill the table with
 * FillDataTable. Fifteen methods get SQL text from a matching ALStoredProcCall method and run it
 * as a text command, and eight of those first pass the text through GetPartialSql with a table
 * description and the requested column names. The two ALuRepAlimente methods instead call a stored
 * procedure by name. The holder is disposed when each using block ends, whether the fill returns
 * or throws.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  public partial class ALStoredProcCallBase: StoredProcCallBase
  {
    /// <summary>
    /// Queries with an object type, a sub-object type and a role as inputs, using SQL text from
    /// ALStoredProcCall.ALuBuFassadeByRole. Unlike every other method here, its parameter names
    /// have no p prefix, so the names bound below are exactly ObjectTypID, SubObjectTypID and
    /// BuFaRole.
    /// </summary>
    public static DataSet ALuBuFassadeByRole(DataBaseHandler pHandler, DataTable pDataTable, int ObjectTypID, int SubObjectTypID, int BuFaRole)
    {
      // From here on the method works only with the handler the holder exposes through PHandler,
      // not the argument as passed; reassigning pHandler routes every later call through that
      // handler.
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      // The three values are passed by ref, so whatever ALStoredProcCall leaves in them after
      // building the text is what gets bound below, not necessarily the caller's original values.
      string sql = ALStoredProcCall.ALuBuFassadeByRole(ref ObjectTypID, ref SubObjectTypID, ref BuFaRole);

      // Ending this block disposes the holder on the normal return and also when command creation,
      // parameter binding, translation or the fill throws.
      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        // Parameters are added in the same order as the arguments given to ALStoredProcCall, and
        // every method in this file keeps that same order.
        DataBaseFactory.AddInputParameter(cmd, pHandler, "ObjectTypID", System.Data.SqlDbType.Int, -1, ObjectTypID);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "SubObjectTypID", System.Data.SqlDbType.Int, -1, SubObjectTypID);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "BuFaRole", System.Data.SqlDbType.Int, -1, BuFaRole);
        // Translation runs only after all parameters are on the command, so it sees the complete
        // command, and it comes before the fill so that the fill works with the translated
        // command.
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        // FillDataTable loads into the caller's table; the value returned is that table's owning
        // DataSet, which DataTable.DataSet gives as null when the table was never added to a
        // DataSet, so callers that need a non-null result must pass a table that belongs to one.
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Takes pGemId and pPlzZus as ints and pPlz as text. The Postleitzahl methods further down
    /// take a pPlzZus of type string, so a value used for one cannot be passed to the other
    /// unchanged.
    /// </summary>
    public static DataSet ALuGemeindenInstBfs(DataBaseHandler pHandler, DataTable pDataTable, int pGemId, string pPlz, int pPlzZus)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuGemeindenInstBfs(ref pGemId, ref pPlz, ref pPlzZus);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pGemId", System.Data.SqlDbType.Int, -1, pGemId);
        // pPlz is bound as VarChar while pGemId and pPlzZus are bound as Int, matching their C#
        // types.
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", System.Data.SqlDbType.VarChar, -1, pPlz);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzZus", System.Data.SqlDbType.Int, -1, pPlzZus);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Takes eleven filter values, among them the string pStellenBez and the decimal pBetrag, plus
    /// an optional list of column names.
    /// </summary>
    public static DataSet ALuGetKompetenzenByKriterien(DataBaseHandler pHandler, DataTable pDataTable, int pSelectFunktionen, int pOrgaNr, int pPaNr, string pStellenBez, int pVervollSt, int pSachVis, int pFinVis, decimal pBetrag, int pIsAktiv, int pMandant, int pModul, params string[] pSelectColumns)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuGetKompetenzenByKriterien(ref pSelectFunktionen, ref pOrgaNr, ref pPaNr, ref pStellenBez, ref pVervollSt, ref pSachVis, ref pFinVis, ref pBetrag, ref pIsAktiv, ref pMandant, ref pModul);
      // GetPartialSql receives the generated text together with the target table, the column
      // description from ALKompetenzenBase.GetTableInfo() and pSelectColumns, and the text it
      // returns is what the command runs. Because pSelectColumns is params, callers may pass no
      // names at all, and in that case the result is whatever GetPartialSql returns for an empty
      // array.
      sql = GetPartialSql(sql, pDataTable, ALKompetenzenBase.GetTableInfo(), pSelectColumns);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pSelectFunktionen", System.Data.SqlDbType.Int, -1, pSelectFunktionen);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pOrgaNr", System.Data.SqlDbType.Int, -1, pOrgaNr);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPaNr", System.Data.SqlDbType.Int, -1, pPaNr);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pStellenBez", System.Data.SqlDbType.VarChar, -1, pStellenBez);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pVervollSt", System.Data.SqlDbType.Int, -1, pVervollSt);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pSachVis", System.Data.SqlDbType.Int, -1, pSachVis);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pFinVis", System.Data.SqlDbType.Int, -1, pFinVis);
        // pBetrag is the only Decimal parameter bound anywhere in this file.
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pBetrag", System.Data.SqlDbType.Decimal, -1, pBetrag);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pIsAktiv", System.Data.SqlDbType.Int, -1, pIsAktiv);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Single-input query: only pLandNr is bound, and no column selection is applied.
    /// </summary>
    public static DataSet ALuGetLandAnzahl(DataBaseHandler pHandler, DataTable pDataTable, int pLandNr)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuGetLandAnzahl(ref pLandNr);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pLandNr", System.Data.SqlDbType.Int, -1, pLandNr);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// pStichtag is typed object, so the compiler does not require a DateTime; whatever value
    /// remains in it after the ALStoredProcCall call is handed to the DateTime parameter bound
    /// below.
    /// </summary>
    public static DataSet ALuGetPauschaleDefByDate(DataBaseHandler pHandler, DataTable pDataTable, object pStichtag, int pMandant, int pModul, params string[] pSelectColumns)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuGetPauschaleDefByDate(ref pStichtag, ref pMandant, ref pModul);
      // Columns are described by ALPauschDefBase.GetTableInfo(). Each column-selecting method
      // passes its own Base class, except the two street lookups, which share
      // ALStrassenverzeichnisBase.
      sql = GetPartialSql(sql, pDataTable, ALPauschDefBase.GetTableInfo(), pSelectColumns);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pStichtag", System.Data.SqlDbType.DateTime, -1, pStichtag);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Binds pSprache, pMandant and pModul in that order, with column selection through
    /// ALTextverzBase.GetTableInfo().
    /// </summary>
    public static DataSet ALuGetTextVerzBySpracheFehlt(DataBaseHandler pHandler, DataTable pDataTable, int pSprache, int pMandant, int pModul, params string[] pSelectColumns)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuGetTextVerzBySpracheFehlt(ref pSprache, ref pMandant, ref pModul);
      sql = GetPartialSql(sql, pDataTable, ALTextverzBase.GetTableInfo(), pSelectColumns);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// pFeldName is the only string input here and is bound as VarChar; column selection uses
    /// ALBfsObjparaBase.GetTableInfo().
    /// </summary>
    public static DataSet ALuObjParaTabEintrByBfsFeldName(DataBaseHandler pHandler, DataTable pDataTable, string pFeldName, int pMandant, int pModul, params string[] pSelectColumns)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuObjParaTabEintrByBfsFeldName(ref pFeldName, ref pMandant, ref pModul);
      sql = GetPartialSql(sql, pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pFeldName", System.Data.SqlDbType.VarChar, -1, pFeldName);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Takes four strings and two ints. Its signature and parameter bindings are identical to
    /// ALusp_PostleitzahlSuchen further down, and the two differ only in which ALStoredProcCall
    /// method supplies the SQL text, so editing one binding list without the other makes them
    /// diverge.
    /// </summary>
    public static DataSet ALuPostleitzahlSuchen(DataBaseHandler pHandler, DataTable pDataTable, string pPlz, string pPlzZus, string pPPlzOrt, string pPPlzKanton, int pPAuslAdrJN, int pPBfsNr)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuPostleitzahlSuchen(ref pPlz, ref pPlzZus, ref pPPlzOrt, ref pPPlzKanton, ref pPAuslAdrJN, ref pPBfsNr);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        // All four string inputs, pPlzZus included, go in as VarChar, and pPAuslAdrJN and pPBfsNr
        // go in as Int.
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", System.Data.SqlDbType.VarChar, -1, pPlz);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzZus", System.Data.SqlDbType.VarChar, -1, pPlzZus);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPPlzOrt", System.Data.SqlDbType.VarChar, -1, pPPlzOrt);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPPlzKanton", System.Data.SqlDbType.VarChar, -1, pPPlzKanton);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPAuslAdrJN", System.Data.SqlDbType.Int, -1, pPAuslAdrJN);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPBfsNr", System.Data.SqlDbType.Int, -1, pPBfsNr);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Calls the stored procedure ALuRepAlimenteForDossierNr by name through CreateSprocCommand,
    /// with no ALStoredProcCall text and no column selection, so its six arguments are bound
    /// exactly as the caller passed them.
    /// </summary>
    public static DataSet ALuRepAlimenteForDossierNr(DataBaseHandler pHandler, DataTable pDataTable, int pDossierVer, int pDossierTyp, object pDate, int pMandant, int pModul, int pSprache)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;

      using (dbHandlerHolder)
      {
        // The procedure name is a fixed string and has to match the procedure's name in the
        // database.
        IDbCommand cmd = DataBaseFactory.CreateSprocCommand(pHandler, "ALuRepAlimenteForDossierNr");
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pDossierVer", System.Data.SqlDbType.Int, -1, pDossierVer);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pDossierTyp", System.Data.SqlDbType.Int, -1, pDossierTyp);
        // pDate is typed object and bound as DateTime, as pStichtag is above, but here no ref call
        // runs before the binding, so it reaches the command as the caller passed it.
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pDate", System.Data.SqlDbType.DateTime, -1, pDate);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Same signature, parameter list and flow as ALuRepAlimenteForDossierNr; only the procedure
    /// name passed to CreateSprocCommand differs.
    /// </summary>
    public static DataSet ALuRepAlimenteForPartner(DataBaseHandler pHandler, DataTable pDataTable, int pDossierVer, int pDossierTyp, object pDate, int pMandant, int pModul, int pSprache)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateSprocCommand(pHandler, "ALuRepAlimenteForPartner");
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pDossierVer", System.Data.SqlDbType.Int, -1, pDossierVer);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pDossierTyp", System.Data.SqlDbType.Int, -1, pDossierTyp);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pDate", System.Data.SqlDbType.DateTime, -1, pDate);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Binds pMandant, pModul and pSprache in that order, which differs from the pSprache,
    /// pMandant, pModul order in ALuGetTextVerzBySpracheFehlt; each list follows the argument order
    /// of its own ALStoredProcCall method.
    /// </summary>
    public static DataSet ALusp_BerufTextVerz(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, int pSprache)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALusp_BerufTextVerz(ref pMandant, ref pModul, ref pSprache);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Adds a fourth input, pBerufNr, to the three of ALusp_BerufTextVerz, placed after them both
    /// in the ALStoredProcCall call and in the bindings.
    /// </summary>
    public static DataSet ALusp_BerufTextVerzByID(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, int pSprache, int pBerufNr)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALusp_BerufTextVerzByID(ref pMandant, ref pModul, ref pSprache, ref pBerufNr);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pBerufNr", System.Data.SqlDbType.Int, -1, pBerufNr);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Counterpart of ALuPostleitzahlSuchen with the same inputs and bindings; the SQL text comes
    /// from ALStoredProcCall.ALusp_PostleitzahlSuchen instead.
    /// </summary>
    public static DataSet ALusp_PostleitzahlSuchen(DataBaseHandler pHandler, DataTable pDataTable, string pPlz, string pPlzZus, string pPPlzOrt, string pPPlzKanton, int pPAuslAdrJN, int pPBfsNr)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALusp_PostleitzahlSuchen(ref pPlz, ref pPlzZus, ref pPPlzOrt, ref pPPlzKanton, ref pPAuslAdrJN, ref pPBfsNr);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", System.Data.SqlDbType.VarChar, -1, pPlz);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzZus", System.Data.SqlDbType.VarChar, -1, pPlzZus);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPPlzOrt", System.Data.SqlDbType.VarChar, -1, pPPlzOrt);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPPlzKanton", System.Data.SqlDbType.VarChar, -1, pPPlzKanton);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPAuslAdrJN", System.Data.SqlDbType.Int, -1, pPAuslAdrJN);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPBfsNr", System.Data.SqlDbType.Int, -1, pPBfsNr);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Binds pPlz and pStrasse, both as VarChar, and uses the same ALStrassenverzeichnisBase table
    /// info as ALuStrassenForPlz, which takes pPlz alone.
    /// </summary>
    public static DataSet ALuStrasseForPlzStrasse(DataBaseHandler pHandler, DataTable pDataTable, string pPlz, string pStrasse, params string[] pSelectColumns)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuStrasseForPlzStrasse(ref pPlz, ref pStrasse);
      sql = GetPartialSql(sql, pDataTable, ALStrassenverzeichnisBase.GetTableInfo(), pSelectColumns);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", System.Data.SqlDbType.VarChar, -1, pPlz);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pStrasse", System.Data.SqlDbType.VarChar, -1, pStrasse);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Single-input form of the street query above: only pPlz is bound, with the same column
    /// description.
    /// </summary>
    public static DataSet ALuStrassenForPlz(DataBaseHandler pHandler, DataTable pDataTable, string pPlz, params string[] pSelectColumns)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuStrassenForPlz(ref pPlz);
      sql = GetPartialSql(sql, pDataTable, ALStrassenverzeichnisBase.GetTableInfo(), pSelectColumns);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", System.Data.SqlDbType.VarChar, -1, pPlz);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Only pMandant and pModul are bound here, with no pSprache input, unlike
    /// ALuGetTextVerzBySpracheFehlt.
    /// </summary>
    public static DataSet ALuTabEintrBySpracheFehlt(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuTabEintrBySpracheFehlt(ref pMandant, ref pModul);
      sql = GetPartialSql(sql, pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        return pDataTable.DataSet;
      }
    }

    /// <summary>
    /// Matches ALuTabEintrBySpracheFehlt input for input; only the ALStoredProcCall method and the
    /// table info, from ALTabVerzeichnisBase, differ.
    /// </summary>
    public static DataSet ALuTabVerzBySpracheFehlt(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
    {
      DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
      pHandler = dbHandlerHolder.PHandler;
      string sql = ALStoredProcCall.ALuTabVerzBySpracheFehlt(ref pMandant, ref pModul);
      sql = GetPartialSql(sql, pDataTable, ALTabVerzeichnisBase.GetTableInfo(), pSelectColumns);

      using (dbHandlerHolder)
      {
        IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
        DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
        DataBaseFactory.TranslateCommand(pHandler, cmd);
        DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        // As in every method here, the returned DataSet is the one that owns pDataTable, so any
        // other tables in that DataSet come back along with the filled one.
        return pDataTable.DataSet;
      }
    }
  }
}
