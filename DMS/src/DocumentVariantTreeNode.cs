/*
 * Builds an in-memory tree of document variants from the server's XML response, with one node per
 * element, and searches it by document index. Visit reads an element's attributes and derives the
 * node's variant number from its version string according to its depth. It then recurses into each
 * child element and stores the child under that child's variant number. FindNode searches depth
 * first from a node, treating that node as level 0, and raises an exception when the index is
 * absent. Log prints a single node's fields, indented by its level.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Specialized;

namespace DMS
{
  /// <summary>
  /// Depth drives the parsing: level 0 is the original, 1 a major, 2 a minor and 3 a sub variant,
  /// matching the cases in VariantNumberPartFromString.
  /// </summary>
  public class DocumentVariantTreeNode
  {
    //------------------------------------------------------------------------
    public DocumentVariantTreeNode()
    {
      m_children = new HybridDictionary();
      // Level -1 marks a node that Visit has not yet filled.
      m_level    = -1;
    }
    //------------------------------------------------------------------------
    public int Index
    {
      get { return m_index; }
    }
    //------------------------------------------------------------------------
    public int VariantNumberPart
    {
      get { return m_number; }
    }
    //------------------------------------------------------------------------
    public int Level
    {
      get { return m_level; }
    }
    //------------------------------------------------------------------------
    public string VariantString
    {
      get { return m_variantString; }
    }
    //------------------------------------------------------------------------
    public bool Active
    {
      get { return m_active; }
      set { m_active = value; }
    }
    //------------------------------------------------------------------------
    public IDictionary Children
    {
      get { return m_children; }
    }
    //------------------------------------------------------------------------
    public DocumentVariantTreeNode Parent
    {
      get { return m_parent; }
      set { m_parent = value; }
    }
    //------------------------------------------------------------------------
    public void Visit(DocumentVariantTreeNode parent,
      XmlElement element,int level)
    {
      // obtain and set object information
      m_level = level;

      // Elements deeper than a sub variant are not read: the node keeps only its level, and its
      // children are not visited.
      if (m_level > 3)
        return;

      m_index         = IndexFromElement(element);
      m_active        = ActiveFromElement(element);
      m_variantString = VariantStringFromElement(element);
      // This must run after m_level is set, because the level decides which segment of the version
      // string is the number.
      m_number        = VariantNumberPartFromString(m_variantString);
      // This depends on m_level too: a level 0 node gets -1 without the doc_parent attribute being
      // required.
      m_parentIndex   = ParentIndexFromElement(element);
      m_parent        = parent;

      // visit child nodes
      if (element.ChildNodes.Count > 0)
      {
        foreach (XmlNode child in element.ChildNodes)
        {
          XmlElement childElement     = child as XmlElement;
          DocumentVariantTreeNode node = new DocumentVariantTreeNode();

          // Each child is one level deeper than this node and receives this node as its Parent.
          node.Visit(this,childElement,m_level+1);

          // Children are keyed by variant number, and HybridDictionary.Add throws
          // ArgumentException if two children share a number.
          m_children.Add(node.VariantNumberPart,node);
        }
      }
    }
    //------------------------------------------------------------------------
    private int IndexFromElement(XmlElement element)
    {
      string index = element.GetAttribute("doc_id");

      // GetAttribute returns an empty string for an absent attribute, which is treated as a
      // malformed response; a non-numeric value makes int.Parse throw FormatException.
      if (index.Length <= 0)
        throw new DMSAccessLayerException("Invalid 'DocumentVariant' element " + 
          "in OS5's XML server response: 'doc_id' attribute missing.");

      return int.Parse(index);
    }
    //------------------------------------------------------------------------
    private bool ActiveFromElement(XmlElement element)
    {
      string active = element.GetAttribute("is_active");

      if (active.Length <= 0)
        throw new DMSAccessLayerException("Invalid 'DocumentVariant' element " + 
          "in OS5's XML server response: 'is_active' attribute missing.");

      // Any positive integer counts as active; 0 or a negative value counts as inactive.
      return (int.Parse(active) > 0) ? true : false;
    }
    //------------------------------------------------------------------------
    private int ParentIndexFromElement(XmlElement element)
    {
      // The original (level 0) has no parent, so -1 is returned without reading the attribute.
      if (m_level <= 0)
        return -1;

      string parentIndex = element.GetAttribute("doc_parent");

      if (parentIndex.Length <= 0)
        throw new DMSAccessLayerException("Invalid 'DocumentVariant' element " + 
          "in OS5's XML server response: 'doc_parent' attribute missing.");

      return int.Parse(parentIndex);
    }
    //------------------------------------------------------------------------
    private string VariantStringFromElement(XmlElement element)
    {
      string variantString = element.GetAttribute("doc_ver");

      if (variantString.Length <= 0)
        throw new DMSAccessLayerException("Invalid 'DocumentVariant' element " + 
          "in OS5's XML server response: 'doc_ver' attribute missing.");

      return variantString;
    }
    //------------------------------------------------------------------------
    private int VariantNumberPartFromString(string variantString)
    {
      // original
      if (m_level == 0)
        return -1;

      int numberPart = -1;

      // cut string according to variant level
      switch (m_level)
      {
        case 1: // major
          // The version string is read as dot-separated numbers; for "2.3.1", the text before the
          // first dot gives 2.
          numberPart = int.Parse(variantString.Substring(0,
            variantString.IndexOf(".")));
          break;
        case 2: // minor
          // This drops the major part and its dot, leaving "3.1", then takes the text up to the
          // next dot, giving 3.
          variantString = variantString.Substring(
            variantString.IndexOf(".") + 1);
          numberPart = int.Parse(variantString.Substring(0,
            variantString.IndexOf(".")));
          break;
        case 3: // sub
          int index = variantString.IndexOf(".");
          // This finds the second dot, at position 3 in "2.3.1", so the remainder "1" is parsed.
          index     = variantString.IndexOf(".",index + 1);
          numberPart= int.Parse(variantString.Substring(index + 1));
          break;
        default:
          // This is reached only for levels other than 0 to 3, since Visit stops before parsing
          // levels above 3.
          throw new DMSAccessLayerException("Invalid variant number level '"
            + m_level + "'.");
      }

      return numberPart;
    }
    //------------------------------------------------------------------------
    internal DocumentVariantTreeNode FindNode(int index)
    {
      // The search starts at level 0 so that a miss raises an exception instead of returning null.
      return VisiteByIndex(index,0);
    }
    //------------------------------------------------------------------------
    internal DocumentVariantTreeNode VisiteByIndex(int index,int level)
    {
      // This limits the search to three levels below the starting node.
      if (level > 3)
        return null;

      if (m_index == index)
        return this;

      // The search is depth first, and the first child subtree that contains the index wins;
      // children are visited in dictionary order.
      foreach (DictionaryEntry entry in m_children)
      {
        DocumentVariantTreeNode node = (DocumentVariantTreeNode)entry.Value;
        DocumentVariantTreeNode resultNode = node.VisiteByIndex(index,level + 1);

        if (resultNode != null)
          return resultNode;
      }

      // Only the outermost call raises, after every subtree has been searched; nested calls report
      // a miss as null so their caller can keep looking.
      if (level == 0)
        throw new DMSAccessLayerException("Index '" + index + "' not found in " + 
          "variant tree.");

      return null;
    }
    //------------------------------------------------------------------------
    internal void Log()
    {
      string tab = "";

      // Two spaces per level, so deeper nodes print further indented.
      for (int i=0;i<m_level;i++)
        tab += "  ";

      Console.WriteLine(tab + "LEVEL  : {0}",m_level);
      Console.WriteLine(tab + "Index  : {0}",m_index);
      Console.WriteLine(tab + "Active : {0}",m_active);
      Console.WriteLine(tab + "Version: {0}",m_variantString);
      Console.WriteLine(tab + "Number : {0}",m_number);
      Console.WriteLine(tab + "Parent : {0}",m_parentIndex);
    }
    //------------------------------------------------------------------------
    private int               m_number;
    /// <summary>
    /// Depth from the starting node as passed to Visit; -1 until the node is visited.
    /// </summary>
    private int               m_level;
    private string            m_variantString;
    private int               m_index;
    /// <summary>
    /// Parent index read from doc_parent, or -1 for the original; in this class it is read only by
    /// Log.
    /// </summary>
    private int               m_parentIndex;
    private DocumentVariantTreeNode m_parent;
    private HybridDictionary  m_children;
    private bool              m_active;
  }
}
