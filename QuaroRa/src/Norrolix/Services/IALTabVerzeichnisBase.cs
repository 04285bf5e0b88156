using System.Drawing;
using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for Business Entity ALTabVerzeichnis, implements the DB Fields
    /// </summary>
    public interface IALTabVerzeichnisBase : IServiceInfo
    {
        /* PROPERTIES ********************************************************/
        /// <summary>
        /// Gets or sets a <see cref="System.Int16"/> Wert für die Spalte aus der DB Tabelle TabEintrLen
        /// </summary>
        short PTabEintrLen { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle TabVerzBez
        /// </summary>
        string PTabVerzBez { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle TabVerzNrKey
        /// </summary>
        int PTabVerzNrKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle TabVerzSprCdKey
        /// </summary>
        int PTabVerzSprCdKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle MandantNrKey
        /// </summary>
        int PMandantKey { get; set; }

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
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle ModulNr
        /// </summary>
        int PModulKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle ModulUnabh
        /// </summary>
        int PModulUnabh { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle ImportField
        /// </summary>
        int PImportFeld { get; set; }

        /// <summary>
        /// Gets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle ErfDatum
        /// </summary>
        object PErfDatum { get; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle ErfUser
        /// </summary>
        int PErfUser { get; set; }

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
        /// Gets or sets a <see cref="System.Boolean"/> ModulUnabh für CheckBox Controls
        /// </summary>
        bool PModulUnabhBooleanValue { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Boolean"/> ImportFeld für CheckBox Controls
        /// </summary>
        bool PImportFeldBooleanValue { get; set; }

        /// <summary>
        /// Gets a <see cref="System.String"/> ErfDatum als formattierter String, für angezeigte Masken
        /// </summary>
        string PErfDatumFormattedStringDate { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> ErfUser - Name und Vorname 
        /// </summary>
        string PErfUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="System.Int32"/> Wert für die berechnete Spalte aus der DB Tabelle AnzEintr (Anzahl der TabVerzeiste)
        /// </summary>
        int PAnzEintr { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Drawing.Image"/> Image INTABVERZ Default
        /// </summary>
        Image PImage { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> INTABVERZBEZ für das Fremdsprache - Dataset (Franz)
        /// </summary>
        string PTabVerzBezFranz { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> INTABVERZBEZ für das Fremdsprache - Dataset (Ital)
        /// </summary>
        string PTabVerzBezItal { get; set; }

        /* METHODS ***********************************************************/

        void FillFields(short pPTabEintrLen, string pPTabVerzBez, int pPMandHerk, int pPModulUnabh, int pPImportFeld);
        /// <summary>
        /// Four-part key: TabVerzNr, language code, Mandant, Modul, all int, so order matters.
        /// FillFields takes none of these, so both calls are needed. PTabVerzBezFranz and
        /// PTabVerzBezItal are extra settable strings, not key parts.
        /// </summary>
        void FillKey(int pPTabVerzNrKey, int pPTabVerzSprCdKey, int pPMandantKey, int pPModulKey);
        /// <summary>
        /// PAnzEintr is documented as computed, yet it has a setter and is not a FillFields
        /// argument. PModulUnabh and PImportFeld are set as ints through FillFields, and their
        /// BooleanValue twins are documented as the checkbox form. The bool result is the only
        /// outcome signal of the reload.
        /// </summary>
        bool ReloadFromDB();
    }
}
