/*
 * Provides the DOKUMENTE table name and its P-prefixed keys as compile-time constants, together
 * with the nested FileCopyMoveMode enum. IPDDokumenteInfoServ inherits all of this unchanged. The
 * class holds no state, and nothing here ties the enum to any key.
 */
using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table DOKUMENTE
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDDokumenteInfoServBase
	{
		public const string CTableName = "DOKUMENTE";

		public const string CPMandantKey = "PMandantKey";
		public const string CPObjZustNrKey = "PObjZustNrKey";
		public const string CPDokPfad = "PDokPfad";
		public const int CPDokPfadMaxLength = 254;
		public const string CPBez = "PBez";
		public const int CPBezMaxLength = 254;
		public const string CPObjNummerUeb = "PObjNummerUeb";
		/// <summary>
		/// PStatus has two extra keys made by appending BooleanValue and BooleanText, and each one
		/// must be looked up separately.
		/// </summary>
		public const string CPStatus = "PStatus";
		public const string CPStatusBooleanValue = "PStatusBooleanValue";
		public const string CPStatusBooleanText = "PStatusBooleanText";
		public const string CPObjNummer = "PObjNummer";
		public const string CPObjTypUeb = "PObjTypUeb";
		public const string CPModulKey = "PModulKey";
		public const string CPDokName = "PDokName";
		public const int CPDokNameMaxLength = 254;
		public const string CPDokTypNr = "PDokTypNr";
		public const string CPSprache = "PSprache";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>
		/// This class has no PMutUser or PErfUser key, only their NameVorname variants.
		/// </summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPObjTypObj = "PObjTypObj";
		public const string CPObjNummerObj = "PObjNummerObj";
		public const string CPObjZustNrObj = "PObjZustNrObj";
		public const string CPObjTypNrKey = "PObjTypNrKey";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPDokTypNrText = "PDokTypNrText";
		public const string CPImportFromFullName = "PImportFromFullName";
		public const string CPSpracheText = "PSpracheText";

		/// <summary>
		/// The explicit numbers fix each member's value. An enum field left unset holds 0 and so
		/// reads as SpezInit. Casting an int other than 0, 1 or 2 gives an unnamed value without
		/// any error.
		/// </summary>
		public enum FileCopyMoveMode
		{
			SpezInit = 0,
			Copy = 1,
			Move = 2
		}
	}
}
