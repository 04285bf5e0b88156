/*
 * Gives a grid-ready, typed view over a set of ALKlientArt entities held by the general EntitySet
 * base. Both constructors run Setup, which tells the base which entity type the set holds, so the
 * casts to ALKlientArt done elsewhere in the class depend on that step. The column properties each
 * ask the base for a Janus GridEX column by property name and caption key. They then apply display
 * settings such as maximum length, number or date format, width, alignment and check-box values.
 * The remaining methods wrap base lookups and cast their Entity results to ALKlientArt, and
 * PEntityList copies the enumerated entities into a new list.
 */
using System;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Drawing;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]	
	public class ALKlientArtSetBase : EntitySet, System.Collections.IEnumerable
	{
		/// <summary>
		/// Every caption key used below begins with this prefix, but the keys are written out in
		/// full, so changing this constant does not change them; `new` hides a base member of the
		/// same name.
		/// </summary>
		public new const string CCaptionPrefix_ = "AL_ALKlientArt_";

		#region EntitySet-Section
		/// <summary>
		/// Calls Setup so PEntityType is set even when no table name is given.
		/// </summary>
		protected ALKlientArtSetBase()
		{
			this.Setup();
		}
		/// <summary>
		/// The table name goes to the base; Setup still runs afterwards, so both constructors leave
		/// the set typed the same way.
		/// </summary>
		protected ALKlientArtSetBase(string pTableName)
			: base(pTableName)
		{
			this.Setup();
		}

		/// <summary>
		/// Builds a fresh list on every read by enumerating the set, so an empty set gives an empty
		/// list and adding to or removing from the list leaves the set unchanged.
		/// </summary>
		public List<ALKlientArt> PEntityList
		{
			get
			{
				List<ALKlientArt> lList = new List<ALKlientArt>();
				// The foreach casts each enumerated item to ALKlientArt, so an item of another
				// type raises InvalidCastException here.
				foreach (ALKlientArt x in this)
				{
					lList.Add(x);
				}
				return lList;
			}
		}
		#endregion

		#region GridEXColumns
		/// <summary>
		/// Each column property reads the column from the base and then sets its display options on
		/// every get, so those settings are applied again on each read.
		/// </summary>
		public virtual GridEXColumn PColPKliArtIntKey
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PKliArtIntKey", "AL_ALKlientArt_KLI_ART_INT");
				lGridEXColumn.MaxLength = 10;
				// "#########0" always prints at least one digit and never pads: 0 shows as "0" and
				// 42 as "42", within the ten characters allowed by MaxLength.
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPKliArtBez
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PKliArtBez", "AL_ALKlientArt_KLI_ART_BEZ");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPModulKey
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PModulKey", "AL_ALKlientArt_MODUL");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPMandantKey
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PMandantKey", "AL_ALKlientArt_MANDANT");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPPrio
		{
			get
			{
				// Five-character field: "####0" shows 7 as "7" and 12345 as "12345".
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PPrio", "AL_ALKlientArt_PRIO");
				lGridEXColumn.MaxLength = 5;
				lGridEXColumn.FormatString = "####0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPKliArtExt
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PKliArtExt", "AL_ALKlientArt_KLI_ART_EXT");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPMutdatetime
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PMutdatetime", "AL_ALKlientArt_MUTDATETIME");
				// Shows day, month and four-digit year with dots, then the time on a 24-hour clock
				// with seconds; the width of 80 keeps the column narrow.
				lGridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lGridEXColumn.Width = 80;
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPMutUser
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PMutUser", "AL_ALKlientArt_MUT_USER");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPMutUserNameVorname
		{
			get
			{
				// Binds a different property from PColPMutUser but reuses the MUT_USER caption
				// key, so both columns get the same header text.
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PMutUserNameVorname", "AL_ALKlientArt_MUT_USER");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPMandHerk
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PMandHerk", "AL_ALKlientArt_MAND_HERK");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPVwKtoNrAufw
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PVwKtoNrAufw", "AL_ALKlientArt_VW_KTO_NR_AUFW");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPVwKtoNrErtr
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PVwKtoNrErtr", "AL_ALKlientArt_VW_KTO_NR_ERTR");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPDossierKli
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PDossierKli", "AL_ALKlientArt_DOSSIER_KLI");
				// A one-character value, centred, whose "0" format prints a single digit.
				lGridEXColumn.MaxLength = 1;
				lGridEXColumn.FormatString = "0";
				lGridEXColumn.TextAlignment = TextAlignment.Center;
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPDossierBeh
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PDossierBeh", "AL_ALKlientArt_DOSSIER_BEH");
				lGridEXColumn.MaxLength = 1;
				lGridEXColumn.FormatString = "0";
				lGridEXColumn.TextAlignment = TextAlignment.Center;
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPLastAusglJn
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PLastAusglJn", "AL_ALKlientArt_LAST_AUSGL_JN");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPRueckJn
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PRueckJn", "AL_ALKlientArt_RUECK_JN");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPKstErsatzJn
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PKstErsatzJn", "AL_ALKlientArt_KST_ERSATZ_JN");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPZtArtFord
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PZtArtFord", "AL_ALKlientArt_ZT_ART_FORD");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPZtArtVerp
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PZtArtVerp", "AL_ALKlientArt_ZT_ART_VERP");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPZtArtFordKk
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PZtArtFordKk", "AL_ALKlientArt_ZT_ART_FORD_KK");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPZtArtVerpKk
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PZtArtVerpKk", "AL_ALKlientArt_ZT_ART_VERP_KK");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPBetrPeriodiz
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PBetrPeriodiz", "AL_ALKlientArt_BETR_PERIODIZ");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPErfDatum
		{
			get
			{
				// Uses the same date-time format and width as the mutation timestamp column.
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PErfDatum", "AL_ALKlientArt_ERF_DATUM");
				lGridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lGridEXColumn.Width = 80;
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPErfUser
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PErfUser", "AL_ALKlientArt_ERF_USER");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPErfUserNameVorname
		{
			get
			{
				// Like the mutation user pair, this reuses the ERF_USER caption key for a
				// different property.
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PErfUserNameVorname", "AL_ALKlientArt_ERF_USER");
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPKstNr
		{
			get
			{
				GridEXColumn lGridEXColumn = base.GetGridExColumn("PKstNr", "AL_ALKlientArt_KST_NR");
				// A text column of up to 30 characters; with no format string, the value is shown
				// as it is.
				lGridEXColumn.MaxLength = 30;
				return lGridEXColumn;
			}
		}
		public virtual GridEXColumn PColPRowid
		{
			get
			{
				// The base column is returned without any extra settings.
				return base.GetGridExColumn("PRowid", "AL_ALKlientArt_rowid");
			}
		}

        public virtual GridEXColumn PColPMitZimmerBelegung
        {
            get
            {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PMitZimmerBelegung", "AL_ALKlientArt_MitZimmerBelegung");
                lGridEXColumn.MaxLength = 10;
                lGridEXColumn.FormatString = "#########0";
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPSperrenAnzTag
        {
            get
            {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PSperrenAnzTag", "AL_ALKlientArt_SperrenAnzTag");
                lGridEXColumn.MaxLength = 10;
                lGridEXColumn.FormatString = "#########0";
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPOhneDefaultBetraege
        {
            get
            {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("POhneDefaultBetraege", "AL_ALKlientArt_OhneDefaultBetraege");
                lGridEXColumn.MaxLength = 10;
                lGridEXColumn.FormatString = "#########0";
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPBfsLeistungsart
        {
            get
            {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PBfsLeistungsart", "AL_ALKlientArt_BfsLeistungsart");
                lGridEXColumn.MaxLength = 10;
                lGridEXColumn.FormatString = "#########0";
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPKeinBFS
        {
            get
            {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PKeinBFS", "AL_ALKlientArt_KeinBFS");
                lGridEXColumn.MaxLength = 10;
                lGridEXColumn.FormatString = "#########0";
                return lGridEXColumn;
            }
        }

        /// <summary>
        /// Binds the same PKeinBFS property as PColPKeinBFS but shows it as an editable check box.
        /// Its true and false values are the integers 1 and 0, so the underlying numeric field maps
        /// to ticked and unticked.
        /// </summary>
        public virtual GridEXColumn PColPKeinBFSCheckBox {
            get {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PKeinBFS", "AL_ALKlientArt_KeinBFS");
                lGridEXColumn.ColumnType = ColumnType.CheckBox;
                lGridEXColumn.EditType = EditType.CheckBox;
                lGridEXColumn.CheckBoxTrueValue = 1;
                lGridEXColumn.CheckBoxFalseValue = 0;
                lGridEXColumn.Width = 40;
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPChecked {
            get {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PChecked", "AL_ALKlientArt_Checked");
                lGridEXColumn.ColumnType = ColumnType.CheckBox;
                lGridEXColumn.EditType = EditType.CheckBox;
                // Unlike PColPKeinBFSCheckBox, this check box maps to the boolean values true and
                // false, so the bound property is expected to hold a bool.
                lGridEXColumn.CheckBoxTrueValue = true;
                lGridEXColumn.CheckBoxFalseValue = false;
                lGridEXColumn.Width = 40;
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPIcon {
            get {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PIcon", "AL_ALKlientArt_Icon");
                // The cell draws the PIcon value as an image rather than as text.
                lGridEXColumn.ColumnType = ColumnType.Image;
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPKliArtBezInh {
            get {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PKliArtBezInh", "AL_ALKlientArt_KliArtBezInh");
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPTag {
            get {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PTag", "AL_ALKlientArt_Tag");
                return lGridEXColumn;
            }
        }

        public virtual GridEXColumn PColPFkKlientArtTvMandBez_PTextInh {
            get {
                GridEXColumn lGridEXColumn = base.GetGridExColumn("PFkKlientArtTvMandBez_PTextInh", "AL_ALKlientArt_PFkKlientArtTvMandBez_PTextInh");
                // Allows up to 254 characters of the related text.
                lGridEXColumn.MaxLength = 254;
                return lGridEXColumn;
            }
        }

		/// <summary>
		/// Returns whatever the base holds. Only when the base list is empty does it assign a new
		/// array, and since that array has no columns, the result stays zero-length until a
		/// non-empty array is assigned to the base.
		/// </summary>
		public override GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// Checked on every read, so the assignment below repeats as long as the base list
				// remains empty.
				if (base.PDefaultGridExColumns.Length == 0)
				{
					GridEXColumn[] lGridEXColumns = new GridEXColumn[]
						{
						};
					base.PDefaultGridExColumns = lGridEXColumns;
				}
				return base.PDefaultGridExColumns;
			}
		}
		#endregion

		#region const-Strings
		#endregion

		#region Generated Stuff		
		/// <summary>
		/// Records ALKlientArt as the entity type on the base; both constructors run this before
		/// the set is used.
		/// </summary>
		private void Setup()
		{
			this.PEntityType = typeof(ALKlientArt);
		}

		/// <summary>
		/// Casts the base result; a null from the base stays null, and an entity of another type
		/// throws InvalidCastException.
		/// </summary>
		public new ALKlientArt GetEntity(int pIndex)
		{
			return (ALKlientArt) base.GetEntity(pIndex);
		}

		public new ALKlientArt GetEntity(int pIndex, bool pReturnNewObject)
		{
			// The pReturnNewObject flag is passed to the base unchanged, and its result gets the
			// same cast as the single-argument overload.
			return (ALKlientArt) base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Static helper that keeps order and length: element i of the result is element i of
		/// pEntities cast to ALKlientArt. A null list throws NullReferenceException, and null
		/// elements stay null.
		/// </summary>
		public static List<ALKlientArt> ConvertList(List<Entity> pEntities)
		{
			List<ALKlientArt> lList = pEntities.ConvertAll<ALKlientArt>(delegate(Entity item)
			{
				return (ALKlientArt) item;
			});			
			return lList;
		}

		/// <summary>
		/// Declared `new virtual`, so a caller holding an EntitySet reference reaches the base
		/// method, while subclasses of this class can override this typed version.
		/// </summary>
		public new virtual List<ALKlientArt> GetRelatedFor(string pGroupKey)
		{
			// The base list is converted element by element; any element that is not an
			// ALKlientArt makes the whole call throw.
			List<ALKlientArt> lList = base.GetRelatedFor(pGroupKey).ConvertAll<ALKlientArt>(delegate(Entity item)
			{
				return (ALKlientArt) item;
			});			
			return lList;
		}

		/// <summary>
		/// The property names go to the base as the same params array, and the result is cast in
		/// the same way as the group-key overload.
		/// </summary>
		public new virtual List<ALKlientArt> GetRelatedFor(Entity pEntity, params String[] pPropertyNames)
		{
			List<ALKlientArt> lList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALKlientArt>(delegate(Entity item)
			{
				return (ALKlientArt) item;
			});			
			return lList;
		}
		#endregion

	}
}
