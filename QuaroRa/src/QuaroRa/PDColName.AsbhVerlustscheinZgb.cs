/*
 * Supplies the literal table and column name strings for a set of database tables, with one nested
 * class of the partial class PDColName per table. Each nested class implements IGColNameBase,
 * gives its table in _TableName and each column as a public string field whose value is the
 * column's exact spelling, so calling code refers to a field instead of retyping text. The classes
 * hold no logic and share no state. They are tied together only by repeating the same column
 * strings, such as ASBH_KONTO_NR or VS_AUFT_NR, across tables. The members are instance fields
 * rather than constants, so callers read them through an instance of a nested class.
 */
namespace Ch.QuaroRa
{
	public partial class PDColName
	{
		/// <summary>
		/// Column names for ASBH_BUCHUNG. It carries ASBH_ZAHLUNG_NR, ASBH_KONTO_NR and
		/// ASBH_AUSZ_BLATT_NR with the same text used in PDAsbhZahlung, PDAsbhKonto and
		/// PDAsbhSperre, so a join written with these fields matches the tables on identical column
		/// strings.
		/// </summary>
		public class PDAsbhBuchung : IGColNameBase
		{
			/// <summary>
			/// The leading underscore separates this member from the column fields: its value is
			/// the table name, not a column, and unlike the columns it differs from the field's own
			/// name.
			/// </summary>
			public string _TableName = "ASBH_BUCHUNG";
			public string ASBH_BUCHUNG_NR = "ASBH_BUCHUNG_NR";
			public string ASBH_ZAHLUNG_NR = "ASBH_ZAHLUNG_NR";
			public string ASBH_AUSZ_BLATT_NR = "ASBH_AUSZ_BLATT_NR";
			public string ASBH_KONTO_NR = "ASBH_KONTO_NR";
			public string BETRIFFT_DATUM = "BETRIFFT_DATUM";
			public string JAHR = "JAHR";
			public string MONAT = "MONAT";
			public string TAG = "TAG";
			public string DATUM = "DATUM";
			public string ARTIKEL_NR = "ARTIKEL_NR";
			public string ARTIKEL_CODE = "ARTIKEL_CODE";
			public string KOSTENSTELLE_CODE = "KOSTENSTELLE_CODE";
			/// <summary>
			/// Mixed-case names such as DossierArt are kept exactly as the column is spelled;
			/// nothing here normalises case, so the string has to match the column as written.
			/// </summary>
			public string DossierArt = "DossierArt";
			public string BETRAG = "BETRAG";
			public string IS_SOLL = "IS_SOLL";
			public string IS_HABEN = "IS_HABEN";
			public string IS_DEFAULT = "IS_DEFAULT";
			public string IS_ANGEPASST = "IS_ANGEPASST";
			public string IS_BEZAHLT = "IS_BEZAHLT";
			public string IS_STORNIERT = "IS_STORNIERT";
			/// <summary>
			/// PA_NUMMER and the OBJ_*_UEB group recur in most classes of this file.
			/// PDAsPlatzierung and PDAsZimmer spell the third one OBJ_ZUST_UEB, without _NR, so the
			/// field from one of those classes cannot stand in for this one.
			/// </summary>
			public string PA_NUMMER = "PA_NUMMER";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
			public string KSTPFLICHT_NR = "KSTPFLICHT_NR";
			public string KSTERSPFLICHT_NR = "KSTERSPFLICHT_NR";
			public string VERW_KONTO_NR_ZV = "VERW_KONTO_NR_ZV";
			public string VERW_KONTO_NR_AE = "VERW_KONTO_NR_AE";
			public string SchluesselAbgabeID = "SchluesselAbgabeID";
			public string PersonalEinsatzNr = "PersonalEinsatzNr";
			public string Bruttolohn = "Bruttolohn";
			public string Pensum = "Pensum";
			/// <summary>
			/// BUCH_NR_VERR has the same text in PDVsPosition, so either class's field yields the
			/// same column string.
			/// </summary>
			public string BUCH_NR_VERR = "BUCH_NR_VERR";
			public string BUCH_NR_KST_PFL = "BUCH_NR_KST_PFL";
			public string ASBHAnpassungNr = "ASBHAnpassungNr";
			/// <summary>
			/// This run of MANDANT through ROWID repeats, with small variations, in nearly every
			/// class here; PDSteuerbescheinigung has none of these columns, and PDQaGeda lacks
			/// ERF_DATUM.
			/// </summary>
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			/// <summary>
			/// Spelled ROWID in the ASBH and AS classes but rowid in PDVerlustschein and every
			/// class after it. A case-sensitive lookup therefore has to take the field from the
			/// class of the table being read.
			/// </summary>
			public string ROWID = "ROWID";
		}
		/// <summary>
		/// Column names for ASBH_DEFINITION. Besides _TableName, it also declares
		/// _ExcludeLargeObjectCols.
		/// </summary>
		public class PDAsbhDefinition : IGColNameBase
		{
			public string _TableName = "ASBH_DEFINITION";
			/// <summary>
			/// Declared in only four classes: this one, PDAsPlatzstelle, PDAuftrag and PDQaGeda.
			/// Its value is the member name without the leading underscore, whereas _TableName's
			/// value is the table itself.
			/// </summary>
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string ASBH_DEF_NR = "ASBH_DEF_NR";
			/// <summary>
			/// This table uses KSTPFLICHT_NR, the same string as PDAsbhBuchung and PDAsbhZahlung.
			/// </summary>
			public string KSTPFLICHT_NR = "KSTPFLICHT_NR";
			public string JAHR = "JAHR";
			public string MONAT = "MONAT";
			public string BEZ = "BEZ";
			public string STATUS = "STATUS";
			public string ARTIKEL_DEF = "ARTIKEL_DEF";
			public string KOSTENSTELLEN_DEF = "KOSTENSTELLEN_DEF";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string ROWID = "ROWID";
		}
		/// <summary>
		/// Column names for ASBH_KONTO. ASBH_KONTO_NR has the same text as the column carried by
		/// PDAsbhBuchung and PDAsbhZahlung.
		/// </summary>
		public class PDAsbhKonto : IGColNameBase
		{
			public string _TableName = "ASBH_KONTO";
			public string ASBH_KONTO_NR = "ASBH_KONTO_NR";
			public string KONTO_ART = "KONTO_ART";
			public string BEZ = "BEZ";
			public string SALDO = "SALDO";
			public string ABGESTIMMT_BIS = "ABGESTIMMT_BIS";
			/// <summary>
			/// Spelled KSTPFL_NR here, but KSTPFLICHT_NR in the other ASBH classes, so the fields
			/// are not interchangeable across these tables.
			/// </summary>
			public string KSTPFL_NR = "KSTPFL_NR";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			/// <summary>
			/// VW_KONTO_NR is a different string from the VERW_KONTO_NR_ZV and VERW_KONTO_NR_AE
			/// columns of PDAsbhBuchung.
			/// </summary>
			public string VW_KONTO_NR = "VW_KONTO_NR";
			public string ZtArtForderung = "ZtArtForderung";
			public string ZtArtVerpflichtung = "ZtArtVerpflichtung";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string ROWID = "ROWID";
			/// <summary>
			/// Eleven count columns, AnzFr100 down to AnzRp5, follow ROWID instead of preceding the
			/// shared block; their order among the fields does not change any string value.
			/// </summary>
			public string AnzFr100 = "AnzFr100";
			public string AnzFr50 = "AnzFr50";
			public string AnzFr20 = "AnzFr20";
			public string AnzFr10 = "AnzFr10";
			public string AnzFr5 = "AnzFr5";
			public string AnzFr2 = "AnzFr2";
			public string AnzFr1 = "AnzFr1";
			public string AnzRp50 = "AnzRp50";
			public string AnzRp20 = "AnzRp20";
			public string AnzRp10 = "AnzRp10";
			public string AnzRp5 = "AnzRp5";
		}
		/// <summary>
		/// Column names for ASBH_SPERRE. It shares ASBH_AUSZ_BLATT_NR with PDAsbhBuchung and
		/// PDAsbhZahlung and holds a TAG_VON and TAG_BIS pair of columns.
		/// </summary>
		public class PDAsbhSperre : IGColNameBase
		{
			public string _TableName = "ASBH_SPERRE";
			public string ASBH_SPERRE_NR = "ASBH_SPERRE_NR";
			public string ASBH_AUSZ_BLATT_NR = "ASBH_AUSZ_BLATT_NR";
			public string TAG_VON = "TAG_VON";
			public string TAG_BIS = "TAG_BIS";
			public string SPERRGRUND = "SPERRGRUND";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string ROWID = "ROWID";
		}
		/// <summary>
		/// Column names for ASBH_ZAHLUNG. Its first column, ASBH_ZAHLUNG_NR, is the same string
		/// PDAsbhBuchung carries, and it also shares ASBH_KONTO_NR and ASBH_AUSZ_BLATT_NR with the
		/// other ASBH classes.
		/// </summary>
		public class PDAsbhZahlung : IGColNameBase
		{
			public string _TableName = "ASBH_ZAHLUNG";
			public string ASBH_ZAHLUNG_NR = "ASBH_ZAHLUNG_NR";
			public string BELEG_NR = "BELEG_NR";
			public string JAHR = "JAHR";
			public string MONAT = "MONAT";
			public string TAG = "TAG";
			public string DATUM = "DATUM";
			public string BUCHTEXT = "BUCHTEXT";
			public string ASBH_KONTO_NR = "ASBH_KONTO_NR";
			public string ASBH_AUSZ_BLATT_NR = "ASBH_AUSZ_BLATT_NR";
			/// <summary>
			/// Seven IS_ columns follow, from IS_BARZAHLUNG through IS_AUSGANG; each is a separate
			/// column string, and no combined flag column is declared.
			/// </summary>
			public string IS_BARZAHLUNG = "IS_BARZAHLUNG";
			public string IS_RECHNUNG = "IS_RECHNUNG";
			public string IS_SAMMEL_ZAHLUNG = "IS_SAMMEL_ZAHLUNG";
			public string IS_STORNO = "IS_STORNO";
			public string IS_UMBUCHUNG = "IS_UMBUCHUNG";
			public string IS_EINGANG = "IS_EINGANG";
			public string IS_AUSGANG = "IS_AUSGANG";
			public string BETRAG = "BETRAG";
			/// <summary>
			/// Four numbered columns, EMPFZEILE1 to EMPFZEILE4. They have no separator before the
			/// digit, so a name built from an index n is "EMPFZEILE" + n, for example 3 gives
			/// EMPFZEILE3.
			/// </summary>
			public string EMPFZEILE1 = "EMPFZEILE1";
			public string EMPFZEILE2 = "EMPFZEILE2";
			public string EMPFZEILE3 = "EMPFZEILE3";
			public string EMPFZEILE4 = "EMPFZEILE4";
			public string IsZlgKlient = "IsZlgKlient";
			public string IsZlgDritte = "IsZlgDritte";
			public string PA_NUMMER = "PA_NUMMER";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			public string KSTPFLICHT_NR = "KSTPFLICHT_NR";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string ROWID = "ROWID";
			/// <summary>
			/// These two columns come after ROWID, outside the shared block that ends the other
			/// ASBH classes.
			/// </summary>
			public string AbgerechnetInFaktura = "AbgerechnetInFaktura";
			public string UebertragTutorisAm = "UebertragTutorisAm";
		}
		/// <summary>
		/// Column names for AS_PLATZIERUNG. AS_PLATZSTELLE_NR has the same text as the key-named
		/// column of PDAsPlatzstelle and the column in PDAsZimmer. ZIMMER_NR here is a different
		/// string from AS_ZIMMER_NR in PDAsZimmer.
		/// </summary>
		public class PDAsPlatzierung : IGColNameBase
		{
			public string _TableName = "AS_PLATZIERUNG";
			public string AS_PLATZIERUNG_NR = "AS_PLATZIERUNG_NR";
			public string PA_NUMMER = "PA_NUMMER";
			public string AS_PLATZSTELLE_NR = "AS_PLATZSTELLE_NR";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			/// <summary>
			/// OBJ_ZUST_UEB, not OBJ_ZUST_NR_UEB as in PDAsbhBuchung or PDAuftrag.
			/// </summary>
			public string OBJ_ZUST_UEB = "OBJ_ZUST_UEB";
			public string ZIMMER_NR = "ZIMMER_NR";
			public string PLATZ_NR = "PLATZ_NR";
			public string IsReservePlatz = "IsReservePlatz";
			public string IsReserviert = "IsReserviert";
			public string IsReserviertDurch = "IsReserviertDurch";
			public string IsBestellt = "IsBestellt";
			public string IsBestelltDurch = "IsBestelltDurch";
			public string ReservationsGrund = "ReservationsGrund";
			public string STATUS = "STATUS";
			public string BEZ = "BEZ";
			public string ASYL_FL_NO = "ASYL_FL_NO";
			public string KATEGORIE_1 = "KATEGORIE_1";
			public string KATEGORIE_2 = "KATEGORIE_2";
			public string BEMERKUNG = "BEMERKUNG";
			public string ZuVerteilenAb = "ZuVerteilenAb";
			public string VerteiltAm = "VerteiltAm";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string ROWID = "ROWID";
		}
		/// <summary>
		/// Column names for AS_PLATZSTELLE. This is one of the four classes that also declare
		/// _ExcludeLargeObjectCols.
		/// </summary>
		public class PDAsPlatzstelle : IGColNameBase
		{
			public string _TableName = "AS_PLATZSTELLE";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string AS_PLATZSTELLE_NR = "AS_PLATZSTELLE_NR";
			public string PlatzStellenArt = "PlatzStellenArt";
			public string PLAETZE_MAX = "PLAETZE_MAX";
			public string PLAETZE_ANZ = "PLAETZE_ANZ";
			public string EINWOHNER_ANZ = "EINWOHNER_ANZ";
			public string BESTAND_FIX = "BESTAND_FIX";
			public string STATUS = "STATUS";
			public string SOLLAUFNAHME = "SOLLAUFNAHME";
			public string BEZ = "BEZ";
			public string BH_ZENTRUM = "BH_ZENTRUM";
			public string BEMERKUNG = "BEMERKUNG";
			public string StartDayWeekJobVw = "StartDayWeekJobVw";
			public string UnterbringungTyp = "UnterbringungTyp";
			public string UnterbringungSatz = "UnterbringungSatz";
			/// <summary>
			/// This string contains a non-ASCII ü, while the neighbouring UnterstuetzungArtikel and
			/// UnterstuetzungAusDZ use ue. The value has to stay exactly as written to match its
			/// column, and source encoding matters for it.
			/// </summary>
			public string UnterstützungSatz = "UnterstützungSatz";
			public string UnterbringungArtikel = "UnterbringungArtikel";
			public string UnterbringungAusDZ = "UnterbringungAusDZ";
			public string UnterstuetzungArtikel = "UnterstuetzungArtikel";
			public string UnterstuetzungAusDZ = "UnterstuetzungAusDZ";
			public string ZustaendigerMitarb = "ZustaendigerMitarb";
			public string Stellvertreter = "Stellvertreter";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string ROWID = "ROWID";
		}
		/// <summary>
		/// Column names for AS_ZIMMER. It shares AS_PLATZSTELLE_NR with PDAsPlatzstelle and
		/// PDAsPlatzierung, and uses OBJ_ZUST_UEB like PDAsPlatzierung.
		/// </summary>
		public class PDAsZimmer : IGColNameBase
		{
			public string _TableName = "AS_ZIMMER";
			public string AS_ZIMMER_NR = "AS_ZIMMER_NR";
			public string AS_PLATZSTELLE_NR = "AS_PLATZSTELLE_NR";
			public string ANZ_PLAETZE = "ANZ_PLAETZE";
			public string ANZ_PLAETZE_RESERVE = "ANZ_PLAETZE_RESERVE";
			public string HAUS_CODE = "HAUS_CODE";
			public string WOHNUNG = "WOHNUNG";
			public string WohnungNr = "WohnungNr";
			public string ZIMMER_CODE = "ZIMMER_CODE";
			public string BEZ = "BEZ";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			public string OBJ_ZUST_UEB = "OBJ_ZUST_UEB";
			public string BEMERKUNG = "BEMERKUNG";
			public string STATUS = "STATUS";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string ROWID = "ROWID";
		}
		/// <summary>
		/// Column names for VERLUSTSCHEIN. It declares both the plain OBJ_ZUST_NR, OBJ_NUMMER and
		/// OBJ_TYP_NR columns and the _UEB pair, as separate strings. This is the first class with
		/// lowercase rowid and MAND_HERK.
		/// </summary>
		public class PDVerlustschein : IGColNameBase
		{
			public string _TableName = "VERLUSTSCHEIN";
			public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
			public string OBJ_NUMMER = "OBJ_NUMMER";
			public string OBJ_TYP_NR = "OBJ_TYP_NR";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string STATUS = "STATUS";
			public string SORTIER_NR = "SORTIER_NR";
			public string BEGINN = "BEGINN";
			public string ENDE = "ENDE";
			public string BEZ = "BEZ";
			public string KTO_NR_INT = "KTO_NR_INT";
			public string PERIODE = "PERIODE";
			/// <summary>
			/// VS_NUMMER has the same text as the column in PDVsAbrechnung.
			/// </summary>
			public string VS_NUMMER = "VS_NUMMER";
			public string VS_BETRAG = "VS_BETRAG";
			public string VS_FORD_DAT_VON = "VS_FORD_DAT_VON";
			public string VS_FORD_DAT_BIS = "VS_FORD_DAT_BIS";
			public string VS_FORD_STAT = "VS_FORD_STAT";
			public string BETR_NUMMER = "BETR_NUMMER";
			public string AUSSTELL_DAT = "AUSSTELL_DAT";
			public string KAPITAL = "KAPITAL";
			public string ZINSEN = "ZINSEN";
			public string KOSTEN = "KOSTEN";
			public string BETR_ERGEBNIS = "BETR_ERGEBNIS";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string MAND_HERK = "MAND_HERK";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string rowid = "rowid";
		}
		/// <summary>
		/// Column names for VS_ABRECHNUNG. It shares VS_NUMMER with PDVerlustschein, and holds both
		/// BETR_PA_NAME and PA_NAME as distinct columns.
		/// </summary>
		public class PDVsAbrechnung : IGColNameBase
		{
			public string _TableName = "VS_ABRECHNUNG";
			public string VS_ABRECH_NR = "VS_ABRECH_NR";
			public string ABRECH_VERW_NR = "ABRECH_VERW_NR";
			public string PGM_MOD = "PGM_MOD";
			public string VS_NUMMER = "VS_NUMMER";
			public string GEB_DATUM = "GEB_DATUM";
			public string BETR_PA_NAME = "BETR_PA_NAME";
			public string BETR_PA_ADR = "BETR_PA_ADR";
			public string ANZ_ERW = "ANZ_ERW";
			public string ANZ_JU = "ANZ_JU";
			public string ANZ_KI = "ANZ_KI";
			public string PRAEMIE_VON = "PRAEMIE_VON";
			public string PRAEMIE_BIS = "PRAEMIE_BIS";
			public string KK_PRAEMIE = "KK_PRAEMIE";
			/// <summary>
			/// KOST_BET here is a different string from KOST_BETEILIGUNG in PDVsAufteilung.
			/// </summary>
			public string KOST_BET = "KOST_BET";
			public string VERSICHERER = "VERSICHERER";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string MAND_HERK = "MAND_HERK";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string BETREIB_MAHN = "BETREIB_MAHN";
			public string VERZUGSZINS = "VERZUGSZINS";
			public string PA_NAME = "PA_NAME";
			public string PA_VORNAME = "PA_VORNAME";
			public string PA_NUMMER = "PA_NUMMER";
			public string SV_NUMMER = "SV_NUMMER";
			public string rowid = "rowid";
		}
		/// <summary>
		/// Column names for VS_AUFTEILUNG. Its first column, VS_AUFT_NR, has the same text as the
		/// column in PDVsPosition.
		/// </summary>
		public class PDVsAufteilung : IGColNameBase
		{
			public string _TableName = "VS_AUFTEILUNG";
			public string VS_AUFT_NR = "VS_AUFT_NR";
			public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string PA_NUMMER = "PA_NUMMER";
			public string RECH_VON = "RECH_VON";
			public string RECH_BIS = "RECH_BIS";
			public string KK_PRAEMIE = "KK_PRAEMIE";
			public string KOST_BETEILIGUNG = "KOST_BETEILIGUNG";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string MAND_HERK = "MAND_HERK";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string BETREIB_MAHN = "BETREIB_MAHN";
			public string VERZUGSZINS = "VERZUGSZINS";
			public string rowid = "rowid";
		}
		/// <summary>
		/// Column names for VS_POSITION. It carries VS_AUFT_NR from PDVsAufteilung and BUCH_NR_VERR
		/// from PDAsbhBuchung under identical strings.
		/// </summary>
		public class PDVsPosition : IGColNameBase
		{
			public string _TableName = "VS_POSITION";
			public string VS_POS_NR = "VS_POS_NR";
			public string VS_POS_TYP = "VS_POS_TYP";
			public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string ARTIKEL_NR = "ARTIKEL_NR";
			public string PA_NUMMER = "PA_NUMMER";
			public string BUCH_DATUM = "BUCH_DATUM";
			public string VS_POS_BETRAG = "VS_POS_BETRAG";
			/// <summary>
			/// KONT_NR is spelled differently from KontoNr in PDSteuerbescheinigung and KONTO_NR in
			/// PDQaGeda; each class's field must be used for its own table.
			/// </summary>
			public string KONT_NR = "KONT_NR";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string MAND_HERK = "MAND_HERK";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string BUCH_NR_VERR = "BUCH_NR_VERR";
			public string VS_AUFT_NR = "VS_AUFT_NR";
			public string rowid = "rowid";
		}
		/// <summary>
		/// Column names for Steuerbescheinigung, whose table name, unlike the others here, is mixed
		/// case. It has no MANDANT, MODUL, audit or rowid columns.
		/// </summary>
		public class PDSteuerbescheinigung : IGColNameBase
		{
			public string _TableName = "Steuerbescheinigung";
			public string DossObjTypNr = "DossObjTypNr";
			public string DossObjNummer = "DossObjNummer";
			public string KontoNr = "KontoNr";
			public string KontoTyp = "KontoTyp";
			public string DokumentID = "DokumentID";
			public string DossIGKeyBase = "DossIGKeyBase";
			public string ZustMia = "ZustMia";
			public string EmpfaengerBez = "EmpfaengerBez";
			public string DossierBez = "DossierBez";
			public string DoStrasse = "DoStrasse";
			public string DoPlz = "DoPlz";
			public string DoOrt = "DoOrt";
			public string DoGebDate = "DoGebDate";
			public string DoAlter = "DoAlter";
			public string DoFallEnde = "DoFallEnde";
			public string Jahr = "Jahr";
			public string KorrSpracheID = "KorrSpracheID";
			public string Ignorieren = "Ignorieren";
			public string GenerateDate = "GenerateDate";
			public string PrintDate = "PrintDate";
			public string BetragEinnahmen = "BetragEinnahmen";
			public string BetragAusgaben = "BetragAusgaben";
			public string BetragSaldo = "BetragSaldo";
			/// <summary>
			/// Twenty columns, Betrag01 to Betrag20, padded to two digits. A name built from an
			/// index needs that padding, for example 7 gives Betrag07, not Betrag7.
			/// </summary>
			public string Betrag01 = "Betrag01";
			public string Betrag02 = "Betrag02";
			public string Betrag03 = "Betrag03";
			public string Betrag04 = "Betrag04";
			public string Betrag05 = "Betrag05";
			public string Betrag06 = "Betrag06";
			public string Betrag07 = "Betrag07";
			public string Betrag08 = "Betrag08";
			public string Betrag09 = "Betrag09";
			public string Betrag10 = "Betrag10";
			public string Betrag11 = "Betrag11";
			public string Betrag12 = "Betrag12";
			public string Betrag13 = "Betrag13";
			public string Betrag14 = "Betrag14";
			public string Betrag15 = "Betrag15";
			public string Betrag16 = "Betrag16";
			public string Betrag17 = "Betrag17";
			public string Betrag18 = "Betrag18";
			public string Betrag19 = "Betrag19";
			public string Betrag20 = "Betrag20";
		}
		/// <summary>
		/// Column names for AUFTRAG. It is one of the four classes declaring
		/// _ExcludeLargeObjectCols, and it carries the plain OBJ_* columns alongside
		/// OBJ_NUMMER_UEB, OBJ_ZUST_NR_UEB and OBJ_TYP_UEB.
		/// </summary>
		public class PDAuftrag : IGColNameBase
		{
			public string _TableName = "AUFTRAG";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
			public string OBJ_TYP_NR = "OBJ_TYP_NR";
			public string OBJ_NUMMER = "OBJ_NUMMER";
			public string AUFTRAG_ART_NR = "AUFTRAG_ART_NR";
			public string STATUS = "STATUS";
			public string Erledigt = "Erledigt";
			public string SORTIER_NR = "SORTIER_NR";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string PA_NR_BETRIFFT = "PA_NR_BETRIFFT";
			public string OBJ_TYP_BETRIFFT = "OBJ_TYP_BETRIFFT";
			public string OBJ_NR_BETRIFFT = "OBJ_NR_BETRIFFT";
			public string BEZ = "BEZ";
			public string PA_NR_ERFASST = "PA_NR_ERFASST";
			public string PaNrAuftragnehmer = "PaNrAuftragnehmer";
			public string ZU_ERLEDIGEN_BIS = "ZU_ERLEDIGEN_BIS";
			public string ZU_ERLEDIGEN_BIS_STEP = "ZU_ERLEDIGEN_BIS_STEP";
			public string ERLEDIGT_AM = "ERLEDIGT_AM";
			public string PA_NR_Z_ERLEDIGEN = "PA_NR_Z_ERLEDIGEN";
			public string PA_NR_Z_USCHRIFT = "PA_NR_Z_USCHRIFT";
			/// <summary>
			/// Three columns end in _XML: AUFTR_DETAIL_XML, BEILAGEN_XML and DOKUMENT_XML.
			/// </summary>
			public string AUFTR_DETAIL_XML = "AUFTR_DETAIL_XML";
			public string BEILAGEN_XML = "BEILAGEN_XML";
			public string DOKUMENT_XML = "DOKUMENT_XML";
			public string DOK_EMPF_DT = "DOK_EMPF_DT";
			public string DOK_EMPF_DT_EF = "DOK_EMPF_DT_EF";
			public string DOK_EMPF = "DOK_EMPF";
			public string DOK_EMPF_SPRACHE = "DOK_EMPF_SPRACHE";
			public string DOK_EMPF_KOPIE = "DOK_EMPF_KOPIE";
			public string Verlauf = "Verlauf";
			public string Bemerkung = "Bemerkung";
			public string MANDANT = "MANDANT";
			public string MODUL = "MODUL";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string MAND_HERK = "MAND_HERK";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string rowid = "rowid";
		}
		/// <summary>
		/// Column names for ZGB_AUFGABE. It shares ZGB_NR_INT and OBJ_TYP_ZGB with PDZgbIndikation.
		/// </summary>
		public class PDZgbAufgabe : IGColNameBase
		{
			public string _TableName = "ZGB_AUFGABE";
			public string ZGB_AUFG_NR_INT = "ZGB_AUFG_NR_INT";
			public string MAS_AUFG_NR_INT = "MAS_AUFG_NR_INT";
			public string ZGB_NR_INT = "ZGB_NR_INT";
			public string OBJ_TYP_ZGB = "OBJ_TYP_ZGB";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string MODUL = "MODUL";
			public string MANDANT = "MANDANT";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string MAND_HERK = "MAND_HERK";
			/// <summary>
			/// BER_PERIOD_J sits inside the shared audit run here; PDZgbIndikation has no such
			/// column.
			/// </summary>
			public string BER_PERIOD_J = "BER_PERIOD_J";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string rowid = "rowid";
		}
		/// <summary>
		/// Column names for ZGB_INDIKATION. It has the same layout as PDZgbAufgabe, but with
		/// IND_NR_INT in place of MAS_AUFG_NR_INT and without BER_PERIOD_J.
		/// </summary>
		public class PDZgbIndikation : IGColNameBase
		{
			public string _TableName = "ZGB_INDIKATION";
			public string ZGB_IND_NR_INT = "ZGB_IND_NR_INT";
			public string IND_NR_INT = "IND_NR_INT";
			public string ZGB_NR_INT = "ZGB_NR_INT";
			public string OBJ_TYP_ZGB = "OBJ_TYP_ZGB";
			public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
			public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
			public string MODUL = "MODUL";
			public string MANDANT = "MANDANT";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string MAND_HERK = "MAND_HERK";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string rowid = "rowid";
		}
		/// <summary>
		/// Column names for QA_GEDA. Here rowid comes first instead of last, and the trailing run
		/// has ERF_USER but no ERF_DATUM or MAND_HERK.
		/// </summary>
		public class PDQaGeda : IGColNameBase
		{
			public string _TableName = "QA_GEDA";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string rowid = "rowid";
			public string QA_NR = "QA_NR";
			public string FILENAME = "FILENAME";
			public string PARTNER_NR_VERR = "PARTNER_NR_VERR";
			public string PLST_NUMMER = "PLST_NUMMER";
			public string KONTO_NR = "KONTO_NR";
			public string KONTO_NR_DEB = "KONTO_NR_DEB";
			public string JAHR = "JAHR";
			public string QUARTAL = "QUARTAL";
			public string IS_KST_PFLICHT = "IS_KST_PFLICHT";
			public string IS_KST_ERS_PFLICHT = "IS_KST_ERS_PFLICHT";
			public string IS_GEMEINDE = "IS_GEMEINDE";
			public string IS_KU = "IS_KU";
			public string VERSION_NR = "VERSION_NR";
			public string IS_AKTUELL = "IS_AKTUELL";
			public string STATUS = "STATUS";
			public string EMPF_NAME = "EMPF_NAME";
			public string EMPF_ZUSATZ = "EMPF_ZUSATZ";
			public string EMPF_STRASSE = "EMPF_STRASSE";
			public string EMPF_PLZ = "EMPF_PLZ";
			public string EMPF_ORT = "EMPF_ORT";
			public string MAIL_ADRESSE = "MAIL_ADRESSE";
			public string GENERIERT_AM = "GENERIERT_AM";
			public string VERSANDT_AM = "VERSANDT_AM";
			public string ERHALTEN_AM = "ERHALTEN_AM";
			public string KORRIGIERT_AM = "KORRIGIERT_AM";
			public string DEFINFITIV_AM = "DEFINFITIV_AM";
			public string ABGERECHNET_AM = "ABGERECHNET_AM";
			public string TOTAL_PAUSCHALEN = "TOTAL_PAUSCHALEN";
			public string TOTAL_BETREUUNG = "TOTAL_BETREUUNG";
			public string TOTAL_EINNAHMEN = "TOTAL_EINNAHMEN";
			public string TOTAL_KORREKTUR = "TOTAL_KORREKTUR";
			public string TOTAL_QA = "TOTAL_QA";
			public string TOTAL_ANZ_TAGE = "TOTAL_ANZ_TAGE";
			/// <summary>
			/// Eight AUSG_BETRAG columns and two EINN_BETRAG columns use an underscore before an
			/// unpadded digit. For example, index 3 gives AUSG_BETRAG_3, unlike the padded Betrag03
			/// form in PDSteuerbescheinigung.
			/// </summary>
			public string AUSG_BETRAG_1 = "AUSG_BETRAG_1";
			public string AUSG_BETRAG_2 = "AUSG_BETRAG_2";
			public string AUSG_BETRAG_3 = "AUSG_BETRAG_3";
			public string AUSG_BETRAG_4 = "AUSG_BETRAG_4";
			public string AUSG_BETRAG_5 = "AUSG_BETRAG_5";
			public string AUSG_BETRAG_6 = "AUSG_BETRAG_6";
			public string AUSG_BETRAG_7 = "AUSG_BETRAG_7";
			public string AUSG_BETRAG_8 = "AUSG_BETRAG_8";
			public string EINN_BETRAG_1 = "EINN_BETRAG_1";
			public string EINN_BETRAG_2 = "EINN_BETRAG_2";
			public string KOR_BETRAG = "KOR_BETRAG";
			public string KOR_TEXT = "KOR_TEXT";
			public string TOT_GUTSCHR_GEM = "TOT_GUTSCHR_GEM";
			public string BETR_KOSTEN_GEM = "BETR_KOSTEN_GEM";
			public string ANZ_DOSSIER = "ANZ_DOSSIER";
			/// <summary>
			/// QA_NR_VERR is a second column distinct from QA_NR; both are plain strings, and
			/// nothing here relates them.
			/// </summary>
			public string QA_NR_VERR = "QA_NR_VERR";
			public string XML_POSITIONEN = "XML_POSITIONEN";
			public string ERF_USER = "ERF_USER";
			public string MUTDATETIME = "MUTDATETIME";
			public string MUT_USER = "MUT_USER";
			public string MODUL = "MODUL";
			public string MANDANT = "MANDANT";
		}
	}
}
