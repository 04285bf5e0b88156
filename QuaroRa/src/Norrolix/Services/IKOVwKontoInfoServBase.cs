
/*
 * Holds only compile-time constants: a name under CTableName and, for each property, a string key
 * whose value is its identifier without the leading C, sometimes followed by integer limits on the
 * same line. Nothing here runs code or holds state, so any lookup or check is done by the code
 * that reads these values. C# copies const values into each caller at compile time, so a changed
 * value reaches other assemblies only after they are rebuilt against this one.
 */
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Not static or abstract, so it can be instantiated or derived from, but every member is const
    /// and is reached through the type name, never through an instance.
    /// </summary>
    public class IKOVwKontoInfoServBase
    {
        /// <summary>
        /// The only constant here whose value is not its own identifier with the C dropped.
        /// </summary>
        public const string CTableName = "VW_KONTO";

        public const string CPRowid = "PRowid";
        public const string CPVwKtoNrIntKey = "PVwKtoNrIntKey";
        /// <summary>
        /// A length limit, where one exists, sits on the key's line and is named after the key with
        /// MaxLength appended, here 50; keys without such a companion declare no limit in this
        /// class.
        /// </summary>
        public const string CPVwKtoNrExt = "PVwKtoNrExt"; public const int CPVwKtoNrExtMaxLength = 50;
        public const string CPVwKtoTyp = "PVwKtoTyp";
        public const string CPVwKtoNrFibu = "PVwKtoNrFibu"; public const int CPVwKtoNrFibuMaxLength = 50;
        public const string CPVwKtoBizNr = "PVwKtoBizNr";
        public const string CPVwKtoSmAmt = "PVwKtoSmAmt";
        /// <summary>
        /// Companion keys such as this BooleanValue one, and CPVwKtoStatBooleanText further down,
        /// are separate strings of their own and are not built from the base key at run time.
        /// </summary>
        public const string CPVwKtoSmAmtBooleanValue = "PVwKtoSmAmtBooleanValue";
        public const string CPPcKtoGsLs = "PPcKtoGsLs"; public const int CPPcKtoGsLsMaxLength = 9;
        public const string CPPcKtoTx = "PPcKtoTx"; public const int CPPcKtoTxMaxLength = 9;
        public const string CPTnnr = "PTnnr"; public const int CPTnnrMaxLength = 9;
        /// <summary>
        /// MaxLength 15 with NumericScale 2. If, as with SQL decimal precision and scale, the first
        /// counts all digits and the second those after the point, the largest value is
        /// 9999999999999.99, with 13 digits before the point.
        /// </summary>
        public const string CPUmsSFovp = "PUmsSFovp"; public const int CPUmsSFovpMaxLength = 15; public const int CPUmsSFovpNumericScale = 2;
        public const string CPUmsHFovp = "PUmsHFovp"; public const int CPUmsHFovpMaxLength = 15; public const int CPUmsHFovpNumericScale = 2;
        public const string CPVwKtoStat = "PVwKtoStat";
        public const string CPVwKtoStatBooleanValue = "PVwKtoStatBooleanValue";
        public const string CPVwKtoStatBooleanText = "PVwKtoStatBooleanText";
        public const string CPVwKtoGuebis = "PVwKtoGuebis";
        /// <summary>
        /// Date keys come in pairs: the plain key and one ending in FormattedStringDate, as with
        /// CPMutdatetime and CPErfDatum below.
        /// </summary>
        public const string CPVwKtoGuebisFormattedStringDate = "PVwKtoGuebisFormattedStringDate";
        public const string CPMandantKey = "PMandantKey";
        public const string CPVwKtoBezNr = "PVwKtoBezNr";
        public const string CPVwKtoLiqNr = "PVwKtoLiqNr";
        public const string CPBankKtoNrInt = "PBankKtoNrInt";
        public const string CPModulKey = "PModulKey";
        public const string CPPrio = "PPrio";
        public const string CPUmsSZeza = "PUmsSZeza"; public const int CPUmsSZezaMaxLength = 15; public const int CPUmsSZezaNumericScale = 2;
        public const string CPUmsHZeza = "PUmsHZeza"; public const int CPUmsHZezaMaxLength = 15; public const int CPUmsHZezaNumericScale = 2;
        /// <summary>
        /// MaxLength 1 with NumericScale 0 leaves room for one digit and no fraction under the same
        /// reading as the amount pairs above.
        /// </summary>
        public const string CPVwKtoZusf = "PVwKtoZusf"; public const int CPVwKtoZusfMaxLength = 1; public const int CPVwKtoZusfNumericScale = 0;
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        /// <summary>
        /// User keys are likewise paired with a companion ending in NameVorname, here and for
        /// CPErfUser below.
        /// </summary>
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPSapBuchKreis = "PSapBuchKreis"; public const int CPSapBuchKreisMaxLength = 4;
        public const string CPSapKostenst = "PSapKostenst"; public const int CPSapKostenstMaxLength = 10;
        public const string CPKtoAbstJn = "PKtoAbstJn";
        public const string CPKtoAbstJnBooleanValue = "PKtoAbstJnBooleanValue";
        public const string CPNichtAnFibu = "PNichtAnFibu";
        public const string CPNichtAnFibuBooleanValue = "PNichtAnFibuBooleanValue";
        public const string CPSapVmJn = "PSapVmJn";
        public const string CPSapVmJnBooleanValue = "PSapVmJnBooleanValue";
        public const string CPFibuEffektiv = "PFibuEffektiv";
        public const string CPFibuEffektivBooleanValue = "PFibuEffektivBooleanValue";
        public const string CPAusbNachFibuUeb = "PAusbNachFibuUeb";
        public const string CPAusbNachFibuUebBooleanValue = "PAusbNachFibuUebBooleanValue";
        public const string CPVwKtoAusb = "PVwKtoAusb";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPAbstimmungJab = "PAbstimmungJab";
        public const string CPSapQaKredDeb = "PSapQaKredDeb";
        public const string CPFibuKtoKred = "PFibuKtoKred"; public const int CPFibuKtoKredMaxLength = 50;
        public const string CPFibuKtoDeb = "PFibuKtoDeb"; public const int CPFibuKtoDebMaxLength = 50;
        public const string CPCheck = "PCheck";
        public const string CPIban = "PIban";
        public const string CPTag = "PTag";
        /// <summary>
        /// The keys from here to the end declare no length limit, and all but
        /// CPVwKtoExtMitBezeichnung end in Text.
        /// </summary>
        public const string CPVwKtoBezNrText = "PVwKtoBezNrText";
        public const string CPVwKtoBizNrText = "PVwKtoBizNrText";
        public const string CPVwKtoExtMitBezeichnung = "PVwKtoExtMitBezeichnung";
        public const string CPVwKtoLiqNrText = "PVwKtoLiqNrText";
        public const string CPVwKtoTypText = "PVwKtoTypText";
    }
}
