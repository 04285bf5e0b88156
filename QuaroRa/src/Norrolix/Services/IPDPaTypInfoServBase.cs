namespace Ch.Norrolix.Services
{
    using System;

    /// <summary>
    /// Column-name constants for the PA_TYP partner type table.
    /// </summary>
    public class IPDPaTypInfoServBase
    {

        #region Table Fields

        public const string CTableName = "PA_TYP";
        public const string CPMandantKey = "PMandantKey";
        public const string CPPaTypNrKey = "PPaTypNrKey";
        /// <summary>
        /// Holds a text number; the text itself is in PPaTypTextInh.
        /// </summary>
        public const string CPPaTypTextNr = "PPaTypTextNr";
        // <summary>
        ///	Column Name for Dossier-geführt J/N
        /// </summary>		
        public const string CPDossierJn = "PDossierJn";
        /// <summary>
        /// The J/N fields hold a single character, so only one-letter codes fit.
        /// </summary>
        public const int CPDossierJnMaxLength = 1;
        // <summary>
        ///	Column Name for Ang.-geführt J/N
        /// </summary>		
        public const string CPAngehJn = "PAngehJn";
        public const int CPAngehJnMaxLength = 1;
        // <summary>
        ///	Column Name for Priorität
        /// </summary>		
        public const string CPPrioritaet = "PPrioritaet";
        // <summary>
        ///	Column Name for System
        /// </summary>		
        public const string CPSystemJn = "PSystemJn";
        public const int CPSystemJnMaxLength = 1;
        public const string CPMutdatetime = "PMutdatetime";
        // <summary>
        ///	Column Name for Mutdatetime
        /// </summary>		
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        // <summary>
        ///	Column Name for Mutation User
        /// </summary>		
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        // <summary>
        ///	Column Name for Icon-Index
        /// </summary>		
        public const string CPIconIndex = "PIconIndex";
        public const string CPErfDatum = "PErfDatum";
        // <summary>
        ///	Column Name for Erfassungsdatum
        /// </summary>		
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        // <summary>
        ///	Column Name for Erfassungsbenutzer
        /// </summary>		
        public const string CPErfUser = "PErfUser";
        // <summary>
        ///	Column Name for Erfassungsbenutzer
        /// </summary>		
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        /// <summary>
        /// Has no length constant, unlike the other J/N flags of this table.
        /// </summary>
        public const string CPInaktiv = "PInaktiv";
        public const string CPRowid = "PRowid";
        /// <summary>
        /// Resolved content of the type text; not a field of PA_TYP itself.
        /// </summary>
        public const string CPPaTypTextInh = "PPaTypTextInh";
        #endregion

    }
}
