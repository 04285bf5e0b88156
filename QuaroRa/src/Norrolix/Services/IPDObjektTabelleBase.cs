/*
 * Declares one object-table row: key fields, dossier and person numbers, start and end values, a
 * description, a status, audit fields, display strings and an image. FillFields sets the twelve
 * data fields in one call, FillKey sets the four key fields, and ReloadFromDB refreshes the row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IPDObjektTabelleBase : IServiceInfo
    {
        System.Int32 PObjZustNrKey { get; set; }
        System.Int32 PObjNummer { get; set; }
        System.Int32 PObjTypNrKey { get; set; }
        System.Int32 PMandantKey { get; set; }
        System.Int32 PModulKey { get; set; }
        /// <summary>
        /// This field is Int16, as is PStatus, and FillFields takes both of them as Int16.
        /// </summary>
        System.Int16 PDossierJn { get; set; }
        System.Int32 PDossierNr { get; set; }
        System.Int32 PDossierTyp { get; set; }
        System.Int32 PZustMa { get; set; }
        System.Int32 PPaNrDt { get; set; }
        /// <summary>
        /// PBeginn and PEnde are settable Objects, while PBeginnValue below is a separately
        /// settable DateTime, and PEnde has no DateTime member.
        /// </summary>
        System.Object PBeginn { get; set; }
        System.Object PEnde { get; set; }
        System.String PBezeichnung { get; set; }
        System.Int32 PMutUser { get; set; }
        System.Object PMutdatetime { get; }
        System.Int32 PErfUser { get; set; }
        System.Object PErfDatum { get; }
        System.Byte[] PRowid { get; set; }
        System.Int16 PStatus { get; set; }
        System.Int32 PMaGrpNr { get; set; }
        System.Int32 PPaNummer { get; set; }
        System.DateTime PBeginnValue { get; set; }
        System.String PBeginnFormattedStringDate { get; }
        System.String PEndeFormattedStringDate { get; }
        System.String PMutUserNameVorname { get; }
        System.String PMutdatetimeFormattedStringDate { get; }
        System.String PErfUserNameVorname { get; }
        System.String PErfDatumFormattedStringDate { get; }
        /// <summary>
        /// PStatus is Int16, yet its Boolean and text forms are declared here, and the set
        /// interface shows it both as a checkbox column and as a text column.
        /// </summary>
        System.Boolean PStatusBooleanValue { get; set; }
        System.String PStatusBooleanText { get; }
        System.String PBezeichnungAngepasst { get; set; }
        System.String PDossierTypBez { get; set; }
        System.String PGruppierung { get; set; }
        /// <summary>
        /// Holds a System.Drawing.Image, which the set interface exposes through PColPImage.
        /// </summary>
        System.Drawing.Image PImage { get; set; }
        System.String PObjTypBez { get; set; }


        /// <summary>
        /// Takes twelve arguments in the declaration order of the data fields, skipping the four
        /// keys, the audit fields and PRowid; pPBeginn and pPEnde are Object, matching their
        /// properties.
        /// </summary>
        void FillFields(
            System.Int32 pPObjNummer,
            System.Int16 pPDossierJn,
            System.Int32 pPDossierNr,
            System.Int32 pPDossierTyp,
            System.Int32 pPZustMa,
            System.Int32 pPPaNrDt,
            System.Object pPBeginn,
            System.Object pPEnde,
            System.String pPBezeichnung,
            System.Int16 pPStatus,
            System.Int32 pPMaGrpNr,
            System.Int32 pPPaNummer);
        
        /// <summary>
        /// The key arguments follow declaration order: PObjZustNrKey, PObjTypNrKey, PMandantKey and
        /// PModulKey. PObjNummer sits between the first two keys in the property list but is set
        /// through FillFields.
        /// </summary>
        void FillKey(
            System.Int32 pPObjZustNrKey,
            System.Int32 pPObjTypNrKey,
            System.Int32 pPMandantKey,
            System.Int32 pPModulKey);
        
        bool ReloadFromDB();
    }
}
