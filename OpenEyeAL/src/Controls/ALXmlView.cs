using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
	/// <summary>
	/// Rich text box that writes an XmlDocument as indented, colour-coded markup by inserting at
	/// the selection. Any change to the document or the indent settings redraws everything.
	/// </summary>
	public class ALXmlView : RichTextBoxIG
	{
		#region Properties
		XmlDocument _xml = null;
		/// <summary>
		/// The XmlDocument object containing the XML to render.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public XmlDocument Xml
		{
			get
			{
				return _xml;
			}
			set
			{
				_xml = value;
				Render();
			}
		}

		/// <summary>
		/// Sets the text of the XML document to be rendered.
		/// </summary>
		[System.ComponentModel.Description("The text of the XML document to be rendered.")]
		[System.ComponentModel.Category("Data")]
		public string XmlText
		{
			get
			{
				if(_xml == null)
					return string.Empty;
				// Returns the document serialised through OuterXml, not the text that was
				// assigned, so whitespace and layout may differ.
				return _xml.OuterXml;
			}
			set
			{
				// Create a new XML document from the text
				if(value == string.Empty)
					_xml = null;
				else
				{
					_xml = new XmlDocument();
					// A null resolver stops external DTDs and entities from being fetched while
					// parsing.
					_xml.XmlResolver = null;
					_xml.LoadXml(value);
				}
				Render();
			}
		}

		// The actual text used to indent each level
		string _indentText = "\t";

		// indent formatting 
		IndentFormatting _indentFormatting = IndentFormatting.Tab;

		// number of characters to use when indentiing (multiplier for indentFormatting)
		int _characters = 1;

		// create indent text
		private void SetIndenting()
		{
			// Rebuilt from scratch each time. For example, Space with Indenting 4 gives four
			// spaces per level, and 0 or a negative count gives no indentation.
			_indentText = string.Empty;
			for (int i = 0; i < _characters; i++)
				_indentText += (_indentFormatting == IndentFormatting.Tab) ? "\t" : " ";
		}

		/// <summary>
		/// Gets or sets the character to use when indenting child nodes.
		/// </summary>
		[System.ComponentModel.Description("The character to use when indenting child nodes.")]
		[System.ComponentModel.Category("Formatting")]
		public IndentFormatting IndentCharacter
		{
			get
			{
				return _indentFormatting;
			}
			set
			{
				_indentFormatting = value;
				SetIndenting();
				Render();
			}
		}

		/// <summary>
		/// Gets or sets the number of characters to use when indenting child nodes.
		/// </summary>
		[System.ComponentModel.Description("The number of characters to use when indenting child nodes.")]
		[System.ComponentModel.Category("Formatting")]
		public int Indenting
		{
			get
			{
				return _characters;
			}
			set
			{
				// No range check is made; see SetIndenting for what zero or negative values
				// produce.
				_characters = value;
				SetIndenting();
				Render();
			}
		}

		public enum IndentFormatting
		{
			Tab,
			Space
		}
		#endregion

		/// <summary>
		/// If Load throws, Render is skipped and the displayed text stays as it was.
		/// </summary>
		public void LoadXml(string filename)
		{
			// Create a new XML document from the file
            _xml = new XmlDocument();
            _xml.XmlResolver = null;
            _xml.Load(filename);
			Render();
		}

		#region Constructor & Destructor

		// Required designer variable.
		private System.ComponentModel.Container components = null;

		public ALXmlView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion // Constructor & Destructor

		#region Render Methods

		private void RenderXmlDeclaration(XmlNode node)
		{
			// Start with the declaration
			SelectionColor = Color.Blue;
			// A declaration's Value is the text inside the tag, e.g. version="1.0", so it is
			// wrapped back into <?xml ... ?>.
			SelectedText = string.Format("<?xml {0} ?>\n", node.Value);
		}

		private void RenderXmlDocumentType(XmlNode node)
		{
			// Start with the declaration
			SelectionColor = Color.Blue;
			SelectedText = string.Format("{0}\n",node.OuterXml);
		}

		private void RenderCData(XmlNode node, int level)
		{
			for (int i = 0; i < level; i++)
				SelectedText = _indentText;

			// Start with the tag
			SelectionColor = Color.Blue;
			SelectedText = "<![CDATA[\n";

			// Keeps the current family so the font can be restored after the monospace CDATA body.
			FontFamily family = SelectionFont.FontFamily;
			SelectionFont = new Font("Courier New", SelectionFont.Size);
			SelectionColor = Color.Black;
			SelectedText = string.Format("{0}\n", node.Value);
			for (int i = 0; i < level; i++)
				SelectedText = _indentText;
			SelectionFont = new Font(family, SelectionFont.Size);

			SelectionColor = Color.Blue;
			SelectedText = "]]>\n";
		}

		private void RenderProcessingInstruction(XmlNode node, int level)
		{
			for (int i = 0; i < level; i++)
				SelectedText = _indentText;

			// Start with the tag
			SelectionColor = Color.Blue;
			SelectedText = string.Format("<?{0} {1} ?>\n", node.Name, node.Value);
		}

		/// <summary>
		/// With singleLine, the text sits between the open and close tags with no indent or
		/// newline.
		/// </summary>
		private void RenderText(XmlNode node, bool singleLine, int level)
		{
			if (!singleLine)
			{
				for (int i = 0; i < level; i++)
					SelectedText = _indentText;
			}
			SelectionColor = Color.Black;
			// Bold is switched back to regular straight after, so the following markup is not
			// bold.
			SelectionFont = new Font(SelectionFont.FontFamily, SelectionFont.Size, FontStyle.Bold);
			SelectedText = node.Value;
			SelectionFont = new Font(SelectionFont.FontFamily, SelectionFont.Size, FontStyle.Regular);
			if (!singleLine)
				SelectedText = "\n";
		}

		private void RenderComment(XmlNode node, int level)
		{
			for (int i = 0; i < level; i++)
				SelectedText = _indentText;

			// Start with the tag
			FontFamily family;
			SelectionColor = Color.Blue;
			SelectedText = "<!--";
			family = SelectionFont.FontFamily;
			SelectionFont = new Font("Courier New", SelectionFont.Size);
			SelectionColor = Color.Gray;
			SelectedText = node.Value;
			SelectionFont = new Font(family, SelectionFont.Size);
			SelectionColor = Color.Blue;
			SelectedText = "-->\n";

		}

		private void RenderElement(XmlNode node, int level)
		{
			// An element whose only child is text stays on one line, e.g. <Name>x</Name>.
			bool singleText = (node.ChildNodes.Count == 1 && node.ChildNodes[0].NodeType == XmlNodeType.Text);

			for (int i = 0; i < level; i++)
				SelectedText = _indentText;

			// Start with the tag
			SelectionColor = Color.Blue;
			SelectedText = "<";
			SelectionColor = Color.Firebrick;
			SelectedText = node.Name;

			// Iterate through the attributes
			if (node.Attributes.Count > 0)
			{
				// Namespace colouring applies only when this element declares a default xmlns.
				// Prefixed attributes on other elements keep the normal colours.
				bool IsxmlNS = false;
				foreach (XmlAttribute att in node.Attributes)
				{
					if (att.Name.ToLower() == "xmlns")
					{
						IsxmlNS = true;
						break;
					}
				}
				foreach (XmlAttribute att in node.Attributes)
				{
                    bool isNS = (att.Name.ToLower() == "xmlns" || att.Name.IndexOf(":") >= 0) && IsxmlNS;
					if (isNS)
						SelectionColor = Color.Red;
					else
						SelectionColor = Color.Firebrick;
					SelectedText = string.Format(" {0}", att.Name);
					SelectionColor = Color.Blue;
					SelectedText = "=\"";
					if (isNS)
						SelectionColor = Color.Red;
					else
						SelectionColor = Color.Black;
					SelectionFont = new Font(SelectionFont.FontFamily, SelectionFont.Size, FontStyle.Bold);
					SelectedText = att.Value;
					SelectionFont = new Font(SelectionFont.FontFamily, SelectionFont.Size, FontStyle.Regular);
					SelectionColor = Color.Blue;
					SelectedText = "\"";
				}
			}
			SelectionColor = Color.Blue;

			if (!node.HasChildNodes)
			{
				SelectedText = " />";
				// The root element gets no trailing newline, so the output ends without an empty
				// line.
				if (level != 0)
					SelectedText = "\n";
			}
			else
			{
				SelectedText = ">";
				if(!singleText)
					SelectedText = "\n";
			}

			// Iterate through the child nodes
			foreach (XmlNode childNode in node.ChildNodes)
			{
				switch (childNode.NodeType)
				{
					case XmlNodeType.Element:
						RenderElement(childNode, level + 1);
						break;
					case XmlNodeType.Text:
						// Count == 1 matches singleText. With mixed content, each text node gets
						// its own indented line.
						RenderText(childNode, node.ChildNodes.Count == 1, level + 1);
						break;
					case XmlNodeType.Comment:
						RenderComment(childNode, level + 1);
						break;
					case XmlNodeType.CDATA:
						RenderCData(childNode, level + 1);
						break;
					case XmlNodeType.ProcessingInstruction:
						RenderProcessingInstruction(childNode, level + 1);
						break;
					default:
						// Node types without a renderer are shown in green as type name and value.
						SelectionColor = Color.Green;
						SelectedText = string.Format("{0}: {1}\n", childNode.NodeType, childNode.Value);
						break;
				}
			}
			if (node.HasChildNodes)
			{
				// Close the tag
                if (!singleText)
                {
                    for (int i = 0; i < level; i++)
                        SelectedText = _indentText;
                }
				SelectionColor = Color.Blue;
				SelectedText = "</";
				SelectionColor = Color.Firebrick;
				SelectedText = node.Name;
				SelectionColor = Color.Blue;
				SelectedText = ">";
				if (level != 0)
					SelectedText = "\n";
			}
		}

		/// <summary>
		/// Renders the XML into the control.
		/// </summary>
		private void Render()
		{
			// Empty the control
			Clear();

			// Check if any XML to parse
			if (_xml == null)
				return;

			// Iterate through the child nodes
			foreach (XmlNode node in _xml.ChildNodes)
			{
				// Only document-level node kinds are handled here; text and CDATA are rendered
				// inside RenderElement.
				switch (node.NodeType)
				{
					case XmlNodeType.XmlDeclaration:
						RenderXmlDeclaration(node);
						break;
					case XmlNodeType.DocumentType:
						RenderXmlDocumentType(node);
						break;
					case XmlNodeType.Element:
						RenderElement(node, 0);
						break;
					case XmlNodeType.Comment:
						RenderComment(node, 0);
						break;
					case XmlNodeType.ProcessingInstruction:
						RenderProcessingInstruction(node, 0);
						break;
					default:
						SelectionColor = Color.Green;
						SelectedText = string.Format("{0}: {1}\n", node.NodeType, node.Value);
						break;
				}
			}
		}
		#endregion
	}
}
// EOF
