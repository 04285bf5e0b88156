/*
 * Declares nested classes inside the partial ECColName. Each class holds one table's name in
 * _TableName and that table's column names as public string fields. Apart from _TableName and
 * _ExcludeLargeObjectCols, each field's value spells the field's own name. A caller creates an
 * instance and reads fields: new ECColName.ECePEPDienst().FaktorZulagen gives "FaktorZulagen", and
 * its _TableName gives "ePEP_Dienst". The classes only run field initializers and share no state;
 * each one implements IGColNameBase and declares _TableName and RowID.
 */
namespace Ch.QuaroRa
{
    public partial class ECColName
    {
        /// <summary>
        /// Names for eBOB_AppSetting: the CUser, MUser, CDate and MDate names, the AppSettingID
        /// key, Item and Status, then numbered Int and String slots. The fields are instance
        /// fields, not const, so they can only be read through an object. Reassigning one changes
        /// that object alone, because each instance gets its own field initializers. The string
        /// literals behind them are interned, so every instance starts out pointing at the same
        /// string objects.
        /// </summary>
        public class ECeBOBAppSetting : IGColNameBase
        {
            /// <summary>
            /// This field holds the table name rather than a column name. The leading underscore
            /// keeps it apart from the column fields, which matters where a table has a column
            /// literally called TableName (see the ECaseFields classes).
            /// </summary>
            public string _TableName = "eBOB_AppSetting";
            /// <summary>
            /// Every class in this file declares RowID with the value "RowID". Code that needs only
            /// this name therefore gets the same string from any of them.
            /// </summary>
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string AppSettingID = "AppSettingID";
            public string Item = "Item";
            public string Status = "Status";
            /// <summary>
            /// Int1 to Int10 and String1 to String5 are fixed numbered slots. A name built as "Int"
            /// + n matches a declared value only for n from 1 to 10, and "String" + n only for 1 to
            /// 5; for example, n = 11 yields "Int11", which no field here holds.
            /// </summary>
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
            public string Int6 = "Int6";
            public string Int7 = "Int7";
            public string Int8 = "Int8";
            public string Int9 = "Int9";
            public string Int10 = "Int10";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
        }
        /// <summary>
        /// Repeats the eBOB_AppSetting names and adds BenutzerSettingID and BenutzerID. The key
        /// strings differ between the two classes: AppSettingID there and BenutzerSettingID here.
        /// Code that picks a key name must therefore take it from the matching class.
        /// </summary>
        public class ECeBOBBenutzerSetting : IGColNameBase
        {
            public string _TableName = "eBOB_BenutzerSetting";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BenutzerSettingID = "BenutzerSettingID";
            /// <summary>
            /// BenutzerID is a different string from BenutzerSettingID, and all four
            /// BenutzerSetting classes in this file declare it.
            /// </summary>
            public string BenutzerID = "BenutzerID";
            public string Item = "Item";
            public string Status = "Status";
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
            public string Int6 = "Int6";
            public string Int7 = "Int7";
            public string Int8 = "Int8";
            public string Int9 = "Int9";
            public string Int10 = "Int10";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
        }
        /// <summary>
        /// Same fields and values as ECeBOBAppSetting apart from _TableName, which reads
        /// "eLVB_AppSetting". At run time only that one string tells the two classes' output apart.
        /// </summary>
        public class ECeLVBAppSetting : IGColNameBase
        {
            public string _TableName = "eLVB_AppSetting";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string AppSettingID = "AppSettingID";
            public string Item = "Item";
            public string Status = "Status";
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
            public string Int6 = "Int6";
            public string Int7 = "Int7";
            public string Int8 = "Int8";
            public string Int9 = "Int9";
            public string Int10 = "Int10";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
        }
        /// <summary>
        /// Same fields and values as ECeBOBBenutzerSetting apart from _TableName,
        /// "eLVB_BenutzerSetting". Code switching between the two families can swap the class and
        /// keep every column field reference unchanged.
        /// </summary>
        public class ECeLVBBenutzerSetting : IGColNameBase
        {
            public string _TableName = "eLVB_BenutzerSetting";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BenutzerSettingID = "BenutzerSettingID";
            public string BenutzerID = "BenutzerID";
            public string Item = "Item";
            public string Status = "Status";
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
            public string Int6 = "Int6";
            public string Int7 = "Int7";
            public string Int8 = "Int8";
            public string Int9 = "Int9";
            public string Int10 = "Int10";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
        }
        /// <summary>
        /// Unlike the other AppSetting classes, this one adds ItemID and GruppeID and declares the
        /// user and date names after the numbered slots. Callers reach fields by name, so the order
        /// in the source does not change what they read.
        /// </summary>
        public class ECePREAppSetting : IGColNameBase
        {
            public string _TableName = "ePRE_AppSetting";
            public string RowID = "RowID";
            public string AppSettingID = "AppSettingID";
            public string ItemID = "ItemID";
            public string GruppeID = "GruppeID";
            public string Item = "Item";
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
            public string Int6 = "Int6";
            public string Int7 = "Int7";
            public string Int8 = "Int8";
            public string Int9 = "Int9";
            public string Int10 = "Int10";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
            public string Status = "Status";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }
        /// <summary>
        /// Same fields and values as the eBOB and eLVB BenutzerSetting classes, with _TableName set
        /// to "ePRE_BenutzerSetting".
        /// </summary>
        public class ECePREBenutzerSetting : IGColNameBase
        {
            public string _TableName = "ePRE_BenutzerSetting";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BenutzerSettingID = "BenutzerSettingID";
            public string BenutzerID = "BenutzerID";
            public string Item = "Item";
            public string Status = "Status";
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
            public string Int6 = "Int6";
            public string Int7 = "Int7";
            public string Int8 = "Int8";
            public string Int9 = "Int9";
            public string Int10 = "Int10";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
        }
        
        /// <summary>
        /// Holds a key, Bezeichnung, Status and Code beside the shared RowID and user/date names.
        /// ECePEPPraesenzarttyp declares the same non-key names with its own key and table string.
        /// </summary>
        public class ECePRELegendentyp : IGColNameBase
        {
            public string _TableName = "ePRE_Legendentyp";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string LegendentypID = "LegendentypID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Code = "Code";
        }
        /// <summary>
        /// Shares its field set with ECePEPJournal except for one column: AngebotID here versus
        /// FKRahmenplanID there. In both classes GueVon with GueBis, ObjID with ObjTypID, and
        /// SubKey1 with SubKey2 come as pairs.
        /// </summary>
        public class ECePREJournal : IGColNameBase
        {
            public string _TableName = "ePRE_Journal";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string JournalID = "JournalID";
            public string Bezeichnung = "Bezeichnung";
            /// <summary>
            /// Every class in this file that declares GueVon also declares GueBis, and the reverse
            /// holds too.
            /// </summary>
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Status = "Status";
            public string AngebotID = "AngebotID";
            public string ObjID = "ObjID";
            public string ObjTypID = "ObjTypID";
            public string JournalEintrag = "JournalEintrag";
            public string SubKey1 = "SubKey1";
            public string SubKey2 = "SubKey2";
        }
        /// <summary>
        /// Carries the AppSettingID key, Item, Status and the same Int1 to Int10 and String1 to
        /// String5 slots as the other AppSetting classes, under the table string "ePEP_AppSetting".
        /// </summary>
        public class ECePEPAppSetting : IGColNameBase
        {
            public string _TableName = "ePEP_AppSetting";
            public string RowID = "RowID";
            public string CUster = "CUster";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string AppSettingID = "AppSettingID";
            public string Item = "Item";
            public string Status = "Status";
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
            public string Int6 = "Int6";
            public string Int7 = "Int7";
            public string Int8 = "Int8";
            public string Int9 = "Int9";
            public string Int10 = "Int10";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
        }
        /// <summary>
        /// Same fields and values as the other BenutzerSetting classes, with _TableName set to
        /// "ePEP_BenutzerSetting".
        /// </summary>
        public class ECePEPBenutzerSetting : IGColNameBase
        {
            public string _TableName = "ePEP_BenutzerSetting";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BenutzerSettingID = "BenutzerSettingID";
            public string BenutzerID = "BenutzerID";
            public string Item = "Item";
            public string Status = "Status";
            public string Int1 = "Int1";
            public string Int2 = "Int2";
            public string Int3 = "Int3";
            public string Int4 = "Int4";
            public string Int5 = "Int5";
            public string Int6 = "Int6";
            public string Int7 = "Int7";
            public string Int8 = "Int8";
            public string Int9 = "Int9";
            public string Int10 = "Int10";
            public string String1 = "String1";
            public string String2 = "String2";
            public string String3 = "String3";
            public string String4 = "String4";
            public string String5 = "String5";
        }
        /// <summary>
        /// FKRahmenplanID is the column that differs from ePRE_Journal. Its string is not the
        /// RahmenplanID string that ECePEPRahmenplan and ECePEPDienstplan declare, so any code
        /// pairing rows across these tables has to use both names.
        /// </summary>
        public class ECePEPJournal : IGColNameBase
        {
            public string _TableName = "ePEP_Journal";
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
            public string FKRahmenplanID = "FKRahmenplanID";
            public string ObjID = "ObjID";
            public string ObjTypID = "ObjTypID";
            public string JournalEintrag = "JournalEintrag";
            public string SubKey1 = "SubKey1";
            public string SubKey2 = "SubKey2";
        }
        /// <summary>
        /// Three large-text names (XMLData, XMLData1, XMLData2) sit beside ID names such as
        /// ArtArbeitszeitID, QualifikationID, MARolleID and PensumID. PensumID is the same string
        /// that EcEPEPPensum uses for its own key.
        /// </summary>
        public class ECePEPMitarbeiter : IGColNameBase
        {
            public string _TableName = "ePEP_Mitarbeiter";
            /// <summary>
            /// The value drops the underscore and is identical in every class that declares it, so
            /// it cannot identify a table. Each class here with an XMLData field also declares this
            /// field; ECePEPDienst declares it without any XMLData field.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            /// <summary>
            /// PEPMitarbeiterID and MitarbeiterID are distinct strings. PEPMitarbeiterID is the one
            /// that ECePEPDienstplan and ECePEPFerienMA also declare, so swapping the two fields
            /// yields a different column name.
            /// </summary>
            public string PEPMitarbeiterID = "PEPMitarbeiterID";
            public string MitarbeiterID = "MitarbeiterID";
            public string Status = "Status";
            public string ArtArbeitszeitID = "ArtArbeitszeitID";
            public string QualifikationID = "QualifikationID";
            public string MARolleID = "MARolleID";
            public string PensumID = "PensumID";
            public string AnzahlStunden = "AnzahlStunden";
            public string Arbeitswoche = "Arbeitswoche";
            public string Bezeichnung = "Bezeichnung";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
            public string XMLData2 = "XMLData2";
            public string FarbeBKG = "FarbeBKG";
            public string Kuerzel = "Kuerzel";
        }
        /// <summary>
        /// Also declares _ExcludeLargeObjectCols, though none of its column strings is an XMLData
        /// name. Its DienstID key is the same string that ECePEPDienstplan declares. The
        /// Anz-prefixed day counts come as a pair, AnzFolgeTageFrei and AnzVorTageFrei, next to the
        /// FolgeDienst and VorhergehenderDienst names.
        /// </summary>
        public class ECePEPDienst : IGColNameBase
        {
            public string _TableName = "ePEP_Dienst";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string DienstID = "DienstID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Wochentage = "Wochentage";
            public string QualifikationID = "QualifikationID";
            public string PlanungID = "PlanungID";
            public string Betreuungseinheit = "Betreuungseinheit";
            /// <summary>
            /// The Zulagen-related names are split across the class: ZulagenartID and FaktorZulagen
            /// here, Zulagentyp and BetragZulagen further down. Search the whole class when
            /// changing them.
            /// </summary>
            public string SaldierungsartID = "SaldierungsartID";
            public string ZulagenartID = "ZulagenartID";
            public string FaktorZulagen = "FaktorZulagen";
            public string FarbeBKG = "FarbeBKG";
            public string AutomPausenabzug = "AutomPausenabzug";
            public string FixeBetreuungseinheit = "FixeBetreuungseinheit";
            public string DienstAlleMitarbeiter = "DienstAlleMitarbeiter";
            public string AnzFolgeTageFrei = "AnzFolgeTageFrei";
            public string FolgeDienst = "FolgeDienst";
            public string VorhergehenderDienst = "VorhergehenderDienst";
            public string Zulagentyp = "Zulagentyp";
            public string BetragZulagen = "BetragZulagen";
            public string ZwingendeAbdeckung = "ZwingendeAbdeckung";
            public string AnzVorTageFrei = "AnzVorTageFrei";
            public string Saldorelevant = "Saldorelevant";
        }
        /// <summary>
        /// Declares no XML or marker field. Beside the key, Status and Bezeichnung, it holds
        /// Max-prefixed names, Ruhezeit names per day and per week, two PauseAbArbeitszeit names
        /// numbered 1 and 2, and a pair of names relating hours and pauses.
        /// </summary>
        public class ECePEPArbeitsgesetz : IGColNameBase
        {
            public string _TableName = "ePEP_Arbeitsgesetz";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string ArbeitsgesetzID = "ArbeitsgesetzID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string MaxArbeitseinsatzAmStueck = "MaxArbeitseinsatzAmStueck";
            public string MaxArbeitszeitProTag = "MaxArbeitszeitProTag";
            public string MaxArbeitsstundenProWoche = "MaxArbeitsstundenProWoche";
            public string RuhezeitProTag = "RuhezeitProTag";
            public string PauseAbArbeitszeit1 = "PauseAbArbeitszeit1";
            public string PauseAbArbeitszeit2 = "PauseAbArbeitszeit2";
            public string RuhezeitProWoche = "RuhezeitProWoche";
            public string AnzahStdzuPause = "AnzahStdzuPause";
            public string PausezuAnzStd = "PausezuAnzStd";
        }
        /// <summary>
        /// The smallest class here with an XMLData field: a key, Bezeichnung, Status, a single
        /// XMLData column and the _ExcludeLargeObjectCols marker.
        /// </summary>
        public class ECePEPSchulferien : IGColNameBase
        {
            public string _TableName = "ePEP_Schulferien";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string SchulferienID = "SchulferienID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string XMLData = "XMLData";
        }
        /// <summary>
        /// Same shape as ECePEPTeamtermine and ECePEPKliententermine: a key, Status, Bezeichnung,
        /// XMLData and XMLDataZusatz, plus the marker field. Only _TableName and the key string
        /// differ among the three.
        /// </summary>
        public class ECePEPFeiertage : IGColNameBase
        {
            public string _TableName = "ePEP_Feiertage";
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
            public string XMLDataZusatz = "XMLDataZusatz";
        }
        /// <summary>
        /// Holds two FK-prefixed names under its own OEDienstID key. Neither FKOEID nor FKDienstID
        /// equals the OEID or DienstID strings of ECePEPOrganisationseinheit and ECePEPDienst, so
        /// each side must be named from its own class.
        /// </summary>
        public class ECePEPOEDienstUse : IGColNameBase
        {
            public string _TableName = "ePEP_OEDienstUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string OEDienstID = "OEDienstID";
            public string Status = "Status";
            public string FKOEID = "FKOEID";
            public string FKDienstID = "FKDienstID";
        }
        /// <summary>
        /// Follows the same Use pattern, with FKOEID and FKMAID plus a GueVon/GueBis pair.
        /// ECePEPOEKLIUse repeats it with FKKLIID, and ECePEPPEMAUse declares the same FKMAID
        /// string beside FKPEID.
        /// </summary>
        public class ECePEPOEMAUse : IGColNameBase
        {
            public string _TableName = "ePEP_OEMAUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string OEMAID = "OEMAID";
            public string Status = "Status";
            public string FKOEID = "FKOEID";
            public string FKMAID = "FKMAID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }
        /// <summary>
        /// Its OEID key is the same string that ECePEPDienstplan declares. Its five FK-prefixed
        /// names are separate strings from the key fields of other classes; for example,
        /// FKFeiertageID here differs from FeiertageID in ECePEPFeiertage. Three XMLData columns
        /// make it one of the classes carrying the marker field.
        /// </summary>
        public class ECePEPOrganisationseinheit : IGColNameBase
        {
            public string _TableName = "ePEP_Organisationseinheit";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string OEID = "OEID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string FKArbeitsgesetzID = "FKArbeitsgesetzID";
            public string FKSchulfeirienID = "FKSchulfeirienID";
            public string FKFeiertageID = "FKFeiertageID";
            public string FKTeamtermineID = "FKTeamtermineID";
            public string FKKliententermineID = "FKKliententermineID";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
            public string XMLData2 = "XMLData2";
            public string FarbeBKG = "FarbeBKG";
            public string AnzWoStandardwoche = "AnzWoStandardwoche";
        }
        /// <summary>
        /// Like ECePEPMitarbeiter on a smaller scale: a PEP-prefixed key beside KlientID, a
        /// GueVon/GueBis pair, two XMLData columns and the marker field.
        /// </summary>
        public class ECePEPKlient : IGColNameBase
        {
            public string _TableName = "ePEP_Klient";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PEPKlientID = "PEPKlientID";
            public string KlientID = "KlientID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
        }
        /// <summary>
        /// Same layout as ECePEPOEMAUse, with OEKLIID as the key and FKKLIID in place of FKMAID.
        /// The FKOEID string is identical across all three OE Use classes.
        /// </summary>
        public class ECePEPOEKLIUse : IGColNameBase
        {
            public string _TableName = "ePEP_OEKLIUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string OEKLIID = "OEKLIID";
            public string Status = "Status";
            public string FKOEID = "FKOEID";
            public string FKKLIID = "FKKLIID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }
        /// <summary>
        /// Beside the key, Bezeichnung, Status and Code, it carries PraesenzarttypID, the same
        /// string ECePEPPraesenzarttyp uses as its key. It also has numbered slots Zusatz1 to
        /// Zusatz5 and Item1 to Item3; a name built from a prefix and a number matches only inside
        /// those ranges, so "Item4" matches nothing here.
        /// </summary>
        public class ECePEPPraesenzart : IGColNameBase
        {
            public string _TableName = "ePEP_Praesenzart";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PraesenzartID = "PraesenzartID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Wert = "Wert";
            public string Anwesend = "Anwesend";
            public string Code = "Code";
            public string PraesenzarttypID = "PraesenzarttypID";
            public string FarbeBKG = "FarbeBKG";
            public string Sollwert = "Sollwert";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string Zusatz4 = "Zusatz4";
            public string Zusatz5 = "Zusatz5";
            public string Item1 = "Item1";
            public string Item2 = "Item2";
            public string Item3 = "Item3";
        }
        /// <summary>
        /// Holds just a key, Bezeichnung, Status and Code beside the shared names. Its key string,
        /// PraesenzarttypID, is also declared by ECePEPPraesenzart.
        /// </summary>
        public class ECePEPPraesenzarttyp : IGColNameBase
        {
            public string _TableName = "ePEP_Praesenzarttyp";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PraesenzarttypID = "PraesenzarttypID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Code = "Code";
        }
        /// <summary>
        /// Combines a GueVon/GueBis pair, FKOEID, three XMLData columns and Startwoche. Its
        /// RahmenplanID key is the same string ECePEPDienstplan declares.
        /// </summary>
        public class ECePEPRahmenplan : IGColNameBase
        {
            public string _TableName = "ePEP_Rahmenplan";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string RahmenplanID = "RahmenplanID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string FKOEID = "FKOEID";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
            public string XMLData2 = "XMLData2";
            public string Startwoche = "Startwoche";
        }
        /// <summary>
        /// The class name ends without an s and uses a lowercase e, while the table string is
        /// "ePRE_ECaseFields". The table name therefore can't be built from the class name and has
        /// to be read from _TableName.
        /// </summary>
        public class ECePREeCaseField : IGColNameBase
        {
            public string _TableName = "ePRE_ECaseFields";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string FieldID = "FieldID";
            public string TypeID = "TypeID";
            public string ObjTypeID = "ObjTypeID";
            /// <summary>
            /// This field returns the column name "TableName", not the table. Use _TableName to get
            /// "ePRE_ECaseFields".
            /// </summary>
            public string TableName = "TableName";
            public string DataField = "DataField";
            public string DVTpyID = "DVTpyID";
            public string TempCaption = "TempCaption";
        }
        /// <summary>
        /// Its PREFieldID string matches the key of ECePREPREField, and its FieldID string matches
        /// the key of ECePREeCaseField, so one instance supplies the names for both sides.
        /// </summary>
        public class ECePREeCaseFieldUse : IGColNameBase
        {
            public string _TableName = "ePRE_ECaseFieldUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string FieldUseID = "FieldUseID";
            public string PREFieldID = "PREFieldID";
            public string FieldID = "FieldID";
        }
        /// <summary>
        /// Its ECaseFieldID is not a string that ECePREeCaseField declares; that class's key name
        /// is FieldID. Code matching the two classes must use each class's own field. RFolge and
        /// StatischerWert appear here and in ECELVBLVBField alike.
        /// </summary>
        public class ECePREPREField : IGColNameBase
        {
            public string _TableName = "ePRE_PREFields";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string PREFieldID = "PREFieldID";
            public string ECaseFieldID = "ECaseFieldID";
            public string TypeID = "TypeID";
            public string Bezeichnung = "Bezeichnung";
            public string RFolge = "RFolge";
            public string StatischerWert = "StatischerWert";
        }
        /// <summary>
        /// Four ID names sit under its own LEUseID key. LeistungsartID is also declared by
        /// ECePREPRELeistungsart, with the same value.
        /// </summary>
        public class ECePRELEUse : IGColNameBase
        {
            public string _TableName = "ePRE_LEUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string LEUseID = "LEUseID";
            public string LeistungsartID = "LeistungsartID";
            public string PraesenztypID = "PraesenztypID";
            public string BerechnungsartID = "BerechnungsartID";
            public string LegendeID = "LegendeID";
        }
        /// <summary>
        /// Carries both its own PRELeistungsartID key and LeistungsartID, plus LeistungseinheitID,
        /// a calculation-type ID and Standardwert.
        /// </summary>
        public class ECePREPRELeistungsart : IGColNameBase
        {
            public string _TableName = "ePRE_PRELeistungsart";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PRELeistungsartID = "PRELeistungsartID";
            public string LeistungsartID = "LeistungsartID";
            public string LeistungseinheitID = "LeistungseinheitID";
            public string BerechungsartID = "BerechungsartID";
            public string Status = "Status";
            public string Standardwert = "Standardwert";
        }
        /// <summary>
        /// Pairs AngebotSetID with StandardkalenderID. ECeLVBStaAngUSE has the same shape with
        /// LAGruppeID in place of AngebotSetID. StandardkalenderID is the key string of
        /// ECeLVBStandardkalender.
        /// </summary>
        public class ECePREStaAngUSE : IGColNameBase
        {
            public string _TableName = "ePRE_StaAngUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string STAANGUSEID = "STAANGUSEID";
            public string Status = "Status";
            public string AngebotSetID = "AngebotSetID";
            public string StandardkalenderID = "StandardkalenderID";
        }

        /// <summary>
        /// The widest class in this file. It brings together PEPMitarbeiterID, OEID, RahmenplanID
        /// and DienstID, which are the same strings those classes use as keys. It splits timing
        /// into DienstStart/DienstEnde/DienstDauer, the Ist-suffixed and IstZeit names, and
        /// numbered pause groups, and also carries the XMLData column with the marker field.
        /// </summary>
        public class ECePEPDienstplan : IGColNameBase
        {
            public string _TableName = "ePEP_Dienstplan";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string DienstplanID = "DienstplanID";
            public string PEPMitarbeiterID = "PEPMitarbeiterID";
            public string OEID = "OEID";
            public string RahmenplanID = "RahmenplanID";
            public string DienstID = "DienstID";
            public string DienstplanZulagenID = "DienstplanZulagenID";
            public string DienstplanAbzuegeID = "DienstplanAbzuegeID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string Text = "Text";
            public string Bemerkung = "Bemerkung";
            public string DienstStart = "DienstStart";
            public string DienstEnde = "DienstEnde";
            public string DienstDauer = "DienstDauer";
            public string DienstStartIst = "DienstStartIst";
            public string DienstEndeIst = "DienstEndeIst";
            public string IstZeit = "IstZeit";
            public string IstZeitBrutto = "IstZeitBrutto";
            /// <summary>
            /// Pause1 to Pause3 each have Start, Ende and Dauer names. A name built as "Pause" + n
            /// + suffix matches only for n from 1 to 3, and PauseTotal stands apart from the
            /// numbered groups.
            /// </summary>
            public string Pause1Start = "Pause1Start";
            public string Pause1Ende = "Pause1Ende";
            public string Pause1Dauer = "Pause1Dauer";
            public string Pause2Start = "Pause2Start";
            public string Pause2Ende = "Pause2Ende";
            public string Pause2Dauer = "Pause2Dauer";
            public string Pause3Start = "Pause3Start";
            public string Pause3Ende = "Pause3Ende";
            public string Pause3Dauer = "Pause3Dauer";
            public string PauseTotal = "PauseTotal";
            public string XMLData = "XMLData";
            public string MonatAbgeschlossen = "MonatAbgeschlossen";
            public string JahrAbgeschlossen = "JahrAbgeschlossen";
        }
        /// <summary>
        /// Same fields and values as ECePREeCaseField apart from _TableName "eLVB_ECaseFields",
        /// including the column field literally named TableName.
        /// </summary>
        public class ECeLVBECaseField : IGColNameBase
        {
            public string _TableName = "eLVB_ECaseFields";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string FieldID = "FieldID";
            public string TypeID = "TypeID";
            public string ObjTypeID = "ObjTypeID";
            /// <summary>
            /// As in the ePRE class, this returns the column name "TableName", while _TableName
            /// gives "eLVB_ECaseFields".
            /// </summary>
            public string TableName = "TableName";
            public string DataField = "DataField";
            public string DVTpyID = "DVTpyID";
            public string TempCaption = "TempCaption";
        }
        /// <summary>
        /// Like ECePREeCaseFieldUse, but with LVBFieldID in place of PREFieldID. LVBFieldID is the
        /// key string of ECELVBLVBField, and FieldID is the key string of ECeLVBECaseField.
        /// </summary>
        public class ECeLVBeCaseFieldUse : IGColNameBase
        {
            public string _TableName = "eLVB_ECaseFieldUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string FieldUseID = "FieldUseID";
            public string LVBFieldID = "LVBFieldID";
            public string FieldID = "FieldID";
        }
        /// <summary>
        /// Mirrors ECePREPREField with LVBFieldID as its key and table string "eLVB_LVBFields". Its
        /// class name begins with ECE rather than ECe, so a case-sensitive search for the prefix
        /// skips it.
        /// </summary>
        public class ECELVBLVBField : IGColNameBase
        {
            public string _TableName = "eLVB_LVBFields";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string Status = "Status";
            public string LVBFieldID = "LVBFieldID";
            public string ECaseFieldID = "ECaseFieldID";
            public string TypeID = "TypeID";
            public string Bezeichnung = "Bezeichnung";
            public string RFolge = "RFolge";
            public string StatischerWert = "StatischerWert";
        }

        /// <summary>
        /// Same shape as ECePREStaAngUSE, with LAGruppeID instead of AngebotSetID and table string
        /// "eLVB_StaAngUSE". Both classes share the STAANGUSEID key name.
        /// </summary>
        public class ECeLVBStaAngUSE : IGColNameBase
        {
            public string _TableName = "eLVB_StaAngUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string STAANGUSEID = "STAANGUSEID";
            public string Status = "Status";
            public string LAGruppeID = "LAGruppeID";
            public string StandardkalenderID = "StandardkalenderID";
        }

        /// <summary>
        /// A single XMLData column with the marker field. Its StandardkalenderID key string is the
        /// one both StaAngUSE classes also declare.
        /// </summary>
        public class ECeLVBStandardkalender : IGColNameBase
        {
            public string _TableName = "eLVB_Standardkalender";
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
        }

        /// <summary>
        /// Same shape and names as ECePEPFeiertage and ECePEPKliententermine apart from the key
        /// string and _TableName "ePEP_Teamtermine".
        /// </summary>
        public class ECePEPTeamtermine : IGColNameBase
        {
            public string _TableName = "ePEP_Teamtermine";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string TeamtermineID = "TeamtermineID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string XMLData = "XMLData";
            public string XMLDataZusatz = "XMLDataZusatz";
        }
        /// <summary>
        /// The class name begins with Ec and a capital E before PEP, unlike the ECe prefix used
        /// elsewhere. Its PensumID key is the string ECePEPMitarbeiter also declares; the remaining
        /// names cover percentage, hours and Zusatz.
        /// </summary>
        public class EcEPEPPensum : IGColNameBase
        {
            public string _TableName = "ePEP_Pensum";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PensumID = "PensumID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string PensumProzent = "PensumProzent";
            public string StundenProWoche = "StundenProWoche";
            public string StundenFerienProJahr = "StundenFerienProJahr";
            public string Zusatz = "Zusatz";
            public string StundenProWocheInkl = "StundenProWocheInkl";
        }
        /// <summary>
        /// Holds FKPEID and FKMAID with a GueVon/GueBis pair and Zusatz. The FKMAID value is the
        /// same string ECePEPOEMAUse declares.
        /// </summary>
        public class ECePEPPEMAUse : IGColNameBase
        {
            public string _TableName = "ePEP_PEMAUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PEMAUseID = "PEMAUseID";
            public string FKPEID = "FKPEID";
            public string FKMAID = "FKMAID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Zusatz = "Zusatz";
        }
        /// <summary>
        /// Keyed by FerienID and holding the PEPMitarbeiterID string shared with ECePEPMitarbeiter.
        /// It carries Start, Ende, Periode and Ferienstatus names but no GueVon/GueBis pair, unlike
        /// the Use classes.
        /// </summary>
        public class ECePEPFerienMA : IGColNameBase
        {
            public string _TableName = "ePEP_FerienMA";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string FerienID = "FerienID";
            public string PEPMitarbeiterID = "PEPMitarbeiterID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string Ferienstatus = "Ferienstatus";
            public string Start = "Start";
            public string Ende = "Ende";
            public string Periode = "Periode";
        }

        /// <summary>
        /// Same shape as ECePEPFeiertage and ECePEPTeamtermine. The KliententermineID key and
        /// _TableName "ePEP_Kliententermine" are the only strings that differ among the three.
        /// </summary>
        public class ECePEPKliententermine : IGColNameBase
        {
            public string _TableName = "ePEP_Kliententermine";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KliententermineID = "KliententermineID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string XMLData = "XMLData";
            public string XMLDataZusatz = "XMLDataZusatz";
        }
    }
}
