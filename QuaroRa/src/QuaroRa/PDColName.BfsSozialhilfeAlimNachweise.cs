/*
 * Holds database table and column names as strings, one nested class per table inside the partial
 * class PDColName, each class implementing IGColNameBase. In every class, _TableName holds the
 * table's name and each column field holds a literal equal to its own identifier. Code can
 * therefore name a column through a compiler-checked member instead of a typed string. The members
 * are public instance fields, not constants, so a caller needs an object of the nested class to
 * read them. No class here calls another or shares state with another; the only link between them
 * is column names such as MANDANT, MODUL and ERF_DATUM, which each class declares again on its
 * own.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// Names for table BFS_FELDER. The literal, not the identifier, is the value a caller
        /// receives. Renaming a field only changes the code that refers to it, while editing a
        /// literal changes the name passed on for that column.
        /// </summary>
        public class PDBfsFelder : IGColNameBase
        {
            /// <summary>
            /// The leading underscore keeps the table-name field apart from the column fields,
            /// whose identifiers never start with one in this class. Its value is the only one here
            /// that differs from its identifier.
            /// </summary>
            public string _TableName = "BFS_FELDER";
            public string BFS_FELD_NR = "BFS_FELD_NR";
            public string FELD_NAME = "FELD_NAME";
            public string FELD_BEZ_NR = "FELD_BEZ_NR";
            public string FELD_TYP = "FELD_TYP";
            public string MEHRFACH = "MEHRFACH";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Spelled MUT_USR here, while the sibling class for BFS_FELDKAT spells its field and
            /// literal MUT_USER. A caller has to take the field from the class of the table it is
            /// working on, because the strings differ.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string AUSG_EINNAHM = "AUSG_EINNAHM";
            public string SKOS_2005 = "SKOS_2005";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string FELD_KURZ = "FELD_KURZ";
            public string GRUPPE = "GRUPPE";
            public string FELD_ZUS = "FELD_ZUS";
            /// <summary>
            /// Lower-case rowid, as in most classes here. PARTNER_BILD and ASBH_AUSZ_BLATT declare
            /// ROWID in upper case, and the two strings are unequal under the default ordinal
            /// comparison of C# strings.
            /// </summary>
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table BFS_FELDKAT. It repeats BFS_FELD_NR from the BFS_FELDER class as its own
        /// field, with the same literal.
        /// </summary>
        public class PDBfsFeldkat : IGColNameBase
        {
            public string _TableName = "BFS_FELDKAT";
            public string FKAT_NR_INT = "FKAT_NR_INT";
            /// <summary>
            /// Same literal as BFS_FELD_NR in PDBfsFelder, but a separate field. Changing the
            /// string in one class leaves the other unchanged, so both must be edited if both
            /// tables use a new name.
            /// </summary>
            public string BFS_FELD_NR = "BFS_FELD_NR";
            public string KATALOG_NR = "KATALOG_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MAND_HERK = "MAND_HERK";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// MUT_USER here, unlike the MUT_USR of PDBfsFelder. Each class spells this column the
            /// way its own literal does.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table BFS_MASSNAHMEN. It keeps the BFS_OBJ_TYP and BFS_OBJ_VER pair that the
        /// BFS_PERSONEN, BFS_SOZHILFE and BFS_ZUSATZREG classes also declare, followed by a
        /// numbered run of MA fields.
        /// </summary>
        public class PDBfsMassnahmen : IGColNameBase
        {
            public string _TableName = "BFS_MASSNAHMEN";
            public string MASS_ZUST_NR = "MASS_ZUST_NR";
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            /// <summary>
            /// MA1401 through MA1431 form an unbroken run of 31 fields, each literal equal to its
            /// identifier. For example, MA1415 yields the string "MA1415".
            /// </summary>
            public string MA1401 = "MA1401";
            public string MA1402 = "MA1402";
            public string MA1403 = "MA1403";
            public string MA1404 = "MA1404";
            public string MA1405 = "MA1405";
            public string MA1406 = "MA1406";
            public string MA1407 = "MA1407";
            public string MA1408 = "MA1408";
            public string MA1409 = "MA1409";
            public string MA1410 = "MA1410";
            public string MA1411 = "MA1411";
            public string MA1412 = "MA1412";
            public string MA1413 = "MA1413";
            public string MA1414 = "MA1414";
            public string MA1415 = "MA1415";
            public string MA1416 = "MA1416";
            public string MA1417 = "MA1417";
            public string MA1418 = "MA1418";
            public string MA1419 = "MA1419";
            public string MA1420 = "MA1420";
            public string MA1421 = "MA1421";
            public string MA1422 = "MA1422";
            public string MA1423 = "MA1423";
            public string MA1424 = "MA1424";
            public string MA1425 = "MA1425";
            public string MA1426 = "MA1426";
            public string MA1427 = "MA1427";
            public string MA1428 = "MA1428";
            public string MA1429 = "MA1429";
            public string MA1430 = "MA1430";
            public string MA1431 = "MA1431";
            /// <summary>
            /// The trailing group from MODUL to ERF_USER recurs with the same literals in the other
            /// BFS_ classes, spelled MUT_USR as in PDBfsFelder.
            /// </summary>
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table BFS_PERSONEN, the largest class here, with PE, FI and PE40 groups of
        /// numbered columns. The fields are not declared in numeric order, so a column has to be
        /// found by its name, not by its place in the list.
        /// </summary>
        public class PDBfsPersonen : IGColNameBase
        {
            public string _TableName = "BFS_PERSONEN";
            public string PERS_ZUST_NR = "PERS_ZUST_NR";
            public string PERS_NUMMER = "PERS_NUMMER";
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            /// <summary>
            /// PA_NR_MITGLIED appears only in this class among the BFS_ tables. Its literal is the
            /// identifier itself.
            /// </summary>
            public string PA_NR_MITGLIED = "PA_NR_MITGLIED";
            public string PE0501 = "PE0501";
            public string PE0502 = "PE0502";
            public string PE0503 = "PE0503";
            public string PE0504 = "PE0504";
            public string PE0505 = "PE0505";
            public string PE0506 = "PE0506";
            public string PE0507 = "PE0507";
            public string PE0509 = "PE0509";
            /// <summary>
            /// PE05101 to PE05104 carry one more digit than PE0501 to PE0511 around them. The
            /// literal is still exactly the identifier, so "PE05101" is a separate string from
            /// "PE0510" followed by anything else.
            /// </summary>
            public string PE05101 = "PE05101";
            public string PE05102 = "PE05102";
            public string PE05103 = "PE05103";
            public string PE05104 = "PE05104";
            public string PE0511 = "PE0511";
            /// <summary>
            /// PE05A1 to PE05A3 mix a letter into the numbered scheme. PE05A4, which belongs with
            /// them, is declared further down, after ERF_USER.
            /// </summary>
            public string PE05A1 = "PE05A1";
            public string PE05A2 = "PE05A2";
            public string PE05A3 = "PE05A3";
            public string FI1101 = "FI1101";
            public string FI11021 = "FI11021";
            public string FI11022 = "FI11022";
            public string FI11031 = "FI11031";
            public string FI11032 = "FI11032";
            public string FI11041 = "FI11041";
            public string FI11042 = "FI11042";
            public string FI11051 = "FI11051";
            public string FI11052 = "FI11052";
            public string FI11061 = "FI11061";
            public string FI11062 = "FI11062";
            public string FI11063 = "FI11063";
            public string FI11071 = "FI11071";
            public string FI11072 = "FI11072";
            public string FI11073 = "FI11073";
            public string FI11081 = "FI11081";
            public string FI11082 = "FI11082";
            public string FI11091 = "FI11091";
            public string FI11092 = "FI11092";
            public string FI11101 = "FI11101";
            public string FI11102 = "FI11102";
            public string FI11111 = "FI11111";
            public string FI11112 = "FI11112";
            public string FI11121 = "FI11121";
            public string FI11122 = "FI11122";
            public string FI11131 = "FI11131";
            public string FI11132 = "FI11132";
            /// <summary>
            /// FI11011 stands after FI11132 rather than next to FI1101. Its position in the class
            /// has no effect on its value "FI11011".
            /// </summary>
            public string FI11011 = "FI11011";
            public string FI11211 = "FI11211";
            public string FI11212 = "FI11212";
            public string FI11221 = "FI11221";
            public string FI11222 = "FI11222";
            public string FI11231 = "FI11231";
            public string FI11232 = "FI11232";
            /// <summary>
            /// FI11213 and FI11223 follow the FI1123x pair instead of their numeric neighbours. A
            /// reader scanning for FI1121x has to look here as well.
            /// </summary>
            public string FI11213 = "FI11213";
            public string FI11223 = "FI11223";
            /// <summary>
            /// PE4001 and PE4011 to PE4015 form their own PE40 group, separate from the PE05 fields
            /// at the top of the class.
            /// </summary>
            public string PE4001 = "PE4001";
            public string PE4011 = "PE4011";
            public string PE4012 = "PE4012";
            public string PE4013 = "PE4013";
            public string PE4014 = "PE4014";
            public string PE4015 = "PE4015";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// PE05A4 is declared after the shared MODUL to ERF_USER group, apart from PE05A1 to
            /// PE05A3. Its literal is "PE05A4" as the identifier reads.
            /// </summary>
            public string PE05A4 = "PE05A4";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table BFS_SOZHILFE, with SO15 and SO16 groups of numbered columns between the
        /// shared BFS_OBJ_TYP and BFS_OBJ_VER pair and the shared trailing group.
        /// </summary>
        public class PDBfsSozhilfe : IGColNameBase
        {
            public string _TableName = "BFS_SOZHILFE";
            public string SOZ_ZUST_NR = "SOZ_ZUST_NR";
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            public string SO1501 = "SO1501";
            public string SO1502 = "SO1502";
            public string SO1503 = "SO1503";
            public string SO1504 = "SO1504";
            /// <summary>
            /// SO15041 to SO150412 extend SO1504 with one or two more digits. SO150413 to SO150418,
            /// which continue this run, are declared below SO1605.
            /// </summary>
            public string SO15041 = "SO15041";
            public string SO15042 = "SO15042";
            public string SO15043 = "SO15043";
            public string SO15044 = "SO15044";
            public string SO15045 = "SO15045";
            public string SO15046 = "SO15046";
            public string SO15047 = "SO15047";
            public string SO15048 = "SO15048";
            public string SO15049 = "SO15049";
            public string SO150410 = "SO150410";
            public string SO150411 = "SO150411";
            public string SO150412 = "SO150412";
            /// <summary>
            /// SO15051 and SO15052 belong with SO150521 to SO150523, which are declared further
            /// down after SO1509.
            /// </summary>
            public string SO15051 = "SO15051";
            public string SO15052 = "SO15052";
            public string SO1506 = "SO1506";
            public string SO1507 = "SO1507";
            public string SO1508 = "SO1508";
            public string SO1601 = "SO1601";
            public string SO1602 = "SO1602";
            public string SO1603 = "SO1603";
            public string SO1604 = "SO1604";
            public string SO1605 = "SO1605";
            /// <summary>
            /// SO150413 to SO150418 continue the SO1504 run from above although they stand after
            /// the SO16 fields. For example, SO150415 yields "SO150415".
            /// </summary>
            public string SO150413 = "SO150413";
            public string SO150414 = "SO150414";
            public string SO150415 = "SO150415";
            public string SO150416 = "SO150416";
            public string SO150417 = "SO150417";
            public string SO150418 = "SO150418";
            /// <summary>
            /// SO1511 to SO1522 run consecutively, with SO1509 declared after SO1522 instead of
            /// before SO1511.
            /// </summary>
            public string SO1511 = "SO1511";
            public string SO1512 = "SO1512";
            public string SO1513 = "SO1513";
            public string SO1514 = "SO1514";
            public string SO1515 = "SO1515";
            public string SO1516 = "SO1516";
            public string SO1517 = "SO1517";
            public string SO1518 = "SO1518";
            public string SO1519 = "SO1519";
            public string SO1520 = "SO1520";
            public string SO1521 = "SO1521";
            public string SO1522 = "SO1522";
            public string SO1509 = "SO1509";
            public string SO150521 = "SO150521";
            public string SO150522 = "SO150522";
            public string SO150523 = "SO150523";
            /// <summary>
            /// SO15081 to SO15083 extend SO1508 and sit at the end of the numbered fields, just
            /// before the shared MODUL group.
            /// </summary>
            public string SO15081 = "SO15081";
            public string SO15082 = "SO15082";
            public string SO15083 = "SO15083";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table BFS_SPEZCODE. Unlike the other BFS_ classes with numbered columns, it
        /// declares BFS_OBJ_VER without BFS_OBJ_TYP, along with FELD_NAME and CODE.
        /// </summary>
        public class PDBfsSpezcode : IGColNameBase
        {
            public string _TableName = "BFS_SPEZCODE";
            public string SPEZ_ZUST_NR = "SPEZ_ZUST_NR";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            /// <summary>
            /// Same literal as FELD_NAME in PDBfsFelder, declared separately in each class.
            /// </summary>
            public string FELD_NAME = "FELD_NAME";
            public string CODE = "CODE";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table BFS_ZUSATZREG, with ZU fields grouped by their first four digits from
        /// ZU17 to ZU31. The groups hold different counts, from one field in ZU21 to six in ZU17
        /// and ZU18.
        /// </summary>
        public class PDBfsZusatzreg : IGColNameBase
        {
            public string _TableName = "BFS_ZUSATZREG";
            public string ZUSR_ZUST_NR = "ZUSR_ZUST_NR";
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            /// <summary>
            /// ZU1701 to ZU1706 open the first group. Each later group restarts its last two digits
            /// at 01, so ZU1801 follows ZU1706.
            /// </summary>
            public string ZU1701 = "ZU1701";
            public string ZU1702 = "ZU1702";
            public string ZU1703 = "ZU1703";
            public string ZU1704 = "ZU1704";
            public string ZU1705 = "ZU1705";
            public string ZU1706 = "ZU1706";
            public string ZU1801 = "ZU1801";
            public string ZU1802 = "ZU1802";
            public string ZU1803 = "ZU1803";
            public string ZU1804 = "ZU1804";
            public string ZU1805 = "ZU1805";
            public string ZU1806 = "ZU1806";
            public string ZU1901 = "ZU1901";
            public string ZU1902 = "ZU1902";
            public string ZU1903 = "ZU1903";
            public string ZU1904 = "ZU1904";
            public string ZU1905 = "ZU1905";
            public string ZU2001 = "ZU2001";
            public string ZU2002 = "ZU2002";
            public string ZU2003 = "ZU2003";
            /// <summary>
            /// ZU2101 is the only field of its group, and ZU2201 starts the next.
            /// </summary>
            public string ZU2101 = "ZU2101";
            public string ZU2201 = "ZU2201";
            public string ZU2202 = "ZU2202";
            public string ZU2301 = "ZU2301";
            public string ZU2302 = "ZU2302";
            public string ZU2303 = "ZU2303";
            public string ZU2401 = "ZU2401";
            public string ZU2402 = "ZU2402";
            public string ZU2403 = "ZU2403";
            public string ZU2404 = "ZU2404";
            public string ZU2405 = "ZU2405";
            public string ZU2501 = "ZU2501";
            public string ZU2502 = "ZU2502";
            public string ZU2503 = "ZU2503";
            public string ZU2601 = "ZU2601";
            public string ZU2602 = "ZU2602";
            public string ZU2603 = "ZU2603";
            public string ZU2701 = "ZU2701";
            public string ZU2702 = "ZU2702";
            public string ZU2703 = "ZU2703";
            public string ZU2801 = "ZU2801";
            public string ZU2802 = "ZU2802";
            public string ZU2901 = "ZU2901";
            public string ZU2902 = "ZU2902";
            public string ZU3001 = "ZU3001";
            public string ZU3002 = "ZU3002";
            public string ZU3003 = "ZU3003";
            public string ZU3004 = "ZU3004";
            public string ZU3101 = "ZU3101";
            public string ZU3102 = "ZU3102";
            public string ZU3103 = "ZU3103";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table STAT_ZUORDNUNG. Its object type column is BFS_OBJ_TYP_NR, and it adds a
        /// DOSSIER_ triple alongside the BFS_OBJ_ triple.
        /// </summary>
        public class PDStatZuordnung : IGColNameBase
        {
            public string _TableName = "STAT_ZUORDNUNG";
            public string STAT_ZUORD_INT = "STAT_ZUORD_INT";
            public string STAT_NR_INT = "STAT_NR_INT";
            /// <summary>
            /// The literal is BFS_OBJ_TYP_NR, not the BFS_OBJ_TYP of the BFS_ classes above. The
            /// two names are different strings, so a field from one class cannot stand in for the
            /// other.
            /// </summary>
            public string BFS_OBJ_TYP_NR = "BFS_OBJ_TYP_NR";
            /// <summary>
            /// Same literal as BFS_OBJ_VER in the BFS_ classes, declared again here.
            /// </summary>
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            public string BFS_OBJ_NR = "BFS_OBJ_NR";
            public string DOSSIER_TYP_NR = "DOSSIER_TYP_NR";
            public string DOSSIER_VER = "DOSSIER_VER";
            public string DOSSIER_NR = "DOSSIER_NR";
            public string STATUS = "STATUS";
            /// <summary>
            /// AUTO_STICHTAG occurs only in this class, and its literal is its identifier.
            /// </summary>
            public string AUTO_STICHTAG = "AUTO_STICHTAG";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table Sozialhilfe_Abrech. Its table and column literals are in mixed case,
        /// unlike the upper-case names of its siblings. It declares none of the shared MANDANT,
        /// MODUL, MUTDATETIME or rowid fields, so code that reaches for one of these on this class
        /// will not compile.
        /// </summary>
        public class PDSozialhilfeAbrech : IGColNameBase
        {
            /// <summary>
            /// The only table literal here in mixed case. The string is exactly
            /// "Sozialhilfe_Abrech", and an ordinal comparison against an upper-case spelling does
            /// not match it.
            /// </summary>
            public string _TableName = "Sozialhilfe_Abrech";
            public string AbrechnendeEinheit = "AbrechnendeEinheit";
            public string ALV = "ALV";
            public string AngeschlosseneGemeinde = "AngeschlosseneGemeinde";
            public string AnzDossiers = "AnzDossiers";
            public string AnzPlatzErw = "AnzPlatzErw";
            public string AnzPlatzErwVormundschaft = "AnzPlatzErwVormundschaft";
            public string AnzPlatzU18 = "AnzPlatzU18";
            public string AnzPlatzU18Vormundschaft = "AnzPlatzU18Vormundschaft";
            public string AnzUnterstMonate = "AnzUnterstMonate";
            public string AnzUnterstPers = "AnzUnterstPers";
            public string AnzUnterstPersonenMonate = "AnzUnterstPersonenMonate";
            public string AnzAmbulanteMassnahmen = "AnzAmbulanteMassnahmen";
            public string DossierNummer = "DossierNummer";
            public string Einkommensfreibetrag = "Einkommensfreibetrag";
            public string EinkUebrigeSozialVers = "EinkUebrigeSozialVers";
            public string ElternVerwandtenUnterst = "ElternVerwandtenUnterst";
            public string KKRueckerstattungen = "KKRueckerstattungen";
            /// <summary>
            /// Erwerbseinkommen_Netto mixes an underscore into the otherwise joined-word names. The
            /// literal keeps the underscore exactly as written.
            /// </summary>
            public string Erwerbseinkommen_Netto = "Erwerbseinkommen_Netto";
            public string Familienzulagen = "Familienzulagen";
            public string Grundbedarf = "Grundbedarf";
            public string HeimatlicheVerguetungen = "HeimatlicheVerguetungen";
            public string IV_Taggelder_Rente = "IV_Taggelder_Rente";
            public string IZUMIZ_Zulagen = "IZUMIZ_Zulagen";
            public string Alimente = "Alimente";
            public string AmbulanteMassnahmen = "AmbulanteMassnahmen";
            public string PersRueckerstattungen = "PersRueckerstattungen";
            public string Platzierungskosten1_Vormund = "Platzierungskosten1_Vormund";
            public string Gesundheitskosten = "Gesundheitskosten";
            public string UebrigeEinkommen = "UebrigeEinkommen";
            public string Platzierungskosten2_Uebrige = "Platzierungskosten2_Uebrige";
            public string UebrigeSIL = "UebrigeSIL";
            public string Wohnkosten = "Wohnkosten";
            public string KKPraemien = "KKPraemien";
            public string DossierTyp = "DossierTyp";
            public string DossierBez = "DossierBez";
            public string DossierVon = "DossierVon";
            public string DossierBis = "DossierBis";
            public string DossierFallaufnahme = "DossierFallaufnahme";
            public string DossierFallende = "DossierFallende";
            /// <summary>
            /// The LA_ fields keep their prefix and underscores in the literal, e.g.
            /// "LA_Ertr_Rueckerst".
            /// </summary>
            public string LA_Aufwand = "LA_Aufwand";
            public string LA_Ertrag = "LA_Ertrag";
            public string Jahrgang = "Jahrgang";
            public string LA_Ertr_Rueckerst = "LA_Ertr_Rueckerst";
            public string LA_Uebrige_Ertraege = "LA_Uebrige_Ertraege";
            public string LA_Heimatl_Verguetungen = "LA_Heimatl_Verguetungen";
            public string LA_Rueckerst_Burgergem = "LA_Rueckerst_Burgergem";
            public string AngeschlosseneGemeindeText = "AngeschlosseneGemeindeText";
            public string Heimatort = "Heimatort";
            public string UeberschusszahlungKESB = "UeberschusszahlungKESB";
            public string SchulkostenMassnahmenOhneKESB = "SchulkostenMassnahmenOhneKESB";
            public string NebenkostenMassnahmenOhneKESB = "NebenkostenMassnahmenOhneKESB";
            public string AHVMindestbeitraege = "AHVMindestbeitraege";
        }

        /// <summary>
        /// Names for table VORGABE_AKT_ART. AUFGABE_ERSTELLEN is declared after rowid, so rowid is
        /// not the last field here, as it is in most classes.
        /// </summary>
        public class PDVorgabeAktArt : IGColNameBase
        {
            public string _TableName = "VORGABE_AKT_ART";
            public string VAA_KEY = "VAA_KEY";
            public string AKT_ART_NR = "AKT_ART_NR";
            public string ERSTELLT_VON = "ERSTELLT_VON";
            public string ZU_ERL_DURCH = "ZU_ERL_DURCH";
            public string BUCH_SPERRE = "BUCH_SPERRE";
            public string AKT_DAT_TAGE = "AKT_DAT_TAGE";
            public string AKT_DAT_MONATE = "AKT_DAT_MONATE";
            public string ANZ_AB_TAGE = "ANZ_AB_TAGE";
            public string ANZ_AB_MONATE = "ANZ_AB_MONATE";
            public string BETRIFFT_DO = "BETRIFFT_DO";
            public string BETRIFFT_PA = "BETRIFFT_PA";
            public string OBJ_TYP = "OBJ_TYP";
            public string DOSSIER_TYP = "DOSSIER_TYP";
            public string AKT_ANZ_BEARB = "AKT_ANZ_BEARB";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// MUT_USER here, matching the spelling in PDBfsFeldkat rather than the MUT_USR in most
            /// BFS_ classes.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string MUTA_NR_INT = "MUTA_NR_INT";
            public string BS_VERS_NR = "BS_VERS_NR";
            public string AUTOMATISCH_JN = "AUTOMATISCH_JN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string AKT_ANZEIGEN = "AKT_ANZEIGEN";
            public string rowid = "rowid";
            /// <summary>
            /// Declared after rowid, but its literal is "AUFGABE_ERSTELLEN" like any other column
            /// field. Order inside the class does not affect the value.
            /// </summary>
            public string AUFGABE_ERSTELLEN = "AUFGABE_ERSTELLEN";
        }

        /// <summary>
        /// Names for table SCHRITT_ALLOCATE, a small class with three SCHR-style number columns and
        /// the shared bookkeeping columns.
        /// </summary>
        public class PDSchrittAllocate : IGColNameBase
        {
            public string _TableName = "SCHRITT_ALLOCATE";
            public string SCHR_ALL_NR = "SCHR_ALL_NR";
            public string RUECK_SCHR_NR = "RUECK_SCHR_NR";
            public string SCHR_STAT_NR = "SCHR_STAT_NR";
            public string FOLGE_SCHR_NR = "FOLGE_SCHR_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table XMLOBJEKT. Besides _TableName, it carries a second underscore field,
        /// _ExcludeLargeObjectCols, and puts rowid near the top instead of at the end.
        /// </summary>
        public class PDXmlObjekt : IGColNameBase
        {
            public string _TableName = "XMLOBJEKT";
            /// <summary>
            /// Like _TableName, its identifier starts with an underscore. Its value drops that
            /// underscore and matches none of the column names declared in this class. VERFAHR_SCHR
            /// and PARTNER_BILD declare the same field with the same literal.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            /// <summary>
            /// OBJ_TYP_UEB and OBJ_NUMMER_UEB each have a _ZIEL counterpart declared next to them.
            /// All four are separate strings.
            /// </summary>
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB_ZIEL = "OBJ_TYP_UEB_ZIEL";
            public string OBJ_NUMMER_UEB_ZIEL = "OBJ_NUMMER_UEB_ZIEL";
            public string BEZ = "BEZ";
            public string STATUS = "STATUS";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string SORTIER_NR = "SORTIER_NR";
            public string DOKUMENT_TYP = "DOKUMENT_TYP";
            public string DOKUMENT_STATUS = "DOKUMENT_STATUS";
            public string XML_STRING = "XML_STRING";
            /// <summary>
            /// The _BETR fields mirror OBJ_TYP_NR and OBJ_ZUST_NR with and without a _ZIEL suffix,
            /// each as its own literal.
            /// </summary>
            public string PA_NUMMER_BETR = "PA_NUMMER_BETR";
            public string OBJ_TYP_NR_BETR = "OBJ_TYP_NR_BETR";
            public string OBJ_ZUST_NR_BETR = "OBJ_ZUST_NR_BETR";
            public string OBJ_TYP_NR_BETR_ZIEL = "OBJ_TYP_NR_BETR_ZIEL";
            public string OBJ_ZUST_NR_BETR_ZIEL = "OBJ_ZUST_NR_BETR_ZIEL";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string GESCHUETZT_AM = "GESCHUETZT_AM";
            public string GESCHUETZT_VON = "GESCHUETZT_VON";
            public string GESENDET_AM = "GESENDET_AM";
            public string GESENDET_VON = "GESENDET_VON";
            public string GESENDET_AN = "GESENDET_AN";
            public string EINGELESEN_AM = "EINGELESEN_AM";
            public string EINGELESEN_VON = "EINGELESEN_VON";
            /// <summary>
            /// SuchBegriff1 and SuchBegriff2 are the only mixed-case literals in this class. The
            /// exact case is part of the string.
            /// </summary>
            public string SuchBegriff1 = "SuchBegriff1";
            public string SuchBegriff2 = "SuchBegriff2";
        }

        /// <summary>
        /// Names for table VERFAHR_SCHR. It also declares _ExcludeLargeObjectCols and an early
        /// rowid, and it holds both STATUS and VERFAHR_STATUS as distinct columns.
        /// </summary>
        public class PDVerfahrSchr : IGColNameBase
        {
            public string _TableName = "VERFAHR_SCHR";
            /// <summary>
            /// Same underscore field and literal as in PDXmlObjekt, declared again for this class.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string VERFAHR_ART_NR = "VERFAHR_ART_NR";
            public string BEMERKUNG = "BEMERKUNG";
            public string SORTIER_NR = "SORTIER_NR";
            public string STATUS = "STATUS";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// VERFAHR_STATUS is a separate column from STATUS above. Each field yields its own
            /// literal.
            /// </summary>
            public string VERFAHR_STATUS = "VERFAHR_STATUS";
            public string VERF_SCHRITT_NR = "VERF_SCHRITT_NR";
        }

        /// <summary>
        /// Names for table ALIM_FO_NACHWEIS. The table literal ends in NACHWEIS while the class
        /// name ends in Nachwei, so searches for the table should use the literal. It mirrors the
        /// ALIM_VP_NACHWEIS class except for its key and FORD_NR_INT.
        /// </summary>
        public class PDAlimFoNachwei : IGColNameBase
        {
            public string _TableName = "ALIM_FO_NACHWEIS";
            public string rowid = "rowid";
            public string AL_FO_NW_NR_INT = "AL_FO_NW_NR_INT";
            public string AL_POS_NR = "AL_POS_NR";
            public string BUCH_DAT_VON = "BUCH_DAT_VON";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            /// <summary>
            /// AL_POS_ZUST_NR is declared next to AL_POS_NR with the same literal in both this
            /// class and PDAlimVpNachwei.
            /// </summary>
            public string AL_POS_ZUST_NR = "AL_POS_ZUST_NR";
            public string BUCH_DAT_BIS = "BUCH_DAT_BIS";
            /// <summary>
            /// FORD_NR_INT stands where the ALIM_VP_NACHWEIS class has VERP_NR_INT. It is the
            /// column by which the two otherwise parallel classes differ, apart from their key
            /// fields.
            /// </summary>
            public string FORD_NR_INT = "FORD_NR_INT";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }

        /// <summary>
        /// Names for table ALIM_MAX_BEV, with a VON and BIS pair and MAX_BETRAG among the shared
        /// bookkeeping columns, spelled with MUT_USR.
        /// </summary>
        public class PDAlimMaxBev : IGColNameBase
        {
            public string _TableName = "ALIM_MAX_BEV";
            public string AMAB_NR_INT = "AMAB_NR_INT";
            public string VON = "VON";
            public string BIS = "BIS";
            public string MAX_BETRAG = "MAX_BETRAG";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table ALIM_VERARB_NW. Its ALIM_NACHW_NR has the same literal as the field of
        /// that name in the ALIM_VERARB_POS class, but each class holds its own copy.
        /// </summary>
        public class PDAlimVerarbNw : IGColNameBase
        {
            public string _TableName = "ALIM_VERARB_NW";
            /// <summary>
            /// Same literal as ALIM_NACHW_NR in PDAlimVerarbPo. Editing one does not change the
            /// other.
            /// </summary>
            public string ALIM_NACHW_NR = "ALIM_NACHW_NR";
            public string BUCH_DATUM = "BUCH_DATUM";
            public string VALUTA_DATUM = "VALUTA_DATUM";
            public string BELEG_DATUM = "BELEG_DATUM";
            public string ERSTELLER = "ERSTELLER";
            public string ZT_ART = "ZT_ART";
            public string SCHULDNER_BEZ = "SCHULDNER_BEZ";
            public string EMPFAENG_BEZ = "EMPFAENG_BEZ";
            public string AL_FORD_VERPF = "AL_FORD_VERPF";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table ALIM_VERARB_POS. The table literal ends in POS while the class name ends
        /// in Po.
        /// </summary>
        public class PDAlimVerarbPo : IGColNameBase
        {
            public string _TableName = "ALIM_VERARB_POS";
            public string ALIM_VER_POS_NR = "ALIM_VER_POS_NR";
            /// <summary>
            /// Same literal as in PDAlimVerarbNw, declared separately here.
            /// </summary>
            public string ALIM_NACHW_NR = "ALIM_NACHW_NR";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string STATUS = "STATUS";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table ALIM_VP_NACHWEIS. Its layout parallels PDAlimFoNachwei field for field,
        /// except for AL_VP_NW_NR_INT and VERP_NR_INT.
        /// </summary>
        public class PDAlimVpNachwei : IGColNameBase
        {
            public string _TableName = "ALIM_VP_NACHWEIS";
            public string rowid = "rowid";
            public string AL_VP_NW_NR_INT = "AL_VP_NW_NR_INT";
            public string AL_POS_NR = "AL_POS_NR";
            public string BUCH_DAT_VON = "BUCH_DAT_VON";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string AL_POS_ZUST_NR = "AL_POS_ZUST_NR";
            public string BUCH_DAT_BIS = "BUCH_DAT_BIS";
            /// <summary>
            /// VERP_NR_INT stands where PDAlimFoNachwei has FORD_NR_INT.
            /// </summary>
            public string VERP_NR_INT = "VERP_NR_INT";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table PARTNER_BILD. It declares _ExcludeLargeObjectCols and spells its row
        /// identifier ROWID in upper case. It has no MODUL field, unlike most siblings.
        /// </summary>
        public class PDPartnerBild : IGColNameBase
        {
            public string _TableName = "PARTNER_BILD";
            /// <summary>
            /// Same underscore field and literal as in PDXmlObjekt and PDVerfahrSchr.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string BILD_NR = "BILD_NR";
            public string PA_NUMMER = "PA_NUMMER";
            public string BILD = "BILD";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Upper-case ROWID, both in the identifier and in the literal. Under ordinal
            /// comparison it differs from the lower-case "rowid" of most sibling classes.
            /// </summary>
            public string ROWID = "ROWID";
        }

        /// <summary>
        /// Names for table ASBH_AUSZ_BLATT, with a JAHR and MONAT pair and an upper-case ROWID as
        /// in PDPartnerBild.
        /// </summary>
        public class PDAsbhAuszBlatt : IGColNameBase
        {
            public string _TableName = "ASBH_AUSZ_BLATT";
            public string ASBH_AUSZ_BLATT_NR = "ASBH_AUSZ_BLATT_NR";
            public string PA_NUMMER = "PA_NUMMER";
            public string KSTPFLICHT_NR = "KSTPFLICHT_NR";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string JAHR = "JAHR";
            public string MONAT = "MONAT";
            public string STATUS = "STATUS";
            public string BEZ = "BEZ";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Upper-case ROWID again. Code that reads the row identifier by field gets "ROWID"
            /// from this class and "rowid" from most others.
            /// </summary>
            public string ROWID = "ROWID";
        }
       
    }

}
