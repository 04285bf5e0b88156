/*
 * Names the FD tables and their columns as strings: each nested class holds _TableName and one
 * field per column, and each field's value repeats its own name. The classes are linked only by
 * repeated ID strings, not by types. VerlaufID appears in FDVerlauf, FDPhase and FDEreignis,
 * PhaseID in FDPhase and FDEreignis, and EreignisID in FDEreignis, FDNotiz and FDNotizHistory. The
 * Bez classes each pair two such IDs. Every class declares RowID, and all but FDNotizStichwort
 * also declare CUser, CDate, MUser and MDate. Nothing is inherited, so changing one copy leaves
 * the others as they are.
 */
using Ch.QuaroRa;


namespace Ch.QuaroRa
{
    /// <summary>
    /// Only a container: its constructor sets nothing, and the nested classes are created on their
    /// own without an FDColName instance.
    /// </summary>
    public class FDColName
    {
        public FDColName()
        {
        }


        #region public class FDEreignis : IGColNameBase

        /// <summary>
        /// Places a row under a VerlaufID and a PhaseID and carries EreignisartID and PhasenartID
        /// beside them. ProzessGruppeID and ProzessSchrittID are written with a capital G and S,
        /// while the relation classes further down write ProzessgruppeID and ProzessschrittID. Each
        /// literal is passed on exactly as written.
        /// </summary>
        public class FDEreignis : IGColNameBase
        {
            public string _TableName = "FDEreignis";

            public string RowID = "RowID";
            public string EreignisID = "EreignisID";
            public string EreignisDatum = "EreignisDatum";
            public string VerlaufID = "VerlaufID";
            public string PhaseID = "PhaseID";
            public string EreignisartID = "EreignisartID";
            public string PhasenartID = "PhasenartID";
            public string DienstID = "DienstID";
            public string Dauer = "Dauer";
            public string Bezeichnung = "Bezeichnung";
            public string KontaktName = "KontaktName";
            public string KontaktVorname = "KontaktVorname";
            public string KontaktEmail = "KontaktEmail";
            public string KontaktTelefon = "KontaktTelefon";
            public string PartnerID = "PartnerID";
            public string CheckSpellOnSave = "CheckSpellOnSave";
            public string BerichtCUser = "BerichtCUser";
            public string BerichtCDate = "BerichtCDate";
            public string SegmentID = "SegmentID";
            public string ProzessGruppeID = "ProzessGruppeID";
            public string ProzessSchrittID = "ProzessSchrittID";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";

        }
        #endregion
        #region public class FDEreignisart : IGColNameBase

        /// <summary>
        /// Carries no text column of its own, only a TextID, the same name as the TextID column of
        /// FDText. DocVorlageID and DocTypID are plain column names with no class of their own in
        /// this group.
        /// </summary>
        public class FDEreignisart : IGColNameBase
        {
            public string _TableName = "FDEreignisart";

            public string RowID = "RowID";
            public string EreignisartID = "EreignisartID";
            public string DienstID = "DienstID";
            public string TextID = "TextID";
            public string ImageName = "ImageName";
            public string BackColorString = "BackColorString";
            public string IsBericht = "IsBericht";
            public string WithHistory = "WithHistory";
            public string DocVorlageID = "DocVorlageID";
            public string DocTypID = "DocTypID";
            public string ReleaseGuid = "ReleaseGuid";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";

        }
        #endregion
        #region public class FDNotiz : IGColNameBase

        /// <summary>
        /// Shares EreignisID with FDEreignis and ThemaID with FDThema. It also repeats DienstID,
        /// PhasenartID and EreignisartID, which FDEreignis has as well. Text and TextSearchable are
        /// two separate columns.
        /// </summary>
        public class FDNotiz : IGColNameBase
        {
            public string _TableName = "FDNotiz";
            /// <summary>
            /// The value is ExcludeLargeObjectCols, not a column of FDNotiz. Among the FD classes,
            /// only FDNotiz, FDVerlauf and FDNotizHistory declare this field.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string NotizID = "NotizID";
            public string EreignisID = "EreignisID";
            public string ThemaID = "ThemaID";
            public string Berichtsrelevant = "Berichtsrelevant";
            public string MultiPhasen = "MultiPhasen";
            public string CreatorOnly = "CreatorOnly";
            public string WriteProtected = "WriteProtected";
            public string KontaktName = "KontaktName";
            public string KontaktVorname = "KontaktVorname";
            public string KontaktEmail = "KontaktEmail";
            public string KontaktTelefon = "KontaktTelefon";
            public string PartnerID = "PartnerID";
            public string CheckSpellOnSave = "CheckSpellOnSave";
            public string CheckSpellSpracheID = "CheckSpellSpracheID";
            public string Text = "Text";
            public string TextSearchable = "TextSearchable";
            public string DienstID = "DienstID";
            public string PhasenartID = "PhasenartID";
            public string EreignisartID = "EreignisartID";
            public string Status = "Status";
            public string Dauer = "Dauer";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";

        }
        #endregion
        #region public class FDNotizStichwort : IGColNameBase

        /// <summary>
        /// The only FD class without MUser and MDate, so this table has no modification columns to
        /// name. It joins NotizID and StichwortID under a BezID.
        /// </summary>
        public class FDNotizStichwort : IGColNameBase
        {
            public string _TableName = "FDNotizStichwort";

            public string RowID = "RowID";
            public string BezID = "BezID";
            public string NotizID = "NotizID";
            public string StichwortID = "StichwortID";
            public string CUser = "CUser";
            public string CDate = "CDate";
        }
        #endregion
        #region public class FDPhase : IGColNameBase

        /// <summary>
        /// Lives under a VerlaufID, and its PhaseID is the name FDEreignis repeats. The Bez field
        /// at the end is its own column, separate from the BezID used by the relation classes.
        /// </summary>
        public class FDPhase : IGColNameBase
        {
            public string _TableName = "FDPhase";

            public string RowID = "RowID";
            public string PhaseID = "PhaseID";
            public string VerlaufID = "VerlaufID";
            public string Beginn = "Beginn";
            public string Ende = "Ende";
            public string PhasenartID = "PhasenartID";
            public string DienstID = "DienstID";
            public string Status = "Status";
            public string BerichtErstellt = "BerichtErstellt";
            public string Bewilligt = "Bewilligt";
            public string BewilligtAm = "BewilligtAm";
            public string BewilligtDurch = "BewilligtDurch";
            public string CreateAufgabe = "CreateAufgabe";
            public string CreateTermin = "CreateTermin";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string Bez = "Bez";

        }
        #endregion
        #region public class FDPhasenart : IGColNameBase

        /// <summary>
        /// Its ID string is PhasenArtID with a capital A. FDEreignis, FDNotiz, FDPhase and the PArt
        /// relation classes write PhasenartID, and each literal is passed on as written. MaxDauerM
        /// and MaxDauerT are two separate columns.
        /// </summary>
        public class FDPhasenart : IGColNameBase
        {
            public string _TableName = "FDPhasenart";

            public string RowID = "RowID";
            public string PhasenArtID = "PhasenArtID";
            public string TextID = "TextID";
            public string DienstID = "DienstID";
            public string StatistikID = "StatistikID";
            public string ImageName = "ImageName";
            public string BackColorString = "BackColorString";
            public string MaxDauerM = "MaxDauerM";
            public string MaxDauerT = "MaxDauerT";
            public string Status = "Status";
            public string ReleaseGuid = "ReleaseGuid";
            public string CheckPermission = "CheckPermission";
            public string CheckBewilligung = "CheckBewilligung";
            public string IsAutoCreate = "IsAutoCreate";
            public string IsClosePhase = "IsClosePhase";
            public string IsDefaultPhase = "IsDefaultPhase";
            public string Prio = "Prio";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";

        }
        #endregion
        #region public class FDStichwort : IGColNameBase

        /// <summary>
        /// StichwortID is the name repeated by FDNotizStichwort and FDThemaStichwortBez. TextID and
        /// HelpTextID are also declared in FDThema.
        /// </summary>
        public class FDStichwort : IGColNameBase
        {
            public string _TableName = "FDStichwort";

            public string RowID = "RowID";
            public string StichwortID = "StichwortID";
            public string DienstID = "DienstID";
            public string TextID = "TextID";
            public string HelpTextID = "HelpTextID";
            public string ReleaseGuid = "ReleaseGuid";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";

        }
        #endregion
        #region public class FDThema : IGColNameBase

        /// <summary>
        /// Same layout as FDStichwort, with ThemaID in place of StichwortID, plus ImageName,
        /// BackColorString, Prio and TextMarke. ThemaID is repeated in FDNotiz, FDNotizHistory,
        /// FDPArtThemaBez and FDThemaStichwortBez.
        /// </summary>
        public class FDThema : IGColNameBase
        {
            public string _TableName = "FDThema";

            public string RowID = "RowID";
            public string ThemaID = "ThemaID";
            public string DienstID = "DienstID";
            public string TextID = "TextID";
            public string ImageName = "ImageName";
            public string BackColorString = "BackColorString";
            public string Prio = "Prio";
            public string TextMarke = "TextMarke";
            public string HelpTextID = "HelpTextID";
            public string ReleaseGuid = "ReleaseGuid";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";

        }
        #endregion
        #region public class FDVerlauf : IGColNameBase

        /// <summary>
        /// Puts a VerlaufID under a MandantID and ModulID. It names the dossier and the partner
        /// twice: once as ID columns and once as KeyXML columns. DossierObjTyp, MandantID and
        /// ModulID are also columns of FDDienst.
        /// </summary>
        public class FDVerlauf : IGColNameBase
        {
            public string _TableName = "FDVerlauf";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string VerlaufID = "VerlaufID";
            public string MandantID = "MandantID";
            public string ModulID = "ModulID";
            public string DossierID = "DossierID";
            public string DossierObjTyp = "DossierObjTyp";
            public string DossierKeyXML = "DossierKeyXML";
            public string PartnerID = "PartnerID";
            public string PartnerKeyXML = "PartnerKeyXML";
            public string DienstID = "DienstID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        #endregion
        #region public class FDText : IGColNameBase

        /// <summary>
        /// Holds one row per TextID and SpracheID. TextID is the same string used in FDEreignisart,
        /// FDPhasenart, FDStichwort, FDThema and FDDienst. ShortCut appears only in this class.
        /// </summary>
        public class FDText : IGColNameBase
        {
            public string _TableName = "FDText";

            public string RowID = "RowID";
            public string TextID = "TextID";
            public string SpracheID = "SpracheID";
            public string Text = "Text";
            public string ShortCut = "ShortCut";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        #endregion
        #region public class FDDienst : IGColNameBase

        /// <summary>
        /// DienstID is repeated in most FD classes, but not in FDText, FDNotizStichwort or
        /// FDNotizHistory. Three separate colour columns are named here: VerlaufBackColorString,
        /// NotizBackColorString and SelectedBackColorString.
        /// </summary>
        public class FDDienst : IGColNameBase
        {
            public string _TableName = "FDDienst";

            public string RowID = "RowID";
            public string DienstID = "DienstID";
            public string MandantID = "MandantID";
            public string ModulID = "ModulID";
            public string DossierObjTyp = "DossierObjTyp";
            public string TextID = "TextID";
            public string Status = "Status";
            public string ImageName = "ImageName";
            public string VerlaufBackColorString = "VerlaufBackColorString";
            public string NotizBackColorString = "NotizBackColorString";
            public string SelectedBackColorString = "SelectedBackColorString";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        #endregion
        #region public class FDNotizHistory : IGColNameBase

        /// <summary>
        /// Repeats most FDNotiz columns, adding DateTicksID beside NotizID, plus HistoryUser and
        /// HistoryDate. It has no CheckSpellOnSave, CheckSpellSpracheID, TextSearchable, DienstID,
        /// PhasenartID or Status field, so a column added to FDNotiz appears here only if it is
        /// declared again.
        /// </summary>
        public class FDNotizHistory : IGColNameBase
        {
            public string _TableName = "FDNotizHistory";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string NotizID = "NotizID";
            public string DateTicksID = "DateTicksID";
            public string EreignisID = "EreignisID";
            public string EreignisartID = "EreignisartID";
            public string ThemaID = "ThemaID";
            public string Berichtsrelevant = "Berichtsrelevant";
            public string MultiPhasen = "MultiPhasen";
            public string CreatorOnly = "CreatorOnly";
            public string WriteProtected = "WriteProtected";
            public string KontaktName = "KontaktName";
            public string KontaktVorname = "KontaktVorname";
            public string KontaktEmail = "KontaktEmail";
            public string KontaktTelefon = "KontaktTelefon";
            public string PartnerID = "PartnerID";
            public string Text = "Text";
            public string Dauer = "Dauer";
            public string HistoryUser = "HistoryUser";
            public string HistoryDate = "HistoryDate";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";

        }
        #endregion
        #region public class FDPArtEArtBez : IGColNameBase

        /// <summary>
        /// Relates a PhasenartID to an EreignisartID within a DienstID, under its own BezID.
        /// IsDefaultEreignis is the one column the other PArt relation classes lack.
        /// </summary>
        public class FDPArtEArtBez : IGColNameBase
        {
            public string _TableName = "FDPArtEArtBez";

            public string RowID = "RowID";
            public string BezID = "BezID";
            public string PhasenartID = "PhasenartID";
            public string EreignisartID = "EreignisartID";
            public string DienstID = "DienstID";
            public string IsDefaultEreignis = "IsDefaultEreignis";
            public string Status = "Status";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        #endregion
        #region public class FDPArtThemaBez : IGColNameBase

        /// <summary>
        /// Same shape as FDPArtEArtBez, with ThemaID in place of EreignisartID and no default
        /// column.
        /// </summary>
        public class FDPArtThemaBez : IGColNameBase
        {
            public string _TableName = "FDPArtThemaBez";

            public string RowID = "RowID";
            public string BezID = "BezID";
            public string PhasenartID = "PhasenartID";
            public string ThemaID = "ThemaID";
            public string DienstID = "DienstID";
            public string Status = "Status";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        #endregion
        #region public class FDPArtPGruppeBez : IGColNameBase

        /// <summary>
        /// Same shape, pairing PhasenartID with ProzessgruppeID. That literal has a lower-case g,
        /// where FDEreignis writes ProzessGruppeID.
        /// </summary>
        public class FDPArtPGruppeBez : IGColNameBase
        {
            public string _TableName = "FDPArtPGruppeBez";

            public string RowID = "RowID";
            public string BezID = "BezID";
            public string PhasenartID = "PhasenartID";
            public string ProzessgruppeID = "ProzessgruppeID";
            public string DienstID = "DienstID";
            public string Status = "Status";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        #endregion
        #region public class FDPArtPSchrittBez : IGColNameBase

        /// <summary>
        /// Same shape, pairing PhasenartID with ProzessschrittID. That literal has a lower-case s,
        /// where FDEreignis writes ProzessSchrittID.
        /// </summary>
        public class FDPArtPSchrittBez : IGColNameBase
        {
            public string _TableName = "FDPArtPSchrittBez";

            public string RowID = "RowID";
            public string BezID = "BezID";
            public string PhasenartID = "PhasenartID";
            public string ProzessschrittID = "ProzessschrittID";
            public string DienstID = "DienstID";
            public string Status = "Status";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        #endregion
        #region public class FDThemaStichwortBez : IGColNameBase

        /// <summary>
        /// Relates ThemaID to StichwortID per DienstID with Status and full audit columns.
        /// FDNotizStichwort uses the same StichwortID name with NotizID instead.
        /// </summary>
        public class FDThemaStichwortBez : IGColNameBase
        {
            public string _TableName = "FDThemaStichwortBez";

            public string RowID = "RowID";
            public string BezID = "BezID";
            public string ThemaID = "ThemaID";
            public string StichwortID = "StichwortID";
            public string DienstID = "DienstID";
            public string Status = "Status";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        #endregion
    }
}
