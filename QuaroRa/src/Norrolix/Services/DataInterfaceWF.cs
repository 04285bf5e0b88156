/*
 * Carries two flags for a workflow view: whether to show only this journal and whether design mode
 * is on. Clone copies both through CloneInternal. The XML covers only the journal flag: ToXml
 * writes it as f1 and LoadFrom parses f1 back, so PInDesignMode survives Clone but is false again
 * after a rebuild through GetFrom.
 */
using System;
using System.Xml;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	// ---------------------------------------------------------------------------------------------------------
	public class DataInterfaceWF : DataInterfaceBase
	{
		// -----------------------------------------------------------
		# region Variables
		// -----------------------------------------------------------
		private bool showOnlyThisWFJournal	= false;
		private bool inDesignMode			= false;
		# endregion

		// -----------------------------------------------------------
		# region Constructor
		// -----------------------------------------------------------
		public DataInterfaceWF()
		{
			// just for creation, declaration of variables
		}
		~DataInterfaceWF()
		{
		}
		# endregion

		// -----------------------------------------------------------
		# region public Property´s
		// -----------------------------------------------------------
		public bool PShowOnlyThisJournal
		{
			get { return showOnlyThisWFJournal; }
			set { showOnlyThisWFJournal = value; }
		}
		public bool PInDesignMode
		{
			get { return inDesignMode; }
			set { inDesignMode = value; }
		}
		# endregion
		
		// -----------------------------------------------------------
		# region protected / internal methods
		// -----------------------------------------------------------
		protected override DataInterfaceBase CloneInternal()
		{
			DataInterfaceWF n		= new DataInterfaceWF();
			n.PShowOnlyThisJournal	= this.PShowOnlyThisJournal;
			n.PInDesignMode			= this.PInDesignMode;
			return n;
		}
		# endregion

		// -----------------------------------------------------------
		#region public Functions
		// -----------------------------------------------------------
		public new DataInterfaceWF Clone()
		{
			return (DataInterfaceWF)CloneInternal();
		}
		# endregion

		// -----------------------------------------------------------
		# region XML
		// -----------------------------------------------------------
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			// bool.ToString gives "True" or "False", the same text Convert.ToBoolean in LoadFrom
			// reads back.
			AppendElement(pDoc, pNode, "f1", PShowOnlyThisJournal.ToString());
		}
		protected static DataInterfaceWF GetFrom(XmlElement pNode)
		{
			DataInterfaceWF	dI		= new DataInterfaceWF();
			dI.LoadFrom(pNode);
			return dI;
		}
		protected internal override void LoadFrom(XmlNode pNode)
		{
			// Every child must be an element, or the foreach cast throws InvalidCastException;
			// names other than f1 are skipped.
			foreach (XmlElement node in pNode.ChildNodes)
			{
				string			value	= node.InnerText;
				switch (node.Name)
				{
					case "f1":
						// Convert.ToBoolean ignores case but throws FormatException on other text
						// such as "1".
						PShowOnlyThisJournal	= Convert.ToBoolean(value);
						break;
					default:
						break;
				}
			}
		}
		# endregion
	}
}
