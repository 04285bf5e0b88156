/*
 * Declares one person-type record: keys, a text number, String flags, a priority, an icon index,
 * an inactive marker and audit fields. FillFields and FillKey assign values in bulk, and
 * ReloadFromDB refreshes the record.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IPDPaTypBase : IServiceInfo
    {
        System.Int32 PMandantKey { get; set; }
        System.Int32 PPaTypNrKey { get; set; }
        System.Int32 PPaTypTextNr { get; set; }
        /// <summary>
        /// PDossierJn, PAngehJn and PSystemJn are Strings here, unlike the Int32 or Int16 flags in
        /// the object interfaces.
        /// </summary>
        System.String PDossierJn { get; set; }
        System.String PAngehJn { get; set; }
        System.Int16 PPrioritaet { get; set; }
        System.String PSystemJn { get; set; }
        System.Object PMutdatetime { get; }
        System.Int32 PMutUser { get; set; }
        System.Int32 PMandHerk { get; set; }
        System.Int32 PIconIndex { get; set; }
        System.Object PErfDatum { get; }
        System.Int32 PErfUser { get; set; }
        System.Int32 PInaktiv { get; set; }
        System.Byte[] PRowid { get; set; }
        System.String PMutdatetimeFormattedStringDate { get; }
        System.String PMutUserNameVorname { get; }
        System.String PErfDatumFormattedStringDate { get; }
        System.String PErfUserNameVorname { get; }
        System.String PPaTypTextInh { get; set; }

        /// <summary>
        /// Takes eight arguments in the declaration order of the settable data fields, while the
        /// keys, audit fields, PRowid and PPaTypTextInh are set separately.
        /// </summary>
        void FillFields(
            System.Int32 pPPaTypTextNr,
            System.String pPDossierJn,
            System.String pPAngehJn,
            System.Int16 pPPrioritaet,
            System.String pPSystemJn,
            System.Int32 pPMandHerk,
            System.Int32 pPIconIndex,
            System.Int32 pPInaktiv);
        
        /// <summary>
        /// The arguments follow the declaration order of PMandantKey and PPaTypNrKey.
        /// </summary>
        void FillKey(
            System.Int32 pPMandantKey,
            System.Int32 pPPaTypNrKey);
        
        bool ReloadFromDB();
    }
}
