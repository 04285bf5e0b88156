/*
 * Typed entity set for ALInit rows: it narrows the generic DBLayer set to ALInit, supplies
 * per-property grid column definitions for a Janus GridEX, and exposes the set through the service
 * interfaces. Constructors run Setup to fix the entity type, and typed accessors delegate to the
 * base set and cast their results. The column getters pair each property name with a caption key
 * that starts with CCaptionPrefix_ and a column name, then set length and format limits.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

using Janus.Windows.GridEX;

using DBLayer = Ch.Norrolix.DBLayer;

using Srv = Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALInitSetBase : DBLayer.EntitySet,  System.Collections.IEnumerable, Srv.IALInitSetBase, Srv.IServiceInfoSet
	{
		#region Constructors 
		/// <summary>
		/// Caption keys below begin with this prefix followed by the database column name, e.g.
		/// PWert uses AL_ALInit_WERT.
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALInit_";

		protected ALInitSetBase()  : base()
		{
			this.Setup();
		}

		protected ALInitSetBase(string pTableName) : base(pTableName)
		{
			this.Setup();
		}
		#endregion //Constructors 

		/// <summary>
		/// Returns a new list on each read, filled by enumerating the set; an item that is not an
		/// ALInit makes the foreach cast throw InvalidCastException.
		/// </summary>
		public List<OpenEyeAL.DbObjects.ALInit> PEntityList
		{
			get
			{
				List<OpenEyeAL.DbObjects.ALInit> qReturn = new List<OpenEyeAL.DbObjects.ALInit>();
				foreach (OpenEyeAL.DbObjects.ALInit qItem__ in this) { qReturn.Add(qItem__); }
				return qReturn;
			}
		}

		/// <summary>
		/// Same snapshot as PEntityList, typed as the service interface.
		/// </summary>
		public List<Srv.IALInit> PIServiceList
		{
			get
			{
				List<Srv.IALInit> qReturn = new List<Srv.IALInit>();
				foreach (Srv.IALInit qItem__ in this) { qReturn.Add(qItem__); }
				return qReturn;
			}
		} // PIServiceList 

		/// <summary>
		/// Each column getter asks GetGridExColumn for the column by property name and caption key,
		/// then applies its settings on every read. MaxLength caps text input: 100 for the key,
		/// 4000 for the value and 10 for the numeric keys and users. FormatString "#########0"
		/// prints integers without group separators and with at least one digit, so 0 shows as 0
		/// and 1234 as 1234. Date columns use day.month.year with 24-hour time and width 80, and
		/// PImage is shown as an image column. The two NameVorname columns reuse the user columns'
		/// caption keys.
		/// </summary>
		public virtual new Janus.Windows.GridEX.GridEXColumn PColPRowid { get{	return this.GetGridExColumn("PRowid","AL_ALInit_rowid"); }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPSchluesselKey { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PSchluesselKey","AL_ALInit_SCHLUESSEL"); 	qCol.MaxLength = 100;  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPWert { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PWert","AL_ALInit_WERT"); 	qCol.MaxLength = 4000;  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPWertlong { get{	return this.GetGridExColumn("PWertlong","AL_ALInit_WERTLONG"); }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PMandantKey","AL_ALInit_MANDANT"); 	qCol.MaxLength = 10; 	qCol.FormatString = "#########0";  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPModulKey { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PModulKey","AL_ALInit_MODUL"); 	qCol.MaxLength = 10; 	qCol.FormatString = "#########0";  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPMutUser { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PMutUser","AL_ALInit_MUT_USER"); 	qCol.MaxLength = 10; 	qCol.FormatString = "#########0";  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PMutUserNameVorname","AL_ALInit_MUT_USER"); 	qCol.MaxLength = 10; 	qCol.FormatString = "#########0";  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPMutdatetime { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PMutdatetime","AL_ALInit_MUTDATETIME"); 	qCol.FormatString = "dd.MM.yyyy HH:mm:ss"; 	qCol.Width = 80;  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPBemerkung { get{	return this.GetGridExColumn("PBemerkung","AL_ALInit_BEMERKUNG"); }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPErfDatum { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PErfDatum","AL_ALInit_ERF_DATUM"); 	qCol.FormatString = "dd.MM.yyyy HH:mm:ss"; 	qCol.Width = 80;  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPErfUser { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PErfUser","AL_ALInit_ERF_USER"); 	qCol.MaxLength = 10; 	qCol.FormatString = "#########0";  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PErfUserNameVorname","AL_ALInit_ERF_USER"); 	qCol.MaxLength = 10; 	qCol.FormatString = "#########0";  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPBeschreibung { get{	return this.GetGridExColumn("PBeschreibung","AL_ALInit_BESCHREIBUNG"); }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPAbtutversion { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PAbtutversion","AL_ALInit_ABTUTVERSION"); 	qCol.MaxLength = 50;  		return qCol;  }}		public virtual new Janus.Windows.GridEX.GridEXColumn PColPImage { get{	Janus.Windows.GridEX.GridEXColumn qCol = this.GetGridExColumn("PImage","AL_ALInit_image"); 	qCol.ColumnType = ColumnType.Image;  		return qCol;  }}
		/// <summary>
		/// Only replaces the base array when it has no entries; the replacement built here lists no
		/// columns, so the getter returns an empty array unless the base already holds columns.
		/// </summary>
		public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				if (base.PDefaultGridExColumns.Length == 0)
				{
					Janus.Windows.GridEX.GridEXColumn[] qDefaultGridExColumns =
					{
					};

					base.PDefaultGridExColumns = qDefaultGridExColumns;
				}

				return base.PDefaultGridExColumns;
			} // get
		} // PDefaultGridExColumns


		/// <summary>
		/// Called from both constructors so PEntityType is ALInit before the set is used.
		/// </summary>
		private void Setup()
		{
			this.PEntityType = typeof(Ch.Norrolix.OpenEyeAL.DbObjects.ALInit);
		}

		/// <summary>
		/// Hides the base GetEntity and casts its result to ALInit; a null result stays null.
		/// </summary>
		public new Ch.Norrolix.OpenEyeAL.DbObjects.ALInit GetEntity(int pIndex)
		{
			return (Ch.Norrolix.OpenEyeAL.DbObjects.ALInit)base.GetEntity(pIndex);
		}

		public new Ch.Norrolix.OpenEyeAL.DbObjects.ALInit GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (Ch.Norrolix.OpenEyeAL.DbObjects.ALInit)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Builds a new list through ConvertAll with a cast per item; a null pEntities throws
		/// NullReferenceException.
		/// </summary>
		public static List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInit> ConvertList(List<DBLayer.Entity> pEntities)
		{

			List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInit> mItems = pEntities.ConvertAll(item => ((Ch.Norrolix.OpenEyeAL.DbObjects.ALInit)item));
			return mItems;
		}

		/// <summary>
		/// Both GetRelatedFor overloads take the base result list and cast every entry to ALInit
		/// into a new list.
		/// </summary>
		public new virtual List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInit> GetRelatedFor(string pGroupKey)
		{
			List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInit> qList = base.GetRelatedFor(pGroupKey).ConvertAll(item => ((Ch.Norrolix.OpenEyeAL.DbObjects.ALInit)item));
			return qList;
		}

		public virtual new List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInit> GetRelatedFor(DBLayer.Entity pEntity, params string[] pPropertyNames)
		{
			List<Ch.Norrolix.OpenEyeAL.DbObjects.ALInit> qList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => ((Ch.Norrolix.OpenEyeAL.DbObjects.ALInit)item));
			return qList;
		} //GetRelatedFor

		#region IALInitSetBase Members

		/// <summary>
		/// Explicit interface members forward to the inherited members of the same name.
		/// </summary>
		int Srv.IALInitSetBase.PCount
		{
			get { return this.PCount; }
		}

		#endregion

		#region IServiceInfoSet Members

		GridEXColumn Srv.IServiceInfoSet.PColPIsToDelete
		{
			get { return this.PColPIsToDelete; }
		}

		GridEXColumn Srv.IServiceInfoSet.PColPIsViewSelected
		{
			get { return this.PColPIsViewSelected; }
		}

		GridEXColumn Srv.IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
		{
			get { return this.PColPHasTermineOrAufgabenVerweis; }
		} 
		#endregion
	} // class ALInitSetBase 
} // namespace Ch.Norrolix.OpenEyeAL.DbObjects
