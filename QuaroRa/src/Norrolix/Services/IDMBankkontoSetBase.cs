using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for Collection Container Class DMBankkontoSet, implements the general interface
    /// </summary>
    public interface IDMBankkontoSetBase : IServiceInfoSet
    {

        /* PROPERTIES ********************************************************/
        /// <summary>
        /// Gets a count <see cref="System.Int32"/> of the containing <see cref="DMBankkonto"/> instances
        /// </summary>
        int PCount { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen rowid aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPRowID { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen BankKontoIDKey aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPBankKontoIDKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen KontoNr aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPKontoNr { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen Soll aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPSoll { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen Haben aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPHaben { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen InhaberID aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPInhaberID { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen Status aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPStatus { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen CDate aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPCDate { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen CUser aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPCUser { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MDate aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPMDate { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MUser aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPMUser { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ReleaseGuid aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPReleaseGuid { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Status als CheckBox
        /// </summary>
        GridEXColumn PColPStatusCheckBox { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Data Formatting für Status: StatusBooleanText
        /// </summary>
        GridEXColumn PColPStatusBooleanText { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> CUser - Name und Vorname 
        /// </summary>
        GridEXColumn PColPCUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> MUser - Name und Vorname 
        /// </summary>
        GridEXColumn PColPMUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> InhaberName -> berechnete Spalte aus der DB Tabelle
        /// </summary>
        GridEXColumn PColPInhaberName { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> InhaberVorname -> berechnete Spalte aus der DB Tabelle
        /// </summary>
        GridEXColumn PColPInhaberVorname { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Saldo -> berechnete Spalte aus der DB Tabelle -> Soll - Haben
        /// </summary>
        GridEXColumn PColPSaldo { get; }

    }
}
