namespace Ch.Norrolix.Services
{
    using System;
    using Guid = System.Guid;

    /// <summary>
    /// Column-name constants for the OBJ_TYP_TAB_EINTR table. Every member is a compile-time const,
    /// so callers in other assemblies embed the values and must be rebuilt after any change.
    /// </summary>
    public class IPDObjTypTabEintrInfoServBase
    {

        #region Table Fields

        /// <summary>
        /// Table name as used by data access; the column names below are the P-prefixed field
        /// names, not raw database column names.
        /// </summary>
        public const string CTableName = "OBJ_TYP_TAB_EINTR";
        public const string CPObjTypTabEintrKey = "PObjTypTabEintrKey";
        public const string CPObjTypNr = "PObjTypNr";
        public const string CPTabVerzNr = "PTabVerzNr";
        public const string CPTabEintrNr = "PTabEintrNr";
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
        public const string CPMutUser = "PMutUser";
        // <summary>
        ///	Column Name for Mutation User
        /// </summary>		
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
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
        /// Names a column taken from the object type row through the foreign key, so it appears in
        /// read results but is not a field of this table to write.
        /// </summary>
        public const string CPFkObjTypTabEintrObjTyp_PObjTypTextInh = "PFkObjTypTabEintrObjTyp_PObjTypTextInh";
        #endregion

    }
}
