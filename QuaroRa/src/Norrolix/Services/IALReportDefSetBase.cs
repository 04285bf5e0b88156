using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for Collection Container Class ALReportDefSet, implements the general interface
    /// </summary>
    public interface IALReportDefSetBase : IServiceInfoSet
    {

        /* PROPERTIES ********************************************************/
        /// <summary>
        /// Gets a count <see cref="System.Int32"/> of the containing <see cref="ALReportDef"/> instances
        /// </summary>
        int PCount { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ReportDefNr aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPReportDefNrKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ReportNorrolix aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPReportNorrolix { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ReportKunde aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPReportKunde { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen Beschreibung aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPBeschreibung { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen BeschreibungFranz aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPBeschreibungFranz { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MandantNr aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPMandantKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ModulNr aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPModulKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MutDatetime aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPMutdatetime { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MutUser aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPMutUser { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MandHerk aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPMandHerk { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ErfDatum aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPErfDatum { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ErfUser aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPErfUser { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen OhneVorschau aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPOhneVorschau { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen XmlString aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPXmlString { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen PrinterDevice aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPPrinterDevice { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen PrinterDriver aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPPrinterDriver { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen PrinterPort aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPPrinterPort { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen Rowid aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPRowid { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> MutUser - Name und Vorname 
        /// </summary>
        GridEXColumn PColPMutUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> ErfUser - Name und Vorname 
        /// </summary>
        GridEXColumn PColPErfUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> OhneVorschau als CheckBox
        /// </summary>
        GridEXColumn PColPOhneVorschauCheckBox { get; }

        /// <summary>
        /// Grid column for PReportDrucken. Like that property, its summary names no DB column, so
        /// it cannot be assumed to bind to a table field as the columns above do.
        /// </summary>
        GridEXColumn PColPReportDrucken { get; }

    }
}
