using System;
using System.Collections.Generic;
using System.Xml;

namespace Ch.Norrolix.Services
{
	#region IGKeyCollection
	/// <summary>
	/// Ordered list of the keys handed between use cases. "First" and "Last" refer to the order in
	/// which the keys were added; the typed getters return null when no key of that object type
	/// and class is present.
	/// </summary>
	[Serializable]
	public class IGKeyCollection : List<IGKeyBase>
	{
		// ----------------------------
		#region Add
		// ----------------------------
		public void Add(IGKeyBase pIGKey, bool pWithCObjectTyp)
		{
			pIGKey.PHasCObjectTyp	= pWithCObjectTyp;
			Add(pIGKey);
		}
		/// <summary>
		/// Adds the key only when no key of the same class, object type and values is present.
		/// </summary>
		public void AddDistinct(IGKeyBase pIGKey)
		{
			if(GetKeys(pIGKey).Count == 0)
				Add(pIGKey);
		}
		#endregion

		// ----------------------------
		#region Search
		// ----------------------------
		/// <summary>
		/// All keys of the same class, object type and values as pIGKey.
		/// </summary>
		public IGKeyCollection GetKeys(IGKeyBase pIGKey)
		{
			IGKeyCollection found	= new IGKeyCollection();
			foreach(IGKeyBase key in this)
			{
				if(key.GetType() == pIGKey.GetType() && key.PKeyVerweis == pIGKey.PKeyVerweis)
					found.Add(key);
			}
			return found;
		}
		public bool ContainsKey(int pObjectTyp)
		{
			return GetFirstKey(pObjectTyp) != null;
		}
		public bool ContainsKey(Type pKeyType)
		{
			return Exists(k => pKeyType.IsInstanceOfType(k));
		}
		public bool ContainsKey(int pObjectTyp, Type pKeyType)
		{
			return Exists(k => k.PObjectTyp == pObjectTyp && pKeyType.IsInstanceOfType(k));
		}
		public bool ContainsKey(int pObjectTyp, ProcessTyp pProcessTyp)
		{
			return Exists(k => k.PObjectTyp == pObjectTyp && k.PProcessTyp == pProcessTyp);
		}

		public IGKeyBase GetFirstKey(int pObjectTyp)		{ return GetFirst<IGKeyBase>(pObjectTyp); }
		public IGKeyBase GetFirstIGKey(int pObjectTyp)		{ return GetFirst<IGKeyBase>(pObjectTyp); }
		public IGKeyBase GetLastKey(int pObjectTyp)			{ return GetLast<IGKeyBase>(pObjectTyp); }

		public IGKeyInt GetFirstIGKeyInt(int pObjectTyp)				{ return GetFirst<IGKeyInt>(pObjectTyp); }
		public IGKeyIntMandMod GetFirstIGKeyIntMandMod(int pObjectTyp)	{ return GetFirst<IGKeyIntMandMod>(pObjectTyp); }
		public IGKeyLong GetFirstIGKeyLong(int pObjectTyp)				{ return GetFirst<IGKeyLong>(pObjectTyp); }
		public IGKeyGuid GetFirstIGKeyGuid(int pObjectTyp)				{ return GetFirst<IGKeyGuid>(pObjectTyp); }
		public IGKeyString GetFirstIGKeyString(int pObjectTyp)			{ return GetFirst<IGKeyString>(pObjectTyp); }
		public IGKeyStringInt GetFirstIGKeyStringInt(int pObjectTyp)	{ return GetFirst<IGKeyStringInt>(pObjectTyp); }
		public IGKeyIntInt GetFirstIGKeyIntInt(int pObjectTyp)			{ return GetFirst<IGKeyIntInt>(pObjectTyp); }
		public IGKeyIntIntInt GetFirstIGKeyIntIntInt(int pObjectTyp)	{ return GetFirst<IGKeyIntIntInt>(pObjectTyp); }
		public PDKey GetFirstPDKey(int pObjectTyp)						{ return GetFirst<PDKey>(pObjectTyp); }
		public PDKeyVersion GetFirstPDKeyVersion(int pObjectTyp)		{ return GetFirst<PDKeyVersion>(pObjectTyp); }

		public IGKeyInt GetLastIGKeyInt(int pObjectTyp)					{ return GetLast<IGKeyInt>(pObjectTyp); }
		public IGKeyIntMandMod GetLastIGKeyIntMandMod(int pObjectTyp)	{ return GetLast<IGKeyIntMandMod>(pObjectTyp); }
		public IGKeyLong GetLastIGKeyLong(int pObjectTyp)				{ return GetLast<IGKeyLong>(pObjectTyp); }
		public IGKeyGuid GetLastIGKeyGuid(int pObjectTyp)				{ return GetLast<IGKeyGuid>(pObjectTyp); }
		public IGKeyString GetLastIGKeyString(int pObjectTyp)			{ return GetLast<IGKeyString>(pObjectTyp); }
		public IGKeyStringInt GetLastIGKeyStringInt(int pObjectTyp)		{ return GetLast<IGKeyStringInt>(pObjectTyp); }
		public IGKeyIntInt GetLastIGKeyIntInt(int pObjectTyp)			{ return GetLast<IGKeyIntInt>(pObjectTyp); }
		public IGKeyIntIntInt GetLastIGKeyIntIntInt(int pObjectTyp)		{ return GetLast<IGKeyIntIntInt>(pObjectTyp); }
		public PDKey GetLastPDKey(int pObjectTyp)						{ return GetLast<PDKey>(pObjectTyp); }
		public PDKeyVersion GetLastPDKeyVersion(int pObjectTyp)			{ return GetLast<PDKeyVersion>(pObjectTyp); }

		private T GetFirst<T>(int pObjectTyp) where T : IGKeyBase
		{
			return (T)Find(k => k.PObjectTyp == pObjectTyp && k is T);
		}
		private T GetLast<T>(int pObjectTyp) where T : IGKeyBase
		{
			return (T)FindLast(k => k.PObjectTyp == pObjectTyp && k is T);
		}
		#endregion

		// ----------------------------
		#region XML
		// ----------------------------
		/// <summary>
		/// Writes each key as key0, key1, ... under pNode.
		/// </summary>
		public void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			for(int i = 0; i < Count; i++)
				this[i].ToXml(pDoc, pNode, i);
		}
		/// <summary>
		/// Adds one key for every child element of pNode, in document order.
		/// </summary>
		public void LoadFromXml(XmlNode pNode)
		{
			foreach(XmlNode node in pNode.ChildNodes)
			{
				if(node is XmlElement)
					Add(IGKeyBase.GetFromXml(node));
			}
		}
		#endregion
	}
	#endregion
}
