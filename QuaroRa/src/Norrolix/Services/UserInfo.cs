using System;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// The user a session works for: identity, mandant, modul, language and product, plus the
	/// switches of the running session. LoginUser holds the logged-in and the temporary user;
	/// ISServices fills copies from the leading system.
	/// </summary>
	public class UserInfo : IUserInfo
	{
		#region Fields
		private int benutzerID = -1;
		private int mandant = -1;
		private int modul = -1;
		private int sprache = -1;
		/// <summary>
		/// -1 means no temporary value is set.
		/// </summary>
		private int tempSprache = -1;
		private int tempModul = -1;
		private string login = "";
		private string benutzerName = "";
		private string benutzerVorname = "";
		private string initialen = "";
		private string benutzerStrasse = "";
		private string ort = "";
		private ProduktID produkt = ProduktID.unknown;
		private int tutorisFunctionId = -1;
		private TutorisFunction[] tutorisFunctions = null;
		private bool isAdmin = false;
		private bool isInCustomizingMode = false;
		private bool isInHelpMode = false;
		private bool pwdChecked = false;
		#endregion

		#region Constructors
		public UserInfo()
		{
		}
		#endregion

		#region Properties
		public int PBenutzerID
		{
			get { return benutzerID; }
			set { benutzerID = value; }
		}
		public int PMandant
		{
			get { return mandant; }
			set { mandant = value; }
		}
		public int PModul
		{
			get { return modul; }
			set { modul = value; }
		}
		public int PSprache
		{
			get { return sprache; }
			set { sprache = value; }
		}
		public int PTempSprache
		{
			get { return tempSprache; }
			set { tempSprache = value; }
		}
		public int PTempModul
		{
			get { return tempModul; }
			set { tempModul = value; }
		}
		public string PLogin
		{
			get { return login; }
			set { login = value; }
		}
		public string PBenutzerName
		{
			get { return benutzerName; }
			set { benutzerName = value; }
		}
		public string PBenutzerVorname
		{
			get { return benutzerVorname; }
			set { benutzerVorname = value; }
		}
		/// <summary>
		/// Name and first name separated by a blank; either part may be empty.
		/// </summary>
		public string PBenutzerNameVorname
		{
			get { return (benutzerName + " " + benutzerVorname).Trim(); }
		}
		public string PInitialen
		{
			get { return initialen; }
			set { initialen = value; }
		}
		public string PBenutzerStrasse
		{
			get { return benutzerStrasse; }
			set { benutzerStrasse = value; }
		}
		public string POrt
		{
			get { return ort; }
			set { ort = value; }
		}
		public ProduktID PProdukt
		{
			get { return produkt; }
			set { produkt = value; }
		}
		public int PProduktNr
		{
			get { return (int)produkt; }
		}
		public string PProduktText
		{
			get { return produkt.ToString(); }
		}
		public int PTutorisFunctionId
		{
			get { return tutorisFunctionId; }
			set { tutorisFunctionId = value; }
		}
		/// <summary>
		/// Loaded from the AL service on first read; Refresh drops the list so it is read again.
		/// </summary>
		public TutorisFunction[] PTutorisFunctions
		{
			get
			{
				if (tutorisFunctions == null)
				{
					tutorisFunctions = ALServices.GetTutorisFunctionsForUser(this);
				}
				return tutorisFunctions;
			}
			set { tutorisFunctions = value; }
		}
		public bool PIsAdmin
		{
			get { return isAdmin; }
			set { isAdmin = value; }
		}
		/// <summary>
		/// The super admin is the local user with the ID int.MaxValue (see ISServices.GetUserInfo).
		/// </summary>
		public bool PIsSuperAdmin
		{
			get { return benutzerID == int.MaxValue; }
		}
		public bool PIsInCustomizingMode
		{
			get { return isInCustomizingMode; }
			set { isInCustomizingMode = value; }
		}
		public bool PIsInHelpMode
		{
			get { return isInHelpMode; }
			set { isInHelpMode = value; }
		}
		public bool PPwdChecked
		{
			get { return pwdChecked; }
			set { pwdChecked = value; }
		}
		public MandantInfo PMandantInfo
		{
			get { return ISServices.GetMandantInfo(mandant); }
		}
		public ModulInfo PModulInfo
		{
			get { return ISServices.GetModulInfo(mandant, modul); }
		}
		/// <summary>
		/// An unknown language gives an empty SpracheInfo, never null.
		/// </summary>
		public SpracheInfo PSpracheInfo
		{
			get
			{
				SpracheInfo si = ISServices.GetSpracheInfo(sprache);
				return si != null ? si : new SpracheInfo();
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// No super admin password is stored anywhere, so the check refuses every login.
		/// </summary>
		public static bool CheckIsSuperAdmin(string pLogin, string pPwdDecrypted)
		{
			return false;
		}

		/// <summary>
		/// Copies every value of this user into pUserInfo.
		/// </summary>
		public void Fill(UserInfo pUserInfo)
		{
			if (pUserInfo == null || pUserInfo == this)
			{
				return;
			}
			pUserInfo.benutzerID = benutzerID;
			pUserInfo.mandant = mandant;
			pUserInfo.modul = modul;
			pUserInfo.sprache = sprache;
			pUserInfo.tempSprache = tempSprache;
			pUserInfo.tempModul = tempModul;
			pUserInfo.login = login;
			pUserInfo.benutzerName = benutzerName;
			pUserInfo.benutzerVorname = benutzerVorname;
			pUserInfo.initialen = initialen;
			pUserInfo.benutzerStrasse = benutzerStrasse;
			pUserInfo.ort = ort;
			pUserInfo.produkt = produkt;
			pUserInfo.tutorisFunctionId = tutorisFunctionId;
			pUserInfo.tutorisFunctions = tutorisFunctions;
			pUserInfo.isAdmin = isAdmin;
			pUserInfo.isInCustomizingMode = isInCustomizingMode;
			pUserInfo.isInHelpMode = isInHelpMode;
			pUserInfo.pwdChecked = pwdChecked;
		}

		public UserInfo Clone()
		{
			return (UserInfo)Clone(null);
		}

		/// <summary>
		/// Fills pParent with the values of this user, or a new UserInfo when pParent is null.
		/// </summary>
		public IUserInfo Clone(UserInfo pParent)
		{
			UserInfo n = pParent != null ? pParent : new UserInfo();
			Fill(n);
			return n;
		}

		/// <summary>
		/// Drops the values read from the services, so they are read again on next use.
		/// </summary>
		public void Refresh()
		{
			tutorisFunctions = null;
		}
		#endregion
	}
}
