/*
 * Holds the request data for a report: a name, a number, a flag for direct PDF output and a
 * collection of IGKeyBase keys; DataInterfaceFD beside it holds two untyped search and selection
 * values. Both follow the DataInterfaceBase pattern of a typed Clone over CloneInternal plus ToXml
 * and LoadFrom. For the report, ToXml writes the name as f1, the number as f2 and the keys under a
 * keys element, and LoadFrom reads those three names back, so the PDF flag survives Clone but not
 * XML. DataInterfaceFD writes only an empty f1, so its values survive Clone only.
 */
using System;
using System.Xml;

namespace Ch.Norrolix.Services
{
	// ######################################################################################################
	// ##### DataInterfaceRP ################################################################################
	// ######################################################################################################
	#region DataInterfaceRP

	public class DataInterfaceRP : DataInterfaceBase
	{
		// -----------------------------------------------------------
		# region Variables
		// -----------------------------------------------------------
		private string reportName				= "";
		/// <summary>
		/// -1 stands for no report number; it is written as "-1" and parsed back unchanged.
		/// </summary>
		private int reportNr					= -1;
		/// <summary>
		/// The collection is created once and PKeys has no setter, so callers fill this collection
		/// rather than replace it.
		/// </summary>
		private IGKeyCollection keys			= new IGKeyCollection();
		private bool bReportDirektPDF			= false;
		# endregion

		// -----------------------------------------------------------
		# region Constructor
		// -----------------------------------------------------------
		public DataInterfaceRP()
		{
			// just for creation, declaration of variables
		}
		~DataInterfaceRP()
		{
		}
		# endregion

		// -----------------------------------------------------------
		# region public Property´s
		// -----------------------------------------------------------
		public string PReportName
		{
			get { return reportName; }
			set { reportName = value; }
		}
		public int PReportNr
		{
			get { return reportNr; }
			set { reportNr = value; }
		}
		public IGKeyCollection PKeys
		{
			get { return keys; }
		}
		public bool PReportDirektPDF
		{
			get { return bReportDirektPDF; }
			set { bReportDirektPDF = value; }
		}
		# endregion
		
		// -----------------------------------------------------------
		# region protected / internal methods
		// -----------------------------------------------------------
		protected override DataInterfaceBase CloneInternal()
		{
			DataInterfaceRP n	= new DataInterfaceRP();
			n.PReportName		= this.PReportName;
			n.PReportNr			= this.PReportNr;
			n.PReportDirektPDF	= this.PReportDirektPDF;
			// The clone gets its own collection filled with the same key objects: adding or
			// removing keys on the clone leaves the source alone, but a change made to a key
			// object is seen by both.
			foreach(IGKeyBase k in this.PKeys)
			{
				n.PKeys.Add(k);
			}
			return n;
		}
		# endregion

		// -----------------------------------------------------------
		#region public Functions
		// -----------------------------------------------------------
		public new DataInterfaceRP Clone()
		{
			return (DataInterfaceRP)CloneInternal();
		}
		# endregion

		// -----------------------------------------------------------
		# region XML
		// -----------------------------------------------------------
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			XmlElement n			= pNode;
			AppendElement(pDoc, n, "f1", this.PReportName);
			AppendElement(pDoc, n, "f2", this.PReportNr.ToString());
			// The keys sit in their own keys element, which LoadFrom hands whole to
			// PKeys.LoadFromXml.
			XmlElement keys			= pDoc.CreateElement("keys");
			this.PKeys.ToXml(pDoc, keys);
			n.AppendChild(keys);
		}
		protected static DataInterfaceRP GetFrom(XmlElement pNode)
		{
			DataInterfaceRP dI		= new DataInterfaceRP();
			dI.LoadFrom(pNode);
			return dI;
		}
		protected internal override void LoadFrom(XmlNode pNode)
		{
			// Every child must be an element, or the foreach cast throws InvalidCastException;
			// unknown names are skipped.
			foreach (XmlElement node in pNode.ChildNodes)
			{
				string			value	= node.InnerText;
				switch (node.Name)
				{
					case "f1":
						this.PReportName	= value;
						break;
					case "f2":
						// Convert.ToInt32 throws FormatException if f2 is not an integer, leaving
						// the fields read before it already set.
						this.PReportNr		= Convert.ToInt32(value);
						break;
					case "keys":
						// The keys are loaded into the existing collection rather than a new one.
						PKeys.LoadFromXml(node);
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
	#region DataInterfaceFD

	/// <summary>
	/// DataInterfaceFD
	/// </summary>
	public class DataInterfaceFD : DataInterfaceBase
	{
		// ----------------------------
		#region Variables
		// ----------------------------
		private object sucheParam		= null;
		/// <summary>
		/// Both values are typed object, so readers must cast them back to whatever type the writer
		/// stored.
		/// </summary>
		private object selMatrixItem	= null;

		#endregion

		// ----------------------------
		#region Public Property´s
		// ----------------------------
		public object PSucheParam
		{
			get { return sucheParam; }
			set { sucheParam = value; }
		}
		public object PSelectedMatrixItem
		{
			get { return selMatrixItem; }
			set { selMatrixItem = value; }
		}
		# endregion

		// ----------------------------
		#region Constructor
		// ----------------------------
		public DataInterfaceFD()
		{
			// just for creation, declaration of variables
		}
		~DataInterfaceFD()
		{
		}
		# endregion
		
		// -----------------------------------------------------------
		# region protected / internal methods
		// -----------------------------------------------------------
		protected override DataInterfaceBase CloneInternal()
		{
			DataInterfaceFD n	= new DataInterfaceFD();
			// Only the references are copied, so source and clone share the same objects whenever
			// these hold reference types.
			n.PSucheParam			= this.PSucheParam;
			n.PSelectedMatrixItem	= this.PSelectedMatrixItem;
			return n;
		}
		# endregion

		// -----------------------------------------------------------
		#region public Functions
		// -----------------------------------------------------------
		public new DataInterfaceFD Clone()
		{
			return (DataInterfaceFD)CloneInternal();
		}
		# endregion

		// -----------------------------------------------------------
		# region XML
		// -----------------------------------------------------------
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			// Only an empty f1 element is written; neither the search parameter nor the selected
			// item is part of the XML.
			AppendElement(pDoc, pNode, "f1", "");
		}
		protected static DataInterfaceFD GetFrom(XmlElement pNode)
		{
			DataInterfaceFD	dI		= new DataInterfaceFD();
			dI.LoadFrom(pNode);
			return dI;
		}
		protected internal override void LoadFrom(XmlNode pNode)
		{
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
