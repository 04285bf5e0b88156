/*
 * Gathers the fixed names of the INIT settings table and its columns, three length limits, and the
 * enums that number setting keys and their sub-options. It holds no state and runs no code.
 * InitSchluessel numbers the keys. Each other nested enum has a namesake member in InitSchluessel
 * and numbers the sub-options under that key, so a caller pairs a key with the enum of the same
 * name. All values come from declaration order, except for a few aliases that reuse another
 * member's value. Code that persists these as ints depends on that order, and code that matches
 * names as strings depends on exact spelling.
 */
using System;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Shared names and limits for the INIT settings table, plus the enums that identify each
    /// setting key and the sub-options that belong to it. There is no logic here, only constants
    /// and enums, so these names must stay in step with the table and with every caller that reads
    /// them.
    /// </summary>
    public class IALInitInfoServBase
    {
        #region Constants of INIT

        /// <summary>
        /// Every constant in this region is a literal table or column name. Renaming one without
        /// renaming the column makes lookups by that name miss. Because these are const, callers
        /// compile the value into their own code, so a change takes effect only once they are
        /// rebuilt.
        /// </summary>
        public const string CTableName = "INIT";
        /// <summary>
        /// CPRowid and each string constant after it hold a literal equal to the constant's name
        /// without its leading C, so CPWert holds "PWert" and CPImage holds "PImage". Nothing in
        /// the class enforces that pattern, so a new constant follows it only if it is written that
        /// way.
        /// </summary>
        public const string CPRowid = "PRowid";
        /// <summary>
        /// CPSchluesselKey is paired with CPSchluesselKeyMaxLength just below. That limit is a
        /// const int, so it can also serve where C# demands a constant, such as an attribute
        /// argument or a case label.
        /// </summary>
        public const string CPSchluesselKey = "PSchluesselKey";
        /// <summary>
        /// Upper bound for the length of a setting key. Input should be checked against this before
        /// it is written, so that a long key is rejected rather than left to fail at the storage
        /// layer.
        /// </summary>
        public const int CPSchluesselKeyMaxLength = 100;
        /// <summary>
        /// CPWertMaxLength follows CPWert directly. A check against it puts a 4000-character value
        /// exactly at the limit and a 4001-character value one over. Which comparison a caller uses
        /// is not decided here.
        /// </summary>
        public const string CPWert = "PWert";
        /// <summary>
        /// Upper bound for the length of the plain value column. CPWertlong has no limit declared
        /// here, and it sits beside CPWert as the column for content longer than 4000 characters.
        /// </summary>
        public const int CPWertMaxLength = 4000;
        /// <summary>
        /// CPWertlong has no limit constant of its own. Where a caller chooses between CPWert and
        /// CPWertlong is not decided in this class, which only supplies both names.
        /// </summary>
        public const string CPWertlong = "PWertlong";
        /// <summary>
        /// CPMandantKey and CPModulKey are column names separate from CPSchluesselKey. The
        /// InitSchluessel enum below supplies values for the setting key only, and nothing in this
        /// class lists values for these two columns.
        /// </summary>
        public const string CPMandantKey = "PMandantKey";
        public const string CPModulKey = "PModulKey";
        /// <summary>
        /// CPMutUser, CPMutdatetime, CPErfUser and CPErfDatum form two parallel groups of user and
        /// time names. Each group has NameVorname and FormattedStringDate companions, and a
        /// companion added to one group has no counterpart in the other unless it is added there as
        /// well.
        /// </summary>
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        /// <summary>
        /// The literal keeps the lowercase "datetime" of this name, while the creation group uses
        /// "Datum". A lookup by name is only as tolerant of case as the code doing the lookup.
        /// </summary>
        public const string CPMutdatetime = "PMutdatetime";
        /// <summary>
        /// This name and CPErfDatumFormattedStringDate have no counterpart among the other column
        /// constants. They read as names for display strings derived from the date columns, not as
        /// stored columns.
        /// </summary>
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPBemerkung = "PBemerkung";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPBeschreibung = "PBeschreibung";
        /// <summary>
        /// CPAbtutversion is the third name with a length limit, after CPSchluesselKey and CPWert.
        /// Its limit of 50 is half of the key's 100.
        /// </summary>
        public const string CPAbtutversion = "PAbtutversion";
        /// <summary>
        /// Upper bound for the length of the version column, kept separate from the key and value
        /// limits.
        /// </summary>
        public const int CPAbtutversionMaxLength = 50;
        /// <summary>
        /// CPImage ends the list of column names and, like CPWertlong, has no declared length
        /// limit.
        /// </summary>
        public const string CPImage = "PImage";

        #endregion

        /// <summary>
        /// Sub-options of the InitSchluessel.AAKHels key. None of the members is given a value, so
        /// each one takes its position, starting at 0. Inserting a member or changing the order
        /// renumbers every member after it. Any code that stores or compares these as ints then
        /// refers to a different option.
        /// </summary>
        public enum AAKHels : int
        {
            /// <summary>
            /// DossierTyp has the value 0, which is also what an unassigned AAKHels variable holds,
            /// so a default cannot be told apart from an explicit choice of DossierTyp.
            /// </summary>
            DossierTyp,
            VersTyp,
            VersArt,
            DoktypAnm,
            DoktypAbm,
            DoktypKorr,
            DoktypPersDaten,
            DoktypAnschlVers,
            DokBez,
            Kommunikationsordner,
            Datenabgleichordner,
            /// <summary>
            /// ZipFileName is 11, ZipFileEndung 12 and ExcelFileName, the last, is 16. A stored 17
            /// still casts to AAKHels without error because C# does not check enum casts, so only a
            /// test such as Enum.IsDefined rejects it.
            /// </summary>
            ZipFileName,
            ZipFileEndung,
            ZipAnmeldeOrdner,
            ZipAbmeldeOrdner,
            ZipPersMutOrdner,
            ExcelFileName
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.ASVSOptions key. The trailing comma after the last
        /// member is allowed and adds nothing. The values are still 0 through 5 in declaration
        /// order.
        /// </summary>
        public enum ASVSOptions : int
        {
            /// <summary>
            /// VersTyp is 0 here but 1 in AAKHels, and VersArt is 1 here but 2 there. Comparing the
            /// ints of members from two option enums therefore mixes up options even when their
            /// names match.
            /// </summary>
            VersTyp,
            VersArt,
            PaketSavePfad,
            FamilienRollen,
            IgnoreDossiersOnConvert,
            ShowSaveDialogForPaket,
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.AktivitaetenErfassungObtarioVmOptions:
        /// DossierTypen 0, DokumentTypNr 1, VorlageDatei 2. DossierTypen also appears in
        /// KESAustauschWebService, where it is 6.
        /// </summary>
        public enum AktivitaetenErfassungObtarioVmOptions : int
        {
            DossierTypen,
            DokumentTypNr,
            VorlageDatei,
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.BelegungsplanOptions key. Like the other option enums,
        /// the values are implicit, so new members belong at the end.
        /// </summary>
        public enum BelegungsplanOptions : int
        {
            /// <summary>
            /// An unassigned BelegungsplanOptions variable reads as BelegungsplanAktiv, because
            /// every enum defaults to 0. VorlagePfad is 1, VorlageDateiName 2 and AusgabeFormat 3.
            /// </summary>
            BelegungsplanAktiv,
            VorlagePfad,
            VorlageDateiName,
            AusgabeFormat,
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.BuchungDublettenPruefungOptions key. The blank lines
        /// only group the members visually. Numbering continues across them, so the value of
        /// RechNrRechZusatzInBuchTextUebertragen is 6 and that of frmRechnungSHNeu is 9.
        /// </summary>
        public enum BuchungDublettenPruefungOptions : int
        {
            /// <summary>
            /// PruefenAktiv through TageNachBuchDatum take 0 to 5, so TageVorBuchDatum is 4 and
            /// TageNachBuchDatum is 5.
            /// </summary>
            PruefenAktiv,
            PruefenRechnungNr,
            PruefenRechnungZuatz,
            PruefenBuchText,
            TageVorBuchDatum,
            TageNachBuchDatum,

            RechNrRechZusatzInBuchTextUebertragen,
            BuchTextImmerUeberschreiben,

            /// <summary>
            /// These two members begin with a lowercase letter, unlike the rest. They are used
            /// exactly as written, so any lookup built from ToString() must match this casing.
            /// </summary>
            frmRechnVorErfSHNeuMut,
            frmRechnungSHNeu

        }

        /// <summary>
        /// This enum and the other option enums that omit ": int" still have int as their
        /// underlying type, because int is the C# default. Leaving it out changes nothing compared
        /// with the enums that state it.
        /// </summary>
        public enum DmsMigrationsamtSgOptions
        {
            /// <summary>
            /// Numbers the sub-options of InitSchluessel.DmsMigrationsamtSgOptions: ExportToDms is
            /// 0 and ExportPfad is 1.
            /// </summary>
            ExportToDms,
            ExportPfad
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.DokumentRolleAuswaehlenOptions, with
        /// BestehendeRollen at 0 and RollenFuerAuswahl at 1.
        /// </summary>
        public enum DokumentRolleAuswaehlenOptions
        {
            BestehendeRollen,
            RollenFuerAuswahl
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.DokumenteBezOptions. Its first member,
        /// DokumenteBez, is 0, while InitSchluessel.DokumenteBez is 1 and
        /// InitSchluessel.DokumenteBezOptions is yet another key. The three share names but not
        /// values.
        /// </summary>
        public enum DokumenteBezOptions
        {
            DokumenteBez,
            Trennzeichen,
            DatumFormat
        }
        /// <summary>
        /// Numbers the sub-options of InitSchluessel.DossierSegmentOptions. The neighbouring key
        /// DossierSegmentDauerVerw has no sub-option enum in this class.
        /// </summary>
        public enum DossierSegmentOptions
        {
            OhneBetrifftPartner,
            DossierPartnerRollen
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.DossierDefaultDokTypenOptions. Its first
        /// member is named DossierDefaultDokTypen, without the Options suffix, and is 0, and
        /// AnzahlProDokTyp is 1.
        /// </summary>
        public enum DossierDefaultDokTypenOptions
        {
            DossierDefaultDokTypen,
            AnzahlProDokTyp
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.ECase_AbrechnungsExport, from Aktiv at 0 to
        /// IdentifikationsNr at 5. Aktiv is also the first member of ECase_Archivloeschung and
        /// HandlungsbedarfBeiDossierErstellungOptions, so it is 0 in all three.
        /// </summary>
        public enum ECase_AbrechnungsExport
        {
            Aktiv,
            ICCodeDebiNrTrenner,
            CSVTrenner,
            Speicherpfad,
            TeilnehmerNr,
            IdentifikationsNr
        }

        /// <summary>
        /// Holds a single member. Aktiv is 0 and also the default, so an unassigned
        /// ECase_Archivloeschung variable and an explicit Aktiv are the same value.
        /// </summary>
        public enum ECase_Archivloeschung
        {
            Aktiv
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.ECase_CRMAbacus, from Verwendung at 0 to
        /// RemoveLogDays at 4.
        /// </summary>
        public enum ECase_CRMAbacus
        {
            Verwendung,
            DatabaseConnection,
            WebserviceUrl,
            AbacusMandant,
            RemoveLogDays
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.ECase_DokumentenSystemD3: ProgrammPfad 0,
        /// EmpKeyFeld 1, Parameter 2.
        /// </summary>
        public enum ECase_DokumentenSystemD3
        {
            ProgrammPfad,
            EmpKeyFeld,
            Parameter
        }

        /// <summary>
        /// ECase_Dokumentverwaltung and ECase_LeistungsOptionen below each have one member with the
        /// value 0. A member added later to either of them would take 1.
        /// </summary>
        public enum ECase_Dokumentverwaltung
        {
            SicherungsPoolVerweildauer
        }

        public enum ECase_LeistungsOptionen
        {
            LeistungFuerInaktiveZulassen
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.ECase_Quickdokument: KlientAktiv 0,
        /// DossierAktiv 1, FunktionstextKlient 2 and FunktionstextDossier 3.
        /// </summary>
        public enum ECase_Quickdokument
        {
            KlientAktiv,
            DossierAktiv,
            FunktionstextKlient,
            FunktionstextDossier,
        }

        public enum ECase_ZemisImport
        {
            /// <summary>
            /// ImportOrdner is 0 here and also 0 in KontoauszugMT940Options, but it is 5 in
            /// SVAKontoauszugOptions. The name alone does not fix a value.
            /// </summary>
            ImportOrdner,
            SaveOrdner,
            AdressTypID
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.EGA_V_Options, from EGA_V_Aktiv at 0 to
        /// FreigabeNichtAutomatisch at 14. EGA_V_Aktiv repeats the enum's prefix, unlike the plain
        /// Aktiv of the ECase enums.
        /// </summary>
        public enum EGA_V_Options
        {
            EGA_V_Aktiv,
            KtoTypGegenKto,
            KtoTypKlient,
            KtoTypKlientSelect,
            DefZahlungsart,
            DefBudgetArtikel,
            Val_AnzTage,
            PaFremdNr,
            VWKontoBuchSchNr,
            BADirektZahlbar,
            EGA_Ab2010,
            DefSuchZeitraum,
            AusgabeArtikelComboBoxAnzeigen,
            RolleBetreuer,
            FreigabeNichtAutomatisch
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.EMailManager, from AutomatischSchliessen at 0
        /// to SubjektNichtBefuellen at 6.
        /// </summary>
        public enum EMailManager : int
        {
            AutomatischSchliessen,
            VertraulichBeiDokAnhang,
            EMailManagerAktiv,
            MeetingManagerAktiv,
            VersandOptionen,
            ZipOption,
            SubjektNichtBefuellen
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.ElektronischeBelegablageOptions.
        /// MaxFileSizeMB, the last member, is 5.
        /// </summary>
        public enum ElektronischeBelegablageOptions : int
        {
            BelegablageAktiv,
            ReferenznummerScan,
            TutorisFordVerpBelegAblage,
            TutorisZahleingangAusgangBelegAblage,
            TutorisWeitereBelegAblage,
            MaxFileSizeMB
        }

        /// <summary>
        /// Numbers the sub-options of the key EwkUniFrSchnittstelleOptions: Uri 0, Username 1,
        /// Password 2. Only their positions are defined here and no values.
        /// </summary>
        public enum EwkUniFrSchnittstelleOptions
        {
            Uri,
            Username,
            Password
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.FalldokuOptions, from AutoVerweiseOnDrop at 0
        /// to MaxStichworteProNotiz at 8.
        /// </summary>
        public enum FalldokuOptions
        {
            AutoVerweiseOnDrop,
            QuickViewWithNormaldot,
            SuppressDeleteInMatrix,
            SuppressEreignisCopyInMatrix,
            EreignisMatrixTitel,
            PhasenStatusExclude,
            Leistungserfassung,
            VorschauGeschlossen,
            MaxStichworteProNotiz
        }

        /// <summary>
        /// Numbers the two sub-options of InitSchluessel.FibuUebertragOptions as 0 and 1.
        /// </summary>
        public enum FibuUebertragOptions
        {
            FibuUebertragKostenstelleKostenpflicht,
            DefaultKostenstelle
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.HandlungsbedarfBeiDossierErstellungOptions:
        /// Aktiv 0, TabEintrCodeHandlungsBedarf 1, TabEintrCodeBedarf 2. The last two differ only
        /// in their middle word, so a string match must use the full name.
        /// </summary>
        public enum HandlungsbedarfBeiDossierErstellungOptions
        {
            Aktiv,
            TabEintrCodeHandlungsBedarf,
            TabEintrCodeBedarf,
        }

        /// <summary>
        /// The master list of setting keys. Each key is addressed by its member name or by its
        /// implicit position, and None takes the value 0. Because 0 is also the default of the
        /// enum, an InitSchluessel field that was never assigned reads as None rather than as a
        /// real key.
        /// </summary>
        public enum InitSchluessel : int
        {
            None,
            /// <summary>
            /// DokumenteBez is 1 and OP_Ford_Eing is 2. Each key on a line of its own is one more
            /// than the key before it.
            /// </summary>
            DokumenteBez,
            OP_Ford_Eing,
            CheckAgBa,
            CheckAgDa,
            CmbVerrSatzNichtAnzeigen,
            ZTArtVPAgAbrech,
            ZTArtFOAgAbrech,
            ModulAlimente,
            KtoTypWSH,
            DORolleBetreuerAlim,
            DossierartAsylant,
            AktArt_Berichterstellung,
            ALRolleBetreuer,
            ALUebersBetreuer,
            ModulFallfuehrung,
            Schnittstelle_EWOX,
            KontoTypArtWSH,
            SpezPgm_Luzern,
            PaTyp_NeuVergeben,
            DoDauerStillgelegt,
            ZTArtFunktion,
            VM_Archivdaten,
            PaPaRolleEltern,
            PaPaRolleEhegatte,
            PaPaRolleKind,
            AuswAngehoerige,
            AltGrpKinder,
            AltGrpErwachsen,
            AltGrpKindErw,
            AltGrpOrganisation,
            VersVTypKrk,
            VersVTypPrivHP,
            VersVTypHausrat,
            /// <summary>
            /// Several keys are declared on one line here and on some lines further down. Each one
            /// still gets its own consecutive value in the order it appears on the line.
            /// </summary>
            RevLstKtoTypAuss, RevLstEinnKonv, RevLstAusgKonv, BUR_NR,
            /// <summary>
            /// The four keys on the line above take 34 to 37, so KontoauswahlFUZTKT continues at
            /// 38.
            /// </summary>
            KontoauswahlFUZTKT,
            RevLstEingSV_JN,
            RevLstEingKA,
            RevLstAusSA_JN,
            RevLstUeberwKA,
            RevLstTransKA,
            RevLstAusgKA,
            BA_ZinsErtrag,
            BS_ZinsGutschrift,
            BA_ZinsAufwand,
            BS_ZinsBelastung,
            BA_VerrSteuer,
            BS_VerrSteuer,
            BA_AbschlSoll,
            BS_AbschlGutschrift,
            BA_AbschlHaben,
            BS_AbschlBelastung,
            KtoTypVerzinsen,
            VerrSteuerSatz,
            KtoZinsCodeVerz,
            FordUebersMSBetreibung,
            FordUebersMSVerlustsch,
            ModulBfsStatistik,
            BfsAufrufPruefModul,
            ZGBStatMassnAuss,
            FinisExpArmenfuersorge,
            BaVorschuss,
            BaSaldouebertrag,
            /// <summary>
            /// ZTSaldouebertragFO and ZTSaldouebertragVP share this line and take 66 and 67.
            /// BaSaldouebertrag just above is 65.
            /// </summary>
            ZTSaldouebertragFO, ZTSaldouebertragVP,
            DauerauftragALIDIR,
            KontoAuszSH1,
            MigrationSpez,
            DossierArtAsyldossier,
            SAP_Schnittstelle,
            DALDERIO_Schnittstelle,
            AbrechDirektZahlung,
            Schnittstelle_EWK,
            VerwSchuldnerPaTyp,
            STORE_PROC,
            /// <summary>
            /// BilanzKonto, ErfolgKonto and GVVortrKonto are 78, 79 and 80, and ZTKorrekturVP and
            /// ZTKorrekturFO on the next line are 81 and 82, after STORE_PROC at 77.
            /// </summary>
            BilanzKonto, ErfolgKonto, GVVortrKonto,
            ZTKorrekturVP, ZTKorrekturFO,
            BurgerDossierTyp,
            AlleDokumenteAnzeigen,
            FinisBeginnIstFallaufnahme,
            DossierArtSuchtberatungAi, DossierArtSuchtberatungKt,
            ProduktSuchtproblDritter,
            PaObjRolle_Symptomtraeger,
            RechBericht_Erw,
            AlimVerarbNachweis,
            BP_NurZgVersion,
            RegistryProUser,
            VM_Pool_ZTArt,
            ZahlAuftrAlleInaktiv,
            DossierKstpflichtig,
            AlimenteZENBev,
            /// <summary>
            /// The three DALDERIO keys on this line are 98, 99 and 100, so BetragOffenVM below is
            /// 101. Splitting them onto separate lines in the same order keeps these values, and
            /// moving one elsewhere in the list does not.
            /// </summary>
            DALDERIO_GemeindeNr, DALDERIO_GemeindeKurzz, DALDERIO_TeilnBuchh,
            BetragOffenVM,
            HHGrNichtAnzeigen,
            VerzinsungNetto,
            AlimBevorBerech,
            SaldolisteVMmitZins,
            DruckKEgleichKP,
            AlimMonAnteil_Ber,
            AktivitaetLoeschenGrp,
            DALDERIODienststellenNr,
            RechtstitelZuAlPosition,
            QAproKontoVerr,
            MandantAuswahl,
            FibuSSEffektiv,
            SchnittTopInvest,
            AlimenteDefRund,
            VerrSteuerMin,
            SaldoMitZinsKtoTypAuss,
            RechBerichtDeckblatt,
            RechBerichtHeimatOrt,
            RechBerichtDeckblatt2,
            ShowDosFields,
            PaTyp_NeuPaTypen,
            DoTypCodeBez,
            AbrechnungBuchenForderung,
            AbrechnungZTArtForderung,
            AbrechnungVerbBetraegeUebernehmen,
            DossierGanzmonatig,
            DossierTypGanzmonatig,
            DossierVersGanzmonatig,
            VerrAdrAbrBMnichtSperren,
            PrintKorrSprache,
            RechbKtoTypen,
            AbstimmBelBelegNrVorgabe,
            KVG_Abrechnung,
            BSV_Statistik,
            KontoTypMehrfachZulaessig,
            SpezPgm_BielJU,
            ZeDossierArtWechsel,
            BudgetZahladresseMitKonto,
            BudgetDatumLeer,
            BudgetMitBetrifftPartner,
            BudgetMitFaelligkeit,
            BudgetMitZahlungsart,
            BudgetDruckAufteilungDirekt,
            BudgetMitVermoegen,
            BudgetMitVermoegenObtarioSH,
            BudgetAuswahlNurStruktur,
            QaPauschalen,
            MehrfachAbrechnung,
            SAPKreditorDebitor,
            Lastenausgleich,
            AbrUebMitBuchung,
            Plausibilisierungen,
            RueckBerechnen,
            VerrAdrAbrDaAuswahl,
            AbrMitBetrifftPeriode,
            BuchDatAusAbrech,
            AktMitLeistabrech,
            BSAusbDurchgKontoSoll,
            BSAusbDurchgKontoHaben,
            RollenLeistErbringer,
            RollenReferenten,
            VermoegenCode1MussFeld,
            EsrBetragUbersch,
            AufgabelisteMitBetrifft,
            DoVerschDefaultDaten,
            ZEOPmitZahladresse,
            AlimenteZEBev,
            LastAusgleichAlimJN,
            LastAusgleichAlimKostArtBev,
            LastAusgleichAlimKostArtNotBev,
            LastAusgleichAlimVerrAdr,
            SchnittstelleNEST,
            DossierZusatzdaten,
            BfsBezUebRollen,
            ReweKonto,
            BelegungNeu,
            BelegungKuerzel,
            KtoTypSchuldner,
            KtoTypGlaeubiger,
            ZTArtEndlosESR,
            SAPBatchuser,
            AlimSpezAusdrucke,
            BuArtikelKIZU,
            BuArtikelAUSBILD,
            BuArtikelDIVZUL,
            BuArtikelListe,
            ActInfoInstallPfad,
            BelegkreisReservation,
            BelegkreisReservationSH,
            ABACUS_Schnittstelle,
            MahnungMitESR,
            MahnDatumBezug,
            PaZivilstandVerheiratet,
            PaZivilstandVerwittwet,
            PaZivilstandGeschieden,
            PaZivilstandGetrennt,
            PaZivilstandGetrennt2,
            BfsGenerierung,
            BfsBezObjRollen,
            PlatzierRolleKP,
            DossierRolleSchuldner,
            PaArchivAlle,
            BfsPaHistory,
            PraesenzBtn_NA,
            CheckVorschSaldoUeb,
            DossierBeginnLeer,
            TextMarkenMitTitel,
            AbsBel_ZtArtSperren,
            RepZielvereinbar,
            KtoAuszugVerr,
            BFSSpezObtarioSH,
            BfsStichtagserf,
            BfsBuchungFOVP,
            BfsAnzahlTage,
            SaldolisteVMmitZinsEL,
            ModulAsyl,
            PwGueltigkeitInTagen,
            PFLogFileWrite,
            PaHistoryProFeld,
            KKVersicherungAuto,
            DosNeuMitGesuch,
            AktivitiFrageEinblendenJN,
            DruckAbrMitNullBetr,
            FallEndeDossierNichtAutom,
            AlimImmerAufrunden,
            VerknArtikelUeberschreibbar,
            Schnittstelle_EWIS,
            EWISTestSpez,
            ELVITOMandantSpez,
            KKVersKollektiv,
            NestSchnittstelleNurEinODBC,
            ControllingListe,
            FinisDoCodeStaedteInit,
            OutlookMail,
            FinisBatch,
            SMTPMail,
            DokBeimSchliessenNichtSichern,
            SMTPServer,
            SMTPFrom,
            SMTPBcc,
            DataSourceMandant,
            DokumenteOrder,
            DossierArtBerechtigen,
            DataSourceDataPool,
            AbrErsatzLeistVersTyp,
            AbrErsatzLeistVersArt,
            ZTArtBuchenAbrechnung,
            NotBuArtikelVerrKtoNull,
            KostenartenlisteMitFremdNr,
            KostenartenReport,
            OutlookAktivitaet,
            NurZugeordneteAktivitaetsArten,
            FinisBezugsdauerVariante,
            EWK_DoppeltePaTyp,
            EWK_PaTypDefault,
            VersVertragTypKrkKvg,
            VersVertragTypKrkVvg,
            VersicherungsArtKVGNr,
            SozialversArtEl,
            FinanzierungZuschNachDekret,
            FinanzierungSozialhilfe,
            FinanzierungSpenden,
            IBANNichtGenerieren,
            GruppeAufDossierFuehren,
            BFSVollintegration,
            PaDoCodeAbgeschlossen,
            BFSRelevant,
            SapEwkSchnittstelleBiel,
            SapEwkMandant,
            SapEwkVerzeichnis,
            /// <summary>
            /// Some keys carry the same name as a nested enum, for example this one, ASVSOptions,
            /// FalldokuOptions and EMailManager. The key and the enum are separate types. The key
            /// selects the setting, and the enum of the same name lists the sub-options stored
            /// under it. Renaming one without the other breaks that pairing, which rests only on
            /// the shared name.
            /// </summary>
            EwkUniFrSchnittstelleOptions,
            EwkHeimatortAusGemeindeID,
            ZemisStatistikConfig,
            ZemisImportTyp,
            ZemisPLAuswertungDetail,
            eAsylStatistikConfig,
            ZemisPaNameInGrossbuchstaben,
            ZemisRelDatumManUngeprueft,
            QA2010ConfigDosTyp,
            QA2010ConfigDosArt,
            QA2010ConfigBudArt,
            QA2010ConfigPath,
            QA2010ConfigVerrAdressen,
            QA2010ConfigAnsaetze,
            SozialhilfeAbrechnungConfig,
            AsylZEMIS,
            IsBenutzerNachfuehren,
            IsMandantModulNachfuehren,
            SchnittstelleOpenEye,
            SozialhilferechnungKantonBern,
            GridDoNotUseVisualStyles,
            GridDoNotAlternateBackgroundColor,
            DossierVonBisNichtSperren,
            ObjBetraegeFuerBudget,
            DossierPersonZuFallNichtAnzeigen,
            ZahlungserfassungInitAusDB,
            ZahlungserfassungInit,
            Favoriten,
            RueckerstattungNeu,
            BA_SIL,
            BudgetDuplDoNotCheckArtikelVerkn,
            WordRunMacro,
            WordShowOnExecute,
            FallAbschlussELVITO,
            OfficeAtWorkVersion,
            OpUebersichtPaCode3,
            ZuordnungAufhFordZusammenfassen,
            AlimenteBezeichnungImmerNachfuehren,
            AlimBudgetArtikelBevKontoAuszug,
            ObjektAllgemeinDossiertrWaehlbar,
            AsvsMeldung,
            VersVertragNeu,
            ASVSOptions,
            /// <summary>
            /// OutlookOptions is also the target of three aliases at the end of this enum, so its
            /// value can be reached under four names.
            /// </summary>
            OutlookOptions,
            FalldokuOptions,
            PlatzierStelleVerrAdresse,
            DokSsFremdNr9AlsFremdNr1,
            DossierBeendenAnzMteWshFremd,
            DossierBeendenAnzMteBeratung,
            DossierBeendenAnzMteRueck,
            ArchivNummerAutomatisch,
            SozialregionDossierTyp,
            SozialregionPaTyp,
            EWISFremdNrAhv,
            EWISIdVerwitwet,
            AbrechnDruckAufteilungDirekt,
            AbrechnDruckOhneDirekt,
            VerpListeMitBetrifftPartner,
            VerpListeMitBuchText,
            VMBuchDatumKopieren,
            EzagDtaZusatzBankNichtWaehlbar,
            KKListeBuchDatum,
            KKListeSumPaBetrag,
            DoNotRunUpdater,
            AlgObjSortDatum,
            OpenEyeSchnittstelleMenu,
            ZahlungsgruppeSH,
            AnzahlRecordsInDossierAnzeigen,
            TextmarkenAdressZeilenVornameName,
            SchnittstelleEWSG,
            SapSchnittstelleArt,
            SapVorsystem,
            SapDienststelle,
            ObjektAnzAlleDossModul,
            TutorisImportRollen,
            DossierAbrechnungVerbuchtInaktiv,
            ModulDurchgangszentrum,
            CopyDocumentOnImport,
            BuchMonatAdminStatus,
            OpFordVerpVwKonten,
            RtfToWordByPlaintext,
            AnzahlRecordsUebersichten,
            /// <summary>
            /// Digits and underscores are part of some member names, as here. If names are matched
            /// as strings against stored keys, they must be kept exactly as written.
            /// </summary>
            Import_ELVITO_12_2011,
            KontoUebersichtOptions,
            KontoauszugVmVonDatum,
            KontoauszugVmBisDatum,
            BudgetAbrechnungDruckEhePartner,
            IETutorisExportOptions,
            IETutorisExportPfad,
            SteuerbescheinigungConfig,
            WorkDataFolder,
            VersVertragInNeustesDossierVerschieben,
            ZemisImportEinreiseDatum,
            ZemisImportGesuchsDatum,
            ZemisImportZuweisungsDatum,
            NestSchnittstelleAb2012,
            VvBezMitVersArt,
            ScanToDossierOptions,
            EWISSozialhilfe2012,
            EzagDtaCheckDossierVersion,
            AbacusMitKostenstellen,
            AdressEtikettenMitVorlage,
            AHVNrAltAnzeigen,
            AktTextOhneFormat,
            AktUebErlStatZurueckSetzen,
            AktZeitraumBelassen,
            AlimVerpfBuTextBetrPa,
            AnredeAufgrundGeschlecht,
            AnzahlBuchungenZuArtikel,
            AsylKtSG2010,
            AsylKtSG2010Import,
            AsylKtZH2008,
            AsylKtAG2012,
            AsylVerfahren2Stufig,
            AsylZEMISKtZH2008,
            BaCheckDruck,
            BankktoUebersichtSuchAuto,
            BankPostKtoStatAendBerechtigen,
            BatchJob,
            BeAbSichtbar,
            BelegSaldoBuchung,
            BenNameInitialienSperren,
            RalvizaMeldestammPaInaktiv,
            BFS_2010,
            BfsAuswKontoTyp,
            BFSAutoAktualisieren,
            BfsDefBudget2005,
            BFSDossierCodeAbschluss,
            BFSErwFunktionalitaet,
            BfsExportXML,
            BfsFehlerDatei,
            BfsGrVersTabEintrag,
            BfsLuzernFallAufnahme,
            BfsMonatlZahlung,
            BfsPaBezButtons,
            BFSPlausiVers,
            BfsPruefungXML,
            BfsSostatOdbcDq,
            BfsSostatSprache,
            BfsStatusDefinitiv,
            BfsStichtagAuto,
            BfsZusatzregister,
            BfsZuVersTabEintrag,
            BuchDatumEffektivErsterBM,
            BuchenNurAufAktiveArtikel,
            BudgetAlleDossierVersPruef,
            BudgetDruckBetreuer,
            BuVorlKop,
            CheckAusweisKategorie,
            CheckErwerbsStatus,
            DokumentSchreibschutzPruefen,
            DokumentStrZuordLoeschen,
            DosBezMitArchivNr,
            DosPersImGlHHAktiv,
            DossierArtFluechtling,
            DossierTypNothilfe,
            DossierUebersSelMitAG,
            DossierVorAuswahlAnzeigen,
            DTAMitUmlauten,
            DtaReproduzieren,
            DZMitZemis,
            EAsylProgrammVerzeichnis,
            EcaseAufrufAlt,
            ECaseMitProjektstruktur,
            EWISFremdNrEwis,
            EWISFremdNrPers,
            EWISWebService,
            EWK_KORRFILE,
            EWK_SchnittDALDERIO,
            EWKPartnerAbglNameVorname,
            ExcelLaufInstanzCursorPosNein,
            EzagReproduzieren,
            FallAbschlussAOZVVStatus,
            FibuNachweisDetail,
            FinisZugAbgBestImMonat,
            FordUebersSchnell,
            FremdNr8,
            FremdNrFrmPaBehoerde,
            GdeUkListeGEDA,
            GrundVersAusweis,
            HBU_SS_RUF,
            HBU_SS_RUF_BuchPeriode,
            HBU_SS_RUF_Dateiname,
            HBU_SS_RUF_ImpPara,
            HBU_SS_RUF_SSVersion,
            IBANInUebBerechnen,
            ImmerDossierDatenAktVersion,
            ImportNestOhneMitarbeiter,
            InaktKtosNichtLesen,
            KeinLoeschenDokAufDokumente,
            KKAbrechArtikelNr,
            KliGebDatAufDossier,
            KostenstelleAusDossierArt,
            KundeUntersToggi,
            KVGMehrereVerrKontoErlaubt,
            MeldeStammZemisFile,
            MenuAlimentenStornoAnzeigen,
            MenuEAsylStatistikAnzeigen,
            MenueLoeAbgeschlFaelleAnzeigen,
            MenuZemisAuswertungenAnzeigen,
            MenuZemisImportAnzeigen,
            MietAnteilIstNbkPlusNetto,
            MinPoolSize,
            ModulZielvereinb,
            MutterSprachePruefen,
            NBevVerpBuchDatumTagesdatum,
            NestNiederlassungsBewDat,
            NeueDossierBez,
            NichtAlleDoBezAnzeigen,
            NummeratorIncrement,
            NurAktiveNestPartner,
            NurAktuelleDoBezAnz,
            P_sSpezInit,
            PaBehoerdeKliNachfuehren,
            PaNrFuerUpdateGeloeschte,
            PaNrInternAnzeigen,
            PaObjBezLoeKontNichtPruefen,
            PaObjRollen_StammBlattAsyl,
            PARTNER_HISTORY,
            PartnerDublettenCheck,
            PartnerDublettenCheckOhneTyp,
            PartnerHistoryErweitert,
            PartnerNameUpper,
            PartnerPassfoto,
            PaSpiegelMitPaBemerkung,
            PlatzAsylGenerieren,
            PlausiErwerbBeschGrad,
            PlzHeimatOrte,
            PlzHeimatOrteKorr,
            PraesenzKontrolle,
            QaAnzPersSpezial,
            RechnungSHAuswBetrifftPartner,
            RegistryProUserAufDBSchreiben,
            ReportFolder,
            ReportServer,
            SADMitUmlauten,
            SAP_QA_KRED_DEB,
            SapGruppe,
            SAPKostenstelleAusKontierung,
            SAPKrediDebiMitIBAN,
            SapMandant,
            SHKontoTypenStornoAlimente,
            SozVersNrFremdNr9,
            SpaltenMitFensterNameSichern,
            SpezLogSchreiben,
            SqlAbfrTutoris,
            StammDatenBlattAkt,
            StandardlistePruefBerechtigung,
            UnterdrEmailInDoAbgelegt,
            VerguetungQA2008DokTyp,
            VerpflUebersSchnell,
            VersVertrGenELVITO,
            VersVertrGenZH,
            VersVertrGenAG,
            VPListeOrderBy,
            VPListeOrderByKontoBez,
            VPUebersAsrCheckNrAnzeigen,
            DALDERIO_Schnittstelle_FIBU_Neu,
            DALDERIO_Schnittstelle_ZT_Neu,
            DalderioZahlungReproduzieren,
            VvZusColBesVerUndKoPfl,
            WennZustMitWechselAktMut,
            WordFieldsUpdateDisable,
            WordSetBookmarksOld,
            ZahldatumStattBuchdatum,
            ZemisNrFremdNr7,
            ZemisProgrammVerzeichnis,
            ZinsProKontotyp,
            ZTArtenFuerVorschussAbr,
            ZuordSortBuchDat,
            ZustMaSperren,
            EzagTitelAufgabeListe,
            EzagTitelErstellungListe,
            ZGBMassnahmen2013,
            SchnittstelleELAR,
            NurAktiveMitarbInUeb,
            MandantOrderNameVorname,
            EzagRecordformatNeu,
            KesbAxiomaExport,
            ObjektAlgBezMitDatum,
            AL_BA_Kinder,
            AL_BA_KindZulage,
            AL_BA_Ehegatte,
            AL_BA_NBev,
            AL_BA_Bev,
            AL_BA_AuszBV,
            AL_BA_AuszInk,
            EzagFaelligkeitKleinerGleichValutaDatum,
            DtaFaelligkeitKleinerGleichValutaDatum,
            DalderioFaelligkeitKleinerGleichValutaDatum,
            CmbBudgetArtikelBezeichnungExtern,
            RollenMandatstraegerVormundschaft,
            BuchSchAusbDiff,
            SVAKontoauszugOptions,
            KostenpflichtDefaultKontoUsrBuchen,
            AbklaerungBezeichnungV1,
            MandantOrderValues,
            /// <summary>
            /// The trailing underscore belongs to the name. A string lookup without it does not
            /// find this key.
            /// </summary>
            GemNrQaAsyl_,
            AktivitaetenErfassungObtarioVmOptions,
            MyTutorisButtonRbDrucken,
            ZgbObjektExportImport,
            OutlookMailInDossierDokumenteNichtAnzeigen,
            /// <summary>
            /// KESAustauschWebService is a key at this position, and an enum of the same name
            /// further down starts its own members again at 0.
            /// </summary>
            KESAustauschWebService,
            DoNotSaveRestoreWindowState,
            DoNotDisableGC,
            DoNotShowDossierObjekteVorhanden,
            DossierDefaultDokTypenOptions,
            RichtextBoxExtFont,
            IndexBerechnungBetragAngepasstKleinerBetragUrteilErlaubt,
            ZGBStatDossierTypen,
            KesbBehoerdeID,
            AktivitaetBeginntAmDefault,
            AktivitaetAnzeigenAbDefault,
            QAAsylDZDosCode6EintrSatz,
            ZTArtVPKpfAbrech,
            ZTArtFOKpfAbrech,
            /// <summary>
            /// The AAKHels key sits mid-list, while the enum of the same name is declared first
            /// among the nested types. The order in which nested types are declared has no effect
            /// on any value.
            /// </summary>
            AAKHels,
            VwKontoAuswertung,
            BelegFoVpDetErstellerAusProvFordVerp,
            MisStGallen,
            VVBezTypNaVnVersPolNr,
            VerfBezArtSchrittNaVn,
            PlatzierungsmeldungStatusNichtLesen,
            InvalideTageNichtPruefenZahlungen,
            AktivitaetDoNotSaveSuchkriterien,
            DossierkontrolleSG,
            DmsMigrationsamtSgOptions,
            ZemisImportZemisNrLaengeMin,
            ZgbObjektNeuDefaultKindesschutz,
            AsylMeldKopieAnPaNr,
            AsylMeldVersTyp,
            DossierArtAnschlussGemeinde,
            DZHauptstelleReports,
            MietvertragV2,
            ArbeitsvertragV2,
            SozialversicherungV2,
            AbklaerungV2,
            PassationV2,
            PflegeplatzV2,
            VermoegenV2,
            ZielvereinbarungV2,
            MinMemorySizeForApplicationInMB,
            UnterstuetzungV2,
            AbstimmBelegListeMitKontierungstext,
            ObjektAllgemeinObjTypObjRolleImGlHH,
            DossierUebersichtNurLetzteDossierVersionAnzeigen,
            WindowsMaxGdiObjects,
            WindowsMaxUserObjects,
            OutlookDossierShowVerweiseDossiertraeger,
            PartnerV2,
            RichTextBoxExtendedMaxLength,
            DauerauftragZusatzInfo,
            WordWaitAfterInstance,
            ExcelWaitAfterInstance,
            EWK_FremdNr7ZuFremdNr9,
            AsylAnwListeMitLeerenZimmern,
            DosArtKopfquoteEinschrMitDosTyp,
            AbstimmBelegBuchDatNichtAusProvFord,
            GedaAutoUpdate,
            PartnerAdrAutoUpdate,
            Ewk_SchnittstelleCheckMutationenBeimImport,
            Austrittsliste,
            ZGBMassnahmenSortNeuAlt,
            ZemisImportNNummerFormat1,
            ABACUS_SammelbuchungDrucken,
            ZEMIS_AnstellungsArten,
            MisObtarioAbes,
            MisAktivitaetArten,
            OutlookPartnerCreateVerweiseDossier,
            BudgetAbrechnungKontoKostenersatzpflichtBerechtigen,
            AsylKtZH2014,
            VvBezNaVnVersPolNr,
            ELVITO,
            FamZulageArtikelUnterstuetung,
            BuchungstextAnpassenZuordnung,
            KontoauszugVmBelegNrFoVp,
            DALDERIO_TrennzeichenGliederungKonto,
            ProvVerpAusMyTutorisOptions,
            AsylMeldVersArt,
            DALDERIO_FinanzSuite,
            DisableWriteFatalToIHErrorLog,
            ProSenectuteGesuch,
            ABACUS_Geschaeftsbereich,
            SEPA_Verzeichnis,
            AsylMeldUeberUstuetzBisDossierEnde,
            AbstimmBelegBuchDatNichtAusProvVerp,
            AsylListenBezeichnung,
            AsylSchluesselDepotAbzug,
            AsylSZNachAnzPersonen,
            AsylSchlDepotArtikel,
            AlimInitTextBev,
            AlimInitTextNBev,
            ElvitoSmartAppointmentDef,
            ZemisImportKantonZH,
            ABACUS_Schnittstelle_XML,
            DossierUebersichtPaObjRollen,
            DokumentRolleAuswaehlenOptions,
            KtoAuszSHAlimenteSchuldnerAlleBetrifftPa,
            ElektronischeBelegablageOptions,
            DontUseSchuldenstatistik2016,
            SucheInBezeichnungMitLeadingStern,
            SaldoUebertragTeilerledigteForderung,
            ZusatzleistungenBuArtZuordnung,
            RichtextBoxDragDrop,
            AsLiegenschaftenDosArten,
            Zahlungsplan,
            DZ_BH_Ohne_Rechnung,
            ObjektBezNameNachfuehren,
            DZ_BH_BuchSchlEinlage,
            FileScanTyp,
            DZ_BH_AutoUebertrag,
            ECaseDatenTransferAktiv,
            VVBFSMonPraeAusPrae,
            VVBFSMonPraeMonIPVAusPrae,
            SammelRechnungZtArten,
            KorrBuchungZweiDatum,
            VerrAdrAbrBuchungenNurBereich,
            StandardlisteDossierKennzahlBetraegeAnzeigen,
            VersTypenRueckErstattung,
            BFSDossierCodeWohnstatus,
            DossierUebersichtFallendeGrGlTagesdatum,
            JobEinsatzMaxBetragMonat,
            ZieleEvaluationOptions,
            DZ_BuHa_BFS,
            TeilnPostKtoVorgabe,
            RechBerichtMAufwEnt,
            VerrAdrAbrKontotypenEffektiv,
            PruefenBfsGemeinde,
            DossierArtenNAusweis,
            PartnerOptions,
            DokumenteBezOptions,
            AlimAbrundenGanzeFranken,
            SozialversicherungOptions,
            Pdf2TiffConverter,
            BelegungsplanOptions,
            KontoAuswahlDossierRollen,
            KontoauszugMT940Options,
            AsylStatistikLU_Einstellungen,
            AsylStatistikAG_Einstellungen,
            BfsStatusWechsel,
            MandantenpflegeOptions,
            NotizSperrDauerInStd,
            EMailManager,
            BfsGenerierung2016Check,
            BfsGenerierung2016,
            AbrechnungAlleBetraegeUebernehmen,
            BudgetSKOSAbzug,
            RechtschreibePruefungRTB,
            ECase_Archivloeschung,
            LoeschenFaelleWerdenberg,
            DossierSegmentDauerVerw,
            DossierSegmentOptions,
            EGA_V_Options,
            RechnungsImportDef,
            MonatspauschaleImRegisterAufenthaltHeimwesen,
            BuchungstextAusAbrechnung,
            ABACUS_Papieruebertrag,
            DokumentverteilungConfig,
            ECase_Dokumentverwaltung,
            ECase_ZemisImport,
            InboxToDossierConfig,
            MatrixIGConfig,
            ZemisImportConfig,
            KtoAuszVMReportingServices,
            DORolleBetreuerFuerDokumente,
            RueckerstattungInkassoOptions,
            PDFViewerAutoConvertToImage,
            RUFSammelBuchung,
            eStellenPartnerSchnittstelle,
            VerweisUebersichtOptions,
            KontakteModule,
            KostenartenMandantenReport,
            RechnungsWorkflowMailZurVervollstaendigung,
            QaAsylObjAbgerechnetStartDate,
            VerwaltungNotizAnsicht,
            ECase_CRMAbacus,
            PlatzierAdrPlz,
            PlatzierAdrPlzZus,
            FDEmailBetreffKurzForm,
            ECase_LVBDefaultKanton,
            FibuUebertragOptions,
            ArtikellisteRueckerstatt,
            ECase_DokumentenSystemD3,
            VerbuchenSammelZlgListeBeleg,
            ReservationsGrundFenster,
            DALDERIO_Mandant_BankingPortal,
            ECase_KlientQRCodeFeld,
            DossierblattBielVM,
            VersVertragOptions,
            AktivitaetEntschaedigungFachbereich,
            DZSchluesselErhaltenAutomatisch,
            AbrechnBudgetArtikelSaldiert,
            AbrechnBudgetArtikelSaldiertText,
            RechBerichtOptions,
            RechnungserfassungOptions,
            /// <summary>
            /// UserPasswortCryptVersion also answers to SecurityPasswordAlgorithmVersion through
            /// the alias at the end of the list. The key after it, SepaErstellenOptions, is one
            /// higher.
            /// </summary>
            UserPasswortCryptVersion,
            SepaErstellenOptions,
            ASBHBelegNrProJahr,
            BuchungDublettenPruefungOptions,
            NurIbanKontenErlaubt,
            ECase_LEAnzahlKommastellen,
            DokumentOhneStandardBetrifftRolle,
            KassaZahlungOptions,
            UpdateAdressen2017,
            PMZielvereinbarung,
            VerlustscheinBezeichnungVariante1,
            DzArtikelAlterErwachsenenTarif,
            ECase_Quickdokument,
            ECase_AutoSaveFuerNotizen,
            UnlinkTel,
            ECase_AbrechnungsExport,
            HandlungsbedarfBeiDossierErstellungOptions,
            RueckFordRechOptions,
            AsylListenDefinition,
            PartnerUebersichtBetreuerRollen,
            IGKundenID,
            ECaseDatenTransferMutAutoExport,
            AsylRueckerstZahnarztPaNr,
            ELVITOFakturaMandate,
            KorrBuchungOptions,
            WordSleepBeforeBookmarks,
            DossierZustRollenUebtrgErlauben,
            TeilnehmerVerwPaTypen,
            DZProjektverwStufeBerechProDZ,
            ECase_BusproExport,
            BfsEinstellungen,
            RedemptionPreferredBitness,
            /// <summary>
            /// This is the last key and is followed by a trailing comma, so the next key can be
            /// added here without touching the line above. That keeps the existing numbering
            /// intact.
            /// </summary>
            ECase_LeistungsOptionen,
            /// <summary>
            /// RedemtionFileDllCallString holds the highest implicit value in the list, one above
            /// ECase_LeistungsOptionen. The aliases that follow carry explicit values and do not
            /// move it.
            /// </summary>
            RedemtionFileDllCallString,
            /// <summary>
            /// Outlookoptionen, OUTLOOK and C_ALScope_Tut_OutlookBez all equal OutlookOptions.
            /// Enum.Parse of any of them yields the same key, and a switch cannot list two of them
            /// as separate cases, because C# rejects duplicate case labels. Outlookoptionen differs
            /// from OutlookOptions only in case, so a case-insensitive parse of either gives that
            /// one value.
            /// </summary>
            Outlookoptionen = OutlookOptions,
            /// <summary>
            /// ToString on a value shared by several names returns one of them without a documented
            /// choice. Code that writes the name back to storage may therefore not reproduce the
            /// name it read.
            /// </summary>
            OUTLOOK = OutlookOptions,
            /// <summary>
            /// Enum.GetNames lists each alias as a name of its own, so code that walks the names
            /// meets the OutlookOptions value four times.
            /// </summary>
            C_ALScope_Tut_OutlookBez = OutlookOptions,
            /// <summary>
            /// This alias takes the value of UserPasswortCryptVersion. A member appended after it
            /// without an initializer would get that value plus one, which is already
            /// SepaErstellenOptions, so new keys need an explicit value or a place before the
            /// aliases.
            /// </summary>
            SecurityPasswordAlgorithmVersion = UserPasswortCryptVersion
    };

        /// <summary>
        /// Sub-options of the InitSchluessel.KESAustauschWebService key. The key and this enum
        /// share the name but are separate types.
        /// </summary>
        public enum KESAustauschWebService : int
        {
            /// <summary>
            /// Numbers the sub-options of the KESAustauschWebService key, from Umgebung at 0 to
            /// CheckAxiomaFKKeys at 10. DokTypen is 5 and DossierTypen is 6.
            /// </summary>
            Umgebung,
            SenderID,
            RecipientID,
            MessageTypeID,
            UpZipFolder,
            DokTypen,
            DossierTypen,
            IEImportFolder,
            ExportFolder,
            UseInboxToDossier,
            CheckAxiomaFKKeys
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.KassaZahlungOptions key. The values are implicit, 0 to
        /// 10 in declaration order.
        /// </summary>
        public enum KassaZahlungOptions : int
        {
            /// <summary>
            /// ZahlungsartKassa is 4 and ZahlungsartKlientBuchung is 8.
            /// BudgetArtikelVorschussVerpfl and BudgetArtikelVorschussFord are 6 and 7 and differ
            /// only in their last word, so a name match must be exact.
            /// </summary>
            PaNummerKassa,
            KtoNrIntKassa,
            KtoNrZahlKassa,
            ClearingNrBankKlient,
            ZahlungsartKassa,
            LimiteStrikt,
            BudgetArtikelVorschussVerpfl,
            BudgetArtikelVorschussFord,
            ZahlungsartKlientBuchung,
            BelegungsKreisKlientBuchung,
            BelKreisSepNrZezaKlientBuchung
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.KontoUebersichtOptions key. Most of the members turn
        /// off individual registers, and each one has its own position. Reordering them swaps which
        /// register a stored int switches off.
        /// </summary>
        public enum KontoUebersichtOptions : int
        {
            /// <summary>
            /// Einschraenken is 0, EinschraenkenAbAnzahlBuchungen 1 and VonDatumMinusJahre 2. The
            /// register members start at 3 with RegisterNurAnzeigenFallsDatenVorhanden.
            /// </summary>
            Einschraenken,
            EinschraenkenAbAnzahlBuchungen,
            VonDatumMinusJahre,
            RegisterNurAnzeigenFallsDatenVorhanden,
            /// <summary>
            /// RegisterForderungNichtAnzeigen is 4, and RegisterKontierungenNichtAnzeigen, the last
            /// member, is 13.
            /// </summary>
            RegisterForderungNichtAnzeigen,
            RegisterVerpflichtungNichtAnzeigen,
            RegisterDauerauftragNichtAnzeigen,
            RegisterProvisorischeForderungNichtAnzeigen,
            RegisterProvisorischeVerpflichtungNichtAnzeigen,
            RegisterBudgetNichtAnzeigen,
            RegisterAbrechnungNichtAnzeigen,
            RegisterKostenkontrolleNichtAnzeigen,
            RegisterBudgetArtikelNichtAnzeigen,
            RegisterKontierungenNichtAnzeigen
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.KontoauszugMT940Options, from ImportOrdner at
        /// 0 to ZahlAdresseIstKlient at 9. FileEncodingDetect and FileEncodingDefault are 6 and 7.
        /// </summary>
        public enum KontoauszugMT940Options : int
        {
            ImportOrdner,
            Archivieren,
            ArchivOrdner,
            ZTArtAuszahlungen,
            ZTArtEinzahlungen,
            Kontotypen,
            FileEncodingDetect,
            FileEncodingDefault,
            PeriodeBetragValidierung,
            ZahlAdresseIstKlient
        }

        /// <summary>
        /// Numbers the three sub-options of InitSchluessel.KorrBuchungOptions as 0 to 2.
        /// </summary>
        public enum KorrBuchungOptions : int
        {
            BuchungsTextUebernehmen,
            RechnungsNrUeberNehmen,
            RechnungsZusatzUebernehmen
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.MandantenpflegeOptions, from Mustermandant at
        /// 0 to AbfragenMandIgnoreListe at 15. Every member but Mustermandant ends in Zentral or
        /// IgnoreListe, and each one has its own value.
        /// </summary>
        public enum MandantenpflegeOptions : int
        {
            Mustermandant,
            MandantenIgnoreListe,
            MitarbeiterZentral,
            OrganisationsstrukturZentral,
            FunktionenBerechtigungenZentral,
            DossierstrukturZentral,
            DossierstrukturIgnoreListe,
            ChildobjekteZentral,
            BerichtsperiodeZentral,
            BuchungsmonatZentral,
            BelegkreisZentral,
            BfsVerzeichnisseArtenZentral,
            PartnerFensterDefZentral,
            PartnerFensterDefMandIgnoreListe,
            AbfragenZentral,
            AbfragenMandIgnoreListe
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.OutlookOptions key. The values are implicit, so new
        /// options belong after UserPropsComOptions.
        /// </summary>
        public enum OutlookOptions : int
        {
            /// <summary>
            /// OutlookAutoStart is 0, and the numbering runs through UserPropsComOptions at 10. The
            /// four names after UserPropsComOptions are aliases, not new options.
            /// </summary>
            OutlookAutoStart,
            OutlookVerweiseAktiv,
            TerminSystemTyp,
            CheckForRunningProcess,
            SetTerminAufgabePrivate,
            SetMailSignatureOff,
            AutoDeleteItemsOnNoVerweis,
            AskWriteToOutlookOnTake,
            ExchangeServerName,
            RedemptionExeCallTyp,
            UserPropsComOptions,
            /// <summary>
            /// AttachToExisting equals CheckForRunningProcess, which is 3, and Outlook_Take equals
            /// AskWriteToOutlookOnTake, which is 7. Code reading a stored 3 cannot tell which of
            /// the two names was meant.
            /// </summary>
            AttachToExisting = CheckForRunningProcess,
            Outlook_Take = AskWriteToOutlookOnTake,
            /// <summary>
            /// comm_object_options equals UserPropsComOptions at 10, and replay_save equals
            /// RedemptionExeCallTyp at 9. Because replay_save is last, a member appended after it
            /// without an initializer would get 10 and collide with UserPropsComOptions, so new
            /// options go above AttachToExisting or need an explicit value.
            /// </summary>
            comm_object_options = UserPropsComOptions,
            replay_save = RedemptionExeCallTyp
        }

        /// <summary>
        /// PMZielvereinbarung has one sub-option, MitMassnahmeTextBlock, at 0. The key
        /// InitSchluessel.PMZielvereinbarung shares its name.
        /// </summary>
        public enum PMZielvereinbarung : int
        {
            MitMassnahmeTextBlock
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.PartnerOptions. The partner codes alternate
        /// Anzeigen and Farbe, from PartnerCode1Anzeigen at 0 to PartnerCode3Farbe at 5, and the
        /// Klient members follow at 6 to 8. Inserting another code pair shifts every Klient value.
        /// </summary>
        public enum PartnerOptions : int
        {
            PartnerCode1Anzeigen,
            PartnerCode1Farbe,
            PartnerCode2Anzeigen,
            PartnerCode2Farbe,
            PartnerCode3Anzeigen,
            PartnerCode3Farbe,
            KlientCode7Anzeigen,
            KlientZusatz7Anzeigen,
            KlientZusatz7Mitarbeiter
        }

        /// <summary>
        /// KontoTypen is 0 and Zahlungsart is 1 under InitSchluessel.ProvVerpAusMyTutorisOptions.
        /// </summary>
        public enum ProvVerpAusMyTutorisOptions : int
        {
            KontoTypen,
            Zahlungsart
        }

        /// <summary>
        /// Pairs with the key of the same name. PlatzStelle, DossierCodeTabEintrNr and Satz are 0,
        /// 1 and 2.
        /// </summary>
        public enum QAAsylDZDosCode6EintrSatz : int
        {
            PlatzStelle,
            DossierCodeTabEintrNr,
            Satz
        }

        /// <summary>
        /// RechBerichtOptions has a single member, KontoReports, at 0.
        /// </summary>
        public enum RechBerichtOptions : int
        {
            KontoReports
        }

        /// <summary>
        /// Status is 0 and ZahlungsartUebernehmen is 1 under
        /// InitSchluessel.RechnungserfassungOptions.
        /// </summary>
        public enum RechnungserfassungOptions : int
        {
            Status,
            ZahlungsartUebernehmen
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.RichtextBoxDragDrop key. The enum has the same name as
        /// the key, but it is a separate type.
        /// </summary>
        public enum RichtextBoxDragDrop : int
        {
            /// <summary>
            /// DragDropEMailTerminAufgabeAlsFile is 0 and DragDropAllowedExtensions, the last
            /// member, is 5. The first three members share a long prefix and differ only in their
            /// endings.
            /// </summary>
            DragDropEMailTerminAufgabeAlsFile,
            DragDropEMailTerminAufgabeMitKurzInfo,
            DragDropEMailTerminAufgabeFormattiert,
            DragDropWordAlsFile,
            DragDropBeschreibung,
            DragDropAllowedExtensions
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.RueckFordRechOptions. The four Rech and Zahl
        /// status members are 0 to 3, and BemuehStatusDefaultCd is 4.
        /// </summary>
        public enum RueckFordRechOptions : int
        {
            RechStatusDefaultCd,
            RechStatusErledigtCd,
            ZahlStatusDefaultCd,
            ZahlStatusErledigtCd,
            BemuehStatusDefaultCd
        }

        /// <summary>
        /// InkassoAktiv is 0 and TeilnehmerPaNrESR is 4 under
        /// InitSchluessel.RueckerstattungInkassoOptions.
        /// </summary>
        public enum RueckerstattungInkassoOptions : int
        {
            InkassoAktiv,
            MahnstatusDokumente,
            AusgabeArtikelErlaubt,
            MahnlaufDirektDrucken,
            TeilnehmerPaNrESR
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.SVAKontoauszugOptions key. SenderID, ExportOrdner and
        /// ImportOrdner also appear in other option enums. Each enum numbers its own members, so
        /// members with the same name can have different values in different enums.
        /// </summary>
        public enum SVAKontoauszugOptions : int
        {
            ErstAuszugsJahre,
            FolgeAuszugsJahre,
            /// <summary>
            /// SenderID is 2 here and 1 in KESAustauschWebService. ExportOrdner is 4 here.
            /// </summary>
            SenderID,
            ZustaendigeAnstalt,
            ExportOrdner,
            ImportOrdner,
            DossTypDoktypIDs,
            AnfrageFileName,
            StichtagWaehlbar,
            SetAnfrageDatumToFeld,
            AbgeschlosseneBeruecksichtigen
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.ScanToDossierOptions, from StvVerwaltung at 0
        /// to UseScanning at 11. AllgPoolVerzeichnis, TutorisPoolVerzeichnis and MiaPoolVerzeichnis
        /// are 3, 4 and 5.
        /// </summary>
        public enum ScanToDossierOptions : int
        {
            StvVerwaltung,
            MiaAuswahlAnzeigen,
            FremdeDossierZuweisen,
            AllgPoolVerzeichnis,
            TutorisPoolVerzeichnis,
            MiaPoolVerzeichnis,
            MiaPoolNames,
            /// <summary>
            /// DokTypen is 7 here and 5 in KESAustauschWebService.
            /// </summary>
            DokTypen,
            ObjTypen,
            Benachrichtigung,
            DateinameAlsDokumentbezeichnung,
            UseScanning
        }

        /// <summary>
        /// PostElektronischeAnzeigesteuerung is 0 and BankElektronischeAnzeigesteuerung is 1 under
        /// InitSchluessel.SepaErstellenOptions.
        /// </summary>
        public enum SepaErstellenOptions : int
        {
            PostElektronischeAnzeigesteuerung,
            BankElektronischeAnzeigesteuerung
        }

        /// <summary>
        /// Holds one member at 0. The key InitSchluessel.SozialversicherungOptions is separate from
        /// the key SozialversicherungV2, which has no enum here.
        /// </summary>
        public enum SozialversicherungOptions : int
        {
            BetragNettoBerechnen
        }

        /// <summary>
        /// VersTypKrankenkasse is 0, VersArtGrundversicherung 1 and PraemienhoeheBFSAutomatisch 2
        /// under InitSchluessel.VersVertragOptions.
        /// </summary>
        public enum VersVertragOptions : int
        {
            VersTypKrankenkasse,
            VersArtGrundversicherung,
            PraemienhoeheBFSAutomatisch
        }

        /// <summary>
        /// Sub-options of the InitSchluessel.VerweisUebersichtOptions key.
        /// </summary>
        public enum VerweisUebersichtOptions : int
        {
            /// <summary>
            /// SelectedTabpageIndex is 0 and CheckBoxAlleChecked is 1.
            /// </summary>
            SelectedTabpageIndex,
            CheckBoxAlleChecked
        }

        /// <summary>
        /// Numbers the sub-options of InitSchluessel.ZieleEvaluationOptions. Every member starts
        /// with Izu, from IzuDauerAuftrag at 0 to IzuDauerAuftragAusfuehrungstag at 4.
        /// </summary>
        public enum ZieleEvaluationOptions : int
        {
            IzuDauerAuftrag,
            IzuAnspruchCodesDauerAuftrag,
            IzuBudgetArtikel,
            IzuDauerAuftragZahlungsArt,
            IzuDauerAuftragAusfuehrungstag
        }

    }
}
