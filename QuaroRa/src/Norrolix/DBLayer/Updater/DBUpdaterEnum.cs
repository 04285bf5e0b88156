namespace Ch.Norrolix.DBLayer.Updater {
#if LIB
    public class DBUpdaterEnum
    {
#else
    public class DBUpdaterEnum {
#endif
        //---------------------------------------------------- 
        //---------------------------------------------------- 
        public enum SchemaFile {
            All,
            None,
            AI, // = AssistenInfo,
            AL, // = Alimente,
            CR, // = CockpitResult,
            DM, // = DBMigration,
            EC, // = ExchangeDefinition,
            FD, // = FormatDefinition,
            IA, // = IG_Admin,
            IC, // = QuaroRa,
            IE, //  = IE (Dateien Eruieren)
            IH, // = Ingate HAUPTDATENBANK,
            IJ, // = Ingate Jobber
            KO, // = Koordination
            PD, // = ParamConfDB
            RP, // = JasperReports DB - Table IG_ReportDef, etc.
            TR, // = TutorisReport
            TS, // = Tutoris Sammelstelle
            TU, // = Tutoris
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal enum TutorisFensterGruppe {
            Partner = 7718,
            Dossier = 7719,
            Objekte = 7720,
            Klientenbuchhaltung = 7721,
            Zahlungsverkehr = 7722,
            Verwaltungsbuchhaltung = 7723,
            Alimente = 7724,
            Asyl_Flüchtling = 7725,
            Extras = 7726,
            Definitionen_Tutoris = 7727,
            Definitionen_Partner = 7728,
            Definitionen_Dossier = 7729,
            Definitionen_Konto = 7730,
            Definitionen_Alimente = 7731,
            Definitionen_Mahnwesen = 7732,
            Definitionen_Bericht = 7733,
            Definitionen_BFS_Satistik = 7734,
            Definitionen_Asyl_Flüchtling = 7735,
            Definitionen_Externe_Dateien = 7736,
            Definitionen_Extras = 7737,
            Definitionen_Benutzerverwaltung = 7738,
            BFS = 7739,
            Spezielles = 7740,
            Auswahlfenster = 7741,
            Keine_Verwendung = 7742,
            Applikation = 7743
        }
    }
}
