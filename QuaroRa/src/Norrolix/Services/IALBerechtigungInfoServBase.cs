/*
 * Holds the constant names for a table and its parameters, plus size limits for some of them. The
 * class has no instance state or methods, so callers read these values directly as compile-time
 * constants. Each parameter-name string equals its own constant name without the leading C, so a
 * constant and the text it holds can be matched by name.
 */
using System;
namespace Ch.Norrolix.Services
{
	/// <summary>
	/// The attribute makes the type serializable, even though it declares only constants and has no
	/// instance fields.
	/// </summary>
	[Serializable()]
	public class IALBerechtigungInfoServBase
	{

        #region Constants

        /// <summary>
        /// The table name the parameter constants below belong to.
        /// </summary>
        public const string CTableName = "BERECHTIGUNG";

        /// <summary>
        /// Each constant from here on holds a parameter name that begins with P. Adding a new one
        /// with the same value as an existing constant would make the two indistinguishable to
        /// callers that look parameters up by these strings.
        /// </summary>
        public const string CPRowid = "PRowid";
        public const string CPBerNrKey = "PBerNrKey";
        public const string CPObjName = "PObjName";
        /// <summary>
        /// Length limit for the parameter named just above; the other MaxLength constants below
        /// follow the same pairing.
        /// </summary>
        public const int CPObjNameMaxLength = 100;
        public const string CPFunkNr = "PFunkNr";
        public const string CPStatus = "PStatus";
        public const string CPStatusBooleanValue = "PStatusBooleanValue";
        public const string CPMandantKey = "PMandantKey";
        public const string CPMaEigene = "PMaEigene";
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPModulKey = "PModulKey";
        public const string CPMaGruppe = "PMaGruppe";
        /// <summary>
        /// Length 1 with a numeric scale of 0 permits exactly one whole digit or character.
        /// </summary>
        public const int CPMaGruppeMaxLength = 1;
        public const int CPMaGruppeNumericScale = 0;
        public const string CPNurAnzeigen = "PNurAnzeigen";
        public const int CPNurAnzeigenMaxLength = 1;
        public const int CPNurAnzeigenNumericScale = 0;
        public const string CPObjTypNr = "PObjTypNr";
        public const int CPObjTypNrMaxLength = 30;
        public const string CPLoeschenJn = "PLoeschenJn";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        /// <summary>
        /// The Boolean-suffixed names are separate string constants with values distinct from the
        /// base names they echo.
        /// </summary>
        public const string CPLoeschenJNBoolean = "PLoeschenJNBoolean";
        public const string CPMaEigeneBoolean = "PMaEigeneBoolean";
        public const string CPMaGruppeBoolean = "PMaGruppeBoolean";
        public const string CPNurAnzeigenBoolean = "PNurAnzeigenBoolean";
        #endregion

    }   // end of class IALBerechtigungInfoServBase
}
