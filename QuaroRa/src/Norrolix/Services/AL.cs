/*
 * Declares service contracts for several record types. Each Base interface describes one row: key
 * fields, data fields, read-only timestamp objects, and derived display properties such as bool
 * views of numeric flags, formatted date strings and user-name strings. A caller addresses a row
 * with FillKey, sets its data fields with FillFields, and refreshes it with ReloadFromDB, whose
 * bool result is the only outcome the contract reports. Each Set interface exposes PCount, and
 * most also expose one Janus GridEXColumn per property for grid binding. Some records get a
 * non-Base interface that adds sub-objects, a text list, key objects or a data reader.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.XPath;
using Ch.QuaroRa;
using Janus.Data.Implementers;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;
using System.Data.Common;
using System.Windows;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Security;
using Janus.Windows.TimeLine;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Schedule.Construct;
using Janus.Windows.UI.TabbedMdi;
using Oracle.DataAccess.Client;
using Janus.Windows.ExplorerBar;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Security.Cryptography;

using System.Net.NetworkInformation;
using Janus.Windows.CalendarCombo;
using System.Drawing.Drawing2D;
using mshtml;
using ContextMenu = Janus.Windows.UI.CommandBars.UIContextMenu;
using ContextMenuItem = Janus.Windows.UI.CommandBars.UIContextMenuItem;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using ContextMenuItemStrip = System.Windows.Forms.ToolStripMenuItem;
using System.Diagnostics.CodeAnalysis;
using Ch.Norrolix.Services;



namespace Ch.Norrolix.Services
{
    /// <summary>
    /// FillKey addresses a row of this type with three int key parts. Because all three are int,
    /// swapping two arguments still compiles and silently targets a different row.
    /// </summary>
    public interface IALKompetenzenBase : IServiceInfo
    {
        #region Interface-Props

        /// <summary>
        /// Settable directly, and also set as the first argument of FillKey. It is not among the
        /// FillFields parameters, so FillFields never changes the key.
        /// </summary>
        int PKompetenzIDKey { get; set; }

        int POrgaStrukturNr { get; set; }

        int PPartnerNr { get; set; }

        string PStellenBez { get; set; }

        /// <summary>
        /// Int flag with a settable bool twin at PVervollstaendigenBooleanValue. The same int/bool
        /// pairing holds for PSachlichesVisum, PFinanzellesVisum, PIsUnbeschraenkt and PIsAktiv.
        /// </summary>
        int PVervollstaendigen { get; set; }

        int PSachlichesVisum { get; set; }

        int PFinanzellesVisum { get; set; }

        /// <summary>
        /// Declared decimal, so amounts keep exact base-10 values. PVonCHF and PBisCHF are the
        /// seventh and eighth FillFields arguments.
        /// </summary>
        decimal PVonCHF { get; set; }

        decimal PBisCHF { get; set; }

        int PIsUnbeschraenkt { get; set; }

        int PIsAktiv { get; set; }

        int PPartnerNrStv { get; set; }

        /// <summary>
        /// Typed object rather than a date type, so a reader must cast or type-check the value.
        /// PVonFormattedStringDate is its read-only string form.
        /// </summary>
        object PVon { get; set; }

        object PBis { get; set; }

        int PMandantKey { get; set; }

        int PModulKey { get; set; }

        /// <summary>
        /// Get-only, so no caller can assign it through this interface, while PCUser next to it is
        /// settable. None of PCDate, PCUser, PMDate or PMUser appears in FillFields.
        /// </summary>
        object PCDate { get; }
        int PCUser { get; set; }
        object PMDate { get; }
        int PMUser { get; set; }
        /// <summary>
        /// Spelled PRowID here but PRowid in the other record interfaces, and names must match
        /// exactly. It is set neither by FillFields nor by FillKey.
        /// </summary>
        byte[] PRowID { get; set; }

        bool PVervollstaendigenBooleanValue { get; set; }
        bool PSachlichesVisumBooleanValue { get; set; }
        bool PFinanzellesVisumBooleanValue { get; set; }
        bool PIsUnbeschraenktBooleanValue { get; set; }
        bool PIsAktivBooleanValue { get; set; }
        /// <summary>
        /// Read-only string counterparts of the object dates and user ints above, with no setters.
        /// They change only through their source properties.
        /// </summary>
        string PVonFormattedStringDate { get; }
        string PBisFormattedStringDate { get; }

        string PCDateFormattedStringDate { get; }
        string PCUserNameVorname { get; }
        string PMDateFormattedStringDate { get; }
        string PMUserNameVorname { get; }

        #endregion

        #region Referenz-Parameter

        /// <summary>
        /// Reference value with a matching grid column PColPCheck in the Set interface. It is not
        /// part of FillFields or FillKey.
        /// </summary>
        bool PCheck { get; set; }


        #region FM

         /// <summary>
         /// None of the FM reference properties appear in FillFields, so a row filled that way
         /// still needs these set one by one.
         /// </summary>
         string PDokumentPoolName { get; set; }



         int PDokumentPoolNr { get; set; }



         string PEMail { get; set; }



         string POrgaBezeichnung { get; set; }



         string PPaNameVorname { get; set; }



         string PPaNameVornameStv { get; set; }



         string PPfadImportRech { get; set; }



         string PTelefon { get; set; }



         string PTutorisUser { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// Takes thirteen values in a fixed order. Positions 4 to 6 are three consecutive ints
        /// (pPVervollstaendigen, pPSachlichesVisum, pPFinanzellesVisum) and positions 9 to 11 are
        /// three more, so a misordered call compiles without error.
        /// </summary>
        void FillFields( int pPOrgaStrukturNr , int pPPartnerNr , string pPStellenBez , int pPVervollstaendigen , int pPSachlichesVisum , int pPFinanzellesVisum , decimal pPVonCHF , decimal pPBisCHF , int pPIsUnbeschraenkt , int pPIsAktiv , int pPPartnerNrStv , object pPVon , object pPBis );

        void FillKey(int pPKompetenzIDKey, int pPMandantKey, int pPModulKey);
        /// <summary>
        /// Returns only a bool. The contract gives no further detail on why a reload yielded false.
        /// </summary>
        bool ReloadFromDB();
    }

    /// <summary>
    /// Set contract: PCount is read-only, and each column property is get-only.
    /// </summary>
    public interface IALKompetenzenSetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;  }

        #endregion

        #region Interface-Props GridEX Columns

        /// <summary>
        /// Column names are PCol plus the property name; for example PKompetenzIDKey maps to
        /// PColPKompetenzIDKey. Renaming a record property without renaming its column breaks that
        /// pairing.
        /// </summary>
        GridEXColumn PColPKompetenzIDKey { get; }



        GridEXColumn PColPOrgaStrukturNr { get; }



        GridEXColumn PColPPartnerNr { get; }



        GridEXColumn PColPStellenBez { get; }



        GridEXColumn PColPVervollstaendigen { get; }



        GridEXColumn PColPSachlichesVisum { get; }



        GridEXColumn PColPFinanzellesVisum { get; }



        GridEXColumn PColPVonCHF { get; }



        GridEXColumn PColPBisCHF { get; }



        GridEXColumn PColPIsUnbeschraenkt { get; }



        GridEXColumn PColPIsAktiv { get; }



        GridEXColumn PColPPartnerNrStv { get; }



        GridEXColumn PColPVon { get; }



        GridEXColumn PColPBis { get; }



        GridEXColumn PColPMandantKey { get; }



        GridEXColumn PColPModulKey { get; }



        GridEXColumn PColPCDate { get; }



        GridEXColumn PColPCUser { get; }



        GridEXColumn PColPMDate { get; }



        GridEXColumn PColPMUser { get; }



        GridEXColumn PColPRowID { get; }

        #region abgeleitete GridEX-Columns

        /// <summary>
        /// CheckBox columns pair with the int flag columns above, giving each flag a raw int column
        /// and a check-box column.
        /// </summary>
        GridEXColumn PColPVervollstaendigenCheckBox { get; }



        GridEXColumn PColPSachlichesVisumCheckBox { get; }



        GridEXColumn PColPFinanzellesVisumCheckBox { get; }



        GridEXColumn PColPIsUnbeschraenktCheckBox { get; }



        GridEXColumn PColPIsAktivCheckBox { get; }



        /// <summary>
        /// Columns for the read-only user-name strings, which have no raw-value setter on the
        /// record side.
        /// </summary>
        GridEXColumn PColPCUserNameVorname { get; }



        GridEXColumn PColPMUserNameVorname { get; }

        #endregion

        #region GridEX-Columns aus Referenzfeldern

        /// <summary>
        /// Columns for reference properties that the record exposes but does not take through
        /// FillFields.
        /// </summary>
        GridEXColumn PColPCheck { get; }


        #region FM

        GridEXColumn PColPDokumentPoolName { get; }



        GridEXColumn PColPDokumentPoolNr { get; }



        GridEXColumn PColPEMail { get; }



        GridEXColumn PColPOrgaBezeichnung { get; }



        GridEXColumn PColPPaNameVorname { get; }



        GridEXColumn PColPPaNameVornameStv { get; }



        GridEXColumn PColPPfadImportRech { get; }



        GridEXColumn PColPTelefon { get; }



        GridEXColumn PColPTutorisUser { get; }

        #endregion

        #endregion

        #endregion
    }

    /// <summary>
    /// Key order for FillKey is pPMaGrpBezNrKey, pPMandantKey, pPModulKey. FillFields takes four
    /// ints (pPPaNummer, pPMaGrpNr, pPMandHerk, pPDefDoGrp), so argument order is not type-checked.
    /// </summary>
    public interface IALMaGrpBezBase : IServiceInfo
    {
        #region Interface-Props

        byte[] PRowid { get; set; }

        int PMaGrpBezNrKey { get; set; }

        int PPaNummer { get; set; }

        int PMaGrpNr { get; set; }

        int PMandantKey { get; set; }

        int PModulKey { get; set; }

        object PMutdatetime { get; }

        /// <summary>
        /// Spelled PMutUsr in this record, and its derived name PMutUsrNameVorname and column
        /// PColPMutUsr follow that spelling.
        /// </summary>
        int PMutUsr { get; set; }

        int PMandHerk { get; set; }

        object PErfDatum { get; }

        int PErfUser { get; set; }

        int PDefDoGrp { get; set; }

        string PMutdatetimeFormattedStringDate { get; }

        string PMutUsrNameVorname { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }


        /// <summary>
        /// Bool twin of the int PDefDoGrp. The Set interface shows it as PColPDefDoGrpCheckBox.
        /// </summary>
        bool PDefDoGrpBooleanValue { get; set; }





        #endregion

        #region Referenz-Parameter



        /// <summary>
        /// Reference text shown through PColPMaGrpNrText. It is not filled by FillFields.
        /// </summary>
        string PMaGrpNrText { get; set; }




        #endregion

        void FillFields(int pPPaNummer, int pPMaGrpNr, int pPMandHerk, int pPDefDoGrp);

        void FillKey(int pPMaGrpBezNrKey, int pPMandantKey, int pPModulKey);
        bool ReloadFromDB();
    }
    /// <summary>
    /// Markiert den Auswahlfensterbereich, für den die Datensätze relevant sind.
    /// Mehrfachzugehörigkeiten bzw. die Invertierung der Zugehörigkeit sind möglich.
    /// </summary>
    public enum IALBerGrp : int
    {
        /// <summary>
        /// Values are explicit, so reordering members leaves the ints unchanged. The 26 members
        /// cover 7718 to 7743 consecutively, not as bit flags, so combining two with | gives no
        /// distinct value: 7718 | 7719 is 7719.
        /// </summary>
        Alimente = 7724,
        Applikation = 7743,
        Asyl_Fluechtling = 7725,
        Auswahlfenster = 7741,
        BFS = 7739,
        Definitionen_Alimente = 7731,
        Definitionen_Asyl_Fluechtling = 7735,
        Definitionen_Benutzerverwaltung = 7738,
        Definitionen_Bericht = 7733,
        Definitionen_BFS_Satistik = 7734,
        Definitionen_Dossier = 7729,
        Definitionen_Externe_Dateien = 7736,
        Definitionen_Extras = 7737,
        Definitionen_Konto = 7730,
        Definitionen_Mahnwesen = 7732,
        Definitionen_Partner = 7728,
        Definitionen_Tutoris = 7727,
        Dossier = 7719,
        Extras = 7726,
        Keine_Verwendung = 7742,
        Klientenbuchhaltung = 7721,
        Objekte = 7720,
        Partner = 7718,
        Spezielles = 7740,
        Verwaltungsbuchhaltung = 7723,
        Zahlungsverkehr = 7722,
    }

    /// <summary>
    /// Mixes numeric types for flag-like values: PStatus and PMaEigene are short, PMaGruppe and
    /// PNurAnzeigen are decimal, and PLoeschenJn is int. Each has a bool twin.
    /// </summary>
    public interface IALBerechtigungBase : IServiceInfo
    {
        #region Interface-Props

        byte[] PRowid { get; set; }

        int PBerNrKey { get; set; }

        string PObjName { get; set; }

        int PFunkNr { get; set; }

        short PStatus { get; set; }

        int PMandantKey { get; set; }

        short PMaEigene { get; set; }

        object PMutdatetime { get; }

        int PMutUser { get; set; }

        int PMandHerk { get; set; }

        int PModulKey { get; set; }

        decimal PMaGruppe { get; set; }

        decimal PNurAnzeigen { get; set; }

        /// <summary>
        /// Declared string here, whereas IALFremdSystemKeyBase declares PObjTypNr as int.
        /// </summary>
        string PObjTypNr { get; set; }

        int PLoeschenJn { get; set; }


        object PErfDatum { get; }

        int PErfUser { get; set; }


        bool PStatusBooleanValue { get; set; }

        string PMutdatetimeFormattedStringDate { get; }

        string PMutUserNameVorname { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        /// <summary>
        /// The bool twins in this interface end in Boolean, and the one for PLoeschenJn is spelled
        /// PLoeschenJNBoolean with capital N.
        /// </summary>
        bool PLoeschenJNBoolean { get; set; }

        bool PMaEigeneBoolean { get; set; }

        bool PMaGruppeBoolean { get; set; }

        bool PNurAnzeigenBoolean { get; set; }

        #endregion

        /// <summary>
        /// Nine arguments whose types follow the properties exactly. Int variables passed for
        /// pPStatus or pPMaEigene need a cast to short, while in-range int constants convert
        /// implicitly.
        /// </summary>
        void FillFields(string pPObjName, int pPFunkNr, short pPStatus, short pPMaEigene, int pPMandHerk, decimal pPMaGruppe, decimal pPNurAnzeigen, string pPObjTypNr, int pPLoeschenJn);

        void FillKey(int pPBerNrKey, int pPMandantKey, int pPModulKey);
        bool ReloadFromDB();
    }

    /// <summary>
    /// Set contract exposing only PCount, with no grid column properties.
    /// </summary>
    public interface IALBerechtigungSetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;  }

        #endregion
    }

    /// <summary>
    /// Adds GetWertDataSetReader on top of the IALInitBase members. Its DataRowReader result is the
    /// only row-reading entry point declared here.
    /// </summary>
    public interface IALInit : IALInitBase, IServiceInfo
    {
        DataRowReader GetWertDataSetReader();
    }

    /// <summary>
    /// The key is a string plus two ints. FillKey takes them in the order pPSchluesselKey,
    /// pPMandantKey, pPModulKey.
    /// </summary>
    public interface IALInitBase : IServiceInfo
    {
        #region Interface-Props

        byte[] PRowid { get; set; }

        string PSchluesselKey { get; set; }

        string PWert { get; set; }

        string PWertlong { get; set; }

        int PMandantKey { get; set; }

        int PModulKey { get; set; }

        int PMutUser { get; set; }

        object PMutdatetime { get; }

        string PBemerkung { get; set; }


        object PErfDatum { get; }

        int PErfUser { get; set; }

        string PBeschreibung { get; set; }

        string PAbtutversion { get; set; }

        string PMutUserNameVorname { get; }

        string PMutdatetimeFormattedStringDate { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        /// <summary>
        /// PImage sits among the ordinary properties but is not a FillFields parameter. The Set
        /// interface lists its column under reference columns.
        /// </summary>
        System.Drawing.Image PImage { get; set; }

        #endregion

        void FillFields(string pPWert, string pPWertlong, string pPBemerkung, string pPBeschreibung, string pPAbtutversion);

        /// <summary>
        /// Unlike most records here, the first key part is a string, so it cannot be confused with
        /// the int parts.
        /// </summary>
        void FillKey(string pPSchluesselKey, int pPMandantKey, int pPModulKey);

        bool ReloadFromDB();
    }

    /// <summary>
    /// Set contract with one column per data property, plus derived user-name columns and the
    /// PImage column.
    /// </summary>
    public interface IALInitSetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;  }

        #endregion

        #region Interface-Props GridEX Columns

        GridEXColumn PColPRowid { get; }



        GridEXColumn PColPSchluesselKey { get; }



        GridEXColumn PColPWert { get; }



        GridEXColumn PColPWertlong { get; }



        GridEXColumn PColPMandantKey { get; }



        GridEXColumn PColPModulKey { get; }



        GridEXColumn PColPMutUser { get; }



        GridEXColumn PColPMutdatetime { get; }



        GridEXColumn PColPBemerkung { get; }



        GridEXColumn PColPErfDatum { get; }



        GridEXColumn PColPErfUser { get; }



        GridEXColumn PColPBeschreibung { get; }



        GridEXColumn PColPAbtutversion { get; }


        #region abgeleitete GridEX-Columns

        GridEXColumn PColPMutUserNameVorname { get; }



        GridEXColumn PColPErfUserNameVorname { get; }

        #endregion

        #region GridEX-Columns aus Referenzfeldern

        GridEXColumn PColPImage { get; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Keyed by four parts, one more than IALInitBase: pPPaNummerKey precedes the string key and
    /// the two int parts.
    /// </summary>
    public interface IALInitMaBase : IServiceInfo
    {
        #region Interface-Props

        int PPaNummerKey { get; set; }

        string PSchluesselKey { get; set; }

        string PWert { get; set; }

        string PWertlong { get; set; }

        string PBemerkung { get; set; }

        int PMandantKey { get; set; }

        int PModulKey { get; set; }

        object PMutdatetime { get; }

        int PMutUser { get; set; }


        object PErfDatum { get; }

        int PErfUser { get; set; }



        byte[] PRowid { get; set; }

        string PMutdatetimeFormattedStringDate { get; }

        string PMutUserNameVorname { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        #endregion

        /// <summary>
        /// Takes only the three string data fields. Keys and read-only dates stay outside it.
        /// </summary>
        void FillFields(string pPWert, string pPWertlong, string pPBemerkung);

        void FillKey(int pPPaNummerKey, string pPSchluesselKey, int pPMandantKey, int pPModulKey);
        bool ReloadFromDB();
    }

    /// <summary>
    /// Set contract exposing only PCount, with no grid columns.
    /// </summary>
    public interface IALInitMaSetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;  }

        #endregion
    }

    /// <summary>
    /// Column set for IALMaGrpBezBase, including the derived check-box and user-name columns and
    /// the PMaGrpNrText reference column.
    /// </summary>
    public interface IALMaGrpBezSetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;  }

        #endregion

        #region Interface-Props GridEX Columns

        GridEXColumn PColPRowid { get; }



        GridEXColumn PColPMaGrpBezNrKey { get; }



        GridEXColumn PColPPaNummer { get; }



        GridEXColumn PColPMaGrpNr { get; }



        GridEXColumn PColPMandantKey { get; }



        GridEXColumn PColPModulKey { get; }



        GridEXColumn PColPMutdatetime { get; }



        GridEXColumn PColPMutUsr { get; }



        GridEXColumn PColPMandHerk { get; }



        GridEXColumn PColPErfDatum { get; }



        GridEXColumn PColPErfUser { get; }



        GridEXColumn PColPDefDoGrp { get; }


        #region abgeleitete GridEX-Columns

        GridEXColumn PColPMutUsrNameVorname { get; }



        GridEXColumn PColPErfUserNameVorname { get; }



        GridEXColumn PColPDefDoGrpCheckBox { get; }

        #endregion

        #region GridEX-Columns aus Referenzfeldern

        GridEXColumn PColPMaGrpNrText { get; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Column set for IALMaGruppeBase rows, including four reference columns.
    /// </summary>
    public interface IALMaGruppeSetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;  }

        #endregion

        #region Interface-Props GridEX Columns

        GridEXColumn PColPRowid { get; }



        GridEXColumn PColPMaGrpNrKey { get; }



        GridEXColumn PColPPrio { get; }



        GridEXColumn PColPMaGrpBez { get; }



        GridEXColumn PColPMandantKey { get; }



        GridEXColumn PColPModulKey { get; }



        GridEXColumn PColPMutdatetime { get; }



        GridEXColumn PColPMutUsr { get; }



        GridEXColumn PColPMandHerk { get; }



        GridEXColumn PColPErfDatum { get; }



        GridEXColumn PColPErfUser { get; }



        GridEXColumn PColPGrpLeiter { get; }


        #region abgeleitete GridEX-Columns

        GridEXColumn PColPMutUsrNameVorname { get; }



        GridEXColumn PColPErfUserNameVorname { get; }

        #endregion

        #region GridEX-Columns aus Referenzfeldern

        GridEXColumn PColPGrpLeiterText { get; }



        GridEXColumn PColPIsDefault { get; }



        GridEXColumn PColPMaGrpBezText { get; }



        /// <summary>
        /// Matches the reference property of the same name on IALMaGruppeBase.
        /// </summary>
        GridEXColumn PColPFkMaGruppeTvMandBez_PTextInh { get; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Offers both a settable PTexte list and AddText. Item type Text is nested in
    /// IALMaGruppeInfoServ.
    /// </summary>
    public interface IALMaGruppe : IALMaGruppeBase, IServiceInfo
    {
        #region Props für Verbundfelder

        System.Collections.Generic.List<IALMaGruppeInfoServ.Text> PTexte { get; set; }

        #endregion

        void AddText(IALMaGruppeInfoServ.Text pText);
    }

    /// <summary>
    /// PMaGrpBez is an int data field here. Its display text is the separate reference string
    /// PMaGrpBezText.
    /// </summary>
    public interface IALMaGruppeBase : IServiceInfo
    {
        #region Interface-Props

        byte[] PRowid { get; set; }

        int PMaGrpNrKey { get; set; }

        int PPrio { get; set; }

        int PMaGrpBez { get; set; }

        int PMandantKey { get; set; }

        int PModulKey { get; set; }

        object PMutdatetime { get; }

        int PMutUsr { get; set; }

        int PMandHerk { get; set; }

        object PErfDatum { get; }

        int PErfUser { get; set; }

        int PGrpLeiter { get; set; }

        string PMutdatetimeFormattedStringDate { get; }

        string PMutUsrNameVorname { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        #endregion

        #region Referenz-Parameter

        string PGrpLeiterText { get; set; }



        /// <summary>
        /// Reference flag exposed only as bool, with no int twin.
        /// </summary>
        bool PIsDefault { get; set; }



        string PMaGrpBezText { get; set; }



        string PFkMaGruppeTvMandBez_PTextInh { get; set; }

        #endregion

        /// <summary>
        /// Four int arguments in the order pPPrio, pPMaGrpBez, pPMandHerk, pPGrpLeiter, all
        /// type-compatible with one another.
        /// </summary>
        void FillFields(int pPPrio, int pPMaGrpBez, int pPMandHerk, int pPGrpLeiter);

        void FillKey(int pPMaGrpNrKey, int pPMandantKey, int pPModulKey);
        bool ReloadFromDB();
    }

    /// <summary>
    /// Keyed by two strings through FillKey, without the mandant and modul parts most other records
    /// carry. It has only the Erf timestamp pair, no Mut pair.
    /// </summary>
    public interface IALPostleitzahlBase : IServiceInfo
    {
        #region Interface-Props

        string PPlzKey { get; set; }

        string PPlzzusKey { get; set; }

        string PPlzOrt { get; set; }

        string PPlzKanton { get; set; }

        int PAuslAdrJn { get; set; }

        int PBfsnr { get; set; }

        string POnrpErsatz { get; set; }

        string POnrp { get; set; }

        string PPostleitzahlKey { get; set; }


        object PErfDatum { get; }

        int PErfUser { get; set; }



        byte[] PRowid { get; set; }

        int PKeinHeimatOrt { get; set; }


        bool PAuslAdrJnBooleanValue { get; set; }





        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        bool PKeinHeimatOrtBooleanValue { get; set; }

        #endregion

        #region Referenz-Parameter

        bool PCheck { get; set; }



        /// <summary>
        /// A reference string distinct from PPostleitzahlKey. Only PPostleitzahlKey is set by
        /// FillFields.
        /// </summary>
        string PPostleitzahlKey1 { get; set; }

        #endregion

        /// <summary>
        /// Eight arguments. pPAuslAdrJn and pPKeinHeimatOrt are ints whose bool twins are
        /// PAuslAdrJnBooleanValue and PKeinHeimatOrtBooleanValue.
        /// </summary>
        void FillFields(string pPPlzOrt, string pPPlzKanton, int pPAuslAdrJn, int pPBfsnr, string pPOnrpErsatz, string pPOnrp, string pPPostleitzahlKey, int pPKeinHeimatOrt);

        void FillKey(string pPPlzKey, string pPPlzzusKey);
        bool ReloadFromDB();
    }


    /// <summary>
    /// Set contract with columns for every data field, two check-box columns and two reference
    /// columns.
    /// </summary>
    public interface IALPostleitzahlSetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;}

        #endregion

        #region Interface-Props GridEX Columns

        GridEXColumn PColPPlzKey { get; }



        GridEXColumn PColPPlzzusKey { get; }



        GridEXColumn PColPPlzOrt { get; }



        GridEXColumn PColPPlzKanton { get; }



        GridEXColumn PColPAuslAdrJn { get; }



        GridEXColumn PColPBfsnr { get; }



        GridEXColumn PColPOnrpErsatz { get; }



        GridEXColumn PColPOnrp { get; }



        GridEXColumn PColPPostleitzahlKey { get; }



        GridEXColumn PColPErfDatum { get; }



        GridEXColumn PColPErfUser { get; }



        GridEXColumn PColPRowid { get; }



        GridEXColumn PColPKeinHeimatOrt { get; }


        #region abgeleitete GridEX-Columns

        GridEXColumn PColPAuslAdrJnCheckBox { get; }



        GridEXColumn PColPErfUserNameVorname { get; }



        GridEXColumn PColPKeinHeimatOrtCheckBox { get; }

        #endregion

        #region GridEX-Columns aus Referenzfeldern

        GridEXColumn PColPCheck { get; }



        GridEXColumn PColPPostleitzahlKey1 { get; }

        #endregion

        #endregion

    }



    /// <summary>
    /// GetSubObjects returns the same interface type, so a caller reaches further levels by calling
    /// it again on each element.
    /// </summary>
    public interface IALOrgaStruktur : IALOrgaStrukturBase, IServiceInfo
    {
        IALOrgaStruktur[] GetSubObjects();
    }

    /// <summary>
    /// Keyed by two ints, POsNrKey and PMandantKey, with no PModulKey property at all.
    /// </summary>
    public interface IALOrgaStrukturBase : IServiceInfo
    {
        #region Interface-Props

        byte[] PRowid { get; set; }

        int POsNrKey { get; set; }

        int POsPaNr { get; set; }

        int POsBezCode { get; set; }

        int POsUebgNr { get; set; }

        int PPrio { get; set; }

        /// <summary>
        /// Int flag with the bool twin PIsPoolImportRechnungBooleanValue and the grid column
        /// PColPIsPoolImportRechnungCheckBox.
        /// </summary>
        int PIsPoolImportRechnung { get; set; }

        int PDokumentPoolNr { get; set; }

        string PDokumentPoolName { get; set; }

        string PPfadImportRech { get; set; }

        string PPfadImportXml { get; set; }

        int PZtArt { get; set; }

        int PMandantKey { get; set; }

        object PMutdatetime { get; }

        int PMutUser { get; set; }

        int PMandHerk { get; set; }

        object PErfDatum { get; }

        int PErfUser { get; set; }


        bool PIsPoolImportRechnungBooleanValue { get; set; }





        string PMutdatetimeFormattedStringDate { get; }

        string PMutUserNameVorname { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        #endregion

        #region Referenz-Parameter

        bool PCheck { get; set; }



        System.Drawing.Image PIcon { get; set; }



        string POsBezCodeText { get; set; }



        string PPaNameVorname { get; set; }



        /// <summary>
        /// Typed object, so its content is opaque to the contract. It appears in the grid as
        /// PColPTag.
        /// </summary>
        object PTag { get; set; }



        string PZtArtBez { get; set; }



        string PFkOrgaStrukturTvMandBez_PTextInh { get; set; }

        #endregion

        /// <summary>
        /// Eleven arguments. Positions 7 to 9 are three consecutive strings (pPDokumentPoolName,
        /// pPPfadImportRech, pPPfadImportXml), so swapping them compiles unnoticed.
        /// </summary>
        void FillFields(int pPOsPaNr, int pPOsBezCode, int pPOsUebgNr, int pPPrio, int pPIsPoolImportRechnung, int pPDokumentPoolNr, string pPDokumentPoolName, string pPPfadImportRech, string pPPfadImportXml, int pPZtArt, int pPMandHerk);

        void FillKey(int pPOsNrKey, int pPMandantKey);
        bool ReloadFromDB();
    }

    /// <summary>
    /// Column set for org-structure rows, including icon, tag and text reference columns.
    /// </summary>
    public interface IALOrgaStrukturSetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;  }

        #endregion

        #region Interface-Props GridEX Columns

        GridEXColumn PColPRowid { get; }



        GridEXColumn PColPOsNrKey { get; }



        GridEXColumn PColPOsPaNr { get; }



        GridEXColumn PColPOsBezCode { get; }



        GridEXColumn PColPOsUebgNr { get; }



        GridEXColumn PColPPrio { get; }



        GridEXColumn PColPIsPoolImportRechnung { get; }



        GridEXColumn PColPDokumentPoolNr { get; }



        GridEXColumn PColPDokumentPoolName { get; }



        GridEXColumn PColPPfadImportRech { get; }



        GridEXColumn PColPPfadImportXml { get; }



        GridEXColumn PColPZtArt { get; }



        GridEXColumn PColPMandantKey { get; }



        GridEXColumn PColPMutdatetime { get; }



        GridEXColumn PColPMutUser { get; }



        GridEXColumn PColPMandHerk { get; }



        GridEXColumn PColPErfDatum { get; }



        GridEXColumn PColPErfUser { get; }


        #region abgeleitete GridEX-Columns

        GridEXColumn PColPIsPoolImportRechnungCheckBox { get; }



        GridEXColumn PColPMutUserNameVorname { get; }



        GridEXColumn PColPErfUserNameVorname { get; }

        #endregion

        #region GridEX-Columns aus Referenzfeldern

        GridEXColumn PColPCheck { get; }



        GridEXColumn PColPIcon { get; }



        GridEXColumn PColPOsBezCodeText { get; }



        GridEXColumn PColPPaNameVorname { get; }



        GridEXColumn PColPTag { get; }



        GridEXColumn PColPZtArtBez { get; }



        GridEXColumn PColPFkOrgaStrukturTvMandBez_PTextInh { get; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Keyed by one int, PIdKey. PMandant and PModul are ordinary data fields set through
    /// FillFields, not key parts as in the other records.
    /// </summary>
    public interface IALFremdSystemKeyBase : IServiceInfo
    {
        #region Interface-Props

        byte[] PRowID { get; set; }

        int PIdKey { get; set; }

        int PMandant { get; set; }

        int PModul { get; set; }

        int PObjTypNr { get; set; }

        string PIGKeyVerweis { get; set; }

        string PIGKeyVerweis2 { get; set; }

        string PIGKeyType { get; set; }

        string PIGKeyXml { get; set; }

        string PFremdSystemName { get; set; }

        string PFremdKeyVerweis { get; set; }

        string PFremdKeyType { get; set; }

        string PFremdKeyXml { get; set; }

        int PCUser { get; set; }

        object PCDate { get; }

        int PMUser { get; set; }

        object PMDate { get; }

        string PCUserNameVorname { get; }

        string PCDateFormattedStringDate { get; }

        string PMUserNameVorname { get; }

        string PMDateFormattedStringDate { get; }

        #endregion

        /// <summary>
        /// Three ints followed by eight strings. The string pairs for the IG and Fremd sides have
        /// matching shapes, so arguments swapped between them still compile.
        /// </summary>
        void FillFields(int pPMandant, int pPModul, int pPObjTypNr, string pPIGKeyVerweis, string pPIGKeyVerweis2, string pPIGKeyType, string pPIGKeyXml, string pPFremdSystemName, string pPFremdKeyVerweis, string pPFremdKeyType, string pPFremdKeyXml);

        void FillKey(int pPIdKey);

        bool ReloadFromDB();
    }

    /// <summary>
    /// Adds two read-only IGKeyBase objects, one for each side of the key mapping held by the Base
    /// fields.
    /// </summary>
    public interface IALFremdSystemKey : IALFremdSystemKeyBase, IServiceInfo
    {
        #region Interface-Props

        IGKeyBase PIGSystemKeyBase { get; }
        IGKeyBase PFremdSystemKeyBase { get; }
        #endregion

    }

    /// <summary>
    /// Set contract exposing only PCount, with no grid columns.
    /// </summary>
    public interface IALFremdSystemKeySetBase : IServiceInfoSet
    {
        #region Interface-Props

        int PCount { get;  }

        #endregion
    }

}
