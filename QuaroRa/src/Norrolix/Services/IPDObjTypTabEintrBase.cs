/*
 * Declares one object-type table-entry record with key, link and audit properties and derived
 * display strings. FillFields and FillKey set the data part and the key part in bulk, and
 * ReloadFromDB refreshes the record.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IPDObjTypTabEintrBase : IServiceInfo
    {
        System.Int32 PObjTypTabEintrKey { get; set; }
        System.Int32 PObjTypNr { get; set; }
        System.Int32 PTabVerzNr { get; set; }
        System.Int32 PTabEintrNr { get; set; }
        System.Int32 PMandantKey { get; set; }
        System.Int32 PModulKey { get; set; }
        System.Object PMutdatetime { get; }
        System.Int32 PMutUser { get; set; }
        System.Int32 PMandHerk { get; set; }
        System.Object PErfDatum { get; }
        System.Int32 PErfUser { get; set; }
        System.Byte[] PRowid { get; set; }
        System.String PMutdatetimeFormattedStringDate { get; }
        System.String PMutUserNameVorname { get; }
        System.String PErfDatumFormattedStringDate { get; }
        System.String PErfUserNameVorname { get; }
        /// <summary>
        /// The name carries the prefix FkObjTypTabEintrObjTyp, and this is the only settable String
        /// in the interface.
        /// </summary>
        System.String PFkObjTypTabEintrObjTyp_PObjTypTextInh { get; set; }


        /// <summary>
        /// Takes one argument per settable Int32 field that is neither a key nor an audit field, in
        /// declaration order, leaving out PMutUser, PErfUser and PRowid.
        /// </summary>
        void FillFields(
            System.Int32 pPObjTypNr,
            System.Int32 pPTabVerzNr,
            System.Int32 pPTabEintrNr,
            System.Int32 pPMandHerk);
        
        /// <summary>
        /// The arguments follow the declaration order of PObjTypTabEintrKey, PMandantKey and
        /// PModulKey.
        /// </summary>
        void FillKey(
            System.Int32 pPObjTypTabEintrKey,
            System.Int32 pPMandantKey,
            System.Int32 pPModulKey);
        
        bool ReloadFromDB();
    }
}
