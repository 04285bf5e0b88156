/*
 * Provides the OBJEKT_TABELLE table name and its P-prefixed keys, each equal to its constant name
 * minus the leading C, as compile-time constants. Only PBezeichnung has a length limit.
 * IPDObjektTabelleInfoServ derives from this class and adds nothing, so the constants can be read
 * under either name. Callers compile in copies of these values.
 */
using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table OBJEKT_TABELLE
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDObjektTabelleInfoServBase
	{
		public const string CTableName = "OBJEKT_TABELLE";

		public const string CPObjZustNrKey = "PObjZustNrKey";
		public const string CPObjNummer = "PObjNummer";
		public const string CPObjTypNrKey = "PObjTypNrKey";
		public const string CPMandantKey = "PMandantKey";
		public const string CPModulKey = "PModulKey";
		public const string CPDossierJn = "PDossierJn";
		public const string CPDossierNr = "PDossierNr";
		public const string CPDossierTyp = "PDossierTyp";
		public const string CPZustMa = "PZustMa";
		public const string CPPaNrDt = "PPaNrDt";
		/// <summary>
		/// PBeginn has three keys: the raw one, a Value twin and a FormattedStringDate twin. PEnde
		/// has only the raw and formatted keys, so there is no PEndeValue key to look up.
		/// </summary>
		public const string CPBeginn = "PBeginn";
		public const string CPBeginnValue = "PBeginnValue";
		public const string CPBeginnFormattedStringDate = "PBeginnFormattedStringDate";
		public const string CPEnde = "PEnde";
		public const string CPEndeFormattedStringDate = "PEndeFormattedStringDate";
		public const string CPBezeichnung = "PBezeichnung";
		/// <summary>
		/// 254 characters is accepted and 255 is rejected by a check against this limit.
		/// </summary>
		public const int CPBezeichnungMaxLength = 254;
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPRowid = "PRowid";
		/// <summary>
		/// PStatus has separate BooleanValue and BooleanText keys, and each must be looked up on
		/// its own.
		/// </summary>
		public const string CPStatus = "PStatus";
		public const string CPStatusBooleanValue = "PStatusBooleanValue";
		public const string CPStatusBooleanText = "PStatusBooleanText";
		public const string CPMaGrpNr = "PMaGrpNr";
		public const string CPPaNummer = "PPaNummer";
		/// <summary>
		/// From here to the end no key has a length limit or any variants.
		/// </summary>
		public const string CPBezeichnungAngepasst = "PBezeichnungAngepasst";
		public const string CPDossierTypBez = "PDossierTypBez";
		public const string CPGruppierung = "PGruppierung";
		public const string CPImage = "PImage";
		public const string CPObjTypBez = "PObjTypBez";
	}
}
