/*
 * Maps database table and column names to string fields, so other code can name a column through a
 * field instead of typing a literal. ECColName nests one class per table, and each of these
 * classes implements IGColNameBase. Each class declares a _TableName field that holds the table's
 * name, followed by one field per column whose value is that column's name. Nothing here computes,
 * calls or validates anything, and no nested class depends on another. Every field is a public
 * instance string that is neither static nor readonly and is set in its declaration, so callers
 * need an instance, and each new instance starts with exactly these values. The partial modifier
 * lets the compiler merge this declaration of ECColName with any others of the same name in the
 * namespace.
 */
namespace Ch.QuaroRa
{
    public partial class ECColName
    {
        #region Table eLE_Abrechnung
        /// <summary>
        /// Column names of eLE_Abrechnung. The class name is EC followed by the table name with its
        /// underscore removed, and most classes here follow that rule, so a table's class can
        /// usually be found from the table name. Like the other eLE_ classes, it declares none of
        /// the RowID, CUser, MUser, CDate or MDate names that the eLVB_ classes share. ObjID is the
        /// first column name listed.
        /// </summary>
        public class ECeLEAbrechnung : IGColNameBase
        {
            /// <summary>
            /// _TableName holds the table name rather than its own field name. The leading
            /// underscore keeps it apart from the column fields, so it cannot clash with a column
            /// of the same spelling. Every nested class here declares this field first.
            /// </summary>
            public string _TableName = "eLE_Abrechnung";

            /// <summary>
            /// From here on, each field's value is exactly its own identifier: Rechnungsnummer
            /// holds "Rechnungsnummer". Renaming a field changes only how code refers to it. The
            /// column name stays the same until the string itself is edited.
            /// </summary>
            public string ObjID = "ObjID";
            public string Rechnungsnummer = "Rechnungsnummer";
            public string Rechnungsdatum = "Rechnungsdatum";
            public string RechnungVon = "RechnungVon";
            public string RechnungBis = "RechnungBis";
            public string Rechnungsbetrag = "Rechnungsbetrag";
            public string ZahlbarBis = "ZahlbarBis";
            public string Mahnung = "Mahnung";
            public string Mahndatum = "Mahndatum";
            public string Mahnfrist = "Mahnfrist";
            /// <summary>
            /// MWSTBetrag is also declared in ECeLELeistungsjournal with the same text. Each class
            /// keeps its own copy, so editing one does not change the other.
            /// </summary>
            public string MWSTBetrag = "MWSTBetrag";
            public string RechnungsbetragExMWST = "RechnungsbetragExMWST";
            public string Rechnungstext = "Rechnungstext";
            /// <summary>
            /// Rechnungstext1 is a separate name from Rechnungstext. The trailing digit is part of
            /// the column name and must not be dropped when a query is built from these fields.
            /// </summary>
            public string Rechnungstext1 = "Rechnungstext1";
            public string FIBUStatusSESAM = "FIBUStatusSESAM";
            public string DEBIStatusABACUS = "DEBIStatusABACUS";
            public string ESRZeile = "ESRZeile";
        }
        #endregion

        #region Table eLE_Leistungsjournal
        /// <summary>
        /// Column names of eLE_Leistungsjournal, the longest list among the eLE_ classes. It is the
        /// only class here with LEzuObjTypID. ECeLEBatchCreate has LEzuObjID but not LEzuObjTypID.
        /// </summary>
        public class ECeLELeistungsjournal : IGColNameBase
        {
            public string _TableName = "eLE_Leistungsjournal";

            public string ObjID = "ObjID";
            public string LeistungsartID = "LeistungsartID";
            public string Leistungsdatum = "Leistungsdatum";
            public string HauptleistungID = "HauptleistungID";
            public string Anzahl = "Anzahl";
            public string LeistungseinheitID = "LeistungseinheitID";
            public string TarifnameID = "TarifnameID";
            public string Tarif = "Tarif";
            public string Preis = "Preis";
            public string Abrechenbar = "Abrechenbar";
            public string Bemerkung = "Bemerkung";
            public string EreignisID = "EreignisID";
            public string AbrechnungID = "AbrechnungID";
            /// <summary>
            /// MWSTSatzInProzent appears with identical text in ECeLELeistungstarif.
            /// </summary>
            public string MWSTSatzInProzent = "MWSTSatzInProzent";
            public string MWSTBetrag = "MWSTBetrag";
            public string LeistungsdatumBis = "LeistungsdatumBis";
            public string Abrechnungsperiode = "Abrechnungsperiode";
            public string LEzuObjTypID = "LEzuObjTypID";
            public string LEzuObjID = "LEzuObjID";
            /// <summary>
            /// PAID, KLID, MAID, ECID and ADRID appear in this same order, with identical text, in
            /// ECeLEBatchCreate. The five names therefore match on both sides when values are moved
            /// between the two tables by name.
            /// </summary>
            public string PAID = "PAID";
            public string KLID = "KLID";
            public string MAID = "MAID";
            public string ECID = "ECID";
            public string ADRID = "ADRID";
            public string Geprueft = "Geprueft";
            public string Kostenstelle = "Kostenstelle";
            public string KostenstelleNr = "KostenstelleNr";
            public string Tarifziffer = "Tarifziffer";
            public string LVUeberwachung = "LVUeberwachung";
            public string ExterneFakturierung = "ExterneFakturierung";
            /// <summary>
            /// Kostenanteil has no field of the same text in ECeLEBatchCreate, which declares
            /// Anteil instead. A name-based copy between the two classes does not pair these two
            /// columns on its own.
            /// </summary>
            public string Kostenanteil = "Kostenanteil";
            public string Produkt = "Produkt";
            public string LABezeichnung = "LABezeichnung";
            public string Storniert = "Storniert";
            public string StornoDatum = "StornoDatum";
            public string StornoUserID = "StornoUserID";
            public string FIBUKonto = "FIBUKonto";
            /// <summary>
            /// ECaseProduktID differs from the ProduktID field of ECeLEBatchCreate and
            /// ECeLELeistungstarif. Only Produkt is spelled the same in both journal and batch
            /// classes.
            /// </summary>
            public string ECaseProduktID = "ECaseProduktID";
            public string LVID = "LVID";
        }
        #endregion

        #region Table eLVB_GWAktion
        /// <summary>
        /// Column names of eLVB_GWAktion. This is the first of the classes that open with RowID,
        /// CUser, MUser, CDate and MDate in that order. The same five names in the same order also
        /// open ECeLVBGWMeldung, ECeLVBGWRegel, ECeLVBLAGruppe, ECeLVBLAGruppeUse,
        /// ECeLVBVereinbarung, ECeLVBGWPeriode, ECeLVBLAKategorie, ECeLVBLAMutationswerte,
        /// ECeLVBJournal, ECeBOBWebServerConfig and ECeBOBWebJob.
        /// </summary>
        public class ECeLVBGWAktion : IGColNameBase
        {
            public string _TableName = "eLVB_GWAktion";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            /// <summary>
            /// AktionID is this table's own key name. The same text is repeated in ECeLVBGWRegel.
            /// </summary>
            public string AktionID = "AktionID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Code = "Code";
        }
        #endregion eLVB_GWAktion

        #region Table eLVB_GWMeldung
        /// <summary>
        /// Column names of eLVB_GWMeldung. Apart from its key, MeldungID, it has the same field set
        /// as ECeLVBGWAktion and adds only Meldungstext.
        /// </summary>
        public class ECeLVBGWMeldung : IGColNameBase
        {
            public string _TableName = "eLVB_GWMeldung";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string MeldungID = "MeldungID";
            public string Bezeichnung = "Bezeichnung";
            public string Meldungstext = "Meldungstext";
            public string Status = "Status";
            public string Code = "Code";
        }
        #endregion eLVB_GWMeldung

        #region Table eLVB_GWRegel
        /// <summary>
        /// Column names of eLVB_GWRegel. Its AktionID and MeldungID fields hold exactly the same
        /// text as the key fields of ECeLVBGWAktion and ECeLVBGWMeldung, so one string names the
        /// column in any of these tables.
        /// </summary>
        public class ECeLVBGWRegel : IGColNameBase
        {
            public string _TableName = "eLVB_GWRegel";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string RegelID = "RegelID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Code = "Code";
            /// <summary>
            /// Journaleintrag uses a lowercase e, while ECeLVBJournal declares JournalEintrag with
            /// a capital E. An ordinal, case-sensitive string comparison treats the two as
            /// different names.
            /// </summary>
            public string Journaleintrag = "Journaleintrag";
            public string AktionID = "AktionID";
            public string MeldungID = "MeldungID";
        }
        #endregion
		
        #region Table eLE_BatchCreate
        /// <summary>
        /// Column names of eLE_BatchCreate. Its audit names run CUser, CDate, MUser, MDate, not the
        /// CUser, MUser, CDate, MDate order of the eLVB_ classes. Declaration order has no effect
        /// on any value. Compared with ECeLELeistungsjournal, it adds LEBCID, LEBCStatus, RetObjID,
        /// ProduktID, SubKey1, SubKey2 and Anteil, and it has no ObjID.
        /// </summary>
        public class ECeLEBatchCreate : IGColNameBase
        {
            public string _TableName = "eLE_BatchCreate";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string LEBCID = "LEBCID";
            public string LEBCStatus = "LEBCStatus";
            public string RetObjID = "RetObjID";
            public string ProduktID = "ProduktID";
            public string LeistungsartID = "LeistungsartID";
            public string Leistungsdatum = "Leistungsdatum";
            public string LeistungsdatumBis = "LeistungsdatumBis";
            public string Anzahl = "Anzahl";
            public string LEzuObjID = "LEzuObjID";
            public string PAID = "PAID";
            public string KLID = "KLID";
            public string MAID = "MAID";
            public string ECID = "ECID";
            public string ADRID = "ADRID";
            /// <summary>
            /// SubKey1 and SubKey2 also appear, with identical text, in ECeLVBJournal.
            /// </summary>
            public string SubKey1 = "SubKey1";
            public string SubKey2 = "SubKey2";
            public string Bemerkung = "Bemerkung";
            public string TarifnameID = "TarifnameID";
            public string Tarif = "Tarif";
            public string Anteil = "Anteil";
            public string KostenstelleNr = "KostenstelleNr";
            public string Tarifziffer = "Tarifziffer";
            public string LABezeichnung = "LABezeichnung";
            public string Kostenstelle = "Kostenstelle";
            public string FIBUKonto = "FIBUKonto";
            public string Produkt = "Produkt";
        }
        #endregion

        #region Table eLE_Leistungsart 
        /// <summary>
        /// Column names of eLE_Leistungsart. This class breaks the naming rule: its name has no LE
        /// although the table is eLE_Leistungsart, so a search for ECeLELeistungsart finds nothing.
        /// Its LeistungsartID text is shared with ECeLELeistungsjournal, ECeLEBatchCreate,
        /// ECeLVBLAGruppeUse and ECeLELeistungstarif.
        /// </summary>
        public class ECeLeistungsart : IGColNameBase
        {
            public string _TableName = "eLE_Leistungsart";

            public string LeistungsartID = "LeistungsartID";
            public string HauptleistungsartID = "HauptleistungsartID";
            public string LeistungseinheitID = "LeistungseinheitID";
            public string Standardwert = "Standardwert";
            public string Umrechnungsfaktor = "Umrechnungsfaktor";
            public string Abrechenbar = "Abrechenbar";
            public string Status = "Status";
            public string SortNo = "SortNo";
            public string AbrechnungsadresseID = "AbrechnungsadresseID";
            public string Wertart = "Wertart";
            /// <summary>
            /// The Use fields cover PA, KL, MA, ADR, EC, KST and MwSt. The Muss fields below cover
            /// only PA, KL, MA, ADR and EC, so there is no KSTMuss or MwStMuss name to refer to.
            /// </summary>
            public string UsePA = "UsePA";
            public string UseKL = "UseKL";
            public string UseMA = "UseMA";
            public string UseADR = "UseADR";
            public string UseEC = "UseEC";
            public string UseKST = "UseKST";
            public string UseMwSt = "UseMwSt";
            public string PAMuss = "PAMuss";
            public string KLMuss = "KLMuss";
            public string MAMuss = "MAMuss";
            public string ADRMuss = "ADRMuss";
            public string ECMuss = "ECMuss";
            public string ErstellungstypID = "ErstellungstypID";
            /// <summary>
            /// GruppeID has the same text here as in ECeBenutzerGruppe and ECeObjTypRechte.
            /// </summary>
            public string GruppeID = "GruppeID";
            public string SaldoID = "SaldoID";
            public string KSTWaehlbar = "KSTWaehlbar";
            public string Arbeitszeit = "Arbeitszeit";
            public string BemerkungMuss = "BemerkungMuss";
            public string AdresseInaktiv = "AdresseInaktiv";
            public string Modul = "Modul";
            public string Lohnrelevant = "Lohnrelevant";
            public string MAAutoSupress = "MAAutoSupress";
            public string UseGeprueft = "UseGeprueft";
            /// <summary>
            /// SortNo1 is a separate column name from SortNo.
            /// </summary>
            public string SortNo1 = "SortNo1";
            public string Tarifziffer = "Tarifziffer";
            public string LVUeberwachung = "LVUeberwachung";
            public string ExterneFakturierung = "ExterneFakturierung";
            public string KostenstelleErmittlungID = "KostenstelleErmittlungID";
        }
        #endregion

        #region eLVB_LAGruppe
        /// <summary>
        /// Column names of eLVB_LAGruppe. This is the first of seven classes that declare
        /// _ExcludeLargeObjectCols. The others are ECeLVBVereinbarung, ECeLVBLAMutationswerte,
        /// ECeBVBelegung, ECeBVPlatz, ECeAufgaben and ECeBemerkung.
        /// </summary>
        public class ECeLVBLAGruppe : IGColNameBase
        {
            public string _TableName = "eLVB_LAGruppe";

            /// <summary>
            /// Every class that declares this field gives it the same value. Like _TableName, its
            /// name starts with an underscore, which sets it apart from the column fields, and no
            /// column field in the class holds this text.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string LAGruppeID = "LAGruppeID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Code = "Code";
            /// <summary>
            /// FKLAKategorieID carries an FK prefix. ECeLVBVereinbarung and ECeLVBLAKategorie both
            /// use plain LAKategorieID. The strings differ, so one cannot stand in for the other.
            /// </summary>
            public string FKLAKategorieID = "FKLAKategorieID";
            public string AuftragsartID = "AuftragsartID";
            public string StandardAnzahlTage = "StandardAnzahlTage";
            public string XMLData = "XMLData";
            public string TarifIBB = "TarifIBB";
            public string TarifIHP = "TarifIHP";
            public string TarifFix = "TarifFix";
            public string Beschaeftigungsgrad = "Beschaeftigungsgrad";
            public string StundenWocheIntern = "StundenWocheIntern";
            public string StundenWocheExtern = "StundenWocheExtern";
            public string ZivilWohnsitzKanton = "ZivilWohnsitzKanton";
            public string TarifKanton = "TarifKanton";
            /// <summary>
            /// KostentraegerA, B and C each have a matching Rolle field below. ECeLVBLAGruppeUse
            /// declares the three Kostentraeger names without the Rolle fields.
            /// </summary>
            public string KostentraegerA = "KostentraegerA";
            public string KostentraegerB = "KostentraegerB";
            public string KostentraegerC = "KostentraegerC";
            public string KostentraegerARolle = "KostentraegerARolle";
            public string KostentraegerBRolle = "KostentraegerBRolle";
            public string KostentraegerCRolle = "KostentraegerCRolle";
        }
        #endregion

        #region eLVB_LAGruppeUse
        /// <summary>
        /// Column names of eLVB_LAGruppeUse. Its key is LAUseID, not LAGruppeUseID, and it holds
        /// LAGruppeID with the same text as ECeLVBLAGruppe. The limit names come in three numbered
        /// sets: Grenzwertpruefung, Grenzwert and RegelGrenzwertID, numbered 1 to 3.
        /// </summary>
        public class ECeLVBLAGruppeUse : IGColNameBase
        {
            public string _TableName = "eLVB_LAGruppeUse";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string LAUseID = "LAUseID";
            public string Status = "Status";
            public string LeistungsartID = "LeistungsartID";
            public string LAGruppeID = "LAGruppeID";
            public string Standard = "Standard";
            public string Sollwert = "Sollwert";
            public string Sollwertmutation = "Sollwertmutation";
            public string LeistungseinheitID = "LeistungseinheitID";
            public string Wertart = "Wertart";
            public string Grenzwertmutation = "Grenzwertmutation";
            public string Grenzwertueberwachung = "Grenzwertueberwachung";
            /// <summary>
            /// Each numbered name is its own column. For example, the second limit uses
            /// Grenzwertpruefung2, Grenzwert2 and RegelGrenzwert2ID, and the digit sits at a
            /// different place in the last of these.
            /// </summary>
            public string Grenzwertpruefung1 = "Grenzwertpruefung1";
            public string Grenzwertpruefung2 = "Grenzwertpruefung2";
            public string Grenzwertpruefung3 = "Grenzwertpruefung3";
            public string Grenzwert1 = "Grenzwert1";
            public string Grenzwert2 = "Grenzwert2";
            public string Grenzwert3 = "Grenzwert3";
            /// <summary>
            /// RegelGrenzwert1ID to 3ID differ from the RegelID key text of ECeLVBGWRegel. A lookup
            /// by name has to use these exact strings.
            /// </summary>
            public string RegelGrenzwert1ID = "RegelGrenzwert1ID";
            public string RegelGrenzwert2ID = "RegelGrenzwert2ID";
            public string RegelGrenzwert3ID = "RegelGrenzwert3ID";
            public string Leistungserbringung = "Leistungserbringung";
            public string Leistungserstellung = "Leistungserstellung";
            public string Standardwert = "Standardwert";
            public string AuftragsartID = "AuftragsartID";
            public string StandardkalenderID = "StandardkalenderID";
            /// <summary>
            /// StandardAnzahlTage also appears, with identical text, in ECeLVBLAGruppe and
            /// ECeLVBLAMutationswerte.
            /// </summary>
            public string StandardAnzahlTage = "StandardAnzahlTage";
            public string KostentraegerA = "KostentraegerA";
            public string KostentraegerB = "KostentraegerB";
            public string KostentraegerC = "KostentraegerC";
            public string Berechnungsart = "Berechnungsart";
            public string LeistungErstellen = "LeistungErstellen";
            public string DefinitionenEditierbar = "DefinitionenEditierbar";
            public string IndirekteLEAnzeigen = "IndirekteLEAnzeigen";
        }
        #endregion

        #region Table eLVB_Vereinbarung
        /// <summary>
        /// Column names of eLVB_Vereinbarung. It carries both ObjID and ObjTypID, as ECeLVBJournal
        /// does, and two XML names, XMLData and XMLData1.
        /// </summary>
        public class ECeLVBVereinbarung : IGColNameBase
        {
            public string _TableName = "eLVB_Vereinbarung";

            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string VereinbarungID = "VereinbarungID";
            public string LAGruppeID = "LAGruppeID";
            public string Bezeichnung = "Bezeichnung";
            /// <summary>
            /// GueVon and GueBis are the abbreviated names also used by ECeLVBJournal.
            /// ECeLELeistungstarif uses GueltigVon and GueltigBis instead.
            /// </summary>
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Status = "Status";
            public string Bearbeitungsstatus = "Bearbeitungsstatus";
            public string KostenstelleID = "KostenstelleID";
            public string LEErstellungAuto = "LEErstellungAuto";
            public string Bemerkung = "Bemerkung";
            public string LAKategorieID = "LAKategorieID";
            public string ObjID = "ObjID";
            public string ObjTypID = "ObjTypID";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
			public string TarifID = "TarifID";
            /// <summary>
            /// The three Kostentraeger columns are numbered as KostentraegerID, Kostentraeger2ID
            /// and Kostentraeger3ID. There is no Kostentraeger1ID, and the naming differs from the
            /// A, B and C suffixes in ECeLVBLAGruppe.
            /// </summary>
            public string KostentraegerID = "KostentraegerID";
            public string Kostentraeger2ID = "Kostentraeger2ID";
            public string Kostentraeger3ID = "Kostentraeger3ID";
            public string LeistungserbringerID = "LeistungserbringerID";
            /// <summary>
            /// ObjBelegungID is a different text from the BelegungID field of ECeBVBelegung and
            /// ECeBVBelegungLeistung.
            /// </summary>
            public string ObjBelegungID = "ObjBelegungID";
            public string Identifikation = "Identifikation";
            public string Beschaeftigungsgrad = "Beschaeftigungsgrad";
            public string ZivilWohnsitzKanton = "ZivilWohnsitzKanton";
        }
        #endregion

        #region Table eLVB_GWPeriode
        /// <summary>
        /// Column names of eLVB_GWPeriode. It has the same shape as ECeLVBGWAktion: the five audit
        /// names, a key (GWPeriodeID), Bezeichnung, Status and Code.
        /// </summary>
        public class ECeLVBGWPeriode : IGColNameBase
        {
            public string _TableName = "eLVB_GWPeriode";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string GWPeriodeID = "GWPeriodeID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Code = "Code";
        }
        #endregion

        #region Table eLVB_LAKategorie
        /// <summary>
        /// Column names of eLVB_LAKategorie. It has the same shape as ECeLVBGWPeriode and adds only
        /// AuftragsartID. That text is also declared in ECeLVBLAGruppe and ECeLVBLAGruppeUse.
        /// </summary>
        public class ECeLVBLAKategorie : IGColNameBase
        {
            public string _TableName = "eLVB_LAKategorie";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string LAKategorieID = "LAKategorieID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Code = "Code";
            public string AuftragsartID = "AuftragsartID";
        }
        #endregion eLVB_LAKategorie

        #region eLVB_LAMutationswerte
        /// <summary>
        /// Column names of eLVB_LAMutationswerte. FKLeistungsartID and FKVereinbarungID carry an FK
        /// prefix that the LeistungsartID and VereinbarungID fields of other classes lack, so the
        /// strings are not interchangeable.
        /// </summary>
        public class ECeLVBLAMutationswerte : IGColNameBase
        {
            public string _TableName = "eLVB_LAMutationswerte";

            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string LAMutationswerteID = "LAMutationswerteID";
            public string Status = "Status";
            public string FKLeistungsartID = "FKLeistungsartID";
            public string FKVereinbarungID = "FKVereinbarungID";
            /// <summary>
            /// SollwertMutiert and Grenzwert1Mutiert to 3Mutiert add a Mutiert suffix to the
            /// Sollwert and Grenzwert names of ECeLVBLAGruppeUse.
            /// </summary>
            public string SollwertMutiert = "SollwertMutiert";
            public string Grenzwert1Mutiert = "Grenzwert1Mutiert";
            public string Grenzwert2Mutiert = "Grenzwert2Mutiert";
            public string Grenzwert3Mutiert = "Grenzwert3Mutiert";
            public string StandardkalenderID = "StandardkalenderID";
            public string StandardAnzahlTage = "StandardAnzahlTage";
            public string XMLData = "XMLData";
            /// <summary>
            /// KostenanteilKTA, KTB and KTC are three separate names. None of them equals the
            /// Kostenanteil field of ECeLELeistungsjournal.
            /// </summary>
            public string KostenanteilKTA = "KostenanteilKTA";
            public string KostenanteilKTB = "KostenanteilKTB";
            public string KostenanteilKTC = "KostenanteilKTC";
            public string KostenstelleID = "KostenstelleID";
            public string Bezeichnung = "Bezeichnung";
            public string Tarifziffer = "Tarifziffer";
            public string FIBUKontoID = "FIBUKontoID";
            public string Tarif = "Tarif";
        }
        #endregion

        #region Table eBV_Belegung
        /// <summary>
        /// Column names of eBV_Belegung. Every name except PlatzID starts with Belegung, including
        /// the audit names BelegungCUser, BelegungCDate, BelegungMUser and BelegungMDate. Code that
        /// expects plain CUser or MDate fields finds none here.
        /// </summary>
        public class ECeBVBelegung : IGColNameBase
        {
            public string _TableName = "eBV_Belegung";

            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string BelegungID = "BelegungID";
            public string BelegungKLID = "BelegungKLID";
            public string PlatzID = "PlatzID";
            public string BelegungBezeichnung = "BelegungBezeichnung";
            public string BelegungVon = "BelegungVon";
            public string BelegungBis = "BelegungBis";
            public string BelegungStatus = "BelegungStatus";
            public string BelegungArtID = "BelegungArtID";
            public string BelegungGrundID = "BelegungGrundID";
            public string BelegungCode1 = "BelegungCode1";
            public string BelegungCode2 = "BelegungCode2";
            public string BelegungBeteiligung = "BelegungBeteiligung";
            public string BelegungREID = "BelegungREID";
            public string BelegungText1 = "BelegungText1";
            public string BelegungCUser = "BelegungCUser";
            public string BelegungCDate = "BelegungCDate";
            public string BelegungMUser = "BelegungMUser";
            public string BelegungMDate = "BelegungMDate";
            public string BelegungLaufnummer = "BelegungLaufnummer";
            public string BelegungBisGeplant = "BelegungBisGeplant";
            public string BelegungTextRTF = "BelegungTextRTF";
            public string BelegungADR1ID = "BelegungADR1ID";
            public string BelegungADR2ID = "BelegungADR2ID";
            public string BelegungBenutzerID = "BelegungBenutzerID";
        }
		#endregion

		#region Table eBV_BelegungLeistung
        /// <summary>
        /// Column names of eBV_BelegungLeistung. There are only three names. BelegungID has the
        /// same text as in ECeBVBelegung, and LeistungID appears in no other class here.
        /// </summary>
        public class ECeBVBelegungLeistung : IGColNameBase
        {
            public string _TableName = "eBV_BelegungLeistung";

            public string BelegungLeistungID = "BelegungLeistungID";
            public string BelegungID = "BelegungID";
            public string LeistungID = "LeistungID";
        }
		#endregion

		#region Table eLE_Leistungstarif
        /// <summary>
        /// Column names of eLE_Leistungstarif. Its validity names are GueltigVon and GueltigBis,
        /// spelled out in full, not the GueVon and GueBis of the eLVB_ classes.
        /// </summary>
        public class ECeLELeistungstarif : IGColNameBase
        {
            public string _TableName = "eLE_Leistungstarif";

            public string LeistungstarifID = "LeistungstarifID";
            public string LeistungsartID = "LeistungsartID";
            public string GueltigVon = "GueltigVon";
            public string GueltigBis = "GueltigBis";
            public string TarifnameID = "TarifnameID";
            public string Tarif = "Tarif";
            public string MWSTSatzInProzent = "MWSTSatzInProzent";
            public string FIBUKontoID = "FIBUKontoID";
            public string ProduktID = "ProduktID";
        }
        #endregion

        #region Table eLVB_Journal
        /// <summary>
        /// Column names of eLVB_Journal. VereinbarungID matches the key text of ECeLVBVereinbarung.
        /// ObjID and ObjTypID match the same pair in that class.
        /// </summary>
        public class ECeLVBJournal : IGColNameBase
        {
            public string _TableName = "eLVB_Journal";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string JournalID = "JournalID";
            public string Bezeichnung = "Bezeichnung";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Status = "Status";
            public string VereinbarungID = "VereinbarungID";
            public string ObjID = "ObjID";
            public string ObjTypID = "ObjTypID";
            public string JournalEintrag = "JournalEintrag";
            public string SubKey1 = "SubKey1";
            public string SubKey2 = "SubKey2";
        }
        #endregion

        #region Table eBV_Platz
        /// <summary>
        /// Column names of eBV_Platz. Every field, including the key and the audit names, starts
        /// with Platz, so none of them equals a field of another class except PlatzID in
        /// ECeBVBelegung.
        /// </summary>
        public class ECeBVPlatz : IGColNameBase
        {
            public string _TableName = "eBV_Platz";

            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string PlatzID = "PlatzID";
            public string PlatzADRID = "PlatzADRID";
            public string PlatzBezeichnung = "PlatzBezeichnung";
            public string PlatzVon = "PlatzVon";
            public string PlatzBis = "PlatzBis";
            public string PlatzStatus = "PlatzStatus";
            public string PlatzArtID = "PlatzArtID";
            public string PlatzBrancheID = "PlatzBrancheID";
            public string PlatzBerufID = "PlatzBerufID";
            public string PlatzCode1 = "PlatzCode1";
            public string PlatzCode2 = "PlatzCode2";
            public string PlatzKontaktID = "PlatzKontaktID";
            public string PlatzText1 = "PlatzText1";
            public string PlatzCUser = "PlatzCUser";
            public string PlatzCDate = "PlatzCDate";
            public string PlatzMUser = "PlatzMUser";
            public string PlatzMDate = "PlatzMDate";
            public string PlatzBeteiligung = "PlatzBeteiligung";
            public string PlatzTextRTF = "PlatzTextRTF";
            /// <summary>
            /// PlatzMasterCode1 and PlatzChildCode1 use a capital C. ECeBemerkung declares
            /// Mastercode1 and Childcode1 with a lowercase c.
            /// </summary>
            public string PlatzMasterCode1 = "PlatzMasterCode1";
            public string PlatzChildCode1 = "PlatzChildCode1";
            public string PlatzCode3 = "PlatzCode3";
            public string PlatzBeteiligung2 = "PlatzBeteiligung2";
            public string PlatzZusatz1 = "PlatzZusatz1";
            public string PlatzZusatz2 = "PlatzZusatz2";
            public string PlatzBelegungenProzentPruefen = "PlatzBelegungenProzentPruefen";
            public string PlatzBelegungenPlatzPruefen = "PlatzBelegungenPlatzPruefen";
        }
        #endregion

        #region eABUB_Benutzer
        /// <summary>
        /// Column names of eABUB_Benutzer. RowID is its only audit name. BenutzerID has the same
        /// text as in ECeObjTypRechte.
        /// </summary>
        public class ECeABUBBenutzer : IGColNameBase
        {
            public string _TableName = "eABUB_Benutzer";

            public string RowID = "RowID";
            public string BenutzerID = "BenutzerID";
            public string Status = "Status";
            public string LevelAB = "LevelAB";
            public string LevelUB = "LevelUB";
            public string LevelBW = "LevelBW";
        }
        #endregion

        #region eABUB_ObjTyp
        /// <summary>
        /// Column names of eABUB_ObjTyp. It is keyed by ObjTypID, the same text used in
        /// ECeObjTypRechte, ECeObjTypKlassifikation, ECeLVBVereinbarung and ECeLVBJournal.
        /// </summary>
        public class ECeABUBObjTyp : IGColNameBase
        {
            public string _TableName = "eABUB_ObjTyp";

            public string RowID = "RowID";
            public string ObjTypID = "ObjTypID";
            public string UseTyp = "UseTyp";
            public string UseABVoll = "UseABVoll";
            public string UseABTeil = "UseABTeil";
            public string UseUB = "UseUB";
            public string UseBW = "UseBW";
            public string UseBWDR = "UseBWDR";
        }
        #endregion

        #region eABUB_Rolle
        /// <summary>
        /// Column names of eABUB_Rolle. The names come in pairs: RolleID with RolleIDRet, and
        /// ObjTypIDVon with ObjTypIDZu. ECeABUBWorkDetail repeats the first pair under a Bez_
        /// prefix.
        /// </summary>
        public class ECeABUBRolle : IGColNameBase
        {
            public string _TableName = "eABUB_Rolle";

            public string RowID = "RowID";
            public string RolleID = "RolleID";
            public string RolleIDRet = "RolleIDRet";

            public string ObjTypIDVon = "ObjTypIDVon";
            public string ObjTypIDZu = "ObjTypIDZu";

            public string Systemrolle = "Systemrolle";
            public string UseRolle = "UseRolle";
            public string ActionABVoll1 = "ActionABVoll1";
            public string ActionABVoll2 = "ActionABVoll2";
            public string ActionABTeil = "ActionABTeil";
            public string ActionUB = "ActionUB";
            public string ActionBW = "ActionBW";
        }
        #endregion

        #region eABUB_Work
        /// <summary>
        /// Column names of eABUB_Work. It declares RowID, CUser and CDate but no MUser or MDate.
        /// </summary>
        public class ECeABUBWork : IGColNameBase
        {
            public string _TableName = "eABUB_Work";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string WorkID = "WorkID";
            public string ActionTyp = "ActionTyp";
            public string ActionDatum = "ActionDatum";
            public string Status = "Status";
            public string ObjID = "ObjID";
        }
        #endregion

        #region eABUB_WorkDetail
        /// <summary>
        /// Column names of eABUB_WorkDetail. WorkID has the same text as in ECeABUBWork. The names
        /// fall into three groups with an underscore inside the name: ObjVon_, ObjZu_ and Bez_,
        /// with seven names each.
        /// </summary>
        public class ECeABUBWorkDetail : IGColNameBase
        {
            public string _TableName = "eABUB_WorkDetail";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string WorkDetailID = "WorkDetailID";
            public string WorkID = "WorkID";
            /// <summary>
            /// ObjVon_ and ObjZu_ list the same seven suffixes in the same order: ID, Typ,
            /// Bezeichnung, GueVon, GueBis, Owner, Status. The name for one side is therefore the
            /// other side's name with its prefix swapped.
            /// </summary>
            public string ObjVon_ID = "ObjVon_ID";
            public string ObjVon_Typ = "ObjVon_Typ";
            public string ObjVon_Bezeichnung = "ObjVon_Bezeichnung";
            public string ObjVon_GueVon = "ObjVon_GueVon";
            public string ObjVon_GueBis = "ObjVon_GueBis";
            public string ObjVon_Owner = "ObjVon_Owner";
            public string ObjVon_Status = "ObjVon_Status";
            public string ObjZu_ID = "ObjZu_ID";
            public string ObjZu_Typ = "ObjZu_Typ";
            public string ObjZu_Bezeichnung = "ObjZu_Bezeichnung";
            public string ObjZu_GueVon = "ObjZu_GueVon";
            public string ObjZu_GueBis = "ObjZu_GueBis";
            public string ObjZu_Owner = "ObjZu_Owner";
            public string ObjZu_Status = "ObjZu_Status";
            public string Bez_ID = "Bez_ID";
            public string Bez_RetID = "Bez_RetID";
            public string Bez_Von = "Bez_Von";
            public string Bez_Bis = "Bez_Bis";
            public string Bez_Aktiv = "Bez_Aktiv";
            /// <summary>
            /// Bez_RolleID and Bez_RolleIDRet are the RolleID and RolleIDRet names of ECeABUBRolle
            /// with the Bez_ prefix added. They are not the same strings.
            /// </summary>
            public string Bez_RolleID = "Bez_RolleID";
            public string Bez_RolleIDRet = "Bez_RolleIDRet";
            public string Selection = "Selection";
            public string Action = "Action";
            public string ActionLevel = "ActionLevel";
            public string ABKLMuss = "ABKLMuss";
            public string ABKL = "ABKL";
            public string ABKLDone = "ABKLDone";
        }
        #endregion

        #region Table eObjKlassifikation
        /// <summary>
        /// Column names of eObjKlassifikation. There are only ObjID and KlassifikationID, and the
        /// latter has the same text as the key of ECeObjTypKlassifikation.
        /// </summary>
        public class ECeObjKlassifikation : IGColNameBase
        {
            public string _TableName = "eObjKlassifikation";

            public string ObjID = "ObjID";
            public string KlassifikationID = "KlassifikationID";
        }
        #endregion Table eObjKlassifikation

        #region Table eObjTypKlassifikation
        /// <summary>
        /// Column names of eObjTypKlassifikation. ObjTypID has the same text as in ECeABUBObjTyp
        /// and ECeObjTypRechte.
        /// </summary>
        public class ECeObjTypKlassifikation : IGColNameBase
        {
            public string _TableName = "eObjTypKlassifikation";

            public string KlassifikationID = "KlassifikationID";
            public string ObjTypID = "ObjTypID";
            public string Titel = "Titel";
            public string TitelID = "TitelID";
            public string CRMAbacusFeldname = "CRMAbacusFeldname";
            public string VerwendungID = "VerwendungID";
        }
        #endregion

        #region Table eBOB_WebServerConfig
        /// <summary>
        /// Column names of eBOB_WebServerConfig. Fields such as Login, Password and PrivateKey hold
        /// only the column names, not any value stored in those columns.
        /// </summary>
        public class ECeBOBWebServerConfig : IGColNameBase
        {
            public string _TableName = "eBOB_WebServerConfig";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string ConnectionID = "ConnectionID";
            public string Status = "Status";
            public string AccountName = "AccountName";
            public string Category = "Category";
            public string Host = "Host";
            public string Login = "Login";
            public string Password = "Password";
            public string Anonymous = "Anonymous";
            public string PassiveMode = "PassiveMode";
            public string IPv6 = "IPv6";
            public string Security = "Security";
            public string PrivateKey = "PrivateKey";
            public string Port = "Port";
            public string DirectoryLocal = "DirectoryLocal";
            public string DirectoryRemote = "DirectoryRemote";
            public string HostViewonTheWeb = "HostViewonTheWeb";
            public string PrefixViewonTheWeb = "PrefixViewonTheWeb";
            public string TimezoneOffset = "TimezoneOffset";
            public string SeverEncoding = "SeverEncoding";
            public string Notes = "Notes";
        }
        #endregion

        #region Table eBOB_WebJobs
        /// <summary>
        /// Column names of eBOB_WebJobs. This is another exception to the naming rule: the class
        /// name is singular while the table name ends in s.
        /// </summary>
        public class ECeBOBWebJob : IGColNameBase
        {
            public string _TableName = "eBOB_WebJobs";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string JobID = "JobID";
            public string AntwortID = "AntwortID";
            public string AntowortSetID = "AntowortSetID";
            public string ReleaseID = "ReleaseID";
            public string Status = "Status";
            public string WebStatus = "WebStatus";
            public string Bezeichnung = "Bezeichnung";
            public string Startdatum = "Startdatum";
            public string Enddatum = "Enddatum";
            /// <summary>
            /// The Klient and Autor names share the suffixes ObjID, Anrede, Name and Vorname. Only
            /// the Autor group adds an e-mail column, AutorEMailAdr.
            /// </summary>
            public string KlientObjID = "KlientObjID";
            public string KlientAnrede = "KlientAnrede";
            public string KlientName = "KlientName";
            public string KlientVorname = "KlientVorname";
            public string AutorObjID = "AutorObjID";
            public string AutorAnrede = "AutorAnrede";
            public string AutorName = "AutorName";
            public string AutorVorname = "AutorVorname";
            public string AutorEMailAdr = "AutorEMailAdr";
        }
		#endregion

        #region Table eAufgaben
        /// <summary>
        /// Column names of eAufgaben. It is keyed by ObjID, as ECeLEAbrechnung, ECeBemerkung and
        /// ECeWSSAdresszeilen are. RemindDate and RemindTime are separate columns, as are
        /// StartDate, EndDate and ClosedDate.
        /// </summary>
        public class ECeAufgaben : IGColNameBase
        {
            public string _TableName = "eAufgaben";

            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string ObjID = "ObjID";
            public string Subject = "Subject";
            public string StartDate = "StartDate";
            public string EndDate = "EndDate";
            public string RemindDate = "RemindDate";
            public string RemindTime = "RemindTime";
            public string DoRemind = "DoRemind";
            public string AUStatus = "AUStatus";
            public string AUPrioritaet = "AUPrioritaet";
            public string AUProzent = "AUProzent";
            public string AUZustaendig = "AUZustaendig";
            public string Description = "Description";
            public string OutlookEntryID = "OutlookEntryID";
            public string OutlookSyncDate = "OutlookSyncDate";
            public string ClosedDate = "ClosedDate";
            public string LastModificationTime = "LastModificationTime";
            public string Vertraulich = "Vertraulich";
        }
        #endregion

        #region ECeBenutzerGruppe
        /// <summary>
        /// Column names of eBenutzerGruppe. There are only GruppeID and Status, and GruppeID has
        /// the same text as in ECeObjTypRechte and ECeLeistungsart.
        /// </summary>
        public class ECeBenutzerGruppe : IGColNameBase
        {
            public string _TableName = "eBenutzerGruppe";

            public string GruppeID = "GruppeID";
            public string Status = "Status";
        }
        #endregion

        #region ECeObjTypRechte
        /// <summary>
        /// Column names of eObjTypRechte. Its ObjTypID, BenutzerID and GruppeID fields hold the
        /// same text as the fields of those names in ECeABUBObjTyp, ECeABUBBenutzer and
        /// ECeBenutzerGruppe.
        /// </summary>
        public class ECeObjTypRechte : IGColNameBase
        {
            public string _TableName = "eObjTypRechte";

            public string ObjTypID = "ObjTypID";
            public string BenutzerID = "BenutzerID";
            public string GruppeID = "GruppeID";
            public string Recht = "Recht";
            public string ModulIDTutoris = "ModulIDTutoris";
        }
        #endregion

        #region ECeBemerkung
        /// <summary>
        /// Column names of eBemerkung. Text, Text1 and TextRTF are three distinct names. The Zusatz
        /// names come in pairs numbered 1 and 2 for text, date and count.
        /// </summary>
        public class ECeBemerkung : IGColNameBase
        {
            public string _TableName = "eBemerkung";

            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string ObjID = "ObjID";
            public string Text = "Text";
            public string WichtigkeitID = "WichtigkeitID";
            public string StatusID = "StatusID";
            public string ArtID = "ArtID";
            public string Mastercode1 = "Mastercode1";
            public string Childcode1 = "Childcode1";
            public string Text1 = "Text1";
            public string TextRTF = "TextRTF";
            public string TextZusatz1 = "TextZusatz1";
            public string TextZusatz2 = "TextZusatz2";
            public string DatumZusatz1 = "DatumZusatz1";
            public string DatumZusatz2 = "DatumZusatz2";
            public string AnzahlZusatz1 = "AnzahlZusatz1";
            public string AnzahlZusatz2 = "AnzahlZusatz2";
        }
        #endregion

        #region ECeWSSAdresszeilen
        /// <summary>
        /// Column names of eWSSAdresszeilen. Zeile1 to Zeile7 and Anschrift make eight content
        /// names, and each has a Lock name formed by appending Lock. AllLock is a single name with
        /// no content name of its own.
        /// </summary>
        public class ECeWSSAdresszeilen : IGColNameBase
        {
            public string _TableName = "eWSSAdresszeilen";

            public string ObjID = "ObjID";
            public string Zeile1 = "Zeile1";
            public string Zeile2 = "Zeile2";
            public string Zeile3 = "Zeile3";
            public string Zeile4 = "Zeile4";
            public string Zeile5 = "Zeile5";
            public string Zeile6 = "Zeile6";
            public string Zeile7 = "Zeile7"; 
            public string Anschrift = "Anschrift";

            /// <summary>
            /// Each Lock name is its content name plus Lock, so Zeile3 pairs with Zeile3Lock. A
            /// column added to the content list needs its Lock field added here too if this pairing
            /// is to hold.
            /// </summary>
            public string Zeile1Lock = "Zeile1Lock";
            public string Zeile2Lock = "Zeile2Lock";
            public string Zeile3Lock = "Zeile3Lock";
            public string Zeile4Lock = "Zeile4Lock";
            public string Zeile5Lock = "Zeile5Lock";
            public string Zeile6Lock = "Zeile6Lock";
            public string Zeile7Lock = "Zeile7Lock";
            public string AnschriftLock = "AnschriftLock";
            public string AllLock = "AllLock";
        }
        #endregion
    }
}
