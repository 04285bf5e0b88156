/*
 * Provides the BFS_FRKATALOGE table name and its P-prefixed keys, each equal to its constant name
 * minus the leading C. This class defines no length limits and no flag variants.
 * IPDBfsFrkatalogeInfoServ inherits all of them unchanged.
 */
using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table BFS_FRKATALOGE
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDBfsFrkatalogeInfoServBase
	{
		public const string CTableName = "BFS_FRKATALOGE";

		public const string CPFrkaNrIntKey = "PFrkaNrIntKey";
		public const string CPKatalogNr = "PKatalogNr";
		public const string CPLeistArt = "PLeistArt";
		public const string CPDefaultJn = "PDefaultJn";
		public const string CPTabVerzNr = "PTabVerzNr";
		public const string CPTabEintrNr = "PTabEintrNr";
		public const string CPLeistBezogen = "PLeistBezogen";
		public const string CPMandantKey = "PMandantKey";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>
		/// The spelling PMutUsr matches IPDBfsFelderInfoServBase but not
		/// IPDAlimentePosInfoServBase, which uses PMutUser. The two tables therefore share no key
		/// for this value.
		/// </summary>
		public const string CPMutUsr = "PMutUsr";
		public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPModulKey = "PModulKey";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPRowid = "PRowid";
	}
}
