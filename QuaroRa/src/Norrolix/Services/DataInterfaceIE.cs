/*
 * Sub-interface with no state of its own: a clone is just a new instance. Its XML form is a single
 * empty f1 element, and loading walks the child elements without storing anything. DataInterface
 * creates, clones, writes and loads it inside a diIE element.
 */
using System.Xml;

namespace Ch.Norrolix.Services
{
	public class DataInterfaceIE : DataInterfaceBase
	{
		#region Constructors
		public DataInterfaceIE()
			: base()
		{

		}
		#endregion Constructors

		#region Destructor
		~DataInterfaceIE()
		{
		}
		#endregion Destructor

		#region MergeAndClone
		protected override DataInterfaceBase CloneInternal()
		{
			// There are no fields to copy, so a new instance is an exact clone.
			return new DataInterfaceIE();
		}

		public DataInterfaceIE Clone()
		{
			return (DataInterfaceIE)this.CloneInternal();
		}

		#endregion MergeAndClone

		#region Xml
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			XmlElement node = pNode;
			AppendElement(pDoc, node, "f1", "");
		}

		protected static DataInterfaceIE GetFrom(System.Xml.XmlElement pNode)
		{
			DataInterfaceIE di = new DataInterfaceIE();
			di.LoadFrom(pNode);
			return di;
		}

		// Die Methode wird überlagert, wenn Felder-Referenzen zwischen Structurierten DII möglich sind, die aber nicht zwingend in der Xml enthalten sind.
		protected internal override void LoadFrom(System.Xml.XmlNode pNode)
		{
			// Every child node must be an element, since the foreach cast throws on text or
			// comment nodes.
			foreach (XmlElement xmlNode in pNode.ChildNodes)
			{
				string innerText = xmlNode.InnerText;

				switch (xmlNode.Name)
				{
					case "f1":
						string value = innerText;
						break;
				}
			}
		}
		#endregion Xml
	}
}
