/*
 * Declares one record that carries person-type and object-type numbers side by side, along with
 * keys, audit fields and two settable hierarchy strings. FillFields, FillKey and ReloadFromDB work
 * as they do on the sibling record interfaces.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IPDPaTypDoTypBase : IServiceInfo
    {
        System.Int32 PPaTypDoTypNrKey { get; set; }
        System.Int32 PPaTypNr { get; set; }
        System.Int32 PPaTypModulNr { get; set; }
        System.Int32 PObjTypNr { get; set; }
        System.Int32 PObjTypHierNr { get; set; }
        System.Int32 PMandantKey { get; set; }
        System.Int32 PModulKey { get; set; }
        System.Object PMutdatetime { get; }
        /// <summary>
        /// Here the change-user member is named PMutUsr, and its display string is
        /// PMutUsrNameVorname.
        /// </summary>
        System.Int32 PMutUsr { get; set; }
        System.Int32 PMandHerk { get; set; }
        System.Object PErfDatum { get; }
        System.Int32 PErfUser { get; set; }
        System.Byte[] PRowid { get; set; }
        System.String PMutdatetimeFormattedStringDate { get; }
        System.String PMutUsrNameVorname { get; }
        System.String PErfDatumFormattedStringDate { get; }
        System.String PErfUserNameVorname { get; }
        System.String PObjTypHierTexDosJaNein { get; set; }
        System.String PObjTypHierText { get; set; }


        /// <summary>
        /// Takes five arguments in declaration order: PPaTypNr, PPaTypModulNr, PObjTypNr,
        /// PObjTypHierNr and PMandHerk.
        /// </summary>
        void FillFields(
            System.Int32 pPPaTypNr,
            System.Int32 pPPaTypModulNr,
            System.Int32 pPObjTypNr,
            System.Int32 pPObjTypHierNr,
            System.Int32 pPMandHerk);
        
        /// <summary>
        /// The key arguments follow declaration order: PPaTypDoTypNrKey, PMandantKey and PModulKey.
        /// </summary>
        void FillKey(
            System.Int32 pPPaTypDoTypNrKey,
            System.Int32 pPMandantKey,
            System.Int32 pPModulKey);
        
        bool ReloadFromDB();
    }
}
