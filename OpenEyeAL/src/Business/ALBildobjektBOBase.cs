using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	/// <summary>
	/// Handler-Klasse für die Verwaltung des Objekts ALBildobjekt, die alle Daten enthält und Einträge in der Datenbank erstellen, aktualisieren und löschen kann. 
	/// </summary>
	public abstract class ALBildobjektBOBase : Ch.Norrolix.DBLayer.BOBase
	{
		#region .ctors
		protected ALBildobjektBOBase()
			: base()
		{
			// Each business object gets its own handler. Callers that need shared database work
			// replace it through UseThisHandler.
			this.PHandler = new ALDataBaseHandler();
		}
		#endregion
		#region Properties
		/// <summary>
		/// Die Verwalteten ALBildobjekt-Objekt bzw. null.
		/// </summary>
		public Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjekt PALBildobjekt
		{
			get
			{
				if (this.mainObject != null)
				{
					// mainObject is cast on every read. If an entity of another type was stored in
					// it, this cast throws.
					return (Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjekt)this.mainObject;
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
