#pragma warning disable 0108
using System;

namespace Ch.QuaroRa
{
	/// <summary>
	/// ECColName
	/// </summary>
	public partial class ECColName
	{
		#region Table: eSS_ErstberatungDetail
		/// <summary>
		/// ECeSSErstberatungDetail
		/// </summary>
		public class ECeSSErstberatungDetail : IGColNameBase
		{
			/// <summary>
			/// Every nested class starts with _TableName, whose value is the table name and not the
			/// field's own name as with the column fields. The underscore keeps it apart from the
			/// column fields, so no column can take the identifier TableName from it. The value
			/// matches the region label above, here eSS_ErstberatungDetail.
			/// </summary>
			public string _TableName = "eSS_ErstberatungDetail";
			/// <summary>
			/// From here on each value repeats its identifier letter for letter, for example
			/// ErstberatungID holds "ErstberatungID". Renaming a field leaves the string unchanged,
			/// and editing a string changes the name that readers of the field get, so the two must
			/// be kept in step by hand.
			/// </summary>
			public string ErstberatungID = "ErstberatungID";
			public string Name = "Name";
			public string Vorname = "Vorname";
			public string Strasse = "Strasse";
			public string Plz = "Plz";
			public string Ort = "Ort";
			/// <summary>
			/// These are instance fields, not constants, so a value can be read only through an
			/// object of this class. They are also writable, so a value assigned on one instance
			/// does not show up on any other instance.
			/// </summary>
			public string ZivilstandID = "ZivilstandID";
			public string GeschlechtID = "GeschlechtID";
			public string RegionID = "RegionID";
			public string Haushaltsform = "Haushaltsform";
			public string AnzahlErw = "AnzahlErw";
			public string AnzahlKind = "AnzahlKind";
			/// <summary>
			/// The Mann group (from here) and the Frau group (from FrauVerschuldet) use the same
			/// six suffixes in the same order: Verschuldet, Alter, Nation, Ausbildung, Taetigkeit
			/// and Quellensteuer. A column added to one group needs its own field in the other to
			/// keep the two groups parallel.
			/// </summary>
			public string MannVerschuldet = "MannVerschuldet";
			public string MannAlter = "MannAlter";
			public string MannNation = "MannNation";
			public string MannAusbildung = "MannAusbildung";
			public string MannTaetigkeit = "MannTaetigkeit";
			public string MannQuellensteuer = "MannQuellensteuer";
			public string FrauVerschuldet = "FrauVerschuldet";
			public string FrauAlter = "FrauAlter";
			public string FrauNation = "FrauNation";
			public string FrauAusbildung = "FrauAusbildung";
			public string FrauTaetigkeit = "FrauTaetigkeit";
			public string FrauQuellensteuer = "FrauQuellensteuer";
			public string ZSAufmerksam = "ZSAufmerksam";
			public string ZSFruehererPrivatkonkurs = "ZSFruehererPrivatkonkurs";
			public string ZSKostentraeger = "ZSKostentraeger";
			/// <summary>
			/// The EH fields run from EHLohn to EHEinkommen, seven names in all. Like every field
			/// here they name columns only and compute no total.
			/// </summary>
			public string EHLohn = "EHLohn";
			public string EHSelbstaendig = "EHSelbstaendig";
			public string EHSozialversicherung = "EHSozialversicherung";
			public string EHSozialhilfe = "EHSozialhilfe";
			public string EHAlimente = "EHAlimente";
			public string EHAndere = "EHAndere";
			public string EHEinkommen = "EHEinkommen";
			/// <summary>
			/// The BH group has five item columns followed by BHTotal and three more names. The
			/// class stores names only, so nothing in it ties BHTotal to the item fields before it.
			/// </summary>
			public string BHMiete = "BHMiete";
			public string BHKrankenkasse = "BHKrankenkasse";
			public string BHSteuern = "BHSteuern";
			public string BHAlimente = "BHAlimente";
			public string BHAnderes = "BHAnderes";
			public string BHTotal = "BHTotal";
			public string BHBEM = "BHBEM";
			public string BHSEM = "BHSEM";
			public string BHAnzPersUnterstuetzt = "BHAnzPersUnterstuetzt";
			/// <summary>
			/// These fifteen SH item names, from SHSteuern to SHGeschaeft, each have a JN partner
			/// with the same stem further down. SHTotal between them has no JN partner.
			/// </summary>
			public string SHSteuern = "SHSteuern";
			public string SHLimitvertrag = "SHLimitvertrag";
			public string SHKarten = "SHKarten";
			public string SHKontoueberzug = "SHKontoueberzug";
			public string SHLeasing = "SHLeasing";
			public string SHArzt = "SHArzt";
			public string SHKrankenkasse = "SHKrankenkasse";
			public string SHMiete = "SHMiete";
			public string SHBussen = "SHBussen";
			public string SHAlimente = "SHAlimente";
			public string SHHypothek = "SHHypothek";
			public string SHRueckerstattung = "SHRueckerstattung";
			public string SHDarlehen = "SHDarlehen";
			public string SHAndere = "SHAndere";
			public string SHGeschaeft = "SHGeschaeft";
			/// <summary>
			/// SHTotal sits in the middle of the SH block. Its related SHTotalManuell and
			/// SHDetailiert come only at the end of the class, after the JN fields.
			/// </summary>
			public string SHTotal = "SHTotal";
			public string VGKonsumgueter = "VGKonsumgueter";
			public string VGHHGruendung = "VGHHGruendung";
			public string VGHHTrennung = "VGHHTrennung";
			public string VGGeburt = "VGGeburt";
			public string VGNotstandskredit = "VGNotstandskredit";
			public string VGKreditSteuern = "VGKreditSteuern";
			public string VGKreditDritte = "VGKreditDritte";
			public string VGLeasing = "VGLeasing";
			public string VGEinbussen = "VGEinbussen";
			public string VGWorkingPoor = "VGWorkingPoor";
			public string VGBargeldloserZV = "VGBargeldloserZV";
			public string VGSucht = "VGSucht";
			public string VGGlueckspielBetroffene = "VGGlueckspielBetroffene";
			public string VGGlueckspielDritte = "VGGlueckspielDritte";
			public string VGSelbstaendig = "VGSelbstaendig";
			public string VGArbeitslos = "VGArbeitslos";
			public string VGFehleinschaetzung = "VGFehleinschaetzung";
			public string VGKrankheit = "VGKrankheit";
			public string VGAnderes = "VGAnderes";
			public string SXSchuldendauer = "SXSchuldendauer";
			public string SXLeistungsaufschubKK = "SXLeistungsaufschubKK";
			/// <summary>
			/// KKG1 to KKG6 give six numbered slots, each with Name, Betrag and Kreditart fields
			/// here and a Typ field further down. A seventh slot would need four new fields, for
			/// example KKG7Name, KKG7Betrag, KKG7Kreditart and KKG7Typ.
			/// </summary>
			public string KKG1Name = "KKG1Name";
			public string KKG1Betrag = "KKG1Betrag";
			public string KKG1Kreditart = "KKG1Kreditart";
			public string KKG2Name = "KKG2Name";
			public string KKG2Betrag = "KKG2Betrag";
			public string KKG2Kreditart = "KKG2Kreditart";
			public string KKG3Name = "KKG3Name";
			public string KKG3Betrag = "KKG3Betrag";
			public string KKG3Kreditart = "KKG3Kreditart";
			public string KKG4Name = "KKG4Name";
			public string KKG4Betrag = "KKG4Betrag";
			public string KKG4Kreditart = "KKG4Kreditart";
			public string KKG5Name = "KKG5Name";
			public string KKG5Betrag = "KKG5Betrag";
			public string KKG5Kreditart = "KKG5Kreditart";
			public string KKG6Name = "KKG6Name";
			public string KKG6Betrag = "KKG6Betrag";
			public string KKG6Kreditart = "KKG6Kreditart";
			/// <summary>
			/// The eight DL fields, from DLBeratung to DLAndere, follow the KKG slots and come
			/// before the KKG Typ fields. The declaration order does not group each slot's four
			/// columns together.
			/// </summary>
			public string DLBeratung = "DLBeratung";
			public string DLSanierungMit = "DLSanierungMit";
			public string DLSanierungOhne = "DLSanierungOhne";
			public string DLKonkurs = "DLKonkurs";
			public string DLBegleitung = "DLBegleitung";
			public string DLAnsprueche = "DLAnsprueche";
			public string DLDrittstellen = "DLDrittstellen";
			public string DLAndere = "DLAndere";
			/// <summary>
			/// These six Typ fields complete the KKG1 to KKG6 slots started above, so each slot n
			/// has Name, Betrag, Kreditart and Typ fields under KKGn. The numbering runs 1 to 6
			/// with no gaps.
			/// </summary>
			public string KKG1Typ = "KKG1Typ";
			public string KKG2Typ = "KKG2Typ";
			public string KKG3Typ = "KKG3Typ";
			public string KKG4Typ = "KKG4Typ";
			public string KKG5Typ = "KKG5Typ";
			public string KKG6Typ = "KKG6Typ";
			/// <summary>
			/// Each JN field adds the suffix JN to an SH item name above, for example SHSteuern and
			/// SHSteuernJN. There are fifteen of them, in the same order as the items from
			/// SHSteuern to SHGeschaeft.
			/// </summary>
			public string SHSteuernJN = "SHSteuernJN";
			public string SHLimitvertragJN = "SHLimitvertragJN";
			public string SHKartenJN = "SHKartenJN";
			public string SHKontoueberzugJN = "SHKontoueberzugJN";
			public string SHLeasingJN = "SHLeasingJN";
			public string SHArztJN = "SHArztJN";
			public string SHKrankenkasseJN = "SHKrankenkasseJN";
			public string SHMieteJN = "SHMieteJN";
			public string SHBussenJN = "SHBussenJN";
			public string SHAlimenteJN = "SHAlimenteJN";
			public string SHHypothekJN = "SHHypothekJN";
			public string SHRueckerstattungJN = "SHRueckerstattungJN";
			public string SHDarlehenJN = "SHDarlehenJN";
			public string SHAndereJN = "SHAndereJN";
			public string SHGeschaeftJN = "SHGeschaeftJN";
			public string SHTotalManuell = "SHTotalManuell";
			public string SHDetailiert = "SHDetailiert";
			/// <summary>
			/// Every class ends with an empty public constructor, so the field initializers alone
			/// set the values. Removing it would change nothing, because C# would then supply a
			/// parameterless constructor of its own.
			/// </summary>
			public ECeSSErstberatungDetail() { }
		}
		#endregion
		#region Table: eSS_Erstberatung
		/// <summary>
		/// ECeSSErstberatung
		/// </summary>
		public class ECeSSErstberatung : IGColNameBase
		{
			/// <summary>
			/// The same ErstberatungID string is declared in the detail class above and in this
			/// class, so both tables' columns under that name are addressed by identical text.
			/// </summary>
			public string _TableName = "eSS_Erstberatung";
			public string ErstberatungID = "ErstberatungID";
			public string PAID = "PAID";
			public string Erfassungsdatum = "Erfassungsdatum";
			public string Geschaeftsjahr = "Geschaeftsjahr";
			public string Status = "Status";
			/// <summary>
			/// The four audit fields come in the order CDate, CUser, MDate, MUser here, while most
			/// other classes in this file list CUser before CDate. Field order does not change any
			/// value.
			/// </summary>
			public string CDate = "CDate";
			public string CUser = "CUser";
			public string MDate = "MDate";
			public string MUser = "MUser";
			public ECeSSErstberatung() { }
		}
		#endregion
		#region Table: eSS_Finanzierer
		/// <summary>
		/// ECeSSFinanzierer
		/// </summary>
		public class ECeSSFinanzierer : IGColNameBase
		{
			/// <summary>
			/// Lists the same address columns as ECeSSAdresse further down, from RowID to
			/// HauptadresseID and in the same order. Here the identifier column is FinanziererID
			/// instead of AdresseID, and there is no AbsenderESR.
			/// </summary>
			public string _TableName = "eSS_Finanzierer";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			/// <summary>
			/// FinanziererID also appears in ECeSSFinanzierung, so the two classes give the same
			/// string for that column.
			/// </summary>
			public string FinanziererID = "FinanziererID";
			public string ECObjID = "ECObjID";
			public string Status = "Status";
			public string AdressartID = "AdressartID";
			public string Anrede = "Anrede";
			public string Firmenname = "Firmenname";
			public string Titel = "Titel";
			public string Name = "Name";
			public string Vorname = "Vorname";
			public string Strasse = "Strasse";
			public string Zusatz1 = "Zusatz1";
			public string Zusatz2 = "Zusatz2";
			public string Zusatz3 = "Zusatz3";
			public string Postfach = "Postfach";
			public string PLZ = "PLZ";
			public string PLZZUS = "PLZZUS";
			public string Ort = "Ort";
			public string Kanton = "Kanton";
			public string Telefon1 = "Telefon1";
			public string Telefon2 = "Telefon2";
			public string Telefon3 = "Telefon3";
			public string Telefon4 = "Telefon4";
			public string Mobil1 = "Mobil1";
			public string Mobil2 = "Mobil2";
			public string Fax1 = "Fax1";
			public string Fax2 = "Fax2";
			public string Mail1 = "Mail1";
			public string Mail2 = "Mail2";
			public string Homepage = "Homepage";
			public string Bemerkung = "Bemerkung";
			public string AdresstypID = "AdresstypID";
			public string HauptadresseID = "HauptadresseID";
			public ECeSSFinanzierer() { }
		}
		#endregion
		#region Table: eSS_Finanzierung
		/// <summary>
		/// ECeSSFinanzierung
		/// </summary>
		public class ECeSSFinanzierung : IGColNameBase
		{
			/// <summary>
			/// Rows are named by FinanzierungID and also carry SchuldensanierungID, FinanziererID
			/// and KontaktID. The same strings appear as column fields in other classes in this
			/// file.
			/// </summary>
			public string _TableName = "eSS_Finanzierung";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string FinanzierungID = "FinanzierungID";
			public string SchuldensanierungID = "SchuldensanierungID";
			public string FinanziererID = "FinanziererID";
			public string KontaktID = "KontaktID";
			public string Bezeichnung = "Bezeichnung";
			public string Finanzierungsart = "Finanzierungsart";
			public string ReferenzNr = "ReferenzNr";
			/// <summary>
			/// BetragAngefragt, BetragBewilligt and Bewilligt are separate column names. The class
			/// holds none of their values, so it does not relate them to each other.
			/// </summary>
			public string BetragAngefragt = "BetragAngefragt";
			public string BetragBewilligt = "BetragBewilligt";
			public string Bewilligt = "Bewilligt";
			public string ZuSanierungssumme = "ZuSanierungssumme";
			public string Bemerkung = "Bemerkung";
			public string Status = "Status";
			public ECeSSFinanzierung() { }
		}
		#endregion
		#region Table: ePostleitzahl
		/// <summary>
		/// ECePostleitzahl
		/// </summary>
		public class ECePostleitzahl : IGColNameBase
		{
			/// <summary>
			/// Unlike most classes here, this one has no RowID or audit fields, only the seven
			/// names from PlzID to Ort.
			/// </summary>
			public string _TableName = "ePostleitzahl";
			public string PlzID = "PlzID";
			public string Plz = "Plz";
			public string Zusatz = "Zusatz";
			public string Kanton = "Kanton";
			public string BFSNR = "BFSNR";
			public string Manuell = "Manuell";
			public string Ort = "Ort";
			public ECePostleitzahl() { }
		}
		#endregion
		#region Table: eSysPfade
		/// <summary>
		/// ECeSysPfade
		/// </summary>
		public class ECeSysPfade : IGColNameBase
		{
			/// <summary>
			/// Besides the audit columns it has PfadID, PfadTyp, TargetTyp, ProduktID, Bezeichnung
			/// and Pfad. ProduktID appears again in ECeSysRollenverwendung.
			/// </summary>
			public string _TableName = "eSysPfade";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string PfadID = "PfadID";
			public string PfadTyp = "PfadTyp";
			public string TargetTyp = "TargetTyp";
			public string ProduktID = "ProduktID";
			public string Bezeichnung = "Bezeichnung";
			public string Pfad = "Pfad";
			public ECeSysPfade() { }
		}
		#endregion
		#region Table: eProjekt
		/// <summary>
		/// ECeProjekt
		/// </summary>
		public class ECeProjekt : IGColNameBase
		{
			/// <summary>
			/// Has no RowID or audit fields. Mastercode1 and Childcode1 appear here and also in
			/// ECeZusatz, and ObjID is shared with several other classes.
			/// </summary>
			public string _TableName = "eProjekt";
			public string ProjektID = "ProjektID";
			public string PartnerID = "PartnerID";
			public string BaumtypID = "BaumtypID";
			public string ProjektTitel = "ProjektTitel";
			public string ProjektVon = "ProjektVon";
			public string ProjektBis = "ProjektBis";
			public string BenutzerID = "BenutzerID";
			public string DossierID = "DossierID";
			public string ObjID = "ObjID";
			public string Mastercode1 = "Mastercode1";
			public string Childcode1 = "Childcode1";
			public string Zusatzcode1 = "Zusatzcode1";
			public ECeProjekt() { }
		}
		#endregion
		#region Table: eObjRechte
		/// <summary>
		/// ECEObjRechte
		/// </summary>
		public class ECEObjRechte : IGColNameBase
		{
			/// <summary>
			/// The smallest class in the file, with three columns: ObjID, GruppeID and Recht.
			/// </summary>
			public string _TableName = "eObjRechte";
			public string ObjID = "ObjID";
			public string GruppeID = "GruppeID";
			public string Recht = "Recht";
			public ECEObjRechte() { }
		}
		#endregion
		#region Table: eSS_Adresse
		/// <summary>
		/// ECeSSAdresse
		/// </summary>
		public class ECeSSAdresse : IGColNameBase
		{
			/// <summary>
			/// Has the same column set as ECeSSFinanzierer but is keyed by AdresseID, plus
			/// AbsenderESR at the end. A column added to one of the two classes is not added to the
			/// other.
			/// </summary>
			public string _TableName = "eSS_Adresse";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string AdresseID = "AdresseID";
			public string ECObjID = "ECObjID";
			public string Status = "Status";
			public string AdressartID = "AdressartID";
			public string Anrede = "Anrede";
			public string Firmenname = "Firmenname";
			public string Titel = "Titel";
			public string Name = "Name";
			public string Vorname = "Vorname";
			public string Strasse = "Strasse";
			public string Zusatz1 = "Zusatz1";
			public string Zusatz2 = "Zusatz2";
			public string Zusatz3 = "Zusatz3";
			public string Postfach = "Postfach";
			public string PLZ = "PLZ";
			public string PLZZUS = "PLZZUS";
			public string Ort = "Ort";
			public string Kanton = "Kanton";
			public string Telefon1 = "Telefon1";
			public string Telefon2 = "Telefon2";
			public string Telefon3 = "Telefon3";
			public string Telefon4 = "Telefon4";
			public string Mobil1 = "Mobil1";
			public string Mobil2 = "Mobil2";
			public string Fax1 = "Fax1";
			public string Fax2 = "Fax2";
			public string Mail1 = "Mail1";
			public string Mail2 = "Mail2";
			public string Homepage = "Homepage";
			public string Bemerkung = "Bemerkung";
			public string AdresstypID = "AdresstypID";
			public string HauptadresseID = "HauptadresseID";
			/// <summary>
			/// AbsenderESR is the only field that ECeSSAdresse has and ECeSSFinanzierer lacks,
			/// apart from the different ID name.
			/// </summary>
			public string AbsenderESR = "AbsenderESR";
			public ECeSSAdresse() { }
		}
		#endregion
		#region Table: eZusatz

		/// <summary>
		/// ECeZusatz
		/// </summary>
		public class ECeZusatz : IGColNameBase
		{
			/// <summary>
			/// Holds numbered families: Code1 to Code8, two each of Mastercode and Childcode, and
			/// four each of Freicode, Text, Datum and Check. A fifth Text column, for example,
			/// would need a new Text5 field, because nothing builds these names from numbers.
			/// </summary>
			public string _TableName = "eZusatz";
			public string ObjID = "ObjID";
			public string ObjTypID = "ObjTypID";
			public string Code1 = "Code1";
			public string Code2 = "Code2";
			public string Code3 = "Code3";
			public string Code4 = "Code4";
			public string Code5 = "Code5";
			public string Code6 = "Code6";
			public string Code7 = "Code7";
			public string Code8 = "Code8";
			public string Mastercode1 = "Mastercode1";
			public string Mastercode2 = "Mastercode2";
			public string Childcode1 = "Childcode1";
			public string Childcode2 = "Childcode2";
			public string Freicode1 = "Freicode1";
			public string Freicode2 = "Freicode2";
			public string Freicode3 = "Freicode3";
			public string Freicode4 = "Freicode4";
			public string Text1 = "Text1";
			public string Text2 = "Text2";
			public string Text3 = "Text3";
			public string Text4 = "Text4";
			public string Datum1 = "Datum1";
			public string Datum2 = "Datum2";
			public string Datum3 = "Datum3";
			public string Datum4 = "Datum4";
			public string Check1 = "Check1";
			public string Check2 = "Check2";
			public string Check3 = "Check3";
			public string Check4 = "Check4";
			public string Bemerkung = "Bemerkung";
			public ECeZusatz() { }
		}
		#endregion
		#region Table: eSS_Offerte
		/// <summary>
		/// ECeSSOfferte
		/// </summary>
		public class ECeSSOfferte : IGColNameBase
		{
			/// <summary>
			/// The widest class after the detail one. Alongside the audit fields it lists sums,
			/// per-class Forderung and Anteil names, quorum names and KL counters. It stores names
			/// only and does no sums.
			/// </summary>
			public string _TableName = "eSS_Offerte";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string OfferteID = "OfferteID";
			public string SchuldensanierungID = "SchuldensanierungID";
			public string Status = "Status";
			public string AnzeigeOption = "AnzeigeOption";
			public string Von = "Von";
			public string Bis = "Bis";
			public string SummeBudget = "SummeBudget";
			public string SummeFinanzierung = "SummeFinanzierung";
			public string SummeTotal = "SummeTotal";
			/// <summary>
			/// ForderungKlasse1 to 3 and AnteilKlasse1 to 3 run over three classes, while
			/// QuorumKlasse has only classes 1 and 2. The names follow that split and make no third
			/// quorum field.
			/// </summary>
			public string ForderungKlasse1 = "ForderungKlasse1";
			public string ForderungKlasse2 = "ForderungKlasse2";
			public string ForderungKlasse3 = "ForderungKlasse3";
			public string ForderungTotal = "ForderungTotal";
			public string AnteilKlasse1 = "AnteilKlasse1";
			public string AnteilKlasse2 = "AnteilKlasse2";
			public string AnteilKlasse3 = "AnteilKlasse3";
			public string StatusAntwort = "StatusAntwort";
			public string SummeBetragMAndere = "SummeBetragMAndere";
			public string SummeBetragM100 = "SummeBetragM100";
			public string SummeBetragMTotal = "SummeBetragMTotal";
			public string SummeBetragAbweichung = "SummeBetragAbweichung";
			public string SummeBetragRate = "SummeBetragRate";
			public string SummeBetragEndrate = "SummeBetragEndrate";
			public string SummeHonorar = "SummeHonorar";
			public string BetragMonat = "BetragMonat";
			public string BetragMonat13 = "BetragMonat13";
			public string AngebotGrundbetrag = "AngebotGrundbetrag";
			public string DokumentID = "DokumentID";
			public string Version = "Version";
			public string Verfahren = "Verfahren";
			public string TF1 = "TF1";
			public string TF2 = "TF2";
			public string TB1 = "TB1";
			public string TB2 = "TB2";
			/// <summary>
			/// TF1, TF2, TB1, TB2, Q1 and Q2 are used as they stand. Each string repeats its
			/// identifier, like every other column field here.
			/// </summary>
			public string Q1 = "Q1";
			public string Q2 = "Q2";
			public string QuorumKlasse1 = "QuorumKlasse1";
			public string QuorumKlasse2 = "QuorumKlasse2";
			public string Gehalt13jaehrlich = "Gehalt13jaehrlich";
			public string AnzahlGehalt13 = "AnzahlGehalt13";
			public string Bezeichnung = "Bezeichnung";
			public string RatenbestimmungInkl13Gehalt = "RatenbestimmungInkl13Gehalt";
			public string HonorarMonatProzent = "HonorarMonatProzent";
			/// <summary>
			/// The KL fields name accepted counts and amounts for classes 1 and 2, and target
			/// counts and amounts for class 3 under Q1 and Q2. That makes eight fields in two sets
			/// of four.
			/// </summary>
			public string KL1AnzahlAngenommen = "KL1AnzahlAngenommen";
			public string KL2AnzahlAngenommen = "KL2AnzahlAngenommen";
			public string KL1BetragAngenommen = "KL1BetragAngenommen";
			public string KL2BetragAngenommen = "KL2BetragAngenommen";
			public string KL3Q1AnzahlSoll = "KL3Q1AnzahlSoll";
			public string KL3Q2AnzahlSoll = "KL3Q2AnzahlSoll";
			public string KL3Q1BetragSoll = "KL3Q1BetragSoll";
			public string KL3Q2BetragSoll = "KL3Q2BetragSoll";
			public ECeSSOfferte() { }
		}
		#endregion
		#region Table: eSS_OfferteDetail
		/// <summary>
		/// ECeSSOfferteDetail
		/// </summary>
		public class ECeSSOfferteDetail : IGColNameBase
		{
			/// <summary>
			/// Each detail row carries OfferteID, the same string as in ECeSSOfferte, together with
			/// GlaeubigerID and ForderungID.
			/// </summary>
			public string _TableName = "eSS_OfferteDetail";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string DetailID = "DetailID";
			public string OfferteID = "OfferteID";
			public string GlaeubigerID = "GlaeubigerID";
			public string ForderungID = "ForderungID";
			public string Bezeichnung = "Bezeichnung";
			/// <summary>
			/// Klasse and Prioritaet are single column names here, while the parent class spreads
			/// class values over numbered fields such as ForderungKlasse1.
			/// </summary>
			public string Klasse = "Klasse";
			public string Prioritaet = "Prioritaet";
			public string Forderungen = "Forderungen";
			public string Dividende = "Dividende";
			public string Betrag = "Betrag";
			public string AnzahlRaten = "AnzahlRaten";
			public string BetragRate = "BetragRate";
			public string BetragEndrate = "BetragEndrate";
			public string DatumAntwort = "DatumAntwort";
			public string StatusAntwort = "StatusAntwort";
			public string AnteilGesamtBetrag = "AnteilGesamtBetrag";
			public string AnzahlBetrag13 = "AnzahlBetrag13";
			public string Betrag13 = "Betrag13";
			public string StimmrechtAktivierung = "StimmrechtAktivierung";
			public string RateBeginnDatum = "RateBeginnDatum";
			public string BetragGetilgt = "BetragGetilgt";
			public ECeSSOfferteDetail() { }
		}
		#endregion
		#region Table: ePRE_Angebot
		/// <summary>
		/// ECePREAngebot
		/// </summary>
		public class ECePREAngebot : IGColNameBase
		{
			/// <summary>
			/// Most PRE classes list the audit fields as CUser, MUser, CDate, MDate, unlike the SS
			/// classes. This class also holds foreign-looking ID names such as StandardkalenderID,
			/// SollIstKalenderID and StandardwocheID, which match key fields in other PRE classes
			/// below.
			/// </summary>
			public string _TableName = "ePRE_Angebot";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string AngebotID = "AngebotID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			public string Kategorie = "Kategorie";
			public string ObjID = "ObjID";
			public string ObjTypID = "ObjTypID";
			public string AngebotSetID = "AngebotSetID";
			public string StandardkalenderID = "StandardkalenderID";
			public string SollIstKalenderID = "SollIstKalenderID";
			public string StandardwocheID = "StandardwocheID";
			public string GueVon = "GueVon";
			public string GueBis = "GueBis";
			public string Status1 = "Status1";
			public string Bearbeitungsstatus = "Bearbeitungsstatus";
			public string KostenstelleID = "KostenstelleID";
			public string TarifID = "TarifID";
			public string KostentraegerID = "KostentraegerID";
			public string LeistungserbringerID = "LeistungserbringerID";
			public string AMBLetztMonat = "AMBLetztMonat";
			/// <summary>
			/// AMBLetztMonat and AMBLetztMonatJJJJMM are two distinct column names. Any format
			/// implied by the suffix is not checked here.
			/// </summary>
			public string AMBLetztMonatJJJJMM = "AMBLetztMonatJJJJMM";
			public string ProjektID = "ProjektID";
			public string Verpflegungskosten = "Verpflegungskosten";
			public string ReisekostenTag = "ReisekostenTag";
			public string ReisekostenMonat = "ReisekostenMonat";
			public string ReisekostenKurstag = "ReisekostenKurstag";
			public string KostenAndere = "KostenAndere";
			public string VerplegungskostenKurstag = "VerplegungskostenKurstag";
			/// <summary>
			/// The three LFZ fields are plain strings like the rest. FeiertageID follows them as
			/// the last column.
			/// </summary>
			public string LFZTage = "LFZTage";
			public string LFZDienstjahre = "LFZDienstjahre";
			public string LFZSaldo = "LFZSaldo";
			public string FeiertageID = "FeiertageID";
			public ECePREAngebot() { }
		}
		#endregion
		#region Table: ePRE_Legende
		/// <summary>
		/// ECePRELegende
		/// </summary>
		public class ECePRELegende : IGColNameBase
		{
			/// <summary>
			/// Holds LegendeID, the same string that ECePREPraesenztyp declares, together with
			/// display and ordering names such as FarbeBKG and RFolge.
			/// </summary>
			public string _TableName = "ePRE_Legende";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string LegendeID = "LegendeID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			public string Wert = "Wert";
			public string Anwesend = "Anwesend";
			public string Code = "Code";
			public string LegendentypID = "LegendentypID";
			public string FarbeBKG = "FarbeBKG";
			public string Sollwert = "Sollwert";
			public string IstStandard = "IstStandard";
			public string Arbeitszeit = "Arbeitszeit";
			public string RFolge = "RFolge";
			public ECePRELegende() { }
		}
		#endregion
		#region Table: ePRE_Praesenztyp
		/// <summary>
		/// ECePREPraesenztyp
		/// </summary>
		public class ECePREPraesenztyp : IGColNameBase
		{
			/// <summary>
			/// Has both LegendeID and LegendentypID, which also appear in ECePRELegende, as well as
			/// ZeitkategorieID and ZeittypID, which are the key names of the two Zeit classes
			/// further down.
			/// </summary>
			public string _TableName = "ePRE_Praesenztyp";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string PraesenztypID = "PraesenztypID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			public string ZeitkategorieID = "ZeitkategorieID";
			public string ZeittypID = "ZeittypID";
			public string LegendeID = "LegendeID";
			public string AngebotSetID = "AngebotSetID";
			public string IstGleichSoll = "IstGleichSoll";
			public string LegendentypID = "LegendentypID";
			public string LeistungsartID = "LeistungsartID";
			public string BerechnungsartID = "BerechnungsartID";
			/// <summary>
			/// RFolge appears in this class, in ECePRELegende and in ECePREPraesenztypUse, always
			/// with the same value.
			/// </summary>
			public string RFolge = "RFolge";
			public string SollzeitAnzeigen = "SollzeitAnzeigen";
			public string SaldozeitAnzeigen = "SaldozeitAnzeigen";
			public string ZeitZuordnungID = "ZeitZuordnungID";
			public ECePREPraesenztyp() { }
		}
		#endregion
		#region Table: ePRE_SollIstKalender
		/// <summary>
		/// ECePRESollIstKalender
		/// </summary>
		public class ECePRESollIstKalender : IGColNameBase
		{
			/// <summary>
			/// One of three classes, with ECePREStandardkalender and ECePREStandardwoche, that
			/// declare _ExcludeLargeObjectCols, and the same three are the only ones that list
			/// XMLData.
			/// </summary>
			public string _TableName = "ePRE_SollIstKalender";
			/// <summary>
			/// The underscore prefix matches _TableName, but this value drops the underscore: it is
			/// "ExcludeLargeObjectCols", while _TableName holds the table name.
			/// </summary>
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string SollIstKalenderID = "SollIstKalenderID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			/// <summary>
			/// XMLData appears only in the three classes that also carry _ExcludeLargeObjectCols.
			/// </summary>
			public string XMLData = "XMLData";
			public string AngebotID = "AngebotID";
			public ECePRESollIstKalender() { }
		}
		#endregion
		#region Table: ePRE_Standardkalender
		/// <summary>
		/// ECePREStandardkalender
		/// </summary>
		public class ECePREStandardkalender : IGColNameBase
		{
			/// <summary>
			/// Same layout as ECePRESollIstKalender but without AngebotID. Its key
			/// StandardkalenderID matches the field of that name in ECePREAngebot.
			/// </summary>
			public string _TableName = "ePRE_Standardkalender";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string StandardkalenderID = "StandardkalenderID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			public string XMLData = "XMLData";
			public ECePREStandardkalender() { }
		}
		#endregion
		#region Table: ePRE_Standardwoche
		/// <summary>
		/// ECePREStandardwoche
		/// </summary>
		public class ECePREStandardwoche : IGColNameBase
		{
			/// <summary>
			/// Here AngebotID comes before XMLData, while ECePRESollIstKalender lists XMLData
			/// first. Its key StandardwocheID matches the field in ECePREAngebot.
			/// </summary>
			public string _TableName = "ePRE_Standardwoche";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string StandardwocheID = "StandardwocheID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			public string AngebotID = "AngebotID";
			public string XMLData = "XMLData";
			public ECePREStandardwoche() { }
		}
		#endregion
		#region Table: ePRE_VisualisierungsTyp
		/// <summary>
		/// ECePREVisualisierungsTyp
		/// </summary>
		public class ECePREVisualisierungsTyp : IGColNameBase
		{
			/// <summary>
			/// Keyed by VisualisierungsTypID, with Bezeichnung, Status and Code. The same shape is
			/// used by ECePREZeitkategorie.
			/// </summary>
			public string _TableName = "ePRE_VisualisierungsTyp";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string VisualisierungsTypID = "VisualisierungsTypID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			public string Code = "Code";
			public ECePREVisualisierungsTyp() { }
		}
		#endregion
		#region Table: ePRE_Zeitkategorie
		/// <summary>
		/// ECePREZeitkategorie
		/// </summary>
		public class ECePREZeitkategorie : IGColNameBase
		{
			/// <summary>
			/// Same shape as ECePREVisualisierungsTyp, keyed by ZeitkategorieID, the name that
			/// ECePREPraesenztyp also declares.
			/// </summary>
			public string _TableName = "ePRE_Zeitkategorie";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string ZeitkategorieID = "ZeitkategorieID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			public string Code = "Code";
			public ECePREZeitkategorie() { }
		}
		#endregion
		#region Table: ePRE_Zeittyp
		/// <summary>
		/// ECePREZeittyp
		/// </summary>
		public class ECePREZeittyp : IGColNameBase
		{
			/// <summary>
			/// Keyed by ZeittypID, which ECePREPraesenztyp also declares.
			/// </summary>
			public string _TableName = "ePRE_Zeittyp";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string ZeittypID = "ZeittypID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			/// <summary>
			/// von and bis are lowercase, in the field names and in the string values, while other
			/// classes use Von and Bis. Changing the case of a value here changes the text handed
			/// to callers.
			/// </summary>
			public string von = "von";
			public string bis = "bis";
			public ECePREZeittyp() { }
		}
		#endregion
		#region Table: ePRE_AngebotGruppe
		/// <summary>
		/// ECePREAngebotGruppe
		/// </summary>
		public class ECePREAngebotGruppe : IGColNameBase
		{
			/// <summary>
			/// Its key is AngebotSetID, not a name built from the class name. AngebotSetID also
			/// appears in ECePREAngebot, ECePREPraesenztyp and ECePREPraesenztypUse.
			/// </summary>
			public string _TableName = "ePRE_AngebotGruppe";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string MDate = "MDate";
			public string AngebotSetID = "AngebotSetID";
			public string Bezeichnung = "Bezeichnung";
			public string Status = "Status";
			public ECePREAngebotGruppe() { }
		}
		#endregion
		#region Table: ePRE_PraesenztypUse
		/// <summary>
		/// ECePREPraesenztypUse
		/// </summary>
		public class ECePREPraesenztypUse : IGColNameBase
		{
			/// <summary>
			/// Has RowID but no audit fields. It pairs PraesenztypID with AngebotSetID and adds
			/// RFolge.
			/// </summary>
			public string _TableName = "ePRE_PraesenztypUse";
			public string RowID = "RowID";
			public string PraesenztypUseID = "PraesenztypUseID";
			public string PraesenztypID = "PraesenztypID";
			public string AngebotSetID = "AngebotSetID";
			public string RFolge = "RFolge";
			public ECePREPraesenztypUse() { }
		}
		#endregion
		#region Table: eSS_AdresseLink
		/// <summary>
		/// ECeSSAdresseLink
		/// </summary>
		public class ECeSSAdresseLink : IGColNameBase
		{
			/// <summary>
			/// Links SchuldensanierungID with AdresseID and KontaktID and adds Linktyp, Status, the
			/// range Von and Bis, and ReferenzNr. AdresseID is the same string that ECeSSAdresse
			/// uses as its key.
			/// </summary>
			public string _TableName = "eSS_AdresseLink";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string AdresslinkID = "AdresslinkID";
			public string SchuldensanierungID = "SchuldensanierungID";
			public string AdresseID = "AdresseID";
			public string KontaktID = "KontaktID";
			public string Linktyp = "Linktyp";
			public string Status = "Status";
			public string Von = "Von";
			public string Bis = "Bis";
			public string ReferenzNr = "ReferenzNr";
			public ECeSSAdresseLink() { }
		}
		#endregion
		#region Table: eObjTypBez
		/// <summary>
		/// ECeObjTypBez
		/// </summary>
		public class ECeObjTypBez : IGColNameBase
		{
			/// <summary>
			/// Holds ObjTypIDVon and ObjTypIDZu around the key ObjTypBezID, which ECeObjTypRolle
			/// also declares.
			/// </summary>
			public string _TableName = "eObjTypBez";
			public string ObjTypBezID = "ObjTypBezID";
			public string ObjTypIDVon = "ObjTypIDVon";
			public string ObjTypIDZu = "ObjTypIDZu";
			public string UseBez = "UseBez";
			public ECeObjTypBez() { }
		}
		#endregion
		#region Table: eObjTypRolle
		/// <summary>
		/// ECeObjTypRolle
		/// </summary>
		public class ECeObjTypRolle : IGColNameBase
		{
			/// <summary>
			/// The longest list among the role and object classes, with RolleID and RolleIDRet next
			/// to ObjTypBezID. It has no RowID or audit fields.
			/// </summary>
			public string _TableName = "eObjTypRolle";
			public string RolleID = "RolleID";
			public string RolleIDRet = "RolleIDRet";
			public string ObjTypBezID = "ObjTypBezID";
			public string Systemrolle = "Systemrolle";
			public string UseRolle = "UseRolle";
			public string AutoUpdate = "AutoUpdate";
			public string AnzeigeVerknuepfung = "AnzeigeVerknuepfung";
			public string AnzeigeHinzufuegen = "AnzeigeHinzufuegen";
			public string AnzeigeBeziehung = "AnzeigeBeziehung";
			public string RolleMuss = "RolleMuss";
			public string RolleMax = "RolleMax";
			public string FixObjID = "FixObjID";
			public string RolleInaktivAnzeigen = "RolleInaktivAnzeigen";
			public string RolleSoll = "RolleSoll";
			public string AdresstypID = "AdresstypID";
			public string RollendetailTypID = "RollendetailTypID";
			public string BezBeenden = "BezBeenden";
			public string BezBeendenDet = "BezBeendenDet";
			public string BezBeendenBenutzeraufforderung = "BezBeendenBenutzeraufforderung";
			public string RollenDetailMuss = "RollenDetailMuss";
			public string LoeschWeitergabe = "LoeschWeitergabe";
			public string LoeschAllowed = "LoeschAllowed";
			/// <summary>
			/// The two CRMAbacus fields end the list. Like the other fields they name columns and
			/// carry no setting of their own.
			/// </summary>
			public string CRMAbacusFeldname = "CRMAbacusFeldname";
			public string CRMAbacusRechEmpf = "CRMAbacusRechEmpf";
			public ECeObjTypRolle() { }
		}
		#endregion
		#region Table: eSysRollenverwendung
		/// <summary>
		/// ECeSysRollenverwendung
		/// </summary>
		public class ECeSysRollenverwendung : IGColNameBase
		{
			/// <summary>
			/// Pairs SysRolleID with ProduktID and RolleID. RolleID is also declared in
			/// ECeObjTypRolle and ECeObjBez.
			/// </summary>
			public string _TableName = "eSysRollenverwendung";
			public string RowID = "RowID";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string SysRolleID = "SysRolleID";
			public string ProduktID = "ProduktID";
			public string RolleID = "RolleID";
			public ECeSysRollenverwendung() { }
		}
		#endregion
		#region Table: eKonfiguration
		/// <summary>
		/// ECeKonfiguration
		/// </summary>
		public class ECeKonfiguration : IGColNameBase
		{
			/// <summary>
			/// Identifikation is followed by five numbered Int and five numbered String names. A
			/// sixth of either kind would need a new field.
			/// </summary>
			public string _TableName = "eKonfiguration";
			public string Identifikation = "Identifikation";
			public string Int1 = "Int1";
			public string Int2 = "Int2";
			public string Int3 = "Int3";
			public string Int4 = "Int4";
			public string Int5 = "Int5";
			public string String1 = "String1";
			public string String2 = "String2";
			public string String3 = "String3";
			public string String4 = "String4";
			public string String5 = "String5";
			public ECeKonfiguration() { }
		}
		#endregion
		#region Table: eObjBez
		/// <summary>
		/// ECeObjBez
		/// </summary>
		public class ECeObjBez : IGColNameBase
		{
			/// <summary>
			/// Relates ObjIDVon to ObjIDZu under RolleID with Von, Bis and Aktiv. It has CDate and
			/// CUser but no MDate or MUser, and it lists CDate first.
			/// </summary>
			public string _TableName = "eObjBez";
			public string ObjBezID = "ObjBezID";
			public string ObjIDVon = "ObjIDVon";
			public string ObjIDZu = "ObjIDZu";
			public string RolleID = "RolleID";
			public string CDate = "CDate";
			public string CUser = "CUser";
			public string Von = "Von";
			public string Bis = "Bis";
			public string Aktiv = "Aktiv";
			public string ObjBezRetID = "ObjBezRetID";
			public string RollendetailID = "RollendetailID";
			public ECeObjBez() { }
		}
		#endregion
	}
}
#pragma warning restore 0108
