namespace Ch.Norrolix.OpenEyeAL.DbObjects
{

	#region ALCapColBase
	public class ALCapColBase : Ch.Norrolix.DBLayer.ColumnCaptionBase
	{
	public const string CALBeruf_ = "";
						
	public const string CALBeruf_PBerufNrKey = "AL_ALBeruf_BERUF_NR";
	public const string CALBeruf_PBerufTextNr = "AL_ALBeruf_BERUF_TEXT_NR";
	public const string CALBeruf_PBerufTextNrText = "AL_ALBeruf_BerufTextNrText";
	public const string CALBeruf_PBfsCode = "AL_ALBeruf_BFS_CODE";
	public const string CALBeruf_PErfDatum = "AL_ALBeruf_ERF_DATUM";
	public const string CALBeruf_PErfUser = "AL_ALBeruf_ERF_USER";
	public const string CALBeruf_PFkBerufTvMandBez_PTextInh = "AL_ALBeruf_PFkBerufTvMandBez_PTextInh";
	public const string CALBeruf_PMandantKey = "AL_ALBeruf_MANDANT";
	public const string CALBeruf_PMandHerk = "AL_ALBeruf_MAND_HERK";
	public const string CALBeruf_PMutdatetime = "AL_ALBeruf_MUTDATETIME";
	public const string CALBeruf_PMutUser = "AL_ALBeruf_MUT_USER";
	public const string CALBeruf_PRowid = "AL_ALBeruf_rowid";
	
	public const string CALBfsBerufe_ = "";
						
	public const string CALBfsBerufe_PBerufNrKey = "AL_ALBfsBerufe_BERUF_NR";
	public const string CALBfsBerufe_PBezM = "AL_ALBfsBerufe_BEZ_M";
	public const string CALBfsBerufe_PBezMFranz = "AL_ALBfsBerufe_BEZ_M_FRANZ";
	public const string CALBfsBerufe_PBezUserSprache = "AL_ALBfsBerufe_BezUserSprache";
	public const string CALBfsBerufe_PBezW = "AL_ALBfsBerufe_BEZ_W";
	public const string CALBfsBerufe_PErfDatum = "AL_ALBfsBerufe_ERF_DATUM";
	public const string CALBfsBerufe_PErfUser = "AL_ALBfsBerufe_ERF_USER";
	public const string CALBfsBerufe_PMandantKey = "AL_ALBfsBerufe_MANDANT";
	public const string CALBfsBerufe_PMandHerk = "AL_ALBfsBerufe_MAND_HERK";
	public const string CALBfsBerufe_PMutdatetime = "AL_ALBfsBerufe_MUTDATETIME";
	public const string CALBfsBerufe_PMutUsr = "AL_ALBfsBerufe_MUT_USR";
	public const string CALBfsBerufe_PRowid = "AL_ALBfsBerufe_rowid";
	
	public const string CALBfsObjfelder_ = "";
						
	public const string CALBfsObjfelder_PErfDatum = "AL_ALBfsObjfelder_ERF_DATUM";
	public const string CALBfsObjfelder_PErfUser = "AL_ALBfsObjfelder_ERF_USER";
	public const string CALBfsObjfelder_PMandantKey = "AL_ALBfsObjfelder_MANDANT";
	public const string CALBfsObjfelder_PMandHerk = "AL_ALBfsObjfelder_MAND_HERK";
	public const string CALBfsObjfelder_PModulKey = "AL_ALBfsObjfelder_MODUL";
	public const string CALBfsObjfelder_PMutdatetime = "AL_ALBfsObjfelder_MUTDATETIME";
	public const string CALBfsObjfelder_PMutUsr = "AL_ALBfsObjfelder_MUT_USR";
	public const string CALBfsObjfelder_PObjFeldBezNr = "AL_ALBfsObjfelder_OBJ_FELD_BEZ_NR";
	public const string CALBfsObjfelder_PObjFeldBezNrText = "AL_ALBfsObjfelder_ObjFeldBezNrText";
	public const string CALBfsObjfelder_PObjFeldName = "AL_ALBfsObjfelder_OBJ_FELD_NAME";
	public const string CALBfsObjfelder_PObjFeldNrKey = "AL_ALBfsObjfelder_OBJ_FELD_NR";
	public const string CALBfsObjfelder_PObjName = "AL_ALBfsObjfelder_OBJ_NAME";
	public const string CALBfsObjfelder_PObjZusatz = "AL_ALBfsObjfelder_OBJ_ZUSATZ";
	public const string CALBfsObjfelder_PRowid = "AL_ALBfsObjfelder_rowid";
	
	public const string CALBfsObjpara_ = "";
						
	public const string CALBfsObjpara_PArtikelArt = "AL_ALBfsObjpara_ARTIKEL_ART";
	public const string CALBfsObjpara_PArtikelArtText = "AL_ALBfsObjpara_ArtikelArtText";
	public const string CALBfsObjpara_PArtikelExtBez = "AL_ALBfsObjpara_ArtikelExtBez";
	public const string CALBfsObjpara_PBfsFeldName = "AL_ALBfsObjpara_BfsFeldName";
	public const string CALBfsObjpara_PBfsFeldNr = "AL_ALBfsObjpara_BFS_FELD_NR";
	public const string CALBfsObjpara_PBfsFeldNrText = "AL_ALBfsObjpara_BfsFeldNrText";
	public const string CALBfsObjpara_PErfDatum = "AL_ALBfsObjpara_ERF_DATUM";
	public const string CALBfsObjpara_PErfUser = "AL_ALBfsObjpara_ERF_USER";
	public const string CALBfsObjpara_PMandantKey = "AL_ALBfsObjpara_MANDANT";
	public const string CALBfsObjpara_PMandHerk = "AL_ALBfsObjpara_MAND_HERK";
	public const string CALBfsObjpara_PModulKey = "AL_ALBfsObjpara_MODUL";
	public const string CALBfsObjpara_PMutdatetime = "AL_ALBfsObjpara_MUTDATETIME";
	public const string CALBfsObjpara_PMutUsr = "AL_ALBfsObjpara_MUT_USR";
	public const string CALBfsObjpara_PObjektText = "AL_ALBfsObjpara_ObjektText";
	public const string CALBfsObjpara_PObjFeldNr = "AL_ALBfsObjpara_OBJ_FELD_NR";
	public const string CALBfsObjpara_PObjZusatz = "AL_ALBfsObjpara_OBJ_ZUSATZ";
	public const string CALBfsObjpara_PObpaNrIntKey = "AL_ALBfsObjpara_OBPA_NR_INT";
	public const string CALBfsObjpara_PParaArt = "AL_ALBfsObjpara_PARA_ART";
	public const string CALBfsObjpara_PRolleBfs = "AL_ALBfsObjpara_ROLLE_BFS";
	public const string CALBfsObjpara_PRolleSp = "AL_ALBfsObjpara_ROLLE_SP";
	public const string CALBfsObjpara_PRolleTut = "AL_ALBfsObjpara_ROLLE_TUT";
	public const string CALBfsObjpara_PRowid = "AL_ALBfsObjpara_rowid";
	public const string CALBfsObjpara_PSkos2005 = "AL_ALBfsObjpara_SKOS_2005";
	
	public const string CALBildobjekt_ = "";
						
	public const string CALBildobjekt_PBildObjekt = "AL_ALBildobjekt_BildObjekt";
	public const string CALBildobjekt_PBildObjektNrKey = "AL_ALBildobjekt_BildObjektNr";
	public const string CALBildobjekt_PDateiname = "AL_ALBildobjekt_Dateiname";
	public const string CALBildobjekt_PErfDatum = "AL_ALBildobjekt_ERF_DATUM";
	public const string CALBildobjekt_PErfUser = "AL_ALBildobjekt_ERF_USER";
	public const string CALBildobjekt_PExtension = "AL_ALBildobjekt_Extension";
	public const string CALBildobjekt_PFileTyp = "AL_ALBildobjekt_FileTyp";
	public const string CALBildobjekt_PMandantKey = "AL_ALBildobjekt_MANDANT";
	public const string CALBildobjekt_PModulKey = "AL_ALBildobjekt_MODUL";
	public const string CALBildobjekt_PMutdatetime = "AL_ALBildobjekt_MUTDATETIME";
	public const string CALBildobjekt_PMutUser = "AL_ALBildobjekt_MUT_USER";
	public const string CALBildobjekt_PRowid = "AL_ALBildobjekt_ROWID";
	
	public const string CALBildobjektBez_ = "";
						
	public const string CALBildobjektBez_PBezeichnung = "AL_ALBildobjektBez_Bezeichnung";
	public const string CALBildobjektBez_PBildobjBezNrKey = "AL_ALBildobjektBez_BILDOBJ_BEZ_NR";
	public const string CALBildobjektBez_PBildObjektNr = "AL_ALBildobjektBez_BildObjektNr";
	public const string CALBildobjektBez_PErfDatum = "AL_ALBildobjektBez_ERF_DATUM";
	public const string CALBildobjektBez_PErfUser = "AL_ALBildobjektBez_ERF_USER";
	public const string CALBildobjektBez_PExtern = "AL_ALBildobjektBez_Extern";
	public const string CALBildobjektBez_PMandantKey = "AL_ALBildobjektBez_MANDANT";
	public const string CALBildobjektBez_PModulKey = "AL_ALBildobjektBez_MODUL";
	public const string CALBildobjektBez_PMutdatetime = "AL_ALBildobjektBez_MUTDATETIME";
	public const string CALBildobjektBez_PMutUser = "AL_ALBildobjektBez_MUT_USER";
	public const string CALBildobjektBez_PObjektNr = "AL_ALBildobjektBez_OBJEKT_NR";
	public const string CALBildobjektBez_PObjektTyp = "AL_ALBildobjektBez_OBJEKT_TYP";
	public const string CALBildobjektBez_PRowid = "AL_ALBildobjektBez_ROWID";
	
	public const string CALBuFaObjektTyp_ = "";
						
	public const string CALBuFaObjektTyp_PBspObjektNrID = "AL_ALBuFaObjektTyp_BspObjektNrID";
	public const string CALBuFaObjektTyp_PBspObjektVersID = "AL_ALBuFaObjektTyp_BspObjektVersID";
	public const string CALBuFaObjektTyp_PBspXml = "AL_ALBuFaObjektTyp_BspXml";
	public const string CALBuFaObjektTyp_PBuFaObjektTypIDKey = "AL_ALBuFaObjektTyp_BuFaObjektTypID";
	public const string CALBuFaObjektTyp_PCDate = "AL_ALBuFaObjektTyp_CDate";
	public const string CALBuFaObjektTyp_PCUser = "AL_ALBuFaObjektTyp_CUser";
	public const string CALBuFaObjektTyp_PDefault = "AL_ALBuFaObjektTyp_Default";
	public const string CALBuFaObjektTyp_PHinweis = "AL_ALBuFaObjektTyp_Hinweis";
	public const string CALBuFaObjektTyp_PMDate = "AL_ALBuFaObjektTyp_MDate";
	public const string CALBuFaObjektTyp_PMUser = "AL_ALBuFaObjektTyp_MUser";
	public const string CALBuFaObjektTyp_PObjektTypBez = "AL_ALBuFaObjektTyp_ObjektTypBez";
	public const string CALBuFaObjektTyp_PObjektTypID = "AL_ALBuFaObjektTyp_ObjektTypID";
	public const string CALBuFaObjektTyp_PRoleIndex = "AL_ALBuFaObjektTyp_RoleIndex";
	public const string CALBuFaObjektTyp_PRoleText = "AL_ALBuFaObjektTyp_RoleText";
	public const string CALBuFaObjektTyp_PRowID = "AL_ALBuFaObjektTyp_RowID";
	public const string CALBuFaObjektTyp_PSelected = "AL_ALBuFaObjektTyp_Selected";
	public const string CALBuFaObjektTyp_PSubObjektTypID = "AL_ALBuFaObjektTyp_SubObjektTypID";
	
	public const string CALBuFaRole_ = "";
						
	public const string CALBuFaRole_PBuFaBez = "AL_ALBuFaRole_BuFaBez";
	public const string CALBuFaRole_PBuFaDefault = "AL_ALBuFaRole_BuFaDefault";
	public const string CALBuFaRole_PBuFaID = "AL_ALBuFaRole_BuFaID";
	public const string CALBuFaRole_PBuFaObjektTypID = "AL_ALBuFaRole_BuFaObjektTypID";
	public const string CALBuFaRole_PBuFaObjTypRoleBez = "AL_ALBuFaRole_BuFaObjTypRoleBez";
	public const string CALBuFaRole_PBuFaRole = "AL_ALBuFaRole_BuFaRole";
	public const string CALBuFaRole_PBuFaRoleIDKey = "AL_ALBuFaRole_BuFaRoleID";
	public const string CALBuFaRole_PCDate = "AL_ALBuFaRole_CDate";
	public const string CALBuFaRole_PCUser = "AL_ALBuFaRole_CUser";
	public const string CALBuFaRole_PMDate = "AL_ALBuFaRole_MDate";
	public const string CALBuFaRole_PMUser = "AL_ALBuFaRole_MUser";
	public const string CALBuFaRole_PObjektTypBez = "AL_ALBuFaRole_ObjektTypBez";
	public const string CALBuFaRole_PRoleText = "AL_ALBuFaRole_RoleText";
	
	public const string CALBuFassade_ = "";
						
	public const string CALBuFassade_PBuFaBez = "AL_ALBuFassade_BuFaBez";
	public const string CALBuFassade_PBuFaDesc = "AL_ALBuFassade_BuFaDesc";
	public const string CALBuFassade_PBuFaIDKey = "AL_ALBuFassade_BuFaID";
	public const string CALBuFassade_PBuFaKlasse = "AL_ALBuFassade_BuFaKlasse";
	public const string CALBuFassade_PBuFaXsd = "AL_ALBuFassade_BuFaXsd";
	public const string CALBuFassade_PCDate = "AL_ALBuFassade_CDate";
	public const string CALBuFassade_PCUser = "AL_ALBuFassade_CUser";
	public const string CALBuFassade_PDefault = "AL_ALBuFassade_Default";
	public const string CALBuFassade_PHinweis = "AL_ALBuFassade_Hinweis";
	public const string CALBuFassade_PMDate = "AL_ALBuFassade_MDate";
	public const string CALBuFassade_PMUser = "AL_ALBuFassade_MUser";
	public const string CALBuFassade_PRoleText = "AL_ALBuFassade_RoleText";
	public const string CALBuFassade_PRowID = "AL_ALBuFassade_RowID";
	public const string CALBuFassade_PSelected = "AL_ALBuFassade_Selected";
	
	public const string CALChildObjBez_ = "";
						
	public const string CALChildObjBez_PChildObjBez = "AL_ALChildObjBez_CHILD_OBJ_BEZ";
	public const string CALChildObjBez_PChildObjBezf = "AL_ALChildObjBez_CHILD_OBJ_BEZF";
	public const string CALChildObjBez_PChildObjBezi = "AL_ALChildObjBez_CHILD_OBJ_BEZI";
	public const string CALChildObjBez_PChildObjBezNrKey = "AL_ALChildObjBez_CHILD_OBJ_BEZ_NR";
	public const string CALChildObjBez_PChildObjName = "AL_ALChildObjBez_CHILD_OBJ_NAME";
	public const string CALChildObjBez_PControlName = "AL_ALChildObjBez_ControlName";
	public const string CALChildObjBez_PErfDatum = "AL_ALChildObjBez_ERF_DATUM";
	public const string CALChildObjBez_PErfUser = "AL_ALChildObjBez_ERF_USER";
	public const string CALChildObjBez_PMainControlName = "AL_ALChildObjBez_MainControlName";
	public const string CALChildObjBez_PMandantKey = "AL_ALChildObjBez_MANDANT";
	public const string CALChildObjBez_PMandHerk = "AL_ALChildObjBez_MAND_HERK";
	public const string CALChildObjBez_PModulKey = "AL_ALChildObjBez_MODUL";
	public const string CALChildObjBez_PMussfeld = "AL_ALChildObjBez_MUSSFELD";
	public const string CALChildObjBez_PMutdatetime = "AL_ALChildObjBez_MUTDATETIME";
	public const string CALChildObjBez_PMutUser = "AL_ALChildObjBez_MUT_USER";
	public const string CALChildObjBez_PObjTypNr = "AL_ALChildObjBez_OBJ_TYP_NR";
	public const string CALChildObjBez_PRowid = "AL_ALChildObjBez_rowid";
	public const string CALChildObjBez_PVorgabeWert = "AL_ALChildObjBez_VORGABE_WERT";
	public const string CALChildObjBez_PWindowName = "AL_ALChildObjBez_WINDOW_NAME";
	
	public const string CALDatenTransfer_ = "";
						
	public const string CALDatenTransfer_PAnmeldungArt = "AL_ALDatenTransfer_AnmeldungArt";
	public const string CALDatenTransfer_PAnmeldungFuer = "AL_ALDatenTransfer_AnmeldungFuer";
	public const string CALDatenTransfer_PAnrede = "AL_ALDatenTransfer_Anrede";
	public const string CALDatenTransfer_PAsylEntscheidDatum = "AL_ALDatenTransfer_AsylEntscheidDatum";
	public const string CALDatenTransfer_PAusweisGueltigAb = "AL_ALDatenTransfer_AusweisGueltigAb";
	public const string CALDatenTransfer_PAusweisGueltigBis = "AL_ALDatenTransfer_AusweisGueltigBis";
	public const string CALDatenTransfer_PAusweiskategorie = "AL_ALDatenTransfer_Ausweiskategorie";
	public const string CALDatenTransfer_PEmail = "AL_ALDatenTransfer_Email";
	public const string CALDatenTransfer_PErfDatum = "AL_ALDatenTransfer_ERF_DATUM";
	public const string CALDatenTransfer_PErfUser = "AL_ALDatenTransfer_ERF_USER";
	public const string CALDatenTransfer_PEthnie = "AL_ALDatenTransfer_Ethnie";
	public const string CALDatenTransfer_PExportDate = "AL_ALDatenTransfer_ExportDate";
	public const string CALDatenTransfer_PExportDatum = "AL_ALDatenTransfer_EXPORT_DATUM";
	public const string CALDatenTransfer_PExportDurch = "AL_ALDatenTransfer_EXPORT_DURCH";
	public const string CALDatenTransfer_PExportNrKey = "AL_ALDatenTransfer_EXPORT_NR";
	public const string CALDatenTransfer_PExportTime = "AL_ALDatenTransfer_ExportTime";
	public const string CALDatenTransfer_PFax = "AL_ALDatenTransfer_Fax";
	public const string CALDatenTransfer_PFremdNr1 = "AL_ALDatenTransfer_FremdNr1";
	public const string CALDatenTransfer_PFremdNr2 = "AL_ALDatenTransfer_FremdNr2";
	public const string CALDatenTransfer_PFremdNr3 = "AL_ALDatenTransfer_FremdNr3";
	public const string CALDatenTransfer_PFremdNr4 = "AL_ALDatenTransfer_FremdNr4";
	public const string CALDatenTransfer_PFremdNr5 = "AL_ALDatenTransfer_FremdNr5";
	public const string CALDatenTransfer_PFremdNr6 = "AL_ALDatenTransfer_FremdNr6";
	public const string CALDatenTransfer_PFremdNr7 = "AL_ALDatenTransfer_FremdNr7";
	public const string CALDatenTransfer_PFremdNr8 = "AL_ALDatenTransfer_FremdNr8";
	public const string CALDatenTransfer_PGeburtsdatum = "AL_ALDatenTransfer_Geburtsdatum";
	public const string CALDatenTransfer_PGeburtsort = "AL_ALDatenTransfer_Geburtsort";
	public const string CALDatenTransfer_PGeschlecht = "AL_ALDatenTransfer_Geschlecht";
	public const string CALDatenTransfer_PHoechsteAusbildung = "AL_ALDatenTransfer_HoechsteAusbildung";
	public const string CALDatenTransfer_PImportDate = "AL_ALDatenTransfer_ImportDate";
	public const string CALDatenTransfer_PImportDatum = "AL_ALDatenTransfer_IMPORT_DATUM";
	public const string CALDatenTransfer_PImportDurch = "AL_ALDatenTransfer_IMPORT_DURCH";
	public const string CALDatenTransfer_PImportTime = "AL_ALDatenTransfer_ImportTime";
	public const string CALDatenTransfer_PKanton = "AL_ALDatenTransfer_Kanton";
	public const string CALDatenTransfer_PKlientNrExtern = "AL_ALDatenTransfer_KlientNrExtern";
	public const string CALDatenTransfer_PKorrSprache = "AL_ALDatenTransfer_KorrSprache";
	public const string CALDatenTransfer_PKrankenkasse = "AL_ALDatenTransfer_Krankenkasse";
	public const string CALDatenTransfer_PLetzterBeruf = "AL_ALDatenTransfer_LetzterBeruf";
	public const string CALDatenTransfer_PMandant = "AL_ALDatenTransfer_MANDANT";
	public const string CALDatenTransfer_PMandatsphase = "AL_ALDatenTransfer_Mandatsphase";
	public const string CALDatenTransfer_PMutdatetime = "AL_ALDatenTransfer_MUTDATETIME";
	public const string CALDatenTransfer_PMutUser = "AL_ALDatenTransfer_MUT_USER";
	public const string CALDatenTransfer_PName = "AL_ALDatenTransfer_Name";
	public const string CALDatenTransfer_PNation = "AL_ALDatenTransfer_Nation";
	public const string CALDatenTransfer_POrt = "AL_ALDatenTransfer_Ort";
	public const string CALDatenTransfer_PPaAlter = "AL_ALDatenTransfer_PaAlter";
	public const string CALDatenTransfer_PPaNumer = "AL_ALDatenTransfer_PA_NUMER";
	public const string CALDatenTransfer_PPartnerNameVorname = "AL_ALDatenTransfer_PartnerNameVorname";
	public const string CALDatenTransfer_PPensum = "AL_ALDatenTransfer_Pensum";
	public const string CALDatenTransfer_PPlz = "AL_ALDatenTransfer_PLZ";
	public const string CALDatenTransfer_PPostfach = "AL_ALDatenTransfer_Postfach";
	public const string CALDatenTransfer_PReligion = "AL_ALDatenTransfer_Religion";
	public const string CALDatenTransfer_PRowid = "AL_ALDatenTransfer_ROWID";
	public const string CALDatenTransfer_PStrasse = "AL_ALDatenTransfer_Strasse";
	public const string CALDatenTransfer_PSvnr = "AL_ALDatenTransfer_SVNR";
	public const string CALDatenTransfer_PTelefonM = "AL_ALDatenTransfer_TelefonM";
	public const string CALDatenTransfer_PTelefonP = "AL_ALDatenTransfer_TelefonP";
	public const string CALDatenTransfer_PTitel = "AL_ALDatenTransfer_Titel";
	public const string CALDatenTransfer_PTransferStatus = "AL_ALDatenTransfer_TRANSFER_STATUS";
	public const string CALDatenTransfer_PTransferStatusText = "AL_ALDatenTransfer_TransferStatusText";
	public const string CALDatenTransfer_PUnfallversicherung = "AL_ALDatenTransfer_Unfallversicherung";
	public const string CALDatenTransfer_PVorname = "AL_ALDatenTransfer_Vorname";
	public const string CALDatenTransfer_PZivilstand = "AL_ALDatenTransfer_Zivilstand";
	public const string CALDatenTransfer_PZustatz = "AL_ALDatenTransfer_Zustatz";
	public const string CALDatenTransfer_PZuzugGemeinde = "AL_ALDatenTransfer_ZuzugGemeinde";
	public const string CALDatenTransfer_PZuzugKanton = "AL_ALDatenTransfer_ZuzugKanton";
	public const string CALDatenTransfer_PZuzugSchweiz = "AL_ALDatenTransfer_ZuzugSchweiz";
	
	public const string CALDatenTransferDef_ = "";
						
	public const string CALDatenTransferDef_PDefidKey = "AL_ALDatenTransferDef_DEFID";
	public const string CALDatenTransferDef_PEdvid = "AL_ALDatenTransferDef_eDVID";
	public const string CALDatenTransferDef_PEDVText = "AL_ALDatenTransferDef_eDVText";
	public const string CALDatenTransferDef_PEdvtyp = "AL_ALDatenTransferDef_eDVTYP";
	public const string CALDatenTransferDef_PErfDatum = "AL_ALDatenTransferDef_ERF_DATUM";
	public const string CALDatenTransferDef_PErfUser = "AL_ALDatenTransferDef_ERF_USER";
	public const string CALDatenTransferDef_PMutdatetime = "AL_ALDatenTransferDef_MUTDATETIME";
	public const string CALDatenTransferDef_PMutUser = "AL_ALDatenTransferDef_MUT_USER";
	public const string CALDatenTransferDef_PRowid = "AL_ALDatenTransferDef_ROWID";
	public const string CALDatenTransferDef_PTabEintrNr = "AL_ALDatenTransferDef_TabEintrNr";
	public const string CALDatenTransferDef_PTabEintrText = "AL_ALDatenTransferDef_TabEintrText";
	public const string CALDatenTransferDef_PTabVerzNr = "AL_ALDatenTransferDef_TabVerzNr";
	public const string CALDatenTransferDef_PTitel = "AL_ALDatenTransferDef_Titel";
	
	public const string CALFachBereich_ = "";
						
	public const string CALFachBereich_PBetrag = "AL_ALFachBereich_Betrag";
	public const string CALFachBereich_PBezeichnung = "AL_ALFachBereich_Bezeichnung";
	public const string CALFachBereich_PBezeichnungNr = "AL_ALFachBereich_BezeichnungNr";
	public const string CALFachBereich_PCDate = "AL_ALFachBereich_CDate";
	public const string CALFachBereich_PCUser = "AL_ALFachBereich_CUser";
	public const string CALFachBereich_PFachBereichNrKey = "AL_ALFachBereich_FachBereichNr";
	public const string CALFachBereich_PFkFachBereichTvMandBez_PTextInh = "AL_ALFachBereich_PFkFachBereichTvMandBez_PTextInh";
	public const string CALFachBereich_PMandantKey = "AL_ALFachBereich_Mandant";
	public const string CALFachBereich_PMDate = "AL_ALFachBereich_MDate";
	public const string CALFachBereich_PModulKey = "AL_ALFachBereich_Modul";
	public const string CALFachBereich_PMUser = "AL_ALFachBereich_MUser";
	public const string CALFachBereich_PRowId = "AL_ALFachBereich_RowId";
	
	public const string CALFachBereichMitarbeiterBez_ = "";
						
	public const string CALFachBereichMitarbeiterBez_PCDate = "AL_ALFachBereichMitarbeiterBez_CDate";
	public const string CALFachBereichMitarbeiterBez_PCUser = "AL_ALFachBereichMitarbeiterBez_CUser";
	public const string CALFachBereichMitarbeiterBez_PFachBereichMitarbeiterBezNrKey = "AL_ALFachBereichMitarbeiterBez_FachBereichMitarbeiterBezNr";
	public const string CALFachBereichMitarbeiterBez_PFachBereichNr = "AL_ALFachBereichMitarbeiterBez_FachBereichNr";
	public const string CALFachBereichMitarbeiterBez_PMandantKey = "AL_ALFachBereichMitarbeiterBez_Mandant";
	public const string CALFachBereichMitarbeiterBez_PMDate = "AL_ALFachBereichMitarbeiterBez_MDate";
	public const string CALFachBereichMitarbeiterBez_PModulKey = "AL_ALFachBereichMitarbeiterBez_Modul";
	public const string CALFachBereichMitarbeiterBez_PMUser = "AL_ALFachBereichMitarbeiterBez_MUser";
	public const string CALFachBereichMitarbeiterBez_PPaNummer = "AL_ALFachBereichMitarbeiterBez_PaNummer";
	public const string CALFachBereichMitarbeiterBez_PRowId = "AL_ALFachBereichMitarbeiterBez_RowId";
	
	public const string CALFunktion_ = "";
						
	public const string CALFunktion_PAbstimmBelJn = "AL_ALFunktion_ABSTIMM_BEL_JN";
	public const string CALFunktion_PBelegNrPrefix = "AL_ALFunktion_BELEG_NR_PREFIX";
	public const string CALFunktion_PChecked = "AL_ALFunktion_Checked";
	public const string CALFunktion_PErfDatum = "AL_ALFunktion_ERF_DATUM";
	public const string CALFunktion_PErfUser = "AL_ALFunktion_ERF_USER";
	public const string CALFunktion_PFkFunktionTvMandBez_PTextInh = "AL_ALFunktion_PFkFunktionTvMandBez_PTextInh";
	public const string CALFunktion_PFunkNrKey = "AL_ALFunktion_FUNK_NR";
	public const string CALFunktion_PFunkStatus = "AL_ALFunktion_FUNK_STATUS";
	public const string CALFunktion_PIcon = "AL_ALFunktion_Icon";
	public const string CALFunktion_PMandantKey = "AL_ALFunktion_MANDANT";
	public const string CALFunktion_PMandHerk = "AL_ALFunktion_MAND_HERK";
	public const string CALFunktion_PModulKey = "AL_ALFunktion_MODUL";
	public const string CALFunktion_PMutdatetime = "AL_ALFunktion_MUTDATETIME";
	public const string CALFunktion_PMutUser = "AL_ALFunktion_MUT_USER";
	public const string CALFunktion_PRowid = "AL_ALFunktion_rowid";
	public const string CALFunktion_PTag = "AL_ALFunktion_Tag";
	public const string CALFunktion_PTextNr = "AL_ALFunktion_TEXT_NR";
	public const string CALFunktion_PTextNrText = "AL_ALFunktion_Text_Nr_Text";
	
	public const string CALFunktionsinhaber_ = "";
						
	public const string CALFunktionsinhaber_PDefaultJn = "AL_ALFunktionsinhaber_DEFAULT_JN";
	public const string CALFunktionsinhaber_PErfDatum = "AL_ALFunktionsinhaber_ERF_DATUM";
	public const string CALFunktionsinhaber_PErfUser = "AL_ALFunktionsinhaber_ERF_USER";
	public const string CALFunktionsinhaber_PFiFunkNr = "AL_ALFunktionsinhaber_FI_FUNK_NR";
	public const string CALFunktionsinhaber_PFiFunkNrText = "AL_ALFunktionsinhaber_FiFunkNrText";
	public const string CALFunktionsinhaber_PFiNrKey = "AL_ALFunktionsinhaber_FI_NR";
	public const string CALFunktionsinhaber_PFiOsNr = "AL_ALFunktionsinhaber_FI_OS_NR";
	public const string CALFunktionsinhaber_PFiOsNrText = "AL_ALFunktionsinhaber_FiOsNrText";
	public const string CALFunktionsinhaber_PFiPaNr = "AL_ALFunktionsinhaber_FI_PA_NR";
	public const string CALFunktionsinhaber_PFiPaNrNameVorname = "AL_ALFunktionsinhaber_FiPaNrNameVorname";
	public const string CALFunktionsinhaber_PMandantKey = "AL_ALFunktionsinhaber_MANDANT";
	public const string CALFunktionsinhaber_PMandHerk = "AL_ALFunktionsinhaber_MAND_HERK";
	public const string CALFunktionsinhaber_PModulKey = "AL_ALFunktionsinhaber_MODUL";
	public const string CALFunktionsinhaber_PMutdatetime = "AL_ALFunktionsinhaber_MUTDATETIME";
	public const string CALFunktionsinhaber_PMutUser = "AL_ALFunktionsinhaber_MUT_USER";
	public const string CALFunktionsinhaber_PPrio = "AL_ALFunktionsinhaber_PRIO";
	public const string CALFunktionsinhaber_PRowid = "AL_ALFunktionsinhaber_rowid";
	
	public const string CALGemeinden_ = "";
						
	public const string CALGemeinden_PAktiv = "AL_ALGemeinden_AKTIV";
	public const string CALGemeinden_PBezirk = "AL_ALGemeinden_Bezirk";
	public const string CALGemeinden_PBezirkName = "AL_ALGemeinden_BezirkName";
	public const string CALGemeinden_PDatBis = "AL_ALGemeinden_DAT_BIS";
	public const string CALGemeinden_PDatVon = "AL_ALGemeinden_DAT_VON";
	public const string CALGemeinden_PErfDatum = "AL_ALGemeinden_ERF_DATUM";
	public const string CALGemeinden_PErfUser = "AL_ALGemeinden_ERF_USER";
	public const string CALGemeinden_PGemId = "AL_ALGemeinden_GEM_ID";
	public const string CALGemeinden_PGemNrIntKey = "AL_ALGemeinden_GEM_NR_INT";
	public const string CALGemeinden_PGmfStatusId = "AL_ALGemeinden_GMF_STATUS_ID";
	public const string CALGemeinden_PGueltigAbVersion = "AL_ALGemeinden_GUELTIG_AB_VERSION";
	public const string CALGemeinden_PInstitutAl = "AL_ALGemeinden_INSTITUT_AL";
	public const string CALGemeinden_PInstitutKb = "AL_ALGemeinden_INSTITUT_KB";
	public const string CALGemeinden_PInstitutKkbb = "AL_ALGemeinden_INSTITUT_KKBB";
	public const string CALGemeinden_PInstitutSh = "AL_ALGemeinden_INSTITUT_SH";
	public const string CALGemeinden_PInstitutZh = "AL_ALGemeinden_INSTITUT_ZH";
	public const string CALGemeinden_PKanton = "AL_ALGemeinden_KANTON";
	public const string CALGemeinden_PMeldung = "AL_ALGemeinden_Meldung";
	public const string CALGemeinden_PMutdatetime = "AL_ALGemeinden_MUTDATETIME";
	public const string CALGemeinden_PMutUser = "AL_ALGemeinden_MUT_USER";
	public const string CALGemeinden_PNameGem = "AL_ALGemeinden_NAME_GEM";
	public const string CALGemeinden_PNamePolitnameKanton = "AL_ALGemeinden_NAME_POLITNAME_KANTON";
	public const string CALGemeinden_POrdnungsnummerPost = "AL_ALGemeinden_ORDNUNGSNUMMER_POST";
	public const string CALGemeinden_POrt = "AL_ALGemeinden_ORT";
	public const string CALGemeinden_PPlz = "AL_ALGemeinden_PLZ";
	public const string CALGemeinden_PPlzGueltigAbDatum = "AL_ALGemeinden_PLZ_GUELTIG_AB_DATUM";
	public const string CALGemeinden_PPlzId = "AL_ALGemeinden_PLZ_ID";
	public const string CALGemeinden_PRowid = "AL_ALGemeinden_rowid";
	public const string CALGemeinden_PStatus = "AL_ALGemeinden_STATUS";
	public const string CALGemeinden_PStatusText = "AL_ALGemeinden_StatusText";
	public const string CALGemeinden_PZusatzzifferPos = "AL_ALGemeinden_ZUSATZZIFFER_POS";
	
	public const string CALInit_ = "";
						
	public const string CALInit_PAbtutversion = "AL_ALInit_ABTUTVERSION";
	public const string CALInit_PBemerkung = "AL_ALInit_BEMERKUNG";
	public const string CALInit_PBeschreibung = "AL_ALInit_BESCHREIBUNG";
	public const string CALInit_PErfDatum = "AL_ALInit_ERF_DATUM";
	public const string CALInit_PErfUser = "AL_ALInit_ERF_USER";
	public const string CALInit_PImage = "AL_ALInit_image";
	public const string CALInit_PMandantKey = "AL_ALInit_MANDANT";
	public const string CALInit_PModulKey = "AL_ALInit_MODUL";
	public const string CALInit_PMutdatetime = "AL_ALInit_MUTDATETIME";
	public const string CALInit_PMutUser = "AL_ALInit_MUT_USER";
	public const string CALInit_PRowid = "AL_ALInit_rowid";
	public const string CALInit_PSchluesselKey = "AL_ALInit_SCHLUESSEL";
	public const string CALInit_PWert = "AL_ALInit_WERT";
	public const string CALInit_PWertlong = "AL_ALInit_WERTLONG";
	
	public const string CALKlientArt_ = "";
						
	public const string CALKlientArt_PBetrPeriodiz = "AL_ALKlientArt_BETR_PERIODIZ";
	public const string CALKlientArt_PBfsLeistungsart = "AL_ALKlientArt_BfsLeistungsart";
	public const string CALKlientArt_PChecked = "AL_ALKlientArt_Checked";
	public const string CALKlientArt_PDossierBeh = "AL_ALKlientArt_DOSSIER_BEH";
	public const string CALKlientArt_PDossierKli = "AL_ALKlientArt_DOSSIER_KLI";
	public const string CALKlientArt_PErfDatum = "AL_ALKlientArt_ERF_DATUM";
	public const string CALKlientArt_PErfUser = "AL_ALKlientArt_ERF_USER";
	public const string CALKlientArt_PFkKlientArtTvMandBez_PTextInh = "AL_ALKlientArt_PFkKlientArtTvMandBez_PTextInh";
	public const string CALKlientArt_PIcon = "AL_ALKlientArt_Icon";
	public const string CALKlientArt_PKeinBFS = "AL_ALKlientArt_KeinBFS";
	public const string CALKlientArt_PKliArtBez = "AL_ALKlientArt_KLI_ART_BEZ";
	public const string CALKlientArt_PKliArtBezInh = "AL_ALKlientArt_KliArtBezInh";
	public const string CALKlientArt_PKliArtExt = "AL_ALKlientArt_KLI_ART_EXT";
	public const string CALKlientArt_PKliArtIntKey = "AL_ALKlientArt_KLI_ART_INT";
	public const string CALKlientArt_PKstErsatzJn = "AL_ALKlientArt_KST_ERSATZ_JN";
	public const string CALKlientArt_PKstNr = "AL_ALKlientArt_KST_NR";
	public const string CALKlientArt_PLastAusglJn = "AL_ALKlientArt_LAST_AUSGL_JN";
	public const string CALKlientArt_PMandantKey = "AL_ALKlientArt_MANDANT";
	public const string CALKlientArt_PMandHerk = "AL_ALKlientArt_MAND_HERK";
	public const string CALKlientArt_PMitZimmerBelegung = "AL_ALKlientArt_MitZimmerBelegung";
	public const string CALKlientArt_PModulKey = "AL_ALKlientArt_MODUL";
	public const string CALKlientArt_PMutdatetime = "AL_ALKlientArt_MUTDATETIME";
	public const string CALKlientArt_PMutUser = "AL_ALKlientArt_MUT_USER";
	public const string CALKlientArt_POhneDefaultBetraege = "AL_ALKlientArt_OhneDefaultBetraege";
	public const string CALKlientArt_PPrio = "AL_ALKlientArt_PRIO";
	public const string CALKlientArt_PRowid = "AL_ALKlientArt_rowid";
	public const string CALKlientArt_PRueckJn = "AL_ALKlientArt_RUECK_JN";
	public const string CALKlientArt_PSperrenAnzTag = "AL_ALKlientArt_SperrenAnzTag";
	public const string CALKlientArt_PTag = "AL_ALKlientArt_Tag";
	public const string CALKlientArt_PVwKtoNrAufw = "AL_ALKlientArt_VW_KTO_NR_AUFW";
	public const string CALKlientArt_PVwKtoNrErtr = "AL_ALKlientArt_VW_KTO_NR_ERTR";
	public const string CALKlientArt_PZtArtFord = "AL_ALKlientArt_ZT_ART_FORD";
	public const string CALKlientArt_PZtArtFordKk = "AL_ALKlientArt_ZT_ART_FORD_KK";
	public const string CALKlientArt_PZtArtVerp = "AL_ALKlientArt_ZT_ART_VERP";
	public const string CALKlientArt_PZtArtVerpKk = "AL_ALKlientArt_ZT_ART_VERP_KK";
	
	public const string CALKompetenzen_ = "";
						
	public const string CALKompetenzen_PBis = "AL_ALKompetenzen_Bis";
	public const string CALKompetenzen_PBisCHF = "AL_ALKompetenzen_BisCHF";
	public const string CALKompetenzen_PCDate = "AL_ALKompetenzen_CDate";
	public const string CALKompetenzen_PCheck = "AL_ALKompetenzen_Check";
	public const string CALKompetenzen_PCUser = "AL_ALKompetenzen_CUser";
	public const string CALKompetenzen_PDokumentPoolName = "AL_ALKompetenzen_DokumentPoolName";
	public const string CALKompetenzen_PDokumentPoolNr = "AL_ALKompetenzen_DokumentPoolNr";
	public const string CALKompetenzen_PEMail = "AL_ALKompetenzen_eMail";
	public const string CALKompetenzen_PFinanzellesVisum = "AL_ALKompetenzen_FinanzellesVisum";
	public const string CALKompetenzen_PIsAktiv = "AL_ALKompetenzen_IsAktiv";
	public const string CALKompetenzen_PIsUnbeschraenkt = "AL_ALKompetenzen_IsUnbeschraenkt";
	public const string CALKompetenzen_PKompetenzIDKey = "AL_ALKompetenzen_KompetenzID";
	public const string CALKompetenzen_PMandantKey = "AL_ALKompetenzen_Mandant";
	public const string CALKompetenzen_PMDate = "AL_ALKompetenzen_MDate";
	public const string CALKompetenzen_PModulKey = "AL_ALKompetenzen_Modul";
	public const string CALKompetenzen_PMUser = "AL_ALKompetenzen_MUser";
	public const string CALKompetenzen_POrgaBezeichnung = "AL_ALKompetenzen_OrgaBezeichnung";
	public const string CALKompetenzen_POrgaStrukturNr = "AL_ALKompetenzen_OrgaStrukturNr";
	public const string CALKompetenzen_PPaNameVorname = "AL_ALKompetenzen_PaNameVorname";
	public const string CALKompetenzen_PPaNameVornameStv = "AL_ALKompetenzen_PaNameVornameStv";
	public const string CALKompetenzen_PPartnerNr = "AL_ALKompetenzen_PartnerNr";
	public const string CALKompetenzen_PPartnerNrStv = "AL_ALKompetenzen_PartnerNrStv";
	public const string CALKompetenzen_PPfadImportRech = "AL_ALKompetenzen_PfadImportRech";
	public const string CALKompetenzen_PRowID = "AL_ALKompetenzen_rowID";
	public const string CALKompetenzen_PSachlichesVisum = "AL_ALKompetenzen_SachlichesVisum";
	public const string CALKompetenzen_PStellenBez = "AL_ALKompetenzen_StellenBez";
	public const string CALKompetenzen_PTelefon = "AL_ALKompetenzen_Telefon";
	public const string CALKompetenzen_PTutorisUser = "AL_ALKompetenzen_TutorisUser";
	public const string CALKompetenzen_PVervollstaendigen = "AL_ALKompetenzen_Vervollstaendigen";
	public const string CALKompetenzen_PVon = "AL_ALKompetenzen_Von";
	public const string CALKompetenzen_PVonCHF = "AL_ALKompetenzen_VonCHF";
	
	public const string CALKorSprache_ = "";
						
	public const string CALKorSprache_PErfDatum = "AL_ALKorSprache_ERF_DATUM";
	public const string CALKorSprache_PErfUser = "AL_ALKorSprache_ERF_USER";
	public const string CALKorSprache_PFkKorSpracheTvMandBez_PTextInh = "AL_ALKorSprache_PFkKorSpracheTvMandBez_PTextInh";
	public const string CALKorSprache_PMandantKey = "AL_ALKorSprache_MANDANT";
	public const string CALKorSprache_PMandHerk = "AL_ALKorSprache_MAND_HERK";
	public const string CALKorSprache_PMutdatetime = "AL_ALKorSprache_MUTDATETIME";
	public const string CALKorSprache_PMutUser = "AL_ALKorSprache_MUT_USER";
	public const string CALKorSprache_PRowid = "AL_ALKorSprache_rowid";
	public const string CALKorSprache_PSpracheKey = "AL_ALKorSprache_SPRACHE";
	public const string CALKorSprache_PSpracheTextNr = "AL_ALKorSprache_SPRACHE_TEXT_NR";
	public const string CALKorSprache_PSpracheTextNrText = "AL_ALKorSprache_SpracheTextNrText";
	
	public const string CALMaGrpBez_ = "";
						
	public const string CALMaGrpBez_PDefDoGrp = "AL_ALMaGrpBez_DEF_DO_GRP";
	public const string CALMaGrpBez_PErfDatum = "AL_ALMaGrpBez_ERF_DATUM";
	public const string CALMaGrpBez_PErfUser = "AL_ALMaGrpBez_ERF_USER";
	public const string CALMaGrpBez_PMaGrpBezNrKey = "AL_ALMaGrpBez_MA_GRP_BEZ_NR";
	public const string CALMaGrpBez_PMaGrpNr = "AL_ALMaGrpBez_MA_GRP_NR";
	public const string CALMaGrpBez_PMaGrpNrText = "AL_ALMaGrpBez_MaGrpNrText";
	public const string CALMaGrpBez_PMandantKey = "AL_ALMaGrpBez_MANDANT";
	public const string CALMaGrpBez_PMandHerk = "AL_ALMaGrpBez_MAND_HERK";
	public const string CALMaGrpBez_PModulKey = "AL_ALMaGrpBez_MODUL";
	public const string CALMaGrpBez_PMutdatetime = "AL_ALMaGrpBez_MUTDATETIME";
	public const string CALMaGrpBez_PMutUsr = "AL_ALMaGrpBez_MUT_USR";
	public const string CALMaGrpBez_PPaNummer = "AL_ALMaGrpBez_PA_NUMMER";
	public const string CALMaGrpBez_PRowid = "AL_ALMaGrpBez_rowid";
	
	public const string CALMaGruppe_ = "";
						
	public const string CALMaGruppe_PErfDatum = "AL_ALMaGruppe_ERF_DATUM";
	public const string CALMaGruppe_PErfUser = "AL_ALMaGruppe_ERF_USER";
	public const string CALMaGruppe_PFkMaGruppeTvMandBez_PTextInh = "AL_ALMaGruppe_PFkMaGruppeTvMandBez_PTextInh";
	public const string CALMaGruppe_PGrpLeiter = "AL_ALMaGruppe_GRP_LEITER";
	public const string CALMaGruppe_PGrpLeiterText = "AL_ALMaGruppe_GrpLeiterText";
	public const string CALMaGruppe_PIsDefault = "AL_ALMaGruppe_IsDefault";
	public const string CALMaGruppe_PMaGrpBez = "AL_ALMaGruppe_MA_GRP_BEZ";
	public const string CALMaGruppe_PMaGrpBezText = "AL_ALMaGruppe_MaGrpBezText";
	public const string CALMaGruppe_PMaGrpNrKey = "AL_ALMaGruppe_MA_GRP_NR";
	public const string CALMaGruppe_PMandantKey = "AL_ALMaGruppe_MANDANT";
	public const string CALMaGruppe_PMandHerk = "AL_ALMaGruppe_MAND_HERK";
	public const string CALMaGruppe_PModulKey = "AL_ALMaGruppe_MODUL";
	public const string CALMaGruppe_PMutdatetime = "AL_ALMaGruppe_MUTDATETIME";
	public const string CALMaGruppe_PMutUsr = "AL_ALMaGruppe_MUT_USR";
	public const string CALMaGruppe_PPrio = "AL_ALMaGruppe_PRIO";
	public const string CALMaGruppe_PRowid = "AL_ALMaGruppe_rowid";
	
	public const string CALMandant_ = "";
						
	public const string CALMandant_PChecked = "AL_ALMandant_Checked";
	public const string CALMandant_PErfDatum = "AL_ALMandant_ERF_DATUM";
	public const string CALMandant_PErfUser = "AL_ALMandant_ERF_USER";
	public const string CALMandant_PIcon = "AL_ALMandant_Icon";
	public const string CALMandant_PMandantBez = "AL_ALMandant_MANDANT_BEZ";
	public const string CALMandant_PMandantBezText = "AL_ALMandant_MandantBezText";
	public const string CALMandant_PMandantJournal = "AL_ALMandant_MANDANT_JOURNAL";
	public const string CALMandant_PMandantKey = "AL_ALMandant_MANDANT";
	public const string CALMandant_PMandHerk = "AL_ALMandant_MAND_HERK";
	public const string CALMandant_PMutdatetime = "AL_ALMandant_MUTDATETIME";
	public const string CALMandant_PMutUser = "AL_ALMandant_MUT_USER";
	public const string CALMandant_PRowid = "AL_ALMandant_rowid";
	
	public const string CALModul_ = "";
						
	public const string CALModul_PBelNum = "AL_ALModul_BEL_NUM";
	public const string CALModul_PBpIndZen = "AL_ALModul_BP_IND_ZEN";
	public const string CALModul_PErfDatum = "AL_ALModul_ERF_DATUM";
	public const string CALModul_PErfUser = "AL_ALModul_ERF_USER";
	public const string CALModul_PMandantKey = "AL_ALModul_MANDANT";
	public const string CALModul_PMandHerk = "AL_ALModul_MAND_HERK";
	public const string CALModul_PModulBezNr = "AL_ALModul_MODUL_BEZ_NR";
	public const string CALModul_PModulBezNrText = "AL_ALModul_ModulBezNrText";
	public const string CALModul_PModulKey = "AL_ALModul_MODUL";
	public const string CALModul_PModulStat = "AL_ALModul_MODUL_STAT";
	public const string CALModul_PMutdatetime = "AL_ALModul_MUTDATETIME";
	public const string CALModul_PMutUser = "AL_ALModul_MUT_USER";
	public const string CALModul_PRowid = "AL_ALModul_rowid";
	
	public const string CALNummerator_ = "";
						
	public const string CALNummerator_PErfDatum = "AL_ALNummerator_ERF_DATUM";
	public const string CALNummerator_PErfUser = "AL_ALNummerator_ERF_USER";
	public const string CALNummerator_PFileNameKey = "AL_ALNummerator_FILE_NAME";
	public const string CALNummerator_PFileNr = "AL_ALNummerator_FILE_NR";
	public const string CALNummerator_PImage = "AL_ALNummerator_Image";
	public const string CALNummerator_PKeyColumn = "AL_ALNummerator_KEY_COLUMN";
	public const string CALNummerator_PNextNr = "AL_ALNummerator_NEXT_NR";
	public const string CALNummerator_PNextNrBerechnet = "AL_ALNummerator_NextNrBerechnet";
	public const string CALNummerator_PRowid = "AL_ALNummerator_rowid";
	public const string CALNummerator_PTransfer = "AL_ALNummerator_TRANSFER";
	
	public const string CALOrgaStruktur_ = "";
						
	public const string CALOrgaStruktur_PCheck = "AL_ALOrgaStruktur_Check";
	public const string CALOrgaStruktur_PDokumentPoolName = "AL_ALOrgaStruktur_DokumentPoolName";
	public const string CALOrgaStruktur_PDokumentPoolNr = "AL_ALOrgaStruktur_DokumentPoolNr";
	public const string CALOrgaStruktur_PErfDatum = "AL_ALOrgaStruktur_ERF_DATUM";
	public const string CALOrgaStruktur_PErfUser = "AL_ALOrgaStruktur_ERF_USER";
	public const string CALOrgaStruktur_PFkOrgaStrukturTvMandBez_PTextInh = "AL_ALOrgaStruktur_PFkOrgaStrukturTvMandBez_PTextInh";
	public const string CALOrgaStruktur_PIcon = "AL_ALOrgaStruktur_Icon";
	public const string CALOrgaStruktur_PIsPoolImportRechnung = "AL_ALOrgaStruktur_IsPoolImportRechnung";
	public const string CALOrgaStruktur_PMandantKey = "AL_ALOrgaStruktur_MANDANT";
	public const string CALOrgaStruktur_PMandHerk = "AL_ALOrgaStruktur_MAND_HERK";
	public const string CALOrgaStruktur_PMutdatetime = "AL_ALOrgaStruktur_MUTDATETIME";
	public const string CALOrgaStruktur_PMutUser = "AL_ALOrgaStruktur_MUT_USER";
	public const string CALOrgaStruktur_POsBezCode = "AL_ALOrgaStruktur_OS_BEZ_CODE";
	public const string CALOrgaStruktur_POsBezCodeText = "AL_ALOrgaStruktur_OsBezCodeText";
	public const string CALOrgaStruktur_POsNrKey = "AL_ALOrgaStruktur_OS_NR";
	public const string CALOrgaStruktur_POsPaNr = "AL_ALOrgaStruktur_OS_PA_NR";
	public const string CALOrgaStruktur_POsUebgNr = "AL_ALOrgaStruktur_OS_UEBG_NR";
	public const string CALOrgaStruktur_PPaNameVorname = "AL_ALOrgaStruktur_PaNameVorname";
	public const string CALOrgaStruktur_PPfadImportRech = "AL_ALOrgaStruktur_PfadImportRech";
	public const string CALOrgaStruktur_PPfadImportXml = "AL_ALOrgaStruktur_PfadImportXml";
	public const string CALOrgaStruktur_PPrio = "AL_ALOrgaStruktur_PRIO";
	public const string CALOrgaStruktur_PRowid = "AL_ALOrgaStruktur_rowid";
	public const string CALOrgaStruktur_PTag = "AL_ALOrgaStruktur_Tag";
	public const string CALOrgaStruktur_PZtArt = "AL_ALOrgaStruktur_ZtArt";
	public const string CALOrgaStruktur_PZtArtBez = "AL_ALOrgaStruktur_ZtArtBez";
	
	public const string CALPauschDef_ = "";
						
	public const string CALPauschDef_PAlterMinderj = "AL_ALPauschDef_ALTER_MINDERJ";
	public const string CALPauschDef_PBesUbring = "AL_ALPauschDef_BES_UBRING";
	public const string CALPauschDef_PGueltigBis = "AL_ALPauschDef_GUELTIG_BIS";
	public const string CALPauschDef_PGueltigVon = "AL_ALPauschDef_GUELTIG_VON";
	public const string CALPauschDef_PKkFranchErw = "AL_ALPauschDef_KK_FRANCH_ERW";
	public const string CALPauschDef_PKkFranchMind = "AL_ALPauschDef_KK_FRANCH_MIND";
	public const string CALPauschDef_PMandantKey = "AL_ALPauschDef_MANDANT";
	public const string CALPauschDef_PMandHerk = "AL_ALPauschDef_MAND_HERK";
	public const string CALPauschDef_PModulKey = "AL_ALPauschDef_MODUL";
	public const string CALPauschDef_PMutdatetime = "AL_ALPauschDef_MUTDATETIME";
	public const string CALPauschDef_PMutUser = "AL_ALPauschDef_MUT_USER";
	public const string CALPauschDef_PPauschaleAsyl = "AL_ALPauschDef_PAUSCHALE_ASYL";
	public const string CALPauschDef_PPauschaleNoth = "AL_ALPauschDef_PAUSCHALE_NOTH";
	public const string CALPauschDef_PPauschDefNrIntKey = "AL_ALPauschDef_PAUSCH_DEF_NR_INT";
	public const string CALPauschDef_PRowid = "AL_ALPauschDef_ROWID";
	public const string CALPauschDef_PUstuetzUbring = "AL_ALPauschDef_USTUETZ_UBRING";
	
	public const string CALPostleitzahl_ = "";
						
	public const string CALPostleitzahl_PAuslAdrJn = "AL_ALPostleitzahl_AUSL_ADR_JN";
	public const string CALPostleitzahl_PBfsnr = "AL_ALPostleitzahl_BFSNR";
	public const string CALPostleitzahl_PCheck = "AL_ALPostleitzahl_Check";
	public const string CALPostleitzahl_PErfDatum = "AL_ALPostleitzahl_ERF_DATUM";
	public const string CALPostleitzahl_PErfUser = "AL_ALPostleitzahl_ERF_USER";
	public const string CALPostleitzahl_PKeinHeimatOrt = "AL_ALPostleitzahl_KeinHeimatOrt";
	public const string CALPostleitzahl_POnrp = "AL_ALPostleitzahl_ONRP";
	public const string CALPostleitzahl_POnrpErsatz = "AL_ALPostleitzahl_ONRP_ERSATZ";
	public const string CALPostleitzahl_PPlzKanton = "AL_ALPostleitzahl_PLZ_KANTON";
	public const string CALPostleitzahl_PPlzKey = "AL_ALPostleitzahl_PLZ";
	public const string CALPostleitzahl_PPlzOrt = "AL_ALPostleitzahl_PLZ_ORT";
	public const string CALPostleitzahl_PPlzzusKey = "AL_ALPostleitzahl_PLZZUS";
	public const string CALPostleitzahl_PPostleitzahlKey = "AL_ALPostleitzahl_POSTLEITZAHL_KEY";
	public const string CALPostleitzahl_PPostleitzahlKey1 = "AL_ALPostleitzahl_PostleitzahlKey1";
	public const string CALPostleitzahl_PRowid = "AL_ALPostleitzahl_rowid";
	
	public const string CALReportDef_ = "";
						
	public const string CALReportDef_PBeschreibung = "AL_ALReportDef_BESCHREIBUNG";
	public const string CALReportDef_PBeschreibungFranz = "AL_ALReportDef_BESCHREIBUNG_FRANZ";
	public const string CALReportDef_PErfDatum = "AL_ALReportDef_ERF_DATUM";
	public const string CALReportDef_PErfUser = "AL_ALReportDef_ERF_USER";
	public const string CALReportDef_PMandantKey = "AL_ALReportDef_MANDANT";
	public const string CALReportDef_PMandHerk = "AL_ALReportDef_MAND_HERK";
	public const string CALReportDef_PModulKey = "AL_ALReportDef_MODUL";
	public const string CALReportDef_PMutdatetime = "AL_ALReportDef_MUTDATETIME";
	public const string CALReportDef_PMutUser = "AL_ALReportDef_MUT_USER";
	public const string CALReportDef_POhneVorschau = "AL_ALReportDef_OHNE_VORSCHAU";
	public const string CALReportDef_PPrinterDevice = "AL_ALReportDef_PRINTER_DEVICE";
	public const string CALReportDef_PPrinterDriver = "AL_ALReportDef_PRINTER_DRIVER";
	public const string CALReportDef_PPrinterPort = "AL_ALReportDef_PRINTER_PORT";
	public const string CALReportDef_PReportDefNrKey = "AL_ALReportDef_REPORT_DEF_NR";
	public const string CALReportDef_PReportDrucken = "AL_ALReportDef_ReportDrucken";
	public const string CALReportDef_PReportNorrolix = "AL_ALReportDef_REPORT_NORROLIX";
	public const string CALReportDef_PReportKunde = "AL_ALReportDef_REPORT_KUNDE";
	public const string CALReportDef_PRowid = "AL_ALReportDef_rowid";
	public const string CALReportDef_PXmlString = "AL_ALReportDef_XmlString";
	
	public const string CALSchrittDef_ = "";
						
	public const string CALSchrittDef_PAllocateNr = "AL_ALSchrittDef_ALLOCATE_NR";
	public const string CALSchrittDef_PArtNr = "AL_ALSchrittDef_ART_NR";
	public const string CALSchrittDef_PErfDatum = "AL_ALSchrittDef_ERF_DATUM";
	public const string CALSchrittDef_PErfUser = "AL_ALSchrittDef_ERF_USER";
	public const string CALSchrittDef_PMandantKey = "AL_ALSchrittDef_MANDANT";
	public const string CALSchrittDef_PMandHerk = "AL_ALSchrittDef_MAND_HERK";
	public const string CALSchrittDef_PModulKey = "AL_ALSchrittDef_MODUL";
	public const string CALSchrittDef_PMutdatetime = "AL_ALSchrittDef_MUTDATETIME";
	public const string CALSchrittDef_PMutUser = "AL_ALSchrittDef_MUT_USER";
	public const string CALSchrittDef_PNrExt = "AL_ALSchrittDef_NR_EXT";
	public const string CALSchrittDef_PObjTypNr = "AL_ALSchrittDef_OBJ_TYP_NR";
	public const string CALSchrittDef_PPrio = "AL_ALSchrittDef_PRIO";
	public const string CALSchrittDef_PPrioSa = "AL_ALSchrittDef_PRIO_SA";
	public const string CALSchrittDef_PRowid = "AL_ALSchrittDef_rowid";
	public const string CALSchrittDef_PSchrDefNrKey = "AL_ALSchrittDef_SCHR_DEF_NR";
	public const string CALSchrittDef_PTextNr = "AL_ALSchrittDef_TEXT_NR";
	public const string CALSchrittDef_PTextNrFeld1 = "AL_ALSchrittDef_TEXT_NR_FELD1";
	public const string CALSchrittDef_PTextNrFeld2 = "AL_ALSchrittDef_TEXT_NR_FELD2";
	public const string CALSchrittDef_PTextNrFeld3 = "AL_ALSchrittDef_TEXT_NR_FELD3";
	public const string CALSchrittDef_PTextNrFeld4 = "AL_ALSchrittDef_TEXT_NR_FELD4";
	
	public const string CALSchrittStatu_ = "";
						
	public const string CALSchrittStatu_PErfDatum = "AL_ALSchrittStatu_ERF_DATUM";
	public const string CALSchrittStatu_PErfUser = "AL_ALSchrittStatu_ERF_USER";
	public const string CALSchrittStatu_PFkSchrittStatusTvMandBez_PTextInh = "AL_ALSchrittStatu_PFkSchrittStatusTvMandBez_PTextInh";
	public const string CALSchrittStatu_PMandantKey = "AL_ALSchrittStatu_MANDANT";
	public const string CALSchrittStatu_PMandHerk = "AL_ALSchrittStatu_MAND_HERK";
	public const string CALSchrittStatu_PModulKey = "AL_ALSchrittStatu_MODUL";
	public const string CALSchrittStatu_PMutdatetime = "AL_ALSchrittStatu_MUTDATETIME";
	public const string CALSchrittStatu_PMutUser = "AL_ALSchrittStatu_MUT_USER";
	public const string CALSchrittStatu_PPrio = "AL_ALSchrittStatu_PRIO";
	public const string CALSchrittStatu_PRowid = "AL_ALSchrittStatu_rowid";
	public const string CALSchrittStatu_PSchrDefNr = "AL_ALSchrittStatu_SCHR_DEF_NR";
	public const string CALSchrittStatu_PSchrStatNrKey = "AL_ALSchrittStatu_SCHR_STAT_NR";
	public const string CALSchrittStatu_PStatusTextNr = "AL_ALSchrittStatu_STATUS_TEXT_NR";
	public const string CALSchrittStatu_PStatusTextNrText = "AL_ALSchrittStatu_StatusTextNrText";
	
	public const string CALStaat_ = "";
						
	public const string CALStaat_PAktiv = "AL_ALStaat_AKTIV";
	public const string CALStaat_PBfsCode = "AL_ALStaat_BFS_CODE";
	public const string CALStaat_PColor = "AL_ALStaat_Color";
	public const string CALStaat_PErfDatum = "AL_ALStaat_ERF_DATUM";
	public const string CALStaat_PErfUser = "AL_ALStaat_ERF_USER";
	public const string CALStaat_PKurzbez = "AL_ALStaat_KURZBEZ";
	public const string CALStaat_PRowid = "AL_ALStaat_rowid";
	public const string CALStaat_PSpracheKey = "AL_ALStaat_SPRACHE";
	public const string CALStaat_PStaatbez = "AL_ALStaat_STAATBEZ";
	public const string CALStaat_PStaatBezD = "AL_ALStaat_StaatBezD";
	public const string CALStaat_PStaatBezF = "AL_ALStaat_StaatBezF";
	public const string CALStaat_PStaatBezI = "AL_ALStaat_StaatBezI";
	public const string CALStaat_PStaatBezPlusInaktiv = "AL_ALStaat_StaatBezPlusInaktiv";
	public const string CALStaat_PStaatcdKey = "AL_ALStaat_STAATCD";
	public const string CALStaat_PStaatnrbfs = "AL_ALStaat_STAATNRBFS";
	
	public const string CALStaatCd_ = "";
						
	public const string CALStaatCd_PErfDatum = "AL_ALStaatCd_ERF_DATUM";
	public const string CALStaatCd_PErfUser = "AL_ALStaatCd_ERF_USER";
	public const string CALStaatCd_PRowid = "AL_ALStaatCd_rowid";
	public const string CALStaatCd_PStaatcdKey = "AL_ALStaatCd_STAATCD";
	
	public const string CALStrassenverzeichnis_ = "";
						
	public const string CALStrassenverzeichnis_PBFSNummer = "AL_ALStrassenverzeichnis_BFSNummer";
	public const string CALStrassenverzeichnis_PCDate = "AL_ALStrassenverzeichnis_CDate";
	public const string CALStrassenverzeichnis_PCUser = "AL_ALStrassenverzeichnis_CUser";
	public const string CALStrassenverzeichnis_PMDate = "AL_ALStrassenverzeichnis_MDate";
	public const string CALStrassenverzeichnis_PMUser = "AL_ALStrassenverzeichnis_MUser";
	public const string CALStrassenverzeichnis_PPlz = "AL_ALStrassenverzeichnis_PLZ";
	public const string CALStrassenverzeichnis_PPLZZusatz = "AL_ALStrassenverzeichnis_PLZZusatz";
	public const string CALStrassenverzeichnis_PPTTFileImport = "AL_ALStrassenverzeichnis_PTTFileImport";
	public const string CALStrassenverzeichnis_PRegion = "AL_ALStrassenverzeichnis_Region";
	public const string CALStrassenverzeichnis_PRowID = "AL_ALStrassenverzeichnis_RowID";
	public const string CALStrassenverzeichnis_PStrassenIDKey = "AL_ALStrassenverzeichnis_StrassenID";
	public const string CALStrassenverzeichnis_PStrassenname1 = "AL_ALStrassenverzeichnis_Strassenname1";
	public const string CALStrassenverzeichnis_PStrassenname1old = "AL_ALStrassenverzeichnis_Strassenname1old";
	public const string CALStrassenverzeichnis_PStrassenname2 = "AL_ALStrassenverzeichnis_Strassenname2";
	public const string CALStrassenverzeichnis_PStrassenname2old = "AL_ALStrassenverzeichnis_Strassenname2old";
	public const string CALStrassenverzeichnis_PStrassenZusatz = "AL_ALStrassenverzeichnis_StrassenZusatz";
	
	public const string CALTabEintrag_ = "";
						
	public const string CALTabEintrag_PBfsCode = "AL_ALTabEintrag_BFS_CODE";
	public const string CALTabEintrag_PBlinkCode = "AL_ALTabEintrag_BLINK_CODE";
	public const string CALTabEintrag_PCheck = "AL_ALTabEintrag_Check";
	public const string CALTabEintrag_PErfDatum = "AL_ALTabEintrag_ERF_DATUM";
	public const string CALTabEintrag_PErfUser = "AL_ALTabEintrag_ERF_USER";
	public const string CALTabEintrag_PFkTabEintragTabVerzeichnis_PTabVerzBez = "AL_ALTabEintrag_PFkTabEintragTabVerzeichnis_PTabVerzBez";
	public const string CALTabEintrag_PMandantKey = "AL_ALTabEintrag_MANDANT";
	public const string CALTabEintrag_PMandHerk = "AL_ALTabEintrag_MAND_HERK";
	public const string CALTabEintrag_PModulKey = "AL_ALTabEintrag_MODUL";
	public const string CALTabEintrag_PMutdatetime = "AL_ALTabEintrag_MUTDATETIME";
	public const string CALTabEintrag_PMutUser = "AL_ALTabEintrag_MUT_USER";
	public const string CALTabEintrag_PRowid = "AL_ALTabEintrag_rowid";
	public const string CALTabEintrag_PTabEintrAf = "AL_ALTabEintrag_TAB_EINTR_AF";
	public const string CALTabEintrag_PTabEintrBez = "AL_ALTabEintrag_TAB_EINTR_BEZ";
	public const string CALTabEintrag_PTabEintrBezFranz = "AL_ALTabEintrag_TabEintrBezFranz";
	public const string CALTabEintrag_PTabEintrBezItal = "AL_ALTabEintrag_TabEintrBezItal";
	public const string CALTabEintrag_PTabEintrCd = "AL_ALTabEintrag_TAB_EINTR_CD";
	public const string CALTabEintrag_PTabEintrLen = "AL_ALTabEintrag_TAB_EINTR_LEN";
	public const string CALTabEintrag_PTabEintrNrKey = "AL_ALTabEintrag_TAB_EINTR_NR";
	public const string CALTabEintrag_PTabEintrSprCdKey = "AL_ALTabEintrag_TAB_EINTR_SPR_CD";
	public const string CALTabEintrag_PTabEintrStatus = "AL_ALTabEintrag_TAB_EINTR_STATUS";
	public const string CALTabEintrag_PTabVerzNr = "AL_ALTabEintrag_TAB_VERZ_NR";
	public const string CALTabEintrag_PTag = "AL_ALTabEintrag_Tag";
	
	public const string CALTabVerzeichnis_ = "";
						
	public const string CALTabVerzeichnis_PAnzEintr = "AL_ALTabVerzeichnis_ANZ_EINTR";
	public const string CALTabVerzeichnis_PErfDatum = "AL_ALTabVerzeichnis_ERF_DATUM";
	public const string CALTabVerzeichnis_PErfUser = "AL_ALTabVerzeichnis_ERF_USER";
	public const string CALTabVerzeichnis_PImage = "AL_ALTabVerzeichnis_IMAGE";
	public const string CALTabVerzeichnis_PImportFeld = "AL_ALTabVerzeichnis_IMPORT_FELD";
	public const string CALTabVerzeichnis_PMandantKey = "AL_ALTabVerzeichnis_MANDANT";
	public const string CALTabVerzeichnis_PMandHerk = "AL_ALTabVerzeichnis_MAND_HERK";
	public const string CALTabVerzeichnis_PModulKey = "AL_ALTabVerzeichnis_MODUL";
	public const string CALTabVerzeichnis_PModulUnabh = "AL_ALTabVerzeichnis_MODUL_UNABH";
	public const string CALTabVerzeichnis_PMutdatetime = "AL_ALTabVerzeichnis_MUTDATETIME";
	public const string CALTabVerzeichnis_PMutUser = "AL_ALTabVerzeichnis_MUT_USER";
	public const string CALTabVerzeichnis_PRowid = "AL_ALTabVerzeichnis_rowid";
	public const string CALTabVerzeichnis_PTabEintrLen = "AL_ALTabVerzeichnis_TAB_EINTR_LEN";
	public const string CALTabVerzeichnis_PTabVerzBez = "AL_ALTabVerzeichnis_TAB_VERZ_BEZ";
	public const string CALTabVerzeichnis_PTabVerzBezFranz = "AL_ALTabVerzeichnis_TabVerzBezFranz";
	public const string CALTabVerzeichnis_PTabVerzBezItal = "AL_ALTabVerzeichnis_TabVerzBezItal";
	public const string CALTabVerzeichnis_PTabVerzNrKey = "AL_ALTabVerzeichnis_TAB_VERZ_NR";
	public const string CALTabVerzeichnis_PTabVerzSprCdKey = "AL_ALTabVerzeichnis_TAB_VERZ_SPR_CD";
	
	public const string CALTextKonserve_ = "";
						
	public const string CALTextKonserve_PErfDatum = "AL_ALTextKonserve_ERF_DATUM";
	public const string CALTextKonserve_PErfUser = "AL_ALTextKonserve_ERF_USER";
	public const string CALTextKonserve_PKonserve = "AL_ALTextKonserve_KONSERVE";
	public const string CALTextKonserve_PMandantKey = "AL_ALTextKonserve_MANDANT";
	public const string CALTextKonserve_PMandHerk = "AL_ALTextKonserve_MAND_HERK";
	public const string CALTextKonserve_PModulKey = "AL_ALTextKonserve_MODUL";
	public const string CALTextKonserve_PMutdatetime = "AL_ALTextKonserve_MUTDATETIME";
	public const string CALTextKonserve_PMutUser = "AL_ALTextKonserve_MUT_USER";
	public const string CALTextKonserve_PRowid = "AL_ALTextKonserve_ROWID";
	public const string CALTextKonserve_PStichwort = "AL_ALTextKonserve_STICHWORT";
	public const string CALTextKonserve_PSysBenutzer = "AL_ALTextKonserve_SYS_BENUTZER";
	public const string CALTextKonserve_PTextKonserveNrKey = "AL_ALTextKonserve_TEXT_KONSERVE_NR";
	public const string CALTextKonserve_PTextKonserveTyp = "AL_ALTextKonserve_TEXT_KONSERVE_TYP";
	
	public const string CALTextverz_ = "";
						
	public const string CALTextverz_PErfDatum = "AL_ALTextverz_ERF_DATUM";
	public const string CALTextverz_PErfUser = "AL_ALTextverz_ERF_USER";
	public const string CALTextverz_PMandantKey = "AL_ALTextverz_MANDANT";
	public const string CALTextverz_PMandHerk = "AL_ALTextverz_MAND_HERK";
	public const string CALTextverz_PModulKey = "AL_ALTextverz_MODUL";
	public const string CALTextverz_PMutdatetime = "AL_ALTextverz_MUTDATETIME";
	public const string CALTextverz_PMutUser = "AL_ALTextverz_MUT_USER";
	public const string CALTextverz_PRowid = "AL_ALTextverz_rowid";
	public const string CALTextverz_PSpracheKey = "AL_ALTextverz_SPRACHE";
	public const string CALTextverz_PSpracheText = "AL_ALTextverz_SpracheText";
	public const string CALTextverz_PTextFranz = "AL_ALTextverz_TextFranz";
	public const string CALTextverz_PTextInh = "AL_ALTextverz_TEXT_INH";
	public const string CALTextverz_PTextItal = "AL_ALTextverz_TextItal";
	public const string CALTextverz_PTextNrKey = "AL_ALTextverz_TEXT_NR";
	
	public const string CALWhereZusatz_ = "";
						
	public const string CALWhereZusatz_PBezNr = "AL_ALWhereZusatz_BEZ_NR";
	public const string CALWhereZusatz_PBezNrText = "AL_ALWhereZusatz_BezNrText";
	public const string CALWhereZusatz_PColTitleBezNr = "AL_ALWhereZusatz_COL_TITLE_BEZ_NR";
	public const string CALWhereZusatz_PErfDatum = "AL_ALWhereZusatz_ERF_DATUM";
	public const string CALWhereZusatz_PErfUser = "AL_ALWhereZusatz_ERF_USER";
	public const string CALWhereZusatz_PFormName = "AL_ALWhereZusatz_FORM_NAME";
	public const string CALWhereZusatz_PMandantKey = "AL_ALWhereZusatz_MANDANT";
	public const string CALWhereZusatz_PMandHerk = "AL_ALWhereZusatz_MAND_HERK";
	public const string CALWhereZusatz_PModulKey = "AL_ALWhereZusatz_MODUL";
	public const string CALWhereZusatz_PMutdatetime = "AL_ALWhereZusatz_MUTDATETIME";
	public const string CALWhereZusatz_PMutUser = "AL_ALWhereZusatz_MUT_USER";
	public const string CALWhereZusatz_PNrIntKey = "AL_ALWhereZusatz_NR_INT";
	public const string CALWhereZusatz_PRowid = "AL_ALWhereZusatz_rowid";
	public const string CALWhereZusatz_PSfrom = "AL_ALWhereZusatz_SFROM";
	public const string CALWhereZusatz_PSorder = "AL_ALWhereZusatz_SORDER";
	public const string CALWhereZusatz_PSselect = "AL_ALWhereZusatz_SSELECT";
	public const string CALWhereZusatz_PSwhere = "AL_ALWhereZusatz_SWHERE";
	
	public const string CALXmlAblage_ = "";
						
	public const string CALXmlAblage_PCDate = "AL_ALXmlAblage_CDate";
	public const string CALXmlAblage_PCUser = "AL_ALXmlAblage_CUser";
	public const string CALXmlAblage_PMDate = "AL_ALXmlAblage_MDate";
	public const string CALXmlAblage_PMUser = "AL_ALXmlAblage_MUser";
	public const string CALXmlAblage_PRowid = "AL_ALXmlAblage_rowid";
	public const string CALXmlAblage_PXmlArt = "AL_ALXmlAblage_XmlArt";
	public const string CALXmlAblage_PXmlKeyKey = "AL_ALXmlAblage_XmlKey";
	public const string CALXmlAblage_PXmlObjektKey = "AL_ALXmlAblage_XmlObjektKey";
	public const string CALXmlAblage_PXmlProject = "AL_ALXmlAblage_XmlProject";
	public const string CALXmlAblage_PXmlString = "AL_ALXmlAblage_XmlString";
	public const string CALXmlAblage_PXmlTitel = "AL_ALXmlAblage_XmlTitel";
	public const string CALXmlAblage_PXmlType = "AL_ALXmlAblage_XmlType";
	
	public const string CALZahllInvalideTage_ = "";
						
	public const string CALZahllInvalideTage_PBezeichnung = "AL_ALZahllInvalideTage_BEZEICHNUNG";
	public const string CALZahllInvalideTage_PDatum = "AL_ALZahllInvalideTage_DATUM";
	public const string CALZahllInvalideTage_PErfDatum = "AL_ALZahllInvalideTage_ERF_DATUM";
	public const string CALZahllInvalideTage_PErfUser = "AL_ALZahllInvalideTage_ERF_USER";
	public const string CALZahllInvalideTage_PMutdatetime = "AL_ALZahllInvalideTage_MUTDATETIME";
	public const string CALZahllInvalideTage_PMutUser = "AL_ALZahllInvalideTage_MUT_USER";
	public const string CALZahllInvalideTage_PNrIntKey = "AL_ALZahllInvalideTage_NR_INT";	
								}
	#endregion
}
