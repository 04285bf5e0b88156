/*
 * A typed set of ALPostleitzahl entities built on the data layer's EntitySet. Both constructors
 * fix the entity type, so the base class knows what to materialize. The set exposes its contents
 * as typed lists and casts the base class's lookup results to ALPostleitzahl. It also produces
 * Janus GridEX column definitions for each entity property. Each column getter asks the base class
 * for a column by property name and caption key, then applies length limits, number or date
 * formats, or checkbox rendering. Interface members only forward to base members.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Ch.Norrolix.DBLayer;
using Janus.Windows.GridEX;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Collection Class representing an ordered set of ALPostleitzahl objects
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALPostleitzahlSetBase : Ch.Norrolix.DBLayer.EntitySet, System.Collections.IEnumerable, Services.IALPostleitzahlSetBase, Services.IServiceInfoSet
	{
		/// <summary>
		/// Each caption key used by the column getters below starts with this prefix, written out
		/// in full rather than built from the constant.
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALPostleitzahl_";
		
		
		/// <summary>
		/// Setup must run in every constructor so that PEntityType is set before the set is filled
		/// or queried.
		/// </summary>
		protected ALPostleitzahlSetBase()
		{
			Setup();
		}
		
		protected ALPostleitzahlSetBase(string pTableName) : base(pTableName)
		{
			Setup();
		}
		

		
		public List<ALPostleitzahl> PEntityList
		{
			// Builds a new list on every read, so adding to or removing from the returned list
			// leaves the set unchanged. The foreach cast throws InvalidCastException if an element
			// is not an ALPostleitzahl.
			get
			{
				List<ALPostleitzahl> lTargetList = new List<ALPostleitzahl>();
				foreach (ALPostleitzahl lObject in this)
				{
					lTargetList.Add(lObject);
				}
				return lTargetList;
			}
		}
		public List<Services.IALPostleitzahl> PIServiceList
		{
			// Same as PEntityList but typed to the service interface, for callers that only see
			// Services types.
			get
			{
				List<Services.IALPostleitzahl> lTargetList = new List<Services.IALPostleitzahl>();
				foreach (Services.IALPostleitzahl lObject in this)
				{
					lTargetList.Add(lObject);
				}
				return lTargetList;
			}
		}
		
		
		//AL_ALPostleitzahl_	PLZ
		public virtual Janus.Windows.GridEX.GridEXColumn PColPPlzKey
		{
			get
			{
				// The first argument names the entity property bound to the column and the second
				// is the caption key. MaxLength caps input at 10 characters.
				GridEXColumn lCol = GetGridExColumn("PPlzKey", "AL_ALPostleitzahl_PLZ");
				lCol.MaxLength = 10;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	PLZZUS
		public virtual Janus.Windows.GridEX.GridEXColumn PColPPlzzusKey
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PPlzzusKey", "AL_ALPostleitzahl_PLZZUS");
				lCol.MaxLength = 2;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	PLZ_ORT
		public virtual Janus.Windows.GridEX.GridEXColumn PColPPlzOrt
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PPlzOrt", "AL_ALPostleitzahl_PLZ_ORT");
				lCol.MaxLength = 30;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	PLZ_KANTON
		public virtual Janus.Windows.GridEX.GridEXColumn PColPPlzKanton
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PPlzKanton", "AL_ALPostleitzahl_PLZ_KANTON");
				lCol.MaxLength = 2;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	AUSL_ADR_JN
		public virtual Janus.Windows.GridEX.GridEXColumn PColPAuslAdrJn
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PAuslAdrJn", "AL_ALPostleitzahl_AUSL_ADR_JN");
				lCol.MaxLength = 10;
				// The format string gives at least one digit with no group separators, so 0 shows
				// as "0" and 1234 as "1234".
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		/// <summary>
		/// Binds the same PAuslAdrJn property as PColPAuslAdrJn but renders it as a checkbox. A
		/// stored 1 is ticked, 0 is unticked, and ticking writes 1 back.
		/// </summary>
		public virtual Janus.Windows.GridEX.GridEXColumn PColPAuslAdrJnCheckBox
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PAuslAdrJn", "AL_ALPostleitzahl_AUSL_ADR_JN");
				lCol.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
				lCol.EditType = Janus.Windows.GridEX.EditType.CheckBox;
				lCol.CheckBoxTrueValue = 1;
				lCol.CheckBoxFalseValue = 0;
				lCol.Width = 40;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	bfsnr
		public virtual Janus.Windows.GridEX.GridEXColumn PColPBfsnr
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PBfsnr", "AL_ALPostleitzahl_BFSNR");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	ONRP_ERSATZ
		public virtual Janus.Windows.GridEX.GridEXColumn PColPOnrpErsatz
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("POnrpErsatz", "AL_ALPostleitzahl_ONRP_ERSATZ");
				lCol.MaxLength = 10;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	ONRP
		public virtual Janus.Windows.GridEX.GridEXColumn PColPOnrp
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("POnrp", "AL_ALPostleitzahl_ONRP");
				lCol.MaxLength = 10;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	POSTLEITZAHL_KEY
		public virtual Janus.Windows.GridEX.GridEXColumn PColPPostleitzahlKey
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PPostleitzahlKey", "AL_ALPostleitzahl_POSTLEITZAHL_KEY");
				lCol.MaxLength = 13;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	ERF_DATUM
		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfDatum
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PErfDatum", "AL_ALPostleitzahl_ERF_DATUM");
				lCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				lCol.Width = 80;
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	ERF_USER
		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUser
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PErfUser", "AL_ALPostleitzahl_ERF_USER");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	ERF_USER
		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname
		{
			get
			{
				// Uses the ERF_USER caption key, like PColPErfUser, but binds the
				// PErfUserNameVorname property instead.
				GridEXColumn lCol = GetGridExColumn("PErfUserNameVorname", "AL_ALPostleitzahl_ERF_USER");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		//AL_ALPostleitzahl_	rowid
		public virtual Janus.Windows.GridEX.GridEXColumn PColPRowid
		{
			get
			{
				return GetGridExColumn("PRowid", "AL_ALPostleitzahl_rowid");
			}
		}
		
		
		//AL_ALPostleitzahl_	KeinHeimatOrt
		public virtual Janus.Windows.GridEX.GridEXColumn PColPKeinHeimatOrt
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PKeinHeimatOrt", "AL_ALPostleitzahl_KeinHeimatOrt");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		/// <summary>
		/// Checkbox view of PKeinHeimatOrt, mapping 1 to ticked and 0 to unticked like
		/// PColPAuslAdrJnCheckBox.
		/// </summary>
		public virtual Janus.Windows.GridEX.GridEXColumn PColPKeinHeimatOrtCheckBox
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PKeinHeimatOrt", "AL_ALPostleitzahl_KeinHeimatOrt");
				lCol.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
				lCol.EditType = Janus.Windows.GridEX.EditType.CheckBox;
				lCol.CheckBoxTrueValue = 1;
				lCol.CheckBoxFalseValue = 0;
				lCol.Width = 40;
				return lCol;
			}
		}
		
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPCheck
		{
			get
			{
				// Unlike the other checkbox columns, this one maps to boolean true and false
				// rather than 1 and 0, so the bound PCheck property must hold a bool.
				GridEXColumn lCol = GetGridExColumn("PCheck", "AL_ALPostleitzahl_Check");
				lCol.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
				lCol.EditType = Janus.Windows.GridEX.EditType.CheckBox;
				lCol.CheckBoxTrueValue = true;
				lCol.CheckBoxFalseValue = false;
				lCol.Width = 40;
				return lCol;
			}
		}
		
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPPostleitzahlKey1
		{
			get
			{
				GridEXColumn lCol = GetGridExColumn("PPostleitzahlKey1", "AL_ALPostleitzahl_PostleitzahlKey1");
				return lCol;
			}
		}
		
		
		public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// Fills the base array only while it is empty, so a non-empty value stored earlier
				// is kept. The array built here has no entries.
				if (base.PDefaultGridExColumns.Length == 0)
				{
					GridEXColumn[] lColumns = new GridEXColumn[]{
            };
					base.PDefaultGridExColumns = lColumns;
				}
				return base.PDefaultGridExColumns;
			}
		}
		
		
		
		private void Setup()
		{
			// Tells the base EntitySet which concrete type its entities are, which the casts in
			// this class rely on.
			this.PEntityType = typeof(ALPostleitzahl);
		}
		
		
		
		public ALPostleitzahl GetEntity(int pIndex)
		{
			// Casts the base result. If the base returns null, the cast passes null through; an
			// entity of another type throws InvalidCastException.
			return (ALPostleitzahl)base.GetEntity(pIndex);
		}
		
		public ALPostleitzahl GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALPostleitzahl)base.GetEntity(pIndex, pReturnNewObject);
		}
		
		/// <summary>
		/// Static helper that casts each item in order. A null pEntities throws
		/// NullReferenceException, and any item that is not an ALPostleitzahl throws
		/// InvalidCastException.
		/// </summary>
		public static List<ALPostleitzahl> ConvertList(List<Ch.Norrolix.DBLayer.Entity> pEntities)
		{
			List<ALPostleitzahl> lEntities = pEntities.ConvertAll<ALPostleitzahl>(delegate(Ch.Norrolix.DBLayer.Entity item) { return (ALPostleitzahl)item; });
			return lEntities;
		}
		
		
		public virtual List<ALPostleitzahl> GetRelatedFor(string pGroupKey)
		{
			// Applies the same per-item cast as ConvertList to the entities the base class relates
			// to pGroupKey.
			List<ALPostleitzahl> lEntities = base.GetRelatedFor(pGroupKey).ConvertAll<ALPostleitzahl>(delegate(Ch.Norrolix.DBLayer.Entity item) { return (ALPostleitzahl)item; });
			return lEntities;
		}
		
		/// <summary>
		/// The property names are passed unchanged to the base lookup. Only the resulting list is
		/// cast to the typed form here.
		/// </summary>
		public virtual List<ALPostleitzahl> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames)
		{
			List<ALPostleitzahl> lEntities = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALPostleitzahl>(delegate(Ch.Norrolix.DBLayer.Entity item) { return (ALPostleitzahl)item; });
			return lEntities;
		}
		
		
		
		
		
		
		
		#region IALPostleitzahlSetBase Members
		
		/// <summary>
		/// Explicit implementation, so it is only reachable through an IALPostleitzahlSetBase
		/// reference. It returns the base count.
		/// </summary>
		int Services.IALPostleitzahlSetBase.PCount
		{
			get { return base.PCount; }
		}
		#endregion
		
		#region IServiceInfoSet Members
		
		/// <summary>
		/// These explicit IServiceInfoSet members forward unchanged to the base EntitySet columns
		/// so service callers get the same column objects as the base.
		/// </summary>
		GridEXColumn Services.IServiceInfoSet.PColPIsToDelete
		{
			get { return base.PColPIsToDelete; }
		}
		
		GridEXColumn Services.IServiceInfoSet.PColPIsViewSelected
		{
			get { return base.PColPIsViewSelected; }
		}
		
		GridEXColumn Services.IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
		{
			get { return base.PColPHasTermineOrAufgabenVerweis; }
		}
		#endregion
		
	}
}
