namespace Ch.Norrolix.Services
{
    using System;
    using Guid = System.Guid;

    /// <summary>
    /// Column-name constants for the PA_TYP_DO_TYP table, which links partner types to object type
    /// hierarchy entries.
    /// </summary>
    public class IPDPaTypDoTypInfoServBase
    {

        #region Table Fields

        public const string CTableName = "PA_TYP_DO_TYP";
        public const string CPPaTypDoTypNrKey = "PPaTypDoTypNrKey";
        public const string CPPaTypNr = "PPaTypNr";
        public const string CPPaTypModulNr = "PPaTypModulNr";
        public const string CPObjTypNr = "PObjTypNr";
        public const string CPObjTypHierNr = "PObjTypHierNr";
        public const string CPMandantKey = "PMandantKey";
        public const string CPModulKey = "PModulKey";
        // <summary>
        ///	Column Name for Mutdatetime
        /// </summary>		
        public const string CPMutdatetime = "PMutdatetime";
        // <summary>
        ///	Column Name for Mutdatetime
        /// </summary>		
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        // <summary>
        ///	Column Name for Mutation User
        /// </summary>		
        public const string CPMutUsr = "PMutUsr";
        // <summary>
        ///	Column Name for Mutation User
        /// </summary>		
        public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
        /// <summary>
        /// The mutation-user fields of this table are named PMutUsr, not PMutUser as in the other
        /// tables, so shared code that looks up the mutation user by name has to use this spelling
        /// here.
        /// </summary>
        public const string CPMandHerk = "PMandHerk";
        // <summary>
        ///	Column Name for Erfassungsdatum
        /// </summary>		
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
        // <summary>
        ///	Column Name for Rowid
        /// </summary>		
        public const string CPRowid = "PRowid";
        /// <summary>
        /// Derived display columns from the linked hierarchy entry; they are read-only and not
        /// stored in this table.
        /// </summary>
        public const string CPObjTypHierTexDosJaNein = "PObjTypHierTexDosJaNein";
        public const string CPObjTypHierText = "PObjTypHierText";
        #endregion

    }
}
