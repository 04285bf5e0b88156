using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for Business Entity ALTextverz, implements the DB Fields
    /// </summary>
    public interface IALTextverzBase : IServiceInfo
    {
        /* PROPERTIES ********************************************************/
        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle MandantNrKey
        /// </summary>
        int PMandantKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle TextNrKey
        /// </summary>
        int PTextNrKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle SpracheKey
        /// </summary>
        int PSpracheKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle Textinh
        /// </summary>
        string PTextInh { get; set; }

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
        /// Has no summary, unlike the columns around it. It is a key part passed through FillKey,
        /// not through FillFields.
        /// </summary>
        int PModulKey { get; set; }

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
        /// Gets a <see cref="System.String"/> ErfDatum als formattierter String, für angezeigte Masken
        /// </summary>
        string PErfDatumFormattedStringDate { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> ErfUser - Name und Vorname 
        /// </summary>
        string PErfUserNameVorname { get; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> für die Sprach - Bezeichnung im DataSet
        /// </summary>
        string PSpracheText { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> für den Franzözischen Text im DataSet
        /// </summary>
        string PTextFranz { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> für den Italienischen Text im DataSet
        /// </summary>
        string PTextItal { get; set; }

        /* METHODS ***********************************************************/

        void FillFields(string pPTextInh, int pPMandHerk);
        /// <summary>
        /// Key order is Mandant, TextNr, Sprache, Modul, while IALServices.GetTextverz takes
        /// TextNr, Sprache, Mandant, Modul. All are int, so a copied argument list compiles with
        /// the meanings swapped.
        /// </summary>
        void FillKey(int pPMandantKey, int pPTextNrKey, int pPSpracheKey, int pPModulKey);
        /// <summary>
        /// PTextFranz, PTextItal and PSpracheText have setters, but FillFields carries only
        /// PTextInh and PMandHerk. The bool result is the only signal of the reload outcome.
        /// </summary>
        bool ReloadFromDB();
    }
}
