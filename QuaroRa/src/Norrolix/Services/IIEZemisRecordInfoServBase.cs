
/*
 * Holds the ZEMIS_RECORD table name, string constants for its property names with length limits
 * beside some of them, and five nested enums with fixed integer values. Names come in families: a
 * base name such as PGeburtsdatum may have Value and FormattedStringDate variants, and other names
 * have IG, Text or Format variants. The derived IIEZemisRecordInfoServ inherits every constant and
 * enum declared here.
 */
namespace Ch.Norrolix.Services
{
	#region IIEZemisRecordInfoServBase

	public class IIEZemisRecordInfoServBase 
	{
		//TableName
		public const string CTableName = "ZEMIS_RECORD";
		#region PropertyName Consts
		//Properties
		public const string CPRowid = "PRowid";
		/// <summary>
		/// Unlike the other classes, the key name here is PZemisRecordIdKey rather than PIdKey, and
		/// the row name is spelled PRowid with a lowercase d. A case-sensitive lookup of PRowID
		/// will therefore not match it.
		/// </summary>
		public const string CPZemisRecordIdKey = "PZemisRecordIdKey";
		public const string CPZemisFileId = "PZemisFileId";
		/// <summary>
		/// PDatumPeriode has both a Value and a FormattedStringDate variant, while PMutdatetime and
		/// PErfDatum further down have only the formatted one.
		/// </summary>
		public const string CPDatumPeriode = "PDatumPeriode";
		public const string CPDatumPeriodeValue = "PDatumPeriodeValue";
		public const string CPDatumPeriodeFormattedStringDate = "PDatumPeriodeFormattedStringDate";
		public const string CPFinasiCode = "PFinasiCode";
		public const int CPFinasiCodeMaxLength = 254;
		public const string CPZemisNr = "PZemisNr";
		public const int CPZemisNrMaxLength = 254;
		public const string CPKanton = "PKanton";
		public const int CPKantonMaxLength = 50;
		public const string CPName = "PName";
		public const int CPNameMaxLength = 50;
		public const string CPVorname = "PVorname";
		public const int CPVornameMaxLength = 30;
		public const string CPGeburtsdatum = "PGeburtsdatum";
		public const string CPGeburtsdatumValue = "PGeburtsdatumValue";
		public const string CPGeburtsdatumFormattedStringDate = "PGeburtsdatumFormattedStringDate";
		public const string CPEinreisedatum = "PEinreisedatum";
		public const string CPEinreisedatumValue = "PEinreisedatumValue";
		public const string CPEinreisedatumFormattedStringDate = "PEinreisedatumFormattedStringDate";
		public const string CPPostleitzahl = "PPostleitzahl";
		public const int CPPostleitzahlMaxLength = 20;
		public const string CPGeschlecht = "PGeschlecht";
		public const int CPGeschlechtMaxLength = 20;
		public const string CPLaendercode = "PLaendercode";
		public const int CPLaendercodeMaxLength = 20;
		public const string CPOffenesArbVerh = "POffenesArbVerh";
		/// <summary>
		/// A limit of 1 allows at most one character. Two further names below give POffenesArbVerh
		/// a Boolean form and a SmallInt form.
		/// </summary>
		public const int CPOffenesArbVerhMaxLength = 1;
		public const string CPRelDatum = "PRelDatum";
		public const string CPRelDatumValue = "PRelDatumValue";
		public const string CPRelDatumFormattedStringDate = "PRelDatumFormattedStringDate";
		public const string CPNNummer = "PNNummer";
		public const int CPNNummerMaxLength = 20;
		public const string CPPersNummer = "PPersNummer";
		public const int CPPersNummerMaxLength = 20;
		public const string CPSozlNummer = "PSozlNummer";
		public const int CPSozlNummerMaxLength = 20;
		public const string CPGemeindeNummer = "PGemeindeNummer";
		public const int CPGemeindeNummerMaxLength = 20;
		public const string CPAlterscode = "PAlterscode";
		public const int CPAlterscodeMaxLength = 10;
		public const string CPPaNummer = "PPaNummer";
		/// <summary>
		/// From PPaNummer onward, no name has a length limit beside it.
		/// </summary>
		public const string CPPaFinasiBestId = "PPaFinasiBestId";
		public const string CPPaFinasiFlussId = "PPaFinasiFlussId";
		public const string CPPaArbbewId = "PPaArbbewId";
		public const string CPStatus = "PStatus";
		public const string CPDiffcode = "PDiffcode";
		public const string CPMandant = "PMandant";
		public const string CPModul = "PModul";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPAsylGesuchDatum = "PAsylGesuchDatum";
		public const string CPAsylGesuchDatumFormattedStringDate = "PAsylGesuchDatumFormattedStringDate";
		public const string CPAlter = "PAlter";
		public const string CPAltersCd = "PAltersCd";
		public const string CPDiffCodeText = "PDiffCodeText";
		public const string CPDiffFormat = "PDiffFormat";
		public const string CPFinasiCodeAlt = "PFinasiCodeAlt";
		public const string CPFinasiCodeAltText = "PFinasiCodeAltText";
		public const string CPFinasiCodeText = "PFinasiCodeText";
		public const string CPFinisCodeFormat = "PFinisCodeFormat";
		public const string CPHasPAObjKey = "PHasPAObjKey";
		public const string CPHasPAObjKeyFormat = "PHasPAObjKeyFormat";
		public const string CPIsBestandAsyl = "PIsBestandAsyl";
		public const string CPIsBestandAussetzungGP = "PIsBestandAussetzungGP";
		public const string CPIsBestandFluechtling = "PIsBestandFluechtling";
		public const string CPIsBestandNothilfe = "PIsBestandNothilfe";
		public const string CPIsFluss = "PIsFluss";
		/// <summary>
		/// The IG-suffixed names PNNummerIG, PPersNummerIG, PSozlNummerIG and PZemisNrIG are
		/// separate constants from their base names, which keep their own limits above.
		/// </summary>
		public const string CPNNummerIG = "PNNummerIG";
		public const string CPOffenesArbVerhBoolean = "POffenesArbVerhBoolean";
		public const string CPOffenesArbVerhSmallInt = "POffenesArbVerhSmallInt";
		public const string CPPartnerStatusFormat = "PPartnerStatusFormat";
		public const string CPPersNummerIG = "PPersNummerIG";
		public const string CPPlz = "PPlz";
		public const string CPPlzZus = "PPlzZus";
		public const string CPSexCd = "PSexCd";
		public const string CPSozlNummerIG = "PSozlNummerIG";
		public const string CPStaatCd = "PStaatCd";
		public const string CPStatusDiffText = "PStatusDiffText";
		public const string CPStatusText = "PStatusText";
		public const string CPZemisNrIG = "PZemisNrIG";
		public const string CPFKFINASICODEForZEMISRECORD_PFinasiCodeText = "PFKFINASICODEForZEMISRECORD_PFinasiCodeText";
		#endregion  Beschreibung der Properties

		#region enum StatusEnum
		/// <summary>
		/// The values are explicit and not contiguous: -2 and -1, then 0 to 5, then 40, 50, 60, 61
		/// and 99. An int such as 6 still casts to StatusEnum, but it matches no member, so
		/// Enum.IsDefined returns false for it.
		/// </summary>
		public enum StatusEnum
		{
			Obsolet	=	-2,
			New	=	-1,
			PartnerNotFound	=	0,
			PartnerFoundZemisNr	=	1,
			PartnerFoundSozVersNr	=	2,
			PartnerFoundNNr	=	3,
			PartnerFoundPersNr	=	4,
			PartnerFoundName	=	5,
			PartnerFoundDiffName	=	40,
			MultiPartners	=	50,
			NoValidDossier	=	60,
			NoDossier	=	61,
			Manuell	=	99,

		}
		#endregion
		#region enum DiffEnum
		/// <summary>
		/// None is -1, which keeps it apart from default(DiffEnum); that default is 0, which is
		/// NoDiff.
		/// </summary>
		public enum DiffEnum
		{
			None = -1,  // Nothing selected
			NoDiff = 0, 
			DiffResolved = 1, 
			Diff = 2,
		}
		#endregion
        #region enum PartnerConfirmEnum
        /// <summary>
        /// PartnerGesetzt is 0, so an unassigned PartnerConfirmEnum field holds this value by
        /// default.
        /// </summary>
        public enum PartnerConfirmEnum
        {
            PartnerGesetzt      = 0,
            Auswaehlen          = 1,
            KeinPartner         = 2,
        }
        #endregion
        #region enum FinisCodeStatusEnum
        /// <summary>
        /// Uses the same 0, 1, 2 layout, and KeineVeraenderung is the default value.
        /// </summary>
        public enum FinisCodeStatusEnum
        {
            KeineVeraenderung      = 0,
            Neu                    = 1,
            Geaendert              = 2,
        }
        #endregion
        #region enum FinisDatenEnum
        /// <summary>
        /// There is no member with value 1: NichtVorhanden is 2, so casting 1 gives a value that
        /// matches neither name.
        /// </summary>
        public enum FinisDatenEnum
        {
            Vorhanden               = 0,
            NichtVorhanden          = 2,
        }
        #endregion

    }
    #endregion // IIEZemisRecordInfoServBase

}
