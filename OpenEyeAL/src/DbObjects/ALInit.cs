using System;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALInit.
    /// </summary>
	[Serializable]
	public class ALInit : ALInitBase, IALInit
	{
		#region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ALInit"/> class.
        /// </summary>
		public ALInit() :
			base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ALInit"/> class.
		/// </summary>
		protected ALInit (System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : 
			base (pInfo, pContext)
		{
		}

		#endregion // Ctor
		#region Serialization

        // add serialization support, probably needed if object was inherited
        public new void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
		#endregion // Serialization

		#region ColumnList

		/// <summary>
		/// Column positions of INIT, in the order of the value array in Save.
		/// </summary>
		public enum ColumnList
		{
			Rowid = 0,
			Schluessel = 1,
			Wert = 2,
			Wertlong = 3,
			Mandant = 4,
			Modul = 5,
			MutUser = 6,
			Mutdatetime = 7,
			Bemerkung = 8,
			ErfDatum = 9,
			ErfUser = 10,
			Beschreibung = 11,
			Abtutversion = 12,
		}

		#endregion

		#region Wert

		/// <summary>
		/// Liefert den Wert des Schlüssels für den angemeldeten Mandanten/Modul, sonst pDefault.
		/// </summary>
		public static string GetWert(IALInitInfoServBase.InitSchluessel pSchluessel, string pDefault)
		{
			ALInit lInit = GetById(null, pSchluessel.ToString());
			if (lInit != null && StringHandler.IsFilled(lInit.PWert))
				return lInit.PWert;

			return pDefault;
		}

		/// <summary>
		/// Liefert den Wert des Schlüssels als Zahl, sonst pDefault.
		/// </summary>
		public static int GetWertInt(IALInitInfoServBase.InitSchluessel pSchluessel, int pDefault)
		{
			int lWert;
			if (int.TryParse(GetWert(pSchluessel, ""), out lWert))
				return lWert;

			return pDefault;
		}

		/// <summary>
		/// Reader auf die erste Zeile des Datasets in PWertlong (leere Zeile, wenn nichts gespeichert ist).
		/// </summary>
		public DataRowReader GetWertDataSetReader()
		{
			System.Data.DataSet lSet = new System.Data.DataSet();
			if (StringHandler.IsFilled(PWertlong))
				lSet.ReadXml(new System.IO.StringReader(PWertlong));
			if (lSet.Tables.Count <= 0)
				lSet.Tables.Add(PSchluesselKey);
			if (lSet.Tables[0].Rows.Count <= 0)
				lSet.Tables[0].Rows.Add(lSet.Tables[0].NewRow());

			return new DataRowReader(lSet.Tables[0].Rows[0]);
		}

		#endregion
	}
}
