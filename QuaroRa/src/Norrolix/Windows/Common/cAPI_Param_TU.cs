/*
 * Defines eight field-holder classes that share one pattern: public fields, a constructor that
 * sets starting values, and a fnInitParam method that sets them back and always returns 0. No
 * class calls another, and the only library call is List.Clear. Each instance is its own state,
 * and every list field is created once in the constructor and later emptied in place, so the same
 * list object lasts as long as the instance. fnInitParam may run any number of times after
 * construction, but in several classes it skips a field or two, so those fields keep earlier
 * values.
 */
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// The constructor sets every field except formOwner and the two DateTime fields, which keep
	/// their language defaults: null and default(DateTime), the same value as DateTime.MinValue.
	/// </summary>
	public class gfnWP_Dauerauftrag_TU
	{
		/// <summary>
		/// Declared without an initializer, so it is null until a caller assigns it. Only
		/// fnInitParam sets it back to null.
		/// </summary>
		public Form formOwner;

		public int nPGM_MODUS;
		public int nIN_DA_NR_INT;
		public int nIN_MA_NR;
		public int nIN_FUNK_INH;
		public int nIN_DA_BUCH_NR;
		public int nIN_PA_NUMMER;
		public int nIN_OBJ_TYP_UEB;
		public int nIN_OBJ_NUMMER_UEB;
		public int nIN_OBJ_ZUST_NR_UEB;
		public int nIN_PA_NR_DT;
		public int nIN_BETRIFFT_PA_NR;
		public int nIN_KTO_NR_INT;
		public int nIN_ZAHL_KTO;
		public string sIN_ARTIKEL_NR;
		/// <summary>
		/// A string, not a number. Nothing in this class parses it or checks its format, and it
		/// starts and resets to the empty string.
		/// </summary>
		public string sIN_BETRAG;
		public int nOUT_DA_NR_INT;
		public string sOUT_DA_SUCHBEGR;
		public string sOUT_DA_BEZ;
		public int nOUT_MA_NR;
		public int nOUT_FUNK_INH;
		public int nOUT_DA_PERIODE;
		public int nOUT_DA_FALTAG;
		public int nOUT_DA_STATUS;
		/// <summary>
		/// DateTime cannot be null, so this field and dOUT_DA_BISDAT always hold a value. Neither
		/// the constructor nor fnInitParam assigns them, so after a reset they keep whatever was
		/// last stored in them.
		/// </summary>
		public System.DateTime dOUT_DA_ABDAT;
		public System.DateTime dOUT_DA_BISDAT;
		public int nOUT_DA_BUCH_NR;
		public int nIN_FOVP;
		public int nIN_BEL_KREIS_NR;

		public gfnWP_Dauerauftrag_TU()
		{
			this.nPGM_MODUS = 0;
			this.nIN_DA_NR_INT = 0;
			this.nIN_MA_NR = 0;
			this.nIN_FUNK_INH = 0;
			this.nIN_DA_BUCH_NR = 0;
			this.nIN_PA_NUMMER = 0;
			this.nIN_OBJ_TYP_UEB = 0;
			this.nIN_OBJ_NUMMER_UEB = 0;
			this.nIN_OBJ_ZUST_NR_UEB = 0;
			this.nIN_PA_NR_DT = 0;
			this.nIN_BETRIFFT_PA_NR = 0;
			this.nIN_KTO_NR_INT = 0;
			this.nIN_ZAHL_KTO = 0;
			this.sIN_ARTIKEL_NR = "";
			this.sIN_BETRAG = "";
			this.nOUT_DA_NR_INT = 0;
			this.sOUT_DA_SUCHBEGR = "";
			this.sOUT_DA_BEZ = "";
			this.nOUT_MA_NR = 0;
			this.nOUT_FUNK_INH = 0;
			this.nOUT_DA_PERIODE = 0;
			this.nOUT_DA_FALTAG = 0;
			this.nOUT_DA_STATUS = 0;
			this.nOUT_DA_BUCH_NR = 0;
			this.nIN_FOVP = 0;
			this.nIN_BEL_KREIS_NR = 0;
		}
		/// <summary>
		/// Does not recreate the object. It assigns the same values as the constructor, also nulls
		/// formOwner, and leaves the two DateTime fields untouched. The return value is the
		/// constant 0 and carries no status.
		/// </summary>
		public int fnInitParam()
		{
			this.formOwner = null;
			this.nPGM_MODUS = 0;
			this.nIN_DA_NR_INT = 0;
			this.nIN_MA_NR = 0;
			this.nIN_FUNK_INH = 0;
			this.nIN_DA_BUCH_NR = 0;
			this.nIN_PA_NUMMER = 0;
			this.nIN_OBJ_TYP_UEB = 0;
			this.nIN_OBJ_NUMMER_UEB = 0;
			this.nIN_OBJ_ZUST_NR_UEB = 0;
			this.nIN_PA_NR_DT = 0;
			this.nIN_BETRIFFT_PA_NR = 0;
			this.nIN_KTO_NR_INT = 0;
			this.nIN_ZAHL_KTO = 0;
			this.sIN_ARTIKEL_NR = "";
			this.sIN_BETRAG = "";
			this.nOUT_DA_NR_INT = 0;
			this.sOUT_DA_SUCHBEGR = "";
			this.sOUT_DA_BEZ = "";
			this.nOUT_MA_NR = 0;
			this.nOUT_FUNK_INH = 0;
			this.nOUT_DA_PERIODE = 0;
			this.nOUT_DA_FALTAG = 0;
			this.nOUT_DA_STATUS = 0;
			this.nOUT_DA_BUCH_NR = 0;
			this.nIN_FOVP = 0;
			this.nIN_BEL_KREIS_NR = 0;
			return 0;
		}
	}

	/// <summary>
	/// Besides its scalar fields, this class holds nine List fields that the constructor allocates.
	/// Its reset covers every field the constructor sets, and also the three Form fields.
	/// </summary>
	public class gfnWP_DossierObjekt_TU
	{
		/// <summary>
		/// These three Form fields get no value in the constructor, so they start as null.
		/// fnInitParam sets all three back to null.
		/// </summary>
		public Form frmParent;
		public Form frmOwner;
		public Form frmOpenEye;

		public int nPGM_MODUS;
		public int nOBJ_ZUST_NR;
		public int nOBJ_NUMMER;
		public int nPA_NUMMER;
		public int nObjZustNr_Parent;
		public int nObjNummer_Parent;
		public int nObjTyp_Parent;
		public bool bEDIT_FLAG;
		public int nINDEX;
		public int nINDEX_OBJEKT;
		public bool bNEUE_VERSION;
		public bool bNEU_SUCHEN;
		public int nOBJ_TYP;
		public int nDOK_TYP_NR;
		/// <summary>
		/// Starts empty and is emptied again by fnInitParam. If a caller assigns null to this or
		/// any other list field here, the next fnInitParam call throws NullReferenceException at
		/// its Clear call.
		/// </summary>
		public System.Collections.Generic.List<string> A_sDOKUMENT_EXTERN;
		public int nDossiertraeger;
		public int nDossierbetreuer;

		public int nOBJ_TYP_OBJ;
		public int nOBJ_NUMMER_OBJ;
		public int nPA_NR_SCHULDNER;
		public int nOBJ_ZUST_NR_OBJ;
		public int nELEMENT_NR;
		public int nAKTIVITAET_ART;
		public bool bDIREKT_DRUCKEN;
		public System.Collections.Generic.List<int> A_nPA_OBJ_ROLLE_NR;
		public System.Collections.Generic.List<int> A_nPA_OBJ_PA_NUMMER;
		public System.Collections.Generic.List<int> A_nNUMBER_1;
		public System.Collections.Generic.List<int> A_nNUMBER_2;
		public System.Collections.Generic.List<string> A_sSTRING_1;
		public System.Collections.Generic.List<string> A_sSTRING_2;
		public int nOBJ_ZUST_NR_SET;
		public int nAKT_ART_NR;
		public int nLEIST_ERBRINGER;
		public int nLEIST_GRP_NR;
		public int nLEIST_ART_NR;
		public int nDAUER;
		public int nANZAHL;
		public int nTARIF;
		/// <summary>
		/// An int, so it holds whole numbers only. The nIN_BETRAG and nBETRAG fields in
		/// gfnWP_SADDTAZusatz_TU and gfnWP_VWKontoBuch_TU use decimal instead.
		/// </summary>
		public int nBETRAG;
		public int nABR_IN_STD;
		public int nABR_IN_TAGEN;
		public int nABR_PAUSCH_TEILN;
		public int nABR_PAUSCHAL;
		/// <summary>
		/// Typed as object, so null can stand for no value. A DateTime stored here is boxed, and
		/// reading it back with (DateTime)dLEIST_BIS throws NullReferenceException while the field
		/// is still null.
		/// </summary>
		public object dLEIST_BIS;
		public object dLEIST_VON;
		public int nBS_VERS_NR_VORLAGE;
		public int nBUDGET_NR_VORLAGE;
		public int nAKT_ANZEIGEN;
		public System.Collections.Generic.List<string> A_sBLINK_TM_BEZ;
		public System.Collections.Generic.List<string> A_sBLINK_TM_INHALT;

		public gfnWP_DossierObjekt_TU()
		{
			this.nPGM_MODUS = 0;
			this.nOBJ_ZUST_NR = 0;
			this.nOBJ_NUMMER = 0;
			this.nPA_NUMMER = 0;
			this.nObjZustNr_Parent = 0;
			this.nObjNummer_Parent = 0;
			this.nObjTyp_Parent = 0;
			this.bEDIT_FLAG = false;
			this.nINDEX = 0;
			this.nINDEX_OBJEKT = 0;
			this.bNEUE_VERSION = false;
			this.bNEU_SUCHEN = false;
			this.nOBJ_TYP = 0;
			this.nDOK_TYP_NR = 0;
			// Each list is allocated once here. fnInitParam only calls Clear on it, so a reference
			// a caller saved earlier still points at the list this instance uses, and it sees the
			// list empty after a reset.
			this.A_sDOKUMENT_EXTERN = new System.Collections.Generic.List<string>();
			this.nDossiertraeger = 0;
			this.nDossierbetreuer = 0;
			this.nOBJ_TYP_OBJ = 0;
			this.nOBJ_NUMMER_OBJ = 0;
			this.nPA_NR_SCHULDNER = 0;
			this.nOBJ_ZUST_NR_OBJ = 0;
			this.nELEMENT_NR = 0;
			this.nAKTIVITAET_ART = 0;
			this.bDIREKT_DRUCKEN = false;
			this.A_nPA_OBJ_ROLLE_NR = new System.Collections.Generic.List<int>();
			this.A_nPA_OBJ_PA_NUMMER = new System.Collections.Generic.List<int>();
			this.A_nNUMBER_1 = new System.Collections.Generic.List<int>();
			this.A_nNUMBER_2 = new System.Collections.Generic.List<int>();
			this.A_sSTRING_1 = new System.Collections.Generic.List<string>();
			this.A_sSTRING_2 = new System.Collections.Generic.List<string>();
			this.nOBJ_ZUST_NR_SET = 0;
			this.nAKT_ART_NR = 0;
			this.nLEIST_ERBRINGER = 0;
			this.nLEIST_GRP_NR = 0;
			this.nLEIST_ART_NR = 0;
			this.nDAUER = 0;
			this.nANZAHL = 0;
			this.nTARIF = 0;
			this.nBETRAG = 0;
			this.nABR_IN_STD = 0;
			this.nABR_IN_TAGEN = 0;
			this.nABR_PAUSCH_TEILN = 0;
			this.nABR_PAUSCHAL = 0;
			this.dLEIST_BIS = null;
			this.dLEIST_VON = null;
			this.nBS_VERS_NR_VORLAGE = 0;
			this.nBUDGET_NR_VORLAGE = 0;
			this.nAKT_ANZEIGEN = 0;
			this.A_sBLINK_TM_BEZ = new System.Collections.Generic.List<string>();
			this.A_sBLINK_TM_INHALT = new System.Collections.Generic.List<string>();
		}
		/// <summary>
		/// Clears the lists in place rather than replacing them, so the instances keep their
		/// identity across resets. Because of this, the Clear calls depend on the constructor
		/// having run and on no caller having replaced a list with null.
		/// </summary>
		public int fnInitParam()
		{
			this.frmParent = null;
			this.frmOwner = null;
			this.frmOpenEye = null;
			this.nPGM_MODUS = 0;
			this.nOBJ_ZUST_NR = 0;
			this.nOBJ_NUMMER = 0;
			this.nPA_NUMMER = 0;
			this.nObjZustNr_Parent = 0;
			this.nObjNummer_Parent = 0;
			this.nObjTyp_Parent = 0;
			this.bEDIT_FLAG = false;
			this.nINDEX = 0;
			this.nINDEX_OBJEKT = 0;
			this.bNEUE_VERSION = false;
			this.bNEU_SUCHEN = false;
			this.nOBJ_TYP = 0;
			this.nDOK_TYP_NR = 0;
			this.A_sDOKUMENT_EXTERN.Clear();
			this.nDossiertraeger = 0;
			this.nDossierbetreuer = 0;
			this.nOBJ_TYP_OBJ = 0;
			this.nOBJ_NUMMER_OBJ = 0;
			this.nPA_NR_SCHULDNER = 0;
			this.nOBJ_ZUST_NR_OBJ = 0;
			this.nELEMENT_NR = 0;
			this.nAKTIVITAET_ART = 0;
			this.bDIREKT_DRUCKEN = false;
			this.A_nPA_OBJ_ROLLE_NR.Clear();
			this.A_nPA_OBJ_PA_NUMMER.Clear();
			this.A_nNUMBER_1.Clear();
			this.A_nNUMBER_2.Clear();
			this.A_sSTRING_1.Clear();
			this.A_sSTRING_2.Clear();
			this.nOBJ_ZUST_NR_SET = 0;
			this.nAKT_ART_NR = 0;
			this.nLEIST_ERBRINGER = 0;
			this.nLEIST_GRP_NR = 0;
			this.nLEIST_ART_NR = 0;
			this.nDAUER = 0;
			this.nANZAHL = 0;
			this.nTARIF = 0;
			this.nBETRAG = 0;
			this.nABR_IN_STD = 0;
			this.nABR_IN_TAGEN = 0;
			this.nABR_PAUSCH_TEILN = 0;
			this.nABR_PAUSCHAL = 0;
			this.dLEIST_BIS = null;
			this.dLEIST_VON = null;
			this.nBUDGET_NR_VORLAGE = 0;
			this.nBS_VERS_NR_VORLAGE = 0;
			this.nAKT_ANZEIGEN = 0;
			this.A_sBLINK_TM_BEZ.Clear();
			this.A_sBLINK_TM_INHALT.Clear();
			return 0;
		}
	}

	/// <summary>
	/// The reset sets frmOwner and frmOpenEye to null but never assigns frmParent. A parent form
	/// set before fnInitParam therefore stays attached afterwards.
	/// </summary>
	public class gfnWP_Konto_TU
	{
		public Form frmParent;
		public Form frmOwner;
		public Form frmOpenEye;
		public string sWindowName;

		public int nPGM_MODUS;
		public int nIN_KTO_NR_INT;
		/// <summary>
		/// Despite its n prefix, this is a List&lt;int&gt;, not a number. It is created in the
		/// constructor and emptied, not replaced, by fnInitParam.
		/// </summary>
		public System.Collections.Generic.List<int> nIN_KTO_TYP_SEL;
		public int nIN_OBJ_TYP_UEB;
		public int nIN_OBJ_NUMMER_UEB;
		public int nIN_DOSSIER_NR;
		public int nIN_PA_NUMMER;
		/// <summary>
		/// This field, sIN_KTO_SUCHBEGR and nIN_VW_KTO_NR_INT have initializers, and the
		/// constructor assigns them the same values again. Field initializers run first, so the
		/// constructor body's values are the ones that remain.
		/// </summary>
		public string sIN_PA_NAME = "";
		public string sIN_PA_VORNAME;
		public string sIN_KTO_SUCHBEGR = "";
		public string sIN_WHERE;
		public int nIN_VW_KTO_NR_INT = 0;
		public int nIN_ID_KTO_DTA_JN;
		public int nIN_MA_TUT;
		public bool bIN_AUTOM_SUCHEN;
		public bool bIN_NOT_LOAD_DEFAULT_ABFR;
		public int nOUT_KTO_NR_INT;
		public int nOUT_KTO_TYP_NR_INT;
		public string sOUT_KTO_SUCHBEGR;
		public string sOUT_KTO_BEZ_1;
		public string sOUT_KTO_BEZ_2;
		public string sOUT_KTO_BIZ_SCHL;
		/// <summary>
		/// Like the other object-typed fields in this class, it holds a boxed value or null. A
		/// caller must check for null before unboxing, and casting to the wrong value type throws
		/// InvalidCastException.
		/// </summary>
		public object dOUT_KTO_ERSTDAT;
		public object dOUT_KTO_AUFHDAT;
		public int nOUT_KTO_AUFH_NR;
		public object dOUT_KTO_WS_VERF;
		public string sOUT_KTO_WS_VST;
		public object dOUT_KTO_WS_LZ_VON;
		public object dOUT_KTO_WS_LZ_BIS;
		public string sOUT_KTO_WS_VALNR;
		public string sOUT_DEPOT_NR;
		public int nOUT_KTO_WS_NW;
		public int nOUT_KTO_WS_KURS;
		public int nOUT_KTO_WS_ZINSS;
		public int nOUT_BANK_KTO_NR_INT;
		public int nOUT_OBJ_TYP_UEB;
		public int nOUT_OBJ_NUMMER_UEB;
		public int nOUT_DOSSIER_NR;
		public int nOUT_PA_NUMMER;
		public object dMUTDATETIME;
		public int nMUT_USER;

		/// <summary>
		/// Every field except the three Form fields gets a starting value. The Form fields begin as
		/// null by default.
		/// </summary>
		public gfnWP_Konto_TU()
		{
			this.sWindowName = "";
			this.nPGM_MODUS = 0;
			this.nIN_KTO_NR_INT = 0;
			this.nIN_KTO_TYP_SEL = new System.Collections.Generic.List<int>();
			this.nIN_OBJ_TYP_UEB = 0;
			this.nIN_OBJ_NUMMER_UEB = 0;
			this.nIN_DOSSIER_NR = 0;
			this.nIN_PA_NUMMER = 0;
			this.sIN_PA_NAME = "";
			this.sIN_PA_VORNAME = "";
			this.sIN_KTO_SUCHBEGR = "";
			this.sIN_WHERE = "";
			this.nIN_VW_KTO_NR_INT = 0;
			this.nIN_ID_KTO_DTA_JN = 0;
			this.nIN_MA_TUT = 0;
			this.bIN_AUTOM_SUCHEN = false;
			this.bIN_NOT_LOAD_DEFAULT_ABFR = false;
			this.nOUT_KTO_NR_INT = 0;
			this.nOUT_KTO_TYP_NR_INT = 0;
			this.sOUT_KTO_SUCHBEGR = "";
			this.sOUT_KTO_BEZ_1 = "";
			this.sOUT_KTO_BEZ_2 = "";
			this.sOUT_KTO_BIZ_SCHL = "";
			this.dOUT_KTO_ERSTDAT = null;
			this.dOUT_KTO_AUFHDAT = null;
			this.nOUT_KTO_AUFH_NR = 0;
			this.dOUT_KTO_WS_VERF = null;
			this.sOUT_KTO_WS_VST = "";
			this.dOUT_KTO_WS_LZ_VON = null;
			this.dOUT_KTO_WS_LZ_BIS = null;
			this.sOUT_KTO_WS_VALNR = "";
			this.sOUT_DEPOT_NR = "";
			this.nOUT_KTO_WS_NW = 0;
			this.nOUT_KTO_WS_KURS = 0;
			this.nOUT_KTO_WS_ZINSS = 0;
			this.nOUT_BANK_KTO_NR_INT = 0;
			this.nOUT_OBJ_TYP_UEB = 0;
			this.nOUT_OBJ_NUMMER_UEB = 0;
			this.nOUT_DOSSIER_NR = 0;
			this.nOUT_PA_NUMMER = 0;
			this.dMUTDATETIME = null;
			this.nMUT_USER = 0;
		}
		/// <summary>
		/// Sets the same values as the constructor, nulls frmOwner and frmOpenEye, and always
		/// returns 0.
		/// </summary>
		public int fnInitParam()
		{
			this.frmOwner = null;
			this.frmOpenEye = null;
			this.sWindowName = "";
			this.nPGM_MODUS = 0;
			this.nIN_KTO_NR_INT = 0;
			this.nIN_KTO_TYP_SEL.Clear();
			this.nIN_OBJ_TYP_UEB = 0;
			this.nIN_OBJ_NUMMER_UEB = 0;
			this.nIN_DOSSIER_NR = 0;
			this.nIN_PA_NUMMER = 0;
			this.sIN_PA_NAME = "";
			this.sIN_PA_VORNAME = "";
			this.sIN_KTO_SUCHBEGR = "";
			this.sIN_WHERE = "";
			this.nIN_VW_KTO_NR_INT = 0;
			this.nIN_ID_KTO_DTA_JN = 0;
			this.nIN_MA_TUT = 0;
			this.bIN_AUTOM_SUCHEN = false;
			this.bIN_NOT_LOAD_DEFAULT_ABFR = false;
			this.nOUT_KTO_NR_INT = 0;
			this.nOUT_KTO_TYP_NR_INT = 0;
			this.sOUT_KTO_SUCHBEGR = "";
			this.sOUT_KTO_BEZ_1 = "";
			this.sOUT_KTO_BEZ_2 = "";
			this.sOUT_KTO_BIZ_SCHL = "";
			this.dOUT_KTO_ERSTDAT = null;
			this.dOUT_KTO_AUFHDAT = null;
			this.nOUT_KTO_AUFH_NR = 0;
			this.dOUT_KTO_WS_VERF = null;
			this.sOUT_KTO_WS_VST = "";
			this.dOUT_KTO_WS_LZ_VON = null;
			this.dOUT_KTO_WS_LZ_BIS = null;
			this.sOUT_KTO_WS_VALNR = "";
			this.sOUT_DEPOT_NR = "";
			this.nOUT_KTO_WS_NW = 0;
			this.nOUT_KTO_WS_KURS = 0;
			this.nOUT_KTO_WS_ZINSS = 0;
			this.nOUT_BANK_KTO_NR_INT = 0;
			this.nOUT_OBJ_TYP_UEB = 0;
			this.nOUT_OBJ_NUMMER_UEB = 0;
			this.nOUT_DOSSIER_NR = 0;
			this.nOUT_PA_NUMMER = 0;
			this.dMUTDATETIME = null;
			this.nMUT_USER = 0;
			return 0;
		}
	}

	/// <summary>
	/// The reset covers every field, including both Form fields. The constructor leaves the Form
	/// fields at their null default.
	/// </summary>
	public class gfnWP_Partner_TU
	{
		public System.Windows.Forms.Form frmOwner;
		public System.Windows.Forms.Form frmOpenEye;

		public int nPGM_MODUS;
		public int nPA_NUMMER;
		public int nPA_NUMMER_HD;
		public int nPA_TYP;
		public bool bEDIT_FLAG;
		public bool bAKTIVATE_WINDOW;
		public bool bEXIT;
		public string sPA_NAME_LEFT;
		public string sPA_NAME;
		public string sPA_VORNAME;
		public string sPA_PLZ;
		public string sPA_ORT;
		public string sPA_FREMD_NR;
		public string sTEL_G;
		public string sTEL_P;
		/// <summary>
		/// An object-typed field, so null can mean no value. Any DateTime placed here must be
		/// unboxed on reading.
		/// </summary>
		public object dPA_GEB_DATUM;
		public string sPA_BERUFSGRUPPE;
		public string sFREMD_NR_1;
		public string sFREMD_NR_2;
		public string sFREMD_NR_3;
		public string sFREMD_NR_4;
		public string sFREMD_NR_5;
		public string sFREMD_NR_6;
		public string sFREMD_NR_7;
		public string sFREMD_NR_8;
		public string sFREMD_NR_9;
		public object dMUTDATETIME;
		public int nMUT_USER;

		/// <summary>
		/// Sets all non-Form fields to zero, false, empty string or null.
		/// </summary>
		public gfnWP_Partner_TU()
		{
			this.nPGM_MODUS = 0;
			this.nPA_NUMMER = 0;
			this.nPA_NUMMER_HD = 0;
			this.nPA_TYP = 0;
			this.bEDIT_FLAG = false;
			this.bAKTIVATE_WINDOW = false;
			this.bEXIT = false;
			this.sPA_NAME_LEFT = "";
			this.sPA_NAME = "";
			this.sPA_VORNAME = "";
			this.sPA_PLZ = "";
			this.sPA_ORT = "";
			this.sPA_FREMD_NR = "";
			this.sTEL_G = "";
			this.sTEL_P = "";
			this.dPA_GEB_DATUM = null;
			this.sPA_BERUFSGRUPPE = "";
			this.sFREMD_NR_1 = "";
			this.sFREMD_NR_2 = "";
			this.sFREMD_NR_3 = "";
			this.sFREMD_NR_4 = "";
			this.sFREMD_NR_5 = "";
			this.sFREMD_NR_6 = "";
			this.sFREMD_NR_7 = "";
			this.sFREMD_NR_8 = "";
			this.sFREMD_NR_9 = "";
			this.dMUTDATETIME = null;
			this.nMUT_USER = 0;
		}
		/// <summary>
		/// Its assignments match the constructor exactly, plus it nulls the two Form fields, so a
		/// reset instance is the same as a new one apart from object identity.
		/// </summary>
		public int fnInitParam()
		{
			this.frmOwner = null;
			this.frmOpenEye = null;
			this.nPGM_MODUS = 0;
			this.nPA_NUMMER = 0;
			this.nPA_NUMMER_HD = 0;
			this.nPA_TYP = 0;
			this.bEDIT_FLAG = false;
			this.bAKTIVATE_WINDOW = false;
			this.bEXIT = false;
			this.sPA_NAME_LEFT = "";
			this.sPA_NAME = "";
			this.sPA_VORNAME = "";
			this.sPA_PLZ = "";
			this.sPA_ORT = "";
			this.sPA_FREMD_NR = "";
			this.sTEL_G = "";
			this.sTEL_P = "";
			this.dPA_GEB_DATUM = null;
			this.sPA_BERUFSGRUPPE = "";
			this.sFREMD_NR_1 = "";
			this.sFREMD_NR_2 = "";
			this.sFREMD_NR_3 = "";
			this.sFREMD_NR_4 = "";
			this.sFREMD_NR_5 = "";
			this.sFREMD_NR_6 = "";
			this.sFREMD_NR_7 = "";
			this.sFREMD_NR_8 = "";
			this.sFREMD_NR_9 = "";
			this.dMUTDATETIME = null;
			this.nMUT_USER = 0;
			return 0;
		}
	}

	/// <summary>
	/// Unlike most classes here, this one has no nPGM_MODUS field. Its constructor nulls frmParent
	/// explicitly.
	/// </summary>
	public class gfnWP_PartnerObjAusw_TU
	{
		public System.Windows.Forms.Form frmParent;
		/// <summary>
		/// A List&lt;int&gt; despite the n prefix. It is allocated once and cleared in place by
		/// fnInitParam.
		/// </summary>
		public System.Collections.Generic.List<int> nPA_TYP_SEL;
		public int nOBJ_TYP;
		public int nOBJ_NUMMER;
		public int nPA_OBJ_ROLLE_NR;
		public int nPA_NUMMER;
		public int nPA_TYP;
		public string sPA_NAME;
		public string sPA_VORNAME;
		public string sPA_ZUSATZ;
		public string sPA_STRASSE;
		public string sPA_PLZ;
		public string sPA_PLZZUS;
		public string sPA_ORT;
		public string sWHERE_MA_GRP;
		public string sWHERE_PO;
		public int nSuchen_JN;
		/// <summary>
		/// Set to the empty string in the constructor, but fnInitParam never assigns it. It
		/// therefore survives resets with whatever a caller last stored.
		/// </summary>
		public string sSel_PC_KONTO;

		public gfnWP_PartnerObjAusw_TU()
		{
			this.frmParent = null;
			this.nPA_TYP_SEL = new System.Collections.Generic.List<int>();
			this.nOBJ_TYP = 0;
			this.nOBJ_NUMMER = 0;
			this.nPA_OBJ_ROLLE_NR = 0;
			this.nPA_NUMMER = 0;
			this.nPA_TYP = 0;
			this.sPA_NAME = "";
			this.sPA_VORNAME = "";
			this.sPA_ZUSATZ = "";
			this.sPA_STRASSE = "";
			this.sPA_PLZ = "";
			this.sPA_PLZZUS = "";
			this.sPA_ORT = "";
			this.sWHERE_MA_GRP = "";
			this.sWHERE_PO = "";
			this.nSuchen_JN = 0;
			this.sSel_PC_KONTO = "";
		}
		/// <summary>
		/// Resets every field except sSel_PC_KONTO, and empties nPA_TYP_SEL rather than replacing
		/// it.
		/// </summary>
		public int fnInitParam()
		{
			this.frmParent = null;
			this.nPA_TYP_SEL.Clear();
			this.nOBJ_TYP = 0;
			this.nOBJ_NUMMER = 0;
			this.nPA_OBJ_ROLLE_NR = 0;
			this.nPA_NUMMER = 0;
			this.nPA_TYP = 0;
			this.sPA_NAME = "";
			this.sPA_VORNAME = "";
			this.sPA_ZUSATZ = "";
			this.sPA_STRASSE = "";
			this.sPA_PLZ = "";
			this.sPA_PLZZUS = "";
			this.sPA_ORT = "";
			this.sWHERE_MA_GRP = "";
			this.sWHERE_PO = "";
			this.nSuchen_JN = 0;
			return 0;
		}
	}

	/// <summary>
	/// The smallest class here: one Form field and three ints. It starts and resets to zero and
	/// null.
	/// </summary>
	public class gfnWP_Platzierung_TU
	{
		public System.Windows.Forms.Form frmParent;

		public int nPGM_MODUS;
		public int nPA_NUMMER;
		public int nPLAT_ZUST_NR;

		public gfnWP_Platzierung_TU()
		{
			this.nPGM_MODUS = 0;
			this.nPA_NUMMER = 0;
			this.nPLAT_ZUST_NR = 0;
		}
		/// <summary>
		/// Adds the null assignment to frmParent, which the constructor leaves at its default, and
		/// otherwise repeats the constructor.
		/// </summary>
		public int fnInitParam()
		{
			this.frmParent = null;
			this.nPGM_MODUS = 0;
			this.nPA_NUMMER = 0;
			this.nPLAT_ZUST_NR = 0;
			return 0;
		}
	}

	/// <summary>
	/// The constructor and fnInitParam assign the same set of fields with the same values, so a
	/// reset instance matches a new one.
	/// </summary>
	public class gfnWP_SADDTAZusatz_TU
	{
		public Form formOwner;
		public int nPGM_MODUS;
		public int nIN_VERP_NR_INT;
		public int nIN_PA_NUMMER_KLI;
		/// <summary>
		/// A decimal, so fractional values are exact. For example, 12.35m stays 12.35, whereas the
		/// int nBETRAG in gfnWP_DossierObjekt_TU can hold only whole numbers.
		/// </summary>
		public decimal nIN_BETRAG;
		public int nIN_ZT_VERARB;
		/// <summary>
		/// An object-typed field holding a boxed value or null. Both of these date fields start as
		/// null and are set back to null by fnInitParam.
		/// </summary>
		public object dIN_VALUTA_DATUM;
		public object dOUT_VALUTA_DATUM;
		public string sOUT_TNNR;
		public string sOUT_REF_ZEILE;
		public string sOUT_MITTEILUNG_1;
		public string sOUT_MITTEILUNG_2;
		public string sOUT_MITTEILUNG_3;
		public string sOUT_MITTEILUNG_4;
		public int nOUT_PA_EMPF;
		public int nOUT_PA_BANK;
		public int nOUT_BANK_KTO_NR_INT;
		public int nOUT_TN_NR_INT;

		public gfnWP_SADDTAZusatz_TU()
		{
			this.formOwner = null;
			this.nPGM_MODUS = 0;
			this.nIN_VERP_NR_INT = 0;
			this.nIN_PA_NUMMER_KLI = 0;
			this.nIN_BETRAG = 0m;
			this.nIN_ZT_VERARB = 0;
			this.dIN_VALUTA_DATUM = null;
			this.dOUT_VALUTA_DATUM = null;
			this.sOUT_TNNR = "";
			this.sOUT_REF_ZEILE = "";
			this.sOUT_MITTEILUNG_1 = "";
			this.sOUT_MITTEILUNG_2 = "";
			this.sOUT_MITTEILUNG_3 = "";
			this.sOUT_MITTEILUNG_4 = "";
			this.nOUT_PA_EMPF = 0;
			this.nOUT_PA_BANK = 0;
			this.nOUT_BANK_KTO_NR_INT = 0;
			this.nOUT_TN_NR_INT = 0;
		}
		/// <summary>
		/// Always returns 0. It nulls formOwner as the constructor does, so no field keeps an
		/// earlier value.
		/// </summary>
		public int fnInitParam()
		{
			this.formOwner = null;
			this.nPGM_MODUS = 0;
			this.nIN_VERP_NR_INT = 0;
			this.nIN_PA_NUMMER_KLI = 0;
			this.nIN_BETRAG = 0m;
			this.nIN_ZT_VERARB = 0;
			this.dIN_VALUTA_DATUM = null;
			this.dOUT_VALUTA_DATUM = null;
			this.sOUT_TNNR = "";
			this.sOUT_REF_ZEILE = "";
			this.sOUT_MITTEILUNG_1 = "";
			this.sOUT_MITTEILUNG_2 = "";
			this.sOUT_MITTEILUNG_3 = "";
			this.sOUT_MITTEILUNG_4 = "";
			this.nOUT_PA_EMPF = 0;
			this.nOUT_PA_BANK = 0;
			this.nOUT_BANK_KTO_NR_INT = 0;
			this.nOUT_TN_NR_INT = 0;
			return 0;
		}
	}

	/// <summary>
	/// Combines a decimal field, a non-nullable DateTime, two int lists and a bool. The constructor
	/// and fnInitParam treat them all the same way, except that the lists are created in one and
	/// cleared in the other.
	/// </summary>
	public class gfnWP_VWKontoBuch_TU
	{
		public System.Windows.Forms.Form frmParent;
		public int nPGM_MODUS;
		public int nBUCH_SCH_NR_INT;
		public decimal nBETRAG;
		/// <summary>
		/// A DateTime, so it cannot be null. The code uses DateTime.MinValue as its starting and
		/// reset value, and that equals default(DateTime).
		/// </summary>
		public System.DateTime dBUCH_DATUM;
		public System.Collections.Generic.List<int> A_nVERP_NR_INT;
		public System.Collections.Generic.List<int> A_nZA_NR_INT;
		/// <summary>
		/// Starts and resets to false. Nothing in this class sets it to true.
		/// </summary>
		public bool bReturn;
		public int nOUT_BUCH_NR_INT;
		public int nOUT_KONT_NR;

		public gfnWP_VWKontoBuch_TU()
		{
			this.frmParent = null;
			this.nPGM_MODUS = 0;
			this.nBUCH_SCH_NR_INT = 0;
			this.nBETRAG = 0m;
			this.dBUCH_DATUM = System.DateTime.MinValue;
			this.A_nVERP_NR_INT = new System.Collections.Generic.List<int>();
			this.A_nZA_NR_INT = new System.Collections.Generic.List<int>();
			this.bReturn = false;
			this.nOUT_BUCH_NR_INT = 0;
			this.nOUT_KONT_NR = 0;
		}
		/// <summary>
		/// Unlike gfnWP_Dauerauftrag_TU, this reset also sets its DateTime field back to
		/// DateTime.MinValue. The two lists are cleared in place and keep their identity.
		/// </summary>
		public int fnInitParam()
		{
			this.frmParent = null;
			this.nPGM_MODUS = 0;
			this.nBUCH_SCH_NR_INT = 0;
			this.nBETRAG = 0m;
			this.dBUCH_DATUM = System.DateTime.MinValue;
			this.A_nVERP_NR_INT.Clear();
			this.A_nZA_NR_INT.Clear();
			this.bReturn = false;
			this.nOUT_BUCH_NR_INT = 0;
			this.nOUT_KONT_NR = 0;
			return 0;
		}
	}
}
