/*
 * Picks a business facade (a BFBase, used here as a DataSet), fills it for one object version and
 * gives read access to its values, labels and XML. Each constructor picks the facade either by
 * object type and role or by an explicit facade ID. It then calls FillBuFassade, which adds a fill
 * key, runs Fill and, for the report role, adds and sets a LabelLanguage column. The fields buFa,
 * bf, role and alBuFaRole are shared state written during selection. role must be set before
 * FillBuFassade runs, because CheckReportBuFa reads it. The lookup methods read row 0 of the
 * tables in ds, which stays null when no facade was found.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	public class ALBuFassadeXY
	{
		ALBuFassade							buFa							= null;		
		BFBase								bf								= null;
		string								path							= Application.StartupPath;		
		DataSet								ds								= null;
		ArrayList							tabArr							= null;
		int									buFaID							= 0;
		int									objKey							= 0;
		int									buFaObjTypID							= 0;
		
		XmlDocument							doc								= null;
		XmlDataDocument						dataDoc							= null;
		ALBuFaObjektTyp						objTyp                          = null;
		int									beispielObjKey					= 0;
		int									beispielObjVersKey				= 0;
		int									role							= 0;
		ALBuFaRole							alBuFaRole                      = null;
		

		/// <summary>
		/// The facade comes from the object type's role entry. If none resolves, bf stays null,
		/// nothing is filled, ds stays null, and the value lookups return "".
		/// </summary>
		public ALBuFassadeXY(ALBuFaObjektTyp pALBuFaObjTyp, int pRole, int pObjID, int pObjVersID)
		{
			LoggerIG.StartPerformance("ALBuFassadeXY", "Erstellen BuFassadeXY");
			
			SelectBuFassade(pALBuFaObjTyp,pRole);
			if (bf != null)
			{
				FillBuFassade(pALBuFaObjTyp.PObjektTypID, pALBuFaObjTyp.PSubObjektTypID, pObjID, pObjVersID);
			
				ds = bf;
			}
			LoggerIG.EndPerformance();
		}

		public ALBuFassadeXY(int pObjTyp, int pSubObjTyp, int pObjVersID, int pRole)
		{
			LoggerIG.StartPerformance("ALBuFassadeXY", "Erstellen BuFassadeXY");
			
			// The object type record is looked up by type and subtype. If no record matches, bf
			// stays null.
			SelectBuFaObjTyp(pObjTyp,pSubObjTyp,pRole);
			if (bf != null)
			{
				// The one version ID is passed both as the object ID and as the version ID.
				FillBuFassade(pObjTyp,pSubObjTyp, pObjVersID, pObjVersID);
			
				ds = bf;
			}
			LoggerIG.EndPerformance();
		}

		public ALBuFassadeXY(int pBuFaID, ALBuFaObjektTyp pALBuFaObjTyp, int pObjID, int pObjVersID, int pRole)
		{
			LoggerIG.StartPerformance("ALBuFassadeXY", "Erstellen BuFassadeXY");
			
			// role is set before filling, because CheckReportBuFa reads it. The object type's role
			// entries are not consulted on this path.
			role = pRole;
			bf = InstanzierenBusFassade(pBuFaID);
			if (bf != null)
			{
				FillBuFassade(pALBuFaObjTyp.PObjektTypID, pALBuFaObjTyp.PSubObjektTypID, pObjID, pObjVersID);
			
				ds = bf;
			}
			LoggerIG.EndPerformance();
		}
		
		public ALBuFassadeXY(int pBuFaID, int pBuFaObjTypID, int pRole)
		{
			LoggerIG.StartPerformance("ALBuFassadeXY", "Erstellen BuFassadeXY");
			
			role = pRole;
			SelectBuFassade(pBuFaID);
			// The example object and version stored on the object type record are used as the fill
			// keys.
			ALBuFaObjektTyp objt = ALBuFaObjektTypBase.GetById(null, pBuFaObjTypID, new string[0]);
			if (objt != null)
			{
				beispielObjVersKey = objt.PBspObjektVersID;
				beispielObjKey = objt.PBspObjektNrID;
				FillBuFassade(objt.PObjektTypID, objt.PSubObjektTypID, beispielObjKey, beispielObjVersKey);
			}
			// ds is assigned outside the check, so the facade is exposed even when the object type
			// record is missing and nothing was filled.
			ds = bf;
			
			LoggerIG.EndPerformance();
		}

		public int PBeispielObjKey
		{
			get {return beispielObjKey;}
		}

		public int PBeispielObjVersKey
		{
			get {return beispielObjVersKey;}
		}
		public BFBase PBuFassade
		{
			get {return bf;}
		}

		/// <summary>
		/// The XmlDataDocument is built over bf on the first read and then cached. It wraps bf
		/// itself, so it tracks the DataSet's contents.
		/// </summary>
		public XmlDataDocument PBuFassadeXML
		{
			get
			{
				if (dataDoc == null)
				{
					dataDoc = new XmlDataDocument(bf);
				}
				return dataDoc;
			}
		}

		public int PObjektKey
		{
			get {return objKey;}
		}

		public int PBuFaObjTypID
		{
			get {return buFaObjTypID;}
			set {buFaObjTypID = value;}
		}

		public XmlDocument PXmlDocView
		{
			get
			{
				return doc;
			}
		}

		public ALBuFassade PALBuFassade
		{
			get
			{
				if (buFa != null)
					return buFa;
				return null;
			}
		}

		public string PBuFassadeKlasse
		{
			get
			{
				if (buFa != null)
					return buFa.PBuFaKlasse;
				return "";
			}
		}

		public int PBuFaIDKey
		{
			get
			{
				if (buFa != null)
					return buFa.PBuFaIDKey;
				return 0;
			}
		}

		public ArrayList PBuFaTables
		{
			get
			{
				// A new ArrayList of ds's tables is built on every read.
				tabArr = new ArrayList();
				foreach (DataTable t in ds.Tables)
				{
					tabArr.Add(t);
				}
				return tabArr;
			}
		}
		
		//BuFassade
		//--------------------------------------------------------------------
		private BFBase	InstanzierenBusFassade(int PBuFaID)
		{
			// Sets both buFaID and buFa as a side effect, then asks the loaded record to create
			// its facade instance. It returns null when no record has that ID.
			buFaID = PBuFaID;

			buFa = ALBuFassadeBase.GetById(null, PBuFaID, new string[0]);
			
			if (buFa != null)
			{
				return buFa.GetFassadeInstance();
			}
			return null;
		}

		private void SelectBuFaObjTyp(int pObjTyp, int pObjSubTyp, int pBuFaRole)
		{
			// Only the first matching object type is used.
			ALBuFaObjektTypSet set = ALBuFaObjektTypBase.QueryGetByObjTypSubTyp(null, pObjTyp, pObjSubTyp, new string[0]);
			if (set.PCount > 0)
			{
				objTyp = set.GetEntity(0);
				SelectBuFassade(objTyp,pBuFaRole);
			}
		}

		/// <summary>
		/// Keeps the object type and its example keys. It then looks for a role entry matching the
		/// object type and the requested role. A match with a non-zero PBuFaID is used directly,
		/// and role is replaced by the entry's role. Otherwise it falls back to the object type's
		/// default role entry. For example, a matching entry with PBuFaID 0 leads to the default
		/// lookup.
		/// </summary>
		private void SelectBuFassade(ALBuFaObjektTyp pObjTyp, int pBuFaRole)
		{
			if (pObjTyp == null)
				return;

			objTyp = pObjTyp;
			PBuFaObjTypID = pObjTyp.PBuFaObjektTypIDKey;
			beispielObjKey = pObjTyp.PBspObjektNrID;
			beispielObjVersKey = pObjTyp.PBspObjektVersID;
			ALBuFaRoleSet set = ALBuFaRoleBase.QueryUBuFaRoleByObjTypIDRole(null, pObjTyp.PBuFaObjektTypIDKey, pBuFaRole, new string[0]);
			if (set.PCount > 0)
			{
				alBuFaRole = set.GetEntity(0);
			}

			if (alBuFaRole != null)
			{
				role = alBuFaRole.PBuFaRole;
				if (alBuFaRole.PBuFaID != 0)
				{
					InstanzierenBuFa(alBuFaRole.PBuFaID);
					return;
				}
			}
			InstanzierenDefaultBuFa(pObjTyp.PBuFaObjektTypIDKey);
		}

		private void InstanzierenDefaultBuFa(int pBuFaObjTypID)
		{
			ALBuFaRoleSet set = ALBuFaRoleBase.QueryRoleDefaultByObjTyp(null, pBuFaObjTypID, new string[0]);
			if (set.PCount > 0)
			{
				alBuFaRole = set.GetEntity(0);
			
				if (alBuFaRole != null)
				{
					role = alBuFaRole.PBuFaRole;
					InstanzierenBuFa(alBuFaRole.PBuFaID);
				}
			}
		}

		/// <summary>
		/// IDs of zero or less are ignored, and bf keeps its previous value.
		/// </summary>
		private void InstanzierenBuFa(int pBuFaID)
		{
			if (pBuFaID > 0)
			{
				buFaID = pBuFaID;

				bf = InstanzierenBusFassade(buFaID);
			}
		}
		
		private void SelectBuFassade(int pBuFaID)
		{
			buFa = ALBuFassadeBase.GetById(null, pBuFaID, new string[0]);
			// InstanzierenBusFassade loads the record again and also sets buFaID.
			bf = InstanzierenBusFassade(pBuFaID);
		}

		/// <summary>
		/// Does nothing when no facade was picked. A partner is keyed by type and version only.
		/// Other objects get a version key in which a subtype of 0 is replaced by the type: type 5
		/// with subtype 0 becomes PDKeyVersion(5, 5, version, object, true). After Fill, the report
		/// label columns are added when the role calls for them.
		/// </summary>
		public void FillBuFassade(int pObjektTypID, int pObjSubTypID, int pObjektID, int pObjektVersID)
		{
			if (bf != null)
			{
				if (pObjektTypID == ObjectTyp.CPDPartner)
				{
					bf.AddFillKey(new IGKeyInt(pObjektTypID, pObjektVersID));
				}
				else
				{
					if (pObjSubTypID == 0)
						pObjSubTypID = pObjektTypID;
					bf.AddFillKey(new PDKeyVersion(pObjektTypID, pObjSubTypID, pObjektVersID, pObjektID, true));
				}

				bf.Fill();
				
				CheckReportBuFa();
			}
		}

		/// <summary>
		/// The first table that is not the LabelTable and holds the column wins, and the value
		/// comes from its row 0. A failed read, such as a table with no rows, returns "?". "" comes
		/// back when no table has the column or ds is null.
		/// </summary>
		public string GetValueByColumnName(string pColName)
		{
			if (ds != null)
			{
				foreach (DataTable t in ds.Tables)
				{
					if (t.TableName != "LabelTable")
					{
						if (t.Columns.Contains(pColName))
						{
							try 
							{
								return t.Rows[0][pColName].ToString();
							}
							catch
							{
								return "?";
							}
						}
					}
				}
				return "";
			}
			else 
				return "";
		}

		/// <summary>
		/// Searches only the LabelTable and returns row 0 of the named column. "" comes back when
		/// the column is absent or ds is null.
		/// </summary>
		public string GetCaptionByColumnName(string pColName)
		{
			if (ds != null)
			{
				foreach (DataTable t in ds.Tables)
				{
					if (t.TableName == "LabelTable")
					{
						if (t.Columns.Contains(pColName))
						{
							return t.Rows[0][pColName].ToString();
						}
					}
				}
				return "";
			}
			else 
			    return "";
		}

		/// <summary>
		/// Gibt das Label eines Feldes zurück.
		/// </summary>
		/// <param name="pColName">Gesucht wird in der BuFa nach der Spalte TableNameColumnName.</param>
		/// <returns></returns>
		public string GetLabel(string pColName)
		{
			// Any failure reading row 0 or the column yields "", the same as a missing LabelTable
			// or a null ds.
			if (ds != null)
			{
				DataTable t = ds.Tables["LabelTable"];
				if (t == null)
				{
					return "";
				}
				else
				{
					try
					{
						DataRow dr = t.Rows[0];
						return dr[pColName].ToString();
					}
					catch
					{
						return "";
					}
				}
			}
			else 
				return "";
		}

		/// <summary>
		/// Any failure yields "": a missing table, a row index out of range, or a missing column.
		/// </summary>
		private string GetValueInBuFa(string pTableName, string pFieldName, int pRowInd)
		{
			try {
				return ds.Tables[pTableName].Rows[pRowInd][pFieldName].ToString();
			} 
			catch {
				return "";
			}
		}

		/// <summary>
		/// Fills a copy of the template, made from its OuterXml, so pDoc stays unchanged. Under the
		/// top-level "Object" element, each child that has TableName and RowID attributes stands
		/// for one table row. The name of each of its child elements is read as a column name. For
		/// example, &lt;T TableName="Adr" RowID="0"&gt;&lt;Ort/&gt;&lt;/T&gt; gets Ort's text set
		/// to the value in row 0, column Ort, of table Adr. RowID must parse as an integer.
		/// </summary>
		public XmlDocument GetBuFaValuesForDoc(XmlDocument pDoc)
		{
			XmlDocument newDoc = new XmlDocument();
			newDoc.LoadXml(pDoc.OuterXml);
			XmlNode docNode = null;
			foreach (XmlNode n in newDoc.ChildNodes)
			{
				if (n.Name == "Object")
				{
					docNode = n;
					break;
				}
			}
			XmlNodeList tableNodeList = docNode.ChildNodes;
			foreach (XmlNode tableNode in tableNodeList)
			{
				if (tableNode.Attributes != null)
				{
					XmlAttribute tableNameNode = tableNode.Attributes["TableName"];
					XmlAttribute rowIDNode = tableNode.Attributes["RowID"];
					if (tableNameNode != null && rowIDNode != null)
					{
						foreach (XmlNode fieldNode in tableNode.ChildNodes)
						{
							int rowID = Convert.ToInt32(rowIDNode.InnerText);
							fieldNode.InnerText = GetValueInBuFa(tableNameNode.InnerText, fieldNode.Name, rowID);
						}
					}
				}
			}
			return newDoc;
		}
		
		private void CheckReportBuFa()
		{
			// Label columns are added and filled only for the report role.
			if (role == (int)ALRoleSet.CRole.Report)
			{
				AddLabelCol();
				FillLabelSprache();
			}
		}

		/// <summary>
		/// Hat das BuFass keine LabelTable wird LabelLanguage in den normalen Tabellen
		/// eingefügt.
		/// </summary>
		private void AddLabelCol()
		{
			if (bf != null)
			{
				foreach (DataTable t in bf.Tables)
				{
					DataHelper.AddNewColumn(t, "LabelLanguage", typeof(int));
					if (t.TableName != "LabelTable")
					{
						DataHelper.AddNewColumn(t, "LabelLanguage", typeof(int));
					}
				}
			}
		}

		/// <summary>
		/// Writes the logged-in user's language into row 0 of every table that has rows. This
		/// relies on AddLabelCol having created the LabelLanguage column first.
		/// </summary>
		private void FillLabelSprache()
		{
			if (bf != null)
			{					
				foreach (DataTable t in bf.Tables)
				{
					if (t.Rows.Count > 0)
					{
						t.Rows[0]["LabelLanguage"] = LoginUser.PUserInfo.PSprache;
					}
				}
			}
		}
	}
}
