using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for Business Entity DMBankkonto, implements the DB Fields
    /// </summary>
    public interface IDMBankkontoBase : IServiceInfo
    {
        /* PROPERTIES ********************************************************/
        /// <summary>
        /// Gets or sets a <see cref="System.Byte[]"/> Wert für die Spalte aus der DB Tabelle rowid
        /// </summary>
        byte[] PRowID { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle BankKontoIDKey
        /// </summary>
        int PBankKontoIDKey { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle KontoNr
        /// </summary>
        string PKontoNr { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Decimal"/> Wert für die Spalte aus der DB Tabelle Soll
        /// </summary>
        decimal PSoll { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Decimal"/> Wert für die Spalte aus der DB Tabelle Haben
        /// </summary>
        decimal PHaben { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle InhaberID
        /// </summary>
        int PInhaberID { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int16"/> Wert für die Spalte aus der DB Tabelle Status
        /// </summary>
        short PStatus { get; set; }

        /// <summary>
        /// Gets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle CDate
        /// </summary>
        object PCDate { get; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle CUser
        /// </summary>
        int PCUser { get; set; }

        /// <summary>
        /// Gets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle MDate
        /// </summary>
        object PMDate { get; }

        /// <summary>
        /// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle MUser
        /// </summary>
        int PMUser { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle ReleaseGuid
        /// </summary>
        string PReleaseGuid { get; set; }


        /// <summary>
        /// Gets or sets a <see cref="System.Boolean"/> Status für CheckBox Controls
        /// </summary>
        bool PStatusBooleanValue { get; set; }

        /// <summary>
        /// Gets a <see cref="System.String"/> ExcellentText for the Status: aus FlagDict
        /// </summary>
        string PStatusBooleanText { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> CDate als formattierter String, für angezeigte Masken
        /// </summary>
        string PCDateFormattedStringDate { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> CUser - Name und Vorname 
        /// </summary>
        string PCUserNameVorname { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> MDate als formattierter String, für angezeigte Masken
        /// </summary>
        string PMDateFormattedStringDate { get; }

        /// <summary>
        /// Gets a <see cref="System.String"/> MUser - Name und Vorname 
        /// </summary>
        string PMUserNameVorname { get; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> InhaberName -> berechnete Spalte aus der DB Tabelle
        /// </summary>
        string PInhaberName { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.String"/> InhaberVorname -> berechnete Spalte aus der DB Tabelle
        /// </summary>
        string PInhaberVorname { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="System.Decimal"/> Saldo -> berechnete Spalte aus der DB Tabelle -> Soll - Haben
        /// </summary>
        decimal PSaldo { get; set; }

        /* METHODS ***********************************************************/

        void FillFields(string pPKontoNr, decimal pPSoll, decimal pPHaben, int pPInhaberID, short pPStatus);
        /// <summary>
        /// The key is a single int. FillFields sets PSoll and PHaben but not PSaldo, which is
        /// documented as Soll - Haben (Soll 100.00, Haben 30.00 gives 70.00). PSaldo has its own
        /// setter, so nothing in this contract keeps it in step with the other two.
        /// </summary>
        void FillKey(int pPBankKontoIDKey);
        /// <summary>
        /// PCDate and PMDate have no setter here. PInhaberName and PInhaberVorname are documented
        /// as computed, yet they are settable and absent from FillFields. The bool result is the
        /// only outcome signal.
        /// </summary>
        bool ReloadFromDB();
    }
}
