-- OpenEyeAL (004): the module's database schema, plain T-SQL for SQL Server (and the SQL Server
-- stand-in under stubs/SqlServer). Run it once on an empty database: every table of the module's
-- entities with its key (the key columns an insert reads back through @@IDENTITY are identity
-- columns), the view ALbv_Postleitzahl (ALStoredProcCall.ALuPostleitzahlSuchen) and the rows the
-- numerator (ALNummerator.GetNextNr) starts from. The build copies it to bin/OpenEyeAL.sql.

-- ALAbfrageBase
create table ABFRAGE (
    ABFRAGE_NR_INT int not null,
    ABFRAGEBEZ varchar(254) null,
    WINDOW_NAME varchar(254) null,
    ERFASS_USER int null,
    MANDANT int null,
    MODUL int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    DEFAULT_JN int null,
    AUTO_SUCHEN_JN int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    ABFRAGE_NR_GLOB int null,
    rowid timestamp not null,
    MANDANT_UEBERGREIF int null,
    primary key (ABFRAGE_NR_INT)
);

-- ALAktZeitraumBase
create table AKT_ZEITRAUM (
    rowid timestamp not null,
    MANDANT int not null,
    MODUL int not null,
    AKT_ZEITRAUM_NR int not null,
    BEZ_TEXT_NR int null,
    VON varchar(60) null,
    PRIO smallint null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    BIS varchar(60) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (MANDANT, MODUL, AKT_ZEITRAUM_NR)
);

-- ALAltersGrpBase
create table ALTERS_GRP (
    ALTERS_GRP_NR_INT int not null,
    ALTER_VON int null,
    ALTER_BIS int null,
    BEZEICHNUNG varchar(254) null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (ALTERS_GRP_NR_INT, MANDANT, MODUL)
);

-- ALXmlAblageBase
create table ALXmlAblage (
    XmlKey int identity(1,1) not null,
    XmlProject varchar(50) null,
    XmlType varchar(20) null,
    XmlObjektKey int null,
    XmlTitel varchar(50) null,
    XmlArt varchar(50) null,
    XmlString text null,
    CDate datetime null,
    CUser int null,
    MDate datetime null,
    MUser int null,
    rowid timestamp not null,
    primary key (XmlKey)
);

-- ALAppSpracheBase
create table APP_SPRACHE (
    rowid timestamp not null,
    MANDANT int not null,
    SPRACHE int not null,
    SPRACHE_TEXT_NR int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (MANDANT, SPRACHE)
);

-- ALAttrBase
create table ATTR (
    ATTR_NR int not null,
    TB_NAME varchar(18) null,
    ATTR_NAME varchar(30) null,
    ATTR_BEZ_DEF varchar(30) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (ATTR_NR)
);

-- ALAttrModulBase
create table ATTR_MODUL (
    ATTR_MODUL_NR int not null,
    MANDANT int not null,
    MODUL int not null,
    PA_TYP_NR int not null,
    ATTR_NR int not null,
    ATTR_BEZ_TEXT_NR int null,
    PRIO smallint null,
    LEERZEILE smallint null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (ATTR_MODUL_NR, MANDANT, MODUL, PA_TYP_NR, ATTR_NR)
);

-- ALBaZuordAlimBase
create table BA_ZUORD_ALIM (
    rowid timestamp not null,
    BA_ZUORD_NR_INT int not null,
    BA_AUSW_NR int null,
    BA_BEV_FO_NR int null,
    BA_VP_NR int null,
    BA_BEV_VP_NR int null,
    MODUL int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ARTIKEL_VERR_SH int null,
    BA_VERR_SH_NBEV int null,
    BA_GEBUEHR int null,
    GEBUEHR_PROZ decimal(4, 2) null,
    GEBUEHR_BETR decimal(6, 2) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (BA_ZUORD_NR_INT, MODUL, MANDANT)
);

-- ALBerechtigungBase
create table BERECHTIGUNG (
    rowid timestamp not null,
    BER_NR int not null,
    OBJ_NAME varchar(100) null,
    FUNK_NR int null,
    STATUS smallint null,
    MANDANT int not null,
    MA_EIGENE smallint null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    MODUL int not null,
    MA_GRUPPE decimal(18, 0) null,
    NUR_ANZEIGEN decimal(18, 0) null,
    OBJ_TYP_NR varchar(30) null,
    LOESCHEN_JN int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (BER_NR, MANDANT, MODUL)
);

-- ALBerechtObjTypBase
create table BERECHT_OBJ_TYP (
    rowid timestamp not null,
    BETYP_NR_INT int not null,
    FUNK_NR int null,
    OBJ_TYP_NR int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USR int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (BETYP_NR_INT, MANDANT, MODUL)
);

-- ALBerufBase
create table BERUF (
    MANDANT int not null,
    BERUF_NR int not null,
    BERUF_TEXT_NR int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    BFS_CODE varchar(8) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (MANDANT, BERUF_NR)
);

-- ALBfsBerufeBase
create table BFS_BERUFE (
    BERUF_NR int not null,
    BEZ_M varchar(254) null,
    BEZ_W varchar(254) null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USR int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    BEZ_M_FRANZ varchar(254) null,
    rowid timestamp not null,
    primary key (BERUF_NR, MANDANT)
);

-- ALBfsObjfelderBase
create table BFS_OBJFELDER (
    OBJ_FELD_NR int not null,
    OBJ_NAME varchar(20) null,
    OBJ_FELD_NAME varchar(20) null,
    OBJ_FELD_BEZ_NR int null,
    OBJ_ZUSATZ int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USR int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (OBJ_FELD_NR, MANDANT, MODUL)
);

-- ALBfsObjparaBase
create table BFS_OBJPARA (
    OBPA_NR_INT int not null,
    BFS_FELD_NR int null,
    OBJ_FELD_NR int null,
    OBJ_ZUSATZ int null,
    ARTIKEL_ART int null,
    PARA_ART int null,
    ROLLE_TUT int null,
    ROLLE_BFS int null,
    SKOS_2005 int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USR int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    ROLLE_SP int null,
    rowid timestamp not null,
    primary key (OBPA_NR_INT, MANDANT, MODUL)
);

-- ALBildobjektBase
create table BILDOBJEKT (
    BildObjektNr int not null,
    BildObjekt image null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    ROWID timestamp not null,
    Dateiname varchar(255) null,
    Extension varchar(10) null,
    FileTyp int null,
    primary key (BildObjektNr, MANDANT, MODUL)
);

-- ALBildobjektBezBase
create table BILDOBJEKT_BEZ (
    BILDOBJ_BEZ_NR int identity(1,1) not null,
    OBJEKT_NR int null,
    OBJEKT_TYP int null,
    BildObjektNr int null,
    MANDANT int not null,
    MODUL int not null,
    Bezeichnung varchar(255) null,
    Extern smallint null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    ROWID timestamp not null,
    primary key (BILDOBJ_BEZ_NR, MANDANT, MODUL)
);

-- ALBuFaObjektTypBase
create table BuFaObjektTyp (
    RowID timestamp not null,
    BuFaObjektTypID int identity(1,1) not null,
    ObjektTypID int null,
    SubObjektTypID int null,
    ObjektTypBez varchar(50) null,
    BspObjektNrID int null,
    BspObjektVersID int null,
    BspXml text null,
    CDate datetime null,
    CUser int null,
    MDate datetime null,
    MUser int null,
    primary key (BuFaObjektTypID)
);

-- ALBuFaRoleBase
create table BuFaRole (
    BuFaRoleID int identity(1,1) not null,
    BuFaRole int null,
    BuFaDefault smallint null,
    BuFaObjektTypID int null,
    BuFaID int null,
    CDate datetime null,
    CUser int null,
    MDate datetime null,
    MUser int null,
    primary key (BuFaRoleID)
);

-- ALBuFassadeBase
create table BuFassade (
    RowID timestamp not null,
    BuFaID int identity(1,1) not null,
    BuFaBez varchar(50) null,
    BuFaKlasse varchar(200) null,
    BuFaDesc varchar(200) null,
    BuFaXsd text null,
    CDate datetime null,
    CUser int null,
    MDate datetime null,
    MUser int null,
    primary key (BuFaID)
);

-- ALChildObjBezBase
create table CHILD_OBJ_BEZ (
    CHILD_OBJ_BEZ_NR int not null,
    WINDOW_NAME varchar(30) null,
    CHILD_OBJ_NAME varchar(30) null,
    CHILD_OBJ_BEZ varchar(30) null,
    MODUL int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    CHILD_OBJ_BEZF varchar(30) null,
    CHILD_OBJ_BEZI varchar(30) null,
    OBJ_TYP_NR int null,
    MainControlName varchar(30) null,
    ControlName varchar(30) null,
    MUSSFELD smallint null,
    VORGABE_WERT varchar(254) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (CHILD_OBJ_BEZ_NR, MODUL, MANDANT)
);

-- ALCursorDefBase
create table CURSOR_DEF (
    rowid timestamp not null,
    CURSOR_DEF_NR int not null,
    WINDOW_NAME varchar(max) null,
    FELD_BEZ varchar(max) null,
    FELD_NAME varchar(max) null,
    PRIO int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    MUSS_FELD int null,
    FELD_FARBE int null,
    NICHT_ANZEIGEN int null,
    primary key (CURSOR_DEF_NR, MANDANT, MODUL)
);

-- ALDatenTransferBase
create table DATEN_TRANSFER (
    ROWID timestamp not null,
    EXPORT_NR int identity(1,1) not null,
    PA_NUMER int null,
    TRANSFER_STATUS int null,
    EXPORT_DATUM datetime null,
    EXPORT_DURCH varchar(50) null,
    IMPORT_DATUM datetime null,
    IMPORT_DURCH varchar(50) null,
    Anrede varchar(10) null,
    Titel varchar(15) null,
    Name varchar(50) null,
    Vorname varchar(50) null,
    Zustatz varchar(50) null,
    Strasse varchar(100) null,
    PLZ varchar(10) null,
    Ort varchar(80) null,
    Postfach varchar(30) null,
    TelefonP varchar(30) null,
    TelefonM varchar(30) null,
    Fax varchar(30) null,
    Email varchar(180) null,
    Geschlecht varchar(20) null,
    Geburtsdatum datetime null,
    PaAlter int null,
    Zivilstand varchar(30) null,
    Ausweiskategorie varchar(50) null,
    AusweisGueltigAb datetime null,
    AusweisGueltigBis datetime null,
    Nation varchar(50) null,
    SVNR varchar(50) null,
    Krankenkasse varchar(80) null,
    Unfallversicherung varchar(30) null,
    AnmeldungArt varchar(50) null,
    AnmeldungFuer varchar(50) null,
    Mandatsphase varchar(50) null,
    Kanton varchar(30) null,
    KorrSprache varchar(30) null,
    Religion varchar(50) null,
    KlientNrExtern varchar(20) null,
    LetzterBeruf varchar(50) null,
    HoechsteAusbildung varchar(50) null,
    Pensum decimal(5, 2) null,
    Ethnie varchar(50) null,
    Geburtsort varchar(50) null,
    FremdNr1 varchar(30) null,
    FremdNr2 varchar(30) null,
    FremdNr3 varchar(30) null,
    FremdNr4 varchar(30) null,
    FremdNr5 varchar(30) null,
    FremdNr6 varchar(30) null,
    FremdNr7 varchar(30) null,
    FremdNr8 varchar(30) null,
    ZuzugKanton datetime null,
    ZuzugGemeinde datetime null,
    ZuzugSchweiz datetime null,
    AsylEntscheidDatum datetime null,
    MANDANT int null,
    ERF_USER int null,
    ERF_DATUM datetime null,
    MUT_USER int null,
    MUTDATETIME datetime null,
    primary key (EXPORT_NR)
);

-- ALDatenTransferDefBase
create table DATEN_TRANSFER_DEFS (
    ROWID timestamp not null,
    DEFID int identity(1,1) not null,
    Titel varchar(50) null,
    TabVerzNr int null,
    TabEintrNr int null,
    TabEintrText varchar(80) null,
    eDVTYP int null,
    eDVID int null,
    eDVText varchar(80) null,
    ERF_USER int null,
    ERF_DATUM datetime null,
    MUT_USER int null,
    MUTDATETIME datetime null,
    primary key (DEFID)
);

-- ALFachBereichBase
create table FachBereich (
    FachBereichNr int not null,
    BezeichnungNr int null,
    Betrag decimal(12, 2) null,
    Mandant int not null,
    Modul int not null,
    MUser int null,
    MDate datetime null,
    CUser int null,
    CDate datetime null,
    RowId timestamp not null,
    primary key (FachBereichNr, Mandant, Modul)
);

-- ALFachBereichMitarbeiterBezBase
create table FachBereichMitarbeiterBez (
    FachBereichMitarbeiterBezNr int not null,
    Mandant int not null,
    Modul int not null,
    FachBereichNr int null,
    PaNummer int null,
    MUser int null,
    MDate datetime null,
    CUser int null,
    CDate datetime null,
    RowId timestamp not null,
    primary key (FachBereichMitarbeiterBezNr, Mandant, Modul)
);

-- ALFeldVerzBezBase
create table FELD_VERZ_BEZ (
    FELD_VERZ_BEZ_NR int not null,
    OBJ_TYP_NR int null,
    FELD_DB varchar(30) null,
    TAB_VERZ_NR int null,
    STATEMENT text null,
    MODUL int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (FELD_VERZ_BEZ_NR, MODUL, MANDANT)
);

-- ALFremdSystemKeyBase
create table FremdSystemKey (
    RowID timestamp not null,
    ID int identity(1,1) not null,
    Mandant int null,
    Modul int null,
    ObjTypNr int null,
    IGKeyVerweis varchar(100) null,
    IGKeyVerweis2 varchar(100) null,
    IGKeyType varchar(50) null,
    IGKeyXml varchar(1000) null,
    FremdSystemName varchar(50) null,
    FremdKeyVerweis varchar(100) null,
    FremdKeyType varchar(50) null,
    FremdKeyXml varchar(1000) null,
    CUser int null,
    CDate datetime null,
    MUser int null,
    MDate datetime null,
    primary key (ID)
);

-- ALFremdFeldBezBase
create table FREMD_FELD_BEZ (
    FREMD_FELD_BEZ_NR int not null,
    FREMD_SCHLUESSEL varchar(60) null,
    OBJ_TYP_NR int null,
    FELD_DB varchar(30) null,
    MODUL int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    NUR_CODE smallint null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (FREMD_FELD_BEZ_NR, MODUL, MANDANT)
);

-- ALFunktionBase
create table FUNKTION (
    rowid timestamp not null,
    FUNK_NR int not null,
    MANDANT int not null,
    TEXT_NR int null,
    FUNK_STATUS int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    MODUL int not null,
    ABSTIMM_BEL_JN decimal(1, 0) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    BELEG_NR_PREFIX smallint null,
    primary key (FUNK_NR, MANDANT, MODUL)
);

-- ALFunktionsinhaberBase
create table FUNKTIONSINHABER (
    rowid timestamp not null,
    FI_NR int not null,
    FI_PA_NR int null,
    FI_FUNK_NR int null,
    FI_OS_NR int null,
    MANDANT int not null,
    PRIO int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    MODUL int not null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    DEFAULT_JN int null,
    primary key (FI_NR, MANDANT, MODUL)
);

-- ALGemeindenBase
create table GEMEINDEN (
    GEM_NR_INT int not null,
    PLZ_ID varchar(8) null,
    GEM_ID int null,
    GMF_STATUS_ID varchar(1) null,
    PLZ varchar(4) null,
    ZUSATZZIFFER_POS int null,
    ORT varchar(100) null,
    NAME_GEM varchar(100) null,
    KANTON varchar(2) null,
    AKTIV int null,
    STATUS int null,
    DAT_VON datetime null,
    DAT_BIS datetime null,
    PLZ_GUELTIG_AB_DATUM datetime null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    ORDNUNGSNUMMER_POST int null,
    GUELTIG_AB_VERSION varchar(50) null,
    NAME_POLITNAME_KANTON varchar(250) null,
    INSTITUT_SH varchar(10) null,
    INSTITUT_AL varchar(10) null,
    INSTITUT_KKBB varchar(10) null,
    INSTITUT_KB varchar(10) null,
    INSTITUT_ZH varchar(10) null,
    Bezirk int null,
    BezirkName varchar(100) null,
    primary key (GEM_NR_INT)
);

-- ALGemeindenZusBase
create table GEMEINDEN_ZUS (
    GEM_NR_INT int not null,
    PLZ varchar(4) not null,
    PLZZUS varchar(2) not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (GEM_NR_INT, PLZ, PLZZUS)
);

-- ALGrpMenFuBezBase
create table GRP_MEN_FU_BEZ (
    GRP_MEN_FU_BEZ_NR int not null,
    GRUPPE_MENUE_NR int null,
    MENUE_FUNKTION_NR int null,
    BEZEICHNUNG varchar(254) null,
    ERFASS_USER int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    PRIO int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    ABFRAGE_NR_INT int not null,
    GRP_MEN_FU_GLOB int null,
    rowid timestamp not null,
    primary key (GRP_MEN_FU_BEZ_NR, MANDANT, MODUL)
);

-- ALGruppeMenueBase
create table GRUPPE_MENUE (
    GRUPPE_MENUE_NR int not null,
    GRUPPE_BEZ varchar(254) null,
    ERFASS_USER int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    PRIO int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (GRUPPE_MENUE_NR, MANDANT, MODUL)
);

-- ALHistTabDefBase
create table HIST_TAB_DEF (
    HIST_TAB_DEF_NR int not null,
    PRIO int null,
    HIST_ATTR varchar(254) null,
    TAB_NAME varchar(254) null,
    STATUS smallint null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (HIST_TAB_DEF_NR, MANDANT)
);

-- ALInitBase
create table INIT (
    rowid timestamp not null,
    SCHLUESSEL varchar(100) not null,
    WERT varchar(4000) null,
    WERTLONG text null,
    MANDANT int not null,
    MODUL int not null,
    MUT_USER int null,
    MUTDATETIME datetime null,
    BEMERKUNG text null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    BESCHREIBUNG text null,
    ABTUTVERSION varchar(50) null,
    primary key (SCHLUESSEL, MANDANT, MODUL)
);

-- ALInitMaBase
create table INIT_MA (
    PA_NUMMER int not null,
    SCHLUESSEL varchar(100) not null,
    WERT varchar(254) null,
    WERTLONG text null,
    BEMERKUNG text null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (PA_NUMMER, SCHLUESSEL, MANDANT, MODUL)
);

-- ALKlientArtBase
create table KLIENT_ART (
    KLI_ART_INT int not null,
    KLI_ART_BEZ int null,
    MODUL int not null,
    MANDANT int not null,
    PRIO smallint null,
    KLI_ART_EXT int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    VW_KTO_NR_AUFW int null,
    VW_KTO_NR_ERTR int null,
    DOSSIER_KLI decimal(1, 0) null,
    DOSSIER_BEH decimal(1, 0) null,
    LAST_AUSGL_JN int null,
    RUECK_JN int null,
    KST_ERSATZ_JN int null,
    ZT_ART_FORD int null,
    ZT_ART_VERP int null,
    ZT_ART_FORD_KK int null,
    ZT_ART_VERP_KK int null,
    BETR_PERIODIZ int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    KST_NR varchar(30) null,
    rowid timestamp not null,
    MitZimmerBelegung int null,
    SperrenAnzTag int null,
    OhneDefaultBetraege int null,
    BfsLeistungsart int null,
    KeinBFS int null,
    primary key (KLI_ART_INT, MODUL, MANDANT)
);

-- ALKliArtObjTypBase
create table KLI_ART_OBJ_TYP (
    KLOB_NR_INT int not null,
    DOSSIER_ART int null,
    OBJ_TYP int null,
    OBJ_TYP_HIER_NR int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USR int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (KLOB_NR_INT, MANDANT, MODUL)
);

-- ALKompetenzenBase
create table Kompetenzen (
    KompetenzID int not null,
    OrgaStrukturNr int null,
    PartnerNr int null,
    StellenBez varchar(100) null,
    Vervollstaendigen int null,
    SachlichesVisum int null,
    FinanzellesVisum int null,
    VonCHF decimal(11, 0) null,
    BisCHF decimal(11, 0) null,
    IsUnbeschraenkt int null,
    IsAktiv int null,
    PartnerNrStv int null,
    Von datetime null,
    Bis datetime null,
    Mandant int not null,
    Modul int not null,
    CDate datetime null,
    CUser int null,
    MDate datetime null,
    MUser int null,
    rowID timestamp not null,
    primary key (KompetenzID, Mandant, Modul)
);

-- ALKorSpracheBase
create table KOR_SPRACHE (
    MANDANT int not null,
    SPRACHE int not null,
    SPRACHE_TEXT_NR int null,
    MUTDATETIME datetime null,
    MutdatetimeFormattedStringDate datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ErfDatumFormattedStringDate datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    FkKorSpracheTvMandBez_PTextInh varchar(254) null,
    primary key (MANDANT, SPRACHE)
);

-- ALMandantBase
create table MANDANT (
    rowid timestamp not null,
    MANDANT int not null,
    MANDANT_BEZ int null,
    MANDANT_JOURNAL smallint null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (MANDANT)
);

-- ALMaGrpBezBase
create table MA_GRP_BEZ (
    rowid timestamp not null,
    MA_GRP_BEZ_NR int not null,
    PA_NUMMER int null,
    MA_GRP_NR int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USR int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    DEF_DO_GRP int null,
    primary key (MA_GRP_BEZ_NR, MANDANT, MODUL)
);

-- ALMaGruppeBase
create table MA_GRUPPE (
    rowid timestamp not null,
    MA_GRP_NR int not null,
    PRIO int null,
    MA_GRP_BEZ int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USR int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    GRP_LEITER int null,
    primary key (MA_GRP_NR, MANDANT, MODUL)
);

-- ALMenueFunktionBase
create table MENUE_FUNKTION (
    MENUE_FUNKTION_NR int not null,
    MENUE_FUNKTION varchar(254) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    FUNK_WINS varchar(254) null,
    rowid timestamp not null,
    primary key (MENUE_FUNKTION_NR)
);

-- ALModulBase
create table MODUL (
    rowid timestamp not null,
    MANDANT int not null,
    MODUL int not null,
    MODUL_BEZ_NR int null,
    BP_IND_ZEN int null,
    BEL_NUM int null,
    MODUL_STAT int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (MANDANT, MODUL)
);

-- ALModulBerechtigungBase
create table MODUL_BERECHTIGUNG (
    rowid timestamp not null,
    MANDANT int not null,
    MODUL int not null,
    MB_NR int not null,
    MB_FLAG smallint null,
    FUNK_NR int null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (MANDANT, MODUL, MB_NR)
);

-- ALNummeratorBase
create table NUMMERATOR (
    rowid timestamp not null,
    FILE_NAME varchar(18) not null,
    NEXT_NR int null,
    FILE_NR int null,
    TRANSFER decimal(1, 0) null,
    KEY_COLUMN varchar(50) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (FILE_NAME)
);

-- ALNummeratorDokBase
create table NUMMERATOR_DOK (
    rowid timestamp not null,
    NEXT_NR int null,
    PREFIX varchar(3) not null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (PREFIX)
);

-- ALObjTypVariabelBase
create table ObjTypVariabel (
    NrInt int identity(1,1) not null,
    MandantNr int null,
    Modul int null,
    ObjTypID int null,
    SubObjTypID int null,
    TabVerzNr1 int null,
    TabVerzNr2 int null,
    TabVerzNr3 int null,
    TabVerzNr4 int null,
    TabVerzNr5 int null,
    TabVerzNr6 int null,
    TabVerzNr7 int null,
    TabVerzNr8 int null,
    TabVerzNr9 int null,
    TabVerzNr10 int null,
    CheckBox1JN smallint null,
    CheckBox1BezNr int null,
    CheckBox2JN smallint null,
    CheckBox2BezNr int null,
    CheckBox3JN smallint null,
    CheckBox3BezNr int null,
    CheckBox4JN smallint null,
    CheckBox4BezNr int null,
    CheckBox5JN smallint null,
    CheckBox5BezNr int null,
    CheckBox6JN smallint null,
    CheckBox6BezNr int null,
    CheckBox7JN smallint null,
    CheckBox7BezNr int null,
    CheckBox8JN smallint null,
    CheckBox8BezNr int null,
    CheckBox9JN smallint null,
    CheckBox9BezNr int null,
    CheckBox10JN smallint null,
    CheckBox10BezNr int null,
    TextBox1JN smallint null,
    TextBox1BezNr int null,
    TextBox2JN smallint null,
    TextBox2BezNr int null,
    TextBox3JN smallint null,
    TextBox3BezNr int null,
    TextBox4JN smallint null,
    TextBox4BezNr int null,
    TextBox5JN smallint null,
    TextBox5BezNr int null,
    TextBox6JN smallint null,
    TextBox6BezNr int null,
    TextBox7JN smallint null,
    TextBox7BezNr int null,
    TextBox8JN smallint null,
    TextBox8BezNr int null,
    TextBox9JN smallint null,
    TextBox9BezNr int null,
    TextBox10JN smallint null,
    TextBox10BezNr int null,
    Datum1JN smallint null,
    Datum1BezNr int null,
    Datum2JN smallint null,
    Datum2BezNr int null,
    Datum3JN smallint null,
    Datum3BezNr int null,
    Datum4JN smallint null,
    Datum4BezNr int null,
    Datum5JN smallint null,
    Datum5BezNr int null,
    Datum6JN smallint null,
    Datum6BezNr int null,
    Datum7JN smallint null,
    Datum7BezNr int null,
    Datum8JN smallint null,
    Datum8BezNr int null,
    Datum9JN smallint null,
    Datum9BezNr int null,
    Datum10JN smallint null,
    Datum10BezNr int null,
    CUser int null,
    CDate datetime null,
    MUser int null,
    MDate datetime null,
    rowid timestamp not null,
    primary key (NrInt)
);

-- ALObjTypVarLayoutBase
create table ObjTypVarLayout (
    NrInt int identity(1,1) not null,
    ObjTypID int null,
    SubObjTypID int null,
    RowNumber int null,
    ColNumer int null,
    ControlName varchar(254) null,
    TabOrder int null,
    MandantNr int not null,
    Modul int not null,
    CUser int null,
    CDate datetime null,
    MUser int null,
    MDate datetime null,
    primary key (NrInt, MandantNr, Modul)
);

-- ALObjDefBezBase
create table OBJ_DEF_BEZ (
    OBJ_DEF_BEZ_NR int not null,
    OBJ_TYP_NR int null,
    FELD_TYP int null,
    FELD_BEZ varchar(254) null,
    FELD_NAME varchar(254) null,
    TRENNZEICHEN varchar(254) null,
    PRIO int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (OBJ_DEF_BEZ_NR, MANDANT, MODUL)
);

-- ALObjVerzBase
create table OBJ_VERZ (
    rowid timestamp not null,
    OBJ_NAME varchar(100) not null,
    PRIO int null,
    MODUL_BERECHT smallint null,
    MA_EIGENE smallint null,
    MODUL int not null,
    STATUS smallint null,
    TEXT_NR int null,
    MA_GRUPPE decimal(1, 0) null,
    HILFE_DATEI varchar(254) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    BERECHTIGEN_JN int null,
    LOESCHEN_JN int null,
    GRUPPE_NR int null,
    NORROLIX_DATEI varchar(254) null,
    IsRolleId int null,
    primary key (OBJ_NAME, MODUL)
);

-- ALOrgaStrukturBase
create table ORGA_STRUKTUR (
    rowid timestamp not null,
    OS_NR int not null,
    OS_PA_NR int null,
    OS_BEZ_CODE int null,
    OS_UEBG_NR int null,
    PRIO int null,
    IsPoolImportRechnung int null,
    DokumentPoolNr int null,
    DokumentPoolName varchar(200) null,
    PfadImportRech text null,
    PfadImportXml text null,
    ZtArt int null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (OS_NR, MANDANT)
);

-- ALPauschDefBase
create table PAUSCH_DEF (
    ROWID timestamp not null,
    PAUSCH_DEF_NR_INT int not null,
    USTUETZ_UBRING decimal(15, 3) null,
    BES_UBRING decimal(15, 3) null,
    KK_FRANCH_ERW decimal(15, 3) null,
    KK_FRANCH_MIND decimal(15, 3) null,
    ALTER_MINDERJ int null,
    GUELTIG_VON datetime null,
    GUELTIG_BIS datetime null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MODUL int not null,
    MUT_USER int null,
    MAND_HERK int null,
    PAUSCHALE_ASYL decimal(11, 2) null,
    PAUSCHALE_NOTH decimal(11, 2) null,
    primary key (PAUSCH_DEF_NR_INT, MANDANT, MODUL)
);

-- ALPostLaenderCodeBase
create table PostLaenderCodes (
    RowID timestamp not null,
    LandCodeID int null,
    LandCode varchar(10) not null,
    LandTextID int null,
    PLZCheck bit null,
    PLZFormatCheck bit null,
    PLZFormat varchar(50) null,
    CUser int null,
    CDate datetime null,
    MUser int null,
    MDate datetime null,
    primary key (LandCode)
);

-- ALPostleitzahlBase
create table POSTLEITZAHL (
    PLZ varchar(10) not null,
    PLZZUS varchar(2) not null,
    PLZ_ORT varchar(30) null,
    PLZ_KANTON varchar(2) null,
    AUSL_ADR_JN int null,
    BFSNR int null,
    ONRP_ERSATZ varchar(10) null,
    ONRP varchar(10) null,
    POSTLEITZAHL_KEY varchar(13) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    KeinHeimatOrt int null,
    primary key (PLZ, PLZZUS)
);

-- ALPraesenzArtBase
create table PRAESENZ_ART (
    rowid timestamp not null,
    PRAES_ART_NR int not null,
    ART_NR int null,
    AB_TAG int null,
    BIS_TAG int null,
    GRUPPE_CD int null,
    BES_UBF_CD int null,
    MODUL int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    EINMALIG_JN smallint null,
    DOSSIER_DAT_JN smallint null,
    AKTIV_JN smallint null,
    LETZTER_TAG_JN int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    PAUSCHALE_PRO_PERS decimal(11, 2) null,
    primary key (PRAES_ART_NR, MODUL, MANDANT)
);

-- ALPraesDoTypBase
create table PRAES_DO_TYP (
    rowid timestamp not null,
    PRAES_DO_TYP_NR int not null,
    PRAES_ART_NR int null,
    OBJ_TYP_NR int null,
    MODUL int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (PRAES_DO_TYP_NR, MODUL, MANDANT)
);

-- ALReportDefBase
create table REPORT_DEF (
    REPORT_DEF_NR int not null,
    REPORT_NORROLIX varchar(254) null,
    REPORT_KUNDE varchar(254) null,
    BESCHREIBUNG varchar(254) null,
    BESCHREIBUNG_FRANZ varchar(254) null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    OHNE_VORSCHAU int null,
    XmlString text null,
    PRINTER_DEVICE varchar(254) null,
    PRINTER_DRIVER varchar(254) null,
    PRINTER_PORT varchar(254) null,
    rowid timestamp not null,
    primary key (REPORT_DEF_NR, MANDANT, MODUL)
);

-- ALSchrittBeschrBase
create table SCHRITT_BESCHR (
    SCHR_BESCHR_NR int not null,
    SCHR_DEF_NR int null,
    PRIO int null,
    BESCHR_NR int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    rowid timestamp not null,
    primary key (SCHR_BESCHR_NR, MANDANT, MODUL)
);

-- ALSchrittDefBase
create table SCHRITT_DEF (
    SCHR_DEF_NR int not null,
    OBJ_TYP_NR int null,
    TEXT_NR int null,
    PRIO int null,
    ART_NR int null,
    ALLOCATE_NR int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    NR_EXT int null,
    TEXT_NR_FELD1 int null,
    TEXT_NR_FELD2 int null,
    TEXT_NR_FELD3 int null,
    TEXT_NR_FELD4 int null,
    PRIO_SA int null,
    rowid timestamp not null,
    primary key (SCHR_DEF_NR, MANDANT, MODUL)
);

-- ALSchrittStatuBase
create table SCHRITT_STATUS (
    SCHR_STAT_NR int not null,
    SCHR_DEF_NR int null,
    PRIO int null,
    STATUS_TEXT_NR int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    rowid timestamp not null,
    primary key (SCHR_STAT_NR, MANDANT, MODUL)
);

-- ALSecurityCodeBase
create table SecurityCodes (
    RowId timestamp not null,
    NrIntern int not null,
    TabellenName varchar(256) null,
    ID varchar(256) null,
    Salt varbinary(max) null,
    Hash varbinary(max) null,
    Version int null,
    Mandant int null,
    Modul int null,
    CUser int null,
    CDate datetime null,
    MUser int null,
    MDate datetime null,
    primary key (NrIntern)
);

-- ALStaatBase
create table STAAT (
    STAATCD int not null,
    STAATBEZ varchar(45) null,
    KURZBEZ varchar(3) null,
    SPRACHE int not null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    BFS_CODE varchar(4) null,
    rowid timestamp not null,
    AKTIV int null,
    STAATNRBFS int null,
    primary key (STAATCD, SPRACHE)
);

-- ALStaatCdBase
create table STAAT_CD (
    STAATCD int not null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (STAATCD)
);

-- ALStrassenverzeichnisBase
create table Strassenverzeichnis (
    RowID timestamp not null,
    StrassenID int not null,
    StrassenZusatz varchar(10) null,
    Region varchar(10) null,
    BFSNummer int null,
    PLZ varchar(10) null,
    PLZZusatz varchar(10) null,
    Strassenname1 varchar(100) null,
    Strassenname2 varchar(100) null,
    Strassenname1old varchar(100) null,
    Strassenname2old varchar(100) null,
    PTTFileImport smallint null,
    CUser int null,
    CDate datetime null,
    MUser int null,
    MDate datetime null,
    primary key (StrassenID)
);

-- ALTabAbhaengigBase
create table TAB_ABHAENGIG (
    TAB_ABHA_NR int not null,
    TAB_VERZ_NR int null,
    TAB_ETR_AUSW int null,
    TAB_ETR_WENN int null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MODUL int not null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (TAB_ABHA_NR, MANDANT, MODUL)
);

-- ALTabEintragBase
create table TAB_EINTRAG (
    TAB_EINTR_AF smallint null,
    TAB_EINTR_BEZ varchar(254) null,
    TAB_EINTR_CD varchar(3) null,
    TAB_EINTR_LEN smallint null,
    TAB_EINTR_NR int not null,
    TAB_EINTR_SPR_CD int not null,
    TAB_EINTR_STATUS varchar(1) null,
    TAB_VERZ_NR int null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    MODUL int not null,
    BFS_CODE int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    BLINK_CODE varchar(10) null,
    rowid timestamp not null,
    primary key (TAB_EINTR_NR, TAB_EINTR_SPR_CD, MANDANT, MODUL)
);

-- ALTabVerzeichnisBase
create table TAB_VERZEICHNIS (
    TAB_EINTR_LEN smallint null,
    TAB_VERZ_BEZ varchar(30) null,
    TAB_VERZ_NR int not null,
    TAB_VERZ_SPR_CD int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    MODUL int not null,
    MODUL_UNABH int null,
    IMPORT_FELD int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (TAB_VERZ_NR, TAB_VERZ_SPR_CD, MANDANT, MODUL)
);

-- ALTexteAlgBase
create table TexteAlg (
    RowID timestamp not null,
    TextID int not null,
    SpracheID int not null,
    Text varchar(250) null,
    BezugZuTabelle varchar(150) null,
    CUser int null,
    CDate datetime null,
    MUser int null,
    MDate datetime null,
    primary key (TextID, SpracheID)
);

-- ALTextverzBase
create table TEXTVERZ (
    MANDANT int not null,
    TEXT_NR int not null,
    SPRACHE int not null,
    TEXT_INH varchar(254) null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    MODUL int not null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (MANDANT, TEXT_NR, SPRACHE, MODUL)
);

-- ALTextKonserveBase
create table TEXT_KONSERVE (
    ROWID timestamp not null,
    TEXT_KONSERVE_NR int not null,
    TEXT_KONSERVE_TYP int null,
    KONSERVE text null,
    STICHWORT varchar(50) null,
    SYS_BENUTZER int null,
    MODUL int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (TEXT_KONSERVE_NR, MODUL, MANDANT)
);

-- ALUserCustomBase
create table UserCustom (
    UserCustomNr int not null,
    KundeID varchar(36) null,
    MI_PA_NR int null,
    MI_USER varchar(10) null,
    CustomArt varchar(50) null,
    CustomXml text null,
    Mandant int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (UserCustomNr, Mandant)
);

-- ALVerzQaBase
create table VERZ_QA (
    rowid timestamp not null,
    VERZ_QA_NR int not null,
    TAB_VERZ_NR int null,
    MODUL int not null,
    MANDANT int not null,
    MUTDATETIME datetime null,
    MUT_USER int null,
    MAND_HERK int null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    primary key (VERZ_QA_NR, MODUL, MANDANT)
);

-- ALWhereZusatzBase
create table WHERE_ZUSATZ (
    NR_INT int not null,
    FORM_NAME varchar(254) null,
    BEZ_NR int null,
    SFROM varchar(2000) null,
    SWHERE text null,
    SORDER varchar(2000) null,
    MANDANT int not null,
    MODUL int not null,
    MUTDATETIME datetime null,
    MAND_HERK int null,
    MUT_USER int null,
    COL_TITLE_BEZ_NR int null,
    SSELECT varchar(2000) null,
    ERF_DATUM datetime null,
    ERF_USER int null,
    rowid timestamp not null,
    primary key (NR_INT, MANDANT, MODUL)
);

-- ALXmlDiverseBase
create table XmlDiverse (
    RowID timestamp not null,
    XmlKey int identity(1,1) not null,
    Mandant int null,
    Modul int null,
    XmlProject varchar(50) null,
    XmlObjektTyp int null,
    XmlQuartal int null,
    XmlJahr int null,
    XmlBeginn datetime null,
    XmlEnde datetime null,
    XmlFK1Int int null,
    XmlZusatzkey varchar(200) null,
    XmlArt varchar(10) null,
    XmlString text null,
    CDate datetime null,
    CUser int null,
    MDate datetime null,
    MUser int null,
    primary key (XmlKey)
);

-- ALZahllInvalideTageBase
create table ZAHLL_INVALIDE_TAGE (
    NR_INT int not null,
    DATUM datetime null,
    BEZEICHNUNG varchar(254) null,
    ERF_USER int null,
    ERF_DATUM datetime null,
    MUT_USER int null,
    MUTDATETIME datetime null,
    primary key (NR_INT)
);

-- ALZahllItHistBase
create table ZAHLL_IT_HIST (
    HIST_NR_INT int not null,
    LOG_TEXT varchar(254) null,
    NR_INT int null,
    DATUM datetime null,
    BEZEICHNUNG varchar(254) null,
    ERF_USER int null,
    ERF_DATUM datetime null,
    MUT_USER int null,
    MUTDATETIME datetime null,
    primary key (HIST_NR_INT)
);

-- the postal codes under the column names of ALbvPostleitzahlBase (prefix AL_PLZ_)
create view ALbv_Postleitzahl as
select PLZ as AL_PLZ_PLZ, PLZZUS as AL_PLZ_PLZZUS, PLZ_ORT as AL_PLZ_PLZ_ORT, PLZ_KANTON as AL_PLZ_PLZ_KANTON,
    AUSL_ADR_JN as AL_PLZ_AUSL_ADR_JN, BFSNR as AL_PLZ_BFSNR, ONRP_ERSATZ as AL_PLZ_ONRP_ERSATZ, ONRP as AL_PLZ_ONRP,
    POSTLEITZAHL_KEY as AL_PLZ_POSTLEITZAHL_KEY, ERF_DATUM as AL_PLZ_ERF_DATUM, ERF_USER as AL_PLZ_ERF_USER,
    rowid as AL_PLZ_rowid, KeinHeimatOrt as AL_PLZ_KeinHeimatOrt
from POSTLEITZAHL;

-- numerator: one row per table whose keys ALNummerator.GetNextNr hands out, each starting at 1
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('AKT_ZEITRAUM', 1, 1209, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('ALTERS_GRP', 1, 1210, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('APP_SPRACHE', 1, 1211, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('ATTR', 1, 1212, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('ATTR_MODUL', 1, 1213, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('BA_ZUORD_ALIM', 1, 1214, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('BERECHTIGUNG', 1, 1215, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('BERECHT_OBJ_TYP', 1, 1216, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('BERUF', 1, 1217, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('BFS_BERUFE', 1, 1218, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('BFS_OBJFELDER', 1, 1219, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('BFS_OBJPARA', 1, 1220, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('BILDOBJEKT', 1, 1221, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('CHILD_OBJ_BEZ', 1, 1222, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('FachBereich', 1, 1223, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('FachBereichMitarbeiterBez', 1, 1224, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('FELD_VERZ_BEZ', 1, 1225, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('FREMD_FELD_BEZ', 1, 1226, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('FUNKTION', 1, 1227, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('FUNKTIONSINHABER', 1, 1228, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('GEMEINDEN', 1, 1229, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('GRP_MEN_FU_BEZ', 1, 1230, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('GRUPPE_MENUE', 1, 1231, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('KLIENT_ART', 1, 1232, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('KLI_ART_OBJ_TYP', 1, 1233, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('KOR_SPRACHE', 1, 1234, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('Kompetenzen', 1, 1235, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('MA_GRP_BEZ', 1, 1236, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('MA_GRUPPE', 1, 1237, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('MENUE_FUNKTION', 1, 1238, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('MODUL_BERECHTIGUNG', 1, 1239, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('ORGA_STRUKTUR', 1, 1240, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('PAUSCH_DEF', 1, 1241, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('PRAESENZ_ART', 1, 1242, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('PRAES_DO_TYP', 1, 1243, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('REPORT_DEF', 1, 1244, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('SCHRITT_BESCHR', 1, 1245, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('SCHRITT_DEF', 1, 1246, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('SCHRITT_STATUS', 1, 1247, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('TAB_ABHAENGIG', 1, 1248, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('TEXTVERZ', 1, 1249, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('TEXT_KONSERVE', 1, 1250, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('UserCustom', 1, 1251, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('VERZ_QA', 1, 1252, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('WHERE_ZUSATZ', 1, 1253, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('ZAHLL_INVALIDE_TAGE', 1, 1254, 0, getdate(), 0);
insert into NUMMERATOR (FILE_NAME, NEXT_NR, FILE_NR, TRANSFER, ERF_DATUM, ERF_USER) values ('ZAHLL_IT_HIST', 1, 1255, 0, getdate(), 0);

-- block of numbers the numerator reserves at a time (client 0, module 0)
insert into INIT (SCHLUESSEL, WERT, MANDANT, MODUL, ERF_DATUM, ERF_USER) values ('NummeratorIncrement', '10', 0, 0, getdate(), 0);
