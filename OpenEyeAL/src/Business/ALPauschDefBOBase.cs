using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	/// <summary>
	/// Handler-Klasse für die Verwaltung des Objekts ALPauschDef, die alle Daten enthält und Einträge in der Datenbank erstellen, aktualisieren und löschen kann. 
	/// </summary>
	public abstract class ALPauschDefBOBase : Ch.Norrolix.DBLayer.BOBase
	{
		#region .ctors
		protected ALPauschDefBOBase()
			: base()
		{
			// Each business object gets its own handler. Callers that need shared database work
			// replace it through UseThisHandler.
			this.PHandler = new ALDataBaseHandler();
		}
		#endregion
		#region Properties
		/// <summary>
		/// Die Verwalteten ALPauschDef-Objekt bzw. null.
		/// </summary>
		public Ch.Norrolix.OpenEyeAL.DbObjects.ALPauschDef PALPauschDef
		{
			get
			{
				if (this.mainObject != null)
				{
					// mainObject is cast on every read. If an entity of another type was stored in
					// it, this cast throws.
					return (Ch.Norrolix.OpenEyeAL.DbObjects.ALPauschDef)this.mainObject;
				}
				else
					return null;
			}
			set
			{
				this.mainObject = value;
			}
		}
		#endregion
	}
}
