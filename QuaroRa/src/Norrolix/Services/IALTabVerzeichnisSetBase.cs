using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for Collection Container Class ALTabVerzeichnisSet, implements the general interface
    /// </summary>
    public interface IALTabVerzeichnisSetBase : IServiceInfoSet
    {

        /* PROPERTIES ********************************************************/
        /// <summary>
        /// Gets a count <see cref="System.Int32"/> of the containing <see cref="ALTabVerzeichnis"/> instances
        /// </summary>
        int PCount { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen TabEintrLen aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPTabEintrLen { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen TabVerzBez aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPTabVerzBez { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen TabVerzNrKey aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPTabVerzNrKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen TabVerzSprCdKey aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPTabVerzSprCdKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MandantNrKey aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPMandantKey { get; }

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
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ModulNr aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPModulKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ModulUnabh aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPModulUnabh { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ImportField aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPImportFeld { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ErfDatum aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPErfDatum { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ErfUser aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPErfUser { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen Rowid aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPRowid { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> MutUser - Name und Vorname 
        /// </summary>
        GridEXColumn PColPMutUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> ModulUnabh als CheckBox
        /// </summary>
        GridEXColumn PColPModulUnabhCheckBox { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> ImportFeld als CheckBox
        /// </summary>
        GridEXColumn PColPImportFeldCheckBox { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> ErfUser - Name und Vorname 
        /// </summary>
        GridEXColumn PColPErfUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen AnzEintr (Anzahl der TabVerzeiste) aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPAnzEintr { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Image INTABVERZ Default
        /// </summary>
        GridEXColumn PColPImage { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> INTABVERZBEZ für das Fremdsprache - Dataset (Franz)
        /// </summary>
        GridEXColumn PColPTabVerzBezFranz { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> INTABVERZBEZ für das Fremdsprache - Dataset (Ital)
        /// </summary>
        GridEXColumn PColPTabVerzBezItal { get; }

    }
}
