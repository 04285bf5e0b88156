/*
 * Gives static, parameter-typed entry points to a set of stored-procedure queries, each returning
 * its result as an ADO.NET DataSet. Every query method follows the same three steps: create an
 * empty DataSet holding one table named after the query, let ALDataSetHelper define that table's
 * columns, then hand the table and the caller's arguments to the matching ALStoredProcCallBase
 * method. The method returns the DataSet that call produces, so the caller gets whatever
 * ALStoredProcCallBase builds around the prepared table. The class itself holds no per-instance
 * query state: apart from the Entity serialization plumbing, all work happens in static methods
 * that share nothing but the two helper classes.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Data.SqlClient;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	// Basisklasse-Rows fuer ALUSprocBase
	// =======================================
	public class ALUSprocBase : Entity
	{
		/// <summary>
		/// Public constant fixed at zero, matching the fact that this class declares no column
		/// fields of its own.
		/// </summary>
		public const int CColumnCount = 0;
		
		/// <summary>
		/// Protected, so instances come only from derived classes; the base ObjectData is reset to
		/// 0 before any derived constructor body runs.
		/// </summary>
		protected ALUSprocBase() {
		    base.ObjectData = 0;
		}


		/// <summary>
		/// Deserialization constructor; all restored state is read by the Entity base, since this
		/// class adds no serialized fields.
		/// </summary>
		protected ALUSprocBase(SerializationInfo pInfo, StreamingContext pContext)
		: base(pInfo, pContext)
		{
		}
		
		/// <summary>
		/// Reports typeof(ALUSproc), not typeof(ALUSprocBase), so code asking this class for its
		/// entity type gets the ALUSproc type.
		/// </summary>
		public static System.Type PEntityType { get { return typeof(ALUSproc); } }
		
		/// <summary>
		/// Adds nothing to the serialized data beyond what Entity writes, consistent with the
		/// deserialization constructor reading nothing extra.
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData (pInfo, pContext);
			
		}
        
        /// <summary>
		/// ALu0005MaxFileNrGT1208	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>

        public static System.Data.DataSet ALu0005MaxFileNrGT1208(DataBaseHandler pHandler) {
           // A fresh, empty DataSet per call, so no rows or schema carry over between calls.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           // The table name equals the query name; because the DataSet was empty, this table is
           // the one at index 0 used below.
           BuObj.Tables.Add("ALu0005MaxFileNrGT1208");
           // Columns must exist before the procedure call, so the result rows land in a table
           // whose schema is defined by ALDataSetHelper rather than inferred.
           ALDataSetHelper.FillSchemaForTableALu0005MaxFileNrGT1208(BuObj.Tables[0], "");
           
           // BuObj is reassigned to the call's return value, so the method hands back that
           // DataSet, which need not be the instance created above.
           BuObj = ALStoredProcCallBase.ALu0005MaxFileNrGT1208(pHandler, BuObj.Tables[0]);
           return BuObj;
        }
        
        /// <summary>
		/// ALu0024DistinctFiPaNr	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pMandant">int</param>
        /// <param name="pModul">int</param>

        public static System.Data.DataSet ALu0024DistinctFiPaNr(DataBaseHandler pHandler, int pMandant, int pModul) {
           // Same build-schema-then-call sequence as the query above, with two integer filters
           // added.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALu0024DistinctFiPaNr");
           ALDataSetHelper.FillSchemaForTableALu0024DistinctFiPaNr(BuObj.Tables[0], "");
           
           // pMandant and pModul are forwarded unchanged and in this order after the prepared
           // table.
           BuObj = ALStoredProcCallBase.ALu0024DistinctFiPaNr(pHandler, BuObj.Tables[0], pMandant, pModul);
           return BuObj;
        }
        
        /// <summary>
		/// ALuBerufTextVerz	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pMandant">int</param>
        /// <param name="pModul">int</param>
        /// <param name="pSprache">int</param>

        public static System.Data.DataSet ALuBerufTextVerz(DataBaseHandler pHandler, int pMandant, int pModul, int pSprache) {
           // Builds the DataSet for the occupation text listing filtered by three integer keys.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuBerufTextVerz");
           ALDataSetHelper.FillSchemaForTableALuBerufTextVerz(BuObj.Tables[0], "");
           
           // The three keys pass through in declaration order; swapping pModul and pSprache here
           // would still compile because all are int.
           BuObj = ALStoredProcCallBase.ALuBerufTextVerz(pHandler, BuObj.Tables[0], pMandant, pModul, pSprache);
           return BuObj;
        }
        
        /// <summary>
		/// ALuBerufTextVerzByID	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pMandant">int</param>
        /// <param name="pModul">int</param>
        /// <param name="pSprache">int</param>
        /// <param name="pBerufNr">int</param>

        public static System.Data.DataSet ALuBerufTextVerzByID(DataBaseHandler pHandler, int pMandant, int pModul, int pSprache, int pBerufNr) {
           // Same as ALuBerufTextVerz but narrowed by one extra key, pBerufNr, passed last.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuBerufTextVerzByID");
           ALDataSetHelper.FillSchemaForTableALuBerufTextVerzByID(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALuBerufTextVerzByID(pHandler, BuObj.Tables[0], pMandant, pModul, pSprache, pBerufNr);
           return BuObj;
        }
        
        /// <summary>
		/// ALuBuFaObjektTypUebersicht	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>

        public static System.Data.DataSet ALuBuFaObjektTypUebersicht(DataBaseHandler pHandler) {
           // Query without filter arguments: only the handler and the prepared table reach the
           // call.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuBuFaObjektTypUebersicht");
           ALDataSetHelper.FillSchemaForTableALuBuFaObjektTypUebersicht(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALuBuFaObjektTypUebersicht(pHandler, BuObj.Tables[0]);
           return BuObj;
        }
        
        /// <summary>
		/// ALuBuFassadeByBuFaObjTyp	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pObjTyp">int</param>

        public static System.Data.DataSet ALuBuFassadeByBuFaObjTyp(DataBaseHandler pHandler, int pObjTyp) {
           // Single integer filter pObjTyp, forwarded after the table.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuBuFassadeByBuFaObjTyp");
           ALDataSetHelper.FillSchemaForTableALuBuFassadeByBuFaObjTyp(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALuBuFassadeByBuFaObjTyp(pHandler, BuObj.Tables[0], pObjTyp);
           return BuObj;
        }
        
        /// <summary>
		/// ALuBuFassadeByRole	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="ObjectTypID">int</param>
        /// <param name="SubObjectTypID">int</param>
        /// <param name="BuFaRole">int</param>

        public static System.Data.DataSet ALuBuFassadeByRole(DataBaseHandler pHandler, int ObjectTypID, int SubObjectTypID, int BuFaRole) {
           // Parameter names here lack the p prefix used elsewhere, but they are forwarded the
           // same way: ObjectTypID, SubObjectTypID, BuFaRole in that order.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuBuFassadeByRole");
           ALDataSetHelper.FillSchemaForTableALuBuFassadeByRole(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALuBuFassadeByRole(pHandler, BuObj.Tables[0], ObjectTypID, SubObjectTypID, BuFaRole);
           return BuObj;
        }
        
        /// <summary>
		/// ALuGemeindenInstBfs	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pGemId">int</param>
        /// <param name="pPlz">string</param>
        /// <param name="pPlzZus">int</param>

        public static System.Data.DataSet ALuGemeindenInstBfs(DataBaseHandler pHandler, int pGemId, string pPlz, int pPlzZus) {
           // Mixes types: pPlz is a string while pGemId and pPlzZus are ints, and each is passed
           // through without conversion.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuGemeindenInstBfs");
           ALDataSetHelper.FillSchemaForTableALuGemeindenInstBfs(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALuGemeindenInstBfs(pHandler, BuObj.Tables[0], pGemId, pPlz, pPlzZus);
           return BuObj;
        }
        
        /// <summary>
		/// ALuGetLandAnzahl	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pLandNr">int</param>

        public static System.Data.DataSet ALuGetLandAnzahl(DataBaseHandler pHandler, int pLandNr) {
           // Single integer filter pLandNr forwarded after the table.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuGetLandAnzahl");
           ALDataSetHelper.FillSchemaForTableALuGetLandAnzahl(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALuGetLandAnzahl(pHandler, BuObj.Tables[0], pLandNr);
           return BuObj;
        }
        
        /// <summary>
		/// ALuPostleitzahlSuchen	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pPlz">string</param>
        /// <param name="pPlzZus">string</param>
        /// <param name="pPPlzOrt">string</param>
        /// <param name="pPPlzKanton">string</param>
        /// <param name="pPAuslAdrJN">int</param>
        /// <param name="pPBfsNr">int</param>

        public static System.Data.DataSet ALuPostleitzahlSuchen(DataBaseHandler pHandler, string pPlz, string pPlzZus, string pPPlzOrt, string pPPlzKanton, int pPAuslAdrJN, int pPBfsNr) {
           // Four string filters followed by two int filters; positional order must match the
           // ALStoredProcCallBase signature, since the four strings could be swapped without a
           // compile error.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuPostleitzahlSuchen");
           ALDataSetHelper.FillSchemaForTableALuPostleitzahlSuchen(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALuPostleitzahlSuchen(pHandler, BuObj.Tables[0], pPlz, pPlzZus, pPPlzOrt, pPPlzKanton, pPAuslAdrJN, pPBfsNr);
           return BuObj;
        }
        
        /// <summary>
		/// ALuRepAlimenteForDossierNr	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pDossierVer">int</param>
        /// <param name="pDossierTyp">int</param>
        /// <param name="pDate">datetime</param>
        /// <param name="pMandant">int</param>
        /// <param name="pModul">int</param>
        /// <param name="pSprache">int</param>

        public static System.Data.DataSet ALuRepAlimenteForDossierNr(DataBaseHandler pHandler, int pDossierVer, int pDossierTyp, object pDate, int pMandant, int pModul, int pSprache) {
           // pDate is typed object although documented as datetime; it is forwarded as is, so any
           // conversion or null handling happens in the called method.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuRepAlimenteForDossierNr");
           ALDataSetHelper.FillSchemaForTableALuRepAlimenteForDossierNr(BuObj.Tables[0], "");
           
           // Arguments go in the order dossier version, dossier type, date, then mandant, modul,
           // sprache.
           BuObj = ALStoredProcCallBase.ALuRepAlimenteForDossierNr(pHandler, BuObj.Tables[0], pDossierVer, pDossierTyp, pDate, pMandant, pModul, pSprache);
           return BuObj;
        }
        
        /// <summary>
		/// ALuRepAlimenteForPartner	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pDossierVer">int</param>
        /// <param name="pDossierTyp">int</param>
        /// <param name="pDate">datetime</param>
        /// <param name="pMandant">int</param>
        /// <param name="pModul">int</param>
        /// <param name="pSprache">int</param>

        public static System.Data.DataSet ALuRepAlimenteForPartner(DataBaseHandler pHandler, int pDossierVer, int pDossierTyp, object pDate, int pMandant, int pModul, int pSprache) {
           // Same parameter list and forwarding order as ALuRepAlimenteForDossierNr; only the
           // table name, schema helper and called method differ.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALuRepAlimenteForPartner");
           ALDataSetHelper.FillSchemaForTableALuRepAlimenteForPartner(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALuRepAlimenteForPartner(pHandler, BuObj.Tables[0], pDossierVer, pDossierTyp, pDate, pMandant, pModul, pSprache);
           return BuObj;
        }
        
        /// <summary>
		/// ALusp_BerufTextVerz	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pMandant">int</param>
        /// <param name="pModul">int</param>
        /// <param name="pSprache">int</param>

        public static System.Data.DataSet ALuspBerufTextVerz(DataBaseHandler pHandler, int pMandant, int pModul, int pSprache) {
           // The C# method name drops the underscore, but the table name keeps the ALusp_ spelling
           // used by the called method.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALusp_BerufTextVerz");
           // Schema helper follows the underscore-free method name while the table it fills is
           // named ALusp_BerufTextVerz.
           ALDataSetHelper.FillSchemaForTableALuspBerufTextVerz(BuObj.Tables[0], "");
           
           BuObj = ALStoredProcCallBase.ALusp_BerufTextVerz(pHandler, BuObj.Tables[0], pMandant, pModul, pSprache);
           return BuObj;
        }
        
        /// <summary>
		/// ALusp_BerufTextVerzByID	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pMandant">int</param>
        /// <param name="pModul">int</param>
        /// <param name="pSprache">int</param>
        /// <param name="pBerufNr">int</param>

        public static System.Data.DataSet ALuspBerufTextVerzByID(DataBaseHandler pHandler, int pMandant, int pModul, int pSprache, int pBerufNr) {
           // Underscore variant of ALuBerufTextVerzByID with the same four integer keys.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALusp_BerufTextVerzByID");
           ALDataSetHelper.FillSchemaForTableALuspBerufTextVerzByID(BuObj.Tables[0], "");
           
           // Calls ALusp_BerufTextVerzByID, not ALuBerufTextVerzByID, so results come from the
           // underscore-named query.
           BuObj = ALStoredProcCallBase.ALusp_BerufTextVerzByID(pHandler, BuObj.Tables[0], pMandant, pModul, pSprache, pBerufNr);
           return BuObj;
        }
        
        /// <summary>
		/// ALusp_PostleitzahlSuchen	
		/// </summary>
        /// <param name="pHandler"> <see cref="DataBaseHandler" /> </param>
        /// <param name="pPlz">string</param>
        /// <param name="pPlzZus">string</param>
        /// <param name="pPPlzOrt">string</param>
        /// <param name="pPPlzKanton">string</param>
        /// <param name="pPAuslAdrJN">int</param>
        /// <param name="pPBfsNr">int</param>

        public static System.Data.DataSet ALuspPostleitzahlSuchen(DataBaseHandler pHandler, string pPlz, string pPlzZus, string pPPlzOrt, string pPPlzKanton, int pPAuslAdrJN, int pPBfsNr) {
           // Underscore variant of ALuPostleitzahlSuchen; the six filters keep the same order and
           // types.
           System.Data.DataSet BuObj = new System.Data.DataSet();

           BuObj.Tables.Add("ALusp_PostleitzahlSuchen");
           ALDataSetHelper.FillSchemaForTableALuspPostleitzahlSuchen(BuObj.Tables[0], "");
           
           // Forwards to ALusp_PostleitzahlSuchen with the table named to match it, returning that
           // call's DataSet.
           BuObj = ALStoredProcCallBase.ALusp_PostleitzahlSuchen(pHandler, BuObj.Tables[0], pPlz, pPlzZus, pPPlzOrt, pPPlzKanton, pPAuslAdrJN, pPBfsNr);
           return BuObj;
        }

	}

}
