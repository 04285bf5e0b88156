/*
 * Sub-interface holding one program mode, PPgmModus. CloneInternal copies the mode, but ToXml
 * writes only an empty f1 element and LoadFrom stores nothing. The mode is therefore carried by
 * Clone and not by the XML form, so an instance loaded through DataInterface starts at mode 0.
 */
using System.Xml;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	public class DataInterfaceKO : DataInterfaceBase
	{
		#region Enumerations

		/// <summary>
		/// Defined values run from 1 to 6; 0 is not a member.
		/// </summary>
		public enum PgmModus
		{
			neu = 1,
			mutieren = 2,
			auswahl = 3,
			anzeigen = 4,
			angehoerige = 5,
			loeschen = 6
		}

		#endregion Enumerations

		#region Fields
		/// <summary>
		/// Starts at 0, which matches no named member, so an instance that was never set shows "0"
		/// from ToString.
		/// </summary>
		private PgmModus pgmModus = 0;

		#endregion Fields

		#region Constructors
		public DataInterfaceKO()
			: base()
		{

		}
		#endregion Constructors

		#region Destructor
		~DataInterfaceKO()
		{
		}
		#endregion Destructor

		#region PropertyMethods - Public

		public PgmModus PPgmModus
		{
			get { return pgmModus; }
			set { pgmModus = value; }
		}


		#endregion PropertyMethods

		#region MergeAndClone
		/// <summary>
		/// The clone gets a new instance carrying the same PPgmModus.
		/// </summary>
		protected override DataInterfaceBase CloneInternal()
		{
			DataInterfaceKO di = new DataInterfaceKO();
			di.pgmModus = this.pgmModus;
			return di;
		}

		public DataInterfaceKO Clone()
		{
			return (DataInterfaceKO)this.CloneInternal();
		}

		#endregion MergeAndClone

		#region Xml
		protected internal override void ToXml(XmlDocument pDoc, XmlElement pNode)
		{
			XmlElement node = pNode;
			AppendElement(pDoc, node, "f1", "");
		}

		protected static DataInterfaceKO GetFrom(System.Xml.XmlElement pNode)
		{
			DataInterfaceKO di = new DataInterfaceKO();
			di.LoadFrom(pNode);
			return di;
		}

		// Die Methode wird überlagert, wenn Felder-Referenzen zwischen Structurierten DII möglich sind, die aber nicht zwingend in der Xml enthalten sind.
		protected internal override void LoadFrom(System.Xml.XmlNode pNode)
		{
			// Child nodes are cast to XmlElement, so a text or comment child throws
			// InvalidCastException.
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
