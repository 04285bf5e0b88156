/*
 * Wraps EntitySet as a typed set of ALKompetenzen entities and supplies a Janus GridEX column
 * definition for each field the set exposes. Both constructors call Setup, which records
 * ALKompetenzen as the set's entity type. Each PCol getter asks the base for a column by property
 * name and caption key, then adjusts length, format, alignment, width or checkbox behaviour before
 * returning it. The list properties, GetEntity overloads and related-entity helpers cast whatever
 * the base yields to ALKompetenzen or IALKompetenzen. The explicit interface members forward to
 * the matching base values.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Janus.Data;
    using Janus.Windows.GridEX;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.Services;
    
    
    /// <summary>
    /// Basisklasse für alle angefragten und gelieferten Mengen von ALKompetenzen.
    /// </summary>
    [ToolboxItem(false)]
    public class ALKompetenzenSetBase : EntitySet, System.Collections.IEnumerable, IALKompetenzenSetBase, IServiceInfoSet 
    {
        
        /// <summary>
        /// Prefix der Captionbezeichner
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALKompetenzen_";
        
        
        /// <summary>
        /// Erstellt neue Menge 
        /// </summary>
        protected ALKompetenzenSetBase()  {
            // Setup runs after the base constructor has finished, so the entity type set here is
            // the one in effect once construction ends.
            Setup();
        }
        
        /// <summary>
        /// Erstellt neue Menge
        /// </summary>
        /// <param name="pTableName">gewünschter Name der Tabelle</param>
        protected ALKompetenzenSetBase(string pTableName) : 
                base(pTableName) {
            // The table name only goes to the base; the entity type is set to ALKompetenzen here
            // just as in the parameterless constructor.
            Setup();
        }
        
        /// <summary>
        /// Liste der Entities vom Typ ALKompetenzen 
        /// </summary>
        public List<ALKompetenzen> PEntityList 
        {
            get
            {
                // A new list is built on every read, so adding to or removing from it leaves the
                // set unchanged; an empty set yields an empty list.
                List<ALKompetenzen> tList_ = new List<ALKompetenzen>();
                // The typed loop variable casts each enumerated element, so an element that is not
                // an ALKompetenzen throws InvalidCastException and the property returns nothing.
                foreach(ALKompetenzen tEntity_ in this) {
                    tList_.Add(tEntity_);
                }
                return tList_;
            }
        }
        
        /// <summary>
        /// Liste der Entities vom Typ IALKompetenzen 
        /// </summary>
        public List<IALKompetenzen> PIServiceList 
        {
            get
            {
                List<IALKompetenzen> tList_ = new List<IALKompetenzen>();
                // Same walk as PEntityList, but each element is cast to the interface; an element
                // not implementing IALKompetenzen throws InvalidCastException.
                foreach(IALKompetenzen tEntity_ in this) {
                    tList_.Add(tEntity_);
                }
                return tList_;
            }
        }
        
        /// <summary>
        /// Spalte PKompetenzIDKey innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPKompetenzIDKey 
        {
            get
            {
                // The first argument is the property the column binds to, the second the caption
                // key, which is CCaptionPrefix_ followed by the field name; the settings below
                // change the column the base returned.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PKompetenzIDKey", "AL_ALKompetenzen_KompetenzID");
                tColumn_.MaxLength = 10;
                // Nine optional digit places and one required one: 0 shows as "0" and 4711 as
                // "4711", never with leading zeros. Together with MaxLength 10 this covers every
                // positive Int32, whose largest value 2147483647 has ten digits.
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte POrgaStrukturNr innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPOrgaStrukturNr 
        {
            get
            {
                // Uses the same ten-digit integer layout as the key column.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("POrgaStrukturNr", "AL_ALKompetenzen_OrgaStrukturNr");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PPartnerNr innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPPartnerNr 
        {
            get
            {
                // Same ten-digit integer layout as the other number columns.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PPartnerNr", "AL_ALKompetenzen_PartnerNr");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PStellenBez innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPStellenBez 
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PStellenBez", "AL_ALKompetenzen_StellenBez");
                // Text column: only the input length is limited, to 100 characters, and no format
                // string is set.
                tColumn_.MaxLength = 100;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PVervollstaendigen innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPVervollstaendigen 
        {
            get
            {
                // Numeric view of PVervollstaendigen; PColPVervollstaendigenCheckBox binds the
                // same property and caption, so a grid uses one or the other to show this field.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PVervollstaendigen", "AL_ALKompetenzen_Vervollstaendigen");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PVervollstaendigenCheckBox innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPVervollstaendigenCheckBox 
        {
            get
            {
                // Checkbox view of the same property and caption key as PColPVervollstaendigen, so
                // both columns carry the same heading.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PVervollstaendigen", "AL_ALKompetenzen_Vervollstaendigen");
                tColumn_.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                tColumn_.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                // The checkbox maps to the integers 1 and 0, so checking a row writes 1 and
                // unchecking writes 0 into the bound field, unlike PColPCheck, which uses
                // booleans.
                tColumn_.CheckBoxTrueValue = 1;
                tColumn_.CheckBoxFalseValue = 0;
                // Width 40 is enough for a checkbox and is used by every checkbox column in this
                // class.
                tColumn_.Width = 40;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PSachlichesVisum innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPSachlichesVisum 
        {
            get
            {
                // Numeric view of PSachlichesVisum; the checkbox variant below binds the same
                // property.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PSachlichesVisum", "AL_ALKompetenzen_SachlichesVisum");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PSachlichesVisumCheckBox innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPSachlichesVisumCheckBox 
        {
            get
            {
                // Same 1/0 checkbox setup as the other checkbox columns, for PSachlichesVisum.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PSachlichesVisum", "AL_ALKompetenzen_SachlichesVisum");
                tColumn_.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                tColumn_.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                tColumn_.CheckBoxTrueValue = 1;
                tColumn_.CheckBoxFalseValue = 0;
                tColumn_.Width = 40;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PFinanzellesVisum innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPFinanzellesVisum 
        {
            get
            {
                // Numeric view of PFinanzellesVisum, paired with the checkbox variant below.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PFinanzellesVisum", "AL_ALKompetenzen_FinanzellesVisum");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PFinanzellesVisumCheckBox innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPFinanzellesVisumCheckBox 
        {
            get
            {
                // Checkbox view of PFinanzellesVisum with the same 1/0 mapping.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PFinanzellesVisum", "AL_ALKompetenzen_FinanzellesVisum");
                tColumn_.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                tColumn_.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                tColumn_.CheckBoxTrueValue = 1;
                tColumn_.CheckBoxFalseValue = 0;
                tColumn_.Width = 40;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PVonCHF innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPVonCHF 
        {
            get
            {
                // Amount column: MaxLength 11 instead of the usual 10 for other number columns.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PVonCHF", "AL_ALKompetenzen_VonCHF");
                tColumn_.MaxLength = 11;
                // Groups digits in threes with the current culture's group separator and shows no
                // decimals; 1234567 appears as 1,234,567 where the separator is a comma, and 0
                // appears as "0".
                tColumn_.FormatString = "##,###,###,##0";
                // Far alignment puts the text at the trailing edge, right-aligned in a
                // left-to-right layout, so amounts of different lengths line up by their last
                // digit.
                tColumn_.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PBisCHF innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPBisCHF 
        {
            get
            {
                // Same amount layout as PColPVonCHF, so both bounds of a range read alike in a
                // grid.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PBisCHF", "AL_ALKompetenzen_BisCHF");
                tColumn_.MaxLength = 11;
                tColumn_.FormatString = "##,###,###,##0";
                tColumn_.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PIsUnbeschraenkt innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPIsUnbeschraenkt 
        {
            get
            {
                // Numeric view of PIsUnbeschraenkt, paired with the checkbox variant below.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PIsUnbeschraenkt", "AL_ALKompetenzen_IsUnbeschraenkt");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PIsUnbeschraenktCheckBox innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPIsUnbeschraenktCheckBox 
        {
            get
            {
                // Checkbox view of PIsUnbeschraenkt, writing 1 when checked and 0 when cleared.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PIsUnbeschraenkt", "AL_ALKompetenzen_IsUnbeschraenkt");
                tColumn_.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                tColumn_.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                tColumn_.CheckBoxTrueValue = 1;
                tColumn_.CheckBoxFalseValue = 0;
                tColumn_.Width = 40;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PIsAktiv innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPIsAktiv 
        {
            get
            {
                // Numeric view of PIsAktiv, paired with the checkbox variant below.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PIsAktiv", "AL_ALKompetenzen_IsAktiv");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PIsAktivCheckBox innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPIsAktivCheckBox 
        {
            get
            {
                // Checkbox view of PIsAktiv with the same 1/0 mapping and width.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PIsAktiv", "AL_ALKompetenzen_IsAktiv");
                tColumn_.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                tColumn_.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                tColumn_.CheckBoxTrueValue = 1;
                tColumn_.CheckBoxFalseValue = 0;
                tColumn_.Width = 40;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PPartnerNrStv innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPPartnerNrStv 
        {
            get
            {
                // Same ten-digit integer layout as PPartnerNr.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PPartnerNrStv", "AL_ALKompetenzen_PartnerNrStv");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PVon innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPVon 
        {
            get
            {
                // A calendar dropdown edits the value; "dd.MM.yyyy" pads day and month to two
                // digits, so day 5 of month 3 shows as 05.03 followed by the four-digit year, and
                // any time part is hidden.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PVon", "AL_ALKompetenzen_Von");
                tColumn_.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
                tColumn_.FormatString = "dd.MM.yyyy";
                tColumn_.Width = 80;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PBis innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPBis 
        {
            get
            {
                // Same calendar editor and date-only format as PColPVon.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PBis", "AL_ALKompetenzen_Bis");
                tColumn_.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
                tColumn_.FormatString = "dd.MM.yyyy";
                tColumn_.Width = 80;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PMandantKey innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPMandantKey 
        {
            get
            {
                // Integer layout; the caption key ends in Mandant without the Key suffix of the
                // property name.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PMandantKey", "AL_ALKompetenzen_Mandant");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PModulKey innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPModulKey 
        {
            get
            {
                // Integer layout; the caption key ends in Modul without the Key suffix of the
                // property name.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PModulKey", "AL_ALKompetenzen_Modul");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PCDate innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPCDate 
        {
            get
            {
                // Unlike PVon and PBis this shows the time as well, in 24-hour HH with seconds,
                // and sets no calendar editor.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PCDate", "AL_ALKompetenzen_CDate");
                tColumn_.FormatString = "dd.MM.yyyy HH:mm:ss";
                tColumn_.Width = 80;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PCUser innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPCUser 
        {
            get
            {
                // Integer layout for PCUser.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PCUser", "AL_ALKompetenzen_CUser");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PCUserNameVorname innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPCUserNameVorname 
        {
            get
            {
                // Shares the caption key of PColPCUser, so both columns show the same heading
                // text.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PCUserNameVorname", "AL_ALKompetenzen_CUser");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PMDate innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPMDate 
        {
            get
            {
                // Same date-and-time format as PColPCDate.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PMDate", "AL_ALKompetenzen_MDate");
                tColumn_.FormatString = "dd.MM.yyyy HH:mm:ss";
                tColumn_.Width = 80;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PMUser innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPMUser 
        {
            get
            {
                // Integer layout for PMUser.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PMUser", "AL_ALKompetenzen_MUser");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PMUserNameVorname innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPMUserNameVorname 
        {
            get
            {
                // Shares the caption key of PColPMUser, so both columns show the same heading
                // text.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PMUserNameVorname", "AL_ALKompetenzen_MUser");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PRowID innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPRowID 
        {
            get
            {
                // The column is returned exactly as the base supplies it, with no settings applied
                // here.
                return base.GetGridExColumn("PRowID", "AL_ALKompetenzen_rowID");
            }
        }
        
        /// <summary>
        /// Spalte PCheck innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPCheck 
        {
            get
            {
                // Checkbox column for PCheck, set up like the others except for the value mapping
                // below.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PCheck", "AL_ALKompetenzen_Check");
                tColumn_.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                tColumn_.EditType = Janus.Windows.GridEX.EditType.CheckBox;
                // Maps to true and false rather than 1 and 0, so the bound PCheck value is a
                // boolean.
                tColumn_.CheckBoxTrueValue = true;
                tColumn_.CheckBoxFalseValue = false;
                tColumn_.Width = 40;
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PDokumentPoolName innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPDokumentPoolName 
        {
            get
            {
                // Returned with the base's default settings, like the other text columns below
                // that set nothing.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PDokumentPoolName", "AL_ALKompetenzen_DokumentPoolName");
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PDokumentPoolNr innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPDokumentPoolNr 
        {
            get
            {
                // Same ten-digit integer layout as the other number columns.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PDokumentPoolNr", "AL_ALKompetenzen_DokumentPoolNr");
                tColumn_.MaxLength = 10;
                tColumn_.FormatString = "#########0";
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PEMail innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPEMail 
        {
            get
            {
                // Caption key uses eMail while the property is PEMail; the column keeps base
                // defaults.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PEMail", "AL_ALKompetenzen_eMail");
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte POrgaBezeichnung innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPOrgaBezeichnung 
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("POrgaBezeichnung", "AL_ALKompetenzen_OrgaBezeichnung");
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PPaNameVorname innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPPaNameVorname 
        {
            get
            {
                // Plain column for the combined name text, with base defaults.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PPaNameVorname", "AL_ALKompetenzen_PaNameVorname");
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PPaNameVornameStv innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPPaNameVornameStv 
        {
            get
            {
                // Plain column for the substitute's combined name, with base defaults.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PPaNameVornameStv", "AL_ALKompetenzen_PaNameVornameStv");
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PPfadImportRech innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPPfadImportRech 
        {
            get
            {
                // Plain column with base defaults.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PPfadImportRech", "AL_ALKompetenzen_PfadImportRech");
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PTelefon innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPTelefon 
        {
            get
            {
                // Plain column with base defaults.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PTelefon", "AL_ALKompetenzen_Telefon");
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Spalte PTutorisUser innerhalb der Tabelle ALKompetenzen 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPTutorisUser 
        {
            get
            {
                // Plain column with base defaults.
                Janus.Windows.GridEX.GridEXColumn tColumn_ = base.GetGridExColumn("PTutorisUser", "AL_ALKompetenzen_TutorisUser");
                return tColumn_;
            }
        }
        
        /// <summary>
        /// Reads the base's default column list; the array built here is stored into the base only
        /// when the base holds no entries, and the base value is returned in every case.
        /// </summary>
        public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns 
        {
            get {
                // Reading Length requires the base value to be non-null; a null array here throws
                // NullReferenceException.
                if ((base.PDefaultGridExColumns.Length == 0)) {
                    Janus.Windows.GridEX.GridEXColumn[] tColumns_ = new Janus.Windows.GridEX.GridEXColumn[] {
                    };
                    base.PDefaultGridExColumns = tColumns_;
                }
                return base.PDefaultGridExColumns;
            }
        }
        
        /// <summary>
        /// Only the two constructors call this, so every instance records ALKompetenzen as its
        /// entity type.
        /// </summary>
        private void Setup() {
            PEntityType = typeof(ALKompetenzen);
        }
        
        /// <summary>
        /// Liest das Entity an der angegebenen Position, typisiert.
        /// </summary>
        /// <param name="pIndex">aktive Indexposition</param>
        /// <returns>Entity an der Position, null falls nicht enthalten</returns>
        public new ALKompetenzen GetEntity(int pIndex)  {
            // Declared with new, so it hides rather than overrides the base method: a caller
            // holding an EntitySet reference gets the untyped base result. A null from the base
            // stays null through the cast; an entity of another type throws InvalidCastException.
            return ((ALKompetenzen)(base.GetEntity(pIndex)));
        }
        
        /// <summary>
        /// Liest das Entity an der angegebenen Position, typisiert.
        /// </summary>
        /// <param name="pIndex">aktive Indexposition</param>
        /// <param name="pReturnNewObject">gibt an ob neues Objekt geliefert wird falls Position noch leer</param>
        /// <returns>Entity an der Position</returns>
        public new ALKompetenzen GetEntity(int pIndex, bool pReturnNewObject)  {
            // The flag goes to the base unchanged; the result is cast like the single-argument
            // overload, with the same null and wrong-type behaviour.
            return ((ALKompetenzen)(base.GetEntity(pIndex, pReturnNewObject)));
        }
        
        /// <summary>
        /// Ermittelt Linq-fähige Liste der Entities eigenen Typs 
        /// </summary>
        /// <param name="pEntities">Entitylist</param>
        /// <returns>Liste der Entities typisiert</returns>
        public static List<ALKompetenzen> ConvertList(List<Entity> pEntities)  {
            // Static, so it works without a set; ConvertAll returns a new list with the same count
            // and order. A null pEntities throws NullReferenceException, null items stay null, and
            // items of another type throw InvalidCastException.
            List<ALKompetenzen> pList = pEntities.ConvertAll(item => (ALKompetenzen)item);
            return pList;
        }
        
        /// <summary>
        /// Ermittelt Liste der zur Gruppe gehörenden Entities 
        /// </summary>
        /// <param name="pGroupKey">Schlüssel der Gruppen</param>
        /// <returns>Gefundene Entities</returns>
        public virtual List<ALKompetenzen> GetRelatedFor(string pGroupKey)  {
            // The base result is copied into a new typed list, so changing the returned list does
            // not touch the base's grouping.
            List<ALKompetenzen> pList = base.GetRelatedFor(pGroupKey).ConvertAll(item => (ALKompetenzen)item);
            return pList;
        }
        
        /// <summary>
        /// Ermittelt Liste der zu einem Entity gehörenden Entities 
        /// </summary>
        /// <param name="pEntity">Gruppenentity</param>
        /// <param name="pPropertyNames">PropertyNamen des Gruppenentities</param>
        /// <returns>Gefundene Entities</returns>
        public virtual List<ALKompetenzen> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)  {
            // With no property names given, params passes an empty array to the base; the base
            // result is converted the same way as the string overload.
            List<ALKompetenzen> pList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => (ALKompetenzen)item);
            return pList;
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an IALKompetenzenSetBase reference; it
        /// returns the base count unchanged.
        /// </summary>
        int IALKompetenzenSetBase.PCount 
        {
            get
            {
                return base.PCount;
            }
        }
        
        /// <summary>
        /// Explicit IServiceInfoSet member that hands out the base's column unchanged.
        /// </summary>
        GridEXColumn IServiceInfoSet.PColPIsToDelete 
        {
            get
            {
                return base.PColPIsToDelete;
            }
        }
        
        /// <summary>
        /// Forwards to the base column for IServiceInfoSet callers.
        /// </summary>
        GridEXColumn IServiceInfoSet.PColPIsViewSelected 
        {
            get
            {
                return base.PColPIsViewSelected;
            }
        }
        
        /// <summary>
        /// Forwards to the base column for IServiceInfoSet callers, without the adjustments the
        /// PCol getters above apply.
        /// </summary>
        GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis 
        {
            get
            {
                return base.PColPHasTermineOrAufgabenVerweis;
            }
        }
    }
}
