
/*
 * Holds the ADR_NACHWEIS name and P-prefixed string keys, each the identifier without its leading
 * C, and declares no length or scale limits. The empty IPDAdrNachweiInfoServ derives from it, so
 * the same constants are reachable through either type name.
 */
namespace Ch.Norrolix.Services
{
    public class IPDAdrNachweiInfoServ : IPDAdrNachweiInfoServBase
    {
    }

    public class IPDAdrNachweiInfoServBase
    {
        public const string CTableName = "ADR_NACHWEIS";

        /// <summary>
        /// The listing opens with CPPaNummer, while CPRowid comes near the end.
        /// </summary>
        public const string CPPaNummer = "PPaNummer";
        public const string CPAdrNummer = "PAdrNummer";
        public const string CPAdrNwNrKey = "PAdrNwNrKey";
        public const string CPPaPaRolleNr = "PPaPaRolleNr";
        public const string CPObjNummer = "PObjNummer";
        public const string CPAdrNwRolle = "PAdrNwRolle";
        public const string CPMandantKey = "PMandantKey";
        public const string CPObjTyp = "PObjTyp";
        public const string CPBankKtoNrInt = "PBankKtoNrInt";
        public const string CPModulKey = "PModulKey";
        public const string CPTnNrInt = "PTnNrInt";
        /// <summary>
        /// Change and entry keys come as pairs with FormattedStringDate or NameVorname companions,
        /// the same strings the other classes use.
        /// </summary>
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPRowid = "PRowid";
        /// <summary>
        /// The two display keys share a prefix, but CPZahlAdresseAnzeigeZeile is a separate string
        /// and is not derived from CPZahlAdresseAnzeige at run time.
        /// </summary>
        public const string CPZahlAdresseAnzeige = "PZahlAdresseAnzeige";
        public const string CPZahlAdresseAnzeigeZeile = "PZahlAdresseAnzeigeZeile";
    }
}
