/*
 * Holds the column names of a CSV file as public string constants, one per column, so other code
 * can name a column through a constant instead of repeating its text; the class has no state or
 * methods.
 */
namespace Ch.QuaroRa
{
  /// <summary>
  /// Kümmert sich um Spaltennamen im CSV-File
  /// </summary>
  public class CsvConst
  {
    /// <summary>
    /// Each value is spelled exactly like its identifier, including case and underscores, so the
    /// constant's name shows the column text it stands for.
    /// </summary>
    public const string KLIENT_NR_EXT = "KLIENT_NR_EXT";
    /// <summary>
    /// These are public const fields, so C# copies the values into every assembly that uses them at
    /// compile time; after changing a value, those assemblies must be rebuilt before they see the
    /// new text.
    /// </summary>
    public const string PA_TYP = "PA_TYP";
    public const string PA_NAME = "PA_NAME";
    public const string PA_VORNAME = "PA_VORNAME";
    public const string PA_GEB_DATUM = "PA_GEB_DATUM";
    public const string PA_ANREDE_CD = "PA_ANREDE_CD";
    public const string PA_TITEL = "PA_TITEL";
    public const string PA_STRASSE = "PA_STRASSE";
    public const string PA_POSTFACH = "PA_POSTFACH";
    public const string PA_ZUSATZ = "PA_ZUSATZ";
    public const string PA_PLZ = "PA_PLZ";
    public const string PA_PLZZUS = "PA_PLZZUS";
    public const string PA_PLZ_ORT_AUSLAND = "PA_PLZ_ORT_AUSLAND";
    public const string PA_TEL_P = "PA_TEL_P";
    public const string PA_TEL_MOBIL = "PA_TEL_MOBIL";
    public const string PA_FAX_P = "PA_FAX_P";
    public const string PA_EMAIL = "PA_EMAIL";
    public const string PA_INTERNET = "PA_INTERNET";
    public const string PA_SEX_CD = "PA_SEX_CD";
    public const string PA_NATIONAL = "PA_NATIONAL";
    public const string PA_KOR_SPRACHE = "PA_KOR_SPRACHE";
    public const string PA_MU_SPRACHE = "PA_MU_SPRACHE";
    public const string PA_ZIVILSTAND = "PA_ZIVILSTAND";
    public const string PA_BERUF = "PA_BERUF";
    /// <summary>
    /// FREMD_NR_1 to FREMD_NR_9 form a series of nine numbered names; there is no constant for a
    /// tenth.
    /// </summary>
    public const string FREMD_NR_1 = "FREMD_NR_1";
    public const string FREMD_NR_2 = "FREMD_NR_2";
    public const string FREMD_NR_3 = "FREMD_NR_3";
    public const string FREMD_NR_4 = "FREMD_NR_4";
    public const string FREMD_NR_5 = "FREMD_NR_5";
    public const string FREMD_NR_6 = "FREMD_NR_6";
    public const string FREMD_NR_7 = "FREMD_NR_7";
    public const string FREMD_NR_8 = "FREMD_NR_8";
    public const string FREMD_NR_9 = "FREMD_NR_9";
    public const string PA_ARBEITGEBER = "PA_ARBEITGEBER";
    public const string PLZ_ZZG = "PLZ_ZZG";
    public const string PLZZUS_ZZG = "PLZZUS_ZZG";
    public const string ZZG = "ZZG";
    public const string PLZ_ZZK = "PLZ_ZZK";
    public const string PLZZUS_ZZK = "PLZZUS_ZZK";
    public const string ZZK = "ZZK";
    public const string EINR_VON = "EINR_VON";
    public const string EINREISE = "EINREISE";
    public const string PLZ_WZG = "PLZ_WZG";
    public const string PLZZUS_WZG = "PLZZUS_WZG";
    public const string LAND_WZG = "LAND_WZG";
    public const string WZG = "WZG";
    /// <summary>
    /// The HEIMATORT group has PLZ, PLZZUS and LAND for the first entry, but only PLZ and PLZZUS
    /// for the second.
    /// </summary>
    public const string PLZ_HEIMATORT_1 = "PLZ_HEIMATORT_1";
    public const string PLZZUS_HEIMATORT_1 = "PLZZUS_HEIMATORT_1";
    public const string LAND_HEIMATORT_1 = "LAND_HEIMATORT_1";
    public const string PLZ_HEIMATORT_2 = "PLZ_HEIMATORT_2";
    public const string PLZZUS_HEIMATORT_2 = "PLZZUS_HEIMATORT_2";
    public const string RELIGION = "RELIGION";
    public const string ZIVILST_DATUM = "ZIVILST_DATUM";
    public const string NIEDLASS_DATUM = "NIEDLASS_DATUM";
    public const string AUSWEIS_KAT = "AUSWEIS_KAT";
    public const string AUSWEIS_GUELTIG_AB = "AUSWEIS_GUELTIG_AB";
    public const string AUSWEIS_GUELTIG_BIS = "AUSWEIS_GUELTIG_BIS";
    public const string TODESORT = "TODESORT";
    public const string TODES_DATUM = "TODES_DATUM";
    public const string ZUSATZ_1 = "ZUSATZ_1";
    public const string ZUSATZ_2 = "ZUSATZ_2";
    public const string ZUSATZ_3 = "ZUSATZ_3";
    public const string WO_STRASSE = "WO_STRASSE";
    public const string WO_POSTFACH = "WO_POSTFACH";
    public const string WO_ZUSATZ = "WO_ZUSATZ";
    public const string WO_PLZ = "WO_PLZ";
    public const string WO_PLZZUS = "WO_PLZZUS";
    public const string KLIENT_NR_2 = "KLIENT_NR_2";
    public const string PA_NUMMER_2 = "PA_NUMMER_2";
    public const string PA_ROLLE_2 = "PA_ROLLE_2";
    public const string PA_SPALTE_2 = "PA_SPALTE_2";
    public const string PA_BISH_NAME = "PA_BISH_NAME";
    public const string ASYL_DATUM = "ASYL_DATUM";
    public const string BILD = "BILD";
  }
}
