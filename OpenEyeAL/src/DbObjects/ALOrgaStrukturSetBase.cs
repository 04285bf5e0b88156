/*
 * Wraps an EntitySet as a typed set of ALOrgaStruktur records and supplies the Janus GridEX column
 * definitions used to show them. Both constructors run Setup, which sets PEntityType to
 * ALOrgaStruktur; the typed getters, related-record lookups and list conversions cast the base
 * Entity results to that type. Each PCol property asks GetGridExColumn for a column by property
 * name and caption key, then sets its length, format, width or column type. The explicit interface
 * members pass base values through unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	/// <generated/>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALOrgaStrukturSetBase : EntitySet, IEnumerable, IALOrgaStrukturSetBase, IServiceInfoSet {
		#region members: fields, constructors, ...
		/// <summary>
		/// Every caption key passed to GetGridExColumn below starts with this text, but the keys
		/// are written out in full rather than built from the constant.
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALOrgaStruktur_";

		/// <summary>
		/// Both constructors call Setup, so PEntityType is set whichever base constructor runs.
		/// </summary>
		protected ALOrgaStrukturSetBase() {
			Setup();
		}
		
		/// <summary>
		/// The table name goes to the base constructor, and the entity type is then set just as in
		/// the parameterless constructor.
		/// </summary>
		protected ALOrgaStrukturSetBase(string pTableName) : base(pTableName) {
			Setup();
		}

		/// <summary>
		/// A new list is built on every read by enumerating the set, so adding to or removing from
		/// it leaves the set unchanged. The foreach cast throws InvalidCastException for any
		/// element that is not an ALOrgaStruktur.
		/// </summary>
		public List<ALOrgaStruktur> PEntityList {
			get {
				List<ALOrgaStruktur> l = new List<ALOrgaStruktur>();
				foreach (ALOrgaStruktur e in this)
					l.Add(e);
				return l;
			}
		}

		/// <summary>
		/// Works like PEntityList but types the copy by interface, so callers need only
		/// IALOrgaStruktur.
		/// </summary>
		public List<IALOrgaStruktur> PIServiceList {
			get {
				List<IALOrgaStruktur> l = new List<IALOrgaStruktur>();
				foreach (IALOrgaStruktur e in this)
					l.Add(e);
				return l;
			}
		}


		public virtual GridEXColumn PColPRowid {
			get {
				return GetGridExColumn("PRowid", "AL_ALOrgaStruktur_rowid");
			}
		}


		public virtual GridEXColumn PColPOsNrKey {
			get {
				// The format has nine optional digit places and one required one, so zero shows as
				// "0" and 1234 as "1234". MaxLength 10 matches those ten places.
				GridEXColumn c = GetGridExColumn("POsNrKey", "AL_ALOrgaStruktur_OS_NR");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPOsPaNr {
			get {
				GridEXColumn c = GetGridExColumn("POsPaNr", "AL_ALOrgaStruktur_OS_PA_NR");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPOsBezCode {
			get {
				GridEXColumn c = GetGridExColumn("POsBezCode", "AL_ALOrgaStruktur_OS_BEZ_CODE");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPOsUebgNr {
			get {
				GridEXColumn c = GetGridExColumn("POsUebgNr", "AL_ALOrgaStruktur_OS_UEBG_NR");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPPrio {
			get {
				GridEXColumn c = GetGridExColumn("PPrio", "AL_ALOrgaStruktur_PRIO");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		/// <summary>
		/// This shows the flag as a plain number. PColPIsPoolImportRechnungCheckBox binds the same
		/// property and caption as a checkbox.
		/// </summary>
		public virtual GridEXColumn PColPIsPoolImportRechnung {
			get {
				GridEXColumn c = GetGridExColumn("PIsPoolImportRechnung", "AL_ALOrgaStruktur_IsPoolImportRechnung");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPIsPoolImportRechnungCheckBox {
			get {
				GridEXColumn c = GetGridExColumn("PIsPoolImportRechnung", "AL_ALOrgaStruktur_IsPoolImportRechnung");
				// The true and false values are the integers 1 and 0, so the bound value is read
				// as an integer flag. PColPCheck uses booleans instead.
				c.ColumnType = ColumnType.CheckBox;
				c.EditType = EditType.CheckBox;
				c.CheckBoxTrueValue = 1;
				c.CheckBoxFalseValue = 0;
				c.Width = 40;
				return c;
			}
		}


		public virtual GridEXColumn PColPDokumentPoolNr {
			get {
				GridEXColumn c = GetGridExColumn("PDokumentPoolNr", "AL_ALOrgaStruktur_DokumentPoolNr");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		/// <summary>
		/// This is a text column, so it gets only a length limit and no numeric format string.
		/// </summary>
		public virtual GridEXColumn PColPDokumentPoolName {
			get {
				GridEXColumn c = GetGridExColumn("PDokumentPoolName", "AL_ALOrgaStruktur_DokumentPoolName");
				c.MaxLength = 200;
				return c;
			}
		}


		/// <summary>
		/// The column is returned exactly as GetGridExColumn delivers it, with no length or format
		/// set.
		/// </summary>
		public virtual GridEXColumn PColPPfadImportRech {
			get {
				return GetGridExColumn("PPfadImportRech", "AL_ALOrgaStruktur_PfadImportRech");
			}
		}


		public virtual GridEXColumn PColPPfadImportXml {
			get {
				return GetGridExColumn("PPfadImportXml", "AL_ALOrgaStruktur_PfadImportXml");
			}
		}


		public virtual GridEXColumn PColPZtArt {
			get {
				GridEXColumn c = GetGridExColumn("PZtArt", "AL_ALOrgaStruktur_ZtArt");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPMandantKey {
			get {
				GridEXColumn c = GetGridExColumn("PMandantKey", "AL_ALOrgaStruktur_MANDANT");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}



		public virtual GridEXColumn PColPMutdatetime {
			get {
				GridEXColumn c = GetGridExColumn("PMutdatetime", "AL_ALOrgaStruktur_MUTDATETIME");
				// Shows day.month.year with a 24-hour time including seconds.
				c.FormatString = "dd.MM.yyyy HH:mm:ss";
				c.Width = 80;
				return c;
			}
		}


		public virtual GridEXColumn PColPMutUser {
			get {
				GridEXColumn c = GetGridExColumn("PMutUser", "AL_ALOrgaStruktur_MUT_USER");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPMutUserNameVorname {
			get {
				// This column uses the same caption key as PColPMutUser, so both get the same
				// caption, and it keeps that column's numeric format.
				GridEXColumn c = GetGridExColumn("PMutUserNameVorname", "AL_ALOrgaStruktur_MUT_USER");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPMandHerk {
			get {
				GridEXColumn c = GetGridExColumn("PMandHerk", "AL_ALOrgaStruktur_MAND_HERK");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}



		public virtual GridEXColumn PColPErfDatum {
			get {
				GridEXColumn c = GetGridExColumn("PErfDatum", "AL_ALOrgaStruktur_ERF_DATUM");
				c.FormatString = "dd.MM.yyyy HH:mm:ss";
				c.Width = 80;
				return c;
			}
		}


		public virtual GridEXColumn PColPErfUser {
			get {
				GridEXColumn c = GetGridExColumn("PErfUser", "AL_ALOrgaStruktur_ERF_USER");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPErfUserNameVorname {
			get {
				GridEXColumn c = GetGridExColumn("PErfUserNameVorname", "AL_ALOrgaStruktur_ERF_USER");
				c.MaxLength = 10;
				c.FormatString = "#########0";
				return c;
			}
		}


		public virtual GridEXColumn PColPCheck {
			get {
				GridEXColumn c = GetGridExColumn("PCheck", "AL_ALOrgaStruktur_Check");
				c.ColumnType = ColumnType.CheckBox;
				c.EditType = EditType.CheckBox;
				// The checkbox values here are booleans, unlike the 1/0 values of the pool import
				// checkbox.
				c.CheckBoxTrueValue = true;
				c.CheckBoxFalseValue = false;
				c.Width = 40;
				return c;
			}
		}


		public virtual GridEXColumn PColPIcon {
			get {
				GridEXColumn c = GetGridExColumn("PIcon", "AL_ALOrgaStruktur_Icon");
				// An image column, so only the column type is set.
				c.ColumnType = ColumnType.Image;
				return c;
			}
		}



		public virtual GridEXColumn PColPOsBezCodeText {
			get {
				GridEXColumn c = GetGridExColumn("POsBezCodeText", "AL_ALOrgaStruktur_OsBezCodeText");
				return c;
			}
		}


		public virtual GridEXColumn PColPPaNameVorname {
			get {
				GridEXColumn c = GetGridExColumn("PPaNameVorname", "AL_ALOrgaStruktur_PaNameVorname");
				return c;
			}
		}


		public virtual GridEXColumn PColPTag {
			get {
				GridEXColumn c = GetGridExColumn("PTag", "AL_ALOrgaStruktur_Tag");
				return c;
			}
		}


		public virtual GridEXColumn PColPZtArtBez {
			get {
				GridEXColumn c = GetGridExColumn("PZtArtBez", "AL_ALOrgaStruktur_ZtArtBez");
				return c;
			}
		}



		public virtual GridEXColumn PColPFkOrgaStrukturTvMandBez_PTextInh {
			get {
				GridEXColumn c = GetGridExColumn("PFkOrgaStrukturTvMandBez_PTextInh", "AL_ALOrgaStruktur_PFkOrgaStrukturTvMandBez_PTextInh");
				// The 254-character limit is the largest fixed length in this set.
				c.MaxLength = 254;
				return c;
			}
		}



		public override GridEXColumn[] PDefaultGridExColumns {
			get {
				// The base array is filled only while it is empty. The array built here has no
				// elements, so the base value stays empty and this branch runs again on every
				// read.
				if (base.PDefaultGridExColumns.Length == 0) {
					GridEXColumn[] cs = new GridEXColumn[] { 
					};
					base.PDefaultGridExColumns = cs;
				}
				return base.PDefaultGridExColumns;
			}
		}
		#endregion
	
		/// <summary>
		/// Setting PEntityType here lets the base set work with ALOrgaStruktur, which all the typed
		/// casts in this class rely on.
		/// </summary>
		private void Setup() {
			PEntityType = typeof(ALOrgaStruktur);
		}

		/// <summary>
		/// Casts the base result and throws InvalidCastException if it is another Entity type. A
		/// null result passes through as null.
		/// </summary>
		public ALOrgaStruktur GetEntity(int pIndex) {
			return (ALOrgaStruktur)base.GetEntity(pIndex);
		}
		public ALOrgaStruktur GetEntity(int pIndex, bool pReturnNewObject) {
			return (ALOrgaStruktur)base.GetEntity(pIndex, pReturnNewObject);
		}
		/// <summary>
		/// Casts each item into a new list in the same order. A null argument throws
		/// NullReferenceException, and any item that is not an ALOrgaStruktur throws
		/// InvalidCastException.
		/// </summary>
		public static List<ALOrgaStruktur> ConvertList(List<Entity> pEntities) {
			List<ALOrgaStruktur> l = pEntities.ConvertAll<ALOrgaStruktur>(item => (ALOrgaStruktur)item);
			return l;
		}

		/// <summary>
		/// Casts the base lookup by group key into a typed list. The same cast rules apply as in
		/// ConvertList.
		/// </summary>
		public virtual List<ALOrgaStruktur> GetRelatedFor(string pGroupKey) {
			List<ALOrgaStruktur> l = base.GetRelatedFor(pGroupKey).ConvertAll<ALOrgaStruktur>(item => (ALOrgaStruktur)item);
			return l;
		}

		/// <summary>
		/// Takes the entity and property names to match and passes them to the base unchanged, then
		/// casts the results like the group-key overload.
		/// </summary>
		public virtual List<ALOrgaStruktur> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
			List<ALOrgaStruktur> l = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALOrgaStruktur>(item => (ALOrgaStruktur)item);
			return l;
		}

		#region Explicit implementation of interface IALOrgaStrukturSetBase
		/// <summary>
		/// Reachable only through an IALOrgaStrukturSetBase reference, and it returns the base
		/// count.
		/// </summary>
		int IALOrgaStrukturSetBase.PCount {
			get { return base.PCount; }
		}
		#endregion


		#region Explicit implementation of interface IServiceInfoSet
		/// <summary>
		/// These three columns are reachable only through an IServiceInfoSet reference, and each
		/// returns the base column of the same name.
		/// </summary>
		GridEXColumn IServiceInfoSet.PColPIsToDelete {
			get { return base.PColPIsToDelete; }
		}
		GridEXColumn IServiceInfoSet.PColPIsViewSelected {
			get { return base.PColPIsViewSelected; }
		}
		GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis {
			get { return base.PColPHasTermineOrAufgabenVerweis; }
		}

		#endregion
	}
}
