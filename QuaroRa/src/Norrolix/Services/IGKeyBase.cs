/*
 * Models a key that points at one object: an object type number plus an ordered list of key
 * values, with flags for refresh use, process type and a TS check target. The key can be turned
 * into a "type;value;value" reference string whose type part is parsed back, or written to XML
 * with its full class name so that GetFromXml can rebuild the right subclass by reflection through
 * CreateInstance. Display texts come from PDServices, ECServices and ObjectTyp lookups, with
 * exceptions swallowed so a failed lookup yields a fallback or empty text. Subclasses need a
 * constructor taking a single int, public or not, for Clone and XML loading.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	#region IGKeyBase
	/// <summary>
	/// Represents the IGKeyBase-Implementation.
	/// </summary>
	public abstract class IGKeyBase
	{
		// ----------------------------
		#region Variables
		// ----------------------------
		private bool hasCObjectTyp		= false;

		/// <summary>
		/// Typ of Object which is represented through Keys 
		/// one Object with more then one key for example PositFall 100000000 0000000000 0000000002 1000000003
		/// </summary>
		private int objectTyp			= -1;
		/// <summary>
		/// if key is only for refresh purpouse
		/// </summary>
		private bool isRefreshKey		= false;
		/// <summary>
		/// Keys to build a key
		/// </summary>
		private ArrayList keys			= new ArrayList();
		/// <summary>
		/// Action for this key
		/// </summary>
		private ProcessTyp processTyp	= ProcessTyp.None;

		/// <summary>
		/// Target of a TS check; setting PCheckTSFor resets tsChecked, so a new target always
		/// starts as unchecked.
		/// </summary>
		public enum TSFor				{ None, TerminKeyVerweis, AufgabeKeyVerweis, MailKeyVerweis, AnyKeyVerweis }
		private TSFor checkTSFor		= TSFor.None;
		private bool tsChecked			= false;

		private string toolTipText		= "";

		#pragma warning disable 28
		/// <summary>
		/// Public field that ToXml writes as f7 and GetFromXml reads back.
		/// </summary>
		public bool isAutomaticFilled	= false;
		#pragma warning restore 28
		#endregion

		// ----------------------------
		#region Constructor
		// ----------------------------
		protected internal IGKeyBase(int pObjectTyp)
			:this(pObjectTyp, false) {}
		/// <summary>
		/// Only the object type is stored; the keys list starts empty and is filled through
		/// PKeysList.
		/// </summary>
		public IGKeyBase(int pObjectTyp, bool pIsSuspendKey)
		{
			objectTyp	= pObjectTyp;
		}
		#endregion

		// ----------------------------
		#region Property´s
		// ----------------------------
		public int PObjectTyp
		{
			get { return objectTyp; }
		}
		public ArrayList PKeysList
		{
			get { return keys; }
		}
		public bool PIsRefreshKey
		{
			get { return isRefreshKey; }
			set { isRefreshKey = value; }
		}
		public ProcessTyp PProcessTyp
		{
			get { return processTyp; }
			set { processTyp = value; }
		}
		/// <summary>
		/// True only for exactly one value; zero or several values give false.
		/// </summary>
		public bool PIsSingleKey
		{
			get
			{ 
				if(PKeysList.Count == 1)
					return true;
				else return false;
			}
		}
		public int PKeyCount
		{
			get
			{
				return PKeysList.Count;
			}
		}
		public bool PHasKeyValue
		{
			get
			{
				if(PKeyCount > 0) return true;
				else return false;
			}
		}
		public bool PHasCObjectTyp
		{
			set { hasCObjectTyp = value; }
			get { return hasCObjectTyp; }
		}
		public TSFor PCheckTSFor
		{
			get { return checkTSFor; }
			set 
			{ 
				checkTSFor = value;
				tsChecked = false;
			}
		}
		public bool PTSChecked
		{
			get { return tsChecked; }
			set { tsChecked = value; }
		}
		/// <summary>
		/// One value returns that value and no values return null; several values are logged as
		/// fatal through LoggerIG and then thrown as NotSupportedException, so multi-value keys
		/// must be read through PKeyValues or PKeysList.
		/// </summary>
		public object PKeyValue
		{
			get
			{
				
				if (PIsSingleKey)
				{
					return PKeysList[0];
				}
				else
				{
					if (PKeyCount > 0)
					{
						string errorMsg = "GetKeyValue not supported for IGKeyBase: " + this.GetType().FullName + ": KeyList: " + ToString();
						NotSupportedException ne = new NotSupportedException(errorMsg);
						QuaroRa.LoggerIG.FatalEx(this, ne);
						throw ne;
					}
					return null;
				}
			}
		}
		public object[] PKeyValues
		{
			// Copies the list into a new object array, so changing the array does not change the
			// key.
			get { return (object[])PKeysList.ToArray(typeof(object)); }
		}
		public string PKeyVerweis
		{
			// Object type first, then the values joined with ';' by
			// StringHandler.ArrayListToString; GetObjectTypID reads the type back from the part
			// before the first ';'.
			get { return PObjectTyp + ";" + StringHandler.ArrayListToString(PKeysList, ';'); }
		}
		public virtual string PKeyVerweis2
		{
			get { return PKeyVerweis; }
		}
		public string PToolTipText
		{
			get
			{
				// An explicitly set text wins; otherwise the text comes from PObjektBezeichnung,
				// which may call services.
				if(StringHandler.IsFilled(toolTipText))
					return toolTipText;
				else return PObjektBezeichnung;
			}
			set { toolTipText = value; }
		}
		public virtual string PObjektBezeichnung
		{
			get
			{
				// Partner keys take the partner's name, other keys the object table description,
				// and an empty result falls back to the generic text of the object type. Any
				// exception is swallowed and whatever bez held at that moment is returned,
				// possibly an empty string.
				string bez			= "";
				try
				{
					if(PObjectTyp == ObjectTyp.CPDPartner)
					{
						IPDPartner partner	= PDServices.GetPartnerInfo(this, false);
						if(partner != null)
							bez		= partner.PPaNameVorname;
					}
					else
					{
						bez			= PDServices.GetObjektTabelleBez(this);
					}
					if(!StringHandler.IsFilled(bez))
						bez			= ObjectTyp.GetObjectTypText(PObjectTyp);
				}
				catch
				{
				}
				return bez;
			}
		}
		#endregion

		// ----------------------------
		#region public Functions
		// ----------------------------
		public override string ToString()
		{
			// Joins the values with ',' rather than the ';' of PKeyVerweis; the PKeyValue error
			// message uses this form.
			return StringHandler.ArrayListToString(PKeysList, ',');
		}
		public static int GetObjectTypID(string pKeyVerweis)
		{
			// Examples: "5;12;7" gives 5, " 5 ;x" gives 5 after Trim, and "abc;1" or an unfilled
			// string gives -1.
			if(StringHandler.IsFilled(pKeyVerweis))
			{
				try
				{
					string typ		= pKeyVerweis.Split(new char[] { ';' })[0];
					return Convert.ToInt32(typ.Trim());
				}
				catch
				{
				}
			}
			return -1;
		}
		public static string GetObjektTypBezeichnung(string pKeyVerweis)
		{
			string bez				= "";
			if(!StringHandler.IsFilled(pKeyVerweis))
				return bez;
			try
			{
				// The first part gives the generic object type text, carried by a placeholder
				// IGKeyInt with key -1. Only when the leading system is eCase is a second lookup
				// tried with the second part as key, and a non-empty answer replaces the generic
				// text. A missing or non-numeric second part is caught inside and keeps the
				// generic text; a bad first part leaves the result empty.
				string[] parts		= StringHandler.Split(pKeyVerweis, ';');
				IGKeyInt key		= new IGKeyInt(Convert.ToInt32(parts[0]), -1);
				bez					= ObjectTyp.GetObjectTypText(key.PObjectTyp);
				if(RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.eCase)
				{
					try
					{
						key			= new IGKeyInt(Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]));
						string ecBez	= ECServices.GetObjTypBez(key);
						if(StringHandler.IsFilled(ecBez))
							bez		= ecBez;
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			return bez;
		}
		public IGKeyBase Clone()
		{
			IGKeyBase n				= CreateInstance(this.GetType(), this.PObjectTyp);
			n.PCheckTSFor			= this.PCheckTSFor;
			n.PHasCObjectTyp		= this.PHasCObjectTyp;
			n.PIsRefreshKey			= this.PIsRefreshKey;
			n.PProcessTyp			= this.PProcessTyp;
			// PTSChecked is copied after PCheckTSFor because that setter resets the checked flag.
			n.PTSChecked			= this.PTSChecked;
			// A new list holding the same value objects, so adding or removing values on the clone
			// leaves the source alone.
			n.keys					= new ArrayList(this.keys);
			return n;
		}
		#endregion

		// ----------------------------
		#region XML
		// ----------------------------
		public string ToXml()
		{
			return ToXml(false);
		}
		public string ToXml(bool pOnlyKey)
		{
			XmlDocument doc			= new XmlDocument();
			// The key lands in a root element as key0, e.g. "<root><key0>...</key0></root>", a
			// shape GetFromXml(string) accepts without wrapping it again.
			doc.LoadXml("<root></root>");
			XmlElement root			= doc.DocumentElement;
			ToXml(doc, root, 0, pOnlyKey);
			return doc.OuterXml;
		}
		public void ToXml(XmlDocument pDoc, XmlElement pNode, int pCount)
		{
			ToXml(pDoc, pNode, pCount, false);
		}
		public void ToXml(XmlDocument pDoc, XmlElement pNode, int pCount, bool pOnlyKey)
		{
			// The element name carries pCount so several keys can sit side by side under one
			// parent. pOnlyKey keeps just the class name and object type and leaves the flags out;
			// f3 and f5 are never written.
			XmlElement n			= pDoc.CreateElement("key" + pCount);
			AppendElement(pDoc, n, "f1", this.GetType().FullName);
			AppendElement(pDoc, n, "f2", this.PObjectTyp.ToString());
			if(!pOnlyKey)
			{
				AppendElement(pDoc, n, "f4", this.PIsRefreshKey.ToString());
				AppendElement(pDoc, n, "f6", ((int)this.PProcessTyp).ToString());
				AppendElement(pDoc, n, "f7", this.isAutomaticFilled.ToString());
				AppendElement(pDoc, n, "f8", this.PHasCObjectTyp.ToString());
				AppendElement(pDoc, n, "f9", this.PCheckTSFor.ToString());
			}
			XmlElement keyValues	= pDoc.CreateElement("keyValues");
			int i					= 0;
			// Values are numbered from kv1; each stores its type's full name in v1 and its
			// ToString text in v2, which LoadKeyValues converts back. A null value fails at
			// GetType.
			foreach(object kv in PKeyValues)
			{
				i++;
				XmlElement kvNode	= pDoc.CreateElement("kv" + i);
				AppendElement(pDoc, kvNode, "v1", kv.GetType().FullName);
				AppendElement(pDoc, kvNode, "v2", kv.ToString());
				keyValues.AppendChild(kvNode);
			}
			n.AppendChild(keyValues);
			pNode.AppendChild(n);
		}
		public static IGKeyBase GetFromXml(XmlNode pNode)
		{
			string typeName			= "";
			int objectTyp			= -1;
			IGKeyBase key			= null;
			// Order matters: f1 must come before f2, since f2 creates the instance from the type
			// name read so far, and f4 to f9 and keyValues must follow f2, otherwise key is still
			// null and they throw. Without f2 the method returns null.
			foreach (XmlElement node in pNode.ChildNodes)
			{
				string			value	= node.InnerText;
				// Any child text containing "TermineAndAuf" is replaced by "AnyKeyVerweis", so
				// such an f9 value parses to TSFor.AnyKeyVerweis.
				if(value.Contains("TermineAndAuf"))
					value			= "AnyKeyVerweis";
				switch (node.Name)
				{
					case "f1":
						typeName	= value;
						break;
					case "f2":
						objectTyp	= Convert.ToInt32(value);
						key			= CreateInstance(typeName, objectTyp);
						// Drops any values the subclass constructor may have added, so only
						// keyValues fills the list.
						key.PKeysList.Clear();
						break;
					case "f4":
						key.PIsRefreshKey	= Convert.ToBoolean(value);
						break;
					case "f6":
						// A failed conversion leaves PProcessTyp at its constructed value; f9
						// below does the same for PCheckTSFor.
						try
						{
							key.PProcessTyp	= ProcessTypIG.GetProcessTyp(Convert.ToInt32(value));
						}
						catch
						{
						}
						break;
					case "f7":
						key.isAutomaticFilled	= Convert.ToBoolean(value);
						break;
					case "f8":
						key.PHasCObjectTyp	= Convert.ToBoolean(value);
						break;
					case "f9":
						try
						{
							key.PCheckTSFor	= (TSFor)Enum.Parse(typeof(TSFor), value);
						}
						catch
						{
						}
						break;
					case "keyValues":
						LoadKeyValues(node, key);
						break;
					default:
						break;
				}
			}
			return key;
		}
		public static IGKeyBase GetFromXml(string pXml)
		{
			XmlDocument doc			= new XmlDocument();
			// With no resolver, LoadXml does not fetch external DTDs or entities.
			doc.XmlResolver			= null;
			// The check ignores case but allows no leading white space; a bare "<key0>...</key0>"
			// is wrapped, and the first child of root is then taken as the key element.
			if(!pXml.ToLower().StartsWith("<root>"))
				pXml				= "<root>" + pXml + "</root>";
			doc.LoadXml(pXml);
			XmlNode node			= doc.DocumentElement;
			node					= node.FirstChild;
			return GetFromXml(node);
		}
		private static void LoadKeyValues(XmlNode pNode, IGKeyBase pKey)
		{
			// Within each kv element v1 must precede v2, since v2 converts with the type v1 found;
			// e.g. v1 "System.Int32" and v2 "42" add the int 42. Values are appended to whatever
			// the list already holds.
			foreach (XmlElement kvNode in pNode.ChildNodes)
			{
				Type valueType		= null;
				foreach (XmlElement node in kvNode.ChildNodes)
				{
					string		value	= node.InnerText;
					switch (node.Name)
					{
						case "v1":
							// Type.GetType needs an assembly-qualified name for types outside
							// mscorlib and the calling assembly; an unresolved type gives null,
							// and GetConverter then throws ArgumentNullException.
							valueType	= Type.GetType(value);
							break;
						case "v2":
							object kv	= TypeDescriptor.GetConverter(valueType).ConvertFromString(value);
							pKey.PKeysList.Add(kv);
							break;
						default:
							break;
					}
				}
			}
		}
		private static void AppendElement(XmlDocument pDoc, XmlElement pNode, string pName, string pValue)
		{
			XmlElement n			= pDoc.CreateElement(pName);
			n.InnerText				= pValue;
			pNode.AppendChild(n);
		}
		#endregion

		// ----------------------------
		#region private Functions
		// ----------------------------
		private static IGKeyBase CreateInstance(string pType, int pObjectTyp)
		{
			// A name containing ".NorrolixService." is shortened so that it resolves in the current
			// namespace.
			if(pType.Contains(".NorrolixService."))
				pType				= pType.Replace(".NorrolixService.", ".");
			// AssemblyHandler resolves the name; an unknown type ends the load with an exception.
			Type t					= AssemblyHandler.PInstance.GetTypeForName(pType);
			if(t == null)
				throw new Exception("Key: " + pType + " not supported.");
			return CreateInstance(t, pObjectTyp);
		}
		private static IGKeyBase CreateInstance(Type pType, int pObjectTyp)
		{
			try
			{
				// NonPublic is included so a non-public (int) constructor is found too. A type
				// without one yields a null ConstructorInfo, and that failure, like any exception
				// from the constructor itself, comes out wrapped as "Error creating
				// IGKey-Instance".
				BindingFlags flags	= BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				ConstructorInfo ci	= pType.GetConstructor(flags, null, new Type[] { typeof(int) }, null);
				return (IGKeyBase)ci.Invoke(new object[] { pObjectTyp });
			}
			catch(Exception ex)
			{
				throw new Exception("Error creating IGKey-Instance", ex);
			}
		}
		#endregion
	}
	#endregion
}
