using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table DOK_LAYOUT
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDDokLayoutInfoServBase
	{
		/// <summary>
		/// Table name for document layouts; the class has no audit keys, unlike most tables here.
		/// </summary>
		public const string CTableName = "DOK_LAYOUT";

		public const string CPDokLayoutNrKey = "PDokLayoutNrKey";
		public const string CPDokTypNr = "PDokTypNr";
		public const string CPSprache = "PSprache";
		public const string CPLayoutFile = "PLayoutFile";
		/// <summary>
		/// File name and path are each limited to 254 characters, so a full path must fit within
		/// one field's limit.
		/// </summary>
		public const int CPLayoutFileMaxLength = 254;
		public const string CPLayoutPath = "PLayoutPath";
		public const int CPLayoutPathMaxLength = 254;
		public const string CPMandantKey = "PMandantKey";
		public const string CPModulKey = "PModulKey";
	}
}
