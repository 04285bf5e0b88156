namespace Ch.QuaroRa
{
    /// <summary>
    /// column names eigene Businesklasse
    /// </summary>
    public class IEColName
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public IEColName()
        {



        }/// <summary>
        /// EWK - Mutarten
        /// </summary>
        public class IEEwkMutarten : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "EWK_MUTARTEN";



            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTA_NR_INT = "MUTA_NR_INT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTART_EXT = "MUTART_EXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTART_BEZ_NR = "MUTART_BEZ_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MODUL = "MODUL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USR = "MUT_USR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MAND_HERK = "MAND_HERK";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";
        }


        /// <summary>
        /// EWK - Partner
        /// </summary>
        public class IEEwkPartner : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "EWK_PARTNER";

            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>

            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// Feldname
            /// </summary>
            public string EWK_NR_INT = "EWK_NR_INT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string IP_DATUM = "IP_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string IP_FEHLERCD = "IP_FEHLERCD";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NUMMER_1 = "PA_NUMMER_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string KLIENT_NR_EXT = "KLIENT_NR_EXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_TYP = "PA_TYP";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NAME = "PA_NAME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_VORNAME = "PA_VORNAME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_PLZ = "PA_PLZ";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_PLZZUS = "PA_PLZZUS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_GEB_DATUM = "PA_GEB_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_ANREDE_CD = "PA_ANREDE_CD";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_TITEL = "PA_TITEL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_STRASSE = "PA_STRASSE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_POSTFACH = "PA_POSTFACH";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_ZUSATZ = "PA_ZUSATZ";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_PLZ_ORT_AUSLAND = "PA_PLZ_ORT_AUSLAND";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_TEL_P = "PA_TEL_P";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_TEL_G = "PA_TEL_G";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_TEL_MOBIL = "PA_TEL_MOBIL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_FAX_P = "PA_FAX_P";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_FAX_G = "PA_FAX_G";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_EMAIL = "PA_EMAIL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_INTERNET = "PA_INTERNET";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BILD = "BILD";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_SEX_CD = "PA_SEX_CD";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NATIONAL = "PA_NATIONAL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_MU_SPRACHE = "PA_MU_SPRACHE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_KOR_SPRACHE = "PA_KOR_SPRACHE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_ZIVILSTAND = "PA_ZIVILSTAND";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_BERUF_TEXT_NR = "PA_BERUF_TEXT_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_BERUF = "PA_BERUF";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_1 = "FREMD_NR_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_2 = "FREMD_NR_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_3 = "FREMD_NR_3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_4 = "FREMD_NR_4";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_5 = "FREMD_NR_5";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_6 = "FREMD_NR_6";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_7 = "FREMD_NR_7";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_8 = "FREMD_NR_8";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FREMD_NR_9 = "FREMD_NR_9";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_EINKOMMEN = "PA_EINKOMMEN";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PENSUM = "PENSUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string INITIALIEN = "INITIALIEN";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_ARBEITGEBER = "PA_ARBEITGEBER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_ETHNIE = "PA_ETHNIE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_SPR_KENN_1 = "PA_SPR_KENN_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_BEW_SPR_K_1 = "PA_BEW_SPR_K_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_SPR_KENN_2 = "PA_SPR_KENN_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_BEW_SPR_K_2 = "PA_BEW_SPR_K_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_SPR_KENN_3 = "PA_SPR_KENN_3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_BEW_SPR_K_3 = "PA_BEW_SPR_K_3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_FAHRAUSWEIS = "PA_FAHRAUSWEIS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_KONTAKT_CD1 = "PA_KONTAKT_CD1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_KONTAKT_CD2 = "PA_KONTAKT_CD2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_KONTAKT_CD3 = "PA_KONTAKT_CD3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_AUSL_AUFENTH = "PA_AUSL_AUFENTH";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_DAT_1 = "PA_DAT_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_DAT_2 = "PA_DAT_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZ_ZZG = "PLZ_ZZG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZZUS_ZZG = "PLZZUS_ZZG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZZG = "ZZG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZ_ZZK = "PLZ_ZZK";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZZUS_ZZK = "PLZZUS_ZZK";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZZK = "ZZK";

            /// <summary>
            /// Feldname
            /// </summary>
            public string EINR_VON = "EINR_VON";

            /// <summary>
            /// Feldname
            /// </summary>
            public string EINREISE = "EINREISE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZ_WZG = "PLZ_WZG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZZUS_WZG = "PLZZUS_WZG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string LAND_WZG = "LAND_WZG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WZG = "WZG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZ_HEIMATORT_1 = "PLZ_HEIMATORT_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZZUS_HEIMATORT_1 = "PLZZUS_HEIMATORT_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string LAND_HEIMATORT_1 = "LAND_HEIMATORT_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZ_HEIMATORT_2 = "PLZ_HEIMATORT_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PLZZUS_HEIMATORT_2 = "PLZZUS_HEIMATORT_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string RELIGION = "RELIGION";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZIVILST_DATUM = "ZIVILST_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TRENNUNGS_GRUND = "TRENNUNGS_GRUND";

            /// <summary>
            /// Feldname
            /// </summary>
            public string GETRENNT_SEIT = "GETRENNT_SEIT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string GETRENNT_BIS = "GETRENNT_BIS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string NIEDLASS_DATUM = "NIEDLASS_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AUSWEIS_KAT = "AUSWEIS_KAT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TODESORT = "TODESORT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TODES_DATUM = "TODES_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_CODE_1 = "PA_CODE_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_CODE_2 = "PA_CODE_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_CODE_3 = "PA_CODE_3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_CODE_4 = "PA_CODE_4";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_CODE_5 = "PA_CODE_5";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_CODE_6 = "PA_CODE_6";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZUSATZ_1 = "ZUSATZ_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZUSATZ_2 = "ZUSATZ_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZUSATZ_3 = "ZUSATZ_3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WO_STRASSE = "WO_STRASSE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WO_POSTFACH = "WO_POSTFACH";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WO_ZUSATZ = "WO_ZUSATZ";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WO_PLZ = "WO_PLZ";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WO_PLZZUS = "WO_PLZZUS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WO_TEL = "WO_TEL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WO_FAX = "WO_FAX";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WO_EMAIL = "WO_EMAIL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string STATUS = "STATUS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USR = "MUT_USR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MAND_HERK = "MAND_HERK";

            /// <summary>
            /// Feldname
            /// </summary>
            public string IP_STATUS = "IP_STATUS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string EWK_NR_ZUG = "EWK_NR_ZUG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string UEB_DATUM = "UEB_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTA_NR_INT = "MUTA_NR_INT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NUMMER_2 = "PA_NUMMER_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string KLIENT_NR_2 = "KLIENT_NR_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_ROLLE_2 = "PA_ROLLE_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_TEXT_1 = "PA_TEXT_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_TEXT_2 = "PA_TEXT_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_TEXT_3 = "PA_TEXT_3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DUBLETTE = "DUBLETTE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_SPALTE_2 = "PA_SPALTE_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ASYL_DATUM = "ASYL_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ASYL_GESUCH_DATUM = "ASYL_GESUCH_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_BISH_NAME = "PA_BISH_NAME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AUSWEIS_GUELTIG_AB = "AUSWEIS_GUELTIG_AB";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AUSWEIS_GUELTIG_BIS = "AUSWEIS_GUELTIG_BIS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";

        }

        /// <summary>
        /// IMPORT_PARAMETER
        /// </summary>
        public class IEImportParameter : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IMPORT_PARAMETER";



            /// <summary>
            /// Feldname
            /// </summary>
            public string IP_PARA_INT = "IP_PARA_INT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TAB_VERZ_NR = "TAB_VERZ_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TAB_EINTR_NR = "TAB_EINTR_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TAB_TEXT = "TAB_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MODUL = "MODUL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USR = "MUT_USR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MAND_HERK = "MAND_HERK";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";

            /// <summary>
            /// Feldname
            /// </summary>
            public string IMPORT_SCHNITTSTELLE = "IMPORT_SCHNITTSTELLE";

        }


        /// <summary>
        /// IMPORT_FELD
        /// </summary>
        public class IEImportFeld : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IMPORT_FELD";



            /// <summary>
            /// Feldname
            /// </summary>
            public string IMP_FELD_DEF_NR = "IMP_FELD_DEF_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MODUL = "MODUL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FELD_NAME = "FELD_NAME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FELD_ZUSATZ = "FELD_ZUSATZ";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FELD_TYP = "FELD_TYP";

            /// <summary>
            /// Feldname
            /// </summary>
            public string VERZEICHNIS = "VERZEICHNIS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUSS = "MUSS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FELD_BEZ_NR = "FELD_BEZ_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FELD_CONTROL_NAME = "FELD_CONTROL_NAME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USER = "MUT_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FELD_MAIN_CTRL = "FELD_MAIN_CTRL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PRIO = "PRIO";

        }
        /// <summary>
        /// IMPORT_FEHLER
        /// </summary>
        public class IEImportFehler : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IMPORT_FEHLER";



            /// <summary>
            /// Feldname
            /// </summary>
            public string IP_FEHLER_INT = "IP_FEHLER_INT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string IP_NUMMER = "IP_NUMMER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string IP_STATUS = "IP_STATUS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FEHLER_NR = "FEHLER_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FEHL_IMPORT = "FEHL_IMPORT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USR = "MUT_USR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MAND_HERK = "MAND_HERK";

            /// <summary>
            /// Feldname
            /// </summary>
            public string IMPORT_ART = "IMPORT_ART";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FELD_NAME = "FELD_NAME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FEHL_CAPTION = "FEHL_CAPTION";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";

        }

        /// <summary>
        /// Zemis Import Schnittstelle
        /// </summary>
        public class IEZemisFile : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "ZEMIS_FILE";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ROWID = "ROWID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ZEMIS_FILE_ID = "ZEMIS_FILE_ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BETRIFFTDATUM = "BETRIFFTDATUM";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FILE_BEZEICHNUNG = "FILE_BEZEICHNUNG";
            /// <summary>
            /// Feldname
            /// </summary>
            public string STATUS = "STATUS";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MODUL = "MODUL";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USER = "MUT_USER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";



        }

        /// <summary>
        /// Zemis Import
        /// </summary>
        public class IEZemisFinasiCode : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "ZEMIS_FINASI_CODE";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ROWID = "ROWID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FINASI_CODE = "FINASI_CODE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BESTAND_ASYL = "BESTAND_ASYL";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BESTAND_NOTHILFE = "BESTAND_NOTHILFE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BESTAND_FLUECHTLING = "BESTAND_FLUECHTLING";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BESTAND_AUSSETZUNG_GP = "BESTAND_AUSSETZUNG_GP";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FLUSSZAHLEN = "FLUSSZAHLEN";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FLUSS_ASYL = "FLUSS_ASYL";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FLUSS_NOTHILFE = "FLUSS_NOTHILFE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FLUSS_FLUECHTLING = "FLUSS_FLUECHTLING";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FLUSS_AUSSETZUNG_GP = "FLUSS_AUSSETZUNG_GP";
            /// <summary>
            /// Feldname
            /// </summary>
            public string TEXT_NR = "TEXT_NR";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ART_PAUSCHALE = "ART_PAUSCHALE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USER = "MUT_USER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";



        }

        /// <summary>
        /// Zemis Import
        /// </summary>
        public class IEZemisRecord : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "ZEMIS_RECORD";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ROWID = "ROWID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ZEMIS_RECORD_ID = "ZEMIS_RECORD_ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ZEMIS_FILE_ID = "ZEMIS_FILE_ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DATUM_PERIODE = "DATUM_PERIODE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FINASI_CODE = "FINASI_CODE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ZEMIS_NR = "ZEMIS_NR";
            /// <summary>
            /// Feldname
            /// </summary>
            public string KANTON = "KANTON";
            /// <summary>
            /// Feldname
            /// </summary>
            public string NAME = "NAME";
            /// <summary>
            /// Feldname
            /// </summary>
            public string VORNAME = "VORNAME";
            /// <summary>
            /// Feldname
            /// </summary>
            public string GEBURTSDATUM = "GEBURTSDATUM";
            /// <summary>
            /// Feldname
            /// </summary>
            public string EINREISEDATUM = "EINREISEDATUM";
            /// <summary>
            /// Feldname
            /// </summary>
            public string POSTLEITZAHL = "POSTLEITZAHL";
            /// <summary>
            /// Feldname
            /// </summary>
            public string GESCHLECHT = "GESCHLECHT";
            /// <summary>
            /// Feldname
            /// </summary>
            public string LAENDERCODE = "LAENDERCODE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string OFFENES_ARB_VERH = "OFFENES_ARB_VERH";
            /// <summary>
            /// Feldname
            /// </summary>
            public string REL_DATUM = "REL_DATUM";
            /// <summary>
            /// Feldname
            /// </summary>
            public string N_NUMMER = "N_NUMMER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PERS_NUMMER = "PERS_NUMMER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string SOZL_NUMMER = "SOZL_NUMMER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string GEMEINDE_NUMMER = "GEMEINDE_NUMMER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ALTERSCODE = "ALTERSCODE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NUMMER = "PA_NUMMER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_FINASI_BEST_ID = "PA_FINASI_BEST_ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_FINASI_FLUSS_ID = "PA_FINASI_FLUSS_ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_ARBBEW_ID = "PA_ARBBEW_ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string STATUS = "STATUS";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DIFFCODE = "DIFFCODE";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MODUL = "MODUL";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USER = "MUT_USER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ASYL_GESUCH_DATUM = "ASYL_GESUCH_DATUM";

        }

        /// <summary>
        /// eAsylAuswertungen
        /// </summary>
        public class IEEAsylAuswertung : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "eAsylAuswertung";



            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AuswertungNr = "AuswertungNr";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ErhStelleID = "ErhStelleID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AuswertungTypNr = "AuswertungTypNr";

            /// <summary>
            /// Feldname
            /// </summary>
            public string StatisikJahr = "StatisikJahr";

            /// <summary>
            /// Feldname
            /// </summary>
            public string StatistikMonat = "StatistikMonat";

            /// <summary>
            /// Feldname
            /// </summary>
            public string StatistikTag = "StatistikTag";

            /// <summary>
            /// Feldname
            /// </summary>
            public string StatistikDatum = "StatistikDatum";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ExportDatum = "ExportDatum";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// eAsylDossier
        /// </summary>
        public class IEEAsylDossier : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "eAsylDossier";



            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AuswertungNr = "AuswertungNr";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DId = "DId";

            /// <summary>
            /// Feldname
            /// </summary>
            public string dossid = "dossid";

            /// <summary>
            /// Feldname
            /// </summary>
            public string dossier = "dossier";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierVersIG = "DossierVersIG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierTypIG = "DossierTypIG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierNrIG = "DossierNrIG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string dorel = "dorel";

            /// <summary>
            /// Feldname
            /// </summary>
            public string grundnrel = "grundnrel";

            /// <summary>
            /// Feldname
            /// </summary>
            public string doeinheit = "doeinheit";

            /// <summary>
            /// Feldname
            /// </summary>
            public string wohnstat = "wohnstat";

            /// <summary>
            /// Feldname
            /// </summary>
            public string shabh = "shabh";

            /// <summary>
            /// Feldname
            /// </summary>
            public string untersttage = "untersttage";

            /// <summary>
            /// Feldname
            /// </summary>
            public string sozlgrundsich = "sozlgrundsich";

            /// <summary>
            /// Feldname
            /// </summary>
            public string sozlmiete = "sozlmiete";

            /// <summary>
            /// Feldname
            /// </summary>
            public string sozlkk = "sozlkk";

            /// <summary>
            /// Feldname
            /// </summary>
            public string sozlarzt = "sozlarzt";

            /// <summary>
            /// Feldname
            /// </summary>
            public string sozlfranch = "sozlfranch";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ausgversich = "ausgversich";

            /// <summary>
            /// Feldname
            /// </summary>
            public string sozlheim = "sozlheim";

            /// <summary>
            /// Feldname
            /// </summary>
            public string sozlweitere = "sozlweitere";

            /// <summary>
            /// Feldname
            /// </summary>
            public string sozltotal = "sozltotal";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkueverw = "einkueverw";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// eAsylErhStelle
        /// </summary>
        public class IEEAsylErhStelle : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "eAsylErhStelle";



            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ErhStelleID = "ErhStelleID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string erhstelle = "erhstelle";

            /// <summary>
            /// Feldname
            /// </summary>
            public string erhname = "erhname";

            /// <summary>
            /// Feldname
            /// </summary>
            public string erhstrasse2 = "erhstrasse2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string erhhausnr2 = "erhhausnr2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string erhpostfach2 = "erhpostfach2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string erhplz2 = "erhplz2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string erhort2 = "erhort2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ktpanrede2 = "ktpanrede2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ktpname2 = "ktpname2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ktpvorname2 = "ktpvorname2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ktptel2 = "ktptel2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ktpemail2 = "ktpemail2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PartnerNrIG = "PartnerNrIG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// eAsylPerson
        /// </summary>
        public class IEEAsylPerson : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "eAsylPerson";



            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AuswertungNr = "AuswertungNr";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PId = "PId";

            /// <summary>
            /// Feldname
            /// </summary>
            public string persid = "persid";

            /// <summary>
            /// Feldname
            /// </summary>
            public string pin = "pin";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PartnerNrIG = "PartnerNrIG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierVersIG = "DossierVersIG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierTypIG = "DossierTypIG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierNrIG = "DossierNrIG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DId = "DId";

            /// <summary>
            /// Feldname
            /// </summary>
            public string uejn = "uejn";

            /// <summary>
            /// Feldname
            /// </summary>
            public string uengrund = "uengrund";

            /// <summary>
            /// Feldname
            /// </summary>
            public string erwerb = "erwerb";

            /// <summary>
            /// Feldname
            /// </summary>
            public string beschgrad = "beschgrad";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ausbild = "ausbild";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkerwerb = "einkerwerb";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkerwunk = "einkerwunk";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkmotzul = "einkmotzul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkahv = "einkahv";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkiv = "einkiv";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkandere = "einkandere";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkkk = "einkkk";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkunfall = "einkunfall";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkalv = "einkalv";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkanderetg = "einkanderetg";

            /// <summary>
            /// Feldname
            /// </summary>
            public string einkbedarf = "einkbedarf";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";
        }

        /// <summary>
        /// MISCodes
        /// </summary>
        public class IEMISCodes : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "MISCodes";

            /// <summary>
            /// The ID field stands for the key column of the MISCodes table, and the value is kept
            /// equal to the field name. Code that builds queries works with the string value, so a
            /// field may be renamed only if its string still matches the column exactly.
            /// </summary>
            public string ID = "ID";

            /// <summary>
            /// The string is written with a lowercase "e". IEMISVerrechnungspartner spells the same
            /// idea as "fk_Exportlauf", so the two values are not the same string.
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";

            /// <summary>
            /// CodetypCode, CodetypName, DatenbankCode and Text1 to Text3 use the same names as
            /// IEIgMISCodes. Changing a value here does not change that class, so the two must be
            /// kept in step by hand.
            /// </summary>
            public string CodetypCode = "CodetypCode";

            public string CodetypName = "CodetypName";

            public string DatenbankCode = "DatenbankCode";

            public string Text1 = "Text1";

            public string Text2 = "Text2";

            public string Text3 = "Text3";
        }

        /// <summary>
        /// MISDossier
        /// </summary>
        public class IEMISDossier : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "MISDossier";

            /// <summary>
            /// The column list of MISDossier differs from IgMISDossier, for example Warteliste and
            /// Wohneigentum here against MitLeistung and Fallaufnahme there. Columns of one class
            /// should not be assumed to exist in the other table.
            /// </summary>
            public string ID = "ID";

            public string fk_exportlauf = "fk_exportlauf";

            public string fk_dossiertyp = "fk_dossiertyp";

            public string fk_dossierstatus = "fk_dossierstatus";

            public string fk_fallidentifikation = "fk_fallidentifikation";

            public string fk_unterstuetzungsgrund = "fk_unterstuetzungsgrund";

            public string fk_fallstruktur = "fk_fallstruktur";

            public string fk_klientengruppe = "fk_klientengruppe";

            public string fk_austrittsgrund = "fk_austrittsgrund";

            public string fk_bfsWohnstatus = "fk_bfsWohnstatus";

            public string fk_Dossiersegment = "fk_Dossiersegment";

            /// <summary>
            /// The value is spelled "fk_DSegmentPaNummer" with this mixed case, and the string must
            /// keep exactly this spelling.
            /// </summary>
            public string fk_DSegmentPaNummer = "fk_DSegmentPaNummer";

            public string Warteliste = "Warteliste";

            public string fk_HandBedarfJaNein = "fk_HandBedarfJaNein";

            public string fk_HandBedarfDritte = "fk_HandBedarfDritte";

            /// <summary>
            /// The value is spelled "fk_HBedarfPaNummer" with this mixed case, and the string must
            /// keep exactly this spelling.
            /// </summary>
            public string fk_HBedarfPaNummer = "fk_HBedarfPaNummer";

            public string DossierNummer = "DossierNummer";

            public string DossierVersionsnummer = "DossierVersionsnummer";

            public string DossierVersionsbeginn = "DossierVersionsbeginn";

            public string DossierVersionsende = "DossierVersionsende";

            public string DossierBeginn = "DossierBeginn";

            public string Unterstuetzungsbeginn = "Unterstuetzungsbeginn";

            public string Zugang = "Zugang";

            public string Bestand = "Bestand";

            public string Zahlfall = "Zahlfall";

            public string Abgang = "Abgang";

            public string Wiederlaufend = "Wiederlaufend";

            public string Wohneigentum = "Wohneigentum";

            public string Bezugsdauer = "Bezugsdauer";

            public string Kopfquote = "Kopfquote";

            public string ZustMitarbeiter = "ZustMitarbeiter";
        }

        /// <summary>
        /// MISExportlauf
        /// </summary>
        public class IEMISExportlauf : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "MISExportlauf";

            /// <summary>
            /// MISExportlauf has the same seven column names as IgMISExportlauf, but each class
            /// carries its own copy of the strings.
            /// </summary>
            public string ID = "ID";

            public string ExportlaufNummer = "ExportlaufNummer";

            public string Exportzeitpunkt = "Exportzeitpunkt";

            public string GueltigkeitszeitraumBeginn = "GueltigkeitszeitraumBeginn";

            public string GueltigkeitszeitraumEnde = "GueltigkeitszeitraumEnde";

            public string SichtzeitpunktExportlauf = "SichtzeitpunktExportlauf";

            public string AnzahlMonate = "AnzahlMonate";
        }

        /// <summary>
        /// MISMitarbeiter
        /// </summary>
        public class IEMISMitarbeiter : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "MISMitarbeiter";

            public string ID = "ID";

            public string fk_exportlauf = "fk_exportlauf";

            /// <summary>
            /// Partnernummer also appears in MISPartner and MISVerrechnungspartner. Each class
            /// holds its own string, so renaming it in one place does not rename it in the others.
            /// </summary>
            public string Partnernummer = "Partnernummer";

            public string PersonalNr = "PersonalNr";

            public string MitarbeiterInName = "MitarbeiterInName";

            public string MitarbeiterInVorname = "MitarbeiterInVorname";

            public string Mitarbeiterkuerzel = "Mitarbeiterkuerzel";

            public string Organisationseinheit1 = "Organisationseinheit1";

            public string Organisationseinheit2 = "Organisationseinheit2";
        }

        /// <summary>
        /// MISPartner
        /// </summary>
        public class IEMISPartner : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "MISPartner";

            /// <summary>
            /// The column list of MISPartner is close to IgMISPartner but not equal to it. Only
            /// this class has fk_schuleAusbildung, fk_erwerbsstatus and the three fk_krankenkassen
            /// columns.
            /// </summary>
            public string ID = "ID";

            public string fk_exportlauf = "fk_exportlauf";

            public string fk_geschlecht = "fk_geschlecht";

            public string fk_zivilstand = "fk_zivilstand";

            public string fk_ausweiskategorie = "fk_ausweiskategorie";

            public string fk_nationalitaet = "fk_nationalitaet";

            public string fk_wohnort_allgemein = "fk_wohnort_allgemein";

            public string fk_wohnort_wohnsitz = "fk_wohnort_wohnsitz";

            public string fk_zuzugskanton = "fk_zuzugskanton";

            /// <summary>
            /// The value is "fk_zugzugsstaat", the same string IgMISPartner uses. The string must
            /// match the column as stored, whatever the spelling.
            /// </summary>
            public string fk_zugzugsstaat = "fk_zugzugsstaat";

            public string fk_schuleAusbildung = "fk_schuleAusbildung";

            /// <summary>
            /// The value here is the full name "fk_bfs_hoechsteAbgeschlAusbildung". IgMISPartner
            /// uses the shorter "fk_bfs_hoechsteAbgeschlAusb" for its matching field, so one string
            /// cannot be used for both tables.
            /// </summary>
            public string fk_bfs_hoechsteAbgeschlAusbildung = "fk_bfs_hoechsteAbgeschlAusbildung";

            public string fk_bfsLetzteAbgebrAusbildung = "fk_bfsLetzteAbgebrAusbildung";

            public string fk_bfsErlernterBeruf = "fk_bfsErlernterBeruf";

            public string fk_erwerbsstatus = "fk_erwerbsstatus";

            public string fk_bfsErwerbssituation1 = "fk_bfsErwerbssituation1";

            public string fk_bfsErwerbssituation2 = "fk_bfsErwerbssituation2";

            public string fk_bfsErwerbssituation3 = "fk_bfsErwerbssituation3";

            public string fk_bfsErwerbssituation4 = "fk_bfsErwerbssituation4";

            public string fk_bfsBeschaeftigungsgrad = "fk_bfsBeschaeftigungsgrad";

            public string fk_bfsHauptgrundFuerTeilzeit = "fk_bfsHauptgrundFuerTeilzeit";

            public string fk_krankenkassennameKVG = "fk_krankenkassennameKVG";

            /// <summary>
            /// The value starts with an uppercase "K" ("fk_KrankenkassennameKVG" is the
            /// neighbouring field in lowercase). The casing of this string is kept as it is.
            /// </summary>
            public string fk_KrankenkassennameVVG = "fk_KrankenkassennameVVG";

            public string fk_krankenkassenAdministration = "fk_krankenkassenAdministration";

            public string Partnernummer = "Partnernummer";

            public string Geburtsdatum = "Geburtsdatum";

            public string AlterAktuell = "AlterAktuell";

            public string AlterDossierBeginn = "AlterDossierBeginn";

            public string AlterUnterstBeginn = "AlterUnterstBeginn";

            public string DatumZuzugInDieGemeinde = "DatumZuzugInDieGemeinde";

            /// <summary>
            /// The value is "DatumZugzugVonStaat", the same string IgMISPartner uses. It must stay
            /// exactly this string.
            /// </summary>
            public string DatumZugzugVonStaat = "DatumZugzugVonStaat";

            public string AdresseAllgemein = "AdresseAllgemein";

            public string AdresseWohnsitz = "AdresseWohnsitz";

            public string Sozialversicherungsnummer = "Sozialversicherungsnummer";

            public string PersonenID = "PersonenID";

            public string ZEMISNr = "ZEMISNr";
        }

        /// <summary>
        /// MISPartnerDossierBeziehung
        /// </summary>
        public class IEMISPartnerDossierBeziehung : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "MISPartnerDossierBeziehung";

            /// <summary>
            /// The same seven column names appear in IgMISPartnerDossierBeziehung.
            /// </summary>
            public string ID = "ID";

            public string fk_partner = "fk_partner";

            public string fk_dossier = "fk_dossier";

            public string fk_dossierrolle = "fk_dossierrolle";

            public string fk_exportlauf = "fk_exportlauf";

            public string fk_verrechnungspartner = "fk_verrechnungspartner";

            public string fk_dossierart = "fk_dossierart";
        }

        /// <summary>
        /// MISMitarbeiterDossierBeziehung
        /// </summary>
        public class IEMISMitarbeiterDossierBeziehung : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "MISMitarbeiterDossierBeziehung";

            /// <summary>
            /// The same five column names appear in IgMISMitarbeiterDossierBez, whose table name is
            /// shortened, but the column strings are the same.
            /// </summary>
            public string ID = "ID";

            public string fk_mitarbeiter = "fk_mitarbeiter";

            public string fk_dossier = "fk_dossier";

            public string fk_dossierrolle = "fk_dossierrolle";

            public string fk_exportlauf = "fk_exportlauf";
        }

        /// <summary>
        /// MISVerrechnungspartner
        /// </summary>
        public class IEMISVerrechnungspartner : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "MISVerrechnungspartner";

            public string ID = "ID";

            /// <summary>
            /// This is the only MIS class here whose value is written "fk_Exportlauf" with an
            /// uppercase "E". IgMISVerrechnungspartner uses the same spelling.
            /// </summary>
            public string fk_Exportlauf = "fk_Exportlauf";

            public string fk_verrechnungskanton = "fk_verrechnungskanton";

            public string Partnernummer = "Partnernummer";

            public string VerrechnungspartnerName = "VerrechnungspartnerName";

            public string VerrechnungspartnerVorname = "VerrechnungspartnerVorname";

            public string VerrechnungspartnerZusatz = "VerrechnungspartnerZusatz";

            public string VerrechnungspartnerKurzbez = "VerrechnungspartnerKurzbez";
        }

        /// <summary>
        /// FINIS_DEF
        /// </summary>
        public class IEFinisDef : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "FINIS_DEF";

            /// <summary>
            /// Here the value is lowercase "rowid", while the STAT and ZEMIS classes use "ROWID".
            /// Each class keeps its own casing.
            /// </summary>
            public string rowid = "rowid";

            public string FINIS_DEF_NR = "FINIS_DEF_NR";

            public string KART_NR = "KART_NR";

            public string FALL = "FALL";

            public string AUSG_BRUTTO = "AUSG_BRUTTO";

            public string EINN_ANRECHBAR = "EINN_ANRECHBAR";

            public string EINN_EFFEKTIV = "EINN_EFFEKTIV";

            public string EINN_AUFT_RUECK = "EINN_AUFT_RUECK";

            public string EINN_AUFT_BURGER = "EINN_AUFT_BURGER";

            public string EINN_AUFT_HEIMAT = "EINN_AUFT_HEIMAT";

            public string EINN_AUFT_UEBRIGE = "EINN_AUFT_UEBRIGE";

            public string MODUL = "MODUL";

            public string MANDANT = "MANDANT";

            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// FINIS_DEF uses "MUT_USER". Other tables, such as EWK_PARTNER and IMPORT_PARTNER, use
            /// "MUT_USR". The two strings are not the same, so each class must keep its own.
            /// </summary>
            public string MUT_USER = "MUT_USER";

            public string MAND_HERK = "MAND_HERK";

            public string ERF_DATUM = "ERF_DATUM";

            public string ERF_USER = "ERF_USER";
        }

        /// <summary>
        /// STAT_DOSSIER
        /// </summary>
        public class IEStatDossier : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "STAT_DOSSIER";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ROWID = "ROWID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string NR_INT = "NR_INT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string STAT_AUSW_NR = "STAT_AUSW_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZUGANG = "ZUGANG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WIEDERAUFNAHME = "WIEDERAUFNAHME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WIEDERAUF_JAHR = "WIEDERAUF_JAHR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BESTAND = "BESTAND";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BESTAND_JJJJMM = "BESTAND_JJJJMM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZAHLFALL = "ZAHLFALL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ABGANG = "ABGANG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ABGANG_JJJJMM = "ABGANG_JJJJMM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_TYP = "DOSSIER_TYP";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_TYP_TEXT = "DOSSIER_TYP_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_NR = "DOSSIER_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_VER = "DOSSIER_VER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NR_DT = "PA_NR_DT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NR_DT_TEXT = "PA_NR_DT_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string STATISTIK_JJJJMM = "STATISTIK_JJJJMM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_BEZ = "DOSSIER_BEZ";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_ART = "DOSSIER_ART";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_ART_TEXT = "DOSSIER_ART_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_STAT = "DOSSIER_STAT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_STAT_TEXT = "DOSSIER_STAT_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PRODUKT = "PRODUKT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PRODUKT_TEXT = "PRODUKT_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_1 = "DO_CODE_1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_1_TEXT = "DO_CODE_1_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_2 = "DO_CODE_2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_2_TEXT = "DO_CODE_2_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_3 = "DO_CODE_3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_3_TEXT = "DO_CODE_3_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_4 = "DO_CODE_4";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_4_TEXT = "DO_CODE_4_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_5 = "DO_CODE_5";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_5_TEXT = "DO_CODE_5_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_6 = "DO_CODE_6";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DO_CODE_6_TEXT = "DO_CODE_6_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CODE1 = "CODE1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CODE2 = "CODE2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CODE3 = "CODE3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TEXT1 = "TEXT1";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TEXT2 = "TEXT2";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TEXT3 = "TEXT3";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TEXT4 = "TEXT4";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TEXT5 = "TEXT5";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TEXT6 = "TEXT6";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AUSWEIS_KAT = "AUSWEIS_KAT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AUSWEIS_KAT_TEXT = "AUSWEIS_KAT_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZUST_MA = "ZUST_MA";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZUST_MA_TEXT = "ZUST_MA_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BETREUER = "BETREUER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BETREUER_TEXT = "BETREUER_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ANZ_PERSONEN = "ANZ_PERSONEN";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT_TEXT = "MANDANT_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MODUL = "MODUL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MODUL_TEXT = "MODUL_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USER = "MUT_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";

        }

        /// <summary>
        /// STAT_PERSON
        /// </summary>
        public class IEStatPerson : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "STAT_PERSON";



            /// <summary>
            /// Feldname
            /// </summary>
            public string NR_INT = "NR_INT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string STAT_AUSW_NR = "STAT_AUSW_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string STAT_DOSSIER_NR = "STAT_DOSSIER_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NUMMER = "PA_NUMMER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_OBJ_ROLLE_NR = "PA_OBJ_ROLLE_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_TYP = "DOSSIER_TYP";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_NR = "DOSSIER_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DOSSIER_VER = "DOSSIER_VER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string STATISTIK_JJJJMM = "STATISTIK_JJJJMM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_ALTER = "PA_ALTER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NATIONAL = "PA_NATIONAL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_NATIONAL_TEXT = "PA_NATIONAL_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_SEX_CD = "PA_SEX_CD";

            /// <summary>
            /// Feldname
            /// </summary>
            public string PA_SEX_CD_TEXT = "PA_SEX_CD_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AUSWEIS_KAT = "AUSWEIS_KAT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AUSWEIS_KAT_TEXT = "AUSWEIS_KAT_TEXT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MANDANT = "MANDANT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MODUL = "MODUL";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USER = "MUT_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";

        }

        /// <summary>
        /// STAT_AUSWERTUNG
        /// </summary>
        public class IEStatAuswertung : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "STAT_AUSWERTUNG";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ROWID = "ROWID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string NR_INT = "NR_INT";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BEZEICHNUNG = "BEZEICHNUNG";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUT_USER = "MUT_USER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_DATUM = "ERF_DATUM";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ERF_USER = "ERF_USER";

        }

        /// <summary>
        /// IgMISCodes
        /// </summary>
        public class IEIgMISCodes : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISCodes";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CodetypCode = "CodetypCode";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CodetypName = "CodetypName";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DatenbankCode = "DatenbankCode";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Text1 = "Text1";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Text2 = "Text2";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Text3 = "Text3";

        }

        /// <summary>
        /// IgMISDossier
        /// </summary>
        public class IEIgMISDossier : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISDossier";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossiertyp = "fk_dossiertyp";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierstatus = "fk_dossierstatus";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_produkt = "fk_produkt";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_doCode1 = "fk_doCode1";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_doCode2 = "fk_doCode2";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_doCode3 = "fk_doCode3";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_doCode4 = "fk_doCode4";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_doCode5 = "fk_doCode5";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_doCode6 = "fk_doCode6";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsWohnstatus = "fk_bfsWohnstatus";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierart = "fk_dossierart";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Code1 = "Code1";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Code2 = "Code2";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Code3 = "Code3";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierNummer = "DossierNummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierVersionsnummer = "DossierVersionsnummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierVersionsbeginn = "DossierVersionsbeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierVersionsende = "DossierVersionsende";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierBeginn = "DossierBeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DossierBezeichnung = "DossierBezeichnung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Unterstuetzungsbeginn = "Unterstuetzungsbeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Zugang = "Zugang";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Bestand = "Bestand";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Zahlfall = "Zahlfall";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Abgang = "Abgang";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Wiederlaufend = "Wiederlaufend";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MitLeistung = "MitLeistung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Bezugsdauer = "Bezugsdauer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Kopfquote = "Kopfquote";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ZustMitarbeiter = "ZustMitarbeiter";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Fallaufnahme = "Fallaufnahme";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Fallende = "Fallende";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_ZustMitarbeiter = "fk_ZustMitarbeiter";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_Dossiertraeger = "fk_Dossiertraeger";

        }

        /// <summary>
        /// IgMISExportlauf
        /// </summary>
        public class IEIgMISExportlauf : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISExportlauf";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ExportlaufNummer = "ExportlaufNummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Exportzeitpunkt = "Exportzeitpunkt";
            /// <summary>
            /// Feldname
            /// </summary>
            public string GueltigkeitszeitraumBeginn = "GueltigkeitszeitraumBeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string GueltigkeitszeitraumEnde = "GueltigkeitszeitraumEnde";
            /// <summary>
            /// Feldname
            /// </summary>
            public string SichtzeitpunktExportlauf = "SichtzeitpunktExportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string AnzahlMonate = "AnzahlMonate";

        }

        /// <summary>
        /// IgMISMitarbeiter
        /// </summary>
        public class IEIgMISMitarbeiter : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISMitarbeiter";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Partnernummer = "Partnernummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PersonalNr = "PersonalNr";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MitarbeiterInName = "MitarbeiterInName";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MitarbeiterInVorname = "MitarbeiterInVorname";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Mitarbeiterkuerzel = "Mitarbeiterkuerzel";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Organisationseinheit1 = "Organisationseinheit1";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Organisationseinheit2 = "Organisationseinheit2";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mitarbeiterCode1 = "fk_mitarbeiterCode1";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mitarbeiterCode2 = "fk_mitarbeiterCode2";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mitarbeiterCode3 = "fk_mitarbeiterCode3";

        }

        /// <summary>
        /// IgMISPartnerDossierBeziehung
        /// </summary>
        public class IEIgMISPartnerDossierBeziehung : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISPartnerDossierBeziehung";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_partner = "fk_partner";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossier = "fk_dossier";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierrolle = "fk_dossierrolle";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_verrechnungspartner = "fk_verrechnungspartner";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierart = "fk_dossierart";

        }

        /// <summary>
        /// IgMISVerrechnungspartner
        /// </summary>
        public class IEIgMISVerrechnungspartner : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISVerrechnungspartner";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_Exportlauf = "fk_Exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_verrechnungskanton = "fk_verrechnungskanton";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Partnernummer = "Partnernummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string VerrechnungspartnerName = "VerrechnungspartnerName";
            /// <summary>
            /// Feldname
            /// </summary>
            public string VerrechnungspartnerVorname = "VerrechnungspartnerVorname";
            /// <summary>
            /// Feldname
            /// </summary>
            public string VerrechnungspartnerZusatz = "VerrechnungspartnerZusatz";
            /// <summary>
            /// Feldname
            /// </summary>
            public string VerrechnungspartnerKurzbez = "VerrechnungspartnerKurzbez";

        }

        /// <summary>
        /// IgMISMitarbeiterDossierBez
        /// </summary>
        public class IEIgMISMitarbeiterDossierBez : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISMitarbeiterDossierBez";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mitarbeiter = "fk_mitarbeiter";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossier = "fk_dossier";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierrolle = "fk_dossierrolle";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";

        }

        /// <summary>
        /// IgMISPartner
        /// </summary>
        public class IEIgMISPartner : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISPartner";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_geschlecht = "fk_geschlecht";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zivilstand = "fk_zivilstand";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_ausweiskategorie = "fk_ausweiskategorie";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_nationalitaet = "fk_nationalitaet";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_wohnort_allgemein = "fk_wohnort_allgemein";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_wohnort_wohnsitz = "fk_wohnort_wohnsitz";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zuzugskanton = "fk_zuzugskanton";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zugzugsstaat = "fk_zugzugsstaat";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfs_hoechsteAbgeschlAusb = "fk_bfs_hoechsteAbgeschlAusb";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsLetzteAbgebrAusbildung = "fk_bfsLetzteAbgebrAusbildung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsErlernterBeruf = "fk_bfsErlernterBeruf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsErwerbssituation1 = "fk_bfsErwerbssituation1";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsErwerbssituation2 = "fk_bfsErwerbssituation2";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsErwerbssituation3 = "fk_bfsErwerbssituation3";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsErwerbssituation4 = "fk_bfsErwerbssituation4";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsBeschaeftigungsgrad = "fk_bfsBeschaeftigungsgrad";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_bfsHauptgrundFuerTeilzeit = "fk_bfsHauptgrundFuerTeilzeit";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_paCode1 = "fk_paCode1";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_paCode2 = "fk_paCode2";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_paCode3 = "fk_paCode3";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_paCode4 = "fk_paCode4";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_paCode5 = "fk_paCode5";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_paCode6 = "fk_paCode6";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Partnernummer = "Partnernummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Geburtsdatum = "Geburtsdatum";
            /// <summary>
            /// Feldname
            /// </summary>
            public string AlterAktuell = "AlterAktuell";
            /// <summary>
            /// Feldname
            /// </summary>
            public string AlterDossierBeginn = "AlterDossierBeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string AlterUnterstBeginn = "AlterUnterstBeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DatumZuzugInDieGemeinde = "DatumZuzugInDieGemeinde";
            /// <summary>
            /// Feldname
            /// </summary>
            public string DatumZugzugVonStaat = "DatumZugzugVonStaat";
            /// <summary>
            /// Feldname
            /// </summary>
            public string AdresseAllgemein = "AdresseAllgemein";
            /// <summary>
            /// Feldname
            /// </summary>
            public string AdresseWohnsitz = "AdresseWohnsitz";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Sozialversicherungsnummer = "Sozialversicherungsnummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PersonenID = "PersonenID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ZEMISNr = "ZEMISNr";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PartnerName = "PartnerName";
            /// <summary>
            /// Feldname
            /// </summary>
            public string PartnerVorname = "PartnerVorname";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Code1 = "Code1";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Code2 = "Code2";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Code3 = "Code3";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_beruf = "fk_beruf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_ethnie = "fk_ethnie";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Todesdatum = "Todesdatum";

        }

        /// <summary>
        /// IMPORT_PARTNER
        /// </summary>
        public class IEImportPartner : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IMPORT_PARTNER";



            /// <summary>
            /// From here on, each field's value equals its name, and that value is the column name
            /// used for IMPORT_PARTNER.
            /// </summary>
            public string IP_NUMMER = "IP_NUMMER";
            public string IP_DATUM = "IP_DATUM";
            public string IP_STATUS = "IP_STATUS";
            public string IP_OK = "IP_OK";
            public string PA_NUMMER_1 = "PA_NUMMER_1";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string HERKUNFT = "HERKUNFT";
            public string ERSTELL_DATUM = "ERSTELL_DATUM";
            public string PA_TYP = "PA_TYP";
            public string DOS_TRAEGER = "DOS_TRAEGER";
            public string BEZ_DOSSIERTR = "BEZ_DOSSIERTR";
            public string BEZ_PARTNER = "BEZ_PARTNER";
            public string ROLLE_PARTNER = "ROLLE_PARTNER";
            public string ROLLE_DOSSIER = "ROLLE_DOSSIER";
            public string VERR_SATZ = "VERR_SATZ";
            public string BETREUER = "BETREUER";
            public string PA_ANREDE_CD = "PA_ANREDE_CD";
            public string PA_TITEL = "PA_TITEL";
            public string PA_NAME = "PA_NAME";
            public string PA_VORNAME = "PA_VORNAME";
            public string PA_ZUSATZ = "PA_ZUSATZ";
            public string PA_POSTFACH = "PA_POSTFACH";
            public string PA_STRASSE = "PA_STRASSE";
            public string PA_PLZ = "PA_PLZ";
            public string PA_PLZZUS = "PA_PLZZUS";
            public string PA_TEL_P = "PA_TEL_P";
            public string PA_TEL_G = "PA_TEL_G";
            public string PA_FAX_P = "PA_FAX_P";
            public string PA_FAX_G = "PA_FAX_G";
            public string PA_EMAIL = "PA_EMAIL";
            public string PA_GEB_DATUM = "PA_GEB_DATUM";
            public string PA_ZIVILSTAND = "PA_ZIVILSTAND";
            public string ZIVILST_DATUM = "ZIVILST_DATUM";
            public string PA_SEX_CD = "PA_SEX_CD";
            public string PA_NATIONAL = "PA_NATIONAL";
            public string PA_MU_SPRACHE = "PA_MU_SPRACHE";
            public string PA_KOR_SPRACHE = "PA_KOR_SPRACHE";
            public string WO_STRASSE = "WO_STRASSE";
            public string WO_POSTFACH = "WO_POSTFACH";
            public string WO_ZUSATZ = "WO_ZUSATZ";
            public string WO_PLZ = "WO_PLZ";
            public string WO_PLZZUS = "WO_PLZZUS";
            public string WO_TEL = "WO_TEL";
            public string WO_FAX = "WO_FAX";
            public string WO_EMAIL = "WO_EMAIL";
            public string PLZ_ZZG = "PLZ_ZZG";
            public string PLZZUS_ZZG = "PLZZUS_ZZG";
            public string ZZG = "ZZG";
            public string PLZ_ZZK = "PLZ_ZZK";
            public string PLZZUS_ZZK = "PLZZUS_ZZK";
            public string ZZK = "ZZK";
            public string EINR_VON = "EINR_VON";
            public string EINREISE = "EINREISE";
            public string RELIGION = "RELIGION";
            public string PA_BERUF_TEXT_NR = "PA_BERUF_TEXT_NR";
            public string PA_BERUF = "PA_BERUF";
            /// <summary>
            /// The FREMD_NR fields are declared in the order 4, 3, 2, 1, 5. Each value still names
            /// its own column, so this order does not change which column a field refers to.
            /// </summary>
            public string FREMD_NR_4 = "FREMD_NR_4";
            public string FREMD_NR_3 = "FREMD_NR_3";
            public string FREMD_NR_2 = "FREMD_NR_2";
            public string FREMD_NR_1 = "FREMD_NR_1";
            public string FREMD_NR_5 = "FREMD_NR_5";
            public string PLZ_HEIMATORT_1 = "PLZ_HEIMATORT_1";
            public string PLZZUS_HEIMATORT_1 = "PLZZUS_HEIMATORT_1";
            public string LAND_HEIMATORT_1 = "LAND_HEIMATORT_1";
            public string PLZ_HEIMATORT_2 = "PLZ_HEIMATORT_2";
            public string PLZZUS_HEIMATORT_2 = "PLZZUS_HEIMATORT_2";
            public string WZG = "WZG";
            public string PLZ_WZG = "PLZ_WZG";
            public string PLZZUS_WZG = "PLZZUS_WZG";
            public string LAND_WZG = "LAND_WZG";
            public string NIEDLASS_DATUM = "NIEDLASS_DATUM";
            public string AUSWEIS_KAT = "AUSWEIS_KAT";
            public string TODES_DATUM = "TODES_DATUM";
            public string TODESORT = "TODESORT";
            public string PA_CODE_1 = "PA_CODE_1";
            public string PA_CODE_2 = "PA_CODE_2";
            public string PA_CODE_3 = "PA_CODE_3";
            public string ZUSATZ_1 = "ZUSATZ_1";
            public string ZUSATZ_2 = "ZUSATZ_2";
            public string ZUSATZ_3 = "ZUSATZ_3";
            public string VON = "VON";
            public string BIS = "BIS";
            public string FALLAUFNAHME = "FALLAUFNAHME";
            public string FALLENDE = "FALLENDE";
            public string DOSSIER_ART = "DOSSIER_ART";
            public string PRODUKT = "PRODUKT";
            public string TEXT1 = "TEXT1";
            public string TEXT2 = "TEXT2";
            public string DO_CODE_1 = "DO_CODE_1";
            public string DO_CODE_2 = "DO_CODE_2";
            public string DO_CODE_3 = "DO_CODE_3";
            public string DO_CODE_4 = "DO_CODE_4";
            public string DO_CODE_5 = "DO_CODE_5";
            public string DO_CODE_6 = "DO_CODE_6";
            public string DOSSIER_STAT = "DOSSIER_STAT";
            public string ARCHIV_NR = "ARCHIV_NR";
            public string ARCHIV_KENNZ = "ARCHIV_KENNZ";
            public string ABRECHN_BERECHT = "ABRECHN_BERECHT";
            public string VERRECH_ADR = "VERRECH_ADR";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// This table uses "MUT_USR" where FINIS_DEF and the ZEMIS tables use "MUT_USER".
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string PA_INAKTIV = "PA_INAKTIV";
            public string KL_IDENTI = "KL_IDENTI";
            public string FALLID_NR = "FALLID_NR";
            public string EINREISE_ASYL = "EINREISE_ASYL";
            public string GESUCH_DATUM = "GESUCH_DATUM";
            public string PA_ETHNIE = "PA_ETHNIE";
            public string KO_VERR_SATZ = "KO_VERR_SATZ";
            public string KO_PFLICHT_STELLE = "KO_PFLICHT_STELLE";
            public string DOSSIER_TYP = "DOSSIER_TYP";
            public string BANK_CLR_NR = "BANK_CLR_NR";
            /// <summary>
            /// PA_TYP_PAPA and PA_TYP_PAOBJ are separate columns from PA_TYP, which is declared
            /// further up.
            /// </summary>
            public string PA_TYP_PAPA = "PA_TYP_PAPA";
            public string PA_TYP_PAOBJ = "PA_TYP_PAOBJ";
            public string ASYL_DATUM = "ASYL_DATUM";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string PA_FAHRAUSWEIS = "PA_FAHRAUSWEIS";
            public string PA_SPR_KENN_1 = "PA_SPR_KENN_1";
            public string PA_BEW_SPR_K_1 = "PA_BEW_SPR_K_1";
            public string PA_SPR_KENN_2 = "PA_SPR_KENN_2";
            public string PA_BEW_SPR_K_2 = "PA_BEW_SPR_K_2";
            public string PA_SPR_KENN_3 = "PA_SPR_KENN_3";
            public string PA_BEW_SPR_K_3 = "PA_BEW_SPR_K_3";
            public string PA_TEXT_1 = "PA_TEXT_1";
            public string PA_TEXT_2 = "PA_TEXT_2";
            public string PA_TEXT_3 = "PA_TEXT_3";
            public string PA_AUSL_AUFENTH = "PA_AUSL_AUFENTH";
            public string INSTITUTION_JN = "INSTITUTION_JN";
            public string PENSUM = "PENSUM";
            public string INITIALIEN = "INITIALIEN";
            public string PA_MITARB_CD1 = "PA_MITARB_CD1";
            public string PA_MITARB_CD2 = "PA_MITARB_CD2";
            public string PA_MITARB_CD3 = "PA_MITARB_CD3";
            public string PA_KONTAKT_CD1 = "PA_KONTAKT_CD1";
            public string PA_KONTAKT_CD2 = "PA_KONTAKT_CD2";
            public string PA_KONTAKT_CD3 = "PA_KONTAKT_CD3";
            public string TEXT3 = "TEXT3";
            public string TEXT4 = "TEXT4";
            public string TEXT5 = "TEXT5";
            public string TEXT6 = "TEXT6";
            public string PA_AUSL_ADR_JN = "PA_AUSL_ADR_JN";
            public string PA_TEL_MOBIL = "PA_TEL_MOBIL";
            public string PA_INTERNET = "PA_INTERNET";
            public string PA_CODE_4 = "PA_CODE_4";
            public string PA_CODE_5 = "PA_CODE_5";
            public string PA_CODE_6 = "PA_CODE_6";
            public string CODE1 = "CODE1";
            public string CODE2 = "CODE2";
            public string CODE3 = "CODE3";
            /// <summary>
            /// Lowercase "rowid" is kept for this table, as in EWK_PARTNER and IMPORT_FELD.
            /// </summary>
            public string rowid = "rowid";

        }

        /// <summary>
        /// IgMISAktivitaet
        /// </summary>
        public class IEIgMISAktivitaet : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISAktivitaet";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierId = "fk_dossierId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_partnerId = "fk_partnerId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zustaendig = "fk_zustaendig";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_erledigtDurch = "fk_erledigtDurch";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_aktivitaetArt = "fk_aktivitaetArt";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ErstelltAm = "ErstelltAm";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ErledigtAm = "ErledigtAm";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ErledigtStatus = "ErledigtStatus";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Aktennotiz = "Aktennotiz";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Buchungssperre = "Buchungssperre";
            /// <summary>
            /// Feldname
            /// </summary>
            public string AktivitaetStatus = "AktivitaetStatus";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BeginntAm = "BeginntAm";
            /// <summary>
            /// Feldname
            /// </summary>
            public string EndetAm = "EndetAm";
            /// <summary>
            /// Feldname
            /// </summary>
            public string AktivitaetNummer = "AktivitaetNummer";

        }

        /// <summary>
        /// IgMISAufgabe
        /// </summary>
        public class IEIgMISAufgabe : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISAufgabe";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mandatsfuehrungId = "fk_mandatsfuehrungId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zgbAufgabe = "fk_zgbAufgabe";

        }

        /// <summary>
        /// IgMISBerichtsperiode
        /// </summary>
        public class IEIgMISBerichtsperiode : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISBerichtsperiode";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BerPerIndBeginn = "BerPerIndBeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BerPerIndEnde = "BerPerIndEnde";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BerPerIndStatus = "BerPerIndStatus";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_partnerId = "fk_partnerId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierId = "fk_dossierId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zustMitarbeiter = "fk_zustMitarbeiter";
            /// <summary>
            /// Feldname
            /// </summary>
            public string kesbId = "kesbId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BerichtErstellt = "BerichtErstellt";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Abgabefrist = "Abgabefrist";

        }

        /// <summary>
        /// IgMISBuchung
        /// </summary>
        public class IEIgMISBuchung : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISBuchung";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierId = "fk_dossierId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_partnerId = "fk_partnerId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_kontoId = "fk_kontoId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_buchungsart = "fk_buchungsart";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zustMitarbeiter = "fk_zustMitarbeiter";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_erstellerId = "fk_erstellerId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Erfassungsmonat = "Erfassungsmonat";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Buchungsmonat = "Buchungsmonat";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BetragSoll = "BetragSoll";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BetragHaben = "BetragHaben";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Einzelbuchung = "Einzelbuchung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Dauerauftrag = "Dauerauftrag";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Stornobuchung = "Stornobuchung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Belegkreis = "Belegkreis";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Zahlungseingang = "Zahlungseingang";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Zahlungsausgang = "Zahlungsausgang";
            /// <summary>
            /// Feldname
            /// </summary>
            public string KontoNummer = "KontoNummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BuchungNummer = "BuchungNummer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BuchungSchnittstelle = "BuchungSchnittstelle";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Forderung = "Forderung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Verpflichtung = "Verpflichtung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Buchungsdatum = "Buchungsdatum";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Erfassungsdatum = "Erfassungsdatum";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Belegnummer = "Belegnummer";

        }

        /// <summary>
        /// IgMISIndikation
        /// </summary>
        public class IEIgMISIndikation : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISIndikation";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mandatsfuehrungId = "fk_mandatsfuehrungId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zgbIndikation = "fk_zgbIndikation";

        }

        /// <summary>
        /// IgMISKonto
        /// </summary>
        public class IEIgMISKonto : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISKonto";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierId = "fk_dossierId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_partnerId = "fk_partnerId";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_kontotyp = "fk_kontotyp";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Kontobezeichnung = "Kontobezeichnung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Kontostatus = "Kontostatus";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Kontosoaldo = "Kontosoaldo";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_zustMitarbeiter = "fk_zustMitarbeiter";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Kontoart = "Kontoart";
            /// <summary>
            /// Feldname
            /// </summary>
            public string KontoNummer = "KontoNummer";

        }

        /// <summary>
        /// IgMISMandatsfuehrung
        /// </summary>
        public class IEIgMISMandatsfuehrung : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "IgMISMandatsfuehrung";



            /// <summary>
            /// Feldname
            /// </summary>
            public string ID = "ID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_exportlauf = "fk_exportlauf";

            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_dossierid = "fk_dossierid";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_kesbMeldungVon = "fk_kesbMeldungVon";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_kesbBeendigungsgrund = "fk_kesbBeendigungsgrund";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_kesbUebernahmeVonKesbBeh = "fk_kesbUebernahmeVonKesbBeh";
            /// <summary>
            /// Feldname
            /// </summary>
            public string UebernahmeVonKesbBehoerdeDatum = "UebernahmeVonKesbBehoerdeDatum";
            /// <summary>
            /// Feldname
            /// </summary>
            public string KesbEherechtlichesUrteil = "KesbEherechtlichesUrteil";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_kesbUebertragAnKesbBehoerde = "fk_kesbUebertragAnKesbBehoerde";
            /// <summary>
            /// Feldname
            /// </summary>
            public string UebertragAnKesbBehoerdeDatum = "UebertragAnKesbBehoerdeDatum";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Kindesschutz = "Kindesschutz";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Erwachsenenschutz = "Erwachsenenschutz";
            /// <summary>
            /// Feldname
            /// </summary>
            public string KesbId = "KesbId";


            /// <summary>
            /// Feldname
            /// </summary>
            public string MassnahmeBeginn = "MassnahmeBeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MassnahmeEnde = "MassnahmeEnde";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_massnahmeZgbArtikel = "fk_massnahmeZgbArtikel";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_massnahmeMeldungVon = "fk_massnahmeMeldungVon";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_massnahmeBeendigungsgrund = "fk_massnahmeBeendigungsgrund";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MassnahmeEherechtlichesUrteil = "MassnahmeEherechtlichesUrteil";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandatsfBeginn = "MandatsfBeginn";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandatsfEnde = "MandatsfEnde";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mandatsfInstanz = "fk_mandatsfInstanz";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandatsfPrivat = "MandatsfPrivat";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandatsfFach = "MandatsfFach";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandatsfBeruf = "MandatsfBeruf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mandfMeldungVon = "fk_mandfMeldungVon";
            /// <summary>
            /// Feldname
            /// </summary>
            public string fk_mandfBeendigungsgrund = "fk_mandfBeendigungsgrund";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandfEherechlichesUrteil = "MandfEherechlichesUrteil";

        }


        /// <summary>
        /// DefintionsBlockRef
        /// </summary>
        public class IEAFbFrBlockRef : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbFrBlockRef";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbFrBloRefID = "FbFrBloRefID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelID = "FbRelID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubID = "MRubID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloID = "MFrBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubPrio = "MRubPrio";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloPrio = "MFrBloPrio";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// AFbRelease
        /// </summary>
        public class IEAFbRelease : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbRelease";


            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelID = "FbRelID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelFbID = "FbRelFbID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelBasis = "FbRelBasis";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelZusatz = "FbRelZusatz";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelGueltigAb = "FbRelGueltigAb";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelGueltigBis = "FbRelGueltigBis";
            /// <summary>
            /// Feldname
            /// </summary>
            public string StreamXMLD = "StreamXMLD";
            /// <summary>
            /// Feldname
            /// </summary>
            public string StreamXMLF = "StreamXMLF";
            /// <summary>
            /// Feldname
            /// </summary>
            public string StreamXMLI = "StreamXMLI";
            /// <summary>
            /// Feldname
            /// </summary>
            public string StreamCSS = "StreamCSS";
            /// <summary>
            /// Feldname
            /// </summary>
            public string StreamXSD = "StreamXSD";
            /// <summary>
            /// Feldname
            /// </summary>
            public string StreamStructure = "StreamStructure";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Exportstatus = "Exportstatus";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ExportDate = "ExportDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ExportUser = "ExportUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ExportPfad = "ExportPfad";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// AFbRelTexte
        /// </summary>
        public class IEAFbRelTexte : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbRelTexte";


            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelID = "FbRelID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Sprache = "Sprache";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelBasisTitel = "FbRelBasisTitel";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelZusatzTitel = "FbRelZusatzTitel";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelBasisInstr = "FbRelBasisInstr";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelZusatzInstr = "FbRelZusatzInstr";

        }

        /// <summary>
        /// AFrBogen
        /// </summary>
        public class IEAFrBogen : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFrBogen";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbID = "FbID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MKatID = "MKatID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbCode = "FbCode";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbPrio = "FbPrio";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbMandantZusatzID = "FbMandantZusatzID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbPublisher = "FbPublisher";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbDomain = "FbDomain";

        }

        /// <summary>
        /// AFrBogenTexte
        /// </summary>
        public class IEAFrBogenTexte : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFrBogenTexte";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FbID = "FbID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Sprache = "Sprache";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FrBogenBez = "FrBogenBez";
            /// <summary>
            /// Feldname
            /// </summary>
            public string FrBogenZusBez = "FrBogenZusBez";

        }

        /// <summary>
        /// AMAntwBlock
        /// </summary>
        public class IEAMAntwBlock : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMAntwBlock";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloID = "MAnBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloFrBloID = "MAnBloFrBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloCode = "MAnBloCode";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloPrio = "MAnBloPrio";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloOptDefID = "MAnBloOptDefID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloSingleSel = "MAnBloSingleSel";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloMultiSel = "MAnBloMultiSel";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloEingabe = "MAnBloEingabe";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloEingabeFmt = "MAnBloEingabeFmt";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloBerech = "MAnBloBerech";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloBerechArt = "MAnBloBerechArt";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloOptRefID = "MAnBloOptRefID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MVarCodeUnknown = "MVarCodeUnknown";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MVarCodeNone = "MVarCodeNone";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloMinValue = "MAnBloMinValue";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloMaxValue = "MAnBloMaxValue";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloTotalDigits = "MAnBloTotalDigits";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloFractionDigits = "MAnBloFractionDigits";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloMinDate = "MAnBloMinDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloMaxDate = "MAnBloMaxDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloZusFrage = "MAnBloZusFrage";

        }

        /// <summary>
        /// AMAntwBlockTexte
        /// </summary>
        public class IEAMAntwBlockTexte : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMAntwBlockTexte";


            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloID = "MAnBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Sprache = "Sprache";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloTitel = "MAnBloTitel";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloHinweis = "MAnBloHinweis";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloInstr = "MAnBloInstr";

        }

        /// <summary>
        /// AMAntwOption
        /// </summary>
        public class IEAMAntwOption : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMAntwOption";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptID = "MAnOptID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptAnBloID = "MAnOptAnBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptCode = "MAnOptCode";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptPrio = "MAnOptPrio";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptWert = "MAnOptWert";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptWertBis = "MAnOptWertBis";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptDefWert = "MAnOptDefWert";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Backcolor = "Backcolor";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// AMAntwOptTexte
        /// </summary>
        public class IEAMAntwOptTexte : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMAntwOptTexte";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptID = "MAnOptID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Sprache = "Sprache";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MAntwOptBez = "MAntwOptBez";

        }

        /// <summary>
        /// AMFilter
        /// </summary>
        public class IEAMFilter : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMFilter";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFilterID = "MFilterID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFilterMAnOptID = "MFilterMAnOptID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFilterMFrBloID = "MFilterMFrBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFilterMAnBloID = "MFilterMAnBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string OptFrBloID = "OptFrBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string OptAnBloID = "OptAnBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFilterArt = "MFilterArt";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// AMFrBlock
        /// </summary>
        public class IEAMFrBlock : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMFrBlock";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloID = "MFrBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloRubID = "MFrBloRubID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloCode = "MFrBloCode";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloVer = "MFrBloVer";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloPrio = "MFrBloPrio";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloGefiltert = "MFrBloGefiltert";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloTdiHinw = "MFrBloTdiHinw";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BackColor = "BackColor";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloImmediate = "MFrBloImmediate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloTyp = "MFrBloTyp";

        }

        /// <summary>
        /// AMFrBloTexte
        /// </summary>
        public class IEAMFrBloTexte : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMFrBloTexte";

            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloID = "MFrBloID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Sprache = "Sprache";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloTitel = "MFrBloTitel";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloInstr = "MFrBloInstr";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloFrageStellung = "MFrBloFrageStellung";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloInstrRtf = "MFrBloInstrRtf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloFrageStellungRtf = "MFrBloFrageStellungRtf";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloInstrHTML = "MFrBloInstrHTML";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloFrageStellungHTML = "MFrBloFrageStellungHTML";

        }

        /// <summary>
        /// AMKatalog
        /// </summary>
        public class IEAMKatalog : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMKatalog";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MKatID = "MKatID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MKatCode = "MKatCode";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MKatPrio = "MKatPrio";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// AMKatTexte
        /// </summary>
        public class IEAMKatTexte : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMKatTexte";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MKatID = "MKatID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Sprache = "Sprache";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MKatalogBez = "MKatalogBez";

        }

        /// <summary>
        /// AMRubrik
        /// </summary>
        public class IEAMRubrik : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMRubrik";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubID = "MRubID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MandantID = "MandantID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MKatID = "MKatID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubCode = "MRubCode";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubPrio = "MRubPrio";
            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypID = "ObjTypID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Status = "Status";
            /// <summary>
            /// Feldname
            /// </summary>
            public string BackColor = "BackColor";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

        }

        /// <summary>
        /// AMRubTexte
        /// </summary>
        public class IEAMRubTexte : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMRubTexte";


            /// <summary>
            /// Feldname
            /// </summary>
            public string RowID = "RowID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubID = "MRubID";
            /// <summary>
            /// Feldname
            /// </summary>
            public string Sprache = "Sprache";
            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubrikBez = "MRubrikBez";

        }

        /// <summary>
        /// AFbRelTxt
        /// </summary>
        public class IEAFbRelTxt: IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbRelTxt";


            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelID = "FbRelID";

        }
        
        /// <summary>
        /// AFrBogenTxt
        /// </summary>
        public class IEAFrBogenTxt: IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFrBogenTxt";


            /// <summary>
            /// Feldname
            /// </summary>
            public string FbID = "FbID";

        }
        
        /// <summary>
        /// AMAntwBloTxt
        /// </summary>
        public class IEAMAntwBloTxt: IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMAntwBloTxt";


            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloID = "MAnBloID";

        }
        
        /// <summary>
        /// AMAntwOptTxt
        /// </summary>
        public class IEAMAntwOptTxt: IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMAntwOptTxt";


            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnOptID = "MAnOptID";

        }
        
        /// <summary>
        /// AMFrBloTxt
        /// </summary>
        public class IEAMFrBloTxt: IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMFrBloTxt";


            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloID = "MFrBloID";

        }
        
        /// <summary>
        /// AMKatTexteBez
        /// </summary>
        public class IEAMKatTexteBez: IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMKatTexteBez";


            /// <summary>
            /// Feldname
            /// </summary>
            public string MKatID = "MKatID";

        }
        
        /// <summary>
        /// AMRubTexteBez
        /// </summary>
        public class IEAMRubTexteBez: IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AMRubTexteBez";


            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubID = "MRubID";

        }
        
        
        
        
        /// <summary>
        /// AFbResponse
        /// </summary>
        public class IEAFbResponse : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbResponse";

            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_NUMMER = "OBJ_NUMMER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_TYP_NR = "OBJ_TYP_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BEZ = "BEZ";

            /// <summary>
            /// Feldname
            /// </summary>
            public string STATUS = "STATUS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string SORTIER_NR = "SORTIER_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BEGINN = "BEGINN";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ENDE = "ENDE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FrBogenID = "FrBogenID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string FbRelID = "FbRelID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string StatusBearbeitung = "StatusBearbeitung";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Bemerkungen = "Bemerkungen";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";

        }

        

        /// <summary>
        /// AFbResponsePos
        /// </summary>
        public class IEAFbResponsePos: IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbResponsePos";


            /// <summary>
            /// Feldname
            /// </summary>
            public string FbResponsePosID = "FbResponsePosID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_TYP = "OBJ_TYP";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubID = "MRubID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MRubPrio = "MRubPrio";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloIID = "MFrBloIID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MFrBloPrio = "MFrBloPrio";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloID = "MAnBloID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloPrio = "MAnBloPrio";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloOptID = "MAnBloOptID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MAnBloOptPrio = "MAnBloOptPrio";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Checked = "Checked";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Text = "Text";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Datum = "Datum";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Wert = "Wert";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Bemerkungen = "Bemerkungen";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

        }
        
        
        /// <summary>
        /// AFbZiele
        /// </summary>
        public class IEAFbZiele : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbZiele";    
            
            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZielID = "ZielID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjTypNrZielVE = "ObjTypNrZielVE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ObjZustNrZielVE = "ObjZustNrZielVE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Zielart = "Zielart";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Bereich = "Bereich";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZielNr = "ZielNr";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZielFormulierung = "ZielFormulierung";

            /// <summary>
            /// Feldname
            /// </summary>
            public string HandlungsschrittNr = "HandlungsschrittNr";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Handlungsschritte = "Handlungsschritte";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";

        }


        /// <summary>
        /// AFbZielEval
        /// </summary>
        public class IEAFbZielEval : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbZielEval";
            
            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";


            /// <summary>
            /// Feldname
            /// </summary>
            public string ZielEvalID = "ZielEvalID";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ZielId = "ZielId";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DatumEval = "DatumEval";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Erfuellt = "Erfuellt";

            /// <summary>
            /// Feldname
            /// </summary>
            public string TeilweiseErfuellt = "TeilweiseErfuellt";

            /// <summary>
            /// Feldname
            /// </summary>
            public string NichtErfuellt = "NichtErfuellt";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Bemerkung = "Bemerkung";

            /// <summary>
            /// Feldname
            /// </summary>
            public string DatumAusw = "DatumAusw";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Outcome = "Outcome";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WeiterverfJa = "WeiterverfJa";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WeiterverfNein = "WeiterverfNein";

            /// <summary>
            /// Feldname
            /// </summary>
            public string WeiterverfTeilweise = "WeiterverfTeilweise";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AssErneuertJa = "AssErneuertJa";

            /// <summary>
            /// Feldname
            /// </summary>
            public string AssErneuertNein = "AssErneuertNein";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";

        }


        /// <summary>
        /// AFbZielvereinbarung
        /// </summary>
        public class IEAFbZielvereinbarung : IGColNameBase
        {
            /// <summary>
            /// Tabellenname
            /// </summary>
            public string _TableName = "AFbZielvereinbarung";
            
            /// <summary>
            /// ExcludeLargeObjectCol
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";


            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_NUMMER = "OBJ_NUMMER";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_TYP_NR = "OBJ_TYP_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BEZ = "BEZ";

            /// <summary>
            /// Feldname
            /// </summary>
            public string STATUS = "STATUS";

            /// <summary>
            /// Feldname
            /// </summary>
            public string SORTIER_NR = "SORTIER_NR";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";

            /// <summary>
            /// Feldname
            /// </summary>
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";

            /// <summary>
            /// Feldname
            /// </summary>
            public string BEGINN = "BEGINN";

            /// <summary>
            /// Feldname
            /// </summary>
            public string ENDE = "ENDE";

            /// <summary>
            /// Feldname
            /// </summary>
            public string StatusBearbeitung = "StatusBearbeitung";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Bemerkungen = "Bemerkungen";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Mandant = "Mandant";

            /// <summary>
            /// Feldname
            /// </summary>
            public string Modul = "Modul";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CDate = "CDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string CUser = "CUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MDate = "MDate";

            /// <summary>
            /// Feldname
            /// </summary>
            public string MUser = "MUser";

            /// <summary>
            /// Feldname
            /// </summary>
            public string rowid = "rowid";

        }


    }




}
