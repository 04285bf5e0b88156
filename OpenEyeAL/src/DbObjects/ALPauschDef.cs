using System;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Zusammenfassung für ALPauschDef.
	/// </summary>
	[Serializable()]
	public class ALPauschDef : ALPauschDefBase
	{
        /// <summary>
        /// Konstruktor zum Erzeugen eines neuen, leeren, Obj-Records als Persistent-Objekt mit Default-Werten.
        /// </summary>
        public ALPauschDef() { }

        protected ALPauschDef( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext ) : base( pInfo, pContext ) { }

        public void GetObjectData( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext )
        {
            base.GetObjectData( pInfo, pContext );
        }

        /// <summary>
        /// Unboxes PGueltigVon, so a null or DBNull value throws here. The no-match object from
        /// GetPauschale gives 9999.
        /// </summary>
        public int PJahr
        {
            get { return ((DateTime)PGueltigVon).Year; }
        }

        /// <summary>
        /// Gibt die zu einem Stichtag gültige Pauschale-Definition zurück. Wenn keine Pauschale für das angegebene Stichtag existiert, wird
        /// ein neues ALPauschDef-Objekt zurückgegeben, dessen PGueltigVon-Eigenschaft auf einem uninitialisierten Datum &lt;&gt; null/0/DBNull gesetzt ist,
        /// wodurch sichergestellt ist, dass das Objekt nicht in der DB gespeichert werden kann.
        /// </summary>
        public static ALPauschDef GetPauschale(object pStichtag, int pMandant, int pModul)
        {
            ALPauschDefSet PauschDefSet = ALPauschDefBase.ALuGetPauschaleDefByDate(null, pStichtag, pMandant, pModul);
            // Only the first matching row is used when several definitions cover the date. The
            // order comes from the query.
            if (PauschDefSet.PCount > 0)
            {
                return PauschDefSet.GetEntity(0);
            }
            else
            {
                ALPauschDef PauschDef = new ALPauschDef();
                PauschDef.PGueltigVon = pStichtag;
                // The returned object leaves with PGueltigVon equal to DateTime.MaxValue, which
                // tells a no-match result apart from a stored definition.
                PauschDef.PGueltigVon = DateTime.MaxValue;
                return PauschDef;
            } 
        }

	}
}
