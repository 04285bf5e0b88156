/*
 * Declares, for a list of object type records, a GridEXColumn accessor for each record field so
 * callers can reach the grid column that shows that field. The columns fall into three runs: raw
 * fields in the same order as IPDObjTypBase, then derived user-name columns, then a check box and
 * text pair for each integer flag that IPDObjTypBase also exposes as a Boolean. Integer fields
 * without a Boolean pair on the record side get only their raw column. A field added to
 * IPDObjTypBase has no column here until a matching accessor is added.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// List contract for object type records; each column accessor exposes the grid column bound to
    /// the same-named record field.
    /// </summary>
    public interface IPDObjTypSetBase : IServiceInfoSet
    {
        /// <summary>
        /// Number of records currently held in the set.
        /// </summary>
        int PCount { get; }
        /// <summary>
        /// This column and the next match the two values FillKey takes on the record contract, so
        /// together they identify one row.
        /// </summary>
        GridEXColumn PColPMandantKey{get;}
        GridEXColumn PColPObjTypNrKey{get;}
        /// <summary>
        /// Holds the text number only; the text it leads to has its own column, PColPObjTypTextInh,
        /// at the end.
        /// </summary>
        GridEXColumn PColPObjTypTextNr{get;}
        GridEXColumn PColPPrio{get;}
        GridEXColumn PColPFileName{get;}
        /// <summary>
        /// Raw date column; the record side also offers a formatted string form for display.
        /// </summary>
        GridEXColumn PColPMutdatetime{get;}
        /// <summary>
        /// Shows the raw user number; the readable name is in PColPMutUserNameVorname further down.
        /// </summary>
        GridEXColumn PColPMutUser{get;}
        GridEXColumn PColPMandHerk{get;}
        GridEXColumn PColPFormName{get;}
        /// <summary>
        /// Raw integer flag; the same value also appears through PColPExportObjCheckBox and
        /// PColPExportObjBooleanText below, as do the next four Jn and Mehrfach flags.
        /// </summary>
        GridEXColumn PColPExportObj{get;}
        GridEXColumn PColPObjDoTraegCd{get;}
        GridEXColumn PColPAuftraggeberJn{get;}
        GridEXColumn PColPKoPflStelleJn{get;}
        GridEXColumn PColPSchrittNeuJn{get;}
        GridEXColumn PColPDosMehrfach{get;}
        /// <summary>
        /// IPDObjTypBase gives this field no Boolean pair, so this raw column is its only one.
        /// </summary>
        GridEXColumn PColPZusatzRegBfs{get;}
        GridEXColumn PColPDefReport{get;}
        /// <summary>
        /// Unlike the record, which offers PErfDatumFormattedStringDate, the set has no formatted
        /// date column for this field or for PMutdatetime.
        /// </summary>
        GridEXColumn PColPErfDatum{get;}
        /// <summary>
        /// The readable name for this user number is PColPErfUserNameVorname.
        /// </summary>
        GridEXColumn PColPErfUser{get;}
        GridEXColumn PColPDossierUnabh{get;}
        GridEXColumn PColPModulUnabh{get;}
        /// <summary>
        /// Like PZusatzRegBfs, an integer without a Boolean pair on the record, so no check box
        /// column exists for it.
        /// </summary>
        GridEXColumn PColPChkBezGleichw{get;}
        GridEXColumn PColPPaHaHaBezJn{get;}
        /// <summary>
        /// Row identifier column holding byte array values.
        /// </summary>
        GridEXColumn PColPRowid{get;}
        /// <summary>
        /// The ten DoCode, ten Text and three Code init columns show the stored integers; each also
        /// has a check box and text pair from PColPInitDoCode1CheckBox on.
        /// </summary>
        GridEXColumn PColPInitDoCode1{get;}
        GridEXColumn PColPInitDoCode2{get;}
        GridEXColumn PColPInitDoCode3{get;}
        GridEXColumn PColPInitDoCode4{get;}
        GridEXColumn PColPInitDoCode5{get;}
        GridEXColumn PColPInitDoCode6{get;}
        GridEXColumn PColPInitDoCode7{get;}
        GridEXColumn PColPInitDoCode8{get;}
        GridEXColumn PColPInitDoCode9{get;}
        GridEXColumn PColPInitDoCode10{get;}
        GridEXColumn PColPInitText1{get;}
        GridEXColumn PColPInitText2{get;}
        GridEXColumn PColPInitText3{get;}
        GridEXColumn PColPInitText4{get;}
        GridEXColumn PColPInitText5{get;}
        GridEXColumn PColPInitText6{get;}
        GridEXColumn PColPInitText7{get;}
        GridEXColumn PColPInitText8{get;}
        GridEXColumn PColPInitText9{get;}
        GridEXColumn PColPInitText10{get;}
        GridEXColumn PColPInitCode1{get;}
        GridEXColumn PColPInitCode2{get;}
        GridEXColumn PColPInitCode3{get;}
        /// <summary>
        /// No Boolean pair exists for this field on the record, so it has no check box column.
        /// </summary>
        GridEXColumn PColPSuppressMeldBeiNeuerVers{get;}
        GridEXColumn PColPInitProdukt{get;}
        /// <summary>
        /// Columns from here on show derived values, not raw table fields.
        /// </summary>
        GridEXColumn PColPMutUserNameVorname{get;}
        /// <summary>
        /// Each flag has two columns, a check box bound to the Boolean value and a text column, so
        /// a new flag needs both.
        /// </summary>
        GridEXColumn PColPExportObjCheckBox{ get;}
        GridEXColumn PColPExportObjBooleanText{ get;}
        GridEXColumn PColPAuftraggeberJnCheckBox{ get;}
        GridEXColumn PColPAuftraggeberJnBooleanText{ get;}
        GridEXColumn PColPKoPflStelleJnCheckBox{ get;}
        GridEXColumn PColPKoPflStelleJnBooleanText{ get;}
        GridEXColumn PColPSchrittNeuJnCheckBox{ get;}
        GridEXColumn PColPSchrittNeuJnBooleanText{ get;}
        GridEXColumn PColPDosMehrfachCheckBox{ get;}
        GridEXColumn PColPDosMehrfachBooleanText{ get;}
        /// <summary>
        /// Placed between the DosMehrfach and DossierUnabh pairs, mirroring where
        /// PErfUserNameVorname sits in the record contract.
        /// </summary>
        GridEXColumn PColPErfUserNameVorname{get;}
        GridEXColumn PColPDossierUnabhCheckBox{ get;}
        GridEXColumn PColPDossierUnabhBooleanText{ get;}
        GridEXColumn PColPModulUnabhCheckBox{ get;}
        GridEXColumn PColPModulUnabhBooleanText{ get;}
        GridEXColumn PColPPaHaHaBezJnCheckBox{ get;}
        GridEXColumn PColPPaHaHaBezJnBooleanText{ get;}
        /// <summary>
        /// Twenty-four init pairs follow, ten DoCode, ten Text, three Code and one Produkt, each
        /// check box paired with its text column.
        /// </summary>
        GridEXColumn PColPInitDoCode1CheckBox{ get;}
        GridEXColumn PColPInitDoCode1BooleanText{ get;}
        GridEXColumn PColPInitDoCode2CheckBox{ get;}
        GridEXColumn PColPInitDoCode2BooleanText{ get;}
        GridEXColumn PColPInitDoCode3CheckBox{ get;}
        GridEXColumn PColPInitDoCode3BooleanText{ get;}
        GridEXColumn PColPInitDoCode4CheckBox{ get;}
        GridEXColumn PColPInitDoCode4BooleanText{ get;}
        GridEXColumn PColPInitDoCode5CheckBox{ get;}
        GridEXColumn PColPInitDoCode5BooleanText{ get;}
        GridEXColumn PColPInitDoCode6CheckBox{ get;}
        GridEXColumn PColPInitDoCode6BooleanText{ get;}
        GridEXColumn PColPInitDoCode7CheckBox{ get;}
        GridEXColumn PColPInitDoCode7BooleanText{ get;}
        GridEXColumn PColPInitDoCode8CheckBox{ get;}
        GridEXColumn PColPInitDoCode8BooleanText{ get;}
        GridEXColumn PColPInitDoCode9CheckBox{ get;}
        GridEXColumn PColPInitDoCode9BooleanText{ get;}
        GridEXColumn PColPInitDoCode10CheckBox{ get;}
        GridEXColumn PColPInitDoCode10BooleanText{ get;}
        GridEXColumn PColPInitText1CheckBox{ get;}
        GridEXColumn PColPInitText1BooleanText{ get;}
        GridEXColumn PColPInitText2CheckBox{ get;}
        GridEXColumn PColPInitText2BooleanText{ get;}
        GridEXColumn PColPInitText3CheckBox{ get;}
        GridEXColumn PColPInitText3BooleanText{ get;}
        GridEXColumn PColPInitText4CheckBox{ get;}
        GridEXColumn PColPInitText4BooleanText{ get;}
        GridEXColumn PColPInitText5CheckBox{ get;}
        GridEXColumn PColPInitText5BooleanText{ get;}
        GridEXColumn PColPInitText6CheckBox{ get;}
        GridEXColumn PColPInitText6BooleanText{ get;}
        GridEXColumn PColPInitText7CheckBox{ get;}
        GridEXColumn PColPInitText7BooleanText{ get;}
        GridEXColumn PColPInitText8CheckBox{ get;}
        GridEXColumn PColPInitText8BooleanText{ get;}
        GridEXColumn PColPInitText9CheckBox{ get;}
        GridEXColumn PColPInitText9BooleanText{ get;}
        GridEXColumn PColPInitText10CheckBox{ get;}
        GridEXColumn PColPInitText10BooleanText{ get;}
        GridEXColumn PColPInitCode1CheckBox{ get;}
        GridEXColumn PColPInitCode1BooleanText{ get;}
        GridEXColumn PColPInitCode2CheckBox{ get;}
        GridEXColumn PColPInitCode2BooleanText{ get;}
        GridEXColumn PColPInitCode3CheckBox{ get;}
        GridEXColumn PColPInitCode3BooleanText{ get;}
        /// <summary>
        /// Last flag pair; PInitProdukt is the only init field outside the DoCode, Text and Code
        /// runs.
        /// </summary>
        GridEXColumn PColPInitProduktCheckBox{ get;}
        GridEXColumn PColPInitProduktBooleanText{ get;}
        /// <summary>
        /// Column for the looked-up object type text.
        /// </summary>
        GridEXColumn PColPObjTypTextInh { get; }
    }
}
