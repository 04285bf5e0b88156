/*
 * Collects the links a window passes on: one master link, a list of sub links and a list of links
 * to show. It also holds default mail data and lazily created view settings.
 */
using Ch.Norrolix.Services;
using System.Collections.Generic;

namespace Ch.QuaroRa
{
	/// <summary>
	/// Bündelt infos welche nötig sind um aus einem Fenster an den Norrolix Explorer oder ein anderes Fenster zu verweisen.
	/// </summary>
	public class TSVerweisInfoBundle
	{
		private TSVerweisInfo						masterVerweis     = null;
		private List<TSVerweisInfo>					subVerweise       = new List<TSVerweisInfo>();
		private List<TSVerweisInfo>					showVerweise      = new List<TSVerweisInfo>();
		private bool								addVerweiseToShowVerweise = false;
		private TSucViewSettings                    ucSettings        = null;

		public TSVerweisInfoBundle(TSVerweisInfo pMasterVerweis)
		{
			masterVerweis = pMasterVerweis;
		}


		public void           SetMasterVerweis(TSVerweisInfo pMasterVerweis){masterVerweis = pMasterVerweis;}

		public void AddVerweis(TSVerweisInfo pVerweis)
		{
			if (pVerweis != null)
			{
				subVerweise.Add(pVerweis);
			}
		}

		/// <summary>
		/// Null is ignored here, while the params overload adds whatever elements it is given.
		/// </summary>
		public void AddShowVerweis(TSVerweisInfo pVerweis)
		{
			if (pVerweis != null)
			{
				AddShowVerweise(pVerweis);
			}
		}
		public void AddShowVerweise(params TSVerweisInfo[] pVerweise)
		{
			if (pVerweise != null)
			{
				foreach (TSVerweisInfo v in pVerweise)
				{
					showVerweise.Add(v);
				}
			}
		}

		/// <summary>
		/// Passes the key as a one-element array to the IGKeyBase params overload.
		/// </summary>
		public void AddShowVerweis(IGKeyBase pShowKeys)
		{
			if (pShowKeys != null)
			{
				AddShowVerweise(pShowKeys);
			}
		}
		/// <summary>
		/// Each key is wrapped in a new TSVerweisInfo, labeled with the key's PObjektBezeichnung,
		/// and added through the single-link overload.
		/// </summary>
		public void AddShowVerweise(params IGKeyBase[] pShowKeys)
		{
			if (pShowKeys != null)
			{
				foreach (IGKeyBase v in pShowKeys)
				{
				    TSVerweisInfo vInfo = new TSVerweisInfo(v, v.PObjektBezeichnung);
					AddShowVerweis(vInfo);	
				}
			}
		}

		public void SetDefEmailInfo(string pEMail, string pBez)
		{
			PMailKonfiguratorDefMail = pEMail;
			PMailKonfiguratorDefBez  = pBez;
		}

		public string		  PMailKonfiguratorDefMail {get;set;}
		public string		  PMailKonfiguratorDefBez {get;set;}

		public TSVerweisInfo  PMasterVerweis   { get{return masterVerweis;} }
		/// <summary>
		/// Both list properties return the live lists, so changes made through them alter the
		/// bundle.
		/// </summary>
		public List<TSVerweisInfo> PSubVerweise  { get{return subVerweise;} }

		public List<TSVerweisInfo> PShowVerweise  { get{return showVerweise;} }

		/// <summary>
		/// Joins the chosen groups in the order master, sub, show. The list is new, but it holds
		/// the same link objects as the bundle.
		/// </summary>
		public List<TSVerweisInfo> GetVerweise(bool pMasterVerweis, bool pSubVerweise, bool pShowVerweise)
		{
			List<TSVerweisInfo> result = new List<TSVerweisInfo>();
			if (pMasterVerweis && masterVerweis != null)
			{
				result.Add(masterVerweis);
			}

			if (pSubVerweise)
			{
				result.AddRange(subVerweise);
			}

			if (pShowVerweise)
			{
				result.AddRange(showVerweise);
			}

			return result;
		}

		public bool           PAddVerweiseToShowVerweise {get{return addVerweiseToShowVerweise;} set{addVerweiseToShowVerweise = value;}}

		/// <summary>
		/// Created on first access and then kept, so every caller gets the same settings object.
		/// </summary>
		public TSucViewSettings PTSucViewSettings {
												   get
													{
														if (ucSettings == null)
														{
															ucSettings = new TSucViewSettings();
														}
														return ucSettings;
													}
												 }
	}
}
