/*
 * Provides the DOK_TYP table name, its P-prefixed keys and length limits for five text keys, all
 * as compile-time constants. IPDDokTypInfoServ derives from this class without additions. Because
 * the values are const, callers receive copies when they compile.
 */
using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table DOK_TYP
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDDokTypInfoServBase
	{
		public const string CTableName = "DOK_TYP";

		public const string CPDokTypNrKey = "PDokTypNrKey";
		public const string CPPrefix = "PPrefix";
		/// <summary>
		/// PPrefix and PDokTypExt allow 3 characters while PExtension allows 4. A 4-character value
		/// fits PExtension but exceeds the limit of the other two.
		/// </summary>
		public const int CPPrefixMaxLength = 3;
		public const string CPDokTypBezNr = "PDokTypBezNr";
		public const string CPDokTypPfad = "PDokTypPfad";
		public const int CPDokTypPfadMaxLength = 254;
		public const string CPDokTypExt = "PDokTypExt";
		public const int CPDokTypExtMaxLength = 3;
		public const string CPMandantKey = "PMandantKey";
		public const string CPModulKey = "PModulKey";
		public const string CPExtension = "PExtension";
		public const int CPExtensionMaxLength = 4;
		public const string CPLayoutPath = "PLayoutPath";
		public const int CPLayoutPathMaxLength = 254;
		/// <summary>
		/// The four keys PDokSchutz, PDokNachweis, PDokDrucken and PDokExtern each have only a
		/// BooleanValue twin and no BooleanText key. Code expecting the three-key pattern used in
		/// other classes finds no text variant here.
		/// </summary>
		public const string CPDokSchutz = "PDokSchutz";
		public const string CPDokSchutzBooleanValue = "PDokSchutzBooleanValue";
		public const string CPDokNachweis = "PDokNachweis";
		public const string CPDokNachweisBooleanValue = "PDokNachweisBooleanValue";
		public const string CPDateiname = "PDateiname";
		public const int CPDateinameMaxLength = 254;
		public const string CPDokDrucken = "PDokDrucken";
		public const string CPDokDruckenBooleanValue = "PDokDruckenBooleanValue";
		public const string CPDokExtern = "PDokExtern";
		public const string CPDokExternBooleanValue = "PDokExternBooleanValue";
		public const string CPObjTypNr = "PObjTypNr";
		/// <summary>
		/// This key has no BooleanValue twin, so it can only be looked up in its raw form.
		/// </summary>
		public const string CPCopyFileOnImport = "PCopyFileOnImport";
		public const string CPDokTypBezNrText = "PDokTypBezNrText";
	}
}
