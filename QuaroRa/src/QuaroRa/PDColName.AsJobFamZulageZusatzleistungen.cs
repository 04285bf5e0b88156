using System;
using System.Windows.Forms;

namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// Each field holds its column name as a string, so forms and queries refer to a column
        /// through the field instead of a literal. The fields are public and not readonly, so a
        /// caller could reassign one on an instance and change what that instance returns.
        /// </summary>
        public class PDAsJobDef:IGColNameBase // A = von AS_JobDef, PartnerDef
        {
            public string _TableName       = "AS_JobDef";
            /// <summary>
            /// The value is not a column of AS_JobDef. Keep it apart from the real column names
            /// when fields are collected or listed.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string JobDefId      = "JobDefId"; // varchar  40 N
            public string ZentrumId      = "ZentrumId"; // varchar  40 N

            public string IsZentrumsUebergreifend      = "IsZentrumsUebergreifend"; // number  1 N
            public string Sort      = "Sort"; // varchar  20 Y

            public string IsVorlage      = "IsVorlage"; // number  1 N
            public string IsTermin      = "IsTermin"; // number  1 Y

            public string Bez      = "Bez"; // varchar  80 N
            public string Aufgabe      = "Aufgabe"; // varchar  2000 Y
            public string BackColor     = "BackColor";
            public string ForeColor     = "ForeColor";

            public string EinsatzOrt      = "EinsatzOrt"; // varchar  80 Y
            public string EinsatzZeitVon      = "EinsatzZeitVon"; // varchar  40 Y
            public string EinsatzZeitBis      = "EinsatzZeitBis"; // varchar  40 Y
            public string EinsatzZeitVon1      = "EinsatzZeitVon1"; // varchar  40 Y
            public string EinsatzZeitBis1      = "EinsatzZeitBis1"; // varchar  40 Y
            public string EinsatzZeitVon2      = "EinsatzZeitVon2"; // varchar  40 Y
            public string EinsatzZeitBis2      = "EinsatzZeitBis2"; // varchar  40 Y
            public string Treffpunkt      = "Treffpunkt"; // varchar  80 Y
            public string TreffpunktZeit      = "TreffpunktZeit"; // varchar  40 Y
            public string Transportmittel      = "Transportmittel"; // varchar  80 Y

            public string HausCode      = "HausCode"; // varchar  40 Y

            public string Kategorie      = "Kategorie"; // varchar  80 Y
            public string Stufe      = "Stufe"; // varchar  80 Y
            public string StufeVorausgesetzt      = "StufeVorausgesetzt"; // varchar  40 Y
            public string AnzStdVorausgesetzt      = "AnzStdVorausgesetzt"; // numeric  126 Y
            public string AlterVon      = "AlterVon"; // numeric  126 Y
            public string AlterBis      = "AlterBis"; // numeric  126 Y
            public string GueltigVon      = "GueltigVon"; // date  Date 8 Y
            public string GueltigBis      = "GueltigBis"; // date  Date 8 Y


            public string Montag      = "Montag"; // number  1 Y
            public string Dienstag      = "Dienstag"; // number  1 Y
            public string Mittwoch      = "Mittwoch"; // number  1 Y
            public string Donnerstag      = "Donnerstag"; // number  1 Y
            public string Freitag      = "Freitag"; // number  1 Y
            public string Samstag      = "Samstag"; // number  1 Y
            public string Sonntag      = "Sonntag"; // number  1 Y

            public string EinsatzStdProTag      = "EinsatzStdProTag"; // numeric  63 N
            public string BeschaeftigtStdProTag      = "BeschaeftigtStdProTag"; // numeric  63 N
            public string AnzPlaetze      = "AnzPlaetze"; // numeric  63 Y
            public string EntschaedigungProTag      = "EntschaedigungProTag"; // numeric  1  Y
            public string EntschaedigungProStunde      = "EntschaedigungProStunde"; // numeric  1  Y
            public string ArtikelEntschaedigung      = "ArtikelEntschaedigung"; // varchar  80 Y
            public string ArtikelCodeEntsch      = "ArtikelCodeEntsch"; // varchar  80
            public string ArtikelEssensEntschaedigung      = "ArtikelEssensEntschaedigung"; // varchar  80
            public string ArtikelCodeEssensEntsch      = "ArtikelCodeEssensEntsch"; // varchar  80
            public string EssensEntschaedigungProTag      = "EssensEntschaedigungProTag"; // numeric  1  Y
            public string TransportEntschaedigungJN      = "TransportEntschaedigungJN"; // numeric  1 Y
            public string ProzSatzEinsatzErfuellt      = "ProzSatzEinsatzErfuellt"; // numeric  6,2 Y

            public string Betreuer      = "Betreuer"; // varchar  80 Y
            public string Auftraggeber      = "Auftraggeber"; // varchar  80 Y
            public string Betrag      = "Betrag"; // numeric  1  Y

            public string Mandant      = "Mandant"; // varchar  3 Y
            public string Modul      = "Modul"; // varchar  10 Y
            public string CDate      = "CDate"; // date  Date 8 Y
            public string CUser      = "CUser"; // varchar  20
            public string MDate      = "MDate"; // date  Date 8 Y
            public string MUser      = "MUser"; // varchar  20
            /// <summary>
            /// The row-id column is spelled "rowID" here, "RowId" in FamZulage, "rowid" in the
            /// segment and Zusatzleistungen tables, and "ROWID" in the ASBH tables. Take the field
            /// from the class of the table being queried.
            /// </summary>
            public string rowID      = "rowID"; // varchar  20


            //### Addon:
            public string    Kontaktdaten    = "Kontaktdaten";
            public string    Telefon         = "Telefon";
            public string    Art             = "Art";
            public string    Anforderungen   = "Anforderungen";
            public string    Material        = "Material";
        }

        /// <summary>
        /// This class shares several names with PDAsJobDef, such as ZentrumId, Kategorie and Stufe.
        /// The strings are equal, but each belongs to its own table's class.
        /// </summary>
        public class PDAsJobEinsatz:IGColNameBase // EI = Einsatz AS_einsatz
        {
            public string _TableName       = "AS_JobEinsatz";
            public string JobEinsatzId      = "JobEinsatzId"; // varchar  40 N
            public string ZentrumId      = "ZentrumId"; // varchar  40 N
            /// <summary>
            /// The value matches PDAsJobPlatz.JobId, so the same string serves both tables.
            /// </summary>
            public string JobId      = "JobId"; // varchar  40 N
            /// <summary>
            /// The value matches PDAsJobPlatz.JobPlatzId, so the same string names the column in
            /// both tables.
            /// </summary>
            public string JobPlatzId      = "JobPlatzId"; // varchar  40

            public string HausCodeJob      = "HausCodeJob"; // varchar  80 Y
            public string Kategorie      = "Kategorie"; // varchar  80 Y
            public string Stufe      = "Stufe"; // varchar  80 Y

            public string PartnerNr      = "PartnerNr"; // varchar  40 Y
            public string AsPlatzierungId      = "AsPlatzierungId"; // varchar  40 Y
            public string IsEinsatz      = "IsEinsatz"; // number  1 N

            public string Termin      = "Termin"; // date  Date 8 N
            public string IsSperre      = "IsSperre"; // number  1 N
            public string SperreBis      = "SperreBis"; // date  Date 8 Y
            public string IsGeloescht      = "IsGeloescht"; // number  1 N
            public string IsGeprueft      = "IsGeprueft"; // number  1 N

            public string ProzGeleistet      = "ProzGeleistet"; // numeric  4,2 N
            public string BeschaeftigtStd      = "BeschaeftigtStd"; // numeric  63 N
            public string GeleisteteStd      = "GeleisteteStd"; // numeric  63 Y


            
            public string BetragAuszahlung      = "BetragAuszahlung"; // numeric  1  Y
            public string BetragAuszahlungEssen      = "BetragAuszahlungEssen"; // numeric  1  Y
            public string ASBH_BUCHUNG_NR      = "ASBH_BUCHUNG_NR"; // varchar  10 Y
            public string ASBH_BUCHUNG_NR_ESSEN      = "ASBH_BUCHUNG_NR_ESSEN"; // varchar  10 Y

            public string Bemerkung      = "Bemerkung"; // varchar  1000 Y
            public string JobEinsatzBis      = "JobEinsatzBis"; // date  Date 8 Y


            public string Mandant      = "Mandant"; // varchar  3 Y
            public string Modul      = "Modul"; // varchar  10 Y
            public string CDate      = "CDate"; // date  Date 8 Y
            public string CUser      = "CUser"; // varchar  20
            public string MDate      = "MDate"; // date  Date 8 Y
            public string MUser      = "MUser"; // varchar  20
            public string rowID      = "rowID"; // varchar  20
        }

        public class PDAsJobPlatz:IGColNameBase // PL = Platz AS_Platz             
        {
            public string _TableName       = "AS_JobPlatz";
            public string JobPlatzId      = "JobPlatzId"; // varchar  40 N
            public string ZentrumId      = "ZentrumId"; // varchar  40 N
            public string JobId      = "JobId"; // varchar  40 N

            public string Sort      = "Sort"; // varchar  20 Y
            /// <summary>
            /// The trailing note gives Termin as number 1 here, while PDAsJobEinsatz notes its
            /// Termin as a date. Only the name is shared.
            /// </summary>
            public string Termin      = "Termin"; // number  1 Y
            public string PlatzNr      = "PlatzNr"; // numeric  1  Y
            public string Bemerkung      = "Bemerkung"; // varchar  500 Y

            public string Mandant      = "Mandant"; // varchar  3 Y
            public string Modul      = "Modul"; // varchar  10 Y
            public string CDate      = "CDate"; // date  Date 8 Y
            public string CUser      = "CUser"; // varchar  20
            public string MDate      = "MDate"; // date  Date 8 Y
            public string MUser      = "MUser"; // varchar  20
            public string rowID      = "rowID"; // varchar  20
        }

        // *******************************************
        // FamZulage:
        // *******************************************
        public class PDFamZulage:IGColNameBase
        {
            public string _TableName       = "FamZulage";
            /// <summary>
            /// This marker carries the same literal as in the other classes that declare it, and it
            /// is not a FamZulage column.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string        OBJ_ZUST_NR = "OBJ_ZUST_NR"; 	// int  5  MaxLen:                   Nicht Null:N            Zeilennummer:1
            public string        OBJ_NUMMER = "OBJ_NUMMER"; 	// int  10  MaxLen:                   Nicht Null:N 16          Zeilennummer:2 
            public string        OBJ_TYP_NR = "OBJ_TYP_NR"; 	// int  5  MaxLen:                   Nicht Null:N 11          Zeilennummer:3 
            public string        OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB"; 	// int  10  MaxLen:                   Nicht Null:N 23          Zeilennummer:4 
            public string        OBJ_TYP_UEB = "OBJ_TYP_UEB"; 	// int  5  MaxLen:                   Nicht Null:N 18          Zeilennummer:5 
            public string        BEZ = "BEZ"; 	// nvarchar  500  MaxLen:1000                        Nicht Null:Y            Zeilennummer:6 
            public string        BEGINN = "BEGINN"; 	// datetime  GreaterThan: 31.12.1799 00:00:00        Nicht Null:N 27          Zeilennummer:7 
                                                                                                                //Default:'12/31/1799 12:00:00 AM'
            public string        ENDE = "ENDE"; 	// datetime  GreaterThan: 31.12.1799 00:00:00        Nicht Null:N 19          Zeilennummer:8 
                                                                                                                //Default:'12/31/1799 12:00:00 AM'
            public string        STATUS = "STATUS"; 	// int  5  MaxLen:                   Nicht Null:N 18          Zeilennummer:9 
            public string        SORTIER_NR = "SORTIER_NR"; 	// int  5  MaxLen:                   Nicht Null:N 18          Zeilennummer:10
            public string		Dossiertraeger		= 	"Dossiertraeger"; 		
            public	string		DossiertraegerArt	=	"DossiertraegerArt"	;	
            public	string		Kind				=	"Kind"				;	
            public	string		KindEinkUebGW		=	"KindEinkUebGW"		;	
            public	string		Vater				=	"Vater"				;	
            public	string		VaterEinkUebGW		=	"VaterEinkUebGW"	;	
            public	string		Mutter				=	"Mutter"			;	
            public	string		MutterEinkUebGW		=	"MutterEinkUebGW"	;	
            public	string		AktPartner			=	"AktPartner"		;		
            public	string		AktPaEinkUebGW		=	"AktPaEinkUebGW"	;	
            public	string		ElterlicheSorge		=	"ElterlicheSorge"	;	
            public	string		AnspruchZul			=	"AnspruchZul"		;	
            public	string		GrundKeinAnspr		=	"GrundKeinAnspr"	;			
            public	string		AnspruchESEZul		=	"AnspruchESEZul"	;	
            public	string		Abloesung			=	"Abloesung"			;	
            public	string		ErgZulagen			=	"ErgZulagen"		;	
            public	string		GrundEntschFak		=	"GrundEntschFak"	;			
            public	string		Bemerkung			=	"Bemerkung"			;	
            public	string		Mandant				=	"Mandant"			;	
            public	string		Modul   			=	"Modul"     		;
            public	string      CUser  			    =	"CUser"     		;
            public	string	    CDate       		=	"CDate"     		;
            public	string	    MUser       		=	"MUser"     		;
            public	string      MDate       		=	"MDate"     		;
            /// <summary>
            /// This class uses "RowId", not the "rowID" of the AS_Job classes.
            /// </summary>
            public	string	    RowId       		=	"RowId"     		;
        }
        // *******************************************
        // FamZulagePos:
        // *******************************************
        public class PDFamZulagePos:IGColNameBase
        {
            public string _TableName       = "FamZulagePos";
            public string        FamZulagePosNr = "FamZulagePosNr"; 	// int  10  MaxLen:                  Nicht Null:N 20     Zeilennummer:1 
            /// <summary>
            /// The values of FzObjNummer and FzObjTypNr differ from FamZulage's OBJ_NUMMER and
            /// OBJ_TYP_NR, so each table is queried with its own field.
            /// </summary>
            public string        FzObjNummer = "FzObjNummer"; 	// int  10  MaxLen:                  Nicht Null:N 14     Zeilennummer:2 
            public string        FzObjTypNr = "FzObjTypNr"; 	// int  5  MaxLen:                   Nicht Null:N 9      Zeilennummer:3 
            public string        Jahr = "Jahr"; 	// int  5  MaxLen:                   Nicht Null:N 4      Zeilennummer:4 
            public string        Beginn = "Beginn"; 	// datetime  GreaterThan: 31.12.1799 00:00:00        Nicht Null:N 6        Zeilennummer:5 
                                                                                                                                //Default:'12/31/1799 12:00:00 AM'
            public string        Ende = "Ende"; 	// datetime  GreaterThan: 31.12.1799 00:00:00        Nicht Null:N 4       Zeilennummer:6 
                                                                                                                                //Default:'12/31/1799 12:00:00 AM'
            public string        Bewilligt = "Bewilligt"; 	// datetime  GreaterThan: 31.12.1799 00:00:00        Nicht Null:N 10      Zeilennummer:7 
                                                                                                                                //Default:'12/31/1799 12:00:00 AM'
            public string        Betrag = "Betrag"; 	// money  19,4      Nicht Null:N 7       Zeilennummer:8                  Default:(0)
            public string        Mandant = "Mandant"; 	// varchar  3  MaxLen:6                              Nicht Null:Y         Zeilennummer:9 
            public string        Modul = "Modul"; 	// varchar  30  MaxLen:60                            Nicht Null:Y        Zeilennummer:10 
            public string        CUser = "CUser"; 	// varchar  20  MaxLen:40                            Nicht Null:Y  40       Zeilennummer:11 
            public string        CDate = "CDate"; 	// datetime  GreaterThan: 01.01.1980 00:00:00        Nicht Null:N 62         Zeilennummer:12 
                                                                                                                                //Default:'1/1/1980 12:00:00 AM'
            public string        MUser = "MUser"; 	// varchar  20  MaxLen:40                            Nicht Null:Y  40       Zeilennummer:13 
            public string        MDate = "MDate"; 	// datetime  GreaterThan: 01.01.1980 00:00:00        Nicht Null:N 32         Zeilennummer:14 
                                                                                                                                    //Default:'1/1/1980 12:00:00 AM'
            public string        RowId = "RowId"; 	// varchar  20  MaxLen:40                            Nicht Null:Y   36      Zeilennummer:15 
        }



        // *******************************************
        // ASBH_ARTIKEL
        // *******************************************

        public class PDAsbhArtikel : IGColNameBase // AA = Artikel
        {
            public string _TableName = "ASBH_ARTIKEL";
            public string ARTIKEL_NR = "ARTIKEL_NR"; 	// int  5  MaxLen:                   Nicht Null:N
            public string KSTPFLICHT_NR = "KSTPFLICHT_NR"; 	// int  5  MaxLen:                   Nicht Null:N
            public string ArtikelCode = "ArtikelCode"; 	// Nicht Null:N
            public string ArtikelBez = "ArtikelBez"; 	// Nicht Null:N
            public string DossierTypNr = "DossierTypNr"; 	// int  5                         Indent: 1
            public string AlterVon = "AlterVon"; 	// int  5                            Default:(0)
            /// <summary>
            /// The trailing note gives a default of 350 for AlterBis, against 0 for AlterVon.
            /// </summary>
            public string AlterBis = "AlterBis"; 	// int  5                            Default:(350)
            public string AltersGruppeNr = "AltersGruppeNr"; 	// Default:(0)
            public string Betrag = "Betrag"; 	// Default:(0)
            public string BetragK1 = "BetragK1"; 	// Default:(0)
            public string BetragK2 = "BetragK2"; 	// Default:(0)
            public string BetragK3 = "BetragK3"; 	// Default:(0)
            public string BetragK4 = "BetragK4"; 	// Default:(0)
            public string BetragK5 = "BetragK5"; 	// Default:(0)
            public string BetragK6 = "BetragK6"; 	// Default:(0)
            public string IsNachHHPers = "IsNachHHPers"; 	// Indent: 1

            public string IsNachPerson = "IsNachPerson"; 	// varchar  1  MaxLen:1000           Indent: 1
            public string IsKlientArtikel = "IsKlientArtikel"; 	// varchar  1  MaxLen:80				 Indent: 1
            public string IsKstArtikel = "IsKstArtikel"; 	// varchar  1  MaxLen:3                              Indent: 1
            public string IsDefault = "IsDefault"; 	// int  5  MaxLen:254                       Indent: 1
            public string IsManuell = "IsManuell"; 	// int  5  MaxLen:254                       Indent: 1
            public string VerwKontoNrAE = "VerwKontoNrAE";
            public string VerwKontoNrZV = "VerwKontoNrZV";
            public string BudgetArtikelNr = "BudgetArtikelNr"; 	// Default:(626)
            public string KolName = "KolName"; 	// nvarchar  20  MaxLen:40           
            public string KolSort = "KolSort"; 	// Default:(999)
            /// <summary>
            /// The value equals PDAsbhKostentraeger.KostenTraegerCode, so this string names the
            /// column in both tables.
            /// </summary>
            public string KostenTraegerCode = "KostenTraegerCode"; 	// Indent: 1
            public string KostenTraegerAuswahlJa = "KostenTraegerAuswahlJa"; 	// int  5  MaxLen:254                       Indent: 1

            public string KontoNr = "KontoNr"; 	// int  5  MaxLen:254                       Indent: 1
            public string KontoBez = "KontoBez"; 	// nvarchar  60  MaxLen:120          
            public string Status = "Status"; 	// Default:(0)
            public string IsForSammelZlg = "IsForSammelZlg"; 	// Indent: 1

            public string IsForSchluesselDepot = "IsForSchluesselDepot"; 	// Default:(0)
            public string IsForProjektEinsatz = "IsForProjektEinsatz"; 	// Indent: 1

            public string IsNotMaxBetrag = "IsNotMaxBetrag"; 	// Default:(0)
            public string IsEinlage = "IsEinlage"; 	// Indent: 1

            public string IsNettolohnQa = "IsNettolohnQa"; 	// Default:(0)
            public string IsAufwandArtikel = "IsAufwandArtikel"; 	// Indent: 1

            public string IsErtragsArtikel = "IsErtragsArtikel"; 	// Default:(0)
            public string BfsKeineZuord = "BfsKeineZuord"; 	// Indent: 1

            public string Mandant = "Mandant"; 	// varchar  3  MaxLen:6               Indent: 1
            public string Modul = "Modul"; 	// varchar  30  MaxLen:60            Indent: 1
            public string MUTDATETIME = "MUTDATETIME"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        

            public string MUT_USER = "MUT_USER"; 	// varchar  20  MaxLen:40            Indent: 1
            public string ERF_DATUM = "ERF_DATUM"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        
            public string ERF_USER = "ERF_USER"; 	// varchar  20  MaxLen:40            Indent: 1
            public string ROWID = "ROWID"; 	// varchar  35  MaxLen:70            
        }

        // *******************************************
        // ASBH_KOSTENTRAEGER
        // *******************************************
        public class PDAsbhKostentraeger : IGColNameBase // K = Kostentraeger
        {
            public string _TableName = "ASBH_KOSTENTRAEGER";
            /// <summary>
            /// The columns here are a mix of upper case and mixed case. Each field keeps the exact
            /// case of its string.
            /// </summary>
            public string	ASBH_KOSTENTRAEGER_NR		=	"ASBH_KOSTENTRAEGER_NR"; 		
            public string	KSTPFLICHT_NR				=	"KSTPFLICHT_NR"			;	
            public string	KostenTraegerCode			=	"KostenTraegerCode"		;		
            public string	KostenTraegerBez			=	"KostenTraegerBez"		;		
            public string	KostenTraegerInaktiv		=	"KostenTraegerInaktiv"	;		
            public string	MANDANT						=	"MANDANT"				;	
            public string	MODUL						=	"MODUL"					;	
            public string	MUTDATETIME					=	"MUTDATETIME"			;		
            public string	MUT_USER					=	"MUT_USER"				;	
            public string	ERF_DATUM					=	"ERF_DATUM"				;	
            public string	ERF_USER					=	"ERF_USER"				;	
            public string	ROWID						=	"ROWID"					;	
        }

        // *******************************************
        // DOSSIER_SEGMENT
        // *******************************************
        public class PDDossierSegment : IGColNameBase // SEG = Segement
        {
            public string _TableName = "DOSSIER_SEGMENT";
            /// <summary>
            /// The field is lower-case "rowid" here, while PDAsbhArtikel uses "ROWID". The value
            /// follows the field name in each class.
            /// </summary>
            public string rowid = "rowid"; 	//ROWID  40
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR"; 	// int  5  MaxLen:                   Zeilennummer:1 
            public string OBJ_TYP_NR = "OBJ_TYP_NR"; 	// int  5  MaxLen:                   Zeilennummer:2 
            public string OBJ_NUMMER = "OBJ_NUMMER"; 	// int  10  MaxLen:                   Zeilennummer:3 
            public string MANDANT = "MANDANT"; 	// varchar  3  MaxLen:6               Zeilennummer:4 
            public string MODUL = "MODUL"; 	// varchar  30  MaxLen:60            Zeilennummer:5 
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB"; 	// int  10  MaxLen:                   Zeilennummer:6 
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB"; 	// int  5  MaxLen:                   Zeilennummer:7 
            public string BEGINN = "BEGINN"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Zeilennummer:8 
            public string ENDE = "ENDE"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Zeilennummer:9 
            public string IST_SEGMENT = "IST_SEGMENT"; 	// varchar  1  MaxLen:2              Zeilennummer:10
            public string WARTELISTE = "WARTELISTE"; 	// varchar  1  MaxLen:2              Zeilennummer:11
            public string BETRIFFT_PA_NR = "BETRIFFT_PA_NR"; 	// int  10  MaxLen:                   Zeilennummer:12
            public string BEMERKUNG = "BEMERKUNG"; 	// nvarchar  1000  MaxLen:2000       Zeilennummer:13
            public string ERF_USER = "ERF_USER"; 	// varchar  20  MaxLen:40            Zeilennummer:14
            public string ERF_DATUM = "ERF_DATUM"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Zeilennummer:15
            public string MUT_USER = "MUT_USER"; 	// varchar  20  MaxLen:40            Zeilennummer:16
            public string MUTDATETIME = "MUTDATETIME"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Zeilennummer:17
        }



        // *******************************************
        // ZusatzleistungenDef
        // *******************************************
        public class PDZusatzleistungenDef : IGColNameBase // DEF = ZusLeistDef
        {
            public string _TableName       = "ZusatzleistungenDef";
            public string        DefinitionId = "DefinitionId"; 	// int  10  MaxLen:                  Nicht Null:N 16     Zeilennummer:1 
            public string        ZeileNr = "ZeileNr"; 	// int  10  MaxLen:                  Nicht Null:N 7      Zeilennummer:2 
            public string        Jahr = "Jahr"; 	// int  10  MaxLen:                  Nicht Null:N 4      Zeilennummer:3 
            public string        Version = "Version"; 	// int  10  MaxLen:                  Nicht Null:N 8      Zeilennummer:4 
            public string        Reserve = "Reserve"; 	// varchar  120  MaxLen:240           Nicht Null:Y 7        Zeilennummer:5 

            public string        ZeilenArt = "ZeilenArt"; 	// int  10  MaxLen:                  Nicht Null:N 8      Zeilennummer:6 
            public string        AbschnittCode = "AbschnittCode"; 	// char  1  MaxLen:2                 Nicht Null:N 12      Zeilennummer:7 
            /// <summary>
            /// AbschnittCode, GruppeCode, PositionCode and Code each have a separate numeric index
            /// or number column next to them.
            /// </summary>
            public string        AbschnittCodeNr = "AbschnittCodeNr"; 	// int  10  MaxLen:                  Nicht Null:N 14     Zeilennummer:8 
            public string        GruppeCode = "GruppeCode"; 	// char  1  MaxLen:2                 Nicht Null:Y 9       Zeilennummer:9 
            public string        GruppeIndex = "GruppeIndex"; 	// int  10  MaxLen:                  Nicht Null:N 10     Zeilennummer:10 

            public string        PositionCode = "PositionCode"; 	// char  1  MaxLen:2                 Nicht Null:Y 12      Zeilennummer:11 
            public string        PositionIndex = "PositionIndex"; 	// int  10  MaxLen:                  Nicht Null:N 13     Zeilennummer:12 
            public string        Code = "Code"; 	// char  1  MaxLen:2                 Nicht Null:Y 5       Zeilennummer:13 
            public string        Variable = "Variable"; 	// varchar  120  MaxLen:240           Nicht Null:Y 8        Zeilennummer:14 
            public string        Bezeichnung = "Bezeichnung"; 	// varchar  120  MaxLen:240           Nicht Null:Y 14       Zeilennummer:15 

            public string        IsKopierenErlaubt = "IsKopierenErlaubt"; 	// int  10  MaxLen:                  Nicht Null:Y 18      Zeilennummer:16 
            public string        IsKopierenAutoEhePa = "IsKopierenAutoEhePa"; 	// int  10  MaxLen:                  Nicht Null:Y 21      Zeilennummer:17 
            public string        IsKopierenAutoKinder = "IsKopierenAutoKinder"; 	// int  10  MaxLen:                  Nicht Null:Y 22      Zeilennummer:18 
            public string        IsAktiv = "IsAktiv"; 	// int  10  MaxLen:                  Nicht Null:Y 9       Zeilennummer:19 
            public string        IsPosIndividuell = "IsPosIndividuell"; 	// int  10  MaxLen:                  Nicht Null:Y 17      Zeilennummer:20 
            public string        IsPosGemeinsam = "IsPosGemeinsam"; 	// int  10  MaxLen:                  Nicht Null:Y 14      Zeilennummer:21 
            public string        AktivierenZeile = "AktivierenZeile"; 	// int  10  MaxLen:                  Nicht Null:Y 16      Zeilennummer:22 
            public string        Variable1 = "Variable1"; 	// varchar  240  MaxLen:480           Nicht Null:Y 9        Zeilennummer:23 
            public string        Operator1 = "Operator1"; 	// varchar  120  MaxLen:240           Nicht Null:N 9       Zeilennummer:24 

            public string        Variable2 = "Variable2"; 	// varchar  240  MaxLen:480           Nicht Null:Y 10       Zeilennummer:25 
            public string        Operator2 = "Operator2"; 	// varchar  120  MaxLen:240           Nicht Null:N 10      Zeilennummer:26 
            public string        Variable3 = "Variable3"; 	// varchar  240  MaxLen:480           Nicht Null:Y 11       Zeilennummer:27 
            public string        OperatorListe = "OperatorListe"; 	// varchar  120  MaxLen:240           Nicht Null:N 13      Zeilennummer:28 
            public string        VariablenListe = "VariablenListe"; 	// varchar  240  MaxLen:480           Nicht Null:Y 14       Zeilennummer:29 

            public string        IsTabAuswahlBezeichnung = "IsTabAuswahlBezeichnung"; 	// int  10  MaxLen:                  Nicht Null:N 23     Zeilennummer:30 
            public string        IsTabAuswahlBetrag = "IsTabAuswahlBetrag"; 	// int  10  MaxLen:                  Nicht Null:N 17     Zeilennummer:31 
            public string        TabelleId = "TabelleId"; 	// int  10  MaxLen:                  Nicht Null:Y 9       Zeilennummer:32 
            public string        IsVonBis = "IsVonBis"; 	// int  10  MaxLen:                  Nicht Null:Y 8       Zeilennummer:33 
            public string        IsPartnerAuswahl = "IsPartnerAuswahl"; 	// int  10  MaxLen:                  Nicht Null:Y 15      Zeilennummer:34 

            public string        FixBetragName = "FixBetragName"; 	// varchar  240  MaxLen:480           Nicht Null:Y 13       Zeilennummer:35 
            public string        FixBetrag = "FixBetrag"; 	// int  10  MaxLen:                  Nicht Null:Y 8       Zeilennummer:36 
            public string        IsFixBetragCheckBox = "IsFixBetragCheckBox"; 	// int  10  MaxLen:                  Nicht Null:Y 17      Zeilennummer:37 
            public string        FixBetragText = "FixBetragText"; 	// varchar  120  MaxLen:240           Nicht Null:Y 12       Zeilennummer:38 
            public string        Faktor = "Faktor"; 	//   Nicht Null:Y 6       Zeilennummer:39 
            public string        IsFaktorCheckBox = "IsFaktorCheckBox"; 	//   Nicht Null:Y 15      Zeilennummer:40 
            public string        FaktorText = "FaktorText"; 	//   Nicht Null:Y 10      Zeilennummer:41 

            public string        IsBetragEingabe = "IsBetragEingabe"; 	//   Nicht Null:Y 14      Zeilennummer:42 
            public string        IsAbzug = "IsAbzug"; 	//   Nicht Null:Y 7       Zeilennummer:43 
            public string        IsBetragProTag = "IsBetragProTag"; 	//   Nicht Null:Y 14      Zeilennummer:44 
            public string        IsBetragProMonat = "IsBetragProMonat"; 	//   Nicht Null:Y 16      Zeilennummer:45 
            public string        IsBetragProQuartal = "IsBetragProQuartal"; 	//   Nicht Null:Y 18      Zeilennummer:46 
            public string        IsBetragProJahr = "IsBetragProJahr"; 	//   Nicht Null:Y 15      Zeilennummer:47 
            public string        AnzahlDefault = "AnzahlDefault"; 	//   Nicht Null:Y 14      Zeilennummer:48 
            public string        IsMitBeschreibung = "IsMitBeschreibung"; 	//   Nicht Null:Y 18      Zeilennummer:49 
            public string        IsCheckBoxesIndGem = "IsCheckBoxesIndGem"; 	//   Nicht Null:Y 18      Zeilennummer:50 
            public string        IsBold = "IsBold"; 	//   Nicht Null:Y 6       Zeilennummer:51 
            public string        Size = "Size"; 	//   Nicht Null:Y 4       Zeilennummer:52 

            public string        BackColor = "BackColor"; 	//   Nicht Null:Y 9       Zeilennummer:53 
            public string        ForeColor = "ForeColor"; 	//   Nicht Null:Y 9       Zeilennummer:54 
            public string        BudgetArtikel = "BudgetArtikel"; 	// nvarchar  60  MaxLen:120           Nicht Null:Y 13       Zeilennummer:55 
            public string        ColumnNameStatistik = "ColumnNameStatistik"; 	// nvarchar  120  MaxLen:240          Nicht Null:Y 19      Zeilennummer:56 
            public string        IsKKPraemie = "IsKKPraemie"; 	//   Nicht Null:Y 11      Zeilennummer:57 
            public string        Mandant = "Mandant"; 	// varchar  3  MaxLen:6              Nicht Null:N 8       Zeilennummer:58 
            public string        Modul = "Modul"; 	// varchar  30  MaxLen:60            Nicht Null:N 6       Zeilennummer:59 

            public string        CDate = "CDate"; 	// datetime  GreaterThan: 01.01.1980 00:00:00        Nicht Null:N 6       Zeilennummer:60 
            public string        CUser = "CUser"; 	// varchar  20  MaxLen:40            Nicht Null:N 6       Zeilennummer:61 
            public string        MDate = "MDate"; 	// datetime  GreaterThan: 01.01.1980 00:00:00        Nicht Null:N 6       Zeilennummer:62 
            public string        MUser = "MUser"; 	// varchar  20  MaxLen:40            Nicht Null:N 6       Zeilennummer:63 
            public string        rowID = "rowID"; 	// varchar  35  MaxLen:40            Nicht Null:Y 5       Zeilennummer:64 
        }



        // *******************************************
        // Zusatzleistungen
        // *******************************************
        public class PDZusatzleistungen : IGColNameBase // ZL = Zusatzleistungen
        {
            public string _TableName       = "Zusatzleistungen";
            /// <summary>
            /// This marker sits in the same class as "Grundlagen", which the trailing note lists as
            /// an image column of up to 2,147,483,647 bytes.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string        OBJ_ZUST_NR = "OBJ_ZUST_NR"; 	// int  5  MaxLen:                   Nicht Null:N            Zeilennummer:1 
            public string        OBJ_TYP_NR = "OBJ_TYP_NR"; 	// int  5  MaxLen:                   Nicht Null:N 11          Zeilennummer:2 
            public string        OBJ_NUMMER = "OBJ_NUMMER"; 	// int  10  MaxLen:                  Nicht Null:N 14         Zeilennummer:3 
            public string        OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB"; 	// int  5  MaxLen:                   Nicht Null:N 18          Zeilennummer:4 
            public string        OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB"; 	// int  10  MaxLen:                  Nicht Null:N 21         Zeilennummer:5 
            public string        OBJ_TYP_UEB = "OBJ_TYP_UEB"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:6 
            public string        KONTO_TYP_NR = "KONTO_TYP_NR"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:7 
            public string        KONTO_NR = "KONTO_NR"; 	// int  10  MaxLen:                  Nicht Null:N             Zeilennummer:8 
            public string        ADR_NACHWEIS_NR = "ADR_NACHWEIS_NR"; 	// int  10  MaxLen:                  Nicht Null:N 15         Zeilennummer:9 
            public string        Jahr = "Jahr"; 	// int  5  MaxLen:                   Nicht Null:N 4            Zeilennummer:10
            public string        Version = "Version"; 	// int  5  MaxLen:                   Nicht Null:N 7           Zeilennummer:11
            public string        StrukturArtId = "StrukturArtId"; 	// int  5  MaxLen:                   Nicht Null:N 13          Zeilennummer:12
            public string        BEZ = "BEZ"; 	// nvarchar  500  MaxLen:1000         Nicht Null:N            Zeilennummer:13
            public string        BEGINN = "BEGINN"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 6      Zeilennummer:14
            public string        ENDE = "ENDE"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 4      Zeilennummer:15
            public string        STATUS = "STATUS"; 	// int  5  MaxLen:                   Nicht Null:N 6          Zeilennummer:16
            public string        IsSollstellen = "IsSollstellen"; 	// int  5  MaxLen:                   Nicht Null:N 13         Zeilennummer:17
            public string        AblaufPer = "AblaufPer"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 10     Zeilennummer:18
            public string        BearbeitetAm = "BearbeitetAm"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 12     Zeilennummer:19
            public string        BearbeitetDurch = "BearbeitetDurch"; 	// varchar  30  MaxLen:60            Nicht Null:Y 15      Zeilennummer:20
            public string        BerechnetAm = "BerechnetAm"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 10     Zeilennummer:21
            public string        BerechnetDurch = "BerechnetDurch"; 	// varchar  30  MaxLen:60            Nicht Null:Y 13      Zeilennummer:22
            /// <summary>
            /// The field name and its value contain a non-ASCII "ü", so the column is looked up
            /// with the umlaut exactly as written here; a transliterated spelling would not match
            /// this string.
            /// </summary>
            public string        GeprüftAm = "GeprüftAm"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 9      Zeilennummer:23
            public string        GeprüftDurch = "GeprüftDurch"; 	// varchar  30  MaxLen:60            Nicht Null:Y 12      Zeilennummer:24
            public string        DefinitivGesetztAm = "DefinitivGesetztAm"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 18     Zeilennummer:25
            public string        DefinitivGesetztDurch = "DefinitivGesetztDurch"; 	// varchar  30  MaxLen:60            Nicht Null:Y 21     Zeilennummer:26

            public string        BeendetAm = "BeendetAm"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 9      Zeilennummer:27
            public string        BeendetDurch = "BeendetDurch"; 	// varchar  30  MaxLen:60            Nicht Null:Y 12      Zeilennummer:28
            public string        Begruendung = "Begruendung"; 	// nvarchar  1000  MaxLen:2000       Nicht Null:Y            Zeilennummer:29
            public string        Hinweis = "Hinweis"; 	// nvarchar  1000  MaxLen:2000       Nicht Null:Y            Zeilennummer:30
            public string        BELEG_TEXT = "BELEG_TEXT"; 	// nvarchar  60  MaxLen:120          Nicht Null:Y 9        Zeilennummer:31
            public string        BEMERKUNG = "BEMERKUNG"; 	// nvarchar  1000  MaxLen:2000       Nicht Null:Y            Zeilennummer:32
            public string        BetragL1 = "BetragL1"; 	// money  19,4                      Nicht Null:Y 8        Zeilennummer:33
            public string        BetragL2 = "BetragL2"; 	// money  19,4                      Nicht Null:Y 8        Zeilennummer:34
            public string        BetragL3 = "BetragL3"; 	// money  19,4                      Nicht Null:Y 8        Zeilennummer:35
            public string        BetragL4 = "BetragL4"; 	// money  19,4                      Nicht Null:Y 8        Zeilennummer:36
            public string        BetragL5 = "BetragL5"; 	// money  19,4                      Nicht Null:Y 8        Zeilennummer:37

            public string        BetragKKAbzug = "BetragKKAbzug"; 	// money  19,4                      Nicht Null:Y 13       Zeilennummer:38
            public string        TotalBetrag = "TotalBetrag"; 	// money  19,4                      Nicht Null:Y 10      Zeilennummer:39
            public string        BetragL1MM = "BetragL1MM"; 	// money  19,4                      Nicht Null:Y 10      Zeilennummer:40
            public string        BetragL2MM = "BetragL2MM"; 	// money  19,4                      Nicht Null:Y 10      Zeilennummer:41
            public string        BetragL3MM = "BetragL3MM"; 	// money  19,4                      Nicht Null:Y 10      Zeilennummer:42
            public string        BetragL4MM = "BetragL4MM"; 	// money  19,4                      Nicht Null:Y 10      Zeilennummer:43
            public string        BetragL5MM = "BetragL5MM"; 	// money  19,4                      Nicht Null:Y 10      Zeilennummer:44
            public string        BetragKKAbzugMM = "BetragKKAbzugMM"; 	// money  19,4                      Nicht Null:Y 15    Zeilennummer:45

            public string        TotalBetragMM = "TotalBetragMM"; 	// money  19,4                      Nicht Null:Y 12     Zeilennummer:46
            public string        IsBetagte = "IsBetagte"; 	// int  5  MaxLen:                   Nicht Null:N 10          Zeilennummer:47
            public string        IsHinterlassene = "IsHinterlassene"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:48
            public string        IsInvalide = "IsInvalide"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:49
            /// <summary>
            /// The trailing note lists this as the table's only image column; it is the large value
            /// in this class.
            /// </summary>
            public string        Grundlagen = "Grundlagen"; 	// image  2,147,483,647                   Nicht Null:N          Zeilennummer:50

            public string        IsKarenzFristErrL1 = "IsKarenzFristErrL1"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:51
            public string        IsKarenzFristErrL2 = "IsKarenzFristErrL2"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:52
            public string        IsKarenzFristErrL3 = "IsKarenzFristErrL3"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:53
            public string        IsKarenzFristErrL4 = "IsKarenzFristErrL4"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:54
            public string        IsKarenzFristErrL5 = "IsKarenzFristErrL5"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:55
            /// <summary>
            /// The spelling "Karrenz" with a double r differs from the single-r "IsKarenzFristErr"
            /// columns above; each string must keep its own spelling to keep matching its column.
            /// </summary>
            public string        KarrenzTerminL1 = "KarrenzTerminL1"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 14     Zeilennummer:56
            public string        KarrenzTerminL2 = "KarrenzTerminL2"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 14     Zeilennummer:57
            public string        KarrenzTerminL3 = "KarrenzTerminL3"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 14     Zeilennummer:58
            public string        KarrenzTerminL4 = "KarrenzTerminL4"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 14     Zeilennummer:59

            public string        KarrenzTerminL5 = "KarrenzTerminL5"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 14     Zeilennummer:60
            public string        IsVerzichtL1 = "IsVerzichtL1"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:61
            public string        IsVerzichtL2 = "IsVerzichtL2"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:62
            public string        IsVerzichtL3 = "IsVerzichtL3"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:63
            public string        IsVerzichtL4 = "IsVerzichtL4"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:64
            public string        IsVerzichtL5 = "IsVerzichtL5"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:65
            public string        IsBetrifftImHeim = "IsBetrifftImHeim"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:66
            public string        IsEhepartnerImHeim = "IsEhepartnerImHeim"; 	// int  5  MaxLen:                   Nicht Null:N 17         Zeilennummer:67

            public string        ErwachseneAnz = "ErwachseneAnz"; 	// int  2,147,483,647                        Nicht Null:N 13      Zeilennummer:68
            public string        KinderAnz = "KinderAnz"; 	// int  2,147,483,647                        Nicht Null:N 9        Zeilennummer:69
            public string        ErwachseneAnzAb25J = "ErwachseneAnzAb25J"; 	// int  5  MaxLen:                   Nicht Null:N 17         Zeilennummer:70
            public string        ErwachseneAnzBis25J = "ErwachseneAnzBis25J"; 	// int  5  MaxLen:                   Nicht Null:N 18         Zeilennummer:71
            public string        KinderAnzBis18J = "KinderAnzBis18J"; 	// int  5  MaxLen:                   Nicht Null:N 15         Zeilennummer:72
            public string        KinderPaNrn = "KinderPaNrn"; 	// nvarchar  120  MaxLen:240         Nicht Null:Y 11       Zeilennummer:73
            public string        Kanton = "Kanton"; 	// nchar  4  MaxLen:8               Nicht Null:Y            Zeilennummer:74

            public string        KrankenkassePaNr = "KrankenkassePaNr"; 	// int  10  MaxLen:                  Nicht Null:Y 16     Zeilennummer:75
            public string        SORTIER_NR = "SORTIER_NR"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:76
            public string        MODUL = "MODUL"; 	// varchar  30  MaxLen:60            Nicht Null:Y 6        Zeilennummer:77
            public string        MANDANT = "MANDANT"; 	// varchar  3  MaxLen:6              Nicht Null:Y 8      Zeilennummer:78
            public string        MUTDATETIME = "MUTDATETIME"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 11     Zeilennummer:79
            /// <summary>
            /// This table's modifying-user column is "MUT_USR", unlike the "MUT_USER" used by the
            /// ASBH and AS_WOHNUNG classes, so the two names are not interchangeable between
            /// classes.
            /// </summary>
            public string        MUT_USR = "MUT_USR"; 	// varchar  20  MaxLen:40            Nicht Null:Y 7       Zeilennummer:80
            public string        MAND_HERK = "MAND_HERK"; 	// varchar  3  MaxLen:6              Nicht Null:Y 9        Zeilennummer:81
            public string        ERF_DATUM = "ERF_DATUM"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 9      Zeilennummer:82
            public string        ERF_USER = "ERF_USER"; 	// varchar  20  MaxLen:40            Nicht Null:Y 8       Zeilennummer:83

            public string        rowid = "rowid"; 	// varchar  35  MaxLen:70            Nicht Null:Y 5        Zeilennummer:84
        }


// *******************************************
// ZusatzleistungenPos
// *******************************************
        public class PDZusatzleistungenPos : IGColNameBase // ZLP = ZusatzleistungenPos
        {
            public string _TableName       = "ZusatzleistungenPos";
            /// <summary>
            /// The same marker literal is declared here, although every column listed for
            /// ZusatzleistungenPos is a number, date, money or short text.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string        OBJ_ZUST_NR = "OBJ_ZUST_NR"; 	// int  5  MaxLen:                   Nicht Null:N            Zeilennummer:1 
            public string        OBJ_TYP_NR = "OBJ_TYP_NR"; 	// int  5  MaxLen:                   Nicht Null:N 11          Zeilennummer:2 
            public string        StrukturArtId = "StrukturArtId"; 	// int  5  MaxLen:                   Nicht Null:N 13         Zeilennummer:3 
            public string        ZeileNr = "ZeileNr"; 	// int  5  MaxLen:                   Nicht Null:N 7          Zeilennummer:4 
            public string        GruppeIndex = "GruppeIndex"; 	// int  5  MaxLen:                   Nicht Null:N 10         Zeilennummer:5 
            public string        PositionIndex = "PositionIndex"; 	// int  5  MaxLen:                   Nicht Null:N 13         Zeilennummer:6 
            /// <summary>
            /// The value equals PDZusatzleistungenDef.DefinitionId, so the same string names the
            /// column in both tables.
            /// </summary>
            public string        DefinitionId = "DefinitionId"; 	// int  5  MaxLen:                   Nicht Null:N 12         Zeilennummer:7 
            public string        Beschreibung = "Beschreibung"; 	// nvarchar  120  MaxLen:240         Nicht Null:Y 12       Zeilennummer:8 
            public string        Von = "Von"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 3        Zeilennummer:9 
            public string        Bis = "Bis"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 3        Zeilennummer:10
            public string        AnzTageMMQQ = "AnzTageMMQQ"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:11
            public string        BetragMMTT = "BetragMMTT"; 	// money  19,4                      Nicht Null:Y 9        Zeilennummer:12
            public string        FixBetragCheckBox = "FixBetragCheckBox"; 	// int  5  MaxLen:                   Nicht Null:N 17         Zeilennummer:13
            /// <summary>
            /// The value equals PDZusatzleistungenVal.FixBetragId, so the same string names the
            /// column in both tables.
            /// </summary>
            public string        FixBetragId = "FixBetragId"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:14
            public string        IsBetragProTag = "IsBetragProTag"; 	// int  5  MaxLen:                   Nicht Null:N 14         Zeilennummer:15
            public string        IsBetragProMonat = "IsBetragProMonat"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:16
            public string        IsBetragProQuartal = "IsBetragProQuartal"; 	// int  5  MaxLen:                   Nicht Null:N 18         Zeilennummer:17
            public string        FixBetrag = "FixBetrag"; 	// money  19,4                      Nicht Null:Y 8        Zeilennummer:18

            public string        FaktorCheckBox = "FaktorCheckBox"; 	// int  5  MaxLen:                   Nicht Null:N 14         Zeilennummer:19
            public string        Faktor = "Faktor"; 	//                                  Nicht Null:N 6        Zeilennummer:20
            public string        Betrag = "Betrag"; 	// money  19,4                      Nicht Null:Y 7        Zeilennummer:21
            public string        IsPosGemeinsam = "IsPosGemeinsam"; 	// int  5  MaxLen:                   Nicht Null:N 14         Zeilennummer:22
            public string        IsPosIndividuell = "IsPosIndividuell"; 	// int  5  MaxLen:                   Nicht Null:N 17         Zeilennummer:23
            public string        IsCheckBoxIndChecked = "IsCheckBoxIndChecked"; 	// int  5  MaxLen:                   Nicht Null:N 20         Zeilennummer:24
            public string        IsCheckBoxGemChecked = "IsCheckBoxGemChecked"; 	// int  5  MaxLen:                   Nicht Null:N 20         Zeilennummer:25
            public string        PartnerNr = "PartnerNr"; 	// nvarchar  60  MaxLen:120          Nicht Null:Y 9        Zeilennummer:26
            public string        AuswahlJN = "AuswahlJN"; 	// int  5  MaxLen:                   Nicht Null:N 9          Zeilennummer:27
            public string        TabEintrNr = "TabEintrNr"; 	// int  5  MaxLen:                   Nicht Null:N 10         Zeilennummer:28
            public string        Bemerkung = "Bemerkung"; 	// nvarchar  1000  MaxLen:2000       Nicht Null:Y            Zeilennummer:29
            public string        MODUL = "MODUL"; 	// varchar  30  MaxLen:60            Nicht Null:Y 6        Zeilennummer:30
            public string        MANDANT = "MANDANT"; 	// varchar  3  MaxLen:6              Nicht Null:Y 8      Zeilennummer:31
            public string        MUTDATETIME = "MUTDATETIME"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 11     Zeilennummer:32
            /// <summary>
            /// "MUT_USR" is used here as in Zusatzleistungen, not "MUT_USER".
            /// </summary>
            public string        MUT_USR = "MUT_USR"; 	// varchar  20  MaxLen:40            Nicht Null:Y 7       Zeilennummer:33
            public string        MAND_HERK = "MAND_HERK"; 	// varchar  3  MaxLen:6              Nicht Null:Y 9        Zeilennummer:34
            public string        ERF_DATUM = "ERF_DATUM"; 	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 9      Zeilennummer:35
            public string        ERF_USER = "ERF_USER"; 	// varchar  20  MaxLen:40            Nicht Null:Y 8       Zeilennummer:36

            public string        rowid = "rowid"; 	// varchar  35  MaxLen:70            Nicht Null:Y 5        Zeilennummer:37
        }

// ***********************
// ZusatzleistungenFil:
// ***********************
        public class PDZusatzleistungenFil : IGColNameBase // ZLF
        {
            public string _TableName       = "ZusatzleistungenFil";
            public string        FilterId = "FilterId"; 	// int  10  MaxLen:                  Nicht Null:N 9	        Zeilennummer:1 
            /// <summary>
            /// The value equals PDZusatzleistungenDef.DefinitionId.
            /// </summary>
            public string        DefinitionId = "DefinitionId"; 	// int  10  MaxLen:                  Nicht Null:N 13	        Zeilennummer:2 
            public string        StrukturArtId = "StrukturArtId"; 	// int  10  MaxLen:                  Nicht Null:N 13	        Zeilennummer:3 
            public string        Visible = "Visible"; 	// varchar  1  MaxLen:2              Nicht Null:Y 7	        Zeilennummer:4 
            public string        Mandant = "Mandant"; 	// varchar  3  MaxLen:6              Nicht Null:Y 8	        Zeilennummer:5 
            public string        Modul = "Modul"; 	// varchar  30  MaxLen:60            Nicht Null:Y 6	        Zeilennummer:6 
            public string        CDate = "CDate"; 	// datetime  GreaterThan: 01.01.1980 00:00:00        Nicht Null:N 6	        Zeilennummer:7 
                                                                                                                //Default:'1/1/1980 12:00:00 AM'
            public string        CUser = "CUser"; 	// varchar  20  MaxLen:40            Nicht Null:N 6	        Zeilennummer:8 
            public string        MDate = "MDate"; 	// datetime  GreaterThan: 01.01.1980 00:00:00        Nicht Null:N 6	        Zeilennummer:9 
                                                                                                                //Default:'1/1/1980 12:00:00 AM'
            public string        MUser = "MUser"; 	// varchar  20  MaxLen:40            Nicht Null:N 6	        Zeilennummer:10
            public string        rowID = "rowID"; 	// varchar  35  MaxLen:40            Nicht Null:Y 5	        Zeilennummer:11
        }


        // ***********************
        // ZusatzleistungenVal:
        // ***********************
        public class PDZusatzleistungenVal : IGColNameBase // ZLV
        {
            public string _TableName       = "ZusatzleistungenVal";
            public string        FixBetragId = "FixBetragId"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:1 
            public string        Jahr = "Jahr"; 	// int  5  MaxLen:                   Nicht Null:N 4          Zeilennummer:2 
            public string        StrukturArtId = "StrukturArtId"; 	// int  5  MaxLen:                   Nicht Null:N 13         Zeilennummer:3 
            public string        Kanton = "Kanton"; 	// nvarchar  60  MaxLen:120          Nicht Null:N            Zeilennummer:4 
            public string        FixBetragName = "FixBetragName"; 	// nvarchar  120  MaxLen:240          Nicht Null:Y 13       Zeilennummer:5 
            public string        FixBetragZusatz = "FixBetragZusatz"; 	// nvarchar  120  MaxLen:240          Nicht Null:Y 15       Zeilennummer:6 
            public string        IsBetragProTag = "IsBetragProTag"; 	// int  5  MaxLen:                   Nicht Null:N 14         Zeilennummer:7 
            /// <summary>
            /// The name here is AnzahlTgMMQQJJ, while PDZusatzleistungenPos uses AnzTageMMQQ. The
            /// two columns are not the same string.
            /// </summary>
            public string        AnzahlTgMMQQJJ = "AnzahlTgMMQQJJ"; 	// int  5  MaxLen:                   Nicht Null:N 14         Zeilennummer:8 
            public string        IsBetragProMonat = "IsBetragProMonat"; 	// int  5  MaxLen:                   Nicht Null:N 16         Zeilennummer:9 
            public string        IsBetragProQuartal = "IsBetragProQuartal"; 	// int  5  MaxLen:                   Nicht Null:N 18         Zeilennummer:10
            public string        IsBetragProJahr = "IsBetragProJahr"; 	// int  5  MaxLen:                   Nicht Null:N 15         Zeilennummer:11
            public string        Betrag = "Betrag"; 	// money  19,4                      Nicht Null:N 7          Zeilennummer:12
            public string        BetragKind1_2 = "BetragKind1_2"; 	// money  19,4                      Nicht Null:N 12        Zeilennummer:13
            public string        BetragKind3_4 = "BetragKind3_4"; 	// money  19,4                      Nicht Null:N 12        Zeilennummer:14
            public string        BetragKind5_P = "BetragKind5_P"; 	// money  19,4                      Nicht Null:N 12        Zeilennummer:15
            public string        IsFaktor = "IsFaktor"; 	// int  5  MaxLen:                   Nicht Null:N 8          Zeilennummer:16
            public string        IsFixBetrag = "IsFixBetrag"; 	// int  5  MaxLen:                   Nicht Null:N 11         Zeilennummer:17
            public string        IsMaxBetrag = "IsMaxBetrag"; 	// int  5  MaxLen:                   Nicht Null:N 12         Zeilennummer:18
            public string        MaxBetrag = "MaxBetrag"; 	// money  12                        Nicht Null:Y 10       Zeilennummer:19
            public string        Reserve1 = "Reserve1"; 	// nvarchar  120  MaxLen:240          Nicht Null:Y 9        Zeilennummer:20
            public string        Reserve2 = "Reserve2"; 	// nvarchar  120  MaxLen:240          Nicht Null:Y 9        Zeilennummer:21
            public string        Mandant = "Mandant"; 	// varchar  3  MaxLen:6              Nicht Null:Y 8        Zeilennummer:22
            public string        Modul = "Modul"; 	// varchar  30  MaxLen:60            Nicht Null:Y 6        Zeilennummer:23
            public string        CDate = "CDate"; 	// datetime  GreaterThan: 01.01.1980 00:00:00        Nicht Null:Y             Zeilennummer:24
            public string        CUser = "CUser"; 	// varchar  20  MaxLen:40            Nicht Null:Y        Zeilennummer:25
            public string        MDate = "MDate"; 	// datetime  GreaterThan: 01.01.1980 00:00:00        Nicht Null:Y              Zeilennummer:26
            public string        MUser = "MUser"; 	// varchar  20  MaxLen:40            Nicht Null:Y         Zeilennummer:27
            public string        rowID = "rowID"; 	// varchar  35  MaxLen:40            Nicht Null:Y  30       Zeilennummer:28
        }

        // *******************************************
        // AS_WOHNUNG
        // *******************************************
        public class PDAsWohnung : IGColNameBase // K = AsWohnung
        {
            /// <summary>
            /// The comment on the class reuses the tag "K" that PDAsbhKostentraeger also carries.
            /// Only the field values tell the two apart.
            /// </summary>
            public string _TableName = "AS_WOHNUNG";
            public string WohnungNr ="WohnungNr";   		// int  5  MaxLen:                   Nicht Null:N 8
            public string WohnungCode ="WohnungCode"; 	 // nvarchar  120  MaxLen:240         Nicht Null:N 12
            public string WohnungBez ="WohnungBez";   	// nvarchar  120  MaxLen:240         Nicht Null:N 12
            public string AS_PLATZSTELLE_NR ="AS_PLATZSTELLE_NR";   	// int  5  MaxLen:                   Nicht Null:N 18
            
            public string Bemerkung ="Bemerkung";   	// nvarchar  1000  MaxLen:2000       Nicht Null:Y 10
            public string Von ="Von";   	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:N
            public string Bis ="Bis";   	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:N

            public string AnzahlZimmer ="AnzahlZimmer";   	// money  12                        Nicht Null:N 12 Default:(0)
            public string Ausstattung ="Ausstattung";   	// nvarchar  120  MaxLen:240         Nicht Null:Y 12
            public string Mietzins ="Mietzins";   	// money  12                        Nicht Null:N 9     Default:(0)
            public string Nebenkosten ="Nebenkosten";   	// money  12                        Nicht Null:N 12 Default:(0)

            public string Status ="Status";   	// int  5  MaxLen:                   Nicht Null:N 6
            public string MANDANT ="MANDANT";   	// varchar  3  MaxLen:6              Nicht Null:Y 8
            public string MODUL ="MODUL";   	// varchar  30  MaxLen:60            Nicht Null:Y 6
            public string MUTDATETIME ="MUTDATETIME";   	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y
            public string MUT_USER ="MUT_USER";   	// varchar  20  MaxLen:40            Nicht Null:Y 7
            public string ERF_DATUM ="ERF_DATUM";   	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y
            public string ERF_USER ="ERF_USER";   	// varchar  20  MaxLen:40            Nicht Null:Y 8
            public string ROWID ="ROWID";   	// varchar  35  MaxLen:70            Nicht Null:Y 5
        }

        // *******************************************
        // ASBH_BELEG_NACHWEIS
        // *******************************************
        public class PDAsbhBelegNachweis : IGColNameBase // BN
        {
            public string _TableName = "ASBH_BELEG_NACHWEIS";
            public string BelegNachweisNr = "BelegNachweisNr";		// int  5  MaxLen:                   Nicht Null:N 15
            public string ASBHZahlungNr = "ASBHZahlungNr";		// int  5  MaxLen:                   Nicht Null:N 13
            public string ASBHBelegNr = "ASBHBelegNr";		// int  5  MaxLen:                   Nicht Null:N 11
            public string KontoNr = "KontoNr";		// int  5  MaxLen:                   Nicht Null:N 8
            public string PaNummer = "PaNummer";		// int  10  MaxLen:                  Nicht Null:N 10
            public string VerpflichtungNr = "VerpflichtungNr";		// int  10  MaxLen:                  Nicht Null:N 17
            public string ForderungNr = "ForderungNr";		// int  10  MaxLen:                  Nicht Null:N 13
            /// <summary>
            /// The mixed-case suffix "_Tut" is part of the column string.
            /// </summary>
            public string BELEG_NR_Tut = "BELEG_NR_Tut";		// int  5  MaxLen:                   Nicht Null:N
            public string MANDANT = "MANDANT";		// varchar  3  MaxLen:6              Nicht Null:Y 8
            public string MODUL = "MODUL";		// varchar  30  MaxLen:60            Nicht Null:Y 6
            public string MUTDATETIME = "MUTDATETIME";		// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 11
            public string MUT_USER = "MUT_USER";		// varchar  20  MaxLen:40            Nicht Null:Y 7
            public string ERF_DATUM = "ERF_DATUM";		// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 9
            public string ERF_USER = "ERF_USER";		// varchar  20  MaxLen:40            Nicht Null:Y 8
            public string ROWID = "ROWID";		// varchar  35  MaxLen:70            Nicht Null:Y 5
        }


        // *******************************************
        // ASBH_Anpassung
        // *******************************************
        public class PDAsbhAnpassung : IGColNameBase // AN
        {
            public string _TableName = "ASBH_Anpassung";

            public string ASBHAnpassungNr = "ASBHAnpassungNr";	   // int  5  MaxLen:                   Nicht Null:N 16   
            /// <summary>
            /// In this table the ZentrumId note reads int, whereas the AS_Job classes note it as
            /// varchar 40. Only the name is shared.
            /// </summary>
            public string ZentrumId = "ZentrumId";	   // int  10  MaxLen:                  Nicht Null:Y 8    
            public string ObjTypUeb = "ObjTypUeb";	   // int  5  MaxLen:                   Nicht Null:Y 8    
            public string ObjNummerUeb = "ObjNummerUeb";	   // int  10  MaxLen:                  Nicht Null:Y 11   
            public string PaNummer = "PaNummer";	   // int  10  MaxLen:                  Nicht Null:Y 8    
            public string IsSperre = "IsSperre";	   // int  2,147,483,647                        Nicht Null:N 7   
            public string IsAnpassung = "IsAnpassung";	   // int  2,147,483,647                        Nicht Null:N 11  
            public string Von = "Von";	       // datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:N     
            public string Bis = "Bis";	       // datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:N     
            public string Bemerkung = "Bemerkung";	   // nvarchar  1000  MaxLen:2000       Nicht Null:N 10   
            public string Artikel1 = "Artikel1";	   // nvarchar  60  MaxLen:120          Nicht Null:Y 8    
            public string Betrag1 = "Betrag1";   	// money  12                        Nicht Null:N 7  Default: (0) 
            public string Artikel2 = "Artikel2";	   // nvarchar  60  MaxLen:120          Nicht Null:Y 8    
            public string Betrag2 = "Betrag2";   	// money  12                        Nicht Null:N 7  Default: (0) 
            public string Artikel3 = "Artikel3";	   // nvarchar  60  MaxLen:120          Nicht Null:Y 8    
            public string Betrag3 = "Betrag3";   	// money  12                        Nicht Null:N 7  Default: (0) 
            public string Artikel4 = "Artikel4";	   // nvarchar  60  MaxLen:120          Nicht Null:Y 8    
            public string Betrag4 = "Betrag4";   	// money  12                        Nicht Null:N 7  Default: (0) 
            public string Artikel5 = "Artikel5";	   // nvarchar  60  MaxLen:120          Nicht Null:Y 8    
            public string Betrag5 = "Betrag5";   	// money  12                        Nicht Null:N 7  Default: (0) 

            public string MANDANT = "MANDANT";	   // varchar  3  MaxLen:6              Nicht Null:Y 8    
            public string MODUL = "MODUL";	   // varchar  30  MaxLen:60            Nicht Null:Y 6    
            public string MUTDATETIME = "MUTDATETIME";	   // datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 11  
            public string MUT_USER = "MUT_USER";	   // varchar  20  MaxLen:40            Nicht Null:Y 7    
            public string ERF_DATUM = "ERF_DATUM";	   // datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 9   
            public string ERF_USER = "ERF_USER";	   // varchar  20  MaxLen:40            Nicht Null:Y 8    
            public string ROWID = "ROWID";	   // varchar  35  MaxLen:70            Nicht Null:Y 5    
        }


        // *******************************************
        // DOSSIER_HBEDARF
        // *******************************************
        public class PDDossierHbedarf : IGColNameBase // DH
        {
            /// <summary>
            /// This class uses the same identity and period columns as PDDossierSegment, from
            /// OBJ_ZUST_NR through ENDE, with the same strings.
            /// </summary>
            public string _TableName = "DOSSIER_HBEDARF";
            public string rowid = "rowid";  	//ROWID  40
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";  	// int  5  MaxLen:                   Nicht Null:N 
            public string OBJ_TYP_NR = "OBJ_TYP_NR";  	// int  5  MaxLen:                   Nicht Null:N 
            public string OBJ_NUMMER = "OBJ_NUMMER";  	// int  10  MaxLen:                  Nicht Null:N 
            public string MANDANT = "MANDANT";  	// varchar  3  MaxLen:6              Nicht Null:Y 
            public string MODUL = "MODUL";  	// varchar  30  MaxLen:60            Nicht Null:Y 
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";  	// int  10  MaxLen:                  Nicht Null:N 
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";  	// int  5  MaxLen:                   Nicht Null:N 
            public string BEGINN = "BEGINN";  	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:N 
            public string ENDE = "ENDE";  	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:N 
            public string HANDLUNGSBEDARF = "HANDLUNGSBEDARF";  	// int  5  MaxLen:                   Nicht Null:Y 
            public string BEDARF = "BEDARF";  	// int  5  MaxLen:                   Nicht Null:Y 
            public string BEMERKUNG = "BEMERKUNG";  	// nvarchar  1000  MaxLen:2000       Nicht Null:Y 
            public string BETRIFFT_PA_NR = "BETRIFFT_PA_NR";  	// int  10  MaxLen:                  Nicht Null:Y 
            public string ERF_USER = "ERF_USER";  	// varchar  20  MaxLen:40            Nicht Null:N 
            public string ERF_DATUM = "ERF_DATUM";  	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:N 
            public string MUT_USER = "MUT_USER";  	// varchar  20  MaxLen:40            Nicht Null:Y 
            public string MUTDATETIME = "MUTDATETIME";  	// datetime  GreaterThan: 31.12.1899 23:59:59        Nicht Null:Y 
        }

    } // class         
} // ns
