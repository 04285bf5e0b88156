using System.Xml;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Summary description for DataInterfaceBase.
	/// </summary>
	public abstract class DataInterfaceBase
	{

		#region Constructors
		/// <summary>
		/// Initializes The Class And Its Variables.
		/// </summary>
		public DataInterfaceBase ()
		{
		}
		#endregion

		#region Destructor
		/// <summary>
		/// Destroys The Class
		/// </summary>
		~DataInterfaceBase ()
		{
		}
		#endregion


		protected abstract  DataInterfaceBase CloneInternal ();
		protected internal  abstract void LoadFrom (XmlNode pNode);
		protected internal  abstract void ToXml (XmlDocument pDoc, XmlElement pNode);


		protected static void AppendElement (XmlDocument pDoc, XmlNode pNode, string pName, string pValue)
		{
			XmlElement childNode = pDoc.CreateElement (pName);
			// InnerText stores the value as escaped text, so markup in pValue is not parsed.
			childNode.InnerText = pValue;
			// pNode must belong to pDoc, because AppendChild rejects an element created by a
			// different document.
			pNode.AppendChild (childNode);
		}

	}
}
