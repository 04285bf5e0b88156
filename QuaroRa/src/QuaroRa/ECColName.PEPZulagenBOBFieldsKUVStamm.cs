/*
 * Maps database tables to the literal names of their columns, with one public nested class per
 * table inside the partial class ECColName, each implementing IGColNameBase. Every class holds a
 * _TableName string with the table's name and one public string field per column whose value is
 * the field's own name, so callers can refer to a column through a member instead of typing the
 * text. Some classes also carry _ExcludeLargeObjectCols, which holds a fixed text rather than a
 * column name. The values are instance fields set by initializers, so a caller needs an instance,
 * such as new ECColName.ECeNotiz().NText, which yields "NText".
 */
namespace Ch.QuaroRa
{
  public partial class ECColName
  {
		/// <summary>
		/// Column names for table ePEP_Jahresabschluss. The class name lacks the table's final s,
		/// so the table name must be read from _TableName and not built from the type name.
		/// Thirteen column fields follow: RowID, the four audit columns, JahresabschlussID, then
		/// PEPMitarbeiterID, JahrAbschluss, two Stunden columns, two Ferien columns and Status.
		/// </summary>
		public class ECePEPJahresabschlus : IGColNameBase
		{
			/// <summary>
			/// Holds the table name, not a column. Like every field in this file it is a writable
			/// instance field rather than a const, so assigning to it changes only that one
			/// instance and leaves new instances with the initializer value.
			/// </summary>
			public  string _TableName="ePEP_Jahresabschluss";
			public 	string RowID="RowID";						//RowID
			/// <summary>
			/// CUser, MUser, CDate and MDate recur in most classes here with identical strings, so
			/// code that reads them from any of these classes gets the same text.
			/// </summary>
			public 	string CUser="CUser";								//CUser
			public 	string MUser="MUser";								//MUser
			public 	string CDate="CDate";								//CDate
			public 	string MDate="MDate";								//MDate
			public 	string JahresabschlussID="JahresabschlussID";	//JahresabschlussID
			public 	string PEPMitarbeiterID="PEPMitarbeiterID";	//PEPMitarbeiterID
			public 	string JahrAbschluss="JahrAbschluss";			//JahrAbschluss
			public 	string Stundenuebertrag="Stundenuebertrag";	//Stundenuebertrag
			public 	string Stundenkorrektur="Stundenkorrektur";	//Stundenkorrektur
			public 	string Ferienuebertrag="Ferienuebertrag";		//Ferienuebertrag
			public 	string Ferienkorrektur="Ferienkorrektur";		//Ferienkorrektur
			public 	string Status="Status";								//Status
			/// <summary>
			/// The body is empty because the field initializers above set every name; each new
			/// instance starts with the same strings.
			/// </summary>
			public ECePEPJahresabschlus() {}
		}
		/// <summary>
		/// Column names for eAppOptionen, the smallest set in this file with four columns, and none
		/// of the CUser, MUser, CDate and MDate columns that most other classes here declare.
		/// </summary>
		public class ECeAppOptionen : IGColNameBase
		{
			public  string _TableName="eAppOptionen";
			public 	string RowID="RowID";			//RowID
			public 	string OptionID="OptionID";	//OptionID
			public 	string GruppeID="GruppeID";	//GruppeID
			public 	string Wert="Wert";				//Wert
			public ECeAppOptionen() {}
		}
        /// <summary>
        /// Column names for eBOB_ECaseFields, 14 columns. The layout is close to ECeKUVECaseField,
        /// but this class adds RFolge after TempCaption.
        /// </summary>
        public class ECeBOBeCaseField : IGColNameBase
        {
            /// <summary>
            /// The table string writes ECaseFields with a capital E, while the class name writes
            /// eCase; only the string reaches a caller.
            /// </summary>
            public string _TableName = "eBOB_ECaseFields";
            public string RowID = "RowID";					//RowID
            public string CUser = "CUser";					//CUser
            public string MUser = "MUser";					//MUser
            public string CDate = "CDate";					//CDate
            public string MDate = "MDate";					//MDate
            public string Status = "Status";				//Status
            public string FieldID = "FieldID";				//FieldID
            public string TypeID = "TypeID";				//TypeID
            public string ObjTypeID = "ObjTypeID";			//ObjTypeID
            /// <summary>
            /// The member and its string are both TablelName, whereas ECeKUVECaseField calls its
            /// matching member TableName. Code written against one of the two classes cannot use
            /// the same member name on the other.
            /// </summary>
            public string TablelName = "TablelName";		//TablelName
            public string DataField = "DataField";			//DataField
            public string DVTypID = "DVTypID";				//DVTypID
            public string TempCaption = "TempCaption";		//TempCaption
            public string RFolge = "RFolge";				//RFolge
            public ECeBOBeCaseField() { }
        }
        /// <summary>
        /// Column names for eBOB_BOBFields, twelve columns in the same order as ECeKUVKUVField,
        /// with BOBFieldID in place of KUVFieldID.
        /// </summary>
        public class ECeBOBBOBField : IGColNameBase
        {
            public string _TableName = "eBOB_BOBFields";
            public string RowID = "RowID";						//RowID
            public string CUser = "CUser";						//CUser
            public string MUser = "MUser";						//MUser
            public string CDate = "CDate";						//CDate
            public string MDate = "MDate";						//MDate
            public string Status = "Status";					//Status
            public string BOBFieldID = "BOBFieldID";			//BOBFieldID
            /// <summary>
            /// ECaseFieldID is a column of this table, while the eBOB_ECaseFields class names its
            /// own ID column FieldID. The two classes therefore share no member for that value.
            /// </summary>
            public string ECaseFieldID = "ECaseFieldID";		//ECaseFieldID
            public string TypeID = "TypeID";					//TypeID
            public string Bezeichnung = "Bezeichnung";			//Bezeichnung
            public string RFolge = "RFolge";					//RFolge
            public string StatischerWert = "StatischerWert";	//StatischerWert
            public ECeBOBBOBField() { }
        }
        /// <summary>
        /// Column names for eBOB_BOBFieldsZuordnung, eleven columns. ObjIDvon and ObjIDZugeordnet
        /// are two distinct column names, and ECaseFieldID is the same text as in ECeBOBBOBField,
        /// so either class yields the identical string for it.
        /// </summary>
        public class ECeBOBBOBFieldsZuordnung : IGColNameBase
        {
            public string _TableName = "eBOB_BOBFieldsZuordnung";
            public string RowID = "RowID";							//RowID
            public string CUser = "CUser";							//CUser
            public string MUser = "MUser";							//MUser
            public string CDate = "CDate";							//CDate
            public string MDate = "MDate";							//MDate
            public string BOBFieldZuordnungID = "BOBFieldZuordnungID";	//BOBFieldZuordnungID
            public string Status = "Status";							//Status
            public string Bezeichnung = "Bezeichnung";				//Bezeichnung
            public string ObjIDvon = "ObjIDvon";						//ObjIDvon
            public string ECaseFieldID = "ECaseFieldID";				//ECaseFieldID
            public string ObjIDZugeordnet = "ObjIDZugeordnet";		//ObjIDZugeordnet
            public ECeBOBBOBFieldsZuordnung() { }
        }
        /// <summary>
        /// Column names for ePRE_ProzessData, the widest class in this file with 41 column fields
        /// plus _ExcludeLargeObjectCols. Many values come as a text column with a matching ID
        /// column, for example Praesenztyp and PraesenztypID or Leistungsart and LeistungsartID.
        /// </summary>
        public class ECePREProzessData : IGColNameBase
        {
            public string _TableName = "ePRE_ProzessData";
            /// <summary>
            /// Not a column name. Its value is the fixed text ExcludeLargeObjectCols, the same in
            /// each class here that declares it. The leading underscore sets it apart from the
            /// column fields, as it does for _TableName. Classes without this member, such as
            /// ECePEPDIABUse, offer no such value.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";							//RowID
            public string CUser = "CUser";							//CUser
            public string MUser = "MUser";							//MUser
            public string CDate = "CDate";							//CDate
            public string MDate = "MDate";							//MDate
            public string ProzessDataID = "ProzessDataID";			//ProzessDataID
            public string AngebotBezeichnung = "AngebotBezeichnung";	//AngebotBezeichnung
            public string AngebotID = "AngebotID";					//AngebotID
            public string AngebotSetBezeichnung = "AngebotSetBezeichnung";	//AngebotSetBezeichnung
            public string AngebotSetID = "AngebotSetID";			//AngebotSetID
            public string Datum = "Datum";							//Datum
            public string Wochentag = "Wochentag";					//Wochentag
            public string Praesenztyp = "Praesenztyp";				//Praesenztyp
            public string PraesenztypID = "PraesenztypID";			//PraesenztypID
            public string IstGleichSoll = "IstGleichSoll";			//IstGleichSoll
            public string Zeitkategorie = "Zeitkategorie";			//Zeitkategorie
            public string ZeitkategorieID = "ZeitkategorieID";		//ZeitkategorieID
            public string Zeittyp = "Zeittyp";						//Zeittyp
            public string ZeittypID = "ZeittypID";					//ZeittypID
            /// <summary>
            /// Startzeit and Endzeit are the unqualified pair. The Sollwert, Mutationswert and
            /// Istwert start and end columns below are six further, separate names.
            /// </summary>
            public string Startzeit = "Startzeit";					//Startzeit
            public string Endzeit = "Endzeit";						//Endzeit
            public string Legende = "Legende";						//Legende
            public string LegendeID = "LegendeID";					//LegendeID
            public string SollwertStartzeit = "SollwertStartzeit";	//SollwertStartzeit
            public string SollwertEndzeit = "SollwertEndzeit";		//SollwertEndzeit
            public string MutationswertStartzeit = "MutationswertStartzeit";	//MutationswertStartzeit
            public string MutationswertEndzeit = "MutationswertEndzeit";	//MutationswertEndzeit
            public string IstwertStartzeit = "IstwertStartzeit";	//IstwertStartzeit
            public string IstwertEndzeit = "IstwertEndzeit";		//IstwertEndzeit
            public string Leistungsart = "Leistungsart";			//Leistungsart
            public string LeistungsartID = "LeistungsartID";		//LeistungsartID
            public string Berechnungsart = "Berechnungsart";		//Berechnungsart
            /// <summary>
            /// The string is BerchnungsartID exactly as written. It does not match Berechnungsart
            /// above letter for letter, so appending ID to that text gives BerechnungsartID, which
            /// is not this column's name.
            /// </summary>
            public string BerchnungsartID = "BerchnungsartID";		//BerchnungsartID
            /// <summary>
            /// Four Status columns follow: StatusIstwert, StatusTag, StatusMonat and
            /// StatusErstellung. Unlike most classes here, this class has no plain Status member.
            /// </summary>
            public string StatusIstwert = "StatusIstwert";			//StatusIstwert
            public string StatusTag = "StatusTag";					//StatusTag
            public string StatusMonat = "StatusMonat";				//StatusMonat
            public string StatusErstellung = "StatusErstellung";	//StatusErstellung
            public string XMLData = "XMLData";						//XMLData
            public string Bemerkung = "Bemerkung";					//Bemerkung
            public string ZeitenSoll = "ZeitenSoll";				//ZeitenSoll
            public string ZeitenIst = "ZeitenIst";					//ZeitenIst
            public ECePREProzessData() { }
        }
		/// <summary>
		/// Column names for eEreignis, 19 columns plus _ExcludeLargeObjectCols. There is no RowID
		/// member, and Status and DelStatus are two separate columns.
		/// </summary>
		public class ECEEreignis : IGColNameBase
		{
			public  string _TableName="eEreignis";
			public 	string _ExcludeLargeObjectCols="ExcludeLargeObjectCols";
			public 	string EreignisID="EreignisID";					//EreignisID
			public 	string ProjektID="ProjektID";						//ProjektID
			public 	string EreignisDatum="EreignisDatum";			//EreignisDatum
			public 	string EreignisartID="EreignisartID";			//EreignisartID
			public 	string Bezeichnung="Bezeichnung";				//Bezeichnung
			public 	string Bemerkung="Bemerkung";						//Bemerkung
			public 	string CDate="CDate";								//CDate
			public 	string CUser="CUser";								//CUser
			public 	string MDate="MDate";								//MDate
			public 	string MUser="MUser";								//MUser
			public 	string Partner="Partner";							//Partner
			public 	string IstDatum = "IstDatum";						//IstDatum
			public 	string IstDurch = "IstDurch";						//IstDurch
			public 	string Status="Status";							//Status
			/// <summary>
			/// Anzahl and DelStatus carry no trailing comment, but they keep the same rule: the
			/// value equals the member name.
			/// </summary>
			public 	string Anzahl="Anzahl";
			public 	string EreignisZeit="EreignisZeit";				//EreignisZeit
			public 	string RelatedObjID="RelatedObjID";				//RelatedObjID
			public 	string DelStatus="DelStatus";
			public 	string CUserBenutzergruppe="CUserBenutzergruppe";//CUserBenutzergruppe
			public ECEEreignis() {}
		}
		/// <summary>
		/// Column names for eEreignisart, six columns with no audit or Status columns. The
		/// EreignisartID string matches the EreignisartID member of ECEEreignis, so both classes
		/// yield the same text for that column.
		/// </summary>
		public class ECEEreignisart : IGColNameBase
		{
			public  string _TableName="eEreignisart";
			public 	string EreignisartID="EreignisartID";	//EreignisartID
			public 	string Icon="Icon";						//Icon
			public 	string HelpISA="HelpISA";				//HelpISA
			public 	string HelpHB="HelpHB";					//HelpHB
			public 	string URL="URL";							//URL
			public 	string Reihenfolge="Reihenfolge";
			public ECEEreignisart() {}
		}
		/// <summary>
		/// Column names for ePEP_Abzug, 17 columns plus _ExcludeLargeObjectCols. Apart from AbzugID
		/// and AbzugsartID it follows the same order as ECePEPZulagen, which has one more column,
		/// ZulagentypID.
		/// </summary>
		public class ECePEPAbzug : IGColNameBase
		{
			public  string _TableName="ePEP_Abzug";
			public 	string _ExcludeLargeObjectCols="ExcludeLargeObjectCols";
			public 	string RowID="RowID";							//RowID
			public 	string CUser="CUser";							//CUser
			public 	string MUser="MUser";							//MUser
			public 	string CDate="CDate";							//CDate
			public 	string MDate="MDate";							//MDate
			public 	string AbzugID="AbzugID";						//AbzugID
			public 	string Bezeichnung="Bezeichnung";				//Bezeichnung
			public 	string Status="Status";							//Status
			public 	string Saldorelevant="Saldorelevant";			//Saldorelevant
			public 	string AbzugsartID="AbzugsartID";				//AbzugsartID
			public 	string Betrag="Betrag";							//Betrag
			public 	string BetragIstFaktor="BetragIstFaktor";		//BetragIstFaktor
			public 	string ZeitbereichVon="ZeitbereichVon";		//ZeitbereichVon
			public 	string ZeitbereichBis="ZeitbereichBis";		//ZeitbereichBis
			public 	string Zusatz1="Zusatz1";						//Zusatz1
			public 	string Zusatz2="Zusatz2";						//Zusatz2
			public 	string XMLData="XMLData";						//XMLData
			public ECePEPAbzug() {}
		}
		/// <summary>
		/// Column names for ePEP_DIABUse, ten columns. It mirrors ECePEPDIZUUse with FKAbzugID in
		/// place of FKZulageID, and FKDienstID appears in both.
		/// </summary>
		public class ECePEPDIABUse : IGColNameBase
		{
			public  string _TableName="ePEP_DIABUse";
			public 	string RowID="RowID";						//RowID
			public 	string CUser="CUser";						//CUser
			public 	string MUser="MUser";						//MUser
			public 	string CDate="CDate";						//CDate
			public 	string MDate="MDate";						//MDate
			public 	string DIABUseID="DIABUseID";			//DIABUseID
			public 	string Status="Status";						//Status
			public 	string Zusatz="Zusatz";						//Zusatz
			public 	string FKDienstID="FKDienstID";		//FKDienstID
			/// <summary>
			/// The same string as the FKAbzugID member of ECePEPDienstplanAbzuege.
			/// </summary>
			public 	string FKAbzugID="FKAbzugID";			//FKAbzugID
			public ECePEPDIABUse() {}
		}
		/// <summary>
		/// Column names for ePEP_DIZUUse, the counterpart of ECePEPDIABUse, with DIZUUseID and
		/// FKZulageID as its own ID names.
		/// </summary>
		public class ECePEPDIZUUse : IGColNameBase
		{
			public  string _TableName="ePEP_DIZUUse";
			public 	string RowID="RowID";						//RowID
			public 	string CUser="CUser";						//CUser
			public 	string MUser="MUser";						//MUser
			public 	string CDate="CDate";						//CDate
			public 	string MDate="MDate";						//MDate
			public 	string DIZUUseID="DIZUUseID";			//DIZUUseID
			public 	string Status="Status";						//Status
			public 	string Zusatz="Zusatz";						//Zusatz
			public 	string FKDienstID="FKDienstID";		//FKDienstID
			/// <summary>
			/// The string is FKZulageID. ECePEPDienstplanZulagen uses FKZulagenID, and
			/// ECePEPZulagen uses ZulagenID. These are three different column names and cannot be
			/// swapped for one another.
			/// </summary>
			public 	string FKZulageID="FKZulageID";		//FKZulageID
			public ECePEPDIZUUse() {}
		}
		/// <summary>
		/// Column names for ePEP_Zulagen, 18 columns plus _ExcludeLargeObjectCols. It has the
		/// ePEP_Abzug layout with ZulagenID and ZulagenartID, plus ZulagentypID.
		/// </summary>
		public class ECePEPZulagen : IGColNameBase
		{
			public  string _TableName="ePEP_Zulagen";
			public 	string _ExcludeLargeObjectCols="ExcludeLargeObjectCols";
			public 	string RowID="RowID";							//RowID
			public 	string CUser="CUser";							//CUser
			public 	string MUser="MUser";							//MUser
			public 	string CDate="CDate";							//CDate
			public 	string MDate="MDate";							//MDate
			public 	string ZulagenID="ZulagenID";					//ZulagenID
			public 	string Bezeichnung="Bezeichnung";				//Bezeichnung
			public 	string Status="Status";							//Status
			public 	string Saldorelevant="Saldorelevant";			//Saldorelevant
			public 	string ZulagenartID="ZulagenartID";				//ZulagenartID
			public 	string ZulagentypID="ZulagentypID";				//ZulagentypID
			public 	string Betrag="Betrag";							//Betrag
			public 	string BetragIstFaktor="BetragIstFaktor";		//BetragIstFaktor
			public 	string ZeitbereichVon="ZeitbereichVon";		//ZeitbereichVon
			public 	string ZeitbereichBis="ZeitbereichBis";		//ZeitbereichBis
			public 	string Zusatz1="Zusatz1";						//Zusatz1
			public 	string Zusatz2="Zusatz2";						//Zusatz2
			public 	string XMLData="XMLData";						//XMLData
			public ECePEPZulagen() {}
		}
		/// <summary>
		/// Column names for ePEP_DienstplanAbzuege, eleven columns plus _ExcludeLargeObjectCols. It
		/// matches ECePEPDienstplanZulagen column for column except for its own ID and the
		/// FKAbzugID name.
		/// </summary>
		public class ECePEPDienstplanAbzuege : IGColNameBase
		{
			public  string _TableName="ePEP_DienstplanAbzuege";
			public 	string _ExcludeLargeObjectCols="ExcludeLargeObjectCols";
			public 	string RowID="RowID";						//RowID
			public 	string CUser="CUser";						//CUser
			public 	string MUser="MUser";						//MUser
			public 	string CDate="CDate";						//CDate
			public 	string MDate="MDate";						//MDate
			public 	string DienstplanAbzuegeID="DienstplanAbzuegeID";	//DienstplanAbzuegeID
			/// <summary>
			/// The same text as FKDienstplanID in ECePEPDienstplanZulagen. FKDienstID in the
			/// DIABUse and DIZUUse classes is a different name.
			/// </summary>
			public 	string FKDienstplanID="FKDienstplanID";	//FKDienstplanID
			public 	string FKAbzugID="FKAbzugID";				//FKAbzugID
			public 	string Status="Status";						//Status
			public 	string IstWert="IstWert";					//IstWert
			public 	string XMLData="XMLData";					//XMLData
			public ECePEPDienstplanAbzuege() {}
		}
		/// <summary>
		/// Column names for ePEP_DienstplanZulagen, the counterpart of ECePEPDienstplanAbzuege,
		/// with DienstplanZulagenID and FKZulagenID in place of the Abzug names.
		/// </summary>
		public class ECePEPDienstplanZulagen : IGColNameBase
		{
			public  string _TableName="ePEP_DienstplanZulagen";
			public 	string _ExcludeLargeObjectCols="ExcludeLargeObjectCols";
			public 	string RowID="RowID";						//RowID
			public 	string CUser="CUser";						//CUser
			public 	string MUser="MUser";						//MUser
			public 	string CDate="CDate";						//CDate
			public 	string MDate="MDate";						//MDate
			public 	string DienstplanZulagenID="DienstplanZulagenID";		//DienstplanZulagenID
			public 	string FKDienstplanID="FKDienstplanID";	//FKDienstplanID
			public 	string FKZulagenID="FKZulagenID";			//FKZulagenID
			public 	string Status="Status";						//Status
			public 	string IstWert="IstWert";					//IstWert
			public 	string XMLData="XMLData";					//XMLData
			public ECePEPDienstplanZulagen() {}
		}
		/// <summary>
		/// Column names for eBaum, eight columns with no RowID, audit or Status columns. BaumIDUeb
		/// is a second Baum ID column next to BaumID, and RFolge, LevelID and LevelRFolge are three
		/// separate columns.
		/// </summary>
		public class ECEBaum : IGColNameBase
		{
			public  string _TableName="eBaum";
			public 	string BaumID="BaumID";						//BaumID
			public 	string BaumtypID="BaumtypID";				//BaumtypID
			public 	string BaumIDUeb="BaumIDUeb";				//BaumIDUeb
			public 	string ProzessID="ProzessID";				//ProzessID
			public 	string RFolge="RFolge";						//RFolge
			public 	string LevelID="LevelID";					//LevelID
			public 	string LevelRFolge="LevelRFolge";			//LevelRFolge
			public 	string Klassifikation="Klassifikation";	//Klassifikation
			public ECEBaum() {}
		}
		/// <summary>
		/// Column names for eBaumtyp, 26 columns. Twelve of them form Use and RFolge pairs for AB,
		/// AU, EV, ZV, Cont and Dok, while UseWord, UseGesperrt and UseVertraulich have no RFolge
		/// partner.
		/// </summary>
		public class ECEBaumtyp : IGColNameBase
		{
			public  string _TableName="eBaumtyp";
			public 	string BaumtypID="BaumtypID";						//BaumtypID
			public 	string StandartContainer="StandartContainer";	//StandartContainer
			public 	string Status="Status";									//Status
			public 	string UseAB="UseAB";									//UseAB
			public 	string RFolgeAB="RFolgeAB";							//RFolgeAB
			public 	string UseAU="UseAU";									//UseAU
			public 	string RFolgeAU="RFolgeAU";							//RFolgeAU
			public 	string UseEV="UseEV";									//UseEV
			public 	string RFolgeEV="RFolgeEV";							//RFolgeEV
			public 	string UseZV="UseZV";									//UseZV
			public 	string RFolgeZV="RFolgeZV";							//RFolgeZV
			public 	string UseCont="UseCont";								//UseCont
			public 	string RFolgeCont="RFolgeCont";						//RFolgeCont
			public 	string UseDok="UseDok";									//UseDok
			public 	string RFolgeDok="RFolgeDok";							//RFolgeDok
			public 	string UseWord="UseWord";								//UseWord
			public 	string BaumtypIcon="BaumtypIcon";					//BaumtypIcon
			public	 string IconDefault="IconDefault";					//IconDefault
			public	 string IconSelected="IconSelected";				//IconSelected
			public	 string StrukturtypID="StrukturtypID";			//StrukturtypID
			public	 string CopyEreignis="CopyEreignis";				//CopyEreignis
			public	 string UseGesperrt="UseGesperrt";					//UseGesperrt
			public	 string UseVertraulich="UseVertraulich";		//UseVertraulich
			public	 string DefaultNotizStatus="DefaultNotizStatus";	//DefaultNotizStatus
			/// <summary>
			/// A column of its own, distinct from the EreignisartID member of ECEEreignisart, even
			/// though its name ends the same way.
			/// </summary>
			public	 string SocialmapEreignisartID="SocialmapEreignisartID";	//SocialmapEreignisartID
			public	 string Phasenberechnung="Phasenberechnung";	//Phasenberechnung
			public ECEBaumtyp() {}
		}
		/// <summary>
		/// Column names for eNotiz, 18 columns plus _ExcludeLargeObjectCols. EreignisID, BaumID and
		/// ProzessID carry the same strings as the same-named members of ECEEreignis and ECEBaum.
		/// NStatus and DelStatus are separate columns, and there is no plain Status member.
		/// </summary>
		public class ECeNotiz : IGColNameBase
		{
			public  string _TableName="eNotiz";
			public 	string _ExcludeLargeObjectCols="ExcludeLargeObjectCols";
			public 	string RowID="RowID";								//RowID
			public 	string NotizID="NotizID";							//NotizID
			public 	string EreignisID="EreignisID";					//EreignisID
			public 	string BaumID="BaumID";								//BaumID
			public 	string ProzessID="ProzessID";						//ProzessID
			public 	string RFolge="RFolge";								//RFolge
			public 	string NTitel="NTitel";								//NTitel
			public 	string NText="NText";								//NText
			public 	string NStatus="NStatus";							//NStatus
			public 	string NZeit="NZeit";								//NZeit
			public 	string CUser="CUser";								//CUser
			public 	string CDate="CDate";								//CDate
			public 	string MUser="MUser";								//MUser
			public 	string MDate="MDate";								//MDate
			public 	string TitelErstellung="TitelErstellung";		//TitelErstellung
			public 	string Vertraulich="Vertraulich";				//Vertraulich
			public 	string Hotview="Hotview";							//Hotview
			public 	string DelStatus="DelStatus";						//DelStatus
			public ECeNotiz() {}
		}
		/// <summary>
		/// Column names for eSS_AppSetting, 23 columns: RowID, the four audit columns,
		/// AppSettingID, Item and Status, then ten numbered Int columns and five String columns.
		/// ECeKUVAppSetting repeats this set and adds LetzteKursnummer.
		/// </summary>
		public class ECeSSAppSetting : IGColNameBase
		{
			public  string _TableName="eSS_AppSetting";
			public 	string RowID="RowID";							//RowID
			public 	string CUser="CUser";							//CUser
			public 	string CDate="CDate";							//CDate
			public 	string MUser="MUser";							//MUser
			public 	string MDate="MDate";							//MDate
			public 	string AppSettingID="AppSettingID";		//AppSettingID
			public 	string Item="Item";								//Item
			public 	string Status="Status";							//Status
			/// <summary>
			/// Int1 to Int10 are separate fields with no indexed access. Code that picks one by
			/// number has to build the name itself; for example "Int" + 3 gives "Int3", which
			/// equals the Int3 member's value.
			/// </summary>
			public 	string Int1="Int1";								//Int1
			public 	string Int2="Int2";								//Int2
			public 	string Int3="Int3";								//Int3
			public 	string Int4="Int4";								//Int4
			public 	string Int5="Int5";								//Int5
			public 	string Int6="Int6";								//Int6
			public 	string Int7="Int7";								//Int7
			public 	string Int8="Int8";								//Int8
			public 	string Int9="Int9";								//Int9
			public 	string Int10="Int10";							//Int10
			public 	string String1="String1";						//String1
			public 	string String2="String2";						//String2
			public 	string String3="String3";						//String3
			public 	string String4="String4";						//String4
			public 	string String5="String5";						//String5
			public ECeSSAppSetting() {}
		}
		/// <summary>
		/// Column names for eSS_Dokumente, 13 columns plus _ExcludeLargeObjectCols. Dateiname,
		/// Pfad, Extension and BinaerDaten are four separate columns next to DokTyp and DetailID.
		/// </summary>
		public class ECeSSDokumente : IGColNameBase
		{
			public  string _TableName="eSS_Dokumente";
			public 	string _ExcludeLargeObjectCols="ExcludeLargeObjectCols";
			public 	string RowID="RowID";						//RowID
			public 	string CUser="CUser";						//CUser
			public 	string CDate="CDate";						//CDate
			public 	string MUser="MUser";						//MUser
			public 	string MDate="MDate";						//MDate
			public 	string DokumentID="DokumentID";				//DokumentID
			public 	string DetailID="DetailID";					//DetailID
			public 	string DokTyp="DokTyp";					//DokTyp
			public 	string Dateiname="Dateiname";					//Dateiname
			public 	string Pfad="Pfad";							//Pfad
			public 	string Bezeichnung="Bezeichnung";			//Bezeichnung
			public 	string Extension="Extension";				//Extension
			public 	string BinaerDaten="BinaerDaten";			//BinaerDaten
			public ECeSSDokumente() {}
		}
        /// <summary>
        /// Column names for eProzessLog, 16 columns. It has CUser and CDate but no MUser or MDate,
        /// so code that expects all four audit names on a class will not find them here. RowID is
        /// declared last.
        /// </summary>
        public class ECEProzessLog : IGColNameBase
        {
            public string _TableName = "eProzessLog";
            public string LogID = "LogID";							//LogID
            public string AnmeldungObjID = "AnmeldungObjID";		//AnmeldungObjID
            public string BereichID = "BereichID";					//BereichID
            public string ObjID = "ObjID";							//ObjID
            public string ObjTypID = "ObjTypID";					//ObjTypID
            public string ProzessSchrittID = "ProzessSchrittID";	//ProzessSchrittID
            public string ProzessDatum = "ProzessDatum";			//ProzessDatum
            public string PlatzierungID = "PlatzierungID";			//PlatzierungID
            public string EinsatzStart = "EinsatzStart";			//EinsatzStart
            public string EinsatzEnde = "EinsatzEnde";				//EinsatzEnde
            public string EinsatzGeplantBis = "EinsatzGeplantBis";	//EinsatzGeplantBis
            public string Beschaeftigungsgrad = "Beschaeftigungsgrad";//Beschaeftigungsgrad
            public string CUser = "CUser";							//CUser
            public string CDate = "CDate";							//CDate
            public string Status = "Status";						//Status
            public string RowID = "RowID";							//RowID
            public ECEProzessLog() { }
        }
        /// <summary>
        /// Column names for eSchuldenhotline, 22 columns plus _ExcludeLargeObjectCols, with no
        /// RowID, audit or Status columns. ObjID is its first column field.
        /// </summary>
        public class ECeSchuldenhotline : IGColNameBase
        {
            public string _TableName = "eSchuldenhotline";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ObjID = "ObjID";							//ObjID
            public string PAID = "PAID";							//PAID
            public string SHBezeichnung = "SHBezeichnung";			//SHBezeichnung
            public string Anrufdatum = "Anrufdatum";				//Anrufdatum
            public string Anrufdauer = "Anrufdauer";				//Anrufdauer
            public string Anrufkategorie = "Anrufkategorie";		//Anrufkategorie
            public string Anrufnotiz = "Anrufnotiz";				//Anrufnotiz
            public string AnredeID = "AnredeID";					//AnredeID
            public string Name = "Name";							//Name
            public string Vorname = "Vorname";						//Vorname
            public string Strasse = "Strasse";						//Strasse
            public string PLZ = "PLZ";								//PLZ
            public string Ort = "Ort";								//Ort
            public string Kanton = "Kanton";						//Kanton
            public string TelefonP = "TelefonP";					//TelefonP
            public string Mobil1 = "Mobil1";						//Mobil1
            public string GeschlechtID = "GeschlechtID";			//GeschlechtID
            public string TelefonG = "TelefonG";					//TelefonG
            public string Mail1 = "Mail1";							//Mail1
            public string Geburtsdatum = "Geburtsdatum";			//Geburtsdatum
            public string BetreuteKinder = "BetreuteKinder";		//BetreuteKinder
            public string Zufriedenheit = "Zufriedenheit";			//Zufriedenheit			
            public ECeSchuldenhotline() { }
        }
        /// <summary>
        /// Column names for eKUV_AppSetting, 24 columns: the same members as ECeSSAppSetting plus
        /// LetzteKursnummer.
        /// </summary>
        public class ECeKUVAppSetting : IGColNameBase
        {
            public string _TableName = "eKUV_AppSetting";
            public string RowID = "RowID";							//RowID
            public string CUser = "CUser";							//CUser
            public string MUser = "MUser";							//MUser
            public string CDate = "CDate";							//CDate
            public string MDate = "MDate";							//MDate
            public string AppSettingID = "AppSettingID";			//AppSettingID
            public string Item = "Item";							//Item
            public string Status = "Status";						//Status
            public string Int1 = "Int1";							//Int1
            public string Int2 = "Int2";							//Int2
            public string Int3 = "Int3";							//Int3
            public string Int4 = "Int4";							//Int4
            public string Int5 = "Int5";							//Int5
            public string Int6 = "Int6";							//Int6
            public string Int7 = "Int7";							//Int7
            public string Int8 = "Int8";							//Int8
            public string Int9 = "Int9";							//Int9
            public string Int10 = "Int10";							//Int10
            public string String1 = "String1";						//String1
            public string String2 = "String2";						//String2
            public string String3 = "String3";						//String3
            public string String4 = "String4";						//String4
            public string String5 = "String5";						//String5
            /// <summary>
            /// The one column this class adds to the shared setting set. Kursnummer in
            /// ECeKUVKursangebot is a different column name.
            /// </summary>
            public string LetzteKursnummer = "LetzteKursnummer";	//LetzteKursnummer						
            public ECeKUVAppSetting() { }
        }
        /// <summary>
        /// Column names for eKUV_BenutzerSetting, 29 columns. It uses the setting set with
        /// BenutzerSettingID and BenutzerID in place of AppSettingID, and its Int columns run to
        /// Int15 rather than Int10.
        /// </summary>
        public class ECeKUVBenutzerSetting : IGColNameBase
        {
            public string _TableName = "eKUV_BenutzerSetting";
            public string RowID = "RowID";							//RowID
            public string CUser = "CUser";							//CUser
            public string MUser = "MUser";							//MUser
            public string CDate = "CDate";							//CDate
            public string MDate = "MDate";							//MDate
            public string BenutzerSettingID = "BenutzerSettingID";	//BenutzerSettingID
            public string BenutzerID = "BenutzerID";				//BenutzerID
            public string Item = "Item";							//Item
            public string Status = "Status";						//Status
            public string Int1 = "Int1";							//Int1
            public string Int2 = "Int2";							//Int2
            public string Int3 = "Int3";							//Int3
            public string Int4 = "Int4";							//Int4
            public string Int5 = "Int5";							//Int5
            public string Int6 = "Int6";							//Int6
            public string Int7 = "Int7";							//Int7
            public string Int8 = "Int8";							//Int8
            public string Int9 = "Int9";							//Int9
            public string Int10 = "Int10";							//Int10
            /// <summary>
            /// Int11 to Int15 exist only in this class; neither app setting class declares them.
            /// </summary>
            public string Int11 = "Int11";							//Int11
            public string Int12 = "Int12";							//Int12
            public string Int13 = "Int13";							//Int13
            public string Int14 = "Int14";							//Int14
            public string Int15 = "Int15";							//Int15
            public string String1 = "String1";						//String1
            public string String2 = "String2";						//String2
            public string String3 = "String3";						//String3
            public string String4 = "String4";						//String4
            public string String5 = "String5";						//String5
            public ECeKUVBenutzerSetting() { }
        }
        /// <summary>
        /// Column names for eKUV_ECaseFields, 13 columns. It matches ECeBOBeCaseField except that
        /// it has no RFolge and calls its table column TableName.
        /// </summary>
        public class ECeKUVECaseField : IGColNameBase
        {
            public string _TableName = "eKUV_ECaseFields";
            public string RowID = "RowID";					//RowID
            public string CUser = "CUser";					//CUser
            public string MUser = "MUser";					//MUser
            public string CDate = "CDate";					//CDate
            public string MDate = "MDate";					//MDate
            public string Status = "Status";				//Status
            public string FieldID = "FieldID";				//FieldID
            public string TypeID = "TypeID";				//TypeID
            public string ObjTypeID = "ObjTypeID";			//ObjTypeID
            /// <summary>
            /// TableName is a column of eKUV_ECaseFields. The underscore on _TableName is what
            /// keeps the two members apart, and they hold different strings: eKUV_ECaseFields and
            /// TableName.
            /// </summary>
            public string TableName = "TableName";			//TableName
            public string DataField = "DataField";			//DataField
            public string DVTypID = "DVTypID";				//DVTypID
            public string TempCaption = "TempCaption";		//TempCaption
            public ECeKUVECaseField() { }
        }
        /// <summary>
        /// Column names for eKUV_ECaseFieldUse, nine columns. KUVFieldID and FieldID hold the same
        /// strings as the matching members of ECeKUVKUVField and ECeKUVECaseField.
        /// </summary>
        public class ECeKUVECaseFieldUse : IGColNameBase
        {
            public string _TableName = "eKUV_ECaseFieldUse";
            public string RowID = "RowID";					//RowID
            public string CUser = "CUser";					//CUser
            public string MUser = "MUser";					//MUser
            public string CDate = "CDate";					//CDate
            public string MDate = "MDate";					//MDate
            public string Status = "Status";				//Status
            public string FieldUseID = "FieldUseID";		//FieldUseID
            public string KUVFieldID = "KUVFieldID";		//KUVFieldID
            public string FieldID = "FieldID";				//FieldID
            public ECeKUVECaseFieldUse() { }
        }
        /// <summary>
        /// Column names for eKUV_Journal, 18 columns. GueVon and GueBis appear here as in the KUV
        /// lookup classes. FKKursID, FKPeriodeID, ObjID, ObjTypID, SubKey1 and SubKey2 are all
        /// separate columns.
        /// </summary>
        public class ECeKUVJournal : IGColNameBase
        {
            public string _TableName = "eKUV_Journal";
            public string RowID = "RowID";							//RowID
            public string CUser = "CUser";							//CUser
            public string MUser = "MUser";							//MUser
            public string CDate = "CDate";							//CDate
            public string MDate = "MDate";							//MDate
            public string JournalID = "JournalID";					//JournalID
            public string Bezeichnung = "Bezeichnung";				//Bezeichnung
            public string GueVon = "GueVon";						//GueVon
            public string GueBis = "GueBis";						//GueBis
            public string Status = "Status";						//Status
            /// <summary>
            /// FKKursID differs from the KursID column of ECeKUVKursangebot; each class gives only
            /// its own table's column names.
            /// </summary>
            public string FKKursID = "FKKursID";					//FKKursID
            public string ObjID = "ObjID";							//ObjID
            public string ObjTypID = "ObjTypID";					//ObjTypID
            public string JournalEintrag = "JournalEintrag";		//JournalEintrag
            public string SubKey1 = "SubKey1";						//SubKey1
            public string SubKey2 = "SubKey2";						//SubKey2
            public string FKPeriodeID = "FKPeriodeID";				//FKPeriodeID
            public string Datum = "Datum";							//Datum
            public ECeKUVJournal() { }
        }
        /// <summary>
        /// Column names for eKUV_KUVFields: the twelve columns of ECeBOBBOBField in the same order,
        /// with KUVFieldID in place of BOBFieldID.
        /// </summary>
        public class ECeKUVKUVField : IGColNameBase
        {
            public string _TableName = "eKUV_KUVFields";
            public string RowID = "RowID";							//RowID
            public string CUser = "CUser";							//CUser
            public string MUser = "MUser";							//MUser
            public string CDate = "CDate";							//CDate
            public string MDate = "MDate";							//MDate
            public string Status = "Status";						//Status
            public string KUVFieldID = "KUVFieldID";				//KUVFieldID
            public string ECaseFieldID = "ECaseFieldID";			//ECaseFieldID
            public string TypeID = "TypeID";						//TypeID
            public string Bezeichnung = "Bezeichnung";				//Bezeichnung
            public string RFolge = "RFolge";						//RFolge
            public string StatischerWert = "StatischerWert";		//StatischerWert
            public ECeKUVKUVField() { }
        }
        /// <summary>
        /// Column names for eKUV_Anmeldestatus, 17 columns plus _ExcludeLargeObjectCols. The layout
        /// is RowID, the audit columns, its ID, Status, GueVon, GueBis, Bezeichnung, Kuerzel,
        /// Bemerkung, Farbe, XMLData and three Zusatz columns, which Entschaedigungsart, Kostenart,
        /// Kursart, Thema and Qualifikation share. The class name drops the table's final s.
        /// </summary>
        public class ECeKUVAnmeldestatu : IGColNameBase
        {
            public string _TableName = "eKUV_Anmeldestatus";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";							//RowID
            public string CUser = "CUser";							//CUser
            public string MUser = "MUser";							//MUser
            public string CDate = "CDate";							//CDate
            public string MDate = "MDate";							//MDate
            public string AnmeldeStatusID = "AnmeldeStatusID";		//AnmeldeStatusID
            public string Status = "Status";						//Status
            public string GueVon = "GueVon";						//GueVon
            public string GueBis = "GueBis";						//GueBis
            public string Bezeichnung = "Bezeichnung";				//Bezeichnung
            public string Kuerzel = "Kuerzel";						//Kuerzel
            public string Bemerkung = "Bemerkung";					//Bemerkung
            public string Farbe = "Farbe";							//Farbe
            public string XMLData = "XMLData";						//XMLData
            public string Zusatz1 = "Zusatz1";						//Zusatz1
            public string Zusatz2 = "Zusatz2";						//Zusatz2
            /// <summary>
            /// The third Zusatz column here holds the string Zusattz3, while the sibling lookup
            /// classes use Zusatz3. Building the name as "Zusatz" + 3 gives Zusatz3, which is not
            /// this member's value.
            /// </summary>
            public string Zusattz3 = "Zusattz3";					//Zusattz3

            public ECeKUVAnmeldestatu() { }
        }
        /// <summary>
        /// Column names for eKUV_Durchfuehrungsstatus, 18 columns: the shared lookup layout plus
        /// Leistungsrelevant, which ECeKUVPraesenzart also adds. The class name drops the table's
        /// final s.
        /// </summary>
        public class ECeKUVDurchfuehrungsstatu : IGColNameBase
        {
            public string _TableName = "eKUV_Durchfuehrungsstatus";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";								//RowID
            public string CUser = "CUser";								//CUser
            public string MUser = "MUser";								//MUser
            public string CDate = "CDate";								//CDate
            public string MDate = "MDate";								//MDate
            public string DurchfuehrungsStatusID = "DurchfuehrungsStatusID";	//DurchfuehrungsStatusID
            public string Status = "Status";							//Status
            public string GueVon = "GueVon";							//GueVon
            public string GueBis = "GueBis";							//GueBis
            public string Bezeichnung = "Bezeichnung";					//Bezeichnung
            public string Kuerzel = "Kuerzel";							//Kuerzel
            public string Bemerkung = "Bemerkung";						//Bemerkung
            public string Farbe = "Farbe";								//Farbe
            public string XMLData = "XMLData";							//XMLData
            public string Zusatz1 = "Zusatz1";							//Zusatz1
            public string Zusatz2 = "Zusatz2";							//Zusatz2
            public string Zusatz3 = "Zusatz3";							//Zusatz3
            public string Leistungsrelevant = "Leistungsrelevant";		//Leistungsrelevant

            public ECeKUVDurchfuehrungsstatu() { }
        }
        /// <summary>
        /// Column names for eKUV_Entschaedigungsart in the shared lookup layout, 17 columns. Only
        /// _TableName and EntschaedigungsartID differ from ECeKUVKostenart.
        /// </summary>
        public class ECeKUVEntschaedigungsart : IGColNameBase
        {
            public string _TableName = "eKUV_Entschaedigungsart";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";								//RowID
            public string CUser = "CUser";								//CUser
            public string MUser = "MUser";								//MUser
            public string CDate = "CDate";								//CDate
            public string MDate = "MDate";								//MDate
            public string EntschaedigungsartID = "EntschaedigungsartID";	//EntschaedigungsartID
            public string Status = "Status";							//Status
            public string GueVon = "GueVon";							//GueVon
            public string GueBis = "GueBis";							//GueBis
            public string Bezeichnung = "Bezeichnung";					//Bezeichnung
            public string Kuerzel = "Kuerzel";							//Kuerzel
            public string Bemerkung = "Bemerkung";						//Bemerkung
            public string Farbe = "Farbe";								//Farbe
            public string XMLData = "XMLData";							//XMLData
            public string Zusatz1 = "Zusatz1";							//Zusatz1
            public string Zusatz2 = "Zusatz2";							//Zusatz2
            public string Zusatz3 = "Zusatz3";							//Zusatz3

            public ECeKUVEntschaedigungsart() { }
        }
        /// <summary>
        /// Column names for eKUV_Kostenart. KostenartID is its ID column, and every other column
        /// follows the shared lookup layout.
        /// </summary>
        public class ECeKUVKostenart : IGColNameBase
        {
            public string _TableName = "eKUV_Kostenart";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";								//RowID
            public string CUser = "CUser";								//CUser
            public string MUser = "MUser";								//MUser
            public string CDate = "CDate";								//CDate
            public string MDate = "MDate";								//MDate
            public string KostenartID = "KostenartID";					//KostenartID
            public string Status = "Status";							//Status
            public string GueVon = "GueVon";							//GueVon
            public string GueBis = "GueBis";							//GueBis
            public string Bezeichnung = "Bezeichnung";					//Bezeichnung
            public string Kuerzel = "Kuerzel";							//Kuerzel
            public string Bemerkung = "Bemerkung";						//Bemerkung
            public string Farbe = "Farbe";								//Farbe
            public string XMLData = "XMLData";							//XMLData
            public string Zusatz1 = "Zusatz1";							//Zusatz1
            public string Zusatz2 = "Zusatz2";							//Zusatz2
            public string Zusatz3 = "Zusatz3";							//Zusatz3

            public ECeKUVKostenart() { }
        }
        /// <summary>
        /// Column names for eKUV_Kursart in the shared lookup layout. Its KursartID string is the
        /// same text as the KursartID member of ECeKUVKursangebot.
        /// </summary>
        public class ECeKUVKursart : IGColNameBase
        {
            public string _TableName = "eKUV_Kursart";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";						//RowID
            public string CUser = "CUser";						//CUser
            public string MUser = "MUser";						//MUser
            public string CDate = "CDate";						//CDate
            public string MDate = "MDate";						//MDate
            public string KursartID = "KursartID";				//KursartID
            public string Status = "Status";					//Status
            public string GueVon = "GueVon";					//GueVon
            public string GueBis = "GueBis";					//GueBis
            public string Bezeichnung = "Bezeichnung";			//Bezeichnung
            public string Kuerzel = "Kuerzel";					//Kuerzel
            public string Bemerkung = "Bemerkung";				//Bemerkung
            public string Farbe = "Farbe";						//Farbe
            public string XMLData = "XMLData";					//XMLData
            public string Zusatz1 = "Zusatz1";					//Zusatz1
            public string Zusatz2 = "Zusatz2";					//Zusatz2
            public string Zusatz3 = "Zusatz3";					//Zusatz3
            public ECeKUVKursart() { }
        }
        /// <summary>
        /// Column names for eKUV_Praesenzart, 18 columns: the shared lookup layout plus
        /// Leistungsrelevant, in the same place as in ECeKUVDurchfuehrungsstatu.
        /// </summary>
        public class ECeKUVPraesenzart : IGColNameBase
        {
            public string _TableName = "eKUV_Praesenzart";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";								//RowID
            public string CUser = "CUser";								//CUser
            public string MUser = "MUser";								//MUser
            public string CDate = "CDate";								//CDate
            public string MDate = "MDate";								//MDate
            public string PraesenzartID = "PraesenzartID";				//PraesenzartID
            public string Status = "Status";							//Status
            public string GueVon = "GueVon";							//GueVon
            public string GueBis = "GueBis";							//GueBis
            public string Bezeichnung = "Bezeichnung";					//Bezeichnung
            public string Kuerzel = "Kuerzel";							//Kuerzel
            public string Bemerkung = "Bemerkung";						//Bemerkung
            public string Farbe = "Farbe";								//Farbe
            public string XMLData = "XMLData";							//XMLData
            public string Zusatz1 = "Zusatz1";							//Zusatz1
            public string Zusatz2 = "Zusatz2";							//Zusatz2
            public string Zusatz3 = "Zusatz3";							//Zusatz3
            public string Leistungsrelevant = "Leistungsrelevant";		//Leistungsrelevant

            public ECeKUVPraesenzart() { }
        }
        /// <summary>
        /// Column names for eKUV_Thema in the shared lookup layout. ThemaID is the same string as
        /// the ThemaID member of ECeKUVKursangebot.
        /// </summary>
        public class ECeKUVThema : IGColNameBase
        {
            public string _TableName = "eKUV_Thema";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";								//RowID
            public string CUser = "CUser";								//CUser
            public string MUser = "MUser";								//MUser
            public string CDate = "CDate";								//CDate
            public string MDate = "MDate";								//MDate
            public string ThemaID = "ThemaID";							//ThemaID
            public string Status = "Status";							//Status
            public string GueVon = "GueVon";							//GueVon
            public string GueBis = "GueBis";							//GueBis
            public string Bezeichnung = "Bezeichnung";					//Bezeichnung
            public string Kuerzel = "Kuerzel";							//Kuerzel
            public string Bemerkung = "Bemerkung";						//Bemerkung
            public string Farbe = "Farbe";								//Farbe
            public string XMLData = "XMLData";							//XMLData
            public string Zusatz1 = "Zusatz1";							//Zusatz1
            public string Zusatz2 = "Zusatz2";							//Zusatz2
            public string Zusatz3 = "Zusatz3";							//Zusatz3

            public ECeKUVThema() { }
        }
        /// <summary>
        /// Column names for eKUV_Kursangebot, 29 columns, with no _ExcludeLargeObjectCols or
        /// XMLData member. It shares RowID through Farbe with the lookup classes and then adds its
        /// own columns, including ThemaID, KursartID and KursraumID.
        /// </summary>
        public class ECeKUVKursangebot : IGColNameBase
        {
            public string _TableName = "eKUV_Kursangebot";
            public string RowID = "RowID";								//RowID
            public string CUser = "CUser";								//CUser
            public string MUser = "MUser";								//MUser
            public string CDate = "CDate";								//CDate
            public string MDate = "MDate";								//MDate
            /// <summary>
            /// The string is KursAngebotID with a capital A, while the class and table write
            /// Kursangebot. Wherever names are compared case-sensitively, the value must be used
            /// with that exact casing.
            /// </summary>
            public string KursAngebotID = "KursAngebotID";				//KursAngebotID
            public string Status = "Status";							//Status
            public string GueVon = "GueVon";							//GueVon
            public string GueBis = "GueBis";							//GueBis
            public string Bezeichnung = "Bezeichnung";					//Bezeichnung
            public string Kuerzel = "Kuerzel";							//Kuerzel
            public string Bemerkung = "Bemerkung";						//Bemerkung
            public string Farbe = "Farbe";								//Farbe
            public string Zielgruppe = "Zielgruppe";					//Zielgruppe
            public string ZielsetzungTN = "ZielsetzungTN";				//ZielsetzungTN
            public string VoraussetzungTN = "VoraussetzungTN";			//VoraussetzungTN
            public string ThemaID = "ThemaID";							//ThemaID
            public string KursartID = "KursartID";						//KursartID
            public string KursraumID = "KursraumID";						//KursraumID
            public string AnzahlLektionen = "AnzahlLektionen";			//AnzahlLektionen
            public string PlanungstypID = "PlanungstypID";				//PlanungstypID
            public string RessourcenLeitung = "RessourcenLeitung";		//RessourcenLeitung
            public string AnzahlTeilnehmerMax = "AnzahlTeilnehmerMax";	//AnzahlTeilnehmerMax
            public string AnzahlTeilnehmerMin = "AnzahlTeilnehmerMin";	//AnzahlTeilnehmerMin
            public string KursleitungID = "KursleitungID";				//KursleitungID
            public string KursID = "KursID";								//KursID
            public string PlanungsperiodeID = "PlanungsperiodeID";		//PlanungsperiodeID
            public string PRERelevant = "PRERelevant";					//PRERelevant
            public string Kursnummer = "Kursnummer";					//Kursnummer
            public ECeKUVKursangebot() { }
        }
        /// <summary>
        /// Column names for eKUV_Qualifikation in the shared lookup layout, 17 columns plus
        /// _ExcludeLargeObjectCols, with QualifikationID as its ID column.
        /// </summary>
        public class ECeKUVQualifikation : IGColNameBase
        {
            public string _TableName = "eKUV_Qualifikation";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";								//RowID
            public string CUser = "CUser";								//CUser
            public string MUser = "MUser";								//MUser
            public string CDate = "CDate";								//CDate
            public string MDate = "MDate";								//MDate
            public string QualifikationID = "QualifikationID";			//QualifikationID
            public string Status = "Status";							//Status
            public string GueVon = "GueVon";							//GueVon
            public string GueBis = "GueBis";							//GueBis
            public string Bezeichnung = "Bezeichnung";					//Bezeichnung
            public string Kuerzel = "Kuerzel";							//Kuerzel
            public string Bemerkung = "Bemerkung";						//Bemerkung
            public string Farbe = "Farbe";								//Farbe
            public string XMLData = "XMLData";							//XMLData
            public string Zusatz1 = "Zusatz1";							//Zusatz1
            public string Zusatz2 = "Zusatz2";							//Zusatz2
            public string Zusatz3 = "Zusatz3";							//Zusatz3

            /// <summary>
            /// Like every constructor in this file it is empty. Without it the compiler would
            /// supply the same public parameterless constructor, so new
            /// ECColName.ECeKUVQualifikation() would still compile.
            /// </summary>
            public ECeKUVQualifikation() { }
        }
    }
}
