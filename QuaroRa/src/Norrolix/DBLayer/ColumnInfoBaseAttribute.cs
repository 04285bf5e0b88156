/*
 * Attribute that can be placed once on a property and carries that property's column metadata, to
 * be read back through reflection. The constructor copies each argument unchanged into a property
 * that only the class itself can set. Nothing is validated or derived; the only default is
 * PMaxLength, which is -1 when the caller leaves it out. Attribute arguments must be compile-time
 * constants, typeof expressions or arrays of these, so PDefault can only hold such values.
 */
using System;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Spalten-Information einer Entity-Property: Name, Property- und DB-Typ, Typcode, Position,
    /// die Flags Key, RowId, Identity, Erfasser, Erfassungsdatum, Mutierer, der Default, die
    /// Caption- und Property-Muster, ob die Property nur für die Anzeige ist, und die Maximallänge.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnInfoBaseAttribute : Attribute
    {
        /// <summary>
        /// A new parameter added after pMaxLength with a default value keeps existing attribute
        /// usages compiling. A parameter inserted earlier shifts every positional argument and
        /// breaks them.
        /// </summary>
        public ColumnInfoBaseAttribute(string pName, Type pPropertyType, Type pDbType, int pTypeCode, int pPosition,
            bool pIsKey, bool pIsRowId, bool pIsIdentity, bool pIsCUser, bool pIsCDate, bool pIsMUser,
            object pDefault, string pCaptionPattern, string pPropertyPattern, bool pIsDisplayOnly, int pMaxLength = -1)
        {
            PName = pName;
            PPropertyType = pPropertyType;
            PDbType = pDbType;
            PTypeCode = pTypeCode;
            PPosition = pPosition;
            PIsKey = pIsKey;
            PIsRowId = pIsRowId;
            PIsIdentity = pIsIdentity;
            PIsCUser = pIsCUser;
            PIsCDate = pIsCDate;
            PIsMUser = pIsMUser;
            PDefault = pDefault;
            PCaptionPattern = pCaptionPattern;
            PPropertyPattern = pPropertyPattern;
            PIsDisplayOnly = pIsDisplayOnly;
            PMaxLength = pMaxLength;
        }

        public string PName { get; private set; }
        public Type PPropertyType { get; private set; }
        public Type PDbType { get; private set; }
        public int PTypeCode { get; private set; }
        public int PPosition { get; private set; }
        public bool PIsKey { get; private set; }
        public bool PIsRowId { get; private set; }
        public bool PIsIdentity { get; private set; }
        public bool PIsCUser { get; private set; }
        public bool PIsCDate { get; private set; }
        public bool PIsMUser { get; private set; }
        public object PDefault { get; private set; }
        public string PCaptionPattern { get; private set; }
        public string PPropertyPattern { get; private set; }
        public bool PIsDisplayOnly { get; private set; }
        public int PMaxLength { get; private set; }
    }
}
