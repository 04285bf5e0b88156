// ReSharper disable All
namespace Ch.QuaroRa
{
    public class CRColName
    {
        public class CRAddres : IGColNameBase
        {

            public string _TableName = "Address";
            public string AdressId = "AdressId";
            public string ParentId = "ParentId";
            public string Line1 = "Line1";
            public string Line2 = "Line2";
            public string PostalCode = "PostalCode";
            public string City = "City";
            public string StateOrProvince = "StateOrProvince";
            public string Country = "Country";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRBilling : IGColNameBase
        {

            public string _TableName = "Billing";
            public string BillingId = "BillingId";
            public string ContractId = "ContractId";
            public string PeriodeVon = "PeriodeVon";
            public string PeriodeBis = "PeriodeBis";
            public string TotalPrice = "TotalPrice";
            public string Status = "Status";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRContact : IGColNameBase
        {

            public string _TableName = "Contact";
            public string ContactId = "ContactId";
            public string AccountId = "AccountId";
            public string Salutation = "Salutation";
            public string FirstName = "FirstName";
            public string LastName = "LastName";
            public string Department = "Department";
            public string Telephone1 = "Telephone1";
            public string MobilePhone = "MobilePhone";
            public string EMailAddress1 = "EMailAddress1";
            public string JobTitle = "JobTitle";
            public string ReleaseInfo = "ReleaseInfo";
            public string IBAN = "IBAN";
            public string Weihnachtskarte = "Weihnachtskarte";
            public string New_IT_Adresse = "New_IT_Adresse";
            public string Inaktiv = "Inaktiv";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRContract : IGColNameBase
        {

            public string _TableName = "Contract";
            public string ContractId = "ContractId";
            public string ContractNumber = "ContractNumber";
            public string Title = "Title";
            public string AccountId = "AccountId";
            public string ContactId = "ContactId";
            public string ActiveOn = "ActiveOn";
            public string ExpiresOn = "ExpiresOn";
            public string ExpiresMonth = "ExpiresMonth";
            public string StatusCode = "StatusCode";
            public string TotalPrice = "TotalPrice";
            public string DatumVersandKunde = "DatumVersandKunde";
            public string DatumRetourKunde = "DatumRetourKunde";
            public string ReplacedByContractId = "ReplacedByContractId";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRLead : IGColNameBase
        {
            public string _TableName = "Lead";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string LeadId = "LeadId";
            public string Subject = "Subject";
            public string OwningUser = "OwningUser";
            public string StateCode = "StateCode";
            public string StatusCode = "StatusCode";
            public string Product = "Product";
            public string CompanyName = "CompanyName";
            public string Salutation = "Salutation";
            public string FirstName = "FirstName";
            public string LastName = "LastName";
            public string NextContact = "NextContact";
            public string WebSiteUrl = "WebSiteUrl";
            public string JobTitle = "JobTitle";
            public string Telephone1 = "Telephone1";
            public string EMailAdress1 = "EMailAdress1";
            public string LastContact = "LastContact";
            public string Description = "Description";
            public string MobilePhone = "MobilePhone";
            public string IndustryCode = "IndustryCode";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRProductPo : IGColNameBase
        {

            public string _TableName = "ProductPos";
            public string ProductPosId = "ProductPosId";
            public string ContractId = "ContractId";
            public string SalesOrderId = "SalesOrderId";
            public string QuoteId = "QuoteId";
            public string ProductEinheitId = "ProductEinheitId";
            public string PositionNr = "PositionNr";
            public string SinglePrice = "SinglePrice";
            public string Menge = "Menge";
            public string TotalPosPrice = "TotalPosPrice";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRQuote : IGColNameBase
        {
            public string _TableName = "Quote";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string QuoteId = "QuoteId";
            public string QuoteNumber = "QuoteNumber";
            public string Name = "Name";
            public string Description = "Description";
            public string AccountId = "AccountId";
            public string ContactId = "ContactId";
            public string TotalAmount = "TotalAmount";
            public string Geschaeftsbereich = "Geschaeftsbereich";
            public string StatusCode = "StatusCode";
            public string VersandtAm = "VersandtAm";
            public string NewTermin = "NewTermin";
            public string AbsageDatum = "AbsageDatum";
            public string AbsageGrund = "AbsageGrund";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRSalesOrder : IGColNameBase
        {
            public string _TableName = "SalesOrder";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string SalesOrderId = "SalesOrderId";
            public string OrderNumber = "OrderNumber";
            public string Name = "Name";
            public string Description = "Description";
            public string AccountId = "AccountId";
            public string ContactId = "ContactId";
            public string QuoteId = "QuoteId";
            public string TotalAmount = "TotalAmount";
            public string Geschaeftsbereich = "Geschaeftsbereich";
            public string New_Vertragsart = "New_Vertragsart";
            public string PaymentTermsCode = "PaymentTermsCode";
            public string StatusCode = "StatusCode";
            public string RealisierungsTermin = "RealisierungsTermin";
            public string ProjektLeiter = "ProjektLeiter";
            public string LAM = "LAM";
            public string Vertragsart = "Vertragsart";
            public string VersandKunde = "VersandKunde";
            public string RueckversandKunde = "RueckversandKunde";
            public string JiraLink = "JiraLink";
            public string ProjektstartTermin = "ProjektstartTermin";
            public string AbnahmeProtokollJN = "AbnahmeProtokollJN";
            public string VertragsErledigungVerkauf = "VertragsErledigungVerkauf";
            public string AbnahmeErfolgt = "AbnahmeErfolgt";
            public string Kundenzufriedenheit = "Kundenzufriedenheit";
            public string KundenzufriedenheitKuBe = "KundenzufriedenheitKuBe";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRSystemUser : IGColNameBase
        {

            public string _TableName = "SystemUser";
            public string SystemUserId = "SystemUserId";
            public string DeletionStateCode = "DeletionStateCode";
            public string FirstName = "FirstName";
            public string LastName = "LastName";
            public string Abbrevation = "Abbrevation";
            public string eMail = "eMail";
            public string Telefon = "Telefon";
            public string Funktion = "Funktion";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string IsDisabled = "IsDisabled";
            public string rowid = "rowid";
            public string WindowsUser = "WindowsUser";
        }

        public class CRTabEintrag : IGColNameBase
        {

            public string _TableName = "TabEintrag";
            public string TabEintragId = "TabEintragId";
            public string TabVerzId = "TabVerzId";
            public string Code = "Code";
            public string Text = "Text";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRTabVerz : IGColNameBase
        {

            public string _TableName = "TabVerz";
            public string TabVerzId = "TabVerzId";
            public string Description = "Description";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRAccount : IGColNameBase
        {
            public string _TableName = "Account";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string AccountId = "AccountId";
            public string PrimaryContactId = "PrimaryContactId";
            public string OriginatingLeadId = "OriginatingLeadId";
            public string Firmenname = "Firmenname";
            public string Name = "Name";
            public string AddressId = "AddressId";
            public string AddressTypeCode = "AddressTypeCode";
            public string NumberOfEmployees = "NumberOfEmployees";
            public string Telephone1 = "Telephone1";
            public string Fax = "Fax";
            public string WebSiteURL = "WebSiteURL";
            public string EMailAddress1 = "EMailAddress1";
            public string LoginName = "LoginName";
            public string Passwort = "Passwort";
            public string DLABOLINK = "DLABOLINK";
            public string OrdnerName = "OrdnerName";
            public string ECaseProdukte = "ECaseProdukte";
            public string TutorisProdukte = "TutorisProdukte";
            public string TutorisPS = "TutorisPS";
            public string TutorisVM = "TutorisVM";
            public string TutorisAsyl = "TutorisAsyl";
            public string TutorisSH = "TutorisSH";
            public string TutorisAH = "TutorisAH";
            public string BFSStatisitk = "BFSStatisitk";
            public string EAsyl = "EAsyl";
            public string Kostenkontrolle = "Kostenkontrolle";
            public string Steuerbescheinigung = "Steuerbescheinigung";
            public string Falldoku = "Falldoku";
            public string QAImport = "QAImport";
            public string IBAN = "IBAN";
            public string ZemisFinasi = "ZemisFinasi";
            public string KVGAbrechnungSG = "KVGAbrechnungSG";
            public string KVGAbrechnungBE = "KVGAbrechnungBE";
            public string KVGAbrechnungZH = "KVGAbrechnungZH";
            public string QAErfassungsTool = "QAErfassungsTool";
            public string SocialMap = "SocialMap";
            public string BOB = "BOB";
            public string UmfrageTool = "UmfrageTool";
            public string PEP = "PEP";
            public string Praesenz = "Praesenz";
            public string Belegung = "Belegung";
            public string Schuldensanierung = "Schuldensanierung";
            public string Leistungsvereinbarung = "Leistungsvereinbarung";
            public string ReWin = "ReWin";
            public string FIBUSchnittstelle = "FIBUSchnittstelle";
            public string EWKSchnittstelle = "EWKSchnittstelle";
            public string Branche_eCase = "Branche_eCase";
            public string ZustaendigUpdate = "ZustaendigUpdate";
            public string AktuellerReleaseTutoris = "AktuellerReleaseTutoris";
            public string AktuellerReleaseECase = "AktuellerReleaseECase";
            public string Build = "Build";
            public string BitVersion32 = "BitVersion32";
            public string BitVersion64 = "BitVersion64";
            public string Systemumgebung = "Systemumgebung";
            public string Zugriffsinfo = "Zugriffsinfo";
            public string Actinfo = "Actinfo";
            public string OfficeVersion = "OfficeVersion";
            public string BelegAblage = "BelegAblage";
            public string Rechnungsworkflow = "Rechnungsworkflow";
            public string OfficeAtWork = "OfficeAtWork";
            public string MT940 = "MT940";
            public string EGAV = "EGAV";
            public string Camt = "Camt";
            public string Sepa = "Sepa";
            public string Zemis = "Zemis";
            public string DokumentVerteilungECase = "DokumentVerteilungECase";
            public string DokumentVerteilungTutoris = "DokumentVerteilungTutoris";
            public string ModulDZ = "ModulDZ";
            public string Loeschen = "Loeschen";
            public string Archivieren = "Archivieren";
            public string SystemTechnik = "SystemTechnik";
            public string DatenbankServer = "DatenbankServer";
            public string VersionDatenbankServer = "VersionDatenbankServer";
            public string ZustaendigerMitarbeiterId = "ZustaendigerMitarbeiterId";
            public string Erfassungscheck = "Erfassungscheck";
            public string Inaktiv = "Inaktiv";
            public string Kuendigung = "Kuendigung";
            public string KuendigungPer = "KuendigungPer";
            public string Kursverwaltung = "Kursverwaltung";
            public string FIBUSchnittstelleECase = "FIBUSchnittstelleECase";
            public string Arbeitszeit = "Arbeitszeit";
            public string ActinfoECase = "ActinfoECase";
            public string SuchtTutoris = "SuchtTutoris";
            public string UnterstuetzungsVerfuegung = "UnterstuetzungsVerfuegung";
            public string DiffSHAbrechnungKtBern = "DiffSHAbrechnungKtBern";
            public string EVOK = "EVOK";
            public string ASVSMeldungen = "ASVSMeldungen";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRAction : IGColNameBase
        {
            public string _TableName = "Action";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ActionID = "ActionID";
            public string Bezeichnung = "Bezeichnung";
            public string Icon = "Icon";
            public string ObjName = "ObjName";
            public string rowid = "rowid";
        }

        public class CREinstellungen : IGColNameBase
        {
            public string _TableName = "Einstellungen";
            public string UserID = "UserID";
            public string BackColor = "BackColor";
            public string FolderOrientation = "FolderOrientation";
            public string FolderSize = "FolderSize";
            public string Button = "Button";
            public string ButtonBackColor = "ButtonBackColor";
            public string ButtonForeColor = "ButtonForeColor";
            public string TitleBackColor = "TitleBackColor";
            public string TitleForeColor = "TitleForeColor";
            public string PanelBackColor = "PanelBackColor";
            public string PanelForeColor = "PanelForeColor";
            public string ToolStripBackColor = "ToolStripBackColor";
            public string ToolStripForeColor = "ToolStripForeColor";
            public string GridVisualStyle = "GridVisualStyle";
            public string rowid = "rowid";
        }

        public class CRFolder : IGColNameBase
        {
            public string _TableName = "Folder";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string FolderID = "FolderID";
            public string DisplayOrder = "DisplayOrder";
            public string Folder = "Folder";
            public string Bezeichnung = "Bezeichnung";
            public string Icon = "Icon";
            public string IsUserFolder = "IsUserFolder";
            public string UserID = "UserID";
            public string IsVisible = "IsVisible";
            public string rowid = "rowid";
        }

        public class CRFolderAction : IGColNameBase
        {
            public string _TableName = "FolderAction";
            public string FolderActionID = "FolderActionID";
            public string DisplayOrder = "DisplayOrder";
            public string FolderID = "FolderID";
            public string ActionID = "ActionID";
            public string rowid = "rowid";
        }

        public class CRStringMap : IGColNameBase
        {
            public string _TableName = "StringMap";
            public string ObjectTypeCode = "ObjectTypeCode";
            public string AttributeName = "AttributeName";
            public string AttributeValue = "AttributeValue";
            public string Value = "Value";
            public string DisplayOrder = "DisplayOrder";
            public string StringMapId = "StringMapId";
            public string rowid = "rowid";
        }

        public class CRActivity : IGColNameBase
        {
            public string _TableName = "Activity";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string StatusCode = "StatusCode";
            public string CreatedOn = "CreatedOn";
            public string ScheduledEnd = "ScheduledEnd";
            public string ActualDurationMinutes = "ActualDurationMinutes";
            public string rowid = "rowid";
            public string Description = "Description";
            public string ActivityTypeCode = "ActivityTypeCode";
            public string PriorityCode = "PriorityCode";
            public string ScheduledDurationMinutes = "ScheduledDurationMinutes";
            public string StateCode = "StateCode";
            public string ScheduledStart = "ScheduledStart";
            public string ModifiedOn = "ModifiedOn";
            public string ActualStart = "ActualStart";
            public string ActualEnd = "ActualEnd";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string Subject = "Subject";
            public string ActivityId = "ActivityId";
            public string DeletionStateCode = "DeletionStateCode";
            public string LeadId = "LeadId";
            public string AccountId = "AccountId";
            public string ContactId = "ContactId";
            public string RegardingObjectId = "RegardingObjectId";
            public string OwningUser = "OwningUser";
            public string RegardingObjectTypeCode = "RegardingObjectTypeCode";
            public string RegardingObjectIdDsc = "RegardingObjectIdDsc";
            public string RegardingObjectIdName = "RegardingObjectIdName";
            public string TimeZoneRuleVersionNumber = "TimeZoneRuleVersionNumber";
            public string UTCConversionTimeZoneCode = "UTCConversionTimeZoneCode";
            public string RegardingObjectIdYomiName = "RegardingObjectIdYomiName";
            public string MailTo = "MailTo";
            public string MailCC = "MailCC";
        }

        public class CRAnnotation : IGColNameBase
        {
            public string _TableName = "Annotation";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string AnnotationId = "AnnotationId";
            public string DeletionStateCode = "DeletionStateCode";
            public string ObjectTypeCode = "ObjectTypeCode";
            public string OwningUser = "OwningUser";
            public string LeadId = "LeadId";
            public string AccountId = "AccountId";
            public string ContactId = "ContactId";
            public string ObjectId = "ObjectId";
            public string Subject = "Subject";
            public string IsDocument = "IsDocument";
            public string Dokumentart = "Dokumentart";
            public string NoteText = "NoteText";
            public string MimeType = "MimeType";
            public string LangId = "LangId";
            public string DocumentBody = "DocumentBody";
            public string CreatedOn = "CreatedOn";
            public string FileSize = "FileSize";
            public string Path = "Path";
            public string FileName = "FileName";
            public string GueltigVon = "GueltigVon";
            public string GueltigBis = "GueltigBis";
            public string Inaktiv = "Inaktiv";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string ModifiedOn = "ModifiedOn";
        }

        public class CRActivityParty : IGColNameBase
        {
            public string _TableName = "ActivityParty";
            public string ActivityId = "ActivityId";
            public string ActivityPartyId = "ActivityPartyId";
            public string PartyId = "PartyId";
            public string PartyObjectTypeCode = "PartyObjectTypeCode";
            public string ParticipationTypeMask = "ParticipationTypeMask";
            public string AddressUsed = "AddressUsed";
            public string PartyIdName = "PartyIdName";
            public string PartyIdDsc = "PartyIdDsc";
            public string rowid = "rowid";
            public string ResourceSpecId = "ResourceSpecId";
            public string Effort = "Effort";
            public string ExchangeEntryId = "ExchangeEntryId";
            public string DoNotPhone = "DoNotPhone";
        }

        public class CRDocumentTyp : IGColNameBase
        {
            public string _TableName = "DocumentTyp";
            public string DocTypId = "DocTypId";
            public string DocTypDescription = "DocTypDescription";
            public string DocTypLayoutPath = "DocTypLayoutPath";
            public string DocTypSavePath = "DocTypSavePath";
            public string DocTyp = "DocTyp";
            public string DocPrefix = "DocPrefix";
            public string DocNumber = "DocNumber";
            public string DocExtension = "DocExtension";
            public string Dokumentart = "Dokumentart";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRProduct : IGColNameBase
        {
            public string _TableName = "Product";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ProductId = "ProductId";
            public string ProductCode = "ProductCode";
            public string ProductTitle = "ProductTitle";
            public string ProductDescription = "ProductDescription";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRProductEinheit : IGColNameBase
        {
            public string _TableName = "ProductEinheit";
            public string ProductEinheitId = "ProductEinheitId";
            public string ProductId = "ProductId";
            public string Einheit = "Einheit";
            public string IsContractProduct = "IsContractProduct";
            public string Menge = "Menge";
            public string Price = "Price";
            public string PositionNr = "PositionNr";
            public string CreatedOn = "CreatedOn";
            public string ModifiedOn = "ModifiedOn";
            public string CreatedBy = "CreatedBy";
            public string ModifiedBy = "ModifiedBy";
            public string rowid = "rowid";
        }

        public class CRDocumentTypObjectTyp : IGColNameBase
        {
            public string _TableName = "DocumentTypObjectTyp";
            public string DocTypId = "DocTypId";
            public string ObjectTypId = "ObjectTypId";
            public string AuswahlObjekt = "AuswahlObjekt";
            public string Textmarken = "Textmarken";
        }
    }

    public class DMColName
    {
        public class DMAnrede : IGColNameBase
        {
            public string _TableName = "DMAnrede";

            public string RowID = "RowID";
            public string AnredeID = "AnredeID";
            public string SpracheID = "SpracheID";
            public string Text = "Text";
            public string Text2 = "Text2";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string ReleaseGuid = "ReleaseGuid";
        }

        public class DMBankkonto : IGColNameBase
        {
            public string _TableName = "DMBankkonto";

            public string RowID = "RowID";
            public string BankKontoID = "BankKontoID";
            public string KontoNr = "KontoNr";
            public string Soll = "Soll";
            public string Haben = "Haben";
            public string InhaberID = "InhaberID";
            public string Status = "Status";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string ReleaseGuid = "ReleaseGuid";
        }

        public class DMPerson : IGColNameBase
        {
            public string _TableName = "DMPerson";

            public string RowID = "RowID";
            public string PersonID = "PersonID";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Status = "Status";
            public string BerufID = "BerufID";
            public string AnredeID = "AnredeID";
            public string PlzOrtID = "PlzOrtID";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
        }

        public class DMBeruf : IGColNameBase
        {
            public string _TableName = "DMBeruf";

            public string RowID = "RowID";
            public string BerufID = "BerufID";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string ReleaseGuid = "ReleaseGuid";
        }

        public class DMBerufText : IGColNameBase
        {
            public string _TableName = "DMBerufText";

            public string RowID = "RowID";
            public string BerufID = "BerufID";
            public string SpracheID = "SpracheID";
            public string Bez = "Bez";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
        }

        public class DMRollePartner : IGColNameBase
        {
            public string _TableName = "DMRollePartner";

            public string RowID = "RowID";
            public string RollePartnerID = "RollePartnerID";
            public string PersonID = "PersonID";
            public string PartnerID = "PartnerID";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
        }

        public class DMRolleKind : IGColNameBase
        {
            public string _TableName = "DMRolleKind";

            public string RowID = "RowID";
            public string RolleKindID = "RolleKindID";
            public string PersonID = "PersonID";
            public string KindID = "KindID";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
        }

        public class DMPlzOrt : IGColNameBase
        {
            public string _TableName = "DMPlzOrt";

            public string RowID = "RowID";
            public string PlzOrtID = "PlzOrtID";
            public string PLZ = "PLZ";
            public string Ort = "Ort";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
        }

        public class DMBuilderTest : IGColNameBase
        {
            public string _TableName = "DMBuilderTest";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string RowID = "RowID";
            public string TestID = "TestID";
            public string FBigInt = "FBigInt";
            public string FBinary50 = "FBinary50";
            public string FBit = "FBit";
            public string FChar10 = "FChar10";
            public string FDatetime = "FDatetime";
            public string FDecimal180 = "FDecimal180";
            public string FFloat = "FFloat";
            public string FImage = "FImage";
            public string FInt = "FInt";
            public string FMoney = "FMoney";
            public string FNChar10 = "FNChar10";
            public string FNText = "FNText";
            public string FNumeric180 = "FNumeric180";
            public string FNVarChar50 = "FNVarChar50";
            public string FNVarCharMax = "FNVarCharMax";
            public string FReal = "FReal";
            public string FSmallDatetime = "FSmallDatetime";
            public string FSmallInt = "FSmallInt";
            public string FSmallMoney = "FSmallMoney";
            public string FText = "FText";
            public string FTinyInt = "FTinyInt";
            public string FUniqueIdentifier = "FUniqueIdentifier";
            public string FVarBinary50 = "FVarBinary50";
            public string FVarBinaryMax = "FVarBinaryMax";
            public string FVarChar50 = "FVarChar50";
            public string FVarCharMax = "FVarCharMax";
            public string FXml = "FXml";
            public string CaptionCFK = "CaptionCFK";
            public string ReleaseGuid = "ReleaseGuid";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }
    }
}
