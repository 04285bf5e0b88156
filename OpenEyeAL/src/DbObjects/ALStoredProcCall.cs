/*
 * Builds SQL query text for lookup screens: each static method appends clauses to a fresh
 * StringBuilder and returns the string, with @-placeholders that mostly carry the method's own
 * parameter names so the caller can bind the ref arguments by name. Each query method has a
 * _ForBuilder companion over the same source whose WHERE 1=0 gives the result columns without
 * matching rows. Optional filters are added in one of two ways: a base condition comes first and
 * every added piece starts with AND, or every added piece ends with AND and a fixed condition
 * closes the chain. Some string arguments pass through SetLikeUpper by ref before their LIKE
 * clause, so the caller's variable may be rewritten. Column lists come from
 * GetTableInfo().GetColumnList() of the matching Base types or from ALColName, so a schema change
 * there changes the SQL.
 */
using System;
using Ch.Norrolix.DBLayer;
using static Ch.QuaroRa.ALColName;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.Text;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Has only static members and no fields, so calls share no state and can be made in any order.
	/// </summary>
	public class ALStoredProcCall : ALStoredProcCallBase
	{
		/// <summary>
		/// WHERE 1=0 returns the view's columns and no rows; the other _ForBuilder methods use the
		/// same pattern.
		/// </summary>
		public static string ALuBerufTextVerz_ForBuilder()										{return "Select * From ALuv_BerufTextVerz where 1=0";}
		/// <summary>
		/// All three keys are always required and results are sorted by text content; the ref ints
		/// are only bound, never changed here.
		/// </summary>
		public static string ALuBerufTextVerz(ref int pMandant,ref int pModul,ref int pSprache)	
						{
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							builder.AppendLine("select * from ALuv_BerufTextVerz where ");
							builder.AppendLine(" AL_tv_mandant\t= @pMandant and");
							builder.AppendLine(" AL_tv_modul\t= @pModul and ");
							builder.AppendLine(" AL_tv_sprache\t= @pSprache ");
							builder.AppendLine(" order by AL_tv_text_inh");
							return builder.ToString();
						}
		public static string ALuBerufTextVerzByID_ForBuilder()									{return "Select * From ALuv_BerufTextVerz where 1=0";}
		/// <summary>
		/// Same filter as ALuBerufTextVerz narrowed to one Beruf number; all four conditions are
		/// always present.
		/// </summary>
		public static string ALuBerufTextVerzByID(ref int pMandant,ref int pModul,ref int pSprache, ref int pBerufNr)
						{
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							builder.AppendLine("select * from ALuv_BerufTextVerz where ");
							builder.AppendLine(" AL_tv_mandant\t= @pMandant and");
							builder.AppendLine(" AL_tv_modul\t= @pModul and");
							builder.AppendLine(" AL_tv_sprache\t= @pSprache and");
							builder.AppendLine(" AL_br_Beruf_Nr\t= @pBerufNr");
							builder.AppendLine(" order by AL_tv_text_inh");
							return builder.ToString();
						}
		public static string ALuStrassenForPlz_ForBuilder()										{return "Select * From Strassenverzeichnis where 1=0";}
		/// <summary>
		/// pPlz goes into LIKE as given, without SetLikeUpper, so the caller supplies any
		/// wildcards; table and column names come from ALColName.ALStrassenverzeichnis.
		/// </summary>
		public static string ALuStrassenForPlz(ref string pPlz)									{
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							ALColName.ALStrassenverzeichnis col = new ALColName.ALStrassenverzeichnis();
							builder.AppendLine("Select " + ALStrassenverzeichnisBase.GetTableInfo().GetColumnList());
							builder.AppendLine(" from " + col._TableName);
							builder.AppendLine(" where " + col.PLZ + " LIKE @pPlz");
							builder.AppendLine(" order by " + col.Strassenname1);
							return builder.ToString();
						}

		public static string ALuStrasseForPlzStrasse_ForBuilder()								{return "Select * From Strassenverzeichnis where 1=0";}
		/// <summary>
		/// PLZ must match exactly and the street may match either name column; the parentheses keep
		/// the OR inside, since without them a row in another PLZ whose Strassenname2 equals
		/// pStrasse would also match.
		/// </summary>
		public static string ALuStrasseForPlzStrasse(ref string pPlz, ref string pStrasse)
					{
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							ALColName.ALStrassenverzeichnis col = new ALColName.ALStrassenverzeichnis();
							builder.AppendLine("Select " + ALStrassenverzeichnisBase.GetTableInfo().GetColumnList());
							builder.AppendLine(" from " + col._TableName);
							builder.AppendLine(" where " + col.PLZ + " = @pPlz");
							builder.AppendLine(" and ");
							builder.AppendLine("(" + col.Strassenname1 + " = @pStrasse or " + col.Strassenname2 + " = @pStrasse)");
							return builder.ToString();
						}

		public static string ALuPostleitzahlSuchen_ForBuilder() {return "Select * From ALbv_Postleitzahl where 1=0";}
		public static string ALuPostleitzahlSuchen(ref string pPlz, ref string pPlzZus, ref string pPPlzOrt, ref string pPPlzKanton, ref int pPAuslAdrJN, ref int pPBfsNr) {
							
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							builder.AppendLine("SELECT * from ALbv_Postleitzahl WHERE NOT AL_PLZ_PLZ IS NULL ");
							if (StringHandler.IsFilled(pPlz)) {
								// SetLikeUpper receives the value by ref, so the bound @pPlz is
								// whatever it leaves in the caller's variable; the column side is
								// uppercased with UPPER.
								SetLikeUpper(ref pPlz, false, true);
								builder.AppendLine(" AND UPPER(AL_PLZ_PLZ) LIKE @pPlz");
							}
							if (StringHandler.IsFilled(pPlzZus)) {
								// Unlike the other strings here and in ALusp_PostleitzahlSuchen,
								// pPlzZus is passed with false as the third argument.
								SetLikeUpper(ref pPlzZus, false, false);
								builder.AppendLine(" AND UPPER(AL_PLZ_PLZZUS) LIKE @pPlzZus");
							}
							if (StringHandler.IsFilled(pPPlzOrt)) {
								SetLikeUpper(ref pPPlzOrt, false, true);
								builder.AppendLine(" AND UPPER(AL_PLZ_PLZ_ORT) LIKE @pPPlzOrt");
							}
							if (StringHandler.IsFilled(pPPlzKanton)) {
								SetLikeUpper(ref pPPlzKanton, false, true);
								builder.AppendLine(" AND UPPER(AL_PLZ_PLZ_KANTON) LIKE @pPPlzKanton");
							}
							// Zero or a negative value means no filter, so a stored flag of 0
							// cannot be selected through this parameter.
							if (pPAuslAdrJN > 0) {
								builder.AppendLine(" AND AL_PLZ_AUSL_ADR_JN = @pPAuslAdrJN ");
							}
							if (pPBfsNr > 0) {
								builder.AppendLine(" AND AL_PLZ_BFSNR = @pPBfsNr");
							}
							builder.AppendLine(" ORDER BY AL_PLZ_PLZ, AL_PLZ_PLZZUS, AL_PLZ_PLZ_ORT");
							return builder.ToString();

						}

		public static string ALusp_BerufTextVerz_ForBuilder()									{return "Select * From ALuv_BerufTextVerz where 1=0";}
		/// <summary>
		/// Same SQL as ALuBerufTextVerz apart from whitespace.
		/// </summary>
		public static string ALusp_BerufTextVerz(ref int pMandant,ref int pModul,ref int pSprache)	
						{
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							builder.AppendLine("select * from ALuv_BerufTextVerz where");
							builder.AppendLine(" AL_tv_mandant\t= @pMandant and");
							builder.AppendLine(" AL_tv_modul\t= @pModul and");
							builder.AppendLine(" AL_tv_sprache\t= @pSprache");
							builder.AppendLine(" order by AL_tv_text_inh");
							return builder.ToString();
						}
		public static string ALusp_BerufTextVerzByID_ForBuilder()								{return "Select * From ALuv_BerufTextVerz where 1=0";}
		/// <summary>
		/// Same SQL as ALuBerufTextVerzByID apart from whitespace.
		/// </summary>
		public static string ALusp_BerufTextVerzByID(ref int pMandant,ref int pModul,ref int pSprache, ref int pBerufNr)
						{
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							builder.AppendLine("select * from ALuv_BerufTextVerz where");
							builder.AppendLine(" AL_tv_mandant\t= @pMandant and");
							builder.AppendLine(" AL_tv_modul\t= @pModul and");
							builder.AppendLine(" AL_tv_sprache\t= @pSprache and");
							builder.AppendLine(" AL_br_Beruf_Nr\t= @pBerufNr");
							builder.AppendLine(" order by AL_tv_text_inh");
							return builder.ToString();
						}
		public static string ALusp_PostleitzahlSuchen_ForBuilder()								{return "Select * From ALbv_Postleitzahl where 1=0";}
		/// <summary>
		/// Same as ALuPostleitzahlSuchen except that pPlzZus goes to SetLikeUpper with true as the
		/// third argument.
		/// </summary>
		public static string ALusp_PostleitzahlSuchen(ref string pPlz, ref string pPlzZus, ref string pPPlzOrt, ref string pPPlzKanton, ref int pPAuslAdrJN, ref int pPBfsNr) {
							
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							builder.AppendLine("SELECT * from ALbv_Postleitzahl WHERE NOT AL_PLZ_PLZ IS NULL ");
							if (StringHandler.IsFilled(pPlz)) {
								SetLikeUpper(ref pPlz, false, true);
								builder.AppendLine(" AND UPPER(AL_PLZ_PLZ) LIKE @pPlz");
							}
							if (StringHandler.IsFilled(pPlzZus)) {
								SetLikeUpper(ref pPlzZus, false, true);
								builder.AppendLine(" AND UPPER(AL_PLZ_PLZZUS) LIKE @pPlzZus");
							}
							if (StringHandler.IsFilled(pPPlzOrt)) {
								SetLikeUpper(ref pPPlzOrt, false, true);
								builder.AppendLine(" AND UPPER(AL_PLZ_PLZ_ORT) LIKE @pPPlzOrt");
							}
							if (StringHandler.IsFilled(pPPlzKanton)) {
								SetLikeUpper(ref pPPlzKanton, false, true);
								builder.AppendLine(" AND UPPER(AL_PLZ_PLZ_KANTON) LIKE @pPPlzKanton");
							}
							if (pPAuslAdrJN > 0) {
								builder.AppendLine(" AND AL_PLZ_AUSL_ADR_JN = @pPAuslAdrJN");
							}
							if (pPBfsNr > 0) {
								builder.AppendLine(" AND AL_PLZ_BFSNR = @pPBfsNr");
							}
							builder.AppendLine(" ORDER BY AL_PLZ_PLZ, AL_PLZ_PLZZUS, AL_PLZ_PLZ_ORT");
							return builder.ToString();
						}
		public static string ALuBuFassadeByRole_ForBuilder()									{return "Select * From ALuv_BuFaObjektTypUebersicht where 1=0";}
		/// <summary>
		/// All three IDs are required; the placeholders have no p prefix and match these parameter
		/// names.
		/// </summary>
		public static string ALuBuFassadeByRole(ref int ObjectTypID,ref int SubObjectTypID,ref int BuFaRole)	
						{
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							builder.AppendLine("Select * from ALuv_BuFaObjektTypUebersicht");
							builder.AppendLine(" where AL_OB_ObjektTypID=@ObjectTypID AND");
							builder.AppendLine(" AL_OB_SubObjektTypID=@SubObjectTypID AND");
							builder.AppendLine(" AL_RO_BuFaRole=@BuFaRole");
							return builder.ToString();
						}
		public static string ALuBuFassadeByBuFaObjTyp_ForBuilder()								{return "Select * From ALuv_BuFaObjektTypUebersicht where 1=0";}
		/// <summary>
		/// Filters on the object type only and has no ORDER BY, so row order is left to the
		/// database.
		/// </summary>
		public static string ALuBuFassadeByBuFaObjTyp(ref int pObjTyp)							{
							System.Text.StringBuilder builder = new System.Text.StringBuilder();
							builder.AppendLine("SELECT * from ALuv_BuFaObjektTypUebersicht ");
							builder.AppendLine(" where ALuv_BuFaObjektTypUebersicht.AL_OB_BuFaObjektTypID  = @pObjTyp");
							return builder.ToString();

						}

		public static string ALu0006Ort_ForBuilder()											{return "Select * From POSTLEITZAHL where 1=0";}
		/// <summary>
		/// pPlzOrt is passed to SetLikeUpper with no emptiness check, so the place filter is never
		/// left out.
		/// </summary>
		public static string ALu0006Ort(ref string pPlzOrt)									{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine("Select " + ALPostleitzahlBase.GetTableInfo().GetColumnList());
			builder.AppendLine(" from POSTLEITZAHL ");
			SetLikeUpper(ref pPlzOrt, false, true);
			builder.AppendLine(" where UPPER(PLZ_ORT) LIKE @pPlzOrt");
			builder.AppendLine(" order by PLZZUS");
			return builder.ToString();
						}

		public static string ALu0006PlzOrt_ForBuilder()												{return "Select * From POSTLEITZAHL where 1=0";}
		/// <summary>
		/// PLZ is compared exactly, the place name through UPPER and LIKE; results are ordered by
		/// the additional digit PLZZUS.
		/// </summary>
		public static string ALu0006PlzOrt(ref string pPlz,ref string pPlzOrt)								{
								
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine("Select " + ALPostleitzahlBase.GetTableInfo().GetColumnList());
			builder.AppendLine(" from POSTLEITZAHL ");
			builder.AppendLine(" where PLZ=@pPlz");
			SetLikeUpper(ref pPlzOrt, false, true);
			builder.AppendLine(" and UPPER(PLZ_ORT) LIKE @pPlzOrt");
			builder.AppendLine(" order by PLZZUS");
			return builder.ToString();
		}

		public static string ALuBuFaObjektTypUebersicht_ForBuilder()							{return "Select * From ALuv_BuFaObjektTypUebersicht where 1=0";}
		/// <summary>
		/// Takes no parameters and keeps only rows whose SubObjektTypID is 0.
		/// </summary>
		public static string ALuBuFaObjektTypUebersicht() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine("SELECT * from ALuv_BuFaObjektTypUebersicht where AL_OB_SubObjektTypID = 0");
			return builder.ToString();

		}

		/// <summary>
		/// MAX over zero rows still yields one row holding NULL, so unlike the plain selects this
		/// builder query returns one row.
		/// </summary>
		public static string ALu0005MaxFileNrGT1208_ForBuilder()												{return "Select MAX(FILE_NR) AS MAX_FILE_NR From NUMMERATOR where 1=0";}
		/// <summary>
		/// Returns one MAX_FILE_NR row, which is NULL when no FILE_NR reaches 1208.
		/// </summary>
		public static string ALu0005MaxFileNrGT1208() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine("select MAX(FILE_NR) AS MAX_FILE_NR from NUMMERATOR where FILE_NR >= 1208");
			return builder.ToString();
		}

		public static string ALu0009ByDiffTabVerz_ForBuilder()												{return "Select * From TAB_EINTRAG where 1=0";}
		/// <summary>
		/// Finds rows with the given entry number in any other directory number; Distinct drops
		/// duplicate rows.
		/// </summary>
		public static string ALu0009ByDiffTabVerz(ref int pTabEintrNr,ref int pTabVerzNr)					{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine("Select Distinct " + ALTabEintragBase.GetTableInfo().GetColumnList());
			builder.AppendLine(" from TAB_EINTRAG");
			builder.AppendLine(" where TAB_EINTR_NR=@pTabEintrNr and TAB_VERZ_NR!=@pTabVerzNr");
			builder.AppendLine(" order by TAB_EINTR_NR");
			return builder.ToString();
						}

		public static string ALu0009ByTabVerzNrBfsKatalog_ForBuilder()										{return "Select * From TAB_EINTRAG where 1=0";}
		/// <summary>
		/// Keeps entries of the given directory, language code, mandant and modul whose
		/// TAB_EINTR_NR appears as LEIST_ART for catalog pBfsKatalogNr; pTabVerzNr, pMandant and
		/// pModul each appear in both the outer query and the subquery, so one bound value serves
		/// both.
		/// </summary>
		public static string ALu0009ByTabVerzNrBfsKatalog(ref int pTabVerzNr,ref int pTabEintrSprCd,ref int pBfsKatalogNr,ref int pMandant,ref int pModul)
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			builder.AppendLine("Select " + ALTabEintragBase.GetTableInfo().GetColumnList());
			builder.AppendLine(" from TAB_EINTRAG");
			builder.AppendLine(" where TAB_VERZ_NR=@pTabVerzNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and ");
			builder.AppendLine(" MANDANT=@pMandant and MODUL=@pModul");
			builder.AppendLine(" and TAB_EINTR_NR in");
			builder.AppendLine(" (select LEIST_ART from BFS_FRKATALOGE");
			builder.AppendLine(" where TAB_VERZ_NR=@pTabVerzNr");
			builder.AppendLine(" and KATALOG_NR = @pBfsKatalogNr");
			builder.AppendLine(" and MANDANT=@pMandant");
			builder.AppendLine(" and MODUL=@pModul)");
			builder.AppendLine(" order by BFS_CODE");
			return builder.ToString();

		}
		public static string ALu0042ByBezeichnung_ForBuilder()												{return "Select * From BFS_BERUFE where 1=0";}
		public static string ALu0042ByBezeichnung(ref string pBezM,ref string pBerufNr, ref int pMandant)	{

			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			// The logged-in user's language is read when the text is built, and it decides which
			// name column is searched.
			UserInfo infUser = LoginUser.PUserInfo;

			builder.AppendLine(" Select " + ALBfsBerufeBase.GetTableInfo().GetColumnList());
			builder.AppendLine(" from BFS_BERUFE where ");
			// SetLikeUpper runs before the IsFilled check here, while pBerufNr is checked first,
			// so this check sees the value as SetLikeUpper left it.
			SetLikeUpper(ref pBezM, false, true);
			if (IsFilled(pBezM)) 
				{
				if (infUser.PSprache==(int)Sprache.Franzoesisch)
					{
					builder.AppendLine(" UPPER(BEZ_M_FRANZ) LIKE @pBezM");	
					}
				else
					{
					builder.AppendLine(" UPPER(BEZ_M) LIKE @pBezM");	
					}
				builder.AppendLine(" AND ");	
				}
			if (IsFilled(pBerufNr))
				{
				SetLikeUpper(ref pBerufNr, false, true);
				// BERUF_NR is converted to varchar(20) so it can be compared with LIKE against the
				// text pattern.
				builder.AppendLine(" Convert(varchar(20),BERUF_NR) like @pBerufNr");
				builder.AppendLine(" AND ");
				}
			builder.AppendLine(" MANDANT=@pMandant");
			builder.AppendLine(" order by BERUF_NR");
			return builder.ToString();

		}

		public static string ALu0024ForFunkNrMandMod_ForBuilder()											{return "Select * From FUNKTIONSINHABER where 1=0";}
		/// <summary>
		/// top 1 with order by FI_NR returns only the row with the lowest FI_NR for this function,
		/// mandant and modul.
		/// </summary>
		public static string ALu0024ForFunkNrMandMod(ref int pFiFunkNr ,ref int pMandant,ref int pModul)	{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			ALDataBaseHandler dh = new ALDataBaseHandler();

			builder.AppendLine("select top 1 " + ALFunktionsinhaberBase.GetTableInfo().GetColumnList());
			builder.AppendLine(" from FUNKTIONSINHABER");
			builder.AppendLine(" where FI_FUNK_NR=@pFiFunkNr and MANDANT=@pMandant and MODUL=@pModul");
			builder.AppendLine(" order by FI_NR");

			return builder.ToString();
						}
		public static string ALu0024DistinctFiPaNr_ForBuilder()															{return "Select DISTINCT FI_PA_NR From FUNKTIONSINHABER where 1=0";}
		/// <summary>
		/// Returns each FI_PA_NR once for the given mandant and modul, in no set order.
		/// </summary>
		public static string ALu0024DistinctFiPaNr(ref int pMandant,ref int pModul)										{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" Select DISTINCT FI_PA_NR From FUNKTIONSINHABER ");
			builder.AppendLine(" where ");
			builder.AppendLine(" MANDANT = @pMandant ");
			builder.AppendLine(" AND MODUL = @pModul ");
			return builder.ToString();

						}

		public static string ALu0106DatenExportDatumVonBis_ForBuilder()																{return "Select * From DATEN_TRANSFER where 1=0";}
		public static string ALu0106DatenExportDatumVonBis(ref Object pVon,ref Object pBis,ref int pMandant)						{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" Select * From DATEN_TRANSFER ");
			builder.AppendLine(" where 1=1 ");
			if (pVon != null) builder.AppendLine(" AND EXPORT_DATUM >= @pVon ");
			if (pBis != null) builder.AppendLine(" AND EXPORT_DATUM <= @pBis ");
			if (pMandant > 0) builder.AppendLine(" AND MANDANT = @pMandant ");
			return builder.ToString();
						}
		public static string ALuGemeindenInstBfs_ForBuilder()												{return "Select DISTINCT GEM_ID,INSTITUT_SH,INSTITUT_AL,INSTITUT_KKBB,INSTITUT_KB,INSTITUT_ZH From GEMEINDEN where 1=0";}
		/// <summary>
		/// Only rows with at least one INSTITUT_ column set are returned. pPlz must not be null
		/// because its Length is read; when it is non-empty, PLZ and ZUSATZZIFFER_POS are filtered
		/// together, so pPlzZus only matters with pPlz, and a positive pGemId narrows further.
		/// </summary>
		public static string ALuGemeindenInstBfs(ref int pGemId, ref string pPlz, ref int pPlzZus)								{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" Select DISTINCT GEM_ID,INSTITUT_SH,INSTITUT_AL,INSTITUT_KKBB,INSTITUT_KB,INSTITUT_ZH From GEMEINDEN ");
			builder.AppendLine(" where (INSTITUT_SH is not null or INSTITUT_AL is not null or INSTITUT_KKBB  is not null or INSTITUT_KB  is not null or INSTITUT_ZH  is not null) ");
			if (pPlz.Length > 0)  builder.AppendLine(" AND PLZ = @pPlz AND ZUSATZZIFFER_POS = @pPlzZus ");
			if (pGemId > 0)  builder.AppendLine(" AND GEM_ID = @pGemId ");
			return builder.ToString();

						}

		public static string ALuObjParaTabEintrByBfsFeldName_ForBuilder()													{return "Select * From BFS_OBJPARA where 1=0";}
		/// <summary>
		/// The first subquery limits to field numbers named pFeldName under the outer row's mandant
		/// and modul; the second requires OBJ_ZUSATZ to be a positive entry number present in
		/// TAB_EINTRAG for that mandant and modul. "OP." is passed to GetColumnList to match the
		/// alias.
		/// </summary>
		public static string ALuObjParaTabEintrByBfsFeldName(ref string pFeldName, ref int pMandant, ref int pModul) {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" SELECT " + ALBfsObjparaBase.GetTableInfo().GetColumnList("OP."));
			builder.AppendLine(" FROM BFS_OBJPARA OP ");
			builder.AppendLine(" where OP.MANDANT = @pMandant AND OP.MODUL = @pModul AND ");
			builder.AppendLine(" BFS_FELD_NR in (Select BFS_FELD_NR FROM BFS_FELDER FE ");
			builder.AppendLine(" WHERE FELD_NAME = @pFeldName AND FE.MANDANT = OP.MANDANT AND  ");
			builder.AppendLine(" OP.MODUL = FE.MODUL) AND (ARTIKEL_ART = 0 OR ARTIKEL_ART IS NULL) AND  ");
			builder.AppendLine(" OBJ_ZUSATZ > 0 AND OP.OBJ_ZUSATZ in  ");
			builder.AppendLine(" (Select TE.TAB_EINTR_NR FROM TAB_EINTRAG TE WHERE TE.MANDANT = OP.MANDANT AND  ");
			builder.AppendLine(" TE.MODUL = OP.MODUL) ");
			return builder.ToString();

		}
		public static string ALuGetKompetenzenByKriterien_ForBuilder()																		{return "Select * From Kompetenzen where 1=0";}
		public static string ALuGetKompetenzenByKriterien(ref int pSelectFunktionen, ref int pOrgaNr, ref int pPaNr, ref string pStellenBez, ref int pVervollSt, ref int pSachVis, ref int pFinVis, ref decimal pBetrag, ref int pIsAktiv, ref int pMandant, ref int pModul) {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" SELECT " + ALKompetenzenBase.GetTableInfo().GetColumnList(""));
			builder.AppendLine(" FROM Kompetenzen where");
			if (pSelectFunktionen == 1) {
				builder.AppendLine(" OrgaStrukturNr = 0 AND PartnerNr = 0 AND ");
				// StellenBez is written as a literal with each single quote doubled, so chef
				// d'equipe becomes 'chef d''equipe'; pStellenBez must not be null because its
				// Length is read.
				if (pStellenBez.Length > 0) builder.AppendLine(" StellenBez = '" + pStellenBez.Replace("'", "''") + "' AND ");

			} else { 
				builder.AppendLine(" OrgaStrukturNr > 0 AND ");
				builder.AppendLine(" PartnerNr > 0 AND  " );
				if (pOrgaNr > 0) builder.AppendLine(" OrgaStrukturNr = @pOrgaNr AND ");
				if (pPaNr > 0) builder.AppendLine(" PartnerNr = @pPaNr AND ");
				if (pStellenBez.Length > 0) builder.AppendLine(" StellenBez = '" + pStellenBez.Replace("'", "''") + "' AND ");
				if (pVervollSt == 1) builder.AppendLine(" Vervollstaendigen = 1 AND ");
				if (pSachVis == 1) builder.AppendLine(" SachlichesVisum = 1 AND ");
				// pFinVis 1 requires the financial visa flag and, for a positive pBetrag, a VonCHF
				// to BisCHF range containing it; pFinVis 2 requires unlimited rows instead; any
				// other value adds nothing.
				if (pFinVis == 1) {
					decimal betrag = pBetrag;
					if (betrag > 10000) betrag = 10000;
					builder.AppendLine(" FinanzellesVisum = 1 AND ");
					// A pBetrag of 0 or less adds no amount condition.
					if (pBetrag > 0) builder.AppendLine(" VonCHF <= @pBetrag AND BisCHF >= @pBetrag AND ");
				}
				if (pFinVis == 2) {
					builder.AppendLine(" FinanzellesVisum = 1 AND ");
					builder.AppendLine(" IsUnbeschraenkt = 1 AND ");

				}
			}
			  
			// A pIsAktiv of 0 or less leaves IsAktiv unfiltered.
			if (pIsAktiv > 0)  builder.AppendLine(" IsAktiv = @pIsAktiv AND ");
			builder.AppendLine(" Mandant = @pMandant AND ");
			builder.AppendLine(" Modul = @pModul ");
			builder.AppendLine(" order by StellenBez ");

			return builder.ToString();

		
		}

		public static string ALuGetPauschaleDefByDate_ForBuilder()																		{return "Select * From PAUSCH_DEF where 1=0";}

		/// <summary>
		/// A filled pStichtag keeps only definitions whose GUELTIG_VON to GUELTIG_BIS range
		/// contains it; GUELTIG_VON DESC puts the latest start first, so the first row is the most
		/// recent match.
		/// </summary>
		public static string ALuGetPauschaleDefByDate(ref object pStichtag, ref int pMandant, ref int pModul) {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" SELECT " + ALPauschDefBase.GetTableInfo().GetColumnList(""));
			builder.AppendLine(" FROM PAUSCH_DEF where");
			if (StringHandler.IsFilled(pStichtag)) builder.AppendLine(" GUELTIG_VON <= @pStichtag AND GUELTIG_BIS >= @pStichtag AND ");
			builder.AppendLine(" Mandant = @pMandant AND ");
			builder.AppendLine(" Modul = @pModul ");
			builder.AppendLine(" order by GUELTIG_VON DESC ");

			return builder.ToString();


		}

		/// <summary>
		/// Count(*) without GROUP BY returns one row even under where 1=0, so this builder query
		/// yields one row with two columns.
		/// </summary>
		public static string ALuGetLandAnzahl_ForBuilder()																		{return "Select 'PA_NATIONAL', Count(*) as ANZAHL from partner P,KLIENT_VORM_FUER K where 1=0";}

		public static string ALuGetLandAnzahl(ref int pLandNr) {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" Select 'PA_NATIONAL', Count(*) as ANZAHL from partner P where P.PA_National = @pLandNr ");
			builder.AppendLine(" UNION  ");
			builder.AppendLine(" Select 'LAND_WZG', Count(*) as ANZAHL from KLIENT_VORM_FUER K where K.LAND_WZG = @pLandNr  ");
			builder.AppendLine(" UNION  ");
			builder.AppendLine(" Select 'LAND_HEIMATORT_1', Count(*) as ANZAHL from KLIENT_VORM_FUER K where K.LAND_HEIMATORT_1 = @pLandNr ");
			builder.AppendLine(" UNION  ");
			builder.AppendLine(" Select 'EINR_VON', Count(*) as ANZAHL from KLIENT_VORM_FUER K where K.EINR_VON = @pLandNr ");
			builder.AppendLine(" UNION  ");
			builder.AppendLine(" Select 'PA_NATIONAL_HI', Count(*) as ANZAHL from PARTNER_HIST P where P.PA_National = @pLandNr ");
			builder.AppendLine(" UNION  ");
			builder.AppendLine(" Select 'LAND_WZG_HI', Count(*) as ANZAHL from KLIENT_VF_HIST K where K.LAND_WZG = @pLandNr ");
			builder.AppendLine(" UNION  ");
			builder.AppendLine(" Select 'LAND_HEIMATORT_1_HI', Count(*) as ANZAHL from KLIENT_VF_HIST K where K.LAND_HEIMATORT_1 = @pLandNr ");
			builder.AppendLine(" UNION  ");
			builder.AppendLine(" Select 'EINR_VON_HI', Count(*) as ANZAHL from KLIENT_VF_HIST K where K.EINR_VON = @pLandNr ");

			return builder.ToString();


		}

		public static string ALuGetTextVerzBySpracheFehlt_ForBuilder() { return "Select * From TEXTVERZ where 1=0"; }
		/// <summary>
		/// The base language is the logged-in user's PSprache, written into the SQL as a number
		/// rather than bound. With pSprache above zero a text is kept if it has no row in that
		/// language or its row there has identical TEXT_INH; with pSprache 0 all non-null texts of
		/// the user's language are returned.
		/// </summary>
		public static string ALuGetTextVerzBySpracheFehlt(ref int pSprache, ref int pMandant, ref int pModul) {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" SELECT " + ALTextverzBase.GetTableInfo().GetColumnList(""));
			builder.AppendLine(" FROM TEXTVERZ T1 WHERE ");
			builder.AppendLine(" T1.Sprache = " + LoginUser.PUserInfo.PSprache.ToString() + " AND ");
			builder.AppendLine(" T1.TEXT_INH is not NULL AND ");
			if (pSprache > 0) {
				builder.AppendLine(" (T1.TEXT_NR NOT IN (Select T2.TEXT_NR FROM TEXTVERZ T2 WHERE T2.SPRACHE = @pSprache AND T2.MODUL = @pModul AND T2.MANDANT = @pMandant) OR ");
				builder.AppendLine(" T1.TEXT_NR IN (Select T2.TEXT_NR FROM TEXTVERZ T2 WHERE T2.SPRACHE = @pSprache AND T2.MODUL = @pModul AND T2.MANDANT = @pMandant AND T2.TEXT_INH = T1.TEXT_INH)) AND ");
			}
			builder.AppendLine(" T1.MANDANT = @pMandant AND ");
			builder.AppendLine(" T1.MODUL = @pModul ");
			builder.AppendLine(" order by T1.TEXT_INH ");

			return builder.ToString();

		}

		public static string ALuTabVerzBySpracheFehlt_ForBuilder() { return "Select * From TAB_VERZEICHNIS where 1=0"; }
		/// <summary>
		/// Returns code 1 rows that lack a row with the same number, mandant and modul under code 3
		/// or under code 2; one missing counterpart suffices. Example: number 7 present with codes
		/// 1 and 2 only is returned because code 3 is absent.
		/// </summary>
		public static string ALuTabVerzBySpracheFehlt(ref int pMandant, ref int pModul) {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" SELECT " + ALTabVerzeichnisBase.GetTableInfo().GetColumnList(""));
			builder.AppendLine(" from TAB_VERZEICHNIS TVD WHERE TVD.TAB_VERZ_SPR_CD = 1 AND ( ");
			builder.AppendLine(" TVD.TAB_VERZ_NR NOT in ");
			builder.AppendLine(" (Select TVF.TAB_VERZ_NR from TAB_VERZEICHNIS TVF WHERE TVD.TAB_VERZ_NR = TVF.TAB_VERZ_NR AND TVD.MANDANT = TVF.MANDANT AND TVD.MODUL = TVF.MODUL AND TVF.TAB_VERZ_SPR_CD = 3 ");
			builder.AppendLine(" ) ");
			builder.AppendLine(" OR ");
			builder.AppendLine(" TVD.TAB_VERZ_NR NOT in  ");
			builder.AppendLine(" (Select TVI.TAB_VERZ_NR from TAB_VERZEICHNIS TVI WHERE TVD.TAB_VERZ_NR = TVI.TAB_VERZ_NR AND TVD.MANDANT = TVI.MANDANT AND TVD.MODUL = TVI.MODUL AND TVI.TAB_VERZ_SPR_CD = 2) ");
			builder.AppendLine(" ) AND ");
			builder.AppendLine(" TVD.MODUL = @pModul AND TVD.MANDANT = @pMandant ");

			return builder.ToString();

		}

		public static string ALuTabEintrBySpracheFehlt_ForBuilder() { return "Select * From TAB_EINTRAG where 1=0"; }
		/// <summary>
		/// Works like ALuTabVerzBySpracheFehlt, but a counterpart counts only if its TAB_VERZ_NR is
		/// not 0; the unqualified TAB_EINTR_NR, MODUL and MANDANT in the outer query refer to TED.
		/// </summary>
		public static string ALuTabEintrBySpracheFehlt(ref int pMandant, ref int pModul) {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine(" SELECT " + ALTabEintragBase.GetTableInfo().GetColumnList(""));
			builder.AppendLine(" from TAB_EINTRAG TED WHERE TAB_EINTR_SPR_CD = 1 AND ( ");
			builder.AppendLine(" TED.TAB_EINTR_NR NOT in ");
			builder.AppendLine(" (Select TEF.TAB_EINTR_NR from TAB_EINTRAG TEF WHERE TED.TAB_EINTR_NR = TEF.TAB_EINTR_NR AND TED.MANDANT = TEF.MANDANT AND TED.MODUL = TEF.MODUL AND TEF.TAB_EINTR_SPR_CD = 3 AND TEF.TAB_VERZ_NR != 0) OR ");
			builder.AppendLine(" TAB_EINTR_NR NOT in  ");
			builder.AppendLine(" (Select TEI.TAB_EINTR_NR from TAB_EINTRAG TEI WHERE TED.TAB_EINTR_NR = TEI.TAB_EINTR_NR AND TED.MANDANT = TEI.MANDANT AND TED.MODUL = TEI.MODUL AND TEI.TAB_EINTR_SPR_CD = 2 AND TEI.TAB_VERZ_NR != 0)) AND ");
			builder.AppendLine(" MODUL = @pModul AND MANDANT = @pMandant ");

			return builder.ToString();

		}
	}
}
