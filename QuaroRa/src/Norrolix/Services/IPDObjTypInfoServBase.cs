/*
 * Provides the OBJ_TYP table name and its P-prefixed keys as compile-time constants. Each key
 * equals its constant name minus the leading C. Four text keys have length limits. Thirty-two keys
 * form triples with a BooleanValue and a BooleanText twin; that count covers eight single flags
 * plus the numbered groups InitDoCode1 to 10, InitText1 to 10 and InitCode1 to 3, and also
 * InitProdukt. IPDObjTypInfoServ inherits all of these. It also adds a nested Text type that pairs
 * an int PSprache, which defaults to -1, with a string PText; both are fixed by its constructor
 * and read-only afterwards.
 */
using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table OBJ_TYP
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDObjTypInfoServBase
	{
		public const string CTableName = "OBJ_TYP";

		public const string CPMandantKey = "PMandantKey";
		public const string CPObjTypNrKey = "PObjTypNrKey";
		public const string CPObjTypTextNr = "PObjTypTextNr";
		public const string CPPrio = "PPrio";
		public const string CPFileName = "PFileName";
		/// <summary>
		/// PFileName allows 18 characters and PFormName below allows 30, so a 25-character name
		/// fits the form key but not the file key.
		/// </summary>
		public const int CPFileNameMaxLength = 18;
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPFormName = "PFormName";
		public const int CPFormNameMaxLength = 30;
		/// <summary>
		/// PExportObj is the first of eight single flags that each have BooleanValue and
		/// BooleanText twins. The others are AuftraggeberJn, KoPflStelleJn, SchrittNeuJn,
		/// DosMehrfach, DossierUnabh, ModulUnabh and PaHaHaBezJn.
		/// </summary>
		public const string CPExportObj = "PExportObj";
		public const string CPExportObjBooleanValue = "PExportObjBooleanValue";
		public const string CPExportObjBooleanText = "PExportObjBooleanText";
		public const string CPObjDoTraegCd = "PObjDoTraegCd";
		/// <summary>
		/// A limit of 1 means any value longer than a single character fails a check against this
		/// constant.
		/// </summary>
		public const int CPObjDoTraegCdMaxLength = 1;
		public const string CPAuftraggeberJn = "PAuftraggeberJn";
		public const string CPAuftraggeberJnBooleanValue = "PAuftraggeberJnBooleanValue";
		public const string CPAuftraggeberJnBooleanText = "PAuftraggeberJnBooleanText";
		public const string CPKoPflStelleJn = "PKoPflStelleJn";
		public const string CPKoPflStelleJnBooleanValue = "PKoPflStelleJnBooleanValue";
		public const string CPKoPflStelleJnBooleanText = "PKoPflStelleJnBooleanText";
		public const string CPSchrittNeuJn = "PSchrittNeuJn";
		public const string CPSchrittNeuJnBooleanValue = "PSchrittNeuJnBooleanValue";
		public const string CPSchrittNeuJnBooleanText = "PSchrittNeuJnBooleanText";
		public const string CPDosMehrfach = "PDosMehrfach";
		public const string CPDosMehrfachBooleanValue = "PDosMehrfachBooleanValue";
		public const string CPDosMehrfachBooleanText = "PDosMehrfachBooleanText";
		/// <summary>
		/// PZusatzRegBfs has no length limit and no flag variants.
		/// </summary>
		public const string CPZusatzRegBfs = "PZusatzRegBfs";
		public const string CPDefReport = "PDefReport";
		/// <summary>
		/// 60 is the largest text limit in this class.
		/// </summary>
		public const int CPDefReportMaxLength = 60;
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPDossierUnabh = "PDossierUnabh";
		public const string CPDossierUnabhBooleanValue = "PDossierUnabhBooleanValue";
		public const string CPDossierUnabhBooleanText = "PDossierUnabhBooleanText";
		public const string CPModulUnabh = "PModulUnabh";
		public const string CPModulUnabhBooleanValue = "PModulUnabhBooleanValue";
		public const string CPModulUnabhBooleanText = "PModulUnabhBooleanText";
		/// <summary>
		/// Although this key sits among flags, it has no BooleanValue or BooleanText twin.
		/// </summary>
		public const string CPChkBezGleichw = "PChkBezGleichw";
		public const string CPPaHaHaBezJn = "PPaHaHaBezJn";
		public const string CPPaHaHaBezJnBooleanValue = "PPaHaHaBezJnBooleanValue";
		public const string CPPaHaHaBezJnBooleanText = "PPaHaHaBezJnBooleanText";
		public const string CPRowid = "PRowid";
		/// <summary>
		/// InitDoCode1 to InitDoCode10 repeat one pattern: a raw key plus two suffixed twins, 30
		/// constants in all. Nothing here builds these names from a number, so an eleventh entry
		/// would need three new constants written out.
		/// </summary>
		public const string CPInitDoCode1 = "PInitDoCode1";
		public const string CPInitDoCode1BooleanValue = "PInitDoCode1BooleanValue";
		public const string CPInitDoCode1BooleanText = "PInitDoCode1BooleanText";
		public const string CPInitDoCode2 = "PInitDoCode2";
		public const string CPInitDoCode2BooleanValue = "PInitDoCode2BooleanValue";
		public const string CPInitDoCode2BooleanText = "PInitDoCode2BooleanText";
		public const string CPInitDoCode3 = "PInitDoCode3";
		public const string CPInitDoCode3BooleanValue = "PInitDoCode3BooleanValue";
		public const string CPInitDoCode3BooleanText = "PInitDoCode3BooleanText";
		public const string CPInitDoCode4 = "PInitDoCode4";
		public const string CPInitDoCode4BooleanValue = "PInitDoCode4BooleanValue";
		public const string CPInitDoCode4BooleanText = "PInitDoCode4BooleanText";
		public const string CPInitDoCode5 = "PInitDoCode5";
		public const string CPInitDoCode5BooleanValue = "PInitDoCode5BooleanValue";
		public const string CPInitDoCode5BooleanText = "PInitDoCode5BooleanText";
		public const string CPInitDoCode6 = "PInitDoCode6";
		public const string CPInitDoCode6BooleanValue = "PInitDoCode6BooleanValue";
		public const string CPInitDoCode6BooleanText = "PInitDoCode6BooleanText";
		public const string CPInitDoCode7 = "PInitDoCode7";
		public const string CPInitDoCode7BooleanValue = "PInitDoCode7BooleanValue";
		public const string CPInitDoCode7BooleanText = "PInitDoCode7BooleanText";
		public const string CPInitDoCode8 = "PInitDoCode8";
		public const string CPInitDoCode8BooleanValue = "PInitDoCode8BooleanValue";
		public const string CPInitDoCode8BooleanText = "PInitDoCode8BooleanText";
		public const string CPInitDoCode9 = "PInitDoCode9";
		public const string CPInitDoCode9BooleanValue = "PInitDoCode9BooleanValue";
		public const string CPInitDoCode9BooleanText = "PInitDoCode9BooleanText";
		public const string CPInitDoCode10 = "PInitDoCode10";
		public const string CPInitDoCode10BooleanValue = "PInitDoCode10BooleanValue";
		public const string CPInitDoCode10BooleanText = "PInitDoCode10BooleanText";
		/// <summary>
		/// InitText1 to InitText10 follow the same three-key pattern. A loop from 1 to 10 that
		/// builds "PInitText" plus the number matches the raw keys exactly.
		/// </summary>
		public const string CPInitText1 = "PInitText1";
		public const string CPInitText1BooleanValue = "PInitText1BooleanValue";
		public const string CPInitText1BooleanText = "PInitText1BooleanText";
		public const string CPInitText2 = "PInitText2";
		public const string CPInitText2BooleanValue = "PInitText2BooleanValue";
		public const string CPInitText2BooleanText = "PInitText2BooleanText";
		public const string CPInitText3 = "PInitText3";
		public const string CPInitText3BooleanValue = "PInitText3BooleanValue";
		public const string CPInitText3BooleanText = "PInitText3BooleanText";
		public const string CPInitText4 = "PInitText4";
		public const string CPInitText4BooleanValue = "PInitText4BooleanValue";
		public const string CPInitText4BooleanText = "PInitText4BooleanText";
		public const string CPInitText5 = "PInitText5";
		public const string CPInitText5BooleanValue = "PInitText5BooleanValue";
		public const string CPInitText5BooleanText = "PInitText5BooleanText";
		public const string CPInitText6 = "PInitText6";
		public const string CPInitText6BooleanValue = "PInitText6BooleanValue";
		public const string CPInitText6BooleanText = "PInitText6BooleanText";
		public const string CPInitText7 = "PInitText7";
		public const string CPInitText7BooleanValue = "PInitText7BooleanValue";
		public const string CPInitText7BooleanText = "PInitText7BooleanText";
		public const string CPInitText8 = "PInitText8";
		public const string CPInitText8BooleanValue = "PInitText8BooleanValue";
		public const string CPInitText8BooleanText = "PInitText8BooleanText";
		public const string CPInitText9 = "PInitText9";
		public const string CPInitText9BooleanValue = "PInitText9BooleanValue";
		public const string CPInitText9BooleanText = "PInitText9BooleanText";
		public const string CPInitText10 = "PInitText10";
		public const string CPInitText10BooleanValue = "PInitText10BooleanValue";
		public const string CPInitText10BooleanText = "PInitText10BooleanText";
		/// <summary>
		/// The InitCode group stops at 3, unlike the ten entries of the two groups above. The same
		/// loop from 1 to 10 would build names from PInitCode4 upward that do not match any
		/// constant here.
		/// </summary>
		public const string CPInitCode1 = "PInitCode1";
		public const string CPInitCode1BooleanValue = "PInitCode1BooleanValue";
		public const string CPInitCode1BooleanText = "PInitCode1BooleanText";
		public const string CPInitCode2 = "PInitCode2";
		public const string CPInitCode2BooleanValue = "PInitCode2BooleanValue";
		public const string CPInitCode2BooleanText = "PInitCode2BooleanText";
		public const string CPInitCode3 = "PInitCode3";
		public const string CPInitCode3BooleanValue = "PInitCode3BooleanValue";
		public const string CPInitCode3BooleanText = "PInitCode3BooleanText";
		/// <summary>
		/// This flag-like key has no BooleanValue or BooleanText variant, unlike its neighbours.
		/// </summary>
		public const string CPSuppressMeldBeiNeuerVers = "PSuppressMeldBeiNeuerVers";
		/// <summary>
		/// PInitProdukt is the last of the 32 three-key flags in this class.
		/// </summary>
		public const string CPInitProdukt = "PInitProdukt";
		public const string CPInitProduktBooleanValue = "PInitProduktBooleanValue";
		public const string CPInitProduktBooleanText = "PInitProduktBooleanText";
		/// <summary>
		/// The final key has neither a length limit nor any variants.
		/// </summary>
		public const string CPObjTypTextInh = "PObjTypTextInh";
	}
}
