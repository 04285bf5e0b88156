using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for Collection Container Class ALTextverzSet, implements the general interface
    /// </summary>
    public interface IALTextverzSetBase : IServiceInfoSet
    {

        /* PROPERTIES ********************************************************/
        /// <summary>
        /// Gets a count <see cref="System.Int32"/> of the containing <see cref="ALTextverz"/> instances
        /// </summary>
        int PCount { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MandantNrKey aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPMandantKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen TextNrKey aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPTextNrKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen SpracheKey aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPSpracheKey { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen Textinh aus der DB Tabelle, to build GridEX Source
        /// </summary>
        GridEXColumn PColPTextInh { get; }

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
        /// Grid column for PModulKey, the fourth FillKey value next to MandantNrKey, TextNrKey and
        /// SpracheKey. Leaving it out of a grid leaves rows that differ only by module looking
        /// alike.
        /// </summary>
        GridEXColumn PColPModulKey { get; }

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
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> ErfUser - Name und Vorname 
        /// </summary>
        GridEXColumn PColPErfUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> SpracheText 
        /// </summary>
        GridEXColumn PColPSpracheText { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> TextFranz 
        /// </summary>
        GridEXColumn PColPTextFranz { get; }

        /// <summary>
        /// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> TextItal 
        /// </summary>
        GridEXColumn PColPTextItal { get; }

    }
}
