
/*
 * Gathers the ZusatzleistungenAbr name and string keys for its properties, each key the identifier
 * without its leading C, with MaxLength and NumericScale pairs on the amount keys and the nested
 * enum eBuArtText. IKOZusatzleistungenAbrInfoServ derives without adding members, so its name
 * reaches the same constants and the same nested enum. The enum members take implicit values 0 to
 * 59 in declaration order, laid out in the regular grid described at its declaration. Nothing here
 * holds state or runs code.
 */
namespace Ch.Norrolix.Services
{
    public class IKOZusatzleistungenAbrInfoServ : IKOZusatzleistungenAbrInfoServBase
    {
    }

    public class IKOZusatzleistungenAbrInfoServBase
    {
        /// <summary>
        /// Written in mixed case, unlike the upper-case CTableName values of the other classes
        /// shown; an ordinal string comparison would treat any other casing as a different name.
        /// </summary>
        public const string CTableName = "ZusatzleistungenAbr";

        /// <summary>
        /// The first seven keys declare no limits; the amount keys start further down.
        /// </summary>
        public const string CPObjNummerZl = "PObjNummerZl";
        public const string CPObjTypZlKey = "PObjTypZlKey";
        public const string CPObjNummerDos = "PObjNummerDos";
        public const string CPObjTypDos = "PObjTypDos";
        public const string CPJahrKey = "PJahrKey";
        public const string CPMonatKey = "PMonatKey";
        public const string CPObjZustNrZlKey = "PObjZustNrZlKey";
        public const string CPBeginnAbrechnung = "PBeginnAbrechnung";
        public const string CPBeginnAbrechnungFormattedStringDate = "PBeginnAbrechnungFormattedStringDate";
        /// <summary>
        /// Five families of amount keys follow, Verfuegt, Verpfl, Ford, ErrechneterSaldo and
        /// Verbucht, each with levels L1 to L5, a KKAbz key and a sum key. Every one declares
        /// MaxLength 13 and NumericScale 2; read as decimal precision and scale, that allows at
        /// most 99999999999.99, with 11 digits before the point.
        /// </summary>
        public const string CPTotalVerfuegtL1 = "PTotalVerfuegtL1"; public const int CPTotalVerfuegtL1MaxLength = 13; public const int CPTotalVerfuegtL1NumericScale = 2;
        public const string CPTotalVerfuegtL2 = "PTotalVerfuegtL2"; public const int CPTotalVerfuegtL2MaxLength = 13; public const int CPTotalVerfuegtL2NumericScale = 2;
        public const string CPTotalVerfuegtL3 = "PTotalVerfuegtL3"; public const int CPTotalVerfuegtL3MaxLength = 13; public const int CPTotalVerfuegtL3NumericScale = 2;
        public const string CPTotalVerfuegtL4 = "PTotalVerfuegtL4"; public const int CPTotalVerfuegtL4MaxLength = 13; public const int CPTotalVerfuegtL4NumericScale = 2;
        public const string CPTotalVerfuegtL5 = "PTotalVerfuegtL5"; public const int CPTotalVerfuegtL5MaxLength = 13; public const int CPTotalVerfuegtL5NumericScale = 2;
        public const string CPTotalVerfuegtKKAbz = "PTotalVerfuegtKKAbz"; public const int CPTotalVerfuegtKKAbzMaxLength = 13; public const int CPTotalVerfuegtKKAbzNumericScale = 2;
        /// <summary>
        /// The sum key drops the level suffix. Nothing here computes a sum; these constants only
        /// name keys and limits.
        /// </summary>
        public const string CPTotalVerfuegt = "PTotalVerfuegt"; public const int CPTotalVerfuegtMaxLength = 13; public const int CPTotalVerfuegtNumericScale = 2;
        public const string CPTotalVerpflL1 = "PTotalVerpflL1"; public const int CPTotalVerpflL1MaxLength = 13; public const int CPTotalVerpflL1NumericScale = 2;
        public const string CPTotalVerpflL2 = "PTotalVerpflL2"; public const int CPTotalVerpflL2MaxLength = 13; public const int CPTotalVerpflL2NumericScale = 2;
        public const string CPTotalVerpflL3 = "PTotalVerpflL3"; public const int CPTotalVerpflL3MaxLength = 13; public const int CPTotalVerpflL3NumericScale = 2;
        public const string CPTotalVerpflL4 = "PTotalVerpflL4"; public const int CPTotalVerpflL4MaxLength = 13; public const int CPTotalVerpflL4NumericScale = 2;
        public const string CPTotalVerpflL5 = "PTotalVerpflL5"; public const int CPTotalVerpflL5MaxLength = 13; public const int CPTotalVerpflL5NumericScale = 2;
        public const string CPTotalVerpflKKAbz = "PTotalVerpflKKAbz"; public const int CPTotalVerpflKKAbzMaxLength = 13; public const int CPTotalVerpflKKAbzNumericScale = 2;
        public const string CPTotalVerpfl = "PTotalVerpfl"; public const int CPTotalVerpflMaxLength = 13; public const int CPTotalVerpflNumericScale = 2;
        public const string CPTotalFordL1 = "PTotalFordL1"; public const int CPTotalFordL1MaxLength = 13; public const int CPTotalFordL1NumericScale = 2;
        public const string CPTotalFordL2 = "PTotalFordL2"; public const int CPTotalFordL2MaxLength = 13; public const int CPTotalFordL2NumericScale = 2;
        public const string CPTotalFordL3 = "PTotalFordL3"; public const int CPTotalFordL3MaxLength = 13; public const int CPTotalFordL3NumericScale = 2;
        public const string CPTotalFordL4 = "PTotalFordL4"; public const int CPTotalFordL4MaxLength = 13; public const int CPTotalFordL4NumericScale = 2;
        public const string CPTotalFordL5 = "PTotalFordL5"; public const int CPTotalFordL5MaxLength = 13; public const int CPTotalFordL5NumericScale = 2;
        public const string CPTotalFordKKAbz = "PTotalFordKKAbz"; public const int CPTotalFordKKAbzMaxLength = 13; public const int CPTotalFordKKAbzNumericScale = 2;
        public const string CPTotalFord = "PTotalFord"; public const int CPTotalFordMaxLength = 13; public const int CPTotalFordNumericScale = 2;
        /// <summary>
        /// This family has no Total prefix at all, and its sum key further down is plain
        /// CPErrechneterSaldo.
        /// </summary>
        public const string CPErrechneterSaldoL1 = "PErrechneterSaldoL1"; public const int CPErrechneterSaldoL1MaxLength = 13; public const int CPErrechneterSaldoL1NumericScale = 2;
        public const string CPErrechneterSaldoL2 = "PErrechneterSaldoL2"; public const int CPErrechneterSaldoL2MaxLength = 13; public const int CPErrechneterSaldoL2NumericScale = 2;
        public const string CPErrechneterSaldoL3 = "PErrechneterSaldoL3"; public const int CPErrechneterSaldoL3MaxLength = 13; public const int CPErrechneterSaldoL3NumericScale = 2;
        public const string CPErrechneterSaldoL4 = "PErrechneterSaldoL4"; public const int CPErrechneterSaldoL4MaxLength = 13; public const int CPErrechneterSaldoL4NumericScale = 2;
        public const string CPErrechneterSaldoL5 = "PErrechneterSaldoL5"; public const int CPErrechneterSaldoL5MaxLength = 13; public const int CPErrechneterSaldoL5NumericScale = 2;
        public const string CPErrechneterSaldoKKAbz = "PErrechneterSaldoKKAbz"; public const int CPErrechneterSaldoKKAbzMaxLength = 13; public const int CPErrechneterSaldoKKAbzNumericScale = 2;
        public const string CPErrechneterSaldo = "PErrechneterSaldo"; public const int CPErrechneterSaldoMaxLength = 13; public const int CPErrechneterSaldoNumericScale = 2;
        public const string CPVerbuchtL1 = "PVerbuchtL1"; public const int CPVerbuchtL1MaxLength = 13; public const int CPVerbuchtL1NumericScale = 2;
        public const string CPVerbuchtL2 = "PVerbuchtL2"; public const int CPVerbuchtL2MaxLength = 13; public const int CPVerbuchtL2NumericScale = 2;
        public const string CPVerbuchtL3 = "PVerbuchtL3"; public const int CPVerbuchtL3MaxLength = 13; public const int CPVerbuchtL3NumericScale = 2;
        public const string CPVerbuchtL4 = "PVerbuchtL4"; public const int CPVerbuchtL4MaxLength = 13; public const int CPVerbuchtL4NumericScale = 2;
        public const string CPVerbuchtL5 = "PVerbuchtL5"; public const int CPVerbuchtL5MaxLength = 13; public const int CPVerbuchtL5NumericScale = 2;
        public const string CPVerbuchtKKAbz = "PVerbuchtKKAbz"; public const int CPVerbuchtKKAbzMaxLength = 13; public const int CPVerbuchtKKAbzNumericScale = 2;
        /// <summary>
        /// Here the sum key ends in Total instead of starting with it, so code that builds names
        /// from a pattern such as Total plus family would not find it.
        /// </summary>
        public const string CPVerbuchtTotal = "PVerbuchtTotal"; public const int CPVerbuchtTotalMaxLength = 13; public const int CPVerbuchtTotalNumericScale = 2;
        /// <summary>
        /// From here on CPBuchungstext, at 250, is the only key with a MaxLength.
        /// </summary>
        public const string CPIsSollgestellt = "PIsSollgestellt";
        public const string CPSollstellungAm = "PSollstellungAm";
        public const string CPSollstellungAmFormattedStringDate = "PSollstellungAmFormattedStringDate";
        public const string CPSollgestelltDurch = "PSollgestelltDurch";
        public const string CPForderungNr = "PForderungNr";
        public const string CPVerpflichtungNr = "PVerpflichtungNr";
        /// <summary>
        /// Only CPIsErlassen, CPIsAbgeschrieben and CPIsErledigt have a BooleanValue companion; the
        /// other Is keys in this class do not.
        /// </summary>
        public const string CPIsErlassen = "PIsErlassen";
        public const string CPIsErlassenBooleanValue = "PIsErlassenBooleanValue";
        public const string CPIsAbgeschrieben = "PIsAbgeschrieben";
        public const string CPIsAbgeschriebenBooleanValue = "PIsAbgeschriebenBooleanValue";
        public const string CPIsErledigt = "PIsErledigt";
        public const string CPIsErledigtBooleanValue = "PIsErledigtBooleanValue";
        public const string CPIsFolge = "PIsFolge";
        public const string CPIsSpez = "PIsSpez";
        public const string CPBuchungstext = "PBuchungstext"; public const int CPBuchungstextMaxLength = 250;
        public const string CPKrankenkassePaNr = "PKrankenkassePaNr";
        public const string CPModulKey = "PModulKey";
        public const string CPMandantKey = "PMandantKey";
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        /// <summary>
        /// Spelled PMutUsr here, while the other classes shown use PMutUser; a key taken from one
        /// of them will not equal this one.
        /// </summary>
        public const string CPMutUsr = "PMutUsr";
        public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPRowid = "PRowid";
        /// <summary>
        /// From CPCheck to the end the keys run in alphabetical order. The compiler rejects a
        /// second member with the same name, but not two constants with the same value, so a new
        /// key's string has to be checked by hand.
        /// </summary>
        public const string CPCheck = "PCheck";
        public const string CPDatumPeriode = "PDatumPeriode";
        /// <summary>
        /// CPEndeAbrechnung has no FormattedStringDate companion, unlike CPBeginnAbrechnung further
        /// up.
        /// </summary>
        public const string CPEndeAbrechnung = "PEndeAbrechnung";
        public const string CPFehlermeldung = "PFehlermeldung";
        public const string CPIsBetagte = "PIsBetagte";
        public const string CPIsHinterlassene = "PIsHinterlassene";
        public const string CPIsInvalide = "PIsInvalide";
        public const string CPKrankenkasseName = "PKrankenkasseName";
        public const string CPNameAntrSte = "PNameAntrSte";
        public const string CPNameBetrifft = "PNameBetrifft";
        public const string CPSollgestelltBis = "PSollgestelltBis";
        public const string CPSollstellungDurchText = "PSollstellungDurchText";
        public const string CPStrukturArtText = "PStrukturArtText";
        public const string CPVornameAntrSte = "PVornameAntrSte";
        public const string CPVornameBetrifft = "PVornameBetrifft";
        public const string CPZahladresse = "PZahladresse";

        /// <summary>
        /// Values follow declaration order: four blocks of 15 in suffix order VP, RF, Erlassen,
        /// Abgeschrieben; inside each, five prefixes EL, BH, GZ, KZ and KK_Abzug with three entries
        /// each, Betagte, Hinterlassene, Invalide. So value = 15*block + 3*prefix + entry;
        /// KZ_Invalide_RF gives 15*1 + 3*3 + 2 = 26. Inserting or reordering members shifts every
        /// later value and changes what any stored integer means; appending at the end keeps
        /// existing values. ToString returns the member name with its underscores.
        /// </summary>
        public enum eBuArtText
        {
            /// <summary>
            /// Value 0, which is also the value of default(eBuArtText) and of any unset field of
            /// this type.
            /// </summary>
            EL_Betagte_VP,
            EL_Hinterlassene_VP,
            EL_Invalide_VP,
            BH_Betagte_VP,
            BH_Hinterlassene_VP,
            BH_Invalide_VP,
            GZ_Betagte_VP,
            GZ_Hinterlassene_VP,
            GZ_Invalide_VP,
            KZ_Betagte_VP,
            KZ_Hinterlassene_VP,
            KZ_Invalide_VP,
            /// <summary>
            /// KK_Abzug holds the last three slots of each block: 12 to 14 here, then 27 to 29, 42
            /// to 44 and 57 to 59.
            /// </summary>
            KK_Abzug_Betagte_VP,
            KK_Abzug_Hinterlassene_VP,
            KK_Abzug_Invalide_VP,
            /// <summary>
            /// The RF block starts at 15; each entry equals its VP counterpart plus 15.
            /// </summary>
            EL_Betagte_RF,
            EL_Hinterlassene_RF,
            EL_Invalide_RF,
            BH_Betagte_RF,
            BH_Hinterlassene_RF,
            BH_Invalide_RF,
            GZ_Betagte_RF,
            GZ_Hinterlassene_RF,
            GZ_Invalide_RF,
            KZ_Betagte_RF,
            KZ_Hinterlassene_RF,
            KZ_Invalide_RF,
            KK_Abzug_Betagte_RF,
            KK_Abzug_Hinterlassene_RF,
            KK_Abzug_Invalide_RF,
            /// <summary>
            /// The Erlassen block starts at 30.
            /// </summary>
            EL_Betagte_Erlassen,
            EL_Hinterlassene_Erlassen,
            EL_Invalide_Erlassen,
            BH_Betagte_Erlassen,
            BH_Hinterlassene_Erlassen,
            BH_Invalide_Erlassen,
            GZ_Betagte_Erlassen,
            GZ_Hinterlassene_Erlassen,
            GZ_Invalide_Erlassen,
            KZ_Betagte_Erlassen,
            KZ_Hinterlassene_Erlassen,
            KZ_Invalide_Erlassen,
            KK_Abzug_Betagte_Erlassen,
            KK_Abzug_Hinterlassene_Erlassen,
            KK_Abzug_Invalide_Erlassen,
            /// <summary>
            /// The Abgeschrieben block starts at 45 and runs to 59, the highest value.
            /// </summary>
            EL_Betagte_Abgeschrieben,
            EL_Hinterlassene_Abgeschrieben,
            EL_Invalide_Abgeschrieben,
            BH_Betagte_Abgeschrieben,
            BH_Hinterlassene_Abgeschrieben,
            BH_Invalide_Abgeschrieben,
            GZ_Betagte_Abgeschrieben,
            GZ_Hinterlassene_Abgeschrieben,
            GZ_Invalide_Abgeschrieben,
            KZ_Betagte_Abgeschrieben,
            KZ_Hinterlassene_Abgeschrieben,
            KZ_Invalide_Abgeschrieben,
            KK_Abzug_Betagte_Abgeschrieben,
            KK_Abzug_Hinterlassene_Abgeschrieben,
            /// <summary>
            /// Value 59. Enum.IsDefined returns false for 60 or more, but a cast such as
            /// (eBuArtText)60 still compiles and runs.
            /// </summary>
            KK_Abzug_Invalide_Abgeschrieben
        }

    }
}
