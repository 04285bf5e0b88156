using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for Business Entity ALReportDef, implements the DB Fields
    /// </summary>
    public interface IALReportDefBase : IServiceInfo
    {
        /* PROPERTIES ********************************************************/
        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle ReportDefNr
        /// </summary>
        int PReportDefNrKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle ReportNorrolix
        /// </summary>
        string PReportNorrolix { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle ReportKunde
        /// </summary>
        string PReportKunde { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle Beschreibung
        /// </summary>
        string PBeschreibung { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle BeschreibungFranz
        /// </summary>
        string PBeschreibungFranz { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle MandantNr
        /// </summary>
        int PMandantKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle ModulNr
        /// </summary>
        int PModulKey { get; set; }

        /// <summary>
        /// Gets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle MutDatetime
        /// </summary>
        object PMutdatetime { get; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle MutUser
        /// </summary>
        int PMutUser { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle MandHerk
        /// </summary>
        int PMandHerk { get; set; }

        /// <summary>
        /// Gets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle ErfDatum
        /// </summary>
        object PErfDatum { get; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle ErfUser
        /// </summary>
        int PErfUser { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle OhneVorschau
        /// </summary>
        int POhneVorschau { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle XmlString
        /// </summary>
        string PXmlString { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle PrinterDevice
        /// </summary>
        string PPrinterDevice { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle PrinterDriver
        /// </summary>
        string PPrinterDriver { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle PrinterPort
        /// </summary>
        string PPrinterPort { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Byte[]"/> Wert für die Spalte aus der DB Tabelle Rowid
        /// </summary>
        byte[] PRowid { get; set; }


        /// <summary>
        /// Gets a <see cref="System.String"/> MutDatetime als formattierter String, für angezeigte Masken
        /// </summary>
        string PMutdatetimeFormattedStringDate { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> MutUser - Name und Vorname 
        /// </summary>
        string PMutUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> ErfDatum als formattierter String, für angezeigte Masken
        /// </summary>
        string PErfDatumFormattedStringDate { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> ErfUser - Name und Vorname 
        /// </summary>
        string PErfUserNameVorname { get; }

        /// <summary>
        /// Gets or sets a <see cref="System.Boolean"/> OhneVorschau für CheckBox Controls
        /// </summary>
        bool POhneVorschauBooleanValue { get; set; }

        /// <summary>
        /// Not among the FillFields arguments, so a value here has to be assigned on its own.
        /// Unlike the fields above, no DB column is named for it in this interface.
        /// </summary>
        string PReportDrucken { get; set; }

        /* METHODS ***********************************************************/

        void FillFields(string pPReportNorrolix, string pPReportKunde, string pPBeschreibung, string pPBeschreibungFranz, int pPMandHerk, int pPOhneVorschau, string pPXmlString, string pPPrinterDevice, string pPPrinterDriver, string pPPrinterPort);
        /// <summary>
        /// The key is three ints in the order ReportDefNr, Mandant, Modul, so a swapped pair still
        /// compiles. FillFields takes none of them, so a fully filled instance needs both calls.
        /// </summary>
        void FillKey(int pPReportDefNrKey, int pPMandantKey, int pPModulKey);
        /// <summary>
        /// PMutdatetime and PErfDatum have no setter in this contract, so code holding only this
        /// interface cannot assign them. The bool result is the only outcome signal the contract
        /// gives for the reload.
        /// </summary>
        bool ReloadFromDB();
    }
}
