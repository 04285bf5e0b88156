/*
 * Gives the generic EntitySet a typed view for ALBfsObjpara rows. It adds Janus GridEX column
 * definitions and cast wrappers around the base class's lookup methods. Both constructors run
 * Setup, which sets PEntityType so the base class knows which entity type the set holds. Each
 * column property asks GetGridExColumn for a column by property name and caption key, then adjusts
 * its length, format or width. Each lookup method passes the call to the base class and casts
 * every returned Entity to ALBfsObjpara, so an element of another type makes the cast throw.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System.ComponentModel;
	using Ch.Norrolix.DBLayer;
	using Janus.Windows.GridEX;
	
	[ToolboxItem(false)]
	public class ALBfsObjparaSetBase : EntitySet, System.Collections.IEnumerable
	{
		/// <summary>
		/// The caption keys below start with this same text, but they are written out as literals,
		/// so changing this constant does not change them.
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALBfsObjpara_";
		
		/// <summary>
		/// Setup has to run in both constructors so PEntityType is set before the base class
		/// creates or casts entities.
		/// </summary>
		protected ALBfsObjparaSetBase()
		{
			this.Setup();
		}
		
		protected ALBfsObjparaSetBase(string pTableName) : 
				base(pTableName)
		{
			this.Setup();
		}
		
		/// <summary>
		/// Builds a new list on every get by enumerating the set, so adding to or removing from the
		/// result leaves the set unchanged. An empty set gives an empty list. The foreach casts
		/// each element to ALBfsObjpara and throws if one is of another type.
		/// </summary>
		public System.Collections.Generic.List<ALBfsObjpara> PEntityList
		{
			get
			{
				System.Collections.Generic.List<ALBfsObjpara> v_list = new System.Collections.Generic.List<ALBfsObjpara>();
				foreach (ALBfsObjpara v_entity in this)
				{
					v_list.Add(v_entity);
				}
				return v_list;
			}
		}
		
		public virtual GridEXColumn PColPObpaNrIntKey
		{
			get
			{
				// The integer columns use MaxLength 10 and the format "#########0": nine optional
				// digits and one required digit. So 0 shows as "0" and 1234 shows as "1234", with
				// no group separators.
				GridEXColumn v_col = this.GetGridExColumn("PObpaNrIntKey", "AL_ALBfsObjpara_OBPA_NR_INT");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPBfsFeldNr
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PBfsFeldNr", "AL_ALBfsObjpara_BFS_FELD_NR");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPObjFeldNr
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PObjFeldNr", "AL_ALBfsObjpara_OBJ_FELD_NR");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPObjZusatz
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PObjZusatz", "AL_ALBfsObjpara_OBJ_ZUSATZ");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPArtikelArt
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PArtikelArt", "AL_ALBfsObjpara_ARTIKEL_ART");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPParaArt
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PParaArt", "AL_ALBfsObjpara_PARA_ART");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPRolleTut
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PRolleTut", "AL_ALBfsObjpara_ROLLE_TUT");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPRolleBfs
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PRolleBfs", "AL_ALBfsObjpara_ROLLE_BFS");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPSkos2005
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PSkos2005", "AL_ALBfsObjpara_SKOS_2005");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPMandantKey
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PMandantKey", "AL_ALBfsObjpara_MANDANT");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPModulKey
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PModulKey", "AL_ALBfsObjpara_MODUL");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPMutdatetime
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PMutdatetime", "AL_ALBfsObjpara_MUTDATETIME");
				// Date columns show day.month.year with 24-hour time and a fixed width of 80, and
				// they set no MaxLength.
				v_col.FormatString = "dd.MM.yyyy HH:mm:ss";
				v_col.Width = 80;
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPMutUsr
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PMutUsr", "AL_ALBfsObjpara_MUT_USR");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPMutUsrNameVorname
		{
			get
			{
				// This column uses the caption key of PColPMutUsr, so both columns get the same
				// caption text. It also gets the same numeric length and format.
				GridEXColumn v_col = this.GetGridExColumn("PMutUsrNameVorname", "AL_ALBfsObjpara_MUT_USR");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPMandHerk
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PMandHerk", "AL_ALBfsObjpara_MAND_HERK");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPErfDatum
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PErfDatum", "AL_ALBfsObjpara_ERF_DATUM");
				v_col.FormatString = "dd.MM.yyyy HH:mm:ss";
				v_col.Width = 80;
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPErfUser
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PErfUser", "AL_ALBfsObjpara_ERF_USER");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPErfUserNameVorname
		{
			get
			{
				// This column uses the caption key of PColPErfUser, so the two captions match.
				GridEXColumn v_col = this.GetGridExColumn("PErfUserNameVorname", "AL_ALBfsObjpara_ERF_USER");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPRolleSp
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PRolleSp", "AL_ALBfsObjpara_ROLLE_SP");
				v_col.MaxLength = 10;
				v_col.FormatString = "#########0";
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPRowid
		{
			get
			{
				// The row id column is returned as GetGridExColumn builds it, with no length or
				// format set here.
				return this.GetGridExColumn("PRowid", "AL_ALBfsObjpara_rowid");
			}
		}
		
		public virtual GridEXColumn PColPArtikelArtText
		{
			get
			{
				// The text columns from here on keep whatever settings GetGridExColumn gives them.
				GridEXColumn v_col = this.GetGridExColumn("PArtikelArtText", "AL_ALBfsObjpara_ArtikelArtText");
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPArtikelExtBez
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PArtikelExtBez", "AL_ALBfsObjpara_ArtikelExtBez");
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPBfsFeldName
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PBfsFeldName", "AL_ALBfsObjpara_BfsFeldName");
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPBfsFeldNrText
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PBfsFeldNrText", "AL_ALBfsObjpara_BfsFeldNrText");
				return v_col;
			}
		}
		
		public virtual GridEXColumn PColPObjektText
		{
			get
			{
				GridEXColumn v_col = this.GetGridExColumn("PObjektText", "AL_ALBfsObjpara_ObjektText");
				return v_col;
			}
		}
		
		public override GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// When the base class holds no default columns, an empty array is stored, so the
				// result stays empty. Otherwise the base class's array is returned unchanged.
				if ((base.PDefaultGridExColumns.Length == 0))
				{
					GridEXColumn[] v_cols = new GridEXColumn[0];
					base.PDefaultGridExColumns = v_cols;
				}
				return base.PDefaultGridExColumns;
			}
		}
		
		private void Setup()
		{
			this.PEntityType = typeof(ALBfsObjpara);
		}
		
		/// <summary>
		/// The index and its range rules come from the base class's GetEntity. This overload only
		/// casts the result.
		/// </summary>
		public ALBfsObjpara GetEntity(int pIndex)
		{
			return ((ALBfsObjpara)(base.GetEntity(pIndex)));
		}
		
		/// <summary>
		/// pReturnNewObject is passed through unchanged, and the base class decides what it does.
		/// The result is cast to ALBfsObjpara.
		/// </summary>
		public ALBfsObjpara GetEntity(int pIndex, bool pReturnNewObject)
		{
			return ((ALBfsObjpara)(base.GetEntity(pIndex, pReturnNewObject)));
		}
		
		/// <summary>
		/// ConvertAll builds a new list in the same order. A null element stays null, because
		/// casting a null reference does not throw. A null pEntities throws NullReferenceException.
		/// </summary>
		public static System.Collections.Generic.List<ALBfsObjpara> ConvertList(System.Collections.Generic.List<Ch.Norrolix.DBLayer.Entity> pEntities)
		{
			System.Collections.Generic.List<ALBfsObjpara> v_convertedList = pEntities.ConvertAll<ALBfsObjpara>(delegate(Ch.Norrolix.DBLayer.Entity item)
					{
						return ((ALBfsObjpara)(item));
					});
			return v_convertedList;
		}
		
		/// <summary>
		/// The base class finds the entities for the group key, and this overload only casts each
		/// one into a new list.
		/// </summary>
		public virtual System.Collections.Generic.List<ALBfsObjpara> GetRelatedFor(string pGroupKey)
		{
			System.Collections.Generic.List<ALBfsObjpara> v_convertedList = base.GetRelatedFor(pGroupKey).ConvertAll<ALBfsObjpara>(delegate(Ch.Norrolix.DBLayer.Entity item)
					{
						return ((ALBfsObjpara)(item));
					});
			return v_convertedList;
		}

		/// <summary>
		/// Because pPropertyNames is params, callers may pass any number of names, including none.
		/// The base class decides how pEntity and the names select related rows.
		/// </summary>
		public virtual System.Collections.Generic.List<ALBfsObjpara> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames)
		{
			System.Collections.Generic.List<ALBfsObjpara> v_convertedList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALBfsObjpara>(delegate(Ch.Norrolix.DBLayer.Entity item)
					{
						return ((ALBfsObjpara)(item));
					});
			return v_convertedList;
		}
	}
}
