/*
 * Holds string, bool and int parameters, a key collection, objects stored by FDEnum, menus,
 * application and use-case info, and up to eight sub-interfaces that are created on first use.
 * Most reference-typed members are built by their getters the first time they are read. ToXml
 * writes the parameters, the id, the keys and every sub-interface that already exists under one
 * root element. LoadFrom reads those element names back, so the output of ToXml() can be passed
 * straight to GetFrom(string). CloneInternal runs Merge, which shares menus and flags with the
 * source, then copies parameters, keys and object data and clones each existing sub-interface.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	[Serializable]
	public class DataInterface : DataInterfaceBase
	{

		#region Declarations

		private ProgressBarIG progBar = null;
		[NonSerialized]
		private MessageProviderHandler mph = null;

		/// <summary>
		/// Not written to XML; CloneInternal passes the same reference on to the clone.
		/// </summary>
		private Object aktObject = null;
		/// <summary>
		/// Set to true only after LoadFrom(XmlNode) has walked every child element without
		/// throwing; Merge takes the value over from the source.
		/// </summary>
		private bool loadedFromXml = false;

		/// <summary>
		/// Guid.Empty means no id has been assigned yet; the PID getter replaces it with a new Guid
		/// on first read.
		/// </summary>
		private Guid id = Guid.Empty;

		/// <summary>
		/// PKeys has no setter, so this collection is the one every key method works on; ClearKeys
		/// empties it in place.
		/// </summary>
		private IGKeyCollection keys = new IGKeyCollection();
		/// <summary>
		/// Holds one value per FDEnum: a second AddObjectData with the same name replaces the
		/// first. None of these values are written to XML.
		/// </summary>
		private Dictionary<FDEnum, Object> objectDatas = new Dictionary<FDEnum, Object>();

		/// <summary>
		/// Written as f10 to f12; LoadFrom accepts either those tags or paramString1 to
		/// paramString3.
		/// </summary>
		private string paramString1 = "", paramString2 = "", paramString3 = "";
		private bool paramBool1 = false, paramBool2 = false, paramBool3 = false;
		/// <summary>
		/// -1 stays as the value when nothing has been set or loaded.
		/// </summary>
		private int paramInt1 = -1, paramInt2 = -1, paramInt3 = -1;

		/// <summary>
		/// Stays null until PJournalInfo is read or set; PHasJournalInfo reads this field directly
		/// so that it does not create one.
		/// </summary>
		JournalInfoInterface journalInfo = null;

		/// <summary>
		/// Backs both PUseCaseArt and PProcessTyp, so setting either one changes both.
		/// </summary>
		private ProcessTyp processTyp = ProcessTyp.None;
		private IGUseCaseName useCaseName = IGUseCaseName.None;
		private MenuInfo applMenu = null;
		/// <summary>
		/// Each menu is created by its getter on first read. Merge assigns the source's instances
		/// here, so a merged or cloned object shares the same menu objects with its source.
		/// </summary>
		private MenuInfo useCaseMenu = null;
		private MenuInfo useCaseProcessTypMenu = null;
		private ApplInfo applInfo = null;
		private UseCaseInfo ucInfo = null;
		private IGStepReturn nextStep = IGStepReturn.None;
		private bool refresh = false;
		private bool isInDialog = false;

		/// <summary>
		/// None of these nonSerialized values go through ToXml or LoadFrom; only CloneInternal
		/// carries them over to another instance.
		/// </summary>
		private Object nonSerializedObject = null;
		private string nonSerializedParamString1 = "", nonSerializedParamString2 = "", nonSerializedParamString3 = "";
		private bool nonSerializedParamBool1 = false, nonSerializedParamBool2 = false, nonSerializedParamBool3 = false;
		private int nonSerializedParamInt1 = -1, nonSerializedParamInt2 = -1, nonSerializedParamInt3 = -1;

		/// <summary>
		/// Each sub-interface stays null until its property getter or LoadFrom creates it; ToXml
		/// and CloneInternal skip any that are still null.
		/// </summary>
		private DataInterfaceTS dataInterfaceTS = null;
		private DataInterfacePD dataInterfacePD = null;
		private DataInterfaceKO dataInterfaceKO = null;
		private DataInterfaceIE dataInterfaceIE = null;
		private DataInterfaceWF dataInterfaceWF = null;
		private DataInterfaceEC dataInterfaceEC = null;
		private DataInterfaceRP dataInterfaceRP = null;
		private DataInterfaceFD dataInterfaceFD = null;

		#endregion Declarations


		public DataInterface()
		{
		}

		~DataInterface()
		{
			progBar = null;
			mph = null;
			objectDatas = null;
			keys = null;
			aktObject = null;
			applMenu = null;
			useCaseProcessTypMenu = null;
			applInfo = null;
			ucInfo = null;
			nonSerializedObject = null;
		}


		#region PropertyMethods --------------------------------------------------------------------

		public Guid PID
		{
			get
			{
				// Example: a new instance has id Guid.Empty, so the first read stores a fresh Guid
				// and every later read returns that same value. Setting PID to Guid.Empty makes
				// the next read generate a new one.
				if (id == Guid.Empty)
				{
					id = Guid.NewGuid();
				}
				return id;
			}
			set
			{
				id = value;
			}
		}

		public ProgressBarIG PProgressBar
		{
			get { return progBar; }
			set { progBar = value; }
		}

		public MessageProviderHandler PMessageProvider
		{
			get { return mph; }
			set { mph = value; }
		}

		public Object PAktObject
		{
			get { return aktObject; }
			set { aktObject = value; }
		}

		public IGStepReturn PNextStep
		{
			get { return nextStep; }
			set { nextStep = value; }
		}

		// Im Gegensatz zum PJournalInfo wird hier keine neue JournalInfo erzeugt falls vorhanden ist falsch
		//--------------------------------
		public bool PHasJournalInfo
		{
			get
			{
				if (journalInfo == null || !journalInfo.PIsFilled)
					return false;
				else
					return true;
			}
		}
		public JournalInfoInterface PJournalInfo
		{
			get
			{
				// Both Guids passed to the new JournalInfoInterface are freshly generated. Once
				// this getter has run, PHasJournalInfo depends only on PIsFilled.
				if (journalInfo == null)
				{
					journalInfo = new JournalInfoInterface(Guid.NewGuid(), Guid.NewGuid());
				}
				return journalInfo;
			}
			set
			{
				journalInfo = value;
			}
		}
		//--------------------------------


		public bool PIsInDialog
		{
			get
			{
				return isInDialog;
			}
			set
			{
				isInDialog = value;
			}
		}


		public ApplInfo PApplInfo
		{
			get
			{
				// The same lazy pattern is used by PUcInfo and the three menu properties: a read
				// never returns null unless null was assigned and then read back before any get.
				if (applInfo == null)
				{
					applInfo = new ApplInfo();
				}
				return applInfo;
			}
			set
			{
				applInfo = value;
			}
		}

		public UseCaseInfo PUcInfo
		{
			get
			{
				if (ucInfo == null)
				{
					ucInfo = new UseCaseInfo();
				}
				return ucInfo;
			}
			set
			{
				ucInfo = value;
			}
		}



		public MenuInfo PApplicationMenu
		{
			get
			{
				if (applMenu == null)
				{
					applMenu = new MenuInfo();
				}
				return applMenu;
			}
			set
			{
				applMenu = value;
			}
		}

		public MenuInfo PUseCaseMenu
		{
			get
			{
				if (useCaseMenu == null)
				{
					useCaseMenu = new MenuInfo();
				}
				return useCaseMenu;
			}
			set
			{
				useCaseMenu = value;
			}
		}

		public MenuInfo PUseCaseProcessTypMenu
		{
			get
			{
				if (useCaseProcessTypMenu == null)
				{
					useCaseProcessTypMenu = new MenuInfo();
					// The menu text is taken from processTyp only when the menu is created.
					// Example: read this property while the type is None, then set PProcessTyp to
					// another value; the menu keeps the None text until a new menu is assigned.
					useCaseProcessTypMenu.PMenuText = ProcessTypIG.GetProcessTyp(processTyp).PProcessTypText;
				}
				return useCaseProcessTypMenu;
			}
			set
			{
				useCaseProcessTypMenu = value;
			}
		}

		public IGUseCaseName PUseCaseName
		{
			get
			{
				return useCaseName;
			}
			set
			{
				useCaseName = value;
			}
		}

		/// <summary>
		/// Same field as PProcessTyp; Merge copies the type through this name.
		/// </summary>
		public ProcessTyp PUseCaseArt
		{
			get
			{
				return processTyp;
			}
			set
			{
				processTyp = value;
			}
		}

		public ProcessTyp PProcessTyp
		{
			get
			{
				return processTyp;
			}
			set
			{
				processTyp = value;
			}
		}

		public string PUseCaseArtText
		{
			get
			{
				// Same text as PProcessTypText, computed on every read from the current process
				// type.
				return this.PProcessTypText;
			}
		}

		public string PProcessTypText
		{
			get
			{
				return ProcessTypIG.GetText(PUseCaseArt);
			}
		}

		public bool PRefresh
		{
			get
			{
				return refresh;
			}
			set
			{
				refresh = value;
			}
		}

		//--------------------------------

		public IGKeyCollection PKeys
		{
			get { return keys; }
		}

		public Object PNonSerializedObject
		{
			get { return nonSerializedObject; }
			set { nonSerializedObject = value; }
		}

		public string PNonSerializedParamString1
		{
			get { return nonSerializedParamString1; }
			set { nonSerializedParamString1 = value; }
		}
		public string PNonSerializedParamString2
		{
			get { return nonSerializedParamString2; }
			set { nonSerializedParamString2 = value; }
		}
		public string PNonSerializedParamString3
		{
			get { return nonSerializedParamString3; }
			set { nonSerializedParamString3 = value; }
		}
		public bool PNonSerializedParamBool1
		{
			get { return nonSerializedParamBool1; }
			set { nonSerializedParamBool1 = value; }
		}
		public bool PNonSerializedParamBool2
		{
			get { return nonSerializedParamBool2; }
			set { nonSerializedParamBool2 = value; }
		}
		public bool PNonSerializedParamBool3
		{
			get { return nonSerializedParamBool3; }
			set { nonSerializedParamBool3 = value; }
		}
		public int PNonSerializedParamInt1
		{
			get { return nonSerializedParamInt1; }
			set { nonSerializedParamInt1 = value; }
		}
		public int PNonSerializedParamInt2
		{
			get { return nonSerializedParamInt2; }
			set { nonSerializedParamInt2 = value; }
		}
		public int PNonSerializedParamInt3
		{
			get { return nonSerializedParamInt3; }
			set { nonSerializedParamInt3 = value; }
		}

		public string PParamString1
		{
			get { return paramString1; }
			set { paramString1 = value; }
		}
		public string PParamString2
		{
			get { return paramString2; }
			set { paramString2 = value; }
		}
		public string PParamString3
		{
			get { return paramString3; }
			set { paramString3 = value; }
		}
		public bool PParamBool1
		{
			get { return paramBool1; }
			set { paramBool1 = value; }
		}
		public bool PParamBool2
		{
			get { return paramBool2; }
			set { paramBool2 = value; }
		}
		public bool PParamBool3
		{
			get { return paramBool3; }
			set { paramBool3 = value; }
		}
		public int PParamInt1
		{
			get { return paramInt1; }
			set { paramInt1 = value; }
		}
		public int PParamInt2
		{
			get { return paramInt2; }
			set { paramInt2 = value; }
		}
		public int PParamInt3
		{
			get { return paramInt3; }
			set { paramInt3 = value; }
		}



		/// <summary>
		/// The same lazy pattern is used by every sub-interface property. Reading one of them is
		/// enough to make ToXml write its element and CloneInternal clone it.
		/// </summary>
		public DataInterfacePD PDataInterfacePD
		{
			get
			{
				if (dataInterfacePD == null)
				{
					dataInterfacePD = new DataInterfacePD();
				}
				return dataInterfacePD;
			}
		}

		public DataInterfaceKO PDataInterfaceKO
		{
			get
			{
				if (dataInterfaceKO == null)
				{
					dataInterfaceKO = new DataInterfaceKO();
				}
				return dataInterfaceKO;
			}
		}

		public DataInterfaceTS PDataInterfaceTS
		{
			get
			{
				if (dataInterfaceTS == null)
				{
					dataInterfaceTS = new DataInterfaceTS();
				}
				return dataInterfaceTS;
			}
		}

		public DataInterfaceIE PDataInterfaceIE
		{
			get
			{
				if (dataInterfaceIE == null)
				{
					dataInterfaceIE = new DataInterfaceIE();
				}
				return dataInterfaceIE;
			}
		}

		public DataInterfaceWF PDataInterfaceWF
		{
			get
			{
				if (dataInterfaceWF == null)
				{
					dataInterfaceWF = new DataInterfaceWF();
				}
				return dataInterfaceWF;
			}
		}

		public DataInterfaceEC PDataInterfaceEC
		{
			get
			{
				if (dataInterfaceEC == null)
				{
					dataInterfaceEC = new DataInterfaceEC();
				}
				return dataInterfaceEC;
			}
		}

		public DataInterfaceRP PDataInterfaceRP
		{
			get
			{
				if (dataInterfaceRP == null)
				{
					dataInterfaceRP = new DataInterfaceRP();
				}
				return dataInterfaceRP;
			}
		}

		public DataInterfaceFD PDataInterfaceFD
		{
			get
			{
				if (dataInterfaceFD == null)
				{
					dataInterfaceFD = new DataInterfaceFD();
				}
				return dataInterfaceFD;
			}
		}

		#endregion PropertyMethods


		#region Methods ----------------------------------------------------------------------------

		#region KeyMethods

		public void AddKey(IGKeyBase pIGKey)
		{
			this.PKeys.Add(pIGKey);
		}
		public void AddKey(IGKeyBase pIGKey, bool pWithCObjectTyp)
		{
			this.PKeys.Add(pIGKey, pWithCObjectTyp);
		}

		public IGKeyBase GetLastIGKey(int pObjectTyp)
		{
			return PKeys.GetLastKey(pObjectTyp);
		}

		public IGKeyInt GetLastIGKeyInt(int pObjectTyp)
		{
			return PKeys.GetLastIGKeyInt(pObjectTyp);
		}

		public IGKeyIntMandMod GetLastIGKeyIntMandMod(int pObjectTyp)
		{
			return PKeys.GetLastIGKeyIntMandMod(pObjectTyp);
		}

		public IGKeyLong GetLastIGKeyLong(int pObjectTyp)
		{
			return PKeys.GetLastIGKeyLong(pObjectTyp);
		}

		public IGKeyGuid GetLastIGKeyGuid(int pObjectTyp)
		{
			return PKeys.GetLastIGKeyGuid(pObjectTyp);
		}

		public IGKeyString GetLastIGKeyString(int pObjectTyp)
		{
			return PKeys.GetLastIGKeyString(pObjectTyp);
		}

		public IGKeyStringInt GetLastIGKeyStringInt(int pObjectTyp)
		{
			return PKeys.GetLastIGKeyStringInt(pObjectTyp);
		}

		public IGKeyIntInt GetLastIGKeyIntInt(int pObjectTyp)
		{
			return PKeys.GetLastIGKeyIntInt(pObjectTyp);
		}

		public IGKeyIntIntInt GetLastIGKeyIntIntInt(int pObjectTyp)
		{
			return PKeys.GetLastIGKeyIntIntInt(pObjectTyp);
		}

		public PDKey GetLastPDKey(int pObjectTyp)
		{
			return PKeys.GetLastPDKey(pObjectTyp);
		}

		public PDKeyVersion GetLastPDKeyVersion(int pObjectTyp)
		{
			return PKeys.GetLastPDKeyVersion(pObjectTyp);
		}


		public Object GetFirstKey(int pObjectTyp)
		{
			// Returns only the PKeyValue of the first key for this object type, or null when there
			// is none.
			IGKeyBase key = keys.GetFirstKey(pObjectTyp);
			if (key != null) return key.PKeyValue;

			return null;
		}

		public Object[] GetFirstKeys(int pObjectTyp)
		{
			// Returns an empty array instead of null when no key matches, so callers can loop over
			// the result without checking.
			IGKeyBase key = keys.GetFirstKey(pObjectTyp);
			if (key != null) return key.PKeyValues;

			return new Object[0];
		}


		public IGKeyBase GetFirstIGKey(int pObjectTyp)
		{
			return PKeys.GetFirstIGKey(pObjectTyp);
		}

		public IGKeyInt GetFirstIGKeyInt(int pObjectTyp)
		{
			return PKeys.GetFirstIGKeyInt(pObjectTyp);
		}

		public IGKeyIntMandMod GetFirstIGKeyIntMandMod(int pObjectTyp)
		{
			return PKeys.GetFirstIGKeyIntMandMod(pObjectTyp);
		}

		public IGKeyLong GetFirstIGKeyLong(int pObjectTyp)
		{
			return PKeys.GetFirstIGKeyLong(pObjectTyp);
		}

		public IGKeyGuid GetFirstIGKeyGuid(int pObjectTyp)
		{
			return PKeys.GetFirstIGKeyGuid(pObjectTyp);
		}

		public IGKeyString GetFirstIGKeyString(int pObjectTyp)
		{
			return PKeys.GetFirstIGKeyString(pObjectTyp);
		}

		public IGKeyStringInt GetFirstIGKeyStringInt(int pObjectTyp)
		{
			return PKeys.GetFirstIGKeyStringInt(pObjectTyp);
		}

		public IGKeyIntInt GetFirstIGKeyIntInt(int pObjectTyp)
		{
			return PKeys.GetFirstIGKeyIntInt(pObjectTyp);
		}

		public IGKeyIntIntInt GetFirstIGKeyIntIntInt(int pObjectTyp)
		{
			return PKeys.GetFirstIGKeyIntIntInt(pObjectTyp);
		}


		public PDKey GetFirstPDKey(int pObjectTyp)
		{
			return PKeys.GetFirstPDKey(pObjectTyp);
		}

		public PDKeyVersion GetFirstPDKeyVersion(int pObjectTyp)
		{
			return PKeys.GetFirstPDKeyVersion(pObjectTyp);
		}


		public bool ContainsKey(int pObjectTyp)
		{
			return PKeys.ContainsKey(pObjectTyp);
		}

		public bool ContainsKey(System.Type pKeyType)
		{
			return PKeys.ContainsKey(pKeyType);
		}

		public bool ContainsKey(int pObjectTyp, System.Type pKeyType)
		{
			return PKeys.ContainsKey(pObjectTyp, pKeyType);
		}

		public bool ContainsKey(int pObjectTyp, ProcessTyp pProcessTyp)
		{
			return PKeys.ContainsKey(pObjectTyp, pProcessTyp);
		}


		public void ClearKeys()
		{
			PKeys.Clear();
		}

		#endregion KeyMethods


		#region ObjectData

		// Kann von einer aufgerufenen Methode gemacht werden
		public void AddObjectData(FDEnum pName, Object pObject)
		{
			// The value is stored only after this check has returned.
			DataTyps.CheckSerializableTyp(this, pObject, true);
			// The indexer adds a new entry or overwrites an existing one; it never throws on a
			// duplicate name.
			objectDatas[pName] = pObject;
		}

		// Kann von einer aufgerufenen Methode gemacht werden
		public bool ContainsObjectData(FDEnum pName)
		{
			return objectDatas.ContainsKey(pName);
		}

		// Kann von einer aufgerufenen Methode gemacht werden
		public Object GetObjectData(FDEnum pName)
		{
			// Throws KeyNotFoundException when the name is absent; call ContainsObjectData first
			// if the name may be missing.
			return objectDatas[pName];
		}

		// Kann von einer aufgerufenen Methode gemacht werden
		public void RemoveObjectData(FDEnum pName)
		{
			// Names that are not present are ignored.
			if (objectDatas.ContainsKey(pName))
			{
				this.objectDatas.Remove(pName);
			}
		}


		public void ClearObjectDatas()
		{
			objectDatas.Clear();
		}

		public Dictionary<FDEnum, Object> PObjectDatas
		{
			get { return objectDatas; }
			set
			{
				// Replaces the whole dictionary. Later AddObjectData calls and CloneInternal work
				// on the assigned instance.
				objectDatas = value;
			}
		}

		#endregion ObjectData




		/// <summary>
		/// Builds a new instance. Merge supplies the menus, the refresh flag, the process type and
		/// loadedFromXml; the lines that follow copy the current object, the id and all eighteen
		/// parameters.
		/// </summary>
		protected override DataInterfaceBase CloneInternal()
		{
			DataInterface di = new DataInterface();

			di.Merge(this);
			di.PAktObject = this.PAktObject;
			// Reads PID and not id, so a source that had no id gets one here, and the clone
			// carries the same value.
			di.id = this.PID;
			di.PNonSerializedObject = this.PNonSerializedObject;
			di.PNonSerializedParamBool1 = this.PNonSerializedParamBool1;
			di.PNonSerializedParamBool2 = this.PNonSerializedParamBool2;
			di.PNonSerializedParamBool3 = this.PNonSerializedParamBool3;
			di.PNonSerializedParamInt1 = this.PNonSerializedParamInt1;
			di.PNonSerializedParamInt2 = this.PNonSerializedParamInt2;
			di.PNonSerializedParamInt3 = this.PNonSerializedParamInt3;
			di.PNonSerializedParamString1 = this.PNonSerializedParamString1;
			di.PNonSerializedParamString2 = this.PNonSerializedParamString2;
			di.PNonSerializedParamString3 = this.PNonSerializedParamString3;
			di.PParamBool1 = this.PParamBool1;
			di.PParamBool2 = this.PParamBool2;
			di.PParamBool3 = this.PParamBool3;
			di.PParamInt1 = this.PParamInt1;
			di.PParamInt2 = this.PParamInt2;
			di.PParamInt3 = this.PParamInt3;
			di.PParamString1 = this.PParamString1;
			di.PParamString2 = this.PParamString2;
			di.PParamString3 = this.PParamString3;

			// Only sub-interfaces that already exist are cloned; the clone's own properties will
			// create fresh, empty ones on demand.
			if (this.dataInterfacePD != null)
			{
				di.dataInterfacePD = this.dataInterfacePD.Clone();
			}

			if (this.dataInterfaceKO != null)
			{
				di.dataInterfaceKO = this.dataInterfaceKO.Clone();
			}

			if (this.dataInterfaceIE != null)
			{
				di.dataInterfaceIE = this.dataInterfaceIE.Clone();
			}

			if (this.dataInterfaceTS != null)
			{
				di.dataInterfaceTS = this.dataInterfaceTS.Clone();
			}

			if (this.dataInterfaceWF != null)
			{
				di.dataInterfaceWF = this.dataInterfaceWF.Clone();
			}

			if (this.dataInterfaceEC != null)
			{
				di.dataInterfaceEC = this.dataInterfaceEC.Clone();
			}

			if (this.dataInterfaceRP != null)
			{
				di.dataInterfaceRP = this.dataInterfaceRP.Clone();
			}

			if (this.dataInterfaceFD != null)
			{
				di.dataInterfaceFD = this.dataInterfaceFD.Clone();
			}

			// add all keys and all data of dictionary objectDatas
			foreach (IGKeyBase key in this.PKeys)
			{
				// Keys are added in the enumeration order of the source collection.
				di.PKeys.Add(key);
			}

			// Object data goes through AddObjectData, so each value passes the same check that a
			// caller's AddObjectData would apply.
			foreach (FDEnum fdEnum in this.PObjectDatas.Keys)
			{
				object objData = this.PObjectDatas[fdEnum];
				di.AddObjectData(fdEnum, objData);
			}

			return di;
		}

		public DataInterface Clone()
		{
			// The cast holds because CloneInternal in this class always returns a DataInterface.
			return (DataInterface)this.CloneInternal();
		}


		/// <summary>
		/// Takes over the XML-loaded flag, the application menu, the process-type menu, the refresh
		/// flag, the process type and the use-case menu. Fields not assigned here, such as the
		/// use-case name, journal info, step, dialog flag and parameters, keep this instance's
		/// values.
		/// </summary>
		public void Merge(DataInterface pDataInterface)
		{
			// Merging an instance into itself returns at once.
			if (this == pDataInterface)
			{
				// im gleichen Object muss nicht kopiert werden
				return;
			}

			DataInterface di = pDataInterface;
			loadedFromXml = di.loadedFromXml;
			// Reading the source's menu getters creates any missing menus on the source first, so
			// afterwards both objects hold the same MenuInfo instances.
			PApplicationMenu = di.PApplicationMenu;
			PUseCaseProcessTypMenu = di.PUseCaseProcessTypMenu;
			PRefresh = di.PRefresh;
			PUseCaseArt = di.PUseCaseArt;
			PUseCaseMenu = di.PUseCaseMenu;
		}

		#region Xml

		private XmlDocument GetXMLDoc()
		{

			XmlDocument doc = new XmlDocument();
			// ToXml adds its elements as children of this root.
			doc.LoadXml("<root></root>");

			XmlElement root = doc.DocumentElement;
			ToXml(doc, root);


			doc.AppendChild(root);

			return doc;


		}

		/// <summary>
		/// The returned string starts with "&lt;root&gt;", so LoadFrom(string) parses it without
		/// adding another wrapper.
		/// </summary>
		public string ToXml()
		{
			XmlDocument doc = GetXMLDoc();
			return doc.OuterXml;
		}

		/// <summary>
		/// Element order: f1 to f13, then keys, then diTS, diPD, diKO, diIE, diWF, diEC, diRP and
		/// diFD for each sub-interface that exists. Bools are written through ToString, so they
		/// come out as "True" or "False", which Convert.ToBoolean reads back.
		/// </summary>
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pRoot)
		{
			XmlElement root = pRoot;

			// Object
			AppendElement(pDoc, root, "f1", "");

			// Object data lists
			AppendElement(pDoc, root, "f2", "");

			AppendElement(pDoc, root, "f3", "");

			AppendElement(pDoc, root, "f4", this.PParamBool1.ToString());
			AppendElement(pDoc, root, "f5", this.PParamBool2.ToString());
			AppendElement(pDoc, root, "f6", this.PParamBool3.ToString());

			AppendElement(pDoc, root, "f7", this.PParamInt1.ToString());
			AppendElement(pDoc, root, "f8", this.PParamInt2.ToString());
			AppendElement(pDoc, root, "f9", this.PParamInt3.ToString());

			AppendElement(pDoc, root, "f10", this.PParamString1);
			AppendElement(pDoc, root, "f11", this.PParamString2);
			AppendElement(pDoc, root, "f12", this.PParamString3);

			// Goes through the PID getter, so a missing id is generated and stored on this
			// instance and the XML always holds a non-empty Guid.
			AppendElement(pDoc, root, "f13", this.PID.ToString());


			// Key-List
			XmlElement keyNode = pDoc.CreateElement("keys");
			// The key collection writes its own content into the "keys" element; LoadFrom passes
			// that same element back to PKeys.LoadFromXml.
			this.PKeys.ToXml(pDoc, keyNode);
			root.AppendChild(keyNode);

			// A sub-interface that has never been touched is left out, and after loading it stays
			// null until a getter creates it.
			if (dataInterfaceTS != null)
			{
				XmlElement diTSNode = pDoc.CreateElement("diTS");
				dataInterfaceTS.ToXml(pDoc, diTSNode);
				root.AppendChild(diTSNode);
			}

			if (dataInterfacePD != null)
			{
				XmlElement diPDNode = pDoc.CreateElement("diPD");
				dataInterfacePD.ToXml(pDoc, diPDNode);
				root.AppendChild(diPDNode);
			}

			if (dataInterfaceKO != null)
			{
				XmlElement diKONode = pDoc.CreateElement("diKO");
				dataInterfaceKO.ToXml(pDoc, diKONode);
				root.AppendChild(diKONode);
			}

			if (dataInterfaceIE != null)
			{
				XmlElement diIENode = pDoc.CreateElement("diIE");
				dataInterfaceIE.ToXml(pDoc, diIENode);
				root.AppendChild(diIENode);
			}

			if (dataInterfaceWF != null)
			{
				XmlElement diWFNode = pDoc.CreateElement("diWF");
				dataInterfaceWF.ToXml(pDoc, diWFNode);
				root.AppendChild(diWFNode);
			}

			if (dataInterfaceEC != null)
			{
				XmlElement diECNode = pDoc.CreateElement("diEC");
				dataInterfaceEC.ToXml(pDoc, diECNode);
				root.AppendChild(diECNode);
			}

			if (dataInterfaceRP != null)
			{
				XmlElement diRPNode = pDoc.CreateElement("diRP");
				dataInterfaceRP.ToXml(pDoc, diRPNode);
				root.AppendChild(diRPNode);
			}

			if (dataInterfaceFD != null)
			{
				XmlElement diFDNode = pDoc.CreateElement("diFD");
				dataInterfaceFD.ToXml(pDoc, diFDNode);
				root.AppendChild(diFDNode);
			}
		}


		private static DataInterface GetFrom(XmlElement pNode)
		{
			// The element's InnerXml is passed on as a string, so LoadFrom(string) wraps the child
			// elements in "<root>" unless that text already starts with "<root>".
			DataInterface di = new DataInterface();
			di.LoadFrom(pNode.InnerXml);
			return di;
		}

		public static DataInterface GetFrom(string pXml)
		{
			// Each GetFrom starts from a new instance, so values not present in the XML keep their
			// defaults, such as -1 for the ints.
			DataInterface di = new DataInterface();
			di.LoadFrom(pXml);
			return di;
		}

		public static DataInterface GetFrom(FileInfo pFile)
		{
			DataInterface di = new DataInterface();
			di.LoadFrom(pFile);
			return di;
		}



		// Die Methode wird überlagert, wenn Felder-Referenzen zwischen Struktuiertn DI's möglich sind, die aber nicht zwingend in der Xml enthalten sind.
		protected internal override void LoadFrom(XmlNode pNode)
		{
			// Every child node must be an XmlElement, because the foreach cast throws
			// InvalidCastException on text or comment nodes. Values are applied on top of the
			// current state, and nothing is cleared first.
			foreach (XmlElement xmlNode in pNode.ChildNodes)
			{
				string innerText = xmlNode.InnerText;

				// Element names not listed below are skipped without error.
				switch (xmlNode.Name)
				{
					case "f1":
						// Object
						string name = innerText;
						break;
					case "f2":
						// Object data lists
						string prefix = innerText;
						break;
					case "f3":
						// Objekt-Typ-Name
						string objTypeName = innerText;
						break;

					case "f4":
						// Convert.ToBoolean accepts "True" or "False" in any letter case and
						// throws FormatException for other text, which stops the rest of the load.
						PParamBool1 = Convert.ToBoolean(innerText);
						break;
					case "f5":
						PParamBool2 = Convert.ToBoolean(innerText);
						break;
					case "f6":
						PParamBool3 = Convert.ToBoolean(innerText);
						break;

					case "f7":
						// Convert.ToInt32 throws FormatException on empty or non-numeric text.
						// Example: "<f7>12</f7>" sets PParamInt1 to 12.
						PParamInt1 = Convert.ToInt32(innerText);
						break;
					case "f8":
						PParamInt2 = Convert.ToInt32(innerText);
						break;
					case "f9":
						PParamInt3 = Convert.ToInt32(innerText);
						break;

					case "f10":
						PParamString1 = innerText;
						break;
					case "f11":
						PParamString2 = innerText;
						break;
					case "f12":
						PParamString3 = innerText;
						break;

					case "f13":
						// The Guid constructor throws FormatException on malformed text. Assigning
						// the value through PID keeps a loaded Guid.Empty from being stored for
						// good, because the getter replaces it on the next read.
						PID = new Guid(innerText);
						break;

					case "keys":
						PKeys.LoadFromXml(xmlNode);
						break;

					case "diTS":
						// The getter creates the sub-interface first if it does not exist yet,
						// then that instance reads its own element.
						this.PDataInterfaceTS.LoadFrom(xmlNode);
						break;

					case "diPD":
						this.PDataInterfacePD.LoadFrom(xmlNode);
						break;

					case "diKO":
						this.PDataInterfaceKO.LoadFrom(xmlNode);
						break;

					case "diIE":
						this.PDataInterfaceIE.LoadFrom(xmlNode);
						break;

					case "diWF":
						this.PDataInterfaceWF.LoadFrom(xmlNode);
						break;

					case "diEC":
						this.PDataInterfaceEC.LoadFrom(xmlNode);
						break;

					case "diRP":
						this.PDataInterfaceRP.LoadFrom(xmlNode);
						break;

					case "diFD":
						this.PDataInterfaceFD.LoadFrom(xmlNode);
						break;

					// These names map to the same properties as f4 to f12, so if both forms
					// appear, the one later in the document wins.
					case "paramBool1":
						PParamBool1 = Convert.ToBoolean(innerText);
						break;
					case "paramBool2":
						PParamBool2 = Convert.ToBoolean(innerText);
						break;
					case "paramBool3":
						PParamBool3 = Convert.ToBoolean(innerText);
						break;

					case "paramInt1":
						PParamInt1 = Convert.ToInt32(innerText);
						break;
					case "paramInt2":
						PParamInt2 = Convert.ToInt32(innerText);
						break;
					case "paramInt3":
						PParamInt3 = Convert.ToInt32(innerText);
						break;

					case "paramString1":
						PParamString1 = innerText;
						break;
					case "paramString2":
						PParamString2 = innerText;
						break;
					case "paramString3":
						PParamString3 = innerText;
						break;
				}
			}

			loadedFromXml = true;
		}
		public void LoadFrom(FileInfo pFile)
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, external DTDs or entities referenced by the file are not fetched
			// while parsing.
			doc.XmlResolver = null;
			doc.Load(pFile.FullName);
			LoadFrom(doc);
		}

		private void LoadFrom(XmlDocument pDoc)
		{
			XmlNode node = pDoc.DocumentElement;
			// The test looks at the whole document text, so a <di> element at any depth makes the
			// root's first child the node that is read. Example:
			// "<root><di><f7>3</f7></di></root>" reads the children of <di>, and PParamInt1
			// becomes 3.
			if (pDoc.OuterXml.Contains("<di>"))
			{
				node = node.FirstChild;
			}

			LoadFrom(node);
		}
		public void LoadFrom(string pXml)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			// The check is case-insensitive, but the wrapper is added only when the text does not
			// start with "<root>". Example: "<f10>abc</f10>" becomes
			// "<root><f10>abc</f10></root>", and PParamString1 is set to "abc". Text with leading
			// whitespace is wrapped as well.
			if (!pXml.ToLower().StartsWith("<root>"))
			{
				pXml = "<root>" + pXml + "</root>";
			}
			doc.LoadXml(pXml);

			LoadFrom(doc);
		}

		public void WriteTo(FileInfo pFile)
		{
			try
			{
				// Creates the target folder first, because XmlWriter.Create does not create
				// missing directories.
				if (!pFile.Directory.Exists)
				{
					pFile.Directory.Create();
				}

				XmlDocument xmlDoc = GetXMLDoc();

				// Jetzt noch mit den besten Einstellungen die Xml-Datei schreiben
				XmlWriterSettings xmlSettings = new XmlWriterSettings();
				xmlSettings.Indent = true;
				// Code page 0 selects the platform's default encoding and not a fixed one.
				xmlSettings.Encoding = System.Text.Encoding.GetEncoding(0);
				XmlWriter writer = XmlWriter.Create(pFile.FullName, xmlSettings);
				// Disposing the writer flushes and closes the file even when WriteTo throws.
				using (writer)
				{
					xmlDoc.WriteTo(writer);
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged and then rethrown with its original stack trace, so
				// callers still see the exception.
				LoggerIG.FatalEx(this, ex);
				throw;
			}
		}

		#endregion Xml



		#endregion Methods
	}
}
