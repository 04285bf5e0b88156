/*
 * Declares the contract for one object-type record: Int32, String, Object and byte-array
 * properties, read-only display strings for dates and users, Boolean and text forms of numeric
 * flags, and two methods for keying and reloading the record. Because it extends IServiceInfo, any
 * implementation can also be held through that base type. Callers identify a record with FillKey
 * and refresh it with ReloadFromDB, though the interface itself fixes no call order. Unlike
 * several sibling interfaces, it has no FillFields, so the other fields are set one property at a
 * time.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IPDObjTypBase : IServiceInfo
    {
        /// <summary>
        /// PMandantKey and PObjTypNrKey are the two properties that FillKey's parameters match, in
        /// the same order.
        /// </summary>
        System.Int32 PMandantKey { get; set; }
        System.Int32 PObjTypNrKey { get; set; }
        System.Int32 PObjTypTextNr { get; set; }
        System.Int32 PPrio { get; set; }
        System.String PFileName { get; set; }
        /// <summary>
        /// Typed as Object and read-only, so a caller must check the runtime type before using it
        /// as a date and cannot assign it through this interface; PErfDatum below follows the same
        /// pattern.
        /// </summary>
        System.Object PMutdatetime { get; }
        System.Int32 PMutUser { get; set; }
        System.Int32 PMandHerk { get; set; }
        System.String PFormName { get; set; }
        System.Int32 PExportObj { get; set; }
        System.String PObjDoTraegCd { get; set; }
        /// <summary>
        /// The Jn members here are Int32, while IPDPaTypBase stores comparable Jn flags as String
        /// and IPDObjektTabelleBase uses Int16, so values need conversion when moved between these
        /// interfaces.
        /// </summary>
        System.Int32 PAuftraggeberJn { get; set; }
        System.Int32 PKoPflStelleJn { get; set; }
        System.Int32 PSchrittNeuJn { get; set; }
        System.Int32 PDosMehrfach { get; set; }
        System.Int32 PZusatzRegBfs { get; set; }
        System.String PDefReport { get; set; }
        System.Object PErfDatum { get; }
        System.Int32 PErfUser { get; set; }
        System.Int32 PDossierUnabh { get; set; }
        System.Int32 PModulUnabh { get; set; }
        System.Int32 PChkBezGleichw { get; set; }
        System.Int32 PPaHaHaBezJn { get; set; }
        /// <summary>
        /// The row identifier is held as a byte array rather than as a number or string.
        /// </summary>
        System.Byte[] PRowid { get; set; }
        /// <summary>
        /// Ten numbered InitDoCode fields, ten InitText fields and three InitCode fields follow,
        /// and each one also appears further down as a BooleanValue/BooleanText pair.
        /// </summary>
        System.Int32 PInitDoCode1 { get; set; }
        System.Int32 PInitDoCode2 { get; set; }
        System.Int32 PInitDoCode3 { get; set; }
        System.Int32 PInitDoCode4 { get; set; }
        System.Int32 PInitDoCode5 { get; set; }
        System.Int32 PInitDoCode6 { get; set; }
        System.Int32 PInitDoCode7 { get; set; }
        System.Int32 PInitDoCode8 { get; set; }
        System.Int32 PInitDoCode9 { get; set; }
        System.Int32 PInitDoCode10 { get; set; }
        System.Int32 PInitText1 { get; set; }
        System.Int32 PInitText2 { get; set; }
        System.Int32 PInitText3 { get; set; }
        System.Int32 PInitText4 { get; set; }
        System.Int32 PInitText5 { get; set; }
        System.Int32 PInitText6 { get; set; }
        System.Int32 PInitText7 { get; set; }
        System.Int32 PInitText8 { get; set; }
        System.Int32 PInitText9 { get; set; }
        System.Int32 PInitText10 { get; set; }
        System.Int32 PInitCode1 { get; set; }
        System.Int32 PInitCode2 { get; set; }
        System.Int32 PInitCode3 { get; set; }
        /// <summary>
        /// Unlike the Init fields around it, this field has no BooleanValue/BooleanText pair below,
        /// so it is read and written only as a raw Int32; PZusatzRegBfs and PChkBezGleichw are the
        /// same.
        /// </summary>
        System.Int32 PSuppressMeldBeiNeuerVers { get; set; }
        System.Int32 PInitProdukt { get; set; }
        /// <summary>
        /// The read-only presentation strings start here, and having no setter they cannot be
        /// assigned through this interface.
        /// </summary>
        System.String PMutdatetimeFormattedStringDate { get; }
        System.String PMutUserNameVorname { get; }
        /// <summary>
        /// From here on, each flag is exposed twice, as a settable Boolean and as a read-only text,
        /// both declared beside the Int32 property with the same prefix. How the Int32 maps to true
        /// or false is left to the implementing type.
        /// </summary>
        System.Boolean PExportObjBooleanValue { get; set; }
        System.String PExportObjBooleanText { get; }
        System.Boolean PAuftraggeberJnBooleanValue { get; set; }
        System.String PAuftraggeberJnBooleanText { get; }
        System.Boolean PKoPflStelleJnBooleanValue { get; set; }
        System.String PKoPflStelleJnBooleanText { get; }
        System.Boolean PSchrittNeuJnBooleanValue { get; set; }
        System.String PSchrittNeuJnBooleanText { get; }
        System.Boolean PDosMehrfachBooleanValue { get; set; }
        System.String PDosMehrfachBooleanText { get; }
        System.String PErfDatumFormattedStringDate { get; }
        System.String PErfUserNameVorname { get; }
        System.Boolean PDossierUnabhBooleanValue { get; set; }
        System.String PDossierUnabhBooleanText { get; }
        System.Boolean PModulUnabhBooleanValue { get; set; }
        System.String PModulUnabhBooleanText { get; }
        System.Boolean PPaHaHaBezJnBooleanValue { get; set; }
        System.String PPaHaHaBezJnBooleanText { get; }
        System.Boolean PInitDoCode1BooleanValue { get; set; }
        System.String PInitDoCode1BooleanText { get; }
        System.Boolean PInitDoCode2BooleanValue { get; set; }
        System.String PInitDoCode2BooleanText { get; }
        System.Boolean PInitDoCode3BooleanValue { get; set; }
        System.String PInitDoCode3BooleanText { get; }
        System.Boolean PInitDoCode4BooleanValue { get; set; }
        System.String PInitDoCode4BooleanText { get; }
        System.Boolean PInitDoCode5BooleanValue { get; set; }
        System.String PInitDoCode5BooleanText { get; }
        System.Boolean PInitDoCode6BooleanValue { get; set; }
        System.String PInitDoCode6BooleanText { get; }
        System.Boolean PInitDoCode7BooleanValue { get; set; }
        System.String PInitDoCode7BooleanText { get; }
        System.Boolean PInitDoCode8BooleanValue { get; set; }
        System.String PInitDoCode8BooleanText { get; }
        System.Boolean PInitDoCode9BooleanValue { get; set; }
        System.String PInitDoCode9BooleanText { get; }
        System.Boolean PInitDoCode10BooleanValue { get; set; }
        System.String PInitDoCode10BooleanText { get; }
        System.Boolean PInitText1BooleanValue { get; set; }
        System.String PInitText1BooleanText { get; }
        System.Boolean PInitText2BooleanValue { get; set; }
        System.String PInitText2BooleanText { get; }
        System.Boolean PInitText3BooleanValue { get; set; }
        System.String PInitText3BooleanText { get; }
        System.Boolean PInitText4BooleanValue { get; set; }
        System.String PInitText4BooleanText { get; }
        System.Boolean PInitText5BooleanValue { get; set; }
        System.String PInitText5BooleanText { get; }
        System.Boolean PInitText6BooleanValue { get; set; }
        System.String PInitText6BooleanText { get; }
        System.Boolean PInitText7BooleanValue { get; set; }
        System.String PInitText7BooleanText { get; }
        System.Boolean PInitText8BooleanValue { get; set; }
        System.String PInitText8BooleanText { get; }
        System.Boolean PInitText9BooleanValue { get; set; }
        System.String PInitText9BooleanText { get; }
        System.Boolean PInitText10BooleanValue { get; set; }
        System.String PInitText10BooleanText { get; }
        System.Boolean PInitCode1BooleanValue { get; set; }
        System.String PInitCode1BooleanText { get; }
        System.Boolean PInitCode2BooleanValue { get; set; }
        System.String PInitCode2BooleanText { get; }
        System.Boolean PInitCode3BooleanValue { get; set; }
        System.String PInitCode3BooleanText { get; }
        System.Boolean PInitProduktBooleanValue { get; set; }
        System.String PInitProduktBooleanText { get; }
        /// <summary>
        /// This is the only member after the display properties that is both a String and settable.
        /// </summary>
        System.String PObjTypTextInh { get; set; }


        /// <summary>
        /// Takes one argument per Key property, in the order in which PMandantKey and PObjTypNrKey
        /// are declared.
        /// </summary>
        void FillKey(
            System.Int32 pPMandantKey,
            System.Int32 pPObjTypNrKey);
        
        /// <summary>
        /// As far as this interface shows, the outcome is reported only through the returned bool,
        /// and the meaning of true and false is set by the implementing type.
        /// </summary>
        bool ReloadFromDB();
    }
}
