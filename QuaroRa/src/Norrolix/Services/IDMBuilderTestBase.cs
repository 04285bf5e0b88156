using System;
using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Interface for Business Entity DMBuilderTest, implements the DB Fields
	/// </summary>
	public interface IDMBuilderTestBase : IServiceInfo
	{
		/* PROPERTIES ********************************************************/
		/// <summary>
		/// Gets or sets a <see cref="System.Byte[]"/> Wert für die Spalte aus der DB Tabelle rowid
		/// </summary>
		byte[] PRowID { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle TestIDKey
		/// </summary>
		int PTestIDKey { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Int64"/> Wert für die Spalte aus der DB Tabelle f_bigint
		/// </summary>
		long PFBigInt { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Byte[]"/> Wert für die Spalte aus der DB Tabelle f_binary50
		/// </summary>
		byte[] PFBinary50 { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Byte"/> Wert für die Spalte aus der DB Tabelle f_bit
		/// </summary>
		byte PFBit { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_char10
		/// </summary>
		string PFChar10 { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle f_datetime
		/// </summary>
		object PFDatetime { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Decimal"/> Wert für die Spalte aus der DB Tabelle f_decimal180
		/// </summary>
		decimal PFDecimal180 { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Double"/> Wert für die Spalte aus der DB Tabelle f_float
		/// </summary>
		double PFFloat { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Byte[]"/> Wert für die Spalte aus der DB Tabelle f_image_1
		/// </summary>
		byte[] PFImage { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle f_int
		/// </summary>
		int PFInt { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Decimal"/> Wert für die Spalte aus der DB Tabelle f_money
		/// </summary>
		decimal PFMoney { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_nchar10
		/// </summary>
		string PFNChar10 { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_ntext
		/// </summary>
		string PFNText { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Decimal"/> Wert für die Spalte aus der DB Tabelle f_numeric180
		/// </summary>
		decimal PFNumeric180 { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_nvarchar50
		/// </summary>
		string PFNVarChar50 { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_nvarcharmax_1
		/// </summary>
		string PFNVarCharMax { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Single"/> Wert für die Spalte aus der DB Tabelle f_real
		/// </summary>
		float PFReal { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle f_smalldatetime
		/// </summary>
		object PFSmallDatetime { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Int16"/> Wert für die Spalte aus der DB Tabelle f_smallint
		/// </summary>
		short PFSmallInt { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Decimal"/> Wert für die Spalte aus der DB Tabelle f_smallmoney
		/// </summary>
		decimal PFSmallMoney { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_text_5
		/// </summary>
		string PFText { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Byte"/> Wert für die Spalte aus der DB Tabelle f_tinyint
		/// </summary>
		byte PFTinyInt { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Guid"/> Wert für die Spalte aus der DB Tabelle f_uniqueidentifier
		/// </summary>
		Guid PFUniqueIdentifier { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Byte[]"/> Wert für die Spalte aus der DB Tabelle f_varbinary50
		/// </summary>
		byte[] PFVarBinary50 { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Byte[]"/> Wert für die Spalte aus der DB Tabelle f_varbinarymax
		/// </summary>
		byte[] PFVarBinaryMax { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_varchar50
		/// </summary>
		string PFVarChar50 { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_varcharmax
		/// </summary>
		string PFVarCharMax { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle f_xml
		/// </summary>
		string PFXml { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle CaptionCFK
		/// </summary>
		string PCaptionCFK { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.String"/> Wert für die Spalte aus der DB Tabelle ReleaseGuid
		/// </summary>
		string PReleaseGuid { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle CUser
		/// </summary>
		int PCUser { get; set; }

		/// <summary>
		/// Gets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle CDate
		/// </summary>
		object PCDate { get; }

		/// <summary>
		/// Gets or sets a <see cref="System.Int32"/> Wert für die Spalte aus der DB Tabelle MUser
		/// </summary>
		int PMUser { get; set; }

		/// <summary>
		/// Gets a <see cref="System.DateTime"/> Wert für die Spalte aus der DB Tabelle MDate
		/// </summary>
		object PMDate { get; }


		/// <summary>
		/// Gets or sets a <see cref="System.Boolean"/> f_bit für CheckBox Controls (Default Wert = true)
		/// </summary>
		bool PFBitBooleanValue { get; set; }

		/// <summary>
		/// Wenn ein 'echter 2008 Datetime' mit der Zeitanzeige verwendet wird. Muss nicht null sein!!
		/// </summary>
		string PFDatetimeFormattedStringDate { get; }
		/// <summary>
		/// Wenn ein 'alter 2000 Datetime' verwendet wird. Muss nicht null sein!!
		/// </summary>
		string PFSmallDatetimeFormattedStringDate { get; }

		/// <summary>
		/// Four settable caption strings whose summaries name no DB column. Each has a matching
		/// grid column in IDMBuilderTestSetBase.
		/// </summary>
		string PCaptionText { get; set; }
		string PCaptionTextD { get; set; }
		string PCaptionTextF { get; set; }
		string PCaptionTextI { get; set; }

		/// <summary>
		/// Gets a <see cref="System.String"/> CUser - Name und Vorname 
		/// </summary>
		string PCUserNameVorname { get; }
		/// <summary>
		/// Gets a <see cref="System.String"/> CDate als formattierter String, für angezeigte Masken
		/// </summary>
		string PCDateFormattedStringDate { get; }

		/// <summary>
		/// Gets a <see cref="System.String"/> MUser - Name und Vorname 
		/// </summary>
		string PMUserNameVorname { get; }
		/// <summary>
		/// Gets a <see cref="System.String"/> MDate als formattierter String, für angezeigte Masken
		/// </summary>
		string PMDateFormattedStringDate { get; }


		/// <summary>
		/// DateTime is a value type, so this property cannot hold "no date"; PDatumDtNull below is
		/// object and can.
		/// </summary>
		System.DateTime PDatumDtNotNull { get; set; }
		string PDatumDtNotNullFormattedStringDate { get; }
		/// <summary>
		/// Typed as object, so the compiler does not restrict it to dates. Readers must check the
		/// runtime type, including a missing value.
		/// </summary>
		object PDatumDtNull { get; set; }
		string PDatumDtNullFormattedStringDate { get; }


		string PFirstFileFullName { get; set; }
		/// <summary>
		/// Typed as object while PFirstFileFullName is string, so no type is fixed for this value.
		/// </summary>
		object PFirstFileNoGo { get; set; }

		//berechnetes Flag - Wird immer neu errechnet, d.h. kann nicht gespeichert werden
		object PObjektNotNull { get; set; }
		//Berechnetes Flag, welches am Anfang des Abfrage ist
		object PObjektObjNull { get; set; }

		/* METHODS ***********************************************************/

		void FillKey(int pPTestIDKey);
		/// <summary>
		/// There is no FillFields here, so non-key values are assigned one property at a time.
		/// FillKey takes only TestIDKey.
		/// </summary>
		bool ReloadFromDB();
	}
}
