/*
 * Describes a typed collection of ALDatenTransfer entities for display in a Janus GridEX grid. It
 * derives from EntitySet, fixes the entity type at construction, and exposes one GridEXColumn per
 * data property. Both constructors call Setup, which records typeof(ALDatenTransfer) as the set's
 * entity type, so that value is in place before any derived constructor body runs. Each column
 * property asks the base GetGridExColumn for the column of a property name and a key, then sets a
 * length limit, number or date format, editor or width on the returned column. The getters at the
 * end cast the Entity results of the base lookups to ALDatenTransfer, so callers get typed
 * entities and typed lists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Janus.Data;
using Janus.Windows.GridEX;

using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{ 
    /// <summary>
    /// ToolboxItem(false) keeps the class out of the Windows Forms designer toolbox. Because the
    /// constructors are protected, only derived classes can create an instance.
    /// </summary>
    [ToolboxItem(false)]
	public class ALDatenTransferSetBase : EntitySet
	{

        #region constants
        /// <summary>
        /// Every key passed as the second argument to GetGridExColumn below starts with this same
        /// text, followed by a column name, for example AL_ALDatenTransfer_PA_NUMER.
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALDatenTransfer_";
        #endregion constants
        /// <summary>
        /// The base constructor runs first and Setup second, so PEntityType is
        /// typeof(ALDatenTransfer) once this level of construction ends. A derived class that does
        /// nothing extra still gets the right entity type.
        /// </summary>
        protected ALDatenTransferSetBase()
            : base() { this.Setup(); }
        /// <summary>
        /// Works like the parameterless constructor, but hands the table name to EntitySet before
        /// Setup sets the entity type.
        /// </summary>
        protected ALDatenTransferSetBase(string pTableName)
            : base(pTableName) { this.Setup(); }

        #region Own entityList
        /// <summary>
        /// Builds a new List on each read. Adding to or removing from the returned list does not
        /// change the set, and reading the property inside a loop walks the whole set each time.
        /// </summary>
        public List<ALDatenTransfer> PEntityList
        {
            get
            {
                // The list is fresh on every call. An empty set gives an empty list, not null.
                List<ALDatenTransfer> lList = new List<ALDatenTransfer>();
                // The typed foreach casts each element of the set to ALDatenTransfer, so an
                // element of another type raises InvalidCastException here. The list keeps the
                // set's own enumeration order.
                foreach (ALDatenTransfer lEntity in this) { lList.Add(lEntity); }
                return lList;
            }
        }
        #endregion Own entityList

		#region properties/columns

		#region PRowid/Rowid
 
		/// <summary>
		///  Gets the PRowid column
		/// </summary>
		public virtual GridEXColumn PColPRowid
		{
			get
			{
                // This column gets no extra settings and keeps whatever defaults GetGridExColumn
                // gives for PRowid and its ROWID key.
                return base.GetGridExColumn("PRowid", "AL_ALDatenTransfer_ROWID");
			}
		}
		#endregion PRowid/Rowid

		#region PExportNrKey/Export_Nr
 
		/// <summary>
		///  Gets the PExportNrKey column
		/// </summary>
		public virtual GridEXColumn PColPExportNrKey
		{
			get
			{
				// The first argument names the ALDatenTransfer property the column is for. The
				// second is a key built from CCaptionPrefix_ and the column name.
				GridEXColumn lCol =
					base.GetGridExColumn("PExportNrKey", "AL_ALDatenTransfer_EXPORT_NR");
			    // MaxLength caps what can be typed into the cell at ten characters, which matches
			    // the ten digit placeholders of the format below.
			    lCol.MaxLength = 10;
				// This custom format shows the integer with at least one digit and no group
				// separators: 0 appears as 0 and 1234567 as 1234567. The leading # signs print
				// nothing for absent digits.
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PExportNrKey/Export_Nr

		#region PPaNumer/PA_Numer
 
		/// <summary>
		///  Gets the PPaNumer column
		/// </summary>
		public virtual GridEXColumn PColPPaNumer
		{
			get
			{
				// PaNumer uses the same integer setup as ExportNrKey: at most ten typed characters
				// and no group separators.
				GridEXColumn lCol =
					base.GetGridExColumn("PPaNumer", "AL_ALDatenTransfer_PA_NUMER");
			    lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PPaNumer/PA_Numer

		#region PTransferStatus/Transfer_Status
 
		/// <summary>
		///  Gets the PTransferStatus column
		/// </summary>
		public virtual GridEXColumn PColPTransferStatus
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PTransferStatus", "AL_ALDatenTransfer_TRANSFER_STATUS");
			    // TransferStatus is a number and uses the same ten-digit integer format as the
			    // keys. A text form has its own TransferStatusText column further down.
			    lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PTransferStatus/Transfer_Status

		#region PExportDatum/Export_Datum
 
		/// <summary>
		///  Gets the PExportDatum column
		/// </summary>
		public virtual GridEXColumn PColPExportDatum
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PExportDatum", "AL_ALDatenTransfer_EXPORT_DATUM");
			    // CalendarCombo gives the cell a drop-down calendar editor for the date.
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				// dd.MM.yyyy prints a two-digit day, a two-digit month and a four-digit year
				// separated by dots, with no time part. The width is fixed at 80 for this
				// ten-character text.
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PExportDatum/Export_Datum

		#region PExportDurch/Export_Durch
 
		/// <summary>
		///  Gets the PExportDurch column
		/// </summary>
		public virtual GridEXColumn PColPExportDurch
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PExportDurch", "AL_ALDatenTransfer_EXPORT_DURCH");
			    // Text columns in this set only get a MaxLength. The limits range from 10 to 180
			    // characters, and no format string is applied.
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PExportDurch/Export_Durch

		#region PImportDatum/Import_Datum
 
		/// <summary>
		///  Gets the PImportDatum column
		/// </summary>
		public virtual GridEXColumn PColPImportDatum
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PImportDatum", "AL_ALDatenTransfer_IMPORT_DATUM");
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PImportDatum/Import_Datum

		#region PImportDurch/Import_Durch
 
		/// <summary>
		///  Gets the PImportDurch column
		/// </summary>
		public virtual GridEXColumn PColPImportDurch
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PImportDurch", "AL_ALDatenTransfer_IMPORT_DURCH");
			    // ImportDurch mirrors ExportDurch with the same 50-character limit.
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PImportDurch/Import_Durch

		#region PAnrede/Anrede
 
		/// <summary>
		///  Gets the PAnrede column
		/// </summary>
		public virtual GridEXColumn PColPAnrede
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PAnrede", "AL_ALDatenTransfer_Anrede");
			    // Anrede allows only ten typed characters, the same limit as Plz below.
			    lCol.MaxLength = 10;
			    return lCol;
			}
		}
		#endregion PAnrede/Anrede

		#region PTitel/Titel
 
		/// <summary>
		///  Gets the PTitel column
		/// </summary>
		public virtual GridEXColumn PColPTitel
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PTitel", "AL_ALDatenTransfer_Titel");
			    lCol.MaxLength = 15;
			    return lCol;
			}
		}
		#endregion PTitel/Titel

		#region PName/Name
 
		/// <summary>
		///  Gets the PName column
		/// </summary>
		public virtual GridEXColumn PColPName
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PName", "AL_ALDatenTransfer_Name");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PName/Name

		#region PVorname/Vorname
 
		/// <summary>
		///  Gets the PVorname column
		/// </summary>
		public virtual GridEXColumn PColPVorname
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PVorname", "AL_ALDatenTransfer_Vorname");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PVorname/Vorname

		#region PZustatz/Zustatz
 
		/// <summary>
		///  Gets the PZustatz column
		/// </summary>
		public virtual GridEXColumn PColPZustatz
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PZustatz", "AL_ALDatenTransfer_Zustatz");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PZustatz/Zustatz

		#region PStrasse/Strasse
 
		/// <summary>
		///  Gets the PStrasse column
		/// </summary>
		public virtual GridEXColumn PColPStrasse
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PStrasse", "AL_ALDatenTransfer_Strasse");
			    // Strasse allows 100 characters, twice the limit of Name and Vorname.
			    lCol.MaxLength = 100;
			    return lCol;
			}
		}
		#endregion PStrasse/Strasse

		#region PPlz/PLZ
 
		/// <summary>
		///  Gets the PPlz column
		/// </summary>
		public virtual GridEXColumn PColPPlz
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PPlz", "AL_ALDatenTransfer_PLZ");
			    // Plz is a text column with a ten-character limit, so none of the numeric formats
			    // used by the key columns applies to it.
			    lCol.MaxLength = 10;
			    return lCol;
			}
		}
		#endregion PPlz/PLZ

		#region POrt/Ort
 
		/// <summary>
		///  Gets the POrt column
		/// </summary>
		public virtual GridEXColumn PColPOrt
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("POrt", "AL_ALDatenTransfer_Ort");
			    lCol.MaxLength = 80;
			    return lCol;
			}
		}
		#endregion POrt/Ort

		#region PPostfach/Postfach
 
		/// <summary>
		///  Gets the PPostfach column
		/// </summary>
		public virtual GridEXColumn PColPPostfach
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PPostfach", "AL_ALDatenTransfer_Postfach");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PPostfach/Postfach

		#region PTelefonP/TelefonP
 
		/// <summary>
		///  Gets the PTelefonP column
		/// </summary>
		public virtual GridEXColumn PColPTelefonP
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PTelefonP", "AL_ALDatenTransfer_TelefonP");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PTelefonP/TelefonP

		#region PTelefonM/TelefonM
 
		/// <summary>
		///  Gets the PTelefonM column
		/// </summary>
		public virtual GridEXColumn PColPTelefonM
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PTelefonM", "AL_ALDatenTransfer_TelefonM");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PTelefonM/TelefonM

		#region PFax/Fax
 
		/// <summary>
		///  Gets the PFax column
		/// </summary>
		public virtual GridEXColumn PColPFax
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFax", "AL_ALDatenTransfer_Fax");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFax/Fax

		#region PEmail/EMail
 
		/// <summary>
		///  Gets the PEmail column
		/// </summary>
		public virtual GridEXColumn PColPEmail
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PEmail", "AL_ALDatenTransfer_Email");
			    // Email has the largest length limit in the set, 180 characters.
			    lCol.MaxLength = 180;
			    return lCol;
			}
		}
		#endregion PEmail/EMail

		#region PGeschlecht/Geschlecht
 
		/// <summary>
		///  Gets the PGeschlecht column
		/// </summary>
		public virtual GridEXColumn PColPGeschlecht
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PGeschlecht", "AL_ALDatenTransfer_Geschlecht");
			    lCol.MaxLength = 20;
			    return lCol;
			}
		}
		#endregion PGeschlecht/Geschlecht

		#region PGeburtsdatum/Geburtsdatum
 
		/// <summary>
		///  Gets the PGeburtsdatum column
		/// </summary>
		public virtual GridEXColumn PColPGeburtsdatum
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PGeburtsdatum", "AL_ALDatenTransfer_Geburtsdatum");
			    // Geburtsdatum uses the same date setup as the export and import dates: calendar
			    // editor, dd.MM.yyyy and width 80.
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PGeburtsdatum/Geburtsdatum

		#region PPaAlter/PaAlter
 
		/// <summary>
		///  Gets the PPaAlter column
		/// </summary>
		public virtual GridEXColumn PColPPaAlter
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PPaAlter", "AL_ALDatenTransfer_PaAlter");
			    // PaAlter is shown as a whole number with the ten-digit integer format, like the
			    // key columns.
			    lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PPaAlter/PaAlter

		#region PZivilstand/Zivilstand
 
		/// <summary>
		///  Gets the PZivilstand column
		/// </summary>
		public virtual GridEXColumn PColPZivilstand
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PZivilstand", "AL_ALDatenTransfer_Zivilstand");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PZivilstand/Zivilstand

		#region PAusweiskategorie/Ausweiskategorie
 
		/// <summary>
		///  Gets the PAusweiskategorie column
		/// </summary>
		public virtual GridEXColumn PColPAusweiskategorie
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PAusweiskategorie", "AL_ALDatenTransfer_Ausweiskategorie");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PAusweiskategorie/Ausweiskategorie

		#region PAusweisGueltigAb/AusweisGueltigAb
 
		/// <summary>
		///  Gets the PAusweisGueltigAb column
		/// </summary>
		public virtual GridEXColumn PColPAusweisGueltigAb
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PAusweisGueltigAb", "AL_ALDatenTransfer_AusweisGueltigAb");
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PAusweisGueltigAb/AusweisGueltigAb

		#region PAusweisGueltigBis/AusweisGueltigBis
 
		/// <summary>
		///  Gets the PAusweisGueltigBis column
		/// </summary>
		public virtual GridEXColumn PColPAusweisGueltigBis
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PAusweisGueltigBis", "AL_ALDatenTransfer_AusweisGueltigBis");
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PAusweisGueltigBis/AusweisGueltigBis

		#region PNation/Nation
 
		/// <summary>
		///  Gets the PNation column
		/// </summary>
		public virtual GridEXColumn PColPNation
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PNation", "AL_ALDatenTransfer_Nation");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PNation/Nation

		#region PSvnr/SVNR
 
		/// <summary>
		///  Gets the PSvnr column
		/// </summary>
		public virtual GridEXColumn PColPSvnr
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PSvnr", "AL_ALDatenTransfer_SVNR");
			    // SVNR is kept as text of up to 50 characters, not in the numeric format.
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PSvnr/SVNR

		#region PKrankenkasse/Krankenkasse
 
		/// <summary>
		///  Gets the PKrankenkasse column
		/// </summary>
		public virtual GridEXColumn PColPKrankenkasse
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PKrankenkasse", "AL_ALDatenTransfer_Krankenkasse");
			    lCol.MaxLength = 80;
			    return lCol;
			}
		}
		#endregion PKrankenkasse/Krankenkasse

		#region PUnfallversicherung/Unfallversicherung
 
		/// <summary>
		///  Gets the PUnfallversicherung column
		/// </summary>
		public virtual GridEXColumn PColPUnfallversicherung
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PUnfallversicherung", "AL_ALDatenTransfer_Unfallversicherung");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PUnfallversicherung/Unfallversicherung

		#region PAnmeldungArt/AnmeldungArt
 
		/// <summary>
		///  Gets the PAnmeldungArt column
		/// </summary>
		public virtual GridEXColumn PColPAnmeldungArt
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PAnmeldungArt", "AL_ALDatenTransfer_AnmeldungArt");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PAnmeldungArt/AnmeldungArt

		#region PAnmeldungFuer/AnmeldungFuer
 
		/// <summary>
		///  Gets the PAnmeldungFuer column
		/// </summary>
		public virtual GridEXColumn PColPAnmeldungFuer
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PAnmeldungFuer", "AL_ALDatenTransfer_AnmeldungFuer");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PAnmeldungFuer/AnmeldungFuer

		#region PMandatsphase/Mandatsphase
 
		/// <summary>
		///  Gets the PMandatsphase column
		/// </summary>
		public virtual GridEXColumn PColPMandatsphase
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PMandatsphase", "AL_ALDatenTransfer_Mandatsphase");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PMandatsphase/Mandatsphase

		#region PKanton/Kanton
 
		/// <summary>
		///  Gets the PKanton column
		/// </summary>
		public virtual GridEXColumn PColPKanton
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PKanton", "AL_ALDatenTransfer_Kanton");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PKanton/Kanton

		#region PKorrSprache/KorrSprache
 
		/// <summary>
		///  Gets the PKorrSprache column
		/// </summary>
		public virtual GridEXColumn PColPKorrSprache
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PKorrSprache", "AL_ALDatenTransfer_KorrSprache");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PKorrSprache/KorrSprache

		#region PReligion/Religion
 
		/// <summary>
		///  Gets the PReligion column
		/// </summary>
		public virtual GridEXColumn PColPReligion
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PReligion", "AL_ALDatenTransfer_Religion");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PReligion/Religion

		#region PKlientNrExtern/KlientNrExtern
 
		/// <summary>
		///  Gets the PKlientNrExtern column
		/// </summary>
		public virtual GridEXColumn PColPKlientNrExtern
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PKlientNrExtern", "AL_ALDatenTransfer_KlientNrExtern");
			    // KlientNrExtern is text limited to 20 characters, unlike the numeric key columns.
			    lCol.MaxLength = 20;
			    return lCol;
			}
		}
		#endregion PKlientNrExtern/KlientNrExtern

		#region PLetzterBeruf/LetzterBeruf
 
		/// <summary>
		///  Gets the PLetzterBeruf column
		/// </summary>
		public virtual GridEXColumn PColPLetzterBeruf
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PLetzterBeruf", "AL_ALDatenTransfer_LetzterBeruf");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PLetzterBeruf/LetzterBeruf

		#region PHoechsteAusbildung/HoechsteAusbildung
 
		/// <summary>
		///  Gets the PHoechsteAusbildung column
		/// </summary>
		public virtual GridEXColumn PColPHoechsteAusbildung
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PHoechsteAusbildung", "AL_ALDatenTransfer_HoechsteAusbildung");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PHoechsteAusbildung/HoechsteAusbildung

		#region PPensum/Pensum
 
		/// <summary>
		///  Gets the PPensum column
		/// </summary>
		public virtual GridEXColumn PColPPensum
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PPensum", "AL_ALDatenTransfer_Pensum");
			    // At most five characters can be typed, for example 80.00. The format always shows
			    // two decimals, so 80 appears as 80.00 and 5.5 as 5.50, using the decimal
			    // separator of the current culture.
			    lCol.MaxLength = 5;
				lCol.FormatString = "##0.00";
				// Far alignment puts the number against the trailing edge of the cell, so the
				// decimals of different rows line up.
				lCol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			    return lCol;
			}
		}
		#endregion PPensum/Pensum

		#region PEthnie/Ethnie
 
		/// <summary>
		///  Gets the PEthnie column
		/// </summary>
		public virtual GridEXColumn PColPEthnie
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PEthnie", "AL_ALDatenTransfer_Ethnie");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PEthnie/Ethnie

		#region PGeburtsort/Geburtsort
 
		/// <summary>
		///  Gets the PGeburtsort column
		/// </summary>
		public virtual GridEXColumn PColPGeburtsort
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PGeburtsort", "AL_ALDatenTransfer_Geburtsort");
			    lCol.MaxLength = 50;
			    return lCol;
			}
		}
		#endregion PGeburtsort/Geburtsort

		#region PFremdNr1/FremdNr1
 
		/// <summary>
		///  Gets the PFremdNr1 column
		/// </summary>
		public virtual GridEXColumn PColPFremdNr1
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFremdNr1", "AL_ALDatenTransfer_FremdNr1");
			    // The FremdNr columns from 1 to 8 all share this 30-character text limit.
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFremdNr1/FremdNr1

		#region PFremdNr2/FremdNr2
 
		/// <summary>
		///  Gets the PFremdNr2 column
		/// </summary>
		public virtual GridEXColumn PColPFremdNr2
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFremdNr2", "AL_ALDatenTransfer_FremdNr2");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFremdNr2/FremdNr2

		#region PFremdNr3/FremdNr3
 
		/// <summary>
		///  Gets the PFremdNr3 column
		/// </summary>
		public virtual GridEXColumn PColPFremdNr3
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFremdNr3", "AL_ALDatenTransfer_FremdNr3");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFremdNr3/FremdNr3

		#region PFremdNr4/FremdNr4
 
		/// <summary>
		///  Gets the PFremdNr4 column
		/// </summary>
		public virtual GridEXColumn PColPFremdNr4
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFremdNr4", "AL_ALDatenTransfer_FremdNr4");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFremdNr4/FremdNr4

		#region PFremdNr5/FremdNr5
 
		/// <summary>
		///  Gets the PFremdNr5 column
		/// </summary>
		public virtual GridEXColumn PColPFremdNr5
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFremdNr5", "AL_ALDatenTransfer_FremdNr5");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFremdNr5/FremdNr5

		#region PFremdNr6/FremdNr6
 
		/// <summary>
		///  Gets the PFremdNr6 column
		/// </summary>
		public virtual GridEXColumn PColPFremdNr6
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFremdNr6", "AL_ALDatenTransfer_FremdNr6");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFremdNr6/FremdNr6

		#region PFremdNr7/FremdNr7
 
		/// <summary>
		///  Gets the PFremdNr7 column
		/// </summary>
		public virtual GridEXColumn PColPFremdNr7
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFremdNr7", "AL_ALDatenTransfer_FremdNr7");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFremdNr7/FremdNr7

		#region PFremdNr8/FremdNr8
 
		/// <summary>
		///  Gets the PFremdNr8 column
		/// </summary>
		public virtual GridEXColumn PColPFremdNr8
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PFremdNr8", "AL_ALDatenTransfer_FremdNr8");
			    lCol.MaxLength = 30;
			    return lCol;
			}
		}
		#endregion PFremdNr8/FremdNr8

		#region PZuzugKanton/ZuzugKanton
 
		/// <summary>
		///  Gets the PZuzugKanton column
		/// </summary>
		public virtual GridEXColumn PColPZuzugKanton
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PZuzugKanton", "AL_ALDatenTransfer_ZuzugKanton");
			    // ZuzugKanton is set up as a date column with calendar editor and dd.MM.yyyy
			    // format, not as a text column like Kanton. ZuzugGemeinde, ZuzugSchweiz and
			    // AsylEntscheidDatum below get the same date setup.
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PZuzugKanton/ZuzugKanton

		#region PZuzugGemeinde/ZuzugGemeinde
 
		/// <summary>
		///  Gets the PZuzugGemeinde column
		/// </summary>
		public virtual GridEXColumn PColPZuzugGemeinde
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PZuzugGemeinde", "AL_ALDatenTransfer_ZuzugGemeinde");
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PZuzugGemeinde/ZuzugGemeinde

		#region PZuzugSchweiz/ZuzugSchweiz
 
		/// <summary>
		///  Gets the PZuzugSchweiz column
		/// </summary>
		public virtual GridEXColumn PColPZuzugSchweiz
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PZuzugSchweiz", "AL_ALDatenTransfer_ZuzugSchweiz");
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PZuzugSchweiz/ZuzugSchweiz

		#region PAsylEntscheidDatum/AsylEntscheidDatum
 
		/// <summary>
		///  Gets the PAsylEntscheidDatum column
		/// </summary>
		public virtual GridEXColumn PColPAsylEntscheidDatum
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PAsylEntscheidDatum", "AL_ALDatenTransfer_AsylEntscheidDatum");
			    lCol.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
				lCol.FormatString = "dd.MM.yyyy";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PAsylEntscheidDatum/AsylEntscheidDatum

		#region PMandant/MANDANT
 
		/// <summary>
		///  Gets the PMandant column
		/// </summary>
		public virtual GridEXColumn PColPMandant
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PMandant", "AL_ALDatenTransfer_MANDANT");
			    // Mandant, ErfUser and MutUser are numbers and share the integer format and
			    // ten-character limit of the key columns.
			    lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PMandant/MANDANT

		#region PErfUser/ERF_USER
 
		/// <summary>
		///  Gets the PErfUser column
		/// </summary>
		public virtual GridEXColumn PColPErfUser
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PErfUser", "AL_ALDatenTransfer_ERF_USER");
			    lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PErfUser/ERF_USER

		#region PErfUserNameVorname/ERF_USER
 
		/// <summary>
		///  Gets the PErfUserNameVorname column
		/// </summary>
		public virtual GridEXColumn PColPErfUserNameVorname
		{
			get
			{
				// This column passes the same key, AL_ALDatenTransfer_ERF_USER, to GetGridExColumn
				// as ErfUser does; only the property name differs. It also gets the same numeric
				// format and ten-character limit.
				GridEXColumn lCol =
					base.GetGridExColumn("PErfUserNameVorname", "AL_ALDatenTransfer_ERF_USER");
			    lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PErfUserNameVorname/ERF_USER

		#region PErfDatum/ERF_DATUM
 
		/// <summary>
		///  Gets the PErfDatum column
		/// </summary>
		public virtual GridEXColumn PColPErfDatum
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PErfDatum", "AL_ALDatenTransfer_ERF_DATUM");
				// Adds a 24-hour time with seconds to the date, with HH running from 00 to 23. No
				// CalendarCombo editor is set, so the edit type is whatever GetGridExColumn
				// returns.
				lCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PErfDatum/ERF_DATUM

		#region PMutUser/MUT_USER
 
		/// <summary>
		///  Gets the PMutUser column
		/// </summary>
		public virtual GridEXColumn PColPMutUser
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PMutUser", "AL_ALDatenTransfer_MUT_USER");
			    lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PMutUser/MUT_USER

		#region PMutUserNameVorname/MUT_USER
 
		/// <summary>
		///  Gets the PMutUserNameVorname column
		/// </summary>
		public virtual GridEXColumn PColPMutUserNameVorname
		{
			get
			{
				// As with PErfUserNameVorname, the key is shared with the MutUser column, and only
				// the property name differs.
				GridEXColumn lCol =
					base.GetGridExColumn("PMutUserNameVorname", "AL_ALDatenTransfer_MUT_USER");
			    lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
			    return lCol;
			}
		}
		#endregion PMutUserNameVorname/MUT_USER

		#region PMutdatetime/MUTDATETIME
 
		/// <summary>
		///  Gets the PMutdatetime column
		/// </summary>
		public virtual GridEXColumn PColPMutdatetime
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PMutdatetime", "AL_ALDatenTransfer_MUTDATETIME");
				// Uses the same date-and-time format and width as ErfDatum.
				lCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				lCol.Width = 80;
			    return lCol;
			}
		}
		#endregion PMutdatetime/MUTDATETIME

		#region PExportDate/ExportDate
 
		/// <summary>
		///  Gets the PExportDate column
		/// </summary>
		public virtual GridEXColumn PColPExportDate
		{
			get
			{
				// From here to the end of the column list, columns receive no settings and are
				// returned with the defaults of GetGridExColumn.
				GridEXColumn lCol =
					base.GetGridExColumn("PExportDate", "AL_ALDatenTransfer_ExportDate");
			    return lCol;
			}
		}
		#endregion PExportDate/ExportDate

		#region PExportTime/ExportTime
 
		/// <summary>
		///  Gets the PExportTime column
		/// </summary>
		public virtual GridEXColumn PColPExportTime
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PExportTime", "AL_ALDatenTransfer_ExportTime");
			    return lCol;
			}
		}
		#endregion PExportTime/ExportTime

		#region PImportDate/ImportDate
 
		/// <summary>
		///  Gets the PImportDate column
		/// </summary>
		public virtual GridEXColumn PColPImportDate
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PImportDate", "AL_ALDatenTransfer_ImportDate");
			    return lCol;
			}
		}
		#endregion PImportDate/ImportDate

		#region PImportTime/ImportTime
 
		/// <summary>
		///  Gets the PImportTime column
		/// </summary>
		public virtual GridEXColumn PColPImportTime
		{
			get
			{
				GridEXColumn lCol =
					base.GetGridExColumn("PImportTime", "AL_ALDatenTransfer_ImportTime");
			    return lCol;
			}
		}
		#endregion PImportTime/ImportTime

		#region PPartnerNameVorname/PartnerNameVorname
 
		/// <summary>
		///  Gets the PPartnerNameVorname column
		/// </summary>
		public virtual GridEXColumn PColPPartnerNameVorname
		{
			get
			{
				// PartnerNameVorname is passed to GetGridExColumn like any other property and is
				// returned unchanged.
				GridEXColumn lCol =
					base.GetGridExColumn("PPartnerNameVorname", "AL_ALDatenTransfer_PartnerNameVorname");
			    return lCol;
			}
		}
		#endregion PPartnerNameVorname/PartnerNameVorname

		#region PTransferStatusText/TransferStatusText
 
		/// <summary>
		///  Gets the PTransferStatusText column
		/// </summary>
		public virtual GridEXColumn PColPTransferStatusText
		{
			get
			{
				// TransferStatusText gets no length limit or format here, unlike the numeric
				// TransferStatus column.
				GridEXColumn lCol =
					base.GetGridExColumn("PTransferStatusText", "AL_ALDatenTransfer_TransferStatusText");
			    return lCol;
			}
		}
		#endregion PTransferStatusText/TransferStatusText

		#endregion properties/columns

		#region exportedprops/const
		/// <summary>
		/// Overrides the base property so this set can supply its own default columns. Reading it
		/// can also write the base property, as the check below shows.
		/// </summary>
		public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// When the base holds no default columns, the getter stores an empty array.
				// Nothing is added, so the check is true again on the next read. A non-empty array
				// already set on the base is returned as it is.
				if (base.PDefaultGridExColumns.Length == 0)
				{
					// The initializer lists no columns. This set therefore has no default grid
					// columns unless a derived class overrides the property or other code assigns
					// the base array.
					GridEXColumn[] lCols = new GridEXColumn[]
					{
					};
					base.PDefaultGridExColumns = lCols;
				}
				// Returns the base value, not lCols, so callers receive whatever array is stored
				// on the base.
				return base.PDefaultGridExColumns;
			}
		}
		#endregion exportedprops/const


		#region Setup: CaptionPrefix, EntityType, DefaultGridExColumns

		private void Setup()
		{
			// Registers the entity type on the base. The method is private and is called only from
			// the two constructors, so derived classes can neither repeat nor skip it.
			base.PEntityType = typeof(ALDatenTransfer);
        }
		#endregion Setup: CaptionPrefix, EntityType, DefaultGridExColumns

		#region overloaded getters

        public ALDatenTransfer GetEntity(int pIndex)
		{
			// The cast turns the base Entity into an ALDatenTransfer. A null from the base passes
			// through as null, while an entity of another type raises InvalidCastException.
			return (ALDatenTransfer) base.GetEntity(pIndex);
		}

		public ALDatenTransfer GetEntity(int pIndex, bool pReturnNewObject)
		{
			// pReturnNewObject goes unchanged to the base, which decides what it means. The result
			// gets the same cast as in the one-argument overload.
			return (ALDatenTransfer) base.GetEntity(pIndex, pReturnNewObject);
		}

        /// <summary>
        /// Helps callers that hold a plain List&lt;Entity&gt;, like the ones the base lookups
        /// return, and need a typed list.
        /// </summary>
        public static List<ALDatenTransfer> ConvertList(List<Entity> pEntities)
        {
            // ConvertAll makes a new list of the same length and order, casting each item. A null
            // list throws NullReferenceException, a null item stays null, and an item that is not
            // an ALDatenTransfer throws InvalidCastException. The method is static and reads no
            // set.
            List<ALDatenTransfer> lALDatenTransferListe = pEntities.ConvertAll<ALDatenTransfer>(delegate(Entity item) { return (ALDatenTransfer) item; });
            return lALDatenTransferListe;
        }
        /// <summary>
        /// Typed wrapper over the base lookup by group key. It is virtual, so a derived set can
        /// replace it and callers keep the typed signature.
        /// </summary>
        public virtual List<ALDatenTransfer> GetRelatedFor(string pGroupKey)
        {
            // The base finds the related entities for the key. The cast here only types the
            // result, giving one element per base result in the same order.
            List<ALDatenTransfer> lALDatenTransferListe = base.GetRelatedFor(pGroupKey).ConvertAll<ALDatenTransfer>(delegate(Entity item) { return (ALDatenTransfer) item; });
            return lALDatenTransferListe;
        }
        public virtual List<ALDatenTransfer> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            // Because of params, callers may pass any number of property names, including none,
            // which sends an empty array to the base. The entity and the names go through
            // unchanged, and the result is cast item by item like in the other overload.
            List<ALDatenTransfer> lALDatenTransferListe= base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALDatenTransfer>(delegate(Entity item) { return (ALDatenTransfer) item; });
            return lALDatenTransferListe;
        }
		#endregion overloaded getters
	}
}
