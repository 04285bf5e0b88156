/*
 * Constants for the DMBankkonto table: parameter names as strings whose values equal the
 * identifier without its leading C, and int limits for text length and numeric scale. Unlike the
 * other two constant classes, it uses RowID, CDate/CUser and MDate/MUser names instead of Rowid,
 * ErfDatum/ErfUser and Mutdatetime/MutUser. There are no methods and no state.
 */
using System.Data.SqlClient;
using Ch.QuaroRa;


namespace Ch.Norrolix.Services
{
	public class IDMBankkontoInfoServBase
	{
		public const string CTableName = "DMBankkonto"; 
		public const string CPRowID = "PRowID";
		public const string CPBankKontoIDKey = "PBankKontoIDKey";
		public const string CPKontoNr = "PKontoNr";
		public const int CPKontoNrMaxLength = 50;
		public const string CPSoll = "PSoll";
		/// <summary>
		/// PSoll, PHaben and PSaldo each carry length 18 and scale 2, so the three amount values
		/// share the same bounds; a change to one pair should be matched in the others.
		/// </summary>
		public const int CPSollMaxLength = 18;
		public const int CPSollNumericScale = 2;
		public const string CPHaben = "PHaben";
		public const int CPHabenMaxLength = 18;
		public const int CPHabenNumericScale = 2;
		public const string CPInhaberID = "PInhaberID";
		public const string CPStatus = "PStatus";
		public const string CPStatusBooleanValue = "PStatusBooleanValue";
		public const string CPStatusBooleanText = "PStatusBooleanText";
		public const string CPCDate = "PCDate";
		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
		public const string CPCUser = "PCUser";
		public const string CPCUserNameVorname = "PCUserNameVorname";
		public const string CPMDate = "PMDate";
		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
		public const string CPMUser = "PMUser";
		public const string CPMUserNameVorname = "PMUserNameVorname";
		public const string CPReleaseGuid = "PReleaseGuid";
		/// <summary>
		/// 36 is the length of a GUID written as 32 hex digits plus four hyphens.
		/// </summary>
		public const int CPReleaseGuidMaxLength = 36;
		public const string CPInhaberName = "PInhaberName";
		public const string CPInhaberVorname = "PInhaberVorname";
		public const string CPSaldo = "PSaldo";
		public const int CPSaldoMaxLength = 18;
		public const int CPSaldoNumericScale = 2;
	    
		public IDMBankkontoInfoServBase() { }
	}
}
