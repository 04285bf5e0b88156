/*
 * Keeps the data of a link as named columns in the single row of a one-table DataSet, so the whole
 * link can be stored and restored as XML. Simple properties read and write that row through a
 * DataRowReader and a DataRowWriter that share it. The key and the data interface are stored as
 * XML strings and cached in fields once parsed. Every constructor and Reset must leave one table
 * with one row, with both helpers pointed at it, before any property is used.
 */
using System;
using System.Text;

using System.Data;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.QuaroRa
{
	public class TSVerweisInfo
	{
		private DataSet ds = new DataSet("ds");
		private DataRowReader drr = new DataRowReader();
		private DataRowWriter drw = new DataRowWriter();

		private DataInterface                               di = null;
		private IGKeyBase                                  key = null;


		/// <summary>
		/// Loads the XML, then adds a table and a row if the XML held none, so the property
		/// accessors always have a row to work on.
		/// </summary>
		public TSVerweisInfo(string pDataSetXml)
		{
			DataSetHelper.LoadXml(ds, pDataSetXml, XmlReadMode.Auto);
			if (ds.Tables.Count <= 0)
			{
				ds.Tables.Add();
			}
			DataTable dt = ds.Tables[0];
			if (dt.Rows.Count <= 0)
			{
				dt.Rows.Add(dt.NewRow());
			}
			drr.PRow             = dt.Rows[0];
			drw.PRow             = drr.PRow;
			// Lets the writer add columns that the loaded row does not yet have.
			drw.PAddColumnIfNew  = true;
		}
		public TSVerweisInfo() : this(LoginUser.PUserInfo.PBenutzerID, 
									  LoginUser.PUserInfo.PMandant,
									  LoginUser.PUserInfo.PModul) {}

		/// <summary>
		/// The freshly added table has no columns, so the writer is told to add them before the
		/// setters below run.
		/// </summary>
		public TSVerweisInfo(int pBenutzerID, int pMandant, int pModul)
		{
			ds.Tables.Add("dt");
			DataRow dr      = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.Add(dr);
			drw.PAddColumnIfNew = true;
			drr.PRow        = dr;
			drw.PRow        = drr.PRow;
			PBenutzerID     = pBenutzerID;
			PMandant        = pMandant;
			PModul          = pModul;
		}

		public TSVerweisInfo(IGKeyBase pKey, string pBezeichnung) : this(pKey, pBezeichnung, false) {}

		public TSVerweisInfo(IGKeyBase pKey, string pBezeichnung, bool pStartDefault)
		{
			ds.Tables.Add("dt");
			DataRow dr      = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.Add(dr);
			drw.PAddColumnIfNew = true;
			drr.PRow        = dr;
			drw.PRow        = drr.PRow;
			PIGKeyBase      = pKey;
			PBezeichnung    = pBezeichnung;
			PStartDefault   = pStartDefault;
		}

		/// <summary>
		/// Clear removes the rows but keeps the table and its columns. A fresh row is therefore
		/// added, and the cached key and data interface are dropped to match it.
		/// </summary>
		public void Reset()
		{
			ds.Clear();
			DataRow dr = ds.Tables[0].NewRow();
			ds.Tables[0].Rows.Add(dr);
			drr.PRow = dr;
			drw.PRow = drr.PRow;
			key = null;
			di = null;
		}


		public string          PBezeichnung   { get{ return drr.GetString("Bez", "");}    		set{drw.SetString("Bez",   value);} }
		/// <summary>
		/// When a column is missing, the ids and the product number fall back to the logged-in
		/// user's values at the time of reading.
		/// </summary>
		public int             PBenutzerID    { get{ return drr.GetInt32("BId", LoginUser.PUserInfo.PBenutzerID);}	set{drw.SetInt32("BId",   value);} }
		public int             PMandant       { get{ return drr.GetInt32("Mand", LoginUser.PUserInfo.PMandant);}	    set{drw.SetInt32("Mand",  value);} }
		public int             PModul         { get{ return drr.GetInt32("Mod", LoginUser.PUserInfo.PModul);}		    set{drw.SetInt32("Mod",   value);} }
		/// <summary>
		/// Gibt die ProduktNr des Programms zurück.
		/// </summary>
		/// <remarks>
		/// Wenn ein Verweis in einem Knoten (NorrolixVerweise im Norrolix Explorer) gespeichert wurde, so gilt diese ProduktNr
		/// im Gegensatz zu BenutzerID, welche Dynamisch eingesetzt wird.
		/// </remarks>
		public int             PProduktNr     { get{ return drr.GetInt32("ProduktNr", LoginUser.PUserInfo.PProduktNr);}    set{drw.SetInt32("ProduktNr", value);} }
		/// <summary>
		/// Gibt die Bezeichnung des Programms zurück, kann auch Unknown retournieren wenn keine Eintrag vorliegt..
		/// </summary>
		public string          PProduktName   {
                    // The stored product number is parsed as a ProduktID. If parsing throws, the
                    // name of ProduktID.unknown is returned.
                    get
                    {
                        ProduktID prodID;
                        string result;


                        try
                        {
                            prodID = (ProduktID)Enum.Parse(typeof(ProduktID), PProduktNr.ToString());
                            result = prodID.ToString();
                        }
                        catch
                        {
                            result = ProduktID.unknown.ToString();
                        }

                        return result;
                    }
                }
		public string          PDatabaseName  { get{ return drr.GetString("DBName", "");} set{drw.SetString("DBName", value);} }
		public bool            PAnonymisieren { get{ return drr.GetBoolean("Anon", false);}	set{drw.SetBoolean("Anon",  value);} }


		public string	       PStartAppl		{ get{ return drr.GetString("SAppl", "");}		set{drw.SetString("SAppl",   value);} }
		public string		   PStartUseCase	{ get{ return drr.GetString("SUC", "");}		set{drw.SetString("SUC",     value);} }
		public bool            PStartDefault	{ get{ return drr.GetBoolean("SDef", false);}	set{drw.SetBoolean("SDef",   value);} }

		public IGKeyBase  PIGKeyBase { get{ 
													// The stored XML is parsed only while no key is
													// cached. A parse failure is swallowed and null is
													// returned.
													string tDataBaseKeyBaseString = drr.GetString("IGKey", "");
													if (key == null && StringHandler.IsFilled(tDataBaseKeyBaseString))
													{
														try
														{
															key = IGKeyBase.GetFromXml(tDataBaseKeyBaseString);
														}
														catch{}
													} 
													return key;
												}
											set{ 
													// An unfilled key is stored as an empty string, and
													// the cache always takes the assigned value.
													if (StringHandler.IsFilled(value))
													{
														drw.SetString("IGKey",  value.ToXml());
													}	
													else
													{
														drw.SetString("IGKey",  "");
													}
													key = value;
												}
									}

		public DataInterface PDataInterface { get{
													string tDataBaseDI = drr.GetString("DI", "");
													if (di == null && StringHandler.IsFilled(tDataBaseDI))
													{
														try
														{
															di = DataInterface.GetFrom(tDataBaseDI);
														}
														catch{}
													}
													// Never returns null. Without stored data, a new
													// DataInterface is created, and it reaches the row
													// only through the setter or ToXml.
													if (di == null)
													{
														di = new DataInterface();
													}
													return di; 
												  }
											set{ 
													// Null is ignored, so the stored data and the cache
													// stay as they were.
													if (value != null)
													{
														drw.SetString("DI",  value.ToXml());
														di = value;
													}
												}
									}
		/// <summary>
		/// IGKey ein TableKey oder FoldKey
		/// Oder es ist ein Appl vorhanden
		/// Oder StartDefault und IGKey vorhanden
		/// </summary>
		public bool          PIsStartable   { 
												get{
													// A key of any type other than fold, table or HTML
													// form makes the link not startable, whatever else
													// is set. Otherwise the link is startable if a start
													// application or use case is set, or if the start
													// default is set together with a key.
													if (PIGKeyBase != null && PIGKeyBase.PObjectTyp != IGClassID.IG_FOLD && PIGKeyBase.PObjectTyp != IGClassID.IG_TABLE && PIGKeyBase.PObjectTyp != IGClassID.HTMLFORM)
													{
														return false;
													}
													else if (StringHandler.IsFilled(PStartAppl) || StringHandler.IsFilled(PStartUseCase))
													{
														return true;
													}
													else if (PStartDefault && StringHandler.IsFilled(PIGKeyBase))
													{
														return true;
													}
													return false;
												}
		}

		/// <summary>
		/// Assigning both properties to themselves writes the cached key and data interface back
		/// into the row as XML. This way, changes made to those objects after loading are part of
		/// the output.
		/// </summary>
		public string          ToXml(){PIGKeyBase = PIGKeyBase;
                                        PDataInterface = PDataInterface;
										return ds.GetXml();
                                        }
	}
}
