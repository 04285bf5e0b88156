/*
 * Supplies database table and column names as strings, with one nested class per table, each
 * implementing IGColNameBase. Each nested class has an empty constructor and only public, writable
 * instance String fields. _TableName holds the table's name. Some classes add
 * _ExcludeLargeObjectCols, which holds the text ExcludeLargeObjectCols. Every other field holds a
 * string spelled exactly like the field itself. The classes share no state and call nothing, so no
 * call order applies; a changed value here reaches every reader of that field.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI.Tab;
using System.Reflection.Emit;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Namen der Tabellenspalten.
    /// </summary>
    public class KOColName
    {
        #region constructor

        /// <summary>
        /// The outer class has no fields, so constructing it builds nothing. Each nested table
        /// class must be created on its own, for example new KOColName.KOBudget(), before its names
        /// can be read.
        /// </summary>
        public KOColName()
        {

        }
        #endregion constructor

        #region BUDGET
        /// <summary>
        /// Names for the BUDGET table. The list opens with rowid, MANDANT and MODUL and carries
        /// MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM and ERF_USER, called the common MUT/ERF
        /// group below since most classes here have it. It ends with SKOSAbzug, the only mixed-case
        /// name in the class. BUDGET_ART, BUCH_SPERRE, BUDGET_TYP and BS_VERS_NR have the same text
        /// as the fields of those names in BUDGET_STRUK_VER, so both classes hand out identical
        /// strings for them.
        /// </summary>
        public class KOBudget : IGColNameBase
        {

            /// <summary>
            /// The body is empty because field initializers do all the work, and they run on every
            /// construction before this body. Each new instance therefore starts with the full set
            /// of names. Since C# string literals are interned, all instances point at the same
            /// string objects until a caller assigns a field.
            /// </summary>
            public KOBudget()
            {

            }

            /// <summary>
            /// Unlike the column fields, whose values equal their own names, this field's value is
            /// the table name. Its leading underscore keeps it apart by name from the columns. The
            /// field is not readonly, so assigning it changes the name only for this instance.
            /// </summary>
            public System.String _TableName = "BUDGET";

            /// <summary>
            /// This field is spelled in lowercase, while other classes name the same kind of field
            /// ROWID, rowID or RowId. C# identifiers are case-sensitive, so code that reads this
            /// field must use the spelling of the concrete class it holds.
            /// </summary>
            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String BUDGET_NR = "BUDGET_NR";

            public System.String BEGINN_DAT = "BEGINN_DAT";

            public System.String ENDE_DAT = "ENDE_DAT";

            public System.String BUDGET_STAT = "BUDGET_STAT";

            public System.String DOSSIER_NR = "DOSSIER_NR";

            public System.String KTO_NR_VERR_DL = "KTO_NR_VERR_DL";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String KTO_NR_VERR_FL = "KTO_NR_VERR_FL";

            public System.String DOSSIER_VER = "DOSSIER_VER";

            public System.String STATUS = "STATUS";

            public System.String OBJ_TYP_DOSSIER = "OBJ_TYP_DOSSIER";

            public System.String ABRECH_AUTOM = "ABRECH_AUTOM";

            public System.String ABR_VON_DATUM = "ABR_VON_DATUM";

            public System.String ABR_BIS_DATUM = "ABR_BIS_DATUM";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZUSATZ_BEZ = "ZUSATZ_BEZ";

            public System.String BS_VERS_NR = "BS_VERS_NR";

            public System.String SORTIER_NR = "SORTIER_NR";

            public System.String BEZ = "BEZ";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String TAG_FAELLIGKEIT = "TAG_FAELLIGKEIT";

            public System.String EMPF_PA_NR = "EMPF_PA_NR";

            public System.String DATUM_FAELLIGKEIT = "DATUM_FAELLIGKEIT";

            public System.String BUDGET_ART = "BUDGET_ART";

            public System.String BUCH_SPERRE = "BUCH_SPERRE";

            public System.String BUDGET_TYP = "BUDGET_TYP";

            public System.String KEINE_AUFSCH_WIRK = "KEINE_AUFSCH_WIRK";

            public System.String SKOSAbzug = "SKOSAbzug";

        }
        #endregion BUDGET

        #region BUDGET_ARTIKEL
        /// <summary>
        /// Names for the BUDGET_ARTIKEL table. OBJ_DOMAENE_1 to _3 and OBJ_EINTRAG_1 to _3 are
        /// numbered sets whose members differ only in the digit, so a wrong digit still compiles.
        /// Two mixed-case names close the list: IsRueckErstUeberwachen and IsRueckErstErledigen.
        /// VERPFLICHTUNG also has IsRueckErstUeberwachen but pairs it with IsRueckErstErledigt, so
        /// the two classes share only the first of these names.
        /// </summary>
        public class KOBudgetArtikel : IGColNameBase
        {

            public KOBudgetArtikel()
            {

            }

            public System.String _TableName = "BUDGET_ARTIKEL";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String PRIO = "PRIO";

            public System.String ARTIKEL_ART = "ARTIKEL_ART";

            public System.String ARTIKEL_BEZ_NR = "ARTIKEL_BEZ_NR";

            public System.String ARTIKEL_EXT = "ARTIKEL_EXT";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String ARTIKEL_BETRAG = "ARTIKEL_BETRAG";

            public System.String ARTIKEL_EINHEIT = "ARTIKEL_EINHEIT";

            public System.String ZAHLB_VERW = "ZAHLB_VERW";

            public System.String ARTIKEL_STAT = "ARTIKEL_STAT";

            public System.String KART_NR = "KART_NR";

            public System.String KTO_TYP_NR_INT = "KTO_TYP_NR_INT";

            public System.String BUCH_SCH_ZEZA = "BUCH_SCH_ZEZA";

            public System.String VERRECHNEN = "VERRECHNEN";

            public System.String SKOF_NR_INT = "SKOF_NR_INT";

            public System.String BUCH_SCH_NEG = "BUCH_SCH_NEG";

            public System.String ABRECH_UEB = "ABRECH_UEB";

            public System.String KTO_TYP_VERR = "KTO_TYP_VERR";

            public System.String BUCH_SCH_VERR = "BUCH_SCH_VERR";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String EINAUS = "EINAUS";

            public System.String CHK_VERR_KTO = "CHK_VERR_KTO";

            public System.String VERR_KTO_NR = "VERR_KTO_NR";

            public System.String KPF_KTO_NR = "KPF_KTO_NR";

            public System.String BA_GRP_NR = "BA_GRP_NR";

            public System.String OP_JN = "OP_JN";

            public System.String ARTIKEL_NR_VERR = "ARTIKEL_NR_VERR";

            public System.String BETRIFFT_KTO_JN = "BETRIFFT_KTO_JN";

            public System.String VW_KTO_TYP = "VW_KTO_TYP";

            public System.String BETRIFFT_PA_JN = "BETRIFFT_PA_JN";

            public System.String NUR_DIREKT = "NUR_DIREKT";

            public System.String FORD_TYP_NR = "FORD_TYP_NR";

            public System.String SATZ_RE = "SATZ_RE";

            public System.String SATZ_LA = "SATZ_LA";

            public System.String ZINS_BUCH = "ZINS_BUCH";

            public System.String VST_BUCH = "VST_BUCH";

            public System.String MONAT_FAKTOR = "MONAT_FAKTOR";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String OBJ_ROLLE_NR = "OBJ_ROLLE_NR";

            public System.String FELD_BETRAG = "FELD_BETRAG";

            public System.String OBJ_DOMAENE_1 = "OBJ_DOMAENE_1";

            public System.String OBJ_DOMAENE_2 = "OBJ_DOMAENE_2";

            public System.String OBJ_DOMAENE_3 = "OBJ_DOMAENE_3";

            public System.String OBJ_EINTRAG_1 = "OBJ_EINTRAG_1";

            public System.String OBJ_EINTRAG_2 = "OBJ_EINTRAG_2";

            public System.String OBJ_EINTRAG_3 = "OBJ_EINTRAG_3";

            public System.String OBJ_MODUL_UNABH = "OBJ_MODUL_UNABH";

            public System.String RUECKERST_PFL = "RUECKERST_PFL";

            public System.String BFS_KEINE_ZUORD = "BFS_KEINE_ZUORD";

            public System.String IsRueckErstUeberwachen = "IsRueckErstUeberwachen";

            public System.String IsRueckErstErledigen = "IsRueckErstErledigen";
        }
        #endregion BUDGET_ARTIKEL

        #region BUDGET_POS

        /// <summary>
        /// Names for the BUDGET_POS table. BUDGET_NR has the same text as BUDGET_NR in the BUDGET
        /// class, and ARTIKEL_NR the same as in BUDGET_ARTIKEL. ZUS_FELD1 to ZUS_FELD3 end in a
        /// bare digit without the underscore that other numbered names here use, and code naming
        /// them must follow that spelling. ABRECH_POS repeats much of this list with ABRECH_ names
        /// in place of the BUDGET_ ones.
        /// </summary>
        public class KOBudgetPos : IGColNameBase
        {

            public KOBudgetPos()
            {

            }

            public System.String _TableName = "BUDGET_POS";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String BUDGET_POS_NR = "BUDGET_POS_NR";

            public System.String BUDGET_NR = "BUDGET_NR";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String RECHNUNG = "RECHNUNG";

            public System.String ZAHLB_VERW = "ZAHLB_VERW";

            public System.String A_KONTO = "A_KONTO";

            public System.String BUD_POS_STAT = "BUD_POS_STAT";

            public System.String STRUKTUR_NR = "STRUKTUR_NR";

            public System.String BETRAG_BUDGET = "BETRAG_BUDGET";

            public System.String ANZAHL = "ANZAHL";

            public System.String STUFE = "STUFE";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String ZEILE_NR = "ZEILE_NR";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String DA_NR_INT = "DA_NR_INT";

            public System.String KTO_NR_VERR = "KTO_NR_VERR";

            public System.String REF_ZEILE = "REF_ZEILE";

            public System.String ROWTYPE = "ROWTYPE";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZUS_FELD1 = "ZUS_FELD1";

            public System.String ZUS_FELD2 = "ZUS_FELD2";

            public System.String ZUS_FELD3 = "ZUS_FELD3";

            public System.String KTO_NR_KPF = "KTO_NR_KPF";

            public System.String BRUTTO_BETRAG = "BRUTTO_BETRAG";

            public System.String PENSUM = "PENSUM";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

        }
        #endregion BUDGET_POS

        #region BUDGET_STRUK
        /// <summary>
        /// Names for the BUDGET_STRUK table. STRUKTUR_NR and STRUKTUR_UEB sit side by side with the
        /// same prefix. BS_VERS_NR has the same text as the field of that name in BUDGET and
        /// BUDGET_STRUK_VER. ARTIKEL_NR and ARTIKEL_ART match the fields of those names in
        /// BUDGET_ARTIKEL.
        /// </summary>
        public class KOBudgetStruk : IGColNameBase
        {

            public KOBudgetStruk()
            {

            }

            public System.String _TableName = "BUDGET_STRUK";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String STRUKTUR_NR = "STRUKTUR_NR";

            public System.String STRUKTUR_UEB = "STRUKTUR_UEB";

            public System.String PRIO = "PRIO";

            public System.String STRUKTUR_BEZ_NR = "STRUKTUR_BEZ_NR";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String ARTIKEL_ART = "ARTIKEL_ART";

            public System.String STRUKTUR_STAT = "STRUKTUR_STAT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BS_VERS_NR = "BS_VERS_NR";

            public System.String LOESCH_STAT = "LOESCH_STAT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BUDGET_STRUK

        #region BUDGET_STRUK_VER
        /// <summary>
        /// Names for the BUDGET_STRUK_VER table, one of the classes that also carry
        /// _ExcludeLargeObjectCols. ZUSATZ_TEXT comes with _I and _F variants, while TEXT_TOTAL_UNT
        /// has only an _F variant. The last three names, BUDGET_ART, BUCH_SPERRE and BUDGET_TYP,
        /// repeat the ones near the end of BUDGET.
        /// </summary>
        public class KOBudgetStrukVer : IGColNameBase
        {

            public KOBudgetStrukVer()
            {

            }

            public System.String _TableName = "BUDGET_STRUK_VER";

            /// <summary>
            /// Unlike the column fields, this value drops the field's leading underscore: it is
            /// ExcludeLargeObjectCols. Other classes carry the same field with the same value, for
            /// example QA_ASYL, FINANZIERUNG and PF_BUCHUNG. Classes without it simply lack the
            /// member, so code that reads it must know the concrete class.
            /// </summary>
            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String rowid = "rowid";

            public System.String BS_VERS_NR = "BS_VERS_NR";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String BEZ_NR = "BEZ_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String STATUS = "STATUS";

            public System.String ZUSATZ_TEXT = "ZUSATZ_TEXT";

            public System.String PRIO = "PRIO";

            public System.String ZUSATZ_TEXT_I = "ZUSATZ_TEXT_I";

            public System.String ZUSATZ_TEXT_F = "ZUSATZ_TEXT_F";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String PA_OBJ_ROLLE_ZA = "PA_OBJ_ROLLE_ZA";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String TEXT_TOTAL_UNT = "TEXT_TOTAL_UNT";

            public System.String TEXT_TOTAL_UNT_F = "TEXT_TOTAL_UNT_F";

            public System.String BUDGET_ART = "BUDGET_ART";

            public System.String BUCH_SPERRE = "BUCH_SPERRE";

            public System.String BUDGET_TYP = "BUDGET_TYP";

        }
        #endregion BUDGET_STRUK_VER

        #region BUCHUNG
        /// <summary>
        /// Names for the BUCHUNG table. BUCH_NR_INT follows rowid. MANDANT and MODUL sit far down
        /// the list and apart from each other; field order has no effect on any value. Mixed-case
        /// names break the uppercase list: RechnungNrExt, RechnungZusatz and RechnungNrInt in the
        /// middle, and BildObjektNr, InkVerlaufNr and InkVerlaufCode at the end. KK_KTO_SOLL and
        /// KK_KTO_HABEN differ only in their last word.
        /// </summary>
        public class KOBuchung : IGColNameBase
        {

            public KOBuchung()
            {

            }

            public System.String _TableName = "BUCHUNG";

            public System.String rowid = "rowid";

            public System.String BUCH_NR_INT = "BUCH_NR_INT";

            public System.String KK_KTO_SOLL = "KK_KTO_SOLL";

            public System.String KK_KTO_HABEN = "KK_KTO_HABEN";

            public System.String KONT_NR_VERR = "KONT_NR_VERR";

            public System.String BELEG_DATUM = "BELEG_DATUM";

            public System.String BUCH_DATUM = "BUCH_DATUM";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String AZ_NUMMER = "AZ_NUMMER";

            public System.String BUCH_TEXT_1 = "BUCH_TEXT_1";

            public System.String BUCH_TEXT_2 = "BUCH_TEXT_2";

            public System.String BUCH_BETRAG = "BUCH_BETRAG";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String BUCH_JJJJMM = "BUCH_JJJJMM";

            public System.String BUCH_PAKET_NR = "BUCH_PAKET_NR";

            public System.String FORD_NR_INT = "FORD_NR_INT";

            public System.String ZE_NR_INT = "ZE_NR_INT";

            public System.String ZA_NR_INT = "ZA_NR_INT";

            public System.String VERPFL_NR_INT = "VERPFL_NR_INT";

            public System.String SA_DTA_SAD = "SA_DTA_SAD";

            public System.String MANDANT = "MANDANT";

            public System.String VALUTA_DATUM = "VALUTA_DATUM";

            public System.String BUCH_STAT = "BUCH_STAT";

            public System.String AUSZ_STAT = "AUSZ_STAT";

            public System.String BUCH_TYP = "BUCH_TYP";

            public System.String BUCH_ART = "BUCH_ART";

            public System.String MODUL = "MODUL";

            public System.String ABRECH_NR = "ABRECH_NR";

            /// <summary>
            /// This is the first of three mixed-case names among uppercase ones. Because C#
            /// identifiers are case-sensitive, code must write RechnungNrExt with exactly this case
            /// to compile.
            /// </summary>
            public System.String RechnungNrExt = "RechnungNrExt";

            public System.String RechnungZusatz = "RechnungZusatz";

            public System.String RechnungNrInt = "RechnungNrInt";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String VORSCHUSS = "VORSCHUSS";

            public System.String STORNO_NR = "STORNO_NR";

            public System.String BUCH_SS_LOG_NR = "BUCH_SS_LOG_NR";

            public System.String BUCH_SS_NR = "BUCH_SS_NR";

            public System.String FOVP_PAKET_NR = "FOVP_PAKET_NR";

            public System.String REST_BETRAG = "REST_BETRAG";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String BEL_KREIS_NR = "BEL_KREIS_NR";

            public System.String BEL_PREFIX = "BEL_PREFIX";

            public System.String BEL_NR_ART = "BEL_NR_ART";

            public System.String BUCH_TYP_SALDO = "BUCH_TYP_SALDO";

            public System.String BUCH_NR_FIBU = "BUCH_NR_FIBU";

            public System.String BUCH_NR_ZUGE = "BUCH_NR_ZUGE";

            public System.String BUCH_DATUM_ZUGE = "BUCH_DATUM_ZUGE";

            public System.String ZE_OP = "ZE_OP";

            public System.String AUSB_DIFF = "AUSB_DIFF";

            public System.String ZINS_BUCH = "ZINS_BUCH";

            public System.String ABSCHL_BUCH = "ABSCHL_BUCH";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String BELEG_NR_PREFIX = "BELEG_NR_PREFIX";

            public System.String BildObjektNr = "BildObjektNr";

            public System.String InkVerlaufNr = "InkVerlaufNr";

            public System.String InkVerlaufCode = "InkVerlaufCode";


        }
        #endregion BUCHUNG

        #region KONTIERUNG
        /// <summary>
        /// Names for the KONTIERUNG table, with many numbered and paired names. These include
        /// VW_KTO_S_1 and VW_KTO_H_1 with their _2 forms, KK_KTO_S_ and KK_KTO_H_ from _1 to _3,
        /// and BUCH_SCH_1/_2, BUCH_NR_1/_2, FIBU_BEL_1/_2 and PA_NUMMER_1/_2. Members of a set
        /// differ by one letter or digit, so a slip can still compile by landing on a sibling.
        /// WVERR_DATUM closes the list after a blank line.
        /// </summary>
        public class KOKontierung : IGColNameBase
        {

            public KOKontierung()
            {

            }

            public System.String _TableName = "KONTIERUNG";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String KONT_NR = "KONT_NR";

            public System.String VW_KTO_S_1 = "VW_KTO_S_1";

            public System.String VW_KTO_H_1 = "VW_KTO_H_1";

            public System.String BUCH_SCH_1 = "BUCH_SCH_1";

            public System.String BUCH_SCH_2 = "BUCH_SCH_2";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String BETRIFFT_KTO_NR = "BETRIFFT_KTO_NR";

            public System.String FIBU_BEL_1 = "FIBU_BEL_1";

            public System.String FIBU_BEL_2 = "FIBU_BEL_2";

            public System.String KK_KTO_S_1 = "KK_KTO_S_1";

            public System.String KK_KTO_H_1 = "KK_KTO_H_1";

            public System.String CD_EFFEKTIV = "CD_EFFEKTIV";

            public System.String CD_STATISTIK = "CD_STATISTIK";

            public System.String CD_VERRECHN = "CD_VERRECHN";

            public System.String BETRAG = "BETRAG";

            public System.String KART_NR = "KART_NR";

            public System.String KTR_NR = "KTR_NR";

            public System.String KST_NR = "KST_NR";

            public System.String ABRECH_POS_NR = "ABRECH_POS_NR";

            public System.String BUCH_NR_1 = "BUCH_NR_1";

            public System.String BUCH_NR_2 = "BUCH_NR_2";

            public System.String VW_KTO_S_2 = "VW_KTO_S_2";

            public System.String VW_KTO_H_2 = "VW_KTO_H_2";

            public System.String KK_KTO_S_2 = "KK_KTO_S_2";

            public System.String KK_KTO_H_2 = "KK_KTO_H_2";

            public System.String BUCH_JJJJMM = "BUCH_JJJJMM";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String KONT_DATUM = "KONT_DATUM";

            public System.String CD_DIREKT = "CD_DIREKT";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String FIBU_NR_INT = "FIBU_NR_INT";

            public System.String FIBU_STAT = "FIBU_STAT";

            public System.String BUCH_SS_LOG_NR = "BUCH_SS_LOG_NR";

            public System.String BUCH_SS_NR = "BUCH_SS_NR";

            public System.String BUCH_NR_VERR = "BUCH_NR_VERR";

            public System.String PA_NUMMER_1 = "PA_NUMMER_1";

            public System.String PA_NUMMER_2 = "PA_NUMMER_2";

            public System.String DOSSIER_ART = "DOSSIER_ART";

            public System.String AZ_STAT_AZ = "AZ_STAT_AZ";

            public System.String BUCH_ART = "BUCH_ART";

            public System.String REST_BETRAG = "REST_BETRAG";

            public System.String FOVP_PAKET_NR = "FOVP_PAKET_NR";

            public System.String FIBU_SS_STAT = "FIBU_SS_STAT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String KTO_ABSCHL_NR = "KTO_ABSCHL_NR";

            public System.String DOSSIER_VER = "DOSSIER_VER";

            public System.String DOSSIER_TYP = "DOSSIER_TYP";

            public System.String BUCH_NR_ZUGE = "BUCH_NR_ZUGE";

            public System.String BUCH_DATUM_ZUGE = "BUCH_DATUM_ZUGE";

            public System.String FIBU_OP = "FIBU_OP";

            public System.String FIBU_KORR = "FIBU_KORR";

            public System.String FIBU_NR_VORHER = "FIBU_NR_VORHER";

            public System.String VERR_SATZ = "VERR_SATZ";

            public System.String KSTPF_PA = "KSTPF_PA";

            public System.String KSTPF_SATZ = "KSTPF_SATZ";

            public System.String BU_DAT_ZUGE_BUCH = "BU_DAT_ZUGE_BUCH";

            public System.String FIBU_NR_ZUGE_BUCH = "FIBU_NR_ZUGE_BUCH";

            public System.String AZ_DATUM = "AZ_DATUM";

            public System.String ZINS_BUCH = "ZINS_BUCH";

            public System.String ABSCHL_BUCH = "ABSCHL_BUCH";

            public System.String KK_KTO_S_3 = "KK_KTO_S_3";

            public System.String KK_KTO_H_3 = "KK_KTO_H_3";

            public System.String BUCH_NR_KST_PFL = "BUCH_NR_KST_PFL";

            public System.String VW_KTO_S_FIBU = "VW_KTO_S_FIBU";

            public System.String VW_KTO_H_FIBU = "VW_KTO_H_FIBU";

            public System.String BUCH_NR_LAST = "BUCH_NR_LAST";

            public System.String BETRIFFT_VON = "BETRIFFT_VON";

            public System.String BETRIFFT_BIS = "BETRIFFT_BIS";


            public System.String WVERR_DATUM = "WVERR_DATUM";
        }
        #endregion KONTIERUNG

        #region KOSTENART
        /// <summary>
        /// Names for the KOSTENART table. KART_NR has the same text as the KART_NR field in
        /// BUDGET_ARTIKEL, KONTIERUNG and the mixed-case invoice position class further down.
        /// VST_PFLICHT_JN and BRUT_PENS_JN end in _JN, a suffix used by many names across this
        /// file.
        /// </summary>
        public class KOKostenart : IGColNameBase
        {

            public KOKostenart()
            {

            }

            public System.String _TableName = "KOSTENART";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String KART_NR = "KART_NR";

            public System.String KART_BEZ_NR = "KART_BEZ_NR";

            public System.String KART_STAT = "KART_STAT";

            public System.String PRIO = "PRIO";

            public System.String KART_EXT = "KART_EXT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String VST_PFLICHT_JN = "VST_PFLICHT_JN";

            public System.String BFF_CODE = "BFF_CODE";

            public System.String ERFOLGWIRKSAM = "ERFOLGWIRKSAM";

            public System.String FINIS_EXP = "FINIS_EXP";

            public System.String SPEZ_CD_VERZ = "SPEZ_CD_VERZ";

            public System.String SPEZ_CD = "SPEZ_CD";

            public System.String PRAES_ART_NR = "PRAES_ART_NR";

            public System.String LISTEN_COL = "LISTEN_COL";

            public System.String TARIF_NR = "TARIF_NR";

            public System.String BRUT_PENS_JN = "BRUT_PENS_JN";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";
        }
        #endregion KOSTENART

        #region AUSZIFFERUNG
        /// <summary>
        /// Names for the AUSZIFFERUNG table. AZ_NUMMER has the same text as the AZ_NUMMER field in
        /// BUCHUNG and AZ_TEMP, and AZ_DATUM the same as in KONTIERUNG. SOLL_UMS and HABEN_UMS
        /// differ only in their first word.
        /// </summary>
        public class KOAuszifferung : IGColNameBase
        {

            public KOAuszifferung()
            {

            }

            public System.String _TableName = "AUSZIFFERUNG";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String AZ_NUMMER = "AZ_NUMMER";

            public System.String AZ_STAT = "AZ_STAT";

            public System.String AZ_SALDO = "AZ_SALDO";

            public System.String AZ_DATUM = "AZ_DATUM";

            public System.String SOLL_UMS = "SOLL_UMS";

            public System.String HABEN_UMS = "HABEN_UMS";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String AZ_MANUELL = "AZ_MANUELL";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";
        }
        #endregion AUSZIFFERUNG

        #region BUCH_SCH
        /// <summary>
        /// Names for the BUCH_SCH table. BUCH_SCH_NR_INT follows rowid, and its text matches fields
        /// in BUDGET_ARTIKEL, BUCHUNG, ABSTIMM_BEL, BS_GRP_BEZ, KA_BS_VW, ZT_BS_BEZ, DA_BUCHUNG and
        /// PF_BUCHUNG. Most other names share the BUCH_SCH_ prefix, so they are long and close to
        /// each other. VW_KONTO_1/_2 and BS_BEZ_KTO_1/_2 are numbered pairs.
        /// </summary>
        public class KOBuchSch : IGColNameBase
        {

            public KOBuchSch()
            {

            }

            public System.String _TableName = "BUCH_SCH";

            public System.String rowid = "rowid";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String BUCH_SCH_EXT = "BUCH_SCH_EXT";

            public System.String BUCH_SCH_BEZ_K = "BUCH_SCH_BEZ_K";

            public System.String BUCH_SCH_BEZ_L = "BUCH_SCH_BEZ_L";

            public System.String BUCH_SCH_ABRECH = "BUCH_SCH_ABRECH";

            public System.String BUCH_SCH_UMSWKS = "BUCH_SCH_UMSWKS";

            public System.String BUCH_SCH_ZUSF = "BUCH_SCH_ZUSF";

            public System.String BUCH_SCH_BTRI_FKTO = "BUCH_SCH_BTRI_FKTO";

            public System.String BUCH_SCH_SH = "BUCH_SCH_SH";

            public System.String BUCH_SCH_STAT = "BUCH_SCH_STAT";

            public System.String BUCH_SCH_GUE_BIS = "BUCH_SCH_GUE_BIS";

            public System.String BUCH_SCH_ART = "BUCH_SCH_ART";

            public System.String MANDANT = "MANDANT";

            public System.String BUCH_SCH_BTRI_PA = "BUCH_SCH_BTRI_PA";

            public System.String VW_KONTO_1 = "VW_KONTO_1";

            public System.String VW_KONTO_2 = "VW_KONTO_2";

            public System.String MODUL = "MODUL";

            public System.String BS_GRP_NR = "BS_GRP_NR";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BS_BEZ_KTO_1 = "BS_BEZ_KTO_1";

            public System.String BS_BEZ_KTO_2 = "BS_BEZ_KTO_2";

            public System.String BUCH_SCH_DIFF_JN = "BUCH_SCH_DIFF_JN";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BUCH_SCH

        #region VW_KONTO
        /// <summary>
        /// Names for the VW_KONTO table. VW_KTO_NR_INT follows rowid, and most names share the
        /// VW_KTO_ prefix. UMS_S_FOVP/UMS_H_FOVP and UMS_S_ZEZA/UMS_H_ZEZA are pairs differing by
        /// one letter. FIBU_KTO_KRED and FIBU_KTO_DEB differ only in their last word.
        /// BANK_KTO_NR_INT has the same text as the field of that name in PF_BUCHUNG.
        /// </summary>
        public class KOVwKonto : IGColNameBase
        {

            public KOVwKonto()
            {

            }

            public System.String _TableName = "VW_KONTO";

            public System.String rowid = "rowid";

            public System.String VW_KTO_NR_INT = "VW_KTO_NR_INT";

            public System.String VW_KTO_NR_EXT = "VW_KTO_NR_EXT";

            public System.String VW_KTO_TYP = "VW_KTO_TYP";

            public System.String VW_KTO_NR_FIBU = "VW_KTO_NR_FIBU";

            public System.String VW_KTO_BIZ_NR = "VW_KTO_BIZ_NR";

            public System.String VW_KTO_SM_AMT = "VW_KTO_SM_AMT";

            public System.String PC_KTO_GS_LS = "PC_KTO_GS_LS";

            public System.String PC_KTO_TX = "PC_KTO_TX";

            public System.String TNNR = "TNNR";

            public System.String UMS_S_FOVP = "UMS_S_FOVP";

            public System.String UMS_H_FOVP = "UMS_H_FOVP";

            public System.String VW_KTO_STAT = "VW_KTO_STAT";

            public System.String VW_KTO_GUEBIS = "VW_KTO_GUEBIS";

            public System.String MANDANT = "MANDANT";

            public System.String VW_KTO_BEZ_NR = "VW_KTO_BEZ_NR";

            public System.String VW_KTO_LIQ_NR = "VW_KTO_LIQ_NR";

            public System.String BANK_KTO_NR_INT = "BANK_KTO_NR_INT";

            public System.String MODUL = "MODUL";

            public System.String PRIO = "PRIO";

            public System.String UMS_S_ZEZA = "UMS_S_ZEZA";

            public System.String UMS_H_ZEZA = "UMS_H_ZEZA";

            public System.String VW_KTO_ZUSF = "VW_KTO_ZUSF";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String SAP_BUCH_KREIS = "SAP_BUCH_KREIS";

            public System.String SAP_KOSTENST = "SAP_KOSTENST";

            public System.String KTO_ABST_JN = "KTO_ABST_JN";

            public System.String NICHT_AN_FIBU = "NICHT_AN_FIBU";

            public System.String SAP_VM_JN = "SAP_VM_JN";

            public System.String FIBU_EFFEKTIV = "FIBU_EFFEKTIV";

            public System.String AUSB_NACH_FIBU_UEB = "AUSB_NACH_FIBU_UEB";

            public System.String VW_KTO_AUSB = "VW_KTO_AUSB";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String ABSTIMMUNG_JAB = "ABSTIMMUNG_JAB";

            public System.String SAP_QA_KRED_DEB = "SAP_QA_KRED_DEB";

            public System.String FIBU_KTO_KRED = "FIBU_KTO_KRED";

            public System.String FIBU_KTO_DEB = "FIBU_KTO_DEB";
        }
        #endregion VW_KONTO

        #region BS_ART
        /// <summary>
        /// Names for the BS_ART table. This short list is built around BS_ART_NR, with
        /// BS_ART_CD_TEXT, BS_ART_TEXT and BS_ART_EXT beside it, plus PRIO and the common MUT/ERF
        /// group.
        /// </summary>
        public class KOBsArt : IGColNameBase
        {

            public KOBsArt()
            {

            }

            public System.String _TableName = "BS_ART";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String BS_ART_NR = "BS_ART_NR";

            public System.String BS_ART_CD_TEXT = "BS_ART_CD_TEXT";

            public System.String BS_ART_TEXT = "BS_ART_TEXT";

            public System.String MODUL = "MODUL";

            public System.String PRIO = "PRIO";

            public System.String BS_ART_EXT = "BS_ART_EXT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BS_ART

        #region BS_GRP_BEZ
        /// <summary>
        /// Names for the BS_GRP_BEZ table. Next to its own BS_GRP_BEZ_NR it holds BUCH_SCH_NR_INT
        /// and BS_GRP_NR, whose texts equal the fields of those names in BUCH_SCH and BS_GRUPPE.
        /// </summary>
        public class KOBsGrpBez : IGColNameBase
        {

            public KOBsGrpBez()
            {

            }

            public System.String _TableName = "BS_GRP_BEZ";

            public System.String rowid = "rowid";

            public System.String BS_GRP_BEZ_NR = "BS_GRP_BEZ_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String BS_GRP_NR = "BS_GRP_NR";

            public System.String PRIO = "PRIO";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BS_GRP_BEZ

        #region BS_GRUPPE
        /// <summary>
        /// Names for the BS_GRUPPE table. BS_GRP_BEZ_NR has the same text as in BS_GRP_BEZ.
        /// BUCH_ART has the same text as in BUCHUNG and KONTIERUNG.
        /// </summary>
        public class KOBsGruppe : IGColNameBase
        {

            public KOBsGruppe()
            {

            }

            public System.String _TableName = "BS_GRUPPE";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String BS_GRP_NR = "BS_GRP_NR";

            public System.String BS_GRP_CD_NR = "BS_GRP_CD_NR";

            public System.String BS_GRP_BEZ_NR = "BS_GRP_BEZ_NR";

            public System.String BS_GRP_STAT = "BS_GRP_STAT";

            public System.String MODUL = "MODUL";

            public System.String PRIO = "PRIO";

            public System.String BS_GRP_EXT = "BS_GRP_EXT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BUCH_ART = "BUCH_ART";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BS_GRUPPE

        #region FORDERUNG
        /// <summary>
        /// Names for the FORDERUNG table. Most names carry the FORD_ prefix, and FORD_NR_INT shares
        /// its text with fields in BUCHUNG, PF_BUCHUNG, AB_BUCH_BEZ and EGA_DAT. ERF_USER comes
        /// before ERF_DATUM here, which has no effect on the values. SammelRechnungNr is the only
        /// mixed-case name and also appears in VERPFLICHTUNG.
        /// </summary>
        public class KOForderung : IGColNameBase
        {

            public KOForderung()
            {

            }

            public System.String _TableName = "FORDERUNG";

            public System.String rowid = "rowid";

            public System.String FORD_NR_INT = "FORD_NR_INT";

            public System.String FORD_STAT = "FORD_STAT";

            public System.String FORD_ERSTDAT = "FORD_ERSTDAT";

            public System.String FORD_RECHDAT = "FORD_RECHDAT";

            public System.String FORD_ZAHLZIEL = "FORD_ZAHLZIEL";

            public System.String FORD_ZT_STAT = "FORD_ZT_STAT";

            public System.String FORD_ZT_ART = "FORD_ZT_ART";

            public System.String FORD_ZT_ERSTDAT = "FORD_ZT_ERSTDAT";

            public System.String BUCH_PAKET_NR = "BUCH_PAKET_NR";

            public System.String FORD_BETRAG = "FORD_BETRAG";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String KTO_TYP_NR_INT = "KTO_TYP_NR_INT";

            public System.String BUCH_SCH_ZT = "BUCH_SCH_ZT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZAHL_KTO = "ZAHL_KTO";

            public System.String ZAHL_KTO_TYP = "ZAHL_KTO_TYP";

            public System.String BUCH_SS_LOG_NR = "BUCH_SS_LOG_NR";

            public System.String BUCH_SS_NR = "BUCH_SS_NR";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String MAHN_DATUM = "MAHN_DATUM";

            public System.String LETZTER_MS = "LETZTER_MS";

            public System.String NAECHSTER_MS = "NAECHSTER_MS";

            public System.String MAHN_TEXT = "MAHN_TEXT";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String FORD_TYP_NR = "FORD_TYP_NR";

            public System.String BETREIBUNG_NR_INT = "BETREIBUNG_NR_INT";

            public System.String MAHN_SPERRE = "MAHN_SPERRE";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String SammelRechnungNr = "SammelRechnungNr";

        }
        #endregion FORDERUNG

        #region RATEN_NACHW
        /// <summary>
        /// Names for the RATEN_NACHW table. It has no MODUL field, so code reading MODUL cannot be
        /// written against this class. VERP_NR_INT shares its text with VERPFLICHTUNG, and
        /// PF_BUCH_NR with PF_BUCHUNG. VERP_NR_BUCH and FORD_NR_BUCH form a pair.
        /// </summary>
        public class KORatenNachw : IGColNameBase
        {

            public KORatenNachw()
            {

            }

            public System.String _TableName = "RATEN_NACHW";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String VERP_ZAHLDAT = "VERP_ZAHLDAT";

            public System.String STATUS = "STATUS";

            public System.String ABRECH_NR = "ABRECH_NR";

            public System.String ZA_NR_INT = "ZA_NR_INT";

            public System.String RATEN_NW_NR = "RATEN_NW_NR";

            public System.String VERP_NR_BUCH = "VERP_NR_BUCH";

            public System.String BETRAG = "BETRAG";

            public System.String FORD_NR_BUCH = "FORD_NR_BUCH";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String PF_BUCH_NR = "PF_BUCH_NR";
        }
        #endregion RATEN_NACHW

        #region SALDO_UEB_NW
        /// <summary>
        /// Names for the SALDO_UEB_NW table, which also has no MODUL field. FORD_NR_INT_1/_2,
        /// VERP_NR_INT_1/_2 and BUCH_NR_VERR_1/_2 are pairs differing only in the final digit. The
        /// unnumbered FORD_NR_INT of other classes is a different string from either member.
        /// </summary>
        public class KOSaldoUebNw : IGColNameBase
        {

            public KOSaldoUebNw()
            {

            }

            public System.String _TableName = "SALDO_UEB_NW";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String SALDO_UEB_NW_NR = "SALDO_UEB_NW_NR";

            public System.String ABRECH_NR = "ABRECH_NR";

            public System.String FORD_NR_INT_1 = "FORD_NR_INT_1";

            public System.String VERP_NR_INT_1 = "VERP_NR_INT_1";

            public System.String BETRAG = "BETRAG";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String BUCH_NR_VERR_1 = "BUCH_NR_VERR_1";

            public System.String BUCH_NR_VERR_2 = "BUCH_NR_VERR_2";

            public System.String FORD_NR_INT_2 = "FORD_NR_INT_2";

            public System.String VERP_NR_INT_2 = "VERP_NR_INT_2";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String UEB_DATUM = "UEB_DATUM";

            public System.String FORD_NR_NEU = "FORD_NR_NEU";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";
        }
        #endregion SALDO_UEB_NW

        #region VERPFLICHTUNG
        /// <summary>
        /// Names for the VERPFLICHTUNG table. Most names carry the VERP_ prefix, and VERP_NR_INT
        /// shares its text with fields in RATEN_NACHW, ZAHL_AUSGANG, SAD_DTA_ZUS and DA_BUCHUNG.
        /// After OBJ_TYP_NR come four mixed-case names: IsRueckErstUeberwachen, RueckErstPaNr,
        /// IsRueckErstErledigt and SammelRechnungNr.
        /// </summary>
        public class KOVerpflichtung : IGColNameBase
        {

            public KOVerpflichtung()
            {

            }

            public System.String _TableName = "VERPFLICHTUNG";

            public System.String rowid = "rowid";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String VERP_STAT = "VERP_STAT";

            public System.String VERP_ERSTDAT = "VERP_ERSTDAT";

            public System.String VERP_RECHDAT = "VERP_RECHDAT";

            public System.String VERP_ZAHLDAT = "VERP_ZAHLDAT";

            public System.String VERP_ZTSTAT_ZA = "VERP_ZTSTAT_ZA";

            public System.String VERP_ZTART_RE = "VERP_ZTART_RE";

            public System.String VERP_ZTART_ZA = "VERP_ZTART_ZA";

            public System.String VERP_BETRAG = "VERP_BETRAG";

            public System.String BUCH_PAKET_NR = "BUCH_PAKET_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String KTO_TYP_NR_INT = "KTO_TYP_NR_INT";

            public System.String PSEUDO = "PSEUDO";

            public System.String BUCH_SCH_ZT = "BUCH_SCH_ZT";

            public System.String ZG_NR_INT = "ZG_NR_INT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZAHL_KTO = "ZAHL_KTO";

            public System.String ZAHL_KTO_TYP = "ZAHL_KTO_TYP";

            public System.String BUCH_SS_LOG_NR = "BUCH_SS_LOG_NR";

            public System.String BUCH_SS_NR = "BUCH_SS_NR";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";


            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String IsRueckErstUeberwachen = "IsRueckErstUeberwachen";

            public System.String RueckErstPaNr = "RueckErstPaNr";

            public System.String IsRueckErstErledigt = "IsRueckErstErledigt";

            public System.String SammelRechnungNr = "SammelRechnungNr";


        }
        #endregion VERPFLICHTUNG

        #region ZAHL_AUSGANG
        /// <summary>
        /// Names for the ZAHL_AUSGANG table. ZA_NR_INT heads a set of ZA_ names, and its text
        /// matches ZA_NR_INT in BUCHUNG, RATEN_NACHW and AB_BUCH_BEZ. DTA_NR_INT and SAD_NR_INT sit
        /// next to each other and differ only in their first word.
        /// </summary>
        public class KOZahlAusgang : IGColNameBase
        {

            public KOZahlAusgang()
            {

            }

            public System.String _TableName = "ZAHL_AUSGANG";

            public System.String rowid = "rowid";

            public System.String ZA_NR_INT = "ZA_NR_INT";

            public System.String ZA_ERSTDAT = "ZA_ERSTDAT";

            public System.String ZA_ZTART = "ZA_ZTART";

            public System.String ZA_STAT = "ZA_STAT";

            public System.String ZA_EINLDAT = "ZA_EINLDAT";

            public System.String ZA_VERFDAT = "ZA_VERFDAT";

            public System.String ZA_CD_EIGENH = "ZA_CD_EIGENH";

            public System.String ZA_CHECK_NR = "ZA_CHECK_NR";

            public System.String ZA_LF_NR = "ZA_LF_NR";

            public System.String DTA_NR_INT = "DTA_NR_INT";

            public System.String SAD_NR_INT = "SAD_NR_INT";

            public System.String ZA_VADAT = "ZA_VADAT";

            public System.String ZA_BETRAG = "ZA_BETRAG";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ZA_ZTSTAT = "ZA_ZTSTAT";

            public System.String BUCH_PAKET_NR = "BUCH_PAKET_NR";

            public System.String ZA_TA = "ZA_TA";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String UEBERW_NW_NR = "UEBERW_NW_NR";

            public System.String BUCH_SS_LOG_NR = "BUCH_SS_LOG_NR";

            public System.String BUCH_SS_NR = "BUCH_SS_NR";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";


        }
        #endregion ZAHL_AUSGANG

        #region ZAHL_EINGANG
        /// <summary>
        /// Names for the ZAHL_EINGANG table. ZE_NR_INT heads the ZE_ names, and a run of ZE_PTT_
        /// names follows ZE_STAT. ZE_NR_INT shares its text with BUCHUNG, EGA_DAT and AB_BUCH_BEZ.
        /// </summary>
        public class KOZahlEingang : IGColNameBase
        {

            public KOZahlEingang()
            {

            }

            public System.String _TableName = "ZAHL_EINGANG";

            public System.String rowid = "rowid";

            public System.String ZE_NR_INT = "ZE_NR_INT";

            public System.String ZE_EINGDAT = "ZE_EINGDAT";

            public System.String ZE_ZTART = "ZE_ZTART";

            public System.String ZE_STAT = "ZE_STAT";

            public System.String ZE_PTT_TA = "ZE_PTT_TA";

            public System.String ZE_PTT_AUFGDAT = "ZE_PTT_AUFGDAT";

            public System.String ZE_PTT_VERADAT = "ZE_PTT_VERADAT";

            public System.String ZE_PTT_VALDAT = "ZE_PTT_VALDAT";

            public System.String ZE_PTT_MIKNR = "ZE_PTT_MIKNR";

            public System.String ZE_PTT_TNNR = "ZE_PTT_TNNR";

            public System.String ZE_PTT_REFZ = "ZE_PTT_REFZ";

            public System.String BUCH_PAKET_NR = "BUCH_PAKET_NR";

            public System.String ZE_TEXT = "ZE_TEXT";

            public System.String ZE_BETRAG = "ZE_BETRAG";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BUCH_SS_LOG_NR = "BUCH_SS_LOG_NR";

            public System.String BUCH_SS_NR = "BUCH_SS_NR";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

        }
        #endregion ZAHL_EINGANG

        #region ABSTIMM_BEL
        /// <summary>
        /// Names for the ABSTIMM_BEL table. AB_NR_INT shares its text with AB_BUCH_BEZ. EINZ, FORD,
        /// FORD_EINZ, VERP and VERP_AUSZ are short names close in spelling. ZT_ART_NR, ZT_ART_FORD
        /// and ZT_ART_GESP share the ZT_ART_ prefix, so a slip between them still compiles.
        /// </summary>
        public class KOAbstimmBel : IGColNameBase
        {
            public KOAbstimmBel()
            {
            }

            public System.String _TableName = "ABSTIMM_BEL";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String AB_NR_INT = "AB_NR_INT";

            public System.String BEZ = "BEZ";

            public System.String BETRAG = "BETRAG";

            public System.String BUCH_DATUM = "BUCH_DATUM";

            public System.String BELEG_DATUM = "BELEG_DATUM";

            public System.String VALUTA_DATUM = "VALUTA_DATUM";

            public System.String EINZ = "EINZ";

            public System.String FORD = "FORD";

            public System.String FORD_EINZ = "FORD_EINZ";

            public System.String VERP = "VERP";

            public System.String VERP_AUSZ = "VERP_AUSZ";

            public System.String STAT = "STAT";

            public System.String MA_NR = "MA_NR";

            public System.String FUNK_INH = "FUNK_INH";

            public System.String ERST_DATUM = "ERST_DATUM";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZT_ART_FORD = "ZT_ART_FORD";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String BELEG_ANZAHL = "BELEG_ANZAHL";

            public System.String SAMMEL_BELEG = "SAMMEL_BELEG";

            public System.String BEL_KREIS_NR = "BEL_KREIS_NR";

            public System.String BELEG_VORGABE_JN = "BELEG_VORGABE_JN";

            public System.String ZT_ART_GESP = "ZT_ART_GESP";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";
        }
        #endregion ABSTIMM_BEL

        #region BELEG_KREIS
        /// <summary>
        /// Names for the BELEG_KREIS table; the class name ends in Krei, without the table's final
        /// S. Its field is named and valued MUT_USR rather than MUT_USER. Code written against
        /// MUT_USER of another class therefore does not compile against this one.
        /// </summary>
        public class KOBelegKrei : IGColNameBase
        {
            public KOBelegKrei()
            {

            }

            public System.String _TableName = "BELEG_KREIS";

            public System.String rowid = "rowid";

            public System.String BEL_KREIS_NR = "BEL_KREIS_NR";

            public System.String PRIO = "PRIO";

            public System.String BEL_KREIS_PREFIX = "BEL_KREIS_PREFIX";

            public System.String BEL_KREIS_BEZ = "BEL_KREIS_BEZ";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";
            
            public System.String ERF_DATUM = "ERF_DATUM";
        }
        #endregion BELEG_KREIS

        #region ZT_ART
        /// <summary>
        /// Names for the ZT_ART table. ZT_ART_NR shares its text with fields in BUDGET,
        /// ABSTIMM_BEL, FU_ZT_BEZ, ZT_BS_BEZ, DAUER_AUFTR and ABRECHNUNG. FOVP_QRP and ZAZE_QRP are
        /// a pair, and ABLAGE_PATH and DATEI_PREFIX close the list.
        /// </summary>
        public class KOZtArt : IGColNameBase
        {
            public KOZtArt()
            {

            }

            public System.String _TableName = "ZT_ART";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String ZT_ART_BEZ_NR = "ZT_ART_BEZ_NR";

            public System.String ZT_ART_GRP = "ZT_ART_GRP";

            public System.String PRIO = "PRIO";

            public System.String ZT_ART_CD_NR = "ZT_ART_CD_NR";

            public System.String ZT_ART_EXT = "ZT_ART_EXT";

            public System.String BUCH_SCH_GB = "BUCH_SCH_GB";

            public System.String OP_JN = "OP_JN";

            public System.String STATUS = "STATUS";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZAHL_ADR_AUSW = "ZAHL_ADR_AUSW";

            public System.String ZAHL_ADR_KLI = "ZAHL_ADR_KLI";

            public System.String BELEG_DRUCK = "BELEG_DRUCK";

            public System.String PC_BANK_KTO = "PC_BANK_KTO";

            public System.String ZT_VERARB = "ZT_VERARB";

            public System.String CHECK_NR_JN = "CHECK_NR_JN";

            public System.String FOVP_QRP = "FOVP_QRP";

            public System.String ZAZE_QRP = "ZAZE_QRP";

            public System.String TEILN_NR_INT = "TEILN_NR_INT";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ABLAGE_PATH = "ABLAGE_PATH";

            public System.String DATEI_PREFIX = "DATEI_PREFIX";

        }
        #endregion ZT_ART

        #region BUCH_SS
        /// <summary>
        /// Names for the BUCH_SS table. BUCH_SS_NR shares its text with BUCH_SS_LOG. It also
        /// matches BUCHUNG, KONTIERUNG, FORDERUNG, VERPFLICHTUNG, ZAHL_AUSGANG and ZAHL_EINGANG,
        /// each of which carries it next to BUCH_SS_LOG_NR. The class name ends in an uppercase SS,
        /// while the log class is spelled KOBuchSsLog.
        /// </summary>
        public class KOBuchSS : IGColNameBase
        {
            public KOBuchSS()
            {

            }

            public System.String _TableName = "BUCH_SS";

            public System.String rowid = "rowid";

            public System.String BUCH_SS_NR = "BUCH_SS_NR";

            public System.String BUCH_SS_BEZ = "BUCH_SS_BEZ";

            public System.String PRIO = "PRIO";

            public System.String STATUS = "STATUS";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";
        }
        #endregion BUCH_SS

        #region BUCH_SS_LOG
        /// <summary>
        /// Names for the BUCH_SS_LOG table. It holds its own BUCH_SS_LOG_NR and BUCH_SS_NR, which
        /// has the same text as in BUCH_SS. It also holds OBJ_NUMMER, a name that appears as well
        /// in OBJ_-based classes such as FINANZIERUNG and VERFUEGUNG.
        /// </summary>
        public class KOBuchSsLog : IGColNameBase
        {
            public KOBuchSsLog()
            {

            }

            public System.String _TableName = "BUCH_SS_LOG";

            public System.String rowid = "rowid";

            public System.String BUCH_SS_LOG_NR = "BUCH_SS_LOG_NR";

            public System.String BUCH_SS_NR = "BUCH_SS_NR";

            public System.String BEZEICHNUNG = "BEZEICHNUNG";

            public System.String BUCH_SS_DATUM = "BUCH_SS_DATUM";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BUCH_SS_LOG

        #region MAHN_SCHRITT
        /// <summary>
        /// Names for the MAHN_SCHRITT table. MV_VERS_NR shares its text with MAHN_VERF. MS_ names
        /// such as MS_NR_INT, MS_BEZ_NR, MS_FRIST and MS_BETREIBUNG make up most of the rest. MODUL
        /// is declared before MANDANT here.
        /// </summary>
        public class KOMahnSchritt : IGColNameBase
        {
            public KOMahnSchritt()
            {

            }

            public System.String _TableName = "MAHN_SCHRITT";

            public System.String rowid = "rowid";

            public System.String MS_NR_INT = "MS_NR_INT";

            public System.String PRIO = "PRIO";

            public System.String MV_VERS_NR = "MV_VERS_NR";

            public System.String MS_BEZ_NR = "MS_BEZ_NR";

            public System.String MS_FRIST = "MS_FRIST";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String DOK_TYP_NR = "DOK_TYP_NR";

            public System.String MS_BETREIBUNG = "MS_BETREIBUNG";

            public System.String ESR_QRP = "ESR_QRP";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion MAHN_SCHRITT

        #region MAHN_VERF
        /// <summary>
        /// Names for the MAHN_VERF table. MV_NR_INT and MV_VERS_NR sit side by side. BEGINN and
        /// ENDE are a pair with the same text as in BUDGET_STRUK_VER, FINANZIERUNG and VERFUEGUNG.
        /// </summary>
        public class KOMahnVerf : IGColNameBase
        {
            public KOMahnVerf()
            {

            }

            public System.String _TableName = "MAHN_VERF";

            public System.String rowid = "rowid";

            public System.String MV_NR_INT = "MV_NR_INT";

            public System.String MV_VERS_NR = "MV_VERS_NR";

            public System.String PRIO = "PRIO";

            public System.String MV_BEZ_NR = "MV_BEZ_NR";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion MAHN_VERF

        #region SAD_DTA_ZUS
        /// <summary>
        /// Names for the SAD_DTA_ZUS table. MODUL is declared between MITTEILUNG_2 and
        /// MITTEILUNG_3, which splits the four MITTEILUNG names; the order has no effect on the
        /// strings. The same four MITTEILUNG names occur in PF_BUCHUNG and ZAHLUNGSGRUPPE.
        /// </summary>
        public class KOSadDtaZus : IGColNameBase
        {
            public KOSadDtaZus()
            {

            }

            public System.String _TableName = "SAD_DTA_ZUS";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String SAD_DTA_ZUS_NR = "SAD_DTA_ZUS_NR";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String TNNR = "TNNR";

            public System.String REF_ZEILE = "REF_ZEILE";

            public System.String MITTEILUNG_1 = "MITTEILUNG_1";

            public System.String MITTEILUNG_2 = "MITTEILUNG_2";

            public System.String MODUL = "MODUL";

            public System.String MITTEILUNG_3 = "MITTEILUNG_3";

            public System.String MITTEILUNG_4 = "MITTEILUNG_4";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

        }
        #endregion SAD_DTA_ZUS

        #region QA_ASYL
        /// <summary>
        /// Names for the QA_ASYL table, with _ExcludeLargeObjectCols. QA_ASYL_NR shares its text
        /// with QA_ASYL_OBJ_ABGERECHNET, QA2008_ASYL_POS and QA2008_NOTH_POS. A run of names ending
        /// in _AM (MUTIERT_AM, EXPORTIERT_AM, GEDRUCKT_AM, GESENDET_AM, DEFINITIV_AM) follows the
        /// main block. ExportFile is the single mixed-case name, at the end.
        /// </summary>
        public class KOQaAsyl : IGColNameBase
        {
            public KOQaAsyl()
            {

            }

            public System.String _TableName = "QA_ASYL";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String rowid = "rowid";

            public System.String QA_ASYL_NR = "QA_ASYL_NR";

            public System.String BEZ_NR = "BEZ_NR";

            public System.String ERSTELLT_AM = "ERSTELLT_AM";

            public System.String JAHR = "JAHR";

            public System.String QUARTAL = "QUARTAL";

            public System.String ABRECH_ART = "ABRECH_ART";

            public System.String ZENTREN = "ZENTREN";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String ZUS_BEZ = "ZUS_BEZ";

            public System.String DEFINITIV_JN = "DEFINITIV_JN";

            public System.String NACHTRAG_JN = "NACHTRAG_JN";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";


            public System.String PARTNER_NR_VERR = "PARTNER_NR_VERR";


            public System.String MAIL_ADRESSE = "MAIL_ADRESSE";


            public System.String BODY_TEXT = "BODY_TEXT";

            public System.String PARTNER_NR_KPFL = "PARTNER_NR_KPFL";

            public System.String MUTIERT_AM = "MUTIERT_AM";

            public System.String EXPORTIERT_AM = "EXPORTIERT_AM";

            public System.String GEDRUCKT_AM = "GEDRUCKT_AM";

            public System.String GESENDET_AM = "GESENDET_AM";

            public System.String DEFINITIV_AM = "DEFINITIV_AM";

            public System.String BEZEICHNUNG = "BEZEICHNUNG";

            public System.String ExportFile = "ExportFile";

        }
        #endregion QA_ASYL

        #region KA_BS_VW
        /// <summary>
        /// Names for the KA_BS_VW table. VW_KTO_NR_AUFW and VW_KTO_NR_ERTR are a pair split by the
        /// MUT names. BUCH_SCH_NR_INT has the same text as in BUCH_SCH.
        /// </summary>
        public class KOKaBsVw : IGColNameBase
        {
            public KOKaBsVw()
            {

            }

            public System.String _TableName = "KA_BS_VW";

            public System.String rowid = "rowid";

            public System.String KLI_ART_INT = "KLI_ART_INT";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String VW_KTO_NR_AUFW = "VW_KTO_NR_AUFW";

            public System.String KA_BS_VW_INT = "KA_BS_VW_INT";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String PRIO = "PRIO";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String VW_KTO_NR_ERTR = "VW_KTO_NR_ERTR";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

        }
        #endregion KA_BS_VW

        #region KONT_BP_BEZ
        /// <summary>
        /// Names for the KONT_BP_BEZ table, with rowid last rather than first. BRUTTO_BETRAG and
        /// PENSUM share their text with BUDGET_POS, ABRECH_POS and DA_KONTIERUNG. KONT_NR shares
        /// its text with KONTIERUNG.
        /// </summary>
        public class KOKontBpBez : IGColNameBase
        {
            public KOKontBpBez()
            {

            }

            public System.String _TableName = "KONT_BP_BEZ";

            public System.String KONT_BP_BEZ_NR = "KONT_BP_BEZ_NR";

            public System.String BRUTTO_BETRAG = "BRUTTO_BETRAG";

            public System.String PENSUM = "PENSUM";

            public System.String KONT_NR = "KONT_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MODUL = "MODUL";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String rowid = "rowid";
        }
        #endregion KONT_BP_BEZ

        #region BELEG_KREIS_POS
        /// <summary>
        /// Names for the BELEG_KREIS_POS table. Like BELEG_KREIS it uses MUT_USR. BEL_NR_FOVP,
        /// BEL_NR_ZEZA, BEL_NR_VP and BEL_NR_ZA share a prefix, and the last two are declared after
        /// the ERF pair. BEL_KREIS_NR shares its text with BELEG_KREIS, FU_ZT_BEZ, ABSTIMM_BEL and
        /// BUCHUNG.
        /// </summary>
        public class KOBelegKreisPos : IGColNameBase
        {
            public KOBelegKreisPos()
            {

            }

            public System.String _TableName = "BELEG_KREIS_POS";

            public System.String rowid = "rowid";

            public System.String BEL_KREIS_POS_NR = "BEL_KREIS_POS_NR";

            public System.String BEL_KREIS_NR = "BEL_KREIS_NR";

            public System.String VON_DATUM = "VON_DATUM";

            public System.String BIS_DATUM = "BIS_DATUM";

            public System.String BEL_NR_FOVP = "BEL_NR_FOVP";

            public System.String BEL_NR_ZEZA = "BEL_NR_ZEZA";

            public System.String STATUS = "STATUS";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String BEL_NR_VP = "BEL_NR_VP";

            public System.String BEL_NR_ZA = "BEL_NR_ZA";

        }
        #endregion BELEG_KREIS_POS

        #region FU_ZT_BEZ
        /// <summary>
        /// Names for the FU_ZT_BEZ table, which also uses MUT_USR. FUNK_NR and ZT_ART_NR have the
        /// same text as the fields of those names in FU_ZT_KT_BEZ. BEL_NR_ZEZA_JN sits next to
        /// BEL_KREIS_NR.
        /// </summary>
        public class KOFuZtBez : IGColNameBase
        {
            public KOFuZtBez()
            {

            }

            public System.String _TableName = "FU_ZT_BEZ";

            public System.String rowid = "rowid";

            public System.String FU_ZT_NR = "FU_ZT_NR";

            public System.String FUNK_NR = "FUNK_NR";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String BEL_KREIS_NR = "BEL_KREIS_NR";

            public System.String BEL_NR_ZEZA_JN = "BEL_NR_ZEZA_JN";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";
        }
        #endregion FU_ZT_BEZ

        #region FU_ZT_KT_BEZ
        /// <summary>
        /// Names for the FU_ZT_KT_BEZ table. Unlike FU_ZT_BEZ it spells MUT_USER in full, and rowid
        /// is its last field. KTO_TYP_NR_INT shares its text with FORDERUNG, VERPFLICHTUNG,
        /// DA_BUCHUNG and PF_BUCHUNG.
        /// </summary>
        public class KOFuZtKtBez : IGColNameBase
        {
            public KOFuZtKtBez()
            {

            }

            public System.String _TableName = "FU_ZT_KT_BEZ";

            public System.String FU_ZT_KT_NR = "FU_ZT_KT_NR";

            public System.String FUNK_NR = "FUNK_NR";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String KTO_TYP_NR_INT = "KTO_TYP_NR_INT";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String rowid = "rowid";
        }
        #endregion FU_ZT_KT_BEZ

        #region BEL_NR_BP_IND
        /// <summary>
        /// Names for the BEL_NR_BP_IND table. Apart from _TableName, its fields and values match
        /// the BEL_NR_BP_ZEN class one for one. Instances of the two classes therefore differ only
        /// in the table name they hold.
        /// </summary>
        public class KOBelNrBpInd : IGColNameBase
        {
            public KOBelNrBpInd()
            {

            }

            public System.String _TableName = "BEL_NR_BP_IND";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String NR_INT = "NR_INT";

            public System.String BP_NR_INT = "BP_NR_INT";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";
        }
        #endregion BEL_NR_BP_IND

        #region BEL_NR_BP_ZEN
        /// <summary>
        /// Names for the BEL_NR_BP_ZEN table, the same field for field as BEL_NR_BP_IND except for
        /// _TableName. BP_NR_INT shares its text with BER_PER_ZEN.
        /// </summary>
        public class KOBelNrBpZen : IGColNameBase
        {
            public KOBelNrBpZen()
            {

            }

            public System.String _TableName = "BEL_NR_BP_ZEN";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String NR_INT = "NR_INT";

            public System.String BP_NR_INT = "BP_NR_INT";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

        }
        #endregion BEL_NR_BP_ZEN

        #region BER_PER_ZEN
        /// <summary>
        /// Names for the BER_PER_ZEN table. Its names run from BP_NR_INT through BP_LETZTE_BEL_EA
        /// with the BP_ prefix that the BEL_NR_BP_ classes use for BP_NR_INT. BP_VON and BP_BIS
        /// form a pair.
        /// </summary>
        public class KOBerPerZen : IGColNameBase
        {
            public KOBerPerZen()
            {

            }

            public System.String _TableName = "BER_PER_ZEN";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String BP_NR_INT = "BP_NR_INT";

            public System.String BP_VON = "BP_VON";

            public System.String BP_BIS = "BP_BIS";

            public System.String BP_LETZTE_BEL_NR = "BP_LETZTE_BEL_NR";

            public System.String BP_STAT = "BP_STAT";

            public System.String BP_LETZTE_BEL_EA = "BP_LETZTE_BEL_EA";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";
        }
        #endregion BER_PER_ZEN

        #region BUCH_MONAT
        /// <summary>
        /// Names for the BUCH_MONAT table. It has its own BM_NR_INT and a VON_DATUM/BIS_DATUM pair
        /// with the same text as in BELEG_KREIS_POS, DA_BUCHUNG and FIBU_UEBERTR.
        /// </summary>
        public class KOBuchMonat : IGColNameBase
        {
            public KOBuchMonat()
            {

            }

            public System.String _TableName = "BUCH_MONAT";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String VON_DATUM = "VON_DATUM";

            public System.String BIS_DATUM = "BIS_DATUM";

            public System.String STATUS = "STATUS";

            public System.String BM_NR_INT = "BM_NR_INT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

        }
        #endregion BUCH_MONAT

        #region BUCH_TEXT
        /// <summary>
        /// Names for the BUCH_TEXT table. It carries both ERFDATETIME and ERF_DATUM as separate
        /// names and has no MAND_HERK. BUCH_TEXT is a column name here as well as the table name,
        /// so _TableName and the BUCH_TEXT field hold equal strings. Many other classes also have a
        /// BUCH_TEXT field.
        /// </summary>
        public class KOBuchText : IGColNameBase
        {
            public KOBuchText()
            {

            }

            public System.String _TableName = "BUCH_TEXT";

            public System.String rowid = "rowid";

            public System.String BUCH_TEXT_NR = "BUCH_TEXT_NR";

            public System.String BUCH_TEXT_SPR_CD = "BUCH_TEXT_SPR_CD";

            public System.String PRIO = "PRIO";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String ERFDATETIME = "ERFDATETIME";

            public System.String ERF_USER = "ERF_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ERF_DATUM = "ERF_DATUM";

        }
        #endregion BUCH_TEXT

        #region ZT_BS_BEZ
        /// <summary>
        /// Names for the ZT_BS_BEZ table. Next to its own ZT_BS_NR it holds ZT_ART_NR and
        /// BUCH_SCH_NR_INT, strings equal to the fields of those names in ZT_ART and BUCH_SCH.
        /// </summary>
        public class KOZtBsBez : IGColNameBase
        {
            public KOZtBsBez()
            {

            }

            public System.String _TableName = "ZT_BS_BEZ";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ZT_BS_NR = "ZT_BS_NR";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String PRIO = "PRIO";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

        }
        #endregion ZT_BS_BEZ

        #region FINANZIERUNG
        /// <summary>
        /// Names for the FINANZIERUNG table, with _ExcludeLargeObjectCols and rowid last. It opens
        /// with OBJ_ZUST_NR, OBJ_TYP_NR, OBJ_NUMMER, OBJ_TYP_UEB and OBJ_NUMMER_UEB, a group that
        /// KOSTEN_KONTROLLE, RUECKERSTATT and VERFUEGUNG also use in varying order. Many of the
        /// remaining names end in _JN or _BEM, several in matching pairs such as SPITEX_JN and
        /// SPITEX_BEM.
        /// </summary>
        public class KOFinanzierung : IGColNameBase
        {
            public KOFinanzierung()
            {

            }

            public System.String _TableName = "FINANZIERUNG";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String BEZ = "BEZ";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String STATUS = "STATUS";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String PA_NUMMER_DT = "PA_NUMMER_DT";

            public System.String KRK_KVG_BEM = "KRK_KVG_BEM";

            public System.String KRK_VVG_BEM = "KRK_VVG_BEM";

            public System.String EL_BEM = "EL_BEM";

            public System.String ZUDE_BEM = "ZUDE_BEM";

            public System.String SPEND_BEM = "SPEND_BEM";

            public System.String SOZIALH_BEM = "SOZIALH_BEM";

            public System.String STEUER_JN = "STEUER_JN";

            public System.String WEITERE_JN = "WEITERE_JN";

            public System.String WEITERE_BEM = "WEITERE_BEM";

            public System.String ZUSATZ_INFO = "ZUSATZ_INFO";

            public System.String SPITEX_JN = "SPITEX_JN";

            public System.String SPITEX_BEM = "SPITEX_BEM";

            public System.String HEIM_JN = "HEIM_JN";

            public System.String HEIM_BEM = "HEIM_BEM";

            public System.String rowid = "rowid";

        }
        #endregion FINANZIERUNG

        #region FINANZIERUNG_POS
        /// <summary>
        /// Names for the FINANZIERUNG_POS table, with rowid last. OBJ_ZUST_NR_UEB and OBJ_TYP_UEB
        /// share their text with KOSTEN_KONTR_POS and RUECKERSTATT_POS. The F_ names come in groups
        /// headed by a name ending in _JN, some followed by an object type and number name, for
        /// example F_EL_JN, F_EL_OBJ_TYP and F_EL_OBJ_NR.
        /// </summary>
        public class KOFinanzierungPos : IGColNameBase
        {
            public KOFinanzierungPos()
            {

            }

            public System.String _TableName = "FINANZIERUNG_POS";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";

            public System.String OBJ_TYP_DOSSIER = "OBJ_TYP_DOSSIER";

            public System.String OBJ_NUMMER_DOSSIER = "OBJ_NUMMER_DOSSIER";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String F_KRK_KGV_JN = "F_KRK_KGV_JN";

            public System.String F_KRK_KVG_OBJ_TYP_NR = "F_KRK_KVG_OBJ_TYP_NR";

            public System.String F_KRK_KVG_OBJ_NR = "F_KRK_KVG_OBJ_NR";

            public System.String F_KRK_VVG_JN = "F_KRK_VVG_JN";

            public System.String F_KRK_VVG_OBJ_TYP = "F_KRK_VVG_OBJ_TYP";

            public System.String F_KRK_VVG_OBJ_NR = "F_KRK_VVG_OBJ_NR";

            public System.String F_EL_JN = "F_EL_JN";

            public System.String F_EL_OBJ_TYP = "F_EL_OBJ_TYP";

            public System.String F_EL_OBJ_NR = "F_EL_OBJ_NR";

            public System.String F_ZUDE_JN = "F_ZUDE_JN";

            public System.String F_SPENDEN_JN = "F_SPENDEN_JN";

            public System.String F_SOZIALHILFE_JN = "F_SOZIALHILFE_JN";

            public System.String BES_STEUERN_JN = "BES_STEUERN_JN";

            public System.String BES_WEITERE_JN = "BES_WEITERE_JN";

            public System.String BES_WEITERE_TEXT = "BES_WEITERE_TEXT";

            public System.String ZUS_INFOS = "ZUS_INFOS";

            public System.String PA_NUMMER_DT = "PA_NUMMER_DT";

            public System.String rowid = "rowid";

        }
        #endregion FINANZIERUNG_POS

        #region DA_BUCHUNG
        /// <summary>
        /// Names for the DA_BUCHUNG table. DA_BUCH_NR shares its text with DA_KONTIERUNG and
        /// DA_AUSF_BEZ. DA_NR_INT shares its text with DAUER_AUFTR and DA_AUSF. BETRIFFT_OBJ_TYP_NR
        /// and BETRIFFT_OBJ_NUMMER are declared last.
        /// </summary>
        public class KODaBuchung : IGColNameBase
        {
            public KODaBuchung()
            {

            }

            public System.String _TableName = "DA_BUCHUNG";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String DA_BUCH_NR = "DA_BUCH_NR";

            public System.String DA_NR_INT = "DA_NR_INT";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String BETRAG = "BETRAG";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String KTO_TYP_NR_INT = "KTO_TYP_NR_INT";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String VON_DATUM = "VON_DATUM";

            public System.String BIS_DATUM = "BIS_DATUM";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZAHL_KTO = "ZAHL_KTO";

            public System.String ZAHL_KTO_TYP = "ZAHL_KTO_TYP";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String STATUS = "STATUS";

            public System.String BETRIFFT_OBJ_TYP_NR = "BETRIFFT_OBJ_TYP_NR";

            public System.String BETRIFFT_OBJ_NUMMER = "BETRIFFT_OBJ_NUMMER";

        }
        #endregion DA_BUCHUNG

        #region DAUER_AUFTR
        /// <summary>
        /// Names for the DAUER_AUFTR table. Most names carry the DA_ prefix, and DA_MUTDAT sits
        /// alongside the separate MUTDATETIME. FORD, VERP and UEBERW are short names; FORD and VERP
        /// have the same text as fields in ABSTIMM_BEL.
        /// </summary>
        public class KODauerAuftr : IGColNameBase
        {
            public KODauerAuftr()
            {

            }

            public System.String _TableName = "DAUER_AUFTR";

            public System.String rowid = "rowid";

            public System.String DA_NR_INT = "DA_NR_INT";

            public System.String DA_BEZ = "DA_BEZ";

            public System.String DA_SUCHBEGR = "DA_SUCHBEGR";

            public System.String MA_NR = "MA_NR";

            public System.String DA_MUTDAT = "DA_MUTDAT";

            public System.String DA_STATUS = "DA_STATUS";

            public System.String DA_ABDAT = "DA_ABDAT";

            public System.String DA_BISDAT = "DA_BISDAT";

            public System.String FUNK_INH = "FUNK_INH";

            public System.String DA_FALTAG = "DA_FALTAG";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String DA_PERIODE = "DA_PERIODE";

            public System.String LETZTE_VERB = "LETZTE_VERB";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String FORD = "FORD";

            public System.String VERP = "VERP";

            public System.String UEBERW = "UEBERW";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String ZUSATZ_INFO = "ZUSATZ_INFO";

            public System.String BETRIFFT_OBJ_TYP_NR = "BETRIFFT_OBJ_TYP_NR";

        }
        #endregion DAUER_AUFTR

        #region KOSTEN_KONTR_POS
        /// <summary>
        /// Names for the KOSTEN_KONTR_POS table, with rowid last. Apart from _TableName, its fields
        /// and values equal those of RUECKERSTATT_POS one for one. Swapping one class for the other
        /// changes only the table name held.
        /// </summary>
        public class KOKostenKontrPos : IGColNameBase
        {
            public KOKostenKontrPos()
            {

            }

            public System.String _TableName = "KOSTEN_KONTR_POS";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String PRIO = "PRIO";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String ARTIKEL_BETRAG = "ARTIKEL_BETRAG";

            public System.String ARTIKEL_PERIODIZITAET = "ARTIKEL_PERIODIZITAET";

            public System.String ARTIKEL_VERW_EINN_AUSG = "ARTIKEL_VERW_EINN_AUSG";

            public System.String rowid = "rowid";

        }
        #endregion KOSTEN_KONTR_POS

        #region KOSTEN_KONTROLLE
        /// <summary>
        /// Names for the KOSTEN_KONTROLLE table, with rowid last. KONTROLL_ART and BEWILLIGT_DURCH
        /// share their text with PF_BUCHUNG. This class has BEWILLIGT_DATUM where PF_BUCHUNG has
        /// BEWILLIGT_AM.
        /// </summary>
        public class KOKostenKontrolle : IGColNameBase
        {
            public KOKostenKontrolle()
            {

            }

            public System.String _TableName = "KOSTEN_KONTROLLE";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String BEZ = "BEZ";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String SORTIER_NR = "SORTIER_NR";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String KONTROLL_ART = "KONTROLL_ART";

            public System.String KONTROLL_STATUS = "KONTROLL_STATUS";

            public System.String PA_NR_DT = "PA_NR_DT";

            public System.String BETRIFFT_PA = "BETRIFFT_PA";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String BEWILLIGT_DATUM = "BEWILLIGT_DATUM";

            public System.String BEWILLIGT_DURCH = "BEWILLIGT_DURCH";

            public System.String rowid = "rowid";

        }
        #endregion KOSTEN_KONTROLLE

        #region PF_BUCHUNG
        /// <summary>
        /// Names for the PF_BUCHUNG table, with _ExcludeLargeObjectCols. PF_BUCH_NR and PF_NR_INT
        /// share their text with PF_KONTIERUNG. BUCH_NR_VERP and VERP_NR_VERP are a pair, and the
        /// four MITTEILUNG names repeat those of SAD_DTA_ZUS. Three mixed-case names close the
        /// list: RechnungNr, RechnungNrExt and RechnungZusatz.
        /// </summary>
        public class KOPfBuchung : IGColNameBase
        {
            public KOPfBuchung()
            {

            }

            public System.String _TableName = "PF_BUCHUNG";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String PF_BUCH_NR = "PF_BUCH_NR";

            public System.String PF_NR_INT = "PF_NR_INT";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String BETRAG = "BETRAG";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String KTO_TYP_NR_INT = "KTO_TYP_NR_INT";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String FORD_ZAHLZIEL = "FORD_ZAHLZIEL";

            public System.String DATUM_DOSSIER_VER = "DATUM_DOSSIER_VER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZAHL_KTO = "ZAHL_KTO";

            public System.String ZAHL_KTO_TYP = "ZAHL_KTO_TYP";

            public System.String BUCH_SCH_NR_INT = "BUCH_SCH_NR_INT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String FORDVERPFL = "FORDVERPFL";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String FORD_NR_INT = "FORD_NR_INT";

            public System.String BUCH_STAT = "BUCH_STAT";

            public System.String OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";

            public System.String BUCH_NR_INT = "BUCH_NR_INT";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String MITTEILUNG_1 = "MITTEILUNG_1";

            public System.String MITTEILUNG_2 = "MITTEILUNG_2";

            public System.String MITTEILUNG_3 = "MITTEILUNG_3";

            public System.String MITTEILUNG_4 = "MITTEILUNG_4";

            public System.String RECH_DATUM = "RECH_DATUM";

            public System.String STATUS_LEIST_ENTSCH = "STATUS_LEIST_ENTSCH";

            public System.String PA_NR_KRK = "PA_NR_KRK";

            public System.String BEZ = "BEZ";

            public System.String KONTROLL_ART = "KONTROLL_ART";

            public System.String BEWILLIGT_AM = "BEWILLIGT_AM";

            public System.String BEWILLIGT_DURCH = "BEWILLIGT_DURCH";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String BUCH_NR_VERP = "BUCH_NR_VERP";

            public System.String VERP_NR_VERP = "VERP_NR_VERP";

            public System.String PA_NUMMER_EMPF = "PA_NUMMER_EMPF";

            public System.String BANK_KTO_NR_INT = "BANK_KTO_NR_INT";

            public System.String RechnungNr = "RechnungNr";

            public System.String RechnungNrExt = "RechnungNrExt";

            public System.String RechnungZusatz = "RechnungZusatz";

        }
        #endregion PF_BUCHUNG

        #region PF_KONTIERUNG
        /// <summary>
        /// Names for the PF_KONTIERUNG table. After the uppercase block and DATUM_DOSSIER_VER comes
        /// a run of mixed-case names, RechnungNr through DossierArt, most with the Re prefix.
        /// Because the class mixes both spellings, field names must be copied with their exact
        /// case.
        /// </summary>
        public class KOPfKontierung : IGColNameBase
        {
            public KOPfKontierung()
            {

            }

            public System.String _TableName = "PF_KONTIERUNG";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String PF_KONT_NR = "PF_KONT_NR";

            public System.String PF_BUCH_NR = "PF_BUCH_NR";

            public System.String PF_NR_INT = "PF_NR_INT";

            public System.String KTO_KOSTENTR = "KTO_KOSTENTR";

            public System.String KTO_KPF = "KTO_KPF";

            public System.String KTO_KERSPF = "KTO_KERSPF";

            public System.String BETRIFFT_PA = "BETRIFFT_PA";

            public System.String BETRAG = "BETRAG";

            public System.String KTO_TYP_KOSTENTR = "KTO_TYP_KOSTENTR";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String BETRIFFT_KTO_NR = "BETRIFFT_KTO_NR";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String TABELLE_NR = "TABELLE_NR";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";

            public System.String DATUM_DOSSIER_VER = "DATUM_DOSSIER_VER";

            public System.String RechnungNr = "RechnungNr";

            public System.String RePositionNr = "RePositionNr";

            public System.String ReKtoTypNrInt = "ReKtoTypNrInt";

            public System.String ReKtoNrInt = "ReKtoNrInt";

            public System.String ReArtikelBezeichnung = "ReArtikelBezeichnung";

            public System.String RePaBetrNameVorname = "RePaBetrNameVorname";

            public System.String ReBelastungsBetrag = "ReBelastungsBetrag";

            public System.String ReGutschriftsBetrag = "ReGutschriftsBetrag";

            public System.String PaNrKstErsPfl = "PaNrKstErsPfl";

            public System.String PaNrKstPfl = "PaNrKstPfl";

            public System.String DossierArt = "DossierArt";

        }
        #endregion PF_KONTIERUNG

        #region ABRECHNUNG
        /// <summary>
        /// Names for the ABRECHNUNG table. Its list parallels BUDGET: BEGINN_DAT, ENDE_DAT,
        /// DOSSIER_NR, DOSSIER_VER, BETRIFFT_PA_NR, OBJ_TYP_DOSSIER, ZUSATZ_BEZ, SORTIER_NR,
        /// ZT_ART_NR, EMPF_PA_NR and KEINE_AUFSCH_WIRK have the same text in both. ABRECH_NR shares
        /// its text with BUCHUNG, RATEN_NACHW, SALDO_UEB_NW and ABRECH_POS.
        /// </summary>
        public class KOAbrechnung : IGColNameBase
        {
            public KOAbrechnung()
            {

            }

            public System.String _TableName = "ABRECHNUNG";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ABRECH_NR = "ABRECH_NR";

            public System.String BEZ = "BEZ";

            public System.String BEGINN_DAT = "BEGINN_DAT";

            public System.String ENDE_DAT = "ENDE_DAT";

            public System.String ABRECH_STAT = "ABRECH_STAT";

            public System.String DOSSIER_NR = "DOSSIER_NR";

            public System.String DOSSIER_VER = "DOSSIER_VER";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String KTO_NR_VERR = "KTO_NR_VERR";

            public System.String STATUS = "STATUS";

            public System.String OBJ_TYP_DOSSIER = "OBJ_TYP_DOSSIER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String AUTOM = "AUTOM";

            public System.String ZUSATZ_BEZ = "ZUSATZ_BEZ";

            public System.String SORTIER_NR = "SORTIER_NR";

            public System.String DATUM_CHECK = "DATUM_CHECK";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String EMPF_PA_NR = "EMPF_PA_NR";

            public System.String KEINE_AUFSCH_WIRK = "KEINE_AUFSCH_WIRK";

        }
        #endregion ABRECHNUNG

        #region BUDGET_ART_BEZ
        /// <summary>
        /// Names for the BUDGET_ART_BEZ table. It uses MUT_USR, places rowid near the end, and
        /// closes with the mixed-case VorzeichenUmkehr. FREMD_SCHL and FREMD_SCHL_TYP are a pair.
        /// </summary>
        public class KOBudgetArtBez : IGColNameBase
        {
            public KOBudgetArtBez()
            {

            }

            public System.String _TableName = "BUDGET_ART_BEZ";

            public System.String BA_BEZ_NR = "BA_BEZ_NR";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String FREMD_SCHL = "FREMD_SCHL";

            public System.String FREMD_SCHL_TYP = "FREMD_SCHL_TYP";

            public System.String BA_TEXT_NR = "BA_TEXT_NR";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";

            public System.String VorzeichenUmkehr = "VorzeichenUmkehr";

        }
        #endregion BUDGET_ART_BEZ

        #region RUECKERSTATT
        /// <summary>
        /// Names for the RUECKERSTATT table, with _ExcludeLargeObjectCols, MUT_USR and rowid last.
        /// RUECK_CMB_1 to _3 are spread through the list rather than grouped. ST_EINKOMMEN and
        /// ST_VERMOEGEN are a pair. SCHULD_ANERK through ZAHLUNGS_STATUS follow a blank line.
        /// </summary>
        public class KORueckerstatt : IGColNameBase
        {
            public KORueckerstatt()
            {

            }

            public System.String _TableName = "RUECKERSTATT";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String BEZ = "BEZ";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String RUECKERST_TYP = "RUECKERST_TYP";

            public System.String RUECK_CMB_1 = "RUECK_CMB_1";

            public System.String RUECK_STATUS = "RUECK_STATUS";

            public System.String ST_EINKOMMEN = "ST_EINKOMMEN";

            public System.String ST_VERMOEGEN = "ST_VERMOEGEN";

            public System.String STEUERJAHRE = "STEUERJAHRE";

            public System.String RUECK_CMB_2 = "RUECK_CMB_2";

            public System.String ANS_SICHERST = "ANS_SICHERST";

            public System.String MONATSRATE = "MONATSRATE";

            public System.String RUECK_CMB_3 = "RUECK_CMB_3";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String STATUS = "STATUS";

            public System.String SORTIER_NR = "SORTIER_NR";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";


            public System.String SCHULD_ANERK = "SCHULD_ANERK";

            public System.String SCHULDEN_TYP = "SCHULDEN_TYP";

            public System.String SCHULD_BETRAG = "SCHULD_BETRAG";

            public System.String ZAHLUNGS_STATUS = "ZAHLUNGS_STATUS";

            public System.String rowid = "rowid";

        }
        #endregion RUECKERSTATT

        #region ARTIKEL_VERKN
        /// <summary>
        /// Names for the ARTIKEL_VERKN table. ERG_ARTIKEL and BASIS_ARTIKEL are a pair. MIN_BETRAG,
        /// MAX_BETRAG and FIX_BETRAG share their text with VERFUEG_ANPASS, and BETRAG_VON and
        /// BETRAG_BIS with SKOF_DETAIL.
        /// </summary>
        public class KOArtikelVerkn : IGColNameBase
        {
            public KOArtikelVerkn()
            {

            }

            public System.String _TableName = "ARTIKEL_VERKN";

            public System.String AV_KEY = "AV_KEY";

            public System.String ERG_ARTIKEL = "ERG_ARTIKEL";

            public System.String BASIS_ARTIKEL = "BASIS_ARTIKEL";

            public System.String FAKTOR = "FAKTOR";

            public System.String VORZEICHEN = "VORZEICHEN";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String MIN_BETRAG = "MIN_BETRAG";

            public System.String MAX_BETRAG = "MAX_BETRAG";

            public System.String FIX_BETRAG = "FIX_BETRAG";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String BETRAG_VON = "BETRAG_VON";

            public System.String BETRAG_BIS = "BETRAG_BIS";


            public System.String rowid = "rowid";

        }
        #endregion ARTIKEL_VERKN

        #region SKOF
        /// <summary>
        /// Names for the SKOF table, which has no MODUL field. SKOF_NR_INT shares its text with
        /// SKOF_DETAIL and BUDGET_ARTIKEL.
        /// </summary>
        public class KOSkof : IGColNameBase
        {
            public KOSkof()
            {

            }


            public System.String _TableName = "SKOF";


            public System.String rowid = "rowid";

            public System.String SKOF_NR_INT = "SKOF_NR_INT";

            public System.String SKOF_BEZ_NR = "SKOF_BEZ_NR";

            public System.String MANDANT = "MANDANT";

            public System.String EINHEIT = "EINHEIT";

            public System.String AUTOM_ZUORD = "AUTOM_ZUORD";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion SKOF

        #region SKOF_DETAIL
        /// <summary>
        /// Names for the SKOF_DETAIL table, also without MODUL. BETRAG_VON/BETRAG_BIS and
        /// ALTER_VON/ALTER_BIS are pairs differing in their last word. BETRAG_PRO_PERSON, PERSONEN
        /// and BETRAG_ZUORD complete the list apart from the MUT/ERF names.
        /// </summary>
        public class KOSkofDetail : IGColNameBase
        {
            public KOSkofDetail()
            {

            }


            public System.String _TableName = "SKOF_DETAIL";


            public System.String rowid = "rowid";

            public System.String SKOF_DETAIL_NR = "SKOF_DETAIL_NR";

            public System.String SKOF_NR_INT = "SKOF_NR_INT";

            public System.String BETRAG_VON = "BETRAG_VON";

            public System.String BETRAG_BIS = "BETRAG_BIS";

            public System.String ALTER_VON = "ALTER_VON";

            public System.String ALTER_BIS = "ALTER_BIS";

            public System.String BETRAG_PRO_PERSON = "BETRAG_PRO_PERSON";

            public System.String PERSONEN = "PERSONEN";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BETRAG_ZUORD = "BETRAG_ZUORD";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion SKOF_DETAIL

        #region BA_ZUSATZ_DEF
        /// <summary>
        /// Names for the BA_ZUSATZ_DEF table. FELD1_, FELD2_ and FELD3_ each take the same five
        /// suffixes, HDR, TYP, LEN, DEC and FORMAT, and each has a matching _MUSS_JN name near the
        /// end. TEXT1 to TEXT9 end in a bare digit. A fourth field set would need all six of its
        /// names declared by hand, since nothing here generates them.
        /// </summary>
        public class KOBaZusatzDef : IGColNameBase
        {
            public KOBaZusatzDef()
            {

            }


            public System.String _TableName = "BA_ZUSATZ_DEF";


            public System.String rowid = "rowid";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String FELD1_HDR = "FELD1_HDR";

            public System.String FELD1_TYP = "FELD1_TYP";

            public System.String FELD1_LEN = "FELD1_LEN";

            public System.String FELD1_DEC = "FELD1_DEC";

            public System.String FELD1_FORMAT = "FELD1_FORMAT";

            public System.String FELD2_HDR = "FELD2_HDR";

            public System.String FELD2_TYP = "FELD2_TYP";

            public System.String FELD2_LEN = "FELD2_LEN";

            public System.String FELD2_DEC = "FELD2_DEC";

            public System.String FELD2_FORMAT = "FELD2_FORMAT";

            public System.String FELD3_HDR = "FELD3_HDR";

            public System.String FELD3_TYP = "FELD3_TYP";

            public System.String FELD3_LEN = "FELD3_LEN";

            public System.String FELD3_DEC = "FELD3_DEC";

            public System.String FELD3_FORMAT = "FELD3_FORMAT";

            public System.String TEXT1 = "TEXT1";

            public System.String TEXT2 = "TEXT2";

            public System.String TEXT3 = "TEXT3";

            public System.String TEXT4 = "TEXT4";

            public System.String TEXT5 = "TEXT5";

            public System.String TEXT6 = "TEXT6";

            public System.String TEXT7 = "TEXT7";

            public System.String TEXT8 = "TEXT8";

            public System.String TEXT9 = "TEXT9";

            public System.String DRUCK_ZEILE = "DRUCK_ZEILE";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String FELD1_MUSS_JN = "FELD1_MUSS_JN";

            public System.String FELD2_MUSS_JN = "FELD2_MUSS_JN";

            public System.String FELD3_MUSS_JN = "FELD3_MUSS_JN";

            public System.String NEUE_ZEILE_JN = "NEUE_ZEILE_JN";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BA_ZUSATZ_DEF

        #region BUDGET_POS_VERM
        /// <summary>
        /// Names for the BUDGET_POS_VERM table, with rowid last and no MAND_HERK. Apart from
        /// VERMOEGEN_ART, every name also appears in BUDGET_POS, including BUDGET_POS_NR,
        /// BUDGET_NR, ARTIKEL_NR, BETRAG_BUDGET, BETRIFFT_PA_NR, BEMERKUNG and ZEILE_NR.
        /// </summary>
        public class KOBudgetPosVerm : IGColNameBase
        {
            public KOBudgetPosVerm()
            {

            }


            public System.String _TableName = "BUDGET_POS_VERM";


            public System.String BUDGET_POS_NR = "BUDGET_POS_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String BUDGET_NR = "BUDGET_NR";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String BETRAG_BUDGET = "BETRAG_BUDGET";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String VERMOEGEN_ART = "VERMOEGEN_ART";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String ZEILE_NR = "ZEILE_NR";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String rowid = "rowid";

        }

        #endregion BUDGET_POS_VERM

        #region VERM_ARTIKEL
        /// <summary>
        /// Names for the VERM_ARTIKEL table, with rowid last and no MAND_HERK. Its ARTIKEL_NR,
        /// ARTIKEL_EXT, ARTIKEL_BEZ_NR, ARTIKEL_ART and ARTIKEL_STAT share their text with
        /// BUDGET_ARTIKEL. ARTIKEL_TYP, DEFAULT_BETRAG and VORGABE_ARTIKEL have no counterpart
        /// there.
        /// </summary>
        public class KOVermArtikel : IGColNameBase
        {
            public KOVermArtikel()
            {

            }


            public System.String _TableName = "VERM_ARTIKEL";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ARTIKEL_EXT = "ARTIKEL_EXT";

            public System.String ARTIKEL_BEZ_NR = "ARTIKEL_BEZ_NR";

            public System.String ARTIKEL_ART = "ARTIKEL_ART";

            public System.String ARTIKEL_TYP = "ARTIKEL_TYP";

            public System.String ARTIKEL_STAT = "ARTIKEL_STAT";

            public System.String DEFAULT_BETRAG = "DEFAULT_BETRAG";

            public System.String VORGABE_ARTIKEL = "VORGABE_ARTIKEL";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";


            public System.String rowid = "rowid";

        }

        #endregion VERM_ARTIKEL

        #region EGA_DAT
        /// <summary>
        /// Names for the EGA_DAT table, with _ExcludeLargeObjectCols. Several names also appear in
        /// EGA_DEF (GESCH_KTO_LAST, AHV_ZUSATZ, KTO_KURZ_BEZ, PLZ_ORT_ABS, ABSENDER1 to 4) and in
        /// EGA_FILE (FILE_REFERENZ, FILE_DATUM, EGA_FILE_NAME). MITTEIL_1 and _2 are split from _3
        /// and _4. The MAN_ZUORD_ and MAN_KONT_ sets each hold a DURCH, an AM and a JN name.
        /// XmlNtry closes the list in mixed case.
        /// </summary>
        public class KOEgaDat : IGColNameBase
        {
            public KOEgaDat()
            {

            }

            public System.String _TableName = "EGA_DAT";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String EGA_DAT_NR_INT = "EGA_DAT_NR_INT";

            public System.String FILE_DATUM = "FILE_DATUM";

            public System.String FILE_REFERENZ = "FILE_REFERENZ";

            public System.String KTO_REFERENZ = "KTO_REFERENZ";

            public System.String KTO_EMPF = "KTO_EMPF";

            public System.String WAEHRUNG = "WAEHRUNG";

            public System.String KTO_ABS_IBAN = "KTO_ABS_IBAN";

            public System.String KTO_EMPF_IBAN = "KTO_EMPF_IBAN";

            public System.String NAME_VNAME_EMPF = "NAME_VNAME_EMPF";

            public System.String ZUSATZ_EMPF = "ZUSATZ_EMPF";

            public System.String STRASSE_EMPF = "STRASSE_EMPF";

            public System.String PLZ_ORT_EMPF = "PLZ_ORT_EMPF";

            public System.String BUCH_DATUM = "BUCH_DATUM";

            public System.String VALUTA_DATUM = "VALUTA_DATUM";

            public System.String BETRAG = "BETRAG";

            public System.String REFERENZ_NR = "REFERENZ_NR";

            public System.String KTO_LAST = "KTO_LAST";

            public System.String AHV_ZUSATZ = "AHV_ZUSATZ";

            public System.String KTO_KURZ_BEZ = "KTO_KURZ_BEZ";

            public System.String MITTEIL_1 = "MITTEIL_1";

            public System.String MITTEIL_2 = "MITTEIL_2";

            public System.String BUCH_STAT = "BUCH_STAT";

            public System.String BUCH_DAT_TUT = "BUCH_DAT_TUT";

            public System.String FORD_NR_INT = "FORD_NR_INT";

            public System.String ZE_NR_INT = "ZE_NR_INT";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String EGA_FILE_NAME = "EGA_FILE_NAME";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String MITTEIL_3 = "MITTEIL_3";

            public System.String MITTEIL_4 = "MITTEIL_4";

            public System.String AUSW_JN = "AUSW_JN";

            public System.String PA_NR_EMPF = "PA_NR_EMPF";

            public System.String EMPF_KTO_NR = "EMPF_KTO_NR";

            public System.String GEGEN_KTO_NR = "GEGEN_KTO_NR";

            public System.String DOSSIER_TYP = "DOSSIER_TYP";

            public System.String DOSSIER_NR = "DOSSIER_NR";

            public System.String DOSSIER_VER = "DOSSIER_VER";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String ZA_PA_NR = "ZA_PA_NR";

            public System.String ZA_ADR_NR = "ZA_ADR_NR";

            public System.String ZA_BK_KTO_NR = "ZA_BK_KTO_NR";

            public System.String ZA_TN_NR = "ZA_TN_NR";

            public System.String MUT_JN = "MUT_JN";

            public System.String BUVA_DAT_TUT = "BUVA_DAT_TUT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";


            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String STATUS = "STATUS";

            public System.String ERSETZT_EGA_DAT_NR = "ERSETZT_EGA_DAT_NR";

            public System.String ERSETZT_JN = "ERSETZT_JN";

            public System.String MAN_ZUORD_DURCH = "MAN_ZUORD_DURCH";

            public System.String MAN_ZUORD_AM = "MAN_ZUORD_AM";

            public System.String MAN_ZUORD_JN = "MAN_ZUORD_JN";

            public System.String MAN_KONT_DURCH = "MAN_KONT_DURCH";

            public System.String MAN_KONT_AM = "MAN_KONT_AM";

            public System.String MAN_KONT_JN = "MAN_KONT_JN";

            public System.String BildObjektNr = "BildObjektNr";

            public System.String ABSENDER1 = "ABSENDER1";

            public System.String ABSENDER2 = "ABSENDER2";

            public System.String ABSENDER3 = "ABSENDER3";

            public System.String ABSENDER4 = "ABSENDER4";

            public System.String GESCH_KTO_LAST = "GESCH_KTO_LAST";

            public System.String PLZ_ORT_ABS = "PLZ_ORT_ABS";

            public System.String NAME_END_BEG = "NAME_END_BEG";

            public System.String ZUSATZ_END_BEG = "ZUSATZ_END_BEG";

            public System.String STRASSE_END_BEG = "STRASSE_END_BEG";

            public System.String PLZ_ORT_END_BEG = "PLZ_ORT_END_BEG";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String KENNUNG = "KENNUNG";

            public System.String BUCH_NR_INT = "BUCH_NR_INT";

            public System.String XmlNtry = "XmlNtry";

        }
        #endregion EGA_DAT

        #region EGA_DEF
        /// <summary>
        /// Names for the EGA_DEF table. ARTIKEL_NR_1 to _5 come first and _6 to _10 after the MUT
        /// names; they differ only in the trailing number, so a wrong digit still compiles. Four
        /// mixed-case names form Fo and Vp pairs before the final KTO_TYP_INT_NR: BuArtNrSamRechFo,
        /// ZtArtNrSamRechFo, BuArtNrSamRechVp and ZtArtNrSamRechVp.
        /// </summary>
        public class KOEgaDef : IGColNameBase
        {
            public KOEgaDef()
            {

            }

            public System.String _TableName = "EGA_DEF";

            public System.String EGA_DEF_NR_INT = "EGA_DEF_NR_INT";

            public System.String PA_NR_ABSENDER = "PA_NR_ABSENDER";

            public System.String LAST_KTO_ABS = "LAST_KTO_ABS";

            public System.String FUNK_KLI_KTO = "FUNK_KLI_KTO";

            public System.String FUNK_BU_ARTIKEL = "FUNK_BU_ARTIKEL";

            public System.String ARTIKEL_NR_1 = "ARTIKEL_NR_1";

            public System.String ARTIKEL_NR_2 = "ARTIKEL_NR_2";

            public System.String ARTIKEL_NR_3 = "ARTIKEL_NR_3";

            public System.String ARTIKEL_NR_4 = "ARTIKEL_NR_4";

            public System.String ARTIKEL_NR_5 = "ARTIKEL_NR_5";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ARTIKEL_NR_6 = "ARTIKEL_NR_6";

            public System.String ARTIKEL_NR_7 = "ARTIKEL_NR_7";

            public System.String ARTIKEL_NR_8 = "ARTIKEL_NR_8";

            public System.String ARTIKEL_NR_9 = "ARTIKEL_NR_9";

            public System.String ARTIKEL_NR_10 = "ARTIKEL_NR_10";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";

            public System.String GESCH_KTO_LAST = "GESCH_KTO_LAST";

            public System.String AHV_ZUSATZ = "AHV_ZUSATZ";

            public System.String KTO_KURZ_BEZ = "KTO_KURZ_BEZ";

            public System.String PLZ_ORT_ABS = "PLZ_ORT_ABS";

            public System.String ABSENDER1 = "ABSENDER1";

            public System.String ABSENDER2 = "ABSENDER2";

            public System.String ABSENDER3 = "ABSENDER3";

            public System.String ABSENDER4 = "ABSENDER4";

            public System.String BuArtNrSamRechFo = "BuArtNrSamRechFo";

            public System.String ZtArtNrSamRechFo = "ZtArtNrSamRechFo";

            public System.String BuArtNrSamRechVp = "BuArtNrSamRechVp";

            public System.String ZtArtNrSamRechVp = "ZtArtNrSamRechVp";

            public System.String KTO_TYP_INT_NR = "KTO_TYP_INT_NR";

        }
        #endregion EGA_DEF

        #region EGA_KONT
        /// <summary>
        /// Names for the EGA_KONT table. EGA_DAT_NR_INT shares its text with EGA_DAT. ARTIKEL_NR
        /// and VERR_ARTIKEL sit together, and BETRIFFT_PA_NR and EIN_AUS are declared after rowid.
        /// </summary>
        public class KOEgaKont : IGColNameBase
        {
            public KOEgaKont()
            {

            }

            public System.String _TableName = "EGA_KONT";

            public System.String EGA_KONT_INT = "EGA_KONT_INT";

            public System.String EGA_DAT_NR_INT = "EGA_DAT_NR_INT";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String VERR_ARTIKEL = "VERR_ARTIKEL";

            public System.String BETRAG = "BETRAG";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String EIN_AUS = "EIN_AUS";

        }
        #endregion EGA_KONT

        #region EGA_FILE
        /// <summary>
        /// Names for the EGA_FILE table, without MAND_HERK. FILE_REFERENZ, FILE_DATUM and
        /// EGA_FILE_NAME have the same text as in EGA_DAT, followed by STATUS and the common
        /// MUT/ERF names.
        /// </summary>
        public class KOEgaFile : IGColNameBase
        {
            public KOEgaFile()
            {

            }

            public System.String _TableName = "EGA_FILE";

            public System.String rowid = "rowid";

            public System.String FILE_REFERENZ = "FILE_REFERENZ";

            public System.String FILE_DATUM = "FILE_DATUM";

            public System.String EGA_FILE_NAME = "EGA_FILE_NAME";

            public System.String STATUS = "STATUS";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

        }
        #endregion EGA_FILE

        #region AG_BA_BEZ
        /// <summary>
        /// Names for the AG_BA_BEZ table: AG_BA_NR with PA_NUMMER and ARTIKEL_NR, plus MANDANT,
        /// MODUL and the common MUT/ERF group.
        /// </summary>
        public class KOAgBaBez : IGColNameBase
        {
            public KOAgBaBez()
            {

            }

            public System.String _TableName = "AG_BA_BEZ";

            public System.String rowid = "rowid";

            public System.String AG_BA_NR = "AG_BA_NR";

            public System.String PA_NUMMER = "PA_NUMMER";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion AG_BA_BEZ

        #region BA_GRUPPE
        /// <summary>
        /// Names for the BA_GRUPPE table. BA_GRP_NR shares its text with BUDGET_ARTIKEL. GRP_EXT
        /// lacks the BA_ prefix that BA_GRP_NR and BA_GRP_BEZ_NR carry.
        /// </summary>
        public class KOBaGruppe : IGColNameBase
        {
            public KOBaGruppe()
            {

            }

            public System.String _TableName = "BA_GRUPPE";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String BA_GRP_NR = "BA_GRP_NR";

            public System.String PRIO = "PRIO";

            public System.String BA_GRP_BEZ_NR = "BA_GRP_BEZ_NR";

            public System.String ARTIKEL_ART = "ARTIKEL_ART";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String GRP_EXT = "GRP_EXT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BA_GRUPPE

        #region FORD_TYP
        /// <summary>
        /// Names for the FORD_TYP table. FORD_TYP_NR shares its text with BUDGET_ARTIKEL and
        /// FORDERUNG. BEVORSCHUSST is declared right after rowid, without the blank line that
        /// separates the other fields.
        /// </summary>
        public class KOFordTyp : IGColNameBase
        {
            public KOFordTyp()
            {

            }

            public System.String _TableName = "FORD_TYP";

            public System.String FORD_TYP_NR = "FORD_TYP_NR";

            public System.String PRIO = "PRIO";

            public System.String FORD_TYP_BEZ_NR = "FORD_TYP_BEZ_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String rowid = "rowid";
            public System.String BEVORSCHUSST = "BEVORSCHUSST";
        }

        #endregion FORD_TYP

        #region ZAHLUNGSGRUPPE
        /// <summary>
        /// Names for the ZAHLUNGSGRUPPE table, with no rowid and no MAND_HERK. ZG_NR_INT shares its
        /// text with VERPFLICHTUNG, and the four MITTEILUNG names close the list.
        /// </summary>
        public class KOZahlungsgruppe : IGColNameBase
        {
            public KOZahlungsgruppe()
            {

            }

            public System.String _TableName = "ZAHLUNGSGRUPPE";

            public System.String ZG_NR_INT = "ZG_NR_INT";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String BEZEICHNUNG = "BEZEICHNUNG";

            public System.String BETRAG = "BETRAG";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String BUCH_DATUM_VP = "BUCH_DATUM_VP";

            public System.String FAELLIGKEIT = "FAELLIGKEIT";

            public System.String BELEG_DATUM = "BELEG_DATUM";

            public System.String REF_ZEILE = "REF_ZEILE";

            public System.String STATUS = "STATUS";

            public System.String MITTEILUNG_1 = "MITTEILUNG_1";

            public System.String MITTEILUNG_2 = "MITTEILUNG_2";

            public System.String MITTEILUNG_3 = "MITTEILUNG_3";

            public System.String MITTEILUNG_4 = "MITTEILUNG_4";

        }
        #endregion ZAHLUNGSGRUPPE

        #region VERFUEG_ABR_POS
        /// <summary>
        /// Names for the VERFUEG_ABR_POS table; the class name ends in Po where the table ends in
        /// POS. It uses MUT_USR and puts rowid last. PERI_NR_INT shares its text with
        /// VERFUEG_PERIODE, and ABR_VON and ABR_BIS form a pair.
        /// </summary>
        public class KOVerfuegAbrPo : IGColNameBase
        {
            public KOVerfuegAbrPo()
            {

            }

            public System.String _TableName = "VERFUEG_ABR_POS";

            public System.String ABRE_NR_INT = "ABRE_NR_INT";

            public System.String DOSSIER_NR = "DOSSIER_NR";

            public System.String DOSSIER_TYP = "DOSSIER_TYP";

            public System.String GES_PROZESS = "GES_PROZESS";

            public System.String VERFUEG_NR = "VERFUEG_NR";

            public System.String PERI_NR_INT = "PERI_NR_INT";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String KTO_TYP_NR_INT = "KTO_TYP_NR_INT";

            public System.String BUCH_ART = "BUCH_ART";

            public System.String BETRAG = "BETRAG";

            public System.String BETRAG_KORR = "BETRAG_KORR";

            public System.String ZAHL_BETRAG = "ZAHL_BETRAG";

            public System.String BUCH_DATUM = "BUCH_DATUM";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String ABR_DATUM = "ABR_DATUM";

            public System.String ABR_VON = "ABR_VON";

            public System.String ABR_BIS = "ABR_BIS";

            public System.String ABR_STATUS = "ABR_STATUS";

            public System.String VERFUEG_DATUM = "VERFUEG_DATUM";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String FORD_NR_INT = "FORD_NR_INT";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";

        }
        #endregion VERFUEG_ABR_POS

        #region VERFUEG_ABRECH
        /// <summary>
        /// Names for the VERFUEG_ABRECH table, with MUT_USR and rowid last. ZT_ART_VERP and
        /// ZT_ART_FORD are a pair. The column name BUDGET_ARTIKEL here equals the table name held
        /// by the BUDGET_ARTIKEL class.
        /// </summary>
        public class KOVerfuegAbrech : IGColNameBase
        {
            public KOVerfuegAbrech()
            {

            }

            public System.String _TableName = "VERFUEG_ABRECH";

            public System.String VABR_NR_INT = "VABR_NR_INT";

            public System.String GES_PROZESS = "GES_PROZESS";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String ABRECH_ART = "ABRECH_ART";

            public System.String ZT_ART_VERP = "ZT_ART_VERP";

            public System.String ZT_ART_FORD = "ZT_ART_FORD";

            public System.String BUDGET_ARTIKEL = "BUDGET_ARTIKEL";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BART_VORSCHUSS = "BART_VORSCHUSS";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";

        }
        #endregion VERFUEG_ABRECH

        #region VERFUEG_ANPASS
        /// <summary>
        /// Names for the VERFUEG_ANPASS table; the class name ends in Anpas with one s. Its LE_
        /// names (LE_ERW_1, LE_ERW_ZUS, LE_KIND_1 to _5, LE_KIND_W), MI_ names and MA_ names form
        /// sets that differ only in a suffix. It uses MUT_USR. SVER_NR_INT shares its text with
        /// VERFUEG_STRUK, VERFUEG_STRUK_VER and VERFUEGUNG.
        /// </summary>
        public class KOVerfuegAnpas : IGColNameBase
        {
            public KOVerfuegAnpas()
            {

            }

            public System.String _TableName = "VERFUEG_ANPASS";

            public System.String ANPA_NR_INT = "ANPA_NR_INT";

            public System.String GES_PROZESS = "GES_PROZESS";

            public System.String VON = "VON";

            public System.String BIS = "BIS";

            public System.String STATUS = "STATUS";

            public System.String LE_ERW_1 = "LE_ERW_1";

            public System.String LE_ERW_ZUS = "LE_ERW_ZUS";

            public System.String LE_KIND_1 = "LE_KIND_1";

            public System.String LE_KIND_2 = "LE_KIND_2";

            public System.String LE_KIND_3 = "LE_KIND_3";

            public System.String LE_KIND_4 = "LE_KIND_4";

            public System.String LE_KIND_5 = "LE_KIND_5";

            public System.String LE_KIND_W = "LE_KIND_W";

            public System.String MI_MAX = "MI_MAX";

            public System.String MI_MAX_A = "MI_MAX_A";

            public System.String MI_KIND = "MI_KIND";

            public System.String MI_KIND_ZUS = "MI_KIND_ZUS";

            public System.String MA_LEIS_VON = "MA_LEIS_VON";

            public System.String MA_LEISTUNG = "MA_LEISTUNG";

            public System.String MA_PRO_KIND = "MA_PRO_KIND";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String SVER_NR_INT = "SVER_NR_INT";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String ART_ZUSATZ = "ART_ZUSATZ";

            public System.String FIX_BETRAG = "FIX_BETRAG";

            public System.String MIN_BETRAG = "MIN_BETRAG";

            public System.String MAX_BETRAG = "MAX_BETRAG";


            public System.String rowid = "rowid";

        }

        #endregion VERFUEG_ANPASS

        #region VERFUEG_ARTIKEL
        /// <summary>
        /// Names for the VERFUEG_ARTIKEL table, with MUT_USR and rowid last. FELD_ART, ANPASSUNG,
        /// DRUCK_FETT and RUND_BETRAG follow the ARTIKEL_ names and BEMERKUNG.
        /// </summary>
        public class KOVerfuegArtikel : IGColNameBase
        {
            public KOVerfuegArtikel()
            {

            }

            public System.String _TableName = "VERFUEG_ARTIKEL";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String ARTIKEL_EXT = "ARTIKEL_EXT";

            public System.String ARTIKEL_ART = "ARTIKEL_ART";

            public System.String ARTIKEL_BEZ_NR = "ARTIKEL_BEZ_NR";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String FELD_ART = "FELD_ART";

            public System.String ANPASSUNG = "ANPASSUNG";

            public System.String DRUCK_FETT = "DRUCK_FETT";

            public System.String RUND_BETRAG = "RUND_BETRAG";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";


            public System.String rowid = "rowid";

        }

        #endregion VERFUEG_ARTIKEL

        #region VERFUEG_PERIODE
        /// <summary>
        /// Names for the VERFUEG_PERIODE table: PERI_NR_INT, GES_PROZESS, ART and a VON/BIS pair,
        /// with MUT_USR and rowid last.
        /// </summary>
        public class KOVerfuegPeriode : IGColNameBase
        {
            public KOVerfuegPeriode()
            {

            }

            public System.String _TableName = "VERFUEG_PERIODE";

            public System.String PERI_NR_INT = "PERI_NR_INT";

            public System.String GES_PROZESS = "GES_PROZESS";

            public System.String ART = "ART";

            public System.String VON = "VON";

            public System.String BIS = "BIS";

            public System.String STATUS = "STATUS";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";


            public System.String rowid = "rowid";

        }

        #endregion VERFUEG_PERIODE

        #region VERFUEG_STRUK
        /// <summary>
        /// Names for the VERFUEG_STRUK table. STRUKTUR_NR and STRUKTUR_UEB share their text with
        /// BUDGET_STRUK, but this class has PRIORITAET where BUDGET_STRUK has PRIO. JLICH, MLICH
        /// and TLICH differ only in their first letter. It uses MUT_USR, and rowid is last.
        /// </summary>
        public class KOVerfuegStruk : IGColNameBase
        {
            public KOVerfuegStruk()
            {

            }

            public System.String _TableName = "VERFUEG_STRUK";

            public System.String STRUKTUR_NR = "STRUKTUR_NR";

            public System.String STRUKTUR_UEB = "STRUKTUR_UEB";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String PRIORITAET = "PRIORITAET";

            public System.String STATUS = "STATUS";

            public System.String SVER_NR_INT = "SVER_NR_INT";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String ADD_STRUK_NR = "ADD_STRUK_NR";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String JLICH = "JLICH";

            public System.String MLICH = "MLICH";

            public System.String TLICH = "TLICH";

            public System.String ANZT = "ANZT";

            public System.String MAX_UEB = "MAX_UEB";

            public System.String GRUPPE = "GRUPPE";

            public System.String BETR_PA_NR = "BETR_PA_NR";
            public System.String rowid = "rowid";

        }

        #endregion VERFUEG_STRUK

        #region VERFUEG_STRUK_VER
        /// <summary>
        /// Names for the VERFUEG_STRUK_VER table, with MUT_USR and rowid last. SVER_NR_INT heads
        /// the list. STRUK_BEZ_NR uses the short STRUK form, while VERFUEG_STRUK writes STRUKTUR_.
        /// GUELTIG_PER and ERW_STRUKTUR follow the ERF pair.
        /// </summary>
        public class KOVerfuegStrukVer : IGColNameBase
        {
            public KOVerfuegStrukVer()
            {

            }

            public System.String _TableName = "VERFUEG_STRUK_VER";

            public System.String SVER_NR_INT = "SVER_NR_INT";

            public System.String GES_PROZESS = "GES_PROZESS";

            public System.String STRUK_BEZ_NR = "STRUK_BEZ_NR";

            public System.String STATUS = "STATUS";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String GUELTIG_PER = "GUELTIG_PER";

            public System.String ERW_STRUKTUR = "ERW_STRUKTUR";


            public System.String rowid = "rowid";
        }
        #endregion VERFUEG_STRUK_VER

        #region VERFUEGUNG
        /// <summary>
        /// Names for the VERFUEGUNG table, with _ExcludeLargeObjectCols, MUT_USR and rowid last. It
        /// opens with the OBJ_ group also used by RUECKERSTATT. ANZ_ERW/ANZ_KINDER and
        /// SIST_VON/SIST_BIS are pairs, and ANPA_NR_INT shares its text with VERFUEG_ANPASS.
        /// </summary>
        public class KOVerfuegung : IGColNameBase
        {
            public KOVerfuegung()
            {

            }

            public System.String _TableName = "VERFUEGUNG";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String BEZ = "BEZ";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String SVER_NR_INT = "SVER_NR_INT";

            public System.String ANZ_ERW = "ANZ_ERW";

            public System.String ANZ_KINDER = "ANZ_KINDER";

            public System.String ERH_MIETAUFW = "ERH_MIETAUFW";

            public System.String ANPA_NR_INT = "ANPA_NR_INT";

            public System.String SIST_VON = "SIST_VON";

            public System.String SIST_BIS = "SIST_BIS";

            public System.String ABGERECHNET = "ABGERECHNET";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String STATUS = "STATUS";

            public System.String BELEG_TEXT = "BELEG_TEXT";

            public System.String SORTIER_NR = "SORTIER_NR";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";


            public System.String rowid = "rowid";

        }
        #endregion VERFUEGUNG

        #region VERFUEGUNG_POS
        /// <summary>
        /// Names for the VERFUEGUNG_POS table; the class name ends in Po. VPOS_ZUST_NR comes first
        /// and OBJ_ZUST_NR_UEB second. STRUKTUR_NR and ADD_STRUK_NR share their text with
        /// VERFUEG_STRUK. EINGABE, EING_ART and EING_MULTI are close in spelling, as are ART_GRUPPE
        /// and ART_GRP_VERS. It uses MUT_USR, and rowid is last.
        /// </summary>
        public class KOVerfuegungPo : IGColNameBase
        {
            public KOVerfuegungPo()
            {

            }

            public System.String _TableName = "VERFUEGUNG_POS";

            public System.String VPOS_ZUST_NR = "VPOS_ZUST_NR";

            public System.String OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String BETRAG = "BETRAG";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String ZEILE_NR = "ZEILE_NR";

            public System.String STUFE = "STUFE";

            public System.String ROWTYPE = "ROWTYPE";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String STRUKTUR_NR = "STRUKTUR_NR";

            public System.String ADD_STRUK_NR = "ADD_STRUK_NR";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String INAKTIV = "INAKTIV";

            public System.String ARTIKEL_EXT = "ARTIKEL_EXT";

            public System.String ARTIKEL_BEZ = "ARTIKEL_BEZ";

            public System.String GRUPPE = "GRUPPE";

            public System.String KOPIE = "KOPIE";

            public System.String VON = "VON";

            public System.String BIS = "BIS";

            public System.String ANZ_TAGE = "ANZ_TAGE";

            public System.String BETRAG_BER = "BETRAG_BER";

            public System.String EINGABE = "EINGABE";

            public System.String EING_ART = "EING_ART";

            public System.String EING_MULTI = "EING_MULTI";

            public System.String ART_GRUPPE = "ART_GRUPPE";

            public System.String ART_GRP_VERS = "ART_GRP_VERS";

            public System.String ZINSSATZ = "ZINSSATZ";


            public System.String rowid = "rowid";

        }
        #endregion VERFUEGUNG_POS

        #region ABRECH_POS
        /// <summary>
        /// Names for the ABRECH_POS table. It mirrors BUDGET_POS with ABRECH_POS_NR, ABRECH_NR and
        /// ABRECH_POS_STAT in place of the BUDGET_ names. BETRAG_RECHNUNG sits next to
        /// BETRAG_BUDGET, and BETR_PERIODE and BETR_JAHR are added. It has no ZUS_FELD names.
        /// ABRECH_POS_NR also appears in KONTIERUNG.
        /// </summary>
        public class KOAbrechPos : IGColNameBase
        {
            public KOAbrechPos()
            {

            }

            public System.String _TableName = "ABRECH_POS";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ABRECH_POS_NR = "ABRECH_POS_NR";

            public System.String ABRECH_NR = "ABRECH_NR";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String RECHNUNG = "RECHNUNG";

            public System.String ZAHLB_VERW = "ZAHLB_VERW";

            public System.String A_KONTO = "A_KONTO";

            public System.String ABRECH_POS_STAT = "ABRECH_POS_STAT";

            public System.String STRUKTUR_NR = "STRUKTUR_NR";

            public System.String BETRAG_BUDGET = "BETRAG_BUDGET";

            public System.String BETRAG_RECHNUNG = "BETRAG_RECHNUNG";

            public System.String ANZAHL = "ANZAHL";

            public System.String STUFE = "STUFE";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String ZEILE_NR = "ZEILE_NR";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String DA_NR_INT = "DA_NR_INT";

            public System.String KTO_NR_VERR = "KTO_NR_VERR";

            public System.String REF_ZEILE = "REF_ZEILE";

            public System.String ROWTYPE = "ROWTYPE";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String KTO_NR_KPF = "KTO_NR_KPF";

            public System.String BETR_PERIODE = "BETR_PERIODE";

            public System.String BETR_JAHR = "BETR_JAHR";

            public System.String BRUTTO_BETRAG = "BRUTTO_BETRAG";

            public System.String PENSUM = "PENSUM";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";
        }
        #endregion ABRECH_POS

        #region AB_BUCH_BEZ
        /// <summary>
        /// Names for the AB_BUCH_BEZ table, without MODUL. AB_NR_INT shares its text with
        /// ABSTIMM_BEL. BUCH_NR_INT, FORD_NR_INT, ZE_NR_INT and ZA_NR_INT share their text with
        /// BUCHUNG. BUCH_BETRAG is the last field and follows ERF_USER with no blank line.
        /// </summary>
        public class KOAbBuchBez : IGColNameBase
        {
            public KOAbBuchBez()
            {

            }

            public System.String _TableName = "AB_BUCH_BEZ";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String AB_NR_INT = "AB_NR_INT";

            public System.String BUCH_NR_INT = "BUCH_NR_INT";

            public System.String AB_BUCH_NR_INT = "AB_BUCH_NR_INT";

            public System.String PA_EMPF = "PA_EMPF";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String FORD_NR_INT = "FORD_NR_INT";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String ZE_NR_INT = "ZE_NR_INT";

            public System.String ZA_NR_INT = "ZA_NR_INT";

            public System.String PA_KI = "PA_KI";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";
            public System.String BUCH_BETRAG = "BUCH_BETRAG";

        }
        #endregion AB_BUCH_BEZ

        #region ABRECH_BUCH
        /// <summary>
        /// Names for the ABRECH_BUCH table, without MODUL. Most names besides ABRECH_BUCH_NR share
        /// their text with fields elsewhere: BUCH_NR_INT and BUCH_DATUM with BUCHUNG, KONT_NR with
        /// KONTIERUNG, DOSSIER_NR with BUDGET and KTO_NR_VERR with ABRECHNUNG.
        /// </summary>
        public class KOAbrechBuch : IGColNameBase
        {
            public KOAbrechBuch()
            {

            }

            public System.String _TableName = "ABRECH_BUCH";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String ABRECH_BUCH_NR = "ABRECH_BUCH_NR";

            public System.String BUCH_NR_INT = "BUCH_NR_INT";

            public System.String KONT_NR = "KONT_NR";

            public System.String DOSSIER_NR = "DOSSIER_NR";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String KTO_NR_VERR = "KTO_NR_VERR";

            public System.String BETRIFFT_PA_NR = "BETRIFFT_PA_NR";

            public System.String BUCH_DATUM = "BUCH_DATUM";

            public System.String BETRAG = "BETRAG";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";
        }
        #endregion ABRECH_BUCH

        #region SAP_TUT_ZUORD
        /// <summary>
        /// Names for a table written wholly in mixed case apart from its table name. It has no
        /// rowid. MandantID, ModulID, CUser, CDate, MUser and MDate stand where other classes have
        /// MANDANT, MODUL and the MUT/ERF group, so code reading MANDANT elsewhere cannot read it
        /// here. TutBuchKreis, TutFibuKonto and TutKostenstelle each have a counterpart with
        /// another prefix, and one AuftragNummer name stands alone.
        /// </summary>
        public class KOSapTutZuord : IGColNameBase
        {
            public KOSapTutZuord()
            {

            }

            public System.String _TableName = "SAP_TUT_ZUORD";

            public System.String NrInt = "NrInt";

            public System.String TutBuchKreis = "TutBuchKreis";

            public System.String TutFibuKonto = "TutFibuKonto";

            public System.String TutKostenstelle = "TutKostenstelle";

            public System.String SapBuchKreis = "SapBuchKreis";

            public System.String SapKonto = "SapKonto";

            public System.String SapKostenstelle = "SapKostenstelle";

            public System.String SapAuftragNummer = "SapAuftragNummer";

            public System.String MandantID = "MandantID";

            public System.String ModulID = "ModulID";

            public System.String CUser = "CUser";

            public System.String CDate = "CDate";

            public System.String MUser = "MUser";

            public System.String MDate = "MDate";
        }

        #endregion SAP_TUT_ZUORD

        #region RUECKERSTATT_POS
        /// <summary>
        /// Names for the RUECKERSTATT_POS table. It is identical, field for field and value for
        /// value, to KOSTEN_KONTR_POS except for _TableName.
        /// </summary>
        public class KORueckerstattPos : IGColNameBase
        {
            public KORueckerstattPos()
            {

            }

            public System.String _TableName = "RUECKERSTATT_POS";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String PRIO = "PRIO";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String ARTIKEL_BETRAG = "ARTIKEL_BETRAG";

            public System.String ARTIKEL_PERIODIZITAET = "ARTIKEL_PERIODIZITAET";

            public System.String ARTIKEL_VERW_EINN_AUSG = "ARTIKEL_VERW_EINN_AUSG";

            public System.String rowid = "rowid";

        }
        #endregion RUECKERSTATT_POS

        #region AZ_TEMP
        /// <summary>
        /// Names for the AZ_TEMP table: AZ_NUMMER, whose text matches AUSZIFFERUNG and BUCHUNG,
        /// plus MANDANT, MODUL, the ERF pair and rowid. It has no MUT names.
        /// </summary>
        public class KOAzTemp : IGColNameBase
        {
            public KOAzTemp()
            {

            }
            public System.String _TableName = "AZ_TEMP";

            public System.String AZ_NUMMER = "AZ_NUMMER";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";

        }


        #endregion AZ_TEMP

        #region DA_KONTIERUNG
        /// <summary>
        /// Names for the DA_KONTIERUNG table. DA_KONT_NR, DA_BUCH_NR and DA_NR_INT share the DA_
        /// prefix. KTO_KOSTENTR, KTO_TYP_KOSTENTR, BETRIFFT_PA and BETRIFFT_KTO_NR have the same
        /// text as in PF_KONTIERUNG, and EINN_AUSG is added.
        /// </summary>
        public class KODaKontierung : IGColNameBase
        {
            public KODaKontierung()
            {

            }
            public System.String _TableName = "DA_KONTIERUNG";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String DA_KONT_NR = "DA_KONT_NR";

            public System.String DA_BUCH_NR = "DA_BUCH_NR";

            public System.String DA_NR_INT = "DA_NR_INT";

            public System.String KTO_KOSTENTR = "KTO_KOSTENTR";

            public System.String BETRIFFT_PA = "BETRIFFT_PA";

            public System.String BETRAG = "BETRAG";

            public System.String KTO_TYP_KOSTENTR = "KTO_TYP_KOSTENTR";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String BETRIFFT_KTO_NR = "BETRIFFT_KTO_NR";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String BRUTTO_BETRAG = "BRUTTO_BETRAG";

            public System.String PENSUM = "PENSUM";

            public System.String EINN_AUSG = "EINN_AUSG";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";
        }

        #endregion DA_KONTIERUNG

        #region BETREIBUNG
        /// <summary>
        /// Names for the BETREIBUNG table, with _ExcludeLargeObjectCols. Its row field is named and
        /// valued ROWID in upper case, so code using rowid will not compile against this class.
        /// RECHTSOEFFN_BEG/RECHTSOEFFN_ENT, FORD_AB/FORD_BIS and PFAENDUNG/PFAENDUNG_ABSCHR are
        /// close pairs.
        /// </summary>
        public class KOBetreibung : IGColNameBase
        {
            public KOBetreibung()
            {

            }
            public System.String _TableName = "BETREIBUNG";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String ROWID = "ROWID";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String BEZ = "BEZ";

            public System.String BEG_ART = "BEG_ART";

            public System.String FORD_TYP = "FORD_TYP";

            public System.String KONK_EROEFFN = "KONK_EROEFFN";

            public System.String BETR_EINR = "BETR_EINR";

            public System.String SUMME = "SUMME";

            public System.String ZINS_AB = "ZINS_AB";

            public System.String ZINSFUSS = "ZINSFUSS";

            public System.String BETR_TEXT = "BETR_TEXT";

            public System.String FORD_AB = "FORD_AB";

            public System.String FORD_BIS = "FORD_BIS";

            public System.String ZAHL_BEFEHL = "ZAHL_BEFEHL";

            public System.String RECHTSVORSCHL = "RECHTSVORSCHL";

            public System.String AUFF_RUECKZUG = "AUFF_RUECKZUG";

            public System.String RUECKZUG = "RUECKZUG";

            public System.String RECHTSOEFFN_BEG = "RECHTSOEFFN_BEG";

            public System.String RECHTSOEFFN_ENT = "RECHTSOEFFN_ENT";

            public System.String FORTSETZ_BEG = "FORTSETZ_BEG";

            public System.String FORTSETZ_TEXT = "FORTSETZ_TEXT";

            public System.String PFAENDUNG = "PFAENDUNG";

            public System.String PFAENDUNG_ABSCHR = "PFAENDUNG_ABSCHR";

            public System.String VERWERT_FRIST = "VERWERT_FRIST";

            public System.String VERWERT_BEG = "VERWERT_BEG";

            public System.String BETR_ENDE = "BETR_ENDE";

            public System.String BETR_ENDE_GRUND = "BETR_ENDE_GRUND";

            public System.String VL_SUMME = "VL_SUMME";

            public System.String ZINS = "ZINS";

            public System.String BETR_KOSTEN = "BETR_KOSTEN";

            public System.String CODE_MANUELL = "CODE_MANUELL";

            public System.String VL_EIN_AUSGANG = "VL_EIN_AUSGANG";

            public System.String ORT = "ORT";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BETR_NR = "BETR_NR";

            public System.String REFERENZ = "REFERENZ";

            public System.String ALUR_NR_INT = "ALUR_NR_INT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";
        }
        #endregion BETREIBUNG

        #region BETREIBUNGSKOSTEN
        /// <summary>
        /// Names for the BETREIBUNGSKOSTEN table, with rowid last. BK_KEY heads the list.
        /// OBJ_ZUST_NR and OBJ_NUMMER share their text with BETREIBUNG. The column name
        /// BUDGET_ARTIKEL equals the table name held by another class.
        /// </summary>
        public class KOBetreibungskosten : IGColNameBase
        {
            public KOBetreibungskosten()
            {

            }

            public System.String _TableName = "BETREIBUNGSKOSTEN";

            public System.String BK_KEY = "BK_KEY";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String BUDGET_ARTIKEL = "BUDGET_ARTIKEL";

            public System.String ZUSATZBEZ = "ZUSATZBEZ";

            public System.String KOSTEN_DATUM = "KOSTEN_DATUM";

            public System.String BETRAG = "BETRAG";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";


            public System.String rowid = "rowid";

        }

        #endregion BETREIBUNGSKOSTEN

        #region DZ_BA_BEZ
        /// <summary>
        /// Names for the DZ_BA_BEZ table: DZ_BA_INT with ABRECH_ART_NR, ZEILE_NR and ARTIKEL_NR,
        /// plus MODUL, MANDANT and the common MUT/ERF group.
        /// </summary>
        public class KODzBaBez : IGColNameBase
        {
            public KODzBaBez()
            {

            }

            public System.String _TableName = "DZ_BA_BEZ";

            public System.String rowid = "rowid";

            public System.String DZ_BA_INT = "DZ_BA_INT";

            public System.String ABRECH_ART_NR = "ABRECH_ART_NR";

            public System.String ZEILE_NR = "ZEILE_NR";

            public System.String ARTIKEL_NR = "ARTIKEL_NR";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";
        }

        #endregion DZ_BA_BEZ

        #region InkassoVerlauf
        /// <summary>
        /// Names for the InkassoVerlauf table, whose table name is itself mixed case. Uppercase
        /// OBJ_ names, BEZ and STATUS sit beside mixed-case ones such as BetreibungsNr and
        /// BetreibungsId. Mandant and Modul are mixed case here, with CUser, CDate, MUser and MDate
        /// in place of the MUT/ERF group.
        /// </summary>
        public class KOInkassoVerlauf : IGColNameBase
        {
            public KOInkassoVerlauf()
            {

            }

            public System.String _TableName = "InkassoVerlauf";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String TabEintrNr = "TabEintrNr";

            public System.String LaufNr = "LaufNr";

            public System.String BetreibungsNr = "BetreibungsNr";

            public System.String BetreibungsId = "BetreibungsId";

            public System.String Datum = "Datum";

            public System.String Von = "Von";

            public System.String Bis = "Bis";

            public System.String KontoNr = "KontoNr";

            public System.String BEZ = "BEZ";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String ForderungsTyp = "ForderungsTyp";

            public System.String STATUS = "STATUS";

            public System.String Bemerkungen = "Bemerkungen";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

            public System.String CUser = "CUser";

            public System.String CDate = "CDate";

            public System.String MUser = "MUser";

            public System.String MDate = "MDate";

            public System.String rowid = "rowid";
        }
        #endregion InkassoVerlauf

        #region KLIENT_WANG
        /// <summary>
        /// Names for a table with no rowid, no MANDANT or MODUL and no MUT/ERF names. The three
        /// SALDO_ names differ only in their last word. NAME and VORNAME are split by them.
        /// </summary>
        public class KOKlientWang : IGColNameBase
        {
            public KOKlientWang()
            {

            }

            public System.String _TableName = "KLIENT_WANG";

            public System.String FALL_NR = "FALL_NR";

            public System.String NAME = "NAME";

            public System.String GEB_DAT = "GEB_DAT";

            public System.String SALDO_ALLGEMEIN = "SALDO_ALLGEMEIN";

            public System.String SALDO_AARGAU = "SALDO_AARGAU";

            public System.String SALDO_ANDERE = "SALDO_ANDERE";

            public System.String VORNAME = "VORNAME";
        }
        #endregion KLIENT_WANG

        #region KREDITOR_WANG
        /// <summary>
        /// Names for a table that likewise has no rowid, MANDANT, MODUL or MUT/ERF names: CODE,
        /// ABTEILUNG, K_NR, NAME_VORNAME, ADRESSE, ORT, TELEFON and ANREDE.
        /// </summary>
        public class KOKreditorWang : IGColNameBase
        {
            public KOKreditorWang()
            {

            }

            public System.String _TableName = "KREDITOR_WANG";

            public System.String CODE = "CODE";

            public System.String ABTEILUNG = "ABTEILUNG";

            public System.String K_NR = "K_NR";

            public System.String NAME_VORNAME = "NAME_VORNAME";

            public System.String ADRESSE = "ADRESSE";

            public System.String ORT = "ORT";

            public System.String TELEFON = "TELEFON";

            public System.String ANREDE = "ANREDE";
        }
        #endregion KREDITOR_WANG

        #region U_TRANS_WANG
        /// <summary>
        /// Names for a table that again lacks rowid, MANDANT, MODUL and MUT/ERF names. S_NHB_LKTO_1
        /// to _5 and H_NHB_KTO_1 to _5 are parallel sets, but the S_ set has LKTO where the H_ set
        /// has KTO, so changing only the first letter does not turn one into the other. K_NR has
        /// the same text as K_NR in the class above.
        /// </summary>
        public class KOUTransWang : IGColNameBase
        {
            public KOUTransWang()
            {

            }

            public System.String _TableName = "U_TRANS_WANG";

            public System.String FALL_NR = "FALL_NR";

            public System.String JAHR = "JAHR";

            public System.String QUARTAL = "QUARTAL";

            public System.String LAUF_NR = "LAUF_NR";

            public System.String NAME = "NAME";

            public System.String K_CODE = "K_CODE";

            public System.String K_ABTEILUNG = "K_ABTEILUNG";

            public System.String K_NR = "K_NR";

            public System.String S_NHB_JAHR = "S_NHB_JAHR";

            public System.String S_NHB_LKTO_1 = "S_NHB_LKTO_1";

            public System.String S_NHB_LKTO_2 = "S_NHB_LKTO_2";

            public System.String S_NHB_LKTO_3 = "S_NHB_LKTO_3";

            public System.String S_NHB_LKTO_4 = "S_NHB_LKTO_4";

            public System.String S_NHB_LKTO_5 = "S_NHB_LKTO_5";

            public System.String H_NHB_JAHR = "H_NHB_JAHR";

            public System.String H_NHB_KTO_1 = "H_NHB_KTO_1";

            public System.String H_NHB_KTO_2 = "H_NHB_KTO_2";

            public System.String H_NHB_KTO_3 = "H_NHB_KTO_3";

            public System.String H_NHB_KTO_4 = "H_NHB_KTO_4";

            public System.String H_NHB_KTO_5 = "H_NHB_KTO_5";

            public System.String DATUM = "DATUM";

            public System.String EINNAHMEN = "EINNAHMEN";

            public System.String AUSGABEN = "AUSGABEN";

            public System.String PROZ_1 = "PROZ_1";

            public System.String PROZ_2 = "PROZ_2";

            public System.String GEMEINDE = "GEMEINDE";

            public System.String KANTON_1 = "KANTON_1";

            public System.String KANTON_2 = "KANTON_2";

            public System.String BEM_TEXT = "BEM_TEXT";
        }
        #endregion U_TRANS_WANG

        #region PF_BUCH_NACHW
        /// <summary>
        /// Names for the PF_BUCH_NACHW table. Besides its own MUT/ERF names it carries a second set
        /// prefixed PF_BUCH_ (PF_BUCH_ERF_DATUM, PF_BUCH_ERF_USER, PF_BUCH_MUTDATETIME,
        /// PF_BUCH_MUT_USER), which are separate strings. BUCH_NR_INT and BUCH_NR_NEU form a pair.
        /// </summary>
        public class KOPfBuchNachw : IGColNameBase
        {
            public KOPfBuchNachw()
            {

            }

            public System.String _TableName = "PF_BUCH_NACHW";

            public System.String rowid = "rowid";

            public System.String PF_BUCH_NW_NR = "PF_BUCH_NW_NR";

            public System.String PF_BUCH_NR = "PF_BUCH_NR";

            public System.String FORD_NR_INT = "FORD_NR_INT";

            public System.String BUCH_NR_INT = "BUCH_NR_INT";

            public System.String BUCH_NR_NEU = "BUCH_NR_NEU";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String PF_BUCH_ERF_DATUM = "PF_BUCH_ERF_DATUM";

            public System.String PF_BUCH_ERF_USER = "PF_BUCH_ERF_USER";

            public System.String PF_BUCH_MUTDATETIME = "PF_BUCH_MUTDATETIME";

            public System.String PF_BUCH_MUT_USER = "PF_BUCH_MUT_USER";

        }
        #endregion PF_BUCH_NACHW

        #region ElvitoFaktura
        /// <summary>
        /// Names for a mixed-case invoice table with _ExcludeLargeObjectCols. FakturaNr heads the
        /// list, and Mandant and Modul stand where other classes have MANDANT and MODUL. CDate,
        /// CUser, MDate, MUser and rowID close it. QuartalVon/QuartalBis, ArtikelEinzelPreis with
        /// its NK and Total variants, and TotalEinnahmen/TotalAusgaben are sets close in spelling.
        /// </summary>
        public class KOElvitoFaktura : IGColNameBase
        {
            public KOElvitoFaktura()
            {

            }

            /// <summary>
            /// The Elvito tables use mixed-case names and spell the row identifier "rowID".
            /// </summary>
            public System.String _TableName = "ElvitoFaktura";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String FakturaNr = "FakturaNr";

            public System.String FakturaTypNr = "FakturaTypNr";

            public System.String FakturaArtNr = "FakturaArtNr";

            public System.String AuftraggeberNr = "AuftraggeberNr";

            public System.String Mandant = "Mandant";

            public System.String Jahr = "Jahr";

            public System.String QuartalVon = "QuartalVon";

            public System.String QuartalBis = "QuartalBis";

            public System.String Monat = "Monat";

            public System.String Debitor = "Debitor";

            public System.String FakturaDefNr = "FakturaDefNr";

            public System.String FakturaDefPosNr = "FakturaDefPosNr";

            public System.String AbrechnungsArtMNA = "AbrechnungsArtMNA";

            public System.String DossierArtNr = "DossierArtNr";

            public System.String KstNr = "KstNr";

            public System.String ArtikelAnz = "ArtikelAnz";

            public System.String ArtikelEinheit = "ArtikelEinheit";

            public System.String ArtikelEinzelPreis = "ArtikelEinzelPreis";

            public System.String ArtikelTotalEinzelPreis = "ArtikelTotalEinzelPreis";

            public System.String ArtikelEinzelPreisNK = "ArtikelEinzelPreisNK";

            public System.String ArtikelTotalEinzelPreisNK = "ArtikelTotalEinzelPreisNK";

            public System.String TotalEinnahmen = "TotalEinnahmen";

            public System.String TotalAusgaben = "TotalAusgaben";

            public System.String MehrPersHHPreis = "MehrPersHHPreis";

            public System.String ArtikelTotal = "ArtikelTotal";

            public System.String RechnungAn = "RechnungAn";

            public System.String FaelleAnz = "FaelleAnz";

            public System.String Status = "Status";

            public System.String ErstelltAm = "ErstelltAm";

            public System.String GeprueftAm = "GeprueftAm";

            public System.String VersandtAm = "VersandtAm";

            public System.String ErledigtAm = "ErledigtAm";

            public System.String Bez = "Bez";

            public System.String Bemerkung = "Bemerkung";

            public System.String Modul = "Modul";

            public System.String CDate = "CDate";

            public System.String CUser = "CUser";

            public System.String MDate = "MDate";

            public System.String MUser = "MUser";

            public System.String rowID = "rowID";

        }
        #endregion ElvitoFaktura

        #region ElvitoFakturaDef
        /// <summary>
        /// Names for the matching definition table, with _ExcludeLargeObjectCols and the same
        /// mixed-case conventions. FakturaDefNr and FakturaDefPosNr have the same text as those
        /// fields in the class above. The three ArtikelUseFor names and the plural DossierTypNrn,
        /// DossierArtNrn, DossierStati and BudgetArtNrn sit in one block.
        /// </summary>
        public class KOElvitoFakturaDef : IGColNameBase
        {
            public KOElvitoFakturaDef()
            {

            }

            public System.String _TableName = "ElvitoFakturaDef";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String FakturaDefNr = "FakturaDefNr";

            public System.String FakturaDefPosNr = "FakturaDefPosNr";

            public System.String Mandant = "Mandant";

            public System.String FakturaTypNr = "FakturaTypNr";

            public System.String FakturaArtNr = "FakturaArtNr";

            public System.String ArtikelNr = "ArtikelNr";

            public System.String AbrechnungsArtMNA = "AbrechnungsArtMNA";

            public System.String ArtikelBez = "ArtikelBez";

            public System.String ArtikelUseForMandNrn = "ArtikelUseForMandNrn";

            public System.String ArtikelUseForVerrAdrNrn = "ArtikelUseForVerrAdrNrn";

            public System.String ArtikelUseForKstPflNrn = "ArtikelUseForKstPflNrn";

            public System.String DossierTypNrn = "DossierTypNrn";

            public System.String DossierArtNrn = "DossierArtNrn";

            public System.String DossierStati = "DossierStati";

            public System.String Kosten = "Kosten";

            public System.String IstKostenAusDzBH = "IstKostenAusDzBH";

            public System.String ProFall = "ProFall";

            public System.String ProPerson = "ProPerson";

            public System.String BudgetArtNrn = "BudgetArtNrn";

            public System.String IsProMonat = "IsProMonat";

            public System.String Einzelpreis = "Einzelpreis";

            public System.String EinzelpreisNK = "EinzelpreisNK";

            public System.String MehrPersHHPreis = "MehrPersHHPreis";

            public System.String BetrKosten = "BetrKosten";

            public System.String VerbrMaterial = "VerbrMaterial";

            public System.String StartFakturierung = "StartFakturierung";

            public System.String CDate = "CDate";

            public System.String CUser = "CUser";

            public System.String MDate = "MDate";

            public System.String MUser = "MUser";

            public System.String rowID = "rowID";

        }
        #endregion ElvitoFakturaDef

        #region ElvitoFakturaPos
        /// <summary>
        /// The class name ends in "Po" and maps to table ElvitoFakturaPos.
        /// </summary>
        public class KOElvitoFakturaPo : IGColNameBase
        {
            /// <summary>
            /// The field initializers of this position class set FakturaNr, Mandant and
            /// DossierArtNr to the same text as in the invoice class two above. KART_NR and
            /// KART_EXT are uppercase inside an otherwise mixed-case list. TagesTarif, TagesTarifNK
            /// and their Total forms close it.
            /// </summary>
            public KOElvitoFakturaPo()
            {

            }

            public System.String _TableName = "ElvitoFakturaPos";

            public System.String FakturaPosNr = "FakturaPosNr";

            public System.String PosNr = "PosNr";

            public System.String FakturaNr = "FakturaNr";

            public System.String Mandant = "Mandant";

            public System.String DossierTypNr = "DossierTypNr";

            public System.String DossierVersNr = "DossierVersNr";

            public System.String PaNummer = "PaNummer";

            public System.String RolleNr = "RolleNr";

            public System.String GebDatum = "GebDatum";

            public System.String Fallaufnahme = "Fallaufnahme";

            public System.String Fallende = "Fallende";

            public System.String DossierArtNr = "DossierArtNr";

            public System.String KART_NR = "KART_NR";

            public System.String KART_EXT = "KART_EXT";

            public System.String Ausgaben = "Ausgaben";

            public System.String Einnahmen = "Einnahmen";

            public System.String Betrag = "Betrag";

            public System.String BetragBetrKosten = "BetragBetrKosten";

            public System.String BetragVerbrMat = "BetragVerbrMat";

            public System.String BetragUnterBr = "BetragUnterBr";

            public System.String IsFall = "IsFall";

            public System.String IsPerson = "IsPerson";

            public System.String IsInOtherDossier = "IsInOtherDossier";

            public System.String Von = "Von";

            public System.String Bis = "Bis";

            public System.String AnzTage = "AnzTage";

            public System.String AnzPersonen = "AnzPersonen";

            public System.String BuchungNr = "BuchungNr";

            public System.String BuchungsText = "BuchungsText";

            public System.String Modul = "Modul";

            public System.String CDate = "CDate";

            public System.String CUser = "CUser";

            public System.String MDate = "MDate";

            public System.String MUser = "MUser";

            public System.String rowID = "rowID";

            public System.String BudgetArtikelBez = "BudgetArtikelBez";

            public System.String Buchungsdatum = "Buchungsdatum";

            public System.String NNummerDT = "NNummerDT";

            public System.String NNummerPE = "NNummerPE";

            public System.String GeschaeftsNr = "GeschaeftsNr";

            public System.String DossierArtenText = "DossierArtenText";

            public System.String IsProMonat = "IsProMonat";

            public System.String TagesTarif = "TagesTarif";

            public System.String TagesTarifNK = "TagesTarifNK";

            public System.String TagesTarifTotal = "TagesTarifTotal";

            public System.String TagesTarifNKTotal = "TagesTarifNKTotal";

        }
        #endregion ElvitoFakturaPos

        #region QA_ASYL_OBJ_ABGERECHNET
        /// <summary>
        /// Names for the QA_ASYL_OBJ_ABGERECHNET table, without rowid and without MUT names.
        /// QA_ASYL_NR shares its text with QA_ASYL. PartnerNr, Jahr, Quartal and
        /// AnzahlTageAbgerechnet are mixed case, while QA_ASYL spells JAHR and QUARTAL in upper
        /// case, so the two classes use different field names for those.
        /// </summary>
        public class KOQaAsylObjAbgerechnet : IGColNameBase
        {
            public KOQaAsylObjAbgerechnet()
            {

            }

            public System.String _TableName = "QA_ASYL_OBJ_ABGERECHNET";

            public System.String OBJ_ABGERECHNET_NR = "OBJ_ABGERECHNET_NR";

            public System.String QA_ASYL_NR = "QA_ASYL_NR";

            public System.String QA_POS_NR = "QA_POS_NR";

            public System.String QA_TYP_ABGERECHNET = "QA_TYP_ABGERECHNET";

            public System.String QA_DOS_TYP_NR = "QA_DOS_TYP_NR";

            public System.String QA_OBJ_NR_ABGERECHNET = "QA_OBJ_NR_ABGERECHNET";

            public System.String PartnerNr = "PartnerNr";

            public System.String Jahr = "Jahr";

            public System.String Quartal = "Quartal";

            public System.String AnzahlTageAbgerechnet = "AnzahlTageAbgerechnet";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

        }
        #endregion QA_ASYL_OBJ_ABGERECHNET

        #region QA2008_ASYL_POS
        /// <summary>
        /// Names for the QA2008_ASYL_POS table. Most names also appear in QA2008_NOTH_POS. This
        /// class has its own QA_ASYLPOS_NR and QA_KOR_ASYLPOS_NR, plus GESKOSTEN_EINZEL,
        /// GESKOSTEN_KOLL, CD_GESKOSTEN_KOLL and ZAHNARZT.
        /// </summary>
        public class KOQa2008AsylPos : IGColNameBase
        {
            public KOQa2008AsylPos()
            {

            }

            public System.String _TableName = "QA2008_ASYL_POS";


            public System.String rowid = "rowid";

            public System.String QA_ASYLPOS_NR = "QA_ASYLPOS_NR";

            public System.String QA_ASYL_NR = "QA_ASYL_NR";

            public System.String RECORD_NR = "RECORD_NR";

            public System.String ZEILE_NR = "ZEILE_NR";

            public System.String N_NUMMER = "N_NUMMER";

            public System.String BFF_NUMMER = "BFF_NUMMER";

            public System.String NAME = "NAME";

            public System.String VORNAME = "VORNAME";

            public System.String GEB_DATUM = "GEB_DATUM";

            public System.String PA_HAUPTPERS = "PA_HAUPTPERS";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String ANZ_TG = "ANZ_TG";

            public System.String PAUSCHALE_PRO_PERS = "PAUSCHALE_PRO_PERS";

            public System.String BEITRAG_PRO_PERS = "BEITRAG_PRO_PERS";

            public System.String GESKOSTEN_EINZEL = "GESKOSTEN_EINZEL";

            public System.String GESKOSTEN_KOLL = "GESKOSTEN_KOLL";

            public System.String CD_GESKOSTEN_KOLL = "CD_GESKOSTEN_KOLL";

            public System.String PA_NUMMER_LEIERB = "PA_NUMMER_LEIERB";

            public System.String LEISTUNGSERBRINGER = "LEISTUNGSERBRINGER";

            public System.String TRANSPORTKOSTEN = "TRANSPORTKOSTEN";

            public System.String ANDERE_KOSTEN = "ANDERE_KOSTEN";

            public System.String ZAHNARZT = "ZAHNARZT";

            public System.String TOT_AUSGABEN = "TOT_AUSGABEN";

            public System.String EIGEN_DRITT = "EIGEN_DRITT";

            public System.String CD_EIGEN_DRITT = "CD_EIGEN_DRITT";

            public System.String QA_KOR_ASYLPOS_NR = "QA_KOR_ASYLPOS_NR";

            public System.String PARTNER_NR = "PARTNER_NR";

            public System.String DOSSIER_TYP_NR = "DOSSIER_TYP_NR";

            public System.String DOSSIER_NR = "DOSSIER_NR";

            public System.String PRAESENZ_NR = "PRAESENZ_NR";

            public System.String PRAES_ART = "PRAES_ART";

            public System.String PRAES_AG_NR = "PRAES_AG_NR";

            public System.String DOSSIER_NR_VERR = "DOSSIER_NR_VERR";

            public System.String MUT_STATUS = "MUT_STATUS";

            public System.String BENUTZER = "BENUTZER";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String N_NUMMER_DT = "N_NUMMER_DT";

            public System.String DOSSIER_VER_NR = "DOSSIER_VER_NR";

        }
        #endregion QA2008_ASYL_POS

        #region QA2008_NOTH_POS
        /// <summary>
        /// Names for the QA2008_NOTH_POS table, parallel to QA2008_ASYL_POS but keyed by
        /// QA_NOTHPOS_NR and QA_KOR_NOTHPOS_NR. It has CD_AUG_NEE, GESKOSTEN, CD_GESKOSTEN,
        /// KKPRAEMIEN and UEBRIGE_GHK where that class has its own cost names.
        /// </summary>
        public class KOQa2008NothPos : IGColNameBase
        {
            public KOQa2008NothPos()
            {

            }

            public System.String _TableName = "QA2008_NOTH_POS";

            public System.String rowid = "rowid";

            public System.String QA_NOTHPOS_NR = "QA_NOTHPOS_NR";

            public System.String QA_ASYL_NR = "QA_ASYL_NR";

            public System.String RECORD_NR = "RECORD_NR";

            public System.String ZEILE_NR = "ZEILE_NR";

            public System.String N_NUMMER = "N_NUMMER";

            public System.String BFF_NUMMER = "BFF_NUMMER";

            public System.String NAME = "NAME";

            public System.String VORNAME = "VORNAME";

            public System.String GEB_DATUM = "GEB_DATUM";

            public System.String CD_AUG_NEE = "CD_AUG_NEE";

            public System.String PA_HAUPTPERS = "PA_HAUPTPERS";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String ANZ_TG = "ANZ_TG";

            public System.String PAUSCHALE_PRO_PERS = "PAUSCHALE_PRO_PERS";

            public System.String BEITRAG_PRO_PERS = "BEITRAG_PRO_PERS";

            public System.String GESKOSTEN = "GESKOSTEN";

            public System.String CD_GESKOSTEN = "CD_GESKOSTEN";

            public System.String PA_NUMMER_LEIERB = "PA_NUMMER_LEIERB";

            public System.String LEISTUNGSERBRINGER = "LEISTUNGSERBRINGER";

            public System.String TRANSPORTKOSTEN = "TRANSPORTKOSTEN";

            public System.String KKPRAEMIEN = "KKPRAEMIEN";

            public System.String UEBRIGE_GHK = "UEBRIGE_GHK";

            public System.String ANDERE_KOSTEN = "ANDERE_KOSTEN";

            public System.String TOT_AUSGABEN = "TOT_AUSGABEN";

            public System.String EIGEN_DRITT = "EIGEN_DRITT";

            public System.String CD_EIGEN_DRITT = "CD_EIGEN_DRITT";

            public System.String QA_KOR_NOTHPOS_NR = "QA_KOR_NOTHPOS_NR";

            public System.String PARTNER_NR = "PARTNER_NR";

            public System.String DOSSIER_TYP_NR = "DOSSIER_TYP_NR";

            public System.String DOSSIER_NR = "DOSSIER_NR";

            public System.String PRAESENZ_NR = "PRAESENZ_NR";

            public System.String PRAES_ART = "PRAES_ART";

            public System.String PRAES_AG_NR = "PRAES_AG_NR";

            public System.String DOSSIER_NR_VERR = "DOSSIER_NR_VERR";

            public System.String MUT_STATUS = "MUT_STATUS";

            public System.String BENUTZER = "BENUTZER";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String N_NUMMER_DT = "N_NUMMER_DT";

            public System.String DOSSIER_VER_NR = "DOSSIER_VER_NR";

        }
        #endregion QA2008_NOTH_POS

        #region DALDERIO_FIBU_BUCH
        /// <summary>
        /// Names for a table built of two parallel halves. Each S_ name from S_GLIEDERUNG to
        /// S_BUCH_TEXT_2 has an H_ name with the same remainder, and one more such S_/H_ pair
        /// follows MAND_HERK. BETRAG and VORZEICHEN sit between the halves and the MUT names.
        /// </summary>
        public class KODalderioFibuBuch : IGColNameBase
        {
            public KODalderioFibuBuch()
            {

            }

            public System.String _TableName = "DALDERIO_FIBU_BUCH";

            public System.String DALDERIO_FIBU_BUCH_INT = "DALDERIO_FIBU_BUCH_INT";

            public System.String FIBU_NR_INT = "FIBU_NR_INT";

            public System.String RECORD_NR = "RECORD_NR";

            public System.String RECORD_ID = "RECORD_ID";

            public System.String GEMEINDE_NR = "GEMEINDE_NR";

            public System.String TEILN_BUCHH = "TEILN_BUCHH";

            public System.String RECH_JAHR = "RECH_JAHR";

            public System.String ABRECH_MONAT = "ABRECH_MONAT";

            public System.String S_GLIEDERUNG = "S_GLIEDERUNG";

            public System.String S_FIBU_KONTO = "S_FIBU_KONTO";

            public System.String S_FIBU_GRUPPE = "S_FIBU_GRUPPE";

            public System.String S_FIBU_UNTER_KTO = "S_FIBU_UNTER_KTO";

            public System.String S_FIBU_ART_KTO = "S_FIBU_ART_KTO";

            public System.String S_SH_CODE = "S_SH_CODE";

            public System.String S_CODE_EINZ_BUCH = "S_CODE_EINZ_BUCH";

            public System.String S_VALUTA_DATUM = "S_VALUTA_DATUM";

            public System.String S_BUCH_TEXT_1 = "S_BUCH_TEXT_1";

            public System.String S_BUCH_TEXT_2 = "S_BUCH_TEXT_2";

            public System.String H_GLIEDERUNG = "H_GLIEDERUNG";

            public System.String H_FIBU_KONTO = "H_FIBU_KONTO";

            public System.String H_FIBU_GRUPPE = "H_FIBU_GRUPPE";

            public System.String H_FIBU_UNTER_KTO = "H_FIBU_UNTER_KTO";

            public System.String H_FIBU_ART_KTO = "H_FIBU_ART_KTO";

            public System.String H_SH_CODE = "H_SH_CODE";

            public System.String H_CODE_EINZ_BUCH = "H_CODE_EINZ_BUCH";

            public System.String H_VALUTA_DATUM = "H_VALUTA_DATUM";

            public System.String H_BUCH_TEXT_1 = "H_BUCH_TEXT_1";

            public System.String H_BUCH_TEXT_2 = "H_BUCH_TEXT_2";

            public System.String BETRAG = "BETRAG";

            public System.String VORZEICHEN = "VORZEICHEN";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String S_FIBU_KONTO_ABACUS = "S_FIBU_KONTO_ABACUS";

            public System.String H_FIBU_KONTO_ABACUS = "H_FIBU_KONTO_ABACUS";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";

        }
        #endregion DALDERIO_FIBU_BUCH

        #region MT940
        /// <summary>
        /// Names for a mixed-case table with _ExcludeLargeObjectCols. Several names carry digits as
        /// part of the name: KontoInhaber22, KontoBez23, ClearingNr30, Nummer31 and Nummer32. The
        /// Beginn and Ende names are not spelled alike across each pair, for example
        /// SollHabenCodeBeginn but SollHabenEnde, and KontosaldoBeginn but KontoSaldoEnde.
        /// </summary>
        public class KOMT940 : IGColNameBase
        {
            public KOMT940()
            {

            }

            public System.String _TableName = "MT940";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String MT940ID = "MT940ID";

            public System.String AuftragsreferenzNr = "AuftragsreferenzNr";

            public System.String BlzSwiftCode = "BlzSwiftCode";

            public System.String KontoNr = "KontoNr";

            public System.String KontoInhaber22 = "KontoInhaber22";

            public System.String KontoBez23 = "KontoBez23";

            public System.String ClearingNr30 = "ClearingNr30";

            public System.String Nummer31 = "Nummer31";

            public System.String Nummer32 = "Nummer32";

            public System.String PartnerNr = "PartnerNr";

            public System.String KtoTyp = "KtoTyp";

            public System.String KtoNrInt = "KtoNrInt";

            public System.String Status = "Status";

            public System.String AuszugNr = "AuszugNr";

            public System.String BlattNr = "BlattNr";

            public System.String SaldoCodeBeginn = "SaldoCodeBeginn";

            public System.String SollHabenCodeBeginn = "SollHabenCodeBeginn";

            public System.String BuchungsdatumBeginn = "BuchungsdatumBeginn";

            public System.String Waehrung = "Waehrung";

            public System.String KontosaldoBeginn = "KontosaldoBeginn";

            public System.String SaldoCodeEnde = "SaldoCodeEnde";

            public System.String SollHabenEnde = "SollHabenEnde";

            public System.String BuchungsdatumEnde = "BuchungsdatumEnde";

            public System.String KontoSaldoEnde = "KontoSaldoEnde";

            public System.String KtoNrIntVM = "KtoNrIntVM";

            public System.String FullFileName = "FullFileName";

            public System.String Meldungen = "Meldungen";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

            public System.String CDate = "CDate";

            public System.String CUser = "CUser";

            public System.String MDate = "MDate";

            public System.String MUser = "MUser";

            public System.String rowID = "rowID";

        }
        #endregion MT940

        #region MT940Artikel
        /// <summary>
        /// Names for an article table: MT940ArtikelID and MT940PosID, whose text matches the
        /// position class below, plus ArtikelNr, Betrag and Buchungstext. It closes with the
        /// mixed-case Mandant, Modul, CDate, CUser, MDate, MUser and rowID.
        /// </summary>
        public class KOMT940Artikel : IGColNameBase
        {
            public KOMT940Artikel()
            {

            }

            public System.String _TableName = "MT940Artikel";


            public System.String MT940ArtikelID = "MT940ArtikelID";

            public System.String MT940PosID = "MT940PosID";

            public System.String ArtikelNr = "ArtikelNr";

            public System.String Betrag = "Betrag";

            public System.String Buchungstext = "Buchungstext";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

            public System.String CDate = "CDate";

            public System.String CUser = "CUser";

            public System.String MDate = "MDate";

            public System.String MUser = "MUser";

            public System.String rowID = "rowID";

        }
        #endregion MT940Artikel

        #region MT940Pos
        /// <summary>
        /// Names for the position table. MT940PosID and MT940ID share their text with the classes
        /// around it. VerpflichtungNr and ForderungNr match ZusatzleistungenAbr, and KtoNrInt and
        /// KtoNrIntVM match the header class above.
        /// </summary>
        public class KOMT940Pos : IGColNameBase
        {
            public KOMT940Pos()
            {

            }

            public System.String _TableName = "MT940Pos";

            public System.String MT940PosID = "MT940PosID";

            public System.String MT940ID = "MT940ID";

            public System.String PosNr = "PosNr";

            public System.String Valuta = "Valuta";

            public System.String Buchungsdatum = "Buchungsdatum";

            public System.String SollHaben = "SollHaben";

            public System.String Betrag = "Betrag";

            public System.String Buchungsschluessel = "Buchungsschluessel";

            public System.String Referenz = "Referenz";

            public System.String Bankreferenz = "Bankreferenz";

            public System.String GeschaeftsvorfallCode = "GeschaeftsvorfallCode";

            public System.String Mehrzweckfeld = "Mehrzweckfeld";

            public System.String Buchungstext = "Buchungstext";

            public System.String VerpflichtungNr = "VerpflichtungNr";

            public System.String ForderungNr = "ForderungNr";

            public System.String StatusZuordnung = "StatusZuordnung";

            public System.String Status = "Status";

            public System.String KtoNrInt = "KtoNrInt";

            public System.String KtoNrIntVM = "KtoNrIntVM";

            public System.String PaNrZahlAdresse = "PaNrZahlAdresse";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

            public System.String CDate = "CDate";

            public System.String CUser = "CUser";

            public System.String MDate = "MDate";

            public System.String MUser = "MUser";

            public System.String rowID = "rowID";

        }
        #endregion MT940Pos

        #region MT940PosNS
        /// <summary>
        /// Names for a line table with only MT940PosNSID, MT940PosID, ZeileNr, Text, Mandant and
        /// Modul. It has no rowID and none of the CDate, CUser, MDate or MUser names that its
        /// sibling classes carry.
        /// </summary>
        public class KOMT940PosNS : IGColNameBase
        {
            public KOMT940PosNS()
            {

            }

            public System.String _TableName = "MT940PosNS";


            public System.String MT940PosNSID = "MT940PosNSID";

            public System.String MT940PosID = "MT940PosID";

            public System.String ZeileNr = "ZeileNr";

            public System.String Text = "Text";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

        }
        #endregion MT940PosNS

        #region SAD_NACHWEIS
        /// <summary>
        /// Names for the SAD_NACHWEIS table, with _ExcludeLargeObjectCols. SA_NUMMER, SA_ANZ_TA,
        /// SA_BETRAG and SA_NW_NR share the SA_ prefix, and LAST_KONTO and TAX_KONTO are a pair.
        /// IS_SEPA, XML_DATEI, BANK_KTO_NR and ZT_ART_NR follow the ERF pair.
        /// </summary>
        public class KOSadNachweis : IGColNameBase
        {
            public KOSadNachweis()
            {

            }

            public System.String _TableName = "SAD_NACHWEIS";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String ERST_DATUM = "ERST_DATUM";

            public System.String SA_NUMMER = "SA_NUMMER";

            public System.String SA_ANZ_TA = "SA_ANZ_TA";

            public System.String SA_BETRAG = "SA_BETRAG";

            public System.String LAST_KONTO = "LAST_KONTO";

            public System.String TAX_KONTO = "TAX_KONTO";

            public System.String FILE_NAME = "FILE_NAME";

            public System.String SA_NW_NR = "SA_NW_NR";

            public System.String FAL_DATUM = "FAL_DATUM";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String DATENTR_ID = "DATENTR_ID";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String IS_SEPA = "IS_SEPA";

            public System.String XML_DATEI = "XML_DATEI";

            public System.String BANK_KTO_NR = "BANK_KTO_NR";

            public System.String ZT_ART_NR = "ZT_ART_NR";

        }

        #endregion SAD_NACHWEIS

        #region DTA_NACHWEIS
        /// <summary>
        /// Names for the DTA_NACHWEIS table, laid out much like SAD_NACHWEIS with DTA_ in place of
        /// SA_: DTA_NW_NR, DTA_ANZ_TA, DTA_BETRAG and DTA_NUMMER. ZT_VERARB and ZT_ART are added.
        /// </summary>
        public class KODtaNachweis : IGColNameBase
        {
            public KODtaNachweis()
            {

            }

            public System.String _TableName = "DTA_NACHWEIS";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String DTA_NW_NR = "DTA_NW_NR";

            public System.String ERST_DATUM = "ERST_DATUM";

            public System.String VERARB_DATUM = "VERARB_DATUM";

            public System.String DTA_ANZ_TA = "DTA_ANZ_TA";

            public System.String DTA_BETRAG = "DTA_BETRAG";

            public System.String FILE_NAME = "FILE_NAME";

            public System.String DTA_NUMMER = "DTA_NUMMER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String ZT_VERARB = "ZT_VERARB";

            public System.String ZT_ART = "ZT_ART";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion DTA_NACHWEIS

        #region ZusatzleistungenAbr
        /// <summary>
        /// Names for the ZusatzleistungenAbr table. Five groups, TotalVerfuegt, TotalVerpfl,
        /// TotalFord, ErrechneterSaldo and Verbucht, each have L1 to L5, a KKAbz name and a total.
        /// The total is VerbuchtTotal for Verbucht and the bare group name for the others. Names
        /// within a group differ only by the L digit, so a wrong digit compiles silently. Uppercase
        /// OBJ_ names with _ZL and _DOS suffixes open the list, and MUT_USR and rowid close it.
        /// </summary>
        public class KOZusatzleistungenAbr : IGColNameBase
        {
            public KOZusatzleistungenAbr()
            {

            }

            public System.String _TableName = "ZusatzleistungenAbr";

            public System.String OBJ_NUMMER_ZL = "OBJ_NUMMER_ZL";

            public System.String OBJ_TYP_ZL = "OBJ_TYP_ZL";

            public System.String OBJ_NUMMER_DOS = "OBJ_NUMMER_DOS";

            public System.String OBJ_TYP_DOS = "OBJ_TYP_DOS";

            public System.String Jahr = "Jahr";

            public System.String Monat = "Monat";

            public System.String OBJ_ZUST_NR_ZL = "OBJ_ZUST_NR_ZL";

            public System.String BeginnAbrechnung = "BeginnAbrechnung";

            public System.String TotalVerfuegtL1 = "TotalVerfuegtL1";

            public System.String TotalVerfuegtL2 = "TotalVerfuegtL2";

            public System.String TotalVerfuegtL3 = "TotalVerfuegtL3";

            public System.String TotalVerfuegtL4 = "TotalVerfuegtL4";

            public System.String TotalVerfuegtL5 = "TotalVerfuegtL5";

            public System.String TotalVerfuegtKKAbz = "TotalVerfuegtKKAbz";

            public System.String TotalVerfuegt = "TotalVerfuegt";

            public System.String TotalVerpflL1 = "TotalVerpflL1";

            public System.String TotalVerpflL2 = "TotalVerpflL2";

            public System.String TotalVerpflL3 = "TotalVerpflL3";

            public System.String TotalVerpflL4 = "TotalVerpflL4";

            public System.String TotalVerpflL5 = "TotalVerpflL5";

            public System.String TotalVerpflKKAbz = "TotalVerpflKKAbz";

            public System.String TotalVerpfl = "TotalVerpfl";

            public System.String TotalFordL1 = "TotalFordL1";

            public System.String TotalFordL2 = "TotalFordL2";

            public System.String TotalFordL3 = "TotalFordL3";

            public System.String TotalFordL4 = "TotalFordL4";

            public System.String TotalFordL5 = "TotalFordL5";

            public System.String TotalFordKKAbz = "TotalFordKKAbz";

            public System.String TotalFord = "TotalFord";

            public System.String ErrechneterSaldoL1 = "ErrechneterSaldoL1";

            public System.String ErrechneterSaldoL2 = "ErrechneterSaldoL2";

            public System.String ErrechneterSaldoL3 = "ErrechneterSaldoL3";

            public System.String ErrechneterSaldoL4 = "ErrechneterSaldoL4";

            public System.String ErrechneterSaldoL5 = "ErrechneterSaldoL5";

            public System.String ErrechneterSaldoKKAbz = "ErrechneterSaldoKKAbz";

            public System.String ErrechneterSaldo = "ErrechneterSaldo";

            public System.String VerbuchtL1 = "VerbuchtL1";

            public System.String VerbuchtL2 = "VerbuchtL2";

            public System.String VerbuchtL3 = "VerbuchtL3";

            public System.String VerbuchtL4 = "VerbuchtL4";

            public System.String VerbuchtL5 = "VerbuchtL5";

            public System.String VerbuchtKKAbz = "VerbuchtKKAbz";

            public System.String VerbuchtTotal = "VerbuchtTotal";

            public System.String IsSollgestellt = "IsSollgestellt";

            public System.String SollstellungAm = "SollstellungAm";

            public System.String SollgestelltDurch = "SollgestelltDurch";

            public System.String ForderungNr = "ForderungNr";

            public System.String VerpflichtungNr = "VerpflichtungNr";

            public System.String IsErlassen = "IsErlassen";

            public System.String IsAbgeschrieben = "IsAbgeschrieben";

            public System.String IsErledigt = "IsErledigt";

            public System.String IsFolge = "IsFolge";

            public System.String IsSpez = "IsSpez";

            public System.String Buchungstext = "Buchungstext";

            public System.String KrankenkassePaNr = "KrankenkassePaNr";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";
        }
        #endregion ZusatzleistungenAbr

        #region ZAHLUNGSPLAN
        /// <summary>
        /// Names for the ZAHLUNGSPLAN table, with no rowid and no MAND_HERK. It opens with the OBJ_
        /// group, and FIX_BETRAG and BETRAG sit side by side. KTO_NR_INT shares its text with
        /// FORDERUNG and VERPFLICHTUNG.
        /// </summary>
        public class KOZahlungsplan : IGColNameBase
        {
            public KOZahlungsplan()
            {

            }

            public System.String _TableName = "ZAHLUNGSPLAN";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            public System.String OBJ_TYP_UEB = "OBJ_TYP_UEB";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String FIX_BETRAG = "FIX_BETRAG";

            public System.String BETRAG = "BETRAG";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String STATUS = "STATUS";

            public System.String ERF_USER = "ERF_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String MUT_USER = "MUT_USER";

            public System.String MUTDATETIME = "MUTDATETIME";
        }
        #endregion ZAHLUNGSPLAN

        #region BELEG_TEXT
        /// <summary>
        /// Names for the BELEG_TEXT table, with _ExcludeLargeObjectCols. BELEG_TEXT is both the
        /// table name and a column name, so _TableName and the BELEG_TEXT field hold equal strings.
        /// OBJ_TYP has no _NR ending, unlike the OBJ_TYP_NR of other classes.
        /// </summary>
        public class KOBelegText : IGColNameBase
        {
            public KOBelegText()
            {

            }

            public System.String _TableName = "BELEG_TEXT";
            
            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            
            public System.String rowid = "rowid";

            public System.String BELEG_TEXT_NR = "BELEG_TEXT_NR";

            public System.String OBJ_TYP = "OBJ_TYP";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String BELEG_TEXT = "BELEG_TEXT";

            public System.String MODUL = "MODUL";

            public System.String MANDANT = "MANDANT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion BELEG_TEXT

        #region BELEG_EXPORT
        /// <summary>
        /// Names for the BELEG_EXPORT table, without MAND_HERK. BELEG_NR, BUCH_NR_INT and BUCH_TYP
        /// share their text with BUCHUNG, and BUCH_JAHR with HBU_SS_RUF_NW.
        /// </summary>
        public class KOBelegExport : IGColNameBase
        {
            public KOBelegExport()
            {

            }

            public System.String _TableName = "BELEG_EXPORT";

            public System.String rowid = "rowid";

            public System.String EXPORT_NR = "EXPORT_NR";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String BUCH_NR_INT = "BUCH_NR_INT";

            public System.String BUCH_JAHR = "BUCH_JAHR";

            public System.String EXPORT_DATUM = "EXPORT_DATUM";

            public System.String BUCH_TYP = "BUCH_TYP";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String FILENAME = "FILENAME";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

        }
        #endregion BELEG_EXPORT

        #region DA_AUSF
        /// <summary>
        /// Names for the DA_AUSF table: DA_AUSF_NR and DA_AUSF_DATUM with DA_NR_INT, whose text
        /// matches DAUER_AUFTR.
        /// </summary>
        public class KODaAusf : IGColNameBase
        {
            public KODaAusf()
            {

            }

            public System.String _TableName = "DA_AUSF";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String DA_AUSF_NR = "DA_AUSF_NR";

            public System.String DA_AUSF_DATUM = "DA_AUSF_DATUM";

            public System.String DA_NR_INT = "DA_NR_INT";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion DA_AUSF

        #region DA_AUSF_BEZ
        /// <summary>
        /// Names for the DA_AUSF_BEZ table. Its own DA_AF_BEZ_NR uses AF where DA_AUSF_NR keeps the
        /// AUSF form shared with DA_AUSF. DA_BUCH_NR and DA_BUCH_STAT sit together, and BUCH_NR_INT
        /// follows MAND_HERK.
        /// </summary>
        public class KODaAusfBez : IGColNameBase
        {
            public KODaAusfBez()
            {

            }

            public System.String _TableName = "DA_AUSF_BEZ";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String DA_AF_BEZ_NR = "DA_AF_BEZ_NR";

            public System.String DA_NR_INT = "DA_NR_INT";

            public System.String DA_BUCH_NR = "DA_BUCH_NR";

            public System.String DA_BUCH_STAT = "DA_BUCH_STAT";

            public System.String DA_AUSF_NR = "DA_AUSF_NR";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String BUCH_NR_INT = "BUCH_NR_INT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion DA_AUSF_BEZ

        #region RECHNUNG
        /// <summary>
        /// Names for the table whose name is stored in mixed case as Rechnung, with
        /// _ExcludeLargeObjectCols. Its long list pairs Zur...Am with Zur...An names and ...Am with
        /// ...Von names, for example ZurVervollstaendigungAm/An and VervollstaendigtAm/Von, through
        /// the FinKontrolle2, Verbuchung, Abgelehnt and Rueckgabe names. RechnungNr and
        /// Rechnungsnummer are distinct strings. Mandant and Modul are mixed case, yet MUTDATETIME,
        /// MUT_USR, MAND_HERK and the ERF pair stay upper case.
        /// </summary>
        public class KORechnung : IGColNameBase
        {
            public KORechnung()
            {

            }

            public System.String _TableName = "Rechnung";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String RechnungNr = "RechnungNr";

            public System.String KstPflStelle = "KstPflStelle";

            public System.String KstPflStelleBez = "KstPflStelleBez";

            public System.String Abteilung = "Abteilung";

            public System.String AbteilungName = "AbteilungName";

            public System.String OrgaStrNr = "OrgaStrNr";

            public System.String PaNrZustMitarbeiter = "PaNrZustMitarbeiter";

            public System.String PaNameZustMitarbeiter = "PaNameZustMitarbeiter";

            public System.String Rechnungsnummer = "Rechnungsnummer";

            public System.String RechnungZusatz = "RechnungZusatz";

            public System.String RechnungsDatum = "RechnungsDatum";

            public System.String RechnungsBetrag = "RechnungsBetrag";

            public System.String Faelligkeit = "Faelligkeit";

            public System.String BuchungsDatum = "BuchungsDatum";

            public System.String Zahlungsart = "Zahlungsart";

            public System.String Mitteilung = "Mitteilung";

            public System.String CredEsrZeile = "CredEsrZeile";

            public System.String CredTeilnehmerNr = "CredTeilnehmerNr";

            public System.String CredRefNr = "CredRefNr";

            public System.String CredPaymentTyp = "CredPaymentTyp";

            public System.String CredName = "CredName";

            public System.String CredStrasse = "CredStrasse";

            public System.String CredPLZ = "CredPLZ";

            public System.String CredOrt = "CredOrt";

            public System.String CredLand = "CredLand";

            public System.String CredIbanNr = "CredIbanNr";

            public System.String CredKontoNr = "CredKontoNr";

            public System.String CredIIDFinInstitut = "CredIIDFinInstitut";

            public System.String CredPaNummer = "CredPaNummer";

            public System.String CredBankKtoNr = "CredBankKtoNr";

            public System.String DebName = "DebName";

            public System.String DebIbanNr = "DebIbanNr";

            public System.String DebBIC = "DebBIC";

            public System.String DebClearingNr = "DebClearingNr";

            public System.String DebPaNummer = "DebPaNummer";

            public System.String DebBankKtoNr = "DebBankKtoNr";

            public System.String KlientPaNummer = "KlientPaNummer";

            public System.String KlientKtoNrInt = "KlientKtoNrInt";

            public System.String KlientKtoNrZahl = "KlientKtoNrZahl";

            public System.String Buchungstext = "Buchungstext";

            public System.String RechnungLinkPDF = "RechnungLinkPDF";

            public System.String RechnungXML = "RechnungXML";

            public System.String Status = "Status";

            public System.String EingelesenAm = "EingelesenAm";

            public System.String EingelesenVon = "EingelesenVon";

            public System.String ZurVervollstaendigungAm = "ZurVervollstaendigungAm";

            public System.String ZurVervollstaendigungAn = "ZurVervollstaendigungAn";

            public System.String VervollstaendigtAm = "VervollstaendigtAm";

            public System.String VervollstaendigtVon = "VervollstaendigtVon";

            public System.String ZurMatKontrolleAm = "ZurMatKontrolleAm";

            public System.String ZurMatKontrolleAn = "ZurMatKontrolleAn";

            public System.String MatKontrolleAm = "MatKontrolleAm";

            public System.String MatKontrolleVon = "MatKontrolleVon";

            public System.String ZurFinKontrolleAm = "ZurFinKontrolleAm";

            public System.String ZurFinKontrolleAn = "ZurFinKontrolleAn";

            public System.String FinKontrolleAm = "FinKontrolleAm";

            public System.String FinKontrolleVon = "FinKontrolleVon";

            public System.String ZurFinKontrolle2Am = "ZurFinKontrolle2Am";

            public System.String ZurFinKontrolle2An = "ZurFinKontrolle2An";

            public System.String FinKontrolle2Am = "FinKontrolle2Am";

            public System.String FinKontrolle2Von = "FinKontrolle2Von";

            public System.String ZurVerbuchungAm = "ZurVerbuchungAm";

            public System.String ZurVerbuchungAn = "ZurVerbuchungAn";

            public System.String VerbuchtAm = "VerbuchtAm";

            public System.String VerbuchtVon = "VerbuchtVon";

            public System.String AbgelehntAm = "AbgelehntAm";

            public System.String AbgelehntVon = "AbgelehntVon";

            public System.String RueckgabeAm = "RueckgabeAm";

            public System.String RueckgabeVon = "RueckgabeVon";

            public System.String Bemerkung = "Bemerkung";

            public System.String RueckerstattVpNrn = "RueckerstattVpNrn";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";
        }
        #endregion RECHNUNG

        #region MAHN_STATUS
        /// <summary>
        /// Names for the MAHN_STATUS table, with _ExcludeLargeObjectCols and no MAND_HERK.
        /// MAHN_STATUS is both the table name and a column name, so the two fields hold equal
        /// strings. MAHN_VERARB_NR begins with the table name held by the next class.
        /// DOK_OBJ_ZUST_NR and DOK_OBJ_TYP_NR close the list.
        /// </summary>
        public class KOMahnStatus : IGColNameBase
        {
            public KOMahnStatus()
            {

            }

            public System.String _TableName = "MAHN_STATUS";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String rowid = "rowid";

            public System.String MAHN_STAT_NR_INT = "MAHN_STAT_NR_INT";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String OBJ_ZUST_NR = "OBJ_ZUST_NR";

            public System.String MAHN_STATUS = "MAHN_STATUS";

            public System.String BEGINN = "BEGINN";

            public System.String ENDE = "ENDE";

            public System.String BEMERKUNG = "BEMERKUNG";

            public System.String MAHN_VERARB_NR = "MAHN_VERARB_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String DOK_OBJ_ZUST_NR = "DOK_OBJ_ZUST_NR";

            public System.String DOK_OBJ_TYP_NR = "DOK_OBJ_TYP_NR";

        }

        #endregion MAHN_STATUS

        #region MAHN_VERARB
        /// <summary>
        /// Names for the MAHN_VERARB table, which uses MUT_USR. MVER_NR_INT heads it. OBJ_ZUST_DOK
        /// and OBJ_NUM_DOK use shortened forms, while OBJ_TYP_NR and OBJ_NUMMER appear later in
        /// their usual spelling.
        /// </summary>
        public class KOMahnVerarb : IGColNameBase
        {
            public KOMahnVerarb()
            {

            }

            public System.String _TableName = "MAHN_VERARB";

            public System.String rowid = "rowid";

            public System.String MVER_NR_INT = "MVER_NR_INT";

            public System.String OBJ_ZUST_DOK = "OBJ_ZUST_DOK";

            public System.String OBJ_NUM_DOK = "OBJ_NUM_DOK";

            public System.String BEZ = "BEZ";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USR = "MUT_USR";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String OBJ_TYP_NR = "OBJ_TYP_NR";

            public System.String OBJ_NUMMER = "OBJ_NUMMER";

            public System.String DATUM = "DATUM";

        }

        #endregion MAHN_VERARB

        #region HBU_SS_RUF_NW
        /// <summary>
        /// Names for the HBU_SS_RUF_NW table, with rowid last. KONTO/GEGEN_KONTO and
        /// BETRAG_SOLL/BETRAG_HABEN are pairs, and GRUPPE and GRUPPE_LAUF_NR sit together.
        /// FIBU_NR_INT shares its text with KONTIERUNG and FIBU_UEBERTR.
        /// </summary>
        public class KOHbuSsRufNw : IGColNameBase
        {
            public KOHbuSsRufNw()
            {

            }

            public System.String _TableName = "HBU_SS_RUF_NW";

            public System.String HBU_SS_RUF_NW_NR = "HBU_SS_RUF_NW_NR";

            public System.String FIBU_NR_INT = "FIBU_NR_INT";

            public System.String GRUPPE = "GRUPPE";

            public System.String GRUPPE_LAUF_NR = "GRUPPE_LAUF_NR";

            public System.String KONTO = "KONTO";

            public System.String GEGEN_KONTO = "GEGEN_KONTO";

            public System.String BETRAG_SOLL = "BETRAG_SOLL";

            public System.String BETRAG_HABEN = "BETRAG_HABEN";

            public System.String BUCH_JAHR = "BUCH_JAHR";

            public System.String BUCH_PERIODE = "BUCH_PERIODE";

            public System.String BELEG_DATUM = "BELEG_DATUM";

            public System.String VALUTA_DATUM = "VALUTA_DATUM";

            public System.String BELEG_NR = "BELEG_NR";

            public System.String BUCH_TEXT = "BUCH_TEXT";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String rowid = "rowid";

        }
        #endregion HBU_SS_RUF_NW

        #region SAP_KONT_ZVAE
        /// <summary>
        /// Names for a table without MUT names or MAND_HERK. Its VW_ names form a grid: KTO, TYP,
        /// BUK and KST, each with S and H forms, for both a ZV and an AE suffix, sixteen names in
        /// all. BETRAG follows, with its BETRAG_S_AE/BETRAG_H_AE pair. FIBU_NR_INT, FIBU_STAT and
        /// FIBU_OP share their text with KONTIERUNG.
        /// </summary>
        public class KOSapKontZvae : IGColNameBase
        {
            public KOSapKontZvae()
            {

            }

            public System.String _TableName = "SAP_KONT_ZVAE";

            public System.String rowid = "rowid";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String BUCH_DATUM_ZUGE = "BUCH_DATUM_ZUGE";

            public System.String VW_KTO_S_ZV = "VW_KTO_S_ZV";

            public System.String VW_TYP_S_ZV = "VW_TYP_S_ZV";

            public System.String VW_BUK_S_ZV = "VW_BUK_S_ZV";

            public System.String VW_KST_S_ZV = "VW_KST_S_ZV";

            public System.String VW_KTO_H_ZV = "VW_KTO_H_ZV";

            public System.String VW_TYP_H_ZV = "VW_TYP_H_ZV";

            public System.String VW_BUK_H_ZV = "VW_BUK_H_ZV";

            public System.String VW_KST_H_ZV = "VW_KST_H_ZV";

            public System.String VW_KTO_S_AE = "VW_KTO_S_AE";

            public System.String VW_TYP_S_AE = "VW_TYP_S_AE";

            public System.String VW_BUK_S_AE = "VW_BUK_S_AE";

            public System.String VW_KST_S_AE = "VW_KST_S_AE";

            public System.String VW_KTO_H_AE = "VW_KTO_H_AE";

            public System.String VW_TYP_H_AE = "VW_TYP_H_AE";

            public System.String VW_BUK_H_AE = "VW_BUK_H_AE";

            public System.String VW_KST_H_AE = "VW_KST_H_AE";

            public System.String BETRAG = "BETRAG";

            public System.String BETRAG_S_AE = "BETRAG_S_AE";

            public System.String BETRAG_H_AE = "BETRAG_H_AE";

            public System.String FIBU_NR_INT = "FIBU_NR_INT";

            public System.String FIBU_STAT = "FIBU_STAT";

            public System.String FIBU_OP = "FIBU_OP";

            public System.String KONT_NR_1 = "KONT_NR_1";

            public System.String KONT_NR_2 = "KONT_NR_2";

            public System.String SAP_BELEG_NR = "SAP_BELEG_NR";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

            public System.String KK_KST_SOLL = "KK_KST_SOLL";

            public System.String KK_KST_HABEN = "KK_KST_HABEN";

            public System.String PA_NUMMER = "PA_NUMMER";

            public System.String SAP_BUCH_NR = "SAP_BUCH_NR";

            public System.String KT_KST = "KT_KST";

            public System.String BUCH_NR_ZUGE = "BUCH_NR_ZUGE";

        }

        #endregion SAP_KONT_ZVAE

        #region KONT_KOSTENSTELLE
        /// <summary>
        /// Names for the KONT_KOSTENSTELLE table, with no MUT or ERF names: KONT_KOST_NR, KONT_NR
        /// (whose text matches KONTIERUNG), KOSTENSTELLE, BETRAG, KONT_NR_ZUGE and DEFAULT_KST.
        /// </summary>
        public class KOKontKostenstelle : IGColNameBase
        {
            public KOKontKostenstelle()
            {

            }

            public System.String _TableName = "KONT_KOSTENSTELLE";

            public System.String rowid = "rowid";

            public System.String KONT_KOST_NR = "KONT_KOST_NR";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String KONT_NR = "KONT_NR";

            public System.String KOSTENSTELLE = "KOSTENSTELLE";

            public System.String BETRAG = "BETRAG";

            public System.String KONT_NR_ZUGE = "KONT_NR_ZUGE";

            public System.String DEFAULT_KST = "DEFAULT_KST";

        }
        #endregion KONT_KOSTENSTELLE

        #region FIBU_UEBERTR
        /// <summary>
        /// Names for the FIBU_UEBERTR table. FIBU_NR_INT heads it, and VON_DATUM and BIS_DATUM are
        /// a pair. PFAD, DATEI and DEBITOR_JN follow MAND_HERK.
        /// </summary>
        public class KOFibuUebertr : IGColNameBase
        {
            public KOFibuUebertr()
            {

            }

            public System.String _TableName = "FIBU_UEBERTR";

            public System.String rowid = "rowid";

            public System.String FIBU_NR_INT = "FIBU_NR_INT";

            public System.String BEZEICHNUNG = "BEZEICHNUNG";

            public System.String VON_DATUM = "VON_DATUM";

            public System.String BIS_DATUM = "BIS_DATUM";

            public System.String PA_NUMMER = "PA_NUMMER";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String PFAD = "PFAD";

            public System.String DATEI = "DATEI";

            public System.String DEBITOR_JN = "DEBITOR_JN";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion FIBU_UEBERTR

        #region ESR_ASR_JOURNAL
        /// <summary>
        /// Names for the ESR_ASR_JOURNAL table. JOUR_NR_INT shares its text with ESR_ASR_RUECKM.
        /// MessageId is the single mixed-case name.
        /// </summary>
        public class KOEsrAsrJournal : IGColNameBase
        {
            public KOEsrAsrJournal()
            {

            }

            public System.String _TableName = "ESR_ASR_JOURNAL";

            public System.String rowid = "rowid";

            public System.String JOUR_NR_INT = "JOUR_NR_INT";

            public System.String MessageId = "MessageId";

            public System.String ERSTELL_DAT = "ERSTELL_DAT";

            public System.String BEZ = "BEZ";

            public System.String ANZ_TRANS = "ANZ_TRANS";

            public System.String GES_BETRAG = "GES_BETRAG";

            public System.String REJECTS = "REJECTS";

            public System.String FEHLER_HAFT = "FEHLER_HAFT";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String STATUS = "STATUS";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion ESR_ASR_JOURNAL

        #region ESR_ASR_NACHWEIS
        /// <summary>
        /// Names for the ESR_ASR_NACHWEIS table. NACHW_NR_INT shares its text with ESR_ASR_RUECKM,
        /// and TEILN_NR_INT and TEILN_NR with ESR_ASR_TEILN. BETRAG and BETRAG_OFFEN are a pair, as
        /// are RUECKM_OK here and RUECKM_VB in the next class.
        /// </summary>
        public class KOEsrAsrNachweis : IGColNameBase
        {
            public KOEsrAsrNachweis()
            {

            }

            public System.String _TableName = "ESR_ASR_NACHWEIS";

            public System.String rowid = "rowid";

            public System.String NACHW_NR_INT = "NACHW_NR_INT";

            public System.String BELEG_ART = "BELEG_ART";

            public System.String REF_ZEILE = "REF_ZEILE";

            public System.String FORD_NR_INT = "FORD_NR_INT";

            public System.String VERP_NR_INT = "VERP_NR_INT";

            public System.String BUCH_DATUM = "BUCH_DATUM";

            public System.String TRANS_ART = "TRANS_ART";

            public System.String BETRAG = "BETRAG";

            public System.String TEILN_NR_INT = "TEILN_NR_INT";

            public System.String TEILN_NR = "TEILN_NR";

            public System.String STATUS = "STATUS";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String ZT_ART_NR = "ZT_ART_NR";

            public System.String RUECKM_OK = "RUECKM_OK";

            public System.String BETRAG_OFFEN = "BETRAG_OFFEN";

            public System.String CHECK_NR = "CHECK_NR";

            public System.String KTO_NR_INT = "KTO_NR_INT";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion ESR_ASR_NACHWEIS

        #region ESR_ASR_RUECKM
        /// <summary>
        /// Names for the ESR_ASR_RUECKM table. Next to its own RUEM_NR_INT it holds JOUR_NR_INT and
        /// NACHW_NR_INT, the same strings as in the two classes above. REJECT_NR and FEHLER_NR sit
        /// together.
        /// </summary>
        public class KOEsrAsrRueckm : IGColNameBase
        {
            public KOEsrAsrRueckm()
            {

            }

            public System.String _TableName = "ESR_ASR_RUECKM";

            public System.String rowid = "rowid";

            public System.String RUEM_NR_INT = "RUEM_NR_INT";

            public System.String JOUR_NR_INT = "JOUR_NR_INT";

            public System.String NACHW_NR_INT = "NACHW_NR_INT";

            public System.String TRANS_ART = "TRANS_ART";

            public System.String TEILN_NR = "TEILN_NR";

            public System.String BETRAG = "BETRAG";

            public System.String REJECT_NR = "REJECT_NR";

            public System.String FEHLER_NR = "FEHLER_NR";

            public System.String REF_ZEILE = "REF_ZEILE";

            public System.String RECORD = "RECORD";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String RUECKM_VB = "RUECKM_VB";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion ESR_ASR_RUECKM

        #region ESR_ASR_TEILN
        /// <summary>
        /// Names for the ESR_ASR_TEILN table. ABS_ZEILE_1 to _3 differ only in the digit. The AUSD_
        /// set is split by the MUT names: AUSD_PRT comes before them, and AUSD_DEVICE, AUSD_DRIVER
        /// and AUSD_PORT after.
        /// </summary>
        public class KOEsrAsrTeiln : IGColNameBase
        {
            public KOEsrAsrTeiln()
            {

            }

            public System.String _TableName = "ESR_ASR_TEILN";

            public System.String rowid = "rowid";

            public System.String TEILN_NR_INT = "TEILN_NR_INT";

            public System.String TEILN_NR = "TEILN_NR";

            public System.String DOSSIER_TYP = "DOSSIER_TYP";

            public System.String LAST_GUT_KTO = "LAST_GUT_KTO";

            public System.String TAX_KTO = "TAX_KTO";

            public System.String VW_KONTO = "VW_KONTO";

            public System.String TEILN_NR_TYP = "TEILN_NR_TYP";

            public System.String ABS_ZEILE_1 = "ABS_ZEILE_1";

            public System.String ABS_ZEILE_2 = "ABS_ZEILE_2";

            public System.String ABS_ZEILE_3 = "ABS_ZEILE_3";

            public System.String ABS_PLZ = "ABS_PLZ";

            public System.String ABS_PLZZUS = "ABS_PLZZUS";

            public System.String ASR_GUELTIG = "ASR_GUELTIG";

            public System.String AUSD_PRT = "AUSD_PRT";

            public System.String MANDANT = "MANDANT";

            public System.String MODUL = "MODUL";

            public System.String MUTDATETIME = "MUTDATETIME";

            public System.String MUT_USER = "MUT_USER";

            public System.String MAND_HERK = "MAND_HERK";

            public System.String AUSD_DEVICE = "AUSD_DEVICE";

            public System.String AUSD_DRIVER = "AUSD_DRIVER";

            public System.String AUSD_PORT = "AUSD_PORT";

            public System.String MAX_BETRAG = "MAX_BETRAG";

            public System.String ESR_REF_FIX = "ESR_REF_FIX";

            public System.String ERF_DATUM = "ERF_DATUM";

            public System.String ERF_USER = "ERF_USER";

        }
        #endregion ESR_ASR_TEILN

        #region RUECKFORDBEMUEH
        /// <summary>
        /// Names for the RueckFordBemueh table, wholly in mixed case. Its row field is RowId, a
        /// spelling that differs from rowid, ROWID and rowID in other classes, so each must be read
        /// by its own spelling. Mandant, Modul, MUser, MDate, CUser and CDate stand where other
        /// classes have MANDANT, MODUL and the MUT/ERF group.
        /// </summary>
        public class KORueckFordBemueh : IGColNameBase
        {
            public KORueckFordBemueh()
            {

            }

            public System.String _TableName = "RueckFordBemueh";

            public System.String RueckFordBemuehNr = "RueckFordBemuehNr";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

            public System.String ObjZustNrUeb = "ObjZustNrUeb";

            public System.String ObjTypNrUeb = "ObjTypNrUeb";

            public System.String ObjZustNrObj = "ObjZustNrObj";

            public System.String ObjNummerObj = "ObjNummerObj";

            public System.String ObjTypObj = "ObjTypObj";

            public System.String TabRueckStatus = "TabRueckStatus";

            public System.String LeistungserbringerNr = "LeistungserbringerNr";

            public System.String RueckErstattBetrag = "RueckErstattBetrag";

            public System.String Franchise = "Franchise";

            public System.String Selbstbehalt = "Selbstbehalt";

            public System.String NichtPflichtLeistung = "NichtPflichtLeistung";

            public System.String NichtDurchKKBezahlt = "NichtDurchKKBezahlt";

            public System.String Anderes = "Anderes";

            public System.String MUser = "MUser";

            public System.String MDate = "MDate";

            public System.String CUser = "CUser";

            public System.String CDate = "CDate";

            public System.String RowId = "RowId";

        }
        #endregion RUECKFORDBEMUEH

        #region RUECKFORDBEMUEHVERLAUF
        /// <summary>
        /// Names for the RueckFordBemuehVerlauf table, with _ExcludeLargeObjectCols and RowId. It
        /// holds its own key name and RueckFordBemuehNr, whose text matches the class above, plus
        /// Datum, TabStatus, Bemerkung and the mixed-case MUser, MDate, CUser and CDate.
        /// </summary>
        public class KORueckFordBemuehVerlauf : IGColNameBase
        {
            public KORueckFordBemuehVerlauf()
            {

            }

            public System.String _TableName = "RueckFordBemuehVerlauf";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String RueckFordBemuehVerlaufNr = "RueckFordBemuehVerlaufNr";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

            public System.String RueckFordBemuehNr = "RueckFordBemuehNr";

            public System.String Datum = "Datum";

            public System.String TabStatus = "TabStatus";

            public System.String Bemerkung = "Bemerkung";

            public System.String MUser = "MUser";

            public System.String MDate = "MDate";

            public System.String CUser = "CUser";

            public System.String CDate = "CDate";

            public System.String RowId = "RowId";

        }
        #endregion RUECKFORDBEMUEHVERLAUF

        #region RUECKFORDRECH
        /// <summary>
        /// Names for the RueckFordRech table, with _ExcludeLargeObjectCols and RowId.
        /// TabRechStatus, TabZahlungsStatus, TabRechArt and TabZahlungDurch share the Tab prefix
        /// with TabRueckStatus and TabStatus above. RechnungNrExt and RechnungZusatz have the same
        /// text as in BUCHUNG and PF_BUCHUNG, while the other invoice names use the shortened Rech
        /// form.
        /// </summary>
        public class KORueckFordRech : IGColNameBase
        {
            public KORueckFordRech()
            {

            }

            public System.String _TableName = "RueckFordRech";

            public System.String _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public System.String ObjZustNr = "ObjZustNr";

            public System.String Mandant = "Mandant";

            public System.String Modul = "Modul";

            public System.String ObjTypNr = "ObjTypNr";

            public System.String ObjNummer = "ObjNummer";

            public System.String ObjNummerUeb = "ObjNummerUeb";

            public System.String ObjTypUeb = "ObjTypUeb";

            public System.String RechStellerNr = "RechStellerNr";

            public System.String MitarbeiterNr = "MitarbeiterNr";

            public System.String PartnerNr = "PartnerNr";

            public System.String BetrifftPartnerNr = "BetrifftPartnerNr";

            public System.String Bezeichnung = "Bezeichnung";

            public System.String Status = "Status";

            public System.String TabRechStatus = "TabRechStatus";

            public System.String TabZahlungsStatus = "TabZahlungsStatus";

            public System.String TabRechArt = "TabRechArt";

            public System.String TabZahlungDurch = "TabZahlungDurch";

            public System.String RechBetrag = "RechBetrag";

            public System.String RechnungNrExt = "RechnungNrExt";

            public System.String RechnungZusatz = "RechnungZusatz";

            public System.String RechEsrZeile = "RechEsrZeile";

            public System.String Buchungstext = "Buchungstext";

            public System.String RechEingDatum = "RechEingDatum";

            public System.String RechDatum = "RechDatum";

            public System.String RechFaelligDatum = "RechFaelligDatum";

            public System.String LeistungVon = "LeistungVon";

            public System.String LeistungBis = "LeistungBis";

            public System.String Bemerkung = "Bemerkung";

            public System.String ErledigtAm = "ErledigtAm";

            public System.String ZahlFreigabeDatum = "ZahlFreigabeDatum";

            public System.String BezahltAm = "BezahltAm";

            public System.String MUser = "MUser";

            public System.String MDate = "MDate";

            public System.String CUser = "CUser";

            public System.String CDate = "CDate";

            public System.String RowId = "RowId";

        }
        #endregion RUECKFORDRECH
    }
}
