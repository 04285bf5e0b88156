/*
 * Provides the MITARBEITER table name and its P-prefixed keys, each equal to its constant name
 * minus the leading C. Length limits are given for three text keys. Three keys each have
 * BooleanValue and BooleanText twins. IPDMitarbeiterInfoServ inherits all of these unchanged. The
 * constants are compiled into callers, so editing one only takes effect after those callers are
 * rebuilt.
 */
using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table MITARBEITER
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDMitarbeiterInfoServBase
	{
		public const string CTableName = "MITARBEITER";

		public const string CPRowid = "PRowid";
		public const string CPMiPaNrKey = "PMiPaNrKey";
		public const string CPMiUser = "PMiUser";
		/// <summary>
		/// PMiUser allows 50 characters. PMiPasswort, just below, has no length constant, so no
		/// limit for it can be read here.
		/// </summary>
		public const int CPMiUserMaxLength = 50;
		public const string CPMiPasswort = "PMiPasswort";
		public const string CPMandantKey = "PMandantKey";
		public const string CPAppSprache = "PAppSprache";
		public const string CPInitialien = "PInitialien";
		/// <summary>
		/// A limit of 5 means a 6-character value is rejected by any check that uses this constant.
		/// </summary>
		public const int CPInitialienMaxLength = 5;
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPLetzteMutPw = "PLetzteMutPw";
		public const string CPLetzteMutPwFormattedStringDate = "PLetzteMutPwFormattedStringDate";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPMiStatus = "PMiStatus";
		public const string CPMiStatusBooleanValue = "PMiStatusBooleanValue";
		public const string CPMiStatusBooleanText = "PMiStatusBooleanText";
		public const string CPMiZentrum = "PMiZentrum";
		public const string CPMiZustPlatzstellen = "PMiZustPlatzstellen";
		/// <summary>
		/// 1000 is the largest limit in this class, twenty times the 50 of PMiUser.
		/// </summary>
		public const int CPMiZustPlatzstellenMaxLength = 1000;
		/// <summary>
		/// PMiZustAlleZentren and PMiZustAlleLiegenschaften each form a triple with BooleanValue
		/// and BooleanText keys, like PMiStatus above. The suffixed forms are distinct keys.
		/// </summary>
		public const string CPMiZustAlleZentren = "PMiZustAlleZentren";
		public const string CPMiZustAlleZentrenBooleanValue = "PMiZustAlleZentrenBooleanValue";
		public const string CPMiZustAlleZentrenBooleanText = "PMiZustAlleZentrenBooleanText";
		public const string CPMiZustAlleLiegenschaften = "PMiZustAlleLiegenschaften";
		public const string CPMiZustAlleLiegenschaftenBooleanValue = "PMiZustAlleLiegenschaftenBooleanValue";
		public const string CPMiZustAlleLiegenschaftenBooleanText = "PMiZustAlleLiegenschaftenBooleanText";
		/// <summary>
		/// From here to the end no key has a length limit or a flag variant.
		/// </summary>
		public const string CPBemerkung = "PBemerkung";
		public const string CPCheck = "PCheck";
		public const string CPIcon = "PIcon";
		public const string CPMandantName = "PMandantName";
		public const string CPNameVorname = "PNameVorname";
		public const string CPPaAnrede = "PPaAnrede";
		public const string CPPaEmail = "PPaEmail";
		public const string CPPaName = "PPaName";
		public const string CPPaOrt = "PPaOrt";
		public const string CPPaPlz = "PPaPlz";
		public const string CPPaStatus = "PPaStatus";
		public const string CPPaStrasse = "PPaStrasse";
		public const string CPPaText1 = "PPaText1";
		public const string CPPaText2 = "PPaText2";
		public const string CPPaText3 = "PPaText3";
		public const string CPPaVorname = "PPaVorname";
		public const string CPTag = "PTag";
	}
}
