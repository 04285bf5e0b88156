/*
 * Carries no data of its own; it plugs into DataInterfaceBase through the clone and XML hooks.
 * Clone calls CloneInternal, which builds a fresh empty instance, and the new Clone keeps the
 * return typed as DataInterfaceEC. ToXml writes a single empty f1 element, and LoadFrom walks the
 * child elements of a node, so GetFrom can rebuild an instance from what ToXml wrote.
 */
using System.Xml;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	// ---------------------------------------------------------------------------------------------------------
	public class DataInterfaceEC : DataInterfaceBase
	{
		// -----------------------------------------------------------
		# region Variables
		// -----------------------------------------------------------
		# endregion

		// -----------------------------------------------------------
		# region Constructor
		// -----------------------------------------------------------
		public DataInterfaceEC()
		{
			// just for creation, declaration of variables
		}
		~DataInterfaceEC()
		{
		}
		# endregion

		// -----------------------------------------------------------
		# region public Property´s
		// -----------------------------------------------------------
		# endregion
		
		// -----------------------------------------------------------
		# region protected / internal methods
		// -----------------------------------------------------------
		protected override DataInterfaceBase CloneInternal()
		{
			// There is no state to copy, so a new instance is already an exact clone.
			return new DataInterfaceEC();
		}
		# endregion

		// -----------------------------------------------------------
		#region public Functions
		// -----------------------------------------------------------
		public new DataInterfaceEC Clone()
		{
			// The cast holds because CloneInternal here always returns a DataInterfaceEC.
			return (DataInterfaceEC)CloneInternal();
		}
		# endregion

		// -----------------------------------------------------------
		# region XML
		// -----------------------------------------------------------
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			AppendElement(pDoc, pNode, "f1", "");
		}
		protected static DataInterfaceEC GetFrom(XmlElement pNode)
		{
			DataInterfaceEC	dI		= new DataInterfaceEC();
			dI.LoadFrom(pNode);
			return dI;
		}
		protected internal override void LoadFrom(XmlNode pNode)
		{
			// Every child of pNode must be an element; a text or comment child makes the foreach
			// cast throw InvalidCastException, and unknown element names are ignored.
			foreach (XmlElement node in pNode.ChildNodes)
			{
				string			value	= node.InnerText;
				switch (node.Name)
				{
					case "f1":
						string f1	= value;
						break;
					default:
						break;
				}
			}
		}
		# endregion
	}
}
