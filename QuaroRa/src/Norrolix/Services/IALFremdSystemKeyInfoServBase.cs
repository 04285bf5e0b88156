/*
 * Defines the table name and the column-parameter names for a table linking internal keys to keys
 * from another system, together with maximum lengths for the text columns. Everything is a public
 * constant, so the class carries no state and is never needed as an instance just to read these
 * values.
 */
using System;
namespace Ch.Norrolix.Services
{
	[Serializable()]
	public class IALFremdSystemKeyInfoServBase
	{

        #region Constants

        /// <summary>
        /// Table name that the parameter constants below describe.
        /// </summary>
        public const string CTableName = "FremdSystemKey";

        /// <summary>
        /// The names from here on are plain strings whose values equal the constant names without
        /// their leading C.
        /// </summary>
        public const string CPRowID = "PRowID";
        public const string CPIdKey = "PIdKey";
        public const string CPMandant = "PMandant";
        public const string CPModul = "PModul";
        public const string CPObjTypNr = "PObjTypNr";
        public const string CPIGKeyVerweis = "PIGKeyVerweis";
        /// <summary>
        /// Both reference columns, internal and external, are capped at 100, and the type columns
        /// at 50.
        /// </summary>
        public const int CPIGKeyVerweisMaxLength = 100;
        public const string CPIGKeyVerweis2 = "PIGKeyVerweis2";
        public const int CPIGKeyVerweis2MaxLength = 100;
        public const string CPIGKeyType = "PIGKeyType";
        public const int CPIGKeyTypeMaxLength = 50;
        public const string CPIGKeyXml = "PIGKeyXml";
        /// <summary>
        /// The Xml columns allow 1000, so they are the widest text fields defined here.
        /// </summary>
        public const int CPIGKeyXmlMaxLength = 1000;
        public const string CPFremdSystemName = "PFremdSystemName";
        public const int CPFremdSystemNameMaxLength = 50;
        public const string CPFremdKeyVerweis = "PFremdKeyVerweis";
        public const int CPFremdKeyVerweisMaxLength = 100;
        public const string CPFremdKeyType = "PFremdKeyType";
        public const int CPFremdKeyTypeMaxLength = 50;
        public const string CPFremdKeyXml = "PFremdKeyXml";
        public const int CPFremdKeyXmlMaxLength = 1000;
        /// <summary>
        /// These are creation and modification user and date pairs; each has an extra display-name
        /// or formatted-date variant.
        /// </summary>
        public const string CPCUser = "PCUser";
        public const string CPCUserNameVorname = "PCUserNameVorname";
        public const string CPCDate = "PCDate";
        public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
        public const string CPMUser = "PMUser";
        public const string CPMUserNameVorname = "PMUserNameVorname";
        public const string CPMDate = "PMDate";
        public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
        #endregion

    }   // end of class IALFremdSystemKeyInfoServBase
}
