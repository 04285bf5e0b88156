using Janus.Windows.GridEX;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Interface for Collection Container Class DMBuilderTestSet, implements the general interface
	/// </summary>
	public interface IDMBuilderTestSetBase : IServiceInfoSet
	{

		/* PROPERTIES ********************************************************/
		/// <summary>
		/// Gets a count <see cref="System.Int32"/> of the containing <see cref="DMBuilderTest"/> instances
		/// </summary>
		int PCount { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen rowid aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPRowID { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen TestIDKey aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPTestIDKey { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_bigint aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFBigInt { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_binary50 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFBinary50 { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_bit aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFBit { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_char10 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFChar10 { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_datetime aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFDatetime { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_decimal180 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFDecimal180 { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_float aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFFloat { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_image_1 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFImage { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_int aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFInt { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_money aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFMoney { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_nchar10 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFNChar10 { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_ntext aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFNText { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_numeric180 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFNumeric180 { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_nvarchar50 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFNVarChar50 { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_nvarcharmax_1 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFNVarCharMax { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_real aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFReal { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_smalldatetime aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFSmallDatetime { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_smallint aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFSmallInt { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_smallmoney aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFSmallMoney { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_text_5 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFText { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_tinyint aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFTinyInt { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_uniqueidentifier aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFUniqueIdentifier { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_varbinary50 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFVarBinary50 { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_varbinarymax aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFVarBinaryMax { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_varchar50 aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFVarChar50 { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_varcharmax aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFVarCharMax { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen f_xml aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPFXml { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen CaptionCFK aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPCaptionCFK { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen ReleaseGuid aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPReleaseGuid { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen CUser aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPCUser { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen CDate aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPCDate { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MUser aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPMUser { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> Spaltennamen MDate aus der DB Tabelle, to build GridEX Source
		/// </summary>
		GridEXColumn PColPMDate { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> f_bit als CheckBox
		/// </summary>
		GridEXColumn PColPFBitCheckBox { get; }


		/// <summary>
		/// Grid columns for the entity's four caption strings. Unlike the f_ columns above, they
		/// have no summary naming a DB column.
		/// </summary>
		GridEXColumn PColPCaptionText { get; }
		GridEXColumn PColPCaptionTextD { get; }
		GridEXColumn PColPCaptionTextF { get; }
		GridEXColumn PColPCaptionTextI { get; }

		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> CUser - Name und Vorname 
		/// </summary>
		GridEXColumn PColPCUserNameVorname { get; }
		/// <summary>
		/// Gets a <see cref="Janus.Windows.GridEX.GridEXColumn"/> MUser - Name und Vorname 
		/// </summary>
		GridEXColumn PColPMUserNameVorname { get; }


		/// <summary>
		/// Column for PDatumDtNotNull, a DateTime that always carries a value. PColPDatumDtNull is
		/// the one whose cells can be empty, since its property is object.
		/// </summary>
		GridEXColumn PColPDatumDtNotNull { get; }
		GridEXColumn PColPDatumDtNull { get; }

		/// <summary>
		/// Columns for PFirstFileFullName (string) and PFirstFileNoGo (object). The second has no
		/// fixed type in the entity contract.
		/// </summary>
		GridEXColumn PColPFirstFileFullName { get; }
		GridEXColumn PColPFirstFileNoGo { get; }

		/// <summary>
		/// The entity documents PObjektNotNull as recalculated each time and not storable, so
		/// values in this column are computed, not saved.
		/// </summary>
		GridEXColumn PColPObjektNotNull { get; }
		/// <summary>
		/// PObjektObjNull is documented in the entity as a computed flag taken at the start of the
		/// query.
		/// </summary>
		GridEXColumn PColPObjektObjNull { get; }

	}
}
