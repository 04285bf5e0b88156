/*
 * Wraps one row of the DATEN_TRANSFER table as an entity whose values sit in numbered slots of the
 * base Entity, one slot per stored column. Typed properties read and write those slots. A lazily
 * built static TableInfo links each slot to its column name, property name and SQL type. A
 * per-type IGCache holds loaded entities and result sets, keyed by the export number or by the
 * query arguments. The static query methods look in that cache first; otherwise they fill a typed
 * set through stored procedures and cache it only when all columns were asked for. Save chooses
 * delete, insert or update from the entity's flags, re-reads ROWID and the audit columns, then
 * tells the cache, journal and event listeners and builds a new key object.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Globalization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// This is a generated base entity object class that represents a row in the DatenTransfer table. <br/>
	/// This is a F140310 Generated Wrapper Class
	/// </summary>
	public class ALDatenTransferBase : Entity, IEntity
        {
        public const string txtMarkenPrefix = "";
		/// <summary>
		/// Physical table name, used by GetTableInfo, as the DataTable name in every query method
		/// and FillSchema, and in the statement UpdateField builds. HasNewerVersion writes the same
		/// name as a literal in its SQL, so renaming the table means changing both places.
		/// </summary>
		public const string CTableName = "DATEN_TRANSFER";
		public const string CPRowIndex = "PRowIndex";
		/// <summary>
		/// The CP constants hold property names, not column names; the trailing notes give the
		/// column. GetTableInfo pairs each constant with its database column in a ColumnInfo, so
		/// renaming a property means renaming its constant too, or GetColumnInfoForProperty stops
		/// finding it.
		/// </summary>
		public const string CPRowid = "PRowid"; //Database Column Name: ROWID 
		/// <summary>
		/// EXPORT_NR is the one key column. GetWhereClause, UpdateField, HasNewerVersion, the cache
		/// key, GetPKs and every IGKeyInt built in this class use only this value.
		/// </summary>
		public const string CPExportNrKey = "PExportNrKey"; //database column name: EXPORT_NR, #10, int, Export- Nummer der Datenbasis/if missing, generate new Export-Nr 
		public const string CPPaNumer = "PPaNumer"; //database column name: PA_NUMER, #10, int 
		public const string CPTransferStatus = "PTransferStatus"; //database column name: TRANSFER_STATUS, #10, int 
		public const string CPExportDatum = "PExportDatum"; //database column name: EXPORT_DATUM, datetime 
		/// <summary>
		/// FormattedStringDate names have no column of their own. Their ColumnInfo entries reuse
		/// the slot index of the date they format, and the string is computed again on each read.
		/// </summary>
		public const string CPExportDatumFormattedStringDate = "PExportDatumFormattedStringDate";
		public const string CPExportDurch = "PExportDurch"; //database column name: EXPORT_DURCH, #50, varchar 
		/// <summary>
		/// The MaxLength constants repeat the varchar sizes given to ColumnInfo. The setters in
		/// this class pass strings to SetValue without checking them against these lengths.
		/// </summary>
		public const int CPExportDurchMaxLength = 50;
		public const string CPImportDatum = "PImportDatum"; //database column name: IMPORT_DATUM, datetime 
		public const string CPImportDatumFormattedStringDate = "PImportDatumFormattedStringDate";
		public const string CPImportDurch = "PImportDurch"; //database column name: IMPORT_DURCH, #50, varchar 
		public const int CPImportDurchMaxLength = 50;
		public const string CPAnrede = "PAnrede"; //database column name: Anrede, #10, varchar 
		public const int CPAnredeMaxLength = 10;
		public const string CPTitel = "PTitel"; //database column name: Titel, #15, varchar 
		public const int CPTitelMaxLength = 15;
		public const string CPName = "PName"; //database column name: Name, #50, varchar 
		public const int CPNameMaxLength = 50;
		public const string CPVorname = "PVorname"; //database column name: Vorname, #50, varchar 
		public const int CPVornameMaxLength = 50;
		public const string CPZustatz = "PZustatz"; //database column name: Zustatz, #50, varchar 
		public const int CPZustatzMaxLength = 50;
		public const string CPStrasse = "PStrasse"; //database column name: Strasse, #100, varchar 
		public const int CPStrasseMaxLength = 100;
		public const string CPPlz = "PPlz"; //database column name: PLZ, #10, varchar 
		public const int CPPlzMaxLength = 10;
		public const string CPOrt = "POrt"; //database column name: Ort, #80, varchar 
		public const int CPOrtMaxLength = 80;
		public const string CPPostfach = "PPostfach"; //database column name: Postfach, #30, varchar 
		public const int CPPostfachMaxLength = 30;
		public const string CPTelefonP = "PTelefonP"; //database column name: TelefonP, #30, varchar 
		public const int CPTelefonPMaxLength = 30;
		public const string CPTelefonM = "PTelefonM"; //database column name: TelefonM, #30, varchar 
		public const int CPTelefonMMaxLength = 30;
		public const string CPFax = "PFax"; //database column name: Fax, #30, varchar 
		public const int CPFaxMaxLength = 30;
		public const string CPEmail = "PEmail"; //database column name: Email, #180, varchar 
		public const int CPEmailMaxLength = 180;
		public const string CPGeschlecht = "PGeschlecht"; //database column name: Geschlecht, #20, varchar 
		public const int CPGeschlechtMaxLength = 20;
		public const string CPGeburtsdatum = "PGeburtsdatum"; //database column name: Geburtsdatum, datetime 
		public const string CPGeburtsdatumFormattedStringDate = "PGeburtsdatumFormattedStringDate";
		public const string CPPaAlter = "PPaAlter"; //database column name: PaAlter, #10, int 
		public const string CPZivilstand = "PZivilstand"; //database column name: Zivilstand, #30, varchar 
		public const int CPZivilstandMaxLength = 30;
		public const string CPAusweiskategorie = "PAusweiskategorie"; //database column name: Ausweiskategorie, #50, varchar 
		public const int CPAusweiskategorieMaxLength = 50;
		public const string CPAusweisGueltigAb = "PAusweisGueltigAb"; //database column name: AusweisGueltigAb, datetime 
		public const string CPAusweisGueltigAbFormattedStringDate = "PAusweisGueltigAbFormattedStringDate";
		public const string CPAusweisGueltigBis = "PAusweisGueltigBis"; //database column name: AusweisGueltigBis, datetime 
		public const string CPAusweisGueltigBisFormattedStringDate = "PAusweisGueltigBisFormattedStringDate";
		public const string CPNation = "PNation"; //database column name: Nation, #50, varchar 
		public const int CPNationMaxLength = 50;
		public const string CPSvnr = "PSvnr"; //database column name: SVNR, #50, varchar 
		public const int CPSvnrMaxLength = 50;
		public const string CPKrankenkasse = "PKrankenkasse"; //database column name: Krankenkasse, #80, varchar 
		public const int CPKrankenkasseMaxLength = 80;
		public const string CPUnfallversicherung = "PUnfallversicherung"; //database column name: Unfallversicherung, #30, varchar 
		public const int CPUnfallversicherungMaxLength = 30;
		public const string CPAnmeldungArt = "PAnmeldungArt"; //database column name: AnmeldungArt, #50, varchar 
		public const int CPAnmeldungArtMaxLength = 50;
		public const string CPAnmeldungFuer = "PAnmeldungFuer"; //database column name: AnmeldungFuer, #50, varchar 
		public const int CPAnmeldungFuerMaxLength = 50;
		public const string CPMandatsphase = "PMandatsphase"; //database column name: Mandatsphase, #50, varchar 
		public const int CPMandatsphaseMaxLength = 50;
		public const string CPKanton = "PKanton"; //database column name: Kanton, #30, varchar 
		public const int CPKantonMaxLength = 30;
		public const string CPKorrSprache = "PKorrSprache"; //database column name: KorrSprache, #30, varchar 
		public const int CPKorrSpracheMaxLength = 30;
		public const string CPReligion = "PReligion"; //database column name: Religion, #50, varchar 
		public const int CPReligionMaxLength = 50;
		public const string CPKlientNrExtern = "PKlientNrExtern"; //database column name: KlientNrExtern, #20, varchar 
		public const int CPKlientNrExternMaxLength = 20;
		public const string CPLetzterBeruf = "PLetzterBeruf"; //database column name: LetzterBeruf, #50, varchar 
		public const int CPLetzterBerufMaxLength = 50;
		public const string CPHoechsteAusbildung = "PHoechsteAusbildung"; //database column name: HoechsteAusbildung, #50, varchar 
		public const int CPHoechsteAusbildungMaxLength = 50;
		/// <summary>
		/// Pensum is decimal(5,2): five digits in all, two of them after the point, so the largest
		/// value the column holds is 999.99. CPPensumMaxLength is the precision and
		/// CPPensumNumericScale the scale, matching the 5 and 2 given to its ColumnInfo.
		/// </summary>
		public const string CPPensum = "PPensum"; //database column name: Pensum, #5.2, decimal 
		public const int CPPensumMaxLength = 5;
		public const int CPPensumNumericScale = 2;
		public const string CPEthnie = "PEthnie"; //database column name: Ethnie, #50, varchar 
		public const int CPEthnieMaxLength = 50;
		public const string CPGeburtsort = "PGeburtsort"; //database column name: Geburtsort, #50, varchar 
		public const int CPGeburtsortMaxLength = 50;
		public const string CPFremdNr1 = "PFremdNr1"; //database column name: FremdNr1, #30, varchar 
		public const int CPFremdNr1MaxLength = 30;
		public const string CPFremdNr2 = "PFremdNr2"; //database column name: FremdNr2, #30, varchar 
		public const int CPFremdNr2MaxLength = 30;
		public const string CPFremdNr3 = "PFremdNr3"; //database column name: FremdNr3, #30, varchar 
		public const int CPFremdNr3MaxLength = 30;
		public const string CPFremdNr4 = "PFremdNr4"; //database column name: FremdNr4, #30, varchar 
		public const int CPFremdNr4MaxLength = 30;
		public const string CPFremdNr5 = "PFremdNr5"; //database column name: FremdNr5, #30, varchar 
		public const int CPFremdNr5MaxLength = 30;
		public const string CPFremdNr6 = "PFremdNr6"; //database column name: FremdNr6, #30, varchar 
		public const int CPFremdNr6MaxLength = 30;
		public const string CPFremdNr7 = "PFremdNr7"; //database column name: FremdNr7, #30, varchar 
		public const int CPFremdNr7MaxLength = 30;
		public const string CPFremdNr8 = "PFremdNr8"; //database column name: FremdNr8, #30, varchar 
		public const int CPFremdNr8MaxLength = 30;
		public const string CPZuzugKanton = "PZuzugKanton"; //database column name: ZuzugKanton, datetime 
		public const string CPZuzugKantonFormattedStringDate = "PZuzugKantonFormattedStringDate";
		public const string CPZuzugGemeinde = "PZuzugGemeinde"; //database column name: ZuzugGemeinde, datetime 
		public const string CPZuzugGemeindeFormattedStringDate = "PZuzugGemeindeFormattedStringDate";
		public const string CPZuzugSchweiz = "PZuzugSchweiz"; //database column name: ZuzugSchweiz, datetime 
		public const string CPZuzugSchweizFormattedStringDate = "PZuzugSchweizFormattedStringDate";
		public const string CPAsylEntscheidDatum = "PAsylEntscheidDatum"; //database column name: AsylEntscheidDatum, datetime 
		public const string CPAsylEntscheidDatumFormattedStringDate = "PAsylEntscheidDatumFormattedStringDate";
		public const string CPMandant = "PMandant"; //database column name: MANDANT, #10, int 
		public const string CPErfUser = "PErfUser"; //database column name: ERF_USER, #10, int 
		/// <summary>
		/// Display-name properties for the creator and the last modifier. Their ColumnInfo entries
		/// share slots 57 and 59 with the user ids they resolve.
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPErfDatum = "PErfDatum"; //database column name: ERF_DATUM, datetime 
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPMutUser = "PMutUser"; //database column name: MUT_USER, #10, int 
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMutdatetime = "PMutdatetime"; //database column name: MUTDATETIME, datetime 
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		
        /// <summary>
        /// These six names belong to ColumnInfo entries with index -1, which have no slot in the
        /// row. Their behaviour comes from the virtual properties further down.
        /// </summary>
        public const string CPExportDate = "PExportDate";		
		public const string CPExportTime = "PExportTime";		
		public const string CPImportDate = "PImportDate";		
		public const string CPImportTime = "PImportTime";		
		public const string CPPartnerNameVorname = "PPartnerNameVorname";		
		public const string CPTransferStatusText = "PTransferStatusText";		
		/// <summary>
		/// 61 counts the stored slots 0 through 60. The -1 entries, and the formatted entries that
		/// reuse a slot number, do not add to it. A new stored column means raising this count,
		/// because the constructor passes it to ObjectData.
		/// </summary>
		public const int CColumnCount = 61;       //anzahl columns ohne CVirtuelle columns
        //--------------------------------------------------------------------------------------------------------
        //static CTableInfo
        #region Class TableInfo

        private static TableInfo sTableInfo = null;

        /// <summary>
        /// Creates and returns a reference to a TableInfo object that describes the Table
        /// </summary>
        /// <returns></returns>
        public new static TableInfo GetTableInfo()
        {
            //Check if TI already exists
            if(sTableInfo != null)
            {
                // Every call after the first returns the stored instance, so the column metadata
                // is built once and shared by all entities and static methods.
                return sTableInfo;
            }
            // The TableInfo names the concrete entity and set types, ALDatenTransfer and
            // ALDatenTransferSet, not this base class. It also gets the "AL_" string and three
            // flags that TableInfo itself interprets.
            TableInfo ti = new TableInfo(CTableName, typeof(ALDatenTransfer), typeof(ALDatenTransferSet), "AL_", false, true, false);

            // Entries are added in slot order. Each date column is followed by its
            // formatted-string entry with the same index, and the index -1 entries come last.
            ColumnInfoCollection tColumnInfos = new ColumnInfoCollection(); 
            // ROWID is a SQL Server timestamp (rowversion) column held as byte[], and the server
            // changes it on every update of the row. This class passes it to the update and delete
            // procedures and compares it in HasNewerVersion.
            tColumnInfos.Add(new ColumnInfo(0, "ROWID", CPRowid, typeof(byte[]), typeof (byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			// EXPORT_NR is the only entry whose first flag is true; like the other int columns it
			// gets precision 10.
			tColumnInfos.Add(new ColumnInfo(1, "EXPORT_NR", CPExportNrKey, typeof(int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCExportNr", "PColPExportNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(2, "PA_NUMER", CPPaNumer, typeof(int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCPaNumer", "PColPPaNumer", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(3, "TRANSFER_STATUS", CPTransferStatus, typeof(int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCTransferStatus", "PColPTransferStatus", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			// Date columns declare object as their property type, because the property returns
			// DBNull.Value when there is no date and a boxed DateTime otherwise.
			tColumnInfos.Add(new ColumnInfo(4, "EXPORT_DATUM", CPExportDatum, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCExportDatum", "PColPExportDatum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			// This string entry shares index 4 with EXPORT_DATUM. It differs from a stored column
			// by setting the thirteenth and eighteenth flags.
			tColumnInfos.Add(new ColumnInfo(4, "ExportDatumFormattedStringDate", CPExportDatumFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCExportDatumFormattedStringDate", "PColPExportDatumFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(5, "EXPORT_DURCH", CPExportDurch, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCExportDurch", "PColPExportDurch", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(6, "IMPORT_DATUM", CPImportDatum, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCImportDatum", "PColPImportDatum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(6, "ImportDatumFormattedStringDate", CPImportDatumFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCImportDatumFormattedStringDate", "PColPImportDatumFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(7, "IMPORT_DURCH", CPImportDurch, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCImportDurch", "PColPImportDurch", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(8, "Anrede", CPAnrede, typeof(string), typeof (string), SqlDbType.VarChar, 10, -1, "", 10, "PColCAnrede", "PColPAnrede", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			// Titel, Strasse and Email pass their MaxLength constants where the other string
			// columns pass literal numbers. Both forms give the same sizes as the constants
			// declared above.
			tColumnInfos.Add(new ColumnInfo(9, "Titel", CPTitel, typeof(string), typeof (string), SqlDbType.VarChar, CPTitelMaxLength, -1, "", CPTitelMaxLength, "PColCTitel", "PColPTitel", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(10, "Name", CPName, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCName", "PColPName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(11, "Vorname", CPVorname, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCVorname", "PColPVorname", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(12, "Zustatz", CPZustatz, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCZustatz", "PColPZustatz", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(13, "Strasse", CPStrasse, typeof(string), typeof (string), SqlDbType.VarChar, CPStrasseMaxLength, -1, "", CPStrasseMaxLength, "PColCStrasse", "PColPStrasse", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(14, "PLZ", CPPlz, typeof(string), typeof (string), SqlDbType.VarChar, 10, -1, "", 10, "PColCPlz", "PColPPlz", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(15, "Ort", CPOrt, typeof(string), typeof (string), SqlDbType.VarChar, 80, -1, "", 80, "PColCOrt", "PColPOrt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(16, "Postfach", CPPostfach, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCPostfach", "PColPPostfach", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(17, "TelefonP", CPTelefonP, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCTelefonP", "PColPTelefonP", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(18, "TelefonM", CPTelefonM, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCTelefonM", "PColPTelefonM", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(19, "Fax", CPFax, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFax", "PColPFax", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(20, "Email", CPEmail, typeof(string), typeof (string), SqlDbType.VarChar, CPEmailMaxLength, -1, "", CPEmailMaxLength, "PColCEmail", "PColPEmail", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(21, "Geschlecht", CPGeschlecht, typeof(string), typeof (string), SqlDbType.VarChar, 20, -1, "", 20, "PColCGeschlecht", "PColPGeschlecht", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(22, "Geburtsdatum", CPGeburtsdatum, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCGeburtsdatum", "PColPGeburtsdatum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(22, "GeburtsdatumFormattedStringDate", CPGeburtsdatumFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCGeburtsdatumFormattedStringDate", "PColPGeburtsdatumFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(23, "PaAlter", CPPaAlter, typeof(int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCPaAlter", "PColPPaAlter", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(24, "Zivilstand", CPZivilstand, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCZivilstand", "PColPZivilstand", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(25, "Ausweiskategorie", CPAusweiskategorie, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCAusweiskategorie", "PColPAusweiskategorie", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(26, "AusweisGueltigAb", CPAusweisGueltigAb, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCAusweisGueltigAb", "PColPAusweisGueltigAb", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(26, "AusweisGueltigAbFormattedStringDate", CPAusweisGueltigAbFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCAusweisGueltigAbFormattedStringDate", "PColPAusweisGueltigAbFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(27, "AusweisGueltigBis", CPAusweisGueltigBis, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCAusweisGueltigBis", "PColPAusweisGueltigBis", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(27, "AusweisGueltigBisFormattedStringDate", CPAusweisGueltigBisFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCAusweisGueltigBisFormattedStringDate", "PColPAusweisGueltigBisFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(28, "Nation", CPNation, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCNation", "PColPNation", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(29, "SVNR", CPSvnr, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCSvnr", "PColPSvnr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(30, "Krankenkasse", CPKrankenkasse, typeof(string), typeof (string), SqlDbType.VarChar, 80, -1, "", 80, "PColCKrankenkasse", "PColPKrankenkasse", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(31, "Unfallversicherung", CPUnfallversicherung, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCUnfallversicherung", "PColPUnfallversicherung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(32, "AnmeldungArt", CPAnmeldungArt, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCAnmeldungArt", "PColPAnmeldungArt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(33, "AnmeldungFuer", CPAnmeldungFuer, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCAnmeldungFuer", "PColPAnmeldungFuer", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(34, "Mandatsphase", CPMandatsphase, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCMandatsphase", "PColPMandatsphase", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(35, "Kanton", CPKanton, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCKanton", "PColPKanton", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(36, "KorrSprache", CPKorrSprache, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCKorrSprache", "PColPKorrSprache", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(37, "Religion", CPReligion, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCReligion", "PColPReligion", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(38, "KlientNrExtern", CPKlientNrExtern, typeof(string), typeof (string), SqlDbType.VarChar, 20, -1, "", 20, "PColCKlientNrExtern", "PColPKlientNrExtern", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(39, "LetzterBeruf", CPLetzterBeruf, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCLetzterBeruf", "PColPLetzterBeruf", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(40, "HoechsteAusbildung", CPHoechsteAusbildung, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCHoechsteAusbildung", "PColPHoechsteAusbildung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			// Pensum is the only decimal: precision 5 and scale 2 fill the two size arguments.
			// String columns use only the first of these for their length, and int and date
			// columns leave both at -1.
			tColumnInfos.Add(new ColumnInfo(41, "Pensum", CPPensum, typeof(decimal), typeof (decimal), SqlDbType.Decimal, 5, 2, "", 5, "PColCPensum", "PColPPensum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(42, "Ethnie", CPEthnie, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCEthnie", "PColPEthnie", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(43, "Geburtsort", CPGeburtsort, typeof(string), typeof (string), SqlDbType.VarChar, 50, -1, "", 50, "PColCGeburtsort", "PColPGeburtsort", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(44, "FremdNr1", CPFremdNr1, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFremdNr1", "PColPFremdNr1", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(45, "FremdNr2", CPFremdNr2, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFremdNr2", "PColPFremdNr2", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(46, "FremdNr3", CPFremdNr3, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFremdNr3", "PColPFremdNr3", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(47, "FremdNr4", CPFremdNr4, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFremdNr4", "PColPFremdNr4", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(48, "FremdNr5", CPFremdNr5, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFremdNr5", "PColPFremdNr5", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(49, "FremdNr6", CPFremdNr6, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFremdNr6", "PColPFremdNr6", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(50, "FremdNr7", CPFremdNr7, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFremdNr7", "PColPFremdNr7", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(51, "FremdNr8", CPFremdNr8, typeof(string), typeof (string), SqlDbType.VarChar, 30, -1, "", 30, "PColCFremdNr8", "PColPFremdNr8", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(52, "ZuzugKanton", CPZuzugKanton, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCZuzugKanton", "PColPZuzugKanton", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(52, "ZuzugKantonFormattedStringDate", CPZuzugKantonFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCZuzugKantonFormattedStringDate", "PColPZuzugKantonFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(53, "ZuzugGemeinde", CPZuzugGemeinde, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCZuzugGemeinde", "PColPZuzugGemeinde", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(53, "ZuzugGemeindeFormattedStringDate", CPZuzugGemeindeFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCZuzugGemeindeFormattedStringDate", "PColPZuzugGemeindeFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(54, "ZuzugSchweiz", CPZuzugSchweiz, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCZuzugSchweiz", "PColPZuzugSchweiz", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(54, "ZuzugSchweizFormattedStringDate", CPZuzugSchweizFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCZuzugSchweizFormattedStringDate", "PColPZuzugSchweizFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(55, "AsylEntscheidDatum", CPAsylEntscheidDatum, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCAsylEntscheidDatum", "PColPAsylEntscheidDatum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(55, "AsylEntscheidDatumFormattedStringDate", CPAsylEntscheidDatumFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCAsylEntscheidDatumFormattedStringDate", "PColPAsylEntscheidDatumFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(56, "MANDANT", CPMandant, typeof(int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandant", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			// The four audit columns each set one flag of their own: ERF_USER the fourth, MUT_USER
			// the fifth, ERF_DATUM the sixth and MUTDATETIME the seventh. RefreshTimeStamp refills
			// all four slots after every insert and update.
			tColumnInfos.Add(new ColumnInfo(57, "ERF_USER", CPErfUser, typeof(int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			// Keeps slot 57 and the int database type of ERF_USER but declares a string property
			// type, since PErfUserNameVorname turns the id into a display name.
			tColumnInfos.Add(new ColumnInfo(57, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof (int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(58, "ERF_DATUM", CPErfDatum, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(58, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(59, "MUT_USER", CPMutUser, typeof(int), typeof (int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(59, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof (int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(60, "MUTDATETIME", CPMutdatetime, typeof(object), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, ti));
			tColumnInfos.Add(new ColumnInfo(60, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof (DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, ti));
			// Index -1 entries have no slot, declare VarChar with sizes 0 and set only the
			// eighteenth flag, the same flag every formatted and name entry sets.
			tColumnInfos.Add(new ColumnInfo(-1, "ExportDate", CPExportDate, typeof(Object), typeof (Object), SqlDbType.VarChar, 0, 0, "", -1, "PColCExportDate", "PColPExportDate", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, ti));
            tColumnInfos.Add(new ColumnInfo(-1, "ExportTime", CPExportTime, typeof(Object), typeof (Object), SqlDbType.VarChar, 0, 0, "", -1, "PColCExportTime", "PColPExportTime", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, ti));
            tColumnInfos.Add(new ColumnInfo(-1, "ImportDate", CPImportDate, typeof(Object), typeof (Object), SqlDbType.VarChar, 0, 0, "", -1, "PColCImportDate", "PColPImportDate", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, ti));
            tColumnInfos.Add(new ColumnInfo(-1, "ImportTime", CPImportTime, typeof(Object), typeof (Object), SqlDbType.VarChar, 0, 0, "", -1, "PColCImportTime", "PColPImportTime", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, ti));
            tColumnInfos.Add(new ColumnInfo(-1, "PartnerNameVorname", CPPartnerNameVorname, typeof(string), typeof (string), SqlDbType.VarChar, 0, 0, "", -1, "PColCPartnerNameVorname", "PColPPartnerNameVorname", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, ti));
            tColumnInfos.Add(new ColumnInfo(-1, "TransferStatusText", CPTransferStatusText, typeof(string), typeof (string), SqlDbType.VarChar, 0, 0, "", -1, "PColCTransferStatusText", "PColPTransferStatusText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, ti));
			// No foreign keys are declared, so this collection stays empty. The QueryBy methods
			// further down reach related rows through stored procedures.
			FKInfoCollection tFKInfos = new FKInfoCollection();

            ti.PColumnInfos = tColumnInfos;
            ti.PFKInfos = tFKInfos;
            // Records ALDataBaseHandler as the handler type for this table, the same type
            // UpdateField creates when it is given no handler.
            ti.PDataBaseHandlerType = typeof (ALDataBaseHandler);
            // The static field is assigned only after the columns, foreign keys and handler type
            // are attached, so the cached instance is already complete when stored.
            sTableInfo = ti;
            return sTableInfo;
        }

        /// <summary>
        /// Looks up by property name, such as the CP constants, while GetColumnInfoForColumn looks
        /// up by database column name. Any exception, including one thrown while building the
        /// TableInfo, yields null, so null does not tell an unknown name apart from a failure.
        /// </summary>
        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            try
            {
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Expects a database column name such as "EXPORT_NR", not a property name. The same
        /// catch-all turns any failure into null.
        /// </summary>
        public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            try
            {
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Referenced FKInfoCollections

        #endregion

		/// <summary>
		/// Being protected, this constructor runs only through derived classes. It hands
		/// CColumnCount, 61, to ObjectData, matching slots 0 to 60 that the indexer calls in this
		/// class use.
		/// </summary>
		protected ALDatenTransferBase()
		{
			ObjectData = CColumnCount;
		}

		/// <summary>
		/// All row state is restored by the base constructor, and GetObjectData also only calls the
		/// base. The two private fields of this class start null afterwards and are rebuilt by
		/// their properties on first read.
		/// </summary>
		protected ALDatenTransferBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{

		}

		/// <summary>
		/// Returns ALDatenTransfer, not this base type; GetTableInfo, the cache and CloneEntity
		/// work with that type too.
		/// </summary>
		public static Type PEntityType
		{
			get { return typeof(ALDatenTransfer); }
		}

		#region virtual & abstract functions/converties

        /// <summary>
        /// Each date format lives in a static field behind an instance property. Setting the format
        /// on any one entity changes it for every entity of this type in the process, and every
        /// formatted-string property reads it on each call.
        /// </summary>
        static string pexportdatumDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property ExportDatum. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PExportDatumDateFormat
        {
            get { return pexportdatumDateFormat; }
            set { pexportdatumDateFormat = value; }
        }
        static string pimportdatumDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property ImportDatum. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PImportDatumDateFormat
        {
            get { return pimportdatumDateFormat; }
            set { pimportdatumDateFormat = value; }
        }
        static string pgeburtsdatumDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property Geburtsdatum. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PGeburtsdatumDateFormat
        {
            get { return pgeburtsdatumDateFormat; }
            set { pgeburtsdatumDateFormat = value; }
        }
        static string pausweisgueltigabDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property AusweisGueltigAb. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PAusweisGueltigAbDateFormat
        {
            get { return pausweisgueltigabDateFormat; }
            set { pausweisgueltigabDateFormat = value; }
        }
        static string pausweisgueltigbisDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property AusweisGueltigBis. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PAusweisGueltigBisDateFormat
        {
            get { return pausweisgueltigbisDateFormat; }
            set { pausweisgueltigbisDateFormat = value; }
        }
        static string pzuzugkantonDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property ZuzugKanton. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PZuzugKantonDateFormat
        {
            get { return pzuzugkantonDateFormat; }
            set { pzuzugkantonDateFormat = value; }
        }
        static string pzuzuggemeindeDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property ZuzugGemeinde. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PZuzugGemeindeDateFormat
        {
            get { return pzuzuggemeindeDateFormat; }
            set { pzuzuggemeindeDateFormat = value; }
        }
        static string pzuzugschweizDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property ZuzugSchweiz. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PZuzugSchweizDateFormat
        {
            get { return pzuzugschweizDateFormat; }
            set { pzuzugschweizDateFormat = value; }
        }
        static string pasylentscheiddatumDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// define the Date Format for the property AsylEntscheidDatum. 
        /// set the value to dd.MM.yyyy as default
        /// </summary>
        public string PAsylEntscheidDatumDateFormat
        {
            get { return pasylentscheiddatumDateFormat; }
            set { pasylentscheiddatumDateFormat = value; }
        }
        /// <summary>
        /// The two audit timestamps default to a format that includes the time of day on a 24-hour
        /// clock (HH). The other dates default to day, month and year only.
        /// </summary>
        static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// define the Date Format for the property ErfDatum. 
        /// set the value to dd.MM.yyyy HH:mm:ss as default
        /// </summary>
        public string PErfDatumDateFormat
        {
            get { return perfdatumDateFormat; }
            set { perfdatumDateFormat = value; }
        }
        static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// define the Date Format for the property Mutdatetime. 
        /// set the value to dd.MM.yyyy HH:mm:ss as default
        /// </summary>
        public string PMutdatetimeDateFormat
        {
            get { return pmutdatetimeDateFormat; }
            set { pmutdatetimeDateFormat = value; }
        }
        /// <summary>
		/// Sets or returns the ROWID of the embedded row. ROWID 
		/// </summary>
		
		public byte[] PRowid
		{
			get
			{
                // A null ROWID reads as an empty byte array, written into slot 0 first. A new
                // entity therefore carries an empty ROWID until RefreshTimeStamp loads the
                // server's value, and HasNewerVersion compares that empty array.
                if (IsNull(0))
                {
                    PRowid = new byte[0];
                }
				return (byte[])this[0];
			}
			// Uses the three-argument SetValue with false, as do the ERF_USER and MUT_USER
			// setters. Every other setter calls the two-argument form.
			set { SetValue(0, value, false); }
		}

		/// <summary>
		/// Sets or returns the EXPORT_NR of the embedded row. Export- Nummer der Datenbasis/if missing, generate new Export-Nr TPK
		/// </summary>
		
		public int PExportNrKey
		{
			get
			{
                // A null key is written as 0 through the setter before it is returned. For a new
                // entity the key stays 0 until Insert stores the number returned by the create
                // procedure.
                if (IsNull(1))
                {
                    PExportNrKey = 0;
                }
				return (int)this[1];
			}
			// Writes slot 1. The PIGKeyBase setter also ends here, which keeps the key object and
			// the slot in step.
			set { SetValue(1, value); }
		}

		/// <summary>
		/// Sets or returns the PA_NUMER of the embedded row. 
		/// </summary>
		
		public int PPaNumer
		{
			get
			{
                // Int columns follow one pattern: a null slot becomes 0 in the row on first read.
                // After that, a stored 0 and a missing value look the same to callers.
                if (IsNull(2))
                {
                    PPaNumer = 0;
                }
				return (int)this[2];
			}
			set { SetValue(2, value); }
		}

		/// <summary>
		/// Sets or returns the TRANSFER_STATUS of the embedded row. 
		/// </summary>
		
		public int PTransferStatus
		{
			get
			{
                // TRANSFER_STATUS reads as 0 when null. QueryByTransferStatus selects sets by this
                // int.
                if (IsNull(3))
                {
                    PTransferStatus = 0;
                }
				return (int)this[3];
			}
			set { SetValue(3, value); }
		}

		/// <summary>
		/// Sets or returns the EXPORT_DATUM of the embedded row. 
		/// </summary>
		
		public object PExportDatum
		{
			get
			{
				// Date slots are tested with IsNullDate, while int and string slots use IsNull.
				// Unlike the int and string getters, this one writes no default, so a missing date
				// stays missing and comes back as DBNull.Value.
				if ( IsNullDate(4) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[4];
			}
			set 
			{
				// Null-like input clears the slot. Anything else goes through Convert.ToDateTime:
				// a DateTime is stored as is, a string is parsed with the current culture, and a
				// type that Convert cannot turn into a date throws before the slot changes.
				if ( IsNull( value ) )
				{
					SetToNull(4);
				}
				else
				{
					SetDateValue(4, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property ExportDatumDateFormat
		/// </summary>
		public string PExportDatumFormattedStringDate
		{
			get
			{
				// Returns the empty string when there is no date. Otherwise it formats with the
				// shared format and the invariant culture, so the digits and separators do not
				// follow the thread's culture; the default gives two-digit day, two-digit month
				// and four-digit year joined by dots.
				if (IsNull(PExportDatum))
				{
					return "";
				}
				else
				return ((DateTime)PExportDatum).ToString(PExportDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the EXPORT_DURCH of the embedded row. 
		/// </summary>
		
		public string PExportDurch
		{
			get
			{
                // String columns read null as the empty string, written into slot 5 first. The
                // cast below then works on that stored string rather than on a null slot.
                if (IsNull(5))
                {
                    PExportDurch = "";
                }
				return (string)this[5];
			}
			set { SetValue(5, value); }
		}

		/// <summary>
		/// Sets or returns the IMPORT_DATUM of the embedded row. 
		/// </summary>
		
		public object PImportDatum
		{
			get
			{
				// IMPORT_DATUM in slot 6 follows the same rules as EXPORT_DATUM: DBNull.Value when
				// empty, a boxed DateTime otherwise.
				if ( IsNullDate(6) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[6];
			}
			set 
			{
				// Clearing and parsing work as in the PExportDatum setter, on slot 6.
				if ( IsNull( value ) )
				{
					SetToNull(6);
				}
				else
				{
					SetDateValue(6, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property ImportDatumDateFormat
		/// </summary>
		public string PImportDatumFormattedStringDate
		{
			get
			{
				// Uses PImportDatumDateFormat, so changing that shared format changes this string
				// for all entities at once.
				if (IsNull(PImportDatum))
				{
					return "";
				}
				else
				return ((DateTime)PImportDatum).ToString(PImportDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the IMPORT_DURCH of the embedded row. 
		/// </summary>
		
		public string PImportDurch
		{
			get
			{
                // IMPORT_DURCH, slot 7, varchar(50); read as the empty string when null.
                if (IsNull(7))
                {
                    PImportDurch = "";
                }
				return (string)this[7];
			}
			set { SetValue(7, value); }
		}

		/// <summary>
		/// Sets or returns the Anrede of the embedded row. 
		/// </summary>
		
		public string PAnrede
		{
			get
			{
                // Anrede, slot 8, the shortest text column at 10 characters; null reads as the
                // empty string.
                if (IsNull(8))
                {
                    PAnrede = "";
                }
				return (string)this[8];
			}
			set { SetValue(8, value); }
		}

		/// <summary>
		/// Sets or returns the Titel of the embedded row. 
		/// </summary>
		
		public string PTitel
		{
			get
			{
                // Titel, slot 9, up to 15 characters.
                if (IsNull(9))
                {
                    PTitel = "";
                }
				return (string)this[9];
			}
			set { SetValue(9, value); }
		}

		/// <summary>
		/// Sets or returns the Name of the embedded row. Nachname Klient
		/// </summary>
		
		public string PName
		{
			get
			{
                // Name, slot 10, varchar(50); a null slot is turned into the empty string on first
                // read.
                if (IsNull(10))
                {
                    PName = "";
                }
				return (string)this[10];
			}
			set { SetValue(10, value); }
		}

		/// <summary>
		/// Sets or returns the Vorname of the embedded row. Vorname Klient
		/// </summary>
		
		public string PVorname
		{
			get
			{
                // Vorname, slot 11, varchar(50), with the same null-to-empty rule.
                if (IsNull(11))
                {
                    PVorname = "";
                }
				return (string)this[11];
			}
			set { SetValue(11, value); }
		}


		/// <summary>
		/// Sets or returns the Zustatz of the embedded row. 
		/// </summary>
		
		public string PZustatz
		{
			get
			{
                // Zustatz, slot 12, varchar(50). The property keeps the column's spelling.
                if (IsNull(12))
                {
                    PZustatz = "";
                }
				return (string)this[12];
			}
			set { SetValue(12, value); }
		}

		/// <summary>
		/// Sets or returns the Strasse of the embedded row. Adresse Klient
		/// </summary>
		
		public string PStrasse
		{
			get
			{
                // Strasse, slot 13, the widest address field at 100 characters.
                if (IsNull(13))
                {
                    PStrasse = "";
                }
				return (string)this[13];
			}
			set { SetValue(13, value); }
		}

		/// <summary>
		/// Sets or returns the PLZ of the embedded row. PLZ Klient
		/// </summary>
		
		public string PPlz
		{
			get
			{
                // PLZ, slot 14, is varchar(10), so the value stays text and any leading zeros are
                // kept.
                if (IsNull(14))
                {
                    PPlz = "";
                }
				return (string)this[14];
			}
			set { SetValue(14, value); }
		}


		/// <summary>
		/// Sets or returns the Ort of the embedded row. Ort Klient
		/// </summary>
		
		public string POrt
		{
			get
			{
                // Ort, slot 15, varchar(80).
                if (IsNull(15))
                {
                    POrt = "";
                }
				return (string)this[15];
			}
			set { SetValue(15, value); }
		}


		/// <summary>
		/// Sets or returns the Postfach of the embedded row. 
		/// </summary>
		
		public string PPostfach
		{
			get
			{
                // Postfach, slot 16, varchar(30).
                if (IsNull(16))
                {
                    PPostfach = "";
                }
				return (string)this[16];
			}
			set { SetValue(16, value); }
		}

		/// <summary>
		/// Sets or returns the TelefonP of the embedded row. Private Telefon
		/// </summary>
		
		public string PTelefonP
		{
			get
			{
                // TelefonP, slot 17, varchar(30), stored as free text with no format check in this
                // class.
                if (IsNull(17))
                {
                    PTelefonP = "";
                }
				return (string)this[17];
			}
			set { SetValue(17, value); }
		}

		/// <summary>
		/// Sets or returns the TelefonM of the embedded row. Mobil Telefon
		/// </summary>
		
		public string PTelefonM
		{
			get
			{
                // TelefonM, slot 18, varchar(30).
                if (IsNull(18))
                {
                    PTelefonM = "";
                }
				return (string)this[18];
			}
			set { SetValue(18, value); }
		}

		/// <summary>
		/// Sets or returns the Fax of the embedded row. 
		/// </summary>
		
		public string PFax
		{
			get
			{
                // Fax, slot 19, varchar(30).
                if (IsNull(19))
                {
                    PFax = "";
                }
				return (string)this[19];
			}
			set { SetValue(19, value); }
		}

		/// <summary>
		/// Sets or returns the Email of the embedded row. 
		/// </summary>
		
		public string PEmail
		{
			get
			{
                // Email, slot 20, varchar(180), the longest text column in the table.
                if (IsNull(20))
                {
                    PEmail = "";
                }
				return (string)this[20];
			}
			set { SetValue(20, value); }
		}

		/// <summary>
		/// Sets or returns the Geschlecht of the embedded row. 
		/// </summary>
		
		public string PGeschlecht
		{
			get
			{
                // Geschlecht, slot 21, stored as varchar(20) text rather than a code number.
                if (IsNull(21))
                {
                    PGeschlecht = "";
                }
				return (string)this[21];
			}
			set { SetValue(21, value); }
		}

		/// <summary>
		/// Sets or returns the Geburtsdatum of the embedded row. Geburtsdatum Klient
		/// </summary>
		
		public object PGeburtsdatum
		{
			get
			{
				// Geburtsdatum, slot 22. Like the other dates it returns DBNull.Value when empty,
				// so callers must test before casting to DateTime.
				if ( IsNullDate(22) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[22];
			}
			set 
			{
				if ( IsNull( value ) )
				{
					SetToNull(22);
				}
				else
				{
					SetDateValue(22, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property GeburtsdatumDateFormat
		/// </summary>
		public string PGeburtsdatumFormattedStringDate
		{
			get
			{
				// Formatted with the shared PGeburtsdatumDateFormat and the invariant culture;
				// empty string when there is no date.
				if (IsNull(PGeburtsdatum))
				{
					return "";
				}
				else
				return ((DateTime)PGeburtsdatum).ToString(PGeburtsdatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the PaAlter of the embedded row. 
		/// </summary>
		
		public int PPaAlter
		{
			get
			{
                // PaAlter, slot 23, is read from the row as stored. This class does not compute it
                // from Geburtsdatum.
                if (IsNull(23))
                {
                    PPaAlter = 0;
                }
				return (int)this[23];
			}
			set { SetValue(23, value); }
		}


		/// <summary>
		/// Sets or returns the Zivilstand of the embedded row. 
		/// </summary>
		
		public string PZivilstand
		{
			get
			{
                // Zivilstand, slot 24, varchar(30).
                if (IsNull(24))
                {
                    PZivilstand = "";
                }
				return (string)this[24];
			}
			set { SetValue(24, value); }
		}

		/// <summary>
		/// Sets or returns the Ausweiskategorie of the embedded row. 
		/// </summary>
		
		public string PAusweiskategorie
		{
			get
			{
                // Ausweiskategorie, slot 25, varchar(50).
                if (IsNull(25))
                {
                    PAusweiskategorie = "";
                }
				return (string)this[25];
			}
			set { SetValue(25, value); }
		}

		/// <summary>
		/// Sets or returns the AusweisGueltigAb of the embedded row. 
		/// </summary>
		
		public object PAusweisGueltigAb
		{
			get
			{
				// AusweisGueltigAb, slot 26. It is a date column with its own formatted-string
				// companion.
				if ( IsNullDate(26) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[26];
			}
			set 
			{
				if ( IsNull( value ) )
				{
					SetToNull(26);
				}
				else
				{
					SetDateValue(26, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property AusweisGueltigAbDateFormat
		/// </summary>
		public string PAusweisGueltigAbFormattedStringDate
		{
			get
			{
				if (IsNull(PAusweisGueltigAb))
				{
					return "";
				}
				else
				return ((DateTime)PAusweisGueltigAb).ToString(PAusweisGueltigAbDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the AusweisGueltigBis of the embedded row. 
		/// </summary>
		
		public object PAusweisGueltigBis
		{
			get
			{
				// AusweisGueltigBis, slot 27. Nothing here checks it against AusweisGueltigAb; the
				// two are set independently.
				if ( IsNullDate(27) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[27];
			}
			set 
			{
				if ( IsNull( value ) )
				{
					SetToNull(27);
				}
				else
				{
					SetDateValue(27, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property AusweisGueltigBisDateFormat
		/// </summary>
		public string PAusweisGueltigBisFormattedStringDate
		{
			get
			{
				if (IsNull(PAusweisGueltigBis))
				{
					return "";
				}
				else
				return ((DateTime)PAusweisGueltigBis).ToString(PAusweisGueltigBisDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the Nation of the embedded row. 
		/// </summary>
		
		public string PNation
		{
			get
			{
                // Nation, slot 28, varchar(50).
                if (IsNull(28))
                {
                    PNation = "";
                }
				return (string)this[28];
			}
			set { SetValue(28, value); }
		}

		/// <summary>
		/// Sets or returns the SVNR of the embedded row. 
		/// </summary>
		
		public string PSvnr
		{
			get
			{
                // SVNR, slot 29, varchar(50). QueryBySVNr selects sets by this text.
                if (IsNull(29))
                {
                    PSvnr = "";
                }
				return (string)this[29];
			}
			set { SetValue(29, value); }
		}

		/// <summary>
		/// Sets or returns the Krankenkasse of the embedded row. 
		/// </summary>
		
		public string PKrankenkasse
		{
			get
			{
                // Krankenkasse, slot 30, varchar(80).
                if (IsNull(30))
                {
                    PKrankenkasse = "";
                }
				return (string)this[30];
			}
			set { SetValue(30, value); }
		}

		/// <summary>
		/// Sets or returns the Unfallversicherung of the embedded row. 
		/// </summary>
		
		public string PUnfallversicherung
		{
			get
			{
                // Unfallversicherung, slot 31, varchar(30).
                if (IsNull(31))
                {
                    PUnfallversicherung = "";
                }
				return (string)this[31];
			}
			set { SetValue(31, value); }
		}

		/// <summary>
		/// Sets or returns the AnmeldungArt of the embedded row. 
		/// </summary>
		
		public string PAnmeldungArt
		{
			get
			{
                // AnmeldungArt, slot 32, varchar(50).
                if (IsNull(32))
                {
                    PAnmeldungArt = "";
                }
				return (string)this[32];
			}
			set { SetValue(32, value); }
		}

		/// <summary>
		/// Sets or returns the AnmeldungFuer of the embedded row. 
		/// </summary>
		
		public string PAnmeldungFuer
		{
			get
			{
                // AnmeldungFuer, slot 33, varchar(50).
                if (IsNull(33))
                {
                    PAnmeldungFuer = "";
                }
				return (string)this[33];
			}
			set { SetValue(33, value); }
		}

		/// <summary>
		/// Sets or returns the Mandatsphase of the embedded row. 
		/// </summary>
		
		public string PMandatsphase
		{
			get
			{
                // Mandatsphase, slot 34, varchar(50).
                if (IsNull(34))
                {
                    PMandatsphase = "";
                }
				return (string)this[34];
			}
			set { SetValue(34, value); }
		}

		/// <summary>
		/// Sets or returns the Kanton of the embedded row. 
		/// </summary>
		
		public string PKanton
		{
			get
			{
                // Kanton, slot 35, stored as varchar(30) text.
                if (IsNull(35))
                {
                    PKanton = "";
                }
				return (string)this[35];
			}
			set { SetValue(35, value); }
		}

		/// <summary>
		/// Sets or returns the KorrSprache of the embedded row. 
		/// </summary>
		
		public string PKorrSprache
		{
			get
			{
                // KorrSprache, slot 36, varchar(30).
                if (IsNull(36))
                {
                    PKorrSprache = "";
                }
				return (string)this[36];
			}
			set { SetValue(36, value); }
		}

		/// <summary>
		/// Sets or returns the Religion of the embedded row. 
		/// </summary>
		
		public string PReligion
		{
			get
			{
                // Religion, slot 37, varchar(50).
                if (IsNull(37))
                {
                    PReligion = "";
                }
				return (string)this[37];
			}
			set { SetValue(37, value); }
		}

		/// <summary>
		/// Sets or returns the KlientNrExtern of the embedded row. 
		/// </summary>
		
		public string PKlientNrExtern
		{
			get
			{
                // KlientNrExtern, slot 38, varchar(20), held as text rather than a number.
                if (IsNull(38))
                {
                    PKlientNrExtern = "";
                }
				return (string)this[38];
			}
			set { SetValue(38, value); }
		}

		/// <summary>
		/// Sets or returns the LetzterBeruf of the embedded row. 
		/// </summary>
		
		public string PLetzterBeruf
		{
			get
			{
                // LetzterBeruf, slot 39, varchar(50).
                if (IsNull(39))
                {
                    PLetzterBeruf = "";
                }
				return (string)this[39];
			}
			set { SetValue(39, value); }
		}

		/// <summary>
		/// Sets or returns the HoechsteAusbildung of the embedded row. 
		/// </summary>
		
		public string PHoechsteAusbildung
		{
			get
			{
                // HoechsteAusbildung, slot 40, varchar(50).
                if (IsNull(40))
                {
                    PHoechsteAusbildung = "";
                }
				return (string)this[40];
			}
			set { SetValue(40, value); }
		}

		/// <summary>
		/// Sets or returns the Pensum of the embedded row. 
		/// </summary>
		
		public decimal PPensum
		{
			get
			{
                // A null Pensum is written back as decimal.Zero on first read. The setter stores
                // the given decimal without rounding it to two places.
                if (IsNull(41))
                {
                    PPensum = decimal.Zero;
                }
				return (decimal)this[41];
			}
			set { SetValue(41, value); }
		}

		/// <summary>
		/// Sets or returns the Ethnie of the embedded row. 
		/// </summary>
		
		public string PEthnie
		{
			get
			{
                // Ethnie, slot 42, varchar(50).
                if (IsNull(42))
                {
                    PEthnie = "";
                }
				return (string)this[42];
			}
			set { SetValue(42, value); }
		}

		/// <summary>
		/// Sets or returns the Geburtsort of the embedded row. 
		/// </summary>
		
		public string PGeburtsort
		{
			get
			{
                // Geburtsort, slot 43, varchar(50); text, unlike the Geburtsdatum date.
                if (IsNull(43))
                {
                    PGeburtsort = "";
                }
				return (string)this[43];
			}
			set { SetValue(43, value); }
		}

		/// <summary>
		/// Sets or returns the FremdNr1 of the embedded row. 
		/// </summary>
		
		public string PFremdNr1
		{
			get
			{
                // FremdNr1 to FremdNr8 fill slots 44 to 51, each varchar(30), all with the same
                // null-to-empty rule.
                if (IsNull(44))
                {
                    PFremdNr1 = "";
                }
				return (string)this[44];
			}
			set { SetValue(44, value); }
		}

		/// <summary>
		/// Sets or returns the FremdNr2 of the embedded row. 
		/// </summary>
		
		public string PFremdNr2
		{
			get
			{
                if (IsNull(45))
                {
                    PFremdNr2 = "";
                }
				return (string)this[45];
			}
			set { SetValue(45, value); }
		}

		/// <summary>
		/// Sets or returns the FremdNr3 of the embedded row. 
		/// </summary>
		
		public string PFremdNr3
		{
			get
			{
                if (IsNull(46))
                {
                    PFremdNr3 = "";
                }
				return (string)this[46];
			}
			set { SetValue(46, value); }
		}

		/// <summary>
		/// Sets or returns the FremdNr4 of the embedded row. 
		/// </summary>
		
		public string PFremdNr4
		{
			get
			{
                if (IsNull(47))
                {
                    PFremdNr4 = "";
                }
				return (string)this[47];
			}
			set { SetValue(47, value); }
		}

		/// <summary>
		/// Sets or returns the FremdNr5 of the embedded row. 
		/// </summary>
		
		public string PFremdNr5
		{
			get
			{
                if (IsNull(48))
                {
                    PFremdNr5 = "";
                }
				return (string)this[48];
			}
			set { SetValue(48, value); }
		}

		/// <summary>
		/// Sets or returns the FremdNr6 of the embedded row. 
		/// </summary>
		
		public string PFremdNr6
		{
			get
			{
                if (IsNull(49))
                {
                    PFremdNr6 = "";
                }
				return (string)this[49];
			}
			set { SetValue(49, value); }
		}

		/// <summary>
		/// Sets or returns the FremdNr7 of the embedded row. 
		/// </summary>
		
		public string PFremdNr7
		{
			get
			{
                if (IsNull(50))
                {
                    PFremdNr7 = "";
                }
				return (string)this[50];
			}
			set { SetValue(50, value); }
		}

		/// <summary>
		/// Sets or returns the FremdNr8 of the embedded row. 
		/// </summary>
		
		public string PFremdNr8
		{
			get
			{
                if (IsNull(51))
                {
                    PFremdNr8 = "";
                }
				return (string)this[51];
			}
			set { SetValue(51, value); }
		}

		/// <summary>
		/// Sets or returns the ZuzugKanton of the embedded row. 
		/// </summary>
		
		public object PZuzugKanton
		{
			get
			{
				// ZuzugKanton, slot 52, holds a date, not text, and uses the date pattern with
				// DBNull.Value for empty.
				if ( IsNullDate(52) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[52];
			}
			set 
			{
				if ( IsNull( value ) )
				{
					SetToNull(52);
				}
				else
				{
					SetDateValue(52, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property ZuzugKantonDateFormat
		/// </summary>
		public string PZuzugKantonFormattedStringDate
		{
			get
			{
				if (IsNull(PZuzugKanton))
				{
					return "";
				}
				else
				return ((DateTime)PZuzugKanton).ToString(PZuzugKantonDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the ZuzugGemeinde of the embedded row. 
		/// </summary>
		
		public object PZuzugGemeinde
		{
			get
			{
				// ZuzugGemeinde, slot 53, is also a date column.
				if ( IsNullDate(53) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[53];
			}
			set 
			{
				if ( IsNull( value ) )
				{
					SetToNull(53);
				}
				else
				{
					SetDateValue(53, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property ZuzugGemeindeDateFormat
		/// </summary>
		public string PZuzugGemeindeFormattedStringDate
		{
			get
			{
				if (IsNull(PZuzugGemeinde))
				{
					return "";
				}
				else
				return ((DateTime)PZuzugGemeinde).ToString(PZuzugGemeindeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the ZuzugSchweiz of the embedded row. 
		/// </summary>
		
		public object PZuzugSchweiz
		{
			get
			{
				// ZuzugSchweiz, slot 54, date column with its own shared format.
				if ( IsNullDate(54) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[54];
			}
			set 
			{
				if ( IsNull( value ) )
				{
					SetToNull(54);
				}
				else
				{
					SetDateValue(54, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property ZuzugSchweizDateFormat
		/// </summary>
		public string PZuzugSchweizFormattedStringDate
		{
			get
			{
				if (IsNull(PZuzugSchweiz))
				{
					return "";
				}
				else
				return ((DateTime)PZuzugSchweiz).ToString(PZuzugSchweizDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the AsylEntscheidDatum of the embedded row. 
		/// </summary>
		
		public object PAsylEntscheidDatum
		{
			get
			{
				// AsylEntscheidDatum, slot 55, the last of the plain date columns.
				if ( IsNullDate(55) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[55];
			}
			set 
			{
				if ( IsNull( value ) )
				{
					SetToNull(55);
				}
				else
				{
					SetDateValue(55, Convert.ToDateTime( value ) );
				}		
				
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property AsylEntscheidDatumDateFormat
		/// </summary>
		public string PAsylEntscheidDatumFormattedStringDate
		{
			get
			{
				if (IsNull(PAsylEntscheidDatum))
				{
					return "";
				}
				else
				return ((DateTime)PAsylEntscheidDatum).ToString(PAsylEntscheidDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the MANDANT of the embedded row. 
		/// </summary>
		
		public int PMandant
		{
			get
			{
                // MANDANT, slot 56, reads 0 when null. ALu0106DatenExportDatumVonBis takes this
                // kind of number as its filter.
                if (IsNull(56))
                {
                    PMandant = 0;
                }
				return (int)this[56];
			}
			set { SetValue(56, value); }
		}

		/// <summary>
		/// Sets or returns the ERF_USER of the embedded row. 
		/// </summary>
		
		public int PErfUser
		{
			get
			{
                // ERF_USER, slot 57. Insert passes PUserInfo.PBenutzerID to the create procedure,
                // and RefreshTimeStamp copies the stored id back into this slot.
                if (IsNull(57))
                {
                    PErfUser = 0;
                }
				return (int)this[57];
			}
			set { SetValue(57, value, false); }
		}
		public string PErfUserNameVorname
		{
			get
			{
				// Reading PErfUser first turns a null slot into 0. The id is then resolved through
				// ISServices on every read; this class keeps no copy of the result.
				UserInfo tErfUser = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (tErfUser != null)
				{
				    return tErfUser.PBenutzerNameVorname;
				}
                // An id with no user info gives the empty string, not null.
                return "";
			}
		}
		/// <summary>
		/// Sets or returns the ERF_DATUM of the embedded row. 
		/// </summary>
		
		public object PErfDatum
		{
			get
			{
				// ERF_DATUM has only a getter. Its slot is filled by RefreshTimeStamp, and
				// SetCDate writes the column straight to the table without touching this slot.
				if ( IsNullDate(58) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[58];
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property ErfDatumDateFormat
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				// Formatted with date and time by default, through the shared PErfDatumDateFormat.
				if (IsNull(PErfDatum))
				{
					return "";
				}
				else
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Sets or returns the MUT_USER of the embedded row. 
		/// </summary>
		
		public int PMutUser
		{
			get
			{
                // MUT_USER, slot 59, reads 0 when null; SaveChanges sends the current user id and
                // RefreshTimeStamp reloads this slot.
                if (IsNull(59))
                {
                    PMutUser = 0;
                }
				return (int)this[59];
			}
			set { SetValue(59, value, false); }
		}
		public string PMutUserNameVorname
		{
			get
			{
				// Same lookup as PErfUserNameVorname, on the modifier id, resolved again on each
				// read.
				UserInfo tMutUser = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (tMutUser != null)
				{
				    return tMutUser.PBenutzerNameVorname;
				}
                return "";
			}
		}
		/// <summary>
		/// Sets or returns the MUTDATETIME of the embedded row. 
		/// </summary>
		
		public object PMutdatetime
		{
			get
			{
				// MUTDATETIME, slot 60, is read-only here. RefreshTimeStamp fills it after each
				// insert and update, and SetMDate changes only the table.
				if ( IsNullDate(60) ) 
				{
					return System.DBNull.Value;
				}
				else
				return (DateTime)this[60];
			}
		}

		/// <summary>
		/// Convenient method to return a formatted DateTime 
		/// Format: set the in GlobalOptionsStatic defined global property MutdatetimeDateFormat
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				// Formatted with date and time by default, like PErfDatumFormattedStringDate.
				if (IsNull(PMutdatetime))
				{
					return "";
				}
				else
				return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// implements IEntity.PTableInfo
		/// </summary>
		public override TableInfo PTableInfo
		{
			get
			{
				// Returns the shared static TableInfo, so every instance reports the same metadata
				// object.
				return GetTableInfo();
			}
		}

		public override IGCache PIGCache
		{
			// Delegates to the static GetIGCache, so instance members and static query methods
			// share one cache.
			get { return GetIGCache(); }
		}

		public override string PTextmarkenPrefix
		{
            get { return txtMarkenPrefix; }
		}

		public virtual object PExportDate
		{
			get 
            {
                throw new Exception("Property: ALDatenTransfer:PExportDate not implemented!"); 
			}
			set 
            {
            }
		}
		public virtual object PExportTime
		{
			get 
            {
                throw new Exception("Property: ALDatenTransfer:PExportTime not implemented!"); 
			}
			set 
            {
            }
		}
		public virtual object PImportDate
		{
			get 
            {
                throw new Exception("Property: ALDatenTransfer:PImportDate not implemented!"); 
			}
			set 
            {
            }
		}
		public virtual object PImportTime
		{
			get 
            {
                throw new Exception("Property: ALDatenTransfer:PImportTime not implemented!"); 
			}
			set 
            {
            }
		}
		public virtual string PPartnerNameVorname
		{
			get 
            {
                throw new Exception("Property: ALDatenTransfer:PPartnerNameVorname not implemented!"); 
			}
			set 
            {
            }
		}
		public virtual string PTransferStatusText
		{
			get 
            {
                throw new Exception("Property: ALDatenTransfer:PTransferStatusText not implemented!"); 
			}
			set 
            {
            }
		}

		private JournalKeyInterface journalKeyInterface = null;
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				// Created on first read, so the getter does not return null. If a caller sets
				// null, the next read creates a fresh instance.
				if (journalKeyInterface == null)
				{
					journalKeyInterface = new JournalKeyInterface();
                }
				return journalKeyInterface;
            }
			set { journalKeyInterface = value; }
		}

		private IGKeyBase igKeyBase = null;
		public override IGKeyBase PIGKeyBase
		{
			get 
			{
				if (igKeyBase == null)
				{
					// Built from the key at the time of the first read and then kept. If read
					// before Insert assigns the number, it holds key 0 until Insert, SaveChanges
					// or Delete replace it with a new IGKeyInt.
					igKeyBase = new IGKeyInt(1525, PExportNrKey);
				}
				return igKeyBase;
			}
			set 
			{
				igKeyBase = value;
				// A non-null key object writes its first key back into EXPORT_NR; that element
				// must be a boxed int, or the cast throws. Setting null only clears the field, and
				// the next read rebuilds it from PExportNrKey.
				if (igKeyBase != null)
				{
					PExportNrKey = (int)igKeyBase.PKeysList[0]; 
				}
			}
		}

		#endregion

		#region Serialize, Clone

		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			// Adds nothing to the base data; the private journal and key fields are not written.
			base.GetObjectData(pInfo, pContext);
		}

		#endregion

		public static void ClearCache()
		{
			// Clears the whole cache of this entity type, entities and sets alike, passing false
			// through to IGCache.Clear.
			GetIGCache().Clear(false);
		}

		#region GetAll

		public static ALDatenTransferSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Start and end performance entries bracket the method; the end entry logs the row
			// count of the set actually returned.
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "GetAll ");
			// A single fixed key: every full GetAll shares one cached set, whichever handler is
			// passed.
			string tIGKey = "GetAll";
			ALDatenTransferSet tEntitySet; 
            // A cached set is returned without touching the database; the handler is used only on
            // a miss.
            tEntitySet = (ALDatenTransferSet) GetIGCache().GetSet(tIGKey);
            if (tEntitySet == null)
            {
                LoggerIG.Perform(typeof(ALDatenTransferBase), "(uncached) GetAll ", LoggerIG.Priority.INFO);
                tEntitySet = new ALDatenTransferSet();
                //get the shema
                tEntitySet.Tables.Add(CTableName);
                // The new table gets the DATEN_TRANSFER schema with an empty prefix before the
                // procedure fills it. The set the procedure returns replaces the one created here.
                ALDataSetHelper.FillSchemaForTableDatenTransfer(tEntitySet.PTable, "");
                // Result will be converted in a typed result of the called function
				tEntitySet = (ALDatenTransferSet) ALStoredProcCallBase.ALe0106GetAll(pHandler, tEntitySet.PTable, pSelectColumns);
                // Only a full-column result is cached. The key holds no column list, so a partial
                // set cached under it would be handed to later callers who ask for all columns.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    // The set returned by AddSet is kept rather than the local one, so callers get
                    // whatever instance the cache holds under this key.
                    tEntitySet = (ALDatenTransferSet) GetIGCache().AddSet(tIGKey, tEntitySet);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALDatenTransferBase), "(cached) get GetAll ", LoggerIG.Priority.INFO);
            }
			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "GetAll aSet.PCount: {0}", tEntitySet.PCount);
			return tEntitySet;
		}

		#endregion 

		#region GetById

		/// <summary>
		/// Finds by Primary key. Pass also a Journal Key for access to the Journal
		/// </summary>
		/// <remarks>
		/// This is a F140310 Generated Method
		///	</remarks>
		public static ALDatenTransfer GetById(DataBaseHandler pHandler, IGKeyBase pIGKeyBase, params string[] pSelectColumns)
		{	 	
			// Unwraps the first element of the key list as an int and delegates. A key list
			// holding another type throws InvalidCastException here.
			return GetById(pHandler, (int)pIGKeyBase.PKeysList[0], pSelectColumns);
		}

		/// <summary>
		/// Finds by Primary key. Pass also parameter for each Key field  
		/// </summary>
		/// <remarks>
		/// This is a F140310 Generated Method
		///	</remarks>
		public static ALDatenTransfer GetById(DataBaseHandler pHandler, int pExportNr, params string[] pSelectColumns)
		{	 	
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "GetById ");
			#region GetById
			// Same key string as GetIGCacheKey, so an entity cached by Insert or by an earlier
			// GetById is found here by its export number.
			string tIGKey = Entity.GetString(pExportNr);
            ALDatenTransfer tEntity; 
            tEntity = (ALDatenTransfer) GetIGCache().GetEntity(tIGKey);
            // A key already present with a null entity counts as answered: the condition is false,
            // the cached null is returned and the database is not asked again.
            if (tEntity == null && !GetIGCache().ContainsEntityKey(tIGKey))
            {
                // When the cache reports PAllDone, the procedure is skipped and tEntity stays
                // null, so the id is treated as absent from the table.
                if (! GetIGCache().PAllDone)
                {
                    LoggerIG.Perform(typeof(ALDatenTransferBase), "(uncached) GetById pExportNr: {0}", pExportNr);

                    // Create new empty result set and get the schema from the database.
                    ALDatenTransferSet tEntitySet = new ALDatenTransferSet();
                    //get the shema
                    tEntitySet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableDatenTransfer(tEntitySet.PTable, "");

                    // Result will be converted in a typed result of the called function  
					tEntitySet = (ALDatenTransferSet) ALStoredProcCallBase.ALe0106GetById(pHandler, tEntitySet.PTable, pExportNr, pSelectColumns);
                    // Takes the first row of the result as the entity; the procedure is called
                    // with a single export number.
                    tEntity = tEntitySet.GetEntity(0);
                }
                // Even a null result goes to AddEntity when all columns were requested, which lets
                // the cache remember the miss. A load with selected columns is never cached.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    tEntity = (ALDatenTransfer) GetIGCache().AddEntity(tIGKey, tEntity);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALDatenTransferBase), "(cached) GetById: pExportNr: {0}", pExportNr);
            }
			#endregion
			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "GetById ");
			return tEntity;
		}

		#endregion

		#region HasNewerVersion

		///<summary> Called from CheckBeforeSave: can be overridden in derived subclass
		///An Entities is newer if there is a COL_ROWID in the Database that is different to the Object COL_ROWID
		///</summary>
		///<param name="pHandler"></param>
		///<returns></returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] tDBROWID = new byte[0];
			byte[] tROWID = new byte[0];
			// Reading PRowid turns a null ROWID into an empty array first, so a never-saved entity
			// compares as empty.
			tROWID = PRowid;

			// The int key is appended as text; for example key 12 gives "Select ROWID From
			// DATEN_TRANSFER where EXPORT_NR=12".
			string tSql = "Select ROWID From DATEN_TRANSFER where EXPORT_NR=" + PExportNrKey;
			DataTable tTable = new DataTable();
			DataHelper.AddNewColumn(tTable,"ROWID", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, tSql, tTable);

		 	// With no matching row, tDBROWID stays an empty array. An entity holding a non-empty
		 	// ROWID then differs from it, and the method reports a newer version.
		 	if (tTable.Rows.Count > 0)
			{
		 		tDBROWID = (byte[])tTable.Rows[0][0];
            }
            // True whenever AssertEqual finds the local and the database ROWID unequal. Because
            // the server changes the timestamp on every update, any update since the last load or
            // RefreshTimeStamp makes them differ.
            if (!IGCompare.AssertEqual(tROWID, tDBROWID))
            {
                return true;
            }
            return false;
		}

		#endregion

		#region CDate, MDate

		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes ERF_DATUM straight to the table through UpdateField. Slot 58 in this object
			// keeps its old value until RefreshTimeStamp reloads it.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes MUTDATETIME the same way; slot 60 is not changed in memory.
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		#endregion

		#region UpdateField

		/// <summary>
		/// Change the Value for the field named pFieldName to a new value
        /// Begin & commit a Transaction, if pHandler is null
		/// </summary>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
            DataBaseHandler tHandler = pHandler;
            // Without a handler from the caller, a new ALDataBaseHandler is created, a transaction
            // begun here and committed below. With a caller's handler, beginning, committing and
            // rolling back stay with the caller.
            if (tHandler == null)
            {//if no handler, create one and begin the Transaction
                tHandler = new ALDataBaseHandler();
                tHandler.BeginTransaction();
            }
			// The field name goes into both the SQL text and the parameter name, so it must be a
			// real column name. For "ERF_DATUM" the text is Update <owner>DATEN_TRANSFER SET
			// ERF_DATUM=@ERF_DATUM WHERE EXPORT_NR=@EXPORT_NR, with the owner prefix from
			// DataBaseFactory.GetDBO.
			string tSql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
				DataBaseFactory.GetDBO(tHandler), CTableName, pFieldName, "EXPORT_NR=@EXPORT_NR");
			IDbCommand tSqlCommand = DataBaseFactory.CreateTextCommand(tHandler, tSql);
			// Key and value travel as parameters. The key comes from PExportNrKey, so an unsaved
			// entity with key 0 updates only a row whose EXPORT_NR is 0.
			DataBaseFactory.AddParameter(tSqlCommand, tHandler, "EXPORT_NR", PExportNrKey, false);
			DataBaseFactory.AddParameter(tSqlCommand, tHandler, pFieldName, pValue, false);
            // Only the database row changes; the matching slot in this object keeps its value.
            ALCommandExecutorBase.ExecuteSqlCommand(tHandler, tSqlCommand);
            // Commits only the transaction this method opened itself.
            if (pHandler == null)
            {
                tHandler.Commit();
            }
		}

		#endregion

		#region GetWhereClause

		public override string GetWhereClause()
		{
			// Starts with a space so it can be appended to a statement; for key 5 it returns "
			// where EXPORT_NR=5".
			return " where "
                 + "EXPORT_NR" + "=" + PExportNrKey;
		}

		#endregion

		#region Select by Foreign Keys

		#region QueryByPaNummer

		public static ALDatenTransferSet QueryByPaNummer(DataBaseHandler pHandler, int pPaNumer, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "QueryByPaNummer ");
			string tKey = null;
			// If building the key throws, the empty catch leaves tKey null, and the lookup and add
			// below run with that null key.
			try
			{
                // One cache entry per PA number: the fixed prefix plus the number's string form.
                tKey = "ALe0106ByPaNummer_" + GetString(pPaNumer);
			}
			catch
			{
			}
			// GetSet and AddSet take false as a second argument here, while GetAll and GetById use
			// the shorter forms.
			ALDatenTransferSet aSet = (ALDatenTransferSet) GetIGCache().GetSet(tKey, false);
            if (aSet == null)
            {
				LoggerIG.Perform(typeof(ALDatenTransferBase), "(uncached) QueryByPaNummer pPaNumer: {0}", pPaNumer);
                aSet = new ALDatenTransferSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableDatenTransfer(aSet.PTable, "");
				// The procedure receives the schema-filled table and the PA number. The set it
				// returns replaces aSet, so the cached instance is the procedure's.
				aSet = (ALDatenTransferSet) ALStoredProcCallBase.ALe0106ByPaNummer(pHandler, aSet.Tables[0], pPaNumer, pSelectColumns);
                // Same rule as GetAll: only full-column results enter the cache, since the key
                // does not record the column list.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALDatenTransferSet) GetIGCache().AddSet(tKey, aSet, false);
                }
            }
            else
            {
				LoggerIG.Perform(typeof(ALDatenTransferBase), "(cached) QueryByPaNummer pPaNumer: {0}", pPaNumer);
			}
			// Logs the row count of the returned set, cached or fresh.
			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "QueryByPaNummer aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		#endregion QueryByPaNummer

		#region QueryBySVNr

		public static ALDatenTransferSet QueryBySVNr(DataBaseHandler pHandler, string pSvnr, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "QueryBySVNr ");
			string tKey = null;
			try
			{
                // Each distinct SVNR string gets its own key and cached set; the value also
                // appears in the log messages below.
                tKey = "ALe0106BySVNr_" + GetString(pSvnr);
			}
			catch
			{
			}
			ALDatenTransferSet aSet = (ALDatenTransferSet) GetIGCache().GetSet(tKey, false);
            if (aSet == null)
            {
				LoggerIG.Perform(typeof(ALDatenTransferBase), "(uncached) QueryBySVNr pSvnr: {0}", pSvnr);
                aSet = new ALDatenTransferSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableDatenTransfer(aSet.PTable, "");
				// The SVNR goes to the procedure as a string parameter, and the returned set
				// replaces aSet.
				aSet = (ALDatenTransferSet) ALStoredProcCallBase.ALe0106BySVNr(pHandler, aSet.Tables[0], pSvnr, pSelectColumns);
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALDatenTransferSet) GetIGCache().AddSet(tKey, aSet, false);
                }
            }
            else
            {
				LoggerIG.Perform(typeof(ALDatenTransferBase), "(cached) QueryBySVNr pSvnr: {0}", pSvnr);
			}
			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "QueryBySVNr aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		#endregion QueryBySVNr

		#region QueryByTransferStatus

		public static ALDatenTransferSet QueryByTransferStatus(DataBaseHandler pHandler, int pTransferStatus, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "QueryByTransferStatus ");
			string tKey = null;
			try
			{
                // Each status value keeps its own cached set; later calls with that value return
                // it without querying.
                tKey = "ALe0106ByTransferStatus_" + GetString(pTransferStatus);
			}
			catch
			{
			}
			ALDatenTransferSet aSet = (ALDatenTransferSet) GetIGCache().GetSet(tKey, false);
            if (aSet == null)
            {
				LoggerIG.Perform(typeof(ALDatenTransferBase), "(uncached) QueryByTransferStatus pTransferStatus: {0}", pTransferStatus);
                aSet = new ALDatenTransferSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableDatenTransfer(aSet.PTable, "");
				// The status number goes to the procedure unchanged, and the returned set replaces
				// the one prepared above.
				aSet = (ALDatenTransferSet) ALStoredProcCallBase.ALe0106ByTransferStatus(pHandler, aSet.Tables[0], pTransferStatus, pSelectColumns);
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALDatenTransferSet) GetIGCache().AddSet(tKey, aSet, false);
                }
            }
            else
            {
				LoggerIG.Perform(typeof(ALDatenTransferBase), "(cached) QueryByTransferStatus pTransferStatus: {0}", pTransferStatus);
			}
			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "QueryByTransferStatus aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		#endregion QueryByTransferStatus

		#endregion Select by Foreign Keys

		#region Query by Stored Procedure

		#region ALu0106DatenExportDatumVonBis

		public static ALDatenTransferSet ALu0106DatenExportDatumVonBis(DataBaseHandler pHandler, object pVon, object pBis, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "ALu0106DatenExportDatumVonBis ");

			string tKey = null;
			try
			{
                // The key joins Von, Bis and Mandant with underscores, so any change in range or
                // in the MANDANT number makes a new cache entry.
                tKey = "ALu0106DatenExportDatumVonBis_" + GetString(pVon) 
                  + "_" + GetString(pBis) 
                  + "_" + GetString(pMandant);
			}
			catch
			{
			}
			ALDatenTransferSet aSet = (ALDatenTransferSet) GetIGCache().GetSet(tKey, false);
            if (aSet == null)
            {
				// The uncached message logs all three arguments, matching the three parts of the
				// key.
				LoggerIG.Perform(typeof(ALDatenTransferBase), "(uncached) ALu0106DatenExportDatumVonBis pVon: {0},pBis: {1},pMandant: {2}", pVon, pBis, pMandant);
                aSet = new ALDatenTransferSet();
                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableDatenTransfer(aSet.PTable, "");
				// Von and Bis are passed on as the objects received; the MANDANT number goes as an
				// int.
				aSet = (ALDatenTransferSet) ALStoredProcCallBase.ALu0106DatenExportDatumVonBis(pHandler, aSet.Tables[0], pVon, pBis, pMandant, pSelectColumns);
                // As in the other queries, only full-column results are cached under this
                // argument-based key.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALDatenTransferSet) GetIGCache().AddSet(tKey, aSet, false);
                }
            }
            else
            {
				LoggerIG.Perform(typeof(ALDatenTransferBase), "(cached) ALu0106DatenExportDatumVonBis pVon: {0},pBis: {1},pMandant: {2}", pVon, pBis, pMandant);
			}
			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "ALu0106DatenExportDatumVonBis aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		#endregion ALu0106DatenExportDatumVonBis

		#endregion Query by Stored Procedure

		#region Query all Primary Keys

		public object[] GetPKs()
		{
			ArrayList tArrayList = new ArrayList();
			// Returns a one-element array holding the boxed export number, the table's only key.
			tArrayList.Add(PExportNrKey);
			return (object[])tArrayList.ToArray(typeof(object));
		}

		/// <summary>
		/// Return the primary keys from IGKeyBase 
		/// Use by Janus 
		/// </summary>
		public static object[] GetPKs(IGKeyBase pIGKeyBase)
		{
			ArrayList tArrayList = new ArrayList();
			// Takes only the first entry of the key list, matching the single-column key.
			tArrayList.Add(pIGKeyBase.PKeysList[0]);
			return (object[])tArrayList.ToArray(typeof(object));
		}

		#endregion

		#region Save Methods

		public int Save(DataBaseHandler pHandler)
		{
			// CheckBeforeSave runs first and can end the save with 0 before any database work. The
			// order below then gives deletion priority over insertion, and insertion over update.
			if (!CheckBeforeSave())
			{
				return 0;
			}

			// A new entity that is marked for deletion goes to Delete, not Insert, because this
			// test comes first.
			if (PIsToDelete)
			{
				return Delete(pHandler);
			}

			// Only entities not marked for deletion reach this test.
			if (PIsNew)
			{
				return Insert(pHandler);
			}

			//prevent creating Update command if object is not dirty
			object[] ttValues = new object[] {
				PRowid, PExportNrKey, PPaNumer, PTransferStatus, PExportDatum, PExportDurch, PImportDatum, PImportDurch, PAnrede,
				PTitel, PName, PVorname, PZustatz, PStrasse, PPlz, POrt, PPostfach, PTelefonP, PTelefonM, PFax, PEmail, PGeschlecht,
				PGeburtsdatum, PPaAlter, PZivilstand, PAusweiskategorie, PAusweisGueltigAb, PAusweisGueltigBis, PNation, PSvnr,
				PKrankenkasse, PUnfallversicherung, PAnmeldungArt, PAnmeldungFuer, PMandatsphase, PKanton, PKorrSprache, PReligion, PKlientNrExtern,
				PLetzterBeruf, PHoechsteAusbildung, PPensum, PEthnie, PGeburtsort, PFremdNr1, PFremdNr2, PFremdNr3, PFremdNr4, PFremdNr5, PFremdNr6, PFremdNr7,
				PFremdNr8, PZuzugKanton, PZuzugGemeinde, PZuzugSchweiz, PAsylEntscheidDatum, PMandant, PErfUser, PErfDatum, PMutUser, PMutdatetime 
				};
			// An existing entity that is not dirty is not written. The method logs and returns 0,
			// the same value a failed CheckBeforeSave gives.
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			LoggerIG.Debug(typeof(ALDatenTransferBase), "Save ignored object is not dirty ", LoggerIG.Priority.DEBUG);
			return 0;
		}

		#region Insert

		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "Insert ");
			// ROWID and EXPORT_NR are not passed, because the create procedure returns the new
			// export number. The current user's PBenutzerID fills the last two arguments.
			int tResult = ALStoredProcCallBase.ALe0106Create(pHandler, PPaNumer, 
				PTransferStatus, PExportDatum, PExportDurch, PImportDatum, PImportDurch, PAnrede, PTitel, PName, PVorname, PZustatz, PStrasse, PPlz, POrt, PPostfach,
				PTelefonP, PTelefonM, PFax, PEmail, PGeschlecht, PGeburtsdatum, PPaAlter, PZivilstand, PAusweiskategorie, PAusweisGueltigAb, PAusweisGueltigBis,
				PNation, PSvnr, PKrankenkasse, PUnfallversicherung, PAnmeldungArt, PAnmeldungFuer, PMandatsphase, PKanton, PKorrSprache, PReligion, PKlientNrExtern, 
				PLetzterBeruf, PHoechsteAusbildung, PPensum, PEthnie, PGeburtsort, PFremdNr1, PFremdNr2, PFremdNr3, PFremdNr4, PFremdNr5, PFremdNr6, PFremdNr7, 
				PFremdNr8, PZuzugKanton, PZuzugGemeinde, PZuzugSchweiz, PAsylEntscheidDatum, PMandant, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);
			// A result of 0 or less counts as failure. The cache is told of the error, the timing
			// entry is closed and an exception with the localized IC_CouldNotInsert text is
			// thrown, leaving PIsNew set.
			if (tResult <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "Insert ");
				throw new Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			else
			{
                // The returned number goes into slot 1 before anything else, because
                // RefreshTimeStamp, the cache and the new IGKeyInt all read PExportNrKey. For
                // example, a result of 120 makes the key 120 and the where clause end in
                // EXPORT_NR=120.
                this[1] = tResult;
			}

			// Loads ROWID and the audit columns set by the server, so a later update sends the
			// current ROWID.
			RefreshTimeStamp(pHandler); //F140310

			// The cache is told only after the key and timestamps are in place, since
			// GetIGCacheKey reads the key.
			GetIGCache().EntityInserted(this);

			// Clearing both flags makes a second Save of an unchanged entity a no-op that returns
			// 0.
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Insert);
			IGDBEvents.EntityInserted(pHandler, this);

			// A new key object replaces any earlier one, including one built while the key was
			// still 0. The fixed 1525 is the same value the PIGKeyBase getter uses.
			PIGKeyBase = new IGKeyInt(1525, PExportNrKey);
			PIGKeyBase.PIsRefreshKey = true;
			PIGKeyBase.PProcessTyp = ProcessTyp.Insert;
			PIGKeyBase.isAutomaticFilled = true;

			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "Insert ");
			// Returns 1 on success; tResult here is the new key, not a row count.
			return 1;
		}

		#endregion

		#region SaveChanges

		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "SaveChanges ");
			// PRowid goes along with the key, so the procedure receives the ROWID this entity last
			// read. The ERF columns are not sent, and a single user id goes last.
			int tResult = ALStoredProcCallBase.ALe0106Update(pHandler, PRowid, PExportNrKey, PPaNumer, 
				PTransferStatus, PExportDatum, PExportDurch, PImportDatum, PImportDurch, PAnrede, PTitel, PName, PVorname, PZustatz, PStrasse, PPlz, POrt, PPostfach,
				PTelefonP, PTelefonM, PFax, PEmail, PGeschlecht, PGeburtsdatum, PPaAlter, PZivilstand, PAusweiskategorie, PAusweisGueltigAb, PAusweisGueltigBis,
				PNation, PSvnr, PKrankenkasse, PUnfallversicherung, PAnmeldungArt, PAnmeldungFuer, PMandatsphase, PKanton, PKorrSprache, PReligion, PKlientNrExtern, 
				PLetzterBeruf, PHoechsteAusbildung, PPensum, PEthnie, PGeburtsort, PFremdNr1, PFremdNr2, PFremdNr3, PFremdNr4, PFremdNr5, PFremdNr6, PFremdNr7, 
				PFremdNr8, PZuzugKanton, PZuzugGemeinde, PZuzugSchweiz, PAsylEntscheidDatum, PMandant, PUserInfo.PBenutzerID);
			// As in Insert, 0 or less is failure; the exception carries the IC_CouldNotUpdate
			// text.
			if (tResult <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "Update ");
				throw new Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// Reloads the new ROWID. Without it, the next update would send the old timestamp, and
			// HasNewerVersion would report a change.
			RefreshTimeStamp(pHandler); //F140310

			GetIGCache().EntityUpdated(this);

			// PIsNew is already false on this path, so only the dirty flag is reset.
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Update);
            IGDBEvents.EntityChanged(pHandler, this);

			PIGKeyBase = new IGKeyInt(1525, PExportNrKey);
			PIGKeyBase.PIsRefreshKey = true;
			PIGKeyBase.PProcessTyp = ProcessTyp.Update;
			PIGKeyBase.isAutomaticFilled = true;

			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "SaveChanges ");
			// Returns the procedure's own result, unlike Insert, which returns 1.
			return tResult;
		}

		#endregion

		#region Delete

		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "Delete ");
			// Only the ROWID and the key go to the delete procedure.
			int tResult = ALStoredProcCallBase.ALe0106Delete(pHandler, PRowid, PExportNrKey);
			if (tResult <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "Delete ");
				throw new Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			// The cache is told of the deletion only after the procedure succeeded.
			GetIGCache().EntityDeleted(this);

			//Set all as new after we have deleted an Entity, only the PrimYaryKey should not be touched
			PIsNew = true;
			// Afterwards the entity counts as new again but keeps its old key. SetSaveProtected
			// marks it with ProtectReason.EntityDeleted.
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.EntityDeleted);
			FillJournalKeyInterface(ProcessTyp.Delete);
            IGDBEvents.EntityDeleted(pHandler, this);

			PIGKeyBase = new IGKeyInt(1525, PExportNrKey);
			PIGKeyBase.PIsRefreshKey = true;
			PIGKeyBase.PProcessTyp = ProcessTyp.Delete;
			PIGKeyBase.isAutomaticFilled = true;

			LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "Delete ");
			// Returns the delete procedure's result.
			return tResult;
		}

		#endregion

		#region RefreshTimeStamp

		/// <summary>
		/// refresh the TimeStamp m_date, m_time, user_id from the database after an update
		/// </summary>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferBase), "RefreshTimeStamp ");
			try
			{
				// A fresh DataSet with its own table name gets the schema of the refresh
				// procedure's result.
				DataSet tDataSet = new DataSet();
				tDataSet.Tables.Add("RefreshTimeStampDatenTransfer");
				ALDataSetHelper.FillSchemaForALe0106RefTime(tDataSet.Tables[0], "");

                // Queries by PExportNrKey, so Insert must have set the key before calling this.
                tDataSet = ALStoredProcCallBase.ALe0106RefTime(pHandler, tDataSet.Tables[0], PExportNrKey);
				//Insert the Value into the Entity
				this[0] = tDataSet.Tables[0].Rows[0][0];
				// Result columns 0 to 4 are copied by position into slots 0, 57, 58, 59 and 60,
				// that is ROWID, ERF_USER, ERF_DATUM, MUT_USER and MUTDATETIME. The procedure's
				// column order must match. An empty result makes Rows[0] throw, and the exception
				// leaves Insert or SaveChanges before their cache and flag updates.
				this[57] = tDataSet.Tables[0].Rows[0][1];
				this[58] = tDataSet.Tables[0].Rows[0][2];
				this[59] = tDataSet.Tables[0].Rows[0][3];
				this[60] = tDataSet.Tables[0].Rows[0][4];
			}
			finally
			{
				// The timing entry is closed whether the copy succeeds or throws.
				LoggerIG.EndPerformance(typeof(ALDatenTransferBase), "RefreshTimeStamp ");
			}
		}

		#endregion

		#endregion

		#region Clone Methods

		public ALDatenTransfer CloneEntity(bool pIncludeVirtual)
		{
			// The clone is a new ALDatenTransfer filled by CloneEntityBase; pIncludeVirtual is
			// passed on unchanged.
			ALDatenTransfer tEntity = new ALDatenTransfer();
			base.CloneEntityBase(tEntity, pIncludeVirtual);
			return tEntity;
		}
		#endregion Clone Methods

		#region IGCache

		public static IGCache GetIGCache()
		{
			// Looks first at the cache held by the TableInfo, then in the process-wide collection
			// by entity type, and creates a cache only if both give null.
			IGCache tIGCache = GetTableInfo().PIGCache;
            if (tIGCache == null)
            {
                tIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALDatenTransfer));
                if (tIGCache == null)
                {
                    // Created for ALDatenTransfer and its set type with cache type
                    // ALIGCacheOnDBOPK, the size 500 and false.
                    tIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALDatenTransfer), typeof(ALDatenTransferSet), IGCache.IGCacheTyp.ALIGCacheOnDBOPK, 500, false);
                }
            }
			return tIGCache;
		}

		public override string GetIGCacheKey()
		{
			// Same string form as the key GetById builds, so lookups by id find entities the cache
			// stores under this key.
			return Entity.GetString(PExportNrKey);
		}

		#endregion

		#region FillSchema

        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
			DataTable tDatenTransfer = null;
			// The table is added and given its schema only if it is absent. An existing table is
			// returned unchanged, even if pPrefix differs from the one it was built with.
			if(!pDataSet.Tables.Contains(CTableName))
			{
				tDatenTransfer = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableDatenTransfer(tDatenTransfer, pPrefix);
			}
			// Both paths end here, so the returned table is the one the DataSet holds under
			// CTableName.
			tDatenTransfer = pDataSet.Tables[CTableName];
            return tDatenTransfer;
        }

		#endregion
	} 
} 
