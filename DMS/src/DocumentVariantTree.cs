/*
 * Wraps an XML response holding a DocumentVariants element and builds a tree of
 * DocumentVariantTreeNode objects from it. Parsing runs in the constructor and again whenever XML
 * is assigned, so Root follows the most recently parsed document. The index lookups all delegate
 * to the root node's FindNode.
 */
using System;
using System.Xml;
using DMS.Modules;

namespace DMS
{
    public class DocumentVariantTree
    {
        private XmlDocument               m_xml;
        private DocumentVariantTreeNode   m_original;

        public DocumentVariantTree(XmlNode xml)
        {
            // Serializing the node and reloading it after a fresh UTF-8 declaration gives the tree
            // its own document, so later changes to the caller's node do not reach m_xml.
            System.Text.StringBuilder statement = new System.Text.StringBuilder();
            statement.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
            statement.Append(xml.OuterXml + "\n");
            m_xml = new XmlDocument();
            m_xml.LoadXml(statement.ToString());
            
            ParseXml(m_xml);
        }

        public XmlDocument XML 
        {
            get { return m_xml; }
            set { m_xml = value; ParseXml(m_xml); }
        }

        public DocumentVariantTreeNode Root
        {
            get { return m_original;}
        }
        
        private void ParseXml(XmlDocument xml)
        {
            // Both checks throw when their element is absent. Only the first DocumentVariants
            // element is used, and the walk starts from its first child at level 0 with no parent.
            XmlNodeList variants_nodes = xml.GetElementsByTagName("DocumentVariants");
            if(variants_nodes == null || variants_nodes.Count < 1) throw new DMSAccessLayerException("No 'DocumentVariants' element in OS5's XML server response.");
            XmlElement variants_root            = variants_nodes[0] as XmlElement;

            XmlNodeList variants                = variants_root.GetElementsByTagName("DocumentVariant");
            if(variants == null || variants.Count < 1) throw new DMSAccessLayerException("No 'DocumentVariant' element in OS5's XML server response.");
            
            m_original                          = new DocumentVariantTreeNode();
            m_original.Visit(null, variants_root.FirstChild as XmlElement, 0);
        }
        
        public string GetDocumentVariantString(int index)
        {
            return m_original.FindNode(index).VariantString;
        }

        public bool GetDocumentActivity(int index)
        {
            return m_original.FindNode(index).Active;
        }

        public DocumentVariantTreeNode FindNode(int index)
        {
            return m_original.FindNode(index);
        }


    }
}
