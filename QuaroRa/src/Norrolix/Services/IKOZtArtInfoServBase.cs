
/*
 * Pairs the empty IKOZtArtInfoServ with IKOZtArtInfoServBase, which holds the ZT_ART name under
 * CTableName and P-prefixed string keys, a few with length and scale limits. Constants belong to
 * the type and are inherited, so IKOZtArtInfoServ.CPRowid yields the same value as
 * IKOZtArtInfoServBase.CPRowid.
 */
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Adds no members; a constant declared here under an existing name would hide the base one for
    /// code that goes through this type.
    /// </summary>
    public class IKOZtArtInfoServ : IKOZtArtInfoServBase
    {

    }

    public class IKOZtArtInfoServBase
    {
        public const string CTableName = "ZT_ART";

        public const string CPRowid = "PRowid";
        /// <summary>
        /// Shared keys such as PRowid, PMandantKey, PModulKey and PMandHerk have the same strings
        /// in every class of this namespace shown here, so a key value alone does not tell which
        /// class it came from.
        /// </summary>
        public const string CPMandantKey = "PMandantKey";
        public const string CPModulKey = "PModulKey";
        public const string CPZtArtNrKey = "PZtArtNrKey";
        public const string CPZtArtBezNr = "PZtArtBezNr";
        public const string CPZtArtGrp = "PZtArtGrp";
        public const string CPPrio = "PPrio";
        public const string CPZtArtCdNr = "PZtArtCdNr";
        public const string CPZtArtExt = "PZtArtExt";
        public const string CPBuchSchGb = "PBuchSchGb";
        public const string CPOpJn = "POpJn";
        public const string CPStatus = "PStatus";
        public const string CPStatusBooleanValue = "PStatusBooleanValue";
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        /// <summary>
        /// Four consecutive keys declare MaxLength 1 with NumericScale 0, enough for a single digit
        /// and no fraction.
        /// </summary>
        public const string CPZahlAdrAusw = "PZahlAdrAusw"; public const int CPZahlAdrAuswMaxLength = 1; public const int CPZahlAdrAuswNumericScale = 0;
        public const string CPZahlAdrKli = "PZahlAdrKli"; public const int CPZahlAdrKliMaxLength = 1; public const int CPZahlAdrKliNumericScale = 0;
        public const string CPBelegDruck = "PBelegDruck"; public const int CPBelegDruckMaxLength = 1; public const int CPBelegDruckNumericScale = 0;
        public const string CPPcBankKto = "PPcBankKto"; public const int CPPcBankKtoMaxLength = 1; public const int CPPcBankKtoNumericScale = 0;
        public const string CPZtVerarb = "PZtVerarb";
        public const string CPCheckNrJn = "PCheckNrJn";
        /// <summary>
        /// The largest limits in this class: 254 here and on CPZazeQrp, and 1000 on CPAblagePath
        /// below.
        /// </summary>
        public const string CPFovpQrp = "PFovpQrp"; public const int CPFovpQrpMaxLength = 254;
        public const string CPZazeQrp = "PZazeQrp"; public const int CPZazeQrpMaxLength = 254;
        public const string CPTeilnNrInt = "PTeilnNrInt";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPAblagePath = "PAblagePath"; public const int CPAblagePathMaxLength = 1000;
        public const string CPDateiPrefix = "PDateiPrefix"; public const int CPDateiPrefixMaxLength = 50;
        /// <summary>
        /// The closing Text keys declare no limits, like most keys in this class.
        /// </summary>
        public const string CPZtArtBezNrText = "PZtArtBezNrText";
        public const string CPZtArtCdBezNrText = "PZtArtCdBezNrText";
        public const string CPZtArtCdNrText = "PZtArtCdNrText";
    }

}
