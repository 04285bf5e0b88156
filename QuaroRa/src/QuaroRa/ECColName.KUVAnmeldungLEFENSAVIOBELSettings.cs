/*
 * Gives the rest of the program database table and column names as plain strings held in fields.
 * Each class nested in the partial class ECColName stands for one table and implements
 * IGColNameBase. Its _TableName field holds the table's name, and every other column field holds a
 * string equal to the field's own name, with the SQL type noted beside it in most classes. Some
 * classes also declare _ExcludeLargeObjectCols. The classes have no methods and share no state, so
 * no call order applies. The fields are instance fields and not readonly, so reading a name needs
 * an instance, and any holder of that instance can overwrite a name for its later readers.
 */
namespace Ch.QuaroRa {
    #region [Class ECColName]
    public partial class ECColName {
        #region [Class ECeOpferhilfeStelle]
        /// <summary>
        /// Columns of eOpferhilfeStelle. Unlike most classes here it declares no RowID, CUser,
        /// MUser, CDate or MDate field. Code that reads those audit column names from a class
        /// object finds nothing for them on this one.
        /// </summary>
        public class ECeOpferhilfeStelle : IGColNameBase {
            /// <summary>
            /// _TableName holds the table's own name, not a column. Its leading underscore sets it
            /// apart from the column fields, none of which begins with one.
            /// </summary>
            public string _TableName = "eOpferhilfeStelle";

            public string BeratungsstelleID = "BeratungsstelleID";                           //int 
            public string Beratungsstelle = "Beratungsstelle";                               //string
            public string Status = "Status";                                                 //int 
            public string TarifID = "TarifID";                                               //int 
        }
        #endregion

        #region [Class ECePREStandardwocheZeiten]
        /// <summary>
        /// Columns of ePRE_StandardwocheZeiten. The table name keeps an underscore that the class
        /// name drops, so it cannot be derived from the class name. For example,
        /// "ECePREStandardwocheZeiten" without its "EC" gives "ePREStandardwocheZeiten", not
        /// "ePRE_StandardwocheZeiten". Read _TableName instead.
        /// </summary>
        public class ECePREStandardwocheZeiten : IGColNameBase {
            public string _TableName = "ePRE_StandardwocheZeiten";

            public string RowID = "RowID";                                                     // uniqueidentifier   
            public string StandardwocheZeitenID = "StandardwocheZeitenID";                     // int                
            public string AngebotID = "AngebotID";                                             // int                
            public string PraesenztypID = "PraesenztypID";                                     // int                
            public string StandardwocheID = "StandardwocheID";                                 // int                
            /// <summary>
            /// There is one smallint column per weekday, seven in all, from Montag to Sonntag. The
            /// class has no field that combines them, so code handling a whole week reads all seven
            /// names.
            /// </summary>
            public string Montag = "Montag";                                                   // smallint           
            public string Dienstag = "Dienstag";                                               // smallint           
            public string Mittwoch = "Mittwoch";                                               // smallint           
            public string Donnerstag = "Donnerstag";                                           // smallint           
            public string Freitag = "Freitag";                                                 // smallint           
            public string Samstag = "Samstag";                                                 // smallint           
            public string Sonntag = "Sonntag";                                                 // smallint           
            public string CUser = "CUser";                                                     // uniqueidentifier   
            public string MUser = "MUser";                                                     // uniqueidentifier   
            public string CDate = "CDate";                                                     // datetime           
            public string MDate = "MDate";                                                     // datetime           
        }
        #endregion

        #region [Class ECeKUVAnmeldung]
        /// <summary>
        /// Columns of eKUV_Anmeldung. Its key string is "AnmeldungID", while ECeKUVANMKursplanUse
        /// and ECeKUVANMTeilnehmerUse point at it through "FKAnmeldungID". Because the strings
        /// differ, a join between these tables has to pair the two names explicitly rather than
        /// reuse one field.
        /// </summary>
        public class ECeKUVAnmeldung : IGColNameBase {
            public string _TableName = "eKUV_Anmeldung";
            /// <summary>
            /// Its value is the field's own name without the underscore, not a column of this
            /// table. Only some classes declare it, and the others simply lack the field, so
            /// nothing can read it from them.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                                                     // uniqueidentifier   
            public string CUser = "CUser";                                                     // uniqueidentifier   
            public string MUser = "MUser";                                                     // uniqueidentifier   
            public string CDate = "CDate";                                                     // datetime           
            public string MDate = "MDate";                                                     // datetime           
            public string AnmeldungID = "AnmeldungID";                                         // int                
            public string Status = "Status";                                                   // int                
            public string Bemerkung = "Bemerkung";                                             // nvarchar           
            /// <summary>
            /// GueVon and GueBis are datetime columns. Wherever one appears in this file, the other
            /// is declared right after it.
            /// </summary>
            public string GueVon = "GueVon";                                                   // datetime           
            public string GueBis = "GueBis";                                                   // datetime           
            public string AnmeldestatusID = "AnmeldestatusID";                                 // int                
            public string QualifikationID = "QualifikationID";                                 // int                
            public string KursmodulID = "KursmodulID";                                         // int                
            public string KursangebotID = "KursangebotID";                                     // int                
            /// <summary>
            /// XMLData1 is a second, separate nvarchar column with its own name. It is not an index
            /// into XMLData.
            /// </summary>
            public string XMLData = "XMLData";                                                 // nvarchar           
            public string XMLData1 = "XMLData1";                                               // nvarchar           
            /// <summary>
            /// These three columns carry the "FK" prefix. The Präsenzrapport classes instead refer
            /// to a Kursplan and a Teilnehmer through the unprefixed strings "KursplanID" and
            /// "TeilnehmerID".
            /// </summary>
            public string FKTeilnehmerID = "FKTeilnehmerID";                                   // int                
            public string FKKursplanID = "FKKursplanID";                                       // int                
            public string FKPeriode = "FKPeriode";                                             // int                
        }
        #endregion

        #region [Class ECeKUVANMKursplanUse]
        /// <summary>
        /// Columns of eKUV_ANMKursplanUse. FKAnmeldungID and FKKursplanID are spelled exactly as in
        /// ECeKUVAnmeldung. "FKKursplanID" is also the string used by eKUV_KursplanEntschaedigungKL
        /// and eKUV_KursplanKostenTN. Each such field is a separate instance field per class, so
        /// changing the string in one class leaves the others as they are.
        /// </summary>
        public class ECeKUVANMKursplanUse : IGColNameBase {
            public string _TableName = "eKUV_ANMKursplanUse";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime     
            public string ANMKursplanUseID = "ANMKursplanUseID";     //int            
            public string Status = "Status";                         //int            
            public string FKAnmeldungID = "FKAnmeldungID";           //int            
            public string FKKursplanID = "FKKursplanID";             //int            
            public string GueVon = "GueVon";                         //datetime       
            public string GueBis = "GueBis";                         //datetime     
        }
        #endregion

        #region [Class ECeKUVANMTeilnehmerUse]
        /// <summary>
        /// Columns of eKUV_ANMTeilnehmerUse. It has the same layout as ECeKUVANMKursplanUse, with
        /// FKTeilnehmerID in place of FKKursplanID and Status placed after the keys.
        /// </summary>
        public class ECeKUVANMTeilnehmerUse : IGColNameBase {
            public string _TableName = "eKUV_ANMTeilnehmerUse";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime     
            /// <summary>
            /// The string of this table's own number column is "ANMTeilnehmerUse", with no "ID"
            /// suffix. Unlike "ANMKursplanUseID" in the sibling class, it cannot be built by
            /// appending "ID" to a common stem.
            /// </summary>
            public string ANMTeilnehmerUse = "ANMTeilnehmerUse";     //int            
            public string FKAnmeldungID = "FKAnmeldungID";           //int            
            public string FKTeilnehmerID = "FKTeilnehmerID";         //int            
            public string Status = "Status";                         //int            
            public string GueVon = "GueVon";                         //datetime       
            public string GueBis = "GueBis";                         //datetime                   
        }
        #endregion

        #region [Class ECeKUVKLPraesenzrapport]
        /// <summary>
        /// Columns of eKUV_KLPraesenzrapport. Every column except KursleitungID is also declared in
        /// ECeKUVTNPraesenzrapport, which has TeilnehmerID and an extra Zeitdauer instead. Both use
        /// the string "PraesenzrapportID", so that bare name is ambiguous in SQL wherever both
        /// tables appear in one statement.
        /// </summary>
        public class ECeKUVKLPraesenzrapport : IGColNameBase {
            public string _TableName = "eKUV_KLPraesenzrapport";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime       
            public string PraesenzrapportID = "PraesenzrapportID";   //int            
            public string Status = "Status";                         //int            
            public string Bemerkung = "Bemerkung";                   //nvarchar       
            public string KursleitungID = "KursleitungID";           //int            
            public string KursplanID = "KursplanID";                 //int            
            public string PraesenzartID = "PraesenzartID";           //int            
            public string XMLData = "XMLData";                       //nvarchar       
            /// <summary>
            /// The numbered columns form four slots grouped by suffix. Slot 2, for example, is
            /// ArbeitszeittypID2, Startzeit2, Endzeit2 and Dauer2. Only the suffixes 1 to 4 exist,
            /// so a name built for a fifth slot matches no field.
            /// </summary>
            public string ArbeitszeittypID1 = "ArbeitszeittypID1";   //int            
            public string ArbeitszeittypID2 = "ArbeitszeittypID2";   //int            
            public string ArbeitszeittypID3 = "ArbeitszeittypID3";   //int            
            public string ArbeitszeittypID4 = "ArbeitszeittypID4";   //int            
            public string Startzeit1 = "Startzeit1";                 //datetime       
            public string Startzeit2 = "Startzeit2";                 //datetime       
            public string Startzeit3 = "Startzeit3";                 //datetime       
            public string Startzeit4 = "Startzeit4";                 //datetime       
            public string Endzeit1 = "Endzeit1";                     //datetime       
            public string Endzeit2 = "Endzeit2";                     //datetime       
            public string Endzeit3 = "Endzeit3";                     //datetime       
            public string Endzeit4 = "Endzeit4";                     //datetime       
            public string Dauer1 = "Dauer1";                         //decimal        
            public string Dauer2 = "Dauer2";                         //decimal        
            public string Dauer3 = "Dauer3";                         //decimal        
            public string Dauer4 = "Dauer4";                         //decimal        
            /// <summary>
            /// ArbeitszeitTotal is one decimal column declared alongside Dauer1 to Dauer4. Nothing
            /// in this class ties its value to theirs.
            /// </summary>
            public string ArbeitszeitTotal = "ArbeitszeitTotal";     //decimal     
        }
        #endregion

        #region [Class ECeKUVTeilnehmer]
        /// <summary>
        /// Columns of eKUV_Teilnehmer. Its key string "KUVTeilnehmerID" differs from both
        /// "FKTeilnehmerID" in the Anmeldung tables and "TeilnehmerID" in eKUV_TNPraesenzrapport.
        /// That makes three distinct strings for what the names relate, so each table must be
        /// addressed through its own field.
        /// </summary>
        public class ECeKUVTeilnehmer : IGColNameBase {
            public string _TableName = "eKUV_Teilnehmer";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                                                     // uniqueidentifier   
            public string CUser = "CUser";                                                     // uniqueidentifier   
            public string MUser = "MUser";                                                     // uniqueidentifier   
            public string CDate = "CDate";                                                     // datetime           
            public string MDate = "MDate";                                                     // datetime           
            public string KUVTeilnehmerID = "KUVTeilnehmerID";                                 // int                
            /// <summary>
            /// "ObjID" is also a column of eLE_FENSAVIOObjStatus, with the same string.
            /// </summary>
            public string ObjID = "ObjID";                                                     // int                
            public string Status = "Status";                                                   // int                
            public string Bezeichnung = "Bezeichnung";                                         // nvarchar           
            public string Kuerzel = "Kuerzel";                                                 // nvarchar           
            public string Farbe = "Farbe";                                                     // nvarchar           
            public string Bemerkung = "Bemerkung";                                             // nvarchar           
            public string GueVon = "GueVon";                                                   // datetime           
            public string GueBis = "GueBis";                                                   // datetime           
            public string XMLData = "XMLData";                                                 // nvarchar           
            public string XMLData1 = "XMLData1";                                               // nvarchar           
        }
        #endregion

        #region [Class ECeKUVTNPraesenzrapport]
        /// <summary>
        /// Columns of eKUV_TNPraesenzrapport. It matches ECeKUVKLPraesenzrapport slot for slot,
        /// including the four numbered Arbeitszeittyp, Startzeit, Endzeit and Dauer groups and
        /// ArbeitszeitTotal.
        /// </summary>
        public class ECeKUVTNPraesenzrapport : IGColNameBase {
            public string _TableName = "eKUV_TNPraesenzrapport";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime       
            public string PraesenzrapportID = "PraesenzrapportID";   //int            
            public string Status = "Status";                         //int            
            public string Bemerkung = "Bemerkung";                   //nvarchar       
            public string TeilnehmerID = "TeilnehmerID";             //int            
            public string KursplanID = "KursplanID";                 //int            
            /// <summary>
            /// Zeitdauer is typed datetime by its comment, while the Dauer columns are decimal. A
            /// value read from Zeitdauer is a date and time value, not a number of units.
            /// </summary>
            public string Zeitdauer = "Zeitdauer";                   //datetime       
            public string PraesenzartID = "PraesenzartID";           //int            
            public string XMLData = "XMLData";                       //nvarchar       
            public string ArbeitszeittypID1 = "ArbeitszeittypID1";   //int            
            public string ArbeitszeittypID2 = "ArbeitszeittypID2";   //int            
            public string ArbeitszeittypID3 = "ArbeitszeittypID3";   //int            
            public string ArbeitszeittypID4 = "ArbeitszeittypID4";   //int            
            public string Startzeit1 = "Startzeit1";                 //datetime       
            public string Startzeit2 = "Startzeit2";                 //datetime       
            public string Startzeit3 = "Startzeit3";                 //datetime       
            public string Startzeit4 = "Startzeit4";                 //datetime       
            public string Endzeit1 = "Endzeit1";                     //datetime       
            public string Endzeit2 = "Endzeit2";                     //datetime       
            public string Endzeit3 = "Endzeit3";                     //datetime       
            public string Endzeit4 = "Endzeit4";                     //datetime       
            public string Dauer1 = "Dauer1";                         //decimal        
            public string Dauer2 = "Dauer2";                         //decimal        
            public string Dauer3 = "Dauer3";                         //decimal        
            public string Dauer4 = "Dauer4";                         //decimal        
            public string ArbeitszeitTotal = "ArbeitszeitTotal";     //decimal      
        }
        #endregion

        #region [Class ECeKUVKursplanEntschaedigungKL]
        /// <summary>
        /// Columns of eKUV_KursplanEntschaedigungKL. It refers to a Kursplan through "FKKursplanID"
        /// and holds one decimal IstWert per row.
        /// </summary>
        public class ECeKUVKursplanEntschaedigungKL : IGColNameBase {
            public string _TableName = "eKUV_KursplanEntschaedigungKL";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime       
            public string KursplanEntschaedigungID = "KursplanEntschaedigungID";   //int       
            public string FKKursplanID = "FKKursplanID";                           //int       
            public string FKEntschaedigungKLID = "FKEntschaedigungKLID";           //int       
            /// <summary>
            /// This table's status column is the string "Stauts", and the class has no field named
            /// Status. Code that reads Status from other classes cannot use that field name here.
            /// </summary>
            public string Stauts = "Stauts";                         //int            
            public string IstWert = "IstWert";                       //decimal        
            public string XMLData = "XMLData";                       //nvarchar       
        }
        #endregion

        #region [Class ECeKUVKursplanKostenTN]
        /// <summary>
        /// Columns of eKUV_KursplanKostenTN. It has the same shape as
        /// ECeKUVKursplanEntschaedigungKL, with FKKostenID in place of FKEntschaedigungKLID and a
        /// field named Status for its status column.
        /// </summary>
        public class ECeKUVKursplanKostenTN : IGColNameBase {
            public string _TableName = "eKUV_KursplanKostenTN";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime       
            public string KursplanKostenTNID = "KursplanKostenTNID"; //int            
            public string FKKursplanID = "FKKursplanID";             //int            
            public string FKKostenID = "FKKostenID";                 //int            
            public string Status = "Status";                         //int            
            public string IstWert = "IstWert";                       //decimal        
            public string XMLData = "XMLData";                       //nvarchar       
        }
        #endregion

        #region [Class ECEKonfigurationOptionen]
        /// <summary>
        /// Columns of eKonfigurationOptionen. The table has no RowID or audit columns. Locked is
        /// typed int rather than bit, and RFolge is an int column here, as in several other tables
        /// of this file.
        /// </summary>
        public class ECEKonfigurationOptionen : IGColNameBase {
            public string _TableName = "eKonfigurationOptionen";

            public string OptionID = "OptionID";                                             //int 
            public string RFolge = "RFolge";                                                 //int 
            public string Locked = "Locked";                                                 //int 
            public string OptionWert = "OptionWert";                                         //string
            /// <summary>
            /// TempCaption also appears, with the same string, in eObjTypControlUse,
            /// ePartnerVererbung, eLE_FENSAVIOFields and eBEL_ECaseFields.
            /// </summary>
            public string TempCaption = "TempCaption";                                       //string
        }
        #endregion

        #region [Class ECeKUVArbeitszeittyp]
        /// <summary>
        /// Columns of eKUV_Arbeitszeittyp. It shares Status, GueVon, GueBis, Bezeichnung, Kuerzel,
        /// Bemerkung, Farbe, XMLData and Zusatz1 to Zusatz3 with the three eBEL lookup classes.
        /// Defaultwert is found only here.
        /// </summary>
        public class ECeKUVArbeitszeittyp : IGColNameBase {
            public string _TableName = "eKUV_Arbeitszeittyp";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime       
            /// <summary>
            /// This table's key string is "ArpeitszeittypID". eKUV_LEARBUse uses "ArbeitszeittypID"
            /// and eKUV_MODArbzeitUse uses "ArbeitzszeittypID". Because the three strings differ,
            /// no single field can name the column across these tables.
            /// </summary>
            public string ArpeitszeittypID = "ArpeitszeittypID";     //int            
            public string Status = "Status";                         //int            
            public string GueVon = "GueVon";                         //datetime       
            public string GueBis = "GueBis";                         //datetime       
            public string Bezeichnung = "Bezeichnung";               //nvarchar       
            public string Kuerzel = "Kuerzel";                       //nvarchar       
            public string Bemerkung = "Bemerkung";                   //nvarchar       
            public string Farbe = "Farbe";                           //nvarchar       
            public string XMLData = "XMLData";                       //nvarchar       
            public string Zusatz1 = "Zusatz1";                       //nvarchar             
            public string Zusatz2 = "Zusatz2";                       //nvarchar             
            public string Zusatz3 = "Zusatz3";                       //nvarchar             
            public string Defaultwert = "Defaultwert";               //nvarchar             
        }
        #endregion

        #region [Class ECeKUVLEARBUse]
        /// <summary>
        /// Columns of eKUV_LEARBUse. Its key string "LEArbeitszeittypUseID" does not follow the
        /// "LEARBUse" of the table name. Besides Status it holds three int columns: LeistungsartID,
        /// ArbeitszeittypID and BerechnungsartID.
        /// </summary>
        public class ECeKUVLEARBUse : IGColNameBase {
            public string _TableName = "eKUV_LEARBUse";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime  
            public string Status = "Status";                                               //int                
            public string LEArbeitszeittypUseID = "LEArbeitszeittypUseID";                 //int                
            public string LeistungsartID = "LeistungsartID";                               //int                
            public string ArbeitszeittypID = "ArbeitszeittypID";                           //int                
            public string BerechnungsartID = "BerechnungsartID";                           //int                
        }
        #endregion

        #region [Class ECeKUVMODArbzeitUse]
        /// <summary>
        /// Columns of eKUV_MODArbzeitUse. It names its module column "ModulID", while
        /// eKUV_Anmeldung uses "KursmodulID".
        /// </summary>
        public class ECeKUVMODArbzeitUse : IGColNameBase {
            public string _TableName = "eKUV_MODArbzeitUse";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime       
            public string MODArbzeitUseID = "MODArbzeitUseID";       //int            
            public string Status = "Status";                         //int            
            public string ModulID = "ModulID";                       //int            
            public string ArbeitzszeittypID = "ArbeitzszeittypID";   //int            
        }
        #endregion

        #region [Class ECePREKUVPraesenzartUse]
        /// <summary>
        /// Columns of ePRE_KUVPraesenzartUse. RowID is its only audit-style column, and it has no
        /// CUser, MUser, CDate or MDate.
        /// </summary>
        public class ECePREKUVPraesenzartUse : IGColNameBase {
            public string _TableName = "ePRE_KUVPraesenzartUse";

            public string RowID = "RowID";                                                     // uniqueidentifier   
            public string KUVPraesenzartUseID = "KUVPraesenzartUseID";                         // int                
            public string KUVPraesenzartID = "KUVPraesenzartID";                               // int                
            public string PRELegendeID = "PRELegendeID";                                       // int                
            public string RFolge = "RFolge";                                                   // int                
            /// <summary>
            /// PREArtenIDs is typed varchar by its comment, not int like the other ID columns.
            /// Values read from it are text.
            /// </summary>
            public string PREArtenIDs = "PREArtenIDs";                                         // varchar            
        }
        #endregion

        #region [Class ECePREMonatStatus]
        /// <summary>
        /// Columns of ePRE_MonatStatus. A month is addressed by two int columns, Jahr and Monat,
        /// rather than by one date. The per-month value sits in MonatStatus.
        /// </summary>
        public class ECePREMonatStatus : IGColNameBase {
            public string _TableName = "ePRE_MonatStatus";

            public string RowID = "RowID";                                                     // uniqueidentifier   
            public string AngebotID = "AngebotID";                                             // int                
            public string Jahr = "Jahr";                                                       // int                
            /// <summary>
            /// In ePRE_XAppMeldung the same string "Monat" is typed varchar. A shared column name
            /// in this file does not imply a shared type.
            /// </summary>
            public string Monat = "Monat";                                                     // int                
            public string MonatStatus = "MonatStatus";                                         // int                
            public string CUser = "CUser";                                                     // uniqueidentifier   
            public string CDate = "CDate";                                                     // datetime           
            public string MUser = "MUser";                                                     // uniqueidentifier   
            public string MDate = "MDate";                                                     // datetime           
        }
        #endregion
        #region [Class ECeSucheFilterVorlage]
        /// <summary>
        /// Columns of eSucheFilterVorlage. Its FilterKombiID, MakroID, BenutzerID and Bezeichnung
        /// use the same strings as ECeSucheFilterKombi. This class lists RowID and the audit
        /// columns, which that class does not.
        /// </summary>
        public class ECeSucheFilterVorlage : IGColNameBase {
            public string _TableName = "eSucheFilterVorlage";

            public string RowID = "RowID";                   //uniqueidentifier 
            public string FilterVorlageID = "FilterVorlageID";                               //int 
            public string FilterKombiID = "FilterKombiID";                                   //int 
            public string MakroID = "MakroID";                                               //int 
            public string BenutzerID = "BenutzerID";                                         //int 
            public string Bezeichnung = "Bezeichnung";                                       //string
            public string Typ = "Typ";                                                       //string
            public string Pfad = "Pfad";                                                     //string
            public string CUser = "CUser";                   //uniqueidentifier 
            public string CDate = "CDate";                   //datetime       
            public string MUser = "MUser";                   //uniqueidentifier 
            public string MDate = "MDate";                   //datetime 
        }
        #endregion

        #region [Class ECeSucheFilterKombi]
        /// <summary>
        /// Columns of eSucheFilterKombi. Unlike most classes, none of its fields carries a type
        /// comment. FilterID uses the same string as ECeSucheFilter.FilterID, and Standard, Privat,
        /// ProduktID and BenutzerID also appear there.
        /// </summary>
        public class ECeSucheFilterKombi : IGColNameBase {
            public string _TableName = "eSucheFilterKombi";

            public string FilterKombiID = "FilterKombiID";
            public string BenutzerID = "BenutzerID";
            public string Bezeichnung = "Bezeichnung";
            public string Beschreibung = "Beschreibung";
            public string SuchEbeneID = "SuchEbeneID";
            public string ObjektauswahlID = "ObjektauswahlID";
            public string SuchfolgeID = "SuchfolgeID";
            public string FilterID = "FilterID";
            public string Standard = "Standard";
            public string Privat = "Privat";
            public string ProduktID = "ProduktID";
            public string MakroID = "MakroID";
            public string RFolge = "RFolge";
            public string Status = "Status";
            public string EindeutigeWerte = "EindeutigeWerte";
        }
        #endregion

        #region [Class ECeObjTypControlUse]
        /// <summary>
        /// Columns of eObjTypControlUse. Two name and index pairs are kept apart: ControlName with
        /// ControlIndex, and ControlSucheName with ControlSucheIndex. A lookup has to choose the
        /// pair it needs.
        /// </summary>
        public class ECeObjTypControlUse : IGColNameBase {
            public string _TableName = "eObjTypControlUse";

            /// <summary>
            /// ControlID, DataField, ControlName, ControlIndex and TempCaption recur with the same
            /// strings in ePartnerVererbung.
            /// </summary>
            public string ControlID = "ControlID";                           //int 
            public string SystemConfig = "SystemConfig";                     //int
            public string ObjTypID = "ObjTypID";                             //int 
            public string RegisterID = "RegisterID";                         //int 
            public string DataField = "DataField";                           //string   
            public string ControlName = "ControlName";                       //string
            public string ControlIndex = "ControlIndex";                     //int 
            public string DVTypID = "DVTypID";                               //int 
            public string ControlSucheName = "ControlSucheName";             //string
            public string ControlSucheIndex = "ControlSucheIndex";           //int 
            public string ControlStatus = "ControlStatus";                   //int 
            public string TempCaption = "TempCaption";                       //string
            public string Inputmask = "Inputmask";                           //string
            public string InputLenFix = "InputLenFix";                       //int
        }
        #endregion

        #region [Class ECeSucheFilter]
        /// <summary>
        /// Columns of eSucheFilter. It declares _ExcludeLargeObjectCols. Like eSucheFilterKombi it
        /// has no type comments, so FilterData and FilterWeitere have no recorded SQL type in this
        /// file.
        /// </summary>
        public class ECeSucheFilter : IGColNameBase {
            public string _TableName = "eSucheFilter";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string FilterID = "FilterID";
            public string BenutzerID = "BenutzerID";
            public string Formular = "Formular";
            public string ObjTyp = "ObjTyp";
            public string Bezeichnung = "Bezeichnung";
            public string Standard = "Standard";
            public string Privat = "Privat";
            public string ProduktID = "ProduktID";
            public string FilterData = "FilterData";
            public string FilterWeitere = "FilterWeitere";
        }
        #endregion
        #region [Class ECeNotizHistory]
        /// <summary>
        /// Columns of eNotizHistory. It holds the only bigint column in this file and the only two
        /// bit columns, Vertraulich and Hotview.
        /// </summary>
        public class ECeNotizHistory : IGColNameBase {
            public string _TableName = "eNotizHistory";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string NotizID = "NotizID";                       //int            
            /// <summary>
            /// DateTicksID is bigint by its comment. Reading it into a 32-bit int overflows for any
            /// value above 2,147,483,647.
            /// </summary>
            public string DateTicksID = "DateTicksID";               //bigint         
            public string EreignisID = "EreignisID";                 //int            
            public string BaumID = "BaumID";                         //int            
            public string ProzessID = "ProzessID";                   //int            
            public string RFolge = "RFolge";                         //int            
            public string NTitel = "NTitel";                         //nvarchar       
            public string NText = "NText";                           //nvarchar       
            public string NStatus = "NStatus";                       //int            
            public string NZeit = "NZeit";                           //datetime       
            public string CUser = "CUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MUser = "MUser";                           //uniqueidentifier 
            public string MDate = "MDate";                           //datetime    
            public string TitelErstellung = "TitelErstellung";       //nvarchar       
            public string Vertraulich = "Vertraulich";               //bit            
            public string Hotview = "Hotview";                       //bit            
        }
        #endregion

        #region [Class ECeBaumEreignisart]
        /// <summary>
        /// Columns of eBaumEreignisart. Every column is typed int by its comment, and the table has
        /// no RowID or audit columns.
        /// </summary>
        public class ECeBaumEreignisart : IGColNameBase {
            public string _TableName = "eBaumEreignisart";

            public string ZuordnungID = "ZuordnungID";                                       //int 
            public string BaumtypID = "BaumtypID";                                           //int 
            public string EreignisartID = "EreignisartID";                                   //int 
            public string PartnerMuss = "PartnerMuss";                                       //int
            public string PartnerStandard = "PartnerStandard";                               //int 
            public string Dokument = "Dokument";                                             //int 
            public string ProzessLog = "ProzessLog";                                         //int 
            public string GruppenGridZeigen = "GruppenGridZeigen";                         //int 
            public string GruppenBeziehungenLaden = "GruppenBeziehungenLaden";             //int 
        }
        #endregion

        #region [Class ECeObjTypBezStrgRolle]
        /// <summary>
        /// Columns of eObjTypBezStrgRolle. With 23 columns it has the widest column set in this
        /// file.
        /// </summary>
        public class ECeObjTypBezStrgRolle : IGColNameBase {
            public string _TableName = "eObjTypBezStrgRolle";

            public string BezStrgRolleID = "BezStrgRolleID";                                       //int 
            public string BezSteuerungControl = "BezSteuerungControl";                             //int 
            /// <summary>
            /// RolleID is typed string by its comment, while the other ID columns of this class are
            /// int. Compare its values as text.
            /// </summary>
            public string RolleID = "RolleID";                                                     //string
            public string DVID = "DVID";                                                           //int 
            public string ObjTypID = "ObjTypID";                                                   //int 
            public string ObjBeginnDatum = "ObjBeginnDatum";                                       //datetime
            public string AutoErstellung = "AutoErstellung";                                       //int 
            public string BezBeendenBenutzeraufforderung = "BezBeendenBenutzeraufforderung";       //int 
            public string UseRolle = "UseRolle";                                                   //int 
            public string AutoUpdate = "AutoUpdate";                                               //int 
            public string AnzeigeVerknuepfung = "AnzeigeVerknuepfung";                             //int 
            public string AnzeigeHinzufuegen = "AnzeigeHinzufuegen";                               //int 
            public string AnzeigeBeziehung = "AnzeigeBeziehung";                                   //int 
            public string RolleMuss = "RolleMuss";                                                 //int 
            public string RolleMax = "RolleMax";                                                   //int 
            public string FixObjID = "FixObjID";                                                   //int 
            public string RolleInaktivAnzeigen = "RolleInaktivAnzeigen";                           //int 
            public string RolleSoll = "RolleSoll";                                                 //int 
            public string AdresstypID = "AdresstypID";                                             //int 
            public string RollendetailTypID = "RollendetailTypID";                                 //int 
            public string BezBeenden = "BezBeenden";                                               //int 
            public string BezBeendenDet = "BezBeendenDet";                                         //int 
            public string RollenDetailMuss = "RollenDetailMuss";                                   //int 
        }
        #endregion

        #region [Class ECePREXAppMeldung]
        /// <summary>
        /// Columns of ePRE_XAppMeldung. Meldung1 and Meldung2 are two separate varchar columns, and
        /// Monat is also varchar here.
        /// </summary>
        public class ECePREXAppMeldung : IGColNameBase {
            public string _TableName = "ePRE_XAppMeldung";

            public string RowID = "RowID";                                                     // uniqueidentifier   
            public string AppMeldungID = "AppMeldungID";                                       // int             
            public string Meldung1 = "Meldung1";                                               // varchar         
            public string Meldung2 = "Meldung2";                                               // varchar         
            public string Monat = "Monat";                                                     // varchar        
            public string CUser = "CUser";                                                     // uniqueidentifier   
            public string CDate = "CDate";                                                     // datetime        
            public string MUser = "MUser";                                                     // uniqueidentifier   
            public string MDate = "MDate";                                                     // datetime        
        }
        #endregion

        #region [Class ECeLESperrmonat]
        /// <summary>
        /// Columns of eLE_Sperrmonat. It records CUser and CDate but has no MUser, MDate or RowID
        /// field. SperrMonat is a datetime, unlike the Jahr and Monat int columns of
        /// ePRE_MonatStatus.
        /// </summary>
        public class ECeLESperrmonat : IGColNameBase {
            public string _TableName = "eLE_Sperrmonat";

            public string SperrMonatID = "SperrMonatID";     // int          
            public string SperrMonat = "SperrMonat";         // datetime     
            public string CUser = "CUser";         // uniqueidentifier     
            public string CDate = "CDate";         // datetime     
            public string Status = "Status";         // int     
        }
        #endregion

        #region [Class ECePartnerVererbung]
        /// <summary>
        /// Columns of ePartnerVererbung. Apart from StatusVererbung, every column also exists with
        /// the same string in eObjTypControlUse.
        /// </summary>
        public class ECePartnerVererbung : IGColNameBase {
            public string _TableName = "ePartnerVererbung";

            public string ControlID = "ControlID";                           //int 
            public string DataField = "DataField";                           //string   
            public string ControlName = "ControlName";                       //string
            public string ControlIndex = "ControlIndex";                     //int 
            public string StatusVererbung = "StatusVererbung";               //int 
            public string TempCaption = "TempCaption";                       //string
        }
        #endregion

        #region [Class ECeSSBenutzerSetting]
        /// <summary>
        /// Columns of eSS_BenutzerSetting. A row is keyed by BenutzerID and Item, with ten generic
        /// int columns and five generic nvarchar columns.
        /// </summary>
        public class ECeSSBenutzerSetting : IGColNameBase {
            public string _TableName = "eSS_BenutzerSetting";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime  
            public string BenutzerSettingID = "BenutzerSettingID";                           //int                
            public string BenutzerID = "BenutzerID";                                         //int                
            public string Item = "Item";                                                     //nvarchar           
            public string Status = "Status";                                                 //int                
            /// <summary>
            /// Only Int1 to Int10 exist here. ECeBELBenutzerSetting goes up to Int15, so a name
            /// such as "Int11" is valid only on that class.
            /// </summary>
            public string Int1 = "Int1";                                                     //int                
            public string Int2 = "Int2";                                                     //int                
            public string Int3 = "Int3";                                                     //int                
            public string Int4 = "Int4";                                                     //int                
            public string Int5 = "Int5";                                                     //int                
            public string Int6 = "Int6";                                                     //int                
            public string Int7 = "Int7";                                                     //int                
            public string Int8 = "Int8";                                                     //int                
            public string Int9 = "Int9";                                                     //int                
            public string Int10 = "Int10";                                                   //int                
            public string String1 = "String1";                                               //nvarchar           
            public string String2 = "String2";                                               //nvarchar           
            public string String3 = "String3";                                               //nvarchar           
            public string String4 = "String4";                                               //nvarchar           
            public string String5 = "String5";                                               //nvarchar           
        }
        #endregion

        #region [Class ECeZielvereinbarung]
        /// <summary>
        /// Columns of eZielvereinbarung. It declares _ExcludeLargeObjectCols, and several of its
        /// columns, such as Beschreibung and Massnahmen, are varchar.
        /// </summary>
        public class ECeZielvereinbarung : IGColNameBase {
            public string _TableName = "eZielvereinbarung";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string ZielvereinbarungID = "ZielvereinbarungID";   //int          
            public string ProjektID = "ProjektID";                     //int          
            public string ProzessID = "ProzessID";                     //int          
            public string KategorieID = "KategorieID";                 //int          
            public string Bezeichnung = "Bezeichnung";                 //varchar      
            public string Beschreibung = "Beschreibung";               //varchar      
            public string Massnahmen = "Massnahmen";                   //varchar      
            public string Messkriterien = "Messkriterien";             //varchar      
            public string UeberpruefungID = "UeberpruefungID";         //int          
            public string UeberpruefungKommentar = "UeberpruefungKommentar";                   //varchar      
            public string CDate = "CDate";                             //datetime     
            public string CUser = "CUser";                             // uniqueidentifier      
            public string MDate = "MDate";                             //datetime     
            public string MUser = "MUser";                             // uniqueidentifier      
            public string Partner = "Partner";                         //varchar              
            /// <summary>
            /// IstDatum with IstDurch and SollDatum with SollDurch form two date and actor pairs.
            /// The Durch columns are uniqueidentifier, the same type as CUser and MUser.
            /// </summary>
            public string IstDatum = "IstDatum";                       //datetime             
            public string IstDurch = "IstDurch";                       // uniqueidentifier              
            public string Status = "Status";                           //int                   
            public string SollDurch = "SollDurch";                    // uniqueidentifier               
            public string SollDatum = "SollDatum";                     //datetime                     
        }
        #endregion

        #region [Class ECeLEFENSAVIOField]
        /// <summary>
        /// Columns of eLE_FENSAVIOFields. TableName and DataField name a column elsewhere in the
        /// database by string.
        /// </summary>
        public class ECeLEFENSAVIOField : IGColNameBase {
            /// <summary>
            /// The table name ends in "Fields" while the class name ends in "Field". The name
            /// therefore cannot be built from the class name and has to be read from this field.
            /// </summary>
            public string _TableName = "eLE_FENSAVIOFields";

            public string FieldID = "FieldID";                           //int 
            public string FileTypID = "FileTypID";                       //int 
            public string ObjTypID = "ObjTypID";                         //int 
            /// <summary>
            /// This TableName is a column whose value is itself a string. It differs from
            /// _TableName, which holds "eLE_FENSAVIOFields", and mixing up the two addresses the
            /// wrong thing.
            /// </summary>
            public string TableName = "TableName";                       //string
            public string DataField = "DataField";                       //string
            public string DVTypID = "DVTypID";                           //int 
            public string Status = "Status";                             //int 
            public string TempCaption = "TempCaption";                   //string
        }
        #endregion

        #region [Class ECeLEFENSAVIOFieldUse]
        /// <summary>
        /// Columns of eLE_FENSAVIOFieldUse, which maps a customer field to a field.
        /// </summary>
        public class ECeLEFENSAVIOFieldUse : IGColNameBase {
            /// <summary>
            /// Both columns besides the key reuse other tables' key strings. KundenFieldID matches
            /// ECeLEFENSAVIOKundenfelder and FieldID matches ECeLEFENSAVIOField.
            /// </summary>
            public string _TableName = "eLE_FENSAVIOFieldUse";

            public string FieldUseID = "FieldUseID";                     //int 
            public string KundenFieldID = "KundenFieldID";               //int 
            public string FieldID = "FieldID";                           //int 
        }
        #endregion

        #region [Class ECeLEFENSAVIOFileTyp]
        /// <summary>
        /// Columns of eLE_FENSAVIOFileTyp.
        /// </summary>
        public class ECeLEFENSAVIOFileTyp : IGColNameBase {
            /// <summary>
            /// Columns of eLE_FENSAVIOFileTyp. "FileTypID" is the same string in eLE_FENSAVIOFields
            /// and eLE_FENSAVIOKundenfelder. Aktiv is an int column, not bit.
            /// </summary>
            public string _TableName = "eLE_FENSAVIOFileTyp";

            public string FileTypID = "FileTypID";                       //int 
            public string PfadDateiName = "PfadDateiName";               //string
            public string Aktiv = "Aktiv";                               //int 
        }
        #endregion

        #region [Class ECeLEFENSAVIOKundenfelder]
        /// <summary>
        /// Columns of eLE_FENSAVIOKundenfelder. FeldNr and RFolge are separate int columns.
        /// </summary>
        public class ECeLEFENSAVIOKundenfelder : IGColNameBase {
            public string _TableName = "eLE_FENSAVIOKundenfelder";

            public string KundenFieldID = "KundenFieldID";               //int 
            public string FileTypID = "FileTypID";                       //int 
            public string Bezeichnung = "Bezeichnung";                   //string
            public string FeldNr = "FeldNr";                             //int 
            public string DatenTyp = "DatenTyp";                         //int 
            public string RFolge = "RFolge";                             //int 
            /// <summary>
            /// StatischerWert is a string column here, and the same name also appears in
            /// eBEL_BELFields.
            /// </summary>
            public string StatischerWert = "StatischerWert";             //string
        }
        #endregion

        #region [Class ECeLEFENSAVIOPackage]
        /// <summary>
        /// Columns of eLE_FENSAVIOPackage.
        /// </summary>
        public class ECeLEFENSAVIOPackage : IGColNameBase {
            /// <summary>
            /// Columns of eLE_FENSAVIOPackage. BereitstellungDurch and PaktettierungDurch are int,
            /// unlike the uniqueidentifier CUser and MUser columns elsewhere.
            /// </summary>
            public string _TableName = "eLE_FENSAVIOPackage";

            public string PackageID = "PackageID";                       //int 
            public string Bezeichnung = "Bezeichnung";                   //string
            public string BereitstellungAm = "BereitstellungAm";         //datetime
            public string BereitstellungDurch = "BereitstellungDurch";   //int 
            public string PakettierungAm = "PakettierungAm";             //datetime
            /// <summary>
            /// The two Pakettierung fields are spelled differently from each other. One cannot be
            /// derived from the other by swapping "Am" and "Durch".
            /// </summary>
            public string PaktettierungDurch = "PaktettierungDurch";     //int 
        }
        #endregion

        #region [Class ECeLEFENSAVIOPackageInhalt]
        /// <summary>
        /// Columns of eLE_FENSAVIOPackageInhalt, which links a Leistung to a package.
        /// </summary>
        public class ECeLEFENSAVIOPackageInhalt : IGColNameBase {
            /// <summary>
            /// Columns of eLE_FENSAVIOPackageInhalt. It has no key column of its own, only
            /// LeistungsID, PackageID and Status. "PackageID" is also used by eLE_FENSAVIOPackage
            /// and eLE_FENSAVIORechnung.
            /// </summary>
            public string _TableName = "eLE_FENSAVIOPackageInhalt";

            public string LeistungsID = "LeistungsID";                   //int 
            public string PackageID = "PackageID";                       //int 
            public string Status = "Status";                             //int
        }
        #endregion

        #region [Class ECeLEFENSAVIORechnung]
        /// <summary>
        /// Columns of eLE_FENSAVIORechnung.
        /// </summary>
        public class ECeLEFENSAVIORechnung : IGColNameBase {
            public string _TableName = "eLE_FENSAVIORechnung";

            public string RechnungsID = "RechnungsID";                             //int                  
            public string KlientendossierID = "KlientendossierID";                 //int                  
            public string AdresseID = "AdresseID";                                 //int                  
            public string PackageID = "PackageID";                                 //int                  
            /// <summary>
            /// RechnungungsNummer is nvarchar, so invoice numbers read from it are text, not int
            /// like the other columns of this class.
            /// </summary>
            public string RechnungungsNummer = "RechnungungsNummer";               //nvarchar             
        }
        #endregion

        #region [Class ECeLEFENSAVIOObjStatus]
        /// <summary>
        /// Columns of eLE_FENSAVIOObjStatus.
        /// </summary>
        public class ECeLEFENSAVIOObjStatus : IGColNameBase {
            /// <summary>
            /// Columns of eLE_FENSAVIOObjStatus. Its key string puts "ID" first as "IDStatus",
            /// unlike the ...ID pattern of the other keys. ObjID is the same string as in
            /// eKUV_Teilnehmer.
            /// </summary>
            public string _TableName = "eLE_FENSAVIOObjStatus";

            public string IDStatus = "IDStatus";                                           //int
            public string ObjID = "ObjID";                                                 //int
            public string FensavioStatus = "FensavioStatus";                               //int
        }
        #endregion
        #region [Class ECeBELAppSetting]
        /// <summary>
        /// Columns of eBEL_AppSetting. It has the same Item, Status, Int1 to Int10 and String1 to
        /// String5 columns as eSS_BenutzerSetting, but no BenutzerID, and is keyed by AppSettingID.
        /// </summary>
        public class ECeBELAppSetting : IGColNameBase {
            public string _TableName = "eBEL_AppSetting";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime  
            public string AppSettingID = "AppSettingID";                           //int                
            public string Item = "Item";                                                     //nvarchar           
            public string Status = "Status";                                                 //int                
            public string Int1 = "Int1";                                                     //int                
            public string Int2 = "Int2";                                                     //int                
            public string Int3 = "Int3";                                                     //int                
            public string Int4 = "Int4";                                                     //int                
            public string Int5 = "Int5";                                                     //int                
            public string Int6 = "Int6";                                                     //int                
            public string Int7 = "Int7";                                                     //int                
            public string Int8 = "Int8";                                                     //int                
            public string Int9 = "Int9";                                                     //int                
            public string Int10 = "Int10";                                                   //int                
            public string String1 = "String1";                                               //nvarchar           
            public string String2 = "String2";                                               //nvarchar           
            public string String3 = "String3";                                               //nvarchar           
            public string String4 = "String4";                                               //nvarchar           
            public string String5 = "String5";                                               //nvarchar           
        }
        #endregion

        #region [Class ECeBELBELField]
        /// <summary>
        /// Columns of eBEL_BELFields. Its link column is "ECaseFieldID", while eBEL_ECaseFields
        /// calls its own key "FieldID". A join between the two tables must pair these differing
        /// names.
        /// </summary>
        public class ECeBELBELField : IGColNameBase {
            public string _TableName = "eBEL_BELFields";

            public string RowID = "RowID";                                                  //uniqueidentifier 
            public string CUser = "CUser";                                                  //uniqueidentifier 
            public string MUser = "MUser";                                                  //uniqueidentifier 
            public string CDate = "CDate";                                                  //datetime           
            public string MDate = "MDate";                                                  //datetime           
            public string Status = "Status";                                                //int                
            public string BELFieldID = "BELFieldID";                                        //int                
            public string ECaseFieldID = "ECaseFieldID";                                    //int                
            public string TypeID = "TypeID";                                                //int                
            public string Bezeichnung = "Bezeichnung";                                      //nvarchar           
            public string RFolge = "RFolge";                                                //int                
            public string StatischerWert = "StatischerWert";                                //nvarchar             
        }
        #endregion

        #region [Class ECeBELBenutzerSetting]
        /// <summary>
        /// Columns of eBEL_BenutzerSetting. The layout matches eSS_BenutzerSetting, with five more
        /// int columns.
        /// </summary>
        public class ECeBELBenutzerSetting : IGColNameBase {
            public string _TableName = "eBEL_BenutzerSetting";

            public string RowID = "RowID";                                          //uniqueidentifier 
            public string CUser = "CUser";                                          //uniqueidentifier 
            public string MUser = "MUser";                                          //uniqueidentifier 
            public string CDate = "CDate";                                          //datetime           
            public string MDate = "MDate";                                          //datetime           
            public string BenutzerSettingID = "BenutzerSettingID";                  //int                
            public string BenutzerID = "BenutzerID";                                //int                
            public string Item = "Item";                                            //nvarchar           
            public string Status = "Status";                                        //int                
            public string Int1 = "Int1";                                            //int                
            public string Int2 = "Int2";                                            //int                
            public string Int3 = "Int3";                                            //int                
            public string Int4 = "Int4";                                            //int                
            public string Int5 = "Int5";                                            //int                
            public string Int6 = "Int6";                                            //int                
            public string Int7 = "Int7";                                            //int                
            public string Int8 = "Int8";                                            //int                
            public string Int9 = "Int9";                                            //int                
            public string Int10 = "Int10";                                          //int                
            /// <summary>
            /// Int11 to Int15 exist only in this class. eSS_BenutzerSetting and eBEL_AppSetting
            /// stop at Int10.
            /// </summary>
            public string Int11 = "Int11";                                          //int                
            public string Int12 = "Int12";                                          //int                
            public string Int13 = "Int13";                                          //int                
            public string Int14 = "Int14";                                          //int                
            public string Int15 = "Int15";                                          //int                
            public string String1 = "String1";                                      //nvarchar           
            public string String2 = "String2";                                      //nvarchar           
            public string String3 = "String3";                                      //nvarchar           
            public string String4 = "String4";                                      //nvarchar           
            public string String5 = "String5";                                      //nvarchar           
        }
        #endregion

        #region [Class ECeBELECaseField]
        /// <summary>
        /// Columns of eBEL_ECaseFields. Like the FENSAVIO fields, TableName and DataField are data
        /// naming another column.
        /// </summary>
        public class ECeBELECaseField : IGColNameBase {
            public string _TableName = "eBEL_ECaseFields";

            public string RowID = "RowID";                                                     //uniqueidentifier 
            public string CUser = "CUser";                                                     //uniqueidentifier
            public string MUser = "MUser";                                                     //uniqueidentifier
            public string CDate = "CDate";                                                     //datetime  
            public string MDate = "MDate";                                                     //datetime  
            public string Status = "Status";                                                   //int  
            /// <summary>
            /// FieldID, ObjTypID, DataField, DVTypID and TempCaption use the same strings as in
            /// eLE_FENSAVIOFields. TypeID also appears in eBEL_BELFields.
            /// </summary>
            public string FieldID = "FieldID";                                                 //int  
            public string TypeID = "TypeID";                                                   //int 
            public string ObjTypID = "ObjTypID";                                               //int 
            public string TableName = "TableName";                                             //nvarchar 
            public string DataField = "DataField";                                             //nvarchar 
            public string DVTypID = "DVTypID";                                                 //int 
            public string TempCaption = "TempCaption";                                         //varchar  
        }
        #endregion

        #region [Class ECeBELEcaseFieldUse]
        /// <summary>
        /// Columns of eBEL_EcaseFieldUse. It puts "ID" inside its key string "FieldIDUse". Its
        /// BELFieldID and FieldID match the key strings of ECeBELBELField and ECeBELECaseField.
        /// </summary>
        public class ECeBELEcaseFieldUse : IGColNameBase {
            public string _TableName = "eBEL_EcaseFieldUse";

            public string RowID = "RowID";                                                     //uniqueidentifier 
            public string CUser = "CUser";                                                     //uniqueidentifier 
            public string MUser = "MUser";                                                     //uniqueidentifier 
            public string CDate = "CDate";                                                     //datetime  
            public string MDate = "MDate";                                                     //datetime
            public string Status = "Status";                                                   //int 
            public string FieldIDUse = "FieldIDUse";                                           //int 
            public string BELFieldID = "BELFieldID";                                           //int 
            public string FieldID = "FieldID";                                                 //int 
        }
        #endregion

        #region [Class ECeBELArbeitsbereich]
        /// <summary>
        /// Columns of eBEL_Arbeitsbereich. The column set, from Status to Zusatz3, is the same as
        /// in eBEL_Austrittsgrund and eBEL_Belegungsart.
        /// </summary>
        public class ECeBELArbeitsbereich : IGColNameBase {
            public string _TableName = "eBEL_Arbeitsbereich";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime       
            public string ArbeitsbereichID = "ArbeitsbereichID";     //int 
            public string Status = "Status";                         //int            
            public string GueVon = "GueVon";                         //datetime       
            public string GueBis = "GueBis";                         //datetime       
            public string Bezeichnung = "Bezeichnung";               //nvarchar       
            public string Kuerzel = "Kuerzel";                       //nvarchar       
            public string Bemerkung = "Bemerkung";                   //nvarchar       
            public string Farbe = "Farbe";                           //nvarchar       
            public string XMLData = "XMLData";                       //nvarchar       
            public string Zusatz1 = "Zusatz1";                       //nvarchar             
            public string Zusatz2 = "Zusatz2";                       //nvarchar             
            public string Zusatz3 = "Zusatz3";                       //nvarchar       
        }
        #endregion

        #region [Class ECeBELAustrittsgrund]
        /// <summary>
        /// Columns of eBEL_Austrittsgrund. It has the same lookup layout as eBEL_Arbeitsbereich,
        /// differing only in its key column AustrittsgrundID.
        /// </summary>
        public class ECeBELAustrittsgrund : IGColNameBase {
            public string _TableName = "eBEL_Austrittsgrund";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime      
            public string AustrittsgrundID = "AustrittsgrundID";                             //int 
            public string Status = "Status";                         //int            
            public string GueVon = "GueVon";                         //datetime       
            public string GueBis = "GueBis";                         //datetime       
            public string Bezeichnung = "Bezeichnung";               //nvarchar       
            public string Kuerzel = "Kuerzel";                       //nvarchar       
            public string Bemerkung = "Bemerkung";                   //nvarchar       
            public string Farbe = "Farbe";                           //nvarchar       
            public string XMLData = "XMLData";                       //nvarchar       
            public string Zusatz1 = "Zusatz1";                       //nvarchar             
            public string Zusatz2 = "Zusatz2";                       //nvarchar             
            public string Zusatz3 = "Zusatz3";                       //nvarchar       
        }
        #endregion

        #region [Class ECeBELBelegungsart]
        /// <summary>
        /// Columns of eBEL_Belegungsart. It has the shared lookup layout plus three int columns:
        /// FKBelegungsvolumenID, IstHalbtagsplatzierung and StufeErforderlich.
        /// </summary>
        public class ECeBELBelegungsart : IGColNameBase {
            public string _TableName = "eBEL_Belegungsart";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";                           //uniqueidentifier 
            public string CUser = "CUser";                           //uniqueidentifier 
            public string MUser = "MUser";                           //uniqueidentifier 
            public string CDate = "CDate";                           //datetime       
            public string MDate = "MDate";                           //datetime  
            public string BelegungsartID = "BelegungsartID";                               //int                
            public string Status = "Status";                                               //int                
            public string GueVon = "GueVon";                                               //datetime           
            public string GueBis = "GueBis";                                               //datetime           
            public string Bezeichnung = "Bezeichnung";                                     //nvarchar           
            public string Kuerzel = "Kuerzel";                                             //nvarchar           
            public string Bemerkung = "Bemerkung";                                         //nvarchar           
            public string Farbe = "Farbe";                                                 //nvarchar           
            public string XMLData = "XMLData";                                             //nvarchar           
            public string Zusatz1 = "Zusatz1";                                             //nvarchar           
            public string Zusatz2 = "Zusatz2";                                             //nvarchar           
            public string Zusatz3 = "Zusatz3";                                             //nvarchar           
            /// <summary>
            /// These three columns are typed int by their comments, including
            /// IstHalbtagsplatzierung and StufeErforderlich, whose names read like yes/no values.
            /// This table has no bit columns.
            /// </summary>
            public string FKBelegungsvolumenID = "FKBelegungsvolumenID";                        //int                
            public string IstHalbtagsplatzierung = "IstHalbtagsplatzierung";                           //int                
            public string StufeErforderlich = "StufeErforderlich";                                 //int                          
        }
        #endregion
    }
    #endregion
}
