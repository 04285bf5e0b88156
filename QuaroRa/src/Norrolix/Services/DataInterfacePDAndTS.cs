/*
 * Two DataInterfaceBase variants share one pattern: a typed Clone that casts what CloneInternal
 * returns, a ToXml that writes only an empty f1 element, and a GetFrom that builds an instance and
 * lets LoadFrom walk the child elements of a node. DataInterfacePD holds a program mode and
 * DataInterfaceTS a TSVerweisInfoBundle. Both values travel through Clone but are not written by
 * ToXml, so they are lost when an instance is rebuilt from XML.
 */
using System.Xml;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	// =============================================================================================================
	#region DataInterfacePD
	public class DataInterfacePD : DataInterfaceBase
	{
		// -----------------------------------------------------------
		# region Variables
		// -----------------------------------------------------------
		public enum PgmModus		{ neu = 1, mutieren, auswahl, anzeigen, angehoerige, loeschen }
		/// <summary>
		/// Zero matches no named PgmModus member, since neu starts at 1, so a new instance reports
		/// no mode until PPgmModus is set.
		/// </summary>
		private PgmModus pgmModus	= 0;
		# endregion

		// -----------------------------------------------------------
		# region Constructor
		// -----------------------------------------------------------
		public DataInterfacePD()
		{
			// just for creation, declaration of variables
		}
		~DataInterfacePD()
		{
		}
		# endregion

		// -----------------------------------------------------------
		# region public Property´s
		// -----------------------------------------------------------
		public PgmModus PPgmModus 
		{
			get { return pgmModus; }
			set { pgmModus = value; }
		}
		# endregion
		
		// -----------------------------------------------------------
		# region protected / internal methods
		// -----------------------------------------------------------
		protected override DataInterfaceBase CloneInternal()
		{
			// The mode is carried over, so a clone behaves like its source.
			DataInterfacePD n	= new DataInterfacePD();
			n.PPgmModus			= this.PPgmModus;
			return n;
		}
		# endregion

		// -----------------------------------------------------------
		#region public Functions
		// -----------------------------------------------------------
		public new DataInterfacePD Clone()
		{
			// The cast holds because CloneInternal here always returns a DataInterfacePD.
			return (DataInterfacePD)CloneInternal();
		}
		# endregion

		// -----------------------------------------------------------
		# region XML
		// -----------------------------------------------------------
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			// Only an empty f1 element is written; PPgmModus is not part of the XML.
			AppendElement(pDoc, pNode, "f1", "");
		}
		protected static DataInterfacePD GetFrom(XmlElement pNode)
		{
			DataInterfacePD dI	= new DataInterfacePD();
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
						string f1	= value;
						break;
					default:
						break;
				}
			}
		}
		# endregion
	}
	#endregion

	// =============================================================================================================
	#region DataInterfaceTS
	public class DataInterfaceTS : DataInterfaceBase
	{
		// -----------------------------------------------------------
		# region Variables
		// -----------------------------------------------------------
		private TSVerweisInfoBundle masterVerweis	= null;
		# endregion

		// -----------------------------------------------------------
		# region Constructor
		// -----------------------------------------------------------
		public DataInterfaceTS()
		{
			// just for creation, declaration of variables
		}
		~DataInterfaceTS()
		{
		}
		# endregion

		// -----------------------------------------------------------
		# region public Property´s
		// -----------------------------------------------------------
		public TSVerweisInfoBundle PMasterVerweis
		{
			get { return masterVerweis; }
			set { masterVerweis = value; }
		}
		# endregion
		
		// -----------------------------------------------------------
		# region protected / internal methods
		// -----------------------------------------------------------
		protected override DataInterfaceBase CloneInternal()
		{
			DataInterfaceTS n		= new DataInterfaceTS();
			// The bundle value is assigned as it is and no new bundle is built, so if
			// TSVerweisInfoBundle is a class, source and clone refer to the same object.
			n.PMasterVerweis		= this.PMasterVerweis;
			return n;
		}
		# endregion

		// -----------------------------------------------------------
		#region public Functions
		// -----------------------------------------------------------
		public new DataInterfaceTS Clone()
		{
			return (DataInterfaceTS)CloneInternal();
		}
		# endregion

		// -----------------------------------------------------------
		# region XML
		// -----------------------------------------------------------
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			// Only an empty f1 element is written; PMasterVerweis is not part of the XML.
			AppendElement(pDoc, pNode, "f1", "");
		}
		protected static DataInterfaceTS GetFrom(XmlElement pNode)
		{
			DataInterfaceTS	dI		= new DataInterfaceTS();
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
						string f1	= value;
						break;
					default:
						break;
				}
			}
		}
		# endregion
	}
	#endregion
}
