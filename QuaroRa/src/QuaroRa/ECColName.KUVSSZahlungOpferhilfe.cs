/*
 * Maps C# member names to database table and column names, with one nested class per table whose
 * name starts with eKUV_, eSS_ or eOpferhilfe. Each class holds public instance string fields:
 * _TableName holds the table name, and every other field except _ExcludeLargeObjectCols holds a
 * string equal to its own field name. A caller can then write a member such as ZielgruppeID
 * instead of typing the column text. The classes contain no logic and share no state, and their
 * empty constructors only let the field initializers fill each new instance. The fields are
 * neither const, static nor readonly, so reading them needs an instance, and any code holding that
 * instance can overwrite its values.
 */
namespace Ch.QuaroRa
{
    public partial class ECColName
    {
        /// <summary>
        /// Holds the names for eKUV_Zielgruppe. Its layout is shared, with small changes, by
        /// Kursfolge, Kursleitung, Kursraum and Modul: RowID, CUser, MUser, CDate and MDate first,
        /// then a key-named ID, Status, GueVon and GueBis, Bezeichnung, Kuerzel, Bemerkung, Farbe
        /// and XMLData. The ZielgruppeID string is also held by ECeKUVKUAZIGUse, so both classes
        /// hand out the same column text for it.
        /// </summary>
        public class ECeKUVZielgruppe : IGColNameBase
        {
            /// <summary>
            /// This is the only field whose value names a table rather than a column, and its
            /// leading underscore sets it apart from the column fields. Changing the string changes
            /// the table text every new instance returns, while renaming the field changes only the
            /// C# identifier that callers must use.
            /// </summary>
            public string _TableName = "eKUV_Zielgruppe";
            /// <summary>
            /// This field appears in exactly the nine classes that also have an XMLData field.
            /// Unlike every other column field, its value is the field name without the leading
            /// underscore. It is not one of the table's listed column fields.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string ZielgruppeID = "ZielgruppeID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            /// <summary>
            /// The constructor body is empty. Field initializers run before it, so each new
            /// instance starts with the strings above, and changing a field on one instance leaves
            /// every other instance untouched.
            /// </summary>
            public ECeKUVZielgruppe() { }
        }

        /// <summary>
        /// Holds the names for eKUV_KUVLeistungsart. It has no validity dates or descriptive
        /// columns. Besides its own key-named field, it carries LeistungsartID, LeistungseinheitID,
        /// BerechnungsartID and Standardwert. The LeistungsartID and BerechnungsartID strings also
        /// appear in ECeKUVLEENTUse and ECeKUVLEKOUse.
        /// </summary>
        public class ECeKUVKUVLeistungsart : IGColNameBase
        {
            public string _TableName = "eKUV_KUVLeistungsart";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KUVLeistungsartID = "KUVLeistungsartID";
            public string LeistungsartID = "LeistungsartID";
            public string LeistungseinheitID = "LeistungseinheitID";
            public string BerechnungsartID = "BerechnungsartID";
            public string Status = "Status";
            public string Standardwert = "Standardwert";

            public ECeKUVKUVLeistungsart() { }
        }

        /// <summary>
        /// Holds the names for eKUV_LEENTUse, whose key-named field is LEENTID. The class places
        /// LeistungsartID next to EntschaedigungsartID and BerechnungsartID. EntschaedigungsartID
        /// is the same string that ECeKUVKKUAENTUse holds. Status follows MDate directly, and there
        /// is no XMLData field.
        /// </summary>
        public class ECeKUVLEENTUse : IGColNameBase
        {
            public string _TableName = "eKUV_LEENTUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string LEENTID = "LEENTID";
            public string LeistungsartID = "LeistungsartID";
            public string EntschaedigungsartID = "EntschaedigungsartID";
            public string BerechnungsartID = "BerechnungsartID";
            public ECeKUVLEENTUse() { }
        }

        /// <summary>
        /// Holds the names for eKUV_LEKOUse. Its shape matches ECeKUVLEENTUse, except that
        /// KostenartID takes the place of EntschaedigungsartID and the key-named field is
        /// LEKostenartUseID. KostenartID is also the string held by ECeKUVKUAKOSUse.
        /// </summary>
        public class ECeKUVLEKOUse : IGColNameBase
        {
            public string _TableName = "eKUV_LEKOUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string LEKostenartUseID = "LEKostenartUseID";
            public string LeistungsartID = "LeistungsartID";
            public string KostenartID = "KostenartID";
            public string BerechnungsartID = "BerechnungsartID";
            public ECeKUVLEKOUse() { }
        }

        /// <summary>
        /// Holds the names for eKUV_Kursfolge. It follows the Zielgruppe layout without the Zusatz
        /// fields and adds VorkursID, FolgekursID and ThemaID between Farbe and XMLData. VorkursID
        /// and FolgekursID are separate fields, so code that needs both columns of one row must
        /// reference each of them.
        /// </summary>
        public class ECeKUVKursfolge : IGColNameBase
        {
            public string _TableName = "eKUV_Kursfolge";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KursfolgeID = "KursfolgeID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string VorkursID = "VorkursID";
            public string FolgekursID = "FolgekursID";
            public string ThemaID = "ThemaID";
            public string XMLData = "XMLData";
            public ECeKUVKursfolge() { }
        }

        /// <summary>
        /// Holds the names for eKUV_Kursleitung, the largest of the Zielgruppe-style classes. After
        /// the shared columns it adds Name, Vorname, Foto, ObjID, Anstellungsvolumen,
        /// VerfuegbarkeitKursleitung, Abwesenheiten and Arbeitswoche. The KursleitungID string is
        /// also held by ECeKUVKURLQUALUse.
        /// </summary>
        public class ECeKUVKursleitung : IGColNameBase
        {
            public string _TableName = "eKUV_Kursleitung";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KursleitungID = "KursleitungID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Foto = "Foto";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zuastz2 = "Zuastz2";
            public string Zusatz3 = "Zusatz3";
            public string ObjID = "ObjID";
            public string Anstellungsvolumen = "Anstellungsvolumen";
            public string VerfuegbarkeitKursleitung = "VerfuegbarkeitKursleitung";
            public string Abwesenheiten = "Abwesenheiten";
            public string Arbeitswoche = "Arbeitswoche";
            public ECeKUVKursleitung() { }
        }

        /// <summary>
        /// Holds the names for eKUV_Kursraum. To the Zielgruppe-style columns it adds Platzzahl,
        /// Infrastruktur, FKStandort and three numbered photo columns, Foto1 to Foto3. Each photo
        /// column is its own field. The KursraumID string is the same one that ECeKUVKursplan
        /// holds.
        /// </summary>
        public class ECeKUVKursraum : IGColNameBase
        {
            public string _TableName = "eKUV_Kursraum";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KursraumID = "KursraumID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string Platzzahl = "Platzzahl";
            public string Infrastruktur = "Infrastruktur";
            public string FKStandort = "FKStandort";
            public string Foto1 = "Foto1";
            public string Foto2 = "Foto2";
            public string Foto3 = "Foto3";
            public string XMLData = "XMLData";
            public ECeKUVKursraum() { }
        }
        
        /// <summary>
        /// Holds the names for the table whose text is given in _TableName exactly as written. The
        /// key-named field is KUAEntschaedigungUseID, and the class pairs KursangebotID with
        /// EntschaedigungsartID. It is one of three classes, together with ECeKUVKUAKOSUse and
        /// ECeKUVKUAZIGUse, that list the five shared columns, then a key, Status, KursangebotID
        /// and one further ID.
        /// </summary>
        public class ECeKUVKKUAENTUse : IGColNameBase
        {
            public string _TableName = "eKUV_KUAENTUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KUAEntschaedigungUseID = "KUAEntschaedigungUseID";
            public string Status = "Status";
            public string KursangebotID = "KursangebotID";
            public string EntschaedigungsartID = "EntschaedigungsartID";

            public ECeKUVKKUAENTUse() { }
        }

        /// <summary>
        /// Holds the names for eKUV_KUAKOSUse. It pairs KursangebotID with KostenartID under the
        /// key-named field KUAKostenartUseID. The KostenartID string is the one ECeKUVLEKOUse also
        /// holds.
        /// </summary>
        public class ECeKUVKUAKOSUse : IGColNameBase
        {
            public string _TableName = "eKUV_KUAKOSUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KUAKostenartUseID = "KUAKostenartUseID";
            public string Status = "Status";
            public string KursangebotID = "KursangebotID";
            public string KostenartID = "KostenartID";
            public ECeKUVKUAKOSUse() { }
        }

        /// <summary>
        /// Holds the names for eKUV_KUAZIGUse. It pairs KursangebotID with ZielgruppeID under the
        /// key-named field KUAZIGUseID. ZielgruppeID is the same text as the key-named field of
        /// ECeKUVZielgruppe.
        /// </summary>
        public class ECeKUVKUAZIGUse : IGColNameBase
        {
            public string _TableName = "eKUV_KUAZIGUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KUAZIGUseID = "KUAZIGUseID";
            public string Status = "Status";
            public string KursangebotID = "KursangebotID";
            public string ZielgruppeID = "ZielgruppeID";
            public ECeKUVKUAZIGUse() { }
        }

        /// <summary>
        /// Holds the names for eKUV_MODQUALUse. It pairs ModulID, the same string as in
        /// ECeKUVModul, with QualifikationID, the same string as in ECeKUVKURLQUALUse. Its
        /// key-named field is MODQUALUseID.
        /// </summary>
        public class ECeKUVMODQUALUse : IGColNameBase
        {
            public string _TableName = "eKUV_MODQUALUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string MODQUALUseID = "MODQUALUseID";
            public string Status = "Status";
            public string ModulID = "ModulID";
            public string QualifikationID = "QualifikationID";
            public ECeKUVMODQUALUse() { }
        }

        /// <summary>
        /// Holds the names for eKUV_Modul. It follows the Zielgruppe layout and adds planning
        /// columns such as AnzahlLektionen, AnzahlKurstage, PlanungstypID, RessourcenLeitung and
        /// Wochenmatrix. KursangebotID, KursID and Kursnummer are also held by ECeKUVKursplan.
        /// PlanungsperiodeID is a different string from the PeriodeID in ECeKUVPeriode and
        /// ECeKUVKursplan, so one cannot stand in for the other.
        /// </summary>
        public class ECeKUVModul : IGColNameBase
        {
            public string _TableName = "eKUV_Modul";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string ModulID = "ModulID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string KursangebotID = "KursangebotID";
            public string AnzahlLektionen = "AnzahlLektionen";
            public string AnzahlKurstage = "AnzahlKurstage";
            public string PlanungstypID = "PlanungstypID";
            public string RessourcenLeitung = "RessourcenLeitung";
            public string Wochenmatrix = "Wochenmatrix";
            public string KursID = "KursID";
            public string PlanungsperiodeID = "PlanungsperiodeID";
            public string Kursnummer = "Kursnummer";
            public ECeKUVModul() { }
        }

        /// <summary>
        /// Holds the names for eKUV_KURLQUALUse. It pairs KursleitungID, the same string as in
        /// ECeKUVKursleitung, with QualifikationID under the key-named field KURLQUALUseID.
        /// </summary>
        public class ECeKUVKURLQUALUse : IGColNameBase
        {
            public string _TableName = "eKUV_KURLQUALUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KURLQUALUseID = "KURLQUALUseID";
            public string Stauts = "Stauts";
            public string KursleitungID = "KursleitungID";
            public string QualifikationID = "QualifikationID";
            public ECeKUVKURLQUALUse() { }
        }

        /// <summary>
        /// Holds the names for eKUV_Feiertage, a short Zielgruppe-style list without GueVon,
        /// GueBis, Kuerzel or Farbe. Next to XMLData it carries a second text column, XMLZusatz,
        /// and it has the _ExcludeLargeObjectCols field like every class with XMLData.
        /// </summary>
        public class ECeKUVFeiertage : IGColNameBase
        {
            public string _TableName = "eKUV_Feiertage";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string FeiertageID = "FeiertageID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string XMLData = "XMLData";
            public string XMLZusatz = "XMLZusatz";
            public ECeKUVFeiertage() { }
        }

        /// <summary>
        /// Holds the names for eKUV_GeschaeftsKalender. It matches ECeKUVFeiertage plus GueVon and
        /// GueBis, and its key-named field holds KalenderID. The GeschaeftskalenderID field in
        /// ECeKUVKursplan is a separate string from this one.
        /// </summary>
        public class ECeKUVGeschaeftsKalender : IGColNameBase
        {
            public string _TableName = "eKUV_GeschaeftsKalender";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KalenderID = "KalenderID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string XMLData = "XMLData";
            public string XMLZusatz = "XMLZusatz";
            public ECeKUVGeschaeftsKalender() { }
        }

        /// <summary>
        /// Holds the names for eSS_Settings. It has RowID and ID, then SettingKey and Context, and
        /// offers two value columns, IntValue and StringValue. As in every eSS_ class here, the
        /// creation and change columns come last, in the order CUser, CDate, MUser, MDate; field
        /// order has no effect on the values.
        /// </summary>
        public class ECeSSSettings : IGColNameBase
        {
            public string _TableName = "eSS_Settings";
            public string RowID = "RowID";
            public string ID = "ID";
            public string SettingKey = "SettingKey";
            public string Context = "Context";
            public string IntValue = "IntValue";
            public string StringValue = "StringValue";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public ECeSSSettings() { }
        }

        /// <summary>
        /// Holds the names for eSS_TextLang, whose columns are TextKey, Sprache and Text next to
        /// RowID and ID. The Text string is identical to the Text field of ECeKUVKursplan, since
        /// both simply equal their field name.
        /// </summary>
        public class ECeSSTextLang : IGColNameBase
        {
            public string _TableName = "eSS_TextLang";
            public string RowID = "RowID";
            public string ID = "ID";
            public string TextKey = "TextKey";
            public string Sprache = "Sprache";
            public string Text = "Text";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

            public ECeSSTextLang() { }
        }

        /// <summary>
        /// Holds the names for eKUV_Periode. Bezeichnung comes before GueVon and GueBis, and three
        /// XML columns are named XMLData, XMLData1 and XMLData2. PeriodeID is the same text as the
        /// PeriodeID field of ECeKUVKursplan.
        /// </summary>
        public class ECeKUVPeriode : IGColNameBase
        {
            public string _TableName = "eKUV_Periode";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PeriodeID = "PeriodeID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
            public string XMLData2 = "XMLData2";
            public ECeKUVPeriode() { }
        }

        /// <summary>
        /// Holds the names for eSS_Zahlungsplan. Next to its key it carries SchuldensanierungID and
        /// OfferteID, a BeginnDatum and EndDatum range, and totals such as SummeTotal, SaldoTotal
        /// and HonorarTotal. The ZahlungsplanID string is also held by ECeSSZahlungsplanDetail and
        /// ECeSSZahlungseingang.
        /// </summary>
        public class ECeSSZahlungsplan : IGColNameBase
        {
            public string _TableName = "eSS_Zahlungsplan";
            public string RowID = "RowID";
            public string ZahlungsplanID = "ZahlungsplanID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string OfferteID = "OfferteID";
            public string BeginnDatum = "BeginnDatum";
            public string EndDatum = "EndDatum";
            public string Status = "Status";
            public string Typ = "Typ";
            public string Ueberschuss = "Ueberschuss";
            public string Vorschuss = "Vorschuss";
            public string SummeTotal = "SummeTotal";
            public string SaldoTotal = "SaldoTotal";
            public string HonorarTotal = "HonorarTotal";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public ECeSSZahlungsplan() { }
        }

        /// <summary>
        /// Holds the names for eSS_ZahlungsplanDetail. Its key-named field holds ZahlungsDetailID,
        /// and it repeats ZahlungsplanID and ForderungID. A Jahr column is followed by thirteen
        /// numbered columns, M01 to M13, then Total and Saldo.
        /// </summary>
        public class ECeSSZahlungsplanDetail : IGColNameBase
        {
            public string _TableName = "eSS_ZahlungsplanDetail";
            public string RowID = "RowID";
            public string ZahlungsDetailID = "ZahlungsDetailID";
            public string ZahlungsplanID = "ZahlungsplanID";
            public string GlaeubligerID = "GlaeubligerID";
            public string ForderungID = "ForderungID";
            public string Typ = "Typ";
            public string Forderung = "Forderung";
            public string BetragGetilgt = "BetragGetilgt";
            public string Rate = "Rate";
            public string Jahr = "Jahr";
            /// <summary>
            /// The suffixes from M01 to M13 are zero-padded to two digits. The text for a number n
            /// is therefore "M" followed by n.ToString("00"): n = 7 gives "M07" and n = 13 gives
            /// "M13", while any n outside 1 to 13 gives a string that no field here holds.
            /// </summary>
            public string M01 = "M01";
            public string M02 = "M02";
            public string M03 = "M03";
            public string M04 = "M04";
            public string M05 = "M05";
            public string M06 = "M06";
            public string M07 = "M07";
            public string M08 = "M08";
            public string M09 = "M09";
            public string M10 = "M10";
            public string M11 = "M11";
            public string M12 = "M12";
            public string M13 = "M13";
            public string Total = "Total";
            public string Saldo = "Saldo";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

            public ECeSSZahlungsplanDetail() { }
        }

        /// <summary>
        /// Holds the names for eSS_Zahlungseingang, the largest eSS_ class. Its strings match
        /// SchuldensanierungID, OfferteID, ZahlungsplanID and ZahlungsausgangID in other classes
        /// here. Many columns share a prefix and differ only in suffix, as in HonorarBisher,
        /// HonorarSaldo and HonorarZahlung, and each of them is its own field with its own value.
        /// </summary>
        public class ECeSSZahlungseingang : IGColNameBase
        {
            public string _TableName = "eSS_Zahlungseingang";
            public string RowID = "RowID";
            public string ZahlungseingangID = "ZahlungseingangID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string OfferteID = "OfferteID";
            public string ZahlungsplanID = "ZahlungsplanID";
            public string BetragSoll = "BetragSoll";
            public string BetragIst = "BetragIst";
            public string Zahlungen = "Zahlungen";
            public string Saldo = "Saldo";
            public string Status = "Status";
            public string Konto = "Konto";
            public string Jahr = "Jahr";
            public string Monat = "Monat";
            public string Buchungsdatum = "Buchungsdatum";
            public string Vorschuss = "Vorschuss";
            public string Ueberschuss = "Ueberschuss";
            public string HonorarBisher = "HonorarBisher";
            public string HonorarErwartet = "HonorarErwartet";
            public string HonorarSaldo = "HonorarSaldo";
            public string KommissionTotal = "KommissionTotal";
            public string HonorarTotal = "HonorarTotal";
            public string ForderungTotal = "ForderungTotal";
            public string ZusatzkostenTotal = "ZusatzkostenTotal";
            public string SpesenZahlung = "SpesenZahlung";
            public string SpesenSaldo = "SpesenSaldo";
            public string SpesenBisher = "SpesenBisher";
            public string KommissionZahlung = "KommissionZahlung";
            public string KommissionSaldo = "KommissionSaldo";
            public string KommissionBisher = "KommissionBisher";
            public string HonorarZahlung = "HonorarZahlung";
            public string ForderungZahlung = "ForderungZahlung";
            public string ForderungGetilgt = "ForderungGetilgt";
            public string ZahlungDurch = "ZahlungDurch";
            public string ZahlungsausgangID = "ZahlungsausgangID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

            public ECeSSZahlungseingang() { }
        }

        /// <summary>
        /// Holds the names for eSS_ZahlungseingangDetail. It repeats ZahlungseingangID together
        /// with GlaeubigerID and ForderungID, and it keeps the same Jahr and Monat strings as
        /// ECeSSZahlungseingang. Its key-named field is used exactly as written.
        /// </summary>
        public class ECeSSZahlungseingangDetail : IGColNameBase
        {
            public string _TableName = "eSS_ZahlungseingangDetail";
            public string RowID = "RowID";
            public string ZahleinganDetailID = "ZahleinganDetailID";
            public string ZahlungseingangID = "ZahlungseingangID";
            public string GlaeubigerID = "GlaeubigerID";
            public string ForderungID = "ForderungID";
            public string BetragSoll = "BetragSoll";
            public string BetragIst = "BetragIst";
            public string OriginalForderung = "OriginalForderung";
            public string OffeneForderung = "OffeneForderung";
            public string Zahlungen = "Zahlungen";
            public string Saldo = "Saldo";
            public string Jahr = "Jahr";
            public string Monat = "Monat";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

            public ECeSSZahlungseingangDetail() { }
        }

        /// <summary>
        /// Holds the names for eSS_Zusatzkosten. It has SchuldensanierungID and summary columns
        /// such as SummeForderungen, SummeZusatzkosten, SummeHonorar, SummeKommission,
        /// HonorarGesamt and MwStHonorar. The ZusatzkostenID string is also held by
        /// ECeSSZusatzkostenDetail.
        /// </summary>
        public class ECeSSZusatzkosten : IGColNameBase
        {
            public string _TableName = "eSS_Zusatzkosten";
            public string RowID = "RowID";
            public string ZusatzkostenID = "ZusatzkostenID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string SummeForderungen = "SummeForderungen";
            public string SummeZusatzkosten = "SummeZusatzkosten";
            public string SummeHonorar = "SummeHonorar";
            public string SummeKommission = "SummeKommission";
            public string GlaeubigerPositionen = "GlaeubigerPositionen";
            public string HonorarGesamt = "HonorarGesamt";
            public string MwStHonorar = "MwStHonorar";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

            public ECeSSZusatzkosten() { }
        }

        /// <summary>
        /// Holds the names for eSS_ZusatzkostenDetail. Under ZusatzkostenID, each row's columns are
        /// TextDVID, Bezeichnung, Wert, Buchungsdatum and Typ.
        /// </summary>
        public class ECeSSZusatzkostenDetail : IGColNameBase
        {
            public string _TableName = "eSS_ZusatzkostenDetail";
            public string RowID = "RowID";
            public string ZusatzkostenDetailID = "ZusatzkostenDetailID";
            public string ZusatzkostenID = "ZusatzkostenID";
            public string TextDVID = "TextDVID";
            public string Bezeichnung = "Bezeichnung";
            public string Wert = "Wert";
            public string Buchungsdatum = "Buchungsdatum";
            public string Typ = "Typ";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

            public ECeSSZusatzkostenDetail() { }
        }

        /// <summary>
        /// Holds the names for eSS_Zahlungsausgang. It repeats OfferteID, SchuldensanierungID and
        /// ZahlungseingangID, and it has Jahr and Monat and a range given by AbrechMonatVon and
        /// AbrechMonatBis. Print state is held in Bedruckt and Druckdatum, followed by several
        /// Summe and Saldo columns.
        /// </summary>
        public class ECeSSZahlungsausgang : IGColNameBase
        {
            public string _TableName = "eSS_Zahlungsausgang";
            public string RowID = "RowID";
            public string ZahlungsausgangID = "ZahlungsausgangID";
            public string OfferteID = "OfferteID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string ZahlungseingangID = "ZahlungseingangID";
            public string Jahr = "Jahr";
            public string Monat = "Monat";
            public string SummeBetrag = "SummeBetrag";
            public string Status = "Status";
            public string Datum = "Datum";
            public string Bedruckt = "Bedruckt";
            public string Druckdatum = "Druckdatum";
            public string Konto = "Konto";
            public string SummeSpesen = "SummeSpesen";
            public string SummeKommission = "SummeKommission";
            public string SummeHonorar = "SummeHonorar";
            public string SummeAuftraggeber = "SummeAuftraggeber";
            public string SummeUeberschuss = "SummeUeberschuss";
            public string AbrechMonatVon = "AbrechMonatVon";
            public string AbrechMonatBis = "AbrechMonatBis";
            public string SaldoHonorar = "SaldoHonorar";
            public string SaldoAuftraggeber = "SaldoAuftraggeber";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public ECeSSZahlungsausgang() { }
        }

        /// <summary>
        /// Holds the names for eSS_ZahlungsausgangDetail. Under ZahlungsausgangID it carries
        /// GlaeubigerID and ForderungID, Jahr, Monat and Betrag, and the payment-target columns
        /// Bankinstitut, IBAN, PCKonto and ReferenzNummer.
        /// </summary>
        public class ECeSSZahlungsausgangDetail : IGColNameBase
        {
            public string _TableName = "eSS_ZahlungsausgangDetail";
            public string RowID = "RowID";
            public string ZahlungsausgangDetailID = "ZahlungsausgangDetailID";
            public string ZahlungsausgangID = "ZahlungsausgangID";
            public string GlaeubigerID = "GlaeubigerID";
            public string ForderungID = "ForderungID";
            public string Jahr = "Jahr";
            public string Monat = "Monat";
            public string Betrag = "Betrag";
            public string Bankinstitut = "Bankinstitut";
            public string IBAN = "IBAN";
            public string PCKonto = "PCKonto";
            public string ReferenzNummer = "ReferenzNummer";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public ECeSSZahlungsausgangDetail() { }
        }
        
        /// <summary>
        /// Holds the names for eKUV_Kursplan. KursraumID, KursangebotID, PeriodeID, KursID and
        /// Kursnummer are the same strings as in ECeKUVKursraum, ECeKUVModul and ECeKUVPeriode.
        /// Planned and actual values form pairs, such as Kursende with KursendeIst and Kursdauer
        /// with KursdauerIst. MonatAbgeschlossen and JahrAbgeschlossen are two separate columns.
        /// </summary>
        public class ECeKUVKursplan : IGColNameBase
        {
            public string _TableName = "eKUV_Kursplan";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KursplanID = "KursplanID";
            public string KursleiterID = "KursleiterID";
            public string KursraumID = "KursraumID";
            public string KursmodulID = "KursmodulID";
            public string KursangebotID = "KursangebotID";
            public string PeriodeID = "PeriodeID";
            public string Bezeichnung = "Bezeichnung";
            public string Text = "Text";
            public string XMLData = "XMLData";
            public string DurchfuehrungsstatusID = "DurchfuehrungsstatusID";
            public string Kursstart = "Kursstart";
            public string Kursende = "Kursende";
            public string Kursdauer = "Kursdauer";
            public string KurstartIst = "KurstartIst";
            public string KursendeIst = "KursendeIst";
            public string KursdauerIst = "KursdauerIst";
            public string KursZulagenID = "KursZulagenID";
            public string KursAbzuegeID = "KursAbzuegeID";
            public string AnmeldungID = "AnmeldungID";
            public string Bemerkung = "Bemerkung";
            public string GeschaeftskalenderID = "GeschaeftskalenderID";
            public string KostenTNID = "KostenTNID";
            public string EntschaedigungKLID = "EntschaedigungKLID";
            public string DurchfuehrungsstatusAngebot = "DurchfuehrungsstatusAngebot";
            public string MonatAbgeschlossen = "MonatAbgeschlossen";
            public string JahrAbgeschlossen = "JahrAbgeschlossen";
            public string KursID = "KursID";
            public string Kursnummer = "Kursnummer";
            public ECeKUVKursplan() { }
        }

        /// <summary>
        /// Holds the names for eSS_Sistierung. Under SchuldensanierungID it carries
        /// SistierungsGrund, FaelligkeitsDatum, a reminder column, Erledigt, TerminEntryID,
        /// SerienTermin and SerienEndDatum.
        /// </summary>
        public class ECeSSSistierung : IGColNameBase
        {
            public string _TableName = "eSS_Sistierung";
            public string RowID = "RowID";
            public string SistierungID = "SistierungID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string SistierungsGrund = "SistierungsGrund";
            public string FaelligkeitsDatum = "FaelligkeitsDatum";
            public string Errinerungen = "Errinerungen";
            public string Erledigt = "Erledigt";
            public string TerminEntryID = "TerminEntryID";
            public string SerienTermin = "SerienTermin";
            public string SerienEndDatum = "SerienEndDatum";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

            public ECeSSSistierung() { }
        }

        /// <summary>
        /// Holds the names for eOpferhilfe. This class has no RowID field, and its creation and
        /// change columns run CDate, CUser, MDate, MUser. OpferhilfeID is the same string that
        /// ECeOpferhilfeDetail holds first. IntFallNr and BeratungsstelleID come after the change
        /// columns.
        /// </summary>
        public class ECeOpferhilfe : IGColNameBase
        {
            public string _TableName = "eOpferhilfe";
            public string PAID = "PAID";
            public string KLID = "KLID";
            public string Erfassungsdatum = "Erfassungsdatum";
            public string Referenzjahr = "Referenzjahr";
            public string Beratungsstelle = "Beratungsstelle";
            public string Status = "Status";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string OpferhilfeID = "OpferhilfeID";
            public string IntFallNr = "IntFallNr";
            public string BeratungsstelleID = "BeratungsstelleID";

            public ECeOpferhilfe() { }
        }

        /// <summary>
        /// Holds the names for eOpferhilfeDetail. It starts with OpferhilfeID and has no RowID,
        /// CUser, MUser, CDate or MDate field. Every other field name starts with K and a group
        /// number from 2 to 15, and the groups differ in size, from the two K15 fields to the
        /// twenty-eight K9 fields.
        /// </summary>
        public class ECeOpferhilfeDetail : IGColNameBase
        {
            public string _TableName = "eOpferhilfeDetail";
            public string OpferhilfeID = "OpferhilfeID";
            public string K2KeineDaten = "K2KeineDaten";
            public string K2Anonym = "K2Anonym";
            public string K2Alter = "K2Alter";
            public string K2Geschlecht = "K2Geschlecht";
            public string K2Kanton = "K2Kanton";
            public string K2Wohnsitz = "K2Wohnsitz";
            public string K2Nation = "K2Nation";
            public string K3Kontaktaufnahme = "K3Kontaktaufnahme";
            public string K4Opfer = "K4Opfer";
            public string K4Vertrauensperson = "K4Vertrauensperson";
            public string K4Fachperson = "K4Fachperson";
            public string K4Andere = "K4Andere";
            public string K4Unbekannt = "K4Unbekannt";
            public string K5Art = "K5Art";
            public string K5Haeufigkeit = "K5Haeufigkeit";
            public string K5Beginn = "K5Beginn";
            public string K6Berechtigung = "K6Berechtigung";
            public string K7Verfahren = "K7Verfahren";
            public string K7Anzeige = "K7Anzeige";
            /// <summary>
            /// The numbered Straftat fields run from 1 to 18 without zero padding, unlike M01 in
            /// ECeSSZahlungsplanDetail. "K8Straftat" plus n gives "K8Straftat7" for 7 and
            /// "K8Straftat18" for 18.
            /// </summary>
            public string K8Straftat1 = "K8Straftat1";
            public string K8Straftat2 = "K8Straftat2";
            public string K8Straftat3 = "K8Straftat3";
            public string K8Straftat4 = "K8Straftat4";
            public string K8Straftat5 = "K8Straftat5";
            public string K8Straftat6 = "K8Straftat6";
            public string K8Straftat7 = "K8Straftat7";
            public string K8Straftat8 = "K8Straftat8";
            public string K8Straftat9 = "K8Straftat9";
            public string K8Straftat10 = "K8Straftat10";
            public string K8Straftat11 = "K8Straftat11";
            public string K8Straftat12 = "K8Straftat12";
            public string K8Straftat13 = "K8Straftat13";
            public string K8Straftat14 = "K8Straftat14";
            public string K8Straftat15 = "K8Straftat15";
            public string K8Straftat16 = "K8Straftat16";
            public string K8Straftat17 = "K8Straftat17";
            public string K8Straftat18 = "K8Straftat18";
            /// <summary>
            /// The K9Kanton fields end in twenty-six two-letter upper-case suffixes in alphabetical
            /// order. They are followed by K9Ausland and K9Unbekannt, so the K9 group has
            /// twenty-eight fields in all.
            /// </summary>
            public string K9KantonAG = "K9KantonAG";
            public string K9KantonAI = "K9KantonAI";
            public string K9KantonAR = "K9KantonAR";
            public string K9KantonBE = "K9KantonBE";
            public string K9KantonBL = "K9KantonBL";
            public string K9KantonBS = "K9KantonBS";
            public string K9KantonFR = "K9KantonFR";
            public string K9KantonGE = "K9KantonGE";
            public string K9KantonGL = "K9KantonGL";
            public string K9KantonGR = "K9KantonGR";
            public string K9KantonJU = "K9KantonJU";
            public string K9KantonLU = "K9KantonLU";
            public string K9KantonNE = "K9KantonNE";
            public string K9KantonNW = "K9KantonNW";
            public string K9KantonOW = "K9KantonOW";
            public string K9KantonSG = "K9KantonSG";
            public string K9KantonSH = "K9KantonSH";
            public string K9KantonSO = "K9KantonSO";
            public string K9KantonSZ = "K9KantonSZ";
            public string K9KantonTG = "K9KantonTG";
            public string K9KantonTI = "K9KantonTI";
            public string K9KantonUR = "K9KantonUR";
            public string K9KantonVD = "K9KantonVD";
            public string K9KantonVS = "K9KantonVS";
            public string K9KantonZG = "K9KantonZG";
            public string K9KantonZH = "K9KantonZH";
            public string K9Ausland = "K9Ausland";
            public string K9Unbekannt = "K9Unbekannt";
            public string K10Haeufigkeit = "K10Haeufigkeit";
            public string K10ErstJahr = "K10ErstJahr";
            public string K10ErstUnbekannt = "K10ErstUnbekannt";
            public string K10LetztJahr = "K10LetztJahr";
            public string K10LetztUnbekannt = "K10LetztUnbekannt";
            public string K11Alter = "K11Alter";
            public string K12SexMann = "K12SexMann";
            public string K12SexFrau = "K12SexFrau";
            public string K12SexUnbekannt = "K12SexUnbekannt";
            public string K12AlterMind = "K12AlterMind";
            public string K12AlterVoll = "K12AlterVoll";
            public string K12AlterUnbekannt = "K12AlterUnbekannt";
            public string K12AnzahlEin = "K12AnzahlEin";
            public string K12AnzahlMehr = "K12AnzahlMehr";
            public string K12AnzahlUnbekannt = "K12AnzahlUnbekannt";
            public string K12BezJa = "K12BezJa";
            public string K12BezNein = "K12BezNein";
            public string K12BezUnbekannt = "K12BezUnbekannt";
            public string K12BezPartner = "K12BezPartner";
            public string K12BezPartnerTrenn = "K12BezPartnerTrenn";
            public string K12BezPartnerEx = "K12BezPartnerEx";
            public string K12BezFamilie = "K12BezFamilie";
            public string K12BezAbhaengig = "K12BezAbhaengig";
            public string K12BezSonst = "K12BezSonst";
            /// <summary>
            /// The K13 group holds eight pairs that share a stem and end in S or D, as in K13JurS
            /// and K13JurD. Each member of a pair is its own column string.
            /// </summary>
            public string K13JurS = "K13JurS";
            public string K13JurD = "K13JurD";
            public string K13KindS = "K13KindS";
            public string K13KindD = "K13KindD";
            public string K13MateriellS = "K13MateriellS";
            public string K13MateriellD = "K13MateriellD";
            public string K13UnterkunftS = "K13UnterkunftS";
            public string K13UnterkunftD = "K13UnterkunftD";
            public string K13MedizinS = "K13MedizinS";
            public string K13MedizinD = "K13MedizinD";
            public string K13PsychS = "K13PsychS";
            public string K13PsychD = "K13PsychD";
            public string K13SozialS = "K13SozialS";
            public string K13SozialD = "K13SozialD";
            public string K13AndereS = "K13AndereS";
            public string K13AndereD = "K13AndereD";
            /// <summary>
            /// The K14 group holds nine pairs that share a stem and end in S or L, as in K14AnwaltS
            /// and K14AnwaltL. The group runs from Anwalt to Andere.
            /// </summary>
            public string K14AnwaltS = "K14AnwaltS";
            public string K14AnwaltL = "K14AnwaltL";
            public string K14MedizinS = "K14MedizinS";
            public string K14MedizinL = "K14MedizinL";
            public string K14TherapieS = "K14TherapieS";
            public string K14TherapieL = "K14TherapieL";
            public string K14UnterkunftS = "K14UnterkunftS";
            public string K14UnterkunftL = "K14UnterkunftL";
            public string K14SchutzS = "K14SchutzS";
            public string K14SchutzL = "K14SchutzL";
            public string K14TransportS = "K14TransportS";
            public string K14TransportL = "K14TransportL";
            public string K14FinanzS = "K14FinanzS";
            public string K14FinanzL = "K14FinanzL";
            public string K14UebersetzungS = "K14UebersetzungS";
            public string K14UebersetzungL = "K14UebersetzungL";
            public string K14AndereS = "K14AndereS";
            public string K14AndereL = "K14AndereL";
            public string K15Stand = "K15Stand";
            public string K15Ergebnis = "K15Ergebnis";

            public ECeOpferhilfeDetail() { }
        }

        /// <summary>
        /// Holds the names for eOpferhilfeLEArt, which has only three columns and no RowID or
        /// creation and change columns. Its LeistungsartID string is identical to the one in
        /// ECeKUVKUVLeistungsart, ECeKUVLEENTUse and ECeKUVLEKOUse.
        /// </summary>
        public class ECeOpferhilfeLEArt : IGColNameBase
        {
            public string _TableName = "eOpferhilfeLEArt";
            public string LeistungsartID = "LeistungsartID";
            public string Status = "Status";
            public string ObjTypID = "ObjTypID";

            public ECeOpferhilfeLEArt() { }
        }
    }
}
