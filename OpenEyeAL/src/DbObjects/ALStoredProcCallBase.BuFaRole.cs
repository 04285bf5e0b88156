/*
 * Runs SQL text commands against two tables, BuFaRole and KLI_ART_OBJ_TYP, and returns either a
 * count, a new key, or the DataSet of a DataTable the caller supplies. Each method follows the
 * same steps. It wraps the incoming handler in a DBHandlerHolder and uses the holder's handler
 * from then on. It builds the SQL string, then, inside a using block on the holder, creates the
 * command, binds typed parameters, calls TranslateCommand and executes. Select lists come from
 * GetColumnList, using the table's column info and the optional column names, so callers decide
 * which columns are read.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Data;

	using Ch.Norrolix.DBLayer;

	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		    
    /// <summary>
    /// Inserts one BuFaRole row and returns its generated key. CDate and MDate both come from the
    /// server's getDate() at insert time, so a new row has the same creation and modification
    /// stamps. The column values arrive typed as object and are each bound with true as the last
    /// flag. The int keys in the other methods pass false.
    /// </summary>
    public static int ALe0035Create(DataBaseHandler pHandler,object pBuFaRole,object pBuFaDefault,object pBuFaObjektTypID,object pBuFaID,object pCUser,object pMUser)
        {
        	// pHandler is replaced by the holder's handler, so every later call in this method
        	// uses that handler rather than the argument.
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="insert into BuFaRole (BuFaRole, BuFaDefault, BuFaObjektTypID, BuFaID, CDate, CUser, MDate, MUser) values (@pBuFaRole, @pBuFaDefault, @pBuFaObjektTypID, @pBuFaID, getDate(), @pCUser, getDate(), @pMUser)";
        	// The key is captured differently per database. On SQL Server a trailing SET assigns
        	// @@IDENTITY, the last identity value generated in the session, to the output
        	// parameter.
        	if( pHandler.PIsMSSql )
        	{
        		FnnameTx+=" Set @pIdentity = @@IDENTITY";
        	}
            // On Oracle the RETURNING clause writes BUFAROLEID into the same output parameter. The
            // two flag checks are independent, and if neither is set, nothing in the SQL assigns
            // pIdentity.
            if (pHandler.PIsOracle) FnnameTx += " RETURNING BUFAROLEID INTO @pIDENTITY";
        	// The holder is disposed when this block ends, which is after the command has run and
        	// the output value has been read.
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaRole",SqlDbType.Int,-1,pBuFaRole,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaDefault",SqlDbType.SmallInt,-1,pBuFaDefault,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaObjektTypID",SqlDbType.Int,-1,pBuFaObjektTypID,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaID",SqlDbType.Int,-1,pBuFaID,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pCUser",SqlDbType.Int,-1,pCUser,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMUser",SqlDbType.Int,-1,pMUser,Convert.ToBoolean("True"));

            	// The output parameter is added after all inputs and before TranslateCommand, so
            	// the command passed to translation already carries it. Its value is read only
            	// after ExecuteNonQuery.
            	IDbDataParameter pIdentity = DataBaseFactory.AddOutputParameter(cmd, pHandler, "pIdentity", SqlDbType.Int, -1, null, false);

            	// In every method here, TranslateCommand runs after the last parameter is attached
            	// and before the command executes.
            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        		cmd.ExecuteNonQuery();

        		// The unboxing cast needs a boxed int in Value. If Value is null or DBNull, the
        		// cast throws instead of returning a key.
        		return (int)pIdentity.Value;
        	}
        }

    /// <summary>
    /// Deletes by BuFaRoleID and returns the count from ExecuteNonQuery. The count is 0 when no row
    /// has that id, so a missing row is reported by the number rather than by an exception.
    /// </summary>
    public static int ALe0035Delete(DataBaseHandler pHandler,int pBuFaRoleID)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="delete BuFaRole   where BuFaRoleID=@pBuFaRoleID";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaRoleID",SqlDbType.Int,-1,pBuFaRoleID,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        		int result;
				result=cmd.ExecuteNonQuery();
        		return result;
        	}
        }

    /// <summary>
    /// Reads every BuFaRole row, ordered by BuFaRoleID, into pDataTable. The return value is
    /// pDataTable.DataSet, which is null when the table belongs to no DataSet. The rows are in
    /// pDataTable either way.
    /// </summary>
    public static DataSet ALe0035GetAll(DataBaseHandler pHandler,DataTable pDataTable,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	// The select list is spliced into the SQL text, so the table info and pSelectColumns
        	// together decide which columns the query returns.
        	string FnnameTx="select "+GetColumnList(pDataTable,ALBuFaRoleBase.GetTableInfo(),pSelectColumns)+" from BuFaRole   order by BuFaRoleID";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Fills pDataTable with the rows whose BuFaRoleID equals the argument. An unknown id adds no
    /// rows and still returns the DataSet.
    /// </summary>
    public static DataSet ALe0035GetById(DataBaseHandler pHandler,DataTable pDataTable,int pBuFaRoleID,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="select "+GetColumnList(pDataTable,ALBuFaRoleBase.GetTableInfo(),pSelectColumns)+" from BuFaRole   where BuFaRoleID=@pBuFaRoleID   order by BuFaRoleID";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaRoleID",SqlDbType.Int,-1,pBuFaRoleID,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Lists the BuFaRole rows of one BuFaID in ascending BuFaRoleID order.
    /// </summary>
    public static DataSet ALe0035gf0020_1(DataBaseHandler pHandler,DataTable pDataTable,int pBuFaID,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="select "+GetColumnList(pDataTable,ALBuFaRoleBase.GetTableInfo(),pSelectColumns)+" from BuFaRole   where BuFaID=@pBuFaID order by BuFaRoleID";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaID",SqlDbType.Int,-1,pBuFaID,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Lists the BuFaRole rows of one BuFaObjektTypID in ascending BuFaRoleID order.
    /// </summary>
    public static DataSet ALe0035gf0026_1(DataBaseHandler pHandler,DataTable pDataTable,int pBuFaObjektTypID,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="select "+GetColumnList(pDataTable,ALBuFaRoleBase.GetTableInfo(),pSelectColumns)+" from BuFaRole   where BuFaObjektTypID=@pBuFaObjektTypID order by BuFaRoleID";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaObjektTypID",SqlDbType.Int,-1,pBuFaObjektTypID,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Keeps only rows with BuFaDefault=1 for the given object type, ordered by BuFaRole rather
    /// than by key.
    /// </summary>
    public static DataSet ALe0035RoleDefaultByObjTyp(DataBaseHandler pHandler,DataTable pDataTable,int pBuFaObjektTypID,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	// Unlike the bound parameter, the result of NV(pBuFaObjektTypID) is concatenated into
        	// the SQL text and compared with 2. When that comparison holds, rows whose
        	// BuFaObjektTypID is null or has length zero or less also match, alongside rows equal
        	// to @pBuFaObjektTypID. Otherwise only the equal rows match. BuFaDefault=1 applies in
        	// both cases.
        	string FnnameTx="select "+GetColumnList(pDataTable,ALBuFaRoleBase.GetTableInfo(),pSelectColumns)+" from BuFaRole   where (BuFaObjektTypID=@pBuFaObjektTypID or   ("+NV(pBuFaObjektTypID)+"=2 and (BuFaObjektTypID is null or len(BuFaObjektTypID)<=0)))   and BuFaDefault=1   order by BuFaRole";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaObjektTypID",SqlDbType.Int,-1,pBuFaObjektTypID,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Filters on object type and role together, then sorts by BuFaDefault descending and BuFaRole
    /// descending. For example, a row with BuFaDefault 1 comes before a row with 0, and within each
    /// group higher BuFaRole values come first.
    /// </summary>
    public static DataSet ALe0035uBuFaRoleByObjTypIDRole(DataBaseHandler pHandler,DataTable pDataTable,int pBuFaObjektTypID,int pBuFaRole,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	// Each of the two alternatives widens to null or empty columns only for its own
        	// argument, based on its own spliced NV comparison. Because they are joined with and,
        	// a row must pass both the type test and the role test.
        	string FnnameTx="select "+GetColumnList(pDataTable,ALBuFaRoleBase.GetTableInfo(),pSelectColumns)+" from BuFaRole   where (BuFaObjektTypID=@pBuFaObjektTypID or   ("+NV(pBuFaObjektTypID)+"=2 and (BuFaObjektTypID is null or len(BuFaObjektTypID)<=0))) and (BuFaRole=@pBuFaRole or   ("+NV(pBuFaRole)+"=2 and (BuFaRole is null or len(BuFaRole)<=0)))   order by BuFaDefault Desc , BuFaRole Desc";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaObjektTypID",SqlDbType.Int,-1,pBuFaObjektTypID,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaRole",SqlDbType.Int,-1,pBuFaRole,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Overwrites BuFaRole, BuFaDefault, BuFaObjektTypID, BuFaID and MUser on one row and sets
    /// MDate from the server clock. CDate and CUser are left unchanged. The row is matched on
    /// BuFaRoleID alone, and the return value is the affected row count, which is 0 when the id is
    /// absent.
    /// </summary>
    public static int ALe0035Update(DataBaseHandler pHandler,int pBuFaRoleID,object pBuFaRole,object pBuFaDefault,object pBuFaObjektTypID,object pBuFaID,object pMUser)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="update BuFaRole set BuFaRole=@pBuFaRole,   BuFaDefault=@pBuFaDefault,   BuFaObjektTypID=@pBuFaObjektTypID,   BuFaID=@pBuFaID,   MDate=getDate(),   MUser=@pMUser      where BuFaRoleID=@pBuFaRoleID";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		// The key is bound with false as the last flag while the object-typed column
            		// values pass true, the same split Create uses.
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaRoleID",SqlDbType.Int,-1,pBuFaRoleID,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaRole",SqlDbType.Int,-1,pBuFaRole,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaDefault",SqlDbType.SmallInt,-1,pBuFaDefault,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaObjektTypID",SqlDbType.Int,-1,pBuFaObjektTypID,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pBuFaID",SqlDbType.Int,-1,pBuFaID,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMUser",SqlDbType.Int,-1,pMUser,Convert.ToBoolean("True"));

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        		int result;
				result=cmd.ExecuteNonQuery();
        		return result;
        	}
        }

    /// <summary>
    /// Lists KLI_ART_OBJ_TYP rows for one MANDANT and MODUL, ordered by OBJ_TYP. MANDANT and MODUL
    /// must match exactly here. Only OBJ_TYP_HIER_NR has the spliced NV alternative that also
    /// admits null or empty values.
    /// </summary>
    public static DataSet ALe0036byObjTypHierNr(DataBaseHandler pHandler,DataTable pDataTable,int pMandant,int pModul,int pObjTypHierNr,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="select "+GetColumnList(pDataTable,ALKliArtObjTypBase.GetTableInfo(),pSelectColumns)+" from KLI_ART_OBJ_TYP   where MANDANT=@pMandant and MODUL=@pModul and (OBJ_TYP_HIER_NR=@pObjTypHierNr or   ("+NV(pObjTypHierNr)+"=2 and (OBJ_TYP_HIER_NR is null or len(OBJ_TYP_HIER_NR)<=0)))   order by OBJ_TYP";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pObjTypHierNr",SqlDbType.Int,-1,pObjTypHierNr,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Inserts one KLI_ART_OBJ_TYP row. The caller passes KLOB_NR_INT, MANDANT and MODUL as plain
    /// ints, the same three columns GetById and Delete match on. No key is read back, and the
    /// return value is the affected row count. MUTDATETIME and ERF_DATUM both take getDate() at
    /// insert.
    /// </summary>
    public static int ALe0036Create(DataBaseHandler pHandler,int pKlobNrInt,object pDossierArt,object pObjTyp,object pObjTypHierNr,int pMandant,int pModul,object pMutUsr,object pMandHerk,object pErfUser)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="insert into KLI_ART_OBJ_TYP (KLOB_NR_INT, DOSSIER_ART, OBJ_TYP, OBJ_TYP_HIER_NR, MANDANT, MODUL, MUTDATETIME, MUT_USR, MAND_HERK, ERF_DATUM, ERF_USER) values (@pKlobNrInt, @pDossierArt, @pObjTyp, @pObjTypHierNr, @pMandant, @pModul, getDate(), @pMutUsr, @pMandHerk, getDate(), @pErfUser)";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		// The three ints are bound with false, while every object-typed value that
            		// follows is bound with true.
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pKlobNrInt",SqlDbType.Int,-1,pKlobNrInt,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pDossierArt",SqlDbType.Int,-1,pDossierArt,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pObjTyp",SqlDbType.Int,-1,pObjTyp,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pObjTypHierNr",SqlDbType.Int,-1,pObjTypHierNr,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMutUsr",SqlDbType.Int,-1,pMutUsr,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMandHerk",SqlDbType.Int,-1,pMandHerk,Convert.ToBoolean("True"));
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pErfUser",SqlDbType.Int,-1,pErfUser,Convert.ToBoolean("True"));

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        		int result;
				result=cmd.ExecuteNonQuery();
        		return result;
        	}
        }

    /// <summary>
    /// Deletes a KLI_ART_OBJ_TYP row only when the three key columns match and the stored rowid
    /// also equals pRowid. If the rowid differs, nothing matches and the method returns 0 without
    /// deleting anything.
    /// </summary>
    public static int ALe0036Delete(DataBaseHandler pHandler,int pKlobNrInt,int pMandant,int pModul,byte[] pRowid)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="delete KLI_ART_OBJ_TYP   where KLOB_NR_INT=@pKlobNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pKlobNrInt",SqlDbType.Int,-1,pKlobNrInt,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
            		// pRowid is bound as SqlDbType.Timestamp, which is SQL Server's row-version
            		// type, so the comparison uses the byte value read earlier.
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pRowid",SqlDbType.Timestamp,-1,pRowid,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        		int result;
				result=cmd.ExecuteNonQuery();
        		return result;
        	}
        }

    /// <summary>
    /// Lists the DOSSIER_ART entries for one object type within a MANDANT and MODUL, ordered by
    /// DOSSIER_ART. DOSSIER_ART &gt; 0 excludes zero and negative values. A null DOSSIER_ART fails
    /// that comparison too, so those rows are dropped even when the NV alternative admits them on
    /// OBJ_TYP.
    /// </summary>
    public static DataSet ALe0036DossierTyp(DataBaseHandler pHandler,DataTable pDataTable,int pObjTyp,int pMandant,int pModul,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="select "+GetColumnList(pDataTable,ALKliArtObjTypBase.GetTableInfo(),pSelectColumns)+" from KLI_ART_OBJ_TYP   where (OBJ_TYP=@pObjTyp or   ("+NV(pObjTyp)+"=2 and (OBJ_TYP is null or len(OBJ_TYP)<=0))) and MANDANT=@pMandant and MODUL=@pModul   AND DOSSIER_ART > 0   order by DOSSIER_ART";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pObjTyp",SqlDbType.Int,-1,pObjTyp,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Reads all KLI_ART_OBJ_TYP rows sorted by KLOB_NR_INT, MANDANT and MODUL, so the rows of one
    /// KLOB_NR_INT come out together.
    /// </summary>
    public static DataSet ALe0036GetAll(DataBaseHandler pHandler,DataTable pDataTable,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="select "+GetColumnList(pDataTable,ALKliArtObjTypBase.GetTableInfo(),pSelectColumns)+" from KLI_ART_OBJ_TYP   order by KLOB_NR_INT, MANDANT, MODUL";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Fills pDataTable with the rows that match all three values. The order by lists the same
    /// three columns the filter fixes.
    /// </summary>
    public static DataSet ALe0036GetById(DataBaseHandler pHandler,DataTable pDataTable,int pKlobNrInt,int pMandant,int pModul,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="select "+GetColumnList(pDataTable,ALKliArtObjTypBase.GetTableInfo(),pSelectColumns)+" from KLI_ART_OBJ_TYP   where KLOB_NR_INT=@pKlobNrInt and MANDANT=@pMandant and MODUL=@pModul   order by KLOB_NR_INT , MANDANT , MODUL";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pKlobNrInt",SqlDbType.Int,-1,pKlobNrInt,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Works the opposite way from DossierTyp: it fixes DOSSIER_ART, applies the spliced NV
    /// alternative to it, and lists the matching rows ordered by OBJ_TYP. This query has no
    /// DOSSIER_ART &gt; 0 filter.
    /// </summary>
    public static DataSet ALe0036KliArtObjTypByKliArt(DataBaseHandler pHandler,DataTable pDataTable,int pDossierArt,int pMandant,int pModul,params string[] pSelectColumns)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	string FnnameTx="select "+GetColumnList(pDataTable,ALKliArtObjTypBase.GetTableInfo(),pSelectColumns)+" from KLI_ART_OBJ_TYP   where (DOSSIER_ART=@pDossierArt or   ("+NV(pDossierArt)+"=2 and (DOSSIER_ART is null or len(DOSSIER_ART)<=0))) and MANDANT=@pMandant and MODUL=@pModul   order by OBJ_TYP";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pDossierArt",SqlDbType.Int,-1,pDossierArt,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }

    /// <summary>
    /// Reads only the audit columns and rowid of one row. It uses a fixed select list instead of
    /// GetColumnList, so it takes no pSelectColumns.
    /// </summary>
    public static DataSet ALe0036RefTime(DataBaseHandler pHandler,DataTable pDataTable,int pKlobNrInt,int pMandant,int pModul)
        {
        	DBHandlerHolder holder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() );
        	pHandler = holder.PHandler;
        	// The rowid read here is the value ALe0036Delete compares. Passing it back to Delete
        	// removes the row only if it has not changed in the meantime.
        	string FnnameTx="select MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER, rowid from KLI_ART_OBJ_TYP   where KLOB_NR_INT=@pKlobNrInt and MANDANT=@pMandant and MODUL=@pModul";
        	using( holder )
        	{
            	IDbCommand cmd = DataBaseFactory.CreateTextCommand( pHandler, FnnameTx );
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pKlobNrInt",SqlDbType.Int,-1,pKlobNrInt,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
            		DataBaseFactory.AddInputParameter(cmd,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);

            	DataBaseFactory.TranslateCommand(pHandler, cmd);
        			DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
        		return pDataTable.DataSet;
        	}
        }
	}
}
