/*
 * Gives each table a class nested in the partial PDColName. Each class holds the table's name in
 * _TableName and one public string field per column, and the value of each column field is spelled
 * exactly like the field. Every class implements IGColNameBase, so code written against that
 * interface can take any of them. All members are instance fields, not constants, so a caller
 * creates an instance before reading a name. The classes hold only these strings: they have no
 * methods and need no call order.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// Column names for QA_GEDA_POS. It is the only class in this file with no row id field
        /// (rowid, rowID or ROWID), so code that reads a row id from these holders has no such
        /// member here.
        /// </summary>
        public class PDQaGedaPos : IGColNameBase
        {
            /// <summary>
            /// Two fields begin with an underscore, which sets them apart from the column fields.
            /// _TableName holds the table name. _ExcludeLargeObjectCols holds
            /// "ExcludeLargeObjectCols", which lacks the underscore, so it is the one field whose
            /// value differs from its own name. Every other field here holds its own name, so
            /// QA_POS_NR holds "QA_POS_NR".
            /// </summary>
            public string _TableName = "QA_GEDA_POS"; public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; public string QA_POS_NR = "QA_POS_NR"; public string QA_NR = "QA_NR"; public string N_NUMMER_DT = "N_NUMMER_DT"; public string N_NUMMER = "N_NUMMER"; public string PERS_NR = "PERS_NR";public string ZEMIS_NUMMER = "ZEMIS_NUMMER";
            public string ERSETZT_QA_POS_NR = "ERSETZT_QA_POS_NR"; public string IS_ERSETZT = "IS_ERSETZT"; public string IS_GENERIERT = "IS_GENERIERT"; public string IS_MANUELL = "IS_MANUELL"; public string MUT_FLAG = "MUT_FLAG"; public string IS_DOSSIERTRAEGER = "IS_DOSSIERTRAEGER";
            /// <summary>
            /// The numbered amount fields run AUSG_BETR_1 to AUSG_BETR_5 and EINN_BETR_1 to
            /// EINN_BETR_2. Because the digit is part of the stored text, a name built as
            /// "AUSG_BETR_" plus 3 gives the same string as AUSG_BETR_3.
            /// </summary>
            public string IS_PERS_IM_GL_HH = "IS_PERS_IM_GL_HH"; public string NAME = "NAME"; public string VORNAME = "VORNAME"; public string GEB_DATUM = "GEB_DATUM"; public string BEGINN = "BEGINN"; public string ENDE = "ENDE"; public string ANZ_TG = "ANZ_TG";public string HH_GROESSE = "HH_GROESSE"; public string AUSG_BETR_1 = "AUSG_BETR_1"; public string AUSG_BETR_2 = "AUSG_BETR_2"; public string AUSG_BETR_3 = "AUSG_BETR_3"; public string AUSG_BETR_4 = "AUSG_BETR_4";
            public string AUSG_BETR_5 = "AUSG_BETR_5";
            public string EINN_BETR_1 = "EINN_BETR_1";
            /// <summary>
            /// EINN_CODE sits between the two EINN_BETR fields. Field order in the class has no
            /// effect on any value, so fields can be regrouped without changing the names callers
            /// get.
            /// </summary>
            public string EINN_CODE = "EINN_CODE";
            public string EINN_BETR_2 = "EINN_BETR_2";
            public string PENSUM = "PENSUM"; public string FREIBETRAG_EP = "FREIBETRAG_EP"; public string FREIBETRAG_UE = "FREIBETRAG_UE"; public string KOR_BETRAG = "KOR_BETRAG"; public string KOR_TEXT = "KOR_TEXT"; public string TOTAL_ZEILE = "TOTAL_ZEILE";
            public string TOTAL_PAUSCH_N_NR = "TOTAL_PAUSCH_N_NR";
            public string TOTAL_EINN_N_NR = "TOTAL_EINN_N_NR";
            public string PARTNER_NR_DT = "PARTNER_NR_DT"; public string PARTNER_NR = "PARTNER_NR"; public string DOSSIER_TYP_NR = "DOSSIER_TYP_NR"; public string DOSSIER_NR = "DOSSIER_NR"; public string DOSSIER_ZUST_NR = "DOSSIER_ZUST_NR"; public string PLST_NUMMER = "PLST_NUMMER";
            public string PRAESENZ_NR = "PRAESENZ_NR"; public string PRAES_ART = "PRAES_ART"; public string PARTNER_NR_AG = "PARTNER_NR_AG"; public string BEMERKUNG = "BEMERKUNG"; public string FEHLERCODE = "FEHLERCODE"; public string FEHLERTEXT = "FEHLERTEXT";
            /// <summary>
            /// The audit names in this class use upper snake case: MUTDATETIME, MUT_USER, ERF_DATUM
            /// and ERF_USER. The AS_ classes further down use CDate, CUser, MDate and MUser
            /// instead, so the member to read depends on the class at hand.
            /// </summary>
            public string MANDANT = "MANDANT";public string MAND_HERK = "MAND_HERK"; public string MODUL = "MODUL";  public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for OBJ_SCHRITT. The opening brace shares its line with the first fields.
        /// The OBJ_TYP_NR, OBJ_NUMMER and OBJ_ZUST_NR trio also appears, with the same values, in
        /// PDKesbBeschluss and PDAktennotiz.
        /// </summary>
        public class PDObjSchritt : IGColNameBase
        {public string _TableName = "OBJ_SCHRITT";public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";public string OBJ_SCHR_NR = "OBJ_SCHR_NR";public string OBJ_TYP_NR = "OBJ_TYP_NR";public string OBJ_NUMMER = "OBJ_NUMMER";public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string SCHR_DEF_NR = "SCHR_DEF_NR"; public string SCHR_STAT_NR = "SCHR_STAT_NR"; public string SCHR_BESCHR_NR = "SCHR_BESCHR_NR"; public string PRIO = "PRIO";
            public string DATUM = "DATUM"; public string BEMERKUNG = "BEMERKUNG"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string MANDANT = "MANDANT"; public string MODUL = "MODUL";public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// FELD1 to FELD4 are four numbered names whose digit is part of the value, the same as
            /// the numbered amount fields in PDQaGedaPos.
            /// </summary>
            public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK"; public string RUECK_SCHR_NR = "RUECK_SCHR_NR"; public string FELD1 = "FELD1"; public string FELD2 = "FELD2"; public string FELD3 = "FELD3"; public string FELD4 = "FELD4";
            /// <summary>
            /// The row id is spelled rowid here. Elsewhere in the file it is rowID or ROWID. Each
            /// value matches its field, so callers must use the exact member of each class rather
            /// than assume one spelling.
            /// </summary>
            public string ERST_DATUM = "ERST_DATUM"; public string rowid = "rowid";
        }
        /// <summary>
        /// Column names for IMPORT_BEZ. This class has no _ExcludeLargeObjectCols field, and its
        /// row id comes right after _TableName. PERSNR and PA_NUMMER come in numbered pairs 1 to 3,
        /// with the digit stored in the text.
        /// </summary>
        public class PDImportBez : IGColNameBase
        {public string _TableName = "IMPORT_BEZ"; public string rowid = "rowid"; public string IP_NUMMER = "IP_NUMMER"; public string IP_STATUS = "IP_STATUS"; public string IP_OK = "IP_OK"; public string PERSNR1 = "PERSNR1"; public string PA_NUMMER1 = "PA_NUMMER1";public string PERSNR2 = "PERSNR2"; public string PA_NUMMER2 = "PA_NUMMER2"; public string PARTNER_ROLLE = "PARTNER_ROLLE"; public string PA_ROLLE_NR = "PA_ROLLE_NR"; public string PERSNR3 = "PERSNR3";
            public string PA_NUMMER3 = "PA_NUMMER3";public string DOSSIER_ROLLE = "DOSSIER_ROLLE"; public string DO_ROLLE_NR = "DO_ROLLE_NR"; public string MANDANT = "MANDANT"; public string MODUL = "MODUL"; public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for KESB_BESCHLUSS. It has an _ExcludeLargeObjectCols field and the OBJ_
        /// trio shared with PDObjSchritt.
        /// </summary>
        public class PDKesbBeschluss : IGColNameBase
        {public string _TableName = "KESB_BESCHLUSS"; public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; public string OBJ_ZUST_NR = "OBJ_ZUST_NR"; public string OBJ_NUMMER = "OBJ_NUMMER"; public string OBJ_TYP_NR = "OBJ_TYP_NR"; public string BEGINN = "BEGINN";
            /// <summary>
            /// OBJ_NUMMER_DOS and OBJ_TYP_DOS add a second number and type pair with a DOS suffix.
            /// It is separate from the unsuffixed OBJ_NUMMER and OBJ_TYP_NR on the line above.
            /// </summary>
            public string ENDE = "ENDE"; public string BEZ = "BEZ"; public string URTEIL_DATUM = "URTEIL_DATUM"; public string BEENDIGUNG = "BEENDIGUNG"; public string MODUL = "MODUL"; public string MANDANT = "MANDANT";public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string OBJ_NUMMER_DOS = "OBJ_NUMMER_DOS"; public string OBJ_TYP_DOS = "OBJ_TYP_DOS"; public string GEF_MELDUNG_DURCH = "GEF_MELDUNG_DURCH"; public string BEMERKUNG = "BEMERKUNG"; public string UEBERN_MASSN_VON_KESB = "UEBERN_MASSN_VON_KESB";
            /// <summary>
            /// Each UEBERN_ and UEBERTR_ field is followed by its own date field, and ERW_SCHUTZ
            /// and KIND_SCHUTZ are two separate names.
            /// </summary>
            public string UEBERN_DATUM = "UEBERN_DATUM"; public string UEBERTR_MASSN_AN_KESB = "UEBERTR_MASSN_AN_KESB"; public string UEBERTR_DATUM = "UEBERTR_DATUM"; public string ERW_SCHUTZ = "ERW_SCHUTZ"; public string KIND_SCHUTZ = "KIND_SCHUTZ"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Column names for ZGB_MASSNAHME_2012. The year 2012 is part of both the class name and
        /// the stored table name. There is no _ExcludeLargeObjectCols field.
        /// </summary>
        public class PDZgbMassnahme2012 : IGColNameBase
        {public string _TableName = "ZGB_MASSNAHME_2012"; public string ZGB_MASSN_2012_INT = "ZGB_MASSN_2012_INT"; public string ARTIKEL = "ARTIKEL"; public string ZGB_NR_INT = "ZGB_NR_INT"; public string OBJ_TYP_ZGB = "OBJ_TYP_ZGB"; public string MODUL = "MODUL"; public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string rowid = "rowid";

        }
        /// <summary>
        /// Column names for AS_SCHLUESSEL. Its columns are in PascalCase and its audit names are
        /// CDate, CUser, MDate and MUser. Its table name is all upper case, while AS_Projekt,
        /// AS_ProjektEinsatz, AS_Urlaub and AS_Job mix cases. The row id here is rowID.
        /// </summary>
        public class PDAsSchluessel : IGColNameBase
        {public string _TableName = "AS_SCHLUESSEL"; public string SchluesselID = "SchluesselID"; public string SchluesselCode = "SchluesselCode"; public string SchluesselBez = "SchluesselBez"; public string PlatzStelleNr = "PlatzStelleNr"; public string ZimmerNr = "ZimmerNr";
            public string SchluesselArt = "SchluesselArt"; public string AnzahlSchluessel = "AnzahlSchluessel"; public string SchluesselDepot = "SchluesselDepot"; public string Mandant = "Mandant"; public string Modul = "Modul"; public string CDate = "CDate";public string CUser = "CUser"; public string MDate = "MDate"; public string MUser = "MUser"; public string rowID = "rowID";
        }
        /// <summary>
        /// Column names for AS_SCHLUESSEL_ABGABE. SchluesselID and PlatzStelleNr carry the same
        /// strings as in PDAsSchluessel.
        /// </summary>
        public class PDAsSchluesselAbgabe : IGColNameBase
        {public string _TableName = "AS_SCHLUESSEL_ABGABE"; public string SchluesselAbgabeID = "SchluesselAbgabeID"; public string SchluesselID = "SchluesselID"; public string PlatzStelleNr = "PlatzStelleNr"; public string PartnerNr = "PartnerNr"; public string AbgabeAm = "AbgabeAm";
            /// <summary>
            /// RückgabeAm contains a non-ASCII letter in both the identifier and the value. Saving
            /// the file in an encoding that cannot hold it would change the field name and the
            /// stored column name together.
            /// </summary>
            public string RückgabeAm = "RückgabeAm"; public string Erhalten = "Erhalten"; public string IsDepotBezahlt = "IsDepotBezahlt"; public string DepotBezahlt = "DepotBezahlt"; public string IsSchluesselVerloren = "IsSchluesselVerloren";
            /// <summary>
            /// The row id here is lower-case rowid, while PDAsSchluessel uses rowID, although both
            /// tables use the same audit names.
            /// </summary>
            public string Mandant = "Mandant"; public string Modul = "Modul"; public string CDate = "CDate"; public string CUser = "CUser"; public string MDate = "MDate"; public string MUser = "MUser"; public string rowid = "rowid";
        }
        /// <summary>
        /// Column names for AS_Projekt. Unlike most AS_ classes it has an _ExcludeLargeObjectCols
        /// field.
        /// </summary>
        public class PDAsProjekt : IGColNameBase
        {public string _TableName = "AS_Projekt"; public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; public string ProjektNr = "ProjektNr"; public string ZentrumNr = "ZentrumNr"; public string AuftraggeberNr = "AuftraggeberNr";
            public string EinsatzArtNr = "EinsatzArtNr"; public string Von = "Von"; public string Bis = "Bis";public string BeschreibungOrt = "BeschreibungOrt"; public string BeschreibungZeit = "BeschreibungZeit"; public string AnzStdProTag = "AnzStdProTag"; public string TotalStd = "TotalStd";
            /// <summary>
            /// The extra spaces around Stundenlohn do not change the declaration or its value.
            /// </summary>
            public string AnzAsylsuchende = "AnzAsylsuchende"; public string  Stundenlohn = "Stundenlohn";  public string Preis = "Preis"; public string Bez = "Bez"; public string Beschreibung = "Beschreibung"; public string Inaktiv = "Inaktiv"; public string Mandant = "Mandant";
            public string Modul = "Modul";public string CDate = "CDate"; public string CUser = "CUser"; public string MDate = "MDate"; public string MUser = "MUser"; public string rowID = "rowID";
        }
        /// <summary>
        /// Column names for AS_ProjektEinsatz. ProjektNr, Von and Bis carry the same strings as in
        /// PDAsProjekt.
        /// </summary>
        public class PDAsProjektEinsatz : IGColNameBase
        {public string _TableName = "AS_ProjektEinsatz"; public string ProjektEinsatzNr = "ProjektEinsatzNr"; public string ProjektNr = "ProjektNr"; public string KlientNr = "KlientNr";public string Von = "Von"; public string Bis = "Bis"; public string Am = "Am";
            /// <summary>
            /// geplant, geleistet and entschädigt start in lower case, and entschädigt holds a
            /// non-ASCII letter in both its name and its value. The values keep that exact
            /// spelling.
            /// </summary>
            public string AnzStd = "AnzStd"; public string ZahlungAnKlient = "ZahlungAnKlient"; public string geplant = "geplant"; public string geleistet = "geleistet"; public string entschädigt = "entschädigt"; public string ProjektEinsatzNrGroup = "ProjektEinsatzNrGroup";
            public string Mandant = "Mandant"; public string Modul = "Modul"; public string CDate = "CDate"; public string CUser = "CUser"; public string MDate = "MDate"; public string MUser = "MUser"; public string rowID = "rowID";
        }
        /// <summary>
        /// Column names for ASBH_BUDGET. The row id here is upper-case ROWID, and the audit names
        /// follow the upper snake case of PDQaGedaPos.
        /// </summary>
        public class PDAsbhBudget : IGColNameBase
        {public string _TableName = "ASBH_BUDGET"; public string ASBH_BUDGET_NR = "ASBH_BUDGET_NR"; public string KSTPFL_NR = "KSTPFL_NR"; public string VW_KTO_NR_INT = "VW_KTO_NR_INT"; public string BUDGETBETRAG = "BUDGETBETRAG"; public string JAHR = "JAHR";
            public string INAKTIV = "INAKTIV"; public string MANDANT = "MANDANT"; public string MODUL = "MODUL"; public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER";
            public string ROWID = "ROWID";
        }
        /// <summary>
        /// Column names for QA_GEDA_KORR. QA_NR, KOR_TEXT and KOR_BETRAG hold the same strings as
        /// the fields of those names in PDQaGedaPos.
        /// </summary>
        public class PDQaGedaKorr: IGColNameBase
        {public string _TableName = "QA_GEDA_KORR"; public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";public string rowid = "rowid"; public string QA_KORREKTUR_NR = "QA_KORREKTUR_NR"; public string QA_NR = "QA_NR";
            /// <summary>
            /// This class has ERF_USER but no ERF_DATUM member, so only the names declared here can
            /// be read from an instance.
            /// </summary>
            public string KOR_TEXT = "KOR_TEXT"; public string KOR_BETRAG = "KOR_BETRAG";public string ERF_USER = "ERF_USER"; public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MODUL = "MODUL"; public string MANDANT = "MANDANT";
        }
        /// <summary>
        /// Column names for ASBH_BUDGET_KOTR. The closing brace sits at the end of the last field
        /// line. ASBH_BUDGET_NR and BUDGETBETRAG hold the same strings as in PDAsbhBudget.
        /// </summary>
        public class PDAsbhBudgetKotr: IGColNameBase
        {public string _TableName = "ASBH_BUDGET_KOTR"; public string ASBH_BUDGET_KST_NR = "ASBH_BUDGET_KST_NR"; public string ASBH_BUDGET_NR = "ASBH_BUDGET_NR"; public string KOSTENTRAEGER_CODE = "KOSTENTRAEGER_CODE"; public string BUDGETBETRAG = "BUDGETBETRAG";public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";public string MUTDATETIME = "MUTDATETIME";public string MUT_USER = "MUT_USER";public string ERF_DATUM = "ERF_DATUM";public string ERF_USER = "ERF_USER";public string ROWID = "ROWID";}
        /// <summary>
        /// Column names for AS_Urlaub. It has an _ExcludeLargeObjectCols field, PascalCase columns
        /// and the CDate/MDate style of audit names.
        /// </summary>
        public class PDAsUrlaub : IGColNameBase
        {public string _TableName = "AS_Urlaub";public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";public string UrlaubNr = "UrlaubNr";
            public string PlatzStelleNr = "PlatzStelleNr";public string PartnerNr = "PartnerNr";public string Beginn = "Beginn";public string Ende = "Ende";public string Zeit = "Zeit";public string Name = "Name";
            public string Strasse = "Strasse";public string Plz = "Plz";public string Ort = "Ort";public string Telefon = "Telefon";public string SchluesselAbgabe = "SchluesselAbgabe";
            public string Bemerkungen = "Bemerkungen"; public string Mandant = "Mandant"; public string Modul = "Modul"; public string CDate = "CDate"; public string CUser = "CUser"; public string MDate = "MDate"; public string MUser = "MUser"; public string rowID = "rowID";
        }
        /// <summary>
        /// Column names for AKTENNOTIZ. Definitiv is in PascalCase among upper-case names, and its
        /// value keeps that casing. OBJ_TYP_UEB and OBJ_NUMMER_UEB are a separate pair from the
        /// OBJ_ trio.
        /// </summary>
        public class PDAktennotiz : IGColNameBase
        {public string _TableName = "AKTENNOTIZ"; public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; public string rowid = "rowid"; public string MANDANT = "MANDANT"; public string MODUL = "MODUL";public string OBJ_TYP_NR = "OBJ_TYP_NR"; public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR"; public string OBJ_TYP_UEB = "OBJ_TYP_UEB"; public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB"; public string STICHWORT = "STICHWORT"; public string AKTENNOTIZART = "AKTENNOTIZART"; public string BESCHREIBUNG = "BESCHREIBUNG"; public string BEZ = "BEZ";
            /// <summary>
            /// BESCHREIBUNG_RTF and BESCHREIBUNG are two distinct names. Reading one never gives
            /// the other.
            /// </summary>
            public string BESCHREIBUNG_RTF = "BESCHREIBUNG_RTF"; public string AUFGABEN = "AUFGABEN"; public string Definitiv = "Definitiv"; public string STATUS = "STATUS"; public string BEGINN = "BEGINN"; public string ENDE = "ENDE"; public string SORTIER_NR = "SORTIER_NR";
            public string MITARBEITER = "MITARBEITER"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK"; public string KLIBNR = "KLIBNR";
        }
        /// <summary>
        /// Column names for QA_GEDA_EINK. QA_NR, QA_POS_NR and the PARTNER_ and DOSSIER_ fields
        /// hold the same strings as their namesakes in PDQaGedaPos.
        /// </summary>
        public class PDQaGedaEink : IGColNameBase {
            public string _TableName = "QA_GEDA_EINK"; public string rowid = "rowid"; public string QA_EINK_NR = "QA_EINK_NR"; public string QA_NR = "QA_NR"; public string PARTNER_NR_VERR = "PARTNER_NR_VERR"; public string QA_POS_NR = "QA_POS_NR";
            public string PARTNER_NR = "PARTNER_NR"; public string DOSSIER_TYP_NR = "DOSSIER_TYP_NR"; public string DOSSIER_NR = "DOSSIER_NR"; public string DOSSIER_ZUST_NR = "DOSSIER_ZUST_NR"; public string PARTNER_NR_DT = "PARTNER_NR_DT"; public string ARTIKEL_NR = "ARTIKEL_NR"; public string PENSUM = "PENSUM"; public string BETRAG = "BETRAG"; public string BUCH_DATUM = "BUCH_DATUM"; public string BUCHUNGS_JJJJ = "BUCHUNGS_JJJJ";
            /// <summary>
            /// BUCHUNGS_JJJJ, BUCHUNGS_QUARTAL, BETRIFFT_JJJJ and BETRIFFT_MM are four separate
            /// names. Each suffix is part of its value.
            /// </summary>
            public string BUCHUNGS_QUARTAL = "BUCHUNGS_QUARTAL"; public string BETRIFFT_JJJJ = "BETRIFFT_JJJJ"; public string BETRIFFT_MM = "BETRIFFT_MM"; public string BEMERKUNG = "BEMERKUNG"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MODUL = "MODUL"; public string MANDANT = "MANDANT";
        }
        /// <summary>
        /// Column names for FINIS_DAT. FINIS_FILE_NR carries the same string here as in PDFinisFile
        /// and PDFinisSum.
        /// </summary>
        public class PDFinisDat : IGColNameBase {
            public string _TableName = "FINIS_DAT"; public string rowid = "rowid"; public string FINIS_DAT_NR = "FINIS_DAT_NR"; public string FINIS_FILE_NR = "FINIS_FILE_NR"; public string DOSSIER_NR = "DOSSIER_NR"; public string DOSSIER_VERS = "DOSSIER_VERS";
            public string KALENDERJAHR = "KALENDERJAHR"; public string VON = "VON"; public string BIS = "BIS"; public string NAME = "NAME"; public string VORNAME = "VORNAME"; public string ADRESSE = "ADRESSE"; public string VW_KTO_S1 = "VW_KTO_S1"; public string VW_KTO_H1 = "VW_KTO_H1";
            public string HEIMORT_PLZ = "HEIMORT_PLZ"; public string HEIMATORT = "HEIMATORT"; public string HEIMATKANTON = "HEIMATKANTON"; public string NATIONALITAET = "NATIONALITAET"; public string JAHRGANG = "JAHRGANG"; public string DOSSIER_ART = "DOSSIER_ART"; public string DOSSIER_ART_BU = "DOSSIER_ART_BU"; public string FALL_PERIODE = "FALL_PERIODE"; public string ANZPERS_PERIODE = "ANZPERS_PERIODE"; public string FALLSTR_PERIODE = "FALLSTR_PERIODE";
            /// <summary>
            /// FALL_, ANZPERS_ and FALLSTR_ each come with three suffixes, PERIODE, DO_VERS and
            /// PRO_RATA, giving nine names. Only the DO_VERS three also occur in PDFinisSum.
            /// </summary>
            public string FALL_DO_VERS = "FALL_DO_VERS"; public string ANZPERS_DO_VERS = "ANZPERS_DO_VERS"; public string FALLSTR_DO_VERS = "FALLSTR_DO_VERS"; public string FALL_PRO_RATA = "FALL_PRO_RATA"; public string ANZPERS_PRO_RATA = "ANZPERS_PRO_RATA"; public string FALLSTR_PRO_RATA = "FALLSTR_PRO_RATA"; public string FAKTOR = "FAKTOR";
            public string AUSG_BRUTTO = "AUSG_BRUTTO"; public string EINN_ANRECHBAR = "EINN_ANRECHBAR"; public string EINN_EFFEKTIV = "EINN_EFFEKTIV"; public string EINN_AUFT_RUECK = "EINN_AUFT_RUECK"; public string EINN_AUFT_BURGER = "EINN_AUFT_BURGER";
            public string EINN_AUFT_HEIMAT = "EINN_AUFT_HEIMAT"; public string EINN_AUFT_UEBRIG = "EINN_AUFT_UEBRIG"; public string STICHTAG = "STICHTAG"; public string MODUL = "MODUL"; public string MANDANT = "MANDANT"; public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER";  public string PA_NUMMER = "PA_NUMMER";
            }
        /// <summary>
        /// Column names for FINIS_FILE. EXP_FILE and EXP_FILE_SUM are two distinct names, and the
        /// closing brace ends the last field line.
        /// </summary>
        public class PDFinisFile : IGColNameBase {
            public string _TableName = "FINIS_FILE"; public string rowid = "rowid"; public string FINIS_FILE_NR = "FINIS_FILE_NR"; public string BEZ_NR = "BEZ_NR"; public string BEGINN = "BEGINN"; public string ENDE = "ENDE";
            public string EXP_FILE = "EXP_FILE"; public string MODUL = "MODUL"; public string MANDANT = "MANDANT"; public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK";
            public string EXP_FILE_SUM = "EXP_FILE_SUM"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER";}
        /// <summary>
        /// Column names for FINIS_SUM. Apart from FINIS_SUM_NR, every column field here also exists
        /// in PDFinisDat with the same value. It lacks DOSSIER_VERS, VON, BIS, FAKTOR, DOSSIER_ART,
        /// the VW_KTO fields and the PERIODE and PRO_RATA groups.
        /// </summary>
        public class PDFinisSum : IGColNameBase {
            public string _TableName = "FINIS_SUM"; public string rowid = "rowid"; public string FINIS_SUM_NR = "FINIS_SUM_NR"; public string FINIS_FILE_NR = "FINIS_FILE_NR"; public string DOSSIER_NR = "DOSSIER_NR"; public string KALENDERJAHR = "KALENDERJAHR";
            public string NAME = "NAME"; public string VORNAME = "VORNAME"; public string ADRESSE = "ADRESSE"; public string HEIMORT_PLZ = "HEIMORT_PLZ"; public string HEIMATORT = "HEIMATORT"; public string HEIMATKANTON = "HEIMATKANTON"; public string NATIONALITAET = "NATIONALITAET"; public string JAHRGANG = "JAHRGANG";
            public string DOSSIER_ART_BU = "DOSSIER_ART_BU"; public string FALL_DO_VERS = "FALL_DO_VERS"; public string ANZPERS_DO_VERS = "ANZPERS_DO_VERS"; public string FALLSTR_DO_VERS = "FALLSTR_DO_VERS"; public string AUSG_BRUTTO = "AUSG_BRUTTO"; public string EINN_ANRECHBAR = "EINN_ANRECHBAR";
            public string EINN_EFFEKTIV = "EINN_EFFEKTIV"; public string EINN_AUFT_RUECK = "EINN_AUFT_RUECK"; public string EINN_AUFT_BURGER = "EINN_AUFT_BURGER"; public string EINN_AUFT_HEIMAT = "EINN_AUFT_HEIMAT"; public string EINN_AUFT_UEBRIG = "EINN_AUFT_UEBRIG"; public string STICHTAG = "STICHTAG";
            public string MODUL = "MODUL"; public string MANDANT = "MANDANT"; public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string  PA_NUMMER = "PA_NUMMER"; }
        /// <summary>
        /// Column names for AS_Job, the class with the most fields in this file. It keeps the
        /// PascalCase and CDate/MDate audit style of the other AS_ classes.
        /// </summary>
        public class PDAsJob : IGColNameBase {
            public string _TableName = "AS_Job"; public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; public string JobId = "JobId"; public string ZentrumId = "ZentrumId"; public string IsZentrumsUebergreifend = "IsZentrumsUebergreifend";
            public string Sort = "Sort"; public string JobDefId = "JobDefId"; public string WeekStartDate = "WeekStartDate"; public string Bez = "Bez"; public string Aufgabe = "Aufgabe"; public string BackColor = "BackColor"; public string ForeColor = "ForeColor";
            /// <summary>
            /// EinsatzZeitVon and EinsatzZeitBis appear unnumbered and then with suffixes 1 and 2,
            /// giving three pairs. The digit is part of each value.
            /// </summary>
            public string EinsatzOrt = "EinsatzOrt"; public string EinsatzZeitVon = "EinsatzZeitVon"; public string EinsatzZeitBis = "EinsatzZeitBis"; public string EinsatzZeitVon1 = "EinsatzZeitVon1"; public string EinsatzZeitBis1 = "EinsatzZeitBis1"; public string EinsatzZeitVon2 = "EinsatzZeitVon2"; public string EinsatzZeitBis2 = "EinsatzZeitBis2"; public string Treffpunkt = "Treffpunkt"; public string TreffpunktZeit = "TreffpunktZeit"; public string Transportmittel = "Transportmittel"; public string HausCode = "HausCode";
            public string Kategorie = "Kategorie"; public string Stufe = "Stufe"; public string StufeVorausgesetzt = "StufeVorausgesetzt"; public string AnzStdVorausgesetzt = "AnzStdVorausgesetzt";  public string AlterVon = "AlterVon"; public string AlterBis = "AlterBis";
            /// <summary>
            /// One field for each weekday from Montag to Sonntag, seven in all, each holding its
            /// own name.
            /// </summary>
            public string Montag = "Montag"; public string Dienstag = "Dienstag"; public string Mittwoch = "Mittwoch"; public string Donnerstag = "Donnerstag"; public string Freitag = "Freitag"; public string Samstag = "Samstag"; public string Sonntag = "Sonntag";
            public string EinsatzStdProTag = "EinsatzStdProTag"; public string BeschaeftigtStdProTag = "BeschaeftigtStdProTag"; public string AnzPlaetze = "AnzPlaetze"; public string EntschaedigungProTag = "EntschaedigungProTag"; public string EntschaedigungProStunde = "EntschaedigungProStunde";
            /// <summary>
            /// ArtikelEntschaedigung pairs with ArtikelCodeEntsch, and ArtikelEssensEntschaedigung
            /// pairs with ArtikelCodeEssensEntsch. The short forms are stored as written, not
            /// spelled out.
            /// </summary>
            public string ArtikelEntschaedigung = "ArtikelEntschaedigung"; public string ArtikelCodeEntsch = "ArtikelCodeEntsch"; public string ArtikelEssensEntschaedigung = "ArtikelEssensEntschaedigung"; public string ArtikelCodeEssensEntsch = "ArtikelCodeEssensEntsch"; public string EssensEntschaedigungProTag = "EssensEntschaedigungProTag"; public string TransportEntschaedigungJN = "TransportEntschaedigungJN"; public string ProzSatzEinsatzErfuellt = "ProzSatzEinsatzErfuellt";
            public string Betreuer = "Betreuer"; public string Auftraggeber = "Auftraggeber"; public string Betrag = "Betrag"; public string Mandant = "Mandant"; public string Modul = "Modul"; public string CDate = "CDate";
            /// <summary>
            /// rowID comes before several more column fields. Its position has no effect on any
            /// value, and the row id here uses the rowID casing.
            /// </summary>
            public string CUser = "CUser"; public string MDate = "MDate"; public string MUser = "MUser"; public string rowID = "rowID"; public string Kontaktdaten = "Kontaktdaten"; public string Telefon = "Telefon"; public string Art = "Art"; public string Anforderungen = "Anforderungen"; public string Material = "Material";
        }
    }
}
