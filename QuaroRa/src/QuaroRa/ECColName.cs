/*
 * Supplies database table and column names as strings, with one nested class per table inside
 * ECColName. Each nested class implements IGColNameBase and has a _TableName field holding the
 * table's name. Its other public string fields are mostly column names, and each one's value is
 * exactly its own identifier. A caller writes a member such as ECColName.ECeObj.ObjID where it
 * would otherwise write a bare literal, so a misspelt member fails to compile. No method does any
 * work: a caller creates the nested class for a table and reads its fields, and the classes never
 * refer to each other.
 */
using System;

namespace Ch.QuaroRa
{
    public partial class ECColName
    {
        /// <summary>
        /// The constructor is empty, and no nested class needs an ECColName instance. new
        /// ECColName.ECeDV() creates the eDV name set directly, because nested types in C# are
        /// reached through the outer type name, not through an object of it.
        /// </summary>
        public ECColName()
        {
        }

        #region Subklassen

        #region ECePartner
        /// <summary>
        /// Holds the names for the ePartner table. Like every class in this group, its members are
        /// public mutable instance fields, not constants. Assigning to one changes the name only on
        /// that instance; a fresh instance starts again from the literals below.
        /// </summary>
        public class ECePartner : IGColNameBase
        {
            /// <summary>
            /// The table name here is the class name without its leading "EC": ECePartner gives
            /// "ePartner". Some classes below break that pattern, so callers should read this field
            /// rather than derive the name from the type.
            /// </summary>
            public string _TableName = "ePartner";
            /// <summary>
            /// This is not a column of the table. Its value is its own identifier without the
            /// underscore. Only six classes declare it: ECePartner, ECeAdresse, ECeBOBAntwort,
            /// ECeBOBDefRelease, ECeBOBRubrik and ECeDossierKL. The leading underscore, shared only
            /// with _TableName, keeps it apart from the column fields, none of which starts with
            /// one.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// Each column field's value equals its identifier: reading PartnerID yields
            /// "PartnerID". Renaming the field without editing the literal leaves the value
            /// unchanged, and the reverse is also true, so both must be kept in step with the real
            /// column.
            /// </summary>
            public string PartnerID = "PartnerID";
            /// <summary>
            /// The literal "ObjID" also appears in ECeAdresse, ECeDossierMA, ECeObj and
            /// ECeDossierKL. A column name alone does not say which table it came from; pair it
            /// with the class's _TableName when the table matters.
            /// </summary>
            public string ObjID = "ObjID";
            public string TutorisPartnerID = "TutorisPartnerID";
            public string AnredeID = "AnredeID";
            public string Titel = "Titel";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Zusatz = "Zusatz";
            public string Strasse = "Strasse";
            /// <summary>
            /// Written "Plz" here and in ECeAdresse and ECeDossierMA, but "PLZ" in the eSS_
            /// classes. The strings differ in case, so an ordinal, case-sensitive comparison treats
            /// "Plz" and "PLZ" as different names.
            /// </summary>
            public string Plz = "Plz";
            public string Ort = "Ort";
            public string Postfach = "Postfach";
            /// <summary>
            /// This table splits phone columns as TelefonP, TelefonG and TelefonD. ECeAdresse,
            /// ECeDossierMA and ECeSSGlaeubiger use numbered Telefon1 and upward instead, so phone
            /// column names cannot be copied from one of these classes to another.
            /// </summary>
            public string TelefonP = "TelefonP";
            public string TelefonG = "TelefonG";
            public string TelefonD = "TelefonD";
            public string Pager = "Pager";
            public string Mobil1 = "Mobil1";
            public string Mobil2 = "Mobil2";
            public string Fax1 = "Fax1";
            public string Fax2 = "Fax2";
            public string Homepage = "Homepage";
            public string NationID = "NationID";
            public string ReligionID = "ReligionID";
            public string GeschlechtID = "GeschlechtID";
            public string ZivilstandID = "ZivilstandID";
            public string ZivilstandDatum = "ZivilstandDatum";
            public string Geburtsdatum = "Geburtsdatum";
            /// <summary>
            /// Written "AHVNR" here but "AHVNr" in ECeSSAngehoerige. As with Plz and PLZ, the two
            /// literals are equal only under a case-insensitive comparison.
            /// </summary>
            public string AHVNR = "AHVNR";
            public string Beruf = "Beruf";
            public string NameAlt = "NameAlt";
            public string Bemerkung = "Bemerkung";
            public string DossierID = "DossierID";
            public string AufenthaltsstatusID = "AufenthaltsstatusID";
            public string SchweizSeitJahr = "SchweizSeitJahr";
            public string SchweizSeitGeburt = "SchweizSeitGeburt";
            public string PartnerCode1ID = "PartnerCode1ID";
            public string PartnerCode2ID = "PartnerCode2ID";
            public string PartnerCode3ID = "PartnerCode3ID";
            public string PartnerCode4ID = "PartnerCode4ID";
            public string Freitext1 = "Freitext1";
            public string PartnerZusatzNr = "PartnerZusatzNr";
            public string AktivStatus = "AktivStatus";
            public string KeyLDAP = "KeyLDAP";
            public string Kanton = "Kanton";
            public string Altersangabe = "Altersangabe";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string Mail1 = "Mail1";
            public string Mail2 = "Mail2";
            public string IsPseudo = "IsPseudo";
            public string Schuljahr = "Schuljahr";
            public string PartnerZuPAID = "PartnerZuPAID";
        }
        #endregion

        #region ECeDV
        /// <summary>
        /// Holds the names for the eDV table. Unlike ECePartner, it declares no
        /// _ExcludeLargeObjectCols field. Code that reads that member must have one of the six
        /// classes that declare it.
        /// </summary>
        public class ECeDV : IGColNameBase
        {
            public string _TableName = "eDV";

            /// <summary>
            /// Same literal as ECeDVTyp.DVTyp, so either field yields "DVTyp".
            /// </summary>
            public string DVTyp = "DVTyp";
            public string DVID = "DVID";
            public string SpracheID = "SpracheID";
            public string Text = "Text";
            public string CodeBFS = "CodeBFS";
            public string CodeBAG = "CodeBAG";
            public string CodeExt = "CodeExt";
            public string Status = "Status";
            public string SortNo = "SortNo";
            public string QB = "QB";
            public string StringValue = "StringValue";
            /// <summary>
            /// Option1 to Option5 and String1 to String5 are separate fields with no indexer over
            /// them. Because each value equals its identifier, a name built at runtime matches the
            /// field: "Option" + 4 gives "Option4", the value of Option4.
            /// </summary>
            public string Option1 = "Option1";
            public string Option2 = "Option2";
            public string Option3 = "Option3";
            public string Option4 = "Option4";
            public string Option5 = "Option5";
            public string ZemisExtNr = "ZemisExtNr";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
        }
        #endregion

        #region ECeDVTyp
        /// <summary>
        /// Holds the names for the eDVTyp table. It has six columns, from DVTyp through
        /// DefaultValue.
        /// </summary>
        public class ECeDVTyp : IGColNameBase
        {
            public string _TableName = "eDVTyp";

            public string DVTyp = "DVTyp";
            public string Bezeichnung = "Bezeichnung";
            public string CanEditBez = "CanEditBez";
            public string UseDVTyp = "UseDVTyp";
            public string TutorisTypID = "TutorisTypID";
            public string DefaultValue = "DefaultValue";
        }
        #endregion

        #region ECeObjTyp
        /// <summary>
        /// Holds the names for the eObjTyp table. Its ObjTypID literal equals ECeObj.ObjTypID and
        /// ECeSysLabel.ObjTypID.
        /// </summary>
        public class ECeObjTyp : IGColNameBase
        {
            public string _TableName = "eObjTyp";
            public string ObjTypID = "ObjTypID";
            public string Bezeichnung = "Bezeichnung";
            public string Icon = "Icon";
            public string UseTyp = "UseTyp";
            public string RFolge = "RFolge";
            public string AutoBezMADos = "AutoBezMADos";
            public string Kuerzel = "Kuerzel";
            public string MussKlassifikation = "MussKlassifikation";
            public string AbschlussKlassifikation = "AbschlussKlassifikation";
            public string MainShowTyp = "MainShowTyp";
            public string MainShowNew = "MainShowNew";
            /// <summary>
            /// The literal is taken exactly as written, with a single "p". Any name used to look
            /// this column up elsewhere must match these letters, not a differently spelt variant.
            /// </summary>
            public string SupressTyp = "SupressTyp";
            public string MainShowTypPM = "MainShowTypPM";
            public string KlassifikationUseDVTyp = "KlassifikationUseDVTyp";
            public string KlassifikationDVTyp = "KlassifikationDVTyp";
            public string ShowObjID = "ShowObjID";
            public string MussBerechtigung = "MussBerechtigung";
            public string RegSteuerungControl = "RegSteuerungControl";
            public string BezSteuerungControl = "BezSteuerungControl";
            public string StatusAendern = "StatusAendern";
        }
        #endregion

        #region ECeBenutzer
        /// <summary>
        /// Holds the names for the eBenutzer table, which has the most column fields of any class
        /// here. Every value still equals its identifier, so adding a column means adding one line
        /// of the same form.
        /// </summary>
        public class ECeBenutzer : IGColNameBase
        {
            public string _TableName = "eBenutzer";
            public string BenutzerID = "BenutzerID";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Login = "Login";
            /// <summary>
            /// Only the column name is held here. The field's value is the text "Passwort", not any
            /// stored value from the table.
            /// </summary>
            public string Passwort = "Passwort";
            public string Admin = "Admin";
            public string Schriftart = "Schriftart";
            public string Schriftgroesse = "Schriftgroesse";
            public string NurEigene = "NurEigene";
            public string Anzahl = "Anzahl";
            public string Details = "Details";
            public string AnzahlBericht = "AnzahlBericht";
            public string DetailsBericht = "DetailsBericht";
            public string Expand = "Expand";
            public string ExpandBericht = "ExpandBericht";
            public string LabelDefault = "LabelDefault";
            public string SpellCheck = "SpellCheck";
            public string Klassifikation = "Klassifikation";
            public string DefaultSuche = "DefaultSuche";
            public string TDTagePlus = "TDTagePlus";
            public string TDTageMinus = "TDTageMinus";
            public string TDAlleEigene = "TDAlleEigene";
            public string TDMitOhne = "TDMitOhne";
            public string TDDefaultObjekt = "TDDefaultObjekt";
            public string TDParameter = "TDParameter";
            public string EreignisTipText = "EreignisTipText";
            public string TDAutoLoad = "TDAutoLoad";
            public string EGAlleEigene = "EGAlleEigene";
            public string EGObjStatus = "EGObjStatus";
            public string EGParameter = "EGParameter";
            public string EGAutoLoad = "EGAutoLoad";
            public string EGDefaultObjekt = "EGDefaultObjekt";
            public string EGDefaultMADos = "EGDefaultMADos";
            public string EGDefaultSuche = "EGDefaultSuche";
            public string EGMainLeftWidth = "EGMainLeftWidth";
            public string EGMainRightWidth = "EGMainRightWidth";
            /// <summary>
            /// "Status" is one of the most shared literals. ECeDV, ECeObj, ECeBenutzer, the eBOB_
            /// classes and several eSS_ classes all declare a Status field with this same value.
            /// </summary>
            public string Status = "Status";
            public string WordVerknuepfen = "WordVerknuepfen";
            public string WordAutoSpeichern = "WordAutoSpeichern";
            public string ChangeRechte = "ChangeRechte";
            public string Zustaendigkeit = "Zustaendigkeit";
            public string LetzteMutation = "LetzteMutation";
            public string Stichwortliste = "Stichwortliste";
            public string StichwortlistePM = "StichwortlistePM";
            public string AllowExtSearch = "AllowExtSearch";
            public string LEDefaultView = "LEDefaultView";
            public string DefaultAdresstyp = "DefaultAdresstyp";
            public string EGAutoLoadBez = "EGAutoLoadBez";
            public string ChangeAdressart = "ChangeAdressart";
            public string Splitter3D = "Splitter3D";
            public string DatePWD = "DatePWD";
            public string Poweruser = "Poweruser";
            public string MainShowDetail = "MainShowDetail";
            public string Gruppenleistung = "Gruppenleistung";
            public string WordAddEdit = "WordAddEdit";
            public string WindowsLogin = "WindowsLogin";
            public string OutlookVertraulich = "OutlookVertraulich";
            public string Arbeitszeitverwaltung = "Arbeitszeitverwaltung";
            public string MenuEinstellungen = "MenuEinstellungen";
            public string MenuFarben = "MenuFarben";
            public string KlientFoto = "KlientFoto";
            public string MyECase = "MyECase";
            public string BaumtypColor = "BaumtypColor";
            public string WordVerknuepfenPM = "WordVerknuepfenPM";
            public string WordAutoSpeichernPM = "WordAutoSpeichernPM";
            public string TutorisBenutzerID = "TutorisBenutzerID";
            public string LeistungssummeEdit = "LeistungssummeEdit";
            public string AbacusLohn = "AbacusLohn";
            public string SESAMFIBUSchnittstelle = "SESAMFIBUSchnittstelle";
            public string LEAbrechnen = "LEAbrechnen";
            public string LEGeprueft = "LEGeprueft";
            public string DIALOGIKSchnittstelle = "DIALOGIKSchnittstelle";
            public string LeistungsvereinbarungBearbeiten = "LeistungsvereinbarungBearbeiten";
            public string Leistungsvereinbarung = "Leistungsvereinbarung";
            public string LEChangeAdresse = "LEChangeAdresse";
            public string LEGeprueftEigene = "LEGeprueftEigene";
            public string BezManAlleRollen = "BezManAlleRollen";
            public string QuickviewMitPAPRO = "QuickviewMitPAPRO";
            public string QuickviewMitOptionen = "QuickviewMitOptionen";
            public string QuickviewMitObjektAuswahl = "QuickviewMitObjektAuswahl";
            public string DatenImportAusTutoris = "DatenImportAusTutoris";
            public string ArbeitszeitverwaltungReadOnly = "ArbeitszeitverwaltungReadOnly";
            public string ArbeitszeitAuswertungEdit = "ArbeitszeitAuswertungEdit";
            public string ObjSuche = "ObjSuche";
            public string StartPM = "StartPM";
            public string HideBerechtigung = "HideBerechtigung";
            public string LEChangeKostenstelle = "LEChangeKostenstelle";
            public string MitarbeiterSetzenInMAForm = "MitarbeiterSetzenInMAForm";
            public string MitarbeiterMAAendernLeistungen = "MitarbeiterMAAendernLeistungen";
            public string HilfsPgmFuerKontaktAdr = "HilfsPgmFuerKontaktAdr";
            public string LESperrmonat = "LESperrmonat";
            public string RechtschreibePruefungRTB = "RechtschreibePruefungRTB";
            public string SchuldenberatungLoeschen = "SchuldenberatungLoeschen";
            public string DatenimportInterflex = "DatenimportInterflex";
            public string AufrufD3Erlauben = "AufrufD3Erlauben";
            public string NurEigeneObjekteLesenAendernPM = "NurEigeneObjekteLesenAendernPM";
            public string LeistungStornieren = "LeistungStornieren";
            public string BerechtigungAbacus = "BerechtigungAbacus";
        }
        #endregion

        #region ECeBenutzerSetting
        /// <summary>
        /// Holds the names for the eBenutzerSettings table. This is one of the classes whose table
        /// name cannot be obtained just by dropping "EC" from the class name.
        /// </summary>
        public class ECeBenutzerSetting : IGColNameBase
        {
            /// <summary>
            /// Dropping "EC" from ECeBenutzerSetting gives "eBenutzerSetting". The stored value
            /// ends in an extra "s", so only this field gives the table name.
            /// </summary>
            public string _TableName = "eBenutzerSettings";
            public string SettingID = "SettingID";
            /// <summary>
            /// The same "BenutzerID" literal is declared in ECeBenutzer, ECeDossierMA and
            /// ECeBenutzerInGruppe.
            /// </summary>
            public string BenutzerID = "BenutzerID";
            public string Identifikation = "Identifikation";
            /// <summary>
            /// String1 to String5 and Int1 to Int5 follow the same pattern: prefix plus number. For
            /// example, "Int" + 2 builds "Int2", the value of the Int2 field.
            /// </summary>
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
        }
        #endregion

        #region ECeAdresse
        /// <summary>
        /// Holds the names for the eAdresse table. It is one of the six classes that declare
        /// _ExcludeLargeObjectCols alongside _TableName.
        /// </summary>
        public class ECeAdresse : IGColNameBase
        {
            public string _TableName = "eAdresse";
            /// <summary>
            /// The value is the same in every class that declares this field:
            /// "ExcludeLargeObjectCols", with no table-specific part.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string ObjID = "ObjID";
            public string AdresstypID = "AdresstypID";
            public string AnredeID = "AnredeID";
            public string Titel = "Titel";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Zusatz = "Zusatz";
            public string Postfach = "Postfach";
            public string Strasse = "Strasse";
            public string Plz = "Plz";
            public string Ort = "Ort";
            /// <summary>
            /// Telefon1 to Telefon4 here differ from ECePartner's TelefonP, TelefonG and TelefonD.
            /// A column copied between these two tables needs its name mapped; the literals do not
            /// line up.
            /// </summary>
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
            public string Datum = "Datum";
            public string Bemerkung = "Bemerkung";
            public string Kanton = "Kanton";
            public string Altersangabe = "Altersangabe";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string Firmenname = "Firmenname";
            /// <summary>
            /// Vererbung and Vererbung2 are distinct columns whose literals differ only by the
            /// trailing digit.
            /// </summary>
            public string Vererbung = "Vererbung";
            public string AdressartID = "AdressartID";
            public string HauptadresseID = "HauptadresseID";
            public string AnzKontakte = "AnzKontakte";
            public string Vererbung2 = "Vererbung2";
        }
        #endregion

        #region ECeDossierMA
        /// <summary>
        /// Holds the names for the eDossierMA table. It shares ObjID, BenutzerID and many
        /// address-style literals with ECeAdresse and ECePartner, but it has only Telefon1 and
        /// Telefon2.
        /// </summary>
        public class ECeDossierMA : IGColNameBase
        {
            public string _TableName = "eDossierMA";
            public string ObjID = "ObjID";
            public string Bezeichnung = "Bezeichnung";
            public string BenutzerID = "BenutzerID";
            public string AnredeID = "AnredeID";
            public string Titel = "Titel";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Zusatz = "Zusatz";
            public string Postfach = "Postfach";
            public string Strasse = "Strasse";
            public string Plz = "Plz";
            public string Ort = "Ort";
            public string Telefon1 = "Telefon1";
            public string Telefon2 = "Telefon2";
            public string Mobil1 = "Mobil1";
            public string Mobil2 = "Mobil2";
            public string Fax1 = "Fax1";
            public string Fax2 = "Fax2";
            public string Mail1 = "Mail1";
            public string Mail2 = "Mail2";
            public string DefaultDossier = "DefaultDossier";
            public string Kanton = "Kanton";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }
        #endregion

        #region ECeObj
        /// <summary>
        /// Holds the names for the eObj table. CDate, CUser, MDate and MUser here are the same four
        /// literals that the eBOB_ and eSS_ classes declare.
        /// </summary>
        public class ECeObj : IGColNameBase
        {
            public string _TableName = "eObj";
            public string ObjID = "ObjID";
            public string ObjTypID = "ObjTypID";
            public string ExternID = "ExternID";
            public string Bezeichnung = "Bezeichnung";
            public string BezeichnungMan = "BezeichnungMan";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Owner = "Owner";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string Status = "Status";
            public string Kostenstelle = "Kostenstelle";
            public string Dauer = "Dauer";
            public string MZeit = "MZeit";
            public string ArchivLoeschung = "ArchivLoeschung";
            public string CRMAbacusID = "CRMAbacusID";
        }
        #endregion

        #region ECeSysLabel
        /// <summary>
        /// Holds the names for the eSysLabel table. It has four columns: LabelID, SpracheID,
        /// ObjTypID and Text.
        /// </summary>
        public class ECeSysLabel : IGColNameBase
        {
            public string _TableName = "eSysLabel";
            public string LabelID = "LabelID";
            public string SpracheID = "SpracheID";
            public string ObjTypID = "ObjTypID";
            public string Text = "Text";
        }
        #endregion

        #region ECeBOBAntwort
        /// <summary>
        /// The stored table name "eBOB_Antwort" has an underscore that the class name ECeBOBAntwort
        /// lacks. The same holds for every eBOB_ and eSS_ class below, so none of their table names
        /// can be built from the type name.
        /// </summary>
        public class ECeBOBAntwort : IGColNameBase
        {
            public string _TableName = "eBOB_Antwort";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string ID = "ID";
            public string VerzeichnisID = "VerzeichnisID";
            public string ReleaseID = "ReleaseID";
            /// <summary>
            /// "XMLData" is declared only in ECeBOBAntwort, ECeBOBDefRelease and ECeBOBRubrik, and
            /// each of these three also declares _ExcludeLargeObjectCols.
            /// </summary>
            public string XMLData = "XMLData";
            public string Status = "Status";
        }
        #endregion

        #region ECeBOBDatKlient
        /// <summary>
        /// Holds the names for the eBOB_DatKlient table. Its birth date column is named "GebDate",
        /// unlike the "Geburtsdatum" used in ECePartner and ECeSSAngehoerige.
        /// </summary>
        public class ECeBOBDatKlient : IGColNameBase
        {
            public string _TableName = "eBOB_DatKlient";
            public string RowID = "RowID";
            public string KlientID = "KlientID";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string GebDate = "GebDate";
            public string Geschlecht = "Geschlecht";
            public string KlientKey = "KlientKey";
            public string SessionKey = "SessionKey";
            public string Status = "Status";
        }
        #endregion

        #region ECeBOBDatVerzeichnis
        /// <summary>
        /// Holds the names for the eBOB_DatVerzeichnis table. VerzeichnisID and ReleaseID here are
        /// the same literals as in ECeBOBAntwort and ECeBOBRubrik.
        /// </summary>
        public class ECeBOBDatVerzeichnis : IGColNameBase
        {
            public string _TableName = "eBOB_DatVerzeichnis";
            public string RowID = "RowID";
            public string VerzeichnisID = "VerzeichnisID";
            public string VerzeichnisGUID = "VerzeichnisGUID";
            public string KlientID = "KlientID";
            public string KlientObjTypID = "KlientObjTypID";
            public string BeantworterID = "BeantworterID";
            public string BeantworterObjTypID = "BeantworterObjTypID";
            public string ReleaseID = "ReleaseID";
            public string Status = "Status";
            public string TransferID = "TransferID";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string ObjNummer = "ObjNummer";
            /// <summary>
            /// The same "AntwortSetID" literal is declared in ECeBOBAntwortGruppe.
            /// </summary>
            public string AntwortSetID = "AntwortSetID";
            public string Bezeichnung = "Bezeichnung";
            public string StatusDefinitiv = "StatusDefinitiv";
            public string DossierID = "DossierID";
            public string MandantID = "MandantID";
            public string ModulID = "ModulID";
        }
        #endregion

        #region ECeBOBDefRelease
        /// <summary>
        /// Holds the names for the eBOB_DefRelease table. Like the other classes with XMLData, it
        /// declares _ExcludeLargeObjectCols.
        /// </summary>
        public class ECeBOBDefRelease : IGColNameBase
        {
            public string _TableName = "eBOB_DefRelease";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string ReleaseID = "ReleaseID";
            public string Publisher = "Publisher";
            public string Domaene = "Domaene";
            public string QuestionnaireCode = "QuestionnaireCode";
            public string Sprache = "Sprache";
            public string QuestionnaireName = "QuestionnaireName";
            public string LastChange = "LastChange";
            public string ReleaseName = "ReleaseName";
            public string ReleaseBaseID = "ReleaseBaseID";
            public string TargetTable = "TargetTable";
            public string XMLData = "XMLData";
            public string Status = "Status";
        }
        #endregion

        #region ECeBOBRubrik
        /// <summary>
        /// Holds the names for the eBOB_Rubrik table. Its six column fields match ECeBOBAntwort's
        /// exactly: RowID, ID, VerzeichnisID, ReleaseID, XMLData and Status. The two classes differ
        /// only in _TableName.
        /// </summary>
        public class ECeBOBRubrik : IGColNameBase
        {
            public string _TableName = "eBOB_Rubrik";

            /// <summary>
            /// Placed after a blank line rather than directly below _TableName. Field order has no
            /// effect on the value, which is the same literal as in the other five classes that
            /// declare it.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string ID = "ID";
            public string VerzeichnisID = "VerzeichnisID";
            public string ReleaseID = "ReleaseID";
            public string XMLData = "XMLData";
            public string Status = "Status";

        }
        #endregion

        #region ECeBOBAntwortGruppe
        /// <summary>
        /// Holds the names for the eBOB_AntwortGruppe table. It has CDate, MDate, CUser and MUser
        /// alongside Status and Periode.
        /// </summary>
        public class ECeBOBAntwortGruppe : IGColNameBase
        {
            public string _TableName = "eBOB_AntwortGruppe";
            public string RowID = "RowID";
            public string AntwortSetID = "AntwortSetID";
            public string Bezeichnung = "Bezeichnung";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string Status = "Status";
            public string Periode = "Periode";
        }
        #endregion

        #region ECeBenutzerInGruppe
        /// <summary>
        /// Holds the names for the eBenutzerInGruppe table. It has just two columns: BenutzerID and
        /// GruppeID.
        /// </summary>
        public class ECeBenutzerInGruppe : IGColNameBase
        {
            public string _TableName = "eBenutzerInGruppe";
            public string BenutzerID = "BenutzerID";
            public string GruppeID = "GruppeID";
        }
        #endregion

        #region ECeDossierKL
        /// <summary>
        /// Holds the names for the eDossierKL table. It declares _ExcludeLargeObjectCols like
        /// ECePartner and ECeAdresse.
        /// </summary>
        public class ECeDossierKL : IGColNameBase
        {
            public string _TableName = "eDossierKL";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string ObjID = "ObjID";
            public string Bezeichnung = "Bezeichnung";
            public string LeistungsartID = "LeistungsartID";
            public string Dossiercode1 = "Dossiercode1";
            public string Dossiercode2 = "Dossiercode2";
            public string Dossiercode3 = "Dossiercode3";
            public string Dossiertext1 = "Dossiertext1";
            public string Dossiertext2 = "Dossiertext2";
            public string Dossiertext3 = "Dossiertext3";
            public string Fallnummer = "Fallnummer";
            public string Aufnahmedatum = "Aufnahmedatum";
            public string EinzelHH = "EinzelHH";
            public string AnzahlUE = "AnzahlUE";
            public string AnzahlHH = "AnzahlHH";
            public string Laufnummer = "Laufnummer";
            /// <summary>
            /// Dossiercode4 and Dossiercode5 are declared after Laufnummer, apart from Dossiercode1
            /// to Dossiercode3. Their values still follow "Dossiercode" + n, for n from 1 to 5.
            /// </summary>
            public string Dossiercode4 = "Dossiercode4";
            public string Dossiercode5 = "Dossiercode5";
        }
        #endregion

        #region ECeDVSprache
        /// <summary>
        /// Holds the names for the eDVSprache table. It has three columns, and its "SpracheID"
        /// literal equals ECeDV.SpracheID and ECeSysLabel.SpracheID.
        /// </summary>
        public class ECeDVSprache : IGColNameBase
        {
            public string _TableName = "eDVSprache";
            public string SpracheID = "SpracheID";
            public string Sprache = "Sprache";
            public string UseSprache = "UseSprache";
        }
        #endregion

        #region ECeSSAngehoerige
        /// <summary>
        /// Holds the names for the eSS_Angehoerige table. Each eSS_ class here begins with the same
        /// five columns: RowID, CUser, CDate, MUser and MDate.
        /// </summary>
        public class ECeSSAngehoerige : IGColNameBase
        {
            public string _TableName = "eSS_Angehoerige";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string AngehoerigID = "AngehoerigID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string PartnerID = "PartnerID";
            public string Typ = "Typ";
            public string Anrede = "Anrede";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Strasse = "Strasse";
            /// <summary>
            /// Upper-case "PLZ", unlike "Plz" in ECePartner, ECeAdresse and ECeDossierMA. Every
            /// eSS_ class that holds a postcode uses this spelling together with PLZZUS.
            /// </summary>
            public string PLZ = "PLZ";
            public string PLZZUS = "PLZZUS";
            public string Ort = "Ort";
            public string Kanton = "Kanton";
            public string AHVNr = "AHVNr";
            public string Geburtsdatum = "Geburtsdatum";
            public string Solidarschuldner = "Solidarschuldner";
            public string Zusatztext = "Zusatztext";
        }
        #endregion

        #region ECeSSBudget
        /// <summary>
        /// Holds the names for the eSS_Budget table. Von and Bis here are the same literals as in
        /// ECeSSForderungGH and ECeSSVerfahrenMethode.
        /// </summary>
        public class ECeSSBudget : IGColNameBase
        {
            public string _TableName = "eSS_Budget";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string BudgetID = "BudgetID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Von = "Von";
            public string Bis = "Bis";
            public string Einnahmen = "Einnahmen";
            public string Ausgaben = "Ausgaben";
            public string BetragMonat = "BetragMonat";
            public string BetragMonat13 = "BetragMonat13";
            public string AngebotGrundbetrag = "AngebotGrundbetrag";
            public string AnzahlRaten = "AnzahlRaten";
            public string BetragTotal = "BetragTotal";
            public string Bemerkung = "Bemerkung";
            /// <summary>
            /// "Version" is just a column name, like every other field here. It is not tied to any
            /// versioning in the code.
            /// </summary>
            public string Version = "Version";
            public string DokumentID = "DokumentID";
            public string PfadRelativ = "PfadRelativ";
            public string AnzahlGehalt13 = "AnzahlGehalt13";
            public string SanierungSumme = "SanierungSumme";
            public string HonorarMonatProzent = "HonorarMonatProzent";
        }
        #endregion

        #region ECeSSForderung
        /// <summary>
        /// Holds the names for the eSS_Forderung table. It carries GlaeubigerID and
        /// SchuldensanierungID, literals that also appear in ECeSSGlaeubiger and
        /// ECeSSSchuldensanierung.
        /// </summary>
        public class ECeSSForderung : IGColNameBase
        {
            public string _TableName = "eSS_Forderung";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string ForderungID = "ForderungID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string GlaeubigerID = "GlaeubigerID";
            public string KontaktID = "KontaktID";
            public string Bezeichnung = "Bezeichnung";
            public string BetragGefordert = "BetragGefordert";
            public string BetragAnerkannt = "BetragAnerkannt";
            public string BetragGetilgt = "BetragGetilgt";
            public string Kategorie = "Kategorie";
            public string Klasse = "Klasse";
            public string Privilegiert = "Privilegiert";
            public string Prioritaet = "Prioritaet";
            public string ReferenzNr = "ReferenzNr";
            public string LaufNr = "LaufNr";
            public string Inkassostatus = "Inkassostatus";
            public string Anerkannt = "Anerkannt";
            public string BetreibungNr = "BetreibungNr";
            public string BetreibungDatum = "BetreibungDatum";
            public string RechnungDatum = "RechnungDatum";
            public string VerlustscheinNr = "VerlustscheinNr";
            public string VerlustscheinDatum = "VerlustscheinDatum";
            public string AnzahlRaten = "AnzahlRaten";
            public string GeplanteRate = "GeplanteRate";
            public string Zusatzschuldner1 = "Zusatzschuldner1";
            public string Zusatzschuldner2 = "Zusatzschuldner2";
            public string Code1 = "Code1";
            public string Code2 = "Code2";
            public string Bemerkung = "Bemerkung";
            public string Status = "Status";
        }
        #endregion

        #region ECeSSForderungGH
        /// <summary>
        /// Holds the names for the eSS_ForderungGH table. Its "ForderungID" literal equals
        /// ECeSSForderung.ForderungID.
        /// </summary>
        public class ECeSSForderungGH : IGColNameBase
        {
            public string _TableName = "eSS_ForderungGH";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string ForderungGHID = "ForderungGHID";
            public string ForderungID = "ForderungID";
            public string GlaeubigerID = "GlaeubigerID";
            public string Von = "Von";
            public string Bis = "Bis";
            public string Bemerkung = "Bemerkung";
        }
        #endregion

        #region ECeSSGlaeubiger
        /// <summary>
        /// Holds the names for the eSS_Glaeubiger table. Its AdressartID, AdresstypID and
        /// HauptadresseID literals match those in ECeAdresse.
        /// </summary>
        public class ECeSSGlaeubiger : IGColNameBase
        {
            public string _TableName = "eSS_Glaeubiger";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string GlaeubigerID = "GlaeubigerID";
            /// <summary>
            /// "ECObjID" is a different string from the "ObjID" used by ECeObj and the other
            /// classes. A lookup by one name will not find a column stored under the other.
            /// </summary>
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
            public string KontoIBAN = "KontoIBAN";
        }
        #endregion

        #region ECeSSSchuldensanierung
        /// <summary>
        /// Holds the names for the eSS_Schuldensanierung table. Its "SchuldensanierungID" literal
        /// is also declared in ECeSSAngehoerige, ECeSSBudget, ECeSSForderung and
        /// ECeSSVerfahrenMethode.
        /// </summary>
        public class ECeSSSchuldensanierung : IGColNameBase
        {
            public string _TableName = "eSS_Schuldensanierung";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string KlientID = "KlientID";
            public string DossierID = "DossierID";
            public string ErstberatungID = "ErstberatungID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Beginn = "Beginn";
            public string Ende = "Ende";
            public string Code1 = "Code1";
            public string Code2 = "Code2";
            public string Text1 = "Text1";
            public string Text2 = "Text2";
            public string DokFolder = "DokFolder";
            public string DokPrefix = "DokPrefix";
            /// <summary>
            /// KlientName to KlientMail are columns of this table in their own right. Their values
            /// are these "Klient"-prefixed strings, not the Name, Ort or Geburtsdatum column names
            /// of any other table.
            /// </summary>
            public string KlientName = "KlientName";
            public string KlientVorname = "KlientVorname";
            public string KlientStrasse = "KlientStrasse";
            public string KlientZusatz1 = "KlientZusatz1";
            public string KlientZusatz2 = "KlientZusatz2";
            public string KlientZusatz3 = "KlientZusatz3";
            public string KlientPostfach = "KlientPostfach";
            public string KlientPLZ = "KlientPLZ";
            public string KlientPLZZUS = "KlientPLZZUS";
            public string KlientOrt = "KlientOrt";
            public string KlientKanton = "KlientKanton";
            public string KlientZivilstand = "KlientZivilstand";
            public string Verfahrensbeginn = "Verfahrensbeginn";
            public string KlientGeburtsdatum = "KlientGeburtsdatum";
            public string SanierungTyp = "SanierungTyp";
            public string ProzentHonorar = "ProzentHonorar";
            public string ProzentMwSt = "ProzentMwSt";
            public string ProzentTodesfall = "ProzentTodesfall";
            public string ProzentKommission = "ProzentKommission";
            public string InkassoStatus = "InkassoStatus";
            public string InkassoGrund = "InkassoGrund";
            public string KlientAnredeID = "KlientAnredeID";
            public string KlientGeschlechtID = "KlientGeschlechtID";
            public string KlientTelefon = "KlientTelefon";
            public string KlientMobil = "KlientMobil";
            public string KlientMail = "KlientMail";
        }
        #endregion

        #region ECeSSVerfahrenMethode
        /// <summary>
        /// Holds the names for the eSS_VerfahrenMethode table. Its ProzentHonorar and
        /// ProzentKommission literals equal those in ECeSSSchuldensanierung.
        /// </summary>
        public class ECeSSVerfahrenMethode : IGColNameBase
        {
            public string _TableName = "eSS_VerfahrenMethode";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string VerfahrenMethodeID = "VerfahrenMethodeID";
            public string SchuldensanierungID = "SchuldensanierungID";
            public string Verfahren = "Verfahren";
            public string Methode = "Methode";
            public string Von = "Von";
            public string Bis = "Bis";
            public string Status = "Status";
            public string Bemerkung = "Bemerkung";
            public string ProzentHonorar = "ProzentHonorar";
            public string ProzentKommission = "ProzentKommission";
        }
        #endregion
        #endregion
    }
}
